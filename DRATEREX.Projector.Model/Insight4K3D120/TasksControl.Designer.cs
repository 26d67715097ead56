using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D120
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Private methods

		#region Methods - InitiailiseComponent

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.panelGroupContainer = new Controls.PanelGroupContainer();
			this.taskPaneInput = new System.Windows.Forms.Panel();
			this.groupInput = new Controls.ParameterGroup();
			this.paramFormatterPattern = new Controls.ParameterComboBox();
			this.paramTestPattern = new Controls.ParameterComboBox();
			this.headingInputFutherOptions = new Controls.ParameterHeading();
			this.paramInput = new Controls.ParameterComboBox();
			this.paramInputCaption = new Controls.ParameterHeading();
			this.taskPaneInformation = new System.Windows.Forms.Panel();
			this.groupInformation = new Controls.ParameterGroup();
			this.groupInfoLamps = new Controls.ParameterGroup();
			this.paramLamp1Serial = new Controls.ParameterTextBox();
			this.headingLampInfo = new Controls.ParameterHeading();
			this.group3DInformation = new Controls.ParameterGroup();
			this.param3DBoardID = new Controls.ParameterTextBox();
			this.param3DFirmwareVer = new Controls.ParameterTextBox();
			this.heading3DInfo = new Controls.ParameterHeading();
			this.paramSeqVer = new Controls.ParameterTextBox();
			this.paramLensVer = new Controls.ParameterTextBox();
			this.paramBoardID = new Controls.ParameterTextBox();
			this.headingHardwareConfig = new Controls.ParameterHeading();
			this.paramVideoSoftwareVersion = new Controls.ParameterTextBox();
			this.paramVideoBoardId = new Controls.ParameterTextBox();
			this.paramFactoryROM = new Controls.ParameterTextBox();
			this.paramFirmwareVer = new Controls.ParameterTextBox();
			this.paramSoftwareVer = new Controls.ParameterTextBox();
			this.headingSoftwareConfig = new Controls.ParameterHeading();
			this.paramProjectorSerial = new Controls.ParameterTextBox();
			this.paramProjectorModel = new Controls.ParameterTextBox();
			this.headingProjectorInfo = new Controls.ParameterHeading();
			this.taskPaneLamps = new System.Windows.Forms.Panel();
			this.groupLamps = new Controls.ParameterGroup();
			this.groupLamp1 = new Controls.ParameterGroup();
			this.paramLamp1Starts = new Controls.ParameterTextBox();
			this.paramLamp1Hours = new Controls.ParameterTextBox();
			this.paramHeading2 = new Controls.ParameterHeading();
			this.paramLampPower = new Controls.ParameterSlider();
			this.headingLampMode = new Controls.ParameterHeading();
			this.taskPaneHome = new System.Windows.Forms.Panel();
			this.groupTasks = new Controls.ParameterGroup();
			this.linkSysSetup = new Controls.ParameterLink();
			this.linkNetworkSetup = new Controls.ParameterLink();
			this.linkVGASetup = new Controls.ParameterLink();
			this.headingTasksSetup = new Controls.ParameterHeading();
			this.linkInformation = new Controls.ParameterLink();
			this.linkDiagnostics = new Controls.ParameterLink();
			this.parameterTOD = new Controls.ParameterLink();
			this.link3DSettings = new Controls.ParameterLink();
			this.linkLamps = new Controls.ParameterLink();
			this.linkPIPMode = new Controls.ParameterLink();
			this.linkEdgeBlend = new Controls.ParameterLink();
			this.linkVideoFilters = new Controls.ParameterLink();
			this.linkWarpMode = new Controls.ParameterLink();
			this.linkSizePosition = new Controls.ParameterLink();
			this.linkGeometry = new Controls.ParameterLink();
			this.linkColorMax = new Controls.ParameterLink();
			this.linkColor = new Controls.ParameterLink();
			this.linkImage = new Controls.ParameterLink();
			this.linkLens = new Controls.ParameterLink();
			this.linkInputConfig = new Controls.ParameterLink();
			this.linkInput = new Controls.ParameterLink();
			this.taskPane3D = new System.Windows.Forms.Panel();
			this.group3D = new Controls.ParameterGroup();
			this.param3DSyncOffset = new Controls.ParameterSliderTop();
			this.param3DSyncOutPolarity = new Controls.ParameterComboBox();
			this.param3DSyncInPolarity = new Controls.ParameterComboBox();
			this.param3DSyncOutEnable = new Controls.ParameterCheckBox();
			this.param3DSyncInEnable = new Controls.ParameterCheckBox();
			this.parameterHeading5 = new Controls.ParameterHeading();
			this.param3DDarktime = new Controls.ParameterSliderTop();
			this.param3DFrameRate = new Controls.ParameterComboBox();
			this.param3DSourceDominance = new Controls.ParameterComboBox();
			this.param3DFormat = new Controls.ParameterComboBox();
			this.heading3DConfig = new Controls.ParameterHeading();
			this.param3DEnable = new Controls.ParameterCheckBox();
			this.heading3DEnabled = new Controls.ParameterHeading();
			this.taskPaneGeometry = new System.Windows.Forms.Panel();
			this.groupGeometry = new Controls.ParameterGroup();
			this.linkGeometryWarp = new Controls.ParameterLink();
			this.linkGeometryBlanking = new Controls.ParameterLink();
			this.linkGeometrySizePos = new Controls.ParameterLink();
			this.parameterHeading1 = new Controls.ParameterHeading();
			this.paramScalerCoords = new Controls.ParameterCoords();
			this.paramScalerEnabled = new Controls.ParameterCheckBox();
			this.parameterHeading6 = new Controls.ParameterHeading();
			this.paramOverscan = new Controls.ParameterSliderTop();
			this.paramAspectRatio = new Controls.ParameterComboBox();
			this.headingGeometryGeneral = new Controls.ParameterHeading();
			this.taskPaneWarp = new System.Windows.Forms.Panel();
			this.groupWarp = new Controls.ParameterGroup();
			this.param4CornerLRY = new Controls.ParameterSliderTop();
			this.param4CornerLRX = new Controls.ParameterSliderTop();
			this.param4CornerLLY = new Controls.ParameterSliderTop();
			this.param4CornerLLX = new Controls.ParameterSliderTop();
			this.param4CornerURY = new Controls.ParameterSliderTop();
			this.param4CornerURX = new Controls.ParameterSliderTop();
			this.param4CornerULY = new Controls.ParameterSliderTop();
			this.param4CornerULX = new Controls.ParameterSliderTop();
			this.headingCornerstone = new Controls.ParameterHeading();
			this.paramPincushion = new Controls.ParameterSliderTop();
			this.paramRotation = new Controls.ParameterSliderTop();
			this.headingRotation = new Controls.ParameterHeading();
			this.paramVKeystone = new Controls.ParameterSlider();
			this.paramHKeyStone = new Controls.ParameterSlider();
			this.headingKeystone = new Controls.ParameterHeading();
			this.paramWarpMap = new Controls.ParameterComboBox();
			this.paramWarpMode = new Controls.ParameterComboBox();
			this.headingWarpMode = new Controls.ParameterHeading();
			this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
			this.groupVideoFilters = new Controls.ParameterGroup();
			this.paramCCS = new Controls.ParameterCheckBox();
			this.paramMpegNR = new Controls.ParameterComboBox();
			this.paramRecursiveNR = new Controls.ParameterComboBox();
			this.headingNoiseReduction = new Controls.ParameterHeading();
			this.paramChromaFilter = new Controls.ParameterComboBox();
			this.paramLumaFilter = new Controls.ParameterComboBox();
			this.paramSharpness = new Controls.ParameterSliderTop();
			this.headingSharpness = new Controls.ParameterHeading();
			this.paramDetail = new Controls.ParameterSliderTop();
			this.headingDetail = new Controls.ParameterHeading();
			this.taskPaneVGASetup = new System.Windows.Forms.Panel();
			this.groupVGASetup = new Controls.ParameterGroup();
			this.buttonAutoVGA = new Controls.ParameterButton();
			this.paramHSamples = new Controls.ParameterSliderTop();
			this.paramVGAPhase = new Controls.ParameterSliderTop();
			this.headingVGASetup = new Controls.ParameterHeading();
			this.taskPaneTOD = new System.Windows.Forms.Panel();
			this.groupTOD = new Controls.ParameterGroup();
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
			this.headingTODPresets = new Controls.ParameterHeading();
			this.paramTODIR = new Controls.ParameterSliderTop();
			this.paramTODBlue = new Controls.ParameterSliderTop();
			this.paramTODGreen = new Controls.ParameterSliderTop();
			this.paramTODRed = new Controls.ParameterSliderTop();
			this.paramTODGlobal = new Controls.ParameterSliderTop();
			this.headingTODSettings = new Controls.ParameterHeading();
			this.taskPaneSizePos = new System.Windows.Forms.Panel();
			this.groupSizePos = new Controls.ParameterGroup();
			this.paramVSize = new Controls.ParameterSliderTop();
			this.paramHSize = new Controls.ParameterSliderTop();
			this.paramAspectLock = new Controls.ParameterCheckBox();
			this.paramVPos = new Controls.ParameterSliderTop();
			this.paramHPos = new Controls.ParameterSliderTop();
			this.paramSizePosScope = new Controls.ParameterComboBox();
			this.paramSizePosEnable = new Controls.ParameterCheckBox();
			this.headingGeometryPos = new Controls.ParameterHeading();
			this.taskPaneSetup = new System.Windows.Forms.Panel();
			this.groupSetup = new Controls.ParameterGroup();
			this.linkSetupInputConfig = new Controls.ParameterLink();
			this.linkSetupNetwork = new Controls.ParameterLink();
			this.linkSetupVGA = new Controls.ParameterLink();
			this.headingSetupFurther = new Controls.ParameterHeading();
			this.buttonResetDefaults = new Controls.ParameterButton();
			this.headingFactoryDefaults = new Controls.ParameterHeading();
			this.paramIRAddress = new Controls.ParameterSliderTop();
			this.headingRCUAddress = new Controls.ParameterHeading();
			this.paramPicMute = new Controls.ParameterCheckBox();
			this.paramPower = new Controls.ParameterCheckBox();
			this.paramSystemConfig = new Controls.ParameterComboBox();
			this.headingSystem = new Controls.ParameterHeading();
			this.paramSetupDisplayMode = new Controls.ParameterComboBox();
			this.paramSetupOrientation = new Controls.ParameterComboBox();
			this.headingSetupConfig = new Controls.ParameterHeading();
			this.taskPanePIP = new System.Windows.Forms.Panel();
			this.groupPIP = new Controls.ParameterGroup();
			this.paramPIPCustomVPosition = new Controls.ParameterSliderTop();
			this.paramPIPCustomHPosition = new Controls.ParameterSliderTop();
			this.headingPIPCustomPosition = new Controls.ParameterHeading();
			this.paramPIPPosition = new Controls.ParameterComboBox();
			this.paramPIPSize = new Controls.ParameterComboBox();
			this.headingPipSizePosition = new Controls.ParameterHeading();
			this.paramPIPInput = new Controls.ParameterComboBox();
			this.paramPIPMode = new Controls.ParameterComboBox();
			this.headingPIPSettings = new Controls.ParameterHeading();
			this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
			this.groupNetworkSetup = new Controls.ParameterGroup();
			this.buttonApplyControl = new Controls.ParameterButton();
			this.paramControlDHCP = new Controls.ParameterCheckBox();
			this.paramControlSubnet = new Controls.ParameterTextBox();
			this.paramControlIP = new Controls.ParameterTextBox();
			this.headingControlInterface = new Controls.ParameterHeading();
			this.buttonApplyLan = new Controls.ParameterButton();
			this.paramLanDHCP = new Controls.ParameterCheckBox();
			this.paramLanSubnet = new Controls.ParameterTextBox();
			this.paramLanIP = new Controls.ParameterTextBox();
			this.headingLanInterface = new Controls.ParameterHeading();
			this.taskPaneLens = new System.Windows.Forms.Panel();
			this.groupLens = new Controls.ParameterGroup();
			this.panelLensSaveRecall = new System.Windows.Forms.Panel();
			this.buttonLensCalibrate = new System.Windows.Forms.Button();
			this.buttonLensSettings = new System.Windows.Forms.Button();
			this.buttonLensRecall = new System.Windows.Forms.Button();
			this.buttonLensSave = new System.Windows.Forms.Button();
			this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
			this.labelSaveLens = new System.Windows.Forms.Label();
			this.headingLensSaveRecall = new Controls.ParameterHeading();
			this.panelLensMove = new System.Windows.Forms.Panel();
			this.buttonLensCentre2 = new System.Windows.Forms.Button();
			this.buttonLensMoveStop = new System.Windows.Forms.Button();
			this.buttonLensDown = new System.Windows.Forms.Button();
			this.buttonLensUp = new System.Windows.Forms.Button();
			this.buttonLensRight = new System.Windows.Forms.Button();
			this.buttonLensLeft = new System.Windows.Forms.Button();
			this.headingLensMove = new Controls.ParameterHeading();
			this.panelLensNudge = new System.Windows.Forms.Panel();
			this.buttonLensCentre = new System.Windows.Forms.Button();
			this.buttonNudgeDown = new System.Windows.Forms.Button();
			this.buttonNudgeUp = new System.Windows.Forms.Button();
			this.buttonNudgeRight = new System.Windows.Forms.Button();
			this.buttonNudgeLeft = new System.Windows.Forms.Button();
			this.headingLensNudge = new Controls.ParameterHeading();
			this.panelLensFocus = new System.Windows.Forms.Panel();
			this.buttonFocusStop = new System.Windows.Forms.Button();
			this.buttonFocusFar = new System.Windows.Forms.Button();
			this.buttonFocusNear = new System.Windows.Forms.Button();
			this.headingLensFocus = new Controls.ParameterHeading();
			this.panelLensZoom = new System.Windows.Forms.Panel();
			this.buttonZoomStop = new System.Windows.Forms.Button();
			this.buttonZoomOut = new System.Windows.Forms.Button();
			this.buttonZoomIn = new System.Windows.Forms.Button();
			this.headingLensZoom = new Controls.ParameterHeading();
			this.taskPaneInputConfig = new System.Windows.Forms.Panel();
			this.groupInputConfig = new Controls.ParameterGroup();
			this.param3GSDI = new Controls.ParameterComboBox();
			this.heading3GSDI = new Controls.ParameterHeading();
			this.paramCompSyncType = new Controls.ParameterComboBox();
			this.paramCompColorSpace = new Controls.ParameterComboBox();
			this.headingComponent = new Controls.ParameterHeading();
			this.paramDVIBoostEQ = new Controls.ParameterCheckBox();
			this.paramDVIPort = new Controls.ParameterComboBox();
			this.paramDigitalRange = new Controls.ParameterComboBox();
			this.paramDigitalColorSpace = new Controls.ParameterComboBox();
			this.headingDVIHDMI = new Controls.ParameterHeading();
			this.taskPaneImage = new System.Windows.Forms.Panel();
			this.groupImage = new Controls.ParameterGroup();
			this.linkImageVGASetup = new Controls.ParameterLink();
			this.linkImageVideoFilters = new Controls.ParameterLink();
			this.headingImageFurther = new Controls.ParameterHeading();
			this.paramBlackLevelOffset = new Controls.ParameterComboBox();
			this.paramSaturation = new Controls.ParameterSliderTop();
			this.paramHue = new Controls.ParameterSliderTop();
			this.headingHue = new Controls.ParameterHeading();
			this.paramGamma = new Controls.ParameterSliderTop();
			this.parameterHeading3 = new Controls.ParameterHeading();
			this.paramContrast = new Controls.ParameterSliderTop();
			this.paramBrightness = new Controls.ParameterSliderTop();
			this.headingBrightness = new Controls.ParameterHeading();
			this.taskPaneEBWidth = new System.Windows.Forms.Panel();
			this.groupEBWidth = new Controls.ParameterGroup();
			this.paramEBWidthR = new Controls.ParameterSliderTop();
			this.paramEBWidthL = new Controls.ParameterSliderTop();
			this.paramEBWidthB = new Controls.ParameterSliderTop();
			this.paramEBWidthT = new Controls.ParameterSliderTop();
			this.headingEBWidth = new Controls.ParameterHeading();
			this.taskPaneEBBLUR = new System.Windows.Forms.Panel();
			this.groupEBBLUR = new Controls.ParameterGroup();
			this.paramEBBLURBRY4 = new Controls.ParameterSliderTop();
			this.paramEBBLURBRX4 = new Controls.ParameterSliderTop();
			this.headingEBBLURBR = new Controls.ParameterHeading();
			this.paramEBBLURBLY3 = new Controls.ParameterSliderTop();
			this.paramEBBLURBLX3 = new Controls.ParameterSliderTop();
			this.headingEBBLURBL = new Controls.ParameterHeading();
			this.paramEBBLURTRY2 = new Controls.ParameterSliderTop();
			this.paramEBBLURTRX2 = new Controls.ParameterSliderTop();
			this.headingEBBLUTTR = new Controls.ParameterHeading();
			this.paramEBBLURTLY1 = new Controls.ParameterSliderTop();
			this.paramEBBLURTLX1 = new Controls.ParameterSliderTop();
			this.headingEBBLURTL = new Controls.ParameterHeading();
			this.taskPaneEBBLU = new System.Windows.Forms.Panel();
			this.groupEBBLU = new Controls.ParameterGroup();
			this.paramEBBLUBR = new Controls.ParameterSliderTop();
			this.paramEBBLUBL = new Controls.ParameterSliderTop();
			this.paramEBBLUB = new Controls.ParameterSliderTop();
			this.headingEBBLUB = new Controls.ParameterHeading();
			this.paramEBBLUMR = new Controls.ParameterSliderTop();
			this.paramEBBLUML = new Controls.ParameterSliderTop();
			this.paramEBBLUUnBlended = new Controls.ParameterSliderTop();
			this.headingEBBLUM = new Controls.ParameterHeading();
			this.paramEBBLUTR = new Controls.ParameterSliderTop();
			this.paramEBBLUTL = new Controls.ParameterSliderTop();
			this.paramEBBLUT = new Controls.ParameterSliderTop();
			this.headingEBBLUT = new Controls.ParameterHeading();
			this.taskPaneEB = new System.Windows.Forms.Panel();
			this.groupEB = new Controls.ParameterGroup();
			this.linkEBBLURRegion = new Controls.ParameterLink();
			this.linkEBBLURegion = new Controls.ParameterLink();
			this.linkEBWidthRegion = new Controls.ParameterLink();
			this.headingEBRegions = new Controls.ParameterHeading();
			this.buttonEBApplyDimensions = new Controls.ParameterButton();
			this.paramEBVPosition = new Controls.ParameterSliderTop();
			this.paramEBHPosition = new Controls.ParameterSliderTop();
			this.paramEBArrayHeight = new Controls.ParameterSliderTop();
			this.paramEBArrayWidth = new Controls.ParameterSliderTop();
			this.headingEBArrayDim = new Controls.ParameterHeading();
			this.paramEBSegmentation = new Controls.ParameterCheckBox();
			this.paramEBSCurveLevel = new Controls.ParameterSliderTop();
			this.paramEBMode = new Controls.ParameterComboBox();
			this.headingEBSettings = new Controls.ParameterHeading();
			this.taskPaneDiagnostics = new System.Windows.Forms.Panel();
			this.groupDiagnostics = new Controls.ParameterGroup();
			this.paramDMDTemp = new Controls.ParameterTextBox();
			this.paramInletTemp = new Controls.ParameterTextBox();
			this.headingDiagnostics = new Controls.ParameterHeading();
			this.taskPaneColorMax = new System.Windows.Forms.Panel();
			this.groupColorMax = new Controls.ParameterGroup();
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
			this.headingMCGD = new Controls.ParameterHeading();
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
			this.headingTCGD1 = new Controls.ParameterHeading();
			this.taskPaneColor = new System.Windows.Forms.Panel();
			this.groupColor = new Controls.ParameterGroup();
			this.paramBlueDMD = new Controls.ParameterCheckBox();
			this.paramGreenDMD = new Controls.ParameterCheckBox();
			this.paramRedDMD = new Controls.ParameterCheckBox();
			this.headingRGBDMD = new Controls.ParameterHeading();
			this.paramBlueGain = new Controls.ParameterSliderTop();
			this.paramGreenGain = new Controls.ParameterSliderTop();
			this.paramRedGain = new Controls.ParameterSliderTop();
			this.headingRGBGain = new Controls.ParameterHeading();
			this.paramBlueLift = new Controls.ParameterSliderTop();
			this.paramGreenLift = new Controls.ParameterSliderTop();
			this.paramRedLift = new Controls.ParameterSliderTop();
			this.headingRGBLifts = new Controls.ParameterHeading();
			this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
			this.labelCSCr = new System.Windows.Forms.Label();
			this.labelCSCb = new System.Windows.Forms.Label();
			this.labelCSy = new System.Windows.Forms.Label();
			this.cboCSPresets = new Controls.RangedComboBox();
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
			this.headingColor = new Controls.ParameterHeading();
			this.linkColorColorMax = new Controls.ParameterLink();
			this.paramGamutTable = new Controls.ParameterComboBox();
			this.parameterHeading4 = new Controls.ParameterHeading();
			this.taskPaneBlanking = new System.Windows.Forms.Panel();
			this.groupBlanking = new Controls.ParameterGroup();
			this.paramBlankingCoords = new Controls.ParameterCoords();
			this.headingBlanking = new Controls.ParameterHeading();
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
			this.panelGroupContainer.Dock = DockStyle.Fill;
			this.panelGroupContainer.Location = new Point(0, 0);
			this.panelGroupContainer.Name = "panelGroupContainer";
			this.panelGroupContainer.SelectedPanel = this.taskPaneInput;
			this.panelGroupContainer.Size = new Size(286, 822);
			this.panelGroupContainer.TabIndex = 105;
			// 
			// taskPaneInput
			// 
			this.taskPaneInput.Controls.Add(this.groupInput);
			this.taskPaneInput.Dock = DockStyle.Fill;
			this.taskPaneInput.Location = new Point(0, 0);
			this.taskPaneInput.Margin = new Padding(9, 58, 3, 3);
			this.taskPaneInput.Name = "taskPaneInput";
			this.taskPaneInput.Size = new Size(286, 822);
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
			this.groupInput.Dock = DockStyle.Fill;
			this.groupInput.Location = new Point(0, 0);
			this.groupInput.Name = "groupInput";
			this.groupInput.Padding = new Padding(2, 9, 2, 2);
			this.groupInput.Size = new Size(286, 822);
			this.groupInput.TabIndex = 0;
			this.groupInput.Tag = "";
			// 
			// paramFormatterPattern
			// 
			this.paramFormatterPattern.BackColor = Color.Transparent;
			this.paramFormatterPattern.Caption = "Formatter pattern";
			this.paramFormatterPattern.DisplayNames = new string[] {
        "Alignment",
        "Native white",
        "Native black",
        "Native green",
        "Native red",
        "Native blue",
        "Off"};
			this.paramFormatterPattern.Dock = DockStyle.Top;
			this.paramFormatterPattern.Indent1 = 12;
			this.paramFormatterPattern.Indent2 = 118;
			this.paramFormatterPattern.Indent3 = 248;
			this.paramFormatterPattern.Location = new Point(2, 152);
			this.paramFormatterPattern.Name = "paramFormatterPattern";
			this.paramFormatterPattern.Parameter = ProjectorCommand.FormatterPattern;
			this.paramFormatterPattern.Size = new Size(282, 32);
			this.paramFormatterPattern.TabIndex = 18;
			// 
			// paramTestPattern
			// 
			this.paramTestPattern.BackColor = Color.Transparent;
			this.paramTestPattern.Caption = "Test pattern";
			this.paramTestPattern.Dock = DockStyle.Top;
			this.paramTestPattern.Indent1 = 12;
			this.paramTestPattern.Indent2 = 118;
			this.paramTestPattern.Indent3 = 248;
			this.paramTestPattern.Location = new Point(2, 120);
			this.paramTestPattern.Name = "paramTestPattern";
			this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
			this.paramTestPattern.Size = new Size(282, 32);
			this.paramTestPattern.TabIndex = 1;
			this.paramTestPattern.Visible = false;
			// 
			// headingInputFutherOptions
			// 
			this.headingInputFutherOptions.BackColor = Color.Transparent;
			this.headingInputFutherOptions.Caption = "Further Options";
			this.headingInputFutherOptions.Dock = DockStyle.Top;
			this.headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
			this.headingInputFutherOptions.Indent1 = 3;
			this.headingInputFutherOptions.Indent2 = 0;
			this.headingInputFutherOptions.Location = new Point(2, 88);
			this.headingInputFutherOptions.Name = "headingInputFutherOptions";
			this.headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
			this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingInputFutherOptions.Size = new Size(282, 32);
			this.headingInputFutherOptions.TabIndex = 17;
			// 
			// paramInput
			// 
			this.paramInput.BackColor = Color.Transparent;
			this.paramInput.Caption = "Input";
			this.paramInput.DisplayNames = new string[] {
        "HDMI A",
        "HDMI B",
        "Display Port A",
        "Display Port B",
        "Display Port DualPipe LR"};
			this.paramInput.Dock = DockStyle.Top;
			this.paramInput.Indent1 = 12;
			this.paramInput.Indent2 = 118;
			this.paramInput.Indent3 = 248;
			this.paramInput.Location = new Point(2, 41);
			this.paramInput.Name = "paramInput";
			this.paramInput.Parameter = ProjectorCommand.Input;
			this.paramInput.Size = new Size(282, 47);
			this.paramInput.TabIndex = 0;
			// 
			// paramInputCaption
			// 
			this.paramInputCaption.BackColor = Color.Transparent;
			this.paramInputCaption.Caption = "Input";
			this.paramInputCaption.Dock = DockStyle.Top;
			this.paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
			this.paramInputCaption.Indent1 = 1;
			this.paramInputCaption.Indent2 = 0;
			this.paramInputCaption.Location = new Point(2, 9);
			this.paramInputCaption.Name = "paramInputCaption";
			this.paramInputCaption.Padding = new Padding(0, 0, 0, 8);
			this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.paramInputCaption.Size = new Size(282, 32);
			this.paramInputCaption.TabIndex = 0;
			this.paramInputCaption.TabStop = false;
			// 
			// taskPaneInformation
			// 
			this.taskPaneInformation.Controls.Add(this.groupInformation);
			this.taskPaneInformation.Dock = DockStyle.Fill;
			this.taskPaneInformation.Location = new Point(0, 0);
			this.taskPaneInformation.Name = "taskPaneInformation";
			this.taskPaneInformation.Size = new Size(286, 822);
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
			this.groupInformation.Dock = DockStyle.Fill;
			this.groupInformation.Location = new Point(0, 0);
			this.groupInformation.Name = "groupInformation";
			this.groupInformation.Padding = new Padding(2, 9, 2, 2);
			this.groupInformation.Size = new Size(286, 822);
			this.groupInformation.TabIndex = 0;
			// 
			// groupInfoLamps
			// 
			this.groupInfoLamps.AutoScroll = true;
			this.groupInfoLamps.BackColor = Color.Transparent;
			this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
			this.groupInfoLamps.Controls.Add(this.headingLampInfo);
			this.groupInfoLamps.Dock = DockStyle.Top;
			this.groupInfoLamps.Location = new Point(2, 521);
			this.groupInfoLamps.Name = "groupInfoLamps";
			this.groupInfoLamps.Padding = new Padding(2);
			this.groupInfoLamps.Size = new Size(282, 156);
			this.groupInfoLamps.TabIndex = 27;
			// 
			// paramLamp1Serial
			// 
			this.paramLamp1Serial.BackColor = Color.Transparent;
			this.paramLamp1Serial.Caption = "Laser serial";
			this.paramLamp1Serial.Dock = DockStyle.Top;
			this.paramLamp1Serial.Indent1 = 12;
			this.paramLamp1Serial.Indent2 = 109;
			this.paramLamp1Serial.Location = new Point(2, 34);
			this.paramLamp1Serial.Name = "paramLamp1Serial";
			this.paramLamp1Serial.Parameter = ProjectorCommand.Lamp1Serial;
			this.paramLamp1Serial.Size = new Size(278, 27);
			this.paramLamp1Serial.TabIndex = 27;
			this.paramLamp1Serial.TabStop = false;
			this.paramLamp1Serial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLampInfo
			// 
			this.headingLampInfo.BackColor = Color.Transparent;
			this.headingLampInfo.Caption = "Laser";
			this.headingLampInfo.Dock = DockStyle.Top;
			this.headingLampInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLampInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingLampInfo.Image")));
			this.headingLampInfo.Indent1 = 3;
			this.headingLampInfo.Indent2 = 0;
			this.headingLampInfo.Location = new Point(2, 2);
			this.headingLampInfo.Name = "headingLampInfo";
			this.headingLampInfo.Padding = new Padding(0, 0, 0, 8);
			this.headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampInfo.Size = new Size(278, 32);
			this.headingLampInfo.TabIndex = 16;
			// 
			// group3DInformation
			// 
			this.group3DInformation.AutoScroll = true;
			this.group3DInformation.BackColor = Color.Transparent;
			this.group3DInformation.Controls.Add(this.param3DBoardID);
			this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
			this.group3DInformation.Controls.Add(this.heading3DInfo);
			this.group3DInformation.Dock = DockStyle.Top;
			this.group3DInformation.Location = new Point(2, 420);
			this.group3DInformation.Name = "group3DInformation";
			this.group3DInformation.Padding = new Padding(2);
			this.group3DInformation.Size = new Size(282, 101);
			this.group3DInformation.TabIndex = 14;
			this.group3DInformation.TabStop = false;
			this.group3DInformation.Visible = false;
			// 
			// param3DBoardID
			// 
			this.param3DBoardID.BackColor = Color.Transparent;
			this.param3DBoardID.Caption = "3D Board ID";
			this.param3DBoardID.Dock = DockStyle.Top;
			this.param3DBoardID.Indent1 = 12;
			this.param3DBoardID.Indent2 = 109;
			this.param3DBoardID.Location = new Point(2, 61);
			this.param3DBoardID.Name = "param3DBoardID";
			this.param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
			this.param3DBoardID.Size = new Size(278, 33);
			this.param3DBoardID.TabIndex = 13;
			this.param3DBoardID.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// param3DFirmwareVer
			// 
			this.param3DFirmwareVer.BackColor = Color.Transparent;
			this.param3DFirmwareVer.Caption = "3D Firmware";
			this.param3DFirmwareVer.Dock = DockStyle.Top;
			this.param3DFirmwareVer.Indent1 = 12;
			this.param3DFirmwareVer.Indent2 = 109;
			this.param3DFirmwareVer.Location = new Point(2, 34);
			this.param3DFirmwareVer.Name = "param3DFirmwareVer";
			this.param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
			this.param3DFirmwareVer.Size = new Size(278, 27);
			this.param3DFirmwareVer.TabIndex = 12;
			this.param3DFirmwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// heading3DInfo
			// 
			this.heading3DInfo.BackColor = Color.Transparent;
			this.heading3DInfo.Caption = "3D Config";
			this.heading3DInfo.Dock = DockStyle.Top;
			this.heading3DInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
			this.heading3DInfo.Indent1 = 3;
			this.heading3DInfo.Indent2 = 0;
			this.heading3DInfo.Location = new Point(2, 2);
			this.heading3DInfo.Name = "heading3DInfo";
			this.heading3DInfo.Padding = new Padding(0, 0, 0, 8);
			this.heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading3DInfo.Size = new Size(278, 32);
			this.heading3DInfo.TabIndex = 11;
			// 
			// paramSeqVer
			// 
			this.paramSeqVer.BackColor = Color.Transparent;
			this.paramSeqVer.Caption = "Sequences";
			this.paramSeqVer.Dock = DockStyle.Top;
			this.paramSeqVer.Indent1 = 12;
			this.paramSeqVer.Indent2 = 109;
			this.paramSeqVer.Location = new Point(2, 376);
			this.paramSeqVer.Name = "paramSeqVer";
			this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
			this.paramSeqVer.Size = new Size(282, 44);
			this.paramSeqVer.TabIndex = 7;
			this.paramSeqVer.TabStop = false;
			this.paramSeqVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLensVer
			// 
			this.paramLensVer.BackColor = Color.Transparent;
			this.paramLensVer.Caption = "Lens mount";
			this.paramLensVer.Dock = DockStyle.Top;
			this.paramLensVer.Indent1 = 12;
			this.paramLensVer.Indent2 = 109;
			this.paramLensVer.Location = new Point(2, 349);
			this.paramLensVer.Name = "paramLensVer";
			this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
			this.paramLensVer.Size = new Size(282, 27);
			this.paramLensVer.TabIndex = 6;
			this.paramLensVer.TabStop = false;
			this.paramLensVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramBoardID
			// 
			this.paramBoardID.BackColor = Color.Transparent;
			this.paramBoardID.Caption = "Hardware";
			this.paramBoardID.Dock = DockStyle.Top;
			this.paramBoardID.Indent1 = 12;
			this.paramBoardID.Indent2 = 109;
			this.paramBoardID.Location = new Point(2, 322);
			this.paramBoardID.Name = "paramBoardID";
			this.paramBoardID.Parameter = ProjectorCommand.BoardID;
			this.paramBoardID.Size = new Size(282, 27);
			this.paramBoardID.TabIndex = 5;
			this.paramBoardID.TabStop = false;
			this.paramBoardID.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingHardwareConfig
			// 
			this.headingHardwareConfig.BackColor = Color.Transparent;
			this.headingHardwareConfig.Caption = "Hardware";
			this.headingHardwareConfig.Dock = DockStyle.Top;
			this.headingHardwareConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
			this.headingHardwareConfig.Indent1 = 3;
			this.headingHardwareConfig.Indent2 = 0;
			this.headingHardwareConfig.Location = new Point(2, 290);
			this.headingHardwareConfig.Name = "headingHardwareConfig";
			this.headingHardwareConfig.Padding = new Padding(0, 0, 0, 8);
			this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingHardwareConfig.Size = new Size(282, 32);
			this.headingHardwareConfig.TabIndex = 4;
			this.headingHardwareConfig.TabStop = false;
			// 
			// paramVideoSoftwareVersion
			// 
			this.paramVideoSoftwareVersion.BackColor = Color.Transparent;
			this.paramVideoSoftwareVersion.Caption = "Video software";
			this.paramVideoSoftwareVersion.Dock = DockStyle.Top;
			this.paramVideoSoftwareVersion.Indent1 = 12;
			this.paramVideoSoftwareVersion.Indent2 = 109;
			this.paramVideoSoftwareVersion.Location = new Point(2, 246);
			this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
			this.paramVideoSoftwareVersion.Parameter = ProjectorCommand.VideoSoftwareVersion;
			this.paramVideoSoftwareVersion.Size = new Size(282, 44);
			this.paramVideoSoftwareVersion.TabIndex = 28;
			this.paramVideoSoftwareVersion.TabStop = false;
			this.paramVideoSoftwareVersion.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramVideoBoardId
			// 
			this.paramVideoBoardId.BackColor = Color.Transparent;
			this.paramVideoBoardId.Caption = "Video Board ID";
			this.paramVideoBoardId.Dock = DockStyle.Top;
			this.paramVideoBoardId.Indent1 = 12;
			this.paramVideoBoardId.Indent2 = 109;
			this.paramVideoBoardId.Location = new Point(2, 219);
			this.paramVideoBoardId.Name = "paramVideoBoardId";
			this.paramVideoBoardId.Parameter = ProjectorCommand.VideoBoardId;
			this.paramVideoBoardId.Size = new Size(282, 27);
			this.paramVideoBoardId.TabIndex = 30;
			this.paramVideoBoardId.TabStop = false;
			this.paramVideoBoardId.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramFactoryROM
			// 
			this.paramFactoryROM.BackColor = Color.Transparent;
			this.paramFactoryROM.Caption = "Factory ROM";
			this.paramFactoryROM.Dock = DockStyle.Top;
			this.paramFactoryROM.Indent1 = 12;
			this.paramFactoryROM.Indent2 = 109;
			this.paramFactoryROM.Location = new Point(2, 192);
			this.paramFactoryROM.Name = "paramFactoryROM";
			this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
			this.paramFactoryROM.Size = new Size(282, 27);
			this.paramFactoryROM.TabIndex = 3;
			this.paramFactoryROM.TabStop = false;
			this.paramFactoryROM.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramFirmwareVer
			// 
			this.paramFirmwareVer.BackColor = Color.Transparent;
			this.paramFirmwareVer.Caption = "Firmware";
			this.paramFirmwareVer.Dock = DockStyle.Top;
			this.paramFirmwareVer.Indent1 = 12;
			this.paramFirmwareVer.Indent2 = 109;
			this.paramFirmwareVer.Location = new Point(2, 165);
			this.paramFirmwareVer.Name = "paramFirmwareVer";
			this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
			this.paramFirmwareVer.Size = new Size(282, 27);
			this.paramFirmwareVer.TabIndex = 2;
			this.paramFirmwareVer.TabStop = false;
			this.paramFirmwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramSoftwareVer
			// 
			this.paramSoftwareVer.BackColor = Color.Transparent;
			this.paramSoftwareVer.Caption = "Interface";
			this.paramSoftwareVer.Dock = DockStyle.Top;
			this.paramSoftwareVer.Indent1 = 12;
			this.paramSoftwareVer.Indent2 = 109;
			this.paramSoftwareVer.Location = new Point(2, 138);
			this.paramSoftwareVer.Name = "paramSoftwareVer";
			this.paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
			this.paramSoftwareVer.Size = new Size(282, 27);
			this.paramSoftwareVer.TabIndex = 1;
			this.paramSoftwareVer.TabStop = false;
			this.paramSoftwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingSoftwareConfig
			// 
			this.headingSoftwareConfig.BackColor = Color.Transparent;
			this.headingSoftwareConfig.Caption = "Software";
			this.headingSoftwareConfig.Dock = DockStyle.Top;
			this.headingSoftwareConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
			this.headingSoftwareConfig.Indent1 = 3;
			this.headingSoftwareConfig.Indent2 = 0;
			this.headingSoftwareConfig.Location = new Point(2, 106);
			this.headingSoftwareConfig.Name = "headingSoftwareConfig";
			this.headingSoftwareConfig.Padding = new Padding(0, 0, 0, 8);
			this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSoftwareConfig.Size = new Size(282, 32);
			this.headingSoftwareConfig.TabIndex = 0;
			this.headingSoftwareConfig.TabStop = false;
			// 
			// paramProjectorSerial
			// 
			this.paramProjectorSerial.BackColor = Color.Transparent;
			this.paramProjectorSerial.Caption = "Serial no";
			this.paramProjectorSerial.Dock = DockStyle.Top;
			this.paramProjectorSerial.Indent1 = 12;
			this.paramProjectorSerial.Indent2 = 109;
			this.paramProjectorSerial.Location = new Point(2, 68);
			this.paramProjectorSerial.Name = "paramProjectorSerial";
			this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
			this.paramProjectorSerial.Size = new Size(282, 38);
			this.paramProjectorSerial.TabIndex = 13;
			this.paramProjectorSerial.TabStop = false;
			this.paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramProjectorModel
			// 
			this.paramProjectorModel.BackColor = Color.Transparent;
			this.paramProjectorModel.Caption = "Model";
			this.paramProjectorModel.Dock = DockStyle.Top;
			this.paramProjectorModel.Indent1 = 12;
			this.paramProjectorModel.Indent2 = 109;
			this.paramProjectorModel.Location = new Point(2, 41);
			this.paramProjectorModel.Name = "paramProjectorModel";
			this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
			this.paramProjectorModel.Size = new Size(282, 27);
			this.paramProjectorModel.TabIndex = 12;
			this.paramProjectorModel.TabStop = false;
			this.paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingProjectorInfo
			// 
			this.headingProjectorInfo.BackColor = Color.Transparent;
			this.headingProjectorInfo.Caption = "Projector";
			this.headingProjectorInfo.Dock = DockStyle.Top;
			this.headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
			this.headingProjectorInfo.Indent1 = 3;
			this.headingProjectorInfo.Indent2 = 0;
			this.headingProjectorInfo.Location = new Point(2, 9);
			this.headingProjectorInfo.Name = "headingProjectorInfo";
			this.headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
			this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingProjectorInfo.Size = new Size(282, 32);
			this.headingProjectorInfo.TabIndex = 11;
			this.headingProjectorInfo.TabStop = false;
			// 
			// taskPaneLamps
			// 
			this.taskPaneLamps.Controls.Add(this.groupLamps);
			this.taskPaneLamps.Dock = DockStyle.Fill;
			this.taskPaneLamps.Location = new Point(0, 0);
			this.taskPaneLamps.Name = "taskPaneLamps";
			this.taskPaneLamps.Size = new Size(286, 822);
			this.taskPaneLamps.TabIndex = 13;
			// 
			// groupLamps
			// 
			this.groupLamps.AutoScroll = true;
			this.groupLamps.Controls.Add(this.groupLamp1);
			this.groupLamps.Controls.Add(this.paramLampPower);
			this.groupLamps.Controls.Add(this.headingLampMode);
			this.groupLamps.Dock = DockStyle.Fill;
			this.groupLamps.Location = new Point(0, 0);
			this.groupLamps.Name = "groupLamps";
			this.groupLamps.Padding = new Padding(2, 9, 2, 2);
			this.groupLamps.Size = new Size(286, 822);
			this.groupLamps.TabIndex = 0;
			// 
			// groupLamp1
			// 
			this.groupLamp1.AutoScroll = true;
			this.groupLamp1.BackColor = Color.Transparent;
			this.groupLamp1.Controls.Add(this.paramLamp1Starts);
			this.groupLamp1.Controls.Add(this.paramLamp1Hours);
			this.groupLamp1.Controls.Add(this.paramHeading2);
			this.groupLamp1.Dock = DockStyle.Top;
			this.groupLamp1.Location = new Point(2, 76);
			this.groupLamp1.Name = "groupLamp1";
			this.groupLamp1.Padding = new Padding(2);
			this.groupLamp1.Size = new Size(282, 95);
			this.groupLamp1.TabIndex = 4;
			// 
			// paramLamp1Starts
			// 
			this.paramLamp1Starts.BackColor = Color.Transparent;
			this.paramLamp1Starts.Caption = "Laser starts";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}

		#endregion

		#endregion
	}
}
