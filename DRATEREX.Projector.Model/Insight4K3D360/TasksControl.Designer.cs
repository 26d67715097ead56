namespace DRATEREX.Projector.Model.Insight4K3D360
{
    using DRATEREX.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new PanelGroupContainer();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new ParameterGroup();
            this.paramFormatterPattern = new ParameterComboBox();
            this.paramTestPattern = new ParameterComboBox();
            this.headingInputFutherOptions = new ParameterHeading();
            this.paramInput = new ParameterComboBox();
            this.paramInputCaption = new ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new ParameterGroup();
            this.groupInfoLamps = new ParameterGroup();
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
            this.paramVideoSoftwareVersion = new ParameterTextBox();
            this.paramVideoBoardId = new ParameterTextBox();
            this.paramFactoryROM = new ParameterTextBox();
            this.paramFirmwareVer = new ParameterTextBox();
            this.paramSoftwareVer = new ParameterTextBox();
            this.headingSoftwareConfig = new ParameterHeading();
            this.paramProjectorSerial = new ParameterTextBox();
            this.paramProjectorModel = new ParameterTextBox();
            this.headingProjectorInfo = new ParameterHeading();
            this.taskPaneLamps = new System.Windows.Forms.Panel();
            this.groupLamps = new ParameterGroup();
            this.groupLamp1 = new ParameterGroup();
            this.paramLamp1Starts = new ParameterTextBox();
            this.paramLamp1Hours = new ParameterTextBox();
            this.paramHeading2 = new ParameterHeading();
            this.paramLampPower = new ParameterSlider();
            this.headingLampMode = new ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new ParameterGroup();
            this.linkSysSetup = new ParameterLink();
            this.linkNetworkSetup = new ParameterLink();
            this.linkVGASetup = new ParameterLink();
            this.headingTasksSetup = new ParameterHeading();
            this.linkInformation = new ParameterLink();
            this.linkDiagnostics = new ParameterLink();
            this.parameterTOD = new ParameterLink();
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
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new ParameterGroup();
            this.param3DSyncOffset = new ParameterSliderTop();
            this.param3DSyncOutPolarity = new ParameterComboBox();
            this.param3DSyncInPolarity = new ParameterComboBox();
            this.param3DSyncOutEnable = new ParameterCheckBox();
            this.param3DSyncInEnable = new ParameterCheckBox();
            this.parameterHeading5 = new ParameterHeading();
            this.param3DDarktime = new ParameterSliderTop();
            this.param3DFrameRate = new ParameterComboBox();
            this.param3DSourceDominance = new ParameterComboBox();
            this.param3DFormat = new ParameterComboBox();
            this.heading3DConfig = new ParameterHeading();
            this.param3DEnable = new ParameterCheckBox();
            this.heading3DEnabled = new ParameterHeading();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new ParameterGroup();
            this.linkGeometryWarp = new ParameterLink();
            this.linkGeometryBlanking = new ParameterLink();
            this.linkGeometrySizePos = new ParameterLink();
            this.parameterHeading1 = new ParameterHeading();
            this.paramScalerCoords = new ParameterCoords();
            this.paramScalerEnabled = new ParameterCheckBox();
            this.parameterHeading6 = new ParameterHeading();
            this.paramOverscan = new ParameterSliderTop();
            this.paramAspectRatio = new ParameterComboBox();
            this.headingGeometryGeneral = new ParameterHeading();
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
            this.taskPaneTOD = new System.Windows.Forms.Panel();
            this.groupTOD = new ParameterGroup();
            this.panelTODPresets = new System.Windows.Forms.Panel();
            this.tableLayoutPanelTODPresets = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTODRecall10 = new System.Windows.Forms.Button();
            this.buttonTODSave10 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonTODRecall9 = new System.Windows.Forms.Button();
            this.buttonTODSave9 = new System.Windows.Forms.Button();
            this.labelTODPreset9 = new System.Windows.Forms.Label();
            this.buttonTODRecall8 = new System.Windows.Forms.Button();
            this.buttonTODSave8 = new System.Windows.Forms.Button();
            this.labelTODPreset8 = new System.Windows.Forms.Label();
            this.buttonTODRecall7 = new System.Windows.Forms.Button();
            this.buttonTODSave7 = new System.Windows.Forms.Button();
            this.labelTODPreset7 = new System.Windows.Forms.Label();
            this.buttonTODRecall6 = new System.Windows.Forms.Button();
            this.buttonTODSave6 = new System.Windows.Forms.Button();
            this.labelTODPreset6 = new System.Windows.Forms.Label();
            this.buttonTODRecall5 = new System.Windows.Forms.Button();
            this.buttonTODSave5 = new System.Windows.Forms.Button();
            this.labelTODPreset5 = new System.Windows.Forms.Label();
            this.buttonTODRecall4 = new System.Windows.Forms.Button();
            this.buttonTODSave4 = new System.Windows.Forms.Button();
            this.labelTODPreset4 = new System.Windows.Forms.Label();
            this.buttonTODRecall3 = new System.Windows.Forms.Button();
            this.buttonTODSave3 = new System.Windows.Forms.Button();
            this.labelTODPreset3 = new System.Windows.Forms.Label();
            this.buttonTODSave2 = new System.Windows.Forms.Button();
            this.buttonTODRecall2 = new System.Windows.Forms.Button();
            this.buttonTODRecall1 = new System.Windows.Forms.Button();
            this.labelTODPreset1 = new System.Windows.Forms.Label();
            this.labelTODPreset2 = new System.Windows.Forms.Label();
            this.buttonTODSave1 = new System.Windows.Forms.Button();
            this.headingTODPresets = new ParameterHeading();
            this.paramTODIR = new ParameterSliderTop();
            this.paramTODBlue = new ParameterSliderTop();
            this.paramTODGreen = new ParameterSliderTop();
            this.paramTODRed = new ParameterSliderTop();
            this.paramTODGlobal = new ParameterSliderTop();
            this.headingTODSettings = new ParameterHeading();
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
            this.paramGamma = new ParameterSliderTop();
            this.parameterHeading3 = new ParameterHeading();
            this.paramContrast = new ParameterSliderTop();
            this.paramBrightness = new ParameterSliderTop();
            this.headingBrightness = new ParameterHeading();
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
            this.taskPaneDiagnostics = new System.Windows.Forms.Panel();
            this.groupDiagnostics = new ParameterGroup();
            this.paramDMDTemp = new ParameterTextBox();
            this.paramInletTemp = new ParameterTextBox();
            this.headingDiagnostics = new ParameterHeading();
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
            this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
            this.labelCSCr = new System.Windows.Forms.Label();
            this.labelCSCb = new System.Windows.Forms.Label();
            this.labelCSy = new System.Windows.Forms.Label();
            this.cboCSPresets = new RangedComboBox();
            this.labelCSPreset = new System.Windows.Forms.Label();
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
            this.headingColor = new ParameterHeading();
            this.linkColorColorMax = new ParameterLink();
            this.paramGamutTable = new ParameterComboBox();
            this.parameterHeading4 = new ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new ParameterGroup();
            this.paramBlankingCoords = new ParameterCoords();
            this.headingBlanking = new ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.groupInfoLamps.SuspendLayout();
            this.group3DInformation.SuspendLayout();
            this.taskPaneLamps.SuspendLayout();
            this.groupLamps.SuspendLayout();
            this.groupLamp1.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPaneWarp.SuspendLayout();
            this.groupWarp.SuspendLayout();
            this.taskPaneVideoFilters.SuspendLayout();
            this.groupVideoFilters.SuspendLayout();
            this.taskPaneVGASetup.SuspendLayout();
            this.groupVGASetup.SuspendLayout();
            this.taskPaneTOD.SuspendLayout();
            this.groupTOD.SuspendLayout();
            this.panelTODPresets.SuspendLayout();
            this.tableLayoutPanelTODPresets.SuspendLayout();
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
            this.taskPaneInputConfig.SuspendLayout();
            this.groupInputConfig.SuspendLayout();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneLamps);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
            this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
            this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneTOD);
            this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPanePIP);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneInputConfig);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBWidth);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBBLUR);
            this.panelGroupContainer.Controls.Add(this.taskPaneEBBLU);
            this.panelGroupContainer.Controls.Add(this.taskPaneEB);
            this.panelGroupContainer.Controls.Add(this.taskPaneDiagnostics);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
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
            this.groupInput.Controls.Add(this.paramFormatterPattern);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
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
            // paramFormatterPattern
            // 
            this.paramFormatterPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramFormatterPattern.Caption = "Formatter pattern";
            this.paramFormatterPattern.DisplayNames = new string[] {
        "White",
        "Black",
        "Green",
        "Red",
        "Blue",
        "Checker",
        "Border",
        "H-ramp",
        "V-ramp",
        "Native white",
        "Native black",
        "Native green",
        "Native red",
        "Native blue",
        "Off"};
            this.paramFormatterPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFormatterPattern.Indent1 = 12;
            this.paramFormatterPattern.Indent2 = 118;
            this.paramFormatterPattern.Indent3 = 248;
            this.paramFormatterPattern.Location = new System.Drawing.Point(2, 152);
            this.paramFormatterPattern.Name = "paramFormatterPattern";
            this.paramFormatterPattern.Parameter = DRATEREX.Tools.ProjectorCommand.FormatterPattern;
            this.paramFormatterPattern.Size = new System.Drawing.Size(282, 32);
            this.paramFormatterPattern.TabIndex = 18;
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Caption = "Test pattern";
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 118;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 120);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(282, 32);
            this.paramTestPattern.TabIndex = 1;
            this.paramTestPattern.Visible = false;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 88);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(282, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            // 
            // paramInput
            // 
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.Caption = "Input";
            this.paramInput.DisplayNames = new string[] {
        "HDMI A",
        "HDMI B",
        "Display Port A",
        "Display Port B"};
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 118;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input;
            this.paramInput.Size = new System.Drawing.Size(282, 47);
            this.paramInput.TabIndex = 0;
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
            this.groupInformation.Controls.Add(this.groupInfoLamps);
            this.groupInformation.Controls.Add(this.group3DInformation);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramVideoSoftwareVersion);
            this.groupInformation.Controls.Add(this.paramVideoBoardId);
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
            this.groupInformation.Size = new System.Drawing.Size(286, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // groupInfoLamps
            // 
            this.groupInfoLamps.AutoScroll = true;
            this.groupInfoLamps.BackColor = System.Drawing.Color.Transparent;
            this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
            this.groupInfoLamps.Controls.Add(this.headingLampInfo);
            this.groupInfoLamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupInfoLamps.Location = new System.Drawing.Point(2, 521);
            this.groupInfoLamps.Name = "groupInfoLamps";
            this.groupInfoLamps.Padding = new System.Windows.Forms.Padding(2);
            this.groupInfoLamps.Size = new System.Drawing.Size(282, 156);
            this.groupInfoLamps.TabIndex = 27;
            // 
            // paramLamp1Serial
            // 
            this.paramLamp1Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp1Serial.Caption = "Laser serial";
            this.paramLamp1Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp1Serial.Indent1 = 12;
            this.paramLamp1Serial.Indent2 = 109;
            this.paramLamp1Serial.Location = new System.Drawing.Point(2, 34);
            this.paramLamp1Serial.Name = "paramLamp1Serial";
            this.paramLamp1Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Serial;
            this.paramLamp1Serial.Size = new System.Drawing.Size(278, 27);
            this.paramLamp1Serial.TabIndex = 27;
            this.paramLamp1Serial.TabStop = false;
            this.paramLamp1Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLampInfo
            // 
            this.headingLampInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingLampInfo.Caption = "Laser";
            this.headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingLampInfo.Image")));
            this.headingLampInfo.Indent1 = 3;
            this.headingLampInfo.Indent2 = 0;
            this.headingLampInfo.Location = new System.Drawing.Point(2, 2);
            this.headingLampInfo.Name = "headingLampInfo";
            this.headingLampInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampInfo.Size = new System.Drawing.Size(278, 32);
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
            this.group3DInformation.Location = new System.Drawing.Point(2, 420);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new System.Windows.Forms.Padding(2);
            this.group3DInformation.Size = new System.Drawing.Size(282, 101);
            this.group3DInformation.TabIndex = 14;
            this.group3DInformation.TabStop = false;
            this.group3DInformation.Visible = false;
            // 
            // param3DBoardID
            // 
            this.param3DBoardID.BackColor = System.Drawing.Color.Transparent;
            this.param3DBoardID.Caption = "3D Board ID";
            this.param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DBoardID.Indent1 = 12;
            this.param3DBoardID.Indent2 = 109;
            this.param3DBoardID.Location = new System.Drawing.Point(2, 61);
            this.param3DBoardID.Name = "param3DBoardID";
            this.param3DBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID3D;
            this.param3DBoardID.Size = new System.Drawing.Size(278, 33);
            this.param3DBoardID.TabIndex = 13;
            this.param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // param3DFirmwareVer
            // 
            this.param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.param3DFirmwareVer.Caption = "3D Firmware";
            this.param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFirmwareVer.Indent1 = 12;
            this.param3DFirmwareVer.Indent2 = 109;
            this.param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
            this.param3DFirmwareVer.Name = "param3DFirmwareVer";
            this.param3DFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D;
            this.param3DFirmwareVer.Size = new System.Drawing.Size(278, 27);
            this.param3DFirmwareVer.TabIndex = 12;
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
            this.heading3DInfo.Size = new System.Drawing.Size(278, 32);
            this.heading3DInfo.TabIndex = 11;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 376);
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(282, 44);
            this.paramSeqVer.TabIndex = 7;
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
            this.paramLensVer.Location = new System.Drawing.Point(2, 349);
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(282, 27);
            this.paramLensVer.TabIndex = 6;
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
            this.paramBoardID.Location = new System.Drawing.Point(2, 322);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(282, 27);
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
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 290);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            // 
            // paramVideoSoftwareVersion
            // 
            this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoSoftwareVersion.Caption = "Video software";
            this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoSoftwareVersion.Indent1 = 12;
            this.paramVideoSoftwareVersion.Indent2 = 109;
            this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 246);
            this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            this.paramVideoSoftwareVersion.Parameter = DRATEREX.Tools.ProjectorCommand.VideoSoftwareVersion;
            this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(282, 44);
            this.paramVideoSoftwareVersion.TabIndex = 28;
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
            this.paramVideoBoardId.Location = new System.Drawing.Point(2, 219);
            this.paramVideoBoardId.Name = "paramVideoBoardId";
            this.paramVideoBoardId.Parameter = DRATEREX.Tools.ProjectorCommand.VideoBoardId;
            this.paramVideoBoardId.Size = new System.Drawing.Size(282, 27);
            this.paramVideoBoardId.TabIndex = 30;
            this.paramVideoBoardId.TabStop = false;
            this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 192);
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(282, 27);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramSoftwareVer
            // 
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Interface";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 12;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(282, 27);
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
            this.headingSoftwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ProjectorName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorModel.TabIndex = 12;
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
            this.headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            // 
            // taskPaneLamps
            // 
            this.taskPaneLamps.Controls.Add(this.groupLamps);
            this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLamps.Name = "taskPaneLamps";
            this.taskPaneLamps.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLamps.TabIndex = 13;
            // 
            // groupLamps
            // 
            this.groupLamps.AutoScroll = true;
            this.groupLamps.Controls.Add(this.groupLamp1);
            this.groupLamps.Controls.Add(this.paramLampPower);
            this.groupLamps.Controls.Add(this.headingLampMode);
            this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLamps.Location = new System.Drawing.Point(0, 0);
            this.groupLamps.Name = "groupLamps";
            this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLamps.Size = new System.Drawing.Size(286, 822);
            this.groupLamps.TabIndex = 0;
            // 
            // groupLamp1
            // 
            this.groupLamp1.AutoScroll = true;
            this.groupLamp1.BackColor = System.Drawing.Color.Transparent;
            this.groupLamp1.Controls.Add(this.paramLamp1Starts);
            this.groupLamp1.Controls.Add(this.paramLamp1Hours);
            this.groupLamp1.Controls.Add(this.paramHeading2);
            this.groupLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLamp1.Location = new System.Drawing.Point(2, 76);
            this.groupLamp1.Name = "groupLamp1";
            this.groupLamp1.Padding = new System.Windows.Forms.Padding(2);
            this.groupLamp1.Size = new System.Drawing.Size(282, 95);
            this.groupLamp1.TabIndex = 4;
            // 
            // paramLamp1Starts
            // 
            this.paramLamp1Starts.BackColor = System.Drawing.Color.Transparent;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
