namespace DRATEREX.Projector.Model.EVision7500
{
    public partial class TasksControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
            this.linkColorMaxTCGD2 = new DRATEREX.Controls.ParameterLink();
            this.linkColorMaxTCGD1 = new DRATEREX.Controls.ParameterLink();
            this.linkColorMaxMCGD = new DRATEREX.Controls.ParameterLink();
            this.paramColorMax = new DRATEREX.Controls.ParameterComboBox();
            this.headingColorMax = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new DRATEREX.Controls.ParameterGroup();
            this.linkColorLiftsAndGains = new DRATEREX.Controls.ParameterLink();
            this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorMode = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorSpace = new DRATEREX.Controls.ParameterComboBox();
            this.headingColor = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new DRATEREX.Controls.ParameterGroup();
            this.param3DSyncDelay = new DRATEREX.Controls.ParameterSliderTop();
            this.param3DEmitterOutControl = new DRATEREX.Controls.ParameterComboBox();
            this.param3DEyeSwap = new DRATEREX.Controls.ParameterComboBox();
            this.param3DDarktime = new DRATEREX.Controls.ParameterComboBox();
            this.param3DDLPLink = new DRATEREX.Controls.ParameterCheckBox();
            this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
            this.param3DFormat = new DRATEREX.Controls.ParameterComboBox();
            this.heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneEB = new System.Windows.Forms.Panel();
            this.groupEB = new DRATEREX.Controls.ParameterGroup();
            this.expandableContainerEBBLURGB = new DRATEREX.Controls.ExpandableContainer();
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
            this.taskPaneWarp = new System.Windows.Forms.Panel();
            this.groupWarp = new DRATEREX.Controls.ParameterGroup();
            this.expandableContainerArc = new DRATEREX.Controls.ExpandableContainer();
            this.paramArcRight = new DRATEREX.Controls.ParameterSliderTop();
            this.paramArcLeft = new DRATEREX.Controls.ParameterSliderTop();
            this.paramArcBottom = new DRATEREX.Controls.ParameterSliderTop();
            this.paramArcTop = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerPincushion = new DRATEREX.Controls.ExpandableContainer();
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
            this.paramVKeystone = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHKeystone = new DRATEREX.Controls.ParameterSliderTop();
            this.paramCustomWarp = new DRATEREX.Controls.ParameterComboBox();
            this.panelWarpSettings = new System.Windows.Forms.Panel();
            this.cboWarpMode = new DRATEREX.Controls.RangedComboBox();
            this.buttonResetWarp = new System.Windows.Forms.Button();
            this.labelWarpMode = new System.Windows.Forms.Label();
            this.headingWarpMode = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
            this.groupVideoFilters = new DRATEREX.Controls.ParameterGroup();
            this.paramResetNoiseReductionButton = new DRATEREX.Controls.ParameterButton();
            this.paramVertNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
            this.paramHorzNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
            this.paramMosquitoNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
            this.paramBlockNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
            this.paramTemporalNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
            this.headingNoiseReduction = new DRATEREX.Controls.ParameterHeading();
            this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingSharpness = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneVGASetup = new System.Windows.Forms.Panel();
            this.groupVGASetup = new DRATEREX.Controls.ParameterGroup();
            this.paramVGASyncLevel = new DRATEREX.Controls.ParameterSliderTop();
            this.paramVGATracking = new DRATEREX.Controls.ParameterSliderTop();
            this.paramVGAPhase = new DRATEREX.Controls.ParameterSliderTop();
            this.headingVGASetup = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneThermalInformation = new System.Windows.Forms.Panel();
            this.groupThermalInformation = new DRATEREX.Controls.ParameterGroup();
            this.paramWaterPumpSpeed = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserBank2Temp = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserBank1Temp = new DRATEREX.Controls.ParameterTextBox();
            this.paramDmdTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramRadiatorInTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramPowerInTemp = new DRATEREX.Controls.ParameterTextBox();
            this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSystemInformation = new System.Windows.Forms.Panel();
            this.groupSystemInformation = new DRATEREX.Controls.ParameterGroup();
            this.paramPortraitDegree = new DRATEREX.Controls.ParameterTextBox();
            this.paramTiltDegree = new DRATEREX.Controls.ParameterTextBox();
            this.paramTilt = new DRATEREX.Controls.ParameterTextBox();
            this.headerTilt = new DRATEREX.Controls.ParameterHeading();
            this.paramLaserPowerInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramAltitudeInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramACVoltage = new DRATEREX.Controls.ParameterTextBox();
            this.paramAtmosPressure = new DRATEREX.Controls.ParameterTextBox();
            this.paramAtmosAltitude = new DRATEREX.Controls.ParameterTextBox();
            this.heading = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSizePos = new System.Windows.Forms.Panel();
            this.groupSizePos = new DRATEREX.Controls.ParameterGroup();
            this.paramVPos = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHPos = new DRATEREX.Controls.ParameterSliderTop();
            this.headingGeometryPos = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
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
            this.paramStartupLogo = new DRATEREX.Controls.ParameterCheckBox();
            this.paramAutoSourceInput = new DRATEREX.Controls.ParameterCheckBox();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterComboBox();
            this.paramScreenSetting = new DRATEREX.Controls.ParameterComboBox();
            this.paramCoolingCondition = new DRATEREX.Controls.ParameterComboBox();
            this.paramBlankScreen = new DRATEREX.Controls.ParameterComboBox();
            this.paramTrigger2 = new DRATEREX.Controls.ParameterComboBox();
            this.paramTrigger1 = new DRATEREX.Controls.ParameterComboBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPanePresets = new System.Windows.Forms.Panel();
            this.groupPresets = new DRATEREX.Controls.ParameterGroup();
            this.buttonSavePreset = new DRATEREX.Controls.ParameterButton();
            this.buttonRecallPreset = new DRATEREX.Controls.ParameterButton();
            this.paramMemoryPreset = new DRATEREX.Controls.ParameterComboBox();
            this.headingMemoryPresets = new DRATEREX.Controls.ParameterHeading();
            this.taskPanePIP = new System.Windows.Forms.Panel();
            this.parameterGroupPIP = new DRATEREX.Controls.ParameterGroup();
            this.buttonPIPSwap = new DRATEREX.Controls.ParameterButton();
            this.paramPIPPosition = new DRATEREX.Controls.ParameterComboBox();
            this.paramPIPInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramPIPMode = new DRATEREX.Controls.ParameterCheckBox();
            this.headingPIPSettings = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
            this.paramOSDMessageBox = new DRATEREX.Controls.ParameterCheckBox();
            this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
            this.paramLanAmxControl = new DRATEREX.Controls.ParameterCheckBox();
            this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.paramLanMac = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanDNS = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanGateway = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLanProjectorControl = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneLens = new System.Windows.Forms.Panel();
            this.groupLens = new DRATEREX.Controls.ParameterGroup();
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
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new DRATEREX.Controls.ParameterGroup();
            this.paramLaserStatus = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
            this.paramLaserPower = new DRATEREX.Controls.ParameterSliderTop();
            this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneIR = new System.Windows.Forms.Panel();
            this.groupIR = new DRATEREX.Controls.ParameterGroup();
            this.buttonInfraredReset = new DRATEREX.Controls.ParameterButton();
            this.paramInfraredCode = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterHeading7 = new DRATEREX.Controls.ParameterHeading();
            this.paramInfraredEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.linkInputVGASetup = new DRATEREX.Controls.ParameterLink();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.linkImageVGASetup = new DRATEREX.Controls.ParameterLink();
            this.linkImageVideoFilters = new DRATEREX.Controls.ParameterLink();
            this.linkSizeAndPosition = new DRATEREX.Controls.ParameterLink();
            this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
            this.paramFreeze = new DRATEREX.Controls.ParameterCheckBox();
            this.paramDynamicBlack = new DRATEREX.Controls.ParameterCheckBox();
            this.paramPictureMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
            this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingHue = new DRATEREX.Controls.ParameterHeading();
            this.paramGamma = new DRATEREX.Controls.ParameterComboBox();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneErrorInformation = new System.Windows.Forms.Panel();
            this.groupErrorInformation = new DRATEREX.Controls.ParameterGroup();
            this.paramErrorCode = new DRATEREX.Controls.ParameterTextBox();
            this.paramErrorStatus = new DRATEREX.Controls.ParameterTextBox();
            this.headingStatus = new DRATEREX.Controls.ParameterHeading();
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
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneClockAdjust.SuspendLayout();
            this.groupClockAdjust.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPanePower.SuspendLayout();
            this.groupPower.SuspendLayout();
            this.taskPaneEB.SuspendLayout();
            this.groupEB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
            this.expandableContainerEBBLURGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
            this.expandableContainerEBBLU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
            this.expandableContainerEBWidth.SuspendLayout();
            this.taskPaneWarp.SuspendLayout();
            this.groupWarp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerArc)).BeginInit();
            this.expandableContainerArc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).BeginInit();
            this.expandableContainerPincushion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).BeginInit();
            this.expandableContainerRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).BeginInit();
            this.expandableContainerCornerstone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).BeginInit();
            this.expandableContainerKeystone.SuspendLayout();
            this.panelWarpSettings.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneVideoFilters.SuspendLayout();
            this.groupVideoFilters.SuspendLayout();
            this.taskPaneVGASetup.SuspendLayout();
            this.groupVGASetup.SuspendLayout();
            this.taskPaneThermalInformation.SuspendLayout();
            this.groupThermalInformation.SuspendLayout();
            this.taskPaneSystemInformation.SuspendLayout();
            this.groupSystemInformation.SuspendLayout();
            this.taskPaneSizePos.SuspendLayout();
            this.groupSizePos.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPanePresets.SuspendLayout();
            this.groupPresets.SuspendLayout();
            this.taskPanePIP.SuspendLayout();
            this.parameterGroupPIP.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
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
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPaneIR.SuspendLayout();
            this.groupIR.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPaneErrorInformation.SuspendLayout();
            this.groupErrorInformation.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
            this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneThermalInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneSystemInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPanePresets);
            this.panelGroupContainer.Controls.Add(this.taskPanePower);
            this.panelGroupContainer.Controls.Add(this.taskPanePIP);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
            this.panelGroupContainer.Controls.Add(this.taskPaneLiftsAndGains);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneErrorInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneEB);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxMCGD);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneClockAdjust);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
            this.panelGroupContainer.Controls.Add(this.taskPaneIR);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD2);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD1);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMax.TabIndex = 29;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.linkColorMaxTCGD2);
            this.groupColorMax.Controls.Add(this.linkColorMaxTCGD1);
            this.groupColorMax.Controls.Add(this.linkColorMaxMCGD);
            this.groupColorMax.Controls.Add(this.paramColorMax);
            this.groupColorMax.Controls.Add(this.headingColorMax);
            this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColorMax.Location = new System.Drawing.Point(0, 0);
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new System.Drawing.Size(279, 822);
            this.groupColorMax.TabIndex = 1;
            // 
            // linkColorMaxTCGD2
            // 
            this.linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
            this.linkColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMaxTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD2.Image")));
            this.linkColorMaxTCGD2.Indent1 = 14;
            this.linkColorMaxTCGD2.Indent2 = 0;
            this.linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 126);
            this.linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
            this.linkColorMaxTCGD2.Size = new System.Drawing.Size(275, 30);
            this.linkColorMaxTCGD2.TabIndex = 31;
            this.linkColorMaxTCGD2.ValueEnum = 0;
            this.linkColorMaxTCGD2.Clicked += new System.EventHandler(this.linkColorMaxTCGD2_Clicked);
            // 
            // linkColorMaxTCGD1
            // 
            this.linkColorMaxTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
            this.linkColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMaxTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD1.Image")));
            this.linkColorMaxTCGD1.Indent1 = 14;
            this.linkColorMaxTCGD1.Indent2 = 0;
            this.linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 101);
            this.linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
            this.linkColorMaxTCGD1.Size = new System.Drawing.Size(275, 25);
            this.linkColorMaxTCGD1.TabIndex = 30;
            this.linkColorMaxTCGD1.ValueEnum = 0;
            this.linkColorMaxTCGD1.Clicked += new System.EventHandler(this.linkColorMaxTCGD1_Clicked);
            // 
            // linkColorMaxMCGD
            // 
            this.linkColorMaxMCGD.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMaxMCGD.Caption = "MCGD Settings";
            this.linkColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMaxMCGD.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxMCGD.Image")));
            this.linkColorMaxMCGD.Indent1 = 14;
            this.linkColorMaxMCGD.Indent2 = 0;
            this.linkColorMaxMCGD.Location = new System.Drawing.Point(2, 76);
            this.linkColorMaxMCGD.Name = "linkColorMaxMCGD";
            this.linkColorMaxMCGD.Size = new System.Drawing.Size(275, 25);
            this.linkColorMaxMCGD.TabIndex = 29;
            this.linkColorMaxMCGD.ValueEnum = 0;
            this.linkColorMaxMCGD.Clicked += new System.EventHandler(this.linkColorMaxMCGD_Clicked);
            // 
            // paramColorMax
            // 
            this.paramColorMax.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMax.Caption = "ColorMax";
            this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMax.Indent1 = 12;
            this.paramColorMax.Indent2 = 130;
            this.paramColorMax.Indent3 = 248;
            this.paramColorMax.Location = new System.Drawing.Point(2, 41);
            this.paramColorMax.Name = "paramColorMax";
            this.paramColorMax.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMax;
            this.paramColorMax.Size = new System.Drawing.Size(275, 35);
            this.paramColorMax.TabIndex = 1;
            this.paramColorMax.ValueEnum = 0;
            // 
            // headingColorMax
            // 
            this.headingColorMax.BackColor = System.Drawing.Color.Transparent;
            this.headingColorMax.Caption = "ColorMax";
            this.headingColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColorMax.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColorMax.Image = ((System.Drawing.Image)(resources.GetObject("headingColorMax.Image")));
            this.headingColorMax.Indent1 = 3;
            this.headingColorMax.Indent2 = 0;
            this.headingColorMax.Location = new System.Drawing.Point(2, 9);
            this.headingColorMax.Name = "headingColorMax";
            this.headingColorMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingColorMax.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColorMax.Size = new System.Drawing.Size(275, 32);
            this.headingColorMax.TabIndex = 0;
            this.headingColorMax.TabStop = false;
            this.headingColorMax.ValueEnum = 0;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(279, 822);
            this.groupColor.TabIndex = 0;
            // 
            // linkColorLiftsAndGains
            // 
            this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
            this.linkColorLiftsAndGains.TabIndex = 28;
            this.linkColorLiftsAndGains.ValueEnum = 0;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(275, 25);
            this.linkColorManualColorMatching.TabIndex = 27;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
            // 
            // linkColorColorMax
            // 
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 130);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(275, 25);
            this.linkColorColorMax.TabIndex = 22;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramColorTemp
            // 
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point(2, 95);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
            this.paramColorTemp.Size = new System.Drawing.Size(275, 35);
            this.paramColorTemp.TabIndex = 1;
            this.paramColorTemp.ValueEnum = 0;
            // 
            // paramColorMode
            // 
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point(2, 68);
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new System.Drawing.Size(275, 27);
            this.paramColorMode.TabIndex = 2;
            this.paramColorMode.ValueEnum = 0;
            // 
            // paramColorSpace
            // 
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point(2, 41);
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size(275, 27);
            this.paramColorSpace.TabIndex = 0;
            this.paramColorSpace.ValueEnum = 0;
            // 
            // headingColor
            // 
            this.headingColor.BackColor = System.Drawing.Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point(2, 9);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size(275, 32);
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            this.headingColor.ValueEnum = 0;
            // 
            // taskPaneClockAdjust
            // 
            this.taskPaneClockAdjust.Controls.Add(this.groupClockAdjust);
            this.taskPaneClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneClockAdjust.Location = new System.Drawing.Point(0, 0);
            this.taskPaneClockAdjust.Name = "taskPaneClockAdjust";
            this.taskPaneClockAdjust.Size = new System.Drawing.Size(279, 822);
            this.taskPaneClockAdjust.TabIndex = 37;
            this.taskPaneClockAdjust.Visible = false;
            // 
            // groupClockAdjust
            // 
            this.groupClockAdjust.AutoScroll = true;
            this.groupClockAdjust.Controls.Add(this.paramClockTimeZone);
            this.groupClockAdjust.Controls.Add(this.paramClockTime);
            this.groupClockAdjust.Controls.Add(this.paramClockDate);
            this.groupClockAdjust.Controls.Add(this.headingClockAdjust);
            this.groupClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupClockAdjust.Location = new System.Drawing.Point(0, 0);
            this.groupClockAdjust.Name = "groupClockAdjust";
            this.groupClockAdjust.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupClockAdjust.Size = new System.Drawing.Size(279, 822);
            this.groupClockAdjust.TabIndex = 0;
            // 
            // paramClockTimeZone
            // 
            this.paramClockTimeZone.Caption = "Time Zone";
            this.paramClockTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTimeZone.Indent1 = 12;
            this.paramClockTimeZone.Indent2 = 125;
            this.paramClockTimeZone.Indent3 = 230;
            this.paramClockTimeZone.Location = new System.Drawing.Point(2, 95);
            this.paramClockTimeZone.Name = "paramClockTimeZone";
            this.paramClockTimeZone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramClockTimeZone.Parameter = DRATEREX.Tools.ProjectorCommand.TimeZone;
            this.paramClockTimeZone.Size = new System.Drawing.Size(275, 24);
            this.paramClockTimeZone.TabIndex = 25;
            this.paramClockTimeZone.ValueEnum = 0;
            // 
            // paramClockTime
            // 
            this.paramClockTime.Caption = "Time";
            this.paramClockTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTime.Indent1 = 12;
            this.paramClockTime.Indent2 = 130;
            this.paramClockTime.Location = new System.Drawing.Point(2, 68);
            this.paramClockTime.Name = "paramClockTime";
            this.paramClockTime.Parameter = DRATEREX.Tools.ProjectorCommand.Time;
            this.paramClockTime.Size = new System.Drawing.Size(275, 27);
            this.paramClockTime.TabIndex = 24;
            this.paramClockTime.ValueEnum = 0;
            // 
            // paramClockDate
            // 
            this.paramClockDate.Caption = "Date";
            this.paramClockDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockDate.Indent1 = 12;
            this.paramClockDate.Indent2 = 130;
            this.paramClockDate.Location = new System.Drawing.Point(2, 41);
            this.paramClockDate.Name = "paramClockDate";
            this.paramClockDate.Parameter = DRATEREX.Tools.ProjectorCommand.Date;
            this.paramClockDate.Size = new System.Drawing.Size(275, 27);
            this.paramClockDate.TabIndex = 23;
            this.paramClockDate.ValueEnum = 0;
            // 
            // headingClockAdjust
            // 
            this.headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
            this.headingClockAdjust.Caption = "Clock Adjust";
            this.headingClockAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingClockAdjust.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingClockAdjust.Image = ((System.Drawing.Image)(resources.GetObject("headingClockAdjust.Image")));
            this.headingClockAdjust.Indent1 = 3;
            this.headingClockAdjust.Indent2 = 0;
            this.headingClockAdjust.Location = new System.Drawing.Point(2, 9);
            this.headingClockAdjust.Name = "headingClockAdjust";
            this.headingClockAdjust.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingClockAdjust.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingClockAdjust.Size = new System.Drawing.Size(275, 32);
            this.headingClockAdjust.TabIndex = 21;
            this.headingClockAdjust.ValueEnum = 0;
            // 
            // taskPaneBlanking
            // 
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            // 
            // groupBlanking
            // 
            this.groupBlanking.AutoScroll = true;
            this.groupBlanking.Controls.Add(this.buttonBlankingReset);
            this.groupBlanking.Controls.Add(this.paramBlankingR);
            this.groupBlanking.Controls.Add(this.paramBlankingL);
            this.groupBlanking.Controls.Add(this.paramBlankingB);
            this.groupBlanking.Controls.Add(this.paramBlankingT);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(279, 822);
            this.groupBlanking.TabIndex = 0;
            // 
            // buttonBlankingReset
            // 
            this.buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonBlankingReset.ButtonWidth = 78;
            this.buttonBlankingReset.Caption = "Reset";
            this.buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBlankingReset.Indent1 = 6;
            this.buttonBlankingReset.Indent2 = 0;
            this.buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
            this.buttonBlankingReset.Name = "buttonBlankingReset";
            this.buttonBlankingReset.Size = new System.Drawing.Size(275, 30);
            this.buttonBlankingReset.TabIndex = 5;
            this.buttonBlankingReset.ValueEnum = 0;
            this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
            // 
            // paramBlankingR
            // 
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
            this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingR.TabIndex = 4;
            this.paramBlankingR.ValueEnum = 0;
            // 
            // paramBlankingL
            // 
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
            this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingL.TabIndex = 3;
            this.paramBlankingL.ValueEnum = 0;
            // 
            // paramBlankingB
            // 
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
