using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan9303D
{
    using System.ComponentModel;
    using DRATEREX.Controls;
    
    public partial class TasksControl
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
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
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneWarp.SuspendLayout();
            this.groupWarp.SuspendLayout();
            this.taskPaneVideoFilters.SuspendLayout();
            this.groupVideoFilters.SuspendLayout();
            this.taskPaneVGASetup.SuspendLayout();
            this.groupVGASetup.SuspendLayout();
            this.taskPaneSizePos.SuspendLayout();
            this.groupSizePos.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPanePIP.SuspendLayout();
            this.groupPIP.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensNudge.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
            this.taskPaneLamps.SuspendLayout();
            this.groupLamps.SuspendLayout();
            this.groupLampAdvanced.SuspendLayout();
            this.groupLamp4.SuspendLayout();
            this.groupLamp3.SuspendLayout();
            this.groupLamp2.SuspendLayout();
            this.groupLamp1.SuspendLayout();
            this.taskPaneInputConfig.SuspendLayout();
            this.groupInputConfig.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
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
            // taskPaneWarp
            // 
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            this.taskPaneWarp.Name = "taskPaneWarp";
            this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
            this.taskPaneWarp.TabIndex = 15;
            // 
            // groupWarp
            // 
            this.groupWarp.AutoScroll = true;
            this.groupWarp.Controls.Add(this.param4CornerLRY);
            this.groupWarp.Controls.Add(this.param4CornerLRX);
            this.groupWarp.Controls.Add(this.param4CornerLLY);
            this.groupWarp.Controls.Add(this.param4CornerLLX);
            this.groupWarp.Controls.Add(this.param4CornerURY);
            this.groupWarp.Controls.Add(this.param4CornerURX);
            this.groupWarp.Controls.Add(this.param4CornerULY);
            this.groupWarp.Controls.Add(this.param4CornerULX);
            this.groupWarp.Controls.Add(this.headingCornerstone);
            this.groupWarp.Controls.Add(this.paramPincushion);
            this.groupWarp.Controls.Add(this.paramRotation);
            this.groupWarp.Controls.Add(this.headingRotation);
            this.groupWarp.Controls.Add(this.paramVKeystone);
            this.groupWarp.Controls.Add(this.paramHKeyStone);
            this.groupWarp.Controls.Add(this.headingKeystone);
            this.groupWarp.Controls.Add(this.paramWarpMap);
            this.groupWarp.Controls.Add(this.paramWarpMode);
            this.groupWarp.Controls.Add(this.headingWarpMode);
            this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarp.Location = new System.Drawing.Point(0, 0);
            this.groupWarp.Name = "groupWarp";
            this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupWarp.Size = new System.Drawing.Size(279, 822);
            this.groupWarp.TabIndex = 0;
            // 
            // param4CornerLRY
            // 
            this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRY.Caption = "Low-Right Y";
            this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRY.Indent1 = 12;
            this.param4CornerLRY.Indent2 = 17;
            this.param4CornerLRY.Indent3 = 216;
            this.param4CornerLRY.Location = new System.Drawing.Point(2, 632);
            this.param4CornerLRY.Name = "param4CornerLRY";
            this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
            this.param4CornerLRY.Size = new System.Drawing.Size(275, 43);
            this.param4CornerLRY.TabIndex = 13;
            // 
            // param4CornerLRX
            // 
            this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRX.Caption = "Low-Right X";
            this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRX.Indent1 = 12;
            this.param4CornerLRX.Indent2 = 17;
            this.param4CornerLRX.Indent3 = 216;
            this.param4CornerLRX.Location = new System.Drawing.Point(2, 594);
            this.param4CornerLRX.Name = "param4CornerLRX";
            this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
            this.param4CornerLRX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerLRX.TabIndex = 12;
            // 
            // param4CornerLLY
            // 
            this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLY.Caption = "Low-Left Y";
            this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLY.Indent1 = 12;
            this.param4CornerLLY.Indent2 = 17;
            this.param4CornerLLY.Indent3 = 216;
            this.param4CornerLLY.Location = new System.Drawing.Point(2, 556);
            this.param4CornerLLY.Name = "param4CornerLLY";
            this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
            this.param4CornerLLY.Size = new System.Drawing.Size(275, 38);
            this.param4CornerLLY.TabIndex = 11;
            // 
            // param4CornerLLX
            // 
            this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLX.Caption = "Low-Left X";
            this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLX.Indent1 = 12;
            this.param4CornerLLX.Indent2 = 17;
            this.param4CornerLLX.Indent3 = 216;
            this.param4CornerLLX.Location = new System.Drawing.Point(2, 518);
            this.param4CornerLLX.Name = "param4CornerLLX";
            this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
            this.param4CornerLLX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerLLX.TabIndex = 10;
            // 
            // param4CornerURY
            // 
            this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerURY.Indent1 = 12;
            this.param4CornerURY.Indent2 = 17;
            this.param4CornerURY.Indent3 = 216;
            this.param4CornerURY.Location = new System.Drawing.Point(2, 480);
            this.param4CornerURY.Name = "param4CornerURY";
            this.param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
            this.param4CornerURY.Size = new System.Drawing.Size(275, 38);
            this.param4CornerURY.TabIndex = 9;
            // 
            // param4CornerURX
            // 
            this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerURX.Indent1 = 12;
            this.param4CornerURX.Indent2 = 17;
            this.param4CornerURX.Indent3 = 216;
            this.param4CornerURX.Location = new System.Drawing.Point(2, 442);
            this.param4CornerURX.Name = "param4CornerURX";
            this.param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
            this.param4CornerURX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerURX.TabIndex = 8;
            // 
            // param4CornerULY
            // 
            this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerULY.Indent1 = 12;
            this.param4CornerULY.Indent2 = 17;
            this.param4CornerULY.Indent3 = 216;
            this.param4CornerULY.Location = new System.Drawing.Point(2, 404);
            this.param4CornerULY.Name = "param4CornerULY";
            this.param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
            this.param4CornerULY.Size = new System.Drawing.Size(275, 38);
            this.param4CornerULY.TabIndex = 7;
            // 
            // param4CornerULX
            // 
            this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerULX.Indent1 = 12;
            this.param4CornerULX.Indent2 = 17;
            this.param4CornerULX.Indent3 = 216;
            this.param4CornerULX.Location = new System.Drawing.Point(2, 366);
            this.param4CornerULX.Name = "param4CornerULX";
            this.param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
            this.param4CornerULX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerULX.TabIndex = 6;
            // 
            // headingCornerstone
            // 
            this.headingCornerstone.BackColor = System.Drawing.Color.Transparent;
            this.headingCornerstone.Caption = "Cornerstone";
            this.headingCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingCornerstone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingCornerstone.Image = ((System.Drawing.Image)(resources.GetObject("headingCornerstone.Image")));
            this.headingCornerstone.Indent1 = 2;
            this.headingCornerstone.Indent2 = 0;
            this.headingCornerstone.Location = new System.Drawing.Point(2, 334);
            this.headingCornerstone.Name = "headingCornerstone";
            this.headingCornerstone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingCornerstone.Size = new System.Drawing.Size(275, 32);
            this.headingCornerstone.TabIndex = 46;
            this.headingCornerstone.TabStop = false;
            // 
            // paramPincushion
            // 
            this.paramPincushion.BackColor = System.Drawing.Color.Transparent;
            this.paramPincushion.Caption = "Pincushion";
            this.paramPincushion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPincushion.Indent1 = 12;
            this.paramPincushion.Indent2 = 17;
            this.paramPincushion.Indent3 = 222;
            this.paramPincushion.Location = new System.Drawing.Point(2, 284);
            this.paramPincushion.Name = "paramPincushion";
            this.paramPincushion.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPincushion.Parameter = ProjectorCommand.PinBarrel;
            this.paramPincushion.Size = new System.Drawing.Size(275, 50);
            this.paramPincushion.TabIndex = 5;
            // 
            // paramRotation
            // 
            this.paramRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRotation.Indent1 = 12;
            this.paramRotation.Indent2 = 17;
            this.paramRotation.Indent3 = 222;
            this.paramRotation.Location = new System.Drawing.Point(2, 243);
            this.paramRotation.Name = "paramRotation";
            this.paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRotation.Parameter = ProjectorCommand.Rotation;
            this.paramRotation.Size = new System.Drawing.Size(275, 41);
            this.paramRotation.TabIndex = 4;
            // 
            // headingRotation
            // 
            this.headingRotation.BackColor = System.Drawing.Color.Transparent;
            this.headingRotation.Caption = "Rotation / Pincushion";
            this.headingRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRotation.Image = ((System.Drawing.Image)(resources.GetObject("headingRotation.Image")));
            this.headingRotation.Indent1 = 8;
            this.headingRotation.Indent2 = 0;
            this.headingRotation.Location = new System.Drawing.Point(2, 207);
            this.headingRotation.Name = "headingRotation";
            this.headingRotation.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRotation.Size = new System.Drawing.Size(275, 36);
            this.headingRotation.TabIndex = 44;
            this.headingRotation.TabStop = false;
            // 
            // paramVKeystone
            // 
            this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVKeystone.Indent1 = 12;
            this.paramVKeystone.Indent2 = 80;
            this.paramVKeystone.Indent3 = 222;
            this.paramVKeystone.Location = new System.Drawing.Point(2, 169);
            this.paramVKeystone.Name = "paramVKeystone";
            this.paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 38);
            this.paramVKeystone.TabIndex = 3;
            // 
            // paramHKeyStone
            // 
            this.paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
            this.paramHKeyStone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHKeyStone.Indent1 = 12;
            this.paramHKeyStone.Indent2 = 80;
            this.paramHKeyStone.Indent3 = 222;
            this.paramHKeyStone.Location = new System.Drawing.Point(2, 143);
            this.paramHKeyStone.Name = "paramHKeyStone";
            this.paramHKeyStone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
            this.paramHKeyStone.Size = new System.Drawing.Size(275, 26);
            this.paramHKeyStone.TabIndex = 2;
            // 
            // headingKeystone
            // 
            this.headingKeystone.BackColor = System.Drawing.Color.Transparent;
            this.headingKeystone.Caption = "Keystone";
            this.headingKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingKeystone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingKeystone.Image = ((System.Drawing.Image)(resources.GetObject("headingKeystone.Image")));
            this.headingKeystone.Indent1 = 3;
            this.headingKeystone.Indent2 = 0;
            this.headingKeystone.Location = new System.Drawing.Point(2, 111);
            this.headingKeystone.Name = "headingKeystone";
            this.headingKeystone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingKeystone.Size = new System.Drawing.Size(275, 32);
            this.headingKeystone.TabIndex = 41;
            this.headingKeystone.TabStop = false;
            // 
            // paramWarpMap
            // 
            this.paramWarpMap.BackColor = System.Drawing.Color.Transparent;
            this.paramWarpMap.Caption = "Warp map";
            this.paramWarpMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpMap.Indent1 = 12;
            this.paramWarpMap.Indent2 = 117;
            this.paramWarpMap.Indent3 = 248;
            this.paramWarpMap.Location = new System.Drawing.Point(2, 68);
            this.paramWarpMap.Name = "paramWarpMap";
            this.paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
            this.paramWarpMap.Size = new System.Drawing.Size(275, 43);
            this.paramWarpMap.TabIndex = 1;
            // 
            // paramWarpMode
            // 
            this.paramWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.paramWarpMode.Caption = "Warp mode";
            this.paramWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpMode.Indent1 = 12;
            this.paramWarpMode.Indent2 = 117;
            this.paramWarpMode.Indent3 = 248;
            this.paramWarpMode.Location = new System.Drawing.Point(2, 41);
            this.paramWarpMode.Name = "paramWarpMode";
            this.paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
            this.paramWarpMode.Size = new System.Drawing.Size(275, 27);
            this.paramWarpMode.TabIndex = 0;
            // 
            // headingWarpMode
            // 
            this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.headingWarpMode.Caption = "Warp Settings";
            this.headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
            this.headingWarpMode.Indent1 = 3;
            this.headingWarpMode.Indent2 = 0;
            this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
            this.headingWarpMode.Name = "headingWarpMode";
            this.headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
            this.headingWarpMode.TabIndex = 39;
            this.headingWarpMode.TabStop = false;
            // 
            // taskPaneVideoFilters
            // 
            this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVideoFilters.TabIndex = 14;
            // 
            // groupVideoFilters
            // 
            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add(this.paramCCS);
            this.groupVideoFilters.Controls.Add(this.paramMpegNR);
            this.groupVideoFilters.Controls.Add(this.paramRecursiveNR);
            this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramChromaFilter);
            this.groupVideoFilters.Controls.Add(this.paramLumaFilter);
            this.groupVideoFilters.Controls.Add(this.paramSharpness);
            this.groupVideoFilters.Controls.Add(this.headingSharpness);
            this.groupVideoFilters.Controls.Add(this.paramDetail);
            this.groupVideoFilters.Controls.Add(this.headingDetail);
            this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.groupVideoFilters.TabIndex = 0;
            // 
            // paramCCS
            // 
            this.paramCCS.BackColor = System.Drawing.Color.Transparent;
            this.paramCCS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCCS.Indent1 = 17;
            this.paramCCS.Indent2 = 0;
            this.paramCCS.Location = new System.Drawing.Point(2, 369);
            this.paramCCS.Name = "paramCCS";
            this.paramCCS.Parameter = ProjectorCommand.CCSEnabled;
            this.paramCCS.Size = new System.Drawing.Size(275, 62);
            this.paramCCS.TabIndex = 6;
            // 
            // paramMpegNR
            // 
            this.paramMpegNR.BackColor = System.Drawing.Color.Transparent;
            this.paramMpegNR.Caption = "Mosquito NR";
            this.paramMpegNR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMpegNR.Indent1 = 12;
            this.paramMpegNR.Indent2 = 130;
            this.paramMpegNR.Indent3 = 248;
            this.paramMpegNR.Location = new System.Drawing.Point(2, 329);
            this.paramMpegNR.Name = "paramMpegNR";
            this.paramMpegNR.Parameter = ProjectorCommand.MosquitoNR;
            this.paramMpegNR.Size = new System.Drawing.Size(275, 40);
            this.paramMpegNR.TabIndex = 5;
            // 
            // paramRecursiveNR
            // 
            this.paramRecursiveNR.BackColor = System.Drawing.Color.Transparent;
            this.paramRecursiveNR.Caption = "Recursive NR";
            this.paramRecursiveNR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRecursiveNR.Indent1 = 12;
            this.paramRecursiveNR.Indent2 = 130;
            this.paramRecursiveNR.Indent3 = 248;
            this.paramRecursiveNR.Location = new System.Drawing.Point(2, 302);
            this.paramRecursiveNR.Name = "paramRecursiveNR";
            this.paramRecursiveNR.Parameter = ProjectorCommand.RecursiveNR;
            this.paramRecursiveNR.Size = new System.Drawing.Size(275, 27);
            this.paramRecursiveNR.TabIndex = 4;
            // 
            // headingNoiseReduction
            // 
            this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
            this.headingNoiseReduction.Caption = "Noise Reduction";
            this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
            this.headingNoiseReduction.Indent1 = 3;
            this.headingNoiseReduction.Indent2 = 0;
            this.headingNoiseReduction.Location = new System.Drawing.Point(2, 263);
            this.headingNoiseReduction.Name = "headingNoiseReduction";
            this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingNoiseReduction.Size = new System.Drawing.Size(275, 39);
            this.headingNoiseReduction.TabIndex = 29;
            this.headingNoiseReduction.TabStop = false;
            // 
            // paramChromaFilter
            // 
            this.paramChromaFilter.BackColor = System.Drawing.Color.Transparent;
            this.paramChromaFilter.Caption = "Chroma Sharpness";
            this.paramChromaFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramChromaFilter.Indent1 = 12;
            this.paramChromaFilter.Indent2 = 130;
            this.paramChromaFilter.Indent3 = 248;
            this.paramChromaFilter.Location = new System.Drawing.Point(2, 212);
            this.paramChromaFilter.Name = "paramChromaFilter";
            this.paramChromaFilter.Parameter = ProjectorCommand.ChromaSharpness;
            this.paramChromaFilter.Size = new System.Drawing.Size(275, 51);
            this.paramChromaFilter.TabIndex = 3;
            // 
            // paramLumaFilter
            // 
            this.paramLumaFilter.BackColor = System.Drawing.Color.Transparent;
            this.paramLumaFilter.Caption = "Luma Sharpness";
            this.paramLumaFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLumaFilter.Indent1 = 12;
            this.paramLumaFilter.Indent2 = 130;
            this.paramLumaFilter.Indent3 = 248;
            this.paramLumaFilter.Location = new System.Drawing.Point(2, 185);
            this.paramLumaFilter.Name = "paramLumaFilter";
            this.paramLumaFilter.Parameter = ProjectorCommand.LumaSharpness;
            this.paramLumaFilter.Size = new System.Drawing.Size(275, 27);
            this.paramLumaFilter.TabIndex = 2;
            // 
            // paramSharpness
            // 
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new System.Drawing.Point(2, 134);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size(275, 51);
            this.paramSharpness.TabIndex = 1;
            // 
            // headingSharpness
            // 
            this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
            this.headingSharpness.Caption = "Sharpness Filters";
            this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
            this.headingSharpness.Indent1 = 3;
            this.headingSharpness.Indent2 = 0;
            this.headingSharpness.Location = new System.Drawing.Point(2, 94);
            this.headingSharpness.Name = "headingSharpness";
            this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSharpness.Size = new System.Drawing.Size(275, 40);
            this.headingSharpness.TabIndex = 24;
            this.headingSharpness.TabStop = false;
            // 
            // paramDetail
            // 
            this.paramDetail.BackColor = System.Drawing.Color.Transparent;
            this.paramDetail.Caption = "Detail Level";
            this.paramDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDetail.Indent1 = 12;
            this.paramDetail.Indent2 = 17;
            this.paramDetail.Indent3 = 224;
            this.paramDetail.Location = new System.Drawing.Point(2, 41);
            this.paramDetail.Name = "paramDetail";
            this.paramDetail.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDetail.Parameter = ProjectorCommand.Detail;
            this.paramDetail.Size = new System.Drawing.Size(275, 53);
            this.paramDetail.TabIndex = 0;
            // 
            // headingDetail
            // 
            this.headingDetail.BackColor = System.Drawing.Color.Transparent;
            this.headingDetail.Caption = "Detail Enhancement";
            this.headingDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDetail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDetail.Image = ((System.Drawing.Image)(resources.GetObject("headingDetail.Image")));
            this.headingDetail.Indent1 = 3;
            this.headingDetail.Indent2 = 0;
            this.headingDetail.Location = new System.Drawing.Point(2, 9);
            this.headingDetail.Name = "headingDetail";
            this.headingDetail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDetail.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDetail.Size = new System.Drawing.Size(275, 32);
            this.headingDetail.TabIndex = 16;
            this.headingDetail.TabStop = false;
            // 
            // taskPaneVGASetup
            // 
            this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
            this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVGASetup.Name = "taskPaneVGASetup";
            this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVGASetup.TabIndex = 17;
            // 
            // groupVGASetup
            // 
            this.groupVGASetup.AutoScroll = true;
            this.groupVGASetup.Controls.Add(this.buttonAutoVGA);
            this.groupVGASetup.Controls.Add(this.paramHSamples);
            this.groupVGASetup.Controls.Add(this.paramVGAPhase);
            this.groupVGASetup.Controls.Add(this.headingVGASetup);
            this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
            this.groupVGASetup.Name = "groupVGASetup";
            this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVGASetup.Size = new System.Drawing.Size(279, 822);
            this.groupVGASetup.TabIndex = 0;
            // 
            // buttonAutoVGA
            // 
            this.buttonAutoVGA.BackColor = System.Drawing.Color.Transparent;
            this.buttonAutoVGA.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonAutoVGA.ButtonWidth = 78;
            this.buttonAutoVGA.Caption = "Auto Setup";
            this.buttonAutoVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonAutoVGA.Indent1 = 17;
            this.buttonAutoVGA.Indent2 = 0;
            this.buttonAutoVGA.Location = new System.Drawing.Point(2, 132);
            this.buttonAutoVGA.Name = "buttonAutoVGA";
            this.buttonAutoVGA.Size = new System.Drawing.Size(275, 55);
            this.buttonAutoVGA.TabIndex = 2;
            this.buttonAutoVGA.Clicked += new System.EventHandler(this.buttonAutoVGA_Clicked);
            // 
            // paramHSamples
            // 
            this.paramHSamples.BackColor = System.Drawing.Color.Transparent;
            this.paramHSamples.Caption = "Total H Samples";
            this.paramHSamples.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHSamples.Indent1 = 12;
            this.paramHSamples.Indent2 = 24;
            this.paramHSamples.Indent3 = 214;
            this.paramHSamples.Location = new System.Drawing.Point(2, 83);
            this.paramHSamples.Name = "paramHSamples";
            this.paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHSamples.Parameter = ProjectorCommand.VGASamples;
            this.paramHSamples.Size = new System.Drawing.Size(275, 49);
            this.paramHSamples.TabIndex = 1;
            // 
            // paramVGAPhase
            // 
            this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
            this.paramVGAPhase.Caption = "Phase";
            this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVGAPhase.Indent1 = 12;
            this.paramVGAPhase.Indent2 = 24;
            this.paramVGAPhase.Indent3 = 214;
            this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
            this.paramVGAPhase.Name = "paramVGAPhase";
            this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
            this.paramVGAPhase.Size = new System.Drawing.Size(275, 42);
            this.paramVGAPhase.TabIndex = 0;
            // 
            // headingVGASetup
            // 
            this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.headingVGASetup.Caption = "VGA Setup";
            this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
            this.headingVGASetup.Indent1 = 3;
            this.headingVGASetup.Indent2 = 0;
            this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
            this.headingVGASetup.Name = "headingVGASetup";
            this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingVGASetup.Size = new System.Drawing.Size(275, 32);
            this.headingVGASetup.TabIndex = 20;
            this.headingVGASetup.TabStop = false;
            // 
            // taskPaneSizePos
            // 
            this.taskPaneSizePos.Controls.Add(this.groupSizePos);
            this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSizePos.Name = "taskPaneSizePos";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        #endregion
    }
}
