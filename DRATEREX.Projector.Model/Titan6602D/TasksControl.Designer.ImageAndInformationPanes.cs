/*
 * Builds the pane tree: each task pane docks into one container that opens on the home pane, with
 * controls bound to projector commands.
 */
namespace DRATEREX.Projector.Model.Titan6602D
{
    using DRATEREX.Controls;
    using DRATEREX.Projector.Model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Layout is suspended before any property is set, and the remaining setup continues
        /// through the numbered part methods in order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new DRATEREX.Controls.ParameterGroup();
            this.groupInfoLamps = new DRATEREX.Controls.ParameterGroup();
            this.paramLamp4Serial = new DRATEREX.Controls.ParameterTextBox();
            this.paramLamp3Serial = new DRATEREX.Controls.ParameterTextBox();
            this.paramLamp2Serial = new DRATEREX.Controls.ParameterTextBox();
            this.paramLamp1Serial = new DRATEREX.Controls.ParameterTextBox();
            this.headingLampInfo = new DRATEREX.Controls.ParameterHeading();
            this.group3DInformation = new DRATEREX.Controls.ParameterGroup();
            this.param3DBoardID = new DRATEREX.Controls.ParameterTextBox();
            this.param3DFirmwareVer = new DRATEREX.Controls.ParameterTextBox();
            this.heading3DInfo = new DRATEREX.Controls.ParameterHeading();
            this.paramSeqVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramLensVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramBoardID = new DRATEREX.Controls.ParameterTextBox();
            this.headingHardwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramFactoryROM = new DRATEREX.Controls.ParameterTextBox();
            this.paramFirmwareVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramSoftwareVer = new DRATEREX.Controls.ParameterTextBox();
            this.headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.linkImageVGASetup = new DRATEREX.Controls.ParameterLink();
            this.linkImageVideoFilters = new DRATEREX.Controls.ParameterLink();
            this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
            this.paramBlackLevelOffset = new DRATEREX.Controls.ParameterComboBox();
            this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingHue = new DRATEREX.Controls.ParameterHeading();
            this.paramGamma = new DRATEREX.Controls.ParameterComboBox();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
            this.linkVGASetup = new DRATEREX.Controls.ParameterLink();
            this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.linkDiagnostics = new DRATEREX.Controls.ParameterLink();
            this.link3DSettings = new DRATEREX.Controls.ParameterLink();
            this.linkLamps = new DRATEREX.Controls.ParameterLink();
            this.linkPIPMode = new DRATEREX.Controls.ParameterLink();
            this.linkEdgeBlend = new DRATEREX.Controls.ParameterLink();
            this.linkVideoFilters = new DRATEREX.Controls.ParameterLink();
            this.linkWarpMode = new DRATEREX.Controls.ParameterLink();
            this.linkSizePosition = new DRATEREX.Controls.ParameterLink();
            this.linkGeometry = new DRATEREX.Controls.ParameterLink();
            this.linkColorMax = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.linkImage = new DRATEREX.Controls.ParameterLink();
            this.linkLens = new DRATEREX.Controls.ParameterLink();
            this.linkInputConfig = new DRATEREX.Controls.ParameterLink();
            this.linkInput = new DRATEREX.Controls.ParameterLink();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
            this.linkGeometryWarp = new DRATEREX.Controls.ParameterLink();
            this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
            this.linkGeometrySizePos = new DRATEREX.Controls.ParameterLink();
            this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
            this.paramOverscan = new DRATEREX.Controls.ParameterSliderTop();
            this.paramAspectRatio = new DRATEREX.Controls.ParameterComboBox();
            this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneEBWidth = new System.Windows.Forms.Panel();
            this.groupEBWidth = new DRATEREX.Controls.ParameterGroup();
            this.paramEBWidthR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBWidthL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBWidthB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBWidthT = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBWidth = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneEBBLUR = new System.Windows.Forms.Panel();
            this.groupEBBLUR = new DRATEREX.Controls.ParameterGroup();
            this.paramEBBLURBRY4 = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLURBRX4 = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBBLURBR = new DRATEREX.Controls.ParameterHeading();
            this.paramEBBLURBLY3 = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLURBLX3 = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBBLURBL = new DRATEREX.Controls.ParameterHeading();
            this.paramEBBLURTRY2 = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLURTRX2 = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBBLUTTR = new DRATEREX.Controls.ParameterHeading();
            this.paramEBBLURTLY1 = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLURTLX1 = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBBLURTL = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneEBBLU = new System.Windows.Forms.Panel();
            this.groupEBBLU = new DRATEREX.Controls.ParameterGroup();
            this.paramEBBLUBR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUBL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUB = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBBLUB = new DRATEREX.Controls.ParameterHeading();
            this.paramEBBLUMR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUML = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUUnBlended = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBBLUM = new DRATEREX.Controls.ParameterHeading();
            this.paramEBBLUTR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUTL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUT = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBBLUT = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneEB = new System.Windows.Forms.Panel();
            this.groupEB = new DRATEREX.Controls.ParameterGroup();
            this.linkEBBLURRegion = new DRATEREX.Controls.ParameterLink();
            this.linkEBBLURegion = new DRATEREX.Controls.ParameterLink();
            this.linkEBWidthRegion = new DRATEREX.Controls.ParameterLink();
            this.headingEBRegions = new DRATEREX.Controls.ParameterHeading();
            this.buttonEBApplyDimensions = new DRATEREX.Controls.ParameterButton();
            this.paramEBVPosition = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBHPosition = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBArrayHeight = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBArrayWidth = new DRATEREX.Controls.ParameterSliderTop();
            this.headingEBArrayDim = new DRATEREX.Controls.ParameterHeading();
            this.paramEBSegmentation = new DRATEREX.Controls.ParameterCheckBox();
            this.paramEBSCurveLevel = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingEBSettings = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneDiagnostics = new System.Windows.Forms.Panel();
            this.groupDiagnostics = new DRATEREX.Controls.ParameterGroup();
            this.paramDMDTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramInletTemp = new DRATEREX.Controls.ParameterTextBox();
            this.headingDiagnostics = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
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
            this.panelTCGD2 = new System.Windows.Forms.Panel();
            this.tableLayoutTCGD2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTCGDR2 = new System.Windows.Forms.Label();
            this.nudTCGDWY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDG2 = new System.Windows.Forms.Label();
            this.nudTCGDWX2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDB2 = new System.Windows.Forms.Label();
            this.nudTCGDBY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDW2 = new System.Windows.Forms.Label();
            this.nudTCGDBX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGY2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRY2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGX2 = new System.Windows.Forms.NumericUpDown();
            this.btnSendTCGD2 = new System.Windows.Forms.Button();
            this.headingTCGD2 = new DRATEREX.Controls.ParameterHeading();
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
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
            this.headingColor = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
            this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new DRATEREX.Controls.ParameterGroup();
            this.param3DSourceDominance = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSyncPolarity = new DRATEREX.Controls.ParameterComboBox();
            this.param3DSyncOffset = new DRATEREX.Controls.ParameterSliderTop();
            this.param3DDarktime = new DRATEREX.Controls.ParameterComboBox();
            this.param3DFormat = new DRATEREX.Controls.ParameterComboBox();
            this.param3DFrameRate = new DRATEREX.Controls.ParameterComboBox();
            this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
            this.param3DEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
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
            this.buttonFocusStop = new System.Windows.Forms.Button();
            this.buttonFocusFar = new System.Windows.Forms.Button();
            this.buttonFocusNear = new System.Windows.Forms.Button();
            this.headingLensFocus = new DRATEREX.Controls.ParameterHeading();
            this.panelLensZoom = new System.Windows.Forms.Panel();
            this.buttonZoomStop = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.headingLensZoom = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
            this.linkSetupInputConfig = new DRATEREX.Controls.ParameterLink();
            this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
            this.linkSetupVGA = new DRATEREX.Controls.ParameterLink();
            this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
            this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            this.paramIRAddress = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRCUAddress = new DRATEREX.Controls.ParameterHeading();
            this.paramPicMute = new DRATEREX.Controls.ParameterCheckBox();
            this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSystemConfig = new DRATEREX.Controls.ParameterComboBox();
            this.headingSystem = new DRATEREX.Controls.ParameterHeading();
            this.paramSetupDisplayMode = new DRATEREX.Controls.ParameterComboBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonApplyControl = new DRATEREX.Controls.ParameterButton();
            this.paramControlDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.paramControlSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramControlIP = new DRATEREX.Controls.ParameterTextBox();
            this.headingControlInterface = new DRATEREX.Controls.ParameterHeading();
            this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
            this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
            this.headingLanInterface = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
            this.groupVideoFilters = new DRATEREX.Controls.ParameterGroup();
            this.paramCCS = new DRATEREX.Controls.ParameterCheckBox();
            this.paramMpegNR = new DRATEREX.Controls.ParameterComboBox();
            this.paramRecursiveNR = new DRATEREX.Controls.ParameterComboBox();
            this.headingNoiseReduction = new DRATEREX.Controls.ParameterHeading();
            this.paramChromaFilter = new DRATEREX.Controls.ParameterComboBox();
            this.paramLumaFilter = new DRATEREX.Controls.ParameterComboBox();
            this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingSharpness = new DRATEREX.Controls.ParameterHeading();
            this.paramDetail = new DRATEREX.Controls.ParameterSliderTop();
            this.headingDetail = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneVGASetup = new System.Windows.Forms.Panel();
            this.groupVGASetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonAutoVGA = new DRATEREX.Controls.ParameterButton();
            this.paramHSamples = new DRATEREX.Controls.ParameterSliderTop();
            this.paramVGAPhase = new DRATEREX.Controls.ParameterSliderTop();
            this.headingVGASetup = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.linkInputVGASetup = new DRATEREX.Controls.ParameterLink();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLamps = new System.Windows.Forms.Panel();
            this.groupLamps = new DRATEREX.Controls.ParameterGroup();
            this.groupLampAdvanced = new DRATEREX.Controls.ParameterGroup();
            this.paramLampConditioning = new DRATEREX.Controls.ParameterCheckBox();
            this.paramLampCompLevel = new DRATEREX.Controls.ParameterSliderTop();
            this.paramLampCompMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampAdvanced = new DRATEREX.Controls.ParameterHeading();
            this.groupLamp4 = new DRATEREX.Controls.ParameterGroup();
            this.paramLamp4Starts = new DRATEREX.Controls.ParameterTextBox();
            this.paramLamp4Hours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp4 = new DRATEREX.Controls.ParameterHeading();
            this.groupLamp3 = new DRATEREX.Controls.ParameterGroup();
            this.paramLamp3Starts = new DRATEREX.Controls.ParameterTextBox();
            this.paramLamp3Hours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp3 = new DRATEREX.Controls.ParameterHeading();
            this.groupLamp2 = new DRATEREX.Controls.ParameterGroup();
            this.paramLamp2Starts = new DRATEREX.Controls.ParameterTextBox();
            this.paramLamp2Hours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp2 = new DRATEREX.Controls.ParameterHeading();
            this.groupLamp1 = new DRATEREX.Controls.ParameterGroup();
            this.paramLamp1Starts = new DRATEREX.Controls.ParameterTextBox();
            this.paramLamp1Hours = new DRATEREX.Controls.ParameterTextBox();
            this.paramHeading2 = new DRATEREX.Controls.ParameterHeading();
            this.paramLampPower = new DRATEREX.Controls.ParameterSlider();
            this.paramLampMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneWarp = new System.Windows.Forms.Panel();
            this.groupWarp = new DRATEREX.Controls.ParameterGroup();
            this.param4CornerLRY = new DRATEREX.Controls.ParameterSliderTop();
            this.param4CornerLRX = new DRATEREX.Controls.ParameterSliderTop();
            this.param4CornerLLY = new DRATEREX.Controls.ParameterSliderTop();
            this.param4CornerLLX = new DRATEREX.Controls.ParameterSliderTop();
            this.param4CornerURY = new DRATEREX.Controls.ParameterSliderTop();
            this.param4CornerURX = new DRATEREX.Controls.ParameterSliderTop();
            this.param4CornerULY = new DRATEREX.Controls.ParameterSliderTop();
            this.param4CornerULX = new DRATEREX.Controls.ParameterSliderTop();
            this.headingCornerstone = new DRATEREX.Controls.ParameterHeading();
            this.paramPincushion = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRotation = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRotation = new DRATEREX.Controls.ParameterHeading();
            this.paramVKeystone = new DRATEREX.Controls.ParameterSlider();
            this.paramHKeyStone = new DRATEREX.Controls.ParameterSlider();
            this.headingKeystone = new DRATEREX.Controls.ParameterHeading();
            this.paramWarpMap = new DRATEREX.Controls.ParameterComboBox();
            this.paramWarpMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingWarpMode = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInputConfig = new System.Windows.Forms.Panel();
            this.groupInputConfig = new DRATEREX.Controls.ParameterGroup();
            this.param3GSDI = new DRATEREX.Controls.ParameterComboBox();
            this.heading3GSDI = new DRATEREX.Controls.ParameterHeading();
            this.paramCompSyncType = new DRATEREX.Controls.ParameterComboBox();
            this.paramCompColorSpace = new DRATEREX.Controls.ParameterComboBox();
            this.headingComponent = new DRATEREX.Controls.ParameterHeading();
            this.paramDVIBoostEQ = new DRATEREX.Controls.ParameterCheckBox();
            this.paramDVIPort = new DRATEREX.Controls.ParameterComboBox();
            this.paramDigitalRange = new DRATEREX.Controls.ParameterComboBox();
            this.paramDigitalColorSpace = new DRATEREX.Controls.ParameterComboBox();
            this.headingDVIHDMI = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSizePos = new System.Windows.Forms.Panel();
            this.groupSizePos = new DRATEREX.Controls.ParameterGroup();
            this.paramVSize = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHSize = new DRATEREX.Controls.ParameterSliderTop();
            this.paramAspectLock = new DRATEREX.Controls.ParameterCheckBox();
            this.paramVPos = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHPos = new DRATEREX.Controls.ParameterSliderTop();
            this.paramSizePosScope = new DRATEREX.Controls.ParameterComboBox();
            this.paramSizePosEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.headingGeometryPos = new DRATEREX.Controls.ParameterHeading();
            this.taskPanePIP = new System.Windows.Forms.Panel();
            this.groupPIP = new DRATEREX.Controls.ParameterGroup();
            this.paramPIPCustomVPosition = new DRATEREX.Controls.ParameterSliderTop();
            this.paramPIPCustomHPosition = new DRATEREX.Controls.ParameterSliderTop();
            this.headingPIPCustomPosition = new DRATEREX.Controls.ParameterHeading();
            this.paramPIPPosition = new DRATEREX.Controls.ParameterComboBox();
            this.paramPIPSize = new DRATEREX.Controls.ParameterComboBox();
            this.headingPipSizePosition = new DRATEREX.Controls.ParameterHeading();
            this.paramPIPInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramPIPMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingPIPSettings = new DRATEREX.Controls.ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.groupInfoLamps.SuspendLayout();
            this.group3DInformation.SuspendLayout();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPaneEBWidth.SuspendLayout();
            this.groupEBWidth.SuspendLayout();
            this.taskPaneEBBLUR.SuspendLayout();
            this.groupEBBLUR.SuspendLayout();
            this.taskPaneEBBLU.SuspendLayout();
            this.groupEBBLU.SuspendLayout();
            this.taskPaneEB.SuspendLayout();
            this.groupEB.SuspendLayout();
            this.taskPaneDiagnostics.SuspendLayout();
            this.groupDiagnostics.SuspendLayout();
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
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
            this.panelTCGD2.SuspendLayout();
            this.tableLayoutTCGD2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).BeginInit();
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
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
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
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneVideoFilters.SuspendLayout();
            this.groupVideoFilters.SuspendLayout();
            this.taskPaneVGASetup.SuspendLayout();
            this.groupVGASetup.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneLamps.SuspendLayout();
            this.groupLamps.SuspendLayout();
            this.groupLampAdvanced.SuspendLayout();
            this.groupLamp4.SuspendLayout();
            this.groupLamp3.SuspendLayout();
            this.groupLamp2.SuspendLayout();
            this.groupLamp1.SuspendLayout();
            this.taskPaneWarp.SuspendLayout();
            this.groupWarp.SuspendLayout();
            this.taskPaneInputConfig.SuspendLayout();
            this.groupInputConfig.SuspendLayout();
            this.taskPaneSizePos.SuspendLayout();
            this.groupSizePos.SuspendLayout();
            this.taskPanePIP.SuspendLayout();
            this.groupPIP.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
            this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
            this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPanePIP);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneLamps);
            this.panelGroupContainer.Controls.Add(this.taskPaneInputConfig);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBWidth);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBBLUR);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBBLU);
            this.panelGroupContainer.Controls.Add(this.taskPaneEB);
            this.panelGroupContainer.Controls.Add(this.taskPaneDiagnostics);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInformation.TabIndex = EBMASK_L;
            // 
            // groupInformation
            // 
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.groupInfoLamps);
            this.groupInformation.Controls.Add(this.group3DInformation);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(279, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // groupInfoLamps
            // 
            this.groupInfoLamps.AutoScroll = true;
            this.groupInfoLamps.BackColor = System.Drawing.Color.Transparent;
            this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
            this.groupInfoLamps.Controls.Add(this.headingLampInfo);
            this.groupInfoLamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupInfoLamps.Location = new System.Drawing.Point(2, 467);
            this.groupInfoLamps.Name = "groupInfoLamps";
            this.groupInfoLamps.Padding = new System.Windows.Forms.Padding(2);
            this.groupInfoLamps.Size = new System.Drawing.Size(275, 156);
            this.groupInfoLamps.TabIndex = 27;
            // 
            // paramLamp4Serial
            // 
            this.paramLamp4Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp4Serial.Caption = "Lamp 4 serial";
            this.paramLamp4Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp4Serial.Indent1 = EBMASK_M;
            this.paramLamp4Serial.Indent2 = 109;
            this.paramLamp4Serial.Location = new System.Drawing.Point(2, 115);
            this.paramLamp4Serial.Name = "paramLamp4Serial";
            this.paramLamp4Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Serial;
            this.paramLamp4Serial.Size = new System.Drawing.Size(271, 30);
            this.paramLamp4Serial.TabIndex = 30;
            this.paramLamp4Serial.TabStop = false;
            this.paramLamp4Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp3Serial
            // 
            this.paramLamp3Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp3Serial.Caption = "Lamp 3 serial";
            this.paramLamp3Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp3Serial.Indent1 = EBMASK_M;
            this.paramLamp3Serial.Indent2 = 109;
            this.paramLamp3Serial.Location = new System.Drawing.Point(2, 88);
            this.paramLamp3Serial.Name = "paramLamp3Serial";
            this.paramLamp3Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp3Serial;
            this.paramLamp3Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp3Serial.TabIndex = 29;
            this.paramLamp3Serial.TabStop = false;
            this.paramLamp3Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp2Serial
            // 
            this.paramLamp2Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp2Serial.Caption = "Lamp 2 serial";
            this.paramLamp2Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp2Serial.Indent1 = EBMASK_M;
            this.paramLamp2Serial.Indent2 = 109;
            this.paramLamp2Serial.Location = new System.Drawing.Point(2, 61);
            this.paramLamp2Serial.Name = "paramLamp2Serial";
            this.paramLamp2Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp2Serial;
            this.paramLamp2Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp2Serial.TabIndex = 28;
            this.paramLamp2Serial.TabStop = false;
            this.paramLamp2Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp1Serial
            // 
            this.paramLamp1Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp1Serial.Caption = "Lamp 1 serial";
            this.paramLamp1Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp1Serial.Indent1 = EBMASK_M;
            this.paramLamp1Serial.Indent2 = 109;
            this.paramLamp1Serial.Location = new System.Drawing.Point(2, 34);
            this.paramLamp1Serial.Name = "paramLamp1Serial";
            this.paramLamp1Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Serial;
            this.paramLamp1Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp1Serial.TabIndex = 27;
            this.paramLamp1Serial.TabStop = false;
            this.paramLamp1Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLampInfo
            // 
            this.headingLampInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingLampInfo.Caption = "Lamps";
            this.headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingLampInfo.Image")));
            this.headingLampInfo.Indent1 = 3;
            this.headingLampInfo.Indent2 = 0;
            this.headingLampInfo.Location = new System.Drawing.Point(2, 2);
            this.headingLampInfo.Name = "headingLampInfo";
            this.headingLampInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampInfo.Size = new System.Drawing.Size(271, 32);
            this.headingLampInfo.TabIndex = 16;
            // 
            // group3DInformation
            // 
            this.group3DInformation.AutoScroll = true;
            this.group3DInformation.BackColor = System.Drawing.Color.Transparent;
            this.group3DInformation.Controls.Add(this.param3DBoardID);
            this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
            this.group3DInformation.Controls.Add(this.heading3DInfo);
            this.group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.group3DInformation.Location = new System.Drawing.Point(2, 366);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new System.Windows.Forms.Padding(2);
            this.group3DInformation.Size = new System.Drawing.Size(275, 101);
            this.group3DInformation.TabIndex = EBMASK_O;
            this.group3DInformation.TabStop = false;
            // 
            // param3DBoardID
            // 
            this.param3DBoardID.BackColor = System.Drawing.Color.Transparent;
            this.param3DBoardID.Caption = "3D Board ID";
            this.param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DBoardID.Indent1 = EBMASK_M;
            this.param3DBoardID.Indent2 = 109;
            this.param3DBoardID.Location = new System.Drawing.Point(2, 61);
            this.param3DBoardID.Name = "param3DBoardID";
            this.param3DBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID3D;
            this.param3DBoardID.Size = new System.Drawing.Size(271, 33);
            this.param3DBoardID.TabIndex = EBMASK_N;
            this.param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // param3DFirmwareVer
            // 
            this.param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.param3DFirmwareVer.Caption = "3D Firmware";
            this.param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFirmwareVer.Indent1 = EBMASK_M;
            this.param3DFirmwareVer.Indent2 = 109;
            this.param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
            this.param3DFirmwareVer.Name = "param3DFirmwareVer";
            this.param3DFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D;
            this.param3DFirmwareVer.Size = new System.Drawing.Size(271, 27);
            this.param3DFirmwareVer.TabIndex = EBMASK_M;
            this.param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // heading3DInfo
            // 
            this.heading3DInfo.BackColor = System.Drawing.Color.Transparent;
            this.heading3DInfo.Caption = "3D Config";
            this.heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
            this.heading3DInfo.Indent1 = 3;
            this.heading3DInfo.Indent2 = 0;
            this.heading3DInfo.Location = new System.Drawing.Point(2, 2);
            this.heading3DInfo.Name = "heading3DInfo";
            this.heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DInfo.Size = new System.Drawing.Size(271, 32);
            this.heading3DInfo.TabIndex = EBMASK_L;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = EBMASK_M;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 322);
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(275, 44);
            this.paramSeqVer.TabIndex = 7;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLensVer
            // 
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = EBMASK_M;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 295);
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(275, 27);
            this.paramLensVer.TabIndex = 6;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramBoardID
            // 
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = EBMASK_M;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 268);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(275, 27);
            this.paramBoardID.TabIndex = 5;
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
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 236);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(275, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = EBMASK_M;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 192);
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(275, 44);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = EBMASK_M;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(275, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramSoftwareVer
            // 
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Interface";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = EBMASK_M;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(275, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 106);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(275, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = EBMASK_M;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 38);
            this.paramProjectorSerial.TabIndex = EBMASK_N;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = EBMASK_M;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = EBMASK_M;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
            this.headingProjectorInfo.TabIndex = EBMASK_L;
            this.headingProjectorInfo.TabStop = false;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramBlackLevelOffset);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(279, 822);
            this.groupImage.TabIndex = 0;
            // 
            // linkImageVGASetup
            // 
            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 404);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            // 
            // linkImageVideoFilters
            // 
            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 380);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            // 
            // headingImageFurther
            // 
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 343);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            // 
            // paramBlackLevelOffset
            // 
            this.paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            this.paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            this.paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlackLevelOffset.Indent1 = EBMASK_M;
            this.paramBlackLevelOffset.Indent2 = 135;
            this.paramBlackLevelOffset.Indent3 = 245;
            this.paramBlackLevelOffset.Location = new System.Drawing.Point(2, 293);
            this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            this.paramBlackLevelOffset.Parameter = DRATEREX.Tools.ProjectorCommand.BlackLevelOffset;
            this.paramBlackLevelOffset.Size = new System.Drawing.Size(275, 50);
            this.paramBlackLevelOffset.TabIndex = 5;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = EBMASK_M;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 251);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(275, 42);
            this.paramSaturation.TabIndex = 4;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = EBMASK_M;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 213);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(275, 38);
            this.paramHue.TabIndex = 3;
            // 
            // headingHue
            // 
            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 176);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(275, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.DisplayNames = new string[] {
        "1.0",
        "1.8",
        "2.0",
        "2.2",
        "2.4",
        "2.6",
        "2.8"};
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = EBMASK_M;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;
            this.paramGamma.Location = new System.Drawing.Point(2, 126);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(275, 50);
            this.paramGamma.TabIndex = 2;
            // 
            // paramContrast
            // 
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = EBMASK_M;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(275, 42);
            this.paramContrast.TabIndex = 1;
            // 
            // paramBrightness
            // 
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = EBMASK_M;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(275, 38);
            this.paramBrightness.TabIndex = 0;
            // 
            // headingBrightness
            // 
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
