#pragma warning disable 1591

namespace DRATEREX.Projector.Model.Insight2KHead
{
    partial class TasksControl
    {
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
			this.taskPaneColor = new System.Windows.Forms.Panel();
			this.groupColor = new DRATEREX.Controls.ParameterGroup();
			this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
			this.headingColorFurtherSettings = new DRATEREX.Controls.ParameterHeading();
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
			this.paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
			this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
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
			this.taskPaneImage = new System.Windows.Forms.Panel();
			this.groupImage = new DRATEREX.Controls.ParameterGroup();
			this.linkImageVGASetup = new DRATEREX.Controls.ParameterLink();
			this.linkImageVideoFilters = new DRATEREX.Controls.ParameterLink();
			this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
			this.paramGamma = new DRATEREX.Controls.ParameterSliderTop();
			this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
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
			this.parameterTOD = new DRATEREX.Controls.ParameterLink();
			this.link3DSettings = new DRATEREX.Controls.ParameterLink();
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
			this.taskPaneInput = new System.Windows.Forms.Panel();
			this.groupInput = new DRATEREX.Controls.ParameterGroup();
			this.paramFormatterPattern = new DRATEREX.Controls.ParameterComboBox();
			this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneLamps = new System.Windows.Forms.Panel();
			this.groupLamps = new DRATEREX.Controls.ParameterGroup();
			this.taskPaneInformation = new System.Windows.Forms.Panel();
			this.groupInformation = new DRATEREX.Controls.ParameterGroup();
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
			this.taskPaneBlanking = new System.Windows.Forms.Panel();
			this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
			this.paramBlankingCoords = new DRATEREX.Controls.ParameterCoords();
			this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
			this.panelGroupContainer.SuspendLayout();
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
			this.taskPaneGeometry.SuspendLayout();
			this.groupGeometry.SuspendLayout();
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
			this.taskPaneLens.SuspendLayout();
			this.groupLens.SuspendLayout();
			this.panelLensSaveRecall.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
			this.panelLensMove.SuspendLayout();
			this.panelLensNudge.SuspendLayout();
			this.panelLensFocus.SuspendLayout();
			this.panelLensZoom.SuspendLayout();
			this.taskPaneImage.SuspendLayout();
			this.groupImage.SuspendLayout();
			this.taskPaneHome.SuspendLayout();
			this.groupTasks.SuspendLayout();
			this.taskPaneInput.SuspendLayout();
			this.groupInput.SuspendLayout();
			this.taskPaneLamps.SuspendLayout();
			this.taskPaneInformation.SuspendLayout();
			this.groupInformation.SuspendLayout();
			this.group3DInformation.SuspendLayout();
			this.taskPane3D.SuspendLayout();
			this.group3D.SuspendLayout();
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
			this.taskPaneInputConfig.SuspendLayout();
			this.groupInputConfig.SuspendLayout();
			this.taskPaneEBWidth.SuspendLayout();
			this.groupEBWidth.SuspendLayout();
			this.taskPaneEBBLUR.SuspendLayout();
			this.groupEBBLUR.SuspendLayout();
			this.taskPaneEBBLU.SuspendLayout();
			this.groupEBBLU.SuspendLayout();
			this.taskPaneEB.SuspendLayout();
			this.groupEB.SuspendLayout();
			this.taskPaneBlanking.SuspendLayout();
			this.groupBlanking.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGroupContainer
			// 
			this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneHome);
			this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
			this.panelGroupContainer.Controls.Add(this.taskPaneColor);
			this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
			this.panelGroupContainer.Controls.Add(this.taskPaneDiagnostics);
			this.panelGroupContainer.Controls.Add(this.taskPaneLens);
			this.panelGroupContainer.Controls.Add(this.taskPaneImage);
			this.panelGroupContainer.Controls.Add(this.taskPaneInput);
			this.panelGroupContainer.Controls.Add(this.taskPaneLamps);
			this.panelGroupContainer.Controls.Add(this.taskPane3D);
			this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
			this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
			this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneTOD);
			this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
			this.panelGroupContainer.Controls.Add(this.taskPanePIP);
			this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneInputConfig);
			this.panelGroupContainer.Controls.Add(this.taskPaneEBWidth);
			this.panelGroupContainer.Controls.Add(this.taskPaneEBBLUR);
			this.panelGroupContainer.Controls.Add(this.taskPaneEBBLU);
			this.panelGroupContainer.Controls.Add(this.taskPaneEB);
			this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
			this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
			this.panelGroupContainer.Name = "panelGroupContainer";
			this.panelGroupContainer.SelectedPanel = this.taskPaneInformation;
			this.panelGroupContainer.Size = new System.Drawing.Size(286, 822);
			this.panelGroupContainer.TabIndex = 105;
			// 
			// taskPaneColor
			// 
			this.taskPaneColor.Controls.Add(this.groupColor);
			this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColor.Name = "taskPaneColor";
			this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
			this.taskPaneColor.TabIndex = 5;
			// 
			// groupColor
			// 
			this.groupColor.AutoScroll = true;
			this.groupColor.Controls.Add(this.linkColorColorMax);
			this.groupColor.Controls.Add(this.headingColorFurtherSettings);
			this.groupColor.Controls.Add(this.paramBlueDMD);
			this.groupColor.Controls.Add(this.paramGreenDMD);
			this.groupColor.Controls.Add(this.paramRedDMD);
			this.groupColor.Controls.Add(this.headingRGBDMD);
			this.groupColor.Controls.Add(this.paramBlueGain);
			this.groupColor.Controls.Add(this.paramGreenGain);
			this.groupColor.Controls.Add(this.paramRedGain);
			this.groupColor.Controls.Add(this.headingRGBGain);
			this.groupColor.Controls.Add(this.paramBlueLift);
			this.groupColor.Controls.Add(this.paramGreenLift);
			this.groupColor.Controls.Add(this.paramRedLift);
			this.groupColor.Controls.Add(this.headingRGBLifts);
			this.groupColor.Controls.Add(this.panelColorSpaceMatrix);
			this.groupColor.Controls.Add(this.headingColor);
			this.groupColor.Controls.Add(this.paramGamutTable);
			this.groupColor.Controls.Add(this.parameterHeading4);
			this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupColor.Location = new System.Drawing.Point(0, 0);
			this.groupColor.Name = "groupColor";
			this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupColor.Size = new System.Drawing.Size(286, 822);
			this.groupColor.TabIndex = 0;
			// 
			// linkColorColorMax
			// 
			this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			this.linkColorColorMax.Caption = "ColorMax Settings";
			this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
			this.linkColorColorMax.Indent1 = 16;
			this.linkColorColorMax.Indent2 = 0;
			this.linkColorColorMax.Location = new System.Drawing.Point(2, 737);
			this.linkColorColorMax.Name = "linkColorColorMax";
			this.linkColorColorMax.Size = new System.Drawing.Size(282, 37);
			this.linkColorColorMax.TabIndex = 10;
			this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
			// 
			// headingColorFurtherSettings
			// 
			this.headingColorFurtherSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingColorFurtherSettings.Caption = "Further Settings";
			this.headingColorFurtherSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingColorFurtherSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingColorFurtherSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingColorFurtherSettings.Image")));
			this.headingColorFurtherSettings.Indent1 = 3;
			this.headingColorFurtherSettings.Indent2 = 0;
			this.headingColorFurtherSettings.Location = new System.Drawing.Point(2, 705);
			this.headingColorFurtherSettings.Name = "headingColorFurtherSettings";
			this.headingColorFurtherSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingColorFurtherSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingColorFurtherSettings.Size = new System.Drawing.Size(282, 32);
			this.headingColorFurtherSettings.TabIndex = 18;
			this.headingColorFurtherSettings.TabStop = false;
			// 
			// paramBlueDMD
			// 
			this.paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueDMD.Caption = "Blue DMD";
			this.paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueDMD.Indent1 = 16;
			this.paramBlueDMD.Indent2 = 0;
			this.paramBlueDMD.Location = new System.Drawing.Point(2, 672);
			this.paramBlueDMD.Name = "paramBlueDMD";
			this.paramBlueDMD.Parameter = DRATEREX.Tools.ProjectorCommand.BlueDmd;
			this.paramBlueDMD.Size = new System.Drawing.Size(282, 33);
			this.paramBlueDMD.TabIndex = 8;
			// 
			// paramGreenDMD
			// 
			this.paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenDMD.Caption = "Green DMD";
			this.paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenDMD.Indent1 = 16;
			this.paramGreenDMD.Indent2 = 0;
			this.paramGreenDMD.Location = new System.Drawing.Point(2, 651);
			this.paramGreenDMD.Name = "paramGreenDMD";
			this.paramGreenDMD.Parameter = DRATEREX.Tools.ProjectorCommand.GreenDmd;
			this.paramGreenDMD.Size = new System.Drawing.Size(282, 21);
			this.paramGreenDMD.TabIndex = 7;
			// 
			// paramRedDMD
			// 
			this.paramRedDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramRedDMD.Caption = "Red DMD";
			this.paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedDMD.Indent1 = 16;
			this.paramRedDMD.Indent2 = 0;
			this.paramRedDMD.Location = new System.Drawing.Point(2, 630);
			this.paramRedDMD.Name = "paramRedDMD";
			this.paramRedDMD.Parameter = DRATEREX.Tools.ProjectorCommand.RedDmd;
			this.paramRedDMD.Size = new System.Drawing.Size(282, 21);
			this.paramRedDMD.TabIndex = 6;
			// 
			// headingRGBDMD
			// 
			this.headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBDMD.Caption = "RGB DMD";
			this.headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingRGBDMD.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBDMD.Image")));
			this.headingRGBDMD.Indent1 = 3;
			this.headingRGBDMD.Indent2 = 0;
			this.headingRGBDMD.Location = new System.Drawing.Point(2, 598);
			this.headingRGBDMD.Name = "headingRGBDMD";
			this.headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBDMD.Size = new System.Drawing.Size(282, 32);
			this.headingRGBDMD.TabIndex = 11;
			this.headingRGBDMD.TabStop = false;
			// 
			// paramBlueGain
			// 
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Caption = "Blue";
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new System.Drawing.Point(2, 551);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
			this.paramBlueGain.TabIndex = 5;
			// 
			// paramGreenGain
			// 
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Caption = "Green";
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new System.Drawing.Point(2, 514);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
			this.paramGreenGain.TabIndex = 4;
			// 
			// paramRedGain
			// 
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Caption = "Red";
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new System.Drawing.Point(2, 477);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(282, 37);
			this.paramRedGain.TabIndex = 3;
			// 
			// headingRGBGain
			// 
			this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new System.Drawing.Point(2, 445);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
			this.headingRGBGain.TabIndex = 6;
			this.headingRGBGain.TabStop = false;
			// 
			// paramBlueLift
			// 
			this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueLift.Caption = "Blue";
			this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new System.Drawing.Point(2, 398);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new System.Drawing.Size(282, 47);
			this.paramBlueLift.TabIndex = 2;
			// 
			// paramGreenLift
			// 
			this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenLift.Caption = "Green";
			this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new System.Drawing.Point(2, 361);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new System.Drawing.Size(282, 37);
			this.paramGreenLift.TabIndex = 1;
			// 
			// paramRedLift
			// 
			this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
			this.paramRedLift.Caption = "Red";
			this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new System.Drawing.Point(2, 324);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
			this.paramRedLift.Size = new System.Drawing.Size(282, 37);
			this.paramRedLift.TabIndex = 0;
			// 
			// headingRGBLifts
			// 
			this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBLifts.Caption = "RGB Lifts";
			this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
			this.headingRGBLifts.Indent1 = 3;
			this.headingRGBLifts.Indent2 = 0;
			this.headingRGBLifts.Location = new System.Drawing.Point(2, 292);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBLifts.Size = new System.Drawing.Size(282, 32);
			this.headingRGBLifts.TabIndex = 2;
			this.headingRGBLifts.TabStop = false;
			// 
			// panelColorSpaceMatrix
			// 
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSy);
			this.panelColorSpaceMatrix.Controls.Add(this.cboCSPresets);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSPreset);
			this.panelColorSpaceMatrix.Controls.Add(this.labelEnterCS);
			this.panelColorSpaceMatrix.Controls.Add(this.tableLayoutCSCMatrix);
			this.panelColorSpaceMatrix.Controls.Add(this.buttonApplyCSC);
			this.panelColorSpaceMatrix.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelColorSpaceMatrix.Location = new System.Drawing.Point(2, 95);
			this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
			this.panelColorSpaceMatrix.Size = new System.Drawing.Size(282, 197);
			this.panelColorSpaceMatrix.TabIndex = 16;
			this.panelColorSpaceMatrix.Visible = false;
			// 
			// labelCSCr
			// 
			this.labelCSCr.AutoSize = true;
			this.labelCSCr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCSCr.Location = new System.Drawing.Point(257, 102);
			this.labelCSCr.Name = "labelCSCr";
			this.labelCSCr.Size = new System.Drawing.Size(18, 13);
			this.labelCSCr.TabIndex = 25;
			this.labelCSCr.Text = "Cr";
			// 
			// labelCSCb
			// 
			this.labelCSCb.AutoSize = true;
			this.labelCSCb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCSCb.Location = new System.Drawing.Point(257, 69);
			this.labelCSCb.Name = "labelCSCb";
			this.labelCSCb.Size = new System.Drawing.Size(21, 13);
			this.labelCSCb.TabIndex = 24;
			this.labelCSCb.Text = "Cb";
			// 
			// labelCSy
			// 
			this.labelCSy.AutoSize = true;
			this.labelCSy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelCSy.Location = new System.Drawing.Point(258, 37);
			this.labelCSy.Name = "labelCSy";
			this.labelCSy.Size = new System.Drawing.Size(12, 13);
			this.labelCSy.TabIndex = 23;
			this.labelCSy.Text = "Y";
			// 
			// cboCSPresets
			// 
			this.cboCSPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCSPresets.FormattingEnabled = true;
			this.cboCSPresets.Items.AddRange(new object[] {
            "User",
            "RGB",
            "Rec601 Full",
            "Rec601 Limited",
            "Rec709 Limited"});
			this.cboCSPresets.Location = new System.Drawing.Point(95, 134);
			this.cboCSPresets.Name = "cboCSPresets";
			this.cboCSPresets.Size = new System.Drawing.Size(161, 23);
			this.cboCSPresets.TabIndex = 22;
			this.cboCSPresets.SelectedIndexChanged += new System.EventHandler(this.cboCSPresets_SelectedIndexChanged);
			// 
			// labelCSPreset
			// 
			this.labelCSPreset.Location = new System.Drawing.Point(3, 142);
			this.labelCSPreset.Name = "labelCSPreset";
			this.labelCSPreset.Size = new System.Drawing.Size(86, 15);
			this.labelCSPreset.TabIndex = 21;
			this.labelCSPreset.Text = "Select preset:";
			// 
			// labelEnterCS
			// 
			this.labelEnterCS.AutoSize = true;
			this.labelEnterCS.Location = new System.Drawing.Point(3, 5);
			this.labelEnterCS.Name = "labelEnterCS";
			this.labelEnterCS.Size = new System.Drawing.Size(167, 15);
			this.labelEnterCS.TabIndex = 20;
			this.labelEnterCS.Text = "Enter color space coefficients: ";
			// 
			// tableLayoutCSCMatrix
			// 
			this.tableLayoutCSCMatrix.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutCSCMatrix.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutCSCMatrix.ColumnCount = 4;
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCb, 3, 1);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC7, 0, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC9, 2, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC8, 1, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC1, 0, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC4, 0, 1);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC6, 2, 1);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC2, 1, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC3, 2, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSy, 3, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCr, 3, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC5, 1, 1);
			this.tableLayoutCSCMatrix.Location = new System.Drawing.Point(6, 29);
			this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
			this.tableLayoutCSCMatrix.RowCount = 4;
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.Size = new System.Drawing.Size(250, 99);
			this.tableLayoutCSCMatrix.TabIndex = 19;
			this.tableLayoutCSCMatrix.Tag = "XC";
			// 
			// nudCSCb
			// 
			this.nudCSCb.Location = new System.Drawing.Point(199, 36);
			this.nudCSCb.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.nudCSCb.Name = "nudCSCb";
			this.nudCSCb.Size = new System.Drawing.Size(48, 23);
			this.nudCSCb.TabIndex = 10;
			// 
			// nudCSC7
			// 
			this.nudCSC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC7.DecimalPlaces = 4;
			this.nudCSC7.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC7.Location = new System.Drawing.Point(4, 70);
			this.nudCSC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC7.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC7.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC7.Name = "nudCSC7";
			this.nudCSC7.Size = new System.Drawing.Size(58, 23);
			this.nudCSC7.TabIndex = 7;
			// 
			// nudCSC9
			// 
			this.nudCSC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC9.DecimalPlaces = 4;
			this.nudCSC9.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC9.Location = new System.Drawing.Point(134, 70);
			this.nudCSC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC9.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC9.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC9.Name = "nudCSC9";
			this.nudCSC9.Size = new System.Drawing.Size(58, 23);
			this.nudCSC9.TabIndex = 8;
			// 
			// nudCSC8
			// 
			this.nudCSC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC8.DecimalPlaces = 4;
			this.nudCSC8.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC8.Location = new System.Drawing.Point(69, 70);
			this.nudCSC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC8.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC8.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC8.Name = "nudCSC8";
			this.nudCSC8.Size = new System.Drawing.Size(58, 23);
			this.nudCSC8.TabIndex = 7;
			// 
			// nudCSC1
			// 
			this.nudCSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC1.DecimalPlaces = 4;
			this.nudCSC1.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC1.Location = new System.Drawing.Point(4, 5);
			this.nudCSC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC1.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC1.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC1.Name = "nudCSC1";
			this.nudCSC1.Size = new System.Drawing.Size(58, 23);
			this.nudCSC1.TabIndex = 1;
			// 
			// nudCSC4
			// 
			this.nudCSC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC4.DecimalPlaces = 4;
			this.nudCSC4.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC4.Location = new System.Drawing.Point(4, 37);
			this.nudCSC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC4.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC4.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC4.Name = "nudCSC4";
			this.nudCSC4.Size = new System.Drawing.Size(58, 23);
			this.nudCSC4.TabIndex = 4;
			// 
			// nudCSC6
			// 
			this.nudCSC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC6.DecimalPlaces = 4;
			this.nudCSC6.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC6.Location = new System.Drawing.Point(134, 37);
			this.nudCSC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC6.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC6.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC6.Name = "nudCSC6";
			this.nudCSC6.Size = new System.Drawing.Size(58, 23);
			this.nudCSC6.TabIndex = 6;
			// 
			// nudCSC2
			// 
			this.nudCSC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC2.DecimalPlaces = 4;
			this.nudCSC2.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC2.Location = new System.Drawing.Point(69, 5);
			this.nudCSC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC2.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC2.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC2.Name = "nudCSC2";
			this.nudCSC2.Size = new System.Drawing.Size(58, 23);
			this.nudCSC2.TabIndex = 2;
			// 
			// nudCSC3
			// 
			this.nudCSC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC3.DecimalPlaces = 4;
			this.nudCSC3.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC3.Location = new System.Drawing.Point(134, 5);
			this.nudCSC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC3.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC3.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC3.Name = "nudCSC3";
			this.nudCSC3.Size = new System.Drawing.Size(58, 23);
			this.nudCSC3.TabIndex = 1;
			// 
			// nudCSy
			// 
			this.nudCSy.Location = new System.Drawing.Point(199, 4);
			this.nudCSy.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.nudCSy.Name = "nudCSy";
			this.nudCSy.Size = new System.Drawing.Size(48, 23);
			this.nudCSy.TabIndex = 9;
			// 
			// nudCSCr
			// 
			this.nudCSCr.Location = new System.Drawing.Point(199, 69);
			this.nudCSCr.Maximum = new decimal(new int[] {255, 0, 0, 0});
			this.nudCSCr.Name = "nudCSCr";
			this.nudCSCr.Size = new System.Drawing.Size(48, 23);
			this.nudCSCr.TabIndex = 11;
			// 
			// nudCSC5
			// 
			this.nudCSC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC5.DecimalPlaces = 4;
			this.nudCSC5.Increment = new decimal(new int[] {1, 0, 0, 196608});
			this.nudCSC5.Location = new System.Drawing.Point(69, 37);
			this.nudCSC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC5.Maximum = new decimal(new int[] {39999, 0, 0, 262144});
			this.nudCSC5.Minimum = new decimal(new int[] {40000, 0, 0, -2147221504});
			this.nudCSC5.Name = "nudCSC5";
			this.nudCSC5.Size = new System.Drawing.Size(58, 23);
			this.nudCSC5.TabIndex = 5;
			// 
			// buttonApplyCSC
			// 
			this.buttonApplyCSC.Location = new System.Drawing.Point(170, 163);
			this.buttonApplyCSC.Name = "buttonApplyCSC";
			this.buttonApplyCSC.Size = new System.Drawing.Size(86, 23);
			this.buttonApplyCSC.TabIndex = 18;
			this.buttonApplyCSC.Text = "Apply";
			this.buttonApplyCSC.UseVisualStyleBackColor = true;
			this.buttonApplyCSC.Click += new System.EventHandler(this.buttonApplyCSC_Click);
			// 
			// headingColor
			// 
			this.headingColor.BackColor = System.Drawing.Color.Transparent;
			this.headingColor.Caption = "Color Space Converter";
			this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
			this.headingColor.Indent1 = 3;
			this.headingColor.Indent2 = 0;
			this.headingColor.Location = new System.Drawing.Point(2, 68);
			this.headingColor.Name = "headingColor";
			this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingColor.Size = new System.Drawing.Size(282, 27);
			this.headingColor.TabIndex = 0;
			this.headingColor.TabStop = false;
			this.headingColor.Visible = false;
			// 
			// paramGamutTable
			// 
			this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
			this.paramGamutTable.Caption = "Gamut table";
			this.paramGamutTable.DisplayNames = new string[] {
        "Peak",
        "HDTV",
        "SDTV",
        "C3200K",
        "C5400K",
        "C6500K",
        "C8000K",
        "C9000K",
        "User 1",
        "User 2"};
			this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGamutTable.Indent1 = 12;
			this.paramGamutTable.Indent2 = 109;
			this.paramGamutTable.Indent3 = 248;
			this.paramGamutTable.Location = new System.Drawing.Point(2, 36);
			this.paramGamutTable.Name = "paramGamutTable";
			this.paramGamutTable.Parameter = DRATEREX.Tools.ProjectorCommand.Gamut;
			this.paramGamutTable.Size = new System.Drawing.Size(282, 32);
			this.paramGamutTable.TabIndex = 9;
			// 
			// parameterHeading4
			// 
			this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading4.Caption = "Color Settings";
			this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
			this.parameterHeading4.Indent1 = 3;
			this.parameterHeading4.Indent2 = 0;
			this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
			this.parameterHeading4.Name = "parameterHeading4";
			this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading4.Size = new System.Drawing.Size(282, 27);
			this.parameterHeading4.TabIndex = 17;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}

		#endregion
    }
}
#pragma warning restore 1591
