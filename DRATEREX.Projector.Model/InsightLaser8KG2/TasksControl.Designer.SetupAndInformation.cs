/*
 * Builds the task-pane layout, filling the setup and information panes, then calls three further
 * initialization parts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Docked-top children stack in reverse order of adding, so each group's last-added heading
        /// appears topmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
            this.paramErrorCode = new DRATEREX.Controls.ParameterTextBox();
            this.paramErrorStatus = new DRATEREX.Controls.ParameterTextBox();
            this.headingStatus = new DRATEREX.Controls.ParameterHeading();
            this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
            this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
            this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
            this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            this.paramInfraredEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.headingRCUAddress = new DRATEREX.Controls.ParameterHeading();
            this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
            this.paramAutoPowerON = new DRATEREX.Controls.ParameterCheckBox();
            this.paramAutoPowerOff = new DRATEREX.Controls.ParameterCheckBox();
            this.paramStartupLogo = new DRATEREX.Controls.ParameterCheckBox();
            this.paramBlankScreen = new DRATEREX.Controls.ParameterComboBox();
            this.headingSystem = new DRATEREX.Controls.ParameterHeading();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterComboBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new DRATEREX.Controls.ParameterGroup();
            this.paramPumpSpeed5 = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed4 = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed3 = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed2 = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramFansSpeedInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramWheelSpeed = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramDMDTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramPowerInTemp = new DRATEREX.Controls.ParameterTextBox();
            this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
            this.paramAtmosAltitude = new DRATEREX.Controls.ParameterTextBox();
            this.heading = new DRATEREX.Controls.ParameterHeading();
            this.paramTotalHours = new DRATEREX.Controls.ParameterTextBox();
            this.paramInputChStatus = new DRATEREX.Controls.ParameterTextBox();
            this.paramSignalInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramSoftVersion = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.paramPattern = new DRATEREX.Controls.ParameterComboBox();
            this.paramTestPattern2 = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.paramUpconvert = new DRATEREX.Controls.ParameterComboBox();
            this.paramRGBRange = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputTransFormat = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputFormat = new DRATEREX.Controls.ParameterComboBox();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new DRATEREX.Controls.ParameterGroup();
            this.paramFilterHours = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
            this.paramLaserPower = new DRATEREX.Controls.ParameterSlider();
            this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
            this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.link3DSettings = new DRATEREX.Controls.ParameterLink();
            this.linkLaser = new DRATEREX.Controls.ParameterLink();
            this.linkBlanking = new DRATEREX.Controls.ParameterLink();
            this.linkGeometry = new DRATEREX.Controls.ParameterLink();
            this.linkColorMax = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.linkImage = new DRATEREX.Controls.ParameterLink();
            this.linkLens = new DRATEREX.Controls.ParameterLink();
            this.linkInput = new DRATEREX.Controls.ParameterLink();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
            this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
            this.buttonBlankingReset = new DRATEREX.Controls.ParameterButton();
            this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
            this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
            this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
            this.panelTCGD2 = new System.Windows.Forms.Panel();
            this.btnResetTCGD2 = new System.Windows.Forms.Button();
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
            this.btnResetTCGD1 = new System.Windows.Forms.Button();
            this.tableLayoutTCGD1 = new System.Windows.Forms.TableLayoutPanel();
            this.nudTCGDCY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDCX1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDC1 = new System.Windows.Forms.Label();
            this.nudTCGDYY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDYX1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDY1 = new System.Windows.Forms.Label();
            this.nudTCGDMY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDMX1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDM1 = new System.Windows.Forms.Label();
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
            this.panelMCGD = new System.Windows.Forms.Panel();
            this.btnResetMCGD = new System.Windows.Forms.Button();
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
            this.paramBlueLift = new DRATEREX.Controls.ParameterSliderTop();
            this.paramGreenLift = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRedLift = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRGBLifts = new DRATEREX.Controls.ParameterHeading();
            this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorMode = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorSpace = new DRATEREX.Controls.ParameterComboBox();
            this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingHue = new DRATEREX.Controls.ParameterHeading();
            this.paramKneeSmooth = new DRATEREX.Controls.ParameterSliderTop();
            this.paramKneeSlope = new DRATEREX.Controls.ParameterSliderTop();
            this.paramKneePoint = new DRATEREX.Controls.ParameterSliderTop();
            this.paramKneeOn = new DRATEREX.Controls.ParameterCheckBox();
            this.paramGammaHdrRange = new DRATEREX.Controls.ParameterComboBox();
            this.paramGammaHLG = new DRATEREX.Controls.ParameterComboBox();
            this.paramGammaHdrEOTF = new DRATEREX.Controls.ParameterComboBox();
            this.paramGammaSDR = new DRATEREX.Controls.ParameterComboBox();
            this.paramGammaSel = new DRATEREX.Controls.ParameterComboBox();
            this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
            this.paramP8 = new DRATEREX.Controls.ParameterCheckBox();
            this.paramFreeze = new DRATEREX.Controls.ParameterCheckBox();
            this.paramDynamicBlack = new DRATEREX.Controls.ParameterCheckBox();
            this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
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
            this.paramLensLock = new DRATEREX.Controls.ParameterCheckBox();
            this.buttonLensCentre2 = new System.Windows.Forms.Button();
            this.buttonLensDown = new System.Windows.Forms.Button();
            this.buttonLensUp = new System.Windows.Forms.Button();
            this.buttonLensRight = new System.Windows.Forms.Button();
            this.buttonLensLeft = new System.Windows.Forms.Button();
            this.headingLensMove = new DRATEREX.Controls.ParameterHeading();
            this.panelLensFocus = new System.Windows.Forms.Panel();
            this.buttonFocusFar = new System.Windows.Forms.Button();
            this.buttonFocusNear = new System.Windows.Forms.Button();
            this.headingLensFocus = new DRATEREX.Controls.ParameterHeading();
            this.panelLensZoom = new System.Windows.Forms.Panel();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.headingLensZoom = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new DRATEREX.Controls.ParameterGroup();
            this.param3DSyncOffset = new DRATEREX.Controls.ParameterSliderTop();
            this.param3DSpeed = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSourceDominance = new DRATEREX.Controls.ParameterComboBox();
            this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).BeginInit();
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
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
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
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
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
            this.groupSetup.Controls.Add(this.paramErrorCode);
            this.groupSetup.Controls.Add(this.paramErrorStatus);
            this.groupSetup.Controls.Add(this.headingStatus);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramInfraredEnable);
            this.groupSetup.Controls.Add(this.headingRCUAddress);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.paramAutoPowerON);
            this.groupSetup.Controls.Add(this.paramAutoPowerOff);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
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
            // paramErrorCode
            // 
            this.paramErrorCode.Caption = "Error Code";
            this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorCode.Indent1 = 12;
            this.paramErrorCode.Indent2 = 109;
            this.paramErrorCode.Location = new System.Drawing.Point(2, 589);
            this.paramErrorCode.MultiLineHeight = 23;
            this.paramErrorCode.Name = "paramErrorCode";
            this.paramErrorCode.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorCode;
            this.paramErrorCode.Size = new System.Drawing.Size(282, 35);
            this.paramErrorCode.TabIndex = 41;
            this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorCode.ValueEnum = 0;
            // 
            // paramErrorStatus
            // 
            this.paramErrorStatus.Caption = "Status";
            this.paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorStatus.Indent1 = 12;
            this.paramErrorStatus.Indent2 = 109;
            this.paramErrorStatus.Location = new System.Drawing.Point(2, 562);
            this.paramErrorStatus.MultiLineHeight = 23;
            this.paramErrorStatus.Name = "paramErrorStatus";
            this.paramErrorStatus.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorStatus;
            this.paramErrorStatus.Size = new System.Drawing.Size(282, 27);
            this.paramErrorStatus.TabIndex = 40;
            this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorStatus.ValueEnum = 0;
            // 
            // headingStatus
            // 
            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point(2, 530);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size(282, 32);
            this.headingStatus.TabIndex = 39;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 488);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(282, 42);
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
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 466);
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
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 434);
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
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 388);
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
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 356);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(282, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramInfraredEnable
            // 
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new System.Drawing.Point(2, 320);
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
            this.paramInfraredEnable.Size = new System.Drawing.Size(282, 36);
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
            this.headingRCUAddress.Location = new System.Drawing.Point(2, 288);
            this.headingRCUAddress.Name = "headingRCUAddress";
            this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRCUAddress.Size = new System.Drawing.Size(282, 32);
            this.headingRCUAddress.TabIndex = 15;
            this.headingRCUAddress.ValueEnum = 0;
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = "Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 253);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(282, 35);
            this.paramPower.TabIndex = 3;
            this.paramPower.ValueEnum = 0;
            this.paramPower.Visible = false;
            // 
            // paramAutoPowerON
            // 
            this.paramAutoPowerON.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerON.Caption = "Auto Power ON";
            this.paramAutoPowerON.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerON.Indent1 = 17;
            this.paramAutoPowerON.Indent2 = 0;
            this.paramAutoPowerON.Location = new System.Drawing.Point(2, 230);
            this.paramAutoPowerON.Name = "paramAutoPowerON";
            this.paramAutoPowerON.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerON.Size = new System.Drawing.Size(282, 23);
            this.paramAutoPowerON.TabIndex = 17;
            this.paramAutoPowerON.ValueEnum = 0;
            // 
            // paramAutoPowerOff
            // 
            this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOff.Caption = "Auto Power OFF";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 17;
            this.paramAutoPowerOff.Indent2 = 0;
            this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 207);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new System.Drawing.Size(282, 23);
            this.paramAutoPowerOff.TabIndex = 16;
            this.paramAutoPowerOff.ValueEnum = 0;
            // 
            // paramStartupLogo
            // 
            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 17;
            this.paramStartupLogo.Indent2 = 0;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 184);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new System.Drawing.Size(282, 23);
            this.paramStartupLogo.TabIndex = 37;
            this.paramStartupLogo.ValueEnum = 0;
            // 
            // paramBlankScreen
            // 
            this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new System.Drawing.Point(2, 139);
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new System.Drawing.Size(282, 45);
            this.paramBlankScreen.TabIndex = 34;
            this.paramBlankScreen.ValueEnum = 0;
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
            this.headingSystem.Location = new System.Drawing.Point(2, 107);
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
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 68);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(282, 39);
            this.paramHighAltitude.TabIndex = 32;
            this.paramHighAltitude.ValueEnum = 0;
            // 
            // paramSetupOrientation
            // 
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(282, 27);
            this.paramSetupOrientation.TabIndex = 38;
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
            this.groupInformation.Controls.Add(this.paramPumpSpeed5);
            this.groupInformation.Controls.Add(this.paramPumpSpeed4);
            this.groupInformation.Controls.Add(this.paramPumpSpeed3);
            this.groupInformation.Controls.Add(this.paramPumpSpeed2);
            this.groupInformation.Controls.Add(this.paramPumpSpeed1);
            this.groupInformation.Controls.Add(this.paramFansSpeedInfo);
            this.groupInformation.Controls.Add(this.paramWheelSpeed);
            this.groupInformation.Controls.Add(this.paramLaserTemp);
            this.groupInformation.Controls.Add(this.paramDMDTemp);
            this.groupInformation.Controls.Add(this.paramPowerInTemp);
            this.groupInformation.Controls.Add(this.parameterHeading9);
            this.groupInformation.Controls.Add(this.paramAtmosAltitude);
            this.groupInformation.Controls.Add(this.heading);
            this.groupInformation.Controls.Add(this.paramTotalHours);
            this.groupInformation.Controls.Add(this.paramInputChStatus);
            this.groupInformation.Controls.Add(this.paramSignalInfo);
            this.groupInformation.Controls.Add(this.paramSoftVersion);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(286, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // paramPumpSpeed5
            // 
            this.paramPumpSpeed5.Caption = "Pump5 speed";
            this.paramPumpSpeed5.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed5.Indent1 = 12;
            this.paramPumpSpeed5.Indent2 = 109;
            this.paramPumpSpeed5.Location = new System.Drawing.Point(2, 659);
            this.paramPumpSpeed5.MultiLineHeight = 23;
            this.paramPumpSpeed5.Name = "paramPumpSpeed5";
            this.paramPumpSpeed5.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed5;
            this.paramPumpSpeed5.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed5.TabIndex = 47;
            this.paramPumpSpeed5.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed5.ValueEnum = 0;
            // 
            // paramPumpSpeed4
            // 
            this.paramPumpSpeed4.Caption = "Pump4 speed";
            this.paramPumpSpeed4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed4.Indent1 = 12;
            this.paramPumpSpeed4.Indent2 = 109;
            this.paramPumpSpeed4.Location = new System.Drawing.Point(2, 632);
            this.paramPumpSpeed4.MultiLineHeight = 23;
            this.paramPumpSpeed4.Name = "paramPumpSpeed4";
            this.paramPumpSpeed4.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed4;
            this.paramPumpSpeed4.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed4.TabIndex = 46;
            this.paramPumpSpeed4.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed4.ValueEnum = 0;
            // 
            // paramPumpSpeed3
            // 
            this.paramPumpSpeed3.Caption = "Pump3 speed";
            this.paramPumpSpeed3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed3.Indent1 = 12;
            this.paramPumpSpeed3.Indent2 = 109;
            this.paramPumpSpeed3.Location = new System.Drawing.Point(2, 605);
            this.paramPumpSpeed3.MultiLineHeight = 23;
            this.paramPumpSpeed3.Name = "paramPumpSpeed3";
            this.paramPumpSpeed3.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed3;
            this.paramPumpSpeed3.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed3.TabIndex = 45;
            this.paramPumpSpeed3.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed3.ValueEnum = 0;
            // 
            // paramPumpSpeed2
            // 
            this.paramPumpSpeed2.Caption = "Pump2 speed";
            this.paramPumpSpeed2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed2.Indent1 = 12;
            this.paramPumpSpeed2.Indent2 = 109;
            this.paramPumpSpeed2.Location = new System.Drawing.Point(2, 578);
            this.paramPumpSpeed2.MultiLineHeight = 23;
            this.paramPumpSpeed2.Name = "paramPumpSpeed2";
            this.paramPumpSpeed2.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed2;
            this.paramPumpSpeed2.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed2.TabIndex = 44;
            this.paramPumpSpeed2.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed2.ValueEnum = 0;
            // 
            // paramPumpSpeed1
            // 
            this.paramPumpSpeed1.Caption = "Pump1 speed";
            this.paramPumpSpeed1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed1.Indent1 = 12;
            this.paramPumpSpeed1.Indent2 = 109;
            this.paramPumpSpeed1.Location = new System.Drawing.Point(2, 551);
            this.paramPumpSpeed1.MultiLineHeight = 23;
            this.paramPumpSpeed1.Name = "paramPumpSpeed1";
            this.paramPumpSpeed1.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
            this.paramPumpSpeed1.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed1.TabIndex = 43;
            this.paramPumpSpeed1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed1.ValueEnum = 0;
            // 
            // paramFansSpeedInfo
            // 
            this.paramFansSpeedInfo.Caption = "Fans speed";
            this.paramFansSpeedInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFansSpeedInfo.Indent1 = 12;
            this.paramFansSpeedInfo.Indent2 = 109;
            this.paramFansSpeedInfo.Location = new System.Drawing.Point(2, 491);
            this.paramFansSpeedInfo.MultiLine = true;
            this.paramFansSpeedInfo.MultiLineHeight = 50;
            this.paramFansSpeedInfo.Name = "paramFansSpeedInfo";
            this.paramFansSpeedInfo.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed;
            this.paramFansSpeedInfo.Size = new System.Drawing.Size(282, 60);
            this.paramFansSpeedInfo.TabIndex = 42;
            this.paramFansSpeedInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFansSpeedInfo.ValueEnum = 0;
            // 
            // paramWheelSpeed
            // 
            this.paramWheelSpeed.Caption = "Wheel Speed";
            this.paramWheelSpeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWheelSpeed.Indent1 = 12;
            this.paramWheelSpeed.Indent2 = 109;
            this.paramWheelSpeed.Location = new System.Drawing.Point(2, 438);
            this.paramWheelSpeed.MultiLine = true;
            this.paramWheelSpeed.MultiLineHeight = 50;
            this.paramWheelSpeed.Name = "paramWheelSpeed";
            this.paramWheelSpeed.Parameter = DRATEREX.Tools.ProjectorCommand.WheelSpeed;
            this.paramWheelSpeed.Size = new System.Drawing.Size(282, 53);
            this.paramWheelSpeed.TabIndex = 41;
            this.paramWheelSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWheelSpeed.ValueEnum = 0;
            // 
            // paramLaserTemp
            // 
            this.paramLaserTemp.Caption = "Laser";
            this.paramLaserTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserTemp.Indent1 = 12;
            this.paramLaserTemp.Indent2 = 109;
            this.paramLaserTemp.Location = new System.Drawing.Point(2, 385);
            this.paramLaserTemp.MultiLine = true;
            this.paramLaserTemp.MultiLineHeight = 50;
            this.paramLaserTemp.Name = "paramLaserTemp";
            this.paramLaserTemp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserTemp;
            this.paramLaserTemp.Size = new System.Drawing.Size(282, 53);
            this.paramLaserTemp.TabIndex = 39;
            this.paramLaserTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserTemp.ValueEnum = 0;
            // 
            // paramDMDTemp
            // 
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 109;
            this.paramDMDTemp.Location = new System.Drawing.Point(2, 358);
            this.paramDMDTemp.MultiLineHeight = 23;
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdTemperature;
            this.paramDMDTemp.Size = new System.Drawing.Size(282, 27);
            this.paramDMDTemp.TabIndex = 38;
            this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDMDTemp.ValueEnum = 0;
            // 
            // paramPowerInTemp
            // 
            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 109;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 328);
            this.paramPowerInTemp.MultiLineHeight = 23;
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
            this.paramPowerInTemp.Size = new System.Drawing.Size(282, 30);
            this.paramPowerInTemp.TabIndex = 37;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerInTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 296);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 36;
            this.parameterHeading9.ValueEnum = 0;
            // 
            // paramAtmosAltitude
            // 
            this.paramAtmosAltitude.Caption = "Altitude";
            this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosAltitude.Indent1 = 12;
            this.paramAtmosAltitude.Indent2 = 109;
            this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 258);
            this.paramAtmosAltitude.MultiLineHeight = 23;
            this.paramAtmosAltitude.Name = "paramAtmosAltitude";
            this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
            this.paramAtmosAltitude.Size = new System.Drawing.Size(282, 38);
            this.paramAtmosAltitude.TabIndex = 35;
            this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosAltitude.ValueEnum = 0;
            // 
            // heading
            // 
            this.heading.Caption = "System Information";
            this.heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
            this.heading.Indent1 = 3;
            this.heading.Indent2 = 0;
            this.heading.Location = new System.Drawing.Point(2, 226);
            this.heading.Name = "heading";
            this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading.Size = new System.Drawing.Size(282, 32);
            this.heading.TabIndex = 34;
            this.heading.ValueEnum = 0;
            // 
            // paramTotalHours
            // 
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 199);
            this.paramTotalHours.MultiLineHeight = 23;
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(282, 27);
            this.paramTotalHours.TabIndex = 32;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = 0;
            // 
            // paramInputChStatus
            // 
            this.paramInputChStatus.Caption = "Input Status";
            this.paramInputChStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputChStatus.Indent1 = 12;
            this.paramInputChStatus.Indent2 = 109;
            this.paramInputChStatus.Location = new System.Drawing.Point(2, 160);
            this.paramInputChStatus.MultiLineHeight = 23;
            this.paramInputChStatus.Name = "paramInputChStatus";
            this.paramInputChStatus.Parameter = DRATEREX.Tools.ProjectorCommand.InputStatus;
            this.paramInputChStatus.Size = new System.Drawing.Size(282, 39);
            this.paramInputChStatus.TabIndex = 40;
            this.paramInputChStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputChStatus.ValueEnum = 0;
            // 
            // paramSignalInfo
            // 
            this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 133);
            this.paramSignalInfo.MultiLineHeight = 23;
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new System.Drawing.Size(282, 27);
            this.paramSignalInfo.TabIndex = 33;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSignalInfo.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 94);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftVersion.Size = new System.Drawing.Size(282, 39);
            this.paramSoftVersion.TabIndex = 31;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNumber;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 26);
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
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
