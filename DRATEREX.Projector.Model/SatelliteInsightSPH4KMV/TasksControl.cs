/*
 * A Windows Forms user control that shows a projector's settings as task panes and passes the
 * user's actions to a projector object. Link clicks switch the visible pane through
 * DisplayTaskPane. Lens, network, colour and reset buttons either send a command straight away or
 * fill a buffer on the projector and then start BeginWriteParameter. Results of asynchronous
 * category and parameter reads come back on another thread and are passed through
 * ThreadSafeCallback. Once on the UI thread, the read is completed and the pane for that category
 * is redrawn, but only if the read's view element is still _selectedView. The handlers rely on
 * _projector and _appSettings already being assigned when a button is used.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Fields

        /// <summary>
        /// The view element whose results are drawn on screen. Reads that complete for any other
        /// view element are still finished, but nothing is displayed for them.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Category of the pane now shown. A category read completion only sets the visible panel's
        /// Enabled state when its category equals this, and the factory reset handler checks it
        /// against Diagnostics.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Receives every command and parameter write issued by the button handlers in this
        /// control.
        /// </summary>
        private Projector _projector;
        /// <summary>
        /// Supplies the lens nudge size, the lens move speed, the three lens calibration flags and
        /// the lens settings dialog.
        /// </summary>
        private IAppSettings _appSettings;
        /// <summary>
        /// Set to the parent pane (Color or Geometry) just before a sub-pane is opened from that
        /// parent's link.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;
        private const int WRITE_BUSY_DELAY = 1000; // 1000mSec + timer resolution (approx 15ms) = 1015ms

        #endregion Private Fields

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
        private ParameterHeading headingHue;
        private ParameterSliderTop paramHue;
        private ParameterSliderTop paramSaturation;
        private ParameterComboBox paramBlackLevelOffset;
        private ParameterGroup groupColor;
        private ParameterHeading headingRGBLifts;
        private ParameterComboBox paramGamutTable;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterSliderTop paramBlueLift;
        private ParameterGroup groupGeometry;
        private ParameterHeading headingGeometryGeneral;
        private ParameterLink linkInformation;
        private ParameterLink linkSysSetup;
        private ParameterHeading headingTasksSetup;
        private ParameterGroup group3D;
        private ParameterComboBox param3DSourceDominance;
        private ParameterComboBox param3DFrameRate;
        private ParameterHeading heading3DConfig;
        private ParameterCheckBox param3DEnable;
        private ParameterHeading heading3DEnabled;
        private ParameterGroup groupInformation;
        private ParameterHeading headingSoftwareConfig;
        private ParameterTextBox paramSoftwareVer;
        private ParameterTextBox paramFirmwareVer;
        private ParameterTextBox paramFactoryROM;
        private ParameterHeading headingHardwareConfig;
        private ParameterTextBox paramBoardID;
        private ParameterTextBox paramLensVer;
        private ParameterTextBox paramSeqVer;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterLink link3DSettings;
        private ParameterHeading headingImageFurther;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSetupConfig;
        private ParameterHeading headingSetupFurther;
        private ParameterCheckBox paramPicMute;
        private ParameterCheckBox paramPower;
        private ParameterHeading headingSystem;
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private ParameterHeading headingLensNudge;
        private Panel panelLensFocus;
        private Panel panelLensNudge;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        private Button buttonNudgeDown;
        private Button buttonNudgeUp;
        private Button buttonNudgeRight;
        private Button buttonNudgeLeft;
        private Button buttonLensCentre;
        private ParameterComboBox paramTestPattern;
        private ParameterLink linkDiagnostics;
        private ParameterCheckBox paramBlueDMD;
        private ParameterCheckBox paramGreenDMD;
        private ParameterCheckBox paramRedDMD;
        private ParameterHeading headingRGBDMD;
        private ParameterGroup group3DInformation;
        private Panel taskPaneDiagnostics;
        private ParameterGroup groupDiagnostics;
        private ParameterTextBox paramDMDTempDiag;
        private ParameterTextBox paramInletTempDiag;
        private ParameterHeading headingDiagnostics;
        private ParameterComboBox paramSystemConfig;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingTCGD1;
        private Panel panelTCGD1;
        private Label lblTCGDR1;
        private NumericUpDown nudTCGDRY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDWX1;
        private Label lblTCGDW1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDBX1;
        private Label lblTCGDB1;
        private NumericUpDown nudTCGDGY1;
        private NumericUpDown nudTCGDGX1;
        private Label lblTCGDG1;
        private Button btnSendTCGD1;
        private ParameterHeading headingMCGD;
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
        private TableLayoutPanel tableLayoutTCGD1;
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
        private Panel panelLensMove;
        private ParameterHeading headingLensMove;
        private Button buttonLensMoveStop;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private ParameterHeading headingLensSaveRecall;
        private Panel panelLensSaveRecall;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        private NumericUpDown nudLensMemory;
        private Label labelSaveLens;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterButton buttonApplyControl;
        private ParameterCheckBox paramControlDHCP;
        private ParameterTextBox paramControlSubnet;
        private ParameterTextBox paramControlIP;
        private ParameterHeading headingControlInterface;
        private Button buttonLensCentre2;
        private ParameterSliderTop paramIRAddress;
        private ParameterHeading headingRCUAddress;
        private Button buttonLensCalibrate;
        private Button buttonLensSettings;
        private ParameterComboBox paramFormatterPattern;
        private ParameterSliderTop paramGamma;
        private ParameterHeading parameterHeading3;
        private ParameterHeading parameterHeading4;
        private ParameterCoords paramScalerCoords;
        private ParameterCheckBox paramScalerEnabled;
        private ParameterTextBox paramVideoSoftwareVersion;
        private ParameterSliderTop param3DSyncOffset;
        private ParameterComboBox param3DSyncOutPolarity;
        private ParameterComboBox param3DSyncInPolarity;
        private ParameterCheckBox param3DSyncOutEnable;
        private ParameterCheckBox param3DSyncInEnable;
        private ParameterHeading parameterHeading5;
        private ParameterCoords paramBlankingCoords;
        private ParameterHeading parameterHeading6;
        private ParameterTextBox paramVideoBoardId;
        private ParameterComboBox param3DFormat;
        private ParameterComboBox paramSetupOrientation;
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox paramOSDTimer;
        private ParameterComboBox paramOSDTransparency;
        private ParameterComboBox paramOSDMenuPos;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramControlFreeze;
        private ParameterHeading headingImagePicture;
        private ParameterButton paramButtonMCGDFactoryReset;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterButton buttonInputReSync;
        private ParameterLink linkLaser;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterTextBox paramLaserSerial1;
        private ParameterTextBox paramLaserStrike1;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterSlider paramLaserPower;
        private ParameterComboBox paramLaserMode;
        private ParameterHeading headingLampMode;
        private ParameterCheckBox paramInfraredEnable;
        private ParameterCheckBox paramHighAltitude;
        private ParameterTextBox paramProjectorName;
        private ParameterTextBox paramPowerCycles;
        private ParameterTextBox paramInterlockStatus;
        private ParameterTextBox paramStandbyHours;
        private ParameterHeading heading;
        private ParameterTextBox paramDMDTemp;
        private ParameterTextBox paramExhaustTemp;
        private ParameterTextBox paramInletTemp;
        private ParameterHeading parameterHeading9;
        private ParameterTextBox paramRouterVer;
        private ParameterLink linkSetupNetwork;
        private ParameterLink linkSetupOSD;
        private ParameterLink linkColorCoeff;
        private Panel taskPaneColorCoeff;
        private ParameterComboBox paramCSPresets;
        private Panel panelColorSpaceMatrix;
        private Label labelCSCr;
        private Label labelCSCb;
        private Label labelCSy;
        private Label labelEnterCS;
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
        private ParameterHeading headingColor;
        private Panel panel1;
        private ParameterComboBox paramColorSamplingFormat;
        private ParameterComboBox param3DDarktime;
        private ParameterSliderTop paramSliderTopMLSCount;
        private ParameterHeading parameterHeading1;
        /// <summary>
        /// Designer component container. It is released in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;

        #endregion Designer Fields

        #region Public Constructors

        /// <summary>
        /// InitializeComponent must run first because it creates every designer field that the
        /// binding and initialisation steps then use.
        /// </summary>
        public TasksControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Initialize the controls in the user control (except design mode).
            if (!this.DesignMode)
            {
                BindParameterControls(this); // auto bind parameter controls to data source and event handler of handler
                // Runs after BindParameterControls, so the controls are already bound when it
                // starts; neither call runs in the designer.
                InitializeControl();
            }
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Standard designer disposal: components is disposed only on an explicit dispose, then the
        /// base class releases the control's handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        #region Asynchronous Callbacks

        /// <summary>
        /// Invoked on whatever thread completes the asynchronous category read. Control updates
        /// must not happen there, so the result is forwarded to OnProjectorReadCategoryCompleted
        /// through ThreadSafeCallback.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Must access userstate in this thread context ?????
            ThreadSafeCallback(OnProjectorReadCategoryCompleted, new object[] { asyncResult });
        }

        /// <summary>
        /// Completes a category read and refreshes the screen for it. For an ordinary read, it
        /// clears Busy on the view element, redraws values and UI state if that view is selected,
        /// and re-evaluates the visible panel's Enabled state. A Cyclic (timer) read never touches
        /// Busy; it only redraws the selected view.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The state object supplied when the read was begun must be an AsyncStateData. With
            // any other object the cast gives null and the following line cannot get the view
            // element.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncStateData.ViewElement.Projector;
            // The projector is taken from the view element rather than from _projector. A read
            // begun for a view that has since been deselected is therefore still ended on the
            // projector that started it.
            projector.EndReadCategorySettings(asyncResult);

            // Handle the cyclic timer category read (which should not clear the busy state as it is
            // an asynchronous read). Instead when read is cyclic a busy state means that a read or write
            // operation on the projector is currently being executed, so we don't know the projector states.
            if (asyncStateData.Category != CommandCategory.Cyclic)
            {
                // Cleared for every non-cyclic read, before the selection check, so a view the
                // user has switched away from does not stay marked busy.
                asyncStateData.ViewElement.Busy = false;
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // Values are displayed first and the pane's UI state is updated second, so
                    // UpdateTaskPaneUI works on freshly displayed parameters.
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                    // Only the pane currently shown is enabled or disabled. For example, if the
                    // Lens pane is visible and an Image read completes, the Image values are
                    // refreshed but the Lens panel's Enabled state is left alone.
                    if (asyncStateData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
            else if (asyncStateData.ViewElement == _selectedView)
            {
                // This category read is timer related to update the heartbeat indicators, so whilst calling this
                // control may be in a busy state, the single category read is in fact complete (if it was busy we
                // wouldn't be in this read operation).
                DisplayTaskPaneParameters(asyncStateData.Category);
                // Same two display steps as an ordinary read, but without clearing Busy and
                // without changing the panel's Enabled state.
                UpdateTaskPaneUI(asyncStateData.Category);
            }
        }

        /// <summary>
        /// Same hand-off to the UI thread as the category callback, but for a single parameter
        /// read.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Must access userstate in this thread context ?????
            ThreadSafeCallback(OnProjectorReadParameterCompleted, new object[] { asyncResult });
        }

        /// <summary>
        /// Completes a single parameter read. Unlike the category completion, it neither changes
        /// Busy nor the panel's Enabled state; it only redraws the category's values for the
        /// selected view.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncStateData.ViewElement.Projector;
            projector.EndReadParameter(asyncResult);

            // A result for a view element that is not selected is ended but not shown, so it
            // cannot overwrite the values of the view on screen.
            if (asyncStateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncStateData.Category);
        }

        #endregion Asynchronous Callbacks

        #region Explorer Pane UI Event Handlers

        /// <summary>
        /// Each explorer link only switches the visible pane; loading and enabling that pane's
        /// parameters are left to DisplayTaskPane.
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

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }
        
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// The Color pane is recorded as the parent before switching, so ColorMax opened from here
        /// knows the pane it came from. linkColorMax_Clicked opens the same pane without changing
        /// _previousTaskPane.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Records Color as the parent of the colour space matrix pane before showing it.
        /// </summary>
        private void linkColorCoeff_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorCoeff);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Records Geometry as the parent of the blanking pane before showing it.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }
        #endregion

        #region Lens Event Handlers

        /// <summary>
        /// Zoom and focus start through ExecuteCommand when the button is pressed. The matching
        /// MouseUp handler sends LensStop directly to _projector, so each press-and-release pair
        /// starts and then stops the motion.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ZoomOut);
        }

        /// <summary>
        /// Sent on release of either zoom button. It uses the same LensStop command as the focus
        /// and lens move buttons.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteCommand(ProjectorCommand.FocusFar);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each click sends one nudge with the step size read from the app settings at click time.
        /// There is no start/stop pair here, so a nudge needs no stop command.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeLeft,_appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Centring is started with BeginSendCommand, not the SendCommand call used by the nudge
        /// buttons.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
        }
        /// <summary>
        /// The lens moves at the speed read from the app settings. Motion is paired with
        /// buttonLens_MouseUp, or the stop button, which send LensStop.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Shared release handler for the four lens move buttons. It stops the lens whatever
        /// direction was started.
        /// </summary>
        private void buttonLens_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Explicit stop button that sends the same LensStop as releasing a move button.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each enabled option starts its own command, in the order focus, zoom, centre. With all
        /// three flags set, three commands are started; with none set, nothing is sent.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
                _projector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom)
                _projector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre)
                _projector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The NumericUpDown value is a decimal; the cast truncates toward zero, so a value of
            // 3 selects memory slot 3.
            int i = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensSave, i);
        }

        /// <summary>
        /// Recalls from the same slot number chosen for save, taken from nudLensMemory.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int i = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensRecall, i);
        }
        #endregion

        #region Network Event Handlers
        /// <summary>
        /// Validates the LAN address and subnet before anything is written. On the first failure it
        /// shows a warning and returns, leaving the projector's LAN values unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress p;
            if (!IPAddress.TryParse(paramLanIP.Value, out p) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out p) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Values are copied into the projector's properties first, because BeginWriteParameter
            // receives only the command identifiers, not the values.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanDHCP = paramLanDHCP.Value;

            // All three LAN settings are written in one call, in the order IP, subnet, DHCP.
            ProjectorCommand[] projectorCommands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _projector.BeginWriteParameter(projectorCommands);
        }


        /// <summary>
        /// Checks the control interface address and subnet with IPAddress.TryParse and returns
        /// after the first warning if either fails.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress p;
            if (!IPAddress.TryParse(paramControlIP.Value, out p))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out p))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The control interface settings are written in the order DHCP, subnet, IP.
            ProjectorCommand[] projectorCommands = { ProjectorCommand.ControlDHCP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlIP };
            _projector.BeginWriteParameter(projectorCommands);
        }
        #endregion

        #region Colour Event Handlers
        /// <summary>
        /// Fills the projector's 12-element colour conversion buffer and only then starts the
        /// write, so the projector sends one complete matrix.
        /// </summary>
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // Colour Matrix
            _projector.CSCMatrix[0] = (float)nudCSC1.Value;
            // Indices 0 to 8 take nudCSC1 to nudCSC9 in groups of three. Each decimal value is
            // narrowed to float, so very fine decimal steps may be rounded.
            _projector.CSCMatrix[1] = (float)nudCSC2.Value;
            _projector.CSCMatrix[2] = (float)nudCSC3.Value;

            _projector.CSCMatrix[3] = (float)nudCSC4.Value;
            _projector.CSCMatrix[4] = (float)nudCSC5.Value;
            _projector.CSCMatrix[5] = (float)nudCSC6.Value;

            _projector.CSCMatrix[6] = (float)nudCSC7.Value;
            _projector.CSCMatrix[7] = (float)nudCSC8.Value;
            _projector.CSCMatrix[8] = (float)nudCSC9.Value;

            // Offsets
            _projector.CSCMatrix[9] = (float)nudCSy.Value;
            // The three offsets go to indices 9, 10 and 11 in the order y, Cb, Cr.
            _projector.CSCMatrix[10] = (float)nudCSCb.Value;
            _projector.CSCMatrix[11] = (float)nudCSCr.Value;

            // Started only after all 12 entries are set; starting it earlier could send a partly
            // updated matrix.
            _projector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }
        

        /// <summary>
        /// Fills the eight-value TCGD1 buffer as x/y pairs in the order green, red, blue, white,
        /// then starts its write.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Index layout: 0–1 green x/y, 2–3 red x/y, 4–5 blue x/y, 6–7 white x/y.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _projector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Uses the same green, red, blue, white x/y layout as TCGD1, but asks for confirmation
        /// first.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Warning "Are you sure you want to modify the MCGD for this projector?"
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            // Only reached after Yes. A No leaves McgdData untouched and writes nothing.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            // The write starts after all eight entries are filled.
            _projector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }
        #endregion

        #region Reset Defaults Event Handler
        /// <summary>
        /// Only Yes starts the reset; No and Cancel do nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Single Busy command
                _selectedView.BusyText = "Factory Reset...";
                // The view is locked, with busy text, lock interval and a fresh time stamp, before
                // the command is sent. The view therefore shows the reset state as soon as the
                // asynchronous command is under way.
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The visible panel is disabled only when the Diagnostics pane is selected; any
                // other pane keeps its current Enabled state.
                if(_selectedcategory == CommandCategory.Diagnostics) panelGroupContainer.SelectedPanel.Enabled = false;

                // Started asynchronously after the view lock is set up, so the UI thread is not
                // held while the projector resets.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }
        #endregion
        #endregion Private Methods
    }
}
