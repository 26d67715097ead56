// Designer layout (InitializeComponent, part 1 of 6) of the task panes, taken from Insight4KLED's TasksControl.Designer.cs:
// Insight4KQuad declares the same controls and had no piece that creates them.
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4KQuad
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		//Required by the Windows Form Designer
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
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
			this.taskPaneHome = new System.Windows.Forms.Panel();
			this.groupTasks = new DRATEREX.Controls.ParameterGroup();
			this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
			this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
			this.linkVGASetup = new DRATEREX.Controls.ParameterLink();
			this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
			this.linkInformation = new DRATEREX.Controls.ParameterLink();
			this.linkDiagnostics = new DRATEREX.Controls.ParameterLink();
			this.parameterTOD = new DRATEREX.Controls.ParameterLink();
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
			this.linkGeometryWarp = new DRATEREX.Controls.ParameterLink();
			this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
			this.linkGeometrySizePos = new DRATEREX.Controls.ParameterLink();
			this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
			this.paramScalerCoords = new DRATEREX.Controls.ParameterCoords();
			this.paramScalerEnabled = new DRATEREX.Controls.ParameterCheckBox();
			this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
			this.paramOverscan = new DRATEREX.Controls.ParameterSliderTop();
			this.paramAspectRatio = new DRATEREX.Controls.ParameterComboBox();
			this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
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
			this.taskPaneTOD = new System.Windows.Forms.Panel();
			this.groupTOD = new DRATEREX.Controls.ParameterGroup();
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
			this.headingTODPresets = new DRATEREX.Controls.ParameterHeading();
			this.paramTODIR = new DRATEREX.Controls.ParameterSliderTop();
			this.paramTODBlue = new DRATEREX.Controls.ParameterSliderTop();
			this.paramTODGreen = new DRATEREX.Controls.ParameterSliderTop();
			this.paramTODRed = new DRATEREX.Controls.ParameterSliderTop();
			this.paramTODGlobal = new DRATEREX.Controls.ParameterSliderTop();
			this.headingTODSettings = new DRATEREX.Controls.ParameterHeading();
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
			this.paramFormatterPattern = new DRATEREX.Controls.ParameterComboBox();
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
			this.paramVideoSoftwareVersion = new DRATEREX.Controls.ParameterTextBox();
			this.paramVideoBoardId = new DRATEREX.Controls.ParameterTextBox();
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
			this.paramGamma = new DRATEREX.Controls.ParameterSliderTop();
			this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
			this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
			this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
			this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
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
			this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
			this.labelCSCr = new System.Windows.Forms.Label();
			this.labelCSCb = new System.Windows.Forms.Label();
			this.labelCSy = new System.Windows.Forms.Label();
			this.cboCSPresets = new DRATEREX.Controls.RangedComboBox();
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
			this.headingColor = new DRATEREX.Controls.ParameterHeading();
			this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
			this.paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
			this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneBlanking = new System.Windows.Forms.Panel();
			this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
			this.paramBlankingCoords = new DRATEREX.Controls.ParameterCoords();
			this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
			this.panelGroupContainer.SuspendLayout();
			this.taskPaneLamps.SuspendLayout();
			this.groupLamps.SuspendLayout();
			this.groupLampAdvanced.SuspendLayout();
			this.groupLamp4.SuspendLayout();
			this.groupLamp3.SuspendLayout();
			this.groupLamp2.SuspendLayout();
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
			this.taskPaneInput.SuspendLayout();
			this.groupInput.SuspendLayout();
			this.taskPaneInformation.SuspendLayout();
			this.groupInformation.SuspendLayout();
			this.groupInfoLamps.SuspendLayout();
			this.group3DInformation.SuspendLayout();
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
			this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
			this.panelGroupContainer.Name = "panelGroupContainer";
			this.panelGroupContainer.SelectedPanel = this.taskPaneInput;
			this.panelGroupContainer.Size = new System.Drawing.Size(287, 822);
			this.panelGroupContainer.TabIndex = 105;
			// 
			// taskPaneLamps
			// 
			this.taskPaneLamps.Controls.Add(this.groupLamps);
			this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLamps.Name = "taskPaneLamps";
			this.taskPaneLamps.Size = new System.Drawing.Size(287, 822);
			this.taskPaneLamps.TabIndex = 11;
			this.taskPaneLamps.EnabledChanged += new System.EventHandler(this.taskPaneLamps_EnabledChanged);
			// 
			// groupLamps
			// 
			this.groupLamps.AutoScroll = true;
			this.groupLamps.Controls.Add(this.groupLampAdvanced);
			this.groupLamps.Controls.Add(this.groupLamp4);
			this.groupLamps.Controls.Add(this.groupLamp3);
			this.groupLamps.Controls.Add(this.groupLamp2);
			this.groupLamps.Controls.Add(this.groupLamp1);
			this.groupLamps.Controls.Add(this.paramLampPower);
			this.groupLamps.Controls.Add(this.paramLampMode);
			this.groupLamps.Controls.Add(this.headingLampMode);
			this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLamps.Location = new System.Drawing.Point(0, 0);
			this.groupLamps.Name = "groupLamps";
			this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLamps.Size = new System.Drawing.Size(287, 822);
			this.groupLamps.TabIndex = 0;
			// 
			// groupLampAdvanced
			// 
			this.groupLampAdvanced.AutoScroll = true;
			this.groupLampAdvanced.BackColor = System.Drawing.Color.Transparent;
			this.groupLampAdvanced.Controls.Add(this.paramLampConditioning);
			this.groupLampAdvanced.Controls.Add(this.paramLampCompLevel);
			this.groupLampAdvanced.Controls.Add(this.paramLampCompMode);
			this.groupLampAdvanced.Controls.Add(this.headingLampAdvanced);
			this.groupLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLampAdvanced.Location = new System.Drawing.Point(2, 488);
			this.groupLampAdvanced.Name = "groupLampAdvanced";
			this.groupLampAdvanced.Padding = new System.Windows.Forms.Padding(2);
			this.groupLampAdvanced.Size = new System.Drawing.Size(283, 152);
			this.groupLampAdvanced.TabIndex = 3;
			// 
			// paramLampConditioning
			// 
			this.paramLampConditioning.BackColor = System.Drawing.Color.Transparent;
			this.paramLampConditioning.Caption = "Conditioning";
			this.paramLampConditioning.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampConditioning.Indent1 = 20;
			this.paramLampConditioning.Indent2 = 0;
			this.paramLampConditioning.Location = new System.Drawing.Point(2, 114);
			this.paramLampConditioning.Name = "paramLampConditioning";
			this.paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
			this.paramLampConditioning.Size = new System.Drawing.Size(279, 32);
			this.paramLampConditioning.TabIndex = 0;
			// 
			// paramLampCompLevel
			// 
			this.paramLampCompLevel.BackColor = System.Drawing.Color.Transparent;
			this.paramLampCompLevel.Caption = "Level";
			this.paramLampCompLevel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampCompLevel.Indent1 = 9;
			this.paramLampCompLevel.Indent2 = 17;
			this.paramLampCompLevel.Indent3 = 225;
			this.paramLampCompLevel.Location = new System.Drawing.Point(2, 66);
			this.paramLampCompLevel.Name = "paramLampCompLevel";
			this.paramLampCompLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
			this.paramLampCompLevel.Size = new System.Drawing.Size(279, 48);
			this.paramLampCompLevel.TabIndex = 2;
			// 
			// paramLampCompMode
			// 
			this.paramLampCompMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLampCompMode.Caption = "Compensation";
			this.paramLampCompMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampCompMode.Indent1 = 9;
			this.paramLampCompMode.Indent2 = 130;
			this.paramLampCompMode.Indent3 = 0;
			this.paramLampCompMode.Location = new System.Drawing.Point(2, 31);
			this.paramLampCompMode.Name = "paramLampCompMode";
			this.paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
			this.paramLampCompMode.Size = new System.Drawing.Size(279, 35);
			this.paramLampCompMode.TabIndex = 1;
			// 
			// headingLampAdvanced
			// 
			this.headingLampAdvanced.BackColor = System.Drawing.Color.Transparent;
			this.headingLampAdvanced.Caption = "Advanced Settings";
			this.headingLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampAdvanced.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampAdvanced.Image = ((System.Drawing.Image)(a.GetObject("headingLampAdvanced.Image")));
			this.headingLampAdvanced.Indent1 = 3;
			this.headingLampAdvanced.Indent2 = 0;
			this.headingLampAdvanced.Location = new System.Drawing.Point(2, 2);
			this.headingLampAdvanced.Name = "headingLampAdvanced";
			this.headingLampAdvanced.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampAdvanced.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampAdvanced.Size = new System.Drawing.Size(279, 29);
			this.headingLampAdvanced.TabIndex = 0;
			// 
			// groupLamp4
			// 
			this.groupLamp4.AutoScroll = true;
			this.groupLamp4.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp4.Controls.Add(this.paramLamp4Starts);
			this.groupLamp4.Controls.Add(this.paramLamp4Hours);
			this.groupLamp4.Controls.Add(this.headingLamp4);
			this.groupLamp4.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp4.Location = new System.Drawing.Point(2, 393);
			this.groupLamp4.Name = "groupLamp4";
			this.groupLamp4.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp4.Size = new System.Drawing.Size(283, 95);
			this.groupLamp4.TabIndex = 7;
			// 
			// paramLamp4Starts
			// 
			this.paramLamp4Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp4Starts.Caption = "LED starts";
			this.paramLamp4Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Starts.Indent1 = 9;
			this.paramLamp4Starts.Indent2 = 130;
			this.paramLamp4Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp4Starts.Name = "paramLamp4Starts";
			this.paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
			this.paramLamp4Starts.Size = new System.Drawing.Size(279, 27);
			this.paramLamp4Starts.TabIndex = 21;
			this.paramLamp4Starts.TabStop = false;
			this.paramLamp4Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp4Hours
			// 
			this.paramLamp4Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp4Hours.Caption = "LED hours";
			this.paramLamp4Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Hours.Indent1 = 9;
			this.paramLamp4Hours.Indent2 = 130;
			this.paramLamp4Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp4Hours.Name = "paramLamp4Hours";
			this.paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
			this.paramLamp4Hours.Size = new System.Drawing.Size(279, 27);
			this.paramLamp4Hours.TabIndex = 20;
			this.paramLamp4Hours.TabStop = false;
			this.paramLamp4Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLamp4
			// 
			this.headingLamp4.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp4.Caption = "LED 4";
			this.headingLamp4.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp4.Image = ((System.Drawing.Image)(a.GetObject("headingLamp4.Image")));
			this.headingLamp4.Indent1 = 3;
			this.headingLamp4.Indent2 = 0;
			this.headingLamp4.Location = new System.Drawing.Point(2, 2);
			this.headingLamp4.Name = "headingLamp4";
			this.headingLamp4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp4.Size = new System.Drawing.Size(279, 26);
			this.headingLamp4.TabIndex = 19;
			this.headingLamp4.TabStop = false;
			// 
			// groupLamp3
			// 
			this.groupLamp3.AutoScroll = true;
			this.groupLamp3.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp3.Controls.Add(this.paramLamp3Starts);
			this.groupLamp3.Controls.Add(this.paramLamp3Hours);
			this.groupLamp3.Controls.Add(this.headingLamp3);
			this.groupLamp3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp3.Location = new System.Drawing.Point(2, 298);
			this.groupLamp3.Name = "groupLamp3";
			this.groupLamp3.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp3.Size = new System.Drawing.Size(283, 95);
			this.groupLamp3.TabIndex = 6;
			// 
			// paramLamp3Starts
			// 
			this.paramLamp3Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp3Starts.Caption = "LED starts";
			this.paramLamp3Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Starts.Indent1 = 9;
			this.paramLamp3Starts.Indent2 = 130;
			this.paramLamp3Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp3Starts.Name = "paramLamp3Starts";
			this.paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
			this.paramLamp3Starts.Size = new System.Drawing.Size(279, 27);
			this.paramLamp3Starts.TabIndex = 17;
			this.paramLamp3Starts.TabStop = false;
			this.paramLamp3Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp3Hours
			// 
			this.paramLamp3Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp3Hours.Caption = "LED hours";
			this.paramLamp3Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Hours.Indent1 = 9;
			this.paramLamp3Hours.Indent2 = 130;
			this.paramLamp3Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp3Hours.Name = "paramLamp3Hours";
			this.paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
			this.paramLamp3Hours.Size = new System.Drawing.Size(279, 27);
			this.paramLamp3Hours.TabIndex = 16;
			this.paramLamp3Hours.TabStop = false;
			this.paramLamp3Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLamp3
			// 
			this.headingLamp3.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp3.Caption = "LED 3";
			this.headingLamp3.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp3.Image = ((System.Drawing.Image)(a.GetObject("headingLamp3.Image")));
			this.headingLamp3.Indent1 = 3;
			this.headingLamp3.Indent2 = 0;
			this.headingLamp3.Location = new System.Drawing.Point(2, 2);
			this.headingLamp3.Name = "headingLamp3";
			this.headingLamp3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp3.Size = new System.Drawing.Size(279, 26);
			this.headingLamp3.TabIndex = 18;
			this.headingLamp3.TabStop = false;
			// 
			// groupLamp2
			// 
			this.groupLamp2.AutoScroll = true;
			this.groupLamp2.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp2.Controls.Add(this.paramLamp2Starts);
			this.groupLamp2.Controls.Add(this.paramLamp2Hours);
			this.groupLamp2.Controls.Add(this.headingLamp2);
			this.groupLamp2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp2.Location = new System.Drawing.Point(2, 203);
			this.groupLamp2.Name = "groupLamp2";
			this.groupLamp2.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp2.Size = new System.Drawing.Size(283, 95);
			this.groupLamp2.TabIndex = 5;
			// 
			// paramLamp2Starts
			// 
			this.paramLamp2Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp2Starts.Caption = "LED starts";
			this.paramLamp2Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp2Starts.Indent1 = 9;
			this.paramLamp2Starts.Indent2 = 130;
			this.paramLamp2Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp2Starts.Name = "paramLamp2Starts";
			this.paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
			this.paramLamp2Starts.Size = new System.Drawing.Size(279, 27);
			this.paramLamp2Starts.TabIndex = 13;
			this.paramLamp2Starts.TabStop = false;
			this.paramLamp2Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp2Hours
			// 
			this.paramLamp2Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp2Hours.Caption = "LED hours";
			this.paramLamp2Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp2Hours.Indent1 = 9;
			this.paramLamp2Hours.Indent2 = 130;
			this.paramLamp2Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp2Hours.Name = "paramLamp2Hours";
			this.paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
			this.paramLamp2Hours.Size = new System.Drawing.Size(279, 27);
			this.paramLamp2Hours.TabIndex = 12;
			this.paramLamp2Hours.TabStop = false;
			this.paramLamp2Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLamp2
			// 
			this.headingLamp2.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp2.Caption = "LED 2";
			this.headingLamp2.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp2.Image = ((System.Drawing.Image)(a.GetObject("headingLamp2.Image")));
			this.headingLamp2.Indent1 = 3;
			this.headingLamp2.Indent2 = 0;
			this.headingLamp2.Location = new System.Drawing.Point(2, 2);
			this.headingLamp2.Name = "headingLamp2";
			this.headingLamp2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp2.Size = new System.Drawing.Size(279, 26);
			this.headingLamp2.TabIndex = 11;
			this.headingLamp2.TabStop = false;
			// 
			// groupLamp1
			// 
			this.groupLamp1.AutoScroll = true;
			this.groupLamp1.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp1.Controls.Add(this.paramLamp1Starts);
			this.groupLamp1.Controls.Add(this.paramLamp1Hours);
			this.groupLamp1.Controls.Add(this.paramHeading2);
			this.groupLamp1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp1.Location = new System.Drawing.Point(2, 108);
			this.groupLamp1.Name = "groupLamp1";
			this.groupLamp1.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp1.Size = new System.Drawing.Size(283, 95);
			this.groupLamp1.TabIndex = 4;
			// 
			// paramLamp1Starts
			// 
			this.paramLamp1Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp1Starts.Caption = "LED starts";
			this.paramLamp1Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Starts.Indent1 = 9;
			this.paramLamp1Starts.Indent2 = 130;
			this.paramLamp1Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp1Starts.Name = "paramLamp1Starts";
			this.paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
			this.paramLamp1Starts.Size = new System.Drawing.Size(279, 27);
			this.paramLamp1Starts.TabIndex = 9;
			this.paramLamp1Starts.TabStop = false;
			this.paramLamp1Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp1Hours
			// 
			this.paramLamp1Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp1Hours.Caption = "LED hours";
			this.paramLamp1Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Hours.Indent1 = 9;
			this.paramLamp1Hours.Indent2 = 130;
			this.paramLamp1Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp1Hours.Name = "paramLamp1Hours";
			this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
			this.paramLamp1Hours.Size = new System.Drawing.Size(279, 27);
			this.paramLamp1Hours.TabIndex = 8;
			this.paramLamp1Hours.TabStop = false;
			this.paramLamp1Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramHeading2
			// 
			this.paramHeading2.BackColor = System.Drawing.Color.Transparent;
			this.paramHeading2.Caption = "LED 1";
			this.paramHeading2.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramHeading2.Image = ((System.Drawing.Image)(a.GetObject("paramHeading2.Image")));
			this.paramHeading2.Indent1 = 3;
			this.paramHeading2.Indent2 = 0;
			this.paramHeading2.Location = new System.Drawing.Point(2, 2);
			this.paramHeading2.Name = "paramHeading2";
			this.paramHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.paramHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.paramHeading2.Size = new System.Drawing.Size(279, 26);
			this.paramHeading2.TabIndex = 7;
			this.paramHeading2.TabStop = false;
			// 
			// paramLampPower
			// 
			this.paramLampPower.BackColor = System.Drawing.Color.Transparent;
			this.paramLampPower.Caption = "Power";
			this.paramLampPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampPower.Enabled = false;
			this.paramLampPower.Indent1 = 9;
			this.paramLampPower.Indent2 = 94;
			this.paramLampPower.Indent3 = 225;
			this.paramLampPower.Location = new System.Drawing.Point(2, 73);
			this.paramLampPower.Name = "paramLampPower";
			this.paramLampPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLampPower.Parameter = ProjectorCommand.LampPower;
			this.paramLampPower.Size = new System.Drawing.Size(283, 35);
			this.paramLampPower.TabIndex = 1;
			// 
			// paramLampMode
			// 
			this.paramLampMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLampMode.Caption = "LED mode";
			this.paramLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampMode.Indent1 = 9;
			this.paramLampMode.Indent2 = 100;
			this.paramLampMode.Indent3 = 230;
			this.paramLampMode.Location = new System.Drawing.Point(2, 41);
			this.paramLampMode.Name = "paramLampMode";
			this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
			this.paramLampMode.Size = new System.Drawing.Size(283, 32);
			this.paramLampMode.TabIndex = 0;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "LED Settings";
			this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampMode.Image = ((System.Drawing.Image)(a.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new System.Drawing.Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new System.Drawing.Size(283, 32);
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;
			// 
			// taskPaneHome
			// 
			this.taskPaneHome.Controls.Add(this.groupTasks);
			this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
			this.taskPaneHome.Name = "taskPaneHome";
			this.taskPaneHome.Size = new System.Drawing.Size(287, 822);
			this.taskPaneHome.TabIndex = 0;
			this.taskPaneHome.TabStop = true;
			// 
			// groupTasks
			// 
			this.groupTasks.AutoScroll = true;
			this.groupTasks.Controls.Add(this.linkSysSetup);
			this.groupTasks.Controls.Add(this.linkNetworkSetup);
			this.groupTasks.Controls.Add(this.linkVGASetup);
			this.groupTasks.Controls.Add(this.headingTasksSetup);
			this.groupTasks.Controls.Add(this.linkInformation);
			this.groupTasks.Controls.Add(this.linkDiagnostics);
			this.groupTasks.Controls.Add(this.parameterTOD);
			this.groupTasks.Controls.Add(this.link3DSettings);
			this.groupTasks.Controls.Add(this.linkLamps);
			this.groupTasks.Controls.Add(this.linkPIPMode);
			this.groupTasks.Controls.Add(this.linkEdgeBlend);
			this.groupTasks.Controls.Add(this.linkVideoFilters);
			this.groupTasks.Controls.Add(this.linkWarpMode);
			this.groupTasks.Controls.Add(this.linkSizePosition);
			this.groupTasks.Controls.Add(this.linkGeometry);
			this.groupTasks.Controls.Add(this.linkColorMax);
			this.groupTasks.Controls.Add(this.linkColor);
			this.groupTasks.Controls.Add(this.linkImage);
			this.groupTasks.Controls.Add(this.linkLens);
			this.groupTasks.Controls.Add(this.linkInputConfig);
			this.groupTasks.Controls.Add(this.linkInput);
			this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupTasks.Location = new System.Drawing.Point(0, 0);
			this.groupTasks.Name = "groupTasks";
			this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupTasks.Size = new System.Drawing.Size(287, 822);
			this.groupTasks.TabIndex = 0;
			this.groupTasks.Tag = "";
			// 
			// linkSysSetup
			// 
			this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkSysSetup.Caption = "System Setup";
			this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSysSetup.Image = ((System.Drawing.Image)(a.GetObject("linkSysSetup.Image")));
			this.linkSysSetup.Indent1 = 10;
			this.linkSysSetup.Indent2 = 0;
			this.linkSysSetup.Location = new System.Drawing.Point(2, 497);
			this.linkSysSetup.Name = "linkSysSetup";
			this.linkSysSetup.Size = new System.Drawing.Size(283, 24);
			this.linkSysSetup.TabIndex = 19;
			this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
			// 
			// linkNetworkSetup
			// 
			this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkNetworkSetup.Caption = "Network Setup";
			this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkNetworkSetup.Image = ((System.Drawing.Image)(a.GetObject("linkNetworkSetup.Image")));
			this.linkNetworkSetup.Indent1 = 10;
			this.linkNetworkSetup.Indent2 = 0;
			this.linkNetworkSetup.Location = new System.Drawing.Point(2, 475);
			this.linkNetworkSetup.Name = "linkNetworkSetup";
			this.linkNetworkSetup.Size = new System.Drawing.Size(283, 22);
			this.linkNetworkSetup.TabIndex = 18;
			this.linkNetworkSetup.Visible = false;
			this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
			// 
			// linkVGASetup
			// 
			this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkVGASetup.Caption = "VGA Setup";
			this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVGASetup.Image = ((System.Drawing.Image)(a.GetObject("linkVGASetup.Image")));
			this.linkVGASetup.Indent1 = 10;
			this.linkVGASetup.Indent2 = 0;
			this.linkVGASetup.Location = new System.Drawing.Point(2, 451);
			this.linkVGASetup.Name = "linkVGASetup";
			this.linkVGASetup.Size = new System.Drawing.Size(283, 24);
			this.linkVGASetup.TabIndex = 17;
			this.linkVGASetup.Visible = false;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}
