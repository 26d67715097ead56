using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Model;

namespace DRATEREX.Projector.Model.QuadVL
{
	[System.ComponentModel.ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
#region Windows Form Designer generated code
		void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

			this.panelGroupContainer = new PanelGroupContainer();
			this.taskPaneGeometry = new System.Windows.Forms.Panel();
			this.groupGeometry = new ParameterGroup();
			this.linkGeometryWarp = new ParameterLink();
			this.linkGeometryBlanking = new ParameterLink();
			this.linkGeometrySizePos = new ParameterLink();
			this.parameterHeading1 = new ParameterHeading();
			this.paramOverscan = new ParameterSliderTop();
			this.paramAspectRatio = new ParameterComboBox();
			this.headingGeometryGeneral = new ParameterHeading();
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
			this.panelGroupContainer.SuspendLayout();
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
			this.taskPaneHome.SuspendLayout();
			this.groupTasks.SuspendLayout();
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
			this.panelGroupContainer.Dock = DockStyle.Fill;
			this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
			this.panelGroupContainer.Name = "panelGroupContainer";
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
			this.panelGroupContainer.TabIndex = 105;
			// 
			// taskPaneGeometry
			// 
			this.taskPaneGeometry.Controls.Add(this.groupGeometry);
			this.taskPaneGeometry.Dock = DockStyle.Fill;
			this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
			this.taskPaneGeometry.Name = "taskPaneGeometry";
			this.taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
			this.taskPaneGeometry.TabIndex = 6;
			// 
			// groupGeometry
			// 
			this.groupGeometry.AutoScroll = true;
			this.groupGeometry.Controls.Add(this.linkGeometryWarp);
			this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
			this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
			this.groupGeometry.Controls.Add(this.parameterHeading1);
			this.groupGeometry.Controls.Add(this.paramOverscan);
			this.groupGeometry.Controls.Add(this.paramAspectRatio);
			this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
			this.groupGeometry.Dock = DockStyle.Fill;
			this.groupGeometry.Location = new System.Drawing.Point(0, 0);
			this.groupGeometry.Name = "groupGeometry";
			this.groupGeometry.Padding = new Padding(2, 9, 2, 2);
			this.groupGeometry.Size = new System.Drawing.Size(279, 822);
			this.groupGeometry.TabIndex = 0;
			// 
			// linkGeometryWarp
			// 
			this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometryWarp.Caption = "Warp Settings";
			this.linkGeometryWarp.Dock = DockStyle.Top;
			this.linkGeometryWarp.Image = ((Image)(resources.GetObject("linkGeometryWarp.Image")));
			this.linkGeometryWarp.Indent1 = 17;
			this.linkGeometryWarp.Indent2 = 0;
			this.linkGeometryWarp.Location = new System.Drawing.Point(2, 207);
			this.linkGeometryWarp.Name = "linkGeometryWarp";
			this.linkGeometryWarp.Size = new System.Drawing.Size(275, 24);
			this.linkGeometryWarp.TabIndex = 5;
			this.linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
			// 
			// linkGeometryBlanking
			// 
			this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometryBlanking.Caption = "Adjust Blanking";
			this.linkGeometryBlanking.Dock = DockStyle.Top;
			this.linkGeometryBlanking.Image = ((Image)(resources.GetObject("linkGeometryBlanking.Image")));
			this.linkGeometryBlanking.Indent1 = 17;
			this.linkGeometryBlanking.Indent2 = 0;
			this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 183);
			this.linkGeometryBlanking.Name = "linkGeometryBlanking";
			this.linkGeometryBlanking.Size = new System.Drawing.Size(275, 24);
			this.linkGeometryBlanking.TabIndex = 10;
			this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
			// 
			// linkGeometrySizePos
			// 
			this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometrySizePos.Caption = "Adjust Size and Position";
			this.linkGeometrySizePos.Dock = DockStyle.Top;
			this.linkGeometrySizePos.Image = ((Image)(resources.GetObject("linkGeometrySizePos.Image")));
			this.linkGeometrySizePos.Indent1 = 17;
			this.linkGeometrySizePos.Indent2 = 0;
			this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 159);
			this.linkGeometrySizePos.Name = "linkGeometrySizePos";
			this.linkGeometrySizePos.Size = new System.Drawing.Size(275, 24);
			this.linkGeometrySizePos.TabIndex = 8;
			this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
			// 
			// parameterHeading1
			// 
			this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading1.Caption = "Further Settings";
			this.parameterHeading1.Dock = DockStyle.Top;
			this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.parameterHeading1.Image = ((Image)(resources.GetObject("parameterHeading1.Image")));
			this.parameterHeading1.Indent1 = 3;
			this.parameterHeading1.Indent2 = 0;
			this.parameterHeading1.Location = new System.Drawing.Point(2, 133);
			this.parameterHeading1.Name = "parameterHeading1";
			this.parameterHeading1.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
			this.parameterHeading1.TabIndex = 9;
			this.parameterHeading1.TabStop = false;
			// 
			// paramOverscan
			// 
			this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
			this.paramOverscan.Caption = "Overscan";
			this.paramOverscan.Dock = DockStyle.Top;
			this.paramOverscan.Indent1 = 12;
			this.paramOverscan.Indent2 = 17;
			this.paramOverscan.Indent3 = 225;
			this.paramOverscan.Location = new System.Drawing.Point(2, 77);
			this.paramOverscan.Name = "paramOverscan";
			this.paramOverscan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramOverscan.Parameter = ProjectorCommand.Overscan;
			this.paramOverscan.Size = new System.Drawing.Size(275, 56);
			this.paramOverscan.TabIndex = 1;
			// 
			// paramAspectRatio
			// 
			this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
			this.paramAspectRatio.Dock = DockStyle.Top;
			this.paramAspectRatio.Indent1 = 12;
			this.paramAspectRatio.Indent2 = 122;
			this.paramAspectRatio.Indent3 = 248;
			this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
			this.paramAspectRatio.Name = "paramAspectRatio";
			this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
			this.paramAspectRatio.Size = new System.Drawing.Size(275, 36);
			this.paramAspectRatio.TabIndex = 0;
			// 
			// headingGeometryGeneral
			// 
			this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryGeneral.Caption = "General Settings";
			this.headingGeometryGeneral.Dock = DockStyle.Top;
			this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingGeometryGeneral.Image = ((Image)(resources.GetObject("headingGeometryGeneral.Image")));
			this.headingGeometryGeneral.Indent1 = 3;
			this.headingGeometryGeneral.Indent2 = 0;
			this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryGeneral.Name = "headingGeometryGeneral";
			this.headingGeometryGeneral.Padding = new Padding(0, 0, 0, 9);
			this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
			this.headingGeometryGeneral.TabIndex = 0;
			this.headingGeometryGeneral.TabStop = false;
			// 
			// taskPaneEBWidth
			// 
			this.taskPaneEBWidth.Controls.Add(this.groupEBWidth);
			this.taskPaneEBWidth.Dock = DockStyle.Fill;
			this.taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEBWidth.Name = "taskPaneEBWidth";
			this.taskPaneEBWidth.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEBWidth.TabIndex = 18;
			// 
			// groupEBWidth
			// 
			this.groupEBWidth.AutoScroll = true;
			this.groupEBWidth.Controls.Add(this.paramEBWidthR);
			this.groupEBWidth.Controls.Add(this.paramEBWidthL);
			this.groupEBWidth.Controls.Add(this.paramEBWidthB);
			this.groupEBWidth.Controls.Add(this.paramEBWidthT);
			this.groupEBWidth.Controls.Add(this.headingEBWidth);
			this.groupEBWidth.Dock = DockStyle.Fill;
			this.groupEBWidth.Location = new System.Drawing.Point(0, 0);
			this.groupEBWidth.Name = "groupEBWidth";
			this.groupEBWidth.Padding = new Padding(2, 9, 2, 2);
			this.groupEBWidth.Size = new System.Drawing.Size(279, 822);
			this.groupEBWidth.TabIndex = 0;
			// 
			// paramEBWidthR
			// 
			this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthR.Caption = "Right Blend Region";
			this.paramEBWidthR.Dock = DockStyle.Top;
			this.paramEBWidthR.Indent1 = 12;
			this.paramEBWidthR.Indent2 = 17;
			this.paramEBWidthR.Indent3 = 220;
			this.paramEBWidthR.Location = new System.Drawing.Point(2, 173);
			this.paramEBWidthR.Name = "paramEBWidthR";
			this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
			this.paramEBWidthR.Size = new System.Drawing.Size(275, 50);
			this.paramEBWidthR.TabIndex = 3;
			// 
			// paramEBWidthL
			// 
			this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthL.Caption = "Left Blend Region";
			this.paramEBWidthL.Dock = DockStyle.Top;
			this.paramEBWidthL.Indent1 = 12;
			this.paramEBWidthL.Indent2 = 17;
			this.paramEBWidthL.Indent3 = 220;
			this.paramEBWidthL.Location = new System.Drawing.Point(2, 131);
			this.paramEBWidthL.Name = "paramEBWidthL";
			this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
			this.paramEBWidthL.Size = new System.Drawing.Size(275, 42);
			this.paramEBWidthL.TabIndex = 2;
			// 
			// paramEBWidthB
			// 
			this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthB.Caption = "Bottom Blend Region";
			this.paramEBWidthB.Dock = DockStyle.Top;
			this.paramEBWidthB.Indent1 = 12;
			this.paramEBWidthB.Indent2 = 17;
			this.paramEBWidthB.Indent3 = 220;
			this.paramEBWidthB.Location = new System.Drawing.Point(2, 89);
			this.paramEBWidthB.Name = "paramEBWidthB";
			this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
			this.paramEBWidthB.Size = new System.Drawing.Size(275, 42);
			this.paramEBWidthB.TabIndex = 1;
			// 
			// paramEBWidthT
			// 
			this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthT.Caption = "Top Blend Region";
			this.paramEBWidthT.Dock = DockStyle.Top;
			this.paramEBWidthT.Indent1 = 12;
			this.paramEBWidthT.Indent2 = 17;
			this.paramEBWidthT.Indent3 = 220;
			this.paramEBWidthT.Location = new System.Drawing.Point(2, 47);
			this.paramEBWidthT.Name = "paramEBWidthT";
			this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
			this.paramEBWidthT.Size = new System.Drawing.Size(275, 42);
			this.paramEBWidthT.TabIndex = 0;
			// 
			// headingEBWidth
			// 
			this.headingEBWidth.BackColor = System.Drawing.Color.Transparent;
			this.headingEBWidth.Caption = "Edge Blend Width";
			this.headingEBWidth.Dock = DockStyle.Top;
			this.headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingEBWidth.Image = ((Image)(resources.GetObject("headingEBWidth.Image")));
			this.headingEBWidth.Indent1 = 3;
			this.headingEBWidth.Indent2 = 0;
			this.headingEBWidth.Location = new System.Drawing.Point(2, 9);
			this.headingEBWidth.Name = "headingEBWidth";
			this.headingEBWidth.Padding = new Padding(0, 0, 0, 12);
			this.headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBWidth.Size = new System.Drawing.Size(275, 38);
			this.headingEBWidth.TabIndex = 0;
			this.headingEBWidth.TabStop = false;
			// 
			// taskPaneEBBLUR
			// 
			this.taskPaneEBBLUR.Controls.Add(this.groupEBBLUR);
			this.taskPaneEBBLUR.Dock = DockStyle.Fill;
			this.taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEBBLUR.Name = "taskPaneEBBLUR";
			this.taskPaneEBBLUR.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEBBLUR.TabIndex = 20;
			// 
			// groupEBBLUR
			// 
			this.groupEBBLUR.AutoScroll = true;
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBRY4);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBRX4);
			this.groupEBBLUR.Controls.Add(this.headingEBBLURBR);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBLY3);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBLX3);
			this.groupEBBLUR.Controls.Add(this.headingEBBLURBL);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTRY2);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTRX2);
			this.groupEBBLUR.Controls.Add(this.headingEBBLUTTR);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTLY1);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTLX1);
			this.groupEBBLUR.Controls.Add(this.headingEBBLURTL);
			this.groupEBBLUR.Dock = DockStyle.Fill;
			this.groupEBBLUR.Location = new System.Drawing.Point(0, 0);
			this.groupEBBLUR.Name = "groupEBBLUR";
			this.groupEBBLUR.Padding = new Padding(2, 9, 2, 2);
			this.groupEBBLUR.Size = new System.Drawing.Size(279, 822);
			this.groupEBBLUR.TabIndex = 0;
			// 
			// paramEBBLURBRY4
			// 
			this.paramEBBLURBRY4.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURBRY4.Caption = "Y";
			this.paramEBBLURBRY4.Dock = DockStyle.Top;
			this.paramEBBLURBRY4.Indent1 = 12;
			this.paramEBBLURBRY4.Indent2 = 17;
			this.paramEBBLURBRY4.Indent3 = 220;
			this.paramEBBLURBRY4.Location = new System.Drawing.Point(2, 439);
			this.paramEBBLURBRY4.Name = "paramEBBLURBRY4";
			this.paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
			this.paramEBBLURBRY4.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLURBRY4.TabIndex = 7;
			// 
			// paramEBBLURBRX4
			// 
			this.paramEBBLURBRX4.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURBRX4.Caption = "X";
			this.paramEBBLURBRX4.Dock = DockStyle.Top;
			this.paramEBBLURBRX4.Indent1 = 12;
			this.paramEBBLURBRX4.Indent2 = 17;
			this.paramEBBLURBRX4.Indent3 = 220;
			this.paramEBBLURBRX4.Location = new System.Drawing.Point(2, 401);
			this.paramEBBLURBRX4.Name = "paramEBBLURBRX4";
			this.paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
			this.paramEBBLURBRX4.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURBRX4.TabIndex = 6;
			// 
			// headingEBBLURBR
			// 
			this.headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLURBR.Caption = "Lower-Right Point";
			this.headingEBBLURBR.Dock = DockStyle.Top;
			this.headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingEBBLURBR.Image = ((Image)(resources.GetObject("headingEBBLURBR.Image")));
			this.headingEBBLURBR.Indent1 = 3;
			this.headingEBBLURBR.Indent2 = 0;
			this.headingEBBLURBR.Location = new System.Drawing.Point(2, 369);
			this.headingEBBLURBR.Name = "headingEBBLURBR";
			this.headingEBBLURBR.Padding = new Padding(0, 0, 0, 12);
			this.headingEBBLURBR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLURBR.Size = new System.Drawing.Size(275, 32);
			this.headingEBBLURBR.TabIndex = 9;
			this.headingEBBLURBR.TabStop = false;
			// 
			// paramEBBLURBLY3
			// 
			this.paramEBBLURBLY3.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURBLY3.Caption = "Y";
			this.paramEBBLURBLY3.Dock = DockStyle.Top;
			this.paramEBBLURBLY3.Indent1 = 12;
			this.paramEBBLURBLY3.Indent2 = 17;
			this.paramEBBLURBLY3.Indent3 = 220;
			this.paramEBBLURBLY3.Location = new System.Drawing.Point(2, 319);
			this.paramEBBLURBLY3.Name = "paramEBBLURBLY3";
			this.paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
			this.paramEBBLURBLY3.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLURBLY3.TabIndex = 5;
			// 
			// paramEBBLURBLX3
			// 
			this.paramEBBLURBLX3.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURBLX3.Caption = "X";
			this.paramEBBLURBLX3.Dock = DockStyle.Top;
			this.paramEBBLURBLX3.Indent1 = 12;
			this.paramEBBLURBLX3.Indent2 = 17;
			this.paramEBBLURBLX3.Indent3 = 220;
			this.paramEBBLURBLX3.Location = new System.Drawing.Point(2, 281);
			this.paramEBBLURBLX3.Name = "paramEBBLURBLX3";
			this.paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
			this.paramEBBLURBLX3.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURBLX3.TabIndex = 4;
			// 
			// headingEBBLURBL
			// 
			this.headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLURBL.Caption = "Lower-Left Point";
			this.headingEBBLURBL.Dock = DockStyle.Top;
			this.headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingEBBLURBL.Image = ((Image)(resources.GetObject("headingEBBLURBL.Image")));
			this.headingEBBLURBL.Indent1 = 3;
			this.headingEBBLURBL.Indent2 = 0;
			this.headingEBBLURBL.Location = new System.Drawing.Point(2, 249);
			this.headingEBBLURBL.Name = "headingEBBLURBL";
			this.headingEBBLURBL.Padding = new Padding(0, 0, 0, 12);
			this.headingEBBLURBL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLURBL.Size = new System.Drawing.Size(275, 32);
			this.headingEBBLURBL.TabIndex = 6;
			this.headingEBBLURBL.TabStop = false;
			// 
			// paramEBBLURTRY2
			// 
			this.paramEBBLURTRY2.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURTRY2.Caption = "Y";
			this.paramEBBLURTRY2.Dock = DockStyle.Top;
			this.paramEBBLURTRY2.Indent1 = 12;
			this.paramEBBLURTRY2.Indent2 = 17;
			this.paramEBBLURTRY2.Indent3 = 220;
			this.paramEBBLURTRY2.Location = new System.Drawing.Point(2, 199);
			this.paramEBBLURTRY2.Name = "paramEBBLURTRY2";
			this.paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
			this.paramEBBLURTRY2.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLURTRY2.TabIndex = 3;
			// 
			// paramEBBLURTRX2
			// 
			this.paramEBBLURTRX2.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURTRX2.Caption = "X";
			this.paramEBBLURTRX2.Dock = DockStyle.Top;
			this.paramEBBLURTRX2.Indent1 = 12;
			this.paramEBBLURTRX2.Indent2 = 17;
			this.paramEBBLURTRX2.Indent3 = 220;
			this.paramEBBLURTRX2.Location = new System.Drawing.Point(2, 161);
			this.paramEBBLURTRX2.Name = "paramEBBLURTRX2";
			this.paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
			this.paramEBBLURTRX2.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURTRX2.TabIndex = 2;
			// 
			// headingEBBLUTTR
			// 
			this.headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUTTR.Caption = "Upper-Right Point";
			this.headingEBBLUTTR.Dock = DockStyle.Top;
			this.headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingEBBLUTTR.Image = ((Image)(resources.GetObject("headingEBBLUTTR.Image")));
			this.headingEBBLUTTR.Indent1 = 3;
			this.headingEBBLUTTR.Indent2 = 0;
			this.headingEBBLUTTR.Location = new System.Drawing.Point(2, 129);
			this.headingEBBLUTTR.Name = "headingEBBLUTTR";
			this.headingEBBLUTTR.Padding = new Padding(0, 0, 0, 12);
			this.headingEBBLUTTR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUTTR.Size = new System.Drawing.Size(275, 32);
			this.headingEBBLUTTR.TabIndex = 3;
			this.headingEBBLUTTR.TabStop = false;
			// 
			// paramEBBLURTLY1
			// 
			this.paramEBBLURTLY1.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURTLY1.Caption = "Y";
			this.paramEBBLURTLY1.Dock = DockStyle.Top;
			this.paramEBBLURTLY1.Indent1 = 12;
			this.paramEBBLURTLY1.Indent2 = 17;
			this.paramEBBLURTLY1.Indent3 = 220;
			this.paramEBBLURTLY1.Location = new System.Drawing.Point(2, 79);
			this.paramEBBLURTLY1.Name = "paramEBBLURTLY1";
			this.paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
			this.paramEBBLURTLY1.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLURTLY1.TabIndex = 1;
			// 
			// paramEBBLURTLX1
			// 
			this.paramEBBLURTLX1.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURTLX1.Caption = "X";
			this.paramEBBLURTLX1.Dock = DockStyle.Top;
			this.paramEBBLURTLX1.Indent1 = 12;
			this.paramEBBLURTLX1.Indent2 = 17;
			this.paramEBBLURTLX1.Indent3 = 220;
			this.paramEBBLURTLX1.Location = new System.Drawing.Point(2, 41);
			this.paramEBBLURTLX1.Name = "paramEBBLURTLX1";
			this.paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
			this.paramEBBLURTLX1.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURTLX1.TabIndex = 0;
			// 
			// headingEBBLURTL
			// 
			this.headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLURTL.Caption = "Upper-Left Point";
			this.headingEBBLURTL.Dock = DockStyle.Top;
			this.headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingEBBLURTL.Image = ((Image)(resources.GetObject("headingEBBLURTL.Image")));
			this.headingEBBLURTL.Indent1 = 3;
			this.headingEBBLURTL.Indent2 = 0;
			this.headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
			this.headingEBBLURTL.Name = "headingEBBLURTL";
			this.headingEBBLURTL.Padding = new Padding(0, 0, 0, 12);
			this.headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLURTL.Size = new System.Drawing.Size(275, 32);
			this.headingEBBLURTL.TabIndex = 0;
			this.headingEBBLURTL.TabStop = false;
			// 
			// taskPaneEBBLU
			// 
			this.taskPaneEBBLU.Controls.Add(this.groupEBBLU);
			this.taskPaneEBBLU.Dock = DockStyle.Fill;
			this.taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEBBLU.Name = "taskPaneEBBLU";
			this.taskPaneEBBLU.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEBBLU.TabIndex = 19;
			// 
			// groupEBBLU
			// 
			this.groupEBBLU.AutoScroll = true;
			this.groupEBBLU.Controls.Add(this.paramEBBLUBR);
			this.groupEBBLU.Controls.Add(this.paramEBBLUBL);
			this.groupEBBLU.Controls.Add(this.paramEBBLUB);
			this.groupEBBLU.Controls.Add(this.headingEBBLUB);
			this.groupEBBLU.Controls.Add(this.paramEBBLUMR);
			this.groupEBBLU.Controls.Add(this.paramEBBLUML);
			this.groupEBBLU.Controls.Add(this.paramEBBLUUnBlended);
			this.groupEBBLU.Controls.Add(this.headingEBBLUM);
			this.groupEBBLU.Controls.Add(this.paramEBBLUTR);
			this.groupEBBLU.Controls.Add(this.paramEBBLUTL);
			this.groupEBBLU.Controls.Add(this.paramEBBLUT);
			this.groupEBBLU.Controls.Add(this.headingEBBLUT);
			this.groupEBBLU.Dock = DockStyle.Fill;
			this.groupEBBLU.Location = new System.Drawing.Point(0, 0);
			this.groupEBBLU.Name = "groupEBBLU";
			this.groupEBBLU.Padding = new Padding(2, 9, 2, 2);
			this.groupEBBLU.Size = new System.Drawing.Size(279, 822);
			this.groupEBBLU.TabIndex = 0;
			// 
			// paramEBBLUBR
			// 
			this.paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUBR.Caption = "Lower-Right";
			this.paramEBBLUBR.Dock = DockStyle.Top;
			this.paramEBBLUBR.Indent1 = 12;
			this.paramEBBLUBR.Indent2 = 17;
			this.paramEBBLUBR.Indent3 = 220;
			this.paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
			this.paramEBBLUBR.Name = "paramEBBLUBR";
			this.paramEBBLUBR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
			this.paramEBBLUBR.Size = new System.Drawing.Size(275, 49);
			this.paramEBBLUBR.TabIndex = 8;
			// 
			// paramEBBLUBL
			// 
			this.paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUBL.Caption = "Lower-Left";
			this.paramEBBLUBL.Dock = DockStyle.Top;
			this.paramEBBLUBL.Indent1 = 12;
			this.paramEBBLUBL.Indent2 = 17;
			this.paramEBBLUBL.Indent3 = 220;
			this.paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
			this.paramEBBLUBL.Name = "paramEBBLUBL";
			this.paramEBBLUBL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
			this.paramEBBLUBL.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUBL.TabIndex = 7;
			// 
			// paramEBBLUB
			// 
			this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUB.Caption = "Lower-Middle";
			this.paramEBBLUB.Dock = DockStyle.Top;
			this.paramEBBLUB.Indent1 = 12;
			this.paramEBBLUB.Indent2 = 17;
			this.paramEBBLUB.Indent3 = 220;
			this.paramEBBLUB.Location = new System.Drawing.Point(2, 372);
			this.paramEBBLUB.Name = "paramEBBLUB";
			this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
			this.paramEBBLUB.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUB.TabIndex = 6;
			// 
			// headingEBBLUB
			// 
			this.headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUB.Caption = "Lower Region";
			this.headingEBBLUB.Dock = DockStyle.Top;
			this.headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingEBBLUB.Image = ((Image)(resources.GetObject("headingEBBLUB.Image")));
			this.headingEBBLUB.Indent1 = 3;
			this.headingEBBLUB.Indent2 = 0;
			this.headingEBBLUB.Location = new System.Drawing.Point(2, 335);
			this.headingEBBLUB.Name = "headingEBBLUB";
			this.headingEBBLUB.Padding = new Padding(0, 0, 0, 12);
			this.headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUB.Size = new System.Drawing.Size(275, 37);
			this.headingEBBLUB.TabIndex = 11;
			this.headingEBBLUB.TabStop = false;
			// 
			// paramEBBLUMR
			// 
			this.paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUMR.Caption = "Middle-Right";
			this.paramEBBLUMR.Dock = DockStyle.Top;
			this.paramEBBLUMR.Indent1 = 12;
			this.paramEBBLUMR.Indent2 = 17;
			this.paramEBBLUMR.Indent3 = 220;
			this.paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
			this.paramEBBLUMR.Name = "paramEBBLUMR";
			this.paramEBBLUMR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
			this.paramEBBLUMR.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLUMR.TabIndex = 5;
			// 
			// paramEBBLUML
			// 
			this.paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUML.Caption = "Middle-Left";
			this.paramEBBLUML.Dock = DockStyle.Top;
			this.paramEBBLUML.Indent1 = 12;
			this.paramEBBLUML.Indent2 = 17;
			this.paramEBBLUML.Indent3 = 220;

			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
		}
		#endregion
	}

}
