/*
 * Shows one projector's settings as a set of task panes (home, input, lens, color, geometry,
 * laser, setup, network, OSD and their sub-panes) inside a PanelGroupContainer, and sends user
 * edits back to the projector. Link handlers switch the visible pane, and links that open a
 * sub-pane first record the pane they came from in _previousTaskPane. Button handlers check or
 * confirm the input, copy control values into the Projector object's properties or arrays, and
 * then start a write or command on it. Asynchronous reads finish in callbacks that pass the
 * IAsyncResult through ThreadSafeCallback to a handler. That handler ends the call and redraws the
 * panes only when the read belongs to the view element currently held in _selectedView.
 */
using System;
using DRATEREX.Tools;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D120 {
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl {

        #region Fields
        /// <summary>
        /// View element whose projector the panes currently show. Read completions compare their
        /// own view element against it, and they only redraw the panes when the two match, so a
        /// late reply for another view does not overwrite what is on screen.
        /// </summary>
        ProjectorViewElement _selectedView;
        /// <summary>
        /// Category of the pane currently shown. Read completions use it to decide whether to
        /// update the selected panel's Enabled state. The factory reset uses it to decide whether
        /// to disable that panel.
        /// </summary>
        CommandCategory _selectedcategory;
        /// <summary>
        /// Projector that the button handlers change and write to. It is used without a null check,
        /// so it must be set before any of those handlers can run.
        /// </summary>
        Projector _projector;
        IAppSettings _appSettings;
        /// <summary>
        /// Pane that a sub-pane link was opened from. Only links that open a sub-pane set it (for
        /// example network setup and OSD from setup, ColorMax and coefficients from color, blanking
        /// from geometry). Links that open a top-level pane leave its old value in place.
        /// </summary>
        Panel _previousTaskPane;
        bool _internalChanging;
        #endregion

        #region Designer Fields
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
        private ParameterComboBox paramLaserMode;
        private ParameterLink linkSetupOSD;
        private ParameterCheckBox paramInfraredEnable;
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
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
        private Label labelSaveLens;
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
        private ParameterTextBox paramProjectorName;
        private ParameterTextBox paramLaserSerial1;
        private ParameterTextBox paramLaserStrike1;
        private Button buttonLensSettings;
        private Panel taskPaneColorCoeff;
        private Panel panelColorSpaceMatrix;
        private Label labelCSCr;
        private Label labelCSCb;
        private Label labelCSy;
        private Label label1;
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
        private ParameterSliderTop paramSliderTopMLSCount;
        private ParameterHeading parameterHeading1;
        private Button buttonInputNext;
        private Button buttonInputPrev;
        private ParameterButton buttonInputReSync;
        private Button buttonLensCalibZoom;
        private ParameterCheckBox parameterOSDEnable;
        private ParameterTextBox parameterOSDVersion;
        private ParameterCheckBox parameterOSDZoom;
        private ParameterCheckBox parameterOSDInputSource;
        private ParameterCheckBox parameterOSDNotification;
        private ParameterSliderTop parameterOSDTimeout;
        private ParameterComboBox parameterOSDPos;
        private ParameterTextBox paramICPTemp;
        /// <summary>
        /// Container of designer-created components. It is released in Dispose and may stay null
        /// when the designer added none.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the child controls first, so that every designer field exists before any binding
        /// or initialization runs.
        /// </summary>
        public TasksControl() {
            // Initialize component designer.
            this.InitializeComponent();

            // The binding and the initialization of parameter controls run only when DesignMode is
            // false. BindParameterControls runs before InitializeControl.
            if(!DesignMode) {
                // Bind Controls
                this.BindParameterControls(this);

                // Initialize controls
                this.InitializeControl();
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the designer components only on an explicit Dispose (disposing is true). It
        /// then always calls the base class so the control and its child controls are released too.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check is needed because components is null when the designer created no
            // components that need disposing.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Projector
        // Executes when an asynchronous call completes.
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult) {
            // Runs when a category read finishes. It hands the same IAsyncResult to
            // OnProjectorReadCategoryCompleted through ThreadSafeCallback, so the handler can
            // still read the AsyncStateData that was attached when the read began.
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), asyncResult);
        }
        /// <summary>
        /// Ends a category read, then refreshes the panes for that category. The state's
        /// ViewElement and Category show which projector and which group of settings were read.
        /// </summary>
        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult) {
            // The state is cast with "as" and then used directly, so every category read must be
            // started with an AsyncStateData as its state object.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            Projector projector = state.ViewElement.Projector as Projector;

            // Complete asynchronous call.
            projector.EndReadCategorySettings(asyncResult);

            // Only reads other than SystemStatus clear the view's Busy flag and can change the
            // pane's Enabled state. A SystemStatus read leaves both alone and only redraws the
            // values.
            if(state.Category != CommandCategory.SystemStatus) {
                // Asynchronous parameter read completed.
                state.ViewElement.Busy = false;

                // The pane is redrawn only if the user has not moved to another view while the
                // read was running. The Enabled state is set only when the category that was read
                // is also the category of the shown pane. Example: a Color read that finishes
                // while the Lens pane is shown fills in the Color values, but does not enable or
                // disable the Lens panel.
                if(state.ViewElement == _selectedView) {
                    // Display task pane parmeters.
                    DisplayTaskPaneParameters(state.Category);

                    // Update task pane UI.
                    UpdateTaskPaneUI(state.Category);

                    // Update task pane state.
                    if(state.Category == _selectedcategory)
                        this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else {
                // The same check on the selected view applies to status reads, so a status reply
                // from a projector that is not shown updates nothing on screen.
                if(state.ViewElement == _selectedView) {
                    // Display task pane parmeters.
                    DisplayTaskPaneParameters(state.Category);

                    // Update task pane UI.
                    UpdateTaskPaneUI(state.Category);
                }
            }
        }

        // Executes when an asynchronous call completes.
        void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult) {
            // Runs when a single parameter read finishes, and forwards it through
            // ThreadSafeCallback in the same way as the category read callback.
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), asyncResult);
        }
        /// <summary>
        /// Ends a single parameter read and, if it belongs to the selected view, redraws its
        /// category. Unlike the category read, it does not touch the view's Busy flag or the
        /// panel's Enabled state.
        /// </summary>
        void OnProjectorReadParameterCompleted(IAsyncResult asyncResult) {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            Projector projector = state.ViewElement.Projector as Projector;

            // Complete asynchronous call.
            projector.EndReadParameter(asyncResult);

            // Display parameter changes.
            if (state.ViewElement == _selectedView)
                DisplayTaskPaneParameters(state.Category);
        }
        #endregion

        #region TasksPane - Links
        /// <summary>
        /// Records setup as the pane to return to before opening network setup.
        /// linkNetworkSetup_Clicked opens the same pane but keeps whatever _previousTaskPane
        /// already held.
        /// </summary>
        void linkSetupNetwork_Clicked(object sender, EventArgs e) {
            _previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Top-level link: switches panes without changing _previousTaskPane.
        /// </summary>
        void linkInput_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneInput);
        }

        void linkLens_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneLens);
        }

        void linkImage_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneImage);
        }

        void linkColor_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneColor);
        }

        void linkGeometry_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneGeometry);
        }

        void linkLaser_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneLaser);
        }

        void linkInformation_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// Opens network setup without setting _previousTaskPane, unlike linkSetupNetwork_Clicked.
        /// </summary>
        void linkNetworkSetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Records setup as the pane to return to before opening the OSD pane.
        /// </summary>
        void linkSetupOSD_Clicked(object sender, EventArgs e) {
            _previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneOSD);
        }

        void linkSysSetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneSetup);
        }

        void link3DSettings_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPane3D);
        }

        /// <summary>
        /// Opens ColorMax from the color pane and records color as the pane to return to.
        /// linkColorMax_Clicked opens the same pane without recording anything.
        /// </summary>
        void linkColorColorMax_Clicked(object sender, EventArgs e) {
            _previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Opens the color coefficient pane and records color as the pane to return to.
        /// </summary>
        void linkColorCoeff_Clicked(object sender, EventArgs e) {
            _previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorCoeff);
        }

        void linkColorMax_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Opens manual color matching and records color as the pane to return to.
        /// </summary>
        void linkColorManualColorMatching_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(this.taskPaneManualColorMatching);
        }

        /// <summary>
        /// Opens blanking and records geometry as the pane to return to.
        /// </summary>
        void linkGeometryBlanking_Clicked(object sender, EventArgs e) {
            _previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneBlanking);
        }

        void buttonApplyLan_Clicked(object sender, EventArgs e) {
            //Validate
            IPAddress address;
            // The parsed address is only used to check the text. The projector receives the text
            // exactly as typed. IPAddress.TryParse also accepts IPv6 and shortened forms such as
            // "10.1", so the text must also have four dotted parts.
            if(!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4) {
                // On failure the method returns before any projector property is assigned, so a
                // bad address leaves the projector object and the device unchanged.
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The subnet uses the same two tests as the address. The address must pass first, so
            // at most one error box is shown for each click.
            if(!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Update projector data.
            _projector.LanIP = paramLanIP.Value;
            // The address and subnet are checked even when DHCP is ticked, and the DHCP flag
            // itself is sent without any check.
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanDHCP = paramLanDHCP.Value;

            // The three commands go out in one BeginWriteParameter call, so the address, subnet
            // and DHCP setting are sent together and never one without the others.
            ProjectorCommand[] commands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _projector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Fills the eight slots of Tcgd1Data from the numeric boxes, then writes them with the
        /// ColorSpace command. The order is G, R, B, W, each as x then y. Example: green x goes to
        /// index 0 and white y goes to index 7. Each decimal box value is cast to float, so digits
        /// beyond float precision are lost.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e) {
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _projector.BeginWriteParameter(ProjectorCommand.ColorSpace);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e) {


        }

        /// <summary>
        /// Asks for confirmation first. Any answer other than Yes returns before McgdData is
        /// touched, so a cancelled dialog changes nothing.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e) {
            if(MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // The slot layout matches Tcgd1Data: indices 0 to 7 hold G, R, B, W as x then y pairs.
            // The values are then sent with the MCGDData command.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            _projector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// Starts a factory reset only when the user answers Yes. No and Cancel both do nothing.
        /// </summary>
        void buttonResetDefaults_Clicked(object sender, EventArgs e) {
            if(MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                // Before the command is sent, the selected view shows a busy text, is locked, gets
                // a lock interval of 300 and is stamped with the current time. The lock state is
                // therefore in place before the reset begins.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp= DateTime.Now;
                    
                // The shown panel is disabled only when the current category is PowerControls.
                // Other panes stay enabled during the reset.
                if(_selectedcategory == CommandCategory.PowerControls)
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                // The two true flags are passed as given to BeginSendCommand.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        /// <summary>
        /// Sends the Indentify command with the flags true and false. Unlike the factory reset, it
        /// asks for no confirmation and does not lock the view.
        /// </summary>
        void buttonIdentify_Clicked(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.Indentify, true, false);
        }

        /// <summary>
        /// Sends MCGDFactory and then calls RefreshTaskPane for the manual color matching pane as
        /// soon as the send call returns. It does not wait for a completion callback.
        /// </summary>
        void buttonResetManualColorMatch_Clicked(object sender, EventArgs e) {
            _projector.BeginSendCommand(ProjectorCommand.MCGDFactory);
            RefreshTaskPane(taskPaneManualColorMatching);
        }
        #endregion


    }
}
