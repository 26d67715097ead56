namespace DRATEREX.Projector.Model.HIGHliteLaser
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DRATEREX.Controls;
	using DRATEREX.Tools;

	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
			this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
			this.taskPaneHome = new System.Windows.Forms.Panel();
			this.groupTasks = new DRATEREX.Controls.ParameterGroup();
			this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
			this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
			this.linkVGASetup = new DRATEREX.Controls.ParameterLink();
			this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
			this.linkInformation = new DRATEREX.Controls.ParameterLink();
			this.linkMemoryPresets = new DRATEREX.Controls.ParameterLink();
			this.link3DSettings = new DRATEREX.Controls.ParameterLink();
			this.linkLaser = new DRATEREX.Controls.ParameterLink();
			this.linkEdgeBlend = new DRATEREX.Controls.ParameterLink();
			this.linkVideoFilters = new DRATEREX.Controls.ParameterLink();
			this.linkWarpMode = new DRATEREX.Controls.ParameterLink();
			this.linkSizePosition = new DRATEREX.Controls.ParameterLink();
			this.linkGeometry = new DRATEREX.Controls.ParameterLink();
			this.linkColorMax = new DRATEREX.Controls.ParameterLink();
			this.linkColor = new DRATEREX.Controls.ParameterLink();
			this.linkImage = new DRATEREX.Controls.ParameterLink();
			this.linkLens = new DRATEREX.Controls.ParameterLink();
			this.linkInput = new DRATEREX.Controls.ParameterLink();
			this.taskPaneWarp = new System.Windows.Forms.Panel();
			this.groupWarp = new DRATEREX.Controls.ParameterGroup();
			this.expandableContainerCornerstone = new DRATEREX.Controls.ExpandableContainer();
			this.param4CornerLRY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerLRX = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerLLY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerLLX = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerURY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerURX = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerULY = new DRATEREX.Controls.ParameterSliderTop();
			this.param4CornerULX = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerPincushion = new DRATEREX.Controls.ExpandableContainer();
			this.paramPincushion = new DRATEREX.Controls.ParameterSliderTop();
			this.expandableContainerRotation = new DRATEREX.Controls.ExpandableContainer();
			this.paramRotation = new DRATEREX.Controls.ParameterSliderTop();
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
			this.paramNoiseReduction = new DRATEREX.Controls.ParameterSliderTop();
			this.headingNoiseReduction = new DRATEREX.Controls.ParameterHeading();
			this.paramSharpness = new DRATEREX.Controls.ParameterSliderTop();
			this.headingSharpness = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneVGASetup = new System.Windows.Forms.Panel();
			this.groupVGASetup = new DRATEREX.Controls.ParameterGroup();
			this.paramVGASyncLevel = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVGATracking = new DRATEREX.Controls.ParameterSliderTop();
			this.paramVGAPhase = new DRATEREX.Controls.ParameterSliderTop();
			this.headingVGASetup = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneSizePos = new System.Windows.Forms.Panel();
			this.groupSizePos = new DRATEREX.Controls.ParameterGroup();
			this.paramVPos = new DRATEREX.Controls.ParameterSliderTop();
			this.paramHPos = new DRATEREX.Controls.ParameterSliderTop();
			this.headingGeometryPos = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneSetup = new System.Windows.Forms.Panel();
			this.groupSetup = new DRATEREX.Controls.ParameterGroup();
			this.linkSetupMemoryPresets = new DRATEREX.Controls.ParameterLink();
			this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
			this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
			this.linkSetupVGA = new DRATEREX.Controls.ParameterLink();
			this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
			this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
			this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
			this.paramAutoPowerOff = new DRATEREX.Controls.ParameterCheckBox();
			this.paramAutoPowerOn = new DRATEREX.Controls.ParameterCheckBox();
			this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
			this.paramEnableIR = new DRATEREX.Controls.ParameterCheckBox();
			this.paramStartupLogo = new DRATEREX.Controls.ParameterCheckBox();
			this.paramAutoSourceInput = new DRATEREX.Controls.ParameterCheckBox();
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
			this.taskPaneOSD = new System.Windows.Forms.Panel();
			this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
			this.paramOSDMessageBox = new DRATEREX.Controls.ParameterCheckBox();
			this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
			this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
			this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
			this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
			this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
			this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
			this.paramLanDNS = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanGateway = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
			this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
			this.headingLanInterface = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneLens = new System.Windows.Forms.Panel();
			this.groupLens = new DRATEREX.Controls.ParameterGroup();
			this.panelLensMove = new System.Windows.Forms.Panel();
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
			this.paramHighAltitude = new DRATEREX.Controls.ParameterCheckBox();
			this.paramLaserPower = new DRATEREX.Controls.ParameterSliderTop();
			this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
			this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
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
			this.paramSoftVersion = new System.Windows.Forms.TextBox();
			this.headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
			this.paramPixelClock = new DRATEREX.Controls.ParameterTextBox();
			this.paramVRefresh = new DRATEREX.Controls.ParameterTextBox();
			this.paramHRefresh = new DRATEREX.Controls.ParameterTextBox();
			this.paramSignalInfo = new DRATEREX.Controls.ParameterTextBox();
			this.headingSignalFormat = new DRATEREX.Controls.ParameterHeading();
			this.paramActiveSource = new DRATEREX.Controls.ParameterTextBox();
			this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
			this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
			this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneImage = new System.Windows.Forms.Panel();
			this.groupImage = new DRATEREX.Controls.ParameterGroup();
			this.linkImageVGASetup = new DRATEREX.Controls.ParameterLink();
			this.linkImageVideoFilters = new DRATEREX.Controls.ParameterLink();
			this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
			this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
			this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
			this.headingHue = new DRATEREX.Controls.ParameterHeading();
			this.paramGamma = new DRATEREX.Controls.ParameterComboBox();
			this.paramAdaptiveContrast = new DRATEREX.Controls.ParameterCheckBox();
			this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
			this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
			this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneGeometry = new System.Windows.Forms.Panel();
			this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
			this.linkGeometryWarp = new DRATEREX.Controls.ParameterLink();
			this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
			this.linkGeometrySizePos = new DRATEREX.Controls.ParameterLink();
			this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
			this.paramOverscan = new DRATEREX.Controls.ParameterComboBox();
			this.paramAspectRatio = new DRATEREX.Controls.ParameterComboBox();
			this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneEB = new System.Windows.Forms.Panel();
			this.groupEB = new DRATEREX.Controls.ParameterGroup();
			this.expandableContainerEBBLURGB = new DRATEREX.Controls.ExpandableContainer();
			this.paramEBBLUBlue = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLUGreen = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLURed = new DRATEREX.Controls.ParameterSliderTop();
			this.paramEBBLUAll = new DRATEREX.Controls.ParameterSliderTop();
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
			this.headingEBSettings = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneColorMax = new System.Windows.Forms.Panel();
			this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
			this.btnResetGamut = new System.Windows.Forms.Button();
			this.btnSendGamut = new System.Windows.Forms.Button();
			this.panelMCGD = new System.Windows.Forms.Panel();
			this.tableLayoutMCGD = new System.Windows.Forms.TableLayoutPanel();
			this.nudMCGDWY = new System.Windows.Forms.NumericUpDown();
			this.nudMCGDBY = new System.Windows.Forms.NumericUpDown();
			this.nudMCGDGY = new System.Windows.Forms.NumericUpDown();
			this.lblMCGDR = new System.Windows.Forms.Label();
			this.nudMCGDWX = new System.Windows.Forms.NumericUpDown();
			this.lblMCGDG = new System.Windows.Forms.Label();
			this.nudMCGDBX = new System.Windows.Forms.NumericUpDown();
			this.lblMCGDW = new System.Windows.Forms.Label();
			this.nudMCGDGX = new System.Windows.Forms.NumericUpDown();
			this.lblMCGDB = new System.Windows.Forms.Label();
			this.nudMCGDRX = new System.Windows.Forms.NumericUpDown();
			this.nudMCGDRY = new System.Windows.Forms.NumericUpDown();
			this.headingMCGD = new DRATEREX.Controls.ParameterHeading();
			this.panelTCGD = new System.Windows.Forms.Panel();
			this.tableLayoutTCGD1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblTCGDR1 = new System.Windows.Forms.Label();
			this.nudTCGDWY1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDRX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDWX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDRY1 = new System.Windows.Forms.NumericUpDown();
			this.lblTCGDW1 = new System.Windows.Forms.Label();
			this.lblTCGDG1 = new System.Windows.Forms.Label();
			this.nudTCGDBY1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDGX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDBX1 = new System.Windows.Forms.NumericUpDown();
			this.nudTCGDGY1 = new System.Windows.Forms.NumericUpDown();
			this.lblTCGDB1 = new System.Windows.Forms.Label();
			this.headingTCGD1 = new DRATEREX.Controls.ParameterHeading();
			this.taskPaneColor = new System.Windows.Forms.Panel();
			this.groupColor = new DRATEREX.Controls.ParameterGroup();
			this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
			this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
			this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
			this.paramBlueLift = new DRATEREX.Controls.ParameterSliderTop();
			this.paramGreenLift = new DRATEREX.Controls.ParameterSliderTop();
			this.paramRedLift = new DRATEREX.Controls.ParameterSliderTop();
			this.headingRGBLifts = new DRATEREX.Controls.ParameterHeading();
			this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
			this.paramColorGamut = new DRATEREX.Controls.ParameterComboBox();
			this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
			this.paramColorSpace = new DRATEREX.Controls.ParameterComboBox();
			this.headingColor = new DRATEREX.Controls.ParameterHeading();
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
			this.param3DEyeSwap = new DRATEREX.Controls.ParameterComboBox();
			this.param3DDarktime = new DRATEREX.Controls.ParameterComboBox();
			this.heading3DConfig = new DRATEREX.Controls.ParameterHeading();
			this.param3DFormat = new DRATEREX.Controls.ParameterComboBox();
			this.heading3DEnabled = new DRATEREX.Controls.ParameterHeading();
			this.paramEBStatus = new DRATEREX.Controls.ParameterCheckBox();
			this.panelGroupContainer.SuspendLayout();
			this.taskPaneHome.SuspendLayout();
			this.groupTasks.SuspendLayout();
			this.taskPaneWarp.SuspendLayout();
			this.groupWarp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).BeginInit();
			this.expandableContainerCornerstone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).BeginInit();
			this.expandableContainerPincushion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).BeginInit();
			this.expandableContainerRotation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).BeginInit();
			this.expandableContainerKeystone.SuspendLayout();
			this.panelWarpSettings.SuspendLayout();
			this.taskPaneVideoFilters.SuspendLayout();
			this.groupVideoFilters.SuspendLayout();
			this.taskPaneVGASetup.SuspendLayout();
			this.groupVGASetup.SuspendLayout();
			this.taskPaneSizePos.SuspendLayout();
			this.groupSizePos.SuspendLayout();
			this.taskPaneSetup.SuspendLayout();
			this.groupSetup.SuspendLayout();
			this.taskPanePresets.SuspendLayout();
			this.groupPresets.SuspendLayout();
			this.taskPaneOSD.SuspendLayout();
			this.paramGroupOSDSettings.SuspendLayout();
			this.taskPaneNetworkSetup.SuspendLayout();
			this.groupNetworkSetup.SuspendLayout();
			this.taskPaneLens.SuspendLayout();
			this.groupLens.SuspendLayout();
			this.panelLensMove.SuspendLayout();
			this.panelLensFocus.SuspendLayout();
			this.panelLensZoom.SuspendLayout();
			this.taskPaneLaser.SuspendLayout();
			this.groupLaser.SuspendLayout();
			this.taskPaneInput.SuspendLayout();
			this.groupInput.SuspendLayout();
			this.taskPaneInformation.SuspendLayout();
			this.groupInformation.SuspendLayout();
			this.taskPaneImage.SuspendLayout();
			this.groupImage.SuspendLayout();
			this.taskPaneGeometry.SuspendLayout();
			this.groupGeometry.SuspendLayout();
			this.taskPaneEB.SuspendLayout();
			this.groupEB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
			this.expandableContainerEBBLURGB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
			this.expandableContainerEBBLU.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
			this.expandableContainerEBWidth.SuspendLayout();
			this.taskPaneColorMax.SuspendLayout();
			this.groupColorMax.SuspendLayout();
			this.panelMCGD.SuspendLayout();
			this.tableLayoutMCGD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).BeginInit();
			this.panelTCGD.SuspendLayout();
			this.tableLayoutTCGD1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).BeginInit();
			this.taskPaneColor.SuspendLayout();
			this.groupColor.SuspendLayout();
			this.taskPaneBlanking.SuspendLayout();
			this.groupBlanking.SuspendLayout();
			this.taskPane3D.SuspendLayout();
			this.group3D.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGroupContainer
			// 
			this.panelGroupContainer.Controls.Add(this.taskPaneEB);
			this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
			this.panelGroupContainer.Controls.Add(this.taskPaneHome);
			this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
			this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
			this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
			this.panelGroupContainer.Controls.Add(this.taskPanePresets);
			this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
			this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
			this.panelGroupContainer.Controls.Add(this.taskPaneLens);
			this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
			this.panelGroupContainer.Controls.Add(this.taskPaneInput);
			this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
			this.panelGroupContainer.Controls.Add(this.taskPaneImage);
			this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
			this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
			this.panelGroupContainer.Controls.Add(this.taskPaneColor);
			this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
			this.panelGroupContainer.Controls.Add(this.taskPane3D);
			this.panelGroupContainer.Dock = DockStyle.Fill;
			this.panelGroupContainer.Location = new Point(0, 0);
			this.panelGroupContainer.Name = "panelGroupContainer";
			this.panelGroupContainer.SelectedPanel = this.taskPaneEB;
			this.panelGroupContainer.Size = new Size(279, 822);
			this.panelGroupContainer.TabIndex = 105;
			// 
			// taskPaneHome
			// 
			this.taskPaneHome.Controls.Add(this.groupTasks);
			this.taskPaneHome.Dock = DockStyle.Fill;
			this.taskPaneHome.Location = new Point(0, 0);
			this.taskPaneHome.Name = "taskPaneHome";
			this.taskPaneHome.Size = new Size(279, 822);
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
			this.groupTasks.Controls.Add(this.link3DSettings);
			this.groupTasks.Controls.Add(this.linkLaser);
			this.groupTasks.Controls.Add(this.linkEdgeBlend);
			this.groupTasks.Controls.Add(this.linkVideoFilters);
			this.groupTasks.Controls.Add(this.linkWarpMode);
			this.groupTasks.Controls.Add(this.linkSizePosition);
			this.groupTasks.Controls.Add(this.linkGeometry);
			this.groupTasks.Controls.Add(this.linkColorMax);
			this.groupTasks.Controls.Add(this.linkColor);
			this.groupTasks.Controls.Add(this.linkImage);
			this.groupTasks.Controls.Add(this.linkLens);
			this.groupTasks.Controls.Add(this.linkInput);
			this.groupTasks.Dock = DockStyle.Fill;
			this.groupTasks.Location = new Point(0, 0);
			this.groupTasks.Name = "groupTasks";
			this.groupTasks.Padding = new Padding(2, 12, 2, 2);
			this.groupTasks.Size = new Size(279, 822);
			this.groupTasks.TabIndex = 0;
			this.groupTasks.Tag = "";
			// 
			// linkSysSetup
			// 
			this.linkSysSetup.BackColor = Color.Transparent;
			this.linkSysSetup.Caption = "System Setup";
			this.linkSysSetup.Dock = DockStyle.Top;
			this.linkSysSetup.Image = ((Image)(resources.GetObject("linkSysSetup.Image")));
			this.linkSysSetup.Indent1 = 15;
			this.linkSysSetup.Indent2 = 0;
			this.linkSysSetup.Location = new Point(2, 436);
			this.linkSysSetup.Name = "linkSysSetup";
			this.linkSysSetup.Size = new Size(275, 24);
			this.linkSysSetup.TabIndex = 19;
			this.linkSysSetup.ValueEnum = 0;
			this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
			// 
			// linkNetworkSetup
			// 
			this.linkNetworkSetup.BackColor = Color.Transparent;
			this.linkNetworkSetup.Caption = "Network Setup";
			this.linkNetworkSetup.Dock = DockStyle.Top;
			this.linkNetworkSetup.Image = ((Image)(resources.GetObject("linkNetworkSetup.Image")));
			this.linkNetworkSetup.Indent1 = 15;
			this.linkNetworkSetup.Indent2 = 0;
			this.linkNetworkSetup.Location = new Point(2, 414);
			this.linkNetworkSetup.Name = "linkNetworkSetup";
			this.linkNetworkSetup.Size = new Size(275, 22);
			this.linkNetworkSetup.TabIndex = 18;
			this.linkNetworkSetup.ValueEnum = 0;
			this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
			// 
			// linkVGASetup
			// 
			this.linkVGASetup.BackColor = Color.Transparent;
			this.linkVGASetup.Caption = "VGA Setup";
			this.linkVGASetup.Dock = DockStyle.Top;
			this.linkVGASetup.Image = ((Image)(resources.GetObject("linkVGASetup.Image")));
			this.linkVGASetup.Indent1 = 15;
			this.linkVGASetup.Indent2 = 0;
			this.linkVGASetup.Location = new Point(2, 390);
			this.linkVGASetup.Name = "linkVGASetup";
			this.linkVGASetup.Size = new Size(275, 24);
			this.linkVGASetup.TabIndex = 17;
			this.linkVGASetup.ValueEnum = 0;
			this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
			// 
			// headingTasksSetup
			// 
			this.headingTasksSetup.BackColor = Color.Transparent;
			this.headingTasksSetup.Caption = "Setup";
			this.headingTasksSetup.Dock = DockStyle.Top;
			this.headingTasksSetup.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingTasksSetup.Image = ((Image)(resources.GetObject("headingTasksSetup.Image")));
			this.headingTasksSetup.Indent1 = 3;
			this.headingTasksSetup.Indent2 = 0;
			this.headingTasksSetup.Location = new Point(2, 359);
			this.headingTasksSetup.Name = "headingTasksSetup";
			this.headingTasksSetup.Padding = new Padding(0, 0, 0, 9);
			this.headingTasksSetup.SeperatorColor = SystemColors.ControlDark;
			this.headingTasksSetup.Size = new Size(275, 31);
			this.headingTasksSetup.TabIndex = 13;
			this.headingTasksSetup.TabStop = false;
			this.headingTasksSetup.ValueEnum = 0;
			// 
			// linkInformation
			// 
			this.linkInformation.BackColor = Color.Transparent;
			this.linkInformation.Caption = "Information";
			this.linkInformation.Dock = DockStyle.Top;
			this.linkInformation.Image = ((Image)(resources.GetObject("linkInformation.Image")));
			this.linkInformation.Indent1 = 15;
			this.linkInformation.Indent2 = 0;
			this.linkInformation.Location = new Point(2, 324);
			this.linkInformation.Name = "linkInformation";
			this.linkInformation.Size = new Size(275, 35);
			this.linkInformation.TabIndex = 15;
			this.linkInformation.ValueEnum = 0;
			this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
			// 
			// linkMemoryPresets
			// 
			this.linkMemoryPresets.BackColor = Color.Transparent;
			this.linkMemoryPresets.Caption = "Memory Presets";
			this.linkMemoryPresets.Dock = DockStyle.Top;
			this.linkMemoryPresets.Image = ((Image)(resources.GetObject("linkMemoryPresets.Image")));
			this.linkMemoryPresets.Indent1 = 15;
			this.linkMemoryPresets.Indent2 = 0;
			this.linkMemoryPresets.Location = new Point(2, 300);
			this.linkMemoryPresets.Name = "linkMemoryPresets";
			this.linkMemoryPresets.Size = new Size(275, 24);
			this.linkMemoryPresets.TabIndex = 20;
			this.linkMemoryPresets.ValueEnum = 0;
			this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
			// 
			// link3DSettings
			// 
			this.link3DSettings.BackColor = Color.Transparent;
			this.link3DSettings.Caption = "3D Settings";
			this.link3DSettings.Dock = DockStyle.Top;
			this.link3DSettings.Image = ((Image)(resources.GetObject("link3DSettings.Image")));
			this.link3DSettings.Indent1 = 15;
			this.link3DSettings.Indent2 = 0;
			this.link3DSettings.Location = new Point(2, 276);
			this.link3DSettings.Name = "link3DSettings";
			this.link3DSettings.Size = new Size(275, 24);
			this.link3DSettings.TabIndex = 13;
			this.link3DSettings.ValueEnum = 0;
			this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
			// 
			// linkLaser
			// 
			this.linkLaser.BackColor = Color.Transparent;
			this.linkLaser.Caption = "Laser";
			this.linkLaser.Dock = DockStyle.Top;
			this.linkLaser.Image = ((Image)(resources.GetObject("linkLaser.Image")));
			this.linkLaser.Indent1 = 15;
			this.linkLaser.Indent2 = 0;
			this.linkLaser.Location = new Point(2, 252);
			this.linkLaser.Name = "linkLaser";
			this.linkLaser.Size = new Size(275, 24);
			this.linkLaser.TabIndex = 12;
			this.linkLaser.ValueEnum = 0;
			this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
			// 
			// linkEdgeBlend
			// 
			this.linkEdgeBlend.BackColor = Color.Transparent;
			this.linkEdgeBlend.Caption = "Edge Blend";
			this.linkEdgeBlend.Dock = DockStyle.Top;
			this.linkEdgeBlend.Image = ((Image)(resources.GetObject("linkEdgeBlend.Image")));
			this.linkEdgeBlend.Indent1 = 15;
			this.linkEdgeBlend.Indent2 = 0;
			this.linkEdgeBlend.Location = new Point(2, 228);
			this.linkEdgeBlend.Name = "linkEdgeBlend";
			this.linkEdgeBlend.Size = new Size(275, 24);
			this.linkEdgeBlend.TabIndex = 10;
			this.linkEdgeBlend.ValueEnum = 0;
			this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
			// 
			// linkVideoFilters
			// 
			this.linkVideoFilters.BackColor = Color.Transparent;
			this.linkVideoFilters.Caption = "Video Filters";
			this.linkVideoFilters.Dock = DockStyle.Top;
			this.linkVideoFilters.Image = ((Image)(resources.GetObject("linkVideoFilters.Image")));
			this.linkVideoFilters.Indent1 = 15;
			this.linkVideoFilters.Indent2 = 0;
			this.linkVideoFilters.Location = new Point(2, 204);
			this.linkVideoFilters.Name = "linkVideoFilters";
			this.linkVideoFilters.Size = new Size(275, 24);
			this.linkVideoFilters.TabIndex = 9;
			this.linkVideoFilters.ValueEnum = 0;
			this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
			// 
			// linkWarpMode
			// 
			this.linkWarpMode.BackColor = Color.Transparent;
			this.linkWarpMode.Caption = "Warp Mode";
			this.linkWarpMode.Dock = DockStyle.Top;
			this.linkWarpMode.Image = ((Image)(resources.GetObject("linkWarpMode.Image")));
			this.linkWarpMode.Indent1 = 15;
			this.linkWarpMode.Indent2 = 0;
			this.linkWarpMode.Location = new Point(2, 180);
			this.linkWarpMode.Name = "linkWarpMode";
			this.linkWarpMode.Size = new Size(275, 24);
			this.linkWarpMode.TabIndex = 8;
			this.linkWarpMode.ValueEnum = 0;
			this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
			// 
			// linkSizePosition
			// 
			this.linkSizePosition.BackColor = Color.Transparent;
			this.linkSizePosition.Caption = "Size and Position";
			this.linkSizePosition.Dock = DockStyle.Top;
			this.linkSizePosition.Image = ((Image)(resources.GetObject("linkSizePosition.Image")));
			this.linkSizePosition.Indent1 = 15;
			this.linkSizePosition.Indent2 = 0;
			this.linkSizePosition.Location = new Point(2, 156);
			this.linkSizePosition.Name = "linkSizePosition";
			this.linkSizePosition.Size = new Size(275, 24);
			this.linkSizePosition.TabIndex = 7;
			this.linkSizePosition.ValueEnum = 0;
			this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
			// 
			// linkGeometry
			// 
			this.linkGeometry.BackColor = Color.Transparent;
			this.linkGeometry.Caption = "Geometry";
			this.linkGeometry.Dock = DockStyle.Top;
			this.linkGeometry.Image = ((Image)(resources.GetObject("linkGeometry.Image")));
			this.linkGeometry.Indent1 = 15;
			this.linkGeometry.Indent2 = 0;
			this.linkGeometry.Location = new Point(2, 132);
			this.linkGeometry.Name = "linkGeometry";
			this.linkGeometry.Size = new Size(275, 24);
			this.linkGeometry.TabIndex = 6;
			this.linkGeometry.ValueEnum = 0;
			this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
			// 
			// linkColorMax
			// 
			this.linkColorMax.BackColor = Color.Transparent;
			this.linkColorMax.Caption = "ColorMax";
			this.linkColorMax.Dock = DockStyle.Top;
			this.linkColorMax.Image = ((Image)(resources.GetObject("linkColorMax.Image")));
			this.linkColorMax.Indent1 = 15;
			this.linkColorMax.Indent2 = 0;
			this.linkColorMax.Location = new Point(2, 108);
			this.linkColorMax.Name = "linkColorMax";
			this.linkColorMax.Size = new Size(275, 24);
			this.linkColorMax.TabIndex = 21;
			this.linkColorMax.ValueEnum = 0;
			this.linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
			// 
			// linkColor
			// 
			this.linkColor.BackColor = Color.Transparent;
			this.linkColor.Caption = "Color";
			this.linkColor.Dock = DockStyle.Top;
			this.linkColor.Image = ((Image)(resources.GetObject("linkColor.Image")));
			this.linkColor.Indent1 = 15;
			this.linkColor.Indent2 = 0;
			this.linkColor.Location = new Point(2, 84);
			this.linkColor.Name = "linkColor";
			this.linkColor.Size = new Size(275, 24);
			this.linkColor.TabIndex = 4;
			this.linkColor.ValueEnum = 0;
			this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
			// 
			// linkImage
			// 
			this.linkImage.BackColor = Color.Transparent;
			this.linkImage.Caption = "Image";
			this.linkImage.Dock = DockStyle.Top;
			this.linkImage.Image = ((Image)(resources.GetObject("linkImage.Image")));
			this.linkImage.Indent1 = 15;
			this.linkImage.Indent2 = 0;
			this.linkImage.Location = new Point(2, 60);
			this.linkImage.Name = "linkImage";
			this.linkImage.Size = new Size(275, 24);
			this.linkImage.TabIndex = 3;
			this.linkImage.ValueEnum = 0;
			this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
			// 
			// linkLens
			// 
			this.linkLens.BackColor = Color.Transparent;
			this.linkLens.Caption = "Lens";
			this.linkLens.Dock = DockStyle.Top;
			this.linkLens.Image = ((Image)(resources.GetObject("linkLens.Image")));
			this.linkLens.Indent1 = 15;
			this.linkLens.Indent2 = 0;
			this.linkLens.Location = new Point(2, 36);
			this.linkLens.Name = "linkLens";
			this.linkLens.Size = new Size(275, 24);
			this.linkLens.TabIndex = 2;
			this.linkLens.ValueEnum = 0;
			this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
			// 
			// linkInput
			// 
			this.linkInput.BackColor = Color.Transparent;
			this.linkInput.Caption = "Input Source";
			this.linkInput.Dock = DockStyle.Top;
			this.linkInput.Image = ((Image)(resources.GetObject("linkInput.Image")));
			this.linkInput.Indent1 = 15;
			this.linkInput.Indent2 = 0;
			this.linkInput.Location = new Point(2, 12);
			this.linkInput.Name = "linkInput";
			this.linkInput.Size = new Size(275, 24);
			this.linkInput.TabIndex = 0;
			this.linkInput.ValueEnum = 0;
			this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
			// 
			// taskPaneWarp
			// 
			this.taskPaneWarp.Controls.Add(this.groupWarp);
			this.taskPaneWarp.Dock = DockStyle.Fill;
			this.taskPaneWarp.Location = new Point(0, 0);
			this.taskPaneWarp.Name = "taskPaneWarp";
			this.taskPaneWarp.Size = new Size(279, 822);
			this.taskPaneWarp.TabIndex = 15;
			// 
			// groupWarp
			// 
			this.groupWarp.AutoScroll = true;
			this.groupWarp.Controls.Add(this.expandableContainerCornerstone);
			this.groupWarp.Controls.Add(this.expandableContainerPincushion);
			this.groupWarp.Controls.Add(this.expandableContainerRotation);
			this.groupWarp.Controls.Add(this.expandableContainerKeystone);
			this.groupWarp.Controls.Add(this.panelWarpSettings);
			this.groupWarp.Controls.Add(this.headingWarpMode);
			this.groupWarp.Dock = DockStyle.Fill;
			this.groupWarp.Location = new Point(0, 0);
			this.groupWarp.Name = "groupWarp";
			this.groupWarp.Padding = new Padding(2, 9, 2, 2);
			this.groupWarp.Size = new Size(279, 822);
			this.groupWarp.TabIndex = 0;
			// 
			// expandableContainerCornerstone
			// 
			this.expandableContainerCornerstone.Caption = "Cornerstone";
			this.expandableContainerCornerstone.CaptionImage = ((Image)(resources.GetObject("expandableContainerCornerstone.CaptionImage")));
			this.expandableContainerCornerstone.CollapseImage = ((Image)(resources.GetObject("expandableContainerCornerstone.CollapseImage")));
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULX);
			this.expandableContainerCornerstone.Dock = DockStyle.Top;
			this.expandableContainerCornerstone.Enabled = false;
			this.expandableContainerCornerstone.ExpandedHeight = 405;
			this.expandableContainerCornerstone.ExpandImage = ((Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
			this.expandableContainerCornerstone.IsExpanded = false;
			this.expandableContainerCornerstone.Location = new Point(2, 194);
			this.expandableContainerCornerstone.Name = "expandableContainerCornerstone";
			this.expandableContainerCornerstone.Size = new Size(275, 26);
			this.expandableContainerCornerstone.TabIndex = 52;
			// 
			// param4CornerLRY
			// 
			this.param4CornerLRY.BackColor = Color.Transparent;
			this.param4CornerLRY.Caption = "Low-Right Y";
			this.param4CornerLRY.Dock = DockStyle.Top;
			this.param4CornerLRY.Indent1 = 12;
			this.param4CornerLRY.Indent2 = 17;
			this.param4CornerLRY.Indent3 = 216;
			this.param4CornerLRY.Location = new Point(0, 334);
			this.param4CornerLRY.Name = "param4CornerLRY";
			this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLRY.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
			this.param4CornerLRY.Size = new Size(275, 44);
			this.param4CornerLRY.TabIndex = 29;
			this.param4CornerLRY.ValueEnum = 0;
			// 
			// param4CornerLRX
			// 
			this.param4CornerLRX.BackColor = Color.Transparent;
			this.param4CornerLRX.Caption = "Low-Right X";
			this.param4CornerLRX.Dock = DockStyle.Top;
			this.param4CornerLRX.Indent1 = 12;
			this.param4CornerLRX.Indent2 = 17;
			this.param4CornerLRX.Indent3 = 216;
			this.param4CornerLRX.Location = new Point(0, 290);
			this.param4CornerLRX.Name = "param4CornerLRX";
			this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLRX.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
			this.param4CornerLRX.Size = new Size(275, 44);
			this.param4CornerLRX.TabIndex = 28;
			this.param4CornerLRX.ValueEnum = 0;
			// 
			// param4CornerLLY
			// 
			this.param4CornerLLY.BackColor = Color.Transparent;
			this.param4CornerLLY.Caption = "Low-Left Y";
			this.param4CornerLLY.Dock = DockStyle.Top;
			this.param4CornerLLY.Indent1 = 12;
			this.param4CornerLLY.Indent2 = 17;
			this.param4CornerLLY.Indent3 = 216;
			this.param4CornerLLY.Location = new Point(0, 246);
			this.param4CornerLLY.Name = "param4CornerLLY";
			this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLLY.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
			this.param4CornerLLY.Size = new Size(275, 44);
			this.param4CornerLLY.TabIndex = 27;
			this.param4CornerLLY.ValueEnum = 0;
			// 
			// param4CornerLLX
			// 
			this.param4CornerLLX.BackColor = Color.Transparent;
			this.param4CornerLLX.Caption = "Low-Left X";
			this.param4CornerLLX.Dock = DockStyle.Top;
			this.param4CornerLLX.Indent1 = 12;
			this.param4CornerLLX.Indent2 = 17;
			this.param4CornerLLX.Indent3 = 216;
			this.param4CornerLLX.Location = new Point(0, 202);
			this.param4CornerLLX.Name = "param4CornerLLX";
			this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLLX.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
			this.param4CornerLLX.Size = new Size(275, 44);
			this.param4CornerLLX.TabIndex = 26;
			this.param4CornerLLX.ValueEnum = 0;
			// 
			// param4CornerURY
			// 
			this.param4CornerURY.BackColor = Color.Transparent;
			this.param4CornerURY.Dock = DockStyle.Top;
			this.param4CornerURY.Indent1 = 12;
			this.param4CornerURY.Indent2 = 17;
			this.param4CornerURY.Indent3 = 216;
			this.param4CornerURY.Location = new Point(0, 158);
			this.param4CornerURY.Name = "param4CornerURY";
			this.param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerURY.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
			this.param4CornerURY.Size = new Size(275, 44);
			this.param4CornerURY.TabIndex = 25;
			this.param4CornerURY.ValueEnum = 0;
			// 
			// param4CornerURX
			// 
			this.param4CornerURX.BackColor = Color.Transparent;
			this.param4CornerURX.Dock = DockStyle.Top;
			this.param4CornerURX.Indent1 = 12;
			this.param4CornerURX.Indent2 = 17;
			this.param4CornerURX.Indent3 = 216;
			this.param4CornerURX.Location = new Point(0, 114);
			this.param4CornerURX.Name = "param4CornerURX";
			this.param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerURX.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
			this.param4CornerURX.Size = new Size(275, 44);
			this.param4CornerURX.TabIndex = 24;
			this.param4CornerURX.ValueEnum = 0;
			// 
			// param4CornerULY
			// 
			this.param4CornerULY.BackColor = Color.Transparent;
			this.param4CornerULY.Dock = DockStyle.Top;
			this.param4CornerULY.Indent1 = 12;
			this.param4CornerULY.Indent2 = 17;
			this.param4CornerULY.Indent3 = 216;
			this.param4CornerULY.Location = new Point(0, 70);
			this.param4CornerULY.Name = "param4CornerULY";
			this.param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerULY.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
			this.param4CornerULY.Size = new Size(275, 44);
			this.param4CornerULY.TabIndex = 23;
			this.param4CornerULY.ValueEnum = 0;
			// 
			// param4CornerULX
			// 
			this.param4CornerULX.BackColor = Color.Transparent;
			this.param4CornerULX.Dock = DockStyle.Top;
			this.param4CornerULX.Indent1 = 12;
			this.param4CornerULX.Indent2 = 17;
			this.param4CornerULX.Indent3 = 216;
			this.param4CornerULX.Location = new Point(0, 26);
			this.param4CornerULX.Margin = new Padding(3, 9, 3, 3);
			this.param4CornerULX.Name = "param4CornerULX";
			this.param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerULX.Padding = new Padding(0, 8, 0, 0);
			this.param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
			this.param4CornerULX.Size = new Size(275, 44);
			this.param4CornerULX.TabIndex = 22;
			this.param4CornerULX.ValueEnum = 0;
			// 
			// expandableContainerPincushion
			// 
			this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
			this.expandableContainerPincushion.CaptionImage = ((Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
			this.expandableContainerPincushion.CollapseImage = ((Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
			this.expandableContainerPincushion.Controls.Add(this.paramPincushion);
			this.expandableContainerPincushion.Dock = DockStyle.Top;
			this.expandableContainerPincushion.Enabled = false;
			this.expandableContainerPincushion.ExpandedHeight = 93;
			this.expandableContainerPincushion.ExpandImage = ((Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
			this.expandableContainerPincushion.IsExpanded = false;
			this.expandableContainerPincushion.Location = new Point(2, 168);
			this.expandableContainerPincushion.Name = "expandableContainerPincushion";
			this.expandableContainerPincushion.Size = new Size(275, 26);
			this.expandableContainerPincushion.TabIndex = 50;
			// 
			// paramPincushion
			// 
			this.paramPincushion.BackColor = Color.Transparent;
			this.paramPincushion.Caption = "Pincushion";
			this.paramPincushion.Dock = DockStyle.Top;
			this.paramPincushion.Indent1 = 12;
			this.paramPincushion.Indent2 = 17;
			this.paramPincushion.Indent3 = 222;
			this.paramPincushion.Location = new Point(0, 26);
			this.paramPincushion.Name = "paramPincushion";
			this.paramPincushion.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPincushion.Padding = new Padding(0, 8, 0, 0);
			this.paramPincushion.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrel;
			this.paramPincushion.Size = new Size(275, 44);
			this.paramPincushion.TabIndex = 7;
			this.paramPincushion.ValueEnum = 0;
			// 
			// expandableContainerRotation
			// 
			this.expandableContainerRotation.Caption = "Rotation";
			this.expandableContainerRotation.CaptionImage = ((Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
			this.expandableContainerRotation.CollapseImage = ((Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
			this.expandableContainerRotation.Controls.Add(this.paramRotation);
			this.expandableContainerRotation.Dock = DockStyle.Top;
			this.expandableContainerRotation.Enabled = false;
			this.expandableContainerRotation.ExpandedHeight = 89;
			this.expandableContainerRotation.ExpandImage = ((Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
			this.expandableContainerRotation.IsExpanded = false;
			this.expandableContainerRotation.Location = new Point(2, 142);
			this.expandableContainerRotation.Name = "expandableContainerRotation";
			this.expandableContainerRotation.Size = new Size(275, 26);
			this.expandableContainerRotation.TabIndex = 49;
			// 
			// paramRotation
			// 
			this.paramRotation.BackColor = Color.Transparent;
			this.paramRotation.Caption = "Angle";
			this.paramRotation.Dock = DockStyle.Top;
			this.paramRotation.Indent1 = 12;
			this.paramRotation.Indent2 = 17;
			this.paramRotation.Indent3 = 222;
			this.paramRotation.Location = new Point(0, 26);
			this.paramRotation.Name = "paramRotation";
			this.paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRotation.Padding = new Padding(0, 8, 0, 0);
			this.paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
			this.paramRotation.Size = new Size(275, 44);
			this.paramRotation.TabIndex = 6;
			this.paramRotation.ValueEnum = 0;
			// 
			// expandableContainerKeystone
			// 
			this.expandableContainerKeystone.Caption = "Keystone";
			this.expandableContainerKeystone.CaptionImage = ((Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
			this.expandableContainerKeystone.CollapseImage = ((Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
			this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
			this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
			this.expandableContainerKeystone.Dock = DockStyle.Top;
			this.expandableContainerKeystone.Enabled = false;
			this.expandableContainerKeystone.ExpandedHeight = 139;
			this.expandableContainerKeystone.ExpandImage = ((Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
			this.expandableContainerKeystone.IsExpanded = false;
			this.expandableContainerKeystone.Location = new Point(2, 116);
			this.expandableContainerKeystone.Name = "expandableContainerKeystone";
			this.expandableContainerKeystone.Size = new Size(275, 26);
			this.expandableContainerKeystone.TabIndex = 48;
			// 
			// paramVKeystone
			// 
			this.paramVKeystone.BackColor = Color.Transparent;
			this.paramVKeystone.Caption = "V-Keystone";
			this.paramVKeystone.Dock = DockStyle.Top;
			this.paramVKeystone.Indent1 = 12;
			this.paramVKeystone.Indent2 = 17;
			this.paramVKeystone.Indent3 = 222;
			this.paramVKeystone.Location = new Point(0, 70);
			this.paramVKeystone.Name = "paramVKeystone";
			this.paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVKeystone.Padding = new Padding(0, 8, 0, 0);
			this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VKeyStone;
			this.paramVKeystone.Size = new Size(275, 44);
			this.paramVKeystone.TabIndex = 9;
			this.paramVKeystone.ValueEnum = 0;
			// 
			// paramHKeystone
			// 
			this.paramHKeystone.BackColor = Color.Transparent;
			this.paramHKeystone.Dock = DockStyle.Top;
			this.paramHKeystone.Indent1 = 12;
			this.paramHKeystone.Indent2 = 17;
			this.paramHKeystone.Indent3 = 222;
			this.paramHKeystone.Location = new Point(0, 26);
			this.paramHKeystone.Name = "paramHKeystone";
			this.paramHKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHKeystone.Padding = new Padding(0, 8, 0, 0);
			this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HKeyStone;
			this.paramHKeystone.Size = new Size(275, 44);
			this.paramHKeystone.TabIndex = 8;
			this.paramHKeystone.ValueEnum = 0;
			// 
			// panelWarpSettings
			// 
			this.panelWarpSettings.Controls.Add(this.cboWarpMode);
			this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
			this.panelWarpSettings.Controls.Add(this.labelWarpMode);
			this.panelWarpSettings.Dock = DockStyle.Top;
			this.panelWarpSettings.Location = new Point(2, 41);
			this.panelWarpSettings.Name = "panelWarpSettings";
			this.panelWarpSettings.Size = new Size(275, 75);
			this.panelWarpSettings.TabIndex = 53;
			// 
			// cboWarpMode
			// 
			this.cboWarpMode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.cboWarpMode.FormattingEnabled = true;
			this.cboWarpMode.Items.AddRange(new object[] {
            "Off",
            "Keystone",
            "Rotation",
            "Pincushion",
            "Cornerstone",
            ""});
			this.cboWarpMode.Location = new Point(110, 16);
			this.cboWarpMode.Name = "cboWarpMode";
			this.cboWarpMode.Size = new Size(159, 23);
			this.cboWarpMode.TabIndex = 3;
			this.cboWarpMode.SelectedIndexChanged += new System.EventHandler(this.cboWarpMode_SelectedIndexChanged);
			// 
			// buttonResetWarp
			// 
			this.buttonResetWarp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.buttonResetWarp.Location = new Point(193, 45);
			this.buttonResetWarp.Name = "buttonResetWarp";
			this.buttonResetWarp.Size = new Size(75, 23);
			this.buttonResetWarp.TabIndex = 2;
			this.buttonResetWarp.Text = "Reset Warp";
			this.buttonResetWarp.UseVisualStyleBackColor = true;
			this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
			// 
			// labelWarpMode
			// 
			this.labelWarpMode.AutoSize = true;
			this.labelWarpMode.Location = new Point(13, 21);
			this.labelWarpMode.Name = "labelWarpMode";
			this.labelWarpMode.Size = new Size(69, 15);
			this.labelWarpMode.TabIndex = 1;
			this.labelWarpMode.Text = "Warp Mode";
			// 
			// headingWarpMode
			// 
			this.headingWarpMode.BackColor = Color.Transparent;
			this.headingWarpMode.Caption = "Warp Settings";
			this.headingWarpMode.Dock = DockStyle.Top;
			this.headingWarpMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingWarpMode.Image = ((Image)(resources.GetObject("headingWarpMode.Image")));
			this.headingWarpMode.Indent1 = 3;
			this.headingWarpMode.Indent2 = 0;
			this.headingWarpMode.Location = new Point(2, 9);
			this.headingWarpMode.Name = "headingWarpMode";
			this.headingWarpMode.Padding = new Padding(0, 0, 0, 8);
			this.headingWarpMode.SeperatorColor = SystemColors.ControlDark;
			this.headingWarpMode.Size = new Size(275, 32);
			this.headingWarpMode.TabIndex = 39;
			this.headingWarpMode.TabStop = false;
			this.headingWarpMode.ValueEnum = 0;
			// 
			// taskPaneVideoFilters
			// 
			this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
			this.taskPaneVideoFilters.Dock = DockStyle.Fill;
			this.taskPaneVideoFilters.Location = new Point(0, 0);
			this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
			this.taskPaneVideoFilters.Size = new Size(279, 822);
			this.taskPaneVideoFilters.TabIndex = 14;
			// 
			// groupVideoFilters
			// 
			this.groupVideoFilters.AutoScroll = true;
			this.groupVideoFilters.Controls.Add(this.paramNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.paramSharpness);
			this.groupVideoFilters.Controls.Add(this.headingSharpness);
			this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
			this.groupVideoFilters.Name = "groupVideoFilters";
			this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
			this.groupVideoFilters.TabIndex = 0;
			// 
			// paramNoiseReduction
			// 
			this.paramNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			this.paramNoiseReduction.Caption = "Level";
			this.paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramNoiseReduction.Indent1 = 12;
			this.paramNoiseReduction.Indent2 = 17;
			this.paramNoiseReduction.Indent3 = 224;
			this.paramNoiseReduction.Location = new System.Drawing.Point(2, 139);
			this.paramNoiseReduction.Name = "paramNoiseReduction";
			this.paramNoiseReduction.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.NoiseReduction;
			this.paramNoiseReduction.Size = new System.Drawing.Size(275, 51);
			this.paramNoiseReduction.TabIndex = 31;
			this.paramNoiseReduction.ValueEnum = 0;
			// 
			// headingNoiseReduction
			// 
			this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			this.headingNoiseReduction.Caption = "Noise Reduction";
			this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
			this.headingNoiseReduction.Indent1 = 3;
			this.headingNoiseReduction.Indent2 = 0;
			this.headingNoiseReduction.Location = new System.Drawing.Point(2, 100);
			this.headingNoiseReduction.Name = "headingNoiseReduction";
			this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingNoiseReduction.Size = new System.Drawing.Size(275, 39);
			this.headingNoiseReduction.TabIndex = 29;
			this.headingNoiseReduction.TabStop = false;
			this.headingNoiseReduction.ValueEnum = 0;
			// 
			// paramSharpness
			// 
			this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
			this.paramSharpness.Caption = "Picture Sharpness";
			this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSharpness.Indent1 = 12;
			this.paramSharpness.Indent2 = 17;
			this.paramSharpness.Indent3 = 224;
			this.paramSharpness.Location = new System.Drawing.Point(2, 49);
			this.paramSharpness.Name = "paramSharpness";
			this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
