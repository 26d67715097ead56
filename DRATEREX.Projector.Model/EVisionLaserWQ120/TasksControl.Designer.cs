namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Designer Code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.linkInputVGASetup = new DRATEREX.Controls.ParameterLink();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.linkImageVGASetup = new DRATEREX.Controls.ParameterLink();
            this.linkImageVideoFilters = new DRATEREX.Controls.ParameterLink();
            this.linkSizeAndPosition = new DRATEREX.Controls.ParameterLink();
            this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
            this.paramFreeze = new DRATEREX.Controls.ParameterCheckBox();
            this.paramDarkTime = new DRATEREX.Controls.ParameterCheckBox();
            this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
            this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingHue = new DRATEREX.Controls.ParameterHeading();
            this.paramGamma = new DRATEREX.Controls.ParameterComboBox();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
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
            this.paramInstantStartup = new DRATEREX.Controls.ParameterCheckBox();
            this.paramStartupLogo = new DRATEREX.Controls.ParameterCheckBox();
            this.paramAutoSourceInput = new DRATEREX.Controls.ParameterCheckBox();
            this.paramStandbyPeriod = new DRATEREX.Controls.ParameterComboBox();
            this.paramStandbyPowerSetup = new DRATEREX.Controls.ParameterComboBox();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterComboBox();
            this.paramScreenSetting = new DRATEREX.Controls.ParameterComboBox();
            this.paramCoolingCondition = new DRATEREX.Controls.ParameterComboBox();
            this.paramBlankScreen = new DRATEREX.Controls.ParameterComboBox();
            this.paramTrigger2 = new DRATEREX.Controls.ParameterComboBox();
            this.paramTrigger1 = new DRATEREX.Controls.ParameterComboBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new DRATEREX.Controls.ParameterGroup();
            this.paramLaserStatus = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
            this.paramConstantBrightness = new DRATEREX.Controls.ParameterCheckBox();
            this.paramLaserPower = new DRATEREX.Controls.ParameterSliderTop();
            this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneWarp = new System.Windows.Forms.Panel();
            this.groupWarp = new DRATEREX.Controls.ParameterGroup();
            this.expandableContainerArc = new DRATEREX.Controls.ExpandableContainer();
            this.paramArcRight = new DRATEREX.Controls.ParameterSliderTop();
            this.paramArcLeft = new DRATEREX.Controls.ParameterSliderTop();
            this.paramArcBottom = new DRATEREX.Controls.ParameterSliderTop();
            this.paramArcTop = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerPincushion = new DRATEREX.Controls.ExpandableContainer();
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
            this.paramKeystoneRotation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramVKeystone = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHKeystone = new DRATEREX.Controls.ParameterSliderTop();
            this.panelWarpSettings = new System.Windows.Forms.Panel();
            this.cboWarpMode = new DRATEREX.Controls.RangedComboBox();
            this.buttonResetWarp = new System.Windows.Forms.Button();
            this.labelWarpMode = new System.Windows.Forms.Label();
            this.paramCustomWarp = new DRATEREX.Controls.ParameterComboBox();
            this.headingWarpMode = new DRATEREX.Controls.ParameterHeading();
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
            this.paramSchedulePower = new DRATEREX.Controls.ParameterComboBox();
            this.headingPowerSchedule = new DRATEREX.Controls.ParameterHeading();
            this.paramAutoPowerOff = new DRATEREX.Controls.ParameterCheckBox();
            this.paramAutoPowerOn = new DRATEREX.Controls.ParameterCheckBox();
            this.headingPower = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new DRATEREX.Controls.ParameterGroup();
            this.linkColorLiftsAndGains = new DRATEREX.Controls.ParameterLink();
            this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorMode = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorSpace = new DRATEREX.Controls.ParameterComboBox();
            this.headingColor = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
            this.groupVideoFilters = new DRATEREX.Controls.ParameterGroup();
            this.paramNoiseReductionLevel = new DRATEREX.Controls.ParameterComboBox();
            this.headingNoiseReduction = new DRATEREX.Controls.ParameterHeading();
            this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingSharpness = new DRATEREX.Controls.ParameterHeading();
            this.taskPanePIP = new System.Windows.Forms.Panel();
            this.parameterGroupPIP = new DRATEREX.Controls.ParameterGroup();
            this.buttonPIPSwap = new DRATEREX.Controls.ParameterButton();
            this.paramPIPPosition = new DRATEREX.Controls.ParameterComboBox();
            this.paramPIPInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramPIPMode = new DRATEREX.Controls.ParameterCheckBox();
            this.headingPIPSettings = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
            this.paramOSDMessageBox = new DRATEREX.Controls.ParameterCheckBox();
            this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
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
            this.paramEBStatus = new DRATEREX.Controls.ParameterComboBox();
            this.headingEBSettings = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPanePresets = new System.Windows.Forms.Panel();
            this.groupPresets = new DRATEREX.Controls.ParameterGroup();
            this.buttonSavePreset = new DRATEREX.Controls.ParameterButton();
            this.buttonRecallPreset = new DRATEREX.Controls.ParameterButton();
            this.paramMemoryPreset = new DRATEREX.Controls.ParameterComboBox();
            this.headingMemoryPresets = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
            this.linkColorMaxTCGD2 = new DRATEREX.Controls.ParameterLink();
            this.linkColorMaxTCGD1 = new DRATEREX.Controls.ParameterLink();
            this.linkColorMaxMCGD = new DRATEREX.Controls.ParameterLink();
            this.paramColorMax = new DRATEREX.Controls.ParameterComboBox();
            this.headingColorMax = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPaneThermalInformation.SuspendLayout();
            this.groupThermalInformation.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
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
            this.taskPanePower.SuspendLayout();
            this.groupPower.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneVideoFilters.SuspendLayout();
            this.groupVideoFilters.SuspendLayout();
            this.taskPanePIP.SuspendLayout();
            this.parameterGroupPIP.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
            this.taskPaneEB.SuspendLayout();
            this.groupEB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
            this.expandableContainerEBBLURGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
            this.expandableContainerEBBLU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
            this.expandableContainerEBWidth.SuspendLayout();
            this.taskPaneSizePos.SuspendLayout();
            this.groupSizePos.SuspendLayout();
            this.taskPaneVGASetup.SuspendLayout();
            this.groupVGASetup.SuspendLayout();
            this.taskPaneSystemInformation.SuspendLayout();
            this.groupSystemInformation.SuspendLayout();
            this.taskPanePresets.SuspendLayout();
            this.groupPresets.SuspendLayout();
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
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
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
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneThermalInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
            this.panelGroupContainer.Controls.Add(this.taskPanePower);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
            this.panelGroupContainer.Controls.Add(this.taskPanePIP);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneEB);
            this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
            this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneSystemInformation);
            this.panelGroupContainer.Controls.Add(this.taskPanePresets);
            this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
            this.panelGroupContainer.Controls.Add(this.taskPaneLiftsAndGains);
            this.panelGroupContainer.Controls.Add(this.taskPaneIR);
            this.panelGroupContainer.Controls.Add(this.taskPaneErrorInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneClockAdjust);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD1);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxMCGD);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD2);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneInput;
            this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneInput
            // 
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.linkInputVGASetup);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.buttonInputReSync);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(279, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            // 
            // linkInputVGASetup
            // 
            this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkInputVGASetup.Caption = "VGA Setup";
            this.linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputVGASetup.Enabled = false;
            this.linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
            this.linkInputVGASetup.Indent1 = 15;
            this.linkInputVGASetup.Indent2 = 0;
            this.linkInputVGASetup.Location = new System.Drawing.Point(2, 177);
            this.linkInputVGASetup.Name = "linkInputVGASetup";
            this.linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkInputVGASetup.TabIndex = 16;
            this.linkInputVGASetup.Visible = false;
            this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.DisplayNames = new string[] {
        "Off",
        "White",
        "Black",
        "Red",
        "Green",
        "Blue",
        "RGBW Step",
        "CMYW Step"};
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 145);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(275, 32);
            this.paramTestPattern.TabIndex = 2;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 113);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            // 
            // buttonInputReSync
            // 
            this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 78;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new System.Drawing.Point(2, 71);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new System.Drawing.Size(275, 42);
            this.buttonInputReSync.TabIndex = 1;
            this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);
            // 
            // paramInput
            // 
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.DisplayNames = new string[] {
        "DisplayPort",
        "HDMI 1",
        "HDMI 2",
        "HDBase T",
        "3G-SDI"};
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = ProjectorCommand.Input;
            this.paramInput.Size = new System.Drawing.Size(275, 30);
            this.paramInput.TabIndex = 0;
            // 
            // paramInputCaption
            // 
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramDigitalScan);
            this.groupGeometry.Controls.Add(this.paramDigitalPan);
            this.groupGeometry.Controls.Add(this.paramDigitalZoom);
            this.groupGeometry.Controls.Add(this.headingDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new System.Drawing.Size(279, 822);
            this.groupGeometry.TabIndex = 0;
            // 
            // linkGeometryWarp
            // 
            this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryWarp.Caption = "Warp Settings";
            this.linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
            this.linkGeometryWarp.Indent1 = 17;
            this.linkGeometryWarp.Indent2 = 0;
            this.linkGeometryWarp.Location = new System.Drawing.Point(2, 361);
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new System.Drawing.Size(275, 25);
            this.linkGeometryWarp.TabIndex = 4;
            this.linkGeometryWarp.Visible = false;
            this.linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
            // 
            // linkGeometryBlanking
            // 
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 336);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(275, 25);
            this.linkGeometryBlanking.TabIndex = 3;
            this.linkGeometryBlanking.Visible = false;
            this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
            // 
            // linkGeometrySizePos
            // 
            this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometrySizePos.Caption = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
            this.linkGeometrySizePos.Indent1 = 17;
            this.linkGeometrySizePos.Indent2 = 0;
            this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 311);
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new System.Drawing.Size(275, 25);
            this.linkGeometrySizePos.TabIndex = 2;
            this.linkGeometrySizePos.Visible = false;
            this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
            // 
            // parameterHeading1
            // 
            this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading1.Caption = "Further Settings";
            this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new System.Drawing.Point(2, 285);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            this.parameterHeading1.Visible = false;
            // 
            // buttonResetDigitalZoom
            // 
            this.buttonResetDigitalZoom.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth = 80;
            this.buttonResetDigitalZoom.Caption = "Reset";
            this.buttonResetDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1 = 8;
            this.buttonResetDigitalZoom.Indent2 = 0;
            this.buttonResetDigitalZoom.Location = new System.Drawing.Point(2, 255);
            this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size = new System.Drawing.Size(275, 30);
            this.buttonResetDigitalZoom.TabIndex = 18;
            this.buttonResetDigitalZoom.Clicked += new System.EventHandler(this.buttonResetDigitalZoom_Click);
            // 
            // paramDigitalScan
            // 
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 225;
            this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramDigitalScan.Parameter = ProjectorCommand.DigitalScan;
            this.paramDigitalScan.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalScan.TabIndex = 16;
            // 
            // paramDigitalPan
            // 
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 225;
            this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramDigitalPan.Parameter = ProjectorCommand.DigitalPan;
            this.paramDigitalPan.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalPan.TabIndex = 15;
            // 
            // paramDigitalZoom
            // 
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 225;
            this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramDigitalZoom.Parameter = ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalZoom.TabIndex = 14;
            // 
            // headingDigitalZoom
            // 
            this.headingDigitalZoom.Caption = "Digital Zoom";
            this.headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDigitalZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingDigitalZoom.Image")));
            this.headingDigitalZoom.Indent1 = 3;
            this.headingDigitalZoom.Indent2 = 0;
            this.headingDigitalZoom.Location = new System.Drawing.Point(2, 103);
            this.headingDigitalZoom.Name = "headingDigitalZoom";
            this.headingDigitalZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDigitalZoom.Size = new System.Drawing.Size(275, 32);
            this.headingDigitalZoom.TabIndex = 13;
            // 
            // paramOverscan
            // 
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new System.Drawing.Point(2, 68);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(275, 35);
            this.paramOverscan.TabIndex = 12;
            // 
            // paramAspectRatio
            // 
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.DisplayNames = new string[] {
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "TheaterScope",
        "Source",
        "Unscaled"};
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(275, 27);
            this.paramAspectRatio.TabIndex = 0;
            // 
            // headingGeometryGeneral
            // 
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "General Settings";
            this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(279, 822);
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
            this.groupTasks.Controls.Add(this.linkMemoryPresets);
            this.groupTasks.Controls.Add(this.linkPIPMode);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkEdgeBlend);
            this.groupTasks.Controls.Add(this.linkVideoFilters);
            this.groupTasks.Controls.Add(this.linkWarpMode);
            this.groupTasks.Controls.Add(this.linkSizePosition);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(279, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // linkSysSetup
            // 
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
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
