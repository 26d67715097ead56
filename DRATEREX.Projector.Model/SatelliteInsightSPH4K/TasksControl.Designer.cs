namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
    using DRATEREX.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new PanelGroupContainer();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new ParameterGroup();
            this.buttonResetDefaults = new ParameterButton();
            this.headingFactoryDefaults = new ParameterHeading();
            this.linkSetupNetwork = new ParameterLink();
            this.linkSetupOSD = new ParameterLink();
            this.headingSetupFurther = new ParameterHeading();
            this.paramIRAddress = new ParameterSliderTop();
            this.paramInfraredEnable = new ParameterCheckBox();
            this.headingRCUAddress = new ParameterHeading();
            this.buttonIdentify = new ParameterButton();
            this.paramShutter = new ParameterCheckBox();
            this.paramPower = new ParameterCheckBox();
            this.headingSystem = new ParameterHeading();
            this.paramHighAltitude = new ParameterCheckBox();
            this.paramSetupOrientation = new ParameterComboBox();
            this.headingSetupConfig = new ParameterHeading();
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new ParameterGroup();
            this.paramBlueGain = new ParameterSliderTop();
            this.paramGreenGain = new ParameterSliderTop();
            this.paramRedGain = new ParameterSliderTop();
            this.headingRGBGain = new ParameterHeading();
            this.linkColorManualColorMatching = new ParameterLink();
            this.linkColorCoeff = new ParameterLink();
            this.linkColorColorMax = new ParameterLink();
            this.paramColorSamplingFormat = new ParameterComboBox();
            this.paramGamutTable = new ParameterComboBox();
            this.parameterHeading4 = new ParameterHeading();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new ParameterGroup();
            this.buttonInputNext = new System.Windows.Forms.Button();
            this.buttonInputPrev = new System.Windows.Forms.Button();
            this.paramSliderTopMLSCount = new ParameterSliderTop();
            this.parameterHeading1 = new ParameterHeading();
            this.paramTestPattern = new ParameterComboBox();
            this.headingInputFutherOptions = new ParameterHeading();
            this.buttonInputReSync = new ParameterButton();
            this.paramInput = new ParameterComboBox();
            this.paramInputCaption = new ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new ParameterGroup();
            this.paramDMDTemp = new ParameterTextBox();
            this.paramExhaustTemp = new ParameterTextBox();
            this.paramInletTemp = new ParameterTextBox();
            this.paramICPTemp = new ParameterTextBox();
            this.parameterHeading9 = new ParameterHeading();
            this.paramPowerCycles = new ParameterTextBox();
            this.paramInterlockStatus = new ParameterTextBox();
            this.paramStandbyHours = new ParameterTextBox();
            this.heading = new ParameterHeading();
            this.paramSeqVer = new ParameterTextBox();
            this.paramLensVer = new ParameterTextBox();
            this.paramBoardID = new ParameterTextBox();
            this.headingHardwareConfig = new ParameterHeading();
            this.paramVideoSoftwareVersion = new ParameterTextBox();
            this.paramVideoBoardId = new ParameterTextBox();
            this.paramRouterVer = new ParameterTextBox();
            this.paramFactoryROM = new ParameterTextBox();
            this.paramFirmwareVer = new ParameterTextBox();
            this.paramSoftVersion = new ParameterTextBox();
            this.headingSoftwareConfig = new ParameterHeading();
            this.paramProjectorSerial = new ParameterTextBox();
            this.paramProjectorModel = new ParameterTextBox();
            this.paramProjectorName = new ParameterTextBox();
            this.headingProjectorInfo = new ParameterHeading();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new ParameterGroup();
            this.parameterOSDVersion = new ParameterTextBox();
            this.parameterOSDZoom = new ParameterCheckBox();
            this.parameterOSDInputSource = new ParameterCheckBox();
            this.parameterOSDNotification = new ParameterCheckBox();
            this.parameterOSDTimeout = new ParameterSliderTop();
            this.parameterOSDPos = new ParameterComboBox();
            this.paramOSDLanguage = new ParameterComboBox();
            this.parameterOSDEnable = new ParameterCheckBox();
            this.headingOSDSetup = new ParameterHeading();
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new ParameterGroup();
            this.param3DSyncOffset = new ParameterSliderTop();
            this.param3DSyncOutPolarity = new ParameterComboBox();
            this.param3DSyncInPolarity = new ParameterComboBox();
            this.param3DSyncOutEnable = new ParameterCheckBox();
            this.param3DSyncInEnable = new ParameterCheckBox();
            this.parameterHeading5 = new ParameterHeading();
            this.param3DDarktime = new ParameterComboBox();
            this.param3DFrameRate = new ParameterComboBox();
            this.param3DSourceDominance = new ParameterComboBox();
            this.param3DFormat = new ParameterComboBox();
            this.heading3DConfig = new ParameterHeading();
            this.param3DEnable = new ParameterCheckBox();
            this.heading3DEnabled = new ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new ParameterGroup();
            this.paramBlankingR = new ParameterSliderTop();
            this.paramBlankingL = new ParameterSliderTop();
            this.paramBlankingB = new ParameterSliderTop();
            this.paramBlankingT = new ParameterSliderTop();
            this.paramBlankingCoords = new ParameterCoords();
            this.headingBlanking = new ParameterHeading();
            this.taskPaneColorCoeff = new System.Windows.Forms.Panel();
            this.paramCSPresets = new ParameterComboBox();
            this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
            this.labelCSCr = new System.Windows.Forms.Label();
            this.labelCSCb = new System.Windows.Forms.Label();
            this.labelCSy = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.headingColor = new ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new ParameterGroup();
            this.panelTCGD2 = new System.Windows.Forms.Panel();
            this.btnSendTCGD2 = new System.Windows.Forms.Button();
            this.tableLayoutTCGD2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTCGDR2 = new System.Windows.Forms.Label();
            this.nudTCGDWY2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDWX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDW2 = new System.Windows.Forms.Label();
            this.lblTCGDG2 = new System.Windows.Forms.Label();
            this.nudTCGDBY2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDBX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDB2 = new System.Windows.Forms.Label();
            this.lblTCGDM2 = new System.Windows.Forms.Label();
            this.nudTCGDMX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDMY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDY2 = new System.Windows.Forms.Label();
            this.nudTCGDYX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDYY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDC2 = new System.Windows.Forms.Label();
            this.nudTCGDCX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDCY2 = new System.Windows.Forms.NumericUpDown();
            this.parameterHeading8 = new ParameterHeading();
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
            this.headingTCGD1 = new ParameterHeading();
            this.paramButtonMCGDFactoryReset = new ParameterButton();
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
            this.headingMCGD = new ParameterHeading();
            this.paramColorMax = new ParameterComboBox();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new ParameterGroup();
            this.paramScalerCoords = new ParameterCoords();
            this.paramScalerEnabled = new ParameterCheckBox();
            this.parameterHeading6 = new ParameterHeading();
            this.linkGeometryBlanking = new ParameterLink();
            this.headingGeometryGeneral = new ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new ParameterGroup();
            this.paramGamma = new ParameterSliderTop();
            this.parameterHeading3 = new ParameterHeading();
            this.paramContrast = new ParameterSliderTop();
            this.paramBrightness = new ParameterSliderTop();
            this.headingBrightness = new ParameterHeading();
            this.paramControlFreeze = new ParameterCheckBox();
            this.headingImagePicture = new ParameterHeading();
            this.taskPaneLens = new System.Windows.Forms.Panel();
            this.groupLens = new ParameterGroup();
            this.panelLensSaveRecall = new System.Windows.Forms.Panel();
            this.buttonLensCalibZoom = new System.Windows.Forms.Button();
            this.buttonLensSettings = new System.Windows.Forms.Button();
            this.buttonLensCalibrateFocus = new System.Windows.Forms.Button();
            this.buttonLensRecall = new System.Windows.Forms.Button();
            this.buttonLensSave = new System.Windows.Forms.Button();
            this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
            this.labelSaveLens = new System.Windows.Forms.Label();
            this.headingLensSaveRecall = new ParameterHeading();
            this.panelLensMove = new System.Windows.Forms.Panel();
            this.buttonLensMoveStop = new System.Windows.Forms.Button();
            this.buttonLensCentre2 = new System.Windows.Forms.Button();
            this.buttonLensDown = new System.Windows.Forms.Button();
            this.buttonLensUp = new System.Windows.Forms.Button();
            this.buttonLensRight = new System.Windows.Forms.Button();
            this.buttonLensLeft = new System.Windows.Forms.Button();
            this.headingLensMove = new ParameterHeading();
            this.panelLensNudge = new System.Windows.Forms.Panel();
            this.buttonLensCentre = new System.Windows.Forms.Button();
            this.buttonNudgeDown = new System.Windows.Forms.Button();
            this.buttonNudgeUp = new System.Windows.Forms.Button();
            this.buttonNudgeRight = new System.Windows.Forms.Button();
            this.buttonNudgeLeft = new System.Windows.Forms.Button();
            this.headingLensNudge = new ParameterHeading();
            this.panelLensFocus = new System.Windows.Forms.Panel();
            this.buttonFocusFar = new System.Windows.Forms.Button();
            this.buttonFocusNear = new System.Windows.Forms.Button();
            this.headingLensFocus = new ParameterHeading();
            this.panelLensZoom = new System.Windows.Forms.Panel();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.headingLensZoom = new ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new ParameterGroup();
            this.linkSysSetup = new ParameterLink();
            this.linkNetworkSetup = new ParameterLink();
            this.headingTasksSetup = new ParameterHeading();
            this.linkInformation = new ParameterLink();
            this.link3DSettings = new ParameterLink();
            this.linkLaser = new ParameterLink();
            this.linkGeometry = new ParameterLink();
            this.linkColorMax = new ParameterLink();
            this.linkColor = new ParameterLink();
            this.linkImage = new ParameterLink();
            this.linkLens = new ParameterLink();
            this.linkInput = new ParameterLink();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new ParameterGroup();
            this.buttonApplyLan = new ParameterButton();
            this.paramLanAmxControl = new ParameterCheckBox();
            this.paramLanMac = new ParameterTextBox();
            this.paramLanDNS = new ParameterTextBox();
            this.paramLanGateway = new ParameterTextBox();
            this.paramLanSubnet = new ParameterTextBox();
            this.paramLanIP = new ParameterTextBox();
            this.paramLanDHCP = new ParameterCheckBox();
            this.headingLanInterface = new ParameterHeading();
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new ParameterGroup();
            this.paramLaserSerial1 = new ParameterTextBox();
            this.paramLaserStrike1 = new ParameterTextBox();
            this.paramLaserHours = new ParameterTextBox();
            this.headingLamp1 = new ParameterHeading();
            this.paramLaserPower = new ParameterSlider();
            this.paramLaserMode = new ParameterComboBox();
            this.headingLampMode = new ParameterHeading();
            this.taskPaneManualColorMatching = new System.Windows.Forms.Panel();
            this.groupManualColorMatching = new ParameterGroup();
            this.buttonResetManualColorMatch = new ParameterButton();
            this.expandableContainerColorWB = new ExpandableContainer();
            this.paramColorWBBlue = new ParameterSliderTop();
            this.paramColorWBGreen = new ParameterSliderTop();
            this.paramColorWBRed = new ParameterSliderTop();
            this.expandableContainerColorYellow = new ExpandableContainer();
            this.paramColorYellowGain = new ParameterSliderTop();
            this.paramColorYellowSaturation = new ParameterSliderTop();
            this.paramColorYellowHue = new ParameterSliderTop();
            this.expandableContainerColorMagenta = new ExpandableContainer();
            this.paramColorMagentaGain = new ParameterSliderTop();
            this.paramColorMagentaSaturation = new ParameterSliderTop();
            this.paramColorMagentaHue = new ParameterSliderTop();
            this.expandableContainerColorCyan = new ExpandableContainer();
            this.paramColorCyanGain = new ParameterSliderTop();
            this.paramColorCyanSaturation = new ParameterSliderTop();
            this.paramColorCyanHue = new ParameterSliderTop();
            this.expandableContainerColorBlue = new ExpandableContainer();
            this.paramColorBlueGain = new ParameterSliderTop();
            this.paramColorBlueSaturation = new ParameterSliderTop();
            this.paramColorBlueHue = new ParameterSliderTop();
            this.expandableContainerColorGreen = new ExpandableContainer();
            this.paramColorGreenGain = new ParameterSliderTop();
            this.paramColorGreenSaturation = new ParameterSliderTop();
            this.paramColorGreenHue = new ParameterSliderTop();
            this.expandableContainerColorRed = new ExpandableContainer();
            this.paramColorRedGain = new ParameterSliderTop();
            this.paramColorRedSaturation = new ParameterSliderTop();
            this.paramColorRedHue = new ParameterSliderTop();
            this.headingManualColorMatching = new ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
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
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
            this.panelTCGD2.SuspendLayout();
            this.tableLayoutTCGD2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).BeginInit();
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
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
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
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPaneManualColorMatching.SuspendLayout();
            this.groupManualColorMatching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorWB)).BeginInit();
            this.expandableContainerColorWB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorYellow)).BeginInit();
            this.expandableContainerColorYellow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorMagenta)).BeginInit();
            this.expandableContainerColorMagenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorCyan)).BeginInit();
            this.expandableContainerColorCyan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorBlue)).BeginInit();
            this.expandableContainerColorBlue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorGreen)).BeginInit();
            this.expandableContainerColorGreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorRed)).BeginInit();
            this.expandableContainerColorRed.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorCoeff);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneSetup;
            this.panelGroupContainer.Size = new System.Drawing.Size(286, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.paramIRAddress);
            this.groupSetup.Controls.Add(this.paramInfraredEnable);
            this.groupSetup.Controls.Add(this.headingRCUAddress);
            this.groupSetup.Controls.Add(this.buttonIdentify);
            this.groupSetup.Controls.Add(this.paramShutter);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.headingSystem);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(286, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // buttonResetDefaults
            // 
            this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 92;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 491);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(282, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = ((short)(0));
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 459);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(282, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = ((short)(0));
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 411);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(282, 48);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.Visible = false;
            this.linkSetupNetwork.ValueEnum = ((short)(0));
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupOSD
            // 
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 385);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(282, 26);
            this.linkSetupOSD.TabIndex = 25;
            this.linkSetupOSD.ValueEnum = ((short)(0));
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // 
            // headingSetupFurther
            // 
            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 353);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(282, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = ((short)(0));
            // 
            // paramIRAddress
            // 
            this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
            this.paramIRAddress.Caption = "Address";
            this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramIRAddress.Indent1 = 12;
            this.paramIRAddress.Indent2 = 17;
            this.paramIRAddress.Indent3 = 225;
            this.paramIRAddress.Location = new System.Drawing.Point(2, 296);
            this.paramIRAddress.Name = "paramIRAddress";
            this.paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramIRAddress.Parameter = Tools.ProjectorCommand.IRAddress;
            this.paramIRAddress.Size = new System.Drawing.Size(282, 57);
            this.paramIRAddress.TabIndex = 39;
            this.paramIRAddress.ValueEnum = ((short)(0));
            this.paramIRAddress.Visible = false;
            // 
            // paramInfraredEnable
            // 
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new System.Drawing.Point(2, 266);
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = Tools.ProjectorCommand.IREnable;
            this.paramInfraredEnable.Size = new System.Drawing.Size(282, 30);
            this.paramInfraredEnable.TabIndex = 36;
            this.paramInfraredEnable.ValueEnum = ((short)(0));
            this.paramInfraredEnable.Visible = false;
            // 
            // headingRCUAddress
            // 
            this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
            this.headingRCUAddress.Caption = "IR Remote";
            this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
            this.headingRCUAddress.Indent1 = 3;
            this.headingRCUAddress.Indent2 = 0;
            this.headingRCUAddress.Location = new System.Drawing.Point(2, 234);
            this.headingRCUAddress.Name = "headingRCUAddress";
            this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRCUAddress.Size = new System.Drawing.Size(282, 32);
            this.headingRCUAddress.TabIndex = 15;
            this.headingRCUAddress.Visible = false;
            this.headingRCUAddress.ValueEnum = ((short)(0));
            // 
            // buttonIdentify
            // 
            this.buttonIdentify.BackColor = System.Drawing.Color.Transparent;
            this.buttonIdentify.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonIdentify.ButtonWidth = 110;
            this.buttonIdentify.Caption = "Identify Projector";
            this.buttonIdentify.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonIdentify.Indent1 = 17;
            this.buttonIdentify.Indent2 = 0;
            this.buttonIdentify.Location = new System.Drawing.Point(2, 195);
            this.buttonIdentify.Name = "buttonIdentify";
            this.buttonIdentify.Size = new System.Drawing.Size(282, 39);
            this.buttonIdentify.TabIndex = 41;
            this.buttonIdentify.ValueEnum = ((short)(0));
            this.buttonIdentify.Clicked += new System.EventHandler(this.buttonIdentify_Clicked);
            // 
            // paramShutter
            // 
            this.paramShutter.BackColor = System.Drawing.Color.Transparent;
            this.paramShutter.Caption = "Shutter";
            this.paramShutter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramShutter.Indent1 = 17;
            this.paramShutter.Indent2 = 0;
            this.paramShutter.Location = new System.Drawing.Point(2, 165);
            this.paramShutter.Name = "paramShutter";
            this.paramShutter.Parameter = Tools.ProjectorCommand.Shutter;
            this.paramShutter.Size = new System.Drawing.Size(282, 30);
            this.paramShutter.TabIndex = 38;
            this.paramShutter.ValueEnum = ((short)(0));
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = "Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 142);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = Tools.ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(282, 23);
            this.paramPower.TabIndex = 3;
            this.paramPower.ValueEnum = ((short)(0));
            // 
            // headingSystem
            // 
            this.headingSystem.BackColor = System.Drawing.Color.Transparent;
            this.headingSystem.Caption = "System";
            this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
            this.headingSystem.Indent1 = 3;
            this.headingSystem.Indent2 = 0;
            this.headingSystem.Location = new System.Drawing.Point(2, 110);
            this.headingSystem.Name = "headingSystem";
            this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSystem.Size = new System.Drawing.Size(282, 32);
            this.headingSystem.TabIndex = 6;
            this.headingSystem.TabStop = false;
            this.headingSystem.ValueEnum = ((short)(0));
            // 
            // paramHighAltitude
            // 
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 16;
            this.paramHighAltitude.Indent2 = 0;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 80);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = Tools.ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(282, 30);
            this.paramHighAltitude.TabIndex = 40;
            this.paramHighAltitude.ValueEnum = ((short)(0));
            // 
            // paramSetupOrientation
            // 
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(282, 39);
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = ((short)(0));
            // 
            // headingSetupConfig
            // 
            this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = ((short)(0));
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.paramBlueGain);
            this.groupColor.Controls.Add(this.paramGreenGain);
            this.groupColor.Controls.Add(this.paramRedGain);
            this.groupColor.Controls.Add(this.headingRGBGain);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorCoeff);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorSamplingFormat);
            this.groupColor.Controls.Add(this.paramGamutTable);
            this.groupColor.Controls.Add(this.parameterHeading4);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(286, 822);
            this.groupColor.TabIndex = 0;
            // 
            // paramBlueGain
            // 
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Caption = "Blue";
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new System.Drawing.Point(2, 299);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = Tools.ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
            this.paramBlueGain.TabIndex = 5;
            this.paramBlueGain.ValueEnum = ((short)(0));
            // 
            // paramGreenGain
            // 
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Caption = "Green";
            this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 225;
            this.paramGreenGain.Location = new System.Drawing.Point(2, 262);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = Tools.ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
            this.paramGreenGain.TabIndex = 4;
            this.paramGreenGain.ValueEnum = ((short)(0));
            // 
            // paramRedGain
            // 
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Caption = "Red";
            this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 225;
            this.paramRedGain.Location = new System.Drawing.Point(2, 225);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = Tools.ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size(282, 37);
            this.paramRedGain.TabIndex = 3;
            this.paramRedGain.ValueEnum = ((short)(0));
            // 
            // headingRGBGain
            // 
            this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBGain.Caption = "RGB Gain";
            this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
            this.headingRGBGain.Indent1 = 3;
            this.headingRGBGain.Indent2 = 0;
            this.headingRGBGain.Location = new System.Drawing.Point(2, 193);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
            this.headingRGBGain.TabIndex = 6;
            this.headingRGBGain.TabStop = false;
            this.headingRGBGain.ValueEnum = ((short)(0));
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 161);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 32);
            this.linkColorManualColorMatching.TabIndex = 28;
            this.linkColorManualColorMatching.Visible = false;
            this.linkColorManualColorMatching.ValueEnum = ((short)(0));
            this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
            // 
            // linkColorCoeff
            // 
            this.linkColorCoeff.BackColor = System.Drawing.Color.Transparent;
            this.linkColorCoeff.Caption = "Color Space Coefficients";
            this.linkColorCoeff.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorCoeff.Image = ((System.Drawing.Image)(resources.GetObject("linkColorCoeff.Image")));
            this.linkColorCoeff.Indent1 = 16;
            this.linkColorCoeff.Indent2 = 0;
            this.linkColorCoeff.Location = new System.Drawing.Point(2, 124);
            this.linkColorCoeff.Name = "linkColorCoeff";
            this.linkColorCoeff.Size = new System.Drawing.Size(282, 37);
            this.linkColorCoeff.TabIndex = 30;
            this.linkColorCoeff.ValueEnum = ((short)(0));
            this.linkColorCoeff.Clicked += new System.EventHandler(this.linkColorCoeff_Clicked);
            // 
            // linkColorColorMax
            // 
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 16;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 100);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(282, 24);
            this.linkColorColorMax.TabIndex = 10;
            this.linkColorColorMax.ValueEnum = ((short)(0));
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramColorSamplingFormat
            // 
            this.paramColorSamplingFormat.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSamplingFormat.Caption = "Color Sampling";
            this.paramColorSamplingFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSamplingFormat.Indent1 = 12;
            this.paramColorSamplingFormat.Indent2 = 109;
            this.paramColorSamplingFormat.Indent3 = 248;
            this.paramColorSamplingFormat.Location = new System.Drawing.Point(2, 68);
            this.paramColorSamplingFormat.Name = "paramColorSamplingFormat";
            this.paramColorSamplingFormat.Parameter = Tools.ProjectorCommand.ColorSamplingFormat;
            this.paramColorSamplingFormat.Size = new System.Drawing.Size(282, 32);
            this.paramColorSamplingFormat.TabIndex = 31;
            this.paramColorSamplingFormat.ValueEnum = ((short)(0));
            // 
            // paramGamutTable
            // 
            this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
            this.paramGamutTable.Caption = "Color Preset";
            this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamutTable.Indent1 = 12;
            this.paramGamutTable.Indent2 = 109;
            this.paramGamutTable.Indent3 = 248;
            this.paramGamutTable.Location = new System.Drawing.Point(2, 36);
            this.paramGamutTable.Name = "paramGamutTable";
            this.paramGamutTable.Parameter = Tools.ProjectorCommand.Gamut;
            this.paramGamutTable.Size = new System.Drawing.Size(282, 32);
            this.paramGamutTable.TabIndex = 29;
            this.paramGamutTable.ValueEnum = ((short)(0));
            // 
            // parameterHeading4
            // 
            this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading4.Caption = "Color Settings";
            this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading4.Size = new System.Drawing.Size(282, 27);
            this.parameterHeading4.TabIndex = 17;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = ((short)(0));
            // 
            // taskPaneInput
            // 
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.buttonInputNext);
            this.groupInput.Controls.Add(this.buttonInputPrev);
            this.groupInput.Controls.Add(this.paramSliderTopMLSCount);
            this.groupInput.Controls.Add(this.parameterHeading1);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.buttonInputReSync);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(286, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            // 
            // buttonInputNext
            // 
            this.buttonInputNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputNext.Image")));
            this.buttonInputNext.Location = new System.Drawing.Point(131, 70);
            this.buttonInputNext.Name = "buttonInputNext";
            this.buttonInputNext.Size = new System.Drawing.Size(120, 24);
            this.buttonInputNext.TabIndex = 44;
            this.buttonInputNext.Text = "Next Input";
            this.buttonInputNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonInputNext.Click += new System.EventHandler(this.buttonInputNext_Click);
            this.buttonInputNext.UseVisualStyleBackColor = true;
            // 
            // buttonInputPrev
            // 
            this.buttonInputPrev.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputPrev.Image")));
            this.buttonInputPrev.Location = new System.Drawing.Point(5, 70);
            this.buttonInputPrev.Name = "buttonInputPrev";
            this.buttonInputPrev.Size = new System.Drawing.Size(120, 24);
            this.buttonInputPrev.TabIndex = 43;
            this.buttonInputPrev.Text = "Previous Input";
            this.buttonInputPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonInputPrev.Click += new System.EventHandler(this.buttonInputPrev_Click);
            this.buttonInputPrev.UseVisualStyleBackColor = true;
            // 
            // paramSliderTopMLSCount
            // 
            this.paramSliderTopMLSCount.BackColor = System.Drawing.Color.Transparent;
            this.paramSliderTopMLSCount.Caption = "Number of MLS";
            this.paramSliderTopMLSCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSliderTopMLSCount.Indent1 = 12;
            this.paramSliderTopMLSCount.Indent2 = 17;
            this.paramSliderTopMLSCount.Indent3 = 225;
            this.paramSliderTopMLSCount.Location = new System.Drawing.Point(2, 262);
            this.paramSliderTopMLSCount.Name = "paramSliderTopMLSCount";
            this.paramSliderTopMLSCount.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSliderTopMLSCount.Parameter = Tools.ProjectorCommand.NumberOfMLS;
            this.paramSliderTopMLSCount.Size = new System.Drawing.Size(282, 57);
            this.paramSliderTopMLSCount.TabIndex = 42;
            this.paramSliderTopMLSCount.ValueEnum = ((short)(0));
            // 
            // parameterHeading1
            // 
            this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading1.Caption = "MLS";
            this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new System.Drawing.Point(2, 230);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading1.TabIndex = 41;
            this.parameterHeading1.ValueEnum = ((short)(0));
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 118;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 178);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(282, 52);
            this.paramTestPattern.TabIndex = 1;
            this.paramTestPattern.ValueEnum = ((short)(0));
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Test Patterns";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 146);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(282, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            this.headingInputFutherOptions.TabStop = false;
            this.headingInputFutherOptions.ValueEnum = ((short)(0));
            // 
            // buttonInputReSync
            // 
            this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 80;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputReSync.Image")));
            this.buttonInputReSync.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new System.Drawing.Point(2, 104);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new System.Drawing.Size(282, 42);
            this.buttonInputReSync.TabIndex = 18;
            this.buttonInputReSync.ValueEnum = ((short)(0));
            this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);
            // 
            // paramInput
            // 
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 118;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = Tools.ProjectorCommand.Source;
            this.paramInput.Size = new System.Drawing.Size(282, 63);
            this.paramInput.TabIndex = 0;
            this.paramInput.ValueEnum = ((short)(0));
            // 
            // paramInputCaption
            // 
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(282, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            this.paramInputCaption.ValueEnum = ((short)(0));
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
