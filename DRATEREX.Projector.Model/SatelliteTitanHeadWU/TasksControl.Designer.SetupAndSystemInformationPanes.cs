namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
	using global::DRATEREX.Controls;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class TasksControl : UserControl, ITasksControl
	{
	    private void InitializeComponent()
	    {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
	        this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
	        this.taskPaneThermalInformation = new System.Windows.Forms.Panel();
	        this.paramFansSpeedInfo = new DRATEREX.Controls.ParameterTextBox();
	        this.paramPumpSpeed1 = new DRATEREX.Controls.ParameterTextBox();
	        this.paramDmdBlueTemp = new DRATEREX.Controls.ParameterTextBox();
	        this.paramDmdGreenTemp = new DRATEREX.Controls.ParameterTextBox();
	        this.paramDmdRedTemp = new DRATEREX.Controls.ParameterTextBox();
	        this.paramPowerInTemp = new DRATEREX.Controls.ParameterTextBox();
	        this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneSystemInformation = new System.Windows.Forms.Panel();
	        this.paramProjectorColor = new DRATEREX.Controls.ParameterComboBox();
	        this.paramResolutionX = new DRATEREX.Controls.ParameterTextBox();
	        this.paramResolutionY = new DRATEREX.Controls.ParameterTextBox();
	        this.parameterHeading13 = new DRATEREX.Controls.ParameterHeading();
	        this.paramAltitudeInfo = new DRATEREX.Controls.ParameterTextBox();
	        this.paramAtmosPressure = new DRATEREX.Controls.ParameterTextBox();
	        this.paramAtmosAltitude = new DRATEREX.Controls.ParameterTextBox();
	        this.heading = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneSetup = new System.Windows.Forms.Panel();
	        this.groupSetup = new DRATEREX.Controls.ParameterGroup();
	        this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
	        this.linkSetupMemoryPresets = new DRATEREX.Controls.ParameterLink();
	        this.parameterLink1 = new DRATEREX.Controls.ParameterLink();
	        this.linkHotkey = new DRATEREX.Controls.ParameterLink();
	        this.linkInfraredSetup = new DRATEREX.Controls.ParameterLink();
	        this.linkPowerSetup = new DRATEREX.Controls.ParameterLink();
	        this.linkClockSetup = new DRATEREX.Controls.ParameterLink();
	        this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
	        this.paramScreenPosition = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramScreenSetting = new DRATEREX.Controls.ParameterComboBox();
	        this.headingScreenSettings = new DRATEREX.Controls.ParameterHeading();
	        this.paramPicMute = new DRATEREX.Controls.ParameterCheckBox();
	        this.paramPicMuteConfig = new DRATEREX.Controls.ParameterComboBox();
	        this.parameterHeading12 = new DRATEREX.Controls.ParameterHeading();
	        this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
	        this.paramLaserCal = new DRATEREX.Controls.ParameterCheckBox();
	        this.paramHdmiEQ = new DRATEREX.Controls.ParameterComboBox();
	        this.paramOutputFramerate = new DRATEREX.Controls.ParameterComboBox();
	        this.paramSmearReduction = new DRATEREX.Controls.ParameterComboBox();
	        this.paramBlankScreen = new DRATEREX.Controls.ParameterComboBox();
	        this.paramStartupLogo = new DRATEREX.Controls.ParameterComboBox();
	        this.paramHighAltitude = new DRATEREX.Controls.ParameterComboBox();
	        this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
	        this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneColorMaxMCGD = new System.Windows.Forms.Panel();
	        this.parameterGroup2 = new DRATEREX.Controls.ParameterGroup();
	        this.btnResetMCGD = new System.Windows.Forms.Button();
	        this.btnSendMCGD = new System.Windows.Forms.Button();
	        this.panel2 = new System.Windows.Forms.Panel();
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
	        this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneColorMaxTCGD1 = new System.Windows.Forms.Panel();
	        this.parameterGroup3 = new DRATEREX.Controls.ParameterGroup();
	        this.btnResetTCGD1 = new System.Windows.Forms.Button();
	        this.btnSendTCGD1 = new System.Windows.Forms.Button();
	        this.panel1 = new System.Windows.Forms.Panel();
	        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
	        this.label5 = new System.Windows.Forms.Label();
	        this.nudTCGDCY1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDCX1 = new System.Windows.Forms.NumericUpDown();
	        this.label11 = new System.Windows.Forms.Label();
	        this.nudTCGDRX1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDRY1 = new System.Windows.Forms.NumericUpDown();
	        this.label7 = new System.Windows.Forms.Label();
	        this.nudTCGDYY1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDYX1 = new System.Windows.Forms.NumericUpDown();
	        this.label10 = new System.Windows.Forms.Label();
	        this.nudTCGDBY1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDGX1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDBX1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDGY1 = new System.Windows.Forms.NumericUpDown();
	        this.label8 = new System.Windows.Forms.Label();
	        this.label9 = new System.Windows.Forms.Label();
	        this.nudTCGDMX1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDMY1 = new System.Windows.Forms.NumericUpDown();
	        this.label6 = new System.Windows.Forms.Label();
	        this.nudTCGDWX1 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDWY1 = new System.Windows.Forms.NumericUpDown();
	        this.parameterHeading2 = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneColorMaxTCGD2 = new System.Windows.Forms.Panel();
	        this.parameterGroup4 = new DRATEREX.Controls.ParameterGroup();
	        this.btnResetTCGD2 = new System.Windows.Forms.Button();
	        this.btnSendTCGD2 = new System.Windows.Forms.Button();
	        this.panel4 = new System.Windows.Forms.Panel();
	        this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
	        this.label12 = new System.Windows.Forms.Label();
	        this.nudTCGDCY2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDCX2 = new System.Windows.Forms.NumericUpDown();
	        this.label18 = new System.Windows.Forms.Label();
	        this.nudTCGDRX2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDRY2 = new System.Windows.Forms.NumericUpDown();
	        this.label14 = new System.Windows.Forms.Label();
	        this.nudTCGDBY2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDGX2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDBX2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDGY2 = new System.Windows.Forms.NumericUpDown();
	        this.label15 = new System.Windows.Forms.Label();
	        this.label13 = new System.Windows.Forms.Label();
	        this.nudTCGDWX2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDWY2 = new System.Windows.Forms.NumericUpDown();
	        this.label17 = new System.Windows.Forms.Label();
	        this.nudTCGDYX2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDYY2 = new System.Windows.Forms.NumericUpDown();
	        this.label16 = new System.Windows.Forms.Label();
	        this.nudTCGDMX2 = new System.Windows.Forms.NumericUpDown();
	        this.nudTCGDMY2 = new System.Windows.Forms.NumericUpDown();
	        this.parameterHeading8 = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneImage = new System.Windows.Forms.Panel();
	        this.groupImage = new DRATEREX.Controls.ParameterGroup();
	        this.paramLightOffTimer = new DRATEREX.Controls.ParameterComboBox();
	        this.paramDynamicBlack = new DRATEREX.Controls.ParameterCheckBox();
	        this.paramBrightnessCorrection = new DRATEREX.Controls.ParameterComboBox();
	        this.paramControlFreeze = new DRATEREX.Controls.ParameterCheckBox();
	        this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
	        this.paramNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
	        this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
	        this.headingHue = new DRATEREX.Controls.ParameterHeading();
	        this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramHdr = new DRATEREX.Controls.ParameterComboBox();
	        this.paramGamma = new DRATEREX.Controls.ParameterComboBox();
	        this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneMemPresets = new System.Windows.Forms.Panel();
	        this.buttonSavePreset = new DRATEREX.Controls.ParameterButton();
	        this.buttonRecallPreset = new DRATEREX.Controls.ParameterButton();
	        this.paramMemoryPreset = new DRATEREX.Controls.ParameterComboBox();
	        this.headingMemoryPresets = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneOSD = new System.Windows.Forms.Panel();
	        this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
	        this.parameterButton1 = new DRATEREX.Controls.ParameterButton();
	        this.paramOSDPinEnabled = new DRATEREX.Controls.ParameterCheckBox();
	        this.paramOSDRotation = new DRATEREX.Controls.ParameterComboBox();
	        this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
	        this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
	        this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
	        this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
	        this.taskPanePower = new System.Windows.Forms.Panel();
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
	        this.paramStandByMode = new DRATEREX.Controls.ParameterComboBox();
	        this.paramStandbyPeriod = new DRATEREX.Controls.ParameterComboBox();
	        this.paramInstantStartup = new DRATEREX.Controls.ParameterCheckBox();
	        this.paramAutoPowerOff = new DRATEREX.Controls.ParameterComboBox();
	        this.paramAutoPowerOn = new DRATEREX.Controls.ParameterCheckBox();
	        this.headingPower = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneHotkey = new System.Windows.Forms.Panel();
	        this.paramHotkey3 = new DRATEREX.Controls.ParameterComboBox();
	        this.paramHotkey2 = new DRATEREX.Controls.ParameterComboBox();
	        this.paramHotkey1 = new DRATEREX.Controls.ParameterComboBox();
	        this.paramKeyBacklight = new DRATEREX.Controls.ParameterCheckBox();
	        this.headingHotkey = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneBlanking = new System.Windows.Forms.Panel();
	        this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
	        this.buttonBlankingReset = new DRATEREX.Controls.ParameterButton();
	        this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
	        this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneHome = new System.Windows.Forms.Panel();
	        this.groupTasks = new DRATEREX.Controls.ParameterGroup();
	        this.linkInformation = new DRATEREX.Controls.ParameterLink();
	        this.linkDiagnostics = new DRATEREX.Controls.ParameterLink();
	        this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
	        this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
	        this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
	        this.link3DSettings = new DRATEREX.Controls.ParameterLink();
	        this.linkLaser = new DRATEREX.Controls.ParameterLink();
	        this.linkGeometry = new DRATEREX.Controls.ParameterLink();
	        this.linkColor = new DRATEREX.Controls.ParameterLink();
	        this.linkImage = new DRATEREX.Controls.ParameterLink();
	        this.linkLens = new DRATEREX.Controls.ParameterLink();
	        this.linkInput = new DRATEREX.Controls.ParameterLink();
	        this.taskPaneGeometry = new System.Windows.Forms.Panel();
	        this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
	        this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
	        this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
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
	        this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
	        this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
	        this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
	        this.parameterHeading11 = new DRATEREX.Controls.ParameterHeading();
	        this.paramColorMode = new DRATEREX.Controls.ParameterComboBox();
	        this.paramColorSpace = new DRATEREX.Controls.ParameterComboBox();
	        this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneColorMax = new System.Windows.Forms.Panel();
	        this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
	        this.linkColorMaxTCGD2 = new DRATEREX.Controls.ParameterLink();
	        this.linkColorMaxTCGD1 = new DRATEREX.Controls.ParameterLink();
	        this.linkColorMaxMCGD = new DRATEREX.Controls.ParameterLink();
	        this.paramColorMax = new DRATEREX.Controls.ParameterComboBox();
	        this.headingColorMax = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneLens = new System.Windows.Forms.Panel();
	        this.groupLens = new DRATEREX.Controls.ParameterGroup();
	        this.panelLensSaveRecall = new System.Windows.Forms.Panel();
	        this.buttonLensClear = new System.Windows.Forms.Button();
	        this.buttonLensCalibrate = new System.Windows.Forms.Button();
	        this.buttonLensSettings = new System.Windows.Forms.Button();
	        this.buttonLensRecall = new System.Windows.Forms.Button();
	        this.buttonLensSave = new System.Windows.Forms.Button();
	        this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
	        this.labelSaveLens = new System.Windows.Forms.Label();
	        this.headingLensSaveRecall = new DRATEREX.Controls.ParameterHeading();
	        this.panelLensMove = new System.Windows.Forms.Panel();
	        this.paramLensLock = new DRATEREX.Controls.ParameterCheckBox();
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
	        this.buttonFocusFar = new System.Windows.Forms.Button();
	        this.buttonFocusNear = new System.Windows.Forms.Button();
	        this.headingLensFocus = new DRATEREX.Controls.ParameterHeading();
	        this.panelLensZoom = new System.Windows.Forms.Panel();
	        this.buttonZoomOut = new System.Windows.Forms.Button();
	        this.buttonZoomIn = new System.Windows.Forms.Button();
	        this.headingLensZoom = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneEdid = new System.Windows.Forms.Panel();
	        this.groupEdid = new DRATEREX.Controls.ParameterGroup();
	        this.paramEdidModeDp = new DRATEREX.Controls.ParameterComboBox();
	        this.paramEdidModeHdbt = new DRATEREX.Controls.ParameterComboBox();
	        this.paramEdidModeHdmi = new DRATEREX.Controls.ParameterComboBox();
	        this.headingEdidSettings = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneInput = new System.Windows.Forms.Panel();
	        this.groupInput = new DRATEREX.Controls.ParameterGroup();
	        this.linkEdid = new DRATEREX.Controls.ParameterLink();
	        this.headingEdidMode = new DRATEREX.Controls.ParameterHeading();
	        this.paramAutoSourceInput = new DRATEREX.Controls.ParameterCheckBox();
	        this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
	        this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
	        this.paramInput = new DRATEREX.Controls.ParameterComboBox();
	        this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneInformation = new System.Windows.Forms.Panel();
	        this.groupInformation = new DRATEREX.Controls.ParameterGroup();
	        this.linkErrorInformation = new DRATEREX.Controls.ParameterLink();
	        this.linkThermalInformation = new DRATEREX.Controls.ParameterLink();
	        this.linkSystemInformation = new DRATEREX.Controls.ParameterLink();
	        this.parameterHeading10 = new DRATEREX.Controls.ParameterHeading();
	        this.paramHdrFormat = new DRATEREX.Controls.ParameterTextBox();
	        this.paramColorFormat = new DRATEREX.Controls.ParameterTextBox();
	        this.paramPixelClock = new DRATEREX.Controls.ParameterTextBox();
	        this.paramVRefresh = new DRATEREX.Controls.ParameterTextBox();
	        this.paramHRefresh = new DRATEREX.Controls.ParameterTextBox();
	        this.paramSignalInfo = new DRATEREX.Controls.ParameterTextBox();
	        this.headingSignalFormat = new DRATEREX.Controls.ParameterHeading();
	        this.paramSoftwareVer3 = new DRATEREX.Controls.ParameterTextBox();
	        this.paramSoftwareVer2 = new DRATEREX.Controls.ParameterTextBox();
	        this.paramSoftwareVer1 = new DRATEREX.Controls.ParameterTextBox();
	        this.paramSoftwareVer = new DRATEREX.Controls.ParameterTextBox();
	        this.headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
	        this.paramActiveSource = new DRATEREX.Controls.ParameterTextBox();
	        this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
	        this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
	        this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneErrorInformation = new System.Windows.Forms.Panel();
	        this.paramResetErrorInfo = new DRATEREX.Controls.ParameterButton();
	        this.paramErrorCode = new DRATEREX.Controls.ParameterTextBox();
	        this.paramErrorStatus = new DRATEREX.Controls.ParameterTextBox();
	        this.headingStatus = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
	        this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
	        this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
	        this.paramLanMac = new DRATEREX.Controls.ParameterTextBox();
	        this.paramLanDNS = new DRATEREX.Controls.ParameterTextBox();
	        this.paramLanGateway = new DRATEREX.Controls.ParameterTextBox();
	        this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
	        this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
	        this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
	        this.headingLanInterface = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneIR = new System.Windows.Forms.Panel();
	        this.buttonInfraredReset = new DRATEREX.Controls.ParameterButton();
	        this.paramInfraredCode = new DRATEREX.Controls.ParameterSliderTop();
	        this.parameterHeading7 = new DRATEREX.Controls.ParameterHeading();
	        this.paramInfraredEnable = new DRATEREX.Controls.ParameterCheckBox();
	        this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneClockAdjust = new System.Windows.Forms.Panel();
	        this.paramClockTimeZone = new DRATEREX.Controls.ParameterSlider();
	        this.paramClockTime = new DRATEREX.Controls.ParameterTimePicker();
	        this.paramClockDate = new DRATEREX.Controls.ParameterDatePicker();
	        this.headingClockAdjust = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneLiftsAndGains = new System.Windows.Forms.Panel();
	        this.buttonLiftsGainsReset = new DRATEREX.Controls.ParameterButton();
	        this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
	        this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
	        this.paramBlueLift = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramGreenLift = new DRATEREX.Controls.ParameterSliderTop();
	        this.paramRedLift = new DRATEREX.Controls.ParameterSliderTop();
	        this.headingRGBLifts = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneManColorMatch = new System.Windows.Forms.Panel();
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
	        this.taskPane3D = new System.Windows.Forms.Panel();
	        this.group3D = new DRATEREX.Controls.ParameterGroup();
	        this.param3DSyncOffset = new DRATEREX.Controls.ParameterSliderTop();
	        this.param3DSyncOutPolarity = new DRATEREX.Controls.ParameterComboBox();
	        this.param3DSyncInPolarity = new DRATEREX.Controls.ParameterComboBox();
	        this.param3DSyncOutEnable = new DRATEREX.Controls.ParameterCheckBox();
	        this.param3DSyncInEnable = new DRATEREX.Controls.ParameterCheckBox();
	        this.parameterHeading5 = new DRATEREX.Controls.ParameterHeading();
	        this.param3DDarktime = new DRATEREX.Controls.ParameterComboBox();
	        this.param3DFrameRate = new DRATEREX.Controls.ParameterComboBox();
	        this.param3DSourceDominance = new DRATEREX.Controls.ParameterComboBox();
	        this.param3DFormat = new DRATEREX.Controls.ParameterComboBox();
	        this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
	        this.param3DEnable = new DRATEREX.Controls.ParameterCheckBox();
	        this.heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneLaser = new System.Windows.Forms.Panel();
	        this.groupLaser = new DRATEREX.Controls.ParameterGroup();
	        this.paramLaserSerial1 = new DRATEREX.Controls.ParameterTextBox();
	        this.paramLaserStrike1 = new DRATEREX.Controls.ParameterTextBox();
	        this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
	        this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
	        this.paramLaserPower = new DRATEREX.Controls.ParameterSlider();
	        this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
	        this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
	        this.taskPaneDiagnostics = new System.Windows.Forms.Panel();
	        this.groupDiagnostics = new DRATEREX.Controls.ParameterGroup();
	        this.paramDMDTempDiag = new DRATEREX.Controls.ParameterTextBox();
	        this.paramInletTempDiag = new DRATEREX.Controls.ParameterTextBox();
	        this.headingDiagnostics = new DRATEREX.Controls.ParameterHeading();
	        this.panelGroupContainer.SuspendLayout();
	        this.taskPaneThermalInformation.SuspendLayout();
	        this.taskPaneSystemInformation.SuspendLayout();
	        this.taskPaneSetup.SuspendLayout();
	        this.groupSetup.SuspendLayout();
	        this.taskPaneColorMaxMCGD.SuspendLayout();
	        this.parameterGroup2.SuspendLayout();
	        this.panel2.SuspendLayout();
	        this.tableLayoutPanel1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).BeginInit();
	        this.taskPaneColorMaxTCGD1.SuspendLayout();
	        this.parameterGroup3.SuspendLayout();
	        this.panel1.SuspendLayout();
	        this.tableLayoutPanel2.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).BeginInit();
	        this.taskPaneColorMaxTCGD2.SuspendLayout();
	        this.parameterGroup4.SuspendLayout();
	        this.panel4.SuspendLayout();
	        this.tableLayoutPanel3.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).BeginInit();
	        this.taskPaneImage.SuspendLayout();
	        this.groupImage.SuspendLayout();
	        this.taskPaneMemPresets.SuspendLayout();
	        this.taskPaneOSD.SuspendLayout();
	        this.paramGroupOSDSettings.SuspendLayout();
	        this.taskPanePower.SuspendLayout();
	        this.taskPaneHotkey.SuspendLayout();
	        this.taskPaneBlanking.SuspendLayout();
	        this.groupBlanking.SuspendLayout();
	        this.taskPaneHome.SuspendLayout();
	        this.groupTasks.SuspendLayout();
	        this.taskPaneGeometry.SuspendLayout();
	        this.groupGeometry.SuspendLayout();
	        this.taskPaneColor.SuspendLayout();
	        this.groupColor.SuspendLayout();
	        this.taskPaneColorMax.SuspendLayout();
	        this.groupColorMax.SuspendLayout();
	        this.taskPaneLens.SuspendLayout();
	        this.groupLens.SuspendLayout();
	        this.panelLensSaveRecall.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
	        this.panelLensMove.SuspendLayout();
	        this.panelLensNudge.SuspendLayout();
	        this.panelLensFocus.SuspendLayout();
	        this.panelLensZoom.SuspendLayout();
	        this.taskPaneEdid.SuspendLayout();
	        this.groupEdid.SuspendLayout();
	        this.taskPaneInput.SuspendLayout();
	        this.groupInput.SuspendLayout();
	        this.taskPaneInformation.SuspendLayout();
	        this.groupInformation.SuspendLayout();
	        this.taskPaneErrorInformation.SuspendLayout();
	        this.taskPaneNetworkSetup.SuspendLayout();
	        this.groupNetworkSetup.SuspendLayout();
	        this.taskPaneIR.SuspendLayout();
	        this.taskPaneClockAdjust.SuspendLayout();
	        this.taskPaneLiftsAndGains.SuspendLayout();
	        this.taskPaneManColorMatch.SuspendLayout();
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
	        this.taskPane3D.SuspendLayout();
	        this.group3D.SuspendLayout();
	        this.taskPaneLaser.SuspendLayout();
	        this.groupLaser.SuspendLayout();
	        this.taskPaneDiagnostics.SuspendLayout();
	        this.groupDiagnostics.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // panelGroupContainer
	        // 
	        this.panelGroupContainer.Controls.Add( this.taskPanePower );
	        this.panelGroupContainer.Controls.Add( this.taskPaneThermalInformation );
	        this.panelGroupContainer.Controls.Add( this.taskPaneSystemInformation );
	        this.panelGroupContainer.Controls.Add( this.taskPaneSetup );
	        this.panelGroupContainer.Controls.Add( this.taskPaneColorMaxMCGD );
	        this.panelGroupContainer.Controls.Add( this.taskPaneColorMaxTCGD1 );
	        this.panelGroupContainer.Controls.Add( this.taskPaneColorMaxTCGD2 );
	        this.panelGroupContainer.Controls.Add( this.taskPaneImage );
	        this.panelGroupContainer.Controls.Add( this.taskPaneMemPresets );
	        this.panelGroupContainer.Controls.Add( this.taskPaneOSD );
	        this.panelGroupContainer.Controls.Add( this.taskPaneHotkey );
	        this.panelGroupContainer.Controls.Add( this.taskPaneBlanking );
	        this.panelGroupContainer.Controls.Add( this.taskPaneHome );
	        this.panelGroupContainer.Controls.Add( this.taskPaneGeometry );
	        this.panelGroupContainer.Controls.Add( this.taskPaneColor );
	        this.panelGroupContainer.Controls.Add( this.taskPaneColorMax );
	        this.panelGroupContainer.Controls.Add( this.taskPaneLens );
	        this.panelGroupContainer.Controls.Add( this.taskPaneEdid );
	        this.panelGroupContainer.Controls.Add( this.taskPaneInput );
	        this.panelGroupContainer.Controls.Add( this.taskPaneInformation );
	        this.panelGroupContainer.Controls.Add( this.taskPaneErrorInformation );
	        this.panelGroupContainer.Controls.Add( this.taskPaneNetworkSetup );
	        this.panelGroupContainer.Controls.Add( this.taskPaneIR );
	        this.panelGroupContainer.Controls.Add( this.taskPaneClockAdjust );
	        this.panelGroupContainer.Controls.Add( this.taskPaneLiftsAndGains );
	        this.panelGroupContainer.Controls.Add( this.taskPaneManColorMatch );
	        this.panelGroupContainer.Controls.Add( this.taskPane3D );
	        this.panelGroupContainer.Controls.Add( this.taskPaneLaser );
	        this.panelGroupContainer.Controls.Add( this.taskPaneDiagnostics );
	        this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.panelGroupContainer.Location = new System.Drawing.Point( 0, 0 );
	        this.panelGroupContainer.Name = "panelGroupContainer";
	        this.panelGroupContainer.SelectedPanel = this.taskPanePower;
	        this.panelGroupContainer.Size = new System.Drawing.Size( 286, 822 );
	        this.panelGroupContainer.TabIndex = 105;
	        // 
	        // taskPaneThermalInformation
	        // 
	        this.taskPaneThermalInformation.Controls.Add( this.paramFansSpeedInfo );
	        this.taskPaneThermalInformation.Controls.Add( this.paramPumpSpeed1 );
	        this.taskPaneThermalInformation.Controls.Add( this.paramDmdBlueTemp );
	        this.taskPaneThermalInformation.Controls.Add( this.paramDmdGreenTemp );
	        this.taskPaneThermalInformation.Controls.Add( this.paramDmdRedTemp );
	        this.taskPaneThermalInformation.Controls.Add( this.paramPowerInTemp );
	        this.taskPaneThermalInformation.Controls.Add( this.parameterHeading9 );
	        this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.taskPaneThermalInformation.Location = new System.Drawing.Point( 0, 0 );
	        this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
	        this.taskPaneThermalInformation.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
	        this.taskPaneThermalInformation.Size = new System.Drawing.Size( 286, 822 );
	        this.taskPaneThermalInformation.TabIndex = 45;
	        // 
	        // paramFansSpeedInfo
	        // 
	        this.paramFansSpeedInfo.Caption = "Fans speed";
	        this.paramFansSpeedInfo.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramFansSpeedInfo.Indent1 = 12;
	        this.paramFansSpeedInfo.Indent2 = 120;
	        this.paramFansSpeedInfo.Location = new System.Drawing.Point( 2, 176 );
	        this.paramFansSpeedInfo.MultiLine = true;
	        this.paramFansSpeedInfo.MultiLineHeight = 80;
	        this.paramFansSpeedInfo.Name = "paramFansSpeedInfo";
	        this.paramFansSpeedInfo.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeedInfo;
	        this.paramFansSpeedInfo.Size = new System.Drawing.Size( 282, 91 );
	        this.paramFansSpeedInfo.TabIndex = 16;
	        this.paramFansSpeedInfo.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramFansSpeedInfo.ValueEnum = 0;
	        this.paramFansSpeedInfo.Visible = false;
	        // 
	        // paramPumpSpeed1
	        // 
	        this.paramPumpSpeed1.Caption = "Pump1 speed";
	        this.paramPumpSpeed1.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramPumpSpeed1.Indent1 = 12;
	        this.paramPumpSpeed1.Indent2 = 120;
	        this.paramPumpSpeed1.Location = new System.Drawing.Point( 2, 149 );
	        this.paramPumpSpeed1.MultiLineHeight = 23;
	        this.paramPumpSpeed1.Name = "paramPumpSpeed1";
	        this.paramPumpSpeed1.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
	        this.paramPumpSpeed1.Size = new System.Drawing.Size( 282, 27 );
	        this.paramPumpSpeed1.TabIndex = 13;
	        this.paramPumpSpeed1.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramPumpSpeed1.ValueEnum = 0;
	        // 
	        // paramDmdBlueTemp
	        // 
	        this.paramDmdBlueTemp.Caption = "DMD Blue Temp";
	        this.paramDmdBlueTemp.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramDmdBlueTemp.Indent1 = 12;
	        this.paramDmdBlueTemp.Indent2 = 120;
	        this.paramDmdBlueTemp.Location = new System.Drawing.Point( 2, 122 );
	        this.paramDmdBlueTemp.MultiLineHeight = 23;
	        this.paramDmdBlueTemp.Name = "paramDmdBlueTemp";
	        this.paramDmdBlueTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdBlueTemp;
	        this.paramDmdBlueTemp.Size = new System.Drawing.Size( 282, 27 );
	        this.paramDmdBlueTemp.TabIndex = 15;
	        this.paramDmdBlueTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramDmdBlueTemp.ValueEnum = 0;
	        // 
	        // paramDmdGreenTemp
	        // 
	        this.paramDmdGreenTemp.Caption = "DMD Green Temp";
	        this.paramDmdGreenTemp.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramDmdGreenTemp.Indent1 = 12;
	        this.paramDmdGreenTemp.Indent2 = 120;
	        this.paramDmdGreenTemp.Location = new System.Drawing.Point( 2, 95 );
	        this.paramDmdGreenTemp.MultiLineHeight = 23;
	        this.paramDmdGreenTemp.Name = "paramDmdGreenTemp";
	        this.paramDmdGreenTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdGreenTemp;
	        this.paramDmdGreenTemp.Size = new System.Drawing.Size( 282, 27 );
	        this.paramDmdGreenTemp.TabIndex = 14;
	        this.paramDmdGreenTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramDmdGreenTemp.ValueEnum = 0;
	        // 
	        // paramDmdRedTemp
	        // 
	        this.paramDmdRedTemp.Caption = "DMD Red Temp";
	        this.paramDmdRedTemp.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramDmdRedTemp.Indent1 = 12;
	        this.paramDmdRedTemp.Indent2 = 120;
	        this.paramDmdRedTemp.Location = new System.Drawing.Point( 2, 68 );
	        this.paramDmdRedTemp.MultiLineHeight = 23;
	        this.paramDmdRedTemp.Name = "paramDmdRedTemp";
	        this.paramDmdRedTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdRedTemp;
	        this.paramDmdRedTemp.Size = new System.Drawing.Size( 282, 27 );
	        this.paramDmdRedTemp.TabIndex = 12;
	        this.paramDmdRedTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramDmdRedTemp.ValueEnum = 0;
	        // 
	        // paramPowerInTemp
	        // 
	        this.paramPowerInTemp.Caption = "Power in";
	        this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramPowerInTemp.Indent1 = 12;
	        this.paramPowerInTemp.Indent2 = 120;
	        this.paramPowerInTemp.Location = new System.Drawing.Point( 2, 41 );
	        this.paramPowerInTemp.MultiLineHeight = 23;
	        this.paramPowerInTemp.Name = "paramPowerInTemp";
	        this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
	        this.paramPowerInTemp.Size = new System.Drawing.Size( 282, 27 );
	        this.paramPowerInTemp.TabIndex = 10;
	        this.paramPowerInTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramPowerInTemp.ValueEnum = 0;
	        // 
	        // parameterHeading9
	        // 
	        this.parameterHeading9.Caption = "Thermal Information";
	        this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
	        this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject( "parameterHeading9.Image" )));
	        this.parameterHeading9.Indent1 = 3;
	        this.parameterHeading9.Indent2 = 0;
	        this.parameterHeading9.Location = new System.Drawing.Point( 2, 9 );
	        this.parameterHeading9.Name = "parameterHeading9";
	        this.parameterHeading9.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
	        this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
	        this.parameterHeading9.Size = new System.Drawing.Size( 282, 32 );
	        this.parameterHeading9.TabIndex = 9;
	        this.parameterHeading9.ValueEnum = 0;
	        // 
	        // taskPaneSystemInformation
	        // 
	        this.taskPaneSystemInformation.Controls.Add( this.paramProjectorColor );
	        this.taskPaneSystemInformation.Controls.Add( this.paramResolutionX );
	        this.taskPaneSystemInformation.Controls.Add( this.paramResolutionY );
	        this.taskPaneSystemInformation.Controls.Add( this.parameterHeading13 );
	        this.taskPaneSystemInformation.Controls.Add( this.paramAltitudeInfo );
	        this.taskPaneSystemInformation.Controls.Add( this.paramAtmosPressure );
	        this.taskPaneSystemInformation.Controls.Add( this.paramAtmosAltitude );
	        this.taskPaneSystemInformation.Controls.Add( this.heading );
	        this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.taskPaneSystemInformation.Location = new System.Drawing.Point( 0, 0 );
	        this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
	        this.taskPaneSystemInformation.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
	        this.taskPaneSystemInformation.Size = new System.Drawing.Size( 286, 822 );
	        this.taskPaneSystemInformation.TabIndex = 44;
	        // 
	        // paramProjectorColor
	        // 
	        this.paramProjectorColor.Caption = "Projector Color";
	        this.paramProjectorColor.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramProjectorColor.Indent1 = 12;
	        this.paramProjectorColor.Indent2 = 118;
	        this.paramProjectorColor.Indent3 = 248;
	        this.paramProjectorColor.Location = new System.Drawing.Point( 2, 222 );
	        this.paramProjectorColor.Name = "paramProjectorColor";
	        this.paramProjectorColor.Parameter = DRATEREX.Tools.ProjectorCommand.ProjectorColor;
	        this.paramProjectorColor.Size = new System.Drawing.Size( 282, 35 );
	        this.paramProjectorColor.TabIndex = 59;
	        this.paramProjectorColor.ValueEnum = 0;
	        // 
	        // paramResolutionX
	        // 
	        this.paramResolutionX.Caption = "Resolution X";
	        this.paramResolutionX.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramResolutionX.Indent1 = 12;
	        this.paramResolutionX.Indent2 = 118;
	        this.paramResolutionX.Location = new System.Drawing.Point( 2, 193 );
	        this.paramResolutionX.MultiLineHeight = 23;
	        this.paramResolutionX.Name = "paramResolutionX";
	        this.paramResolutionX.Parameter = DRATEREX.Tools.ProjectorCommand.ResolutionX;
	        this.paramResolutionX.Size = new System.Drawing.Size( 282, 29 );
	        this.paramResolutionX.TabIndex = 56;
	        this.paramResolutionX.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramResolutionX.ValueEnum = 0;
	        // 
	        // paramResolutionY
	        // 
	        this.paramResolutionY.Caption = "Resolution Y";
	        this.paramResolutionY.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramResolutionY.Indent1 = 12;
	        this.paramResolutionY.Indent2 = 118;
	        this.paramResolutionY.Location = new System.Drawing.Point( 2, 168 );
	        this.paramResolutionY.MultiLineHeight = 23;
	        this.paramResolutionY.Name = "paramResolutionY";
	        this.paramResolutionY.Parameter = DRATEREX.Tools.ProjectorCommand.ResolutionY;
	        this.paramResolutionY.Size = new System.Drawing.Size( 282, 25 );
	        this.paramResolutionY.TabIndex = 57;
	        this.paramResolutionY.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramResolutionY.ValueEnum = 0;
	        // 
	        // parameterHeading13
	        // 
	        this.parameterHeading13.Caption = "Miscellaneous Information";
	        this.parameterHeading13.Dock = System.Windows.Forms.DockStyle.Top;
	        this.parameterHeading13.Image = ((System.Drawing.Image)(resources.GetObject( "parameterHeading13.Image" )));
	        this.parameterHeading13.Indent1 = 3;
	        this.parameterHeading13.Indent2 = 0;
	        this.parameterHeading13.Location = new System.Drawing.Point( 2, 136 );
	        this.parameterHeading13.Name = "parameterHeading13";
	        this.parameterHeading13.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
	        this.parameterHeading13.SeperatorColor = System.Drawing.SystemColors.ControlDark;
	        this.parameterHeading13.Size = new System.Drawing.Size( 282, 32 );
	        this.parameterHeading13.TabIndex = 58;
	        this.parameterHeading13.ValueEnum = 0;
	        // 
	        // paramAltitudeInfo
	        // 
	        this.paramAltitudeInfo.Caption = "Altitude Info";
	        this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramAltitudeInfo.Indent1 = 12;
	        this.paramAltitudeInfo.Indent2 = 118;
	        this.paramAltitudeInfo.Location = new System.Drawing.Point( 2, 95 );
	        this.paramAltitudeInfo.MultiLineHeight = 23;
	        this.paramAltitudeInfo.Name = "paramAltitudeInfo";
	        this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
	        this.paramAltitudeInfo.Size = new System.Drawing.Size( 282, 41 );
	        this.paramAltitudeInfo.TabIndex = 31;
	        this.paramAltitudeInfo.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramAltitudeInfo.ValueEnum = 0;
	        // 
	        // paramAtmosPressure
	        // 
	        this.paramAtmosPressure.Caption = "Pressure";
	        this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramAtmosPressure.Indent1 = 12;
	        this.paramAtmosPressure.Indent2 = 118;
	        this.paramAtmosPressure.Location = new System.Drawing.Point( 2, 68 );
	        this.paramAtmosPressure.MultiLineHeight = 23;
	        this.paramAtmosPressure.Name = "paramAtmosPressure";
	        this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;
	        this.paramAtmosPressure.Size = new System.Drawing.Size( 282, 27 );
	        this.paramAtmosPressure.TabIndex = 30;
	        this.paramAtmosPressure.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramAtmosPressure.ValueEnum = 0;
	        // 
	        // paramAtmosAltitude
	        // 
	        this.paramAtmosAltitude.Caption = "Altitude";
	        this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramAtmosAltitude.Indent1 = 12;
	        this.paramAtmosAltitude.Indent2 = 118;
	        this.paramAtmosAltitude.Location = new System.Drawing.Point( 2, 41 );
	        this.paramAtmosAltitude.MultiLineHeight = 23;
	        this.paramAtmosAltitude.Name = "paramAtmosAltitude";
	        this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
	        this.paramAtmosAltitude.Size = new System.Drawing.Size( 282, 27 );
	        this.paramAtmosAltitude.TabIndex = 29;
	        this.paramAtmosAltitude.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.paramAtmosAltitude.ValueEnum = 0;
	        // 
	        // heading
	        // 
	        this.heading.Caption = "System Information";
	        this.heading.Dock = System.Windows.Forms.DockStyle.Top;
	        this.heading.Image = ((System.Drawing.Image)(resources.GetObject( "heading.Image" )));
	        this.heading.Indent1 = 3;
	        this.heading.Indent2 = 0;
	        this.heading.Location = new System.Drawing.Point( 2, 9 );
	        this.heading.Name = "heading";
	        this.heading.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
	        this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
	        this.heading.Size = new System.Drawing.Size( 282, 32 );
	        this.heading.TabIndex = 27;
	        this.heading.ValueEnum = 0;
	        // 
	        // taskPaneSetup
	        // 
	        this.taskPaneSetup.Controls.Add( this.groupSetup );
	        this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.taskPaneSetup.Location = new System.Drawing.Point( 0, 0 );
	        this.taskPaneSetup.Name = "taskPaneSetup";
	        this.taskPaneSetup.Size = new System.Drawing.Size( 286, 822 );
	        this.taskPaneSetup.TabIndex = 10;
	        // 
	        // groupSetup
	        // 
	        this.groupSetup.AutoScroll = true;
	        this.groupSetup.Controls.Add( this.buttonResetDefaults );
	        this.groupSetup.Controls.Add( this.linkSetupMemoryPresets );
	        this.groupSetup.Controls.Add( this.parameterLink1 );
	        this.groupSetup.Controls.Add( this.linkHotkey );
	        this.groupSetup.Controls.Add( this.linkInfraredSetup );
	        this.groupSetup.Controls.Add( this.linkPowerSetup );
	        this.groupSetup.Controls.Add( this.linkClockSetup );
	        this.groupSetup.Controls.Add( this.headingSetupFurther );
	        this.groupSetup.Controls.Add( this.paramScreenPosition );
	        this.groupSetup.Controls.Add( this.paramScreenSetting );
	        this.groupSetup.Controls.Add( this.headingScreenSettings );
	        this.groupSetup.Controls.Add( this.paramPicMute );
	        this.groupSetup.Controls.Add( this.paramPicMuteConfig );
	        this.groupSetup.Controls.Add( this.parameterHeading12 );
	        this.groupSetup.Controls.Add( this.paramPower );
	        this.groupSetup.Controls.Add( this.paramLaserCal );
	        this.groupSetup.Controls.Add( this.paramHdmiEQ );
	        this.groupSetup.Controls.Add( this.paramOutputFramerate );
	        this.groupSetup.Controls.Add( this.paramSmearReduction );
	        this.groupSetup.Controls.Add( this.paramBlankScreen );
	        this.groupSetup.Controls.Add( this.paramStartupLogo );
	        this.groupSetup.Controls.Add( this.paramHighAltitude );
	        this.groupSetup.Controls.Add( this.paramSetupOrientation );
	        this.groupSetup.Controls.Add( this.headingSetupConfig );
	        this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.groupSetup.Location = new System.Drawing.Point( 0, 0 );
	        this.groupSetup.Name = "groupSetup";
	        this.groupSetup.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
	        this.groupSetup.Size = new System.Drawing.Size( 286, 822 );
	        this.groupSetup.TabIndex = 0;
	        // 
	        // buttonResetDefaults
	        // 
	        this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
	        this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
	        this.buttonResetDefaults.ButtonWidth = 90;
	        this.buttonResetDefaults.Caption = "Factory Reset";
	        this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
	        this.buttonResetDefaults.Indent1 = 17;
	        this.buttonResetDefaults.Indent2 = 0;
	        this.buttonResetDefaults.Location = new System.Drawing.Point( 2, 655 );
	        this.buttonResetDefaults.Name = "buttonResetDefaults";
	        this.buttonResetDefaults.Size = new System.Drawing.Size( 282, 35 );
	        this.buttonResetDefaults.TabIndex = 8;
	        this.buttonResetDefaults.ValueEnum = 0;
	        this.buttonResetDefaults.Clicked += new System.EventHandler( this.buttonResetDefaults_Clicked );
	        // 
	        // linkSetupMemoryPresets
	        // 
	        this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
	        this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
	        this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
	        this.linkSetupMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject( "linkSetupMemoryPresets.Image" )));
	        this.linkSetupMemoryPresets.Indent1 = 15;
	        this.linkSetupMemoryPresets.Indent2 = 0;
	        this.linkSetupMemoryPresets.Location = new System.Drawing.Point( 2, 625 );
	        this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
	        this.linkSetupMemoryPresets.Size = new System.Drawing.Size( 282, 30 );
	        this.linkSetupMemoryPresets.TabIndex = 52;
	        this.linkSetupMemoryPresets.ValueEnum = 0;
	        this.linkSetupMemoryPresets.Clicked += new System.EventHandler( this.linkSetupMemoryPresets_Clicked );
	        // 
	        // parameterLink1
	        // 
	        this.parameterLink1.BackColor = System.Drawing.Color.Transparent;
	        this.parameterLink1.Caption = "On Screen Display Setup";
	        this.parameterLink1.Dock = System.Windows.Forms.DockStyle.Top;
	        this.parameterLink1.Image = ((System.Drawing.Image)(resources.GetObject( "parameterLink1.Image" )));
	        this.parameterLink1.Indent1 = 15;
	        this.parameterLink1.Indent2 = 0;
	        this.parameterLink1.Location = new System.Drawing.Point( 2, 603 );
	        this.parameterLink1.Name = "parameterLink1";
	        this.parameterLink1.Size = new System.Drawing.Size( 282, 22 );
	        this.parameterLink1.TabIndex = 51;
	        this.parameterLink1.ValueEnum = 0;
	        this.parameterLink1.Clicked += new System.EventHandler( this.linkSetupOSD_Clicked );
	        // 
	        // linkHotkey
	        // 
	        this.linkHotkey.Caption = "Hotkey Setup";
	        this.linkHotkey.Dock = System.Windows.Forms.DockStyle.Top;
	        this.linkHotkey.Image = global::DRATEREX.Projector.Properties.Resources.flame_16_x_16;
	        this.linkHotkey.Indent1 = 15;
	        this.linkHotkey.Indent2 = 0;
	        this.linkHotkey.Location = new System.Drawing.Point( 2, 581 );
	        this.linkHotkey.Name = "linkHotkey";
	        this.linkHotkey.Size = new System.Drawing.Size( 282, 22 );
	        this.linkHotkey.TabIndex = 49;
	        this.linkHotkey.ValueEnum = 0;
	        this.linkHotkey.Clicked += new System.EventHandler( this.linkSetupHotkey_Clicked );
	        // 
	        // linkInfraredSetup
	        // 
	        this.linkInfraredSetup.Caption = "Infrared Setup";
	        this.linkInfraredSetup.Dock = System.Windows.Forms.DockStyle.Top;
	        this.linkInfraredSetup.Image = ((System.Drawing.Image)(resources.GetObject( "linkInfraredSetup.Image" )));
	        this.linkInfraredSetup.Indent1 = 15;
	        this.linkInfraredSetup.Indent2 = 0;
	        this.linkInfraredSetup.Location = new System.Drawing.Point( 2, 559 );
	        this.linkInfraredSetup.Name = "linkInfraredSetup";
	        this.linkInfraredSetup.Size = new System.Drawing.Size( 282, 22 );
	        this.linkInfraredSetup.TabIndex = 48;
	        this.linkInfraredSetup.ValueEnum = 0;
	        this.linkInfraredSetup.Clicked += new System.EventHandler( this.linkSetupInfrared_Clicked );
	        // 
	        // linkPowerSetup
	        // 
	        this.linkPowerSetup.Caption = "Power Setup";
	        this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
	        this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject( "linkPowerSetup.Image" )));
	        this.linkPowerSetup.Indent1 = 15;
	        this.linkPowerSetup.Indent2 = 0;
	        this.linkPowerSetup.Location = new System.Drawing.Point( 2, 537 );
	        this.linkPowerSetup.Name = "linkPowerSetup";
	        this.linkPowerSetup.Size = new System.Drawing.Size( 282, 22 );
	        this.linkPowerSetup.TabIndex = 45;
	        this.linkPowerSetup.ValueEnum = 0;
	        this.linkPowerSetup.Clicked += new System.EventHandler( this.linkSetupPower_Clicked );
	        // 
	        // linkClockSetup
	        // 
	        this.linkClockSetup.Caption = "Date and Clock Setup";
	        this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
	        this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject( "linkClockSetup.Image" )));
	        this.linkClockSetup.Indent1 = 15;
	        this.linkClockSetup.Indent2 = 0;
	        this.linkClockSetup.Location = new System.Drawing.Point( 2, 515 );
	        this.linkClockSetup.Name = "linkClockSetup";
	        this.linkClockSetup.Size = new System.Drawing.Size( 282, 22 );
	        this.linkClockSetup.TabIndex = 39;
	        this.linkClockSetup.ValueEnum = 0;
	        this.linkClockSetup.Clicked += new System.EventHandler( this.linkSetupClock_Clicked );
	        // 
	        // headingSetupFurther
	        // 
	        this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
	        this.headingSetupFurther.Caption = "Further Setup";
	        this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
	        this.headingSetupFurther.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject( "headingSetupFurther.Image" )));
	        this.headingSetupFurther.Indent1 = 3;
	        this.headingSetupFurther.Indent2 = 0;
	        this.headingSetupFurther.Location = new System.Drawing.Point( 2, 483 );
	        this.headingSetupFurther.Name = "headingSetupFurther";
	        this.headingSetupFurther.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
	        this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
	        this.headingSetupFurther.Size = new System.Drawing.Size( 282, 32 );
	        this.headingSetupFurther.TabIndex = 3;
	        this.headingSetupFurther.TabStop = false;
	        this.headingSetupFurther.ValueEnum = 0;
	        // 
	        // paramScreenPosition
	        // 
	        this.paramScreenPosition.BackColor = System.Drawing.Color.Transparent;
	        this.paramScreenPosition.Caption = "Screen Position";
	        this.paramScreenPosition.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramScreenPosition.Indent1 = 12;
	        this.paramScreenPosition.Indent2 = 17;
	        this.paramScreenPosition.Indent3 = 224;
	        this.paramScreenPosition.LargeChange = 1;
	        this.paramScreenPosition.Location = new System.Drawing.Point( 2, 438 );
	        this.paramScreenPosition.Name = "paramScreenPosition";
	        this.paramScreenPosition.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
	        this.paramScreenPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenPosition;
	        this.paramScreenPosition.Size = new System.Drawing.Size( 282, 45 );
	        this.paramScreenPosition.TabIndex = 67;
	        this.paramScreenPosition.ValueEnum = 0;
	        // 
	        // paramScreenSetting
	        // 
	        this.paramScreenSetting.Caption = "Screen Setting";
	        this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramScreenSetting.Indent1 = 12;
	        this.paramScreenSetting.Indent2 = 118;
	        this.paramScreenSetting.Indent3 = 248;
	        this.paramScreenSetting.Location = new System.Drawing.Point( 2, 409 );
	        this.paramScreenSetting.Name = "paramScreenSetting";
	        this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenSetting;
	        this.paramScreenSetting.Size = new System.Drawing.Size( 282, 29 );
	        this.paramScreenSetting.TabIndex = 44;
	        this.paramScreenSetting.ValueEnum = 0;
	        // 
	        // headingScreenSettings
	        // 
	        this.headingScreenSettings.BackColor = System.Drawing.Color.Transparent;
	        this.headingScreenSettings.Caption = "Screen Setup";
	        this.headingScreenSettings.Dock = System.Windows.Forms.DockStyle.Top;
	        this.headingScreenSettings.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
	        this.headingScreenSettings.Image = ((System.Drawing.Image)(resources.GetObject( "headingScreenSettings.Image" )));
	        this.headingScreenSettings.Indent1 = 3;
	        this.headingScreenSettings.Indent2 = 0;
	        this.headingScreenSettings.Location = new System.Drawing.Point( 2, 377 );
	        this.headingScreenSettings.Name = "headingScreenSettings";
	        this.headingScreenSettings.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
	        this.headingScreenSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
	        this.headingScreenSettings.Size = new System.Drawing.Size( 282, 32 );
	        this.headingScreenSettings.TabIndex = 7;
	        this.headingScreenSettings.ValueEnum = 0;
	        // 
	        // paramPicMute
	        // 
	        this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
	        this.paramPicMute.Caption = "Picture Mute";
	        this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject( "paramPicMute.Image" )));
	        this.paramPicMute.Indent1 = 17;
	        this.paramPicMute.Indent2 = 0;
	        this.paramPicMute.Location = new System.Drawing.Point( 2, 349 );
	        this.paramPicMute.Name = "paramPicMute";
	        this.paramPicMute.Parameter = DRATEREX.Tools.ProjectorCommand.PictureMute;
	        this.InitializeComponentPart2();
	        this.InitializeComponentPart3();
	        this.InitializeComponentPart4();
	        this.InitializeComponentPart5();
	        this.InitializeComponentPart6();
	    }

	}
}
