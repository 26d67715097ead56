#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;
using DRATEREX.Controls;

#endregion

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Private Methods

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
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
      this.taskPaneOSD = new System.Windows.Forms.Panel();
      this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
      this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
      this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
      this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
      this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
      this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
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
      this.taskPaneColor = new System.Windows.Forms.Panel();
      this.groupColor = new DRATEREX.Controls.ParameterGroup();
      this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
      this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
      this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
      this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
      this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
      this.labelCSCr = new System.Windows.Forms.Label();
      this.labelCSCb = new System.Windows.Forms.Label();
      this.labelCSy = new System.Windows.Forms.Label();
      this.cboCSPresets = new DRATEREX.Controls.RangedComboBox();
      this.labelCSPreset = new System.Windows.Forms.Label();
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
      this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
      this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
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
      this.taskPaneInput = new System.Windows.Forms.Panel();
      this.groupInput = new DRATEREX.Controls.ParameterGroup();
      this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
      this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
      this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
      this.paramInput = new DRATEREX.Controls.ParameterComboBox();
      this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
      this.taskPaneImage = new System.Windows.Forms.Panel();
      this.groupImage = new DRATEREX.Controls.ParameterGroup();
      this.paramGamma = new DRATEREX.Controls.ParameterSliderTop();
      this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
      this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
      this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
      this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
      this.paramControlFreeze = new DRATEREX.Controls.ParameterCheckBox();
      this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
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
      this.taskPaneLaser = new System.Windows.Forms.Panel();
      this.groupLaser = new DRATEREX.Controls.ParameterGroup();
      this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
      this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
      this.paramLaserPower = new DRATEREX.Controls.ParameterSlider();
      this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
      this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
      this.panelGroupContainer.SuspendLayout();
      this.taskPaneSetup.SuspendLayout();
      this.groupSetup.SuspendLayout();
      this.taskPaneInformation.SuspendLayout();
      this.groupInformation.SuspendLayout();
      this.taskPaneNetworkSetup.SuspendLayout();
      this.groupNetworkSetup.SuspendLayout();
      this.taskPaneOSD.SuspendLayout();
      this.paramGroupOSDSettings.SuspendLayout();
      this.taskPaneHome.SuspendLayout();
      this.groupTasks.SuspendLayout();
      this.taskPane3D.SuspendLayout();
      this.group3D.SuspendLayout();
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
      this.taskPaneBlanking.SuspendLayout();
      this.groupBlanking.SuspendLayout();
      this.taskPaneInput.SuspendLayout();
      this.groupInput.SuspendLayout();
      this.taskPaneImage.SuspendLayout();
      this.groupImage.SuspendLayout();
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
      this.SuspendLayout();
      // 
      // panelGroupContainer
      // 
      this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
      this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
      this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
      this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
      this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
      this.panelGroupContainer.Controls.Add(this.taskPaneHome);
      this.panelGroupContainer.Controls.Add(this.taskPane3D);
      this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
      this.panelGroupContainer.Controls.Add(this.taskPaneColor);
      this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
      this.panelGroupContainer.Controls.Add(this.taskPaneInput);
      this.panelGroupContainer.Controls.Add(this.taskPaneImage);
      this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
      this.panelGroupContainer.Controls.Add(this.taskPaneLens);
      this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
      this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
      this.panelGroupContainer.Name = "panelGroupContainer";
      this.panelGroupContainer.SelectedPanel = this.taskPaneColorMax;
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
      this.paramIRAddress.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
      this.paramIRAddress.Parameter = ProjectorCommand.IRAddress;
      this.paramIRAddress.Size = new System.Drawing.Size(282, 57);
      this.paramIRAddress.TabIndex = 39;
      // 
      // paramInfraredEnable
      // 
      this.paramInfraredEnable.Caption = "Enable IR remote";
      this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramInfraredEnable.Indent1 = 16;
      this.paramInfraredEnable.Indent2 = 0;
      this.paramInfraredEnable.Location = new System.Drawing.Point(2, 361);
      this.paramInfraredEnable.Name = "paramInfraredEnable";
      this.paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
      this.paramInfraredEnable.Size = new System.Drawing.Size(282, 30);
      this.paramInfraredEnable.TabIndex = 36;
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
      this.paramShutter.Parameter = ProjectorCommand.Shutter;
      this.paramShutter.Size = new System.Drawing.Size(282, 30);
      this.paramShutter.TabIndex = 38;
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
      this.paramPower.Parameter = ProjectorCommand.Power;
      this.paramPower.Size = new System.Drawing.Size(282, 23);
      this.paramPower.TabIndex = 3;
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
      this.paramAutoPowerON.Parameter = ProjectorCommand.AutoPowerOn;
      this.paramAutoPowerON.Size = new System.Drawing.Size(282, 23);
      this.paramAutoPowerON.TabIndex = 17;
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
      this.paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
      this.paramAutoPowerOff.Size = new System.Drawing.Size(282, 23);
      this.paramAutoPowerOff.TabIndex = 16;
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
      this.paramAutoSourceInput.Parameter = ProjectorCommand.AutoSource;
      this.paramAutoSourceInput.Size = new System.Drawing.Size(282, 26);
      this.paramAutoSourceInput.TabIndex = 35;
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
      this.paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
      this.paramStartupLogo.Size = new System.Drawing.Size(282, 23);
      this.paramStartupLogo.TabIndex = 37;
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
      // 
      // paramHighAltitude
      // 
      this.paramHighAltitude.Caption = "High Altitude";
      this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramHighAltitude.Indent1 = 16;
      this.paramHighAltitude.Indent2 = 0;
      this.paramHighAltitude.Location = new System.Drawing.Point(2, 80);
      this.paramHighAltitude.Name = "paramHighAltitude";
      this.paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;
      this.paramHighAltitude.Size = new System.Drawing.Size(282, 30);
      this.paramHighAltitude.TabIndex = 40;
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
      this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
      this.paramSetupOrientation.Size = new System.Drawing.Size(282, 39);
      this.paramSetupOrientation.TabIndex = 0;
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
      this.paramDMDTemp.Location = new System.Drawing.Point(2, 693);
      this.paramDMDTemp.Name = "paramDMDTemp";
      this.paramDMDTemp.Parameter = ProjectorCommand.DmdTemperature;
      this.paramDMDTemp.Size = new System.Drawing.Size(282, 27);
      this.paramDMDTemp.TabIndex = 38;
      this.paramDMDTemp.TabStop = false;
      this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramExhaustTemp
      // 
      this.paramExhaustTemp.Caption = "Exhaust";
      this.paramExhaustTemp.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramExhaustTemp.Indent1 = 12;
      this.paramExhaustTemp.Indent2 = 109;
      this.paramExhaustTemp.Location = new System.Drawing.Point(2, 666);
      this.paramExhaustTemp.Name = "paramExhaustTemp";
      this.paramExhaustTemp.Parameter = ProjectorCommand.ExhaustTemp;
      this.paramExhaustTemp.Size = new System.Drawing.Size(282, 27);
      this.paramExhaustTemp.TabIndex = 49;
      this.paramExhaustTemp.TabStop = false;
      this.paramExhaustTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramInletTemp
      // 
      this.paramInletTemp.Caption = "Inlet";
      this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramInletTemp.Indent1 = 12;
      this.paramInletTemp.Indent2 = 109;
      this.paramInletTemp.Location = new System.Drawing.Point(2, 639);
      this.paramInletTemp.Name = "paramInletTemp";
      this.paramInletTemp.Parameter = ProjectorCommand.InLetTemp;
      this.paramInletTemp.Size = new System.Drawing.Size(282, 27);
      this.paramInletTemp.TabIndex = 50;
      this.paramInletTemp.TabStop = false;
      this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      // 
      // paramPowerCycles
      // 
      this.paramPowerCycles.Caption = "Power Cycles";
      this.paramPowerCycles.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramPowerCycles.Indent1 = 12;
      this.paramPowerCycles.Indent2 = 109;
      this.paramPowerCycles.Location = new System.Drawing.Point(2, 562);
      this.paramPowerCycles.Name = "paramPowerCycles";
      this.paramPowerCycles.Parameter = ProjectorCommand.PowerCycles;
      this.paramPowerCycles.Size = new System.Drawing.Size(282, 45);
      this.paramPowerCycles.TabIndex = 37;
      this.paramPowerCycles.TabStop = false;
      this.paramPowerCycles.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramInterlockStatus
      // 
      this.paramInterlockStatus.Caption = "Interlock Status";
      this.paramInterlockStatus.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramInterlockStatus.Indent1 = 12;
      this.paramInterlockStatus.Indent2 = 109;
      this.paramInterlockStatus.Location = new System.Drawing.Point(2, 535);
      this.paramInterlockStatus.Name = "paramInterlockStatus";
      this.paramInterlockStatus.Parameter = ProjectorCommand.InterlockStatus;
      this.paramInterlockStatus.Size = new System.Drawing.Size(282, 27);
      this.paramInterlockStatus.TabIndex = 52;
      this.paramInterlockStatus.TabStop = false;
      this.paramInterlockStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramStandbyHours
      // 
      this.paramStandbyHours.Caption = "Standby Hours";
      this.paramStandbyHours.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramStandbyHours.Indent1 = 12;
      this.paramStandbyHours.Indent2 = 109;
      this.paramStandbyHours.Location = new System.Drawing.Point(2, 508);
      this.paramStandbyHours.Name = "paramStandbyHours";
      this.paramStandbyHours.Parameter = ProjectorCommand.StandbyHours;
      this.paramStandbyHours.Size = new System.Drawing.Size(282, 27);
      this.paramStandbyHours.TabIndex = 32;
      this.paramStandbyHours.TabStop = false;
      this.paramStandbyHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      // 
      // paramSeqVer
      // 
      this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
      this.paramSeqVer.Caption = "Sequences";
      this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSeqVer.Indent1 = 12;
      this.paramSeqVer.Indent2 = 109;
      this.paramSeqVer.Location = new System.Drawing.Point(2, 431);
      this.paramSeqVer.Name = "paramSeqVer";
      this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
      this.paramSeqVer.Size = new System.Drawing.Size(282, 45);
      this.paramSeqVer.TabIndex = 44;
      this.paramSeqVer.TabStop = false;
      this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramLensVer
      // 
      this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
      this.paramLensVer.Caption = "Lens mount";
      this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLensVer.Indent1 = 12;
      this.paramLensVer.Indent2 = 109;
      this.paramLensVer.Location = new System.Drawing.Point(2, 404);
      this.paramLensVer.Name = "paramLensVer";
      this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
      this.paramLensVer.Size = new System.Drawing.Size(282, 27);
      this.paramLensVer.TabIndex = 45;
      this.paramLensVer.TabStop = false;
      this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramBoardID
      // 
      this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
      this.paramBoardID.Caption = "Hardware";
      this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramBoardID.Indent1 = 12;
      this.paramBoardID.Indent2 = 109;
      this.paramBoardID.Location = new System.Drawing.Point(2, 377);
      this.paramBoardID.Name = "paramBoardID";
      this.paramBoardID.Parameter = ProjectorCommand.BoardID;
      this.paramBoardID.Size = new System.Drawing.Size(282, 27);
      this.paramBoardID.TabIndex = 43;
      this.paramBoardID.TabStop = false;
      this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      // 
      // paramVideoSoftwareVersion
      // 
      this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
      this.paramVideoSoftwareVersion.Caption = "Video software";
      this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramVideoSoftwareVersion.Indent1 = 12;
      this.paramVideoSoftwareVersion.Indent2 = 109;
      this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 300);
      this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
      this.paramVideoSoftwareVersion.Parameter = ProjectorCommand.VideoSoftwareVersion;
      this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(282, 45);
      this.paramVideoSoftwareVersion.TabIndex = 40;
      this.paramVideoSoftwareVersion.TabStop = false;
      this.paramVideoSoftwareVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramVideoBoardId
      // 
      this.paramVideoBoardId.BackColor = System.Drawing.Color.Transparent;
      this.paramVideoBoardId.Caption = "Video Board ID";
      this.paramVideoBoardId.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramVideoBoardId.Indent1 = 12;
      this.paramVideoBoardId.Indent2 = 109;
      this.paramVideoBoardId.Location = new System.Drawing.Point(2, 273);
      this.paramVideoBoardId.Name = "paramVideoBoardId";
      this.paramVideoBoardId.Parameter = ProjectorCommand.VideoBoardId;
      this.paramVideoBoardId.Size = new System.Drawing.Size(282, 27);
      this.paramVideoBoardId.TabIndex = 41;
      this.paramVideoBoardId.TabStop = false;
      this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramRouterVer
      // 
      this.paramRouterVer.BackColor = System.Drawing.Color.Transparent;
      this.paramRouterVer.Caption = "Router Version";
      this.paramRouterVer.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramRouterVer.Indent1 = 12;
      this.paramRouterVer.Indent2 = 109;
      this.paramRouterVer.Location = new System.Drawing.Point(2, 246);
      this.paramRouterVer.Name = "paramRouterVer";
      this.paramRouterVer.Parameter = ProjectorCommand.RouterVersion;
      this.paramRouterVer.Size = new System.Drawing.Size(282, 27);
      this.paramRouterVer.TabIndex = 51;
      this.paramRouterVer.TabStop = false;
      this.paramRouterVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramFactoryROM
      // 
      this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
      this.paramFactoryROM.Caption = "Factory ROM";
      this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramFactoryROM.Indent1 = 12;
      this.paramFactoryROM.Indent2 = 109;
      this.paramFactoryROM.Location = new System.Drawing.Point(2, 219);
      this.paramFactoryROM.Name = "paramFactoryROM";
      this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
      this.paramFactoryROM.Size = new System.Drawing.Size(282, 27);
      this.paramFactoryROM.TabIndex = 46;
      this.paramFactoryROM.TabStop = false;
      this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramFirmwareVer
      // 
      this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
      this.paramFirmwareVer.Caption = "Firmware Version";
      this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramFirmwareVer.Indent1 = 12;
      this.paramFirmwareVer.Indent2 = 109;
      this.paramFirmwareVer.Location = new System.Drawing.Point(2, 192);
      this.paramFirmwareVer.Name = "paramFirmwareVer";
      this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
      this.paramFirmwareVer.Size = new System.Drawing.Size(282, 27);
      this.paramFirmwareVer.TabIndex = 48;
      this.paramFirmwareVer.TabStop = false;
      this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramSoftVersion
      // 
      this.paramSoftVersion.Caption = "Software Version";
      this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSoftVersion.Indent1 = 12;
      this.paramSoftVersion.Indent2 = 109;
      this.paramSoftVersion.Location = new System.Drawing.Point(2, 165);
      this.paramSoftVersion.Name = "paramSoftVersion";
      this.paramSoftVersion.Parameter = ProjectorCommand.SoftwareVersion;
      this.paramSoftVersion.Size = new System.Drawing.Size(282, 27);
      this.paramSoftVersion.TabIndex = 31;
      this.paramSoftVersion.TabStop = false;
      this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      // 
      // paramProjectorSerial
      // 
      this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
    }
    #endregion
  }
}
