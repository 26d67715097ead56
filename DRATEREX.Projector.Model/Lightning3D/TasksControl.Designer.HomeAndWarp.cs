using DRATEREX.Controls;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D
{
    public partial class TasksControl
    {
        // NOTE: The following procedure is required by the Windows Form Designer 
        // It can be modified using the Windows Form Designer.   
        // Do not modify it using the code editor. 
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            panelGroupContainer = new PanelGroupContainer();
            taskPaneHome = new System.Windows.Forms.Panel();
            groupTasks = new ParameterGroup();
            linkSysSetup = new ParameterLink();
            linkNetworkSetup = new ParameterLink();
            linkVGASetup = new ParameterLink();
            headingTasksSetup = new ParameterHeading();
            linkInformation = new ParameterLink();
            linkDiagnostics = new ParameterLink();
            link3DSettings = new ParameterLink();
            linkLamps = new ParameterLink();
            linkPIPMode = new ParameterLink();
            linkEdgeBlend = new ParameterLink();
            linkVideoFilters = new ParameterLink();
            linkWarpMode = new ParameterLink();
            linkSizePosition = new ParameterLink();
            linkGeometry = new ParameterLink();
            linkColorMax = new ParameterLink();
            linkColor = new ParameterLink();
            linkImage = new ParameterLink();
            linkLens = new ParameterLink();
            linkInputConfig = new ParameterLink();
            linkInput = new ParameterLink();
            taskPaneWarp = new System.Windows.Forms.Panel();
            groupWarp = new ParameterGroup();
            param4CornerLRY = new ParameterSliderTop();
            param4CornerLRX = new ParameterSliderTop();
            param4CornerLLY = new ParameterSliderTop();
            param4CornerLLX = new ParameterSliderTop();
            param4CornerURY = new ParameterSliderTop();
            param4CornerURX = new ParameterSliderTop();
            param4CornerULY = new ParameterSliderTop();
            param4CornerULX = new ParameterSliderTop();
            headingCornerstone = new ParameterHeading();
            paramPincushion = new ParameterSliderTop();
            paramRotation = new ParameterSliderTop();
            headingRotation = new ParameterHeading();
            paramVKeystone = new ParameterSlider();
            paramHKeyStone = new ParameterSlider();
            headingKeystone = new ParameterHeading();
            paramWarpMap = new ParameterComboBox();
            paramWarpMode = new ParameterComboBox();
            headingWarpMode = new ParameterHeading();
            taskPaneVideoFilters = new System.Windows.Forms.Panel();
            groupVideoFilters = new ParameterGroup();
            paramCCS = new ParameterCheckBox();
            paramMpegNR = new ParameterComboBox();
            paramRecursiveNR = new ParameterComboBox();
            headingNoiseReduction = new ParameterHeading();
            paramChromaFilter = new ParameterComboBox();
            paramLumaFilter = new ParameterComboBox();
            paramSharpness = new ParameterSliderTop();
            headingSharpness = new ParameterHeading();
            paramDetail = new ParameterSliderTop();
            headingDetail = new ParameterHeading();
            taskPaneVGASetup = new System.Windows.Forms.Panel();
            groupVGASetup = new ParameterGroup();
            buttonAutoVGA = new ParameterButton();
            paramHSamples = new ParameterSliderTop();
            paramVGAPhase = new ParameterSliderTop();
            headingVGASetup = new ParameterHeading();
            taskPaneSizePos = new System.Windows.Forms.Panel();
            groupSizePos = new ParameterGroup();
            paramVSize = new ParameterSliderTop();
            paramHSize = new ParameterSliderTop();
            paramAspectLock = new ParameterCheckBox();
            paramVPos = new ParameterSliderTop();
            paramHPos = new ParameterSliderTop();
            paramSizePosScope = new ParameterComboBox();
            paramSizePosEnable = new ParameterCheckBox();
            headingGeometryPos = new ParameterHeading();
            taskPaneSetup = new System.Windows.Forms.Panel();
            groupSetup = new ParameterGroup();
            linkSetupInputConfig = new ParameterLink();
            linkSetupNetwork = new ParameterLink();
            linkSetupVGA = new ParameterLink();
            headingSetupFurther = new ParameterHeading();
            buttonResetDefaults = new ParameterButton();
            headingFactoryDefaults = new ParameterHeading();
            paramIRAddress = new ParameterSliderTop();
            headingRCUAddress = new ParameterHeading();
            paramPicMute = new ParameterCheckBox();
            paramPower = new ParameterCheckBox();
            paramSystemConfig = new ParameterComboBox();
            headingSystem = new ParameterHeading();
            paramSetupDisplayMode = new ParameterComboBox();
            paramSetupOrientation = new ParameterComboBox();
            headingSetupConfig = new ParameterHeading();
            taskPanePIP = new System.Windows.Forms.Panel();
            groupPIP = new ParameterGroup();
            paramPIPCustomVPosition = new ParameterSliderTop();
            paramPIPCustomHPosition = new ParameterSliderTop();
            headingPIPCustomPosition = new ParameterHeading();
            paramPIPPosition = new ParameterComboBox();
            paramPIPSize = new ParameterComboBox();
            headingPipSizePosition = new ParameterHeading();
            paramPIPInput = new ParameterComboBox();
            paramPIPMode = new ParameterComboBox();
            headingPIPSettings = new ParameterHeading();
            taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            groupNetworkSetup = new ParameterGroup();
            buttonApplyControl = new ParameterButton();
            paramControlDHCP = new ParameterCheckBox();
            paramControlSubnet = new ParameterTextBox();
            paramControlIP = new ParameterTextBox();
            headingControlInterface = new ParameterHeading();
            buttonApplyLan = new ParameterButton();
            paramLanDHCP = new ParameterCheckBox();
            paramLanSubnet = new ParameterTextBox();
            paramLanIP = new ParameterTextBox();
            headingLanInterface = new ParameterHeading();
            taskPaneLens = new System.Windows.Forms.Panel();
            groupLens = new ParameterGroup();
            panelLensSaveRecall = new System.Windows.Forms.Panel();
            buttonLensCalibrate = new System.Windows.Forms.Button();
            buttonLensSettings = new System.Windows.Forms.Button();
            buttonLensRecall = new System.Windows.Forms.Button();
            buttonLensSave = new System.Windows.Forms.Button();
            nudLensMemory = new System.Windows.Forms.NumericUpDown();
            labelSaveLens = new System.Windows.Forms.Label();
            headingLensSaveRecall = new ParameterHeading();
            panelLensMove = new System.Windows.Forms.Panel();
            buttonLensCentre2 = new System.Windows.Forms.Button();
            buttonLensMoveStop = new System.Windows.Forms.Button();
            buttonLensDown = new System.Windows.Forms.Button();
            buttonLensUp = new System.Windows.Forms.Button();
            buttonLensRight = new System.Windows.Forms.Button();
            buttonLensLeft = new System.Windows.Forms.Button();
            headingLensMove = new ParameterHeading();
            panelLensNudge = new System.Windows.Forms.Panel();
            buttonLensCentre = new System.Windows.Forms.Button();
            buttonNudgeDown = new System.Windows.Forms.Button();
            buttonNudgeUp = new System.Windows.Forms.Button();
            buttonNudgeRight = new System.Windows.Forms.Button();
            buttonNudgeLeft = new System.Windows.Forms.Button();
            headingLensNudge = new ParameterHeading();
            panelLensFocus = new System.Windows.Forms.Panel();
            buttonFocusStop = new System.Windows.Forms.Button();
            buttonFocusFar = new System.Windows.Forms.Button();
            buttonFocusNear = new System.Windows.Forms.Button();
            headingLensFocus = new ParameterHeading();
            panelLensZoom = new System.Windows.Forms.Panel();
            buttonZoomStop = new System.Windows.Forms.Button();
            buttonZoomOut = new System.Windows.Forms.Button();
            buttonZoomIn = new System.Windows.Forms.Button();
            headingLensZoom = new ParameterHeading();
            taskPaneLamps = new System.Windows.Forms.Panel();
            groupLamps = new ParameterGroup();
            groupLampAdvanced = new ParameterGroup();
            paramLampConditioning = new ParameterCheckBox();
            paramLampCompLevel = new ParameterSliderTop();
            paramLampCompMode = new ParameterComboBox();
            headingLampAdvanced = new ParameterHeading();
            groupLamp4 = new ParameterGroup();
            paramLamp4Starts = new ParameterTextBox();
            paramLamp4Hours = new ParameterTextBox();
            headingLamp4 = new ParameterHeading();
            groupLamp3 = new ParameterGroup();
            paramLamp3Starts = new ParameterTextBox();
            paramLamp3Hours = new ParameterTextBox();
            headingLamp3 = new ParameterHeading();
            groupLamp2 = new ParameterGroup();
            paramLamp2Starts = new ParameterTextBox();
            paramLamp2Hours = new ParameterTextBox();
            headingLamp2 = new ParameterHeading();
            groupLamp1 = new ParameterGroup();
            paramLamp1Starts = new ParameterTextBox();
            paramLamp1Hours = new ParameterTextBox();
            paramHeading2 = new ParameterHeading();
            paramLampPower = new ParameterSlider();
            paramLampMode = new ParameterComboBox();
            headingLampMode = new ParameterHeading();
            taskPaneInputConfig = new System.Windows.Forms.Panel();
            groupInputConfig = new ParameterGroup();
            param3GSDI = new ParameterComboBox();
            heading3GSDI = new ParameterHeading();
            paramCompSyncType = new ParameterComboBox();
            paramCompColorSpace = new ParameterComboBox();
            headingComponent = new ParameterHeading();
            paramDVIBoostEQ = new ParameterCheckBox();
            paramDVIPort = new ParameterComboBox();
            paramDigitalRange = new ParameterComboBox();
            paramDigitalColorSpace = new ParameterComboBox();
            headingDVIHDMI = new ParameterHeading();
            taskPaneInput = new System.Windows.Forms.Panel();
            groupInput = new ParameterGroup();
            linkInputVGASetup = new ParameterLink();
            paramTestPattern = new ParameterComboBox();
            headingInputFutherOptions = new ParameterHeading();
            paramInput = new ParameterComboBox();
            paramInputCaption = new ParameterHeading();
            taskPaneInformation = new System.Windows.Forms.Panel();
            groupInformation = new ParameterGroup();
            groupInfoLamps = new ParameterGroup();
            paramLamp4Serial = new ParameterTextBox();
            paramLamp3Serial = new ParameterTextBox();
            paramLamp2Serial = new ParameterTextBox();
            paramLamp1Serial = new ParameterTextBox();
            headingLampInfo = new ParameterHeading();
            group3DInformation = new ParameterGroup();
            param3DBoardID = new ParameterTextBox();
            param3DFirmwareVer = new ParameterTextBox();
            heading3DInfo = new ParameterHeading();
            paramSeqVer = new ParameterTextBox();
            paramLensVer = new ParameterTextBox();
            paramBoardID = new ParameterTextBox();
            headingHardwareConfig = new ParameterHeading();
            paramFactoryROM = new ParameterTextBox();
            paramFirmwareVer = new ParameterTextBox();
            paramSoftwareVer = new ParameterTextBox();
            headingSoftwareConfig = new ParameterHeading();
            paramProjectorSerial = new ParameterTextBox();
            paramProjectorModel = new ParameterTextBox();
            headingProjectorInfo = new ParameterHeading();
            taskPaneImage = new System.Windows.Forms.Panel();
            groupImage = new ParameterGroup();
            linkImageVGASetup = new ParameterLink();
            linkImageVideoFilters = new ParameterLink();
            headingImageFurther = new ParameterHeading();
            paramBlackLevelOffset = new ParameterComboBox();
            paramSaturation = new ParameterSliderTop();
            paramHue = new ParameterSliderTop();
            headingHue = new ParameterHeading();
            paramGamma = new ParameterComboBox();
            paramContrast = new ParameterSliderTop();
            paramBrightness = new ParameterSliderTop();
            headingBrightness = new ParameterHeading();
            taskPaneGeometry = new System.Windows.Forms.Panel();
            groupGeometry = new ParameterGroup();
            linkGeometryWarp = new ParameterLink();
            linkGeometryBlanking = new ParameterLink();
            linkGeometrySizePos = new ParameterLink();
            parameterHeading1 = new ParameterHeading();
            paramOverscan = new ParameterSliderTop();
            paramAspectRatio = new ParameterComboBox();
            headingGeometryGeneral = new ParameterHeading();
            taskPaneEBWidth = new System.Windows.Forms.Panel();
            groupEBWidth = new ParameterGroup();
            paramEBWidthR = new ParameterSliderTop();
            paramEBWidthL = new ParameterSliderTop();
            paramEBWidthB = new ParameterSliderTop();
            paramEBWidthT = new ParameterSliderTop();
            headingEBWidth = new ParameterHeading();
            taskPaneEBBLUR = new System.Windows.Forms.Panel();
            groupEBBLUR = new ParameterGroup();
            paramEBBLURBRY4 = new ParameterSliderTop();
            paramEBBLURBRX4 = new ParameterSliderTop();
            headingEBBLURBR = new ParameterHeading();
            paramEBBLURBLY3 = new ParameterSliderTop();
            paramEBBLURBLX3 = new ParameterSliderTop();
            headingEBBLURBL = new ParameterHeading();
            paramEBBLURTRY2 = new ParameterSliderTop();
            paramEBBLURTRX2 = new ParameterSliderTop();
            headingEBBLUTTR = new ParameterHeading();
            paramEBBLURTLY1 = new ParameterSliderTop();
            paramEBBLURTLX1 = new ParameterSliderTop();
            headingEBBLURTL = new ParameterHeading();
            taskPaneEBBLU = new System.Windows.Forms.Panel();
            groupEBBLU = new ParameterGroup();
            paramEBBLUBR = new ParameterSliderTop();
            paramEBBLUBL = new ParameterSliderTop();
            paramEBBLUB = new ParameterSliderTop();
            headingEBBLUB = new ParameterHeading();
            paramEBBLUMR = new ParameterSliderTop();
            paramEBBLUML = new ParameterSliderTop();
            paramEBBLUUnBlended = new ParameterSliderTop();
            headingEBBLUM = new ParameterHeading();
            paramEBBLUTR = new ParameterSliderTop();
            paramEBBLUTL = new ParameterSliderTop();
            paramEBBLUT = new ParameterSliderTop();
            headingEBBLUT = new ParameterHeading();
            taskPaneEB = new System.Windows.Forms.Panel();
            groupEB = new ParameterGroup();
            linkEBBLURRegion = new ParameterLink();
            linkEBBLURegion = new ParameterLink();
            linkEBWidthRegion = new ParameterLink();
            headingEBRegions = new ParameterHeading();
            buttonEBApplyDimensions = new ParameterButton();
            paramEBVPosition = new ParameterSliderTop();
            paramEBHPosition = new ParameterSliderTop();
            paramEBArrayHeight = new ParameterSliderTop();
            paramEBArrayWidth = new ParameterSliderTop();
            headingEBArrayDim = new ParameterHeading();
            paramEBSegmentation = new ParameterCheckBox();
            paramEBSCurveLevel = new ParameterSliderTop();
            paramEBMode = new ParameterComboBox();
            headingEBSettings = new ParameterHeading();
            taskPaneDiagnostics = new System.Windows.Forms.Panel();
            groupDiagnostics = new ParameterGroup();
            paramDMDTemp = new ParameterTextBox();
            paramInletTemp = new ParameterTextBox();
            headingDiagnostics = new ParameterHeading();
            taskPaneColorMax = new System.Windows.Forms.Panel();
            groupColorMax = new ParameterGroup();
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
            headingMCGD = new ParameterHeading();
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
            headingTCGD2 = new ParameterHeading();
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
            headingTCGD1 = new ParameterHeading();
            taskPaneColor = new System.Windows.Forms.Panel();
            groupColor = new ParameterGroup();
            paramBlueDMD = new ParameterCheckBox();
            paramGreenDMD = new ParameterCheckBox();
            paramRedDMD = new ParameterCheckBox();
            headingRGBDMD = new ParameterHeading();
            paramBlueGain = new ParameterSliderTop();
            paramGreenGain = new ParameterSliderTop();
            paramRedGain = new ParameterSliderTop();
            headingRGBGain = new ParameterHeading();
            paramBlueLift = new ParameterSliderTop();
            paramGreenLift = new ParameterSliderTop();
            paramRedLift = new ParameterSliderTop();
            headingRGBLifts = new ParameterHeading();
            linkColorColorMax = new ParameterLink();
            paramGamutTable = new ParameterComboBox();
            headingColor = new ParameterHeading();
            taskPaneBlanking = new System.Windows.Forms.Panel();
            groupBlanking = new ParameterGroup();
            paramBlankingR = new ParameterSliderTop();
            paramBlankingL = new ParameterSliderTop();
            paramBlankingB = new ParameterSliderTop();
            paramBlankingT = new ParameterSliderTop();
            paramBlankingEnable = new ParameterCheckBox();
            headingBlanking = new ParameterHeading();
            taskPane3D = new System.Windows.Forms.Panel();
            group3D = new ParameterGroup();
            param3DSourceDominance = new ParameterComboBox();
            param3DSyncPolarity = new ParameterComboBox();
            param3DSyncOffset = new ParameterSliderTop();
            param3DDarktime = new ParameterComboBox();
            param3DFormat = new ParameterComboBox();
            param3DFrameRate = new ParameterComboBox();
            heading3DConfig = new ParameterHeading();
            param3DEnable = new ParameterCheckBox();
            heading3DEnabled = new ParameterHeading();
            panelGroupContainer.SuspendLayout();
            taskPaneHome.SuspendLayout();
            groupTasks.SuspendLayout();
            taskPaneWarp.SuspendLayout();
            groupWarp.SuspendLayout();
            taskPaneVideoFilters.SuspendLayout();
            groupVideoFilters.SuspendLayout();
            taskPaneVGASetup.SuspendLayout();
            groupVGASetup.SuspendLayout();
            taskPaneSizePos.SuspendLayout();
            groupSizePos.SuspendLayout();
            taskPaneSetup.SuspendLayout();
            groupSetup.SuspendLayout();
            taskPanePIP.SuspendLayout();
            groupPIP.SuspendLayout();
            taskPaneNetworkSetup.SuspendLayout();
            groupNetworkSetup.SuspendLayout();
            taskPaneLens.SuspendLayout();
            groupLens.SuspendLayout();
            panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudLensMemory).BeginInit();
            panelLensMove.SuspendLayout();
            panelLensNudge.SuspendLayout();
            panelLensFocus.SuspendLayout();
            panelLensZoom.SuspendLayout();
            taskPaneLamps.SuspendLayout();
            groupLamps.SuspendLayout();
            groupLampAdvanced.SuspendLayout();
            groupLamp4.SuspendLayout();
            groupLamp3.SuspendLayout();
            groupLamp2.SuspendLayout();
            groupLamp1.SuspendLayout();
            taskPaneInputConfig.SuspendLayout();
            groupInputConfig.SuspendLayout();
            taskPaneInput.SuspendLayout();
            groupInput.SuspendLayout();
            taskPaneInformation.SuspendLayout();
            groupInformation.SuspendLayout();
            groupInfoLamps.SuspendLayout();
            group3DInformation.SuspendLayout();
            taskPaneImage.SuspendLayout();
            groupImage.SuspendLayout();
            taskPaneGeometry.SuspendLayout();
            groupGeometry.SuspendLayout();
            taskPaneEBWidth.SuspendLayout();
            groupEBWidth.SuspendLayout();
            taskPaneEBBLUR.SuspendLayout();
            groupEBBLUR.SuspendLayout();
            taskPaneEBBLU.SuspendLayout();
            groupEBBLU.SuspendLayout();
            taskPaneEB.SuspendLayout();
            groupEB.SuspendLayout();
            taskPaneDiagnostics.SuspendLayout();
            groupDiagnostics.SuspendLayout();
            taskPaneColorMax.SuspendLayout();
            groupColorMax.SuspendLayout();
            panelMCGD.SuspendLayout();
            tableLayoutMCGD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudMCGDWY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDBY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDGY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDWX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDBX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDGX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDRX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDRY).BeginInit();
            panelTCGD2.SuspendLayout();
            tableLayoutTCGD2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudTCGDWY2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDWX2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBY2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBX2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRX2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGY2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRY2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGX2).BeginInit();
            panelTCGD1.SuspendLayout();
            tableLayoutTCGD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudTCGDWY1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRX1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDWX1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRY1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBY1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGX1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBX1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGY1).BeginInit();
            taskPaneColor.SuspendLayout();
            groupColor.SuspendLayout();
            taskPaneBlanking.SuspendLayout();
            groupBlanking.SuspendLayout();
            taskPane3D.SuspendLayout();
            group3D.SuspendLayout();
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
            // taskPaneHome
            // 
            taskPaneHome.Controls.Add(groupTasks);
            taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneHome.Location = new System.Drawing.Point(0, 0);
            taskPaneHome.Name = "taskPaneHome";
            taskPaneHome.Size = new System.Drawing.Size(279, 822);
            taskPaneHome.TabIndex = 0;
            taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            groupTasks.AutoScroll = true;
            groupTasks.Controls.Add(linkSysSetup);
            groupTasks.Controls.Add(linkNetworkSetup);
            groupTasks.Controls.Add(linkVGASetup);
            groupTasks.Controls.Add(headingTasksSetup);
            groupTasks.Controls.Add(linkInformation);
            groupTasks.Controls.Add(linkDiagnostics);
            groupTasks.Controls.Add(link3DSettings);
            groupTasks.Controls.Add(linkLamps);
            groupTasks.Controls.Add(linkPIPMode);
            groupTasks.Controls.Add(linkEdgeBlend);
            groupTasks.Controls.Add(linkVideoFilters);
            groupTasks.Controls.Add(linkWarpMode);
            groupTasks.Controls.Add(linkSizePosition);
            groupTasks.Controls.Add(linkGeometry);
            groupTasks.Controls.Add(linkColorMax);
            groupTasks.Controls.Add(linkColor);
            groupTasks.Controls.Add(linkImage);
            groupTasks.Controls.Add(linkLens);
            groupTasks.Controls.Add(linkInputConfig);
            groupTasks.Controls.Add(linkInput);
            groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            groupTasks.Location = new System.Drawing.Point(0, 0);
            groupTasks.Name = "groupTasks";
            groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            groupTasks.Size = new System.Drawing.Size(279, 822);
            groupTasks.TabIndex = 0;
            groupTasks.Tag = "";
            // 
            // linkSysSetup
            // 
            linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            linkSysSetup.Caption = "System Setup";
            linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkSysSetup.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkSysSetup.Image");
            linkSysSetup.Indent1 = 15;
            linkSysSetup.Indent2 = 0;
            linkSysSetup.Location = new System.Drawing.Point(2, 473);
            linkSysSetup.Name = "linkSysSetup";
            linkSysSetup.Size = new System.Drawing.Size(275, 24);
            linkSysSetup.TabIndex = 19;
            linkSysSetup.Clicked += new System.EventHandler(linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            linkNetworkSetup.Caption = "Network Setup";
            linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkNetworkSetup.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkNetworkSetup.Image");
            linkNetworkSetup.Indent1 = 15;
            linkNetworkSetup.Indent2 = 0;
            linkNetworkSetup.Location = new System.Drawing.Point(2, 451);
            linkNetworkSetup.Name = "linkNetworkSetup";
            linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
            linkNetworkSetup.TabIndex = 18;
            linkNetworkSetup.Clicked += new System.EventHandler(linkNetworkSetup_Clicked);
            // 
            // linkVGASetup
            // 
            linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            linkVGASetup.Caption = "VGA Setup";
            linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkVGASetup.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkVGASetup.Image");
            linkVGASetup.Indent1 = 15;
            linkVGASetup.Indent2 = 0;
            linkVGASetup.Location = new System.Drawing.Point(2, 427);
            linkVGASetup.Name = "linkVGASetup";
            linkVGASetup.Size = new System.Drawing.Size(275, 24);
            linkVGASetup.TabIndex = 17;
            linkVGASetup.Clicked += new System.EventHandler(linkVGASetup_Clicked);
            // 
            // headingTasksSetup
            // 
            headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            headingTasksSetup.Caption = "Setup";
            headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingTasksSetup.Image = (System.Drawing.Image)componentResourceManager.GetObject("headingTasksSetup.Image");
            headingTasksSetup.Indent1 = 3;
            headingTasksSetup.Indent2 = 0;
            headingTasksSetup.Location = new System.Drawing.Point(2, 396);
            headingTasksSetup.Name = "headingTasksSetup";
            headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTasksSetup.Size = new System.Drawing.Size(275, 31);
            headingTasksSetup.TabIndex = 13;
            headingTasksSetup.TabStop = false;
            // 
            // linkInformation
            // 
            linkInformation.BackColor = System.Drawing.Color.Transparent;
            linkInformation.Caption = "Information";
            linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            linkInformation.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkInformation.Image");
            linkInformation.Indent1 = 15;
            linkInformation.Indent2 = 0;
            linkInformation.Location = new System.Drawing.Point(2, 372);
            linkInformation.Name = "linkInformation";
            linkInformation.Size = new System.Drawing.Size(275, 24);
            linkInformation.TabIndex = 15;
            linkInformation.Clicked += new System.EventHandler(linkInformation_Clicked);
            // 
            // linkDiagnostics
            // 
            linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            linkDiagnostics.Caption = "Diagnostics";
            linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            linkDiagnostics.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkDiagnostics.Image");
            linkDiagnostics.Indent1 = 15;
            linkDiagnostics.Indent2 = 0;
            linkDiagnostics.Location = new System.Drawing.Point(2, 348);
            linkDiagnostics.Name = "linkDiagnostics";
            linkDiagnostics.Size = new System.Drawing.Size(275, 24);
            linkDiagnostics.TabIndex = 14;
            linkDiagnostics.Visible = false;
            linkDiagnostics.Clicked += new System.EventHandler(linkDiagnostics_Clicked);
            // 
            // link3DSettings
            // 
            link3DSettings.BackColor = System.Drawing.Color.Transparent;
            link3DSettings.Caption = "3D Settings";
            link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            link3DSettings.Image = (System.Drawing.Image)componentResourceManager.GetObject("link3DSettings.Image");
            link3DSettings.Indent1 = 15;
            link3DSettings.Indent2 = 0;
            link3DSettings.Location = new System.Drawing.Point(2, 324);
            link3DSettings.Name = "link3DSettings";
            link3DSettings.Size = new System.Drawing.Size(275, 24);
            link3DSettings.TabIndex = 13;
            link3DSettings.Clicked += new System.EventHandler(link3DSettings_Clicked);
            // 
            // linkLamps
            // 
            linkLamps.BackColor = System.Drawing.Color.Transparent;
            linkLamps.Caption = "Lamps";
            linkLamps.Dock = System.Windows.Forms.DockStyle.Top;
            linkLamps.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkLamps.Image");
            linkLamps.Indent1 = 15;
            linkLamps.Indent2 = 0;
            linkLamps.Location = new System.Drawing.Point(2, 300);
            linkLamps.Name = "linkLamps";
            linkLamps.Size = new System.Drawing.Size(275, 24);
            linkLamps.TabIndex = 12;
            linkLamps.Clicked += new System.EventHandler(linkLamps_Clicked);
            // 
            // linkPIPMode
            // 
            linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            linkPIPMode.Caption = "PIP Mode";
            linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            linkPIPMode.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkPIPMode.Image");
            linkPIPMode.Indent1 = 15;
            linkPIPMode.Indent2 = 0;
            linkPIPMode.Location = new System.Drawing.Point(2, 276);
            linkPIPMode.Name = "linkPIPMode";
            linkPIPMode.Size = new System.Drawing.Size(275, 24);
            linkPIPMode.TabIndex = 11;
            linkPIPMode.Clicked += new System.EventHandler(linkPIPMode_Clicked);
            // 
            // linkEdgeBlend
            // 
            linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            linkEdgeBlend.Caption = "Edge Blend";
            linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            linkEdgeBlend.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkEdgeBlend.Image");
            linkEdgeBlend.Indent1 = 15;
            linkEdgeBlend.Indent2 = 0;
            linkEdgeBlend.Location = new System.Drawing.Point(2, 252);
            linkEdgeBlend.Name = "linkEdgeBlend";
            linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
            linkEdgeBlend.TabIndex = 10;
            linkEdgeBlend.Clicked += new System.EventHandler(linkEdgeBlend_Clicked);
            // 
            // linkVideoFilters
            // 
            linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            linkVideoFilters.Caption = "Video Filters";
            linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            linkVideoFilters.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkVideoFilters.Image");
            linkVideoFilters.Indent1 = 15;
            linkVideoFilters.Indent2 = 0;
            linkVideoFilters.Location = new System.Drawing.Point(2, 228);
            linkVideoFilters.Name = "linkVideoFilters";
            linkVideoFilters.Size = new System.Drawing.Size(275, 24);
            linkVideoFilters.TabIndex = 9;
            linkVideoFilters.Clicked += new System.EventHandler(linkVideoFilters_Clicked);
            // 
            // linkWarpMode
            // 
            linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            linkWarpMode.Caption = "Warp Mode";
            linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            linkWarpMode.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkWarpMode.Image");
            linkWarpMode.Indent1 = 15;
            linkWarpMode.Indent2 = 0;
            linkWarpMode.Location = new System.Drawing.Point(2, 204);
            linkWarpMode.Name = "linkWarpMode";
            linkWarpMode.Size = new System.Drawing.Size(275, 24);
            linkWarpMode.TabIndex = 8;
            linkWarpMode.Clicked += new System.EventHandler(linkWarpMode_Clicked);
            // 
            // linkSizePosition
            // 
            linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            linkSizePosition.Caption = "Size and Position";
            linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            linkSizePosition.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkSizePosition.Image");
            linkSizePosition.Indent1 = 15;
            linkSizePosition.Indent2 = 0;
            linkSizePosition.Location = new System.Drawing.Point(2, 180);
            linkSizePosition.Name = "linkSizePosition";
            linkSizePosition.Size = new System.Drawing.Size(275, 24);
            linkSizePosition.TabIndex = 7;
            linkSizePosition.Clicked += new System.EventHandler(linkSizePosition_Clicked);
            // 
            // linkGeometry
            // 
            linkGeometry.BackColor = System.Drawing.Color.Transparent;
            linkGeometry.Caption = "Geometry";
            linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometry.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkGeometry.Image");
            linkGeometry.Indent1 = 15;
            linkGeometry.Indent2 = 0;
            linkGeometry.Location = new System.Drawing.Point(2, 156);
            linkGeometry.Name = "linkGeometry";
            linkGeometry.Size = new System.Drawing.Size(275, 24);
            linkGeometry.TabIndex = 6;
            linkGeometry.Clicked += new System.EventHandler(linkGeometry_Clicked);
            // 
            // linkColorMax
            // 
            linkColorMax.BackColor = System.Drawing.Color.Transparent;
            linkColorMax.Caption = "ColorMax";
            linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            linkColorMax.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkColorMax.Image");
            linkColorMax.Indent1 = 15;
            linkColorMax.Indent2 = 0;
            linkColorMax.Location = new System.Drawing.Point(2, 132);
            linkColorMax.Name = "linkColorMax";
            linkColorMax.Size = new System.Drawing.Size(275, 24);
            linkColorMax.TabIndex = 5;
            linkColorMax.Clicked += new System.EventHandler(linkColorMax_Clicked);
            // 
            // linkColor
            // 
            linkColor.BackColor = System.Drawing.Color.Transparent;
            linkColor.Caption = "Color";
            linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            linkColor.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkColor.Image");
            linkColor.Indent1 = 15;
            linkColor.Indent2 = 0;
            linkColor.Location = new System.Drawing.Point(2, 108);
            linkColor.Name = "linkColor";
            linkColor.Size = new System.Drawing.Size(275, 24);
            linkColor.TabIndex = 4;
            linkColor.Clicked += new System.EventHandler(linkColor_Clicked);
            // 
            // linkImage
            // 
            linkImage.BackColor = System.Drawing.Color.Transparent;
            linkImage.Caption = "Image";
            linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            linkImage.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkImage.Image");
            linkImage.Indent1 = 15;
            linkImage.Indent2 = 0;
            linkImage.Location = new System.Drawing.Point(2, 84);
            linkImage.Name = "linkImage";
            linkImage.Size = new System.Drawing.Size(275, 24);
            linkImage.TabIndex = 3;
            linkImage.Clicked += new System.EventHandler(linkImage_Clicked);
            // 
            // linkLens
            // 
            linkLens.BackColor = System.Drawing.Color.Transparent;
            linkLens.Caption = "Lens";
            linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            linkLens.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkLens.Image");
            linkLens.Indent1 = 15;
            linkLens.Indent2 = 0;
            linkLens.Location = new System.Drawing.Point(2, 60);
            linkLens.Name = "linkLens";
            linkLens.Size = new System.Drawing.Size(275, 24);
            linkLens.TabIndex = 2;
            linkLens.Clicked += new System.EventHandler(linkLens_Clicked);
            // 
            // linkInputConfig
            // 
            linkInputConfig.BackColor = System.Drawing.Color.Transparent;
            linkInputConfig.Caption = "Input Config";
            linkInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
            linkInputConfig.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkInputConfig.Image");
            linkInputConfig.Indent1 = 15;
            linkInputConfig.Indent2 = 0;
            linkInputConfig.Location = new System.Drawing.Point(2, 36);
            linkInputConfig.Name = "linkInputConfig";
            linkInputConfig.Size = new System.Drawing.Size(275, 24);
            linkInputConfig.TabIndex = 1;
            linkInputConfig.Clicked += new System.EventHandler(linkInputConfig_Clicked);
            // 
            // linkInput
            // 
            linkInput.BackColor = System.Drawing.Color.Transparent;
            linkInput.Caption = "Input Source";
            linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            linkInput.Image = (System.Drawing.Image)componentResourceManager.GetObject("linkInput.Image");
            linkInput.Indent1 = 15;
            linkInput.Indent2 = 0;
            linkInput.Location = new System.Drawing.Point(2, 12);
            linkInput.Name = "linkInput";
            linkInput.Size = new System.Drawing.Size(275, 24);
            linkInput.TabIndex = 0;
            linkInput.Clicked += new System.EventHandler(linkInput_Clicked);
            // 
            // taskPaneWarp
            // 
            taskPaneWarp.Controls.Add(groupWarp);
            taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            taskPaneWarp.Name = "taskPaneWarp";
            taskPaneWarp.Size = new System.Drawing.Size(279, 822);
            taskPaneWarp.TabIndex = 15;
            // 
            // groupWarp
            // 
            groupWarp.AutoScroll = true;
            groupWarp.Controls.Add(param4CornerLRY);
            groupWarp.Controls.Add(param4CornerLRX);
            groupWarp.Controls.Add(param4CornerLLY);
            groupWarp.Controls.Add(param4CornerLLX);
            groupWarp.Controls.Add(param4CornerURY);
            groupWarp.Controls.Add(param4CornerURX);
            groupWarp.Controls.Add(param4CornerULY);
            groupWarp.Controls.Add(param4CornerULX);
            groupWarp.Controls.Add(headingCornerstone);
            groupWarp.Controls.Add(paramPincushion);
            groupWarp.Controls.Add(paramRotation);
            groupWarp.Controls.Add(headingRotation);
            groupWarp.Controls.Add(paramVKeystone);
            groupWarp.Controls.Add(paramHKeyStone);
            groupWarp.Controls.Add(headingKeystone);
            groupWarp.Controls.Add(paramWarpMap);
            groupWarp.Controls.Add(paramWarpMode);
            groupWarp.Controls.Add(headingWarpMode);
            groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            groupWarp.Location = new System.Drawing.Point(0, 0);
            groupWarp.Name = "groupWarp";
            groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupWarp.Size = new System.Drawing.Size(279, 822);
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
            param4CornerLRY.Location = new System.Drawing.Point(2, 632);
            param4CornerLRY.Name = "param4CornerLRY";
            param4CornerLRY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
            param4CornerLRY.Size = new System.Drawing.Size(275, 43);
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
            param4CornerLRX.Location = new System.Drawing.Point(2, 594);
            param4CornerLRX.Name = "param4CornerLRX";
            param4CornerLRX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
            param4CornerLRX.Size = new System.Drawing.Size(275, 38);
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
            param4CornerLLY.Location = new System.Drawing.Point(2, 556);
            param4CornerLLY.Name = "param4CornerLLY";
            param4CornerLLY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
            param4CornerLLY.Size = new System.Drawing.Size(275, 38);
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
            param4CornerLLX.Location = new System.Drawing.Point(2, 518);
            param4CornerLLX.Name = "param4CornerLLX";
            param4CornerLLX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
            param4CornerLLX.Size = new System.Drawing.Size(275, 38);
            param4CornerLLX.TabIndex = 10;
            // 
            // param4CornerURY
            // 
            param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURY.Indent1 = 12;
            param4CornerURY.Indent2 = 17;
            param4CornerURY.Indent3 = 216;
            param4CornerURY.Location = new System.Drawing.Point(2, 480);
            param4CornerURY.Name = "param4CornerURY";
            param4CornerURY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
            param4CornerURY.Size = new System.Drawing.Size(275, 38);
            param4CornerURY.TabIndex = 9;
            // 
            // param4CornerURX
            // 
            param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURX.Indent1 = 12;
            param4CornerURX.Indent2 = 17;
            param4CornerURX.Indent3 = 216;
            param4CornerURX.Location = new System.Drawing.Point(2, 442);
            param4CornerURX.Name = "param4CornerURX";
            param4CornerURX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
            param4CornerURX.Size = new System.Drawing.Size(275, 38);
            param4CornerURX.TabIndex = 8;
            // 
            // param4CornerULY
            // 
            param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULY.Indent1 = 12;
            param4CornerULY.Indent2 = 17;
            param4CornerULY.Indent3 = 216;
            param4CornerULY.Location = new System.Drawing.Point(2, 404);
            param4CornerULY.Name = "param4CornerULY";
            param4CornerULY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
            param4CornerULY.Size = new System.Drawing.Size(275, 38);
            param4CornerULY.TabIndex = 7;
            // 
            // param4CornerULX
            // 
            param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULX.Indent1 = 12;
            param4CornerULX.Indent2 = 17;
            param4CornerULX.Indent3 = 216;
            param4CornerULX.Location = new System.Drawing.Point(2, 366);
            param4CornerULX.Name = "param4CornerULX";
            param4CornerULX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
            param4CornerULX.Size = new System.Drawing.Size(275, 38);
            param4CornerULX.TabIndex = 6;
            // 
            // headingCornerstone
            // 
            headingCornerstone.BackColor = System.Drawing.Color.Transparent;
            headingCornerstone.Caption = "Cornerstone";
            headingCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            headingCornerstone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingCornerstone.Image = (System.Drawing.Image)componentResourceManager.GetObject("headingCornerstone.Image");
            headingCornerstone.Indent1 = 2;
            headingCornerstone.Indent2 = 0;
            headingCornerstone.Location = new System.Drawing.Point(2, 334);
            headingCornerstone.Name = "headingCornerstone";
            headingCornerstone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingCornerstone.Size = new System.Drawing.Size(275, 32);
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
            paramPincushion.Location = new System.Drawing.Point(2, 284);
            paramPincushion.Name = "paramPincushion";
            paramPincushion.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramPincushion.Parameter = ProjectorCommand.PinBarrel;
            paramPincushion.Size = new System.Drawing.Size(275, 50);
            paramPincushion.TabIndex = 5;
            // 
            // paramRotation
            // 
            paramRotation.BackColor = System.Drawing.Color.Transparent;
            paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
            paramRotation.Indent1 = 12;
            paramRotation.Indent2 = 17;
            paramRotation.Indent3 = 222;
            paramRotation.Location = new System.Drawing.Point(2, 243);
            paramRotation.Name = "paramRotation";
            paramRotation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramRotation.Parameter = ProjectorCommand.Rotation;
            paramRotation.Size = new System.Drawing.Size(275, 41);
            paramRotation.TabIndex = 4;
            // 
            // headingRotation
            // 
            headingRotation.BackColor = System.Drawing.Color.Transparent;
            headingRotation.Caption = "Rotation / Pincushion";
            headingRotation.Dock = System.Windows.Forms.DockStyle.Top;
            headingRotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingRotation.Image = (System.Drawing.Image)componentResourceManager.GetObject("headingRotation.Image");
            headingRotation.Indent1 = 8;
            headingRotation.Indent2 = 0;
            headingRotation.Location = new System.Drawing.Point(2, 207);
            headingRotation.Name = "headingRotation";
            headingRotation.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRotation.Size = new System.Drawing.Size(275, 36);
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
            paramVKeystone.Location = new System.Drawing.Point(2, 169);
            paramVKeystone.Name = "paramVKeystone";
            paramVKeystone.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            paramVKeystone.Size = new System.Drawing.Size(275, 38);
            paramVKeystone.TabIndex = 3;
            // 
            // paramHKeyStone
            // 
            paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
            paramHKeyStone.Dock = System.Windows.Forms.DockStyle.Top;
            paramHKeyStone.Indent1 = 12;
            paramHKeyStone.Indent2 = 80;
            paramHKeyStone.Indent3 = 222;
            paramHKeyStone.Location = new System.Drawing.Point(2, 143);
            paramHKeyStone.Name = "paramHKeyStone";
            paramHKeyStone.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
            paramHKeyStone.Size = new System.Drawing.Size(275, 26);
            paramHKeyStone.TabIndex = 2;
            // 
            // headingKeystone
            // 
            headingKeystone.BackColor = System.Drawing.Color.Transparent;
            headingKeystone.Caption = "Keystone";
            headingKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            headingKeystone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingKeystone.Image = (System.Drawing.Image)componentResourceManager.GetObject("headingKeystone.Image");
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
