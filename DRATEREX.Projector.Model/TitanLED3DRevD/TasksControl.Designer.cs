using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Designer-generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            panelGroupContainer = new PanelGroupContainer();
            taskPaneColorMax = new Panel();
            groupColorMax = new ParameterGroup();
            panelMCGD = new Panel();
            tableLayoutMCGD = new TableLayoutPanel();
            nudMCGDWY = new NumericUpDown();
            nudMCGDBY = new NumericUpDown();
            nudMCGDGY = new NumericUpDown();
            lblMCGDR = new Label();
            nudMCGDWX = new NumericUpDown();
            lblMCGDG = new Label();
            nudMCGDBX = new NumericUpDown();
            lblMCGDW = new Label();
            nudMCGDGX = new NumericUpDown();
            lblMCGDB = new Label();
            nudMCGDRX = new NumericUpDown();
            nudMCGDRY = new NumericUpDown();
            btnSendMCGD = new Button();
            headingMCGD = new ParameterHeading();
            panelTCGD2 = new Panel();
            tableLayoutTCGD2 = new TableLayoutPanel();
            lblTCGDR2 = new Label();
            nudTCGDWY2 = new NumericUpDown();
            lblTCGDG2 = new Label();
            nudTCGDWX2 = new NumericUpDown();
            lblTCGDB2 = new Label();
            nudTCGDBY2 = new NumericUpDown();
            lblTCGDW2 = new Label();
            nudTCGDBX2 = new NumericUpDown();
            nudTCGDRX2 = new NumericUpDown();
            nudTCGDGY2 = new NumericUpDown();
            nudTCGDRY2 = new NumericUpDown();
            nudTCGDGX2 = new NumericUpDown();
            btnSendTCGD2 = new Button();
            headingTCGD2 = new ParameterHeading();
            panelTCGD1 = new Panel();
            tableLayoutTCGD1 = new TableLayoutPanel();
            lblTCGDR1 = new Label();
            nudTCGDWY1 = new NumericUpDown();
            nudTCGDRX1 = new NumericUpDown();
            nudTCGDWX1 = new NumericUpDown();
            nudTCGDRY1 = new NumericUpDown();
            lblTCGDW1 = new Label();
            lblTCGDG1 = new Label();
            nudTCGDBY1 = new NumericUpDown();
            nudTCGDGX1 = new NumericUpDown();
            nudTCGDBX1 = new NumericUpDown();
            nudTCGDGY1 = new NumericUpDown();
            lblTCGDB1 = new Label();
            btnSendTCGD1 = new Button();
            headingTCGD1 = new ParameterHeading();
            taskPaneLens = new Panel();
            groupLens = new ParameterGroup();
            panelLensSaveRecall = new Panel();
            buttonLensCalibrate = new Button();
            buttonLensSettings = new Button();
            buttonLensRecall = new Button();
            buttonLensSave = new Button();
            nudLensMemory = new NumericUpDown();
            labelSaveLens = new Label();
            headingLensSaveRecall = new ParameterHeading();
            panelLensMove = new Panel();
            buttonLensCentre2 = new Button();
            buttonLensMoveStop = new Button();
            buttonLensDown = new Button();
            buttonLensUp = new Button();
            buttonLensRight = new Button();
            buttonLensLeft = new Button();
            headingLensMove = new ParameterHeading();
            panelLensNudge = new Panel();
            buttonLensCentre = new Button();
            buttonNudgeDown = new Button();
            buttonNudgeUp = new Button();
            buttonNudgeRight = new Button();
            buttonNudgeLeft = new Button();
            headingLensNudge = new ParameterHeading();
            panelLensFocus = new Panel();
            buttonFocusStop = new Button();
            buttonFocusFar = new Button();
            buttonFocusNear = new Button();
            headingLensFocus = new ParameterHeading();
            panelLensZoom = new Panel();
            buttonZoomStop = new Button();
            buttonZoomOut = new Button();
            buttonZoomIn = new Button();
            headingLensZoom = new ParameterHeading();
            taskPaneSetup = new Panel();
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
            taskPaneHome = new Panel();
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
            taskPaneGeometry = new Panel();
            groupGeometry = new ParameterGroup();
            linkGeometryWarp = new ParameterLink();
            linkGeometryBlanking = new ParameterLink();
            linkGeometrySizePos = new ParameterLink();
            parameterHeading1 = new ParameterHeading();
            paramOverscan = new ParameterSliderTop();
            paramAspectRatio = new ParameterComboBox();
            headingGeometryGeneral = new ParameterHeading();
            taskPane3D = new Panel();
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
            taskPaneNetworkSetup = new Panel();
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
            taskPaneVideoFilters = new Panel();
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
            taskPaneVGASetup = new Panel();
            groupVGASetup = new ParameterGroup();
            buttonAutoVGA = new ParameterButton();
            paramHSamples = new ParameterSliderTop();
            paramVGAPhase = new ParameterSliderTop();
            headingVGASetup = new ParameterHeading();
            taskPaneInput = new Panel();
            groupInput = new ParameterGroup();
            linkInputVGASetup = new ParameterLink();
            paramTestPattern = new ParameterComboBox();
            headingInputFutherOptions = new ParameterHeading();
            paramInput = new ParameterComboBox();
            paramInputCaption = new ParameterHeading();
            taskPaneInformation = new Panel();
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
            taskPaneLamps = new Panel();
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
            taskPaneEB = new Panel();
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
            taskPaneWarp = new Panel();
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
            taskPaneInputConfig = new Panel();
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
            taskPaneImage = new Panel();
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
            taskPaneSizePos = new Panel();
            groupSizePos = new ParameterGroup();
            paramVSize = new ParameterSliderTop();
            paramHSize = new ParameterSliderTop();
            paramAspectLock = new ParameterCheckBox();
            paramVPos = new ParameterSliderTop();
            paramHPos = new ParameterSliderTop();
            paramSizePosScope = new ParameterComboBox();
            paramSizePosEnable = new ParameterCheckBox();
            headingGeometryPos = new ParameterHeading();
            taskPanePIP = new Panel();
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
            taskPaneEBWidth = new Panel();
            groupEBWidth = new ParameterGroup();
            paramEBWidthR = new ParameterSliderTop();
            paramEBWidthL = new ParameterSliderTop();
            paramEBWidthB = new ParameterSliderTop();
            paramEBWidthT = new ParameterSliderTop();
            headingEBWidth = new ParameterHeading();
            taskPaneEBBLUR = new Panel();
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
            taskPaneEBBLU = new Panel();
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
            taskPaneColor = new Panel();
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
            taskPaneBlanking = new Panel();
            groupBlanking = new ParameterGroup();
            paramBlankingR = new ParameterSliderTop();
            paramBlankingL = new ParameterSliderTop();
            paramBlankingB = new ParameterSliderTop();
            paramBlankingT = new ParameterSliderTop();
            paramBlankingEnable = new ParameterCheckBox();
            headingBlanking = new ParameterHeading();
            taskPaneDiagnostics = new Panel();
            groupDiagnostics = new ParameterGroup();
            paramDMDTemp = new ParameterTextBox();
            paramInletTemp = new ParameterTextBox();
            headingDiagnostics = new ParameterHeading();
            panelGroupContainer.SuspendLayout();
            taskPaneColorMax.SuspendLayout();
            groupColorMax.SuspendLayout();
            panelMCGD.SuspendLayout();
            tableLayoutMCGD.SuspendLayout();
            ((ISupportInitialize)nudMCGDWY).BeginInit();
            ((ISupportInitialize)nudMCGDBY).BeginInit();
            ((ISupportInitialize)nudMCGDGY).BeginInit();
            ((ISupportInitialize)nudMCGDWX).BeginInit();
            ((ISupportInitialize)nudMCGDBX).BeginInit();
            ((ISupportInitialize)nudMCGDGX).BeginInit();
            ((ISupportInitialize)nudMCGDRX).BeginInit();
            ((ISupportInitialize)nudMCGDRY).BeginInit();
            panelTCGD2.SuspendLayout();
            tableLayoutTCGD2.SuspendLayout();
            ((ISupportInitialize)nudTCGDWY2).BeginInit();
            ((ISupportInitialize)nudTCGDWX2).BeginInit();
            ((ISupportInitialize)nudTCGDBY2).BeginInit();
            ((ISupportInitialize)nudTCGDBX2).BeginInit();
            ((ISupportInitialize)nudTCGDRX2).BeginInit();
            ((ISupportInitialize)nudTCGDGY2).BeginInit();
            ((ISupportInitialize)nudTCGDRY2).BeginInit();
            ((ISupportInitialize)nudTCGDGX2).BeginInit();
            panelTCGD1.SuspendLayout();
            tableLayoutTCGD1.SuspendLayout();
            ((ISupportInitialize)nudTCGDWY1).BeginInit();
            ((ISupportInitialize)nudTCGDRX1).BeginInit();
            ((ISupportInitialize)nudTCGDWX1).BeginInit();
            ((ISupportInitialize)nudTCGDRY1).BeginInit();
            ((ISupportInitialize)nudTCGDBY1).BeginInit();
            ((ISupportInitialize)nudTCGDGX1).BeginInit();
            ((ISupportInitialize)nudTCGDBX1).BeginInit();
            ((ISupportInitialize)nudTCGDGY1).BeginInit();
            taskPaneLens.SuspendLayout();
            groupLens.SuspendLayout();
            panelLensSaveRecall.SuspendLayout();
            ((ISupportInitialize)nudLensMemory).BeginInit();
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
            panelGroupContainer.Controls.Add(taskPaneGeometry);
            panelGroupContainer.Controls.Add(taskPaneEBWidth);
            panelGroupContainer.Controls.Add(taskPaneEBBLUR);
            panelGroupContainer.Controls.Add(taskPaneEBBLU);
            panelGroupContainer.Controls.Add(taskPaneEB);
            panelGroupContainer.Controls.Add(taskPaneDiagnostics);
            panelGroupContainer.Controls.Add(taskPaneColorMax);
            panelGroupContainer.Controls.Add(taskPaneColor);
            panelGroupContainer.Controls.Add(taskPane3D);
            panelGroupContainer.Controls.Add(taskPaneBlanking);
            panelGroupContainer.Dock = DockStyle.Fill;
            panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            panelGroupContainer.Name = "panelGroupContainer";
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneColorMax
            // 
            taskPaneColorMax.Controls.Add(groupColorMax);
            taskPaneColorMax.Dock = DockStyle.Fill;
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
            groupColorMax.Dock = DockStyle.Fill;
            groupColorMax.Location = new System.Drawing.Point(0, 0);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new Padding(2, 9, 2, 2);
            groupColorMax.Size = new System.Drawing.Size(279, 822);
            groupColorMax.TabIndex = 0;
            // 
            // panelMCGD
            // 
            panelMCGD.BackColor = Color.Transparent;
            panelMCGD.Controls.Add(tableLayoutMCGD);
            panelMCGD.Controls.Add(btnSendMCGD);
            panelMCGD.Dock = DockStyle.Top;
            panelMCGD.Location = new System.Drawing.Point(2, 419);
            panelMCGD.Name = "panelMCGD";
            panelMCGD.Size = new System.Drawing.Size(275, 165);
            panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            tableLayoutMCGD.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutMCGD.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutMCGD.ColumnCount = 3;
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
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
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.Size = new System.Drawing.Size(217, 123);
            tableLayoutMCGD.TabIndex = 46;
            tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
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
            nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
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
            nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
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
            lblMCGDR.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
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
            lblMCGDG.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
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
            lblMCGDW.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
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
            lblMCGDB.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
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
            nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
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
            btnSendMCGD.Click += new System.EventHandler(btnSendMCGD_Click);
            // 
            // headingMCGD
            // 
            headingMCGD.BackColor = Color.Transparent;
            headingMCGD.Caption = "MCGD Data";
            headingMCGD.Dock = DockStyle.Top;
            headingMCGD.Font = new Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingMCGD.Image = (Image)resources.GetObject("headingMCGD.Image");
            headingMCGD.Indent1 = 3;
            headingMCGD.Indent2 = 0;
            headingMCGD.Location = new System.Drawing.Point(2, 391);
            headingMCGD.Name = "headingMCGD";
            headingMCGD.Padding = new Padding(0, 0, 0, 12);
            headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingMCGD.Size = new System.Drawing.Size(275, 28);
            headingMCGD.TabIndex = 4;
            headingMCGD.TabStop = false;
            // 
            // panelTCGD2
            // 
            panelTCGD2.BackColor = Color.Transparent;
            panelTCGD2.Controls.Add(tableLayoutTCGD2);
            panelTCGD2.Controls.Add(btnSendTCGD2);
            panelTCGD2.Dock = DockStyle.Top;
            panelTCGD2.Location = new System.Drawing.Point(2, 228);
            panelTCGD2.Name = "panelTCGD2";
            panelTCGD2.Size = new System.Drawing.Size(275, 163);
            panelTCGD2.TabIndex = 3;
            // 
            // tableLayoutTCGD2
            // 
            tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD2.ColumnCount = 3;
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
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
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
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
            lblTCGDR2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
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
            lblTCGDG2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWX2
            // 
            nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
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
            lblTCGDB2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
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
            lblTCGDW2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBX2
            // 
            nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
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
            btnSendTCGD2.Click += new System.EventHandler(btnSendTCGD2_Click);
            // 
            // headingTCGD2
            // 
            headingTCGD2.BackColor = Color.Transparent;
            headingTCGD2.Caption = "Gamut User 2";
            headingTCGD2.Dock = DockStyle.Top;
            headingTCGD2.Font = new Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingTCGD2.Image = (Image)resources.GetObject("headingTCGD2.Image");
            headingTCGD2.Indent1 = 3;
            headingTCGD2.Indent2 = 0;
            headingTCGD2.Location = new System.Drawing.Point(2, 200);
            headingTCGD2.Name = "headingTCGD2";
            headingTCGD2.Padding = new Padding(0, 0, 0, 12);
            headingTCGD2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTCGD2.Size = new System.Drawing.Size(275, 28);
            headingTCGD2.TabIndex = 2;
            headingTCGD2.TabStop = false;
            // 
            // panelTCGD1
            // 
            panelTCGD1.BackColor = Color.Transparent;
            panelTCGD1.Controls.Add(tableLayoutTCGD1);
            panelTCGD1.Controls.Add(btnSendTCGD1);
            panelTCGD1.Dock = DockStyle.Top;
            panelTCGD1.Location = new System.Drawing.Point(2, 37);
            panelTCGD1.Name = "panelTCGD1";
            panelTCGD1.Size = new System.Drawing.Size(275, 163);
            panelTCGD1.TabIndex = 1;
            // 
            // tableLayoutTCGD1
            // 
            tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD1.ColumnCount = 3;
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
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
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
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
            lblTCGDR1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDRY1.BorderStyle = BorderStyle.FixedSingle;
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
            lblTCGDW1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            lblTCGDG1.Location = new System.Drawing.Point(4, 31);
            lblTCGDG1.Name = "lblTCGDG1";
            lblTCGDG1.Size = new System.Drawing.Size(74, 26);
            lblTCGDG1.TabIndex = 23;
            lblTCGDG1.Text = "Green";
            lblTCGDG1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            nudTCGDBY1.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDGX1.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDBX1.BorderStyle = BorderStyle.FixedSingle;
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
            nudTCGDGY1.BorderStyle = BorderStyle.FixedSingle;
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
            lblTCGDB1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
            btnSendTCGD1.TabIndex = 9;
            btnSendTCGD1.Text = "Send TCGD1";
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += new System.EventHandler(btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            headingTCGD1.BackColor = Color.Transparent;
            headingTCGD1.Caption = "Gamut User 1";
            headingTCGD1.Dock = DockStyle.Top;
            headingTCGD1.Font = new Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingTCGD1.Image = (Image)resources.GetObject("headingTCGD1.Image");
            headingTCGD1.Indent1 = 3;
            headingTCGD1.Indent2 = 0;
            headingTCGD1.Location = new System.Drawing.Point(2, 9);
            headingTCGD1.Name = "headingTCGD1";
            headingTCGD1.Padding = new Padding(0, 0, 0, 12);
            headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTCGD1.Size = new System.Drawing.Size(275, 28);
            headingTCGD1.TabIndex = 0;
            headingTCGD1.TabStop = false;
            // 
            // taskPaneLens
            // 
            taskPaneLens.Controls.Add(groupLens);
            taskPaneLens.Dock = DockStyle.Fill;
            taskPaneLens.Location = new System.Drawing.Point(0, 0);
            taskPaneLens.Name = "taskPaneLens";
            taskPaneLens.Size = new System.Drawing.Size(279, 822);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
