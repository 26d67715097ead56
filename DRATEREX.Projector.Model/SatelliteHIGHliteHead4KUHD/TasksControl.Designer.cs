namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    partial class TasksControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
            this.linkHotkey = new DRATEREX.Controls.ParameterLink();
            this.linkClockSetup = new DRATEREX.Controls.ParameterLink();
            this.linkPowerSetup = new DRATEREX.Controls.ParameterLink();
            this.linkInfraredSetup = new DRATEREX.Controls.ParameterLink();
            this.linkSetupMemoryPresets = new DRATEREX.Controls.ParameterLink();
            this.parameterLink1 = new DRATEREX.Controls.ParameterLink();
            this.parameterLink2 = new DRATEREX.Controls.ParameterLink();
            this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
            this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            this.paramKeyBacklight = new DRATEREX.Controls.ParameterCheckBox();
            this.paramInstantStartup = new DRATEREX.Controls.ParameterCheckBox();
            this.paramPicMute = new DRATEREX.Controls.ParameterCheckBox();
            this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
            this.buttonLaserColorCal = new DRATEREX.Controls.ParameterButton();
            this.paramProjectorColor = new DRATEREX.Controls.ParameterComboBox();
            this.paramStandbyPeriod = new DRATEREX.Controls.ParameterComboBox();
            this.paramHdmiEQ = new DRATEREX.Controls.ParameterComboBox();
            this.paramOutputFramerate = new DRATEREX.Controls.ParameterComboBox();
            this.paramSmearReduction = new DRATEREX.Controls.ParameterComboBox();
            this.paramScreenSetting = new DRATEREX.Controls.ParameterComboBox();
            this.paramBlankScreen = new DRATEREX.Controls.ParameterComboBox();
            this.paramStartupLogo = new DRATEREX.Controls.ParameterComboBox();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterComboBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
            this.paramNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
            this.paramControlFreeze = new DRATEREX.Controls.ParameterCheckBox();
            this.paramDynamicBlack = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSmoothPicture = new DRATEREX.Controls.ParameterComboBox();
            this.paramLightOffTimer = new DRATEREX.Controls.ParameterComboBox();
            this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
            this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
            this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingHue = new DRATEREX.Controls.ParameterHeading();
            this.paramBrightnessCorrection = new DRATEREX.Controls.ParameterComboBox();
            this.paramHdr = new DRATEREX.Controls.ParameterComboBox();
            this.paramGamma = new DRATEREX.Controls.ParameterComboBox();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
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
            this.paramAutoPowerOff = new DRATEREX.Controls.ParameterComboBox();
            this.paramAutoPowerOn = new DRATEREX.Controls.ParameterCheckBox();
            this.headingPower = new DRATEREX.Controls.ParameterHeading();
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
            this.label10 = new System.Windows.Forms.Label();
            this.nudTCGDRY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDYY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDYX1 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudTCGDBY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDBX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGY1 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nudTCGDWX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDWY1 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nudTCGDMX1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDMY1 = new System.Windows.Forms.NumericUpDown();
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
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.paramFormatterPattern = new DRATEREX.Controls.ParameterComboBox();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.linkEdid = new DRATEREX.Controls.ParameterLink();
            this.headingEdidMode = new DRATEREX.Controls.ParameterHeading();
            this.paramAutoSourceInput = new DRATEREX.Controls.ParameterCheckBox();
            this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneEdid = new System.Windows.Forms.Panel();
            this.groupEdid = new DRATEREX.Controls.ParameterGroup();
            this.paramEdidModeHdbt = new DRATEREX.Controls.ParameterComboBox();
            this.paramEdidModeDp = new DRATEREX.Controls.ParameterComboBox();
            this.paramEdidModeHdmi = new DRATEREX.Controls.ParameterComboBox();
            this.headingEdidSettings = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSystemInformation = new System.Windows.Forms.Panel();
            this.paramResolutionX = new DRATEREX.Controls.ParameterTextBox();
            this.paramResolutionY = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserPowerInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramAltitudeInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramAtmosPressure = new DRATEREX.Controls.ParameterTextBox();
            this.paramAtmosAltitude = new DRATEREX.Controls.ParameterTextBox();
            this.heading = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.linkDiagnostics = new DRATEREX.Controls.ParameterLink();
            this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
            this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
            this.link3DSettings = new DRATEREX.Controls.ParameterLink();
            this.linkLaser = new DRATEREX.Controls.ParameterLink();
            this.linkGeometry = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.linkImage = new DRATEREX.Controls.ParameterLink();
            this.linkLens = new DRATEREX.Controls.ParameterLink();
            this.linkInput = new DRATEREX.Controls.ParameterLink();
            this.taskPaneThermalInformation = new System.Windows.Forms.Panel();
            this.paramFansSpeedInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed3 = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed2 = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramDmdTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramPowerInTemp = new DRATEREX.Controls.ParameterTextBox();
            this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneErrorInformation = new System.Windows.Forms.Panel();
            this.paramResetErrorInfo = new DRATEREX.Controls.ParameterButton();
            this.paramErrorCode = new DRATEREX.Controls.ParameterTextBox();
            this.paramErrorStatus = new DRATEREX.Controls.ParameterTextBox();
            this.headingStatus = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
            this.buttonBlankingReset = new DRATEREX.Controls.ParameterButton();
            this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneHotkey = new System.Windows.Forms.Panel();
            this.paramHotkey3 = new DRATEREX.Controls.ParameterComboBox();
            this.paramHotkey2 = new DRATEREX.Controls.ParameterComboBox();
            this.paramHotkey1 = new DRATEREX.Controls.ParameterComboBox();
            this.headingHotkey = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new DRATEREX.Controls.ParameterGroup();
            this.linkColorLiftsAndGains = new DRATEREX.Controls.ParameterLink();
            this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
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
            this.paramPicMuteConfig = new DRATEREX.Controls.ParameterComboBox();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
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
            this.taskPanePower.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).BeginInit();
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
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensNudge.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneEdid.SuspendLayout();
            this.groupEdid.SuspendLayout();
            this.taskPaneSystemInformation.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneThermalInformation.SuspendLayout();
            this.taskPaneErrorInformation.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneMemPresets.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPaneHotkey.SuspendLayout();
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
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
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
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxMCGD);
            this.panelGroupContainer.Controls.Add(this.taskPanePower);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD1);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD2);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneEdid);
            this.panelGroupContainer.Controls.Add(this.taskPaneSystemInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneThermalInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneErrorInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneMemPresets);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneHotkey);
            this.panelGroupContainer.Controls.Add(this.taskPaneIR);
            this.panelGroupContainer.Controls.Add(this.taskPaneClockAdjust);
            this.panelGroupContainer.Controls.Add(this.taskPaneLiftsAndGains);
            this.panelGroupContainer.Controls.Add(this.taskPaneManColorMatch);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneDiagnostics);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneSetup;
            this.panelGroupContainer.Size = new System.Drawing.Size(286, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkHotkey);
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkInfraredSetup);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.parameterLink1);
            this.groupSetup.Controls.Add(this.parameterLink2);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramKeyBacklight);
            this.groupSetup.Controls.Add(this.paramInstantStartup);
            this.groupSetup.Controls.Add(this.paramPicMute);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.buttonLaserColorCal);
            this.groupSetup.Controls.Add(this.paramPicMuteConfig);
            this.groupSetup.Controls.Add(this.paramProjectorColor);
            this.groupSetup.Controls.Add(this.paramStandbyPeriod);
            this.groupSetup.Controls.Add(this.paramHdmiEQ);
            this.groupSetup.Controls.Add(this.paramOutputFramerate);
            this.groupSetup.Controls.Add(this.paramSmearReduction);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(286, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // linkHotkey
            // 
            this.linkHotkey.Caption = "Hotkey Setup";
            this.linkHotkey.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkHotkey.Image = global::DRATEREX.Projector.Properties.Resources.flame_16_x_16;
            this.linkHotkey.Indent1 = 15;
            this.linkHotkey.Indent2 = 0;
            this.linkHotkey.Location = new System.Drawing.Point(2, 670);
            this.linkHotkey.Name = "linkHotkey";
            this.linkHotkey.Size = new System.Drawing.Size(282, 22);
            this.linkHotkey.TabIndex = 49;
            this.linkHotkey.ValueEnum = 0;
            this.linkHotkey.Clicked += new System.EventHandler(this.linkSetupHotkey_Clicked);
            // 
            // linkClockSetup
            // 
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 648);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(282, 22);
            this.linkClockSetup.TabIndex = 39;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClock_Clicked);
            // 
            // linkPowerSetup
            // 
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 626);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new System.Drawing.Size(282, 22);
            this.linkPowerSetup.TabIndex = 45;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPower_Clicked);
            // 
            // linkInfraredSetup
            // 
            this.linkInfraredSetup.Caption = "Infrared Setup";
            this.linkInfraredSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInfraredSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInfraredSetup.Image")));
            this.linkInfraredSetup.Indent1 = 15;
            this.linkInfraredSetup.Indent2 = 0;
            this.linkInfraredSetup.Location = new System.Drawing.Point(2, 604);
            this.linkInfraredSetup.Name = "linkInfraredSetup";
            this.linkInfraredSetup.Size = new System.Drawing.Size(282, 22);
            this.linkInfraredSetup.TabIndex = 48;
            this.linkInfraredSetup.ValueEnum = 0;
            this.linkInfraredSetup.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
            // 
            // linkSetupMemoryPresets
            // 
            this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupMemoryPresets.Image")));
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 582);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new System.Drawing.Size(282, 22);
            this.linkSetupMemoryPresets.TabIndex = 52;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
            // 
            // parameterLink1
            // 
            this.parameterLink1.BackColor = System.Drawing.Color.Transparent;
            this.parameterLink1.Caption = "On Screen Display Setup";
            this.parameterLink1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterLink1.Image = ((System.Drawing.Image)(resources.GetObject("parameterLink1.Image")));
            this.parameterLink1.Indent1 = 15;
            this.parameterLink1.Indent2 = 0;
            this.parameterLink1.Location = new System.Drawing.Point(2, 560);
            this.parameterLink1.Name = "parameterLink1";
            this.parameterLink1.Size = new System.Drawing.Size(282, 22);
            this.parameterLink1.TabIndex = 51;
            this.parameterLink1.ValueEnum = 0;
            this.parameterLink1.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // 
            // parameterLink2
            // 
            this.parameterLink2.BackColor = System.Drawing.Color.Transparent;
            this.parameterLink2.Caption = "Network Setup";
            this.parameterLink2.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterLink2.Image = ((System.Drawing.Image)(resources.GetObject("parameterLink2.Image")));
            this.parameterLink2.Indent1 = 15;
            this.parameterLink2.Indent2 = 0;
            this.parameterLink2.Location = new System.Drawing.Point(2, 538);
            this.parameterLink2.Name = "parameterLink2";
            this.parameterLink2.Size = new System.Drawing.Size(282, 22);
            this.parameterLink2.TabIndex = 53;
            this.parameterLink2.ValueEnum = 0;
            this.parameterLink2.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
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
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 506);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(282, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
            this.headingSetupFurther.Visible = false;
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
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 471);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(282, 35);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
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
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 445);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(282, 26);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramKeyBacklight
            // 
            this.paramKeyBacklight.BackColor = System.Drawing.Color.Transparent;
            this.paramKeyBacklight.Caption = "Key Backlight";
            this.paramKeyBacklight.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramKeyBacklight.Indent1 = 17;
            this.paramKeyBacklight.Indent2 = 0;
            this.paramKeyBacklight.Location = new System.Drawing.Point(2, 410);
            this.paramKeyBacklight.Name = "paramKeyBacklight";
            this.paramKeyBacklight.Parameter = DRATEREX.Tools.ProjectorCommand.KeyBacklight;
            this.paramKeyBacklight.Size = new System.Drawing.Size(282, 35);
            this.paramKeyBacklight.TabIndex = 50;
            this.paramKeyBacklight.ValueEnum = 0;
            // 
            // paramInstantStartup
            // 
            this.paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
            this.paramInstantStartup.Caption = "Instant Startup";
            this.paramInstantStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInstantStartup.Indent1 = 17;
            this.paramInstantStartup.Indent2 = 0;
            this.paramInstantStartup.Location = new System.Drawing.Point(2, 388);
            this.paramInstantStartup.Name = "paramInstantStartup";
            this.paramInstantStartup.Parameter = DRATEREX.Tools.ProjectorCommand.InstantStartup;
            this.paramInstantStartup.Size = new System.Drawing.Size(282, 22);
            this.paramInstantStartup.TabIndex = 46;
            this.paramInstantStartup.ValueEnum = 0;
            // 
            // paramPicMute
            // 
            this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
            this.paramPicMute.Caption = "Picture Mute";
            this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
            this.paramPicMute.Indent1 = 17;
            this.paramPicMute.Indent2 = 0;
            this.paramPicMute.Location = new System.Drawing.Point(2, 369);
            this.paramPicMute.Name = "paramPicMute";
            this.paramPicMute.Parameter = DRATEREX.Tools.ProjectorCommand.PictureMute;
            this.paramPicMute.Size = new System.Drawing.Size(282, 19);
            this.paramPicMute.TabIndex = 4;
            this.paramPicMute.ValueEnum = 0;
            this.paramPicMute.Visible = false;
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = " Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 350);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.SetPower;
            this.paramPower.Size = new System.Drawing.Size(282, 19);
            this.paramPower.TabIndex = 3;
            this.paramPower.ValueEnum = 0;
            this.paramPower.Visible = false;
            // 
            // buttonLaserColorCal
            // 
            this.buttonLaserColorCal.BackColor = System.Drawing.Color.Transparent;
            this.buttonLaserColorCal.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonLaserColorCal.ButtonWidth = 120;
            this.buttonLaserColorCal.Caption = "Laser Color Cal";
            this.buttonLaserColorCal.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonLaserColorCal.Indent1 = 17;
            this.buttonLaserColorCal.Indent2 = 0;
            this.buttonLaserColorCal.Location = new System.Drawing.Point(2, 320);
            this.buttonLaserColorCal.Name = "buttonLaserColorCal";
            this.buttonLaserColorCal.Size = new System.Drawing.Size(282, 30);
            this.buttonLaserColorCal.TabIndex = 59;
            this.buttonLaserColorCal.ValueEnum = 0;
            this.buttonLaserColorCal.Clicked += new System.EventHandler(this.buttonLaserColorCal_Clicked);
            // 
            // paramProjectorColor
            // 
            this.paramProjectorColor.Caption = "Projector Color";
            this.paramProjectorColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorColor.Indent1 = 12;
            this.paramProjectorColor.Indent2 = 118;
            this.paramProjectorColor.Indent3 = 248;
            this.paramProjectorColor.Location = new System.Drawing.Point(2, 266);
            this.paramProjectorColor.Name = "paramProjectorColor";
            this.paramProjectorColor.Parameter = DRATEREX.Tools.ProjectorCommand.ProjectorColor;
            this.paramProjectorColor.Size = new System.Drawing.Size(282, 25);
            this.paramProjectorColor.TabIndex = 56;
            this.paramProjectorColor.ValueEnum = 0;
            // 
            // paramStandbyPeriod
            // 
            this.paramStandbyPeriod.Caption = "Standby Period";
            this.paramStandbyPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPeriod.Indent1 = 12;
            this.paramStandbyPeriod.Indent2 = 118;
            this.paramStandbyPeriod.Indent3 = 248;
            this.paramStandbyPeriod.Location = new System.Drawing.Point(2, 241);
            this.paramStandbyPeriod.Name = "paramStandbyPeriod";
            this.paramStandbyPeriod.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyPeriod;
            this.paramStandbyPeriod.Size = new System.Drawing.Size(282, 25);
            this.paramStandbyPeriod.TabIndex = 47;
            this.paramStandbyPeriod.ValueEnum = 0;
            // 
            // paramHdmiEQ
            // 
            this.paramHdmiEQ.BackColor = System.Drawing.Color.Transparent;
            this.paramHdmiEQ.Caption = "HDMI Equalizer";
            this.paramHdmiEQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHdmiEQ.Indent1 = 12;
            this.paramHdmiEQ.Indent2 = 118;
            this.paramHdmiEQ.Indent3 = 248;
            this.paramHdmiEQ.Location = new System.Drawing.Point(2, 216);
            this.paramHdmiEQ.Name = "paramHdmiEQ";
            this.paramHdmiEQ.Parameter = DRATEREX.Tools.ProjectorCommand.HdmiEQ;
            this.paramHdmiEQ.Size = new System.Drawing.Size(282, 25);
            this.paramHdmiEQ.TabIndex = 58;
            this.paramHdmiEQ.ValueEnum = 0;
            // 
            // paramOutputFramerate
            // 
            this.paramOutputFramerate.Caption = "Output Framerate";
            this.paramOutputFramerate.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOutputFramerate.Indent1 = 12;
            this.paramOutputFramerate.Indent2 = 118;
            this.paramOutputFramerate.Indent3 = 248;
            this.paramOutputFramerate.Location = new System.Drawing.Point(2, 191);
            this.paramOutputFramerate.Name = "paramOutputFramerate";
            this.paramOutputFramerate.Parameter = DRATEREX.Tools.ProjectorCommand.OutputFramerate;
            this.paramOutputFramerate.Size = new System.Drawing.Size(282, 25);
            this.paramOutputFramerate.TabIndex = 43;
            this.paramOutputFramerate.ValueEnum = 0;
            // 
            // paramSmearReduction
            // 
            this.paramSmearReduction.Caption = "Smear Reduction";
            this.paramSmearReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSmearReduction.Indent1 = 12;
            this.paramSmearReduction.Indent2 = 118;
            this.paramSmearReduction.Indent3 = 248;
            this.paramSmearReduction.Location = new System.Drawing.Point(2, 166);
            this.paramSmearReduction.Name = "paramSmearReduction";
            this.paramSmearReduction.Parameter = DRATEREX.Tools.ProjectorCommand.SmearReduction;
            this.paramSmearReduction.Size = new System.Drawing.Size(282, 25);
            this.paramSmearReduction.TabIndex = 42;
            this.paramSmearReduction.ValueEnum = 0;
            // 
            // paramScreenSetting
            // 
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new System.Drawing.Point(2, 141);
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.SET_SCREEN_SETTING;
            this.paramScreenSetting.Size = new System.Drawing.Size(282, 25);
            this.paramScreenSetting.TabIndex = 44;
            this.paramScreenSetting.ValueEnum = 0;
            // 
            // paramBlankScreen
            // 
            this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new System.Drawing.Point(2, 116);
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new System.Drawing.Size(282, 25);
            this.paramBlankScreen.TabIndex = 41;
            this.paramBlankScreen.ValueEnum = 0;
            // 
            // paramStartupLogo
            // 
            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 12;
            this.paramStartupLogo.Indent2 = 118;
            this.paramStartupLogo.Indent3 = 248;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 91);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new System.Drawing.Size(282, 25);
            this.paramStartupLogo.TabIndex = 40;
            this.paramStartupLogo.ValueEnum = 0;
            // 
            // paramHighAltitude
            // 
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 66);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeSetting;
            this.paramHighAltitude.Size = new System.Drawing.Size(282, 25);
            this.paramHighAltitude.TabIndex = 38;
            this.paramHighAltitude.ValueEnum = 0;
            // 
            // paramSetupOrientation
            // 
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(282, 25);
            this.paramSetupOrientation.TabIndex = 16;
            this.paramSetupOrientation.ValueEnum = 0;
            // 
            // headingSetupConfig
            // 
            this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(286, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramNoiseReduction);
            this.groupImage.Controls.Add(this.paramControlFreeze);
            this.groupImage.Controls.Add(this.paramDynamicBlack);
            this.groupImage.Controls.Add(this.paramSmoothPicture);
            this.groupImage.Controls.Add(this.paramLightOffTimer);
            this.groupImage.Controls.Add(this.headingImagePicture);
            this.groupImage.Controls.Add(this.paramSharpness);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramBrightnessCorrection);
            this.groupImage.Controls.Add(this.paramHdr);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(286, 822);
            this.groupImage.TabIndex = 0;
            // 
            // headingImageFurther
            // 
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 602);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(282, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.ValueEnum = 0;
            this.headingImageFurther.Visible = false;
            // 
            // paramNoiseReduction
            // 
            this.paramNoiseReduction.Caption = "Noise Reduction";
            this.paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramNoiseReduction.Indent1 = 12;
            this.paramNoiseReduction.Indent2 = 135;
            this.paramNoiseReduction.Indent3 = 245;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
