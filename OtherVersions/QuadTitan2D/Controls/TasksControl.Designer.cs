namespace DRATEREX.Controls.QuadTitan2D
{
    public partial class TasksControl : System.Windows.Forms.UserControl, DRATEREX.Shared.ITasksControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new PanelGroupContainer();
            this.taskPaneLens = new System.Windows.Forms.Panel();
            this.groupLens = new ParameterGroup();
            this.panelLensSaveRecall = new System.Windows.Forms.Panel();
            this.buttonLensCalibrate = new System.Windows.Forms.Button();
            this.buttonLensSettings = new System.Windows.Forms.Button();
            this.buttonLensRecall = new System.Windows.Forms.Button();
            this.buttonLensSave = new System.Windows.Forms.Button();
            this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
            this.labelSaveLens = new System.Windows.Forms.Label();
            this.headingLensSaveRecall = new ParameterHeading();
            this.panelLensMove = new System.Windows.Forms.Panel();
            this.buttonLensCentre2 = new System.Windows.Forms.Button();
            this.buttonLensMoveStop = new System.Windows.Forms.Button();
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
            this.buttonFocusStop = new System.Windows.Forms.Button();
            this.buttonFocusFar = new System.Windows.Forms.Button();
            this.buttonFocusNear = new System.Windows.Forms.Button();
            this.headingLensFocus = new ParameterHeading();
            this.panelLensZoom = new System.Windows.Forms.Panel();
            this.buttonZoomStop = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.headingLensZoom = new ParameterHeading();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new ParameterGroup();
            this.linkSetupInputConfig = new ParameterLink();
            this.linkSetupNetwork = new ParameterLink();
            this.linkSetupVGA = new ParameterLink();
            this.headingSetupFurther = new ParameterHeading();
            this.buttonResetDefaults = new ParameterButton();
            this.headingFactoryDefaults = new ParameterHeading();
            this.paramIRAddress = new ParameterSliderTop();
            this.headingRCUAddress = new ParameterHeading();
            this.paramPicMute = new ParameterCheckBox();
            this.paramPower = new ParameterCheckBox();
            this.paramSystemConfig = new ParameterComboBox();
            this.headingSystem = new ParameterHeading();
            this.paramSetupDisplayMode = new ParameterComboBox();
            this.paramSetupOrientation = new ParameterComboBox();
            this.headingSetupConfig = new ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new ParameterGroup();
            this.linkSysSetup = new ParameterLink();
            this.linkNetworkSetup = new ParameterLink();
            this.linkVGASetup = new ParameterLink();
            this.headingTasksSetup = new ParameterHeading();
            this.linkInformation = new ParameterLink();
            this.linkDiagnostics = new ParameterLink();
            this.link3DSettings = new ParameterLink();
            this.linkLamps = new ParameterLink();
            this.linkPIPMode = new ParameterLink();
            this.linkEdgeBlend = new ParameterLink();
            this.linkVideoFilters = new ParameterLink();
            this.linkWarpMode = new ParameterLink();
            this.linkSizePosition = new ParameterLink();
            this.linkGeometry = new ParameterLink();
            this.linkColorMax = new ParameterLink();
            this.linkColor = new ParameterLink();
            this.linkImage = new ParameterLink();
            this.linkLens = new ParameterLink();
            this.linkInputConfig = new ParameterLink();
            this.linkInput = new ParameterLink();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new ParameterGroup();
            this.linkGeometryWarp = new ParameterLink();
            this.headingGeometryWarp = new ParameterHeading();
            this.linkGeometryBlanking = new ParameterLink();
            this.parameterHeading2 = new ParameterHeading();
            this.linkGeometrySizePos = new ParameterLink();
            this.parameterHeading1 = new ParameterHeading();
            this.paramOverscan = new ParameterSliderTop();
            this.paramAspectRatio = new ParameterComboBox();
            this.headingGeometryGeneral = new ParameterHeading();
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new ParameterGroup();
            this.param3DSourceDominance = new ParameterComboBox();
            this.param3DSyncPolarity = new ParameterComboBox();
            this.param3DSyncOffset = new ParameterSliderTop();
            this.param3DDarktime = new ParameterComboBox();
            this.param3DFormat = new ParameterComboBox();
            this.param3DFrameRate = new ParameterComboBox();
            this.heading3DConfig = new ParameterHeading();
            this.param3DEnable = new ParameterCheckBox();
            this.heading3DEnabled = new ParameterHeading();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new ParameterGroup();
            this.buttonApplyControl = new ParameterButton();
            this.paramControlDHCP = new ParameterCheckBox();
            this.paramControlSubnet = new ParameterTextBox();
            this.paramControlIP = new ParameterTextBox();
            this.headingControlInterface = new ParameterHeading();
            this.buttonApplyLan = new ParameterButton();
            this.paramLanDHCP = new ParameterCheckBox();
            this.paramLanSubnet = new ParameterTextBox();
            this.paramLanIP = new ParameterTextBox();
            this.headingLanInterface = new ParameterHeading();
            this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
            this.groupVideoFilters = new ParameterGroup();
            this.paramCCS = new ParameterCheckBox();
            this.paramMpegNR = new ParameterComboBox();
            this.paramRecursiveNR = new ParameterComboBox();
            this.headingNoiseReduction = new ParameterHeading();
            this.paramChromaFilter = new ParameterComboBox();
            this.paramLumaFilter = new ParameterComboBox();
            this.paramSharpness = new ParameterSliderTop();
            this.headingSharpness = new ParameterHeading();
            this.paramDetail = new ParameterSliderTop();
            this.headingDetail = new ParameterHeading();
            this.taskPaneVGASetup = new System.Windows.Forms.Panel();
            this.groupVGASetup = new ParameterGroup();
            this.buttonAutoVGA = new ParameterButton();
            this.paramHSamples = new ParameterSliderTop();
            this.paramVGAPhase = new ParameterSliderTop();
            this.headingVGASetup = new ParameterHeading();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new ParameterGroup();
            this.linkInputVGASetup = new ParameterLink();
            this.paramTestPattern = new ParameterComboBox();
            this.headingInputFutherOptions = new ParameterHeading();
            this.paramInput = new ParameterComboBox();
            this.paramInputCaption = new ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new ParameterGroup();
            this.groupInfoLamps = new ParameterGroup();
            this.paramLamp4Serial = new ParameterTextBox();
            this.paramLamp3Serial = new ParameterTextBox();
            this.paramLamp2Serial = new ParameterTextBox();
            this.paramLamp1Serial = new ParameterTextBox();
            this.headingLampInfo = new ParameterHeading();
            this.group3DInformation = new ParameterGroup();
            this.param3DBoardID = new ParameterTextBox();
            this.param3DFirmwareVer = new ParameterTextBox();
            this.heading3DInfo = new ParameterHeading();
            this.paramSeqVer = new ParameterTextBox();
            this.paramLensVer = new ParameterTextBox();
            this.paramBoardID = new ParameterTextBox();
            this.headingHardwareConfig = new ParameterHeading();
            this.paramFactoryROM = new ParameterTextBox();
            this.paramFirmwareVer = new ParameterTextBox();
            this.paramSoftwareVer = new ParameterTextBox();
            this.headingSoftwareConfig = new ParameterHeading();
            this.paramProjectorSerial = new ParameterTextBox();
            this.paramProjectorModel = new ParameterTextBox();
            this.headingProjectorInfo = new ParameterHeading();
            this.taskPaneLamps = new System.Windows.Forms.Panel();
            this.groupLamps = new ParameterGroup();
            this.groupLampAdvanced = new ParameterGroup();
            this.paramLampConditioning = new ParameterCheckBox();
            this.paramLampCompLevel = new ParameterSliderTop();
            this.paramLampCompMode = new ParameterComboBox();
            this.headingLampAdvanced = new ParameterHeading();
            this.groupLamp4 = new ParameterGroup();
            this.paramLamp4Starts = new ParameterTextBox();
            this.paramLamp4Hours = new ParameterTextBox();
            this.headingLamp4 = new ParameterHeading();
            this.groupLamp3 = new ParameterGroup();
            this.paramLamp3Starts = new ParameterTextBox();
            this.paramLamp3Hours = new ParameterTextBox();
            this.headingLamp3 = new ParameterHeading();
            this.groupLamp2 = new ParameterGroup();
            this.paramLamp2Starts = new ParameterTextBox();
            this.paramLamp2Hours = new ParameterTextBox();
            this.headingLamp2 = new ParameterHeading();
            this.groupLamp1 = new ParameterGroup();
            this.paramLamp1Starts = new ParameterTextBox();
            this.paramLamp1Hours = new ParameterTextBox();
            this.paramHeading2 = new ParameterHeading();
            this.paramLampPower = new ParameterSlider();
            this.paramLampMode = new ParameterComboBox();
            this.headingLampMode = new ParameterHeading();
            this.taskPaneEB = new System.Windows.Forms.Panel();
            this.groupEB = new ParameterGroup();
            this.linkEBBLURRegion = new ParameterLink();
            this.linkEBBLURegion = new ParameterLink();
            this.linkEBWidthRegion = new ParameterLink();
            this.headingEBRegions = new ParameterHeading();
            this.buttonEBApplyDimensions = new ParameterButton();
            this.paramEBVPosition = new ParameterSliderTop();
            this.paramEBHPosition = new ParameterSliderTop();
            this.paramEBArrayHeight = new ParameterSliderTop();
            this.paramEBArrayWidth = new ParameterSliderTop();
            this.headingEBArrayDim = new ParameterHeading();
            this.paramEBSegmentation = new ParameterCheckBox();
            this.paramEBSCurveLevel = new ParameterSliderTop();
            this.paramEBMode = new ParameterComboBox();
            this.headingEBSettings = new ParameterHeading();
            this.taskPaneWarp = new System.Windows.Forms.Panel();
            this.groupWarp = new ParameterGroup();
            this.param4CornerLRY = new ParameterSliderTop();
            this.param4CornerLRX = new ParameterSliderTop();
            this.param4CornerLLY = new ParameterSliderTop();
            this.param4CornerLLX = new ParameterSliderTop();
            this.param4CornerURY = new ParameterSliderTop();
            this.param4CornerURX = new ParameterSliderTop();
            this.param4CornerULY = new ParameterSliderTop();
            this.param4CornerULX = new ParameterSliderTop();
            this.headingCornerstone = new ParameterHeading();
            this.paramPincushion = new ParameterSliderTop();
            this.paramRotation = new ParameterSliderTop();
            this.headingRotation = new ParameterHeading();
            this.paramVKeystone = new ParameterSlider();
            this.paramHKeyStone = new ParameterSlider();
            this.headingKeystone = new ParameterHeading();
            this.paramWarpMap = new ParameterComboBox();
            this.paramWarpMode = new ParameterComboBox();
            this.headingWarpMode = new ParameterHeading();
            this.taskPaneInputConfig = new System.Windows.Forms.Panel();
            this.groupInputConfig = new ParameterGroup();
            this.param3GSDI = new ParameterComboBox();
            this.heading3GSDI = new ParameterHeading();
            this.paramCompSyncType = new ParameterComboBox();
            this.paramCompColorSpace = new ParameterComboBox();
            this.headingComponent = new ParameterHeading();
            this.paramDVIBoostEQ = new ParameterCheckBox();
            this.paramDVIPort = new ParameterComboBox();
            this.paramDigitalRange = new ParameterComboBox();
            this.paramDigitalColorSpace = new ParameterComboBox();
            this.headingDVIHDMI = new ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new ParameterGroup();
            this.linkImageVGASetup = new ParameterLink();
            this.linkImageVideoFilters = new ParameterLink();
            this.headingImageFurther = new ParameterHeading();
            this.paramBlackLevelOffset = new ParameterComboBox();
            this.paramSaturation = new ParameterSliderTop();
            this.paramHue = new ParameterSliderTop();
            this.headingHue = new ParameterHeading();
            this.paramGamma = new ParameterComboBox();
            this.paramContrast = new ParameterSliderTop();
            this.paramBrightness = new ParameterSliderTop();
            this.headingBrightness = new ParameterHeading();
            this.taskPaneSizePos = new System.Windows.Forms.Panel();
            this.groupSizePos = new ParameterGroup();
            this.paramVSize = new ParameterSliderTop();
            this.paramHSize = new ParameterSliderTop();
            this.paramAspectLock = new ParameterCheckBox();
            this.paramVPos = new ParameterSliderTop();
            this.paramHPos = new ParameterSliderTop();
            this.paramSizePosScope = new ParameterComboBox();
            this.paramSizePosEnable = new ParameterCheckBox();
            this.headingGeometryPos = new ParameterHeading();
            this.taskPanePIP = new System.Windows.Forms.Panel();
            this.groupPIP = new ParameterGroup();
            this.paramPIPCustomVPosition = new ParameterSliderTop();
            this.paramPIPCustomHPosition = new ParameterSliderTop();
            this.headingPIPCustomPosition = new ParameterHeading();
            this.paramPIPPosition = new ParameterComboBox();
            this.paramPIPSize = new ParameterComboBox();
            this.headingPipSizePosition = new ParameterHeading();
            this.paramPIPInput = new ParameterComboBox();
            this.paramPIPMode = new ParameterComboBox();
            this.headingPIPSettings = new ParameterHeading();
            this.taskPaneEBWidth = new System.Windows.Forms.Panel();
            this.groupEBWidth = new ParameterGroup();
            this.paramEBWidthR = new ParameterSliderTop();
            this.paramEBWidthL = new ParameterSliderTop();
            this.paramEBWidthB = new ParameterSliderTop();
            this.paramEBWidthT = new ParameterSliderTop();
            this.headingEBWidth = new ParameterHeading();
            this.taskPaneEBBLUR = new System.Windows.Forms.Panel();
            this.groupEBBLUR = new ParameterGroup();
            this.paramEBBLURBRY4 = new ParameterSliderTop();
            this.paramEBBLURBRX4 = new ParameterSliderTop();
            this.headingEBBLURBR = new ParameterHeading();
            this.paramEBBLURBLY3 = new ParameterSliderTop();
            this.paramEBBLURBLX3 = new ParameterSliderTop();
            this.headingEBBLURBL = new ParameterHeading();
            this.paramEBBLURTRY2 = new ParameterSliderTop();
            this.paramEBBLURTRX2 = new ParameterSliderTop();
            this.headingEBBLUTTR = new ParameterHeading();
            this.paramEBBLURTLY1 = new ParameterSliderTop();
            this.paramEBBLURTLX1 = new ParameterSliderTop();
            this.headingEBBLURTL = new ParameterHeading();
            this.taskPaneEBBLU = new System.Windows.Forms.Panel();
            this.groupEBBLU = new ParameterGroup();
            this.paramEBBLUBR = new ParameterSliderTop();
            this.paramEBBLUBL = new ParameterSliderTop();
            this.paramEBBLUB = new ParameterSliderTop();
            this.headingEBBLUB = new ParameterHeading();
            this.paramEBBLUMR = new ParameterSliderTop();
            this.paramEBBLUML = new ParameterSliderTop();
            this.paramEBBLUUnBlended = new ParameterSliderTop();
            this.headingEBBLUM = new ParameterHeading();
            this.paramEBBLUTR = new ParameterSliderTop();
            this.paramEBBLUTL = new ParameterSliderTop();
            this.paramEBBLUT = new ParameterSliderTop();
            this.headingEBBLUT = new ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new ParameterGroup();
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
            this.headingTCGD2 = new ParameterHeading();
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
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new ParameterGroup();
            this.paramBlueDMD = new ParameterCheckBox();
            this.paramGreenDMD = new ParameterCheckBox();
            this.paramRedDMD = new ParameterCheckBox();
            this.headingRGBDMD = new ParameterHeading();
            this.paramBlueGain = new ParameterSliderTop();
            this.paramGreenGain = new ParameterSliderTop();
            this.paramRedGain = new ParameterSliderTop();
            this.headingRGBGain = new ParameterHeading();
            this.paramBlueLift = new ParameterSliderTop();
            this.paramGreenLift = new ParameterSliderTop();
            this.paramRedLift = new ParameterSliderTop();
            this.headingRGBLifts = new ParameterHeading();
            this.linkColorColorMax = new ParameterLink();
            this.paramGamutTable = new ParameterComboBox();
            this.headingColor = new ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new ParameterGroup();
            this.paramBlankingR = new ParameterSliderTop();
            this.paramBlankingL = new ParameterSliderTop();
            this.paramBlankingB = new ParameterSliderTop();
            this.paramBlankingT = new ParameterSliderTop();
            this.paramBlankingEnable = new ParameterCheckBox();
            this.headingBlanking = new ParameterHeading();
            this.taskPaneDiagnostics = new System.Windows.Forms.Panel();
            this.groupDiagnostics = new ParameterGroup();
            this.paramDMDTemp = new ParameterTextBox();
            this.paramInletTemp = new ParameterTextBox();
            this.headingDiagnostics = new ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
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
            this.taskPaneDiagnostics.SuspendLayout();
            this.groupDiagnostics.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
            this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneLamps);
            this.panelGroupContainer.Controls.Add(this.taskPaneEB);
            this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
            this.panelGroupContainer.Controls.Add(this.taskPaneInputConfig);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
            this.panelGroupContainer.Controls.Add(this.taskPanePIP);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBWidth);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBBLUR);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBBLU);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneDiagnostics);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneColorMax;
            this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLens.TabIndex = 3;
            // 
            // groupLens
            // 
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.headingLensSaveRecall);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensNudge);
            this.groupLens.Controls.Add(this.headingLensNudge);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);
            this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLens.Location = new System.Drawing.Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLens.Size = new System.Drawing.Size(279, 822);
            this.groupLens.TabIndex = 0;
            // 
            // panelLensSaveRecall
            // 
            this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 465);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
            this.panelLensSaveRecall.TabIndex = 9;
            // 
            // buttonLensCalibrate
            // 
            this.buttonLensCalibrate.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensCalibrate.Image")));
            this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
            this.buttonLensCalibrate.Name = "buttonLensCalibrate";
            this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
            this.buttonLensCalibrate.TabIndex = 19;
            this.buttonLensCalibrate.Text = "Calibrate";
            this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensCalibrate.UseVisualStyleBackColor = true;
            this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
            // 
            // buttonLensSettings
            // 
            this.buttonLensSettings.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensSettings.Image")));
            this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
            this.buttonLensSettings.Name = "buttonLensSettings";
            this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSettings.TabIndex = 18;
            this.buttonLensSettings.Text = "Settings";
            this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSettings.UseVisualStyleBackColor = true;
            this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
            // 
            // buttonLensRecall
            // 
            this.buttonLensRecall.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensRecall.Image")));
            this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensRecall.Location = new System.Drawing.Point(12, 73);
            this.buttonLensRecall.Name = "buttonLensRecall";
            this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
            this.buttonLensRecall.TabIndex = 3;
            this.buttonLensRecall.Text = "Recall Lens";
            this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensRecall.UseVisualStyleBackColor = true;
            this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
            // 
            // buttonLensSave
            // 
            this.buttonLensSave.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensSave.Image")));
            this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSave.Location = new System.Drawing.Point(12, 46);
            this.buttonLensSave.Name = "buttonLensSave";
            this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSave.TabIndex = 2;
            this.buttonLensSave.Text = "Save Lens";
            this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSave.UseVisualStyleBackColor = true;
            this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
            // 
            // nudLensMemory
            // 
            this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
            this.nudLensMemory.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            // 
            // labelSaveLens
            // 
            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";
            // 
            // headingLensSaveRecall
            // 
            this.headingLensSaveRecall.BackColor = System.Drawing.Color.Transparent;
            this.headingLensSaveRecall.Caption = "Save / Recall";
            this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensSaveRecall.Image = ((System.Drawing.Image)(manager.GetObject("headingLensSaveRecall.Image")));
            this.headingLensSaveRecall.Indent1 = 3;
            this.headingLensSaveRecall.Indent2 = 0;
            this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 439);
            this.headingLensSaveRecall.Name = "headingLensSaveRecall";
            this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new System.Drawing.Size(275, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
            // 
            // panelLensMove
            // 
            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add(this.buttonLensCentre2);
            this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point(2, 324);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(275, 115);
            this.panelLensMove.TabIndex = 7;
            // 
            // buttonLensCentre2
            // 
            this.buttonLensCentre2.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
            this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre2.TabIndex = 32;
            this.buttonLensCentre2.TabStop = false;
            this.buttonLensCentre2.Text = "Centre";
            this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre2.UseVisualStyleBackColor = true;
            this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonLensMoveStop
            // 
            this.buttonLensMoveStop.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensMoveStop.Image")));
            this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
            this.buttonLensMoveStop.Name = "buttonLensMoveStop";
            this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
            this.buttonLensMoveStop.TabIndex = 13;
            this.buttonLensMoveStop.TabStop = false;
            this.buttonLensMoveStop.Text = "Stop";
            this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensMoveStop.UseVisualStyleBackColor = true;
            this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensMoveStop_Click);
            // 
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(216, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 30;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
            this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
            // 
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(170, 13);
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 28;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
            this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
            // 
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(57, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 31;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
            this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
            // 
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 29;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
            this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
            // 
            // headingLensMove
            // 
            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensMove.Image = ((System.Drawing.Image)(manager.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 298);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(275, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            // 
            // panelLensNudge
            // 
            this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.panelLensNudge.Controls.Add(this.buttonLensCentre);
            this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
            this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
            this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
            this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
            this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
            this.panelLensNudge.Name = "panelLensNudge";
            this.panelLensNudge.Size = new System.Drawing.Size(275, 71);
            this.panelLensNudge.TabIndex = 5;
            // 
            // buttonLensCentre
            // 
            this.buttonLensCentre.Image = ((System.Drawing.Image)(manager.GetObject("buttonLensCentre.Image")));
            this.buttonLensCentre.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre.Name = "buttonLensCentre";
            this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre.TabIndex = 22;
            this.buttonLensCentre.TabStop = false;
            this.buttonLensCentre.Text = "Centre";
            this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre.UseVisualStyleBackColor = true;
            this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonNudgeDown
            // 
            this.buttonNudgeDown.Image = ((System.Drawing.Image)(manager.GetObject("buttonNudgeDown.Image")));
            this.buttonNudgeDown.Location = new System.Drawing.Point(216, 13);
            this.buttonNudgeDown.Name = "buttonNudgeDown";
            this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
            this.buttonNudgeDown.TabIndex = 24;
            this.buttonNudgeDown.Text = "Down";
            this.buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeDown.UseVisualStyleBackColor = true;
            this.buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
            // 
            // buttonNudgeUp
            // 
            this.buttonNudgeUp.Image = ((System.Drawing.Image)(manager.GetObject("buttonNudgeUp.Image")));
            this.buttonNudgeUp.Location = new System.Drawing.Point(170, 13);
            this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNudgeUp.Name = "buttonNudgeUp";
            this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeUp.TabIndex = 20;
            this.buttonNudgeUp.Text = "Up";
            this.buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeUp.UseVisualStyleBackColor = true;
            this.buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
            // 
            // buttonNudgeRight
            // 
            this.buttonNudgeRight.Image = ((System.Drawing.Image)(manager.GetObject("buttonNudgeRight.Image")));
            this.buttonNudgeRight.Location = new System.Drawing.Point(57, 13);
            this.buttonNudgeRight.Name = "buttonNudgeRight";
            this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeRight.TabIndex = 23;
            this.buttonNudgeRight.Text = "Right";
            this.buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeRight.UseVisualStyleBackColor = true;
            this.buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
            // 
            // buttonNudgeLeft
            // 
            this.buttonNudgeLeft.Image = ((System.Drawing.Image)(manager.GetObject("buttonNudgeLeft.Image")));
            this.buttonNudgeLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonNudgeLeft.Name = "buttonNudgeLeft";
            this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeLeft.TabIndex = 21;
            this.buttonNudgeLeft.Text = "Left";
            this.buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeLeft.UseVisualStyleBackColor = true;
            this.buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
            // 
            // headingLensNudge
            // 
            this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.headingLensNudge.Caption = "Nudge";
            this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensNudge.Image = ((System.Drawing.Image)(manager.GetObject("headingLensNudge.Image")));
            this.headingLensNudge.Indent1 = 3;
            this.headingLensNudge.Indent2 = 0;
            this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
            this.headingLensNudge.Name = "headingLensNudge";
            this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensNudge.Size = new System.Drawing.Size(275, 26);
            this.headingLensNudge.TabIndex = 4;
            this.headingLensNudge.TabStop = false;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusStop);
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(275, 70);
            this.panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusStop
            // 
            this.buttonFocusStop.Image = ((System.Drawing.Image)(manager.GetObject("buttonFocusStop.Image")));
            this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusStop.Location = new System.Drawing.Point(164, 10);
            this.buttonFocusStop.Name = "buttonFocusStop";
            this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusStop.TabIndex = 6;
            this.buttonFocusStop.Text = "Focus Stop";
            this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusStop.UseVisualStyleBackColor = true;
            this.buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
            // 
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((System.Drawing.Image)(manager.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 5;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
            this.buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((System.Drawing.Image)(manager.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 4;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
            this.buttonFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // headingLensFocus
            // 
            this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensFocus.Image = ((System.Drawing.Image)(manager.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            // 
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomStop);
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(275, 70);
            this.panelLensZoom.TabIndex = 1;
            // 
            // buttonZoomStop
            // 
            this.buttonZoomStop.Image = ((System.Drawing.Image)(manager.GetObject("buttonZoomStop.Image")));
            this.buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomStop.Location = new System.Drawing.Point(164, 9);
            this.buttonZoomStop.Name = "buttonZoomStop";
            this.buttonZoomStop.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomStop.TabIndex = 2;
            this.buttonZoomStop.Text = "Zoom Stop";
            this.buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomStop.UseVisualStyleBackColor = true;
            this.buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Image = ((System.Drawing.Image)(manager.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomOut.Location = new System.Drawing.Point(12, 36);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom (-)";
            this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
            this.buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Image = ((System.Drawing.Image)(manager.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomIn.Location = new System.Drawing.Point(12, 9);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom (+)";
            this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
            this.buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // headingLensZoom
            // 
            this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.headingLensZoom.Caption = "Zoom";
            this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensZoom.Image = ((System.Drawing.Image)(manager.GetObject("headingLensZoom.Image")));
            this.headingLensZoom.Indent1 = 3;
            this.headingLensZoom.Indent2 = 0;
            this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
            this.headingLensZoom.Name = "headingLensZoom";
            this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensZoom.Size = new System.Drawing.Size(275, 26);
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.Controls.Add(this.linkSetupInputConfig);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
