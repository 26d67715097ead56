using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Controls;
namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.paramSliderTopMLSCount = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
            this.paramFormatterPattern = new DRATEREX.Controls.ParameterComboBox();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
            this.paramScalerCoords = new DRATEREX.Controls.ParameterCoords();
            this.paramScalerEnabled = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
            this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
            this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new DRATEREX.Controls.ParameterGroup();
            this.param3DSyncOffset = new DRATEREX.Controls.ParameterSliderTop();
            this.param3DSyncOutPolarity = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSyncInPolarity = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSyncOutEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.param3DSyncInEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterHeading5 = new DRATEREX.Controls.ParameterHeading();
            this.param3DDarktime = new DRATEREX.Controls.ParameterComboBox();
            this.param3DFrameRate = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSourceDominance = new DRATEREX.Controls.ParameterComboBox();
            this.param3DFormat = new DRATEREX.Controls.ParameterComboBox();
            this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
            this.param3DEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorCoeff = new System.Windows.Forms.Panel();
            this.paramCSPresets = new DRATEREX.Controls.ParameterComboBox();
            this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
            this.labelCSCr = new System.Windows.Forms.Label();
            this.labelCSCb = new System.Windows.Forms.Label();
            this.labelCSy = new System.Windows.Forms.Label();
            this.labelEnterCS = new System.Windows.Forms.Label();
            this.tableLayoutCSCMatrix = new System.Windows.Forms.TableLayoutPanel();
            this.nudCSCb = new System.Windows.Forms.NumericUpDown();
            this.nudCSC7 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC9 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC8 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC1 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC4 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC6 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC2 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC3 = new System.Windows.Forms.NumericUpDown();
            this.nudCSy = new System.Windows.Forms.NumericUpDown();
            this.nudCSCr = new System.Windows.Forms.NumericUpDown();
            this.nudCSC5 = new System.Windows.Forms.NumericUpDown();
            this.buttonApplyCSC = new System.Windows.Forms.Button();
            this.headingColor = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new DRATEREX.Controls.ParameterGroup();
            this.paramBlueDMD = new DRATEREX.Controls.ParameterCheckBox();
            this.paramGreenDMD = new DRATEREX.Controls.ParameterCheckBox();
            this.paramRedDMD = new DRATEREX.Controls.ParameterCheckBox();
            this.headingRGBDMD = new DRATEREX.Controls.ParameterHeading();
            this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
            this.paramBlueLift = new DRATEREX.Controls.ParameterSliderTop();
            this.paramGreenLift = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRedLift = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRGBLifts = new DRATEREX.Controls.ParameterHeading();
            this.linkColorCoeff = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorSamplingFormat = new DRATEREX.Controls.ParameterComboBox();
            this.paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
            this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
            this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingCoords = new DRATEREX.Controls.ParameterCoords();
            this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
            this.panelTCGD1 = new System.Windows.Forms.Panel();
            this.tableLayoutTCGD1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTCGDR1 = new System.Windows.Forms.Label();
            this.nudTCGDWY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDWX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRY1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDW1 = new System.Windows.Forms.Label();
            this.lblTCGDG1 = new System.Windows.Forms.Label();
            this.nudTCGDBY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDBX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGY1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDB1 = new System.Windows.Forms.Label();
            this.btnSendTCGD1 = new System.Windows.Forms.Button();
            this.headingTCGD1 = new DRATEREX.Controls.ParameterHeading();
            this.paramButtonMCGDFactoryReset = new DRATEREX.Controls.ParameterButton();
            this.panelMCGD = new System.Windows.Forms.Panel();
            this.tableLayoutMCGD = new System.Windows.Forms.TableLayoutPanel();
            this.nudMCGDWY = new System.Windows.Forms.NumericUpDown();
            this.nudMCGDBY = new System.Windows.Forms.NumericUpDown();
            this.nudMCGDGY = new System.Windows.Forms.NumericUpDown();
            this.lblMCGDR = new System.Windows.Forms.Label();
            this.nudMCGDWX = new System.Windows.Forms.NumericUpDown();
            this.lblMCGDG = new System.Windows.Forms.Label();
            this.nudMCGDBX = new System.Windows.Forms.NumericUpDown();
            this.lblMCGDW = new System.Windows.Forms.Label();
            this.nudMCGDGX = new System.Windows.Forms.NumericUpDown();
            this.lblMCGDB = new System.Windows.Forms.Label();
            this.nudMCGDRX = new System.Windows.Forms.NumericUpDown();
            this.nudMCGDRY = new System.Windows.Forms.NumericUpDown();
            this.btnSendMCGD = new System.Windows.Forms.Button();
            this.headingMCGD = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
            this.paramBlackLevelOffset = new DRATEREX.Controls.ParameterComboBox();
            this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingHue = new DRATEREX.Controls.ParameterHeading();
            this.paramGamma = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
            this.paramControlFreeze = new DRATEREX.Controls.ParameterCheckBox();
            this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLens = new System.Windows.Forms.Panel();
            this.groupLens = new DRATEREX.Controls.ParameterGroup();
            this.panelLensSaveRecall = new System.Windows.Forms.Panel();
            this.buttonLensCalibrate = new System.Windows.Forms.Button();
            this.buttonLensSettings = new System.Windows.Forms.Button();
            this.buttonLensRecall = new System.Windows.Forms.Button();
            this.buttonLensSave = new System.Windows.Forms.Button();
            this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
            this.labelSaveLens = new System.Windows.Forms.Label();
            this.headingLensSaveRecall = new DRATEREX.Controls.ParameterHeading();
            this.panelLensMove = new System.Windows.Forms.Panel();
            this.buttonLensCentre2 = new System.Windows.Forms.Button();
            this.buttonLensMoveStop = new System.Windows.Forms.Button();
            this.buttonLensDown = new System.Windows.Forms.Button();
            this.buttonLensUp = new System.Windows.Forms.Button();
            this.buttonLensRight = new System.Windows.Forms.Button();
            this.buttonLensLeft = new System.Windows.Forms.Button();
            this.headingLensMove = new DRATEREX.Controls.ParameterHeading();
            this.panelLensNudge = new System.Windows.Forms.Panel();
            this.buttonLensCentre = new System.Windows.Forms.Button();
            this.buttonNudgeDown = new System.Windows.Forms.Button();
            this.buttonNudgeUp = new System.Windows.Forms.Button();
            this.buttonNudgeRight = new System.Windows.Forms.Button();
            this.buttonNudgeLeft = new System.Windows.Forms.Button();
            this.headingLensNudge = new DRATEREX.Controls.ParameterHeading();
            this.panelLensFocus = new System.Windows.Forms.Panel();
            this.buttonFocusFar = new System.Windows.Forms.Button();
            this.buttonFocusNear = new System.Windows.Forms.Button();
            this.headingLensFocus = new DRATEREX.Controls.ParameterHeading();
            this.panelLensZoom = new System.Windows.Forms.Panel();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.headingLensZoom = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
            this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
            this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            this.paramIRAddress = new DRATEREX.Controls.ParameterSliderTop();
            this.paramInfraredEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.headingRCUAddress = new DRATEREX.Controls.ParameterHeading();
            this.paramPicMute = new DRATEREX.Controls.ParameterCheckBox();
            this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSystemConfig = new DRATEREX.Controls.ParameterComboBox();
            this.headingSystem = new DRATEREX.Controls.ParameterHeading();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new DRATEREX.Controls.ParameterGroup();
            this.group3DInformation = new DRATEREX.Controls.ParameterGroup();
            this.paramDMDTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramExhaustTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramInletTemp = new DRATEREX.Controls.ParameterTextBox();
            this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
            this.paramPowerCycles = new DRATEREX.Controls.ParameterTextBox();
            this.paramInterlockStatus = new DRATEREX.Controls.ParameterTextBox();
            this.paramStandbyHours = new DRATEREX.Controls.ParameterTextBox();
            this.heading = new DRATEREX.Controls.ParameterHeading();
            this.paramSeqVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramLensVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramBoardID = new DRATEREX.Controls.ParameterTextBox();
            this.headingHardwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramVideoSoftwareVersion = new DRATEREX.Controls.ParameterTextBox();
            this.paramVideoBoardId = new DRATEREX.Controls.ParameterTextBox();
            this.paramRouterVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramFactoryROM = new DRATEREX.Controls.ParameterTextBox();
            this.paramFirmwareVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramSoftwareVer = new DRATEREX.Controls.ParameterTextBox();
            this.headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorName = new DRATEREX.Controls.ParameterTextBox();
            this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.linkDiagnostics = new DRATEREX.Controls.ParameterLink();
            this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
            this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
            this.link3DSettings = new DRATEREX.Controls.ParameterLink();
            this.linkLaser = new DRATEREX.Controls.ParameterLink();
            this.linkGeometry = new DRATEREX.Controls.ParameterLink();
            this.linkColorMax = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.linkImage = new DRATEREX.Controls.ParameterLink();
            this.linkLens = new DRATEREX.Controls.ParameterLink();
            this.linkInput = new DRATEREX.Controls.ParameterLink();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonApplyControl = new DRATEREX.Controls.ParameterButton();
            this.paramControlDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.paramControlSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramControlIP = new DRATEREX.Controls.ParameterTextBox();
            this.headingControlInterface = new DRATEREX.Controls.ParameterHeading();
            this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
            this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.headingLanInterface = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
            this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new DRATEREX.Controls.ParameterGroup();
            this.paramLaserSerial1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserStrike1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
            this.paramLaserPower = new DRATEREX.Controls.ParameterSlider();
            this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneDiagnostics = new System.Windows.Forms.Panel();
            this.groupDiagnostics = new DRATEREX.Controls.ParameterGroup();
            this.paramDMDTempDiag = new DRATEREX.Controls.ParameterTextBox();
            this.paramInletTempDiag = new DRATEREX.Controls.ParameterTextBox();
            this.headingDiagnostics = new DRATEREX.Controls.ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPaneColorCoeff.SuspendLayout();
            this.panelColorSpaceMatrix.SuspendLayout();
            this.tableLayoutCSCMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSCb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC5)).BeginInit();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
            this.panelTCGD1.SuspendLayout();
            this.tableLayoutTCGD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).BeginInit();
            this.panelMCGD.SuspendLayout();
            this.tableLayoutMCGD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).BeginInit();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensNudge.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPaneDiagnostics.SuspendLayout();
            this.groupDiagnostics.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorCoeff);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.panel1);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneDiagnostics);
            this.panelGroupContainer.Dock = DockStyle.Fill;
            this.panelGroupContainer.Location = new Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneSetup;
            this.panelGroupContainer.Size = new Size(286, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneInput
            // 
            this.taskPaneInput.Controls.Add((Control)this.groupInput);
            this.taskPaneInput.Dock = DockStyle.Fill;
            this.taskPaneInput.Location = new Point(0, 0);
            this.taskPaneInput.Margin = new Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new Size(286, 822);
            this.taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add((Control)this.paramSliderTopMLSCount);
            this.groupInput.Controls.Add((Control)this.parameterHeading1);
            this.groupInput.Controls.Add((Control)this.paramFormatterPattern);
            this.groupInput.Controls.Add((Control)this.paramTestPattern);
            this.groupInput.Controls.Add((Control)this.headingInputFutherOptions);
            this.groupInput.Controls.Add((Control)this.buttonInputReSync);
            this.groupInput.Controls.Add((Control)this.paramInput);
            this.groupInput.Controls.Add((Control)this.paramInputCaption);
            this.groupInput.Dock = DockStyle.Fill;
            this.groupInput.Location = new Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new Padding(2, 9, 2, 2);
            this.groupInput.Size = new Size(286, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = (object)"";
            // 
            // paramSliderTopMLSCount
            // 
            this.paramSliderTopMLSCount.BackColor = Color.Transparent;
            this.paramSliderTopMLSCount.Caption = "Number of MLS";
            this.paramSliderTopMLSCount.Dock = DockStyle.Top;
            this.paramSliderTopMLSCount.Indent1 = 12;
            this.paramSliderTopMLSCount.Indent2 = 17;
            this.paramSliderTopMLSCount.Indent3 = 225;
            this.paramSliderTopMLSCount.Location = new Point(2, 261);
            this.paramSliderTopMLSCount.Name = "paramSliderTopMLSCount";
            this.paramSliderTopMLSCount.NUDIncrement = new Decimal(new Int32[]{
            1,
            0,
            0,
            0});
            this.paramSliderTopMLSCount.Parameter = DRATEREX.Tools.ProjectorCommand.NumberOfMLS;
            this.paramSliderTopMLSCount.Size = new Size(282, 57);
            this.paramSliderTopMLSCount.TabIndex = 42;
            this.paramSliderTopMLSCount.ValueEnum = 0;
            // 
            // parameterHeading1
            // 
            this.parameterHeading1.BackColor = Color.Transparent;
            this.parameterHeading1.Caption = "MLS";
            this.parameterHeading1.Dock = DockStyle.Top;
            this.parameterHeading1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.parameterHeading1.Image = (Image)resources.GetObject("parameterHeading1.Image");
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new Point(2, 229);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading1.Size = new Size(282, 32);
            this.parameterHeading1.TabIndex = 41;
            this.parameterHeading1.ValueEnum = 0;
            this.parameterHeading1.Visible = false;
            // 
            // paramFormatterPattern
            // 
            this.paramFormatterPattern.BackColor = Color.Transparent;
            this.paramFormatterPattern.Caption = "Formatter pattern";
            this.paramFormatterPattern.Dock = DockStyle.Top;
            this.paramFormatterPattern.Indent1 = 12;
            this.paramFormatterPattern.Indent2 = 118;
            this.paramFormatterPattern.Indent3 = 248;
            this.paramFormatterPattern.Location = new Point(2, 177);
            this.paramFormatterPattern.Name = "paramFormatterPattern";
            this.paramFormatterPattern.Parameter = DRATEREX.Tools.ProjectorCommand.FormatterPattern;
            this.paramFormatterPattern.Size = new Size(282, 52);
            this.paramFormatterPattern.TabIndex = 18;
            this.paramFormatterPattern.ValueEnum = 0;
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = Color.Transparent;
            this.paramTestPattern.Caption = "Test pattern";
            this.paramTestPattern.Dock = DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 118;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new Point(2, 145);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new Size(282, 32);
            this.paramTestPattern.TabIndex = 1;
            this.paramTestPattern.ValueEnum = 0;
            this.paramTestPattern.Visible = false;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = Color.Transparent;
            this.headingInputFutherOptions.Caption = "Test Pattern";
            this.headingInputFutherOptions.Dock = DockStyle.Top;
            this.headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.headingInputFutherOptions.Image = (Image)resources.GetObject("headingInputFutherOptions.Image");
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new Point(2, 113);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new Size(282, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            this.headingInputFutherOptions.ValueEnum = 0;
            this.headingInputFutherOptions.Visible = false;
            // 
            // buttonInputReSync
            // 
            this.buttonInputReSync.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 78;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = DockStyle.Top;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new Point(2, 71);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new Size(282, 42);
            this.buttonInputReSync.TabIndex = 19;
            this.buttonInputReSync.ValueEnum = 0;
            this.buttonInputReSync.Clicked += new EventHandler(buttonInputReSync_Clicked);
            // 
            // paramInput
            // 
            this.paramInput.BackColor = Color.Transparent;
            this.paramInput.Caption = "Input";
            this.paramInput.Dock = DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 118;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input;
            this.paramInput.Size = new Size(282, 30);
            this.paramInput.TabIndex = 0;
            this.paramInput.ValueEnum = 0;
            // 
            // paramInputCaption
            // 
            this.paramInputCaption.BackColor = Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = DockStyle.Top;
            this.paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.paramInputCaption.Image = (Image)resources.GetObject("paramInputCaption.Image");
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = SystemColors.ControlDark;
            this.paramInputCaption.Size = new Size(282, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            this.paramInputCaption.ValueEnum = 0;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add((Control)this.groupGeometry);
            this.taskPaneGeometry.Dock = DockStyle.Fill;
            this.taskPaneGeometry.Location = new Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new Size(286, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add((Control)this.paramScalerCoords);
            this.groupGeometry.Controls.Add((Control)this.paramScalerEnabled);
            this.groupGeometry.Controls.Add((Control)this.parameterHeading6);
            this.groupGeometry.Controls.Add((Control)this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add((Control)this.headingGeometryGeneral);
            this.groupGeometry.Dock = DockStyle.Fill;
            this.groupGeometry.Location = new Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new Size(286, 822);
            this.groupGeometry.TabIndex = 0;
            // 
            // paramScalerCoords
            // 
            this.paramScalerCoords.Dock = DockStyle.Top;
            this.paramScalerCoords.Indent1 = 12;
            this.paramScalerCoords.Indent2 = 160;
            this.paramScalerCoords.Location = new Point(2, 139);
            this.paramScalerCoords.Name = "paramScalerCoords";
            this.paramScalerCoords.Parameter = DRATEREX.Tools.ProjectorCommand.ScalerCoordinates;
            this.paramScalerCoords.RangeX = 4095;
            this.paramScalerCoords.RangeY = 2159;
            this.paramScalerCoords.ResetButtonIndent = 202;
            this.paramScalerCoords.SelectButtonIndent = 96;
            this.paramScalerCoords.Size = new Size(282, 156);
            this.paramScalerCoords.TabIndex = 14;
            this.paramScalerCoords.ValueEnum = 0;
            this.paramScalerCoords.VerticalIndent = 30;
            // 
            // paramScalerEnabled
            // 
            this.paramScalerEnabled.Caption = "Enable Scaler";
            this.paramScalerEnabled.Dock = DockStyle.Top;
            this.paramScalerEnabled.Indent1 = 14;
            this.paramScalerEnabled.Indent2 = 0;
            this.paramScalerEnabled.Location = new Point(2, 111);
            this.paramScalerEnabled.Name = "paramScalerEnabled";
            this.paramScalerEnabled.Parameter = DRATEREX.Tools.ProjectorCommand.ScalerEnabled;
            this.paramScalerEnabled.Size = new Size(282, 28);
            this.paramScalerEnabled.TabIndex = 15;
            this.paramScalerEnabled.ValueEnum = 0;
            this.paramScalerEnabled.ValueChanged += new EventHandler(this.paramScalerEnabled_ValueChanged);
            // 
            // parameterHeading6
            // 
            this.parameterHeading6.BackColor = Color.Transparent;
            this.parameterHeading6.Caption = "Scaler";
            this.parameterHeading6.Dock = DockStyle.Top;
            this.parameterHeading6.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.parameterHeading6.Image = (Image)resources.GetObject("parameterHeading6.Image");
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new Point(2, 85);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading6.Size = new Size(282, 26);
            this.parameterHeading6.TabIndex = 16;
            this.parameterHeading6.TabStop = false;
            this.parameterHeading6.ValueEnum = 0;
            // 
            // linkGeometryBlanking
            // 
            this.linkGeometryBlanking.BackColor = Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = DockStyle.Top;
            this.linkGeometryBlanking.Image = (Image)resources.GetObject("linkGeometryBlanking.Image");
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new Point(2, 41);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new Size(282, 44);
            this.linkGeometryBlanking.TabIndex = 10;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Visible = false;
            this.linkGeometryBlanking.Clicked += new EventHandler(linkGeometryBlanking_Clicked);
            // 
            // headingGeometryGeneral
            // 
            this.headingGeometryGeneral.BackColor = Color.Transparent;
            this.headingGeometryGeneral.Caption = "Geometry Settings";
            this.headingGeometryGeneral.Dock = DockStyle.Top;
            this.headingGeometryGeneral.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.headingGeometryGeneral.Image = (Image)resources.GetObject("headingGeometryGeneral.Image");
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new Size(282, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;
            this.headingGeometryGeneral.Visible = false;
            // 
            // taskPane3D
            // 
            this.taskPane3D.Controls.Add((Control)this.group3D);
            this.taskPane3D.Dock = DockStyle.Fill;
            this.taskPane3D.Location = new Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new Size(286, 822);
            this.taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add((Control)this.param3DSyncOffset);
            this.group3D.Controls.Add((Control)this.param3DSyncOutPolarity);
            this.group3D.Controls.Add((Control)this.param3DSyncInPolarity);
            this.group3D.Controls.Add((Control)this.param3DSyncOutEnable);
            this.group3D.Controls.Add((Control)this.param3DSyncInEnable);
            this.group3D.Controls.Add((Control)this.parameterHeading5);
            this.group3D.Controls.Add((Control)this.param3DDarktime);
            this.group3D.Controls.Add((Control)this.param3DFrameRate);
            this.group3D.Controls.Add((Control)this.param3DSourceDominance);
            this.group3D.Controls.Add((Control)this.param3DFormat);
            this.group3D.Controls.Add((Control)this.heading3DConfig);
            this.group3D.Controls.Add((Control)this.param3DEnable);
            this.group3D.Controls.Add((Control)this.heading3DEnabled);
            this.group3D.Dock = DockStyle.Fill;
            this.group3D.Location = new Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new Padding(2, 9, 2, 2);
            this.group3D.Size = new Size(286, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSyncOffset
            // 
            this.param3DSyncOffset.BackColor = Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            this.param3DSyncOffset.Dock = DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 12;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.LargeChange = 100;
            this.param3DSyncOffset.Location = new Point(2, 399);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new Decimal(new Int32[]{
            1,
            0,
            0,
            0});
            this.param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            this.param3DSyncOffset.Size = new Size(282, 47);
            this.param3DSyncOffset.SmallChange = 100;
            this.param3DSyncOffset.TabIndex = 16;
            this.param3DSyncOffset.ValueEnum = 0;
            // 
            // param3DSyncOutPolarity
            // 
            this.param3DSyncOutPolarity.BackColor = Color.Transparent;
            this.param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            this.param3DSyncOutPolarity.Dock = DockStyle.Top;
            this.param3DSyncOutPolarity.Indent1 = 12;
            this.param3DSyncOutPolarity.Indent2 = 142;
            this.param3DSyncOutPolarity.Indent3 = 248;
            this.param3DSyncOutPolarity.Location = new Point(2, 359);
            this.param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            this.param3DSyncOutPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D;
            this.param3DSyncOutPolarity.Size = new Size(282, 40);
            this.param3DSyncOutPolarity.TabIndex = 17;
            this.param3DSyncOutPolarity.ValueEnum = 0;
            // 
            // param3DSyncInPolarity
            // 
            this.param3DSyncInPolarity.BackColor = Color.Transparent;
            this.param3DSyncInPolarity.Caption = "Sync In Polarity";
            this.param3DSyncInPolarity.Dock = DockStyle.Top;
            this.param3DSyncInPolarity.Indent1 = 12;
            this.param3DSyncInPolarity.Indent2 = 142;
            this.param3DSyncInPolarity.Indent3 = 248;
            this.param3DSyncInPolarity.Location = new Point(2, 323);
            this.param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            this.param3DSyncInPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D;
            this.param3DSyncInPolarity.Size = new Size(282, 36);
            this.param3DSyncInPolarity.TabIndex = 19;
            this.param3DSyncInPolarity.ValueEnum = 0;
            // 
            // param3DSyncOutEnable
            // 
            this.param3DSyncOutEnable.Caption = "Sync Out Enable";
            this.param3DSyncOutEnable.Dock = DockStyle.Top;
            this.param3DSyncOutEnable.Indent1 = 16;
            this.param3DSyncOutEnable.Indent2 = 0;
            this.param3DSyncOutEnable.Location = new Point(2, 295);
            this.param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            this.param3DSyncOutEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D;
            this.param3DSyncOutEnable.Size = new Size(282, 28);
            this.param3DSyncOutEnable.TabIndex = 18;
            this.param3DSyncOutEnable.ValueEnum = 0;
            // 
            // param3DSyncInEnable
            // 
            this.param3DSyncInEnable.Caption = "Sync In Enable";
            this.param3DSyncInEnable.Dock = DockStyle.Top;
            this.param3DSyncInEnable.Indent1 = 16;
            this.param3DSyncInEnable.Indent2 = 0;
            this.param3DSyncInEnable.Location = new Point(2, 267);
            this.param3DSyncInEnable.Name = "param3DSyncInEnable";
            this.param3DSyncInEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D;
            this.param3DSyncInEnable.Size = new Size(282, 28);
            this.param3DSyncInEnable.TabIndex = 20;
            this.param3DSyncInEnable.ValueEnum = 0;
            // 
            // parameterHeading5
            // 
            this.parameterHeading5.BackColor = Color.Transparent;
            this.parameterHeading5.Caption = "3D Sync Config";
            this.parameterHeading5.Dock = DockStyle.Top;
            this.parameterHeading5.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.parameterHeading5.Image = (Image)resources.GetObject("parameterHeading5.Image");
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new Point(2, 235);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading5.Size = new Size(282, 32);
            this.parameterHeading5.TabIndex = 21;
            this.parameterHeading5.TabStop = false;
            this.parameterHeading5.ValueEnum = 0;
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = Color.Transparent;
            this.param3DDarktime.Caption = "3D Dark Time";
            this.param3DDarktime.Dock = DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new Point(2, 197);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new Size(282, 38);
            this.param3DDarktime.TabIndex = 23;
            this.param3DDarktime.ValueEnum = 0;
            // 
            // param3DFrameRate
            // 
            this.param3DFrameRate.BackColor = Color.Transparent;
            this.param3DFrameRate.Caption = "Frame Rate Multiplier";
            this.param3DFrameRate.Dock = DockStyle.Top;
            this.param3DFrameRate.Indent1 = 12;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new Point(2, 165);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            this.param3DFrameRate.Size = new Size(282, 32);
            this.param3DFrameRate.TabIndex = 2;
            this.param3DFrameRate.ValueEnum = 0;
            // 
            // param3DSourceDominance
            // 
            this.param3DSourceDominance.BackColor = Color.Transparent;
            this.param3DSourceDominance.Caption = "Source Dominance";
            this.param3DSourceDominance.Dock = DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 12;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new Point(2, 137);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
            this.param3DSourceDominance.Size = new Size(282, 28);
            this.param3DSourceDominance.TabIndex = 1;
            this.param3DSourceDominance.ValueEnum = 0;
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.Dock = DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new Point(2, 109);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.ThreeDFormat;
            this.param3DFormat.Size = new Size(282, 28);
            this.param3DFormat.TabIndex = 22;
            this.param3DFormat.ValueEnum = 0;
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = DockStyle.Top;
            this.heading3DConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.heading3DConfig.Image = (Image)resources.GetObject("heading3DConfig.Image");
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = SystemColors.ControlDark;
            this.heading3DConfig.Size = new Size(282, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.heading3DConfig.ValueEnum = 0;
            // 
            // param3DEnable
            // 
            this.param3DEnable.BackColor = Color.Transparent;
            this.param3DEnable.Caption = "Enable 3D";
            this.param3DEnable.Dock = DockStyle.Top;
            this.param3DEnable.Indent1 = 12;
            this.param3DEnable.Indent2 = 0;
            this.param3DEnable.Location = new Point(2, 41);
            this.param3DEnable.Name = "param3DEnable";
            this.param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
            this.param3DEnable.Size = new Size(282, 36);
            this.param3DEnable.TabIndex = 0;
            this.param3DEnable.ValueEnum = 0;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = DockStyle.Top;
            this.heading3DEnabled.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.heading3DEnabled.Image = (Image)resources.GetObject("heading3DEnabled.Image");
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = SystemColors.ControlDark;
            this.heading3DEnabled.Size = new Size(282, 32);
            this.heading3DEnabled.TabIndex = 0;
            this.heading3DEnabled.ValueEnum = 0;
            // 
            // taskPaneColorCoeff
            // 
            this.taskPaneColorCoeff.Controls.Add((Control)this.paramCSPresets);
            this.taskPaneColorCoeff.Controls.Add((Control)this.panelColorSpaceMatrix);
            this.taskPaneColorCoeff.Controls.Add((Control)this.headingColor);
            this.taskPaneColorCoeff.Dock = DockStyle.Fill;
            this.taskPaneColorCoeff.Location = new Point(0, 0);
            this.taskPaneColorCoeff.Name = "taskPaneColorCoeff";
            this.taskPaneColorCoeff.Padding = new Padding(2, 9, 2, 2);
            this.taskPaneColorCoeff.Size = new Size(286, 822);
            this.taskPaneColorCoeff.TabIndex = 32;
            this.taskPaneColorCoeff.Visible = false;
            // 
            // paramCSPresets
            // 
            this.paramCSPresets.BackColor = Color.Transparent;
            this.paramCSPresets.Caption = "Color Space";
            this.paramCSPresets.Dock = DockStyle.Top;
            this.paramCSPresets.Indent1 = 12;
            this.paramCSPresets.Indent2 = 109;
            this.paramCSPresets.Indent3 = 248;
            this.paramCSPresets.Location = new Point(2, 211);
            this.paramCSPresets.Name = "paramCSPresets";
            this.paramCSPresets.Parameter = DRATEREX.Tools.ProjectorCommand.ColorspacePresets;
            this.paramCSPresets.Size = new Size(282, 45);
            this.paramCSPresets.TabIndex = 36;
            this.paramCSPresets.ValueEnum = 0;
            // 
            // panelColorSpaceMatrix
            // 
            this.panelColorSpaceMatrix.Controls.Add((Control)this.labelCSCr);
            this.panelColorSpaceMatrix.Controls.Add((Control)this.labelCSCb);
            this.panelColorSpaceMatrix.Controls.Add((Control)this.labelCSy);
            this.panelColorSpaceMatrix.Controls.Add((Control)this.labelEnterCS);
            this.panelColorSpaceMatrix.Controls.Add((Control)this.tableLayoutCSCMatrix);
            this.panelColorSpaceMatrix.Controls.Add((Control)this.buttonApplyCSC);
            this.panelColorSpaceMatrix.Dock = DockStyle.Top;
            this.panelColorSpaceMatrix.Location = new Point(2, 38);
            this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
            this.panelColorSpaceMatrix.Size = new Size(282, 173);
            this.panelColorSpaceMatrix.TabIndex = 17;
            // 
            // labelCSCr
            // 
            this.labelCSCr.AutoSize = true;
            this.labelCSCr.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelCSCr.Location = new Point(5, 102);
            this.labelCSCr.Name = "labelCSCr";
            this.labelCSCr.Size = new Size(18, 13);
            this.labelCSCr.TabIndex = 25;
            this.labelCSCr.Text = "Cr";
            // 
            // labelCSCb
            // 
            this.labelCSCb.AutoSize = true;
            this.labelCSCb.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelCSCb.Location = new Point(4, 69);
            this.labelCSCb.Name = "labelCSCb";
            this.labelCSCb.Size = new Size(21, 13);
            this.labelCSCb.TabIndex = 24;
            this.labelCSCb.Text = "Cb";
            // 
            // labelCSy
            // 
            this.labelCSy.AutoSize = true;
            this.labelCSy.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.labelCSy.Location = new Point(7, 38);
            this.labelCSy.Name = "labelCSy";
            this.labelCSy.Size = new Size(12, 13);
            this.labelCSy.TabIndex = 23;
            this.labelCSy.Text = "Y";
            // 
            // labelEnterCS
            // 
            this.labelEnterCS.AutoSize = true;
            this.labelEnterCS.Location = new Point(3, 5);
            this.labelEnterCS.Name = "labelEnterCS";
            this.labelEnterCS.Size = new Size(167, 15);
            this.labelEnterCS.TabIndex = 20;
            this.labelEnterCS.Text = "Enter color space coefficients: ";
            // 
            // tableLayoutCSCMatrix
            // 
            this.tableLayoutCSCMatrix.BackColor = SystemColors.Window;
            this.tableLayoutCSCMatrix.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutCSCMatrix.ColumnCount = 4;
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSCb, 3, 1);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC7, 0, 3);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC9, 2, 3);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC8, 1, 3);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC1, 0, 0);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC4, 0, 1);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC6, 2, 1);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC2, 1, 0);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC3, 2, 0);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSy, 3, 0);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSCr, 3, 3);
            this.tableLayoutCSCMatrix.Controls.Add((Control)this.nudCSC5, 1, 1);
            this.tableLayoutCSCMatrix.Location = new Point(29, 29);
            this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
            this.tableLayoutCSCMatrix.RowCount = 4;
            this.tableLayoutCSCMatrix.RowStyles.Add(new RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new RowStyle());
            this.tableLayoutCSCMatrix.Size = new Size(250, 99);
            this.tableLayoutCSCMatrix.TabIndex = 19;
            this.tableLayoutCSCMatrix.Tag = (object)"XC";
            // 
            // nudCSCb
            // 
            this.nudCSCb.Location = new Point(199, 36);
            this.nudCSCb.Maximum = new Decimal(new Int32[]{
            255,
            0,
            0,
            0});
            this.nudCSCb.Name = "nudCSCb";
            this.nudCSCb.Size = new Size(48, 23);
            this.nudCSCb.TabIndex = 10;
            // 
            // nudCSC7
            // 
            this.nudCSC7.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC7.DecimalPlaces = 4;
            this.nudCSC7.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC7.Location = new Point(4, 70);
            this.nudCSC7.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC7.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC7.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC7.Name = "nudCSC7";
            this.nudCSC7.Size = new Size(58, 23);
            this.nudCSC7.TabIndex = 7;
            // 
            // nudCSC9
            // 
            this.nudCSC9.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC9.DecimalPlaces = 4;
            this.nudCSC9.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC9.Location = new Point(134, 70);
            this.nudCSC9.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC9.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC9.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC9.Name = "nudCSC9";
            this.nudCSC9.Size = new Size(58, 23);
            this.nudCSC9.TabIndex = 8;
            // 
            // nudCSC8
            // 
            this.nudCSC8.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC8.DecimalPlaces = 4;
            this.nudCSC8.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC8.Location = new Point(69, 70);
            this.nudCSC8.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC8.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC8.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC8.Name = "nudCSC8";
            this.nudCSC8.Size = new Size(58, 23);
            this.nudCSC8.TabIndex = 7;
            // 
            // nudCSC1
            // 
            this.nudCSC1.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC1.DecimalPlaces = 4;
            this.nudCSC1.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC1.Location = new Point(4, 5);
            this.nudCSC1.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC1.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC1.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC1.Name = "nudCSC1";
            this.nudCSC1.Size = new Size(58, 23);
            this.nudCSC1.TabIndex = 1;
            // 
            // nudCSC4
            // 
            this.nudCSC4.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC4.DecimalPlaces = 4;
            this.nudCSC4.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC4.Location = new Point(4, 37);
            this.nudCSC4.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC4.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC4.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC4.Name = "nudCSC4";
            this.nudCSC4.Size = new Size(58, 23);
            this.nudCSC4.TabIndex = 4;
            // 
            // nudCSC6
            // 
            this.nudCSC6.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC6.DecimalPlaces = 4;
            this.nudCSC6.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC6.Location = new Point(134, 37);
            this.nudCSC6.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC6.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC6.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC6.Name = "nudCSC6";
            this.nudCSC6.Size = new Size(58, 23);
            this.nudCSC6.TabIndex = 6;
            // 
            // nudCSC2
            // 
            this.nudCSC2.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC2.DecimalPlaces = 4;
            this.nudCSC2.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC2.Location = new Point(69, 5);
            this.nudCSC2.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC2.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC2.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC2.Name = "nudCSC2";
            this.nudCSC2.Size = new Size(58, 23);
            this.nudCSC2.TabIndex = 2;
            // 
            // nudCSC3
            // 
            this.nudCSC3.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC3.DecimalPlaces = 4;
            this.nudCSC3.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC3.Location = new Point(134, 5);
            this.nudCSC3.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC3.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC3.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC3.Name = "nudCSC3";
            this.nudCSC3.Size = new Size(58, 23);
            this.nudCSC3.TabIndex = 1;
            // 
            // nudCSy
            // 
            this.nudCSy.Location = new Point(199, 4);
            this.nudCSy.Maximum = new Decimal(new Int32[]{
            255,
            0,
            0,
            0});
            this.nudCSy.Name = "nudCSy";
            this.nudCSy.Size = new Size(48, 23);
            this.nudCSy.TabIndex = 9;
            // 
            // nudCSCr
            // 
            this.nudCSCr.Location = new Point(199, 69);
            this.nudCSCr.Maximum = new Decimal(new Int32[]{
            255,
            0,
            0,
            0});
            this.nudCSCr.Name = "nudCSCr";
            this.nudCSCr.Size = new Size(48, 23);
            this.nudCSCr.TabIndex = 11;
            // 
            // nudCSC5
            // 
            this.nudCSC5.BorderStyle = BorderStyle.FixedSingle;
            this.nudCSC5.DecimalPlaces = 4;
            this.nudCSC5.Increment = new Decimal(new Int32[]{
            1,
            0,
            0,
            196608});
            this.nudCSC5.Location = new Point(69, 37);
            this.nudCSC5.Margin = new Padding(3, 4, 3, 4);
            this.nudCSC5.Maximum = new Decimal(new Int32[]{
            39999,
            0,
            0,
            262144});
            this.nudCSC5.Minimum = new Decimal(new Int32[]{
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC5.Name = "nudCSC5";
            this.nudCSC5.Size = new Size(58, 23);
            this.nudCSC5.TabIndex = 5;
            // 
            // buttonApplyCSC
            // 
            this.buttonApplyCSC.Location = new Point(190, 134);
            this.buttonApplyCSC.Name = "buttonApplyCSC";
            this.buttonApplyCSC.Size = new Size(86, 23);
            this.buttonApplyCSC.TabIndex = 18;
            this.buttonApplyCSC.Text = "Apply";
            this.buttonApplyCSC.UseVisualStyleBackColor = true;
            this.buttonApplyCSC.Click += new EventHandler(this.buttonApplyCSC_Click);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
