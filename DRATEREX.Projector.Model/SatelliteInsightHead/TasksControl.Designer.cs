#region Imports

using System;

#endregion

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
	partial class TasksControl
	{
		#region Component Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRATEREX.Projector.Model.SatelliteInsightHead.TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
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
            this.paramAutoPowerON = new DRATEREX.Controls.ParameterCheckBox();
            this.paramAutoPowerOff = new DRATEREX.Controls.ParameterCheckBox();
            this.paramAutoSourceInput = new DRATEREX.Controls.ParameterCheckBox();
            this.paramStartupLogo = new DRATEREX.Controls.ParameterCheckBox();
            this.headingSystem = new DRATEREX.Controls.ParameterHeading();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new DRATEREX.Controls.ParameterGroup();
            this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
            this.paramCSPresets = new DRATEREX.Controls.ParameterComboBox();
            this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
            this.labelCSCr = new System.Windows.Forms.Label();
            this.labelCSCb = new System.Windows.Forms.Label();
            this.labelCSy = new System.Windows.Forms.Label();
            this.buttonApplyCSC = new System.Windows.Forms.Button();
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
            this.headingColor = new DRATEREX.Controls.ParameterHeading();
            this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
            this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.paramGamma = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
            this.paramControlFreeze = new DRATEREX.Controls.ParameterCheckBox();
            this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new DRATEREX.Controls.ParameterGroup();
            this.paramLaserSerial1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserStrike1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
            this.paramLaserPower = new DRATEREX.Controls.ParameterSlider();
            this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new DRATEREX.Controls.ParameterGroup();
            this.param3DSyncOffset = new DRATEREX.Controls.ParameterSliderTop();
            this.param3DSyncOutPolarity = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSyncInPolarity = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSyncOutEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.param3DSyncInEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterHeading5 = new DRATEREX.Controls.ParameterHeading();
            this.param3DDarktime = new DRATEREX.Controls.ParameterSliderTop();
            this.param3DFrameRate = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSourceDominance = new DRATEREX.Controls.ParameterComboBox();
            this.param3DFormat = new DRATEREX.Controls.ParameterComboBox();
            this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
            this.param3DEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
            this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingCoords = new DRATEREX.Controls.ParameterCoords();
            this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
            this.paramScalerCoords = new DRATEREX.Controls.ParameterCoords();
            this.paramScalerEnabled = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
            this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
            this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneLens = new System.Windows.Forms.Panel();
            this.groupLens = new DRATEREX.Controls.ParameterGroup();
            this.panelLensSaveRecall = new System.Windows.Forms.Panel();
            this.buttonLensClear = new System.Windows.Forms.Button();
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
            this.buttonLensCalibrateFocus = new System.Windows.Forms.Button();
            this.buttonFocusFar = new System.Windows.Forms.Button();
            this.buttonFocusNear = new System.Windows.Forms.Button();
            this.headingLensFocus = new DRATEREX.Controls.ParameterHeading();
            this.panelLensZoom = new System.Windows.Forms.Panel();
            this.buttonLensCalibrateZoom = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.headingLensZoom = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new DRATEREX.Controls.ParameterGroup();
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
            this.paramSoftVersion = new DRATEREX.Controls.ParameterTextBox();
            this.headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorName = new DRATEREX.Controls.ParameterTextBox();
            this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
            this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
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
            this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
            this.paramSliderTopMLSCount = new DRATEREX.Controls.ParameterSliderTop();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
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
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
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
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensNudge.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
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
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneInput;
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
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramIRAddress);
            this.groupSetup.Controls.Add(this.paramInfraredEnable);
            this.groupSetup.Controls.Add(this.headingRCUAddress);
            this.groupSetup.Controls.Add(this.buttonIdentify);
            this.groupSetup.Controls.Add(this.paramShutter);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.paramAutoPowerON);
            this.groupSetup.Controls.Add(this.paramAutoPowerOff);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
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
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 580);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(282, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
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
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 558);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(282, 22);
            this.linkSetupOSD.TabIndex = 25;
            this.linkSetupOSD.ValueEnum = 0;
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
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 526);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(282, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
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
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 480);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(282, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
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
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 448);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(282, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            this.headingFactoryDefaults.Visible = false;
            // 
            // paramIRAddress
            // 
            this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
            this.paramIRAddress.Caption = "Address";
            this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramIRAddress.Indent1 = 12;
            this.paramIRAddress.Indent2 = 17;
            this.paramIRAddress.Indent3 = 225;
            this.paramIRAddress.Location = new System.Drawing.Point(2, 391);
            this.paramIRAddress.Name = "paramIRAddress";
            this.paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramIRAddress.Parameter = DRATEREX.Tools.ProjectorCommand.RCUAdress;
            this.paramIRAddress.Size = new System.Drawing.Size(282, 57);
            this.paramIRAddress.TabIndex = 39;
            this.paramIRAddress.ValueEnum = 0;
            // 
            // paramInfraredEnable
            // 
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new System.Drawing.Point(2, 361);
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.RCUControl;
            this.paramInfraredEnable.Size = new System.Drawing.Size(282, 30);
            this.paramInfraredEnable.TabIndex = 36;
            this.paramInfraredEnable.ValueEnum = 0;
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
            this.headingRCUAddress.Location = new System.Drawing.Point(2, 329);
            this.headingRCUAddress.Name = "headingRCUAddress";
            this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRCUAddress.Size = new System.Drawing.Size(282, 32);
            this.headingRCUAddress.TabIndex = 15;
            this.headingRCUAddress.ValueEnum = 0;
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
            this.buttonIdentify.Location = new System.Drawing.Point(2, 290);
            this.buttonIdentify.Name = "buttonIdentify";
            this.buttonIdentify.Size = new System.Drawing.Size(282, 39);
            this.buttonIdentify.TabIndex = 41;
            this.buttonIdentify.ValueEnum = 0;
            this.buttonIdentify.Clicked += new System.EventHandler(this.buttonIdentify_Clicked);
            // 
            // paramShutter
            // 
            this.paramShutter.BackColor = System.Drawing.Color.Transparent;
            this.paramShutter.Caption = "Shutter";
            this.paramShutter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramShutter.Indent1 = 17;
            this.paramShutter.Indent2 = 0;
            this.paramShutter.Location = new System.Drawing.Point(2, 260);
            this.paramShutter.Name = "paramShutter";
            this.paramShutter.Parameter = DRATEREX.Tools.ProjectorCommand.Mute;
            this.paramShutter.Size = new System.Drawing.Size(282, 30);
            this.paramShutter.TabIndex = 38;
            this.paramShutter.ValueEnum = 0;
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = "Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 237);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(282, 23);
            this.paramPower.TabIndex = 3;
            this.paramPower.ValueEnum = 0;
            // 
            // paramAutoPowerON
            // 
            this.paramAutoPowerON.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerON.Caption = "Auto Power ON";
            this.paramAutoPowerON.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerON.Indent1 = 17;
            this.paramAutoPowerON.Indent2 = 0;
            this.paramAutoPowerON.Location = new System.Drawing.Point(2, 214);
            this.paramAutoPowerON.Name = "paramAutoPowerON";
            this.paramAutoPowerON.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerON.Size = new System.Drawing.Size(282, 23);
            this.paramAutoPowerON.TabIndex = 17;
            this.paramAutoPowerON.ValueEnum = 0;
            this.paramAutoPowerON.Visible = false;
            // 
            // paramAutoPowerOff
            // 
            this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOff.Caption = "Auto Power OFF";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 17;
            this.paramAutoPowerOff.Indent2 = 0;
            this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 191);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new System.Drawing.Size(282, 23);
            this.paramAutoPowerOff.TabIndex = 16;
            this.paramAutoPowerOff.ValueEnum = 0;
            this.paramAutoPowerOff.Visible = false;
            // 
            // paramAutoSourceInput
            // 
            this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 165);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.InputAutoScan;
            this.paramAutoSourceInput.Size = new System.Drawing.Size(282, 26);
            this.paramAutoSourceInput.TabIndex = 35;
            this.paramAutoSourceInput.ValueEnum = 0;
            this.paramAutoSourceInput.Visible = false;
            // 
            // paramStartupLogo
            // 
            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 17;
            this.paramStartupLogo.Indent2 = 0;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 142);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.ColorStart;
            this.paramStartupLogo.Size = new System.Drawing.Size(282, 23);
            this.paramStartupLogo.TabIndex = 37;
            this.paramStartupLogo.ValueEnum = 0;
            this.paramStartupLogo.Visible = false;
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
            this.headingSystem.ValueEnum = 0;
            // 
            // paramHighAltitude
            // 
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 16;
            this.paramHighAltitude.Indent2 = 0;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 80);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.ColorHighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(282, 30);
            this.paramHighAltitude.TabIndex = 40;
            this.paramHighAltitude.ValueEnum = 0;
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
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(282, 39);
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = 0;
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
            this.headingSetupConfig.ValueEnum = 0;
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
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 118;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 144);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(282, 52);
            this.paramTestPattern.TabIndex = 1;
            this.paramTestPattern.ValueEnum = 0;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Test Pattern";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 112);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(282, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            this.headingInputFutherOptions.ValueEnum = 0;
            this.headingInputFutherOptions.Visible = false;
            // 
            // buttonInputReSync
            // 
            this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 78;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new System.Drawing.Point(2, 70);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new System.Drawing.Size(282, 42);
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
            this.paramInput.Size = new System.Drawing.Size(282, 29);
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
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkNetworkSetup);
            this.groupTasks.Controls.Add(this.headingTasksSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColorMax);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(286, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // linkSysSetup
            // 
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 281);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 259);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(282, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.ValueEnum = 0;
            this.linkNetworkSetup.Visible = false;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            // 
            // headingTasksSetup
            // 
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 228);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(282, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            this.headingTasksSetup.ValueEnum = 0;
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 204);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(282, 24);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 180);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(282, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLaser
            // 
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 156);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(282, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Visible = false;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLaser_Clicked);
            // 
            // linkGeometry
            // 
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 132);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(282, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.ValueEnum = 0;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // 
            // linkColorMax
            // 
            this.linkColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMax.Caption = "ColorMax";
            this.linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMax.Image")));
            this.linkColorMax.Indent1 = 15;
            this.linkColorMax.Indent2 = 0;
            this.linkColorMax.Location = new System.Drawing.Point(2, 108);
            this.linkColorMax.Name = "linkColorMax";
            this.linkColorMax.Size = new System.Drawing.Size(282, 24);
            this.linkColorMax.TabIndex = 5;
            this.linkColorMax.ValueEnum = 0;
            this.linkColorMax.Visible = false;
            this.linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(282, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // 
            // linkImage
            // 
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(282, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.ValueEnum = 0;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            // 
            // linkLens
            // 
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(282, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.ValueEnum = 0;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // 
            // linkInput
            // 
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(282, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.ValueEnum = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            // 
            // taskPaneNetworkSetup
            // 
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            this.groupNetworkSetup.AutoScroll = true;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
		#endregion
	}
}
