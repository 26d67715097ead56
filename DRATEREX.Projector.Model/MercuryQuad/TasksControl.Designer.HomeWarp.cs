/*
 * Builds every task page and its controls; the panel opens on the Warp page.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Designer generated code

        /// <summary>
        /// The later parts, called at the end, finish setting up the controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new PanelGroupContainer();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new ParameterGroup();
            this.linkSysSetup = new ParameterLink();
            this.linkNetworkSetup = new ParameterLink();
            this.linkVGASetup = new ParameterLink();
            this.headingTasksSetup = new ParameterHeading();
            this.linkInformation = new ParameterLink();
            this.linkMemoryPresets = new ParameterLink();
            this.linkPIPMode = new ParameterLink();
            this.link3DSettings = new ParameterLink();
            this.linkLamps = new ParameterLink();
            this.linkLaser = new ParameterLink();
            this.linkEdgeBlend = new ParameterLink();
            this.linkVideoFilters = new ParameterLink();
            this.linkWarpMode = new ParameterLink();
            this.linkSizePosition = new ParameterLink();
            this.linkGeometry = new ParameterLink();
            this.linkColor = new ParameterLink();
            this.linkImage = new ParameterLink();
            this.linkLens = new ParameterLink();
            this.linkInput = new ParameterLink();
            this.taskPaneWarp = new System.Windows.Forms.Panel();
            this.groupWarp = new ParameterGroup();
            this.expandableContainerArc = new ExpandableContainer();
            this.paramArcRight = new ParameterSliderTop();
            this.paramArcLeft = new ParameterSliderTop();
            this.paramArcBottom = new ParameterSliderTop();
            this.paramArcTop = new ParameterSliderTop();
            this.expandableContainerPincushion = new ExpandableContainer();
            this.paramVertPinBarrel = new ParameterSliderTop();
            this.paramHorzPinBarrel = new ParameterSliderTop();
            this.expandableContainerRotation = new ExpandableContainer();
            this.paramRotation = new ParameterSliderTop();
            this.expandableContainerCornerstone = new ExpandableContainer();
            this.param4CornerLRY = new ParameterSliderTop();
            this.param4CornerLRX = new ParameterSliderTop();
            this.param4CornerLLY = new ParameterSliderTop();
            this.param4CornerLLX = new ParameterSliderTop();
            this.param4CornerURY = new ParameterSliderTop();
            this.param4CornerURX = new ParameterSliderTop();
            this.param4CornerULY = new ParameterSliderTop();
            this.param4CornerULX = new ParameterSliderTop();
            this.expandableContainerKeystone = new ExpandableContainer();
            this.paramVKeystone = new ParameterSliderTop();
            this.paramHKeystone = new ParameterSliderTop();
            this.panelWarpSettings = new System.Windows.Forms.Panel();
            this.cboWarpMode = new RangedComboBox();
            this.buttonResetWarp = new System.Windows.Forms.Button();
            this.labelWarpMode = new System.Windows.Forms.Label();
            this.paramCustomWarp = new ParameterComboBox();
            this.headingWarpMode = new ParameterHeading();
            this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
            this.groupVideoFilters = new ParameterGroup();
            this.paramResetNoiseReductionButton = new ParameterButton();
            this.paramVertNoiseReduction = new ParameterComboBox();
            this.paramHorzNoiseReduction = new ParameterComboBox();
            this.paramMosquitoNoiseReduction = new ParameterComboBox();
            this.paramBlockNoiseReduction = new ParameterComboBox();
            this.paramTemporalNoiseReduction = new ParameterComboBox();
            this.headingNoiseReduction = new ParameterHeading();
            this.paramSharpness = new ParameterSliderTop();
            this.headingSharpness = new ParameterHeading();
            this.taskPaneVGASetup = new System.Windows.Forms.Panel();
            this.groupVGASetup = new ParameterGroup();
            this.paramVGASyncLevel = new ParameterSliderTop();
            this.paramVGATracking = new ParameterSliderTop();
            this.paramVGAPhase = new ParameterSliderTop();
            this.headingVGASetup = new ParameterHeading();
            this.taskPaneThermalInformation = new System.Windows.Forms.Panel();
            this.groupThermalInformation = new ParameterGroup();
            this.paramDmdTemp = new ParameterTextBox();
            this.paramPowerInTemp = new ParameterTextBox();
            this.parameterHeading9 = new ParameterHeading();
            this.taskPaneSystemInformation = new System.Windows.Forms.Panel();
            this.groupSystemInformation = new ParameterGroup();
            this.paramAltitudeInfo = new ParameterTextBox();
            this.paramACVoltage = new ParameterTextBox();
            this.paramAtmosPressure = new ParameterTextBox();
            this.paramAtmosAltitude = new ParameterTextBox();
            this.heading = new ParameterHeading();
            this.taskPaneSizePos = new System.Windows.Forms.Panel();
            this.groupSizePos = new ParameterGroup();
            this.paramVPos = new ParameterSliderTop();
            this.paramHPos = new ParameterSliderTop();
            this.headingGeometryPos = new ParameterHeading();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new ParameterGroup();
            this.linkClockSetup = new ParameterLink();
            this.linkPowerSetup = new ParameterLink();
            this.linkSetupInfrared = new ParameterLink();
            this.linkSetupMemoryPresets = new ParameterLink();
            this.linkSetupOSD = new ParameterLink();
            this.linkSetupNetwork = new ParameterLink();
            this.linkSetupVGA = new ParameterLink();
            this.headingSetupFurther = new ParameterHeading();
            this.buttonResetDefaults = new ParameterButton();
            this.headingFactoryDefaults = new ParameterHeading();
            this.paramStartupLogo = new ParameterCheckBox();
            this.paramAutoSourceInput = new ParameterCheckBox();
            this.paramHighAltitude = new ParameterComboBox();
            this.paramScreenSetting = new ParameterComboBox();
            this.paramBlankScreen = new ParameterComboBox();
            this.paramTrigger2 = new ParameterComboBox();
            this.paramTrigger1 = new ParameterComboBox();
            this.paramSetupOrientation = new ParameterComboBox();
            this.headingSetupConfig = new ParameterHeading();
            this.taskPanePresets = new System.Windows.Forms.Panel();
            this.groupPresets = new ParameterGroup();
            this.buttonSavePreset = new ParameterButton();
            this.buttonRecallPreset = new ParameterButton();
            this.paramMemoryPreset = new ParameterComboBox();
            this.headingMemoryPresets = new ParameterHeading();
            this.taskPanePower = new System.Windows.Forms.Panel();
            this.groupPower = new ParameterGroup();
            this.paramSchedule2OffTime = new ParameterTimePicker();
            this.paramSchedule2OffDay = new ParameterDayPicker();
            this.paramSchedule2OnTime = new ParameterTimePicker();
            this.paramSchedule2OnDay = new ParameterDayPicker();
            this.headingPowerSchedule2 = new ParameterHeading();
            this.paramSchedule1OffTime = new ParameterTimePicker();
            this.paramSchedule1OffDay = new ParameterDayPicker();
            this.paramSchedule1OnTime = new ParameterTimePicker();
            this.paramSchedule1OnDay = new ParameterDayPicker();
            this.headingPowerSchedule1 = new ParameterHeading();
            this.paramSchedulePower = new ParameterComboBox();
            this.headingPowerSchedule = new ParameterHeading();
            this.paramAutoPowerOff = new ParameterCheckBox();
            this.paramAutoPowerOn = new ParameterCheckBox();
            this.headingPower = new ParameterHeading();
            this.taskPanePIP = new System.Windows.Forms.Panel();
            this.parameterGroupPIP = new ParameterGroup();
            this.buttonPIPSwap = new ParameterButton();
            this.paramPIPPosition = new ParameterComboBox();
            this.paramPIPInput = new ParameterComboBox();
            this.paramPIPMode = new ParameterCheckBox();
            this.headingPIPSettings = new ParameterHeading();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new ParameterGroup();
            this.paramOSDMessageBox = new ParameterCheckBox();
            this.paramOSDTimer = new ParameterComboBox();
            this.paramOSDTransparency = new ParameterComboBox();
            this.paramOSDMenuPos = new ParameterComboBox();
            this.paramOSDLanguage = new ParameterComboBox();
            this.headingOSDSetup = new ParameterHeading();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new ParameterGroup();
            this.buttonApplyLan = new ParameterButton();
            this.paramLanAmxControl = new ParameterCheckBox();
            this.paramLanDHCP = new ParameterCheckBox();
            this.paramLanMac = new ParameterTextBox();
            this.paramLanDNS = new ParameterTextBox();
            this.paramLanGateway = new ParameterTextBox();
            this.paramLanSubnet = new ParameterTextBox();
            this.paramLanIP = new ParameterTextBox();
            this.paramLanMode = new ParameterComboBox();
            this.headingLanProjectorControl = new ParameterHeading();
            this.taskPaneManualColorMatching = new System.Windows.Forms.Panel();
            this.groupManualColorMatching = new ParameterGroup();
            this.buttonResetManualColorMatch = new ParameterButton();
            this.expandableContainerColorWB = new ExpandableContainer();
            this.paramColorWBBlue = new ParameterSliderTop();
            this.paramColorWBGreen = new ParameterSliderTop();
            this.paramColorWBRed = new ParameterSliderTop();
            this.expandableContainerColorYellow = new ExpandableContainer();
            this.paramColorYellowGain = new ParameterSliderTop();
            this.paramColorYellowSaturation = new ParameterSliderTop();
            this.paramColorYellowHue = new ParameterSliderTop();
            this.expandableContainerColorMagenta = new ExpandableContainer();
            this.paramColorMagentaGain = new ParameterSliderTop();
            this.paramColorMagentaSaturation = new ParameterSliderTop();
            this.paramColorMagentaHue = new ParameterSliderTop();
            this.expandableContainerColorCyan = new ExpandableContainer();
            this.paramColorCyanGain = new ParameterSliderTop();
            this.paramColorCyanSaturation = new ParameterSliderTop();
            this.paramColorCyanHue = new ParameterSliderTop();
            this.expandableContainerColorBlue = new ExpandableContainer();
            this.paramColorBlueGain = new ParameterSliderTop();
            this.paramColorBlueSaturation = new ParameterSliderTop();
            this.paramColorBlueHue = new ParameterSliderTop();
            this.expandableContainerColorGreen = new ExpandableContainer();
            this.paramColorGreenGain = new ParameterSliderTop();
            this.paramColorGreenSaturation = new ParameterSliderTop();
            this.paramColorGreenHue = new ParameterSliderTop();
            this.expandableContainerColorRed = new ExpandableContainer();
            this.paramColorRedGain = new ParameterSliderTop();
            this.paramColorRedSaturation = new ParameterSliderTop();
            this.paramColorRedHue = new ParameterSliderTop();
            this.paramAutoTestPattern = new ParameterCheckBox();
            this.headingManualColorMatching = new ParameterHeading();
            this.taskPaneLiftsAndGains = new System.Windows.Forms.Panel();
            this.parameterGroup1 = new ParameterGroup();
            this.buttonLiftsGainsReset = new ParameterButton();
            this.paramBlueGain = new ParameterSliderTop();
            this.paramGreenGain = new ParameterSliderTop();
            this.paramRedGain = new ParameterSliderTop();
            this.headingRGBGain = new ParameterHeading();
            this.paramBlueLift = new ParameterSliderTop();
            this.paramGreenLift = new ParameterSliderTop();
            this.paramRedLift = new ParameterSliderTop();
            this.headingRGBLifts = new ParameterHeading();
            this.taskPaneLens = new System.Windows.Forms.Panel();
            this.groupLens = new ParameterGroup();
            this.panelLensSaveRecall = new System.Windows.Forms.Panel();
            this.buttonLensClear = new System.Windows.Forms.Button();
            this.buttonLensRecall = new System.Windows.Forms.Button();
            this.buttonLensSave = new System.Windows.Forms.Button();
            this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
            this.labelSaveLens = new System.Windows.Forms.Label();
            this.parameterHeading3 = new ParameterHeading();
            this.panelLensMove = new System.Windows.Forms.Panel();
            this.paramLensLock = new ParameterCheckBox();
            this.buttonLensCenter = new System.Windows.Forms.Button();
            this.buttonLensDown = new System.Windows.Forms.Button();
            this.buttonLensUp = new System.Windows.Forms.Button();
            this.buttonLensRight = new System.Windows.Forms.Button();
            this.buttonLensLeft = new System.Windows.Forms.Button();
            this.headingLensMove = new ParameterHeading();
            this.panelLensFocus = new System.Windows.Forms.Panel();
            this.buttonFocusFar = new System.Windows.Forms.Button();
            this.buttonFocusNear = new System.Windows.Forms.Button();
            this.headingLensFocus = new ParameterHeading();
            this.panelLensZoom = new System.Windows.Forms.Panel();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.headingLensZoom = new ParameterHeading();
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new ParameterGroup();
            this.paramLaserStatus = new ParameterTextBox();
            this.paramLaserHours = new ParameterTextBox();
            this.headingLamp1 = new ParameterHeading();
            this.paramLaserPower = new ParameterSliderTop();
            this.paramLaserMode = new ParameterComboBox();
            this.headingLampMode = new ParameterHeading();
            this.taskPaneLamps = new System.Windows.Forms.Panel();
            this.parameterGroup5 = new ParameterGroup();
            this.paramLampPower = new ParameterSlider();
            this.paramLampCount = new ParameterComboBox();
            this.paramLampMode = new ParameterComboBox();
            this.parameterHeading5 = new ParameterHeading();
            this.taskPaneLampInformation = new System.Windows.Forms.Panel();
            this.parameterGroup6 = new ParameterGroup();
            this.paramLamp4Hours = new ParameterTextBox();
            this.paramLamp3Hours = new ParameterTextBox();
            this.paramLamp2Hours = new ParameterTextBox();
            this.paramLamp1Hours = new ParameterTextBox();
            this.parameterHeading11 = new ParameterHeading();
            this.taskPaneIR = new System.Windows.Forms.Panel();
            this.groupIR = new ParameterGroup();
            this.buttonInfraredReset = new ParameterButton();
            this.paramInfraredCode = new ParameterSliderTop();
            this.parameterHeading7 = new ParameterHeading();
            this.paramInfraredEnable = new ParameterCheckBox();
            this.parameterHeading6 = new ParameterHeading();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new ParameterGroup();
            this.linkInputVGASetup = new ParameterLink();
            this.paramTestPattern = new ParameterComboBox();
            this.headingInputFutherOptions = new ParameterHeading();
            this.buttonInputReSync = new ParameterButton();
            this.paramInput = new ParameterComboBox();
            this.paramInputCaption = new ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new ParameterGroup();
            this.linkLampInformation = new ParameterLink();
            this.linkErrorInformation = new ParameterLink();
            this.linkThermalInformation = new ParameterLink();
            this.linkSystemInformation = new ParameterLink();
            this.parameterHeading10 = new ParameterHeading();
            this.paramPixelClock = new ParameterTextBox();
            this.paramVRefresh = new ParameterTextBox();
            this.paramHRefresh = new ParameterTextBox();
            this.paramSignalInfo = new ParameterTextBox();
            this.headingSignalFormat = new ParameterHeading();
            this.paramSoftVersion = new ParameterTextBox();
            this.paramTotalHours = new ParameterTextBox();
            this.paramActiveSource = new ParameterTextBox();
            this.paramProjectorSerial = new ParameterTextBox();
            this.paramProjectorModel = new ParameterTextBox();
            this.headingProjectorInfo = new ParameterHeading();
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new ParameterGroup();
            this.linkImageVGASetup = new ParameterLink();
            this.linkImageVideoFilters = new ParameterLink();
            this.linkSizeAndPosition = new ParameterLink();
            this.headingImageFurther = new ParameterHeading();
            this.paramFreeze = new ParameterCheckBox();
            this.headingImagePicture = new ParameterHeading();
            this.paramSaturation = new ParameterSliderTop();
            this.paramHue = new ParameterSliderTop();
            this.headingHue = new ParameterHeading();
            this.paramGamma = new ParameterComboBox();
            this.paramContrast = new ParameterSliderTop();
            this.paramBrightness = new ParameterSliderTop();
            this.headingBrightness = new ParameterHeading();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new ParameterGroup();
            this.linkGeometryWarp = new ParameterLink();
            this.linkGeometryBlanking = new ParameterLink();
            this.linkGeometrySizePos = new ParameterLink();
            this.parameterHeading1 = new ParameterHeading();
            this.buttonResetDigitalZoom = new ParameterButton();
            this.paramDigitalScan = new ParameterSliderTop();
            this.paramDigitalPan = new ParameterSliderTop();
            this.paramDigitalZoom = new ParameterSliderTop();
            this.headingDigitalZoom = new ParameterHeading();
            this.paramOverscan = new ParameterComboBox();
            this.paramAspectRatio = new ParameterComboBox();
            this.headingGeometryGeneral = new ParameterHeading();
            this.taskPaneErrorInformation = new System.Windows.Forms.Panel();
            this.groupErrorInformation = new ParameterGroup();
            this.paramErrorCode = new ParameterTextBox();
            this.paramErrorStatus = new ParameterTextBox();
            this.headingStatus = new ParameterHeading();
            this.taskPaneEB = new System.Windows.Forms.Panel();
            this.groupEB = new ParameterGroup();
            this.expandableContainerEBBLURGB = new ExpandableContainer();
            this.paramEBBLUBlue = new ParameterSliderTop();
            this.paramEBBLUGreen = new ParameterSliderTop();
            this.paramEBBLURed = new ParameterSliderTop();
            this.expandableContainerEBBLU = new ExpandableContainer();
            this.paramEBBLUR = new ParameterSliderTop();
            this.paramEBBLUL = new ParameterSliderTop();
            this.paramEBBLUB = new ParameterSliderTop();
            this.paramEBBLUT = new ParameterSliderTop();
            this.expandableContainerEBWidth = new ExpandableContainer();
            this.paramEBWidthR = new ParameterSliderTop();
            this.paramEBWidthL = new ParameterSliderTop();
            this.paramEBWidthB = new ParameterSliderTop();
            this.paramEBWidthT = new ParameterSliderTop();
            this.buttonEBReset = new ParameterButton();
            this.paramEBAlignPattern = new ParameterCheckBox();
            this.paramEBStatus = new ParameterComboBox();
            this.headingEBSettings = new ParameterHeading();
            this.taskPaneColorMaxTCGD2 = new System.Windows.Forms.Panel();
            this.parameterGroup4 = new ParameterGroup();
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
            this.parameterHeading8 = new ParameterHeading();
            this.taskPaneColorMaxTCGD1 = new System.Windows.Forms.Panel();
            this.parameterGroup3 = new ParameterGroup();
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
            this.parameterHeading2 = new ParameterHeading();
            this.taskPaneColorMaxMCGD = new System.Windows.Forms.Panel();
            this.parameterGroup2 = new ParameterGroup();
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
            this.parameterHeading4 = new ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new ParameterGroup();
            this.linkColorMaxTCGD2 = new ParameterLink();
            this.linkColorMaxTCGD1 = new ParameterLink();
            this.linkColorMaxMCGD = new ParameterLink();
            this.paramColorMax = new ParameterComboBox();
            this.headingColorMax = new ParameterHeading();
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new ParameterGroup();
            this.linkColorLiftsAndGains = new ParameterLink();
            this.linkColorManualColorMatching = new ParameterLink();
            this.linkColorColorMax = new ParameterLink();
            this.paramColorTemp = new ParameterComboBox();
            this.paramColorMode = new ParameterComboBox();
            this.paramColorSpace = new ParameterComboBox();
            this.headingColor = new ParameterHeading();
            this.taskPaneClockAdjust = new System.Windows.Forms.Panel();
            this.groupClockAdjust = new ParameterGroup();
            this.paramClockTimeZone = new ParameterSlider();
            this.paramClockTime = new ParameterTimePicker();
            this.paramClockDate = new ParameterDatePicker();
            this.headingClockAdjust = new ParameterHeading();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new ParameterGroup();
            this.buttonBlankingReset = new ParameterButton();
            this.paramBlankingR = new ParameterSliderTop();
            this.paramBlankingL = new ParameterSliderTop();
            this.paramBlankingB = new ParameterSliderTop();
            this.paramBlankingT = new ParameterSliderTop();
            this.headingBlanking = new ParameterHeading();
            this.taskPane3D = new System.Windows.Forms.Panel();
            this.group3D = new ParameterGroup();
            this.param3DSyncDelay = new ParameterSliderTop();
            this.param3DEmitterOutControl = new ParameterComboBox();
            this.param3DEyeSwap = new ParameterComboBox();
            this.param3DDarktime = new ParameterComboBox();
            this.param3DDLPLink = new ParameterCheckBox();
            this.heading3DConfig = new ParameterHeading();
            this.param3DFormat = new ParameterComboBox();
            this.heading3DEnabled = new ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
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
            this.taskPanePower.SuspendLayout();
            this.groupPower.SuspendLayout();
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
            this.taskPaneLamps.SuspendLayout();
            this.parameterGroup5.SuspendLayout();
            this.taskPaneLampInformation.SuspendLayout();
            this.parameterGroup6.SuspendLayout();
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
            this.taskPaneEB.SuspendLayout();
            this.groupEB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
            this.expandableContainerEBBLURGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
            this.expandableContainerEBBLU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
            this.expandableContainerEBWidth.SuspendLayout();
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
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneClockAdjust.SuspendLayout();
            this.groupClockAdjust.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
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
            this.panelGroupContainer.Controls.Add(this.taskPaneLamps);
            this.panelGroupContainer.Controls.Add(this.taskPaneLampInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneIR);
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPaneErrorInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneEB);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD2);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxTCGD1);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMaxMCGD);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.taskPaneClockAdjust);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneWarp;
            this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.TabIndex = 105;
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
            this.groupTasks.Controls.Add(this.linkLamps);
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
            this.linkSysSetup.Location = new System.Drawing.Point(2, 460);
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
            this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 438);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            // 
            // linkVGASetup
            // 
            this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
            this.linkVGASetup.Indent1 = 15;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new System.Drawing.Point(2, 414);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.Visible = false;
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            // 
            // headingTasksSetup
            // 
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 383);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(275, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 348);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(275, 35);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkMemoryPresets
            // 
            this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkMemoryPresets.Caption = "Memory Presets";
            this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkMemoryPresets.Image")));
            this.linkMemoryPresets.Indent1 = 15;
            this.linkMemoryPresets.Indent2 = 0;
            this.linkMemoryPresets.Location = new System.Drawing.Point(2, 324);
            this.linkMemoryPresets.Name = "linkMemoryPresets";
            this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
            this.linkMemoryPresets.TabIndex = 20;
            this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
            // 
            // linkPIPMode
            // 
            this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
            this.linkPIPMode.Indent1 = 15;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new System.Drawing.Point(2, 300);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
            this.linkPIPMode.TabIndex = 23;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 276);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(275, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLamps
            // 
            this.linkLamps.BackColor = System.Drawing.Color.Transparent;
            this.linkLamps.Caption = "Lamps";
            this.linkLamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLamps.Image = ((System.Drawing.Image)(resources.GetObject("linkLamps.Image")));
            this.linkLamps.Indent1 = 15;
            this.linkLamps.Indent2 = 0;
            this.linkLamps.Location = new System.Drawing.Point(2, 252);
            this.linkLamps.Name = "linkLamps";
            this.linkLamps.Size = new System.Drawing.Size(275, 24);
            this.linkLamps.TabIndex = 24;
            this.linkLamps.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            // 
            // linkLaser
            // 
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 228);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(275, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.Visible = false;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            // 
            // linkEdgeBlend
            // 
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            // 
            // linkVideoFilters
            // 
            this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
            this.linkVideoFilters.Indent1 = 15;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            // 
            // linkWarpMode
            // 
            this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
            this.linkWarpMode.Indent1 = 15;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            // 
            // linkSizePosition
            // 
            this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
            this.linkSizePosition.Indent1 = 15;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            // 
            // linkGeometry
            // 
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 108);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(275, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(275, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // 
            // linkImage
            // 
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(275, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            // 
            // linkLens
            // 
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(275, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // 
            // linkInput
            // 
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(275, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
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
            this.groupWarp.Controls.Add(this.panelWarpSettings);
            this.groupWarp.Controls.Add(this.paramCustomWarp);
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
            this.expandableContainerArc.ExpandedHeight = 240;
            this.expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
            this.expandableContainerArc.IsExpanded = false;
            this.expandableContainerArc.Location = new System.Drawing.Point(2, 246);
            this.expandableContainerArc.Name = "expandableContainerArc";
            this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerArc.TabIndex = 56;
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
            this.paramArcRight.Parameter = ProjectorCommand.ArcRight;
            this.paramArcRight.Size = new System.Drawing.Size(275, 51);
            this.paramArcRight.TabIndex = 11;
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
            this.paramArcLeft.Parameter = ProjectorCommand.ArcLeft;
            this.paramArcLeft.Size = new System.Drawing.Size(275, 51);
            this.paramArcLeft.TabIndex = 10;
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
            this.paramArcBottom.Parameter = ProjectorCommand.ArcBottom;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
