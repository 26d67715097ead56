/*
 * Builds every task page in one container, showing home first, with three colour-gamut grids wired
 * to send buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DRATEREX.Projector.Model.Titan930Quaralin
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Coordinate spinners range from 0 to 1, show three decimals and step by 0.01, since the
        /// increment's scale bits are 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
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
            this.taskPaneDiagnostics = new System.Windows.Forms.Panel();
            this.groupDiagnostics = new DRATEREX.Controls.ParameterGroup();
            this.paramDMDTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramInletTemp = new DRATEREX.Controls.ParameterTextBox();
            this.headingDiagnostics = new DRATEREX.Controls.ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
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
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneVideoFilters.SuspendLayout();
            this.groupVideoFilters.SuspendLayout();
            this.taskPaneVGASetup.SuspendLayout();
            this.groupVGASetup.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.groupInfoLamps.SuspendLayout();
            this.group3DInformation.SuspendLayout();
            this.taskPaneLamps.SuspendLayout();
            this.groupLamps.SuspendLayout();
            this.groupLampAdvanced.SuspendLayout();
            this.groupLamp4.SuspendLayout();
            this.groupLamp3.SuspendLayout();
            this.groupLamp2.SuspendLayout();
            this.groupLamp1.SuspendLayout();
            this.taskPaneEB.SuspendLayout();
            this.groupEB.SuspendLayout();
            this.taskPaneWarp.SuspendLayout();
            this.groupWarp.SuspendLayout();
            this.taskPaneInputConfig.SuspendLayout();
            this.groupInputConfig.SuspendLayout();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneSizePos.SuspendLayout();
            this.groupSizePos.SuspendLayout();
            this.taskPanePIP.SuspendLayout();
            this.groupPIP.SuspendLayout();
            this.taskPaneEBWidth.SuspendLayout();
            this.groupEBWidth.SuspendLayout();
            this.taskPaneEBBLUR.SuspendLayout();
            this.groupEBBLUR.SuspendLayout();
            this.taskPaneEBBLU.SuspendLayout();
            this.groupEBBLU.SuspendLayout();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPaneDiagnostics.SuspendLayout();
            this.groupDiagnostics.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
            this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
            this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
            this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPanePIP);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneLamps);
            this.panelGroupContainer.Controls.Add(this.taskPaneInputConfig);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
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
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMax.TabIndex = 22;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.panelMCGD);
            this.groupColorMax.Controls.Add(this.headingMCGD);
            this.groupColorMax.Controls.Add(this.panelTCGD2);
            this.groupColorMax.Controls.Add(this.headingTCGD2);
            this.groupColorMax.Controls.Add(this.panelTCGD1);
            this.groupColorMax.Controls.Add(this.headingTCGD1);
            this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColorMax.Location = new System.Drawing.Point(0, 0);
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new System.Drawing.Size(279, 822);
            this.groupColorMax.TabIndex = 0;
            // 
            // panelMCGD
            // 
            this.panelMCGD.BackColor = System.Drawing.Color.Transparent;
            this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
            this.panelMCGD.Controls.Add(this.btnSendMCGD);
            this.panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMCGD.Location = new System.Drawing.Point(2, 419);
            this.panelMCGD.Name = "panelMCGD";
            this.panelMCGD.Size = new System.Drawing.Size(275, 165);
            this.panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            this.tableLayoutMCGD.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutMCGD.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutMCGD.ColumnCount = 3;
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDWY, 2, 3);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDBY, 2, 2);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDGY, 2, 1);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDR, 0, 0);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDWX, 1, 3);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDG, 0, 1);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDBX, 1, 2);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDW, 0, 3);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDGX, 1, 1);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDB, 0, 2);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDRX, 1, 0);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDRY, 2, 0);
            this.tableLayoutMCGD.Location = new System.Drawing.Point(24, 8);
            this.tableLayoutMCGD.Name = "tableLayoutMCGD";
            this.tableLayoutMCGD.RowCount = 4;
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.Size = new System.Drawing.Size(217, 123);
            this.tableLayoutMCGD.TabIndex = 46;
            this.tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            this.nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            this.nudMCGDWY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            this.nudMCGDBY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            this.nudMCGDGY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGY.TabIndex = 23;
            // 
            // lblMCGDR
            // 
            this.lblMCGDR.Location = new System.Drawing.Point(4, 1);
            this.lblMCGDR.Name = "lblMCGDR";
            this.lblMCGDR.Size = new System.Drawing.Size(74, 26);
            this.lblMCGDR.TabIndex = 33;
            this.lblMCGDR.Text = "Red";
            this.lblMCGDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            this.nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            this.nudMCGDWX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWX.TabIndex = 26;
            // 
            // lblMCGDG
            // 
            this.lblMCGDG.Location = new System.Drawing.Point(4, 31);
            this.lblMCGDG.Name = "lblMCGDG";
            this.lblMCGDG.Size = new System.Drawing.Size(73, 26);
            this.lblMCGDG.TabIndex = 36;
            this.lblMCGDG.Text = "Green";
            this.lblMCGDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            this.nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            this.nudMCGDBX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBX.TabIndex = 24;
            // 
            // lblMCGDW
            // 
            this.lblMCGDW.Location = new System.Drawing.Point(4, 91);
            this.lblMCGDW.Name = "lblMCGDW";
            this.lblMCGDW.Size = new System.Drawing.Size(74, 21);
            this.lblMCGDW.TabIndex = 42;
            this.lblMCGDW.Text = "White";
            this.lblMCGDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            this.nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            this.nudMCGDGX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGX.TabIndex = 22;
            // 
            // lblMCGDB
            // 
            this.lblMCGDB.Location = new System.Drawing.Point(4, 61);
            this.lblMCGDB.Name = "lblMCGDB";
            this.lblMCGDB.Size = new System.Drawing.Size(74, 26);
            this.lblMCGDB.TabIndex = 39;
            this.lblMCGDB.Text = "Blue";
            this.lblMCGDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            this.nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            this.nudMCGDRX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            this.nudMCGDRY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRY.TabIndex = 21;
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Location = new System.Drawing.Point(160, 137);
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new System.Drawing.Size(81, 23);
            this.btnSendMCGD.TabIndex = 28;
            this.btnSendMCGD.Text = "Send MCGD";
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // 
            // headingMCGD
            // 
            this.headingMCGD.BackColor = System.Drawing.Color.Transparent;
            this.headingMCGD.Caption = "MCGD Data";
            this.headingMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMCGD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingMCGD.Image = ((System.Drawing.Image)(resources.GetObject("headingMCGD.Image")));
            this.headingMCGD.Indent1 = 3;
            this.headingMCGD.Indent2 = 0;
            this.headingMCGD.Location = new System.Drawing.Point(2, 391);
            this.headingMCGD.Name = "headingMCGD";
            this.headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMCGD.Size = new System.Drawing.Size(275, 28);
            this.headingMCGD.TabIndex = 4;
            this.headingMCGD.TabStop = false;
            // 
            // panelTCGD2
            // 
            this.panelTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD2.Controls.Add(this.tableLayoutTCGD2);
            this.panelTCGD2.Controls.Add(this.btnSendTCGD2);
            this.panelTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD2.Location = new System.Drawing.Point(2, 228);
            this.panelTCGD2.Name = "panelTCGD2";
            this.panelTCGD2.Size = new System.Drawing.Size(275, 163);
            this.panelTCGD2.TabIndex = 3;
            // 
            // tableLayoutTCGD2
            // 
            this.tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD2.ColumnCount = 3;
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDR2, 0, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWY2, 2, 3);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDG2, 0, 1);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWX2, 1, 3);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDB2, 0, 2);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBY2, 2, 2);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDW2, 0, 3);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBX2, 1, 2);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRX2, 1, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGY2, 2, 1);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRY2, 2, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGX2, 1, 1);
            this.tableLayoutTCGD2.Location = new System.Drawing.Point(24, 6);
            this.tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            this.tableLayoutTCGD2.RowCount = 4;
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.Size = new System.Drawing.Size(217, 122);
            this.tableLayoutTCGD2.TabIndex = 6;
            this.tableLayoutTCGD2.Tag = "XC";
            // 
            // lblTCGDR2
            // 
            this.lblTCGDR2.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR2.Name = "lblTCGDR2";
            this.lblTCGDR2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDR2.TabIndex = 33;
            this.lblTCGDR2.Text = "Red";
            this.lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY2.DecimalPlaces = 3;
            this.nudTCGDWY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY2.TabIndex = 17;
            // 
            // lblTCGDG2
            // 
            this.lblTCGDG2.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG2.Name = "lblTCGDG2";
            this.lblTCGDG2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDG2.TabIndex = 36;
            this.lblTCGDG2.Text = "Green";
            this.lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWX2
            // 
            this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX2.DecimalPlaces = 3;
            this.nudTCGDWX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX2.TabIndex = 16;
            // 
            // lblTCGDB2
            // 
            this.lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB2.Name = "lblTCGDB2";
            this.lblTCGDB2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDB2.TabIndex = 39;
            this.lblTCGDB2.Text = "Blue";
            this.lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY2.DecimalPlaces = 3;
            this.nudTCGDBY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBY2.Name = "nudTCGDBY2";
            this.nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY2.TabIndex = 15;
            // 
            // lblTCGDW2
            // 
            this.lblTCGDW2.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW2.Name = "lblTCGDW2";
            this.lblTCGDW2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDW2.TabIndex = 42;
            this.lblTCGDW2.Text = "White";
            this.lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBX2
            // 
            this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX2.DecimalPlaces = 3;
            this.nudTCGDBX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBX2.Name = "nudTCGDBX2";
            this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX2.TabIndex = 14;
            // 
            // nudTCGDRX2
            // 
            this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX2.DecimalPlaces = 3;
            this.nudTCGDRX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX2.TabIndex = 10;
            // 
            // nudTCGDGY2
            // 
            this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY2.DecimalPlaces = 3;
            this.nudTCGDGY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY2.TabIndex = 13;
            // 
            // nudTCGDRY2
            // 
            this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY2.DecimalPlaces = 3;
            this.nudTCGDRY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY2.TabIndex = 11;
            // 
            // nudTCGDGX2
            // 
            this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX2.DecimalPlaces = 3;
            this.nudTCGDGX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGX2.Name = "nudTCGDGX2";
            this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX2.TabIndex = 12;
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Location = new System.Drawing.Point(160, 134);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(81, 23);
            this.btnSendTCGD2.TabIndex = 18;
            this.btnSendTCGD2.Text = "Send TCGD2";
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // 
            // headingTCGD2
            // 
            this.headingTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD2.Caption = "Gamut User 2";
            this.headingTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD2.Image")));
            this.headingTCGD2.Indent1 = 3;
            this.headingTCGD2.Indent2 = 0;
            this.headingTCGD2.Location = new System.Drawing.Point(2, 200);
            this.headingTCGD2.Name = "headingTCGD2";
            this.headingTCGD2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD2.Size = new System.Drawing.Size(275, 28);
            this.headingTCGD2.TabIndex = 2;
            this.headingTCGD2.TabStop = false;
            // 
            // panelTCGD1
            // 
            this.panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
            this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
            this.panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD1.Location = new System.Drawing.Point(2, 37);
            this.panelTCGD1.Name = "panelTCGD1";
            this.panelTCGD1.Size = new System.Drawing.Size(275, 163);
            this.panelTCGD1.TabIndex = 1;
            // 
            // tableLayoutTCGD1
            // 
            this.tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD1.ColumnCount = 3;
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDR1, 0, 0);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWY1, 2, 3);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRX1, 1, 0);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWX1, 1, 3);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRY1, 2, 0);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDW1, 0, 3);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDG1, 0, 1);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBY1, 2, 2);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGX1, 1, 1);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBX1, 1, 2);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGY1, 2, 1);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDB1, 0, 2);
            this.tableLayoutTCGD1.Location = new System.Drawing.Point(24, 6);
            this.tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            this.tableLayoutTCGD1.RowCount = 4;
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.Size = new System.Drawing.Size(217, 122);
            this.tableLayoutTCGD1.TabIndex = 6;
            this.tableLayoutTCGD1.Tag = "XC";
            // 
            // lblTCGDR1
            // 
            this.lblTCGDR1.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR1.Name = "lblTCGDR1";
            this.lblTCGDR1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDR1.TabIndex = 0;
            this.lblTCGDR1.Text = "Red";
            this.lblTCGDR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY1.DecimalPlaces = 3;
            this.nudTCGDWY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY1.TabIndex = 1;
            // 
            // lblTCGDW1
            // 
            this.lblTCGDW1.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW1.Name = "lblTCGDW1";
            this.lblTCGDW1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDW1.TabIndex = 29;
            this.lblTCGDW1.Text = "White";
            this.lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            this.lblTCGDG1.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG1.Name = "lblTCGDG1";
            this.lblTCGDG1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDG1.TabIndex = 23;
            this.lblTCGDG1.Text = "Green";
            this.lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY1.DecimalPlaces = 3;
            this.nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGY1.Name = "nudTCGDGY1";
            this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY1.TabIndex = 4;
            // 
            // lblTCGDB1
            // 
            this.lblTCGDB1.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB1.Name = "lblTCGDB1";
            this.lblTCGDB1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDB1.TabIndex = 26;
            this.lblTCGDB1.Text = "Blue";
            this.lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
            this.btnSendTCGD1.TabIndex = 9;
            this.btnSendTCGD1.Text = "Send TCGD1";
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD1.Caption = "Gamut User 1";
            this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
            this.headingTCGD1.Indent1 = 3;
            this.headingTCGD1.Indent2 = 0;
            this.headingTCGD1.Location = new System.Drawing.Point(2, 9);
            this.headingTCGD1.Name = "headingTCGD1";
            this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD1.Size = new System.Drawing.Size(275, 28);
            this.headingTCGD1.TabIndex = 0;
            this.headingTCGD1.TabStop = false;
            // 
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
