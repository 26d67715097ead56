using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Titan8003D
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources;
			resources = new System.ComponentModel.ComponentResourceManager (typeof(TasksControl));
			panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer ();
			taskPaneHome = new System.Windows.Forms.Panel ();
			groupTasks = new DRATEREX.Controls.ParameterGroup ();
			linkSysSetup = new DRATEREX.Controls.ParameterLink ();
			linkNetworkSetup = new DRATEREX.Controls.ParameterLink ();
			linkVGASetup = new DRATEREX.Controls.ParameterLink ();
			headingTasksSetup = new DRATEREX.Controls.ParameterHeading ();
			linkInformation = new DRATEREX.Controls.ParameterLink ();
			linkDiagnostics = new DRATEREX.Controls.ParameterLink ();
			link3DSettings = new DRATEREX.Controls.ParameterLink ();
			linkLamps = new DRATEREX.Controls.ParameterLink ();
			linkPIPMode = new DRATEREX.Controls.ParameterLink ();
			linkEdgeBlend = new DRATEREX.Controls.ParameterLink ();
			linkVideoFilters = new DRATEREX.Controls.ParameterLink ();
			linkWarpMode = new DRATEREX.Controls.ParameterLink ();
			linkSizePosition = new DRATEREX.Controls.ParameterLink ();
			linkGeometry = new DRATEREX.Controls.ParameterLink ();
			linkColorMax = new DRATEREX.Controls.ParameterLink ();
			linkColor = new DRATEREX.Controls.ParameterLink ();
			linkImage = new DRATEREX.Controls.ParameterLink ();
			linkLens = new DRATEREX.Controls.ParameterLink ();
			linkInputConfig = new DRATEREX.Controls.ParameterLink ();
			linkInput = new DRATEREX.Controls.ParameterLink ();
			taskPaneWarp = new System.Windows.Forms.Panel ();
			groupWarp = new DRATEREX.Controls.ParameterGroup ();
			param4CornerLRY = new DRATEREX.Controls.ParameterSliderTop ();
			param4CornerLRX = new DRATEREX.Controls.ParameterSliderTop ();
			param4CornerLLY = new DRATEREX.Controls.ParameterSliderTop ();
			param4CornerLLX = new DRATEREX.Controls.ParameterSliderTop ();
			param4CornerURY = new DRATEREX.Controls.ParameterSliderTop ();
			param4CornerURX = new DRATEREX.Controls.ParameterSliderTop ();
			param4CornerULY = new DRATEREX.Controls.ParameterSliderTop ();
			param4CornerULX = new DRATEREX.Controls.ParameterSliderTop ();
			headingCornerstone = new DRATEREX.Controls.ParameterHeading ();
			paramPincushion = new DRATEREX.Controls.ParameterSliderTop ();
			paramRotation = new DRATEREX.Controls.ParameterSliderTop ();
			headingRotation = new DRATEREX.Controls.ParameterHeading ();
			paramVKeystone = new DRATEREX.Controls.ParameterSlider ();
			paramHKeyStone = new DRATEREX.Controls.ParameterSlider ();
			headingKeystone = new DRATEREX.Controls.ParameterHeading ();
			paramWarpMap = new DRATEREX.Controls.ParameterComboBox ();
			paramWarpMode = new DRATEREX.Controls.ParameterComboBox ();
			headingWarpMode = new DRATEREX.Controls.ParameterHeading ();
			taskPaneVideoFilters = new System.Windows.Forms.Panel ();
			groupVideoFilters = new DRATEREX.Controls.ParameterGroup ();
			paramCCS = new DRATEREX.Controls.ParameterCheckBox ();
			paramMpegNR = new DRATEREX.Controls.ParameterComboBox ();
			paramRecursiveNR = new DRATEREX.Controls.ParameterComboBox ();
			headingNoiseReduction = new DRATEREX.Controls.ParameterHeading ();
			paramChromaFilter = new DRATEREX.Controls.ParameterComboBox ();
			paramLumaFilter = new DRATEREX.Controls.ParameterComboBox ();
			paramSharpness = new DRATEREX.Controls.ParameterSliderTop ();
			headingSharpness = new DRATEREX.Controls.ParameterHeading ();
			paramDetail = new DRATEREX.Controls.ParameterSliderTop ();
			headingDetail = new DRATEREX.Controls.ParameterHeading ();
			taskPaneVGASetup = new System.Windows.Forms.Panel ();
			groupVGASetup = new DRATEREX.Controls.ParameterGroup ();
			buttonAutoVGA = new DRATEREX.Controls.ParameterButton ();
			paramHSamples = new DRATEREX.Controls.ParameterSliderTop ();
			paramVGAPhase = new DRATEREX.Controls.ParameterSliderTop ();
			headingVGASetup = new DRATEREX.Controls.ParameterHeading ();
			taskPaneSizePos = new System.Windows.Forms.Panel ();
			groupSizePos = new DRATEREX.Controls.ParameterGroup ();
			paramVSize = new DRATEREX.Controls.ParameterSliderTop ();
			paramHSize = new DRATEREX.Controls.ParameterSliderTop ();
			paramAspectLock = new DRATEREX.Controls.ParameterCheckBox ();
			paramVPos = new DRATEREX.Controls.ParameterSliderTop ();
			paramHPos = new DRATEREX.Controls.ParameterSliderTop ();
			paramSizePosScope = new DRATEREX.Controls.ParameterComboBox ();
			paramSizePosEnable = new DRATEREX.Controls.ParameterCheckBox ();
			headingGeometryPos = new DRATEREX.Controls.ParameterHeading ();
			taskPaneSetup = new System.Windows.Forms.Panel ();
			groupSetup = new DRATEREX.Controls.ParameterGroup ();
			linkSetupInputConfig = new DRATEREX.Controls.ParameterLink ();
			linkSetupNetwork = new DRATEREX.Controls.ParameterLink ();
			linkSetupVGA = new DRATEREX.Controls.ParameterLink ();
			headingSetupFurther = new DRATEREX.Controls.ParameterHeading ();
			buttonResetDefaults = new DRATEREX.Controls.ParameterButton ();
			headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading ();
			paramIRAddress = new DRATEREX.Controls.ParameterSliderTop ();
			headingRCUAddress = new DRATEREX.Controls.ParameterHeading ();
			paramPicMute = new DRATEREX.Controls.ParameterCheckBox ();
			paramPower = new DRATEREX.Controls.ParameterCheckBox ();
			paramSystemConfig = new DRATEREX.Controls.ParameterComboBox ();
			headingSystem = new DRATEREX.Controls.ParameterHeading ();
			paramSetupDisplayMode = new DRATEREX.Controls.ParameterComboBox ();
			paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox ();
			headingSetupConfig = new DRATEREX.Controls.ParameterHeading ();
			taskPanePIP = new System.Windows.Forms.Panel ();
			groupPIP = new DRATEREX.Controls.ParameterGroup ();
			paramPIPCustomVPosition = new DRATEREX.Controls.ParameterSliderTop ();
			paramPIPCustomHPosition = new DRATEREX.Controls.ParameterSliderTop ();
			headingPIPCustomPosition = new DRATEREX.Controls.ParameterHeading ();
			paramPIPPosition = new DRATEREX.Controls.ParameterComboBox ();
			paramPIPSize = new DRATEREX.Controls.ParameterComboBox ();
			headingPipSizePosition = new DRATEREX.Controls.ParameterHeading ();
			paramPIPInput = new DRATEREX.Controls.ParameterComboBox ();
			paramPIPMode = new DRATEREX.Controls.ParameterComboBox ();
			headingPIPSettings = new DRATEREX.Controls.ParameterHeading ();
			taskPaneNetworkSetup = new System.Windows.Forms.Panel ();
			groupNetworkSetup = new DRATEREX.Controls.ParameterGroup ();
			buttonApplyControl = new DRATEREX.Controls.ParameterButton ();
			paramControlDHCP = new DRATEREX.Controls.ParameterCheckBox ();
			paramControlSubnet = new DRATEREX.Controls.ParameterTextBox ();
			paramControlIP = new DRATEREX.Controls.ParameterTextBox ();
			headingControlInterface = new DRATEREX.Controls.ParameterHeading ();
			buttonApplyLan = new DRATEREX.Controls.ParameterButton ();
			paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox ();
			paramLanSubnet = new DRATEREX.Controls.ParameterTextBox ();
			paramLanIP = new DRATEREX.Controls.ParameterTextBox ();
			headingLanInterface = new DRATEREX.Controls.ParameterHeading ();
			taskPaneLens = new System.Windows.Forms.Panel ();
			groupLens = new DRATEREX.Controls.ParameterGroup ();
			panelLensSaveRecall = new System.Windows.Forms.Panel ();
			buttonLensCalibrate = new System.Windows.Forms.Button ();
			buttonLensSettings = new System.Windows.Forms.Button ();
			buttonLensRecall = new System.Windows.Forms.Button ();
			buttonLensSave = new System.Windows.Forms.Button ();
			nudLensMemory = new System.Windows.Forms.NumericUpDown ();
			labelSaveLens = new System.Windows.Forms.Label ();
			headingLensSaveRecall = new DRATEREX.Controls.ParameterHeading ();
			panelLensMove = new System.Windows.Forms.Panel ();
			buttonLensCentre2 = new System.Windows.Forms.Button ();
			buttonLensMoveStop = new System.Windows.Forms.Button ();
			buttonLensDown = new System.Windows.Forms.Button ();
			buttonLensUp = new System.Windows.Forms.Button ();
			buttonLensRight = new System.Windows.Forms.Button ();
			buttonLensLeft = new System.Windows.Forms.Button ();
			headingLensMove = new DRATEREX.Controls.ParameterHeading ();
			panelLensNudge = new System.Windows.Forms.Panel ();
			buttonLensCentre = new System.Windows.Forms.Button ();
			buttonNudgeDown = new System.Windows.Forms.Button ();
			buttonNudgeUp = new System.Windows.Forms.Button ();
			buttonNudgeRight = new System.Windows.Forms.Button ();
			buttonNudgeLeft = new System.Windows.Forms.Button ();
			headingLensNudge = new DRATEREX.Controls.ParameterHeading ();
			panelLensFocus = new System.Windows.Forms.Panel ();
			buttonFocusStop = new System.Windows.Forms.Button ();
			buttonFocusFar = new System.Windows.Forms.Button ();
			buttonFocusNear = new System.Windows.Forms.Button ();
			headingLensFocus = new DRATEREX.Controls.ParameterHeading ();
			panelLensZoom = new System.Windows.Forms.Panel ();
			buttonZoomStop = new System.Windows.Forms.Button ();
			buttonZoomOut = new System.Windows.Forms.Button ();
			buttonZoomIn = new System.Windows.Forms.Button ();
			headingLensZoom = new DRATEREX.Controls.ParameterHeading ();
			taskPaneLamps = new System.Windows.Forms.Panel ();
			groupLamps = new DRATEREX.Controls.ParameterGroup ();
			groupLampAdvanced = new DRATEREX.Controls.ParameterGroup ();
			paramLampConditioning = new DRATEREX.Controls.ParameterCheckBox ();
			paramLampCompLevel = new DRATEREX.Controls.ParameterSliderTop ();
			paramLampCompMode = new DRATEREX.Controls.ParameterComboBox ();
			headingLampAdvanced = new DRATEREX.Controls.ParameterHeading ();
			groupLamp4 = new DRATEREX.Controls.ParameterGroup ();
			paramLamp4Starts = new DRATEREX.Controls.ParameterTextBox ();
			paramLamp4Hours = new DRATEREX.Controls.ParameterTextBox ();
			headingLamp4 = new DRATEREX.Controls.ParameterHeading ();
			groupLamp3 = new DRATEREX.Controls.ParameterGroup ();
			paramLamp3Starts = new DRATEREX.Controls.ParameterTextBox ();
			paramLamp3Hours = new DRATEREX.Controls.ParameterTextBox ();
			headingLamp3 = new DRATEREX.Controls.ParameterHeading ();
			groupLamp2 = new DRATEREX.Controls.ParameterGroup ();
			paramLamp2Starts = new DRATEREX.Controls.ParameterTextBox ();
			paramLamp2Hours = new DRATEREX.Controls.ParameterTextBox ();
			headingLamp2 = new DRATEREX.Controls.ParameterHeading ();
			groupLamp1 = new DRATEREX.Controls.ParameterGroup ();
			paramLamp1Starts = new DRATEREX.Controls.ParameterTextBox ();
			paramLamp1Hours = new DRATEREX.Controls.ParameterTextBox ();
			paramHeading2 = new DRATEREX.Controls.ParameterHeading ();
			paramLampPower = new DRATEREX.Controls.ParameterSlider ();
			paramLampMode = new DRATEREX.Controls.ParameterComboBox ();
			headingLampMode = new DRATEREX.Controls.ParameterHeading ();
			taskPaneInputConfig = new System.Windows.Forms.Panel ();
			groupInputConfig = new DRATEREX.Controls.ParameterGroup ();
			param3GSDI = new DRATEREX.Controls.ParameterComboBox ();
			heading3GSDI = new DRATEREX.Controls.ParameterHeading ();
			paramCompSyncType = new DRATEREX.Controls.ParameterComboBox ();
			paramCompColorSpace = new DRATEREX.Controls.ParameterComboBox ();
			headingComponent = new DRATEREX.Controls.ParameterHeading ();
			paramDVIBoostEQ = new DRATEREX.Controls.ParameterCheckBox ();
			paramDVIPort = new DRATEREX.Controls.ParameterComboBox ();
			paramDigitalRange = new DRATEREX.Controls.ParameterComboBox ();
			paramDigitalColorSpace = new DRATEREX.Controls.ParameterComboBox ();
			headingDVIHDMI = new DRATEREX.Controls.ParameterHeading ();
			taskPaneInput = new System.Windows.Forms.Panel ();
			groupInput = new DRATEREX.Controls.ParameterGroup ();
			linkInputVGASetup = new DRATEREX.Controls.ParameterLink ();
			paramTestPattern = new DRATEREX.Controls.ParameterComboBox ();
			headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading ();
			paramInput = new DRATEREX.Controls.ParameterComboBox ();
			paramInputCaption = new DRATEREX.Controls.ParameterHeading ();
			taskPaneInformation = new System.Windows.Forms.Panel ();
			groupInformation = new DRATEREX.Controls.ParameterGroup ();
			groupInfoLamps = new DRATEREX.Controls.ParameterGroup ();
			paramLamp4Serial = new DRATEREX.Controls.ParameterTextBox ();
			paramLamp3Serial = new DRATEREX.Controls.ParameterTextBox ();
			paramLamp2Serial = new DRATEREX.Controls.ParameterTextBox ();
			paramLamp1Serial = new DRATEREX.Controls.ParameterTextBox ();
			headingLampInfo = new DRATEREX.Controls.ParameterHeading ();
			group3DInformation = new DRATEREX.Controls.ParameterGroup ();
			param3DBoardID = new DRATEREX.Controls.ParameterTextBox ();
			param3DFirmwareVer = new DRATEREX.Controls.ParameterTextBox ();
			heading3DInfo = new DRATEREX.Controls.ParameterHeading ();
			paramSeqVer = new DRATEREX.Controls.ParameterTextBox ();
			paramLensVer = new DRATEREX.Controls.ParameterTextBox ();
			paramBoardID = new DRATEREX.Controls.ParameterTextBox ();
			headingHardwareConfig = new DRATEREX.Controls.ParameterHeading ();
			paramFactoryROM = new DRATEREX.Controls.ParameterTextBox ();
			paramFirmwareVer = new DRATEREX.Controls.ParameterTextBox ();
			paramSoftwareVer = new DRATEREX.Controls.ParameterTextBox ();
			headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading ();
			paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox ();
			paramProjectorModel = new DRATEREX.Controls.ParameterTextBox ();
			headingProjectorInfo = new DRATEREX.Controls.ParameterHeading ();
			taskPaneImage = new System.Windows.Forms.Panel ();
			groupImage = new DRATEREX.Controls.ParameterGroup ();
			linkImageVGASetup = new DRATEREX.Controls.ParameterLink ();
			linkImageVideoFilters = new DRATEREX.Controls.ParameterLink ();
			headingImageFurther = new DRATEREX.Controls.ParameterHeading ();
			paramBlackLevelOffset = new DRATEREX.Controls.ParameterComboBox ();
			paramSaturation = new DRATEREX.Controls.ParameterSliderTop ();
			paramHue = new DRATEREX.Controls.ParameterSliderTop ();
			headingHue = new DRATEREX.Controls.ParameterHeading ();
			paramGamma = new DRATEREX.Controls.ParameterComboBox ();
			paramContrast = new DRATEREX.Controls.ParameterSliderTop ();
			paramBrightness = new DRATEREX.Controls.ParameterSliderTop ();
			headingBrightness = new DRATEREX.Controls.ParameterHeading ();
			taskPaneGeometry = new System.Windows.Forms.Panel ();
			groupGeometry = new DRATEREX.Controls.ParameterGroup ();
			linkGeometryWarp = new DRATEREX.Controls.ParameterLink ();
			linkGeometryBlanking = new DRATEREX.Controls.ParameterLink ();
			linkGeometrySizePos = new DRATEREX.Controls.ParameterLink ();
			parameterHeading1 = new DRATEREX.Controls.ParameterHeading ();
			paramOverscan = new DRATEREX.Controls.ParameterSliderTop ();
			paramAspectRatio = new DRATEREX.Controls.ParameterComboBox ();
			headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading ();
			taskPaneEBWidth = new System.Windows.Forms.Panel ();
			groupEBWidth = new DRATEREX.Controls.ParameterGroup ();
			paramEBWidthR = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBWidthL = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBWidthB = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBWidthT = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBWidth = new DRATEREX.Controls.ParameterHeading ();
			taskPaneEBBLUR = new System.Windows.Forms.Panel ();
			groupEBBLUR = new DRATEREX.Controls.ParameterGroup ();
			paramEBBLURBRY4 = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLURBRX4 = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBBLURBR = new DRATEREX.Controls.ParameterHeading ();
			paramEBBLURBLY3 = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLURBLX3 = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBBLURBL = new DRATEREX.Controls.ParameterHeading ();
			paramEBBLURTRY2 = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLURTRX2 = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBBLUTTR = new DRATEREX.Controls.ParameterHeading ();
			paramEBBLURTLY1 = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLURTLX1 = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBBLURTL = new DRATEREX.Controls.ParameterHeading ();
			taskPaneEBBLU = new System.Windows.Forms.Panel ();
			groupEBBLU = new DRATEREX.Controls.ParameterGroup ();
			paramEBBLUBR = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLUBL = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLUB = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBBLUB = new DRATEREX.Controls.ParameterHeading ();
			paramEBBLUMR = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLUML = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLUUnBlended = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBBLUM = new DRATEREX.Controls.ParameterHeading ();
			paramEBBLUTR = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLUTL = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBBLUT = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBBLUT = new DRATEREX.Controls.ParameterHeading ();
			taskPaneEB = new System.Windows.Forms.Panel ();
			groupEB = new DRATEREX.Controls.ParameterGroup ();
			linkEBBLURRegion = new DRATEREX.Controls.ParameterLink ();
			linkEBBLURegion = new DRATEREX.Controls.ParameterLink ();
			linkEBWidthRegion = new DRATEREX.Controls.ParameterLink ();
			headingEBRegions = new DRATEREX.Controls.ParameterHeading ();
			buttonEBApplyDimensions = new DRATEREX.Controls.ParameterButton ();
			paramEBVPosition = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBHPosition = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBArrayHeight = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBArrayWidth = new DRATEREX.Controls.ParameterSliderTop ();
			headingEBArrayDim = new DRATEREX.Controls.ParameterHeading ();
			paramEBSegmentation = new DRATEREX.Controls.ParameterCheckBox ();
			paramEBSCurveLevel = new DRATEREX.Controls.ParameterSliderTop ();
			paramEBMode = new DRATEREX.Controls.ParameterComboBox ();
			headingEBSettings = new DRATEREX.Controls.ParameterHeading ();
			taskPaneDiagnostics = new System.Windows.Forms.Panel ();
			groupDiagnostics = new DRATEREX.Controls.ParameterGroup ();
			paramDMDTemp = new DRATEREX.Controls.ParameterTextBox ();
			paramInletTemp = new DRATEREX.Controls.ParameterTextBox ();
			headingDiagnostics = new DRATEREX.Controls.ParameterHeading ();
			taskPaneColorMax = new System.Windows.Forms.Panel ();
			groupColorMax = new DRATEREX.Controls.ParameterGroup ();
			panelMCGD = new System.Windows.Forms.Panel ();
			tableLayoutMCGD = new System.Windows.Forms.TableLayoutPanel ();
			nudMCGDWY = new System.Windows.Forms.NumericUpDown ();
			nudMCGDBY = new System.Windows.Forms.NumericUpDown ();
			nudMCGDGY = new System.Windows.Forms.NumericUpDown ();
			lblMCGDR = new System.Windows.Forms.Label ();
			nudMCGDWX = new System.Windows.Forms.NumericUpDown ();
			lblMCGDG = new System.Windows.Forms.Label ();
			nudMCGDBX = new System.Windows.Forms.NumericUpDown ();
			lblMCGDW = new System.Windows.Forms.Label ();
			nudMCGDGX = new System.Windows.Forms.NumericUpDown ();
			lblMCGDB = new System.Windows.Forms.Label ();
			nudMCGDRX = new System.Windows.Forms.NumericUpDown ();
			nudMCGDRY = new System.Windows.Forms.NumericUpDown ();
			btnSendMCGD = new System.Windows.Forms.Button ();
			headingMCGD = new DRATEREX.Controls.ParameterHeading ();
			panelTCGD2 = new System.Windows.Forms.Panel ();
			tableLayoutTCGD2 = new System.Windows.Forms.TableLayoutPanel ();
			lblTCGDR2 = new System.Windows.Forms.Label ();
			nudTCGDWY2 = new System.Windows.Forms.NumericUpDown ();
			lblTCGDG2 = new System.Windows.Forms.Label ();
			nudTCGDWX2 = new System.Windows.Forms.NumericUpDown ();
			lblTCGDB2 = new System.Windows.Forms.Label ();
			nudTCGDBY2 = new System.Windows.Forms.NumericUpDown ();
			lblTCGDW2 = new System.Windows.Forms.Label ();
			nudTCGDBX2 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDRX2 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDGY2 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDRY2 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDGX2 = new System.Windows.Forms.NumericUpDown ();
			btnSendTCGD2 = new System.Windows.Forms.Button ();
			headingTCGD2 = new DRATEREX.Controls.ParameterHeading ();
			panelTCGD1 = new System.Windows.Forms.Panel ();
			tableLayoutTCGD1 = new System.Windows.Forms.TableLayoutPanel ();
			lblTCGDR1 = new System.Windows.Forms.Label ();
			nudTCGDWY1 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDRX1 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDWX1 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDRY1 = new System.Windows.Forms.NumericUpDown ();
			lblTCGDW1 = new System.Windows.Forms.Label ();
			lblTCGDG1 = new System.Windows.Forms.Label ();
			nudTCGDBY1 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDGX1 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDBX1 = new System.Windows.Forms.NumericUpDown ();
			nudTCGDGY1 = new System.Windows.Forms.NumericUpDown ();
			lblTCGDB1 = new System.Windows.Forms.Label ();
			btnSendTCGD1 = new System.Windows.Forms.Button ();
			headingTCGD1 = new DRATEREX.Controls.ParameterHeading ();
			taskPaneColor = new System.Windows.Forms.Panel ();
			groupColor = new DRATEREX.Controls.ParameterGroup ();
			paramBlueDMD = new DRATEREX.Controls.ParameterCheckBox ();
			paramGreenDMD = new DRATEREX.Controls.ParameterCheckBox ();
			paramRedDMD = new DRATEREX.Controls.ParameterCheckBox ();
			headingRGBDMD = new DRATEREX.Controls.ParameterHeading ();
			paramBlueGain = new DRATEREX.Controls.ParameterSliderTop ();
			paramGreenGain = new DRATEREX.Controls.ParameterSliderTop ();
			paramRedGain = new DRATEREX.Controls.ParameterSliderTop ();
			headingRGBGain = new DRATEREX.Controls.ParameterHeading ();
			paramBlueLift = new DRATEREX.Controls.ParameterSliderTop ();
			paramGreenLift = new DRATEREX.Controls.ParameterSliderTop ();
			paramRedLift = new DRATEREX.Controls.ParameterSliderTop ();
			headingRGBLifts = new DRATEREX.Controls.ParameterHeading ();
			linkColorColorMax = new DRATEREX.Controls.ParameterLink ();
			paramGamutTable = new DRATEREX.Controls.ParameterComboBox ();
			headingColor = new DRATEREX.Controls.ParameterHeading ();
			taskPaneBlanking = new System.Windows.Forms.Panel ();
			groupBlanking = new DRATEREX.Controls.ParameterGroup ();
			paramBlankingR = new DRATEREX.Controls.ParameterSliderTop ();
			paramBlankingL = new DRATEREX.Controls.ParameterSliderTop ();
			paramBlankingB = new DRATEREX.Controls.ParameterSliderTop ();
			paramBlankingT = new DRATEREX.Controls.ParameterSliderTop ();
			paramBlankingEnable = new DRATEREX.Controls.ParameterCheckBox ();
			headingBlanking = new DRATEREX.Controls.ParameterHeading ();
			taskPane3D = new System.Windows.Forms.Panel ();
			group3D = new DRATEREX.Controls.ParameterGroup ();
			param3DSourceDominance = new DRATEREX.Controls.ParameterComboBox ();
			param3DSyncPolarity = new DRATEREX.Controls.ParameterComboBox ();
			param3DSyncOffset = new DRATEREX.Controls.ParameterSliderTop ();
			param3DDarktime = new DRATEREX.Controls.ParameterComboBox ();
			param3DFormat = new DRATEREX.Controls.ParameterComboBox ();
			param3DFrameRate = new DRATEREX.Controls.ParameterComboBox ();
			heading3DConfig = new DRATEREX.Controls.ParameterHeading ();
			param3DEnable = new DRATEREX.Controls.ParameterCheckBox ();
			heading3DEnabled = new DRATEREX.Controls.ParameterHeading ();
			panelGroupContainer.SuspendLayout ();
			taskPaneHome.SuspendLayout ();
			groupTasks.SuspendLayout ();
			taskPaneWarp.SuspendLayout ();
			groupWarp.SuspendLayout ();
			taskPaneVideoFilters.SuspendLayout ();
			groupVideoFilters.SuspendLayout ();
			taskPaneVGASetup.SuspendLayout ();
			groupVGASetup.SuspendLayout ();
			taskPaneSizePos.SuspendLayout ();
			groupSizePos.SuspendLayout ();
			taskPaneSetup.SuspendLayout ();
			groupSetup.SuspendLayout ();
			taskPanePIP.SuspendLayout ();
			groupPIP.SuspendLayout ();
			taskPaneNetworkSetup.SuspendLayout ();
			groupNetworkSetup.SuspendLayout ();
			taskPaneLens.SuspendLayout ();
			groupLens.SuspendLayout ();
			panelLensSaveRecall.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(nudLensMemory)).BeginInit ();
			panelLensMove.SuspendLayout ();
			panelLensNudge.SuspendLayout ();
			panelLensFocus.SuspendLayout ();
			panelLensZoom.SuspendLayout ();
			taskPaneLamps.SuspendLayout ();
			groupLamps.SuspendLayout ();
			groupLampAdvanced.SuspendLayout ();
			groupLamp4.SuspendLayout ();
			groupLamp3.SuspendLayout ();
			groupLamp2.SuspendLayout ();
			groupLamp1.SuspendLayout ();
			taskPaneInputConfig.SuspendLayout ();
			groupInputConfig.SuspendLayout ();
			taskPaneInput.SuspendLayout ();
			groupInput.SuspendLayout ();
			taskPaneInformation.SuspendLayout ();
			groupInformation.SuspendLayout ();
			groupInfoLamps.SuspendLayout ();
			group3DInformation.SuspendLayout ();
			taskPaneImage.SuspendLayout ();
			groupImage.SuspendLayout ();
			taskPaneGeometry.SuspendLayout ();
			groupGeometry.SuspendLayout ();
			taskPaneEBWidth.SuspendLayout ();
			groupEBWidth.SuspendLayout ();
			taskPaneEBBLUR.SuspendLayout ();
			groupEBBLUR.SuspendLayout ();
			taskPaneEBBLU.SuspendLayout ();
			groupEBBLU.SuspendLayout ();
			taskPaneEB.SuspendLayout ();
			groupEB.SuspendLayout ();
			taskPaneDiagnostics.SuspendLayout ();
			groupDiagnostics.SuspendLayout ();
			taskPaneColorMax.SuspendLayout ();
			groupColorMax.SuspendLayout ();
			panelMCGD.SuspendLayout ();
			tableLayoutMCGD.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDWY)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBY)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGY)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDWX)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBX)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGX)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRX)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRY)).BeginInit ();
			panelTCGD2.SuspendLayout ();
			tableLayoutTCGD2.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWY2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWX2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBY2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBX2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRX2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGY2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRY2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGX2)).BeginInit ();
			panelTCGD1.SuspendLayout ();
			tableLayoutTCGD1.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWY1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRX1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWX1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRY1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBY1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGX1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBX1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGY1)).BeginInit ();
			taskPaneColor.SuspendLayout ();
			groupColor.SuspendLayout ();
			taskPaneBlanking.SuspendLayout ();
			groupBlanking.SuspendLayout ();
			taskPane3D.SuspendLayout ();
			group3D.SuspendLayout ();
			SuspendLayout ();
			// 
			// panelGroupContainer
			// 
			panelGroupContainer.Controls.Add (taskPaneHome);
			panelGroupContainer.Controls.Add (taskPaneGeometry);
			panelGroupContainer.Controls.Add (taskPaneWarp);
			panelGroupContainer.Controls.Add (taskPaneVideoFilters);
			panelGroupContainer.Controls.Add (taskPaneVGASetup);
			panelGroupContainer.Controls.Add (taskPaneSizePos);
			panelGroupContainer.Controls.Add (taskPaneSetup);
			panelGroupContainer.Controls.Add (taskPanePIP);
			panelGroupContainer.Controls.Add (taskPaneNetworkSetup);
			panelGroupContainer.Controls.Add (taskPaneLens);
			panelGroupContainer.Controls.Add (taskPaneLamps);
			panelGroupContainer.Controls.Add (taskPaneInputConfig);
			panelGroupContainer.Controls.Add (taskPaneInput);
			panelGroupContainer.Controls.Add (taskPaneInformation);
			panelGroupContainer.Controls.Add (taskPaneImage);
			panelGroupContainer.Controls.Add (taskPaneEBWidth);
			panelGroupContainer.Controls.Add (taskPaneEBBLUR);
			panelGroupContainer.Controls.Add (taskPaneEBBLU);
			panelGroupContainer.Controls.Add (taskPaneEB);
			panelGroupContainer.Controls.Add (taskPaneDiagnostics);
			panelGroupContainer.Controls.Add (taskPaneColorMax);
			panelGroupContainer.Controls.Add (taskPaneColor);
			panelGroupContainer.Controls.Add (taskPaneBlanking);
			panelGroupContainer.Controls.Add (taskPane3D);
			panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			panelGroupContainer.Location = new System.Drawing.Point (0, 0);
			panelGroupContainer.Name = "panelGroupContainer";
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.Size = new System.Drawing.Size (279, 822);
			panelGroupContainer.TabIndex = 105;
			// 
			// taskPaneHome
			// 
			taskPaneHome.Controls.Add (groupTasks);
			taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneHome.Location = new System.Drawing.Point (0, 0);
			taskPaneHome.Name = "taskPaneHome";
			taskPaneHome.Size = new System.Drawing.Size (279, 822);
			taskPaneHome.TabIndex = 0;
			taskPaneHome.TabStop = true;
			// 
			// groupTasks
			// 
			groupTasks.AutoScroll = true;
			groupTasks.Controls.Add (linkSysSetup);
			groupTasks.Controls.Add (linkNetworkSetup);
			groupTasks.Controls.Add (linkVGASetup);
			groupTasks.Controls.Add (headingTasksSetup);
			groupTasks.Controls.Add (linkInformation);
			groupTasks.Controls.Add (linkDiagnostics);
			groupTasks.Controls.Add (link3DSettings);
			groupTasks.Controls.Add (linkLamps);
			groupTasks.Controls.Add (linkPIPMode);
			groupTasks.Controls.Add (linkEdgeBlend);
			groupTasks.Controls.Add (linkVideoFilters);
			groupTasks.Controls.Add (linkWarpMode);
			groupTasks.Controls.Add (linkSizePosition);
			groupTasks.Controls.Add (linkGeometry);
			groupTasks.Controls.Add (linkColorMax);
			groupTasks.Controls.Add (linkColor);
			groupTasks.Controls.Add (linkImage);
			groupTasks.Controls.Add (linkLens);
			groupTasks.Controls.Add (linkInputConfig);
			groupTasks.Controls.Add (linkInput);
			groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			groupTasks.Location = new System.Drawing.Point (0, 0);
			groupTasks.Name = "groupTasks";
			groupTasks.Padding = new System.Windows.Forms.Padding (2, 12, 2, 2);
			groupTasks.Size = new System.Drawing.Size (279, 822);
			groupTasks.TabIndex = 0;
			groupTasks.Tag = "";
			// 
			// linkSysSetup
			// 
			linkSysSetup.BackColor = System.Drawing.Color.Transparent;
			linkSysSetup.Caption = "System Setup";
			linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
			linkSysSetup.Image = (System.Drawing.Image)resources.GetObject ("linkSysSetup.Image");
			linkSysSetup.Indent1 = 15;
			linkSysSetup.Indent2 = 0;
			linkSysSetup.Location = new System.Drawing.Point (2, 473);
			linkSysSetup.Name = "linkSysSetup";
			linkSysSetup.Size = new System.Drawing.Size (275, 24);
			linkSysSetup.TabIndex = 19;
			linkSysSetup.Clicked += new System.EventHandler (linkSysSetup_Clicked);
			// 
			// linkNetworkSetup
			// 
			linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
			linkNetworkSetup.Caption = "Network Setup";
			linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
			linkNetworkSetup.Image = (System.Drawing.Image)resources.GetObject ("linkNetworkSetup.Image");
			linkNetworkSetup.Indent1 = 15;
			linkNetworkSetup.Indent2 = 0;
			linkNetworkSetup.Location = new System.Drawing.Point (2, 451);
			linkNetworkSetup.Name = "linkNetworkSetup";
			linkNetworkSetup.Size = new System.Drawing.Size (275, 22);
			linkNetworkSetup.TabIndex = 18;
			linkNetworkSetup.Clicked += new System.EventHandler (linkNetworkSetup_Clicked);
			// 
			// linkVGASetup
			// 
			linkVGASetup.BackColor = System.Drawing.Color.Transparent;
			linkVGASetup.Caption = "VGA Setup";
			linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			linkVGASetup.Image = (System.Drawing.Image)resources.GetObject ("linkVGASetup.Image");
			linkVGASetup.Indent1 = 15;
			linkVGASetup.Indent2 = 0;
			linkVGASetup.Location = new System.Drawing.Point (2, 427);
			linkVGASetup.Name = "linkVGASetup";
			linkVGASetup.Size = new System.Drawing.Size (275, 24);
			linkVGASetup.TabIndex = 17;
			linkVGASetup.Clicked += new System.EventHandler (linkVGASetup_Clicked);
			// 
			// headingTasksSetup
			// 
			headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
			headingTasksSetup.Caption = "Setup";
			headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
			headingTasksSetup.Font = new System.Drawing.Font ("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingTasksSetup.Image = (System.Drawing.Image)resources.GetObject ("headingTasksSetup.Image");
			headingTasksSetup.Indent1 = 3;
			headingTasksSetup.Indent2 = 0;
			headingTasksSetup.Location = new System.Drawing.Point (2, 396);
			headingTasksSetup.Name = "headingTasksSetup";
			headingTasksSetup.Padding = new System.Windows.Forms.Padding (0, 0, 0, 9);
			headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingTasksSetup.Size = new System.Drawing.Size (275, 31);
			headingTasksSetup.TabIndex = 13;
			headingTasksSetup.TabStop = false;
			// 
			// linkInformation
			// 
			linkInformation.BackColor = System.Drawing.Color.Transparent;
			linkInformation.Caption = "Information";
			linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
			linkInformation.Image = (System.Drawing.Image)resources.GetObject ("linkInformation.Image");
			linkInformation.Indent1 = 15;
			linkInformation.Indent2 = 0;
			linkInformation.Location = new System.Drawing.Point (2, 372);
			linkInformation.Name = "linkInformation";
			linkInformation.Size = new System.Drawing.Size (275, 24);
			linkInformation.TabIndex = 15;
			linkInformation.Clicked += new System.EventHandler (linkInformation_Clicked);
			// 
			// linkDiagnostics
			// 
			linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
			linkDiagnostics.Caption = "Diagnostics";
			linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
			linkDiagnostics.Image = (System.Drawing.Image)resources.GetObject ("linkDiagnostics.Image");
			linkDiagnostics.Indent1 = 15;
			linkDiagnostics.Indent2 = 0;
			linkDiagnostics.Location = new System.Drawing.Point (2, 348);
			linkDiagnostics.Name = "linkDiagnostics";
			linkDiagnostics.Size = new System.Drawing.Size (275, 24);
			linkDiagnostics.TabIndex = 14;
			linkDiagnostics.Visible = false;
			linkDiagnostics.Clicked += new System.EventHandler (linkDiagnostics_Clicked);
			// 
			// link3DSettings
			// 
			link3DSettings.BackColor = System.Drawing.Color.Transparent;
			link3DSettings.Caption = "3D Settings";
			link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
			link3DSettings.Image = (System.Drawing.Image)resources.GetObject ("link3DSettings.Image");
			link3DSettings.Indent1 = 15;
			link3DSettings.Indent2 = 0;
			link3DSettings.Location = new System.Drawing.Point (2, 324);
			link3DSettings.Name = "link3DSettings";
			link3DSettings.Size = new System.Drawing.Size (275, 24);
			link3DSettings.TabIndex = 13;
			link3DSettings.Clicked += new System.EventHandler (link3DSettings_Clicked);
			// 
			// linkLamps
			// 
			linkLamps.BackColor = System.Drawing.Color.Transparent;
			linkLamps.Caption = "Lamps";
			linkLamps.Dock = System.Windows.Forms.DockStyle.Top;
			linkLamps.Image = (System.Drawing.Image)resources.GetObject ("linkLamps.Image");
			linkLamps.Indent1 = 15;
			linkLamps.Indent2 = 0;
			linkLamps.Location = new System.Drawing.Point (2, 300);
			linkLamps.Name = "linkLamps";
			linkLamps.Size = new System.Drawing.Size (275, 24);
			linkLamps.TabIndex = 12;
			linkLamps.Clicked += new System.EventHandler (linkLamps_Clicked);
			// 
			// linkPIPMode
			// 
			linkPIPMode.BackColor = System.Drawing.Color.Transparent;
			linkPIPMode.Caption = "PIP Mode";
			linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			linkPIPMode.Image = (System.Drawing.Image)resources.GetObject ("linkPIPMode.Image");
			linkPIPMode.Indent1 = 15;
			linkPIPMode.Indent2 = 0;
			linkPIPMode.Location = new System.Drawing.Point (2, 276);
			linkPIPMode.Name = "linkPIPMode";
			linkPIPMode.Size = new System.Drawing.Size (275, 24);
			linkPIPMode.TabIndex = 11;
			linkPIPMode.Clicked += new System.EventHandler (linkPIPMode_Clicked);
			// 
			// linkEdgeBlend
			// 
			linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
			linkEdgeBlend.Caption = "Edge Blend";
			linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
			linkEdgeBlend.Image = (System.Drawing.Image)resources.GetObject ("linkEdgeBlend.Image");
			linkEdgeBlend.Indent1 = 15;
			linkEdgeBlend.Indent2 = 0;
			linkEdgeBlend.Location = new System.Drawing.Point (2, 252);
			linkEdgeBlend.Name = "linkEdgeBlend";
			linkEdgeBlend.Size = new System.Drawing.Size (275, 24);
			linkEdgeBlend.TabIndex = 10;
			linkEdgeBlend.Clicked += new System.EventHandler (linkEdgeBlend_Clicked);
			// 
			// linkVideoFilters
			// 
			linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
			linkVideoFilters.Caption = "Video Filters";
			linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			linkVideoFilters.Image = (System.Drawing.Image)resources.GetObject ("linkVideoFilters.Image");
			linkVideoFilters.Indent1 = 15;
			linkVideoFilters.Indent2 = 0;
			linkVideoFilters.Location = new System.Drawing.Point (2, 228);
			linkVideoFilters.Name = "linkVideoFilters";
			linkVideoFilters.Size = new System.Drawing.Size (275, 24);
			linkVideoFilters.TabIndex = 9;
			linkVideoFilters.Clicked += new System.EventHandler (linkVideoFilters_Clicked);
			// 
			// linkWarpMode
			// 
			linkWarpMode.BackColor = System.Drawing.Color.Transparent;
			linkWarpMode.Caption = "Warp Mode";
			linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			linkWarpMode.Image = (System.Drawing.Image)resources.GetObject ("linkWarpMode.Image");
			linkWarpMode.Indent1 = 15;
			linkWarpMode.Indent2 = 0;
			linkWarpMode.Location = new System.Drawing.Point (2, 204);
			linkWarpMode.Name = "linkWarpMode";
			linkWarpMode.Size = new System.Drawing.Size (275, 24);
			linkWarpMode.TabIndex = 8;
			linkWarpMode.Clicked += new System.EventHandler (linkWarpMode_Clicked);
			// 
			// linkSizePosition
			// 
			linkSizePosition.BackColor = System.Drawing.Color.Transparent;
			linkSizePosition.Caption = "Size and Position";
			linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			linkSizePosition.Image = (System.Drawing.Image)resources.GetObject ("linkSizePosition.Image");
			linkSizePosition.Indent1 = 15;
			linkSizePosition.Indent2 = 0;
			linkSizePosition.Location = new System.Drawing.Point (2, 180);
			linkSizePosition.Name = "linkSizePosition";
			linkSizePosition.Size = new System.Drawing.Size (275, 24);
			linkSizePosition.TabIndex = 7;
			linkSizePosition.Clicked += new System.EventHandler (linkSizePosition_Clicked);
			// 
			// linkGeometry
			// 
			linkGeometry.BackColor = System.Drawing.Color.Transparent;
			linkGeometry.Caption = "Geometry";
			linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
			linkGeometry.Image = (System.Drawing.Image)resources.GetObject ("linkGeometry.Image");
			linkGeometry.Indent1 = 15;
			linkGeometry.Indent2 = 0;
			linkGeometry.Location = new System.Drawing.Point (2, 156);
			linkGeometry.Name = "linkGeometry";
			linkGeometry.Size = new System.Drawing.Size (275, 24);
			linkGeometry.TabIndex = 6;
			linkGeometry.Clicked += new System.EventHandler (linkGeometry_Clicked);
			// 
			// linkColorMax
			// 
			linkColorMax.BackColor = System.Drawing.Color.Transparent;
			linkColorMax.Caption = "ColorMax";
			linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorMax.Image = (System.Drawing.Image)resources.GetObject ("linkColorMax.Image");
			linkColorMax.Indent1 = 15;
			linkColorMax.Indent2 = 0;
			linkColorMax.Location = new System.Drawing.Point (2, 132);
			linkColorMax.Name = "linkColorMax";
			linkColorMax.Size = new System.Drawing.Size (275, 24);
			linkColorMax.TabIndex = 5;
			linkColorMax.Clicked += new System.EventHandler (linkColorMax_Clicked);
			// 
			// linkColor
			// 
			linkColor.BackColor = System.Drawing.Color.Transparent;
			linkColor.Caption = "Color";
			linkColor.Dock = System.Windows.Forms.DockStyle.Top;
			linkColor.Image = (System.Drawing.Image)resources.GetObject ("linkColor.Image");
			linkColor.Indent1 = 15;
			linkColor.Indent2 = 0;
			linkColor.Location = new System.Drawing.Point (2, 108);
			linkColor.Name = "linkColor";
			linkColor.Size = new System.Drawing.Size (275, 24);
			linkColor.TabIndex = 4;
			linkColor.Clicked += new System.EventHandler (linkColor_Clicked);
			// 
			// linkImage
			// 
			linkImage.BackColor = System.Drawing.Color.Transparent;
			linkImage.Caption = "Image";
			linkImage.Dock = System.Windows.Forms.DockStyle.Top;
			linkImage.Image = (System.Drawing.Image)resources.GetObject ("linkImage.Image");
			linkImage.Indent1 = 15;
			linkImage.Indent2 = 0;
			linkImage.Location = new System.Drawing.Point (2, 84);
			linkImage.Name = "linkImage";
			linkImage.Size = new System.Drawing.Size (275, 24);
			linkImage.TabIndex = 3;
			linkImage.Clicked += new System.EventHandler (linkImage_Clicked);
			// 
			// linkLens
			// 
			linkLens.BackColor = System.Drawing.Color.Transparent;
			linkLens.Caption = "Lens";
			linkLens.Dock = System.Windows.Forms.DockStyle.Top;
			linkLens.Image = (System.Drawing.Image)resources.GetObject ("linkLens.Image");
			linkLens.Indent1 = 15;
			linkLens.Indent2 = 0;
			linkLens.Location = new System.Drawing.Point (2, 60);
			linkLens.Name = "linkLens";
			linkLens.Size = new System.Drawing.Size (275, 24);
			linkLens.TabIndex = 2;
			linkLens.Clicked += new System.EventHandler (linkLens_Clicked);
			// 
			// linkInputConfig
			// 
			linkInputConfig.BackColor = System.Drawing.Color.Transparent;
			linkInputConfig.Caption = "Input Config";
			linkInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
			linkInputConfig.Image = (System.Drawing.Image)resources.GetObject ("linkInputConfig.Image");
			linkInputConfig.Indent1 = 15;
			linkInputConfig.Indent2 = 0;
			linkInputConfig.Location = new System.Drawing.Point (2, 36);
			linkInputConfig.Name = "linkInputConfig";
			linkInputConfig.Size = new System.Drawing.Size (275, 24);
			linkInputConfig.TabIndex = 1;
			linkInputConfig.Clicked += new System.EventHandler (linkInputConfig_Clicked);
			// 
			// linkInput
			// 
			linkInput.BackColor = System.Drawing.Color.Transparent;
			linkInput.Caption = "Input Source";
			linkInput.Dock = System.Windows.Forms.DockStyle.Top;
			linkInput.Image = (System.Drawing.Image)resources.GetObject ("linkInput.Image");
			linkInput.Indent1 = 15;
			linkInput.Indent2 = 0;
			linkInput.Location = new System.Drawing.Point (2, 12);
			linkInput.Name = "linkInput";
			linkInput.Size = new System.Drawing.Size (275, 24);
			linkInput.TabIndex = 0;
			linkInput.Clicked += new System.EventHandler (linkInput_Clicked);
			// 
			// taskPaneWarp
			// 
			taskPaneWarp.Controls.Add (groupWarp);
			taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneWarp.Location = new System.Drawing.Point (0, 0);
			taskPaneWarp.Name = "taskPaneWarp";
			taskPaneWarp.Size = new System.Drawing.Size (279, 822);
			taskPaneWarp.TabIndex = 15;
			// 
			// groupWarp
			// 
			groupWarp.AutoScroll = true;
			groupWarp.Controls.Add (param4CornerLRY);
			groupWarp.Controls.Add (param4CornerLRX);
			groupWarp.Controls.Add (param4CornerLLY);
			groupWarp.Controls.Add (param4CornerLLX);
			groupWarp.Controls.Add (param4CornerURY);
			groupWarp.Controls.Add (param4CornerURX);
			groupWarp.Controls.Add (param4CornerULY);
			groupWarp.Controls.Add (param4CornerULX);
			groupWarp.Controls.Add (headingCornerstone);
			groupWarp.Controls.Add (paramPincushion);
			groupWarp.Controls.Add (paramRotation);
			groupWarp.Controls.Add (headingRotation);
			groupWarp.Controls.Add (paramVKeystone);
			groupWarp.Controls.Add (paramHKeyStone);
			groupWarp.Controls.Add (headingKeystone);
			groupWarp.Controls.Add (paramWarpMap);
			groupWarp.Controls.Add (paramWarpMode);
			groupWarp.Controls.Add (headingWarpMode);
			groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			groupWarp.Location = new System.Drawing.Point (0, 0);
			groupWarp.Name = "groupWarp";
			groupWarp.Padding = new System.Windows.Forms.Padding (2, 9, 2, 2);
			groupWarp.Size = new System.Drawing.Size (279, 822);
			groupWarp.TabIndex = 0;
			// 
			// param4CornerLRY
			// 
			param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
			param4CornerLRY.Caption = "Low-Right Y";
			param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLRY.Indent1 = 12;
			param4CornerLRY.Indent2 = 17;
			param4CornerLRY.Indent3 = 216;
			param4CornerLRY.Location = new System.Drawing.Point (2, 632);
			param4CornerLRY.Name = "param4CornerLRY";
			param4CornerLRY.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
			param4CornerLRY.Size = new System.Drawing.Size (275, 43);
			param4CornerLRY.TabIndex = 13;
			// 
			// param4CornerLRX
			// 
			param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
			param4CornerLRX.Caption = "Low-Right X";
			param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLRX.Indent1 = 12;
			param4CornerLRX.Indent2 = 17;
			param4CornerLRX.Indent3 = 216;
			param4CornerLRX.Location = new System.Drawing.Point (2, 594);
			param4CornerLRX.Name = "param4CornerLRX";
			param4CornerLRX.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
			param4CornerLRX.Size = new System.Drawing.Size (275, 38);
			param4CornerLRX.TabIndex = 12;
			// 
			// param4CornerLLY
			// 
			param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
			param4CornerLLY.Caption = "Low-Left Y";
			param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLLY.Indent1 = 12;
			param4CornerLLY.Indent2 = 17;
			param4CornerLLY.Indent3 = 216;
			param4CornerLLY.Location = new System.Drawing.Point (2, 556);
			param4CornerLLY.Name = "param4CornerLLY";
			param4CornerLLY.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
			param4CornerLLY.Size = new System.Drawing.Size (275, 38);
			param4CornerLLY.TabIndex = 11;
			// 
			// param4CornerLLX
			// 
			param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
			param4CornerLLX.Caption = "Low-Left X";
			param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLLX.Indent1 = 12;
			param4CornerLLX.Indent2 = 17;
			param4CornerLLX.Indent3 = 216;
			param4CornerLLX.Location = new System.Drawing.Point (2, 518);
			param4CornerLLX.Name = "param4CornerLLX";
			param4CornerLLX.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
			param4CornerLLX.Size = new System.Drawing.Size (275, 38);
			param4CornerLLX.TabIndex = 10;
			// 
			// param4CornerURY
			// 
			param4CornerURY.BackColor = System.Drawing.Color.Transparent;
			param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerURY.Indent1 = 12;
			param4CornerURY.Indent2 = 17;
			param4CornerURY.Indent3 = 216;
			param4CornerURY.Location = new System.Drawing.Point (2, 480);
			param4CornerURY.Name = "param4CornerURY";
			param4CornerURY.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
			param4CornerURY.Size = new System.Drawing.Size (275, 38);
			param4CornerURY.TabIndex = 9;
			// 
			// param4CornerURX
			// 
			param4CornerURX.BackColor = System.Drawing.Color.Transparent;
			param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerURX.Indent1 = 12;
			param4CornerURX.Indent2 = 17;
			param4CornerURX.Indent3 = 216;
			param4CornerURX.Location = new System.Drawing.Point (2, 442);
			param4CornerURX.Name = "param4CornerURX";
			param4CornerURX.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
			param4CornerURX.Size = new System.Drawing.Size (275, 38);
			param4CornerURX.TabIndex = 8;
			// 
			// param4CornerULY
			// 
			param4CornerULY.BackColor = System.Drawing.Color.Transparent;
			param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerULY.Indent1 = 12;
			param4CornerULY.Indent2 = 17;
			param4CornerULY.Indent3 = 216;
			param4CornerULY.Location = new System.Drawing.Point (2, 404);
			param4CornerULY.Name = "param4CornerULY";
			param4CornerULY.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
			param4CornerULY.Size = new System.Drawing.Size (275, 38);
			param4CornerULY.TabIndex = 7;
			// 
			// param4CornerULX
			// 
			param4CornerULX.BackColor = System.Drawing.Color.Transparent;
			param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerULX.Indent1 = 12;
			param4CornerULX.Indent2 = 17;
			param4CornerULX.Indent3 = 216;
			param4CornerULX.Location = new System.Drawing.Point (2, 366);
			param4CornerULX.Name = "param4CornerULX";
			param4CornerULX.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
			param4CornerULX.Size = new System.Drawing.Size (275, 38);
			param4CornerULX.TabIndex = 6;
			// 
			// headingCornerstone
			// 
			headingCornerstone.BackColor = System.Drawing.Color.Transparent;
			headingCornerstone.Caption = "Cornerstone";
			headingCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
			headingCornerstone.Font = new System.Drawing.Font ("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingCornerstone.Image = (System.Drawing.Image)resources.GetObject ("headingCornerstone.Image");
			headingCornerstone.Indent1 = 2;
			headingCornerstone.Indent2 = 0;
			headingCornerstone.Location = new System.Drawing.Point (2, 334);
			headingCornerstone.Name = "headingCornerstone";
			headingCornerstone.Padding = new System.Windows.Forms.Padding (0, 0, 0, 8);
			headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingCornerstone.Size = new System.Drawing.Size (275, 32);
			headingCornerstone.TabIndex = 46;
			headingCornerstone.TabStop = false;
			// 
			// paramPincushion
			// 
			paramPincushion.BackColor = System.Drawing.Color.Transparent;
			paramPincushion.Caption = "Pincushion";
			paramPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			paramPincushion.Indent1 = 12;
			paramPincushion.Indent2 = 17;
			paramPincushion.Indent3 = 222;
			paramPincushion.Location = new System.Drawing.Point (2, 284);
			paramPincushion.Name = "paramPincushion";
			paramPincushion.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			paramPincushion.Parameter = ProjectorCommand.PinBarrel;
			paramPincushion.Size = new System.Drawing.Size (275, 50);
			paramPincushion.TabIndex = 5;
			// 
			// paramRotation
			// 
			paramRotation.BackColor = System.Drawing.Color.Transparent;
			paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
			paramRotation.Indent1 = 12;
			paramRotation.Indent2 = 17;
			paramRotation.Indent3 = 222;
			paramRotation.Location = new System.Drawing.Point (2, 243);
			paramRotation.Name = "paramRotation";
			paramRotation.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			paramRotation.Parameter = ProjectorCommand.Rotation;
			paramRotation.Size = new System.Drawing.Size (275, 41);
			paramRotation.TabIndex = 4;
			// 
			// headingRotation
			// 
			headingRotation.BackColor = System.Drawing.Color.Transparent;
			headingRotation.Caption = "Rotation / Pincushion";
			headingRotation.Dock = System.Windows.Forms.DockStyle.Top;
			headingRotation.Font = new System.Drawing.Font ("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingRotation.Image = (System.Drawing.Image)resources.GetObject ("headingRotation.Image");
			headingRotation.Indent1 = 8;
			headingRotation.Indent2 = 0;
			headingRotation.Location = new System.Drawing.Point (2, 207);
			headingRotation.Name = "headingRotation";
			headingRotation.Padding = new System.Windows.Forms.Padding (0, 0, 0, 8);
			headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRotation.Size = new System.Drawing.Size (275, 36);
			headingRotation.TabIndex = 44;
			headingRotation.TabStop = false;
			// 
			// paramVKeystone
			// 
			paramVKeystone.BackColor = System.Drawing.Color.Transparent;
			paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			paramVKeystone.Indent1 = 12;
			paramVKeystone.Indent2 = 80;
			paramVKeystone.Indent3 = 222;
			paramVKeystone.Location = new System.Drawing.Point (2, 169);
			paramVKeystone.Name = "paramVKeystone";
			paramVKeystone.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
			paramVKeystone.Size = new System.Drawing.Size (275, 38);
			paramVKeystone.TabIndex = 3;
			// 
			// paramHKeyStone
			// 
			paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
			paramHKeyStone.Dock = System.Windows.Forms.DockStyle.Top;
			paramHKeyStone.Indent1 = 12;
			paramHKeyStone.Indent2 = 80;
			paramHKeyStone.Indent3 = 222;
			paramHKeyStone.Location = new System.Drawing.Point (2, 143);
			paramHKeyStone.Name = "paramHKeyStone";
			paramHKeyStone.NUDIncrement = new decimal (new int[] {
            1,
            0,
            0,
            0});
			paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
			paramHKeyStone.Size = new System.Drawing.Size (275, 26);
			paramHKeyStone.TabIndex = 2;
			// 
			// headingKeystone
			// 
			headingKeystone.BackColor = System.Drawing.Color.Transparent;
			headingKeystone.Caption = "Keystone";
			headingKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			headingKeystone.Font = new System.Drawing.Font ("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingKeystone.Image = (System.Drawing.Image)resources.GetObject ("headingKeystone.Image");
			headingKeystone.Indent1 = 3;
			headingKeystone.Indent2 = 0;
			InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
