using System;
using DRATEREX.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    private void InitializeComponent()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (TasksControl));
      this.panelGroupContainer = new PanelGroupContainer();
      this.taskPaneEB = new Panel();
      this.groupEB = new ParameterGroup();
      this.linkEBBLURRegion = new ParameterLink();
      this.linkEBBLURegion = new ParameterLink();
      this.linkEBWidthRegion = new ParameterLink();
      this.headingEBRegions = new ParameterHeading();
      this.buttonEBApplyDimensions = new ParameterButton();
      this.paramEBVPosition = new ParameterSliderTop();
      this.paramEBHPosition = new ParameterSliderTop();
      this.paramEBArrayHeight = new ParameterSliderTop();
      this.paramEBArrayWidth = new ParameterSliderTop();
      this.headingEBArrayDim = new ParameterHeading();
      this.paramEBSegmentation = new ParameterCheckBox();
      this.paramEBSCurveLevel = new ParameterSliderTop();
      this.paramEBMode = new ParameterComboBox();
      this.headingEBSettings = new ParameterHeading();
      this.taskPaneDiagnostics = new Panel();
      this.groupDiagnostics = new ParameterGroup();
      this.paramDMDTemp = new ParameterTextBox();
      this.paramInletTemp = new ParameterTextBox();
      this.headingDiagnostics = new ParameterHeading();
      this.taskPaneColorMax = new Panel();
      this.groupColorMax = new ParameterGroup();
      this.panelMCGD = new Panel();
      this.tableLayoutMCGD = new TableLayoutPanel();
      this.nudMCGDWY = new NumericUpDown();
      this.nudMCGDBY = new NumericUpDown();
      this.nudMCGDGY = new NumericUpDown();
      this.lblMCGDR = new Label();
      this.nudMCGDWX = new NumericUpDown();
      this.lblMCGDG = new Label();
      this.nudMCGDBX = new NumericUpDown();
      this.lblMCGDW = new Label();
      this.nudMCGDGX = new NumericUpDown();
      this.lblMCGDB = new Label();
      this.nudMCGDRX = new NumericUpDown();
      this.nudMCGDRY = new NumericUpDown();
      this.btnSendMCGD = new Button();
      this.headingMCGD = new ParameterHeading();
      this.panelTCGD2 = new Panel();
      this.tableLayoutTCGD2 = new TableLayoutPanel();
      this.lblTCGDR2 = new Label();
      this.nudTCGDWY2 = new NumericUpDown();
      this.lblTCGDG2 = new Label();
      this.nudTCGDWX2 = new NumericUpDown();
      this.lblTCGDB2 = new Label();
      this.nudTCGDBY2 = new NumericUpDown();
      this.lblTCGDW2 = new Label();
      this.nudTCGDBX2 = new NumericUpDown();
      this.nudTCGDRX2 = new NumericUpDown();
      this.nudTCGDGY2 = new NumericUpDown();
      this.nudTCGDRY2 = new NumericUpDown();
      this.nudTCGDGX2 = new NumericUpDown();
      this.btnSendTCGD2 = new Button();
      this.headingTCGD2 = new ParameterHeading();
      this.panelTCGD1 = new Panel();
      this.tableLayoutTCGD1 = new TableLayoutPanel();
      this.lblTCGDR1 = new Label();
      this.nudTCGDWY1 = new NumericUpDown();
      this.nudTCGDRX1 = new NumericUpDown();
      this.nudTCGDWX1 = new NumericUpDown();
      this.nudTCGDRY1 = new NumericUpDown();
      this.lblTCGDW1 = new Label();
      this.lblTCGDG1 = new Label();
      this.nudTCGDBY1 = new NumericUpDown();
      this.nudTCGDGX1 = new NumericUpDown();
      this.nudTCGDBX1 = new NumericUpDown();
      this.nudTCGDGY1 = new NumericUpDown();
      this.lblTCGDB1 = new Label();
      this.btnSendTCGD1 = new Button();
      this.headingTCGD1 = new ParameterHeading();
      this.taskPaneColor = new Panel();
      this.groupColor = new ParameterGroup();
      this.paramBlueDMD = new ParameterCheckBox();
      this.paramGreenDMD = new ParameterCheckBox();
      this.paramRedDMD = new ParameterCheckBox();
      this.headingRGBDMD = new ParameterHeading();
      this.paramBlueGain = new ParameterSliderTop();
      this.paramGreenGain = new ParameterSliderTop();
      this.paramRedGain = new ParameterSliderTop();
      this.headingRGBGain = new ParameterHeading();
      this.paramBlueLift = new ParameterSliderTop();
      this.paramGreenLift = new ParameterSliderTop();
      this.paramRedLift = new ParameterSliderTop();
      this.headingRGBLifts = new ParameterHeading();
      this.linkColorColorMax = new ParameterLink();
      this.paramGamutTable = new ParameterComboBox();
      this.headingColor = new ParameterHeading();
      this.taskPaneBlanking = new Panel();
      this.groupBlanking = new ParameterGroup();
      this.paramBlankingR = new ParameterSliderTop();
      this.paramBlankingL = new ParameterSliderTop();
      this.paramBlankingB = new ParameterSliderTop();
      this.paramBlankingT = new ParameterSliderTop();
      this.paramBlankingEnable = new ParameterCheckBox();
      this.headingBlanking = new ParameterHeading();
      this.taskPane3D = new Panel();
      this.group3D = new ParameterGroup();
      this.param3DSourceDominance = new ParameterComboBox();
      this.param3DSyncPolarity = new ParameterComboBox();
      this.param3DSyncOffset = new ParameterSliderTop();
      this.param3DDarktime = new ParameterComboBox();
      this.param3DFormat = new ParameterComboBox();
      this.param3DFrameRate = new ParameterComboBox();
      this.heading3DConfig = new ParameterHeading();
      this.param3DEnable = new ParameterCheckBox();
      this.heading3DEnabled = new ParameterHeading();
      this.taskPaneLens = new Panel();
      this.groupLens = new ParameterGroup();
      this.panelLensSaveRecall = new Panel();
      this.buttonLensCalibrate = new Button();
      this.buttonLensSettings = new Button();
      this.buttonLensRecall = new Button();
      this.buttonLensSave = new Button();
      this.nudLensMemory = new NumericUpDown();
      this.labelSaveLens = new Label();
      this.headingLensSaveRecall = new ParameterHeading();
      this.panelLensMove = new Panel();
      this.buttonLensCentre2 = new Button();
      this.buttonLensMoveStop = new Button();
      this.buttonLensDown = new Button();
      this.buttonLensUp = new Button();
      this.buttonLensRight = new Button();
      this.buttonLensLeft = new Button();
      this.headingLensMove = new ParameterHeading();
      this.panelLensNudge = new Panel();
      this.buttonLensCentre = new Button();
      this.buttonNudgeDown = new Button();
      this.buttonNudgeUp = new Button();
      this.buttonNudgeRight = new Button();
      this.buttonNudgeLeft = new Button();
      this.headingLensNudge = new ParameterHeading();
      this.panelLensFocus = new Panel();
      this.buttonFocusStop = new Button();
      this.buttonFocusFar = new Button();
      this.buttonFocusNear = new Button();
      this.headingLensFocus = new ParameterHeading();
      this.panelLensZoom = new Panel();
      this.buttonZoomStop = new Button();
      this.buttonZoomOut = new Button();
      this.buttonZoomIn = new Button();
      this.headingLensZoom = new ParameterHeading();
      this.taskPaneSetup = new Panel();
      this.groupSetup = new ParameterGroup();
      this.linkSetupInputConfig = new ParameterLink();
      this.linkSetupNetwork = new ParameterLink();
      this.linkSetupVGA = new ParameterLink();
      this.headingSetupFurther = new ParameterHeading();
      this.buttonResetDefaults = new ParameterButton();
      this.headingFactoryDefaults = new ParameterHeading();
      this.paramIRAddress = new ParameterSliderTop();
      this.headingRCUAddress = new ParameterHeading();
      this.paramPicMute = new ParameterCheckBox();
      this.paramPower = new ParameterCheckBox();
      this.paramSystemConfig = new ParameterComboBox();
      this.headingSystem = new ParameterHeading();
      this.paramSetupDisplayMode = new ParameterComboBox();
      this.paramSetupOrientation = new ParameterComboBox();
      this.headingSetupConfig = new ParameterHeading();
      this.taskPaneHome = new Panel();
      this.groupTasks = new ParameterGroup();
      this.linkSysSetup = new ParameterLink();
      this.linkNetworkSetup = new ParameterLink();
      this.linkVGASetup = new ParameterLink();
      this.headingTasksSetup = new ParameterHeading();
      this.linkInformation = new ParameterLink();
      this.linkDiagnostics = new ParameterLink();
      this.link3DSettings = new ParameterLink();
      this.linkLamps = new ParameterLink();
      this.linkPIPMode = new ParameterLink();
      this.linkEdgeBlend = new ParameterLink();
      this.linkVideoFilters = new ParameterLink();
      this.linkWarpMode = new ParameterLink();
      this.linkSizePosition = new ParameterLink();
      this.linkGeometry = new ParameterLink();
      this.linkColorMax = new ParameterLink();
      this.linkColor = new ParameterLink();
      this.linkImage = new ParameterLink();
      this.linkLens = new ParameterLink();
      this.linkInputConfig = new ParameterLink();
      this.linkInput = new ParameterLink();
      this.taskPaneGeometry = new Panel();
      this.groupGeometry = new ParameterGroup();
      this.linkGeometryWarp = new ParameterLink();
      this.linkGeometryBlanking = new ParameterLink();
      this.linkGeometrySizePos = new ParameterLink();
      this.parameterHeading1 = new ParameterHeading();
      this.paramOverscan = new ParameterSliderTop();
      this.paramAspectRatio = new ParameterComboBox();
      this.headingGeometryGeneral = new ParameterHeading();
      this.taskPaneNetworkSetup = new Panel();
      this.groupNetworkSetup = new ParameterGroup();
      this.buttonApplyControl = new ParameterButton();
      this.paramControlDHCP = new ParameterCheckBox();
      this.paramControlSubnet = new ParameterTextBox();
      this.paramControlIP = new ParameterTextBox();
      this.headingControlInterface = new ParameterHeading();
      this.buttonApplyLan = new ParameterButton();
      this.paramLanDHCP = new ParameterCheckBox();
      this.paramLanSubnet = new ParameterTextBox();
      this.paramLanIP = new ParameterTextBox();
      this.headingLanInterface = new ParameterHeading();
      this.taskPaneVideoFilters = new Panel();
      this.groupVideoFilters = new ParameterGroup();
      this.paramCCS = new ParameterCheckBox();
      this.paramMpegNR = new ParameterComboBox();
      this.paramRecursiveNR = new ParameterComboBox();
      this.headingNoiseReduction = new ParameterHeading();
      this.paramChromaFilter = new ParameterComboBox();
      this.paramLumaFilter = new ParameterComboBox();
      this.paramSharpness = new ParameterSliderTop();
      this.headingSharpness = new ParameterHeading();
      this.paramDetail = new ParameterSliderTop();
      this.headingDetail = new ParameterHeading();
      this.taskPaneVGASetup = new Panel();
      this.groupVGASetup = new ParameterGroup();
      this.buttonAutoVGA = new ParameterButton();
      this.paramHSamples = new ParameterSliderTop();
      this.paramVGAPhase = new ParameterSliderTop();
      this.headingVGASetup = new ParameterHeading();
      this.taskPaneInput = new Panel();
      this.groupInput = new ParameterGroup();
      this.linkInputVGASetup = new ParameterLink();
      this.paramTestPattern = new ParameterComboBox();
      this.headingInputFutherOptions = new ParameterHeading();
      this.paramInput = new ParameterComboBox();
      this.paramInputCaption = new ParameterHeading();
      this.taskPaneInformation = new Panel();
      this.groupInformation = new ParameterGroup();
      this.groupInfoLamps = new ParameterGroup();
      this.paramLamp4Serial = new ParameterTextBox();
      this.paramLamp3Serial = new ParameterTextBox();
      this.paramLamp2Serial = new ParameterTextBox();
      this.paramLamp1Serial = new ParameterTextBox();
      this.headingLampInfo = new ParameterHeading();
      this.group3DInformation = new ParameterGroup();
      this.param3DBoardID = new ParameterTextBox();
      this.param3DFirmwareVer = new ParameterTextBox();
      this.heading3DInfo = new ParameterHeading();
      this.paramSeqVer = new ParameterTextBox();
      this.paramLensVer = new ParameterTextBox();
      this.paramBoardID = new ParameterTextBox();
      this.headingHardwareConfig = new ParameterHeading();
      this.paramFactoryROM = new ParameterTextBox();
      this.paramFirmwareVer = new ParameterTextBox();
      this.paramSoftwareVer = new ParameterTextBox();
      this.headingSoftwareConfig = new ParameterHeading();
      this.paramProjectorSerial = new ParameterTextBox();
      this.paramProjectorModel = new ParameterTextBox();
      this.headingProjectorInfo = new ParameterHeading();
      this.taskPaneLamps = new Panel();
      this.groupLamps = new ParameterGroup();
      this.groupLampAdvanced = new ParameterGroup();
      this.paramLampConditioning = new ParameterCheckBox();
      this.paramLampCompLevel = new ParameterSliderTop();
      this.paramLampCompMode = new ParameterComboBox();
      this.headingLampAdvanced = new ParameterHeading();
      this.groupLamp4 = new ParameterGroup();
      this.paramLamp4Starts = new ParameterTextBox();
      this.paramLamp4Hours = new ParameterTextBox();
      this.headingLamp4 = new ParameterHeading();
      this.groupLamp3 = new ParameterGroup();
      this.paramLamp3Starts = new ParameterTextBox();
      this.paramLamp3Hours = new ParameterTextBox();
      this.headingLamp3 = new ParameterHeading();
      this.groupLamp2 = new ParameterGroup();
      this.paramLamp2Starts = new ParameterTextBox();
      this.paramLamp2Hours = new ParameterTextBox();
      this.headingLamp2 = new ParameterHeading();
      this.groupLamp1 = new ParameterGroup();
      this.paramLamp1Starts = new ParameterTextBox();
      this.paramLamp1Hours = new ParameterTextBox();
      this.paramHeading2 = new ParameterHeading();
      this.paramLampPower = new ParameterSlider();
      this.paramLampMode = new ParameterComboBox();
      this.headingLampMode = new ParameterHeading();
      this.taskPaneWarp = new Panel();
      this.groupWarp = new ParameterGroup();
      this.param4CornerLRY = new ParameterSliderTop();
      this.param4CornerLRX = new ParameterSliderTop();
      this.param4CornerLLY = new ParameterSliderTop();
      this.param4CornerLLX = new ParameterSliderTop();
      this.param4CornerURY = new ParameterSliderTop();
      this.param4CornerURX = new ParameterSliderTop();
      this.param4CornerULY = new ParameterSliderTop();
      this.param4CornerULX = new ParameterSliderTop();
      this.headingCornerstone = new ParameterHeading();
      this.paramPincushion = new ParameterSliderTop();
      this.paramRotation = new ParameterSliderTop();
      this.headingRotation = new ParameterHeading();
      this.paramVKeystone = new ParameterSlider();
      this.paramHKeyStone = new ParameterSlider();
      this.headingKeystone = new ParameterHeading();
      this.paramWarpMap = new ParameterComboBox();
      this.paramWarpMode = new ParameterComboBox();
      this.headingWarpMode = new ParameterHeading();
      this.taskPaneInputConfig = new Panel();
      this.groupInputConfig = new ParameterGroup();
      this.param3GSDI = new ParameterComboBox();
      this.heading3GSDI = new ParameterHeading();
      this.paramCompSyncType = new ParameterComboBox();
      this.paramCompColorSpace = new ParameterComboBox();
      this.headingComponent = new ParameterHeading();
      this.paramDVIBoostEQ = new ParameterCheckBox();
      this.paramDVIPort = new ParameterComboBox();
      this.paramDigitalRange = new ParameterComboBox();
      this.paramDigitalColorSpace = new ParameterComboBox();
      this.headingDVIHDMI = new ParameterHeading();
      this.taskPaneImage = new Panel();
      this.groupImage = new ParameterGroup();
      this.linkImageVGASetup = new ParameterLink();
      this.linkImageVideoFilters = new ParameterLink();
      this.headingImageFurther = new ParameterHeading();
      this.paramBlackLevelOffset = new ParameterComboBox();
      this.paramSaturation = new ParameterSliderTop();
      this.paramHue = new ParameterSliderTop();
      this.headingHue = new ParameterHeading();
      this.paramGamma = new ParameterComboBox();
      this.paramContrast = new ParameterSliderTop();
      this.paramBrightness = new ParameterSliderTop();
      this.headingBrightness = new ParameterHeading();
      this.taskPaneSizePos = new Panel();
      this.groupSizePos = new ParameterGroup();
      this.paramVSize = new ParameterSliderTop();
      this.paramHSize = new ParameterSliderTop();
      this.paramAspectLock = new ParameterCheckBox();
      this.paramVPos = new ParameterSliderTop();
      this.paramHPos = new ParameterSliderTop();
      this.paramSizePosScope = new ParameterComboBox();
      this.paramSizePosEnable = new ParameterCheckBox();
      this.headingGeometryPos = new ParameterHeading();
      this.taskPanePIP = new Panel();
      this.groupPIP = new ParameterGroup();
      this.paramPIPCustomVPosition = new ParameterSliderTop();
      this.paramPIPCustomHPosition = new ParameterSliderTop();
      this.headingPIPCustomPosition = new ParameterHeading();
      this.paramPIPPosition = new ParameterComboBox();
      this.paramPIPSize = new ParameterComboBox();
      this.headingPipSizePosition = new ParameterHeading();
      this.paramPIPInput = new ParameterComboBox();
      this.paramPIPMode = new ParameterComboBox();
      this.headingPIPSettings = new ParameterHeading();
      this.taskPaneEBWidth = new Panel();
      this.groupEBWidth = new ParameterGroup();
      this.paramEBWidthR = new ParameterSliderTop();
      this.paramEBWidthL = new ParameterSliderTop();
      this.paramEBWidthB = new ParameterSliderTop();
      this.paramEBWidthT = new ParameterSliderTop();
      this.headingEBWidth = new ParameterHeading();
      this.taskPaneEBBLUR = new Panel();
      this.groupEBBLUR = new ParameterGroup();
      this.paramEBBLURBRY4 = new ParameterSliderTop();
      this.paramEBBLURBRX4 = new ParameterSliderTop();
      this.headingEBBLURBR = new ParameterHeading();
      this.paramEBBLURBLY3 = new ParameterSliderTop();
      this.paramEBBLURBLX3 = new ParameterSliderTop();
      this.headingEBBLURBL = new ParameterHeading();
      this.paramEBBLURTRY2 = new ParameterSliderTop();
      this.paramEBBLURTRX2 = new ParameterSliderTop();
      this.headingEBBLUTTR = new ParameterHeading();
      this.paramEBBLURTLY1 = new ParameterSliderTop();
      this.paramEBBLURTLX1 = new ParameterSliderTop();
      this.headingEBBLURTL = new ParameterHeading();
      this.taskPaneEBBLU = new Panel();
      this.groupEBBLU = new ParameterGroup();
      this.paramEBBLUBR = new ParameterSliderTop();
      this.paramEBBLUBL = new ParameterSliderTop();
      this.paramEBBLUB = new ParameterSliderTop();
      this.headingEBBLUB = new ParameterHeading();
      this.paramEBBLUMR = new ParameterSliderTop();
      this.paramEBBLUML = new ParameterSliderTop();
      this.paramEBBLUUnBlended = new ParameterSliderTop();
      this.headingEBBLUM = new ParameterHeading();
      this.paramEBBLUTR = new ParameterSliderTop();
      this.paramEBBLUTL = new ParameterSliderTop();
      this.paramEBBLUT = new ParameterSliderTop();
      this.headingEBBLUT = new ParameterHeading();
      this.panelGroupContainer.SuspendLayout();
      this.taskPaneEB.SuspendLayout();
      this.groupEB.SuspendLayout();
      this.taskPaneDiagnostics.SuspendLayout();
      this.groupDiagnostics.SuspendLayout();
      this.taskPaneColorMax.SuspendLayout();
      this.groupColorMax.SuspendLayout();
      this.panelMCGD.SuspendLayout();
      this.tableLayoutMCGD.SuspendLayout();
      this.nudMCGDWY.BeginInit();
      this.nudMCGDBY.BeginInit();
      this.nudMCGDGY.BeginInit();
      this.nudMCGDWX.BeginInit();
      this.nudMCGDBX.BeginInit();
      this.nudMCGDGX.BeginInit();
      this.nudMCGDRX.BeginInit();
      this.nudMCGDRY.BeginInit();
      this.panelTCGD2.SuspendLayout();
      this.tableLayoutTCGD2.SuspendLayout();
      this.nudTCGDWY2.BeginInit();
      this.nudTCGDWX2.BeginInit();
      this.nudTCGDBY2.BeginInit();
      this.nudTCGDBX2.BeginInit();
      this.nudTCGDRX2.BeginInit();
      this.nudTCGDGY2.BeginInit();
      this.nudTCGDRY2.BeginInit();
      this.nudTCGDGX2.BeginInit();
      this.panelTCGD1.SuspendLayout();
      this.tableLayoutTCGD1.SuspendLayout();
      this.nudTCGDWY1.BeginInit();
      this.nudTCGDRX1.BeginInit();
      this.nudTCGDWX1.BeginInit();
      this.nudTCGDRY1.BeginInit();
      this.nudTCGDBY1.BeginInit();
      this.nudTCGDGX1.BeginInit();
      this.nudTCGDBX1.BeginInit();
      this.nudTCGDGY1.BeginInit();
      this.taskPaneColor.SuspendLayout();
      this.groupColor.SuspendLayout();
      this.taskPaneBlanking.SuspendLayout();
      this.groupBlanking.SuspendLayout();
      this.taskPane3D.SuspendLayout();
      this.group3D.SuspendLayout();
      this.taskPaneLens.SuspendLayout();
      this.groupLens.SuspendLayout();
      this.panelLensSaveRecall.SuspendLayout();
      this.nudLensMemory.BeginInit();
      this.panelLensMove.SuspendLayout();
      this.panelLensNudge.SuspendLayout();
      this.panelLensFocus.SuspendLayout();
      this.panelLensZoom.SuspendLayout();
      this.taskPaneSetup.SuspendLayout();
      this.groupSetup.SuspendLayout();
      this.taskPaneHome.SuspendLayout();
      this.groupTasks.SuspendLayout();
      this.taskPaneGeometry.SuspendLayout();
      this.groupGeometry.SuspendLayout();
      this.taskPaneNetworkSetup.SuspendLayout();
      this.groupNetworkSetup.SuspendLayout();
      this.taskPaneVideoFilters.SuspendLayout();
      this.groupVideoFilters.SuspendLayout();
      this.taskPaneVGASetup.SuspendLayout();
      this.groupVGASetup.SuspendLayout();
      this.taskPaneInput.SuspendLayout();
      this.groupInput.SuspendLayout();
      this.taskPaneInformation.SuspendLayout();
      this.groupInformation.SuspendLayout();
      this.groupInfoLamps.SuspendLayout();
      this.group3DInformation.SuspendLayout();
      this.taskPaneLamps.SuspendLayout();
      this.groupLamps.SuspendLayout();
      this.groupLampAdvanced.SuspendLayout();
      this.groupLamp4.SuspendLayout();
      this.groupLamp3.SuspendLayout();
      this.groupLamp2.SuspendLayout();
      this.groupLamp1.SuspendLayout();
      this.taskPaneWarp.SuspendLayout();
      this.groupWarp.SuspendLayout();
      this.taskPaneInputConfig.SuspendLayout();
      this.groupInputConfig.SuspendLayout();
      this.taskPaneImage.SuspendLayout();
      this.groupImage.SuspendLayout();
      this.taskPaneSizePos.SuspendLayout();
      this.groupSizePos.SuspendLayout();
      this.taskPanePIP.SuspendLayout();
      this.groupPIP.SuspendLayout();
      this.taskPaneEBWidth.SuspendLayout();
      this.groupEBWidth.SuspendLayout();
      this.taskPaneEBBLUR.SuspendLayout();
      this.groupEBBLUR.SuspendLayout();
      this.taskPaneEBBLU.SuspendLayout();
      this.groupEBBLU.SuspendLayout();
      this.SuspendLayout();
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneHome);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneWarp);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneVideoFilters);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneVGASetup);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneSizePos);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneSetup);
      this.panelGroupContainer.Controls.Add((Control) this.taskPanePIP);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneNetworkSetup);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneLens);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneLamps);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneInputConfig);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneInput);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneInformation);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneImage);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneGeometry);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneEBWidth);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneEBBLUR);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneEBBLU);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneEB);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneDiagnostics);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneColorMax);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneColor);
      this.panelGroupContainer.Controls.Add((Control) this.taskPaneBlanking);
      this.panelGroupContainer.Controls.Add((Control) this.taskPane3D);
      this.panelGroupContainer.Dock = DockStyle.Fill;
      this.panelGroupContainer.Location = new Point(0, 0);
      this.panelGroupContainer.Name = "panelGroupContainer";
      this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
      this.panelGroupContainer.Size = new Size(279, 822);
      this.panelGroupContainer.TabIndex = 105;
      this.taskPaneEB.Controls.Add((Control) this.groupEB);
      this.taskPaneEB.Dock = DockStyle.Fill;
      this.taskPaneEB.Location = new Point(0, 0);
      this.taskPaneEB.Name = "taskPaneEB";
      this.taskPaneEB.Size = new Size(279, 822);
      this.taskPaneEB.TabIndex = 7;
      this.groupEB.AutoScroll = true;
      this.groupEB.Controls.Add((Control) this.linkEBBLURRegion);
      this.groupEB.Controls.Add((Control) this.linkEBBLURegion);
      this.groupEB.Controls.Add((Control) this.linkEBWidthRegion);
      this.groupEB.Controls.Add((Control) this.headingEBRegions);
      this.groupEB.Controls.Add((Control) this.buttonEBApplyDimensions);
      this.groupEB.Controls.Add((Control) this.paramEBVPosition);
      this.groupEB.Controls.Add((Control) this.paramEBHPosition);
      this.groupEB.Controls.Add((Control) this.paramEBArrayHeight);
      this.groupEB.Controls.Add((Control) this.paramEBArrayWidth);
      this.groupEB.Controls.Add((Control) this.headingEBArrayDim);
      this.groupEB.Controls.Add((Control) this.paramEBSegmentation);
      this.groupEB.Controls.Add((Control) this.paramEBSCurveLevel);
      this.groupEB.Controls.Add((Control) this.paramEBMode);
      this.groupEB.Controls.Add((Control) this.headingEBSettings);
      this.groupEB.Dock = DockStyle.Fill;
      this.groupEB.Location = new Point(0, 0);
      this.groupEB.Name = "groupEB";
      this.groupEB.Padding = new Padding(2, 9, 2, 2);
      this.groupEB.Size = new Size(279, 822);
      this.groupEB.TabIndex = 0;
      this.linkEBBLURRegion.BackColor = Color.Transparent;
      this.linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
      this.linkEBBLURRegion.Dock = DockStyle.Top;
      this.linkEBBLURRegion.Image = (Image) componentResourceManager.GetObject("linkEBBLURRegion.Image");
      this.linkEBBLURRegion.Indent1 = 16;
      this.linkEBBLURRegion.Indent2 = 0;
      this.linkEBBLURRegion.Location = new Point(2, 486);
      this.linkEBBLURRegion.Name = "linkEBBLURRegion";
      this.linkEBBLURRegion.Size = new Size(275, 33);
      this.linkEBBLURRegion.TabIndex = 9;
      this.linkEBBLURRegion.Clicked += new EventHandler(this.linkEBBLURRegion_Clicked);
      this.linkEBBLURegion.BackColor = Color.Transparent;
      this.linkEBBLURegion.Caption = "Black Level Uplift";
      this.linkEBBLURegion.Dock = DockStyle.Top;
      this.linkEBBLURegion.Image = (Image) componentResourceManager.GetObject("linkEBBLURegion.Image");
      this.linkEBBLURegion.Indent1 = 16;
      this.linkEBBLURegion.Indent2 = 0;
      this.linkEBBLURegion.Location = new Point(2, 464);
      this.linkEBBLURegion.Name = "linkEBBLURegion";
      this.linkEBBLURegion.Size = new Size(275, 22);
      this.linkEBBLURegion.TabIndex = 8;
      this.linkEBBLURegion.Clicked += new EventHandler(this.linkEBBLURegion_Clicked);
      this.linkEBWidthRegion.BackColor = Color.Transparent;
      this.linkEBWidthRegion.Caption = "Blend Width";
      this.linkEBWidthRegion.Dock = DockStyle.Top;
      this.linkEBWidthRegion.Image = (Image) componentResourceManager.GetObject("linkEBWidthRegion.Image");
      this.linkEBWidthRegion.Indent1 = 16;
      this.linkEBWidthRegion.Indent2 = 0;
      this.linkEBWidthRegion.Location = new Point(2, 443);
      this.linkEBWidthRegion.Name = "linkEBWidthRegion";
      this.linkEBWidthRegion.Size = new Size(275, 21);
      this.linkEBWidthRegion.TabIndex = 7;
      this.linkEBWidthRegion.Clicked += new EventHandler(this.linkEBWidthRegion_Clicked);
      this.headingEBRegions.BackColor = Color.Transparent;
      this.headingEBRegions.Caption = "Blend Regions";
      this.headingEBRegions.Dock = DockStyle.Top;
      this.headingEBRegions.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBRegions.Image = (Image) componentResourceManager.GetObject("headingEBRegions.Image");
      this.headingEBRegions.Indent1 = 3;
      this.headingEBRegions.Indent2 = 0;
      this.headingEBRegions.Location = new Point(2, 408);
      this.headingEBRegions.Name = "headingEBRegions";
      this.headingEBRegions.Padding = new Padding(0, 0, 0, 8);
      this.headingEBRegions.SeperatorColor = SystemColors.ControlDark;
      this.headingEBRegions.Size = new Size(275, 35);
      this.headingEBRegions.TabIndex = 8;
      this.headingEBRegions.TabStop = false;
      this.buttonEBApplyDimensions.BackColor = Color.Transparent;
      this.buttonEBApplyDimensions.ButtonAlignment = HorizontalAlignment.Right;
      this.buttonEBApplyDimensions.ButtonWidth = 78;
      this.buttonEBApplyDimensions.Caption = "Apply";
      this.buttonEBApplyDimensions.Dock = DockStyle.Top;
      this.buttonEBApplyDimensions.Indent1 = 8;
      this.buttonEBApplyDimensions.Indent2 = 0;
      this.buttonEBApplyDimensions.Location = new Point(2, 366);
      this.buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
      this.buttonEBApplyDimensions.Size = new Size(275, 42);
      this.buttonEBApplyDimensions.TabIndex = 4;
      this.buttonEBApplyDimensions.Clicked += new EventHandler(this.buttonEBApplyDimensions_Clicked);
      this.paramEBVPosition.BackColor = Color.Transparent;
      this.paramEBVPosition.Caption = "V-Position";
      this.paramEBVPosition.Dock = DockStyle.Top;
      this.paramEBVPosition.Indent1 = 8;
      this.paramEBVPosition.Indent2 = 17;
      this.paramEBVPosition.Indent3 = 228;
      this.paramEBVPosition.Location = new Point(2, 320);
      this.paramEBVPosition.Name = "paramEBVPosition";
      this.paramEBVPosition.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
      this.paramEBVPosition.Size = new Size(275, 46);
      this.paramEBVPosition.TabIndex = 6;
      this.paramEBHPosition.BackColor = Color.Transparent;
      this.paramEBHPosition.Caption = "H-Position";
      this.paramEBHPosition.Dock = DockStyle.Top;
      this.paramEBHPosition.Indent1 = 8;
      this.paramEBHPosition.Indent2 = 17;
      this.paramEBHPosition.Indent3 = 228;
      this.paramEBHPosition.Location = new Point(2, 282);
      this.paramEBHPosition.Name = "paramEBHPosition";
      this.paramEBHPosition.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
      this.paramEBHPosition.Size = new Size(275, 38);
      this.paramEBHPosition.TabIndex = 5;
      this.paramEBArrayHeight.BackColor = Color.Transparent;
      this.paramEBArrayHeight.Caption = "Height";
      this.paramEBArrayHeight.Dock = DockStyle.Top;
      this.paramEBArrayHeight.Indent1 = 8;
      this.paramEBArrayHeight.Indent2 = 17;
      this.paramEBArrayHeight.Indent3 = 228;
      this.paramEBArrayHeight.Location = new Point(2, 244);
      this.paramEBArrayHeight.Name = "paramEBArrayHeight";
      this.paramEBArrayHeight.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
      this.paramEBArrayHeight.Size = new Size(275, 38);
      this.paramEBArrayHeight.TabIndex = 4;
      this.paramEBArrayWidth.BackColor = Color.Transparent;
      this.paramEBArrayWidth.Caption = "Width";
      this.paramEBArrayWidth.Dock = DockStyle.Top;
      this.paramEBArrayWidth.Indent1 = 8;
      this.paramEBArrayWidth.Indent2 = 17;
      this.paramEBArrayWidth.Indent3 = 228;
      this.paramEBArrayWidth.Location = new Point(2, 206);
      this.paramEBArrayWidth.Name = "paramEBArrayWidth";
      this.paramEBArrayWidth.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
      this.paramEBArrayWidth.Size = new Size(275, 38);
      this.paramEBArrayWidth.TabIndex = 3;
      this.headingEBArrayDim.BackColor = Color.Transparent;
      this.headingEBArrayDim.Caption = "Array Dimensions";
      this.headingEBArrayDim.Dock = DockStyle.Top;
      this.headingEBArrayDim.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBArrayDim.Image = (Image) componentResourceManager.GetObject("headingEBArrayDim.Image");
      this.headingEBArrayDim.Indent1 = 3;
      this.headingEBArrayDim.Indent2 = 0;
      this.headingEBArrayDim.Location = new Point(2, 168);
      this.headingEBArrayDim.Name = "headingEBArrayDim";
      this.headingEBArrayDim.Padding = new Padding(0, 0, 0, 8);
      this.headingEBArrayDim.SeperatorColor = SystemColors.ControlDark;
      this.headingEBArrayDim.Size = new Size(275, 38);
      this.headingEBArrayDim.TabIndex = 3;
      this.headingEBArrayDim.TabStop = false;
      this.paramEBSegmentation.BackColor = Color.Transparent;
      this.paramEBSegmentation.Dock = DockStyle.Top;
      this.paramEBSegmentation.Indent1 = 20;
      this.paramEBSegmentation.Indent2 = 0;
      this.paramEBSegmentation.Location = new Point(2, 127);
      this.paramEBSegmentation.Name = "paramEBSegmentation";
      this.paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
      this.paramEBSegmentation.Size = new Size(275, 41);
      this.paramEBSegmentation.TabIndex = 2;
      this.paramEBSCurveLevel.BackColor = Color.Transparent;
      this.paramEBSCurveLevel.Dock = DockStyle.Top;
      this.paramEBSCurveLevel.Indent1 = 8;
      this.paramEBSCurveLevel.Indent2 = 17;
      this.paramEBSCurveLevel.Indent3 = 228;
      this.paramEBSCurveLevel.Location = new Point(2, 84);
      this.paramEBSCurveLevel.Name = "paramEBSCurveLevel";
      this.paramEBSCurveLevel.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBSCurveLevel.Parameter = ProjectorCommand.SCurvePower;
      this.paramEBSCurveLevel.Size = new Size(275, 43);
      this.paramEBSCurveLevel.TabIndex = 1;
      this.paramEBMode.BackColor = Color.Transparent;
      this.paramEBMode.Caption = "Blend mode";
      this.paramEBMode.Dock = DockStyle.Top;
      this.paramEBMode.Indent1 = 8;
      this.paramEBMode.Indent2 = 86;
      this.paramEBMode.Indent3 = 48;
      this.paramEBMode.Location = new Point(2, 46);
      this.paramEBMode.Name = "paramEBMode";
      this.paramEBMode.Parameter = ProjectorCommand.EdgeBlendBlending;
      this.paramEBMode.Size = new Size(275, 38);
      this.paramEBMode.TabIndex = 0;
      this.headingEBSettings.BackColor = Color.Transparent;
      this.headingEBSettings.Caption = "Edge Blend Settings";
      this.headingEBSettings.Dock = DockStyle.Top;
      this.headingEBSettings.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBSettings.Image = (Image) componentResourceManager.GetObject("headingEBSettings.Image");
      this.headingEBSettings.Indent1 = 3;
      this.headingEBSettings.Indent2 = 0;
      this.headingEBSettings.Location = new Point(2, 9);
      this.headingEBSettings.Name = "headingEBSettings";
      this.headingEBSettings.Padding = new Padding(0, 0, 0, 8);
      this.headingEBSettings.SeperatorColor = SystemColors.ControlDark;
      this.headingEBSettings.Size = new Size(275, 37);
      this.headingEBSettings.TabIndex = 0;
      this.headingEBSettings.TabStop = false;
      this.taskPaneDiagnostics.Controls.Add((Control) this.groupDiagnostics);
      this.taskPaneDiagnostics.Dock = DockStyle.Fill;
      this.taskPaneDiagnostics.Location = new Point(0, 0);
      this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
      this.taskPaneDiagnostics.Size = new Size(279, 822);
      this.taskPaneDiagnostics.TabIndex = 21;
      this.groupDiagnostics.AutoScroll = true;
      this.groupDiagnostics.Controls.Add((Control) this.paramDMDTemp);
      this.groupDiagnostics.Controls.Add((Control) this.paramInletTemp);
      this.groupDiagnostics.Controls.Add((Control) this.headingDiagnostics);
      this.groupDiagnostics.Dock = DockStyle.Fill;
      this.groupDiagnostics.Location = new Point(0, 0);
      this.groupDiagnostics.Name = "groupDiagnostics";
      this.groupDiagnostics.Padding = new Padding(2, 9, 2, 2);
      this.groupDiagnostics.Size = new Size(279, 822);
      this.groupDiagnostics.TabIndex = 0;
      this.paramDMDTemp.BackColor = Color.Transparent;
      this.paramDMDTemp.Caption = "DMD";
      this.paramDMDTemp.Dock = DockStyle.Top;
      this.paramDMDTemp.Indent1 = 8;
      this.paramDMDTemp.Indent2 = 118;
      this.paramDMDTemp.Location = new Point(2, 73);
      this.paramDMDTemp.Name = "paramDMDTemp";
      this.paramDMDTemp.Parameter = ProjectorCommand.DMDTemp;
      this.paramDMDTemp.Size = new Size(275, 38);
      this.paramDMDTemp.TabIndex = 2;
      this.paramDMDTemp.TextFont = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.paramInletTemp.BackColor = Color.Transparent;
      this.paramInletTemp.Caption = "Inlet ";
      this.paramInletTemp.Dock = DockStyle.Top;
      this.paramInletTemp.Indent1 = 8;
      this.paramInletTemp.Indent2 = 118;
      this.paramInletTemp.Location = new Point(2, 47);
      this.paramInletTemp.Name = "paramInletTemp";
      this.paramInletTemp.Parameter = ProjectorCommand.InLetTemp;
      this.paramInletTemp.Size = new Size(275, 26);
      this.paramInletTemp.TabIndex = 1;
      this.paramInletTemp.TextFont = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.headingDiagnostics.BackColor = Color.Transparent;
      this.headingDiagnostics.Caption = "Temperature";
      this.headingDiagnostics.Dock = DockStyle.Top;
      this.headingDiagnostics.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingDiagnostics.Image = (Image) componentResourceManager.GetObject("headingDiagnostics.Image");
      this.headingDiagnostics.Indent1 = 3;
      this.headingDiagnostics.Indent2 = 0;
      this.headingDiagnostics.Location = new Point(2, 9);
      this.headingDiagnostics.Name = "headingDiagnostics";
      this.headingDiagnostics.Padding = new Padding(0, 0, 0, 8);
      this.headingDiagnostics.SeperatorColor = SystemColors.ControlDark;
      this.headingDiagnostics.Size = new Size(275, 38);
      this.headingDiagnostics.TabIndex = 8;
      this.taskPaneColorMax.Controls.Add((Control) this.groupColorMax);
      this.taskPaneColorMax.Dock = DockStyle.Fill;
      this.taskPaneColorMax.Location = new Point(0, 0);
      this.taskPaneColorMax.Name = "taskPaneColorMax";
      this.taskPaneColorMax.Size = new Size(279, 822);
      this.taskPaneColorMax.TabIndex = 22;
      this.taskPaneColorMax.Visible = false;
      this.groupColorMax.AutoScroll = true;
      this.groupColorMax.Controls.Add((Control) this.panelMCGD);
      this.groupColorMax.Controls.Add((Control) this.headingMCGD);
      this.groupColorMax.Controls.Add((Control) this.panelTCGD2);
      this.groupColorMax.Controls.Add((Control) this.headingTCGD2);
      this.groupColorMax.Controls.Add((Control) this.panelTCGD1);
      this.groupColorMax.Controls.Add((Control) this.headingTCGD1);
      this.groupColorMax.Dock = DockStyle.Fill;
      this.groupColorMax.Location = new Point(0, 0);
      this.groupColorMax.Name = "groupColorMax";
      this.groupColorMax.Padding = new Padding(2, 9, 2, 2);
      this.groupColorMax.Size = new Size(279, 822);
      this.groupColorMax.TabIndex = 0;
      this.panelMCGD.BackColor = Color.Transparent;
      this.panelMCGD.Controls.Add((Control) this.tableLayoutMCGD);
      this.panelMCGD.Controls.Add((Control) this.btnSendMCGD);
      this.panelMCGD.Dock = DockStyle.Top;
      this.panelMCGD.Location = new Point(2, 419);
      this.panelMCGD.Name = "panelMCGD";
      this.panelMCGD.Size = new Size(275, 165);
      this.panelMCGD.TabIndex = 5;
      this.tableLayoutMCGD.BackColor = SystemColors.Window;
      this.tableLayoutMCGD.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      this.tableLayoutMCGD.ColumnCount = 3;
      this.tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
      this.tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDWY, 2, 3);
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDBY, 2, 2);
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDGY, 2, 1);
      this.tableLayoutMCGD.Controls.Add((Control) this.lblMCGDR, 0, 0);
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDWX, 1, 3);
      this.tableLayoutMCGD.Controls.Add((Control) this.lblMCGDG, 0, 1);
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDBX, 1, 2);
      this.tableLayoutMCGD.Controls.Add((Control) this.lblMCGDW, 0, 3);
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDGX, 1, 1);
      this.tableLayoutMCGD.Controls.Add((Control) this.lblMCGDB, 0, 2);
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDRX, 1, 0);
      this.tableLayoutMCGD.Controls.Add((Control) this.nudMCGDRY, 2, 0);
      this.tableLayoutMCGD.Location = new Point(24, 8);
      this.tableLayoutMCGD.Name = "tableLayoutMCGD";
      this.tableLayoutMCGD.RowCount = 4;
      this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
      this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
      this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
      this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
      this.tableLayoutMCGD.Size = new Size(217, 123);
      this.tableLayoutMCGD.TabIndex = 46;
      this.tableLayoutMCGD.Tag = (object) "XC";
      this.nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDWY.DecimalPlaces = 3;
      this.nudMCGDWY.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDWY.Location = new Point(150, 94);
      this.nudMCGDWY.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDWY.Name = "nudMCGDWY";
      this.nudMCGDWY.Size = new Size(58, 23);
      this.nudMCGDWY.TabIndex = 27;
      this.nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDBY.DecimalPlaces = 3;
      this.nudMCGDBY.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDBY.Location = new Point(150, 64);
      this.nudMCGDBY.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDBY.Name = "nudMCGDBY";
      this.nudMCGDBY.Size = new Size(58, 23);
      this.nudMCGDBY.TabIndex = 25;
      this.nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDGY.DecimalPlaces = 3;
      this.nudMCGDGY.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDGY.Location = new Point(150, 34);
      this.nudMCGDGY.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDGY.Name = "nudMCGDGY";
      this.nudMCGDGY.Size = new Size(58, 23);
      this.nudMCGDGY.TabIndex = 23;
      this.lblMCGDR.Location = new Point(4, 1);
      this.lblMCGDR.Name = "lblMCGDR";
      this.lblMCGDR.Size = new Size(74, 26);
      this.lblMCGDR.TabIndex = 33;
      this.lblMCGDR.Text = "Red";
      this.lblMCGDR.TextAlign = ContentAlignment.MiddleLeft;
      this.nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDWX.DecimalPlaces = 3;
      this.nudMCGDWX.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDWX.Location = new Point(85, 94);
      this.nudMCGDWX.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDWX.Name = "nudMCGDWX";
      this.nudMCGDWX.Size = new Size(58, 23);
      this.nudMCGDWX.TabIndex = 26;
      this.lblMCGDG.Location = new Point(4, 31);
      this.lblMCGDG.Name = "lblMCGDG";
      this.lblMCGDG.Size = new Size(73, 26);
      this.lblMCGDG.TabIndex = 36;
      this.lblMCGDG.Text = "Green";
      this.lblMCGDG.TextAlign = ContentAlignment.MiddleLeft;
      this.nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDBX.DecimalPlaces = 3;
      this.nudMCGDBX.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDBX.Location = new Point(85, 64);
      this.nudMCGDBX.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDBX.Name = "nudMCGDBX";
      this.nudMCGDBX.Size = new Size(58, 23);
      this.nudMCGDBX.TabIndex = 24;
      this.lblMCGDW.Location = new Point(4, 91);
      this.lblMCGDW.Name = "lblMCGDW";
      this.lblMCGDW.Size = new Size(74, 21);
      this.lblMCGDW.TabIndex = 42;
      this.lblMCGDW.Text = "White";
      this.lblMCGDW.TextAlign = ContentAlignment.MiddleLeft;
      this.nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDGX.DecimalPlaces = 3;
      this.nudMCGDGX.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDGX.Location = new Point(85, 34);
      this.nudMCGDGX.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDGX.Name = "nudMCGDGX";
      this.nudMCGDGX.Size = new Size(58, 23);
      this.nudMCGDGX.TabIndex = 22;
      this.lblMCGDB.Location = new Point(4, 61);
      this.lblMCGDB.Name = "lblMCGDB";
      this.lblMCGDB.Size = new Size(74, 26);
      this.lblMCGDB.TabIndex = 39;
      this.lblMCGDB.Text = "Blue";
      this.lblMCGDB.TextAlign = ContentAlignment.MiddleLeft;
      this.nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDRX.DecimalPlaces = 3;
      this.nudMCGDRX.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDRX.Location = new Point(85, 4);
      this.nudMCGDRX.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDRX.Name = "nudMCGDRX";
      this.nudMCGDRX.Size = new Size(58, 23);
      this.nudMCGDRX.TabIndex = 20;
      this.nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
      this.nudMCGDRY.DecimalPlaces = 3;
      this.nudMCGDRY.Increment = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.nudMCGDRY.Location = new Point(150, 4);
      this.nudMCGDRY.Maximum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.nudMCGDRY.Name = "nudMCGDRY";
      this.nudMCGDRY.Size = new Size(58, 23);
      this.nudMCGDRY.TabIndex = 21;
      this.btnSendMCGD.Location = new Point(160, 137);
      this.btnSendMCGD.Name = "btnSendMCGD";
      this.btnSendMCGD.Size = new Size(81, 23);
      this.btnSendMCGD.TabIndex = 28;
      this.btnSendMCGD.Text = "Send MCGD";
      this.btnSendMCGD.UseVisualStyleBackColor = true;
      this.btnSendMCGD.Click += new EventHandler(this.btnSendMCGD_Click);
      this.headingMCGD.BackColor = Color.Transparent;
      this.headingMCGD.Caption = "MCGD Data";
      this.headingMCGD.Dock = DockStyle.Top;
      this.headingMCGD.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingMCGD.Image = (Image) componentResourceManager.GetObject("headingMCGD.Image");
      this.headingMCGD.Indent1 = 3;
      this.headingMCGD.Indent2 = 0;
      this.headingMCGD.Location = new Point(2, 391);
      this.headingMCGD.Name = "headingMCGD";
      this.headingMCGD.Padding = new Padding(0, 0, 0, 8);
      this.headingMCGD.SeperatorColor = SystemColors.ControlDark;
      this.headingMCGD.Size = new Size(275, 28);
      this.headingMCGD.TabIndex = 4;
      this.headingMCGD.TabStop = false;
      this.panelTCGD2.BackColor = Color.Transparent;
      this.panelTCGD2.Controls.Add((Control) this.tableLayoutTCGD2);
      this.panelTCGD2.Controls.Add((Control) this.btnSendTCGD2);
      this.panelTCGD2.Dock = DockStyle.Top;
      this.panelTCGD2.Location = new Point(2, 228);
      this.panelTCGD2.Name = "panelTCGD2";
      this.panelTCGD2.Size = new Size(275, 163);
      this.panelTCGD2.TabIndex = 3;
      this.tableLayoutTCGD2.BackColor = SystemColors.Window;
      this.tableLayoutTCGD2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      this.tableLayoutTCGD2.ColumnCount = 3;
      this.tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
      this.tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutTCGD2.Controls.Add((Control) this.lblTCGDR2, 0, 0);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDWY2, 2, 3);
      this.tableLayoutTCGD2.Controls.Add((Control) this.lblTCGDG2, 0, 1);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDWX2, 1, 3);
      this.tableLayoutTCGD2.Controls.Add((Control) this.lblTCGDB2, 0, 2);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDBY2, 2, 2);
      this.tableLayoutTCGD2.Controls.Add((Control) this.lblTCGDW2, 0, 3);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDBX2, 1, 2);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDRX2, 1, 0);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDGY2, 2, 1);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDRY2, 2, 0);
      this.tableLayoutTCGD2.Controls.Add((Control) this.nudTCGDGX2, 1, 1);
      this.tableLayoutTCGD2.Location = new Point(24, 6);
      this.tableLayoutTCGD2.Name = "tableLayoutTCGD2";
      this.tableLayoutTCGD2.RowCount = 4;
      this.tableLayoutTCGD2.RowStyles.Add(new RowStyle());
      this.tableLayoutTCGD2.RowStyles.Add(new RowStyle());
      this.tableLayoutTCGD2.RowStyles.Add(new RowStyle());
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
      this.InitializeComponentPart5();
      this.InitializeComponentPart6();
    }
  }
}
