/*
 * Creates every task pane in one container, showing the home pane first, then hands the remaining
 * setup to the later part methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Titan6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Each gamut entry box holds 0 to 1, shows three decimals and steps by 0.01.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            taskPaneColorMax = new System.Windows.Forms.Panel();
            groupColorMax = new DRATEREX.Controls.ParameterGroup();
            panelMCGD = new System.Windows.Forms.Panel();
            tableLayoutMCGD = new System.Windows.Forms.TableLayoutPanel();
            nudMCGDWY = new System.Windows.Forms.NumericUpDown();
            nudMCGDBY = new System.Windows.Forms.NumericUpDown();
            nudMCGDGY = new System.Windows.Forms.NumericUpDown();
            lblMCGDR = new System.Windows.Forms.Label();
            nudMCGDWX = new System.Windows.Forms.NumericUpDown();
            lblMCGDG = new System.Windows.Forms.Label();
            nudMCGDBX = new System.Windows.Forms.NumericUpDown();
            lblMCGDW = new System.Windows.Forms.Label();
            nudMCGDGX = new System.Windows.Forms.NumericUpDown();
            lblMCGDB = new System.Windows.Forms.Label();
            nudMCGDRX = new System.Windows.Forms.NumericUpDown();
            nudMCGDRY = new System.Windows.Forms.NumericUpDown();
            btnSendMCGD = new System.Windows.Forms.Button();
            headingMCGD = new DRATEREX.Controls.ParameterHeading();
            panelTCGD2 = new System.Windows.Forms.Panel();
            tableLayoutTCGD2 = new System.Windows.Forms.TableLayoutPanel();
            lblTCGDR2 = new System.Windows.Forms.Label();
            nudTCGDWY2 = new System.Windows.Forms.NumericUpDown();
            lblTCGDG2 = new System.Windows.Forms.Label();
            nudTCGDWX2 = new System.Windows.Forms.NumericUpDown();
            lblTCGDB2 = new System.Windows.Forms.Label();
            nudTCGDBY2 = new System.Windows.Forms.NumericUpDown();
            lblTCGDW2 = new System.Windows.Forms.Label();
            nudTCGDBX2 = new System.Windows.Forms.NumericUpDown();
            nudTCGDRX2 = new System.Windows.Forms.NumericUpDown();
            nudTCGDGY2 = new System.Windows.Forms.NumericUpDown();
            nudTCGDRY2 = new System.Windows.Forms.NumericUpDown();
            nudTCGDGX2 = new System.Windows.Forms.NumericUpDown();
            btnSendTCGD2 = new System.Windows.Forms.Button();
            headingTCGD2 = new DRATEREX.Controls.ParameterHeading();
            panelTCGD1 = new System.Windows.Forms.Panel();
            tableLayoutTCGD1 = new System.Windows.Forms.TableLayoutPanel();
            lblTCGDR1 = new System.Windows.Forms.Label();
            nudTCGDWY1 = new System.Windows.Forms.NumericUpDown();
            nudTCGDRX1 = new System.Windows.Forms.NumericUpDown();
            nudTCGDWX1 = new System.Windows.Forms.NumericUpDown();
            nudTCGDRY1 = new System.Windows.Forms.NumericUpDown();
            lblTCGDW1 = new System.Windows.Forms.Label();
            lblTCGDG1 = new System.Windows.Forms.Label();
            nudTCGDBY1 = new System.Windows.Forms.NumericUpDown();
            nudTCGDGX1 = new System.Windows.Forms.NumericUpDown();
            nudTCGDBX1 = new System.Windows.Forms.NumericUpDown();
            nudTCGDGY1 = new System.Windows.Forms.NumericUpDown();
            lblTCGDB1 = new System.Windows.Forms.Label();
            btnSendTCGD1 = new System.Windows.Forms.Button();
            headingTCGD1 = new DRATEREX.Controls.ParameterHeading();
            taskPaneLens = new System.Windows.Forms.Panel();
            groupLens = new DRATEREX.Controls.ParameterGroup();
            panelLensSaveRecall = new System.Windows.Forms.Panel();
            buttonLensCalibrate = new System.Windows.Forms.Button();
            buttonLensSettings = new System.Windows.Forms.Button();
            buttonLensRecall = new System.Windows.Forms.Button();
            buttonLensSave = new System.Windows.Forms.Button();
            nudLensMemory = new System.Windows.Forms.NumericUpDown();
            labelSaveLens = new System.Windows.Forms.Label();
            headingLensSaveRecall = new DRATEREX.Controls.ParameterHeading();
            panelLensMove = new System.Windows.Forms.Panel();
            buttonLensCentre2 = new System.Windows.Forms.Button();
            buttonLensMoveStop = new System.Windows.Forms.Button();
            buttonLensDown = new System.Windows.Forms.Button();
            buttonLensUp = new System.Windows.Forms.Button();
            buttonLensRight = new System.Windows.Forms.Button();
            buttonLensLeft = new System.Windows.Forms.Button();
            headingLensMove = new DRATEREX.Controls.ParameterHeading();
            panelLensNudge = new System.Windows.Forms.Panel();
            buttonLensCentre = new System.Windows.Forms.Button();
            buttonNudgeDown = new System.Windows.Forms.Button();
            buttonNudgeUp = new System.Windows.Forms.Button();
            buttonNudgeRight = new System.Windows.Forms.Button();
            buttonNudgeLeft = new System.Windows.Forms.Button();
            headingLensNudge = new DRATEREX.Controls.ParameterHeading();
            panelLensFocus = new System.Windows.Forms.Panel();
            buttonFocusStop = new System.Windows.Forms.Button();
            buttonFocusFar = new System.Windows.Forms.Button();
            buttonFocusNear = new System.Windows.Forms.Button();
            headingLensFocus = new DRATEREX.Controls.ParameterHeading();
            panelLensZoom = new System.Windows.Forms.Panel();
            buttonZoomStop = new System.Windows.Forms.Button();
            buttonZoomOut = new System.Windows.Forms.Button();
            buttonZoomIn = new System.Windows.Forms.Button();
            headingLensZoom = new DRATEREX.Controls.ParameterHeading();
            taskPaneSetup = new System.Windows.Forms.Panel();
            groupSetup = new DRATEREX.Controls.ParameterGroup();
            linkSetupInputConfig = new DRATEREX.Controls.ParameterLink();
            linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
            linkSetupVGA = new DRATEREX.Controls.ParameterLink();
            headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
            buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            paramIRAddress = new DRATEREX.Controls.ParameterSliderTop();
            headingRCUAddress = new DRATEREX.Controls.ParameterHeading();
            paramPicMute = new DRATEREX.Controls.ParameterCheckBox();
            paramPower = new DRATEREX.Controls.ParameterCheckBox();
            paramSystemConfig = new DRATEREX.Controls.ParameterComboBox();
            headingSystem = new DRATEREX.Controls.ParameterHeading();
            paramSetupDisplayMode = new DRATEREX.Controls.ParameterComboBox();
            paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            taskPaneHome = new System.Windows.Forms.Panel();
            groupTasks = new DRATEREX.Controls.ParameterGroup();
            linkSysSetup = new DRATEREX.Controls.ParameterLink();
            linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
            linkVGASetup = new DRATEREX.Controls.ParameterLink();
            headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
            linkInformation = new DRATEREX.Controls.ParameterLink();
            linkDiagnostics = new DRATEREX.Controls.ParameterLink();
            link3DSettings = new DRATEREX.Controls.ParameterLink();
            linkLamps = new DRATEREX.Controls.ParameterLink();
            linkPIPMode = new DRATEREX.Controls.ParameterLink();
            linkEdgeBlend = new DRATEREX.Controls.ParameterLink();
            linkVideoFilters = new DRATEREX.Controls.ParameterLink();
            linkWarpMode = new DRATEREX.Controls.ParameterLink();
            linkSizePosition = new DRATEREX.Controls.ParameterLink();
            linkGeometry = new DRATEREX.Controls.ParameterLink();
            linkColorMax = new DRATEREX.Controls.ParameterLink();
            linkColor = new DRATEREX.Controls.ParameterLink();
            linkImage = new DRATEREX.Controls.ParameterLink();
            linkLens = new DRATEREX.Controls.ParameterLink();
            linkInputConfig = new DRATEREX.Controls.ParameterLink();
            linkInput = new DRATEREX.Controls.ParameterLink();
            taskPaneGeometry = new System.Windows.Forms.Panel();
            groupGeometry = new DRATEREX.Controls.ParameterGroup();
            linkGeometryWarp = new DRATEREX.Controls.ParameterLink();
            linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
            linkGeometrySizePos = new DRATEREX.Controls.ParameterLink();
            parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
            paramOverscan = new DRATEREX.Controls.ParameterSliderTop();
            paramAspectRatio = new DRATEREX.Controls.ParameterComboBox();
            headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
            taskPane3D = new System.Windows.Forms.Panel();
            group3D = new DRATEREX.Controls.ParameterGroup();
            param3DSourceDominance = new DRATEREX.Controls.ParameterComboBox();
            param3DSyncPolarity = new DRATEREX.Controls.ParameterComboBox();
            param3DSyncOffset = new DRATEREX.Controls.ParameterSliderTop();
            param3DDarktime = new DRATEREX.Controls.ParameterComboBox();
            param3DFormat = new DRATEREX.Controls.ParameterComboBox();
            param3DFrameRate = new DRATEREX.Controls.ParameterComboBox();
            heading3DConfig = new DRATEREX.Controls.ParameterHeading();
            param3DEnable = new DRATEREX.Controls.ParameterCheckBox();
            heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
            taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
            buttonApplyControl = new DRATEREX.Controls.ParameterButton();
            paramControlDHCP = new DRATEREX.Controls.ParameterCheckBox();
            paramControlSubnet = new DRATEREX.Controls.ParameterTextBox();
            paramControlIP = new DRATEREX.Controls.ParameterTextBox();
            headingControlInterface = new DRATEREX.Controls.ParameterHeading();
            buttonApplyLan = new DRATEREX.Controls.ParameterButton();
            paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
            paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
            paramLanIP = new DRATEREX.Controls.ParameterTextBox();
            headingLanInterface = new DRATEREX.Controls.ParameterHeading();
            taskPaneVideoFilters = new System.Windows.Forms.Panel();
            groupVideoFilters = new DRATEREX.Controls.ParameterGroup();
            paramCCS = new DRATEREX.Controls.ParameterCheckBox();
            paramMpegNR = new DRATEREX.Controls.ParameterComboBox();
            paramRecursiveNR = new DRATEREX.Controls.ParameterComboBox();
            headingNoiseReduction = new DRATEREX.Controls.ParameterHeading();
            paramChromaFilter = new DRATEREX.Controls.ParameterComboBox();
            paramLumaFilter = new DRATEREX.Controls.ParameterComboBox();
            paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
            headingSharpness = new DRATEREX.Controls.ParameterHeading();
            paramDetail = new DRATEREX.Controls.ParameterSliderTop();
            headingDetail = new DRATEREX.Controls.ParameterHeading();
            taskPaneVGASetup = new System.Windows.Forms.Panel();
            groupVGASetup = new DRATEREX.Controls.ParameterGroup();
            buttonAutoVGA = new DRATEREX.Controls.ParameterButton();
            paramHSamples = new DRATEREX.Controls.ParameterSliderTop();
            paramVGAPhase = new DRATEREX.Controls.ParameterSliderTop();
            headingVGASetup = new DRATEREX.Controls.ParameterHeading();
            taskPaneInput = new System.Windows.Forms.Panel();
            groupInput = new DRATEREX.Controls.ParameterGroup();
            linkInputVGASetup = new DRATEREX.Controls.ParameterLink();
            paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            paramInput = new DRATEREX.Controls.ParameterComboBox();
            paramInputCaption = new DRATEREX.Controls.ParameterHeading();
            taskPaneInformation = new System.Windows.Forms.Panel();
            groupInformation = new DRATEREX.Controls.ParameterGroup();
            groupInfoLamps = new DRATEREX.Controls.ParameterGroup();
            paramLamp4Serial = new DRATEREX.Controls.ParameterTextBox();
            paramLamp3Serial = new DRATEREX.Controls.ParameterTextBox();
            paramLamp2Serial = new DRATEREX.Controls.ParameterTextBox();
            paramLamp1Serial = new DRATEREX.Controls.ParameterTextBox();
            headingLampInfo = new DRATEREX.Controls.ParameterHeading();
            group3DInformation = new DRATEREX.Controls.ParameterGroup();
            param3DBoardID = new DRATEREX.Controls.ParameterTextBox();
            param3DFirmwareVer = new DRATEREX.Controls.ParameterTextBox();
            heading3DInfo = new DRATEREX.Controls.ParameterHeading();
            paramSeqVer = new DRATEREX.Controls.ParameterTextBox();
            paramLensVer = new DRATEREX.Controls.ParameterTextBox();
            paramBoardID = new DRATEREX.Controls.ParameterTextBox();
            headingHardwareConfig = new DRATEREX.Controls.ParameterHeading();
            paramFactoryROM = new DRATEREX.Controls.ParameterTextBox();
            paramFirmwareVer = new DRATEREX.Controls.ParameterTextBox();
            paramSoftwareVer = new DRATEREX.Controls.ParameterTextBox();
            headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
            paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            taskPaneLamps = new System.Windows.Forms.Panel();
            groupLamps = new DRATEREX.Controls.ParameterGroup();
            groupLampAdvanced = new DRATEREX.Controls.ParameterGroup();
            paramLampConditioning = new DRATEREX.Controls.ParameterCheckBox();
            paramLampCompLevel = new DRATEREX.Controls.ParameterSliderTop();
            paramLampCompMode = new DRATEREX.Controls.ParameterComboBox();
            headingLampAdvanced = new DRATEREX.Controls.ParameterHeading();
            groupLamp4 = new DRATEREX.Controls.ParameterGroup();
            paramLamp4Starts = new DRATEREX.Controls.ParameterTextBox();
            paramLamp4Hours = new DRATEREX.Controls.ParameterTextBox();
            headingLamp4 = new DRATEREX.Controls.ParameterHeading();
            groupLamp3 = new DRATEREX.Controls.ParameterGroup();
            paramLamp3Starts = new DRATEREX.Controls.ParameterTextBox();
            paramLamp3Hours = new DRATEREX.Controls.ParameterTextBox();
            headingLamp3 = new DRATEREX.Controls.ParameterHeading();
            groupLamp2 = new DRATEREX.Controls.ParameterGroup();
            paramLamp2Starts = new DRATEREX.Controls.ParameterTextBox();
            paramLamp2Hours = new DRATEREX.Controls.ParameterTextBox();
            headingLamp2 = new DRATEREX.Controls.ParameterHeading();
            groupLamp1 = new DRATEREX.Controls.ParameterGroup();
            paramLamp1Starts = new DRATEREX.Controls.ParameterTextBox();
            paramLamp1Hours = new DRATEREX.Controls.ParameterTextBox();
            paramHeading2 = new DRATEREX.Controls.ParameterHeading();
            paramLampPower = new DRATEREX.Controls.ParameterSlider();
            paramLampMode = new DRATEREX.Controls.ParameterComboBox();
            headingLampMode = new DRATEREX.Controls.ParameterHeading();
            taskPaneEB = new System.Windows.Forms.Panel();
            groupEB = new DRATEREX.Controls.ParameterGroup();
            linkEBBLURRegion = new DRATEREX.Controls.ParameterLink();
            linkEBBLURegion = new DRATEREX.Controls.ParameterLink();
            linkEBWidthRegion = new DRATEREX.Controls.ParameterLink();
            headingEBRegions = new DRATEREX.Controls.ParameterHeading();
            buttonEBApplyDimensions = new DRATEREX.Controls.ParameterButton();
            paramEBVPosition = new DRATEREX.Controls.ParameterSliderTop();
            paramEBHPosition = new DRATEREX.Controls.ParameterSliderTop();
            paramEBArrayHeight = new DRATEREX.Controls.ParameterSliderTop();
            paramEBArrayWidth = new DRATEREX.Controls.ParameterSliderTop();
            headingEBArrayDim = new DRATEREX.Controls.ParameterHeading();
            paramEBSegmentation = new DRATEREX.Controls.ParameterCheckBox();
            paramEBSCurveLevel = new DRATEREX.Controls.ParameterSliderTop();
            paramEBMode = new DRATEREX.Controls.ParameterComboBox();
            headingEBSettings = new DRATEREX.Controls.ParameterHeading();
            taskPaneWarp = new System.Windows.Forms.Panel();
            groupWarp = new DRATEREX.Controls.ParameterGroup();
            param4CornerLRY = new DRATEREX.Controls.ParameterSliderTop();
            param4CornerLRX = new DRATEREX.Controls.ParameterSliderTop();
            param4CornerLLY = new DRATEREX.Controls.ParameterSliderTop();
            param4CornerLLX = new DRATEREX.Controls.ParameterSliderTop();
            param4CornerURY = new DRATEREX.Controls.ParameterSliderTop();
            param4CornerURX = new DRATEREX.Controls.ParameterSliderTop();
            param4CornerULY = new DRATEREX.Controls.ParameterSliderTop();
            param4CornerULX = new DRATEREX.Controls.ParameterSliderTop();
            headingCornerstone = new DRATEREX.Controls.ParameterHeading();
            paramPincushion = new DRATEREX.Controls.ParameterSliderTop();
            paramRotation = new DRATEREX.Controls.ParameterSliderTop();
            headingRotation = new DRATEREX.Controls.ParameterHeading();
            paramVKeystone = new DRATEREX.Controls.ParameterSlider();
            paramHKeyStone = new DRATEREX.Controls.ParameterSlider();
            headingKeystone = new DRATEREX.Controls.ParameterHeading();
            paramWarpMap = new DRATEREX.Controls.ParameterComboBox();
            paramWarpMode = new DRATEREX.Controls.ParameterComboBox();
            headingWarpMode = new DRATEREX.Controls.ParameterHeading();
            taskPaneInputConfig = new System.Windows.Forms.Panel();
            groupInputConfig = new DRATEREX.Controls.ParameterGroup();
            param3GSDI = new DRATEREX.Controls.ParameterComboBox();
            heading3GSDI = new DRATEREX.Controls.ParameterHeading();
            paramCompSyncType = new DRATEREX.Controls.ParameterComboBox();
            paramCompColorSpace = new DRATEREX.Controls.ParameterComboBox();
            headingComponent = new DRATEREX.Controls.ParameterHeading();
            paramDVIBoostEQ = new DRATEREX.Controls.ParameterCheckBox();
            paramDVIPort = new DRATEREX.Controls.ParameterComboBox();
            paramDigitalRange = new DRATEREX.Controls.ParameterComboBox();
            paramDigitalColorSpace = new DRATEREX.Controls.ParameterComboBox();
            headingDVIHDMI = new DRATEREX.Controls.ParameterHeading();
            taskPaneImage = new System.Windows.Forms.Panel();
            groupImage = new DRATEREX.Controls.ParameterGroup();
            linkImageVGASetup = new DRATEREX.Controls.ParameterLink();
            linkImageVideoFilters = new DRATEREX.Controls.ParameterLink();
            headingImageFurther = new DRATEREX.Controls.ParameterHeading();
            paramBlackLevelOffset = new DRATEREX.Controls.ParameterComboBox();
            paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            paramHue = new DRATEREX.Controls.ParameterSliderTop();
            headingHue = new DRATEREX.Controls.ParameterHeading();
            paramGamma = new DRATEREX.Controls.ParameterComboBox();
            paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            headingBrightness = new DRATEREX.Controls.ParameterHeading();
            taskPaneSizePos = new System.Windows.Forms.Panel();
            groupSizePos = new DRATEREX.Controls.ParameterGroup();
            paramVSize = new DRATEREX.Controls.ParameterSliderTop();
            paramHSize = new DRATEREX.Controls.ParameterSliderTop();
            paramAspectLock = new DRATEREX.Controls.ParameterCheckBox();
            paramVPos = new DRATEREX.Controls.ParameterSliderTop();
            paramHPos = new DRATEREX.Controls.ParameterSliderTop();
            paramSizePosScope = new DRATEREX.Controls.ParameterComboBox();
            paramSizePosEnable = new DRATEREX.Controls.ParameterCheckBox();
            headingGeometryPos = new DRATEREX.Controls.ParameterHeading();
            taskPanePIP = new System.Windows.Forms.Panel();
            groupPIP = new DRATEREX.Controls.ParameterGroup();
            paramPIPCustomVPosition = new DRATEREX.Controls.ParameterSliderTop();
            paramPIPCustomHPosition = new DRATEREX.Controls.ParameterSliderTop();
            headingPIPCustomPosition = new DRATEREX.Controls.ParameterHeading();
            paramPIPPosition = new DRATEREX.Controls.ParameterComboBox();
            paramPIPSize = new DRATEREX.Controls.ParameterComboBox();
            headingPipSizePosition = new DRATEREX.Controls.ParameterHeading();
            paramPIPInput = new DRATEREX.Controls.ParameterComboBox();
            paramPIPMode = new DRATEREX.Controls.ParameterComboBox();
            headingPIPSettings = new DRATEREX.Controls.ParameterHeading();
            taskPaneEBWidth = new System.Windows.Forms.Panel();
            groupEBWidth = new DRATEREX.Controls.ParameterGroup();
            paramEBWidthR = new DRATEREX.Controls.ParameterSliderTop();
            paramEBWidthL = new DRATEREX.Controls.ParameterSliderTop();
            paramEBWidthB = new DRATEREX.Controls.ParameterSliderTop();
            paramEBWidthT = new DRATEREX.Controls.ParameterSliderTop();
            headingEBWidth = new DRATEREX.Controls.ParameterHeading();
            taskPaneEBBLUR = new System.Windows.Forms.Panel();
            groupEBBLUR = new DRATEREX.Controls.ParameterGroup();
            paramEBBLURBRY4 = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLURBRX4 = new DRATEREX.Controls.ParameterSliderTop();
            headingEBBLURBR = new DRATEREX.Controls.ParameterHeading();
            paramEBBLURBLY3 = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLURBLX3 = new DRATEREX.Controls.ParameterSliderTop();
            headingEBBLURBL = new DRATEREX.Controls.ParameterHeading();
            paramEBBLURTRY2 = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLURTRX2 = new DRATEREX.Controls.ParameterSliderTop();
            headingEBBLUTTR = new DRATEREX.Controls.ParameterHeading();
            paramEBBLURTLY1 = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLURTLX1 = new DRATEREX.Controls.ParameterSliderTop();
            headingEBBLURTL = new DRATEREX.Controls.ParameterHeading();
            taskPaneEBBLU = new System.Windows.Forms.Panel();
            groupEBBLU = new DRATEREX.Controls.ParameterGroup();
            paramEBBLUBR = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLUBL = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLUB = new DRATEREX.Controls.ParameterSliderTop();
            headingEBBLUB = new DRATEREX.Controls.ParameterHeading();
            paramEBBLUMR = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLUML = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLUUnBlended = new DRATEREX.Controls.ParameterSliderTop();
            headingEBBLUM = new DRATEREX.Controls.ParameterHeading();
            paramEBBLUTR = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLUTL = new DRATEREX.Controls.ParameterSliderTop();
            paramEBBLUT = new DRATEREX.Controls.ParameterSliderTop();
            headingEBBLUT = new DRATEREX.Controls.ParameterHeading();
            taskPaneColor = new System.Windows.Forms.Panel();
            groupColor = new DRATEREX.Controls.ParameterGroup();
            paramBlueDMD = new DRATEREX.Controls.ParameterCheckBox();
            paramGreenDMD = new DRATEREX.Controls.ParameterCheckBox();
            paramRedDMD = new DRATEREX.Controls.ParameterCheckBox();
            headingRGBDMD = new DRATEREX.Controls.ParameterHeading();
            paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
            paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
            paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
            headingRGBGain = new DRATEREX.Controls.ParameterHeading();
            paramBlueLift = new DRATEREX.Controls.ParameterSliderTop();
            paramGreenLift = new DRATEREX.Controls.ParameterSliderTop();
            paramRedLift = new DRATEREX.Controls.ParameterSliderTop();
            headingRGBLifts = new DRATEREX.Controls.ParameterHeading();
            linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
            headingColor = new DRATEREX.Controls.ParameterHeading();
            taskPaneBlanking = new System.Windows.Forms.Panel();
            groupBlanking = new DRATEREX.Controls.ParameterGroup();
            paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            paramBlankingEnable = new DRATEREX.Controls.ParameterCheckBox();
            headingBlanking = new DRATEREX.Controls.ParameterHeading();
            taskPaneDiagnostics = new System.Windows.Forms.Panel();
            groupDiagnostics = new DRATEREX.Controls.ParameterGroup();
            paramDMDTemp = new DRATEREX.Controls.ParameterTextBox();
            paramInletTemp = new DRATEREX.Controls.ParameterTextBox();
            headingDiagnostics = new DRATEREX.Controls.ParameterHeading();
            panelGroupContainer.SuspendLayout();
            taskPaneColorMax.SuspendLayout();
            groupColorMax.SuspendLayout();
            panelMCGD.SuspendLayout();
            tableLayoutMCGD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDWY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDBY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDGY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDWX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDBX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDGX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDRX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDRY)).BeginInit();
            panelTCGD2.SuspendLayout();
            tableLayoutTCGD2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGX2)).BeginInit();
            panelTCGD1.SuspendLayout();
            tableLayoutTCGD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGY1)).BeginInit();
            taskPaneLens.SuspendLayout();
            groupLens.SuspendLayout();
            panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudLensMemory)).BeginInit();
            panelLensMove.SuspendLayout();
            panelLensNudge.SuspendLayout();
            panelLensFocus.SuspendLayout();
            panelLensZoom.SuspendLayout();
            taskPaneSetup.SuspendLayout();
            groupSetup.SuspendLayout();
            taskPaneHome.SuspendLayout();
            groupTasks.SuspendLayout();
            taskPaneGeometry.SuspendLayout();
            groupGeometry.SuspendLayout();
            taskPane3D.SuspendLayout();
            group3D.SuspendLayout();
            taskPaneNetworkSetup.SuspendLayout();
            groupNetworkSetup.SuspendLayout();
            taskPaneVideoFilters.SuspendLayout();
            groupVideoFilters.SuspendLayout();
            taskPaneVGASetup.SuspendLayout();
            groupVGASetup.SuspendLayout();
            taskPaneInput.SuspendLayout();
            groupInput.SuspendLayout();
            taskPaneInformation.SuspendLayout();
            groupInformation.SuspendLayout();
            groupInfoLamps.SuspendLayout();
            group3DInformation.SuspendLayout();
            taskPaneLamps.SuspendLayout();
            groupLamps.SuspendLayout();
            groupLampAdvanced.SuspendLayout();
            groupLamp4.SuspendLayout();
            groupLamp3.SuspendLayout();
            groupLamp2.SuspendLayout();
            groupLamp1.SuspendLayout();
            taskPaneEB.SuspendLayout();
            groupEB.SuspendLayout();
            taskPaneWarp.SuspendLayout();
            groupWarp.SuspendLayout();
            taskPaneInputConfig.SuspendLayout();
            groupInputConfig.SuspendLayout();
            taskPaneImage.SuspendLayout();
            groupImage.SuspendLayout();
            taskPaneSizePos.SuspendLayout();
            groupSizePos.SuspendLayout();
            taskPanePIP.SuspendLayout();
            groupPIP.SuspendLayout();
            taskPaneEBWidth.SuspendLayout();
            groupEBWidth.SuspendLayout();
            taskPaneEBBLUR.SuspendLayout();
            groupEBBLUR.SuspendLayout();
            taskPaneEBBLU.SuspendLayout();
            groupEBBLU.SuspendLayout();
            taskPaneColor.SuspendLayout();
            groupColor.SuspendLayout();
            taskPaneBlanking.SuspendLayout();
            groupBlanking.SuspendLayout();
            taskPaneDiagnostics.SuspendLayout();
            groupDiagnostics.SuspendLayout();
            SuspendLayout();
            // 
            // panelGroupContainer
            // 
            panelGroupContainer.Controls.Add(taskPaneHome);
            panelGroupContainer.Controls.Add(taskPaneGeometry);
            panelGroupContainer.Controls.Add(taskPaneWarp);
            panelGroupContainer.Controls.Add(taskPaneVideoFilters);
            panelGroupContainer.Controls.Add(taskPaneVGASetup);
            panelGroupContainer.Controls.Add(taskPaneSizePos);
            panelGroupContainer.Controls.Add(taskPaneSetup);
            panelGroupContainer.Controls.Add(taskPanePIP);
            panelGroupContainer.Controls.Add(taskPaneNetworkSetup);
            panelGroupContainer.Controls.Add(taskPaneLens);
            panelGroupContainer.Controls.Add(taskPaneLamps);
            panelGroupContainer.Controls.Add(taskPaneInputConfig);
            panelGroupContainer.Controls.Add(taskPaneInput);
            panelGroupContainer.Controls.Add(taskPaneInformation);
            panelGroupContainer.Controls.Add(taskPaneImage);
            panelGroupContainer.Controls.Add(taskPaneEBWidth);
            panelGroupContainer.Controls.Add(taskPaneEBBLUR);
            panelGroupContainer.Controls.Add(taskPaneEBBLU);
            panelGroupContainer.Controls.Add(taskPaneEB);
            panelGroupContainer.Controls.Add(taskPaneDiagnostics);
            panelGroupContainer.Controls.Add(taskPaneColorMax);
            panelGroupContainer.Controls.Add(taskPaneColor);
            panelGroupContainer.Controls.Add(taskPaneBlanking);
            panelGroupContainer.Controls.Add(taskPane3D);
            panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            panelGroupContainer.Name = "panelGroupContainer";
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneColorMax
            // 
            taskPaneColorMax.Controls.Add(groupColorMax);
            taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            taskPaneColorMax.TabIndex = 22;
            taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(panelMCGD);
            groupColorMax.Controls.Add(headingMCGD);
            groupColorMax.Controls.Add(panelTCGD2);
            groupColorMax.Controls.Add(headingTCGD2);
            groupColorMax.Controls.Add(panelTCGD1);
            groupColorMax.Controls.Add(headingTCGD1);
            groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            groupColorMax.Location = new System.Drawing.Point(0, 0);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupColorMax.Size = new System.Drawing.Size(279, 822);
            groupColorMax.TabIndex = 0;
            // 
            // panelMCGD
            // 
            panelMCGD.BackColor = System.Drawing.Color.Transparent;
            panelMCGD.Controls.Add(tableLayoutMCGD);
            panelMCGD.Controls.Add(btnSendMCGD);
            panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            panelMCGD.Location = new System.Drawing.Point(2, 419);
            panelMCGD.Name = "panelMCGD";
            panelMCGD.Size = new System.Drawing.Size(275, 165);
            panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            tableLayoutMCGD.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutMCGD.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutMCGD.ColumnCount = 3;
            tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutMCGD.Controls.Add(nudMCGDWY, 2, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDBY, 2, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDGY, 2, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDR, 0, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDWX, 1, 3);
            tableLayoutMCGD.Controls.Add(lblMCGDG, 0, 1);
            tableLayoutMCGD.Controls.Add(nudMCGDBX, 1, 2);
            tableLayoutMCGD.Controls.Add(lblMCGDW, 0, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDGX, 1, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDB, 0, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDRX, 1, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDRY, 2, 0);
            tableLayoutMCGD.Location = new System.Drawing.Point(24, 8);
            tableLayoutMCGD.Name = "tableLayoutMCGD";
            tableLayoutMCGD.RowCount = 4;
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.Size = new System.Drawing.Size(217, 123);
            tableLayoutMCGD.TabIndex = 46;
            tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            nudMCGDWY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            nudMCGDBY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            nudMCGDGY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            nudMCGDGY.TabIndex = 23;
            // 
            // lblMCGDR
            // 
            lblMCGDR.Location = new System.Drawing.Point(4, 1);
            lblMCGDR.Name = "lblMCGDR";
            lblMCGDR.Size = new System.Drawing.Size(74, 26);
            lblMCGDR.TabIndex = 33;
            lblMCGDR.Text = "Red";
            lblMCGDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            nudMCGDWX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            nudMCGDWX.TabIndex = 26;
            // 
            // lblMCGDG
            // 
            lblMCGDG.Location = new System.Drawing.Point(4, 31);
            lblMCGDG.Name = "lblMCGDG";
            lblMCGDG.Size = new System.Drawing.Size(73, 26);
            lblMCGDG.TabIndex = 36;
            lblMCGDG.Text = "Green";
            lblMCGDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            nudMCGDBX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            nudMCGDBX.TabIndex = 24;
            // 
            // lblMCGDW
            // 
            lblMCGDW.Location = new System.Drawing.Point(4, 91);
            lblMCGDW.Name = "lblMCGDW";
            lblMCGDW.Size = new System.Drawing.Size(74, 21);
            lblMCGDW.TabIndex = 42;
            lblMCGDW.Text = "White";
            lblMCGDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            nudMCGDGX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDGX.Name = "nudMCGDGX";
            nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            nudMCGDGX.TabIndex = 22;
            // 
            // lblMCGDB
            // 
            lblMCGDB.Location = new System.Drawing.Point(4, 61);
            lblMCGDB.Name = "lblMCGDB";
            lblMCGDB.Size = new System.Drawing.Size(74, 26);
            lblMCGDB.TabIndex = 39;
            lblMCGDB.Text = "Blue";
            lblMCGDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            nudMCGDRX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            nudMCGDRY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            nudMCGDRY.TabIndex = 21;
            // 
            // btnSendMCGD
            // 
            btnSendMCGD.Location = new System.Drawing.Point(160, 137);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new System.Drawing.Size(81, 23);
            btnSendMCGD.TabIndex = 28;
            btnSendMCGD.Text = "Send MCGD";
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += btnSendMCGD_Click;
            // 
            // headingMCGD
            // 
            headingMCGD.BackColor = System.Drawing.Color.Transparent;
            headingMCGD.Caption = "MCGD Data";
            headingMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            headingMCGD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingMCGD.Image = (Image)resources.GetObject("headingMCGD.Image");
            headingMCGD.Indent1 = 3;
            headingMCGD.Indent2 = 0;
            headingMCGD.Location = new System.Drawing.Point(2, 391);
            headingMCGD.Name = "headingMCGD";
            headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingMCGD.Size = new System.Drawing.Size(275, 28);
            headingMCGD.TabIndex = 4;
            headingMCGD.TabStop = false;
            // 
            // panelTCGD2
            // 
            panelTCGD2.BackColor = System.Drawing.Color.Transparent;
            panelTCGD2.Controls.Add(tableLayoutTCGD2);
            panelTCGD2.Controls.Add(btnSendTCGD2);
            panelTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            panelTCGD2.Location = new System.Drawing.Point(2, 228);
            panelTCGD2.Name = "panelTCGD2";
            panelTCGD2.Size = new System.Drawing.Size(275, 163);
            panelTCGD2.TabIndex = 3;
            // 
            // tableLayoutTCGD2
            // 
            tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD2.ColumnCount = 3;
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD2.Controls.Add(lblTCGDR2, 0, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDWY2, 2, 3);
            tableLayoutTCGD2.Controls.Add(lblTCGDG2, 0, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDWX2, 1, 3);
            tableLayoutTCGD2.Controls.Add(lblTCGDB2, 0, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDBY2, 2, 2);
            tableLayoutTCGD2.Controls.Add(lblTCGDW2, 0, 3);
            tableLayoutTCGD2.Controls.Add(nudTCGDBX2, 1, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDRX2, 1, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDGY2, 2, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDRY2, 2, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDGX2, 1, 1);
            tableLayoutTCGD2.Location = new System.Drawing.Point(24, 6);
            tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            tableLayoutTCGD2.RowCount = 4;
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.Size = new System.Drawing.Size(217, 122);
            tableLayoutTCGD2.TabIndex = 6;
            tableLayoutTCGD2.Tag = "XC";
            // 
            // lblTCGDR2
            // 
            lblTCGDR2.Location = new System.Drawing.Point(4, 1);
            lblTCGDR2.Name = "lblTCGDR2";
            lblTCGDR2.Size = new System.Drawing.Size(74, 26);
            lblTCGDR2.TabIndex = 33;
            lblTCGDR2.Text = "Red";
            lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWY2.DecimalPlaces = 3;
            nudTCGDWY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
            nudTCGDWY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWY2.Name = "nudTCGDWY2";
            nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY2.TabIndex = 17;
            // 
            // lblTCGDG2
            // 
            lblTCGDG2.Location = new System.Drawing.Point(4, 31);
            lblTCGDG2.Name = "lblTCGDG2";
            lblTCGDG2.Size = new System.Drawing.Size(74, 26);
            lblTCGDG2.TabIndex = 36;
            lblTCGDG2.Text = "Green";
            lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWX2
            // 
            nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWX2.DecimalPlaces = 3;
            nudTCGDWX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
            nudTCGDWX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWX2.Name = "nudTCGDWX2";
            nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX2.TabIndex = 16;
            // 
            // lblTCGDB2
            // 
            lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            lblTCGDB2.Name = "lblTCGDB2";
            lblTCGDB2.Size = new System.Drawing.Size(74, 26);
            lblTCGDB2.TabIndex = 39;
            lblTCGDB2.Text = "Blue";
            lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBY2.DecimalPlaces = 3;
            nudTCGDBY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBY2.Name = "nudTCGDBY2";
            nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY2.TabIndex = 15;
            // 
            // lblTCGDW2
            // 
            lblTCGDW2.Location = new System.Drawing.Point(4, 91);
            lblTCGDW2.Name = "lblTCGDW2";
            lblTCGDW2.Size = new System.Drawing.Size(74, 26);
            lblTCGDW2.TabIndex = 42;
            lblTCGDW2.Text = "White";
            lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBX2
            // 
            nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBX2.DecimalPlaces = 3;
            nudTCGDBX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBX2.Name = "nudTCGDBX2";
            nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX2.TabIndex = 14;
            // 
            // nudTCGDRX2
            // 
            nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRX2.DecimalPlaces = 3;
            nudTCGDRX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRX2.Name = "nudTCGDRX2";
            nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX2.TabIndex = 10;
            // 
            // nudTCGDGY2
            // 
            nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGY2.DecimalPlaces = 3;
            nudTCGDGY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGY2.Name = "nudTCGDGY2";
            nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY2.TabIndex = 13;
            // 
            // nudTCGDRY2
            // 
            nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRY2.DecimalPlaces = 3;
            nudTCGDRY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRY2.Name = "nudTCGDRY2";
            nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY2.TabIndex = 11;
            // 
            // nudTCGDGX2
            // 
            nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGX2.DecimalPlaces = 3;
            nudTCGDGX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGX2.Name = "nudTCGDGX2";
            nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX2.TabIndex = 12;
            // 
            // btnSendTCGD2
            // 
            btnSendTCGD2.Location = new System.Drawing.Point(160, 134);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new System.Drawing.Size(81, 23);
            btnSendTCGD2.TabIndex = 18;
            btnSendTCGD2.Text = "Send TCGD2";
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += btnSendTCGD2_Click;
            // 
            // headingTCGD2
            // 
            headingTCGD2.BackColor = System.Drawing.Color.Transparent;
            headingTCGD2.Caption = "Gamut User 2";
            headingTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            headingTCGD2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingTCGD2.Image = (Image)resources.GetObject("headingTCGD2.Image");
            headingTCGD2.Indent1 = 3;
            headingTCGD2.Indent2 = 0;
            headingTCGD2.Location = new System.Drawing.Point(2, 200);
            headingTCGD2.Name = "headingTCGD2";
            headingTCGD2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingTCGD2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTCGD2.Size = new System.Drawing.Size(275, 28);
            headingTCGD2.TabIndex = 2;
            headingTCGD2.TabStop = false;
            // 
            // panelTCGD1
            // 
            panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            panelTCGD1.Controls.Add(tableLayoutTCGD1);
            panelTCGD1.Controls.Add(btnSendTCGD1);
            panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            panelTCGD1.Location = new System.Drawing.Point(2, 37);
            panelTCGD1.Name = "panelTCGD1";
            panelTCGD1.Size = new System.Drawing.Size(275, 163);
            panelTCGD1.TabIndex = 1;
            // 
            // tableLayoutTCGD1
            // 
            tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD1.ColumnCount = 3;
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD1.Controls.Add(lblTCGDR1, 0, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWY1, 2, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRX1, 1, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWX1, 1, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRY1, 2, 0);
            tableLayoutTCGD1.Controls.Add(lblTCGDW1, 0, 3);
            tableLayoutTCGD1.Controls.Add(lblTCGDG1, 0, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBY1, 2, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGX1, 1, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBX1, 1, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGY1, 2, 1);
            tableLayoutTCGD1.Controls.Add(lblTCGDB1, 0, 2);
            tableLayoutTCGD1.Location = new System.Drawing.Point(24, 6);
            tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            tableLayoutTCGD1.RowCount = 4;
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.Size = new System.Drawing.Size(217, 122);
            tableLayoutTCGD1.TabIndex = 6;
            tableLayoutTCGD1.Tag = "XC";
            // 
            // lblTCGDR1
            // 
            lblTCGDR1.Location = new System.Drawing.Point(4, 1);
            lblTCGDR1.Name = "lblTCGDR1";
            lblTCGDR1.Size = new System.Drawing.Size(74, 26);
            lblTCGDR1.TabIndex = 0;
            lblTCGDR1.Text = "Red";
            lblTCGDR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            nudTCGDWY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            nudTCGDWX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRY1.DecimalPlaces = 3;
            nudTCGDRY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRY1.Name = "nudTCGDRY1";
            nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY1.TabIndex = 1;
            // 
            // lblTCGDW1
            // 
            lblTCGDW1.Location = new System.Drawing.Point(4, 91);
            lblTCGDW1.Name = "lblTCGDW1";
            lblTCGDW1.Size = new System.Drawing.Size(74, 26);
            lblTCGDW1.TabIndex = 29;
            lblTCGDW1.Text = "White";
            lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            lblTCGDG1.Location = new System.Drawing.Point(4, 31);
            lblTCGDG1.Name = "lblTCGDG1";
            lblTCGDG1.Size = new System.Drawing.Size(74, 26);
            lblTCGDG1.TabIndex = 23;
            lblTCGDG1.Text = "Green";
            lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBY1.DecimalPlaces = 3;
            nudTCGDBY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBY1.Name = "nudTCGDBY1";
            nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGX1.DecimalPlaces = 3;
            nudTCGDGX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGX1.Name = "nudTCGDGX1";
            nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBX1.DecimalPlaces = 3;
            nudTCGDBX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBX1.Name = "nudTCGDBX1";
            nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGY1.DecimalPlaces = 3;
            nudTCGDGY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGY1.Name = "nudTCGDGY1";
            nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY1.TabIndex = 4;
            // 
            // lblTCGDB1
            // 
            lblTCGDB1.Location = new System.Drawing.Point(4, 61);
            lblTCGDB1.Name = "lblTCGDB1";
            lblTCGDB1.Size = new System.Drawing.Size(74, 26);
            lblTCGDB1.TabIndex = 26;
            lblTCGDB1.Text = "Blue";
            lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
            btnSendTCGD1.TabIndex = 9;
            btnSendTCGD1.Text = "Send TCGD1";
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += btnSendTCGD1_Click;
            // 
            // headingTCGD1
            // 
            headingTCGD1.BackColor = System.Drawing.Color.Transparent;
            headingTCGD1.Caption = "Gamut User 1";
            headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingTCGD1.Image = (Image)resources.GetObject("headingTCGD1.Image");
            headingTCGD1.Indent1 = 3;
            headingTCGD1.Indent2 = 0;
            headingTCGD1.Location = new System.Drawing.Point(2, 9);
            headingTCGD1.Name = "headingTCGD1";
            headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTCGD1.Size = new System.Drawing.Size(275, 28);
            headingTCGD1.TabIndex = 0;
            headingTCGD1.TabStop = false;
            // 
            // taskPaneLens
            // 
            taskPaneLens.Controls.Add(groupLens);
            taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneLens.Location = new System.Drawing.Point(0, 0);
            taskPaneLens.Name = "taskPaneLens";
            taskPaneLens.Size = new System.Drawing.Size(279, 822);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
