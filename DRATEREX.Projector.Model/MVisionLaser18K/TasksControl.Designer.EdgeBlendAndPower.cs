/*
 * Creates the task-pane widgets and configures the edge-blend pane and the start of the power
 * pane.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
   public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
   {
        /// <summary>
        /// Builds every widget and suspends layout before InitializeComponentPart2 through Part7
        /// run in order.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRATEREX.Projector.Model.MVisionLaser18K.TasksControl));
			this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
			this.taskPaneEB = new System.Windows.Forms.Panel();
			this.groupEB = new DRATEREX.Controls.ParameterGroup();
			this.expandableContainerEBBLURGB = new DRATEREX.Controls.ExpandableContainer();
			this.paramEBBLUAll = new DRATEREX.Controls.ParameterSliderTop();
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
			this.taskPaneSizePos = new System.Windows.Forms.Panel();
			this.groupSizePos = new DRATEREX.Controls.ParameterGroup();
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
			this.paramImageLatency = new DRATEREX.Controls.ParameterComboBox();
			this.paramStandbyModeSetup = new DRATEREX.Controls.ParameterComboBox();
			this.paramHighAltitude = new DRATEREX.Controls.ParameterComboBox();
			this.paramScreenSetting = new DRATEREX.Controls.ParameterComboBox();
			this.paramCoolingCondition = new DRATEREX.Controls.ParameterComboBox();
			this.paramBlankScreen = new DRATEREX.Controls.ParameterComboBox();
			this.paramTrigger2 = new DRATEREX.Controls.ParameterComboBox();
			this.paramTrigger1 = new DRATEREX.Controls.ParameterComboBox();
			this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
			this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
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
			this.paramStandbyModeNetwork = new DRATEREX.Controls.ParameterComboBox();
			this.paramLanMac = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanDNS = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanGateway = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanMode = new DRATEREX.Controls.ParameterComboBox();
			this.headingLanProjectorControl = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneLaser = new System.Windows.Forms.Panel();
			this.groupLaser = new DRATEREX.Controls.ParameterGroup();
			this.paramLaserStatus = new DRATEREX.Controls.ParameterTextBox();
			this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
			this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
			this.paramConstantBrightness = new DRATEREX.Controls.ParameterCheckBox();
			this.paramLaserPower = new DRATEREX.Controls.ParameterSliderTop();
			this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
			this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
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
			this.panelWarpSettings = new System.Windows.Forms.Panel();
			this.cboWarpMode = new DRATEREX.Controls.RangedComboBox();
			this.buttonResetWarp = new System.Windows.Forms.Button();
			this.labelWarpMode = new System.Windows.Forms.Label();
			this.headingWarpMode = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
			this.groupVideoFilters = new DRATEREX.Controls.ParameterGroup();
			this.paramNoiseReduction = new DRATEREX.Controls.ParameterComboBox();
			this.headingNoiseReduction = new DRATEREX.Controls.ParameterHeading();
			this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
			this.headingSharpness = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneVGASetup = new System.Windows.Forms.Panel();
			this.groupVGASetup = new DRATEREX.Controls.ParameterGroup();
			this.paramVGASyncLevel = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVGATracking = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVGAPhase = new DRATEREX.Controls.ParameterSliderTop();
			this.headingVGASetup = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneOSD = new System.Windows.Forms.Panel();
			this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
			this.paramOSDMessageBox = new DRATEREX.Controls.ParameterCheckBox();
			this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
			this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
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
			this.taskPaneInput = new System.Windows.Forms.Panel();
			this.groupInput = new DRATEREX.Controls.ParameterGroup();
			this.linkInputVGASetup = new DRATEREX.Controls.ParameterLink();
			this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
			this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
			this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
			this.paramInput = new DRATEREX.Controls.ParameterComboBox();
			this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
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
			this.taskPaneLens = new System.Windows.Forms.Panel();
			this.groupLens = new DRATEREX.Controls.ParameterGroup();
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
			this.taskPaneColorMax = new System.Windows.Forms.Panel();
			this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
			this.linkColorMaxTCGD2 = new DRATEREX.Controls.ParameterLink();
			this.linkColorMaxTCGD1 = new DRATEREX.Controls.ParameterLink();
			this.linkColorMaxMCGD = new DRATEREX.Controls.ParameterLink();
			this.paramColorMax = new DRATEREX.Controls.ParameterComboBox();
			this.headingColorMax = new DRATEREX.Controls.ParameterHeading();
			this.panelGroupContainer.SuspendLayout();
			this.taskPaneEB.SuspendLayout();
			this.groupEB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
			this.expandableContainerEBBLURGB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
			this.expandableContainerEBBLU.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
			this.expandableContainerEBWidth.SuspendLayout();
			this.taskPanePower.SuspendLayout();
			this.groupPower.SuspendLayout();
			this.taskPaneSizePos.SuspendLayout();
			this.groupSizePos.SuspendLayout();
			this.taskPaneSetup.SuspendLayout();
			this.groupSetup.SuspendLayout();
			this.taskPaneInformation.SuspendLayout();
			this.groupInformation.SuspendLayout();
			this.taskPanePIP.SuspendLayout();
			this.parameterGroupPIP.SuspendLayout();
			this.taskPaneNetworkSetup.SuspendLayout();
			this.groupNetworkSetup.SuspendLayout();
			this.taskPaneLaser.SuspendLayout();
			this.groupLaser.SuspendLayout();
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
			this.taskPaneVideoFilters.SuspendLayout();
			this.groupVideoFilters.SuspendLayout();
			this.taskPaneVGASetup.SuspendLayout();
			this.groupVGASetup.SuspendLayout();
			this.taskPaneOSD.SuspendLayout();
			this.paramGroupOSDSettings.SuspendLayout();
			this.taskPaneLiftsAndGains.SuspendLayout();
			this.parameterGroup1.SuspendLayout();
			this.taskPaneIR.SuspendLayout();
			this.groupIR.SuspendLayout();
			this.taskPaneInput.SuspendLayout();
			this.groupInput.SuspendLayout();
			this.taskPaneImage.SuspendLayout();
			this.groupImage.SuspendLayout();
			this.taskPaneHome.SuspendLayout();
			this.groupTasks.SuspendLayout();
			this.taskPaneGeometry.SuspendLayout();
			this.groupGeometry.SuspendLayout();
			this.taskPaneErrorInformation.SuspendLayout();
			this.groupErrorInformation.SuspendLayout();
			this.taskPaneColor.SuspendLayout();
			this.groupColor.SuspendLayout();
			this.taskPaneClockAdjust.SuspendLayout();
			this.groupClockAdjust.SuspendLayout();
			this.taskPaneBlanking.SuspendLayout();
			this.groupBlanking.SuspendLayout();
			this.taskPane3D.SuspendLayout();
			this.group3D.SuspendLayout();
			this.taskPaneLens.SuspendLayout();
			this.groupLens.SuspendLayout();
			this.panelLensSaveRecall.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
			this.panelLensMove.SuspendLayout();
			this.panelLensFocus.SuspendLayout();
			this.panelLensZoom.SuspendLayout();
			this.taskPaneThermalInformation.SuspendLayout();
			this.groupThermalInformation.SuspendLayout();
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
			this.taskPaneColorMax.SuspendLayout();
			this.groupColorMax.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGroupContainer
			// 
			this.panelGroupContainer.Controls.Add(this.taskPaneImage);
			this.panelGroupContainer.Controls.Add(this.taskPaneEB);
			this.panelGroupContainer.Controls.Add(this.taskPanePower);
			this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
			this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
			this.panelGroupContainer.Controls.Add(this.taskPanePIP);
			this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
			this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
			this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
			this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
			this.panelGroupContainer.Controls.Add(this.taskPaneLiftsAndGains);
			this.panelGroupContainer.Controls.Add(this.taskPaneIR);
			this.panelGroupContainer.Controls.Add(this.taskPaneInput);
			this.panelGroupContainer.Controls.Add(this.taskPaneHome);
			this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
			this.panelGroupContainer.Controls.Add(this.taskPaneErrorInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneColor);
			this.panelGroupContainer.Controls.Add(this.taskPaneClockAdjust);
			this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
			this.panelGroupContainer.Controls.Add(this.taskPane3D);
			this.panelGroupContainer.Controls.Add(this.taskPaneLens);
			this.panelGroupContainer.Controls.Add(this.taskPaneThermalInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneSystemInformation);
			this.panelGroupContainer.Controls.Add(this.taskPanePresets);
			this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD2);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD1);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxMCGD);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
			this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
			this.panelGroupContainer.Name = "panelGroupContainer";
			this.panelGroupContainer.SelectedPanel = this.taskPaneImage;
			this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
			this.panelGroupContainer.TabIndex = 105;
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
			this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
			this.groupEB.Controls.Add(this.expandableContainerEBBLU);
			this.groupEB.Controls.Add(this.expandableContainerEBWidth);
			this.groupEB.Controls.Add(this.buttonEBReset);
			this.groupEB.Controls.Add(this.paramEBAlignPattern);
			this.groupEB.Controls.Add(this.paramEBStatus);
			this.groupEB.Controls.Add(this.headingEBSettings);
			this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEB.Location = new System.Drawing.Point(0, 0);
			this.groupEB.Name = "groupEB";
			this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupEB.Size = new System.Drawing.Size(279, 822);
			this.groupEB.TabIndex = 0;
			// 
			// expandableContainerEBBLURGB
			// 
			this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
			this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
			this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUAll);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
			this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBBLURGB.ExpandedHeight = 211;
			this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
			this.expandableContainerEBBLURGB.IsExpanded = false;
			this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 186);
			this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
			this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerEBBLURGB.TabIndex = 52;
			// 
			// paramEBBLUAll
			// 
			this.paramEBBLUAll.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUAll.Caption = "All";
			this.paramEBBLUAll.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUAll.Indent1 = 12;
			this.paramEBBLUAll.Indent2 = 17;
			this.paramEBBLUAll.Indent3 = 220;
			this.paramEBBLUAll.Location = new System.Drawing.Point(0, 155);
			this.paramEBBLUAll.Name = "paramEBBLUAll";
			this.paramEBBLUAll.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUAll.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUAll.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUAll;
			this.paramEBBLUAll.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUAll.TabIndex = 21;
			this.paramEBBLUAll.ValueEnum = ((byte)(0));
			this.paramEBBLUAll.ValueChanged += new System.EventHandler(this.paramEBBLUAll_ValueChanged);
			// 
			// paramEBBLUBlue
			// 
			this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUBlue.Caption = "Blue";
			this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUBlue.Indent1 = 12;
			this.paramEBBLUBlue.Indent2 = 17;
			this.paramEBBLUBlue.Indent3 = 220;
			this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
			this.paramEBBLUBlue.Name = "paramEBBLUBlue";
			this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUBlue.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBlue;
			this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUBlue.TabIndex = 14;
			this.paramEBBLUBlue.ValueEnum = ((byte)(0));
			// 
			// paramEBBLUGreen
			// 
			this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUGreen.Caption = "Green";
			this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUGreen.Indent1 = 12;
			this.paramEBBLUGreen.Indent2 = 17;
			this.paramEBBLUGreen.Indent3 = 220;
			this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
			this.paramEBBLUGreen.Name = "paramEBBLUGreen";
			this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUGreen.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUGreen;
			this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUGreen.TabIndex = 16;
			this.paramEBBLUGreen.ValueEnum = ((byte)(0));
			// 
			// paramEBBLURed
			// 
			this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURed.Caption = "Red";
			this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLURed.Indent1 = 12;
			this.paramEBBLURed.Indent2 = 17;
			this.paramEBBLURed.Indent3 = 220;
			this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
			this.paramEBBLURed.Name = "paramEBBLURed";
			this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLURed.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURed;
			this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLURed.TabIndex = 15;
			this.paramEBBLURed.ValueEnum = ((byte)(0));
			// 
			// expandableContainerEBBLU
			// 
			this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
			this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage")));
			this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage")));
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
			this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBBLU.ExpandedHeight = 217;
			this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage")));
			this.expandableContainerEBBLU.IsExpanded = false;
			this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 160);
			this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
			this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerEBBLU.TabIndex = 51;
			// 
			// paramEBBLUR
			// 
			this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUR.Caption = "Right";
			this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUR.Indent1 = 12;
			this.paramEBBLUR.Indent2 = 17;
			this.paramEBBLUR.Indent3 = 220;
			this.paramEBBLUR.LargeChange = 4;
			this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
			this.paramEBBLUR.Name = "paramEBBLUR";
			this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURight;
			this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUR.TabIndex = 9;
			this.paramEBBLUR.ValueEnum = ((byte)(0));
			// 
			// paramEBBLUL
			// 
			this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUL.Caption = "Left";
			this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUL.Indent1 = 12;
			this.paramEBBLUL.Indent2 = 17;
			this.paramEBBLUL.Indent3 = 220;
			this.paramEBBLUL.LargeChange = 4;
			this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
			this.paramEBBLUL.Name = "paramEBBLUL";
			this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLULeft;
			this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUL.TabIndex = 8;
			this.paramEBBLUL.ValueEnum = ((byte)(0));
			// 
			// paramEBBLUB
			// 
			this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUB.Caption = "Bottom";
			this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUB.Indent1 = 12;
			this.paramEBBLUB.Indent2 = 17;
			this.paramEBBLUB.Indent3 = 220;
			this.paramEBBLUB.LargeChange = 2;
			this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
			this.paramEBBLUB.Name = "paramEBBLUB";
			this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom;
			this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUB.TabIndex = 7;
			this.paramEBBLUB.ValueEnum = ((byte)(0));
			// 
			// paramEBBLUT
			// 
			this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUT.Caption = "Top";
			this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUT.Indent1 = 12;
			this.paramEBBLUT.Indent2 = 17;
			this.paramEBBLUT.Indent3 = 220;
			this.paramEBBLUT.LargeChange = 2;
			this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
			this.paramEBBLUT.Name = "paramEBBLUT";
			this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop;
			this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUT.TabIndex = 6;
			this.paramEBBLUT.ValueEnum = ((byte)(0));
			// 
			// expandableContainerEBWidth
			// 
			this.expandableContainerEBWidth.Caption = "Blend Width";
			this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage")));
			this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage")));
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
			this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBWidth.ExpandedHeight = 211;
			this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage")));
			this.expandableContainerEBWidth.IsExpanded = false;
			this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 134);
			this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
			this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerEBWidth.TabIndex = 50;
			// 
			// paramEBWidthR
			// 
			this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthR.Caption = "Right blend";
			this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthR.Indent1 = 12;
			this.paramEBWidthR.Indent2 = 17;
			this.paramEBWidthR.Indent3 = 220;
			this.paramEBWidthR.LargeChange = 10;
			this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
			this.paramEBWidthR.Name = "paramEBWidthR";
			this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRight;
			this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthR.TabIndex = 19;
			this.paramEBWidthR.ValueEnum = ((byte)(0));
			// 
			// paramEBWidthL
			// 
			this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthL.Caption = "Left blend";
			this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthL.Indent1 = 12;
			this.paramEBWidthL.Indent2 = 17;
			this.paramEBWidthL.Indent3 = 220;
			this.paramEBWidthL.LargeChange = 10;
			this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
			this.paramEBWidthL.Name = "paramEBWidthL";
			this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft;
			this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthL.TabIndex = 18;
			this.paramEBWidthL.ValueEnum = ((byte)(0));
			// 
			// paramEBWidthB
			// 
			this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthB.Caption = "Bottom blend";
			this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthB.Indent1 = 12;
			this.paramEBWidthB.Indent2 = 17;
			this.paramEBWidthB.Indent3 = 220;
			this.paramEBWidthB.LargeChange = 10;
			this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
			this.paramEBWidthB.Name = "paramEBWidthB";
			this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom;
			this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthB.TabIndex = 17;
			this.paramEBWidthB.ValueEnum = ((byte)(0));
			// 
			// paramEBWidthT
			// 
			this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthT.Caption = "Top blend";
			this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthT.Indent1 = 12;
			this.paramEBWidthT.Indent2 = 17;
			this.paramEBWidthT.Indent3 = 220;
			this.paramEBWidthT.LargeChange = 10;
			this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
			this.paramEBWidthT.Name = "paramEBWidthT";
			this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTop;
			this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthT.TabIndex = 16;
			this.paramEBWidthT.ValueEnum = ((byte)(0));
			// 
			// buttonEBReset
			// 
			this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
			this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonEBReset.ButtonWidth = 78;
			this.buttonEBReset.Caption = "Reset";
			this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonEBReset.Indent1 = 8;
			this.buttonEBReset.Indent2 = 0;
			this.buttonEBReset.Location = new System.Drawing.Point(2, 92);
			this.buttonEBReset.Name = "buttonEBReset";
			this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
			this.buttonEBReset.TabIndex = 10;
			this.buttonEBReset.ValueEnum = ((byte)(0));
			this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
			// 
			// paramEBAlignPattern
			// 
			this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
			this.paramEBAlignPattern.Caption = "Alignment pattern";
			this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBAlignPattern.Indent1 = 15;
			this.paramEBAlignPattern.Indent2 = 0;
			this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 69);
			this.paramEBAlignPattern.Name = "paramEBAlignPattern";
			this.paramEBAlignPattern.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendAlignPattern;
			this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
			this.paramEBAlignPattern.TabIndex = 2;
			this.paramEBAlignPattern.ValueEnum = ((byte)(0));
			// 
			// paramEBStatus
			// 
			this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
			this.paramEBStatus.Caption = "Enable Edge Blend";
			this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBStatus.Indent1 = 15;
			this.paramEBStatus.Indent2 = 0;
			this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
			this.paramEBStatus.Name = "paramEBStatus";
			this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendStatus;
			this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
			this.paramEBStatus.TabIndex = 57;
			this.paramEBStatus.ValueEnum = ((byte)(0));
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
			this.headingEBSettings.ValueEnum = ((byte)(0));
			// 
			// taskPanePower
			// 
			this.taskPanePower.Controls.Add(this.groupPower);
			this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePower.Location = new System.Drawing.Point(0, 0);
			this.taskPanePower.Name = "taskPanePower";
			this.taskPanePower.Size = new System.Drawing.Size(279, 822);
			this.taskPanePower.TabIndex = 38;
			this.taskPanePower.Visible = false;
			// 
			// groupPower
			// 
			this.groupPower.AutoScroll = true;
			this.groupPower.Controls.Add(this.paramSchedule2OffTime);
			this.groupPower.Controls.Add(this.paramSchedule2OffDay);
			this.groupPower.Controls.Add(this.paramSchedule2OnTime);
			this.groupPower.Controls.Add(this.paramSchedule2OnDay);
			this.groupPower.Controls.Add(this.headingPowerSchedule2);
			this.groupPower.Controls.Add(this.paramSchedule1OffTime);
			this.groupPower.Controls.Add(this.paramSchedule1OffDay);
			this.groupPower.Controls.Add(this.paramSchedule1OnTime);
			this.groupPower.Controls.Add(this.paramSchedule1OnDay);
			this.groupPower.Controls.Add(this.headingPowerSchedule1);
			this.groupPower.Controls.Add(this.paramSchedulePower);
			this.groupPower.Controls.Add(this.headingPowerSchedule);
			this.groupPower.Controls.Add(this.paramAutoPowerOff);
			this.groupPower.Controls.Add(this.paramAutoPowerOn);
			this.groupPower.Controls.Add(this.headingPower);
			this.groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPower.Location = new System.Drawing.Point(0, 0);
			this.groupPower.Name = "groupPower";
			this.groupPower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupPower.Size = new System.Drawing.Size(279, 822);
			this.groupPower.TabIndex = 0;
			// 
			// paramSchedule2OffTime
			// 
			this.paramSchedule2OffTime.Caption = "Off Time";
			this.paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSchedule2OffTime.Indent1 = 12;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
      }

     }
	}
