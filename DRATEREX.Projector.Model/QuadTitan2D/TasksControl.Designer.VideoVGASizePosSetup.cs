using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.QuadTitan2D
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
				private void InitializeComponent()
				{
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
					this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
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
					this.panelGroupContainer.SuspendLayout();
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
					this.taskPaneWarp.SuspendLayout();
					this.groupWarp.SuspendLayout();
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
					this.paramMpegNR.Indent1 = 15;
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
					this.paramRecursiveNR.Indent1 = 15;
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
					this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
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
					this.paramChromaFilter.Indent1 = 15;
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
					this.paramLumaFilter.Indent1 = 15;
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
					this.paramSharpness.Indent1 = 15;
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
					this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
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
					this.paramDetail.Indent1 = 15;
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
					this.paramHSamples.Indent1 = 15;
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
					this.paramVGAPhase.Indent1 = 15;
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
					this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
					this.taskPaneSizePos.TabIndex = 23;
					this.taskPaneSizePos.Visible = false;
					// 
					// groupSizePos
					// 
					this.groupSizePos.AutoScroll = true;
					this.groupSizePos.Controls.Add(this.paramVSize);
					this.groupSizePos.Controls.Add(this.paramHSize);
					this.groupSizePos.Controls.Add(this.paramAspectLock);
					this.groupSizePos.Controls.Add(this.paramVPos);
					this.groupSizePos.Controls.Add(this.paramHPos);
					this.groupSizePos.Controls.Add(this.paramSizePosScope);
					this.groupSizePos.Controls.Add(this.paramSizePosEnable);
					this.groupSizePos.Controls.Add(this.headingGeometryPos);
					this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
					this.groupSizePos.Location = new System.Drawing.Point(0, 0);
					this.groupSizePos.Name = "groupSizePos";
					this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
					this.groupSizePos.Size = new System.Drawing.Size(279, 822);
					this.groupSizePos.TabIndex = 0;
					// 
					// paramVSize
					// 
					this.paramVSize.BackColor = System.Drawing.Color.Transparent;
					this.paramVSize.Caption = "V-Size";
					this.paramVSize.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramVSize.Indent1 = 15;
					this.paramVSize.Indent2 = 17;
					this.paramVSize.Indent3 = 215;
					this.paramVSize.Location = new System.Drawing.Point(2, 276);
					this.paramVSize.Name = "paramVSize";
					this.paramVSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
										this.paramVSize.Parameter = ProjectorCommand.VSize;
					this.paramVSize.Size = new System.Drawing.Size(275, 51);
					this.paramVSize.TabIndex = 19;
					// 
					// paramHSize
					// 
					this.paramHSize.BackColor = System.Drawing.Color.Transparent;
					this.paramHSize.Caption = "H-Size";
					this.paramHSize.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramHSize.Indent1 = 15;
					this.paramHSize.Indent2 = 17;
					this.paramHSize.Indent3 = 215;
					this.paramHSize.Location = new System.Drawing.Point(2, 232);
					this.paramHSize.Name = "paramHSize";
					this.paramHSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
										this.paramHSize.Parameter = ProjectorCommand.HSize;
					this.paramHSize.Size = new System.Drawing.Size(275, 44);
					this.paramHSize.TabIndex = 18;
					// 
					// paramAspectLock
					// 
					this.paramAspectLock.BackColor = System.Drawing.Color.Transparent;
					this.paramAspectLock.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramAspectLock.Indent1 = 17;
					this.paramAspectLock.Indent2 = 0;
					this.paramAspectLock.Location = new System.Drawing.Point(2, 203);
					this.paramAspectLock.Name = "paramAspectLock";
										this.paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
					this.paramAspectLock.Size = new System.Drawing.Size(275, 29);
					this.paramAspectLock.TabIndex = 20;
					// 
					// paramVPos
					// 
					this.paramVPos.BackColor = System.Drawing.Color.Transparent;
					this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramVPos.Indent1 = 15;
					this.paramVPos.Indent2 = 17;
					this.paramVPos.Indent3 = 215;
					this.paramVPos.Location = new System.Drawing.Point(2, 151);
					this.paramVPos.Name = "paramVPos";
					this.paramVPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
										this.paramVPos.Parameter = ProjectorCommand.VPosition;
					this.paramVPos.Size = new System.Drawing.Size(275, 52);
					this.paramVPos.TabIndex = 15;
					// 
					// paramHPos
					// 
					this.paramHPos.BackColor = System.Drawing.Color.Transparent;
					this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramHPos.Indent1 = 15;
					this.paramHPos.Indent2 = 17;
					this.paramHPos.Indent3 = 215;
					this.paramHPos.Location = new System.Drawing.Point(2, 109);
					this.paramHPos.Name = "paramHPos";
					this.paramHPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
										this.paramHPos.Parameter = ProjectorCommand.HPosition;
					this.paramHPos.Size = new System.Drawing.Size(275, 42);
					this.paramHPos.TabIndex = 22;
					// 
					// paramSizePosScope
					// 
					this.paramSizePosScope.BackColor = System.Drawing.Color.Transparent;
					this.paramSizePosScope.Caption = "Mode Setting";
					this.paramSizePosScope.DisplayNames = new string[] {
        "Global",
        "PerMode"};
					this.paramSizePosScope.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramSizePosScope.Enabled = false;
					this.paramSizePosScope.Indent1 = 15;
					this.paramSizePosScope.Indent2 = 122;
					this.paramSizePosScope.Indent3 = 0;
					this.paramSizePosScope.Location = new System.Drawing.Point(2, 65);
					this.paramSizePosScope.Name = "paramSizePosScope";
										this.paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
					this.paramSizePosScope.Size = new System.Drawing.Size(275, 44);
					this.paramSizePosScope.TabIndex = 17;
					// 
					// paramSizePosEnable
					// 
					this.paramSizePosEnable.BackColor = System.Drawing.Color.Transparent;
					this.paramSizePosEnable.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramSizePosEnable.Indent1 = 17;
					this.paramSizePosEnable.Indent2 = 0;
					this.paramSizePosEnable.Location = new System.Drawing.Point(2, 43);
					this.paramSizePosEnable.Name = "paramSizePosEnable";
										this.paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
					this.paramSizePosEnable.Size = new System.Drawing.Size(275, 22);
					this.paramSizePosEnable.TabIndex = 16;
					// 
					// headingGeometryPos
					// 
					this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
					this.headingGeometryPos.Caption = "Size and Position";
					this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
					this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
					this.headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
					this.headingGeometryPos.Indent1 = 3;
					this.headingGeometryPos.Indent2 = 0;
					this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
					this.headingGeometryPos.Name = "headingGeometryPos";
					this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
					this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
					this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
					this.headingGeometryPos.TabIndex = 14;
					this.headingGeometryPos.TabStop = false;
					// 
					// taskPaneSetup
					// 
					this.taskPaneSetup.Controls.Add(this.groupSetup);
					this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
					this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
					this.taskPaneSetup.Name = "taskPaneSetup";
					this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
					this.taskPaneSetup.TabIndex = 7;
					// 
					// groupSetup
					// 
					this.groupSetup.AutoScroll = true;
					this.groupSetup.Controls.Add(this.linkSetupInputConfig);
					this.groupSetup.Controls.Add(this.linkSetupNetwork);
					this.groupSetup.Controls.Add(this.linkSetupVGA);
					this.groupSetup.Controls.Add(this.headingSetupFurther);
					this.groupSetup.Controls.Add(this.buttonResetDefaults);
					this.groupSetup.Controls.Add(this.headingFactoryDefaults);
					this.groupSetup.Controls.Add(this.paramIRAddress);
					this.groupSetup.Controls.Add(this.headingRCUAddress);
					this.groupSetup.Controls.Add(this.paramPicMute);
					this.groupSetup.Controls.Add(this.paramPower);
					this.groupSetup.Controls.Add(this.paramSystemConfig);
					this.groupSetup.Controls.Add(this.headingSystem);
					this.groupSetup.Controls.Add(this.paramSetupDisplayMode);
					this.groupSetup.Controls.Add(this.paramSetupOrientation);
					this.groupSetup.Controls.Add(this.headingSetupConfig);
					this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
					this.groupSetup.Location = new System.Drawing.Point(0, 0);
					this.groupSetup.Name = "groupSetup";
					this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
					this.groupSetup.Size = new System.Drawing.Size(279, 822);
					this.groupSetup.TabIndex = 0;
					// 
					// linkSetupInputConfig
					// 
					this.linkSetupInputConfig.BackColor = System.Drawing.Color.Transparent;
					this.linkSetupInputConfig.Caption = "Input Configuration";
					this.linkSetupInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
					this.linkSetupInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInputConfig.Image")));
					this.linkSetupInputConfig.Indent1 = 15;
					this.linkSetupInputConfig.Indent2 = 0;
					this.linkSetupInputConfig.Location = new System.Drawing.Point(2, 496);
					this.linkSetupInputConfig.Name = "linkSetupInputConfig";
					this.linkSetupInputConfig.Size = new System.Drawing.Size(275, 61);
					this.linkSetupInputConfig.TabIndex = 6;
					this.linkSetupInputConfig.Clicked += new System.EventHandler(this.linkSetupInputConfig_Clicked);
					// 
					// linkSetupNetwork
					// 
					this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
					this.linkSetupNetwork.Caption = "Network Setup";
					this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
					this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
					this.linkSetupNetwork.Indent1 = 15;
					this.linkSetupNetwork.Indent2 = 0;
					this.linkSetupNetwork.Location = new System.Drawing.Point(2, 474);
					this.linkSetupNetwork.Name = "linkSetupNetwork";
					this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
					this.linkSetupNetwork.TabIndex = 9;
					this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
					// 
					// linkSetupVGA
					// 
					this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
					this.linkSetupVGA.Caption = "VGA Setup";
					this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
					this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
					this.linkSetupVGA.Indent1 = 15;
					this.linkSetupVGA.Indent2 = 0;
					this.linkSetupVGA.Location = new System.Drawing.Point(2, 452);
					this.linkSetupVGA.Name = "linkSetupVGA";
					this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
					this.linkSetupVGA.TabIndex = 5;
					this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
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
					this.headingSetupFurther.Location = new System.Drawing.Point(2, 420);
					this.headingSetupFurther.Name = "headingSetupFurther";
					this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
					this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
					this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
					this.headingSetupFurther.TabIndex = 3;
					this.headingSetupFurther.TabStop = false;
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
					this.buttonResetDefaults.Location = new System.Drawing.Point(2, 374);
					this.buttonResetDefaults.Name = "buttonResetDefaults";
					this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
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
					this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 342);
					this.headingFactoryDefaults.Name = "headingFactoryDefaults";
					this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
					this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
					this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
					this.headingFactoryDefaults.TabIndex = 7;
					// 
					// paramIRAddress
					// 
					this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
					this.paramIRAddress.Caption = "Address";
					this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
					this.paramIRAddress.Indent1 = 15;
					this.paramIRAddress.Indent2 = 17;
					this.paramIRAddress.Indent3 = 225;
					this.paramIRAddress.Location = new System.Drawing.Point(2, 286);
					this.paramIRAddress.Name = "paramIRAddress";
					this.paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
										this.paramIRAddress.Parameter = ProjectorCommand.IRAddress;
					this.paramIRAddress.Size = new System.Drawing.Size(275, 56);
					this.paramIRAddress.TabIndex = 14;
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
					this.headingRCUAddress.Location = new System.Drawing.Point(2, 254);
					this.headingRCUAddress.Name = "headingRCUAddress";
					this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
					this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
					this.headingRCUAddress.Size = new System.Drawing.Size(275, 32);
					this.headingRCUAddress.TabIndex = 15;
					// 
					// paramPicMute
					// 
					this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
					this.paramPicMute.Caption = " Picture Mute";
					this.InitializeComponentPart2();this.InitializeComponentPart3();this.InitializeComponentPart4();this.InitializeComponentPart5();this.InitializeComponentPart6();
				}
    }
}
