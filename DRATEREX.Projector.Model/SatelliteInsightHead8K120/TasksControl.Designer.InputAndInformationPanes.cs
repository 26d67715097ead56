namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    partial class TasksControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.paramSliderTopMLSCount = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
            this.buttonInputNext = new System.Windows.Forms.Button();
            this.buttonInputPrev = new System.Windows.Forms.Button();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new DRATEREX.Controls.ParameterGroup();
            this.paramDMDTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramExhaustTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramInletTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramICPTemp = new DRATEREX.Controls.ParameterTextBox();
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
            this.paramSoftVersion = new DRATEREX.Controls.ParameterTextBox();
            this.headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorName = new DRATEREX.Controls.ParameterTextBox();
            this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
            this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.link3DSettings = new DRATEREX.Controls.ParameterLink();
            this.linkLaser = new DRATEREX.Controls.ParameterLink();
            this.linkGeometry = new DRATEREX.Controls.ParameterLink();
            this.linkColorMax = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.linkImage = new DRATEREX.Controls.ParameterLink();
            this.linkLens = new DRATEREX.Controls.ParameterLink();
            this.linkInput = new DRATEREX.Controls.ParameterLink();
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new DRATEREX.Controls.ParameterGroup();
            this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
            this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
            this.linkColorCoeff = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorSamplingFormat = new DRATEREX.Controls.ParameterComboBox();
            this.paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
            this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
            this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingCoords = new DRATEREX.Controls.ParameterCoords();
            this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorCoeff = new System.Windows.Forms.Panel();
            this.paramCSPresets = new DRATEREX.Controls.ParameterComboBox();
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
            this.headingColor = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
            this.parameterOSDVersion = new DRATEREX.Controls.ParameterTextBox();
            this.parameterOSDZoom = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterOSDInputSource = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterOSDNotification = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterOSDTimeout = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterOSDPos = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.parameterOSDEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
            this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
            this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
            this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
            this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            this.paramIRAddress = new DRATEREX.Controls.ParameterSliderTop();
            this.paramInfraredEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.headingRCUAddress = new DRATEREX.Controls.ParameterHeading();
            this.buttonIdentify = new DRATEREX.Controls.ParameterButton();
            this.paramShutter = new DRATEREX.Controls.ParameterCheckBox();
            this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
            this.headingSystem = new DRATEREX.Controls.ParameterHeading();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
            this.paramScalerCoords = new DRATEREX.Controls.ParameterCoords();
            this.paramScalerEnabled = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
            this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
            this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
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
            this.buttonLensCalibZoom = new System.Windows.Forms.Button();
            this.buttonLensSettings = new System.Windows.Forms.Button();
            this.buttonLensCalibrateFocus = new System.Windows.Forms.Button();
            this.buttonLensRecall = new System.Windows.Forms.Button();
            this.buttonLensSave = new System.Windows.Forms.Button();
            this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
            this.labelSaveLens = new System.Windows.Forms.Label();
            this.headingLensSaveRecall = new DRATEREX.Controls.ParameterHeading();
            this.panelLensMove = new System.Windows.Forms.Panel();
            this.buttonLensMoveStop = new System.Windows.Forms.Button();
            this.buttonLensCentre2 = new System.Windows.Forms.Button();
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
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new DRATEREX.Controls.ParameterGroup();
            this.paramLaserSerial1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserStrike1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
            this.paramLaserPower = new DRATEREX.Controls.ParameterSlider();
            this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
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
            this.parameterHeading8 = new DRATEREX.Controls.ParameterHeading();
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
            this.paramColorMax = new DRATEREX.Controls.ParameterComboBox();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
            this.paramLanAmxControl = new DRATEREX.Controls.ParameterCheckBox();
            this.paramLanMac = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanDNS = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanGateway = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.headingLanInterface = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneManualColorMatching = new System.Windows.Forms.Panel();
            this.groupManualColorMatching = new DRATEREX.Controls.ParameterGroup();
            this.buttonResetManualColorMatch = new DRATEREX.Controls.ParameterButton();
            this.expandableContainerColorWB = new DRATEREX.Controls.ExpandableContainer();
            this.paramColorWBBlue = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorWBGreen = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorWBRed = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerColorYellow = new DRATEREX.Controls.ExpandableContainer();
            this.paramColorYellowGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorYellowSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorYellowHue = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerColorMagenta = new DRATEREX.Controls.ExpandableContainer();
            this.paramColorMagentaGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorMagentaSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorMagentaHue = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerColorCyan = new DRATEREX.Controls.ExpandableContainer();
            this.paramColorCyanGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorCyanSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorCyanHue = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerColorBlue = new DRATEREX.Controls.ExpandableContainer();
            this.paramColorBlueGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorBlueSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorBlueHue = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerColorGreen = new DRATEREX.Controls.ExpandableContainer();
            this.paramColorGreenGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorGreenSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorGreenHue = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerColorRed = new DRATEREX.Controls.ExpandableContainer();
            this.paramColorRedGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorRedSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramColorRedHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingManualColorMatching = new DRATEREX.Controls.ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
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
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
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
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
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
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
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
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorCoeff);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneInput;
            this.panelGroupContainer.Size = new System.Drawing.Size(286, 822);
            this.panelGroupContainer.TabIndex = 105;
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
            this.groupInput.Controls.Add(this.paramSliderTopMLSCount);
            this.groupInput.Controls.Add(this.parameterHeading1);
            this.groupInput.Controls.Add(this.buttonInputNext);
            this.groupInput.Controls.Add(this.buttonInputPrev);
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
            this.paramSliderTopMLSCount.Parameter = DRATEREX.Tools.ProjectorCommand.NumberOfMLS;
            this.paramSliderTopMLSCount.Size = new System.Drawing.Size(282, 57);
            this.paramSliderTopMLSCount.TabIndex = 42;
            this.paramSliderTopMLSCount.ValueEnum = 0;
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
            this.parameterHeading1.ValueEnum = 0;
            // 
            // buttonInputNext
            // 
            this.buttonInputNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputNext.Image")));
            this.buttonInputNext.Location = new System.Drawing.Point(136, 71);
            this.buttonInputNext.Name = "buttonInputNext";
            this.buttonInputNext.Size = new System.Drawing.Size(120, 24);
            this.buttonInputNext.TabIndex = 20;
            this.buttonInputNext.Text = "Next Input";
            this.buttonInputNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonInputNext.UseVisualStyleBackColor = true;
            this.buttonInputNext.Click += new System.EventHandler(this.buttonInputNext_Click);
            // 
            // buttonInputPrev
            // 
            this.buttonInputPrev.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputPrev.Image")));
            this.buttonInputPrev.Location = new System.Drawing.Point(10, 71);
            this.buttonInputPrev.Name = "buttonInputPrev";
            this.buttonInputPrev.Size = new System.Drawing.Size(120, 24);
            this.buttonInputPrev.TabIndex = 19;
            this.buttonInputPrev.Text = "Previous Input";
            this.buttonInputPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonInputPrev.UseVisualStyleBackColor = true;
            this.buttonInputPrev.Click += new System.EventHandler(this.buttonInputPrev_Click);
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 118;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 172);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.FormatterPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(282, 58);
            this.paramTestPattern.TabIndex = 1;
            this.paramTestPattern.ValueEnum = 0;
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
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 140);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(282, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            this.headingInputFutherOptions.TabStop = false;
            this.headingInputFutherOptions.ValueEnum = 0;
            // 
            // buttonInputReSync
            // 
            this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonInputReSync.ButtonWidth = 80;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Image = ((System.Drawing.Image)(resources.GetObject("buttonInputReSync.Image")));
            this.buttonInputReSync.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new System.Drawing.Point(2, 101);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new System.Drawing.Size(282, 39);
            this.buttonInputReSync.TabIndex = 18;
            this.buttonInputReSync.ValueEnum = 0;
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
            this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input;
            this.paramInput.Size = new System.Drawing.Size(282, 60);
            this.paramInput.TabIndex = 0;
            this.paramInput.ValueEnum = 0;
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
            this.paramInputCaption.ValueEnum = 0;
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInformation.TabIndex = 11;
            // 
            // groupInformation
            // 
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.paramDMDTemp);
            this.groupInformation.Controls.Add(this.paramExhaustTemp);
            this.groupInformation.Controls.Add(this.paramInletTemp);
            this.groupInformation.Controls.Add(this.paramICPTemp);
            this.groupInformation.Controls.Add(this.parameterHeading9);
            this.groupInformation.Controls.Add(this.paramPowerCycles);
            this.groupInformation.Controls.Add(this.paramInterlockStatus);
            this.groupInformation.Controls.Add(this.paramStandbyHours);
            this.groupInformation.Controls.Add(this.heading);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramVideoSoftwareVersion);
            this.groupInformation.Controls.Add(this.paramVideoBoardId);
            this.groupInformation.Controls.Add(this.paramRouterVer);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftVersion);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.paramProjectorName);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(286, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // paramDMDTemp
            // 
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 109;
            this.paramDMDTemp.Location = new System.Drawing.Point(2, 720);
            this.paramDMDTemp.MultiLineHeight = 23;
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            this.paramDMDTemp.Size = new System.Drawing.Size(282, 27);
            this.paramDMDTemp.TabIndex = 38;
            this.paramDMDTemp.TabStop = false;
            this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDMDTemp.ValueEnum = 0;
            // 
            // paramExhaustTemp
            // 
            this.paramExhaustTemp.Caption = "Exhaust";
            this.paramExhaustTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramExhaustTemp.Indent1 = 12;
            this.paramExhaustTemp.Indent2 = 109;
            this.paramExhaustTemp.Location = new System.Drawing.Point(2, 693);
            this.paramExhaustTemp.MultiLineHeight = 23;
            this.paramExhaustTemp.Name = "paramExhaustTemp";
            this.paramExhaustTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ExhaustTemp;
            this.paramExhaustTemp.Size = new System.Drawing.Size(282, 27);
            this.paramExhaustTemp.TabIndex = 49;
            this.paramExhaustTemp.TabStop = false;
            this.paramExhaustTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramExhaustTemp.ValueEnum = 0;
            // 
            // paramInletTemp
            // 
            this.paramInletTemp.Caption = "Inlet";
            this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInletTemp.Indent1 = 12;
            this.paramInletTemp.Indent2 = 109;
            this.paramInletTemp.Location = new System.Drawing.Point(2, 666);
            this.paramInletTemp.MultiLineHeight = 23;
            this.paramInletTemp.Name = "paramInletTemp";
            this.paramInletTemp.Parameter = DRATEREX.Tools.ProjectorCommand.InLetTemp;
            this.paramInletTemp.Size = new System.Drawing.Size(282, 27);
            this.paramInletTemp.TabIndex = 50;
            this.paramInletTemp.TabStop = false;
            this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInletTemp.ValueEnum = 0;
            // 
            // paramICPTemp
            // 
            this.paramICPTemp.Caption = "ICP";
            this.paramICPTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramICPTemp.Indent1 = 12;
            this.paramICPTemp.Indent2 = 109;
            this.paramICPTemp.Location = new System.Drawing.Point(2, 639);
            this.paramICPTemp.MultiLineHeight = 23;
            this.paramICPTemp.Name = "paramICPTemp";
            this.paramICPTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ICPTemp;
            this.paramICPTemp.Size = new System.Drawing.Size(282, 27);
            this.paramICPTemp.TabIndex = 54;
            this.paramICPTemp.TabStop = false;
            this.paramICPTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramICPTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 607);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 36;
            this.parameterHeading9.ValueEnum = 0;
            // 
            // paramPowerCycles
            // 
            this.paramPowerCycles.Caption = "Power Cycles";
            this.paramPowerCycles.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerCycles.Indent1 = 12;
            this.paramPowerCycles.Indent2 = 109;
            this.paramPowerCycles.Location = new System.Drawing.Point(2, 562);
            this.paramPowerCycles.MultiLineHeight = 23;
            this.paramPowerCycles.Name = "paramPowerCycles";
            this.paramPowerCycles.Parameter = DRATEREX.Tools.ProjectorCommand.PowerCycles;
            this.paramPowerCycles.Size = new System.Drawing.Size(282, 45);
            this.paramPowerCycles.TabIndex = 37;
            this.paramPowerCycles.TabStop = false;
            this.paramPowerCycles.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerCycles.ValueEnum = 0;
            // 
            // paramInterlockStatus
            // 
            this.paramInterlockStatus.Caption = "Interlock Status";
            this.paramInterlockStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInterlockStatus.Indent1 = 12;
            this.paramInterlockStatus.Indent2 = 109;
            this.paramInterlockStatus.Location = new System.Drawing.Point(2, 535);
            this.paramInterlockStatus.MultiLineHeight = 23;
            this.paramInterlockStatus.Name = "paramInterlockStatus";
            this.paramInterlockStatus.Parameter = DRATEREX.Tools.ProjectorCommand.InterlockStatus;
            this.paramInterlockStatus.Size = new System.Drawing.Size(282, 27);
            this.paramInterlockStatus.TabIndex = 52;
            this.paramInterlockStatus.TabStop = false;
            this.paramInterlockStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInterlockStatus.ValueEnum = 0;
            // 
            // paramStandbyHours
            // 
            this.paramStandbyHours.Caption = "Standby Hours";
            this.paramStandbyHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyHours.Indent1 = 12;
            this.paramStandbyHours.Indent2 = 109;
            this.paramStandbyHours.Location = new System.Drawing.Point(2, 508);
            this.paramStandbyHours.MultiLineHeight = 23;
            this.paramStandbyHours.Name = "paramStandbyHours";
            this.paramStandbyHours.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyHours;
            this.paramStandbyHours.Size = new System.Drawing.Size(282, 27);
            this.paramStandbyHours.TabIndex = 32;
            this.paramStandbyHours.TabStop = false;
            this.paramStandbyHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramStandbyHours.ValueEnum = 0;
            // 
            // heading
            // 
            this.heading.Caption = "System Information";
            this.heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
            this.heading.Indent1 = 3;
            this.heading.Indent2 = 0;
            this.heading.Location = new System.Drawing.Point(2, 476);
            this.heading.Name = "heading";
            this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading.Size = new System.Drawing.Size(282, 32);
            this.heading.TabIndex = 34;
            this.heading.ValueEnum = 0;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 431);
            this.paramSeqVer.MultiLineHeight = 23;
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(282, 45);
            this.paramSeqVer.TabIndex = 44;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSeqVer.ValueEnum = 0;
            // 
            // paramLensVer
            // 
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = 12;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 404);
            this.paramLensVer.MultiLineHeight = 23;
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(282, 27);
            this.paramLensVer.TabIndex = 45;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLensVer.ValueEnum = 0;
            // 
            // paramBoardID
            // 
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 377);
            this.paramBoardID.MultiLineHeight = 23;
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(282, 27);
            this.paramBoardID.TabIndex = 43;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramBoardID.ValueEnum = 0;
            // 
            // headingHardwareConfig
            // 
            this.headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingHardwareConfig.Caption = "Hardware";
            this.headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
            this.headingHardwareConfig.Indent1 = 3;
            this.headingHardwareConfig.Indent2 = 0;
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 345);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingHardwareConfig.TabIndex = 42;
            this.headingHardwareConfig.TabStop = false;
            this.headingHardwareConfig.ValueEnum = 0;
            // 
            // paramVideoSoftwareVersion
            // 
            this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoSoftwareVersion.Caption = "Video software";
            this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoSoftwareVersion.Indent1 = 12;
            this.paramVideoSoftwareVersion.Indent2 = 109;
            this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 300);
            this.paramVideoSoftwareVersion.MultiLineHeight = 23;
            this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            this.paramVideoSoftwareVersion.Parameter = DRATEREX.Tools.ProjectorCommand.VideoSoftwareVersion;
            this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(282, 45);
            this.paramVideoSoftwareVersion.TabIndex = 40;
            this.paramVideoSoftwareVersion.TabStop = false;
            this.paramVideoSoftwareVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVideoSoftwareVersion.ValueEnum = 0;
            // 
            // paramVideoBoardId
            // 
            this.paramVideoBoardId.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoBoardId.Caption = "Video Board ID";
            this.paramVideoBoardId.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoBoardId.Indent1 = 12;
            this.paramVideoBoardId.Indent2 = 109;
            this.paramVideoBoardId.Location = new System.Drawing.Point(2, 273);
            this.paramVideoBoardId.MultiLineHeight = 23;
            this.paramVideoBoardId.Name = "paramVideoBoardId";
            this.paramVideoBoardId.Parameter = DRATEREX.Tools.ProjectorCommand.VideoBoardId;
            this.paramVideoBoardId.Size = new System.Drawing.Size(282, 27);
            this.paramVideoBoardId.TabIndex = 41;
            this.paramVideoBoardId.TabStop = false;
            this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVideoBoardId.ValueEnum = 0;
            // 
            // paramRouterVer
            // 
            this.paramRouterVer.BackColor = System.Drawing.Color.Transparent;
            this.paramRouterVer.Caption = "Router Version";
            this.paramRouterVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRouterVer.Indent1 = 12;
            this.paramRouterVer.Indent2 = 109;
            this.paramRouterVer.Location = new System.Drawing.Point(2, 246);
            this.paramRouterVer.MultiLineHeight = 23;
            this.paramRouterVer.Name = "paramRouterVer";
            this.paramRouterVer.Parameter = DRATEREX.Tools.ProjectorCommand.RouterVersion;
            this.paramRouterVer.Size = new System.Drawing.Size(282, 27);
            this.paramRouterVer.TabIndex = 51;
            this.paramRouterVer.TabStop = false;
            this.paramRouterVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramRouterVer.ValueEnum = 0;
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 219);
            this.paramFactoryROM.MultiLineHeight = 23;
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(282, 27);
            this.paramFactoryROM.TabIndex = 46;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFactoryROM.ValueEnum = 0;
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware Version";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 192);
            this.paramFirmwareVer.MultiLineHeight = 23;
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramFirmwareVer.TabIndex = 48;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFirmwareVer.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 165);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftVersion.Size = new System.Drawing.Size(282, 27);
            this.paramSoftVersion.TabIndex = 31;
            this.paramSoftVersion.TabStop = false;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // headingSoftwareConfig
            // 
            this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 133);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSoftwareConfig.TabIndex = 47;
            this.headingSoftwareConfig.TabStop = false;
            this.headingSoftwareConfig.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 95);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNumber;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = 0;
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
            // 
            // paramProjectorName
            // 
            this.paramProjectorName.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorName.Caption = "Projector Name";
            this.paramProjectorName.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorName.Indent1 = 12;
            this.paramProjectorName.Indent2 = 109;
            this.paramProjectorName.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorName.MultiLineHeight = 23;
            this.paramProjectorName.Name = "paramProjectorName";
            this.paramProjectorName.Parameter = DRATEREX.Tools.ProjectorCommand.ProjectorName;
            this.paramProjectorName.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorName.TabIndex = 53;
            this.paramProjectorName.TabStop = false;
            this.paramProjectorName.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorName.ValueEnum = 0;
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
