namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
	partial class TasksControl
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
			this.taskPanePicMuteSettings = new System.Windows.Forms.Panel();
			this.groupPicMuteSettings = new DRATEREX.Controls.ParameterGroup();
			this.paramPicMuteFadeOut = new DRATEREX.Controls.ParameterComboBox();
			this.paramPicMuteFadeIn = new DRATEREX.Controls.ParameterComboBox();
			this.paramPicMuteConfig = new DRATEREX.Controls.ParameterComboBox();
			this.headingPicMuteSettings = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneWarp = new System.Windows.Forms.Panel();
			this.groupWarp = new DRATEREX.Controls.ParameterGroup();
			this.expandableContainerArc = new DRATEREX.Controls.ExpandableContainer();
			this.paramArcRight = new DRATEREX.Controls.ParameterSliderTop();
			this.paramArcLeft = new DRATEREX.Controls.ParameterSliderTop();
			this.paramArcBottom = new DRATEREX.Controls.ParameterSliderTop();
			this.paramArcTop = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerPincushion = new DRATEREX.Controls.ExpandableContainer();
			this.nudPinBarrelLensThrow = new System.Windows.Forms.NumericUpDown();
			this.labelPinBarrelLensThrow = new System.Windows.Forms.Label();
			this.paramPinBarrelRotation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramPinBarrelKeystoneV = new DRATEREX.Controls.ParameterSliderTop();
			this.paramPinBarrelKeystoneH = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVertPinBarrel = new DRATEREX.Controls.ParameterSliderTop();
			this.paramHorzPinBarrel = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerRotation = new DRATEREX.Controls.ExpandableContainer();
			this.paramRotation = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerCornerstone = new DRATEREX.Controls.ExpandableContainer();
			this.param4CornerLRY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerLRX = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerLLY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerLLX = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerURY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerURX = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerULY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerULX = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerKeystone = new DRATEREX.Controls.ExpandableContainer();
			this.nudKeystoneLensThrow = new System.Windows.Forms.NumericUpDown();
			this.labelKeystoneLensThrow = new System.Windows.Forms.Label();
			this.paramKeystoneRotation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVKeystone = new DRATEREX.Controls.ParameterSliderTop();
			this.paramHKeystone = new DRATEREX.Controls.ParameterSliderTop();
			this.paramCustomWarp = new DRATEREX.Controls.ParameterComboBox();
			this.panelWarpSettings = new System.Windows.Forms.Panel();
			this.cboWarpMode = new DRATEREX.Controls.RangedComboBox();
			this.buttonResetWarp = new System.Windows.Forms.Button();
			this.labelWarpMode = new System.Windows.Forms.Label();
			this.headingWarpMode = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneImage = new System.Windows.Forms.Panel();
			this.groupImage = new DRATEREX.Controls.ParameterGroup();
			this.linkImageVGASetup = new DRATEREX.Controls.ParameterLink();
			this.linkImageVideoFilters = new DRATEREX.Controls.ParameterLink();
			this.linkSizeAndPosition = new DRATEREX.Controls.ParameterLink();
			this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
			this.paramFreeze = new DRATEREX.Controls.ParameterCheckBox();
			this.paramDynamicBlack = new DRATEREX.Controls.ParameterCheckBox();
			this.paramSmoothPicture = new DRATEREX.Controls.ParameterComboBox();
			this.paramLightOffTimer = new DRATEREX.Controls.ParameterComboBox();
			this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
			this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
			this.headingHue = new DRATEREX.Controls.ParameterHeading();
			this.paramBrightnessCorrection = new DRATEREX.Controls.ParameterComboBox();
			this.paramHdr = new DRATEREX.Controls.ParameterComboBox();
			this.paramGamma = new DRATEREX.Controls.ParameterComboBox();
			this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
			this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
			this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneOSD = new System.Windows.Forms.Panel();
			this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
			this.paramOSDRotation = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDMessageBox = new DRATEREX.Controls.ParameterCheckBox();
			this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
			this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneSetup = new System.Windows.Forms.Panel();
			this.groupSetup = new DRATEREX.Controls.ParameterGroup();
			this.linkEdidMode = new DRATEREX.Controls.ParameterLink();
			this.linkPicMuteSettings = new DRATEREX.Controls.ParameterLink();
			this.linkHotkey = new DRATEREX.Controls.ParameterLink();
			this.linkClockSetup = new DRATEREX.Controls.ParameterLink();
			this.linkPowerSetup = new DRATEREX.Controls.ParameterLink();
			this.linkSetupInfrared = new DRATEREX.Controls.ParameterLink();
			this.linkSetupMemoryPresets = new DRATEREX.Controls.ParameterLink();
			this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
			this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
			this.linkSetupVGA = new DRATEREX.Controls.ParameterLink();
			this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
			this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
			this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
			this.paramOutputFramerate = new DRATEREX.Controls.ParameterComboBox();
			this.paramSmearReduction = new DRATEREX.Controls.ParameterComboBox();
			this.paramKeyBacklight = new DRATEREX.Controls.ParameterCheckBox();
			this.paramInstantStartup = new DRATEREX.Controls.ParameterCheckBox();
			this.paramStartupLogo = new DRATEREX.Controls.ParameterComboBox();
			this.paramAutoSourceInput = new DRATEREX.Controls.ParameterCheckBox();
			this.paramStandbyPeriod = new DRATEREX.Controls.ParameterComboBox();
			this.paramStandbyPowerSetup = new DRATEREX.Controls.ParameterComboBox();
			this.paramHighAltitude = new DRATEREX.Controls.ParameterComboBox();
			this.paramScreenSetting = new DRATEREX.Controls.ParameterComboBox();
			this.paramBlankScreen = new DRATEREX.Controls.ParameterComboBox();
			this.paramTrigger2 = new DRATEREX.Controls.ParameterComboBox();
			this.paramTrigger1 = new DRATEREX.Controls.ParameterComboBox();
			this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
			this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
			this.groupVideoFilters = new DRATEREX.Controls.ParameterGroup();
			this.paramNoiseReductionLevel = new DRATEREX.Controls.ParameterComboBox();
			this.headingNoiseReduction = new DRATEREX.Controls.ParameterHeading();
			this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
			this.headingSharpness = new DRATEREX.Controls.ParameterHeading();
			this.taskPanePresets = new System.Windows.Forms.Panel();
			this.groupPresets = new DRATEREX.Controls.ParameterGroup();
			this.buttonSavePreset = new DRATEREX.Controls.ParameterButton();
			this.buttonRecallPreset = new DRATEREX.Controls.ParameterButton();
			this.paramMemoryPreset = new DRATEREX.Controls.ParameterComboBox();
			this.headingMemoryPresets = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneHotkey = new System.Windows.Forms.Panel();
			this.groupHotkey = new DRATEREX.Controls.ParameterGroup();
			this.paramHotkey3 = new DRATEREX.Controls.ParameterComboBox();
			this.paramHotkey2 = new DRATEREX.Controls.ParameterComboBox();
			this.paramHotkey1 = new DRATEREX.Controls.ParameterComboBox();
			this.headingHotkey = new DRATEREX.Controls.ParameterHeading();
			this.taskPane3D = new System.Windows.Forms.Panel();
			this.group3D = new DRATEREX.Controls.ParameterGroup();
			this.param3DSyncRefStatus = new DRATEREX.Controls.ParameterTextBox();
			this.param3DSyncDelay = new DRATEREX.Controls.ParameterSliderTop();
			this.param3DEmitterOutControl = new DRATEREX.Controls.ParameterComboBox();
			this.param3DEyeSwap = new DRATEREX.Controls.ParameterComboBox();
			this.param3DDarktime = new DRATEREX.Controls.ParameterComboBox();
			this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
			this.param3DFormat = new DRATEREX.Controls.ParameterComboBox();
			this.heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneColorMax = new System.Windows.Forms.Panel();
			this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
			this.linkColorMaxTCGD2 = new DRATEREX.Controls.ParameterLink();
			this.linkColorMaxTCGD1 = new DRATEREX.Controls.ParameterLink();
			this.linkColorMaxMCGD = new DRATEREX.Controls.ParameterLink();
			this.paramColorMax = new DRATEREX.Controls.ParameterComboBox();
			this.headingColorMax = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneGeometry = new System.Windows.Forms.Panel();
			this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
			this.linkGeometryWarp = new DRATEREX.Controls.ParameterLink();
			this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
			this.linkGeometrySizePos = new DRATEREX.Controls.ParameterLink();
			this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
			this.buttonResetDigitalZoom = new DRATEREX.Controls.ParameterButton();
			this.paramDigitalScan = new DRATEREX.Controls.ParameterSliderTop();
			this.paramDigitalPan = new DRATEREX.Controls.ParameterSliderTop();
			this.paramDigitalZoom = new DRATEREX.Controls.ParameterSliderTop();
			this.headingDigitalZoom = new DRATEREX.Controls.ParameterHeading();
			this.paramOverscan = new DRATEREX.Controls.ParameterComboBox();
			this.paramAspectRatio = new DRATEREX.Controls.ParameterComboBox();
			this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneColor = new System.Windows.Forms.Panel();
			this.groupColor = new DRATEREX.Controls.ParameterGroup();
			this.linkColorLiftsAndGains = new DRATEREX.Controls.ParameterLink();
			this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
			this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
			this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
			this.paramColorMode = new DRATEREX.Controls.ParameterComboBox();
			this.paramColorSpace = new DRATEREX.Controls.ParameterComboBox();
			this.headingColor = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneHome = new System.Windows.Forms.Panel();
			this.groupTasks = new DRATEREX.Controls.ParameterGroup();
			this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
			this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
			this.linkVGASetup = new DRATEREX.Controls.ParameterLink();
			this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
			this.linkInformation = new DRATEREX.Controls.ParameterLink();
			this.linkMemoryPresets = new DRATEREX.Controls.ParameterLink();
			this.linkPIPMode = new DRATEREX.Controls.ParameterLink();
			this.link3DSettings = new DRATEREX.Controls.ParameterLink();
			this.linkLaser = new DRATEREX.Controls.ParameterLink();
			this.linkEdgeBlend = new DRATEREX.Controls.ParameterLink();
			this.linkVideoFilters = new DRATEREX.Controls.ParameterLink();
			this.linkWarpMode = new DRATEREX.Controls.ParameterLink();
			this.linkSizePosition = new DRATEREX.Controls.ParameterLink();
			this.linkGeometry = new DRATEREX.Controls.ParameterLink();
			this.linkColor = new DRATEREX.Controls.ParameterLink();
			this.linkImage = new DRATEREX.Controls.ParameterLink();
			this.linkLens = new DRATEREX.Controls.ParameterLink();
			this.linkInput = new DRATEREX.Controls.ParameterLink();
			this.taskPaneEB = new System.Windows.Forms.Panel();
			this.groupEB = new DRATEREX.Controls.ParameterGroup();
			this.expandableContainerEBStart = new DRATEREX.Controls.ExpandableContainer();
			this.paramEBStartR = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBStartL = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBStartB = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBStartT = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerEBBLURGB = new DRATEREX.Controls.ExpandableContainer();
			this.buttonEBAllDecrement = new DRATEREX.Controls.ParameterButton();
			this.buttonEBAllIncrement = new DRATEREX.Controls.ParameterButton();
			this.paramEBBLUBlue = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLUGreen = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLURed = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerEBBLU = new DRATEREX.Controls.ExpandableContainer();
			this.paramEBBLUR = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLUL = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLUB = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLUT = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerEBWidth = new DRATEREX.Controls.ExpandableContainer();
			this.paramEBWidthR = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBWidthL = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBWidthB = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBWidthT = new DRATEREX.Controls.ParameterSliderTop();
			this.buttonEBReset = new DRATEREX.Controls.ParameterButton();
			this.paramEBAlignPattern = new DRATEREX.Controls.ParameterCheckBox();
			this.paramEBStatus = new DRATEREX.Controls.ParameterCheckBox();
			this.headingEBSettings = new DRATEREX.Controls.ParameterHeading();
			this.taskPanePIP = new System.Windows.Forms.Panel();
			this.parameterGroupPIP = new DRATEREX.Controls.ParameterGroup();
			this.buttonPIPSwap = new DRATEREX.Controls.ParameterButton();
			this.paramPIPPosition = new DRATEREX.Controls.ParameterComboBox();
			this.paramPIPInput = new DRATEREX.Controls.ParameterComboBox();
			this.paramPIPMode = new DRATEREX.Controls.ParameterCheckBox();
			this.headingPIPSettings = new DRATEREX.Controls.ParameterHeading();
			this.taskPanePower = new System.Windows.Forms.Panel();
			this.groupPower = new DRATEREX.Controls.ParameterGroup();
			this.paramSchedule2OffTime = new DRATEREX.Controls.ParameterTimePicker();
			this.paramSchedule2OffDay = new DRATEREX.Controls.ParameterDayPicker();
			this.paramSchedule2OnTime = new DRATEREX.Controls.ParameterTimePicker();
			this.paramSchedule2OnDay = new DRATEREX.Controls.ParameterDayPicker();
			this.headingPowerSchedule2 = new DRATEREX.Controls.ParameterHeading();
			this.paramSchedule1OffTime = new DRATEREX.Controls.ParameterTimePicker();
			this.paramSchedule1OffDay = new DRATEREX.Controls.ParameterDayPicker();
			this.paramSchedule1OnTime = new DRATEREX.Controls.ParameterTimePicker();
			this.paramSchedule1OnDay = new DRATEREX.Controls.ParameterDayPicker();
			this.headingPowerSchedule1 = new DRATEREX.Controls.ParameterHeading();
			this.paramSchedulePower = new DRATEREX.Controls.ParameterCheckBox();
			this.headingPowerSchedule = new DRATEREX.Controls.ParameterHeading();
			this.paramAutoPowerOff = new DRATEREX.Controls.ParameterCheckBox();
			this.paramAutoPowerOn = new DRATEREX.Controls.ParameterCheckBox();
			this.headingPower = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneInput = new System.Windows.Forms.Panel();
			this.groupInput = new DRATEREX.Controls.ParameterGroup();
			this.paramlabelPipInputSrc = new System.Windows.Forms.Label();
			this.linkInputVGASetup = new DRATEREX.Controls.ParameterLink();
			this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
			this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
			this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
			this.paramInput = new DRATEREX.Controls.ParameterComboBox();
			this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneLaser = new System.Windows.Forms.Panel();
			this.groupLaser = new DRATEREX.Controls.ParameterGroup();
			this.paramMubcRefreshTime = new DRATEREX.Controls.ParameterSliderTop();
			this.paramMubcGroup = new DRATEREX.Controls.ParameterSliderTop();
			this.paramMubcEnable = new DRATEREX.Controls.ParameterComboBox();
			this.headingLaserMubc = new DRATEREX.Controls.ParameterHeading();
			this.paramLaserStatus = new DRATEREX.Controls.ParameterTextBox();
			this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
			this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
			this.paramConstantBrightnessTarget = new DRATEREX.Controls.ParameterSliderTop();
			this.paramConstantBrightnessState = new DRATEREX.Controls.ParameterTextBox();
			this.paramConstantBrightness = new DRATEREX.Controls.ParameterCheckBox();
			this.paramLaserPower = new DRATEREX.Controls.ParameterSliderTop();
			this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
			this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneEdidMode = new System.Windows.Forms.Panel();
			this.groupEdidMode = new DRATEREX.Controls.ParameterGroup();
			this.paramEdidModeHdbt = new DRATEREX.Controls.ParameterComboBox();
			this.paramEdidModeDp = new DRATEREX.Controls.ParameterComboBox();
			this.paramEdidModeHdmi4 = new DRATEREX.Controls.ParameterComboBox();
			this.paramEdidModeHdmi3 = new DRATEREX.Controls.ParameterComboBox();
			this.paramEdidModeHdmi2 = new DRATEREX.Controls.ParameterComboBox();
			this.paramEdidModeHdmi1 = new DRATEREX.Controls.ParameterComboBox();
			this.headingEdidMode = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneThermalInformation = new System.Windows.Forms.Panel();
			this.groupThermalInformation = new DRATEREX.Controls.ParameterGroup();
			this.paramWaterPumpSpeed = new DRATEREX.Controls.ParameterTextBox();
			this.paramLaserBank2Temp = new DRATEREX.Controls.ParameterTextBox();
			this.paramLaserBank1Temp = new DRATEREX.Controls.ParameterTextBox();
			this.paramDmdTemp = new DRATEREX.Controls.ParameterTextBox();
			this.paramRadiatorInTemp = new DRATEREX.Controls.ParameterTextBox();
			this.paramPowerInTemp = new DRATEREX.Controls.ParameterTextBox();
			this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneInformation = new System.Windows.Forms.Panel();
			this.groupInformation = new DRATEREX.Controls.ParameterGroup();
			this.linkErrorInformation = new DRATEREX.Controls.ParameterLink();
			this.linkThermalInformation = new DRATEREX.Controls.ParameterLink();
			this.linkSystemInformation = new DRATEREX.Controls.ParameterLink();
			this.parameterHeading10 = new DRATEREX.Controls.ParameterHeading();
			this.paramPixelClock = new DRATEREX.Controls.ParameterTextBox();
			this.paramVRefresh = new DRATEREX.Controls.ParameterTextBox();
			this.paramHRefresh = new DRATEREX.Controls.ParameterTextBox();
			this.paramSignalInfo = new DRATEREX.Controls.ParameterTextBox();
			this.headingSignalFormat = new DRATEREX.Controls.ParameterHeading();
			this.paramSoftVersion = new DRATEREX.Controls.ParameterTextBox();
			this.paramTotalHours = new DRATEREX.Controls.ParameterTextBox();
			this.paramActiveSource = new DRATEREX.Controls.ParameterTextBox();
			this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
			this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
			this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneLens = new System.Windows.Forms.Panel();
			this.groupLens = new DRATEREX.Controls.ParameterGroup();
			this.nudLensThrow = new System.Windows.Forms.NumericUpDown();
			this.labelLensThrow = new System.Windows.Forms.Label();
			this.paramLensType = new DRATEREX.Controls.ParameterComboBox();
			this.parameterHeading5 = new DRATEREX.Controls.ParameterHeading();
			this.panelLensSaveRecall = new System.Windows.Forms.Panel();
			this.buttonLensClear = new System.Windows.Forms.Button();
			this.buttonLensRecall = new System.Windows.Forms.Button();
			this.buttonLensSave = new System.Windows.Forms.Button();
			this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
			this.labelSaveLens = new System.Windows.Forms.Label();
			this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
			this.panelLensMove = new System.Windows.Forms.Panel();
			this.paramLensLock = new DRATEREX.Controls.ParameterCheckBox();
			this.buttonLensCenter = new System.Windows.Forms.Button();
			this.buttonLensDown = new System.Windows.Forms.Button();
			this.buttonLensUp = new System.Windows.Forms.Button();
			this.buttonLensRight = new System.Windows.Forms.Button();
			this.buttonLensLeft = new System.Windows.Forms.Button();
			this.headingLensMove = new DRATEREX.Controls.ParameterHeading();
			this.panelLensFocus = new System.Windows.Forms.Panel();
			this.buttonFocusFar = new System.Windows.Forms.Button();
			this.buttonFocusNear = new System.Windows.Forms.Button();
			this.headingLensFocus = new DRATEREX.Controls.ParameterHeading();
			this.panelLensZoom = new System.Windows.Forms.Panel();
			this.buttonZoomOut = new System.Windows.Forms.Button();
			this.buttonZoomIn = new System.Windows.Forms.Button();
			this.headingLensZoom = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
			this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
			this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
			this.paramLanAmxControl = new DRATEREX.Controls.ParameterCheckBox();
			this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
			this.paramStandbyPowerNetwork = new DRATEREX.Controls.ParameterComboBox();
			this.paramLanMac = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanDNS = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanGateway = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
			this.headingLanProjectorControl = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneSizePos = new System.Windows.Forms.Panel();
			this.groupSizePos = new DRATEREX.Controls.ParameterGroup();
			this.headingGeometryPos = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneVGASetup = new System.Windows.Forms.Panel();
			this.groupVGASetup = new DRATEREX.Controls.ParameterGroup();
			this.paramVGASyncLevel = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVGATracking = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVGAPhase = new DRATEREX.Controls.ParameterSliderTop();
			this.headingVGASetup = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneSystemInformation = new System.Windows.Forms.Panel();
			this.groupSystemInformation = new DRATEREX.Controls.ParameterGroup();
			this.paramLaserPowerInfo = new DRATEREX.Controls.ParameterTextBox();
			this.paramAltitudeInfo = new DRATEREX.Controls.ParameterTextBox();
			this.paramACVoltage = new DRATEREX.Controls.ParameterTextBox();
			this.paramAtmosPressure = new DRATEREX.Controls.ParameterTextBox();
			this.paramAtmosAltitude = new DRATEREX.Controls.ParameterTextBox();
			this.heading = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneManualColorMatching = new System.Windows.Forms.Panel();
			this.groupManualColorMatching = new DRATEREX.Controls.ParameterGroup();
			this.buttonResetManualColorMatch = new DRATEREX.Controls.ParameterButton();
			this.expandableContainerColorWB = new DRATEREX.Controls.ExpandableContainer();
			this.paramColorWBBlue = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorWBGreen = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorWBRed = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerColorYellow = new DRATEREX.Controls.ExpandableContainer();
			this.paramColorYellowGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorYellowSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorYellowHue = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerColorMagenta = new DRATEREX.Controls.ExpandableContainer();
			this.paramColorMagentaGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorMagentaSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorMagentaHue = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerColorCyan = new DRATEREX.Controls.ExpandableContainer();
			this.paramColorCyanGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorCyanSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorCyanHue = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerColorBlue = new DRATEREX.Controls.ExpandableContainer();
			this.paramColorBlueGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorBlueSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorBlueHue = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerColorGreen = new DRATEREX.Controls.ExpandableContainer();
			this.paramColorGreenGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorGreenSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorGreenHue = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerColorRed = new DRATEREX.Controls.ExpandableContainer();
			this.paramColorRedGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorRedSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramColorRedHue = new DRATEREX.Controls.ParameterSliderTop();
			this.paramAutoTestPattern = new DRATEREX.Controls.ParameterCheckBox();
			this.headingManualColorMatching = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneLiftsAndGains = new System.Windows.Forms.Panel();
			this.parameterGroup1 = new DRATEREX.Controls.ParameterGroup();
			this.buttonLiftsGainsReset = new DRATEREX.Controls.ParameterButton();
			this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
			this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
			this.paramBlueLift = new DRATEREX.Controls.ParameterSliderTop();
			this.paramGreenLift = new DRATEREX.Controls.ParameterSliderTop();
			this.paramRedLift = new DRATEREX.Controls.ParameterSliderTop();
			this.headingRGBLifts = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneIR = new System.Windows.Forms.Panel();
			this.groupIR = new DRATEREX.Controls.ParameterGroup();
			this.buttonInfraredReset = new DRATEREX.Controls.ParameterButton();
			this.paramInfraredCode = new DRATEREX.Controls.ParameterSliderTop();
			this.parameterHeading7 = new DRATEREX.Controls.ParameterHeading();
			this.paramInfraredEnable = new DRATEREX.Controls.ParameterCheckBox();
			this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneErrorInformation = new System.Windows.Forms.Panel();
			this.groupErrorInformation = new DRATEREX.Controls.ParameterGroup();
			this.paramErrorCode = new DRATEREX.Controls.ParameterTextBox();
			this.paramErrorStatus = new DRATEREX.Controls.ParameterTextBox();
			this.headingStatus = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneClockAdjust = new System.Windows.Forms.Panel();
			this.groupClockAdjust = new DRATEREX.Controls.ParameterGroup();
			this.paramClockTimeZone = new DRATEREX.Controls.ParameterSlider();
			this.paramClockTime = new DRATEREX.Controls.ParameterTimePicker();
			this.paramClockDate = new DRATEREX.Controls.ParameterDatePicker();
			this.headingClockAdjust = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneBlanking = new System.Windows.Forms.Panel();
			this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
			this.buttonBlankingReset = new DRATEREX.Controls.ParameterButton();
			this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
			this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
			this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
			this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
			this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneColorMaxTCGD1 = new System.Windows.Forms.Panel();
			this.parameterGroup3 = new DRATEREX.Controls.ParameterGroup();
			this.btnResetTCGD1 = new System.Windows.Forms.Button();
			this.btnSendTCGD1 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.label5 = new System.Windows.Forms.Label();
			this.nudTCGDWY1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDRX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDWX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDRY1 = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.nudTCGDBY1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDGX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDBX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDGY1 = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.nudTCGDMX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDMY1 = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.nudTCGDYX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDYY1 = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.nudTCGDCX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDCY1 = new System.Windows.Forms.NumericUpDown();
			this.parameterHeading2 = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneColorMaxMCGD = new System.Windows.Forms.Panel();
			this.parameterGroup2 = new DRATEREX.Controls.ParameterGroup();
			this.btnResetMCGD = new System.Windows.Forms.Button();
			this.btnSendMCGD = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.nudMCGDWY = new System.Windows.Forms.NumericUpDown();
			this.nudMCGDBY = new System.Windows.Forms.NumericUpDown();
			this.nudMCGDGY = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.nudMCGDWX = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.nudMCGDBX = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.nudMCGDGX = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.nudMCGDRX = new System.Windows.Forms.NumericUpDown();
			this.nudMCGDRY = new System.Windows.Forms.NumericUpDown();
			this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneColorMaxTCGD2 = new System.Windows.Forms.Panel();
			this.parameterGroup4 = new DRATEREX.Controls.ParameterGroup();
			this.btnResetTCGD2 = new System.Windows.Forms.Button();
			this.btnSendTCGD2 = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.label12 = new System.Windows.Forms.Label();
			this.nudTCGDWY2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDRX2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDWX2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDRY2 = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.nudTCGDBY2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDGX2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDBX2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDGY2 = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.nudTCGDMX2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDMY2 = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.nudTCGDYX2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDYY2 = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.nudTCGDCX2 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDCY2 = new System.Windows.Forms.NumericUpDown();
			this.parameterHeading8 = new DRATEREX.Controls.ParameterHeading();
			this.panelGroupContainer.SuspendLayout();
			this.taskPanePicMuteSettings.SuspendLayout();
			this.groupPicMuteSettings.SuspendLayout();
			this.taskPaneWarp.SuspendLayout();
			this.groupWarp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerArc)).BeginInit();
			this.expandableContainerArc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).BeginInit();
			this.expandableContainerPincushion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPinBarrelLensThrow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).BeginInit();
			this.expandableContainerRotation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).BeginInit();
			this.expandableContainerCornerstone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).BeginInit();
			this.expandableContainerKeystone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudKeystoneLensThrow)).BeginInit();
			this.panelWarpSettings.SuspendLayout();
			this.taskPaneImage.SuspendLayout();
			this.groupImage.SuspendLayout();
			this.taskPaneOSD.SuspendLayout();
			this.paramGroupOSDSettings.SuspendLayout();
			this.taskPaneSetup.SuspendLayout();
			this.groupSetup.SuspendLayout();
			this.taskPaneVideoFilters.SuspendLayout();
			this.groupVideoFilters.SuspendLayout();
			this.taskPanePresets.SuspendLayout();
			this.groupPresets.SuspendLayout();
			this.taskPaneHotkey.SuspendLayout();
			this.groupHotkey.SuspendLayout();
			this.taskPane3D.SuspendLayout();
			this.group3D.SuspendLayout();
			this.taskPaneColorMax.SuspendLayout();
			this.groupColorMax.SuspendLayout();
			this.taskPaneGeometry.SuspendLayout();
			this.groupGeometry.SuspendLayout();
			this.taskPaneColor.SuspendLayout();
			this.groupColor.SuspendLayout();
			this.taskPaneHome.SuspendLayout();
			this.groupTasks.SuspendLayout();
			this.taskPaneEB.SuspendLayout();
			this.groupEB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBStart)).BeginInit();
			this.expandableContainerEBStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
			this.expandableContainerEBBLURGB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
			this.expandableContainerEBBLU.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
			this.expandableContainerEBWidth.SuspendLayout();
			this.taskPanePIP.SuspendLayout();
			this.parameterGroupPIP.SuspendLayout();
			this.taskPanePower.SuspendLayout();
			this.groupPower.SuspendLayout();
			this.taskPaneInput.SuspendLayout();
			this.groupInput.SuspendLayout();
			this.taskPaneLaser.SuspendLayout();
			this.groupLaser.SuspendLayout();
			this.taskPaneEdidMode.SuspendLayout();
			this.groupEdidMode.SuspendLayout();
			this.taskPaneThermalInformation.SuspendLayout();
			this.groupThermalInformation.SuspendLayout();
			this.taskPaneInformation.SuspendLayout();
			this.groupInformation.SuspendLayout();
			this.taskPaneLens.SuspendLayout();
			this.groupLens.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensThrow)).BeginInit();
			this.panelLensSaveRecall.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
			this.panelLensMove.SuspendLayout();
			this.panelLensFocus.SuspendLayout();
			this.panelLensZoom.SuspendLayout();
			this.taskPaneNetworkSetup.SuspendLayout();
			this.groupNetworkSetup.SuspendLayout();
			this.taskPaneSizePos.SuspendLayout();
			this.groupSizePos.SuspendLayout();
			this.taskPaneVGASetup.SuspendLayout();
			this.groupVGASetup.SuspendLayout();
			this.taskPaneSystemInformation.SuspendLayout();
			this.groupSystemInformation.SuspendLayout();
			this.taskPaneManualColorMatching.SuspendLayout();
			this.groupManualColorMatching.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorWB)).BeginInit();
			this.expandableContainerColorWB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorYellow)).BeginInit();
			this.expandableContainerColorYellow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorMagenta)).BeginInit();
			this.expandableContainerColorMagenta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorCyan)).BeginInit();
			this.expandableContainerColorCyan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorBlue)).BeginInit();
			this.expandableContainerColorBlue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorGreen)).BeginInit();
			this.expandableContainerColorGreen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorRed)).BeginInit();
			this.expandableContainerColorRed.SuspendLayout();
			this.taskPaneLiftsAndGains.SuspendLayout();
			this.parameterGroup1.SuspendLayout();
			this.taskPaneIR.SuspendLayout();
			this.groupIR.SuspendLayout();
			this.taskPaneErrorInformation.SuspendLayout();
			this.groupErrorInformation.SuspendLayout();
			this.taskPaneClockAdjust.SuspendLayout();
			this.groupClockAdjust.SuspendLayout();
			this.taskPaneBlanking.SuspendLayout();
			this.groupBlanking.SuspendLayout();
			this.taskPaneColorMaxTCGD1.SuspendLayout();
			this.parameterGroup3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).BeginInit();
			this.taskPaneColorMaxMCGD.SuspendLayout();
			this.parameterGroup2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).BeginInit();
			this.taskPaneColorMaxTCGD2.SuspendLayout();
			this.parameterGroup4.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).BeginInit();
			this.SuspendLayout();
			// 
			// panelGroupContainer
			// 
			this.panelGroupContainer.Controls.Add(this.taskPaneLens);
			this.panelGroupContainer.Controls.Add(this.taskPanePicMuteSettings);
			this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
			this.panelGroupContainer.Controls.Add(this.taskPaneImage);
			this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
			this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
			this.panelGroupContainer.Controls.Add(this.taskPanePresets);
			this.panelGroupContainer.Controls.Add(this.taskPaneHotkey);
			this.panelGroupContainer.Controls.Add(this.taskPane3D);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
			this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
			this.panelGroupContainer.Controls.Add(this.taskPaneColor);
			this.panelGroupContainer.Controls.Add(this.taskPaneHome);
			this.panelGroupContainer.Controls.Add(this.taskPaneEB);
			this.panelGroupContainer.Controls.Add(this.taskPanePIP);
			this.panelGroupContainer.Controls.Add(this.taskPanePower);
			this.panelGroupContainer.Controls.Add(this.taskPaneInput);
			this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
			this.panelGroupContainer.Controls.Add(this.taskPaneEdidMode);
			this.panelGroupContainer.Controls.Add(this.taskPaneThermalInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
			this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneSystemInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
			this.panelGroupContainer.Controls.Add(this.taskPaneLiftsAndGains);
			this.panelGroupContainer.Controls.Add(this.taskPaneIR);
			this.panelGroupContainer.Controls.Add(this.taskPaneErrorInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneClockAdjust);
			this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD1);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxMCGD);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD2);
			this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
			this.panelGroupContainer.Name = "panelGroupContainer";
			this.panelGroupContainer.SelectedPanel = this.taskPaneLens;
			this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
			this.panelGroupContainer.TabIndex = 105;
			// 
			// taskPanePicMuteSettings
			// 
			this.taskPanePicMuteSettings.Controls.Add(this.groupPicMuteSettings);
			this.taskPanePicMuteSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePicMuteSettings.Location = new System.Drawing.Point(0, 0);
			this.taskPanePicMuteSettings.Name = "taskPanePicMuteSettings";
			this.taskPanePicMuteSettings.Size = new System.Drawing.Size(279, 822);
			this.taskPanePicMuteSettings.TabIndex = 13;
			// 
			// groupPicMuteSettings
			// 
			this.groupPicMuteSettings.AutoScroll = true;
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteFadeOut);
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteFadeIn);
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteConfig);
			this.groupPicMuteSettings.Controls.Add(this.headingPicMuteSettings);
			this.groupPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPicMuteSettings.Location = new System.Drawing.Point(0, 0);
			this.groupPicMuteSettings.Name = "groupPicMuteSettings";
			this.groupPicMuteSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupPicMuteSettings.Size = new System.Drawing.Size(279, 822);
			this.groupPicMuteSettings.TabIndex = 0;
			// 
			// paramPicMuteFadeOut
			// 
			this.paramPicMuteFadeOut.Caption = "Fade Out Timer";
			this.paramPicMuteFadeOut.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteFadeOut.Indent1 = 12;
			this.paramPicMuteFadeOut.Indent2 = 118;
			this.paramPicMuteFadeOut.Indent3 = 248;
			this.paramPicMuteFadeOut.Location = new System.Drawing.Point(2, 93);
			this.paramPicMuteFadeOut.Name = "paramPicMuteFadeOut";
			this.paramPicMuteFadeOut.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteFadeOut;
			this.paramPicMuteFadeOut.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteFadeOut.TabIndex = 12;
			this.paramPicMuteFadeOut.ValueEnum = 0;
			// 
			// paramPicMuteFadeIn
			// 
			this.paramPicMuteFadeIn.Caption = "Fade In Timer";
			this.paramPicMuteFadeIn.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteFadeIn.Indent1 = 12;
			this.paramPicMuteFadeIn.Indent2 = 118;
			this.paramPicMuteFadeIn.Indent3 = 248;
			this.paramPicMuteFadeIn.Location = new System.Drawing.Point(2, 67);
			this.paramPicMuteFadeIn.Name = "paramPicMuteFadeIn";
			this.paramPicMuteFadeIn.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteFadeIn;
			this.paramPicMuteFadeIn.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteFadeIn.TabIndex = 12;
			this.paramPicMuteFadeIn.ValueEnum = 0;
			// 
			// paramPicMuteConfig
			// 
			this.paramPicMuteConfig.Caption = "Pic Mute";
			this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteConfig.Indent1 = 12;
			this.paramPicMuteConfig.Indent2 = 118;
			this.paramPicMuteConfig.Indent3 = 248;
			this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 41);
			this.paramPicMuteConfig.Name = "paramPicMuteConfig";
			this.paramPicMuteConfig.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
			this.paramPicMuteConfig.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteConfig.TabIndex = 12;
			this.paramPicMuteConfig.ValueEnum = 0;
			// 
			// headingPicMuteSettings
			// 
			this.headingPicMuteSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPicMuteSettings.Caption = "Pic Mute Settings";
			this.headingPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPicMuteSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingPicMuteSettings.Image = global::DRATEREX.Projector.Properties.Resources.lens;
			this.headingPicMuteSettings.Indent1 = 3;
			this.headingPicMuteSettings.Indent2 = 0;
			this.headingPicMuteSettings.Location = new System.Drawing.Point(2, 9);
			this.headingPicMuteSettings.Name = "headingPicMuteSettings";
			this.headingPicMuteSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPicMuteSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPicMuteSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPicMuteSettings.TabIndex = 0;
			this.headingPicMuteSettings.ValueEnum = 0;
			// 
			// taskPaneWarp
			// 
			this.taskPaneWarp.Controls.Add(this.groupWarp);
			this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
			this.taskPaneWarp.Name = "taskPaneWarp";
			this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
			this.taskPaneWarp.TabIndex = 15;
			// 
			// groupWarp
			// 
			this.groupWarp.AutoScroll = true;
			this.groupWarp.Controls.Add(this.expandableContainerArc);
			this.groupWarp.Controls.Add(this.expandableContainerPincushion);
			this.groupWarp.Controls.Add(this.expandableContainerRotation);
			this.groupWarp.Controls.Add(this.expandableContainerCornerstone);
			this.groupWarp.Controls.Add(this.expandableContainerKeystone);
			this.groupWarp.Controls.Add(this.paramCustomWarp);
			this.groupWarp.Controls.Add(this.panelWarpSettings);
			this.groupWarp.Controls.Add(this.headingWarpMode);
			this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupWarp.Location = new System.Drawing.Point(0, 0);
			this.groupWarp.Name = "groupWarp";
			this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupWarp.Size = new System.Drawing.Size(279, 822);
			this.groupWarp.TabIndex = 0;
			// 
			// expandableContainerArc
			// 
			this.expandableContainerArc.Caption = "Arc";
			this.expandableContainerArc.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CaptionImage")));
			this.expandableContainerArc.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CollapseImage")));
			this.expandableContainerArc.Controls.Add(this.paramArcRight);
			this.expandableContainerArc.Controls.Add(this.paramArcLeft);
			this.expandableContainerArc.Controls.Add(this.paramArcBottom);
			this.expandableContainerArc.Controls.Add(this.paramArcTop);
			this.expandableContainerArc.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerArc.Enabled = false;
			this.expandableContainerArc.ExpandedHeight = 237;
			this.expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
			this.expandableContainerArc.IsExpanded = false;
			this.expandableContainerArc.Location = new System.Drawing.Point(2, 272);
			this.expandableContainerArc.Name = "expandableContainerArc";
			this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerArc.TabIndex = 59;
			// 
			// paramArcRight
			// 
			this.paramArcRight.BackColor = System.Drawing.Color.Transparent;
			this.paramArcRight.Caption = "Arc Right";
			this.paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcRight.Indent1 = 12;
			this.paramArcRight.Indent2 = 17;
			this.paramArcRight.Indent3 = 222;
			this.paramArcRight.Location = new System.Drawing.Point(0, 179);
			this.paramArcRight.Name = "paramArcRight";
			this.paramArcRight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcRight.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcRight.Parameter = DRATEREX.Tools.ProjectorCommand.ArcRight;
			this.paramArcRight.Size = new System.Drawing.Size(275, 51);
			this.paramArcRight.TabIndex = 11;
			this.paramArcRight.ValueEnum = 0;
			// 
			// paramArcLeft
			// 
			this.paramArcLeft.BackColor = System.Drawing.Color.Transparent;
			this.paramArcLeft.Caption = "Arc Left";
			this.paramArcLeft.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcLeft.Indent1 = 12;
			this.paramArcLeft.Indent2 = 17;
			this.paramArcLeft.Indent3 = 222;
			this.paramArcLeft.Location = new System.Drawing.Point(0, 128);
			this.paramArcLeft.Name = "paramArcLeft";
			this.paramArcLeft.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcLeft.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcLeft.Parameter = DRATEREX.Tools.ProjectorCommand.ArcLeft;
			this.paramArcLeft.Size = new System.Drawing.Size(275, 51);
			this.paramArcLeft.TabIndex = 10;
			this.paramArcLeft.ValueEnum = 0;
			// 
			// paramArcBottom
			// 
			this.paramArcBottom.BackColor = System.Drawing.Color.Transparent;
			this.paramArcBottom.Caption = "Arc Bottom";
			this.paramArcBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcBottom.Indent1 = 12;
			this.paramArcBottom.Indent2 = 17;
			this.paramArcBottom.Indent3 = 222;
			this.paramArcBottom.Location = new System.Drawing.Point(0, 77);
			this.paramArcBottom.Name = "paramArcBottom";
			this.paramArcBottom.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcBottom.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcBottom.Parameter = DRATEREX.Tools.ProjectorCommand.ArcBottom;
			this.paramArcBottom.Size = new System.Drawing.Size(275, 51);
			this.paramArcBottom.TabIndex = 9;
			this.paramArcBottom.ValueEnum = 0;
			// 
			// paramArcTop
			// 
			this.paramArcTop.BackColor = System.Drawing.Color.Transparent;
			this.paramArcTop.Caption = "Arc Top";
			this.paramArcTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcTop.Indent1 = 12;
			this.paramArcTop.Indent2 = 17;
			this.paramArcTop.Indent3 = 222;
			this.paramArcTop.Location = new System.Drawing.Point(0, 26);
			this.paramArcTop.Name = "paramArcTop";
			this.paramArcTop.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcTop.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcTop.Parameter = DRATEREX.Tools.ProjectorCommand.ArcTop;
			this.paramArcTop.Size = new System.Drawing.Size(275, 51);
			this.paramArcTop.TabIndex = 8;
			this.paramArcTop.ValueEnum = 0;
			// 
			// expandableContainerPincushion
			// 
			this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
			this.expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
			this.expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
			this.expandableContainerPincushion.Controls.Add(this.nudPinBarrelLensThrow);
			this.expandableContainerPincushion.Controls.Add(this.labelPinBarrelLensThrow);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelRotation);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneV);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneH);
			this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
			this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
			this.expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerPincushion.Enabled = false;
			this.expandableContainerPincushion.ExpandedHeight = 308;
			this.expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
			this.expandableContainerPincushion.IsExpanded = false;
			this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 246);
			this.expandableContainerPincushion.Name = "expandableContainerPincushion";
			this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerPincushion.TabIndex = 55;
			// 
			// nudPinBarrelLensThrow
			// 
			this.nudPinBarrelLensThrow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudPinBarrelLensThrow.DecimalPlaces = 1;
			this.nudPinBarrelLensThrow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudPinBarrelLensThrow.Location = new System.Drawing.Point(120, 260);
			this.nudPinBarrelLensThrow.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.nudPinBarrelLensThrow.Name = "nudPinBarrelLensThrow";
			this.nudPinBarrelLensThrow.Size = new System.Drawing.Size(58, 23);
			this.nudPinBarrelLensThrow.TabIndex = 6;
			this.nudPinBarrelLensThrow.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			// 
			// labelPinBarrelLensThrow
			// 
			this.labelPinBarrelLensThrow.AutoSize = true;
			this.labelPinBarrelLensThrow.Location = new System.Drawing.Point(15, 269);
			this.labelPinBarrelLensThrow.Name = "labelPinBarrelLensThrow";
			this.labelPinBarrelLensThrow.Size = new System.Drawing.Size(100, 15);
			this.labelPinBarrelLensThrow.TabIndex = 0;
			this.labelPinBarrelLensThrow.Text = "Lens Throw Ratio:";
			// 
			// paramPinBarrelRotation
			// 
			this.paramPinBarrelRotation.Caption = "Rotation";
			this.paramPinBarrelRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelRotation.Indent1 = 12;
			this.paramPinBarrelRotation.Indent2 = 17;
			this.paramPinBarrelRotation.Indent3 = 187;
			this.paramPinBarrelRotation.Location = new System.Drawing.Point(0, 209);
			this.paramPinBarrelRotation.Name = "paramPinBarrelRotation";
			this.paramPinBarrelRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPinBarrelRotation.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelRotation;
			this.paramPinBarrelRotation.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelRotation.TabIndex = 58;
			this.paramPinBarrelRotation.ValueEnum = 0;
			// 
			// paramPinBarrelKeystoneV
			// 
			this.paramPinBarrelKeystoneV.Caption = "Vertical keystone";
			this.paramPinBarrelKeystoneV.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelKeystoneV.Indent1 = 12;
			this.paramPinBarrelKeystoneV.Indent2 = 17;
			this.paramPinBarrelKeystoneV.Indent3 = 187;
			this.paramPinBarrelKeystoneV.Location = new System.Drawing.Point(0, 165);
			this.paramPinBarrelKeystoneV.Name = "paramPinBarrelKeystoneV";
			this.paramPinBarrelKeystoneV.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPinBarrelKeystoneV.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelVKeystone;
			this.paramPinBarrelKeystoneV.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelKeystoneV.TabIndex = 57;
			this.paramPinBarrelKeystoneV.ValueEnum = 0;
			// 
			// paramPinBarrelKeystoneH
			// 
			this.paramPinBarrelKeystoneH.Caption = "Horizontal keystone";
			this.paramPinBarrelKeystoneH.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelKeystoneH.Indent1 = 12;
			this.paramPinBarrelKeystoneH.Indent2 = 17;
			this.paramPinBarrelKeystoneH.Indent3 = 187;
			this.paramPinBarrelKeystoneH.Location = new System.Drawing.Point(0, 121);
			this.paramPinBarrelKeystoneH.Name = "paramPinBarrelKeystoneH";
			this.paramPinBarrelKeystoneH.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPinBarrelKeystoneH.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelHKeystone;
			this.paramPinBarrelKeystoneH.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelKeystoneH.TabIndex = 56;
			this.paramPinBarrelKeystoneH.ValueEnum = 0;
			// 
			// paramVertPinBarrel
			// 
			this.paramVertPinBarrel.Caption = "Vertical pin barrel";
			this.paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVertPinBarrel.Indent1 = 12;
			this.paramVertPinBarrel.Indent2 = 17;
			this.paramVertPinBarrel.Indent3 = 187;
			this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
			this.InitializeComponentPart8();
		}
	}
}
