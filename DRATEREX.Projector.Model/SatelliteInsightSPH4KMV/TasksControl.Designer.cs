namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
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
            this.taskPaneImage = new System.Windows.Forms.Panel();
            this.groupImage = new DRATEREX.Controls.ParameterGroup();
            this.headingImageFurther = new DRATEREX.Controls.ParameterHeading();
            this.paramBlackLevelOffset = new DRATEREX.Controls.ParameterComboBox();
            this.paramSaturation = new DRATEREX.Controls.ParameterSliderTop();
            this.paramHue = new DRATEREX.Controls.ParameterSliderTop();
            this.headingHue = new DRATEREX.Controls.ParameterHeading();
            this.paramGamma = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterHeading3 = new DRATEREX.Controls.ParameterHeading();
            this.paramContrast = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBrightness = new DRATEREX.Controls.ParameterSliderTop();
            this.headingBrightness = new DRATEREX.Controls.ParameterHeading();
            this.paramControlFreeze = new DRATEREX.Controls.ParameterCheckBox();
            this.headingImagePicture = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneGeometry = new System.Windows.Forms.Panel();
            this.groupGeometry = new DRATEREX.Controls.ParameterGroup();
            this.paramScalerCoords = new DRATEREX.Controls.ParameterCoords();
            this.paramScalerEnabled = new DRATEREX.Controls.ParameterCheckBox();
            this.parameterHeading6 = new DRATEREX.Controls.ParameterHeading();
            this.linkGeometryBlanking = new DRATEREX.Controls.ParameterLink();
            this.headingGeometryGeneral = new DRATEREX.Controls.ParameterHeading();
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
            this.taskPaneColorCoeff = new System.Windows.Forms.Panel();
            this.paramCSPresets = new DRATEREX.Controls.ParameterComboBox();
            this.panelColorSpaceMatrix = new System.Windows.Forms.Panel();
            this.labelCSCr = new System.Windows.Forms.Label();
            this.labelCSCb = new System.Windows.Forms.Label();
            this.labelCSy = new System.Windows.Forms.Label();
            this.labelEnterCS = new System.Windows.Forms.Label();
            this.tableLayoutCSCMatrix = new System.Windows.Forms.TableLayoutPanel();
            this.nudCSCb = new System.Windows.Forms.NumericUpDown();
            this.nudCSC7 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC9 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC8 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC1 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC4 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC6 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC2 = new System.Windows.Forms.NumericUpDown();
            this.nudCSC3 = new System.Windows.Forms.NumericUpDown();
            this.nudCSy = new System.Windows.Forms.NumericUpDown();
            this.nudCSCr = new System.Windows.Forms.NumericUpDown();
            this.nudCSC5 = new System.Windows.Forms.NumericUpDown();
            this.buttonApplyCSC = new System.Windows.Forms.Button();
            this.headingColor = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColor = new System.Windows.Forms.Panel();
            this.groupColor = new DRATEREX.Controls.ParameterGroup();
            this.paramBlueDMD = new DRATEREX.Controls.ParameterCheckBox();
            this.paramGreenDMD = new DRATEREX.Controls.ParameterCheckBox();
            this.paramRedDMD = new DRATEREX.Controls.ParameterCheckBox();
            this.headingRGBDMD = new DRATEREX.Controls.ParameterHeading();
            this.paramBlueGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramGreenGain = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRedGain = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRGBGain = new DRATEREX.Controls.ParameterHeading();
            this.paramBlueLift = new DRATEREX.Controls.ParameterSliderTop();
            this.paramGreenLift = new DRATEREX.Controls.ParameterSliderTop();
            this.paramRedLift = new DRATEREX.Controls.ParameterSliderTop();
            this.headingRGBLifts = new DRATEREX.Controls.ParameterHeading();
            this.linkColorCoeff = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorSamplingFormat = new DRATEREX.Controls.ParameterComboBox();
            this.paramGamutTable = new DRATEREX.Controls.ParameterComboBox();
            this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.taskPaneBlanking = new System.Windows.Forms.Panel();
            this.groupBlanking = new DRATEREX.Controls.ParameterGroup();
            this.paramBlankingR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingT = new DRATEREX.Controls.ParameterSliderTop();
            this.paramBlankingCoords = new DRATEREX.Controls.ParameterCoords();
            this.headingBlanking = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
            this.panelTCGD1 = new System.Windows.Forms.Panel();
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
            this.btnSendTCGD1 = new System.Windows.Forms.Button();
            this.headingTCGD1 = new DRATEREX.Controls.ParameterHeading();
            this.paramButtonMCGDFactoryReset = new DRATEREX.Controls.ParameterButton();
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
            this.btnSendMCGD = new System.Windows.Forms.Button();
            this.headingMCGD = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLens = new System.Windows.Forms.Panel();
            this.groupLens = new DRATEREX.Controls.ParameterGroup();
            this.panelLensSaveRecall = new System.Windows.Forms.Panel();
            this.buttonLensCalibrate = new System.Windows.Forms.Button();
            this.buttonLensSettings = new System.Windows.Forms.Button();
            this.buttonLensRecall = new System.Windows.Forms.Button();
            this.buttonLensSave = new System.Windows.Forms.Button();
            this.nudLensMemory = new System.Windows.Forms.NumericUpDown();
            this.labelSaveLens = new System.Windows.Forms.Label();
            this.headingLensSaveRecall = new DRATEREX.Controls.ParameterHeading();
            this.panelLensMove = new System.Windows.Forms.Panel();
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
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
            this.headingSetupFurther = new DRATEREX.Controls.ParameterHeading();
            this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            this.paramIRAddress = new DRATEREX.Controls.ParameterSliderTop();
            this.paramInfraredEnable = new DRATEREX.Controls.ParameterCheckBox();
            this.headingRCUAddress = new DRATEREX.Controls.ParameterHeading();
            this.paramPicMute = new DRATEREX.Controls.ParameterCheckBox();
            this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSystemConfig = new DRATEREX.Controls.ParameterComboBox();
            this.headingSystem = new DRATEREX.Controls.ParameterHeading();
            this.paramHighAltitude = new DRATEREX.Controls.ParameterCheckBox();
            this.paramSetupOrientation = new DRATEREX.Controls.ParameterComboBox();
            this.headingSetupConfig = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new DRATEREX.Controls.ParameterGroup();
            this.group3DInformation = new DRATEREX.Controls.ParameterGroup();
            this.paramDMDTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramExhaustTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramInletTemp = new DRATEREX.Controls.ParameterTextBox();
            this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
            this.paramPowerCycles = new DRATEREX.Controls.ParameterTextBox();
            this.paramInterlockStatus = new DRATEREX.Controls.ParameterTextBox();
            this.paramStandbyHours = new DRATEREX.Controls.ParameterTextBox();
            this.heading = new DRATEREX.Controls.ParameterHeading();
            this.paramSeqVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramLensVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramBoardID = new DRATEREX.Controls.ParameterTextBox();
            this.headingHardwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramVideoSoftwareVersion = new DRATEREX.Controls.ParameterTextBox();
            this.paramVideoBoardId = new DRATEREX.Controls.ParameterTextBox();
            this.paramRouterVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramFactoryROM = new DRATEREX.Controls.ParameterTextBox();
            this.paramFirmwareVer = new DRATEREX.Controls.ParameterTextBox();
            this.paramSoftwareVer = new DRATEREX.Controls.ParameterTextBox();
            this.headingSoftwareConfig = new DRATEREX.Controls.ParameterHeading();
            this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorName = new DRATEREX.Controls.ParameterTextBox();
            this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.linkDiagnostics = new DRATEREX.Controls.ParameterLink();
            this.linkSetupNetwork = new DRATEREX.Controls.ParameterLink();
            this.linkSetupOSD = new DRATEREX.Controls.ParameterLink();
            this.link3DSettings = new DRATEREX.Controls.ParameterLink();
            this.linkLaser = new DRATEREX.Controls.ParameterLink();
            this.linkGeometry = new DRATEREX.Controls.ParameterLink();
            this.linkColorMax = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.linkImage = new DRATEREX.Controls.ParameterLink();
            this.linkLens = new DRATEREX.Controls.ParameterLink();
            this.linkInput = new DRATEREX.Controls.ParameterLink();
            this.taskPaneInput = new System.Windows.Forms.Panel();
            this.groupInput = new DRATEREX.Controls.ParameterGroup();
            this.paramFormatterPattern = new DRATEREX.Controls.ParameterComboBox();
            this.paramTestPattern = new DRATEREX.Controls.ParameterComboBox();
            this.headingInputFutherOptions = new DRATEREX.Controls.ParameterHeading();
            this.buttonInputReSync = new DRATEREX.Controls.ParameterButton();
            this.paramInput = new DRATEREX.Controls.ParameterComboBox();
            this.paramInputCaption = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonApplyControl = new DRATEREX.Controls.ParameterButton();
            this.paramControlDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.paramControlSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramControlIP = new DRATEREX.Controls.ParameterTextBox();
            this.headingControlInterface = new DRATEREX.Controls.ParameterHeading();
            this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
            this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.headingLanInterface = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneOSD = new System.Windows.Forms.Panel();
            this.paramGroupOSDSettings = new DRATEREX.Controls.ParameterGroup();
            this.paramOSDTimer = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDTransparency = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDMenuPos = new DRATEREX.Controls.ParameterComboBox();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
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
            this.paramSliderTopMLSCount = new DRATEREX.Controls.ParameterSliderTop();
            this.parameterHeading1 = new DRATEREX.Controls.ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneImage.SuspendLayout();
            this.groupImage.SuspendLayout();
            this.taskPaneGeometry.SuspendLayout();
            this.groupGeometry.SuspendLayout();
            this.taskPane3D.SuspendLayout();
            this.group3D.SuspendLayout();
            this.taskPaneColorCoeff.SuspendLayout();
            this.panelColorSpaceMatrix.SuspendLayout();
            this.tableLayoutCSCMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSCb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC5)).BeginInit();
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.taskPaneBlanking.SuspendLayout();
            this.groupBlanking.SuspendLayout();
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
            this.panelTCGD1.SuspendLayout();
            this.tableLayoutTCGD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).BeginInit();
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
            this.taskPaneLens.SuspendLayout();
            this.groupLens.SuspendLayout();
            this.panelLensSaveRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).BeginInit();
            this.panelLensMove.SuspendLayout();
            this.panelLensNudge.SuspendLayout();
            this.panelLensFocus.SuspendLayout();
            this.panelLensZoom.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.taskPaneInput.SuspendLayout();
            this.groupInput.SuspendLayout();
            this.taskPaneNetworkSetup.SuspendLayout();
            this.groupNetworkSetup.SuspendLayout();
            this.taskPaneOSD.SuspendLayout();
            this.paramGroupOSDSettings.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPaneDiagnostics.SuspendLayout();
            this.groupDiagnostics.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneInput);
            this.panelGroupContainer.Controls.Add(this.taskPaneImage);
            this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
            this.panelGroupContainer.Controls.Add(this.taskPane3D);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorCoeff);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Controls.Add(this.panel1);
            this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneLens);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneOSD);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneDiagnostics);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneInput;
            this.panelGroupContainer.Size = new System.Drawing.Size(286, 822);
            this.panelGroupContainer.TabIndex = 105;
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
            this.groupImage.Controls.Add(this.paramBlackLevelOffset);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.parameterHeading3);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Controls.Add(this.paramControlFreeze);
            this.groupImage.Controls.Add(this.headingImagePicture);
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
            this.headingImageFurther.Location = new System.Drawing.Point(2, 456);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(282, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.ValueEnum = 0;
            this.headingImageFurther.Visible = false;
            // 
            // paramBlackLevelOffset
            // 
            this.paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            this.paramBlackLevelOffset.Caption = "Black level";
            this.paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            this.paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlackLevelOffset.Indent1 = 12;
            this.paramBlackLevelOffset.Indent2 = 135;
            this.paramBlackLevelOffset.Indent3 = 245;
            this.paramBlackLevelOffset.Location = new System.Drawing.Point(2, 406);
            this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            this.paramBlackLevelOffset.Parameter = DRATEREX.Tools.ProjectorCommand.BlackLevelOffset;
            this.paramBlackLevelOffset.Size = new System.Drawing.Size(282, 50);
            this.paramBlackLevelOffset.TabIndex = 5;
            this.paramBlackLevelOffset.ValueEnum = 0;
            this.paramBlackLevelOffset.Visible = false;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Caption = "Saturation";
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 364);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(282, 42);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;
            this.paramSaturation.Visible = false;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Caption = "Hue";
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 326);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(282, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.ValueEnum = 0;
            this.paramHue.Visible = false;
            // 
            // headingHue
            // 
            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 289);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(282, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.ValueEnum = 0;
            this.headingHue.Visible = false;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma (x10)";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 17;
            this.paramGamma.Indent3 = 225;
            this.paramGamma.Location = new System.Drawing.Point(2, 233);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        65536});
            this.paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(282, 56);
            this.paramGamma.TabIndex = 9;
            this.paramGamma.ValueEnum = 0;
            // 
            // parameterHeading3
            // 
            this.parameterHeading3.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading3.Caption = "Gamma";
            this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;
            this.parameterHeading3.Location = new System.Drawing.Point(2, 196);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(282, 37);
            this.parameterHeading3.TabIndex = 10;
            this.parameterHeading3.TabStop = false;
            this.parameterHeading3.ValueEnum = 0;
            // 
            // paramContrast
            // 
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Caption = "Contrast";
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 140);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(282, 56);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;
            // 
            // paramBrightness
            // 
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Caption = "Brightness";
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 102);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(282, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;
            // 
            // headingBrightness
            // 
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;
            this.headingBrightness.Location = new System.Drawing.Point(2, 65);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(282, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;
            // 
            // paramControlFreeze
            // 
            this.paramControlFreeze.BackColor = System.Drawing.Color.Transparent;
            this.paramControlFreeze.Caption = "Freeze";
            this.paramControlFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlFreeze.Indent1 = 15;
            this.paramControlFreeze.Indent2 = 0;
            this.paramControlFreeze.Location = new System.Drawing.Point(2, 35);
            this.paramControlFreeze.Name = "paramControlFreeze";
            this.paramControlFreeze.Parameter = DRATEREX.Tools.ProjectorCommand.Freeze;
            this.paramControlFreeze.Size = new System.Drawing.Size(282, 30);
            this.paramControlFreeze.TabIndex = 17;
            this.paramControlFreeze.ValueEnum = 0;
            // 
            // headingImagePicture
            // 
            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;
            this.headingImagePicture.Location = new System.Drawing.Point(2, 9);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImagePicture.Size = new System.Drawing.Size(282, 26);
            this.headingImagePicture.TabIndex = 16;
            this.headingImagePicture.ValueEnum = 0;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.paramScalerCoords);
            this.groupGeometry.Controls.Add(this.paramScalerEnabled);
            this.groupGeometry.Controls.Add(this.parameterHeading6);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new System.Drawing.Size(286, 822);
            this.groupGeometry.TabIndex = 0;
            // 
            // paramScalerCoords
            // 
            this.paramScalerCoords.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScalerCoords.Indent1 = 12;
            this.paramScalerCoords.Indent2 = 160;
            this.paramScalerCoords.Location = new System.Drawing.Point(2, 139);
            this.paramScalerCoords.Name = "paramScalerCoords";
            this.paramScalerCoords.Parameter = DRATEREX.Tools.ProjectorCommand.ScalerCoordinates;
            this.paramScalerCoords.RangeX = 4095;
            this.paramScalerCoords.RangeY = 2159;
            this.paramScalerCoords.ResetButtonIndent = 202;
            this.paramScalerCoords.SelectButtonIndent = 96;
            this.paramScalerCoords.Size = new System.Drawing.Size(282, 156);
            this.paramScalerCoords.TabIndex = 14;
            this.paramScalerCoords.ValueEnum = 0;
            this.paramScalerCoords.VerticalIndent = 30;
            // 
            // paramScalerEnabled
            // 
            this.paramScalerEnabled.Caption = "Enable Scaler";
            this.paramScalerEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScalerEnabled.Indent1 = 14;
            this.paramScalerEnabled.Indent2 = 0;
            this.paramScalerEnabled.Location = new System.Drawing.Point(2, 111);
            this.paramScalerEnabled.Name = "paramScalerEnabled";
            this.paramScalerEnabled.Parameter = DRATEREX.Tools.ProjectorCommand.ScalerEnabled;
            this.paramScalerEnabled.Size = new System.Drawing.Size(282, 28);
            this.paramScalerEnabled.TabIndex = 15;
            this.paramScalerEnabled.ValueEnum = 0;
            this.paramScalerEnabled.ValueChanged += new System.EventHandler(this.paramScalerEnabled_ValueChanged);
            // 
            // parameterHeading6
            // 
            this.parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading6.Caption = "Scaler";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point(2, 85);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size(282, 26);
            this.parameterHeading6.TabIndex = 16;
            this.parameterHeading6.TabStop = false;
            this.parameterHeading6.ValueEnum = 0;
            // 
            // linkGeometryBlanking
            // 
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 41);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(282, 44);
            this.linkGeometryBlanking.TabIndex = 10;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Visible = false;
            this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
            // 
            // headingGeometryGeneral
            // 
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "Geometry Settings";
            this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new System.Drawing.Size(282, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;
            this.headingGeometryGeneral.Visible = false;
            // 
            // taskPane3D
            // 
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(286, 822);
            this.taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSyncOffset);
            this.group3D.Controls.Add(this.param3DSyncOutPolarity);
            this.group3D.Controls.Add(this.param3DSyncInPolarity);
            this.group3D.Controls.Add(this.param3DSyncOutEnable);
            this.group3D.Controls.Add(this.param3DSyncInEnable);
            this.group3D.Controls.Add(this.parameterHeading5);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DFrameRate);
            this.group3D.Controls.Add(this.param3DSourceDominance);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DEnable);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(286, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSyncOffset
            // 
            this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 12;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.LargeChange = 100;
            this.param3DSyncOffset.Location = new System.Drawing.Point(2, 399);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            this.param3DSyncOffset.Size = new System.Drawing.Size(282, 47);
            this.param3DSyncOffset.SmallChange = 100;
            this.param3DSyncOffset.TabIndex = 16;
            this.param3DSyncOffset.ValueEnum = 0;
            // 
            // param3DSyncOutPolarity
            // 
            this.param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            this.param3DSyncOutPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutPolarity.Indent1 = 12;
            this.param3DSyncOutPolarity.Indent2 = 142;
            this.param3DSyncOutPolarity.Indent3 = 248;
            this.param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 359);
            this.param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            this.param3DSyncOutPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D;
            this.param3DSyncOutPolarity.Size = new System.Drawing.Size(282, 40);
            this.param3DSyncOutPolarity.TabIndex = 17;
            this.param3DSyncOutPolarity.ValueEnum = 0;
            // 
            // param3DSyncInPolarity
            // 
            this.param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncInPolarity.Caption = "Sync In Polarity";
            this.param3DSyncInPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInPolarity.Indent1 = 12;
            this.param3DSyncInPolarity.Indent2 = 142;
            this.param3DSyncInPolarity.Indent3 = 248;
            this.param3DSyncInPolarity.Location = new System.Drawing.Point(2, 323);
            this.param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            this.param3DSyncInPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D;
            this.param3DSyncInPolarity.Size = new System.Drawing.Size(282, 36);
            this.param3DSyncInPolarity.TabIndex = 19;
            this.param3DSyncInPolarity.ValueEnum = 0;
            // 
            // param3DSyncOutEnable
            // 
            this.param3DSyncOutEnable.Caption = "Sync Out Enable";
            this.param3DSyncOutEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutEnable.Indent1 = 16;
            this.param3DSyncOutEnable.Indent2 = 0;
            this.param3DSyncOutEnable.Location = new System.Drawing.Point(2, 295);
            this.param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            this.param3DSyncOutEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D;
            this.param3DSyncOutEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncOutEnable.TabIndex = 18;
            this.param3DSyncOutEnable.ValueEnum = 0;
            // 
            // param3DSyncInEnable
            // 
            this.param3DSyncInEnable.Caption = "Sync In Enable";
            this.param3DSyncInEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInEnable.Indent1 = 16;
            this.param3DSyncInEnable.Indent2 = 0;
            this.param3DSyncInEnable.Location = new System.Drawing.Point(2, 267);
            this.param3DSyncInEnable.Name = "param3DSyncInEnable";
            this.param3DSyncInEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D;
            this.param3DSyncInEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncInEnable.TabIndex = 20;
            this.param3DSyncInEnable.ValueEnum = 0;
            // 
            // parameterHeading5
            // 
            this.parameterHeading5.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading5.Caption = "3D Sync Config";
            this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new System.Drawing.Point(2, 235);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading5.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading5.TabIndex = 21;
            this.parameterHeading5.TabStop = false;
            this.parameterHeading5.ValueEnum = 0;
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "3D Dark Time";
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 197);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(282, 38);
            this.param3DDarktime.TabIndex = 23;
            this.param3DDarktime.ValueEnum = 0;
            // 
            // param3DFrameRate
            // 
            this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.param3DFrameRate.Caption = "Frame Rate Multiplier";
            this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFrameRate.Indent1 = 12;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new System.Drawing.Point(2, 165);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            this.param3DFrameRate.Size = new System.Drawing.Size(282, 32);
            this.param3DFrameRate.TabIndex = 2;
            this.param3DFrameRate.ValueEnum = 0;
            // 
            // param3DSourceDominance
            // 
            this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            this.param3DSourceDominance.Caption = "Source Dominance";
            this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 12;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
            this.param3DSourceDominance.Size = new System.Drawing.Size(282, 28);
            this.param3DSourceDominance.TabIndex = 1;
            this.param3DSourceDominance.ValueEnum = 0;
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 109);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(282, 28);
            this.param3DFormat.TabIndex = 22;
            this.param3DFormat.ValueEnum = 0;
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(282, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.heading3DConfig.ValueEnum = 0;
            // 
            // param3DEnable
            // 
            this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
            this.param3DEnable.Caption = "Enable 3D";
            this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEnable.Indent1 = 12;
            this.param3DEnable.Indent2 = 0;
            this.param3DEnable.Location = new System.Drawing.Point(2, 41);
            this.param3DEnable.Name = "param3DEnable";
            this.param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
            this.param3DEnable.Size = new System.Drawing.Size(282, 36);
            this.param3DEnable.TabIndex = 0;
            this.param3DEnable.ValueEnum = 0;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(282, 32);
            this.heading3DEnabled.TabIndex = 0;
            this.heading3DEnabled.ValueEnum = 0;
            // 
            // taskPaneColorCoeff
            // 
            this.taskPaneColorCoeff.Controls.Add(this.paramCSPresets);
            this.taskPaneColorCoeff.Controls.Add(this.panelColorSpaceMatrix);
            this.taskPaneColorCoeff.Controls.Add(this.headingColor);
            this.taskPaneColorCoeff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorCoeff.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorCoeff.Name = "taskPaneColorCoeff";
            this.taskPaneColorCoeff.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneColorCoeff.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColorCoeff.TabIndex = 32;
            this.taskPaneColorCoeff.Visible = false;
            // 
            // paramCSPresets
            // 
            this.paramCSPresets.BackColor = System.Drawing.Color.Transparent;
            this.paramCSPresets.Caption = "Color Space";
            this.paramCSPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCSPresets.Indent1 = 12;
            this.paramCSPresets.Indent2 = 109;
            this.paramCSPresets.Indent3 = 248;
            this.paramCSPresets.Location = new System.Drawing.Point(2, 211);
            this.paramCSPresets.Name = "paramCSPresets";
            this.paramCSPresets.Parameter = DRATEREX.Tools.ProjectorCommand.ColorspacePresets;
            this.paramCSPresets.Size = new System.Drawing.Size(282, 45);
            this.paramCSPresets.TabIndex = 36;
            this.paramCSPresets.ValueEnum = 0;
            // 
            // panelColorSpaceMatrix
            // 
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSy);
            this.panelColorSpaceMatrix.Controls.Add(this.labelEnterCS);
            this.panelColorSpaceMatrix.Controls.Add(this.tableLayoutCSCMatrix);
            this.panelColorSpaceMatrix.Controls.Add(this.buttonApplyCSC);
            this.panelColorSpaceMatrix.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColorSpaceMatrix.Location = new System.Drawing.Point(2, 38);
            this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
            this.panelColorSpaceMatrix.Size = new System.Drawing.Size(282, 173);
            this.panelColorSpaceMatrix.TabIndex = 17;
            // 
            // labelCSCr
            // 
            this.labelCSCr.AutoSize = true;
            this.labelCSCr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCSCr.Location = new System.Drawing.Point(5, 102);
            this.labelCSCr.Name = "labelCSCr";
            this.labelCSCr.Size = new System.Drawing.Size(18, 13);
            this.labelCSCr.TabIndex = 25;
            this.labelCSCr.Text = "Cr";
            // 
            // labelCSCb
            // 
            this.labelCSCb.AutoSize = true;
            this.labelCSCb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCSCb.Location = new System.Drawing.Point(4, 69);
            this.labelCSCb.Name = "labelCSCb";
            this.labelCSCb.Size = new System.Drawing.Size(21, 13);
            this.labelCSCb.TabIndex = 24;
            this.labelCSCb.Text = "Cb";
            // 
            // labelCSy
            // 
            this.labelCSy.AutoSize = true;
            this.labelCSy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCSy.Location = new System.Drawing.Point(7, 38);
            this.labelCSy.Name = "labelCSy";
            this.labelCSy.Size = new System.Drawing.Size(12, 13);
            this.labelCSy.TabIndex = 23;
            this.labelCSy.Text = "Y";
            // 
            // labelEnterCS
            // 
            this.labelEnterCS.AutoSize = true;
            this.labelEnterCS.Location = new System.Drawing.Point(3, 5);
            this.labelEnterCS.Name = "labelEnterCS";
            this.labelEnterCS.Size = new System.Drawing.Size(167, 15);
            this.labelEnterCS.TabIndex = 20;
            this.labelEnterCS.Text = "Enter color space coefficients: ";
            // 
            // tableLayoutCSCMatrix
            // 
            this.tableLayoutCSCMatrix.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutCSCMatrix.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutCSCMatrix.ColumnCount = 4;
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCb, 3, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC7, 0, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC9, 2, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC8, 1, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC1, 0, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC4, 0, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC6, 2, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC2, 1, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC3, 2, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSy, 3, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCr, 3, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC5, 1, 1);
            this.tableLayoutCSCMatrix.Location = new System.Drawing.Point(29, 29);
            this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
            this.tableLayoutCSCMatrix.RowCount = 4;
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.Size = new System.Drawing.Size(250, 99);
            this.tableLayoutCSCMatrix.TabIndex = 19;
            this.tableLayoutCSCMatrix.Tag = "XC";
            // 
            // nudCSCb
            // 
            this.nudCSCb.Location = new System.Drawing.Point(199, 36);
            this.nudCSCb.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.nudCSCb.Name = "nudCSCb";
            this.nudCSCb.Size = new System.Drawing.Size(48, 23);
            this.nudCSCb.TabIndex = 10;
            // 
            // nudCSC7
            // 
            this.nudCSC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC7.DecimalPlaces = 4;
            this.nudCSC7.Increment = new decimal(new int[] {
        1,
        0,
        0,
        196608});
            this.nudCSC7.Location = new System.Drawing.Point(4, 70);
            this.nudCSC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC7.Maximum = new decimal(new int[] {
        39999,
        0,
        0,
        262144});
            this.nudCSC7.Minimum = new decimal(new int[] {
        40000,
        0,
        0,
        -2147221504});
            this.nudCSC7.Name = "nudCSC7";
            this.nudCSC7.Size = new System.Drawing.Size(58, 23);
            this.nudCSC7.TabIndex = 7;
            // 
            // nudCSC9
            // 
            this.nudCSC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC9.DecimalPlaces = 4;
            this.nudCSC9.Increment = new decimal(new int[] {
        1,
        0,
        0,
        196608});
            this.nudCSC9.Location = new System.Drawing.Point(134, 70);
            this.nudCSC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC9.Maximum = new decimal(new int[] {
        39999,
        0,
        0,
        262144});
            this.nudCSC9.Minimum = new decimal(new int[] {
        40000,
        0,
        0,
        -2147221504});
            this.nudCSC9.Name = "nudCSC9";
            this.nudCSC9.Size = new System.Drawing.Size(58, 23);
            this.nudCSC9.TabIndex = 8;
            // 
            // nudCSC8
            // 
            this.nudCSC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC8.DecimalPlaces = 4;
            this.nudCSC8.Increment = new decimal(new int[] {
        1,
        0,
        0,
        196608});
            this.nudCSC8.Location = new System.Drawing.Point(69, 70);
            this.nudCSC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC8.Maximum = new decimal(new int[] {
        39999,
        0,
        0,
        262144});
            this.nudCSC8.Minimum = new decimal(new int[] {
        40000,
        0,
        0,
        -2147221504});
            this.nudCSC8.Name = "nudCSC8";
            this.nudCSC8.Size = new System.Drawing.Size(58, 23);
            this.nudCSC8.TabIndex = 7;
            // 
            // nudCSC1
            // 
            this.nudCSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC1.DecimalPlaces = 4;
            this.nudCSC1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        196608});
            this.nudCSC1.Location = new System.Drawing.Point(4, 5);
            this.nudCSC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC1.Maximum = new decimal(new int[] {
        39999,
        0,
        0,
        262144});
            this.nudCSC1.Minimum = new decimal(new int[] {
        40000,
        0,
        0,
        -2147221504});
            this.nudCSC1.Name = "nudCSC1";
            this.nudCSC1.Size = new System.Drawing.Size(58, 23);
            this.nudCSC1.TabIndex = 1;
            // 
            // nudCSC4
            // 
            this.nudCSC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC4.DecimalPlaces = 4;
            this.nudCSC4.Increment = new decimal(new int[] {
        1,
        0,
        0,
        196608});
            this.nudCSC4.Location = new System.Drawing.Point(4, 37);
            this.nudCSC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC4.Maximum = new decimal(new int[] {
        39999,
        0,
        0,
        262144});
            this.nudCSC4.Minimum = new decimal(new int[] {
        40000,
        0,
        0,
        -2147221504});
            this.nudCSC4.Name = "nudCSC4";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
