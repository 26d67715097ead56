using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Controls;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
	public partial class TasksControl
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
			this.taskPaneInformation = new System.Windows.Forms.Panel();
			this.groupInformation = new DRATEREX.Controls.ParameterGroup();
			this.groupInfoLamps = new DRATEREX.Controls.ParameterGroup();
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
			this.taskPaneLamps = new System.Windows.Forms.Panel();
			this.groupLamps = new DRATEREX.Controls.ParameterGroup();
			this.groupLamp1 = new DRATEREX.Controls.ParameterGroup();
			this.paramLamp1Starts = new DRATEREX.Controls.ParameterTextBox();
			this.paramLamp1Hours = new DRATEREX.Controls.ParameterTextBox();
			this.paramHeading2 = new DRATEREX.Controls.ParameterHeading();
			this.paramLampPower = new DRATEREX.Controls.ParameterSlider();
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
			this.taskPaneInput.SuspendLayout();
			this.groupInput.SuspendLayout();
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

			this.panelGroupContainer.Controls.Add(taskPaneInput);
			this.panelGroupContainer.Controls.Add(taskPaneInformation);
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
			this.panelGroupContainer.SelectedPanel = taskPaneInput;
			this.panelGroupContainer.Size = new System.Drawing.Size(286, 822);
			this.panelGroupContainer.TabIndex = 105;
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
			this.paramLamp1Serial.Parameter = ProjectorCommand.Lamp1Serial;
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
			this.param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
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
			this.param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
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
			this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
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
			this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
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
			this.paramBoardID.Parameter = ProjectorCommand.BoardID;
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
			this.paramVideoSoftwareVersion.Parameter = ProjectorCommand.VideoSoftwareVersion;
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
			this.paramVideoBoardId.Parameter = ProjectorCommand.VideoBoardId;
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
			this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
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
			this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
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
			this.paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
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
			this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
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
			this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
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
			this.paramLamp1Starts.Caption = "Laser starts";
			this.paramLamp1Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Starts.Indent1 = 14;
			this.paramLamp1Starts.Indent2 = 130;
			this.paramLamp1Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp1Starts.Name = "paramLamp1Starts";
			this.paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
			this.paramLamp1Starts.Size = new System.Drawing.Size(278, 27);
			this.paramLamp1Starts.TabIndex = 9;
			this.paramLamp1Starts.TabStop = false;
			this.paramLamp1Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp1Hours
			// 
			this.paramLamp1Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp1Hours.Caption = "Laser hours";
			this.paramLamp1Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Hours.Indent1 = 14;
			this.paramLamp1Hours.Indent2 = 130;
			this.paramLamp1Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp1Hours.Name = "paramLamp1Hours";
			this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
			this.paramLamp1Hours.Size = new System.Drawing.Size(278, 27);
			this.paramLamp1Hours.TabIndex = 8;
			this.paramLamp1Hours.TabStop = false;
			this.paramLamp1Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramHeading2
			// 
			this.paramHeading2.BackColor = System.Drawing.Color.Transparent;
			this.paramHeading2.Caption = "Laser Information";
			this.paramHeading2.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramHeading2.Image = ((System.Drawing.Image)(resources.GetObject("paramHeading2.Image")));
			this.paramHeading2.Indent1 = 3;
			this.paramHeading2.Indent2 = 0;
			this.paramHeading2.Location = new System.Drawing.Point(2, 2);
			this.paramHeading2.Name = "paramHeading2";
			this.paramHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.paramHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.paramHeading2.Size = new System.Drawing.Size(278, 26);
			this.paramHeading2.TabIndex = 7;
			this.paramHeading2.TabStop = false;
			// 
			// paramLampPower
			// 
			this.paramLampPower.BackColor = System.Drawing.Color.Transparent;
			this.paramLampPower.Caption = "Power";
			this.paramLampPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampPower.Indent1 = 12;
			this.paramLampPower.Indent2 = 94;
			this.paramLampPower.Indent3 = 225;
			this.paramLampPower.Location = new System.Drawing.Point(2, 41);
			this.paramLampPower.Name = "paramLampPower";
			this.paramLampPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLampPower.Parameter = ProjectorCommand.LampPower;
			this.paramLampPower.Size = new System.Drawing.Size(282, 35);
			this.paramLampPower.TabIndex = 1;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "Laser Settings";
			this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new System.Drawing.Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new System.Drawing.Size(282, 32);
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;
			// 
			// taskPaneHome
			// 
			this.taskPaneHome.Controls.Add(this.groupTasks);
			this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
			this.taskPaneHome.Name = "taskPaneHome";
			this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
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
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}
