/*
 * Builds the projector task panes, each a fill-docked panel inside one container that opens on the
 * home pane.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

// ReSharper disable InconsistentNaming

namespace DRATEREX.Projector.Model.HIGHlite8000c {
	/// <summary>
	/// Projector tasks user control.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl {

		#region InitializeComponent

		/// <summary>
		/// Layout is suspended on every container before children are added, and setup continues in
		/// five further part methods.
		/// </summary>
		private void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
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
			this.panelGroupContainer.SuspendLayout();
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
			this.taskPaneGeometry.SuspendLayout();
			this.groupGeometry.SuspendLayout();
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
			this.taskPaneEBWidth.SuspendLayout();
			this.groupEBWidth.SuspendLayout();
			this.taskPaneEBBLUR.SuspendLayout();
			this.groupEBBLUR.SuspendLayout();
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
			// taskPaneEBBLU
			// 
			this.taskPaneEBBLU.Controls.Add(this.groupEBBLU);
			this.taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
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
			this.groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEBBLU.Location = new System.Drawing.Point(0, 0);
			this.groupEBBLU.Name = "groupEBBLU";
			this.groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupEBBLU.Size = new System.Drawing.Size(279, 822);
			this.groupEBBLU.TabIndex = 0;
			// 
			// paramEBBLUBR
			// 
			this.paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUBR.Caption = "Lower-Right";
			this.paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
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
			this.paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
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
			this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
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
			this.headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEBBLUB.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUB.Image")));
			this.headingEBBLUB.Indent1 = 3;
			this.headingEBBLUB.Indent2 = 0;
			this.headingEBBLUB.Location = new System.Drawing.Point(2, 335);
			this.headingEBBLUB.Name = "headingEBBLUB";
			this.headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUB.Size = new System.Drawing.Size(275, 37);
			this.headingEBBLUB.TabIndex = 11;
			this.headingEBBLUB.TabStop = false;
			// 
			// paramEBBLUMR
			// 
			this.paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUMR.Caption = "Middle-Right";
			this.paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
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
			this.paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUML.Indent1 = 12;
			this.paramEBBLUML.Indent2 = 17;
			this.paramEBBLUML.Indent3 = 220;
			this.paramEBBLUML.Location = new System.Drawing.Point(2, 247);
			this.paramEBBLUML.Name = "paramEBBLUML";
			this.paramEBBLUML.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
			this.paramEBBLUML.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUML.TabIndex = 4;
			// 
			// paramEBBLUUnBlended
			// 
			this.paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUUnBlended.Caption = "Unblended Region";
			this.paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUUnBlended.Indent1 = 12;
			this.paramEBBLUUnBlended.Indent2 = 17;
			this.paramEBBLUUnBlended.Indent3 = 220;
			this.paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
			this.paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
			this.paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
			this.paramEBBLUUnBlended.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUUnBlended.TabIndex = 3;
			// 
			// headingEBBLUM
			// 
			this.headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUM.Caption = "Middle Region";
			this.headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEBBLUM.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUM.Image")));
			this.headingEBBLUM.Indent1 = 3;
			this.headingEBBLUM.Indent2 = 0;
			this.headingEBBLUM.Location = new System.Drawing.Point(2, 172);
			this.headingEBBLUM.Name = "headingEBBLUM";
			this.headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUM.Size = new System.Drawing.Size(275, 37);
			this.headingEBBLUM.TabIndex = 12;
			this.headingEBBLUM.TabStop = false;
			// 
			// paramEBBLUTR
			// 
			this.paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUTR.Caption = "Upper-Right";
			this.paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUTR.Indent1 = 12;
			this.paramEBBLUTR.Indent2 = 17;
			this.paramEBBLUTR.Indent3 = 220;
			this.paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
			this.paramEBBLUTR.Name = "paramEBBLUTR";
			this.paramEBBLUTR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
			this.paramEBBLUTR.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLUTR.TabIndex = 2;
			// 
			// paramEBBLUTL
			// 
			this.paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUTL.Caption = "Upper-Left";
			this.paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUTL.Indent1 = 12;
			this.paramEBBLUTL.Indent2 = 17;
			this.paramEBBLUTL.Indent3 = 220;
			this.paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
			this.paramEBBLUTL.Name = "paramEBBLUTL";
			this.paramEBBLUTL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
			this.paramEBBLUTL.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUTL.TabIndex = 1;
			// 
			// paramEBBLUT
			// 
			this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUT.Caption = "Upper-Middle";
			this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUT.Indent1 = 12;
			this.paramEBBLUT.Indent2 = 17;
			this.paramEBBLUT.Indent3 = 220;
			this.paramEBBLUT.Location = new System.Drawing.Point(2, 46);
			this.paramEBBLUT.Name = "paramEBBLUT";
			this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
			this.paramEBBLUT.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUT.TabIndex = 0;
			// 
			// headingEBBLUT
			// 
			this.headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUT.Caption = "Upper Region";
			this.headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEBBLUT.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUT.Image")));
			this.headingEBBLUT.Indent1 = 3;
			this.headingEBBLUT.Indent2 = 0;
			this.headingEBBLUT.Location = new System.Drawing.Point(2, 9);
			this.headingEBBLUT.Name = "headingEBBLUT";
			this.headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBBLUT.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUT.Size = new System.Drawing.Size(275, 37);
			this.headingEBBLUT.TabIndex = 0;
			this.headingEBBLUT.TabStop = false;
			// 
			// taskPaneEB
			// 
			this.taskPaneEB.Controls.Add(this.groupEB);
			this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEB.Name = "taskPaneEB";
			this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEB.TabIndex = 7;
			// 
			// groupEB
			// 
			this.groupEB.AutoScroll = true;
			this.groupEB.Controls.Add(this.linkEBBLURRegion);
			this.groupEB.Controls.Add(this.linkEBBLURegion);
			this.groupEB.Controls.Add(this.linkEBWidthRegion);
			this.groupEB.Controls.Add(this.headingEBRegions);
			this.groupEB.Controls.Add(this.buttonEBApplyDimensions);
			this.groupEB.Controls.Add(this.paramEBVPosition);
			this.groupEB.Controls.Add(this.paramEBHPosition);
			this.groupEB.Controls.Add(this.paramEBArrayHeight);
			this.groupEB.Controls.Add(this.paramEBArrayWidth);
			this.groupEB.Controls.Add(this.headingEBArrayDim);
			this.groupEB.Controls.Add(this.paramEBSegmentation);
			this.groupEB.Controls.Add(this.paramEBSCurveLevel);
			this.groupEB.Controls.Add(this.paramEBMode);
			this.groupEB.Controls.Add(this.headingEBSettings);
			this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEB.Location = new System.Drawing.Point(0, 0);
			this.groupEB.Name = "groupEB";
			this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupEB.Size = new System.Drawing.Size(279, 822);
			this.groupEB.TabIndex = 0;
			// 
			// linkEBBLURRegion
			// 
			this.linkEBBLURRegion.BackColor = System.Drawing.Color.Transparent;
			this.linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
			this.linkEBBLURRegion.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEBBLURRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURRegion.Image")));
			this.linkEBBLURRegion.Indent1 = 16;
			this.linkEBBLURRegion.Indent2 = 0;
			this.linkEBBLURRegion.Location = new System.Drawing.Point(2, 486);
			this.linkEBBLURRegion.Name = "linkEBBLURRegion";
			this.linkEBBLURRegion.Size = new System.Drawing.Size(275, 33);
			this.linkEBBLURRegion.TabIndex = 9;
			this.linkEBBLURRegion.Clicked += new System.EventHandler(this.linkEBBLURRegion_Clicked);
			// 
			// linkEBBLURegion
			// 
			this.linkEBBLURegion.BackColor = System.Drawing.Color.Transparent;
			this.linkEBBLURegion.Caption = "Black Level Uplift";
			this.linkEBBLURegion.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEBBLURegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURegion.Image")));
			this.linkEBBLURegion.Indent1 = 16;
			this.linkEBBLURegion.Indent2 = 0;
			this.linkEBBLURegion.Location = new System.Drawing.Point(2, 464);
			this.linkEBBLURegion.Name = "linkEBBLURegion";
			this.linkEBBLURegion.Size = new System.Drawing.Size(275, 22);
			this.linkEBBLURegion.TabIndex = 8;
			this.linkEBBLURegion.Clicked += new System.EventHandler(this.linkEBBLURegion_Clicked);
			// 
			// linkEBWidthRegion
			// 
			this.linkEBWidthRegion.BackColor = System.Drawing.Color.Transparent;
			this.linkEBWidthRegion.Caption = "Blend Width";
			this.linkEBWidthRegion.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEBWidthRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBWidthRegion.Image")));
			this.linkEBWidthRegion.Indent1 = 16;
			this.linkEBWidthRegion.Indent2 = 0;
			this.linkEBWidthRegion.Location = new System.Drawing.Point(2, 443);
			this.linkEBWidthRegion.Name = "linkEBWidthRegion";
			this.linkEBWidthRegion.Size = new System.Drawing.Size(275, 21);
			this.linkEBWidthRegion.TabIndex = 7;
			this.linkEBWidthRegion.Clicked += new System.EventHandler(this.linkEBWidthRegion_Clicked);
			// 
			// headingEBRegions
			// 
			this.headingEBRegions.BackColor = System.Drawing.Color.Transparent;
			this.headingEBRegions.Caption = "Blend Regions";
			this.headingEBRegions.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBRegions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEBRegions.Image = ((System.Drawing.Image)(resources.GetObject("headingEBRegions.Image")));
			this.headingEBRegions.Indent1 = 3;
			this.headingEBRegions.Indent2 = 0;
			this.headingEBRegions.Location = new System.Drawing.Point(2, 408);
			this.headingEBRegions.Name = "headingEBRegions";
			this.headingEBRegions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBRegions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBRegions.Size = new System.Drawing.Size(275, 35);
			this.headingEBRegions.TabIndex = 8;
			this.headingEBRegions.TabStop = false;
			// 
			// buttonEBApplyDimensions
			// 
			this.buttonEBApplyDimensions.BackColor = System.Drawing.Color.Transparent;
			this.buttonEBApplyDimensions.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonEBApplyDimensions.ButtonWidth = 78;
			this.buttonEBApplyDimensions.Caption = "Apply";
			this.buttonEBApplyDimensions.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonEBApplyDimensions.Indent1 = 8;
			this.buttonEBApplyDimensions.Indent2 = 0;
			this.buttonEBApplyDimensions.Location = new System.Drawing.Point(2, 366);
			this.buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
			this.buttonEBApplyDimensions.Size = new System.Drawing.Size(275, 42);
			this.buttonEBApplyDimensions.TabIndex = 10;
			this.buttonEBApplyDimensions.Clicked += new System.EventHandler(this.buttonEBApplyDimensions_Clicked);
			// 
			// paramEBVPosition
			// 
			this.paramEBVPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramEBVPosition.Caption = "V-Position";
			this.paramEBVPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBVPosition.Indent1 = 12;
			this.paramEBVPosition.Indent2 = 17;
			this.paramEBVPosition.Indent3 = 228;
			this.paramEBVPosition.Location = new System.Drawing.Point(2, 320);
			this.paramEBVPosition.Name = "paramEBVPosition";
			this.paramEBVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
			this.paramEBVPosition.Size = new System.Drawing.Size(275, 46);
			this.paramEBVPosition.TabIndex = 6;
			// 
			// paramEBHPosition
			// 
			this.paramEBHPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramEBHPosition.Caption = "H-Position";
			this.paramEBHPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBHPosition.Indent1 = 12;
			this.paramEBHPosition.Indent2 = 17;
			this.paramEBHPosition.Indent3 = 228;
			this.paramEBHPosition.Location = new System.Drawing.Point(2, 282);
			this.paramEBHPosition.Name = "paramEBHPosition";
			this.paramEBHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
			this.paramEBHPosition.Size = new System.Drawing.Size(275, 38);
			this.paramEBHPosition.TabIndex = 5;
			// 
			// paramEBArrayHeight
			// 
			this.paramEBArrayHeight.BackColor = System.Drawing.Color.Transparent;
			this.paramEBArrayHeight.Caption = "Height";
			this.paramEBArrayHeight.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBArrayHeight.Indent1 = 12;
			this.paramEBArrayHeight.Indent2 = 17;
			this.paramEBArrayHeight.Indent3 = 228;
			this.paramEBArrayHeight.Location = new System.Drawing.Point(2, 244);
			this.paramEBArrayHeight.Name = "paramEBArrayHeight";
			this.paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
			this.paramEBArrayHeight.Size = new System.Drawing.Size(275, 38);
			this.paramEBArrayHeight.TabIndex = 4;
			// 
			// paramEBArrayWidth
			// 
			this.paramEBArrayWidth.BackColor = System.Drawing.Color.Transparent;
			this.paramEBArrayWidth.Caption = "Width";
			this.paramEBArrayWidth.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBArrayWidth.Indent1 = 12;
			this.paramEBArrayWidth.Indent2 = 17;
			this.paramEBArrayWidth.Indent3 = 228;
			this.paramEBArrayWidth.Location = new System.Drawing.Point(2, 206);
			this.paramEBArrayWidth.Name = "paramEBArrayWidth";
			this.paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
			this.paramEBArrayWidth.Size = new System.Drawing.Size(275, 38);
			this.paramEBArrayWidth.TabIndex = 3;
			// 
			// headingEBArrayDim
			// 
			this.headingEBArrayDim.BackColor = System.Drawing.Color.Transparent;
			this.headingEBArrayDim.Caption = "Array Dimensions";
			this.headingEBArrayDim.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBArrayDim.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEBArrayDim.Image = ((System.Drawing.Image)(resources.GetObject("headingEBArrayDim.Image")));
			this.headingEBArrayDim.Indent1 = 3;
			this.headingEBArrayDim.Indent2 = 0;
			this.headingEBArrayDim.Location = new System.Drawing.Point(2, 168);
			this.headingEBArrayDim.Name = "headingEBArrayDim";
			this.headingEBArrayDim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBArrayDim.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBArrayDim.Size = new System.Drawing.Size(275, 38);
			this.headingEBArrayDim.TabIndex = 3;
			this.headingEBArrayDim.TabStop = false;
			// 
			// paramEBSegmentation
			// 
			this.paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
			this.paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBSegmentation.Indent1 = 20;
			this.paramEBSegmentation.Indent2 = 0;
			this.paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
			this.paramEBSegmentation.Name = "paramEBSegmentation";
			this.paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
			this.paramEBSegmentation.Size = new System.Drawing.Size(275, 41);
			this.paramEBSegmentation.TabIndex = 2;
			// 
			// paramEBSCurveLevel
			// 
			this.paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
			this.paramEBSCurveLevel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBSCurveLevel.Indent1 = 12;
			this.paramEBSCurveLevel.Indent2 = 17;
			this.paramEBSCurveLevel.Indent3 = 228;
			this.paramEBSCurveLevel.Location = new System.Drawing.Point(2, 84);
			this.paramEBSCurveLevel.Name = "paramEBSCurveLevel";
			this.paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBSCurveLevel.Parameter = ProjectorCommand.SCurvePower;
			this.paramEBSCurveLevel.Size = new System.Drawing.Size(275, 43);
			this.paramEBSCurveLevel.TabIndex = 1;
			// 
			// paramEBMode
			// 
			this.paramEBMode.BackColor = System.Drawing.Color.Transparent;
			this.paramEBMode.Caption = "Blend mode";
			this.paramEBMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBMode.Indent1 = 12;
			this.paramEBMode.Indent2 = 86;
			this.paramEBMode.Indent3 = 48;
			this.paramEBMode.Location = new System.Drawing.Point(2, 46);
			this.paramEBMode.Name = "paramEBMode";
			this.paramEBMode.Parameter = ProjectorCommand.EdgeBlendBlending;
			this.paramEBMode.Size = new System.Drawing.Size(275, 38);
			this.paramEBMode.TabIndex = 0;
			// 
			// headingEBSettings
			// 
			this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingEBSettings.Caption = "Edge Blend Settings";
			this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
			this.headingEBSettings.Indent1 = 3;
			this.headingEBSettings.Indent2 = 0;
			this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
			this.headingEBSettings.Name = "headingEBSettings";
			this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
			this.headingEBSettings.TabIndex = 0;
			this.headingEBSettings.TabStop = false;
			// 
			// taskPaneDiagnostics
			// 
			this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
			this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
			this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
			this.taskPaneDiagnostics.Size = new System.Drawing.Size(279, 822);
			this.taskPaneDiagnostics.TabIndex = 21;
			// 
			// groupDiagnostics
			// 
			this.groupDiagnostics.AutoScroll = true;
			this.groupDiagnostics.Controls.Add(this.paramDMDTemp);
			this.groupDiagnostics.Controls.Add(this.paramInletTemp);
			this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
			this.groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupDiagnostics.Location = new System.Drawing.Point(0, 0);
			this.groupDiagnostics.Name = "groupDiagnostics";
			this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupDiagnostics.Size = new System.Drawing.Size(279, 822);
			this.groupDiagnostics.TabIndex = 0;
			// 
			// paramDMDTemp
			// 
			this.paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
			this.paramDMDTemp.Caption = "DMD";
			this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDMDTemp.Indent1 = 12;
			this.paramDMDTemp.Indent2 = 118;
			this.paramDMDTemp.Location = new System.Drawing.Point(2, 73);
			this.paramDMDTemp.Name = "paramDMDTemp";
			this.paramDMDTemp.Parameter = ProjectorCommand.DMDTemp;
			this.paramDMDTemp.Size = new System.Drawing.Size(275, 38);
			this.paramDMDTemp.TabIndex = 14;
			this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramInletTemp
			// 
			this.paramInletTemp.BackColor = System.Drawing.Color.Transparent;
			this.paramInletTemp.Caption = "Inlet ";
			this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInletTemp.Indent1 = 12;
			this.paramInletTemp.Indent2 = 118;
			this.paramInletTemp.Location = new System.Drawing.Point(2, 47);
			this.paramInletTemp.Name = "paramInletTemp";
			this.paramInletTemp.Parameter = ProjectorCommand.InLetTemp;
			this.paramInletTemp.Size = new System.Drawing.Size(275, 26);
			this.paramInletTemp.TabIndex = 13;
			this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingDiagnostics
			// 
			this.headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
			this.headingDiagnostics.Caption = "Temperature";
			this.headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
			this.headingDiagnostics.Indent1 = 3;
			this.headingDiagnostics.Indent2 = 0;
			this.headingDiagnostics.Location = new System.Drawing.Point(2, 9);
			this.headingDiagnostics.Name = "headingDiagnostics";
			this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingDiagnostics.Size = new System.Drawing.Size(275, 38);
			this.headingDiagnostics.TabIndex = 12;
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
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
		#endregion
	}
}
