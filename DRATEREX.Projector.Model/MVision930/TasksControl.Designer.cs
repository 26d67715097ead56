/*
 * Builds eighteen stacked task pages whose controls are bound to projector commands, showing the
 * home page first.
 */
using DRATEREX.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using System;

namespace DRATEREX.Projector.Model.MVision930
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Layout stays suspended on every container until all its children are added and configured.
    /// </summary>
    void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
      this.panelGroupContainer = new PanelGroupContainer();
      this.taskPaneInformation = new System.Windows.Forms.Panel();
      this.groupInformation = new ParameterGroup();
      this.paramPixelClock = new ParameterTextBox();
      this.paramVRefresh = new ParameterTextBox();
      this.paramHRefresh = new ParameterTextBox();
      this.paramSignalInfo = new ParameterTextBox();
      this.headingSignalFormat = new ParameterHeading();
      this.paramSoftwareVer2 = new ParameterTextBox();
      this.paramSoftwareVer1 = new ParameterTextBox();
      this.headingSoftwareConfig = new ParameterHeading();
      this.paramActiveSource = new ParameterTextBox();
      this.paramProjectorSerial = new ParameterTextBox();
      this.paramProjectorModel = new ParameterTextBox();
      this.headingProjectorInfo = new ParameterHeading();
      this.taskPaneLens = new System.Windows.Forms.Panel();
      this.groupLens = new ParameterGroup();
      this.panelLensMove = new System.Windows.Forms.Panel();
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
      this.taskPaneSetup = new System.Windows.Forms.Panel();
      this.groupSetup = new ParameterGroup();
      this.linkSetupNetwork = new ParameterLink();
      this.linkSetupVGA = new ParameterLink();
      this.headingSetupFurther = new ParameterHeading();
      this.buttonResetDefaults = new ParameterButton();
      this.headingFactoryDefaults = new ParameterHeading();
      this.paramAutoPowerOff = new ParameterCheckBox();
      this.paramAutoPowerOn = new ParameterCheckBox();
      this.parameterHeading4 = new ParameterHeading();
      this.paramEnableIR = new ParameterCheckBox();
      this.paramStartupLogo = new ParameterCheckBox();
      this.paramAutoSourceInput = new ParameterCheckBox();
      this.paramBlankScreen = new ParameterComboBox();
      this.paramTrigger2 = new ParameterComboBox();
      this.paramTrigger1 = new ParameterComboBox();
      this.paramSetupOrientation = new ParameterComboBox();
      this.headingSetupConfig = new ParameterHeading();
      this.taskPaneColor = new System.Windows.Forms.Panel();
      this.groupColor = new ParameterGroup();
      this.paramBlueGain = new ParameterSliderTop();
      this.paramGreenGain = new ParameterSliderTop();
      this.paramRedGain = new ParameterSliderTop();
      this.headingRGBGain = new ParameterHeading();
      this.paramBlueLift = new ParameterSliderTop();
      this.paramGreenLift = new ParameterSliderTop();
      this.paramRedLift = new ParameterSliderTop();
      this.headingRGBLifts = new ParameterHeading();
      this.paramColorTemp = new ParameterComboBox();
      this.paramColorSpace = new ParameterComboBox();
      this.headingColor = new ParameterHeading();
      this.taskPaneEB = new System.Windows.Forms.Panel();
      this.groupEB = new ParameterGroup();
      this.expandableContainerEBBLURGB = new ExpandableContainer();
      this.paramEBBLUBlue = new ParameterSliderTop();
      this.paramEBBLUGreen = new ParameterSliderTop();
      this.paramEBBLURed = new ParameterSliderTop();
      this.paramEBBLUAll = new ParameterSliderTop();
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
      this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
      this.groupNetworkSetup = new ParameterGroup();
      this.buttonApplyLan = new ParameterButton();
      this.paramLanDHCP = new ParameterCheckBox();
      this.paramLanDNS = new ParameterTextBox();
      this.paramLanGateway = new ParameterTextBox();
      this.paramLanSubnet = new ParameterTextBox();
      this.paramLanIP = new ParameterTextBox();
      this.headingLanInterface = new ParameterHeading();
      this.taskPaneLamps = new System.Windows.Forms.Panel();
      this.groupLamps = new ParameterGroup();
      this.groupLamp2 = new ParameterGroup();
      this.paramLamp2Hours = new ParameterTextBox();
      this.headingLamp2 = new ParameterHeading();
      this.groupLamp1 = new ParameterGroup();
      this.paramLamp1Hours = new ParameterTextBox();
      this.headingLamp1 = new ParameterHeading();
      this.paramHighAltitude = new ParameterCheckBox();
      this.paramLampPower = new ParameterSlider();
      this.paramPowerMode = new ParameterComboBox();
      this.paramLampMode = new ParameterComboBox();
      this.headingLampMode = new ParameterHeading();
      this.taskPaneHome = new System.Windows.Forms.Panel();
      this.groupTasks = new ParameterGroup();
      this.linkSysSetup = new ParameterLink();
      this.linkNetworkSetup = new ParameterLink();
      this.linkVGASetup = new ParameterLink();
      this.headingTasksSetup = new ParameterHeading();
      this.linkInformation = new ParameterLink();
      this.linkMemoryPresets = new ParameterLink();
      this.link3DSettings = new ParameterLink();
      this.linkLamps = new ParameterLink();
      this.linkEdgeBlend = new ParameterLink();
      this.linkVideoFilters = new ParameterLink();
      this.linkWarpMode = new ParameterLink();
      this.linkSizePosition = new ParameterLink();
      this.linkGeometry = new ParameterLink();
      this.linkColor = new ParameterLink();
      this.linkImage = new ParameterLink();
      this.linkLens = new ParameterLink();
      this.linkInput = new ParameterLink();
      this.taskPanePresets = new System.Windows.Forms.Panel();
      this.groupPresets = new ParameterGroup();
      this.buttonSavePreset = new ParameterButton();
      this.buttonRecallPreset = new ParameterButton();
      this.paramMemoryPreset = new ParameterComboBox();
      this.headingMemoryPresets = new ParameterHeading();
      this.taskPaneInput = new System.Windows.Forms.Panel();
      this.groupInput = new ParameterGroup();
      this.linkInputVGASetup = new ParameterLink();
      this.paramTestPattern = new ParameterComboBox();
      this.headingInputFutherOptions = new ParameterHeading();
      this.buttonInputReSync = new ParameterButton();
      this.paramInput = new ParameterComboBox();
      this.paramInputCaption = new ParameterHeading();
      this.taskPaneBlanking = new System.Windows.Forms.Panel();
      this.groupBlanking = new ParameterGroup();
      this.buttonBlankingReset = new ParameterButton();
      this.paramBlankingR = new ParameterSliderTop();
      this.paramBlankingL = new ParameterSliderTop();
      this.paramBlankingB = new ParameterSliderTop();
      this.paramBlankingT = new ParameterSliderTop();
      this.headingBlanking = new ParameterHeading();
      this.taskPaneWarp = new System.Windows.Forms.Panel();
      this.groupWarp = new ParameterGroup();
      this.expandableContainerCornerstone = new ExpandableContainer();
      this.param4CornerLRY = new ParameterSliderTop();
      this.param4CornerLRX = new ParameterSliderTop();
      this.param4CornerLLY = new ParameterSliderTop();
      this.param4CornerLLX = new ParameterSliderTop();
      this.param4CornerURY = new ParameterSliderTop();
      this.param4CornerURX = new ParameterSliderTop();
      this.param4CornerULY = new ParameterSliderTop();
      this.param4CornerULX = new ParameterSliderTop();
      this.expandableContainerPincushion = new ExpandableContainer();
      this.paramPincushion = new ParameterSliderTop();
      this.expandableContainerRotation = new ExpandableContainer();
      this.paramRotation = new ParameterSliderTop();
      this.expandableContainerKeystone = new ExpandableContainer();
      this.paramVKeystone = new ParameterSliderTop();
      this.paramHKeystone = new ParameterSliderTop();
      this.panelWarpSettings = new System.Windows.Forms.Panel();
      this.cboWarpMode = new RangedComboBox();
      this.buttonResetWarp = new System.Windows.Forms.Button();
      this.labelWarpMode = new System.Windows.Forms.Label();
      this.headingWarpMode = new ParameterHeading();
      this.taskPaneGeometry = new System.Windows.Forms.Panel();
      this.groupGeometry = new ParameterGroup();
      this.linkGeometryWarp = new ParameterLink();
      this.linkGeometryBlanking = new ParameterLink();
      this.linkGeometrySizePos = new ParameterLink();
      this.parameterHeading1 = new ParameterHeading();
      this.paramOverscan = new ParameterComboBox();
      this.paramAspectRatio = new ParameterComboBox();
      this.headingGeometryGeneral = new ParameterHeading();
      this.taskPane3D = new System.Windows.Forms.Panel();
      this.group3D = new ParameterGroup();
      this.param3DSyncDelay = new ParameterSliderTop();
      this.param3DDLpLink = new ParameterCheckBox();
      this.param3DEyeSwap = new ParameterComboBox();
      this.param24p3DMode = new ParameterComboBox();
      this.param3DDarktime = new ParameterComboBox();
      this.heading3DConfig = new ParameterHeading();
      this.param3DFormat = new ParameterComboBox();
      this.heading3DEnabled = new ParameterHeading();
      this.taskPaneVideoFilters = new System.Windows.Forms.Panel();
      this.groupVideoFilters = new ParameterGroup();
      this.paramNoiseReduction = new ParameterSliderTop();
      this.headingNoiseReduction = new ParameterHeading();
      this.paramSharpness = new ParameterSliderTop();
      this.headingSharpness = new ParameterHeading();
      this.paramPictureMode = new ParameterComboBox();
      this.headingDetail = new ParameterHeading();
      this.taskPaneVGASetup = new System.Windows.Forms.Panel();
      this.groupVGASetup = new ParameterGroup();
      this.paramVGASyncLevel = new ParameterSliderTop();
      this.paramVGATracking = new ParameterSliderTop();
      this.paramVGAPhase = new ParameterSliderTop();
      this.headingVGASetup = new ParameterHeading();
      this.taskPaneSizePos = new System.Windows.Forms.Panel();
      this.groupSizePos = new ParameterGroup();
      this.paramVPos = new ParameterSliderTop();
      this.paramHPos = new ParameterSliderTop();
      this.headingGeometryPos = new ParameterHeading();
      this.taskPaneImage = new System.Windows.Forms.Panel();
      this.groupImage = new ParameterGroup();
      this.linkImageVGASetup = new ParameterLink();
      this.linkImageVideoFilters = new ParameterLink();
      this.headingImageFurther = new ParameterHeading();
      this.paramDynamicBlack = new ParameterCheckBox();
      this.paramSaturation = new ParameterSliderTop();
      this.paramHue = new ParameterSliderTop();
      this.headingHue = new ParameterHeading();
      this.paramGamma = new ParameterComboBox();
      this.paramAdaptiveContrast = new ParameterCheckBox();
      this.paramContrast = new ParameterSliderTop();
      this.paramBrightness = new ParameterSliderTop();
      this.headingBrightness = new ParameterHeading();
      this.groupColorMax = new ParameterGroup();
      this.panelGroupContainer.SuspendLayout();
      this.taskPaneInformation.SuspendLayout();
      this.groupInformation.SuspendLayout();
      this.taskPaneLens.SuspendLayout();
      this.groupLens.SuspendLayout();
      this.panelLensMove.SuspendLayout();
      this.panelLensFocus.SuspendLayout();
      this.panelLensZoom.SuspendLayout();
      this.taskPaneSetup.SuspendLayout();
      this.groupSetup.SuspendLayout();
      this.taskPaneColor.SuspendLayout();
      this.groupColor.SuspendLayout();
      this.taskPaneEB.SuspendLayout();
      this.groupEB.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
      this.expandableContainerEBBLURGB.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
      this.expandableContainerEBBLU.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
      this.expandableContainerEBWidth.SuspendLayout();
      this.taskPaneNetworkSetup.SuspendLayout();
      this.groupNetworkSetup.SuspendLayout();
      this.taskPaneLamps.SuspendLayout();
      this.groupLamps.SuspendLayout();
      this.groupLamp2.SuspendLayout();
      this.groupLamp1.SuspendLayout();
      this.taskPaneHome.SuspendLayout();
      this.groupTasks.SuspendLayout();
      this.taskPanePresets.SuspendLayout();
      this.groupPresets.SuspendLayout();
      this.taskPaneInput.SuspendLayout();
      this.groupInput.SuspendLayout();
      this.taskPaneBlanking.SuspendLayout();
      this.groupBlanking.SuspendLayout();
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
      this.taskPaneGeometry.SuspendLayout();
      this.groupGeometry.SuspendLayout();
      this.taskPane3D.SuspendLayout();
      this.group3D.SuspendLayout();
      this.taskPaneVideoFilters.SuspendLayout();
      this.groupVideoFilters.SuspendLayout();
      this.taskPaneVGASetup.SuspendLayout();
      this.groupVGASetup.SuspendLayout();
      this.taskPaneSizePos.SuspendLayout();
      this.groupSizePos.SuspendLayout();
      this.taskPaneImage.SuspendLayout();
      this.groupImage.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelGroupContainer
      // 
      this.panelGroupContainer.Controls.Add(this.taskPaneHome);
      this.panelGroupContainer.Controls.Add(this.taskPaneWarp);
      this.panelGroupContainer.Controls.Add(this.taskPaneVideoFilters);
      this.panelGroupContainer.Controls.Add(this.taskPaneVGASetup);
      this.panelGroupContainer.Controls.Add(this.taskPaneSizePos);
      this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
      this.panelGroupContainer.Controls.Add(this.taskPanePresets);
      this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
      this.panelGroupContainer.Controls.Add(this.taskPaneLens);
      this.panelGroupContainer.Controls.Add(this.taskPaneLamps);
      this.panelGroupContainer.Controls.Add(this.taskPaneInput);
      this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
      this.panelGroupContainer.Controls.Add(this.taskPaneImage);
      this.panelGroupContainer.Controls.Add(this.taskPaneGeometry);
      this.panelGroupContainer.Controls.Add(this.taskPaneEB);
      this.panelGroupContainer.Controls.Add(this.taskPaneColor);
      this.panelGroupContainer.Controls.Add(this.taskPaneBlanking);
      this.panelGroupContainer.Controls.Add(this.taskPane3D);
      this.panelGroupContainer.Dock = DockStyle.Fill;
      this.panelGroupContainer.Location = new Point(0, 0);
      this.panelGroupContainer.Name = "panelGroupContainer";
      this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
      this.panelGroupContainer.Size = new Size(279, 822);
      this.panelGroupContainer.TabIndex = 105;
      // 
      // taskPaneInformation
      // 
      this.taskPaneInformation.Controls.Add(this.groupInformation);
      this.taskPaneInformation.Dock = DockStyle.Fill;
      this.taskPaneInformation.Location = new Point(0, 0);
      this.taskPaneInformation.Name = "taskPaneInformation";
      this.taskPaneInformation.Size = new Size(279, 822);
      this.taskPaneInformation.TabIndex = 11;
      // 
      // groupInformation
      // 
      this.groupInformation.AutoScroll = true;
      this.groupInformation.Controls.Add(this.paramPixelClock);
      this.groupInformation.Controls.Add(this.paramVRefresh);
      this.groupInformation.Controls.Add(this.paramHRefresh);
      this.groupInformation.Controls.Add(this.paramSignalInfo);
      this.groupInformation.Controls.Add(this.headingSignalFormat);
      this.groupInformation.Controls.Add(this.paramSoftwareVer2);
      this.groupInformation.Controls.Add(this.paramSoftwareVer1);
      this.groupInformation.Controls.Add(this.headingSoftwareConfig);
      this.groupInformation.Controls.Add(this.paramActiveSource);
      this.groupInformation.Controls.Add(this.paramProjectorSerial);
      this.groupInformation.Controls.Add(this.paramProjectorModel);
      this.groupInformation.Controls.Add(this.headingProjectorInfo);
      this.groupInformation.Dock = DockStyle.Fill;
      this.groupInformation.Location = new Point(0, 0);
      this.groupInformation.Name = "groupInformation";
      this.groupInformation.Padding = new Padding(2, 9, 2, 2);
      this.groupInformation.Size = new Size(279, 822);
      this.groupInformation.TabIndex = 0;
      // 
      // paramPixelClock
      // 
      this.paramPixelClock.BackColor = Color.Transparent;
      this.paramPixelClock.Caption = "Pixel Clock";
      this.paramPixelClock.Dock = DockStyle.Top;
      this.paramPixelClock.Indent1 = 12;
      this.paramPixelClock.Indent2 = 109;
      this.paramPixelClock.Location = new Point(2, 365);
      this.paramPixelClock.Name = "paramPixelClock";
      this.paramPixelClock.Parameter = ProjectorCommand.PixelClock;
      this.paramPixelClock.Size = new Size(275, 44);
      this.paramPixelClock.TabIndex = 14;
      this.paramPixelClock.TabStop = false;
      this.paramPixelClock.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramVRefresh
      // 
      this.paramVRefresh.BackColor = Color.Transparent;
      this.paramVRefresh.Caption = "V-Refresh";
      this.paramVRefresh.Dock = DockStyle.Top;
      this.paramVRefresh.Indent1 = 12;
      this.paramVRefresh.Indent2 = 109;
      this.paramVRefresh.Location = new Point(2, 338);
      this.paramVRefresh.Name = "paramVRefresh";
      this.paramVRefresh.Parameter = ProjectorCommand.VRefresh;
      this.paramVRefresh.Size = new Size(275, 27);
      this.paramVRefresh.TabIndex = 7;
      this.paramVRefresh.TabStop = false;
      this.paramVRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramHRefresh
      // 
      this.paramHRefresh.BackColor = Color.Transparent;
      this.paramHRefresh.Caption = "H-Refresh";
      this.paramHRefresh.Dock = DockStyle.Top;
      this.paramHRefresh.Indent1 = 12;
      this.paramHRefresh.Indent2 = 109;
      this.paramHRefresh.Location = new Point(2, 311);
      this.paramHRefresh.Name = "paramHRefresh";
      this.paramHRefresh.Parameter = ProjectorCommand.HRefresh;
      this.paramHRefresh.Size = new Size(275, 27);
      this.paramHRefresh.TabIndex = 6;
      this.paramHRefresh.TabStop = false;
      this.paramHRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramSignalInfo
      // 
      this.paramSignalInfo.BackColor = Color.Transparent;
      this.paramSignalInfo.Caption = "Signal";
      this.paramSignalInfo.Dock = DockStyle.Top;
      this.paramSignalInfo.Indent1 = 12;
      this.paramSignalInfo.Indent2 = 109;
      this.paramSignalInfo.Location = new Point(2, 284);
      this.paramSignalInfo.Name = "paramSignalInfo";
      this.paramSignalInfo.Parameter = ProjectorCommand.Signal;
      this.paramSignalInfo.Size = new Size(275, 27);
      this.paramSignalInfo.TabIndex = 5;
      this.paramSignalInfo.TabStop = false;
      this.paramSignalInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // headingSignalFormat
      // 
      this.headingSignalFormat.BackColor = Color.Transparent;
      this.headingSignalFormat.Caption = "Signal Format";
      this.headingSignalFormat.Dock = DockStyle.Top;
      this.headingSignalFormat.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingSignalFormat.Image = ((Image)(resources.GetObject("headingSignalFormat.Image")));
      this.headingSignalFormat.Indent1 = 3;
      this.headingSignalFormat.Indent2 = 0;
      this.headingSignalFormat.Location = new Point(2, 252);
      this.headingSignalFormat.Name = "headingSignalFormat";
      this.headingSignalFormat.Padding = new Padding(0, 0, 0, 8);
      this.headingSignalFormat.SeperatorColor = SystemColors.ControlDark;
      this.headingSignalFormat.Size = new Size(275, 32);
      this.headingSignalFormat.TabIndex = 4;
      this.headingSignalFormat.TabStop = false;
      // 
      // paramSoftwareVer2
      // 
      this.paramSoftwareVer2.BackColor = Color.Transparent;
      this.paramSoftwareVer2.Caption = "Version 2";
      this.paramSoftwareVer2.Dock = DockStyle.Top;
      this.paramSoftwareVer2.Indent1 = 12;
      this.paramSoftwareVer2.Indent2 = 109;
      this.paramSoftwareVer2.Location = new Point(2, 204);
      this.paramSoftwareVer2.Name = "paramSoftwareVer2";
      this.paramSoftwareVer2.Parameter = ProjectorCommand.SoftwareVersion2;
      this.paramSoftwareVer2.Size = new Size(275, 48);
      this.paramSoftwareVer2.TabIndex = 2;
      this.paramSoftwareVer2.TabStop = false;
      this.paramSoftwareVer2.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramSoftwareVer1
      // 
      this.paramSoftwareVer1.BackColor = Color.Transparent;
      this.paramSoftwareVer1.Caption = "Version 1";
      this.paramSoftwareVer1.Dock = DockStyle.Top;
      this.paramSoftwareVer1.Indent1 = 12;
      this.paramSoftwareVer1.Indent2 = 109;
      this.paramSoftwareVer1.Location = new Point(2, 177);
      this.paramSoftwareVer1.Name = "paramSoftwareVer1";
      this.paramSoftwareVer1.Parameter = ProjectorCommand.SoftwareVersion;
      this.paramSoftwareVer1.Size = new Size(275, 27);
      this.paramSoftwareVer1.TabIndex = 1;
      this.paramSoftwareVer1.TabStop = false;
      this.paramSoftwareVer1.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // headingSoftwareConfig
      // 
      this.headingSoftwareConfig.BackColor = Color.Transparent;
      this.headingSoftwareConfig.Caption = "Software";
      this.headingSoftwareConfig.Dock = DockStyle.Top;
      this.headingSoftwareConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingSoftwareConfig.Image = ((Image)(resources.GetObject("headingSoftwareConfig.Image")));
      this.headingSoftwareConfig.Indent1 = 3;
      this.headingSoftwareConfig.Indent2 = 0;
      this.headingSoftwareConfig.Location = new Point(2, 145);
      this.headingSoftwareConfig.Name = "headingSoftwareConfig";
      this.headingSoftwareConfig.Padding = new Padding(0, 0, 0, 8);
      this.headingSoftwareConfig.SeperatorColor = SystemColors.ControlDark;
      this.headingSoftwareConfig.Size = new Size(275, 32);
      this.headingSoftwareConfig.TabIndex = 0;
      this.headingSoftwareConfig.TabStop = false;
      // 
      // paramActiveSource
      // 
      this.paramActiveSource.BackColor = Color.Transparent;
      this.paramActiveSource.Caption = "Active Source";
      this.paramActiveSource.Dock = DockStyle.Top;
      this.paramActiveSource.Indent1 = 12;
      this.paramActiveSource.Indent2 = 109;
      this.paramActiveSource.Location = new Point(2, 97);
      this.paramActiveSource.Name = "paramActiveSource";
      this.paramActiveSource.Parameter = ProjectorCommand.ActiveSource;
      this.paramActiveSource.Size = new Size(275, 48);
      this.paramActiveSource.TabIndex = 15;
      this.paramActiveSource.TabStop = false;
      this.paramActiveSource.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramProjectorSerial
      // 
      this.paramProjectorSerial.BackColor = Color.Transparent;
      this.paramProjectorSerial.Caption = "Serial no";
      this.paramProjectorSerial.Dock = DockStyle.Top;
      this.paramProjectorSerial.Indent1 = 12;
      this.paramProjectorSerial.Indent2 = 109;
      this.paramProjectorSerial.Location = new Point(2, 68);
      this.paramProjectorSerial.Name = "paramProjectorSerial";
      this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
      this.paramProjectorSerial.Size = new Size(275, 29);
      this.paramProjectorSerial.TabIndex = 13;
      this.paramProjectorSerial.TabStop = false;
      this.paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramProjectorModel
      // 
      this.paramProjectorModel.BackColor = Color.Transparent;
      this.paramProjectorModel.Caption = "Model";
      this.paramProjectorModel.Dock = DockStyle.Top;
      this.paramProjectorModel.Indent1 = 12;
      this.paramProjectorModel.Indent2 = 109;
      this.paramProjectorModel.Location = new Point(2, 41);
      this.paramProjectorModel.Name = "paramProjectorModel";
      this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
      this.paramProjectorModel.Size = new Size(275, 27);
      this.paramProjectorModel.TabIndex = 12;
      this.paramProjectorModel.TabStop = false;
      this.paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // headingProjectorInfo
      // 
      this.headingProjectorInfo.BackColor = Color.Transparent;
      this.headingProjectorInfo.Caption = "Projector";
      this.headingProjectorInfo.Dock = DockStyle.Top;
      this.headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingProjectorInfo.Image = ((Image)(resources.GetObject("headingProjectorInfo.Image")));
      this.headingProjectorInfo.Indent1 = 3;
      this.headingProjectorInfo.Indent2 = 0;
      this.headingProjectorInfo.Location = new Point(2, 9);
      this.headingProjectorInfo.Name = "headingProjectorInfo";
      this.headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
      this.headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
      this.headingProjectorInfo.Size = new Size(275, 32);
      this.headingProjectorInfo.TabIndex = 11;
      this.headingProjectorInfo.TabStop = false;
      // 
      // taskPaneLens
      // 
      this.taskPaneLens.Controls.Add(this.groupLens);
      this.taskPaneLens.Dock = DockStyle.Fill;
      this.taskPaneLens.Location = new Point(0, 0);
      this.taskPaneLens.Name = "taskPaneLens";
      this.taskPaneLens.Size = new Size(279, 822);
      this.taskPaneLens.TabIndex = 3;
      // 
      // groupLens
      // 
      this.groupLens.AutoScroll = true;
      this.groupLens.Controls.Add(this.panelLensMove);
      this.groupLens.Controls.Add(this.headingLensMove);
      this.groupLens.Controls.Add(this.panelLensFocus);
      this.groupLens.Controls.Add(this.headingLensFocus);
      this.groupLens.Controls.Add(this.panelLensZoom);
      this.groupLens.Controls.Add(this.headingLensZoom);
      this.groupLens.Dock = DockStyle.Fill;
      this.groupLens.Location = new Point(0, 0);
      this.groupLens.Name = "groupLens";
      this.groupLens.Padding = new Padding(2, 9, 2, 2);
      this.groupLens.Size = new Size(279, 822);
      this.groupLens.TabIndex = 0;
      // 
      // panelLensMove
      // 
      this.panelLensMove.BackColor = Color.Transparent;
      this.panelLensMove.Controls.Add(this.buttonLensCenter);
      this.panelLensMove.Controls.Add(this.buttonLensDown);
      this.panelLensMove.Controls.Add(this.buttonLensUp);
      this.panelLensMove.Controls.Add(this.buttonLensRight);
      this.panelLensMove.Controls.Add(this.buttonLensLeft);
      this.panelLensMove.Dock = DockStyle.Top;
      this.panelLensMove.Location = new Point(2, 279);
      this.panelLensMove.Name = "panelLensMove";
      this.panelLensMove.Size = new Size(275, 71);
      this.panelLensMove.TabIndex = 7;
      // 
      // buttonLensCenter
      // 
      this.buttonLensCenter.Image = ((Image)(resources.GetObject("buttonLensCenter.Image")));
      this.buttonLensCenter.Location = new Point(114, 13);
      this.buttonLensCenter.Name = "buttonLensCenter";
      this.buttonLensCenter.Padding = new Padding(0, 3, 0, 0);
      this.buttonLensCenter.Size = new Size(50, 44);
      this.buttonLensCenter.TabIndex = 2;
      this.buttonLensCenter.TabStop = false;
      this.buttonLensCenter.Text = "Center";
      this.buttonLensCenter.TextImageRelation = TextImageRelation.ImageAboveText;
      this.buttonLensCenter.UseVisualStyleBackColor = true;
      this.buttonLensCenter.Click += new System.EventHandler(this.buttonLensCentre_Click);
      // 
      // buttonLensDown
      // 
      this.buttonLensDown.Image = ((Image)(resources.GetObject("buttonLensDown.Image")));
      this.buttonLensDown.Location = new Point(219, 13);
      this.buttonLensDown.Name = "buttonLensDown";
      this.buttonLensDown.Size = new Size(46, 44);
      this.buttonLensDown.TabIndex = 4;
      this.buttonLensDown.Text = "Down";
      this.buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
      this.buttonLensDown.UseVisualStyleBackColor = true;
      this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
      // 
      // buttonLensUp
      // 
      this.buttonLensUp.Image = ((Image)(resources.GetObject("buttonLensUp.Image")));
      this.buttonLensUp.Location = new Point(173, 13);
      this.buttonLensUp.Margin = new Padding(0);
      this.buttonLensUp.Name = "buttonLensUp";
      this.buttonLensUp.Size = new Size(45, 44);
      this.buttonLensUp.TabIndex = 3;
      this.buttonLensUp.Text = "Up";
      this.buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
      this.buttonLensUp.UseVisualStyleBackColor = true;
      this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
      // 
      // buttonLensRight
      // 
      this.buttonLensRight.Image = ((Image)(resources.GetObject("buttonLensRight.Image")));
      this.buttonLensRight.Location = new Point(60, 13);
      this.buttonLensRight.Name = "buttonLensRight";
      this.buttonLensRight.Size = new Size(45, 44);
      this.buttonLensRight.TabIndex = 1;
      this.buttonLensRight.Text = "Right";
      this.buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
      this.buttonLensRight.UseVisualStyleBackColor = true;
      this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
      // 
      // buttonLensLeft
      // 
      this.buttonLensLeft.Image = ((Image)(resources.GetObject("buttonLensLeft.Image")));
      this.buttonLensLeft.Location = new Point(15, 13);
      this.buttonLensLeft.Name = "buttonLensLeft";
      this.buttonLensLeft.Size = new Size(45, 44);
      this.buttonLensLeft.TabIndex = 0;
      this.buttonLensLeft.Text = "Left";
      this.buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
      this.buttonLensLeft.UseVisualStyleBackColor = true;
      this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
      // 
      // headingLensMove
      // 
      this.headingLensMove.BackColor = Color.Transparent;
      this.headingLensMove.Caption = "Move";
      this.headingLensMove.Dock = DockStyle.Top;
      this.headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingLensMove.Image = ((Image)(resources.GetObject("headingLensMove.Image")));
      this.headingLensMove.Indent1 = 3;
      this.headingLensMove.Indent2 = 0;
      this.headingLensMove.Location = new Point(2, 253);
      this.headingLensMove.Name = "headingLensMove";
      this.headingLensMove.Padding = new Padding(0, 0, 0, 8);
      this.headingLensMove.SeperatorColor = SystemColors.ControlDark;
      this.headingLensMove.Size = new Size(275, 26);
      this.headingLensMove.TabIndex = 6;
      this.headingLensMove.TabStop = false;
      // 
      // panelLensFocus
      // 
      this.panelLensFocus.BackColor = Color.Transparent;
      this.panelLensFocus.Controls.Add(this.buttonFocusFar);
      this.panelLensFocus.Controls.Add(this.buttonFocusNear);
      this.panelLensFocus.Dock = DockStyle.Top;
      this.panelLensFocus.Location = new Point(2, 157);
      this.panelLensFocus.Name = "panelLensFocus";
      this.panelLensFocus.Size = new Size(275, 96);
      this.panelLensFocus.TabIndex = 3;
      // 
      // buttonFocusFar
      // 
      this.buttonFocusFar.Image = ((Image)(resources.GetObject("buttonFocusFar.Image")));
      this.buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
      this.buttonFocusFar.Location = new Point(12, 37);
      this.buttonFocusFar.Name = "buttonFocusFar";
      this.buttonFocusFar.Size = new Size(98, 24);
      this.buttonFocusFar.TabIndex = 1;
      this.buttonFocusFar.Text = "Focus Far";
      this.buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
      this.buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.buttonFocusFar.UseVisualStyleBackColor = true;
      this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
      // 
      // buttonFocusNear
      // 
      this.buttonFocusNear.Image = ((Image)(resources.GetObject("buttonFocusNear.Image")));
      this.buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
      this.buttonFocusNear.Location = new Point(12, 10);
      this.buttonFocusNear.Name = "buttonFocusNear";
      this.buttonFocusNear.Size = new Size(98, 24);
      this.buttonFocusNear.TabIndex = 0;
      this.buttonFocusNear.Text = "Focus Near";
      this.buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
      this.buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.buttonFocusNear.UseVisualStyleBackColor = true;
      this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
      // 
      // headingLensFocus
      // 
      this.headingLensFocus.BackColor = Color.Transparent;
      this.headingLensFocus.Caption = "Focus";
      this.headingLensFocus.Dock = DockStyle.Top;
      this.headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingLensFocus.Image = ((Image)(resources.GetObject("headingLensFocus.Image")));
      this.headingLensFocus.Indent1 = 3;
      this.headingLensFocus.Indent2 = 0;
      this.headingLensFocus.Location = new Point(2, 131);
      this.headingLensFocus.Name = "headingLensFocus";
      this.headingLensFocus.Padding = new Padding(0, 0, 0, 8);
      this.headingLensFocus.SeperatorColor = SystemColors.ControlDark;
      this.headingLensFocus.Size = new Size(275, 26);
      this.headingLensFocus.TabIndex = 2;
      this.headingLensFocus.TabStop = false;
      // 
      // panelLensZoom
      // 
      this.panelLensZoom.BackColor = Color.Transparent;
      this.panelLensZoom.Controls.Add(this.buttonZoomOut);
      this.panelLensZoom.Controls.Add(this.buttonZoomIn);
      this.panelLensZoom.Dock = DockStyle.Top;
      this.panelLensZoom.Location = new Point(2, 35);
      this.panelLensZoom.Name = "panelLensZoom";
      this.panelLensZoom.Size = new Size(275, 96);
      this.panelLensZoom.TabIndex = 1;
      // 
      // buttonZoomOut
      // 
      this.buttonZoomOut.Image = ((Image)(resources.GetObject("buttonZoomOut.Image")));
      this.buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
      this.buttonZoomOut.Location = new Point(12, 36);
      this.buttonZoomOut.Name = "buttonZoomOut";
      this.buttonZoomOut.Size = new Size(98, 24);
      this.buttonZoomOut.TabIndex = 1;
      this.buttonZoomOut.Text = "Zoom (-)";
      this.buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
      this.buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.buttonZoomOut.UseVisualStyleBackColor = true;
      this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
      // 
      // buttonZoomIn
      // 
      this.buttonZoomIn.Image = ((Image)(resources.GetObject("buttonZoomIn.Image")));
      this.buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
      this.buttonZoomIn.Location = new Point(12, 9);
      this.buttonZoomIn.Name = "buttonZoomIn";
      this.buttonZoomIn.Size = new Size(98, 24);
      this.buttonZoomIn.TabIndex = 0;
      this.buttonZoomIn.Text = "Zoom (+)";
      this.buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
      this.buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.buttonZoomIn.UseVisualStyleBackColor = true;
      this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
      // 
      // headingLensZoom
      // 
      this.headingLensZoom.BackColor = Color.Transparent;
      this.headingLensZoom.Caption = "Zoom";
      this.headingLensZoom.Dock = DockStyle.Top;
      this.headingLensZoom.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingLensZoom.Image = ((Image)(resources.GetObject("headingLensZoom.Image")));
      this.headingLensZoom.Indent1 = 3;
      this.headingLensZoom.Indent2 = 0;
      this.headingLensZoom.Location = new Point(2, 9);
      this.headingLensZoom.Name = "headingLensZoom";
      this.headingLensZoom.Padding = new Padding(0, 0, 0, 8);
      this.headingLensZoom.SeperatorColor = SystemColors.ControlDark;
      this.headingLensZoom.Size = new Size(275, 26);
      this.headingLensZoom.TabIndex = 0;
      this.headingLensZoom.TabStop = false;
      // 
      // taskPaneSetup
      // 
      this.taskPaneSetup.Controls.Add(this.groupSetup);
      this.taskPaneSetup.Dock = DockStyle.Fill;
      this.taskPaneSetup.Location = new Point(0, 0);
      this.taskPaneSetup.Name = "taskPaneSetup";
      this.taskPaneSetup.Size = new Size(279, 822);
      this.taskPaneSetup.TabIndex = 10;
      // 
      // groupSetup
      // 
      this.groupSetup.AutoScroll = true;
      this.groupSetup.Controls.Add(this.linkSetupNetwork);
      this.groupSetup.Controls.Add(this.linkSetupVGA);
      this.groupSetup.Controls.Add(this.headingSetupFurther);
      this.groupSetup.Controls.Add(this.buttonResetDefaults);
      this.groupSetup.Controls.Add(this.headingFactoryDefaults);
      this.groupSetup.Controls.Add(this.paramAutoPowerOff);
      this.groupSetup.Controls.Add(this.paramAutoPowerOn);
      this.groupSetup.Controls.Add(this.parameterHeading4);
      this.groupSetup.Controls.Add(this.paramEnableIR);
      this.groupSetup.Controls.Add(this.paramStartupLogo);
      this.groupSetup.Controls.Add(this.paramAutoSourceInput);
      this.groupSetup.Controls.Add(this.paramBlankScreen);
      this.groupSetup.Controls.Add(this.paramTrigger2);
      this.groupSetup.Controls.Add(this.paramTrigger1);
      this.groupSetup.Controls.Add(this.paramSetupOrientation);
      this.groupSetup.Controls.Add(this.headingSetupConfig);
      this.groupSetup.Dock = DockStyle.Fill;
      this.groupSetup.Location = new Point(0, 0);
      this.groupSetup.Name = "groupSetup";
      this.groupSetup.Padding = new Padding(2, 9, 2, 2);
      this.groupSetup.Size = new Size(279, 822);
      this.groupSetup.TabIndex = 0;
      // 
      // linkSetupNetwork
      // 
      this.linkSetupNetwork.BackColor = Color.Transparent;
      this.linkSetupNetwork.Caption = "Network Setup";
      this.linkSetupNetwork.Dock = DockStyle.Top;
      this.linkSetupNetwork.Image = ((Image)(resources.GetObject("linkSetupNetwork.Image")));
      this.linkSetupNetwork.Indent1 = 15;
      this.linkSetupNetwork.Indent2 = 0;
      this.linkSetupNetwork.Location = new Point(2, 485);
      this.linkSetupNetwork.Name = "linkSetupNetwork";
      this.linkSetupNetwork.Size = new Size(275, 22);
      this.linkSetupNetwork.TabIndex = 9;
      this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
      // 
      // linkSetupVGA
      // 
      this.linkSetupVGA.BackColor = Color.Transparent;
      this.linkSetupVGA.Caption = "VGA Setup";
      this.linkSetupVGA.Dock = DockStyle.Top;
      this.linkSetupVGA.Image = ((Image)(resources.GetObject("linkSetupVGA.Image")));
      this.linkSetupVGA.Indent1 = 15;
      this.linkSetupVGA.Indent2 = 0;
      this.linkSetupVGA.Location = new Point(2, 463);
      this.linkSetupVGA.Name = "linkSetupVGA";
      this.linkSetupVGA.Size = new Size(275, 22);
      this.linkSetupVGA.TabIndex = 5;
      this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
      // 
      // headingSetupFurther
      // 
      this.headingSetupFurther.BackColor = Color.Transparent;
      this.headingSetupFurther.Caption = "Further Setup";
      this.headingSetupFurther.Dock = DockStyle.Top;
      this.headingSetupFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingSetupFurther.Image = ((Image)(resources.GetObject("headingSetupFurther.Image")));
      this.headingSetupFurther.Indent1 = 3;
      this.headingSetupFurther.Indent2 = 0;
      this.headingSetupFurther.Location = new Point(2, 431);
      this.headingSetupFurther.Name = "headingSetupFurther";
      this.headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
      this.headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
      this.headingSetupFurther.Size = new Size(275, 32);
      this.headingSetupFurther.TabIndex = 3;
      this.headingSetupFurther.TabStop = false;
      // 
      // buttonResetDefaults
      // 
      this.buttonResetDefaults.BackColor = Color.Transparent;
      this.buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
      this.buttonResetDefaults.ButtonWidth = 90;
      this.buttonResetDefaults.Caption = "Reset Defaults";
      this.buttonResetDefaults.Dock = DockStyle.Top;
      this.buttonResetDefaults.Indent1 = 17;
      this.buttonResetDefaults.Indent2 = 0;
      this.buttonResetDefaults.Location = new Point(2, 385);
      this.buttonResetDefaults.Name = "buttonResetDefaults";
      this.buttonResetDefaults.Size = new Size(275, 46);
      this.buttonResetDefaults.TabIndex = 8;
      this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
      // 
      // headingFactoryDefaults
      // 
      this.headingFactoryDefaults.BackColor = Color.Transparent;
      this.headingFactoryDefaults.Caption = "Factory Defaults";
      this.headingFactoryDefaults.Dock = DockStyle.Top;
      this.headingFactoryDefaults.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingFactoryDefaults.Image = ((Image)(resources.GetObject("headingFactoryDefaults.Image")));
      this.headingFactoryDefaults.Indent1 = 3;
      this.headingFactoryDefaults.Indent2 = 0;
      this.headingFactoryDefaults.Location = new Point(2, 353);
      this.headingFactoryDefaults.Name = "headingFactoryDefaults";
      this.headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
      this.headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
      this.headingFactoryDefaults.Size = new Size(275, 32);
      this.headingFactoryDefaults.TabIndex = 7;
      // 
      // paramAutoPowerOff
      // 
      this.paramAutoPowerOff.BackColor = Color.Transparent;
      this.paramAutoPowerOff.Caption = "Auto power Off";
      this.paramAutoPowerOff.Dock = DockStyle.Top;
      this.paramAutoPowerOff.Indent1 = 17;
      this.paramAutoPowerOff.Indent2 = 0;
      this.paramAutoPowerOff.Location = new Point(2, 313);
      this.paramAutoPowerOff.Name = "paramAutoPowerOff";
      this.paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
      this.paramAutoPowerOff.Size = new Size(275, 40);
      this.paramAutoPowerOff.TabIndex = 12;
      // 
      // paramAutoPowerOn
      // 
      this.paramAutoPowerOn.BackColor = Color.Transparent;
      this.paramAutoPowerOn.Caption = "Auto power On";
      this.paramAutoPowerOn.Dock = DockStyle.Top;
      this.paramAutoPowerOn.Indent1 = 17;
      this.paramAutoPowerOn.Indent2 = 0;
      this.paramAutoPowerOn.Location = new Point(2, 287);
      this.paramAutoPowerOn.Name = "paramAutoPowerOn";
      this.paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
      this.paramAutoPowerOn.Size = new Size(275, 26);
      this.paramAutoPowerOn.TabIndex = 11;
      // 
      // parameterHeading4
      // 
      this.parameterHeading4.BackColor = Color.Transparent;
      this.parameterHeading4.Caption = "Power";
      this.parameterHeading4.Dock = DockStyle.Top;
      this.parameterHeading4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.parameterHeading4.Image = ((Image)(resources.GetObject("parameterHeading4.Image")));
      this.parameterHeading4.Indent1 = 3;
      this.parameterHeading4.Indent2 = 0;
      this.parameterHeading4.Location = new Point(2, 255);
      this.parameterHeading4.Name = "parameterHeading4";
      this.parameterHeading4.Padding = new Padding(0, 0, 0, 8);
      this.parameterHeading4.SeperatorColor = SystemColors.ControlDark;
      this.parameterHeading4.Size = new Size(275, 32);
      this.parameterHeading4.TabIndex = 17;
      // 
      // paramEnableIR
      // 
      this.paramEnableIR.BackColor = Color.Transparent;
      this.paramEnableIR.Caption = "Enable IR remote";
      this.paramEnableIR.Dock = DockStyle.Top;
      this.paramEnableIR.Indent1 = 17;
      this.paramEnableIR.Indent2 = 0;
      this.paramEnableIR.Location = new Point(2, 217);
      this.paramEnableIR.Name = "paramEnableIR";
      this.paramEnableIR.Parameter = ProjectorCommand.IREnable;
      this.paramEnableIR.Size = new Size(275, 38);
      this.paramEnableIR.TabIndex = 16;
      // 
      // paramStartupLogo
      // 
      this.paramStartupLogo.BackColor = Color.Transparent;
      this.paramStartupLogo.Caption = "Display startup logo";
      this.paramStartupLogo.Dock = DockStyle.Top;
      this.paramStartupLogo.Indent1 = 17;
      this.paramStartupLogo.Indent2 = 0;
      this.paramStartupLogo.Location = new Point(2, 191);
      this.paramStartupLogo.Name = "paramStartupLogo";
      this.paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
      this.paramStartupLogo.Size = new Size(275, 26);
      this.paramStartupLogo.TabIndex = 14;
      // 
      // paramAutoSourceInput
      // 
      this.paramAutoSourceInput.BackColor = Color.Transparent;
      this.paramAutoSourceInput.Caption = "Auto source input";
      this.paramAutoSourceInput.Dock = DockStyle.Top;
      this.paramAutoSourceInput.Indent1 = 17;
      this.paramAutoSourceInput.Indent2 = 0;
      this.paramAutoSourceInput.Location = new Point(2, 165);
      this.paramAutoSourceInput.Name = "paramAutoSourceInput";
      this.paramAutoSourceInput.Parameter = ProjectorCommand.AutoSource;
      this.paramAutoSourceInput.Size = new Size(275, 26);
      this.paramAutoSourceInput.TabIndex = 15;
      // 
      // paramBlankScreen
      // 
      this.paramBlankScreen.BackColor = Color.Transparent;
      this.paramBlankScreen.Caption = "Blank Screen";
      this.paramBlankScreen.Dock = DockStyle.Top;
      this.paramBlankScreen.Indent1 = 12;
      this.paramBlankScreen.Indent2 = 118;
      this.paramBlankScreen.Indent3 = 248;
      this.paramBlankScreen.Location = new Point(2, 125);
      this.paramBlankScreen.Name = "paramBlankScreen";
      this.paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
      this.paramBlankScreen.Size = new Size(275, 40);
      this.paramBlankScreen.TabIndex = 13;
      // 
      // paramTrigger2
      // 
      this.paramTrigger2.BackColor = Color.Transparent;
      this.paramTrigger2.Caption = "Trigger 2";
      this.paramTrigger2.DisplayNames = new string[] {
          "Screen",
          "16:9",
          "Theaterscope",
          "4:3",
          "4:3 Narrow",
          "RS-232",
          "RS-232 On",
          "RS-232 Off"};
      this.paramTrigger2.Dock = DockStyle.Top;
      this.paramTrigger2.Indent1 = 12;
      this.paramTrigger2.Indent2 = 118;
      this.paramTrigger2.Indent3 = 248;
      this.paramTrigger2.Location = new Point(2, 97);
      this.paramTrigger2.Name = "paramTrigger2";
      this.paramTrigger2.Parameter = ProjectorCommand.Trigger2;
      this.paramTrigger2.Size = new Size(275, 28);
      this.paramTrigger2.TabIndex = 1;
      // 
      // paramTrigger1
      // 
      this.paramTrigger1.BackColor = Color.Transparent;
      this.paramTrigger1.Caption = "Trigger 1";
      this.paramTrigger1.DisplayNames = new string[] {
          "Screen",
          "16:9",
          "Theaterscope",
          "4:3",
          "4:3 Narrow",
          "RS-232",
          "RS-232 On",
          "RS-232 Off"};
      this.paramTrigger1.Dock = DockStyle.Top;
      this.paramTrigger1.Indent1 = 12;
      this.paramTrigger1.Indent2 = 118;
      this.paramTrigger1.Indent3 = 248;
      this.paramTrigger1.Location = new Point(2, 69);
      this.paramTrigger1.Name = "paramTrigger1";
      this.paramTrigger1.Parameter = ProjectorCommand.Trigger1;
      this.paramTrigger1.Size = new Size(275, 28);
      this.paramTrigger1.TabIndex = 10;
      // 
      // paramSetupOrientation
      // 
      this.paramSetupOrientation.BackColor = Color.Transparent;
      this.paramSetupOrientation.Caption = "Orientation";
      this.paramSetupOrientation.DisplayNames = new string[] {
          "Front Tabletop",
          "Front Ceiling",
          "Rear Tabletop",
          "Rear Ceiling"};
      this.paramSetupOrientation.Dock = DockStyle.Top;
      this.paramSetupOrientation.Indent1 = 12;
      this.paramSetupOrientation.Indent2 = 118;
      this.paramSetupOrientation.Indent3 = 248;
      this.paramSetupOrientation.Location = new Point(2, 41);
      this.paramSetupOrientation.Name = "paramSetupOrientation";
      this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
      this.paramSetupOrientation.Size = new Size(275, 28);
      this.paramSetupOrientation.TabIndex = 0;
      // 
      // headingSetupConfig
      // 
      this.headingSetupConfig.BackColor = Color.Transparent;
      this.headingSetupConfig.Caption = "Setup";
      this.headingSetupConfig.Dock = DockStyle.Top;
      this.headingSetupConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingSetupConfig.Image = ((Image)(resources.GetObject("headingSetupConfig.Image")));
      this.headingSetupConfig.Indent1 = 3;
      this.headingSetupConfig.Indent2 = 0;
      this.headingSetupConfig.Location = new Point(2, 9);
      this.headingSetupConfig.Name = "headingSetupConfig";
      this.headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
      this.headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
      this.headingSetupConfig.Size = new Size(275, 32);
      this.headingSetupConfig.TabIndex = 0;
      this.headingSetupConfig.TabStop = false;
      // 
      // taskPaneColor
      // 
      this.taskPaneColor.Controls.Add(this.groupColor);
      this.taskPaneColor.Dock = DockStyle.Fill;
      this.taskPaneColor.Location = new Point(0, 0);
      this.taskPaneColor.Name = "taskPaneColor";
      this.taskPaneColor.Size = new Size(279, 822);
      this.taskPaneColor.TabIndex = 5;
      // 
      // groupColor
      // 
      this.groupColor.AutoScroll = true;
      this.groupColor.Controls.Add(this.paramBlueGain);
      this.groupColor.Controls.Add(this.paramGreenGain);
      this.groupColor.Controls.Add(this.paramRedGain);
      this.groupColor.Controls.Add(this.headingRGBGain);
      this.groupColor.Controls.Add(this.paramBlueLift);
      this.groupColor.Controls.Add(this.paramGreenLift);
      this.groupColor.Controls.Add(this.paramRedLift);
      this.groupColor.Controls.Add(this.headingRGBLifts);
      this.groupColor.Controls.Add(this.paramColorTemp);
      this.groupColor.Controls.Add(this.paramColorSpace);
      this.groupColor.Controls.Add(this.headingColor);
      this.groupColor.Dock = DockStyle.Fill;
      this.groupColor.Location = new Point(0, 0);
      this.groupColor.Name = "groupColor";
      this.groupColor.Padding = new Padding(2, 9, 2, 2);
      this.groupColor.Size = new Size(279, 822);
      this.groupColor.TabIndex = 0;
      // 
      // paramBlueGain
      // 
      this.paramBlueGain.BackColor = Color.Transparent;
      this.paramBlueGain.Dock = DockStyle.Top;
      this.paramBlueGain.Indent1 = 12;
      this.paramBlueGain.Indent2 = 17;
      this.paramBlueGain.Indent3 = 225;
      this.paramBlueGain.Location = new Point(2, 388);
      this.paramBlueGain.Name = "paramBlueGain";
      this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
      this.paramBlueGain.Size = new Size(275, 57);
      this.paramBlueGain.TabIndex = 8;
      // 
      // paramGreenGain
      // 
      this.paramGreenGain.BackColor = Color.Transparent;
      this.paramGreenGain.Dock = DockStyle.Top;
      this.paramGreenGain.Indent1 = 12;
      this.paramGreenGain.Indent2 = 17;
      this.paramGreenGain.Indent3 = 225;
      this.paramGreenGain.Location = new Point(2, 351);
      this.paramGreenGain.Name = "paramGreenGain";
      this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
      this.paramGreenGain.Size = new Size(275, 37);
      this.paramGreenGain.TabIndex = 7;
      // 
      // paramRedGain
      // 
      this.paramRedGain.BackColor = Color.Transparent;
      this.paramRedGain.Dock = DockStyle.Top;
      this.paramRedGain.Indent1 = 12;
      this.paramRedGain.Indent2 = 17;
      this.paramRedGain.Indent3 = 225;
      this.paramRedGain.Location = new Point(2, 314);
      this.paramRedGain.Name = "paramRedGain";
      this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramRedGain.Parameter = ProjectorCommand.RedGain;
      this.paramRedGain.Size = new Size(275, 37);
      this.paramRedGain.TabIndex = 6;
      // 
      // headingRGBGain
      // 
      this.headingRGBGain.BackColor = Color.Transparent;
      this.headingRGBGain.Caption = "RGB Gain";
      this.headingRGBGain.Dock = DockStyle.Top;
      this.headingRGBGain.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingRGBGain.Image = ((Image)(resources.GetObject("headingRGBGain.Image")));
      this.headingRGBGain.Indent1 = 3;
      this.headingRGBGain.Indent2 = 0;
      this.headingRGBGain.Location = new Point(2, 282);
      this.headingRGBGain.Name = "headingRGBGain";
      this.headingRGBGain.Padding = new Padding(0, 0, 0, 8);
      this.headingRGBGain.SeperatorColor = SystemColors.ControlDark;
      this.headingRGBGain.Size = new Size(275, 32);
      this.headingRGBGain.TabIndex = 6;
      this.headingRGBGain.TabStop = false;
      // 
      // paramBlueLift
      // 
      this.paramBlueLift.BackColor = Color.Transparent;
      this.paramBlueLift.Dock = DockStyle.Top;
      this.paramBlueLift.Indent1 = 12;
      this.paramBlueLift.Indent2 = 17;
      this.paramBlueLift.Indent3 = 225;
      this.paramBlueLift.Location = new Point(2, 225);
      this.paramBlueLift.Name = "paramBlueLift";
      this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramBlueLift.Parameter = ProjectorCommand.BlueLift;
      this.paramBlueLift.Size = new Size(275, 57);
      this.paramBlueLift.TabIndex = 5;
      // 
      // paramGreenLift
      // 
      this.paramGreenLift.BackColor = Color.Transparent;
      this.paramGreenLift.Dock = DockStyle.Top;
      this.paramGreenLift.Indent1 = 12;
      this.paramGreenLift.Indent2 = 17;
      this.paramGreenLift.Indent3 = 225;
      this.paramGreenLift.Location = new Point(2, 188);
      this.paramGreenLift.Name = "paramGreenLift";
      this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramGreenLift.Parameter = ProjectorCommand.GreenLift;
      this.paramGreenLift.Size = new Size(275, 37);
      this.paramGreenLift.TabIndex = 4;
      // 
      // paramRedLift
      // 
      this.paramRedLift.BackColor = Color.Transparent;
      this.paramRedLift.Dock = DockStyle.Top;
      this.paramRedLift.Indent1 = 12;
      this.paramRedLift.Indent2 = 17;
      this.paramRedLift.Indent3 = 225;
      this.paramRedLift.Location = new Point(2, 151);
      this.paramRedLift.Name = "paramRedLift";
      this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramRedLift.Parameter = ProjectorCommand.RedLift;
      this.paramRedLift.Size = new Size(275, 37);
      this.paramRedLift.TabIndex = 3;
      // 
      // headingRGBLifts
      // 
      this.headingRGBLifts.BackColor = Color.Transparent;
      this.headingRGBLifts.Caption = "RGB Lifts";
      this.headingRGBLifts.Dock = DockStyle.Top;
      this.headingRGBLifts.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingRGBLifts.Image = ((Image)(resources.GetObject("headingRGBLifts.Image")));
      this.headingRGBLifts.Indent1 = 3;
      this.headingRGBLifts.Indent2 = 0;
      this.headingRGBLifts.Location = new Point(2, 119);
      this.headingRGBLifts.Name = "headingRGBLifts";
      this.headingRGBLifts.Padding = new Padding(0, 0, 0, 8);
      this.headingRGBLifts.SeperatorColor = SystemColors.ControlDark;
      this.headingRGBLifts.Size = new Size(275, 32);
      this.headingRGBLifts.TabIndex = 2;
      this.headingRGBLifts.TabStop = false;
      // 
      // paramColorTemp
      // 
      this.paramColorTemp.BackColor = Color.Transparent;
      this.paramColorTemp.Caption = "Color temperature";
      this.paramColorTemp.DisplayNames = new string[] {
          "5500K",
          "6500K",
          "7500K",
          "9300K",
          "Native"};
      this.paramColorTemp.Dock = DockStyle.Top;
      this.paramColorTemp.Indent1 = 12;
      this.paramColorTemp.Indent2 = 130;
      this.paramColorTemp.Indent3 = 248;
      this.paramColorTemp.Location = new Point(2, 73);
      this.paramColorTemp.Name = "paramColorTemp";
      this.paramColorTemp.Parameter = ProjectorCommand.ColorTemp;
      this.paramColorTemp.Size = new Size(275, 46);
      this.paramColorTemp.TabIndex = 1;
      // 
      // paramColorSpace
      // 
      this.paramColorSpace.BackColor = Color.Transparent;
      this.paramColorSpace.Caption = "Color space";
      this.paramColorSpace.Dock = DockStyle.Top;
      this.paramColorSpace.Indent1 = 12;
      this.paramColorSpace.Indent2 = 130;
      this.paramColorSpace.Indent3 = 248;
      this.paramColorSpace.Location = new Point(2, 41);
      this.paramColorSpace.Name = "paramColorSpace";
      this.paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
      this.paramColorSpace.Size = new Size(275, 32);
      this.paramColorSpace.TabIndex = 0;
      // 
      // headingColor
      // 
      this.headingColor.BackColor = Color.Transparent;
      this.headingColor.Caption = "Color Settings";
      this.headingColor.Dock = DockStyle.Top;
      this.headingColor.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingColor.Image = ((Image)(resources.GetObject("headingColor.Image")));
      this.headingColor.Indent1 = 3;
      this.headingColor.Indent2 = 0;
      this.headingColor.Location = new Point(2, 9);
      this.headingColor.Name = "headingColor";
      this.headingColor.Padding = new Padding(0, 0, 0, 8);
      this.headingColor.SeperatorColor = SystemColors.ControlDark;
      this.headingColor.Size = new Size(275, 32);
      this.headingColor.TabIndex = 0;
      this.headingColor.TabStop = false;
      // 
      // taskPaneEB
      // 
      this.taskPaneEB.Controls.Add(this.groupEB);
      this.taskPaneEB.Dock = DockStyle.Fill;
      this.taskPaneEB.Location = new Point(0, 0);
      this.taskPaneEB.Name = "taskPaneEB";
      this.taskPaneEB.Size = new Size(279, 822);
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
      this.groupEB.Dock = DockStyle.Fill;
      this.groupEB.Location = new Point(0, 0);
      this.groupEB.Name = "groupEB";
      this.groupEB.Padding = new Padding(2, 9, 2, 2);
      this.groupEB.Size = new Size(279, 822);
      this.groupEB.TabIndex = 0;
      // 
      // expandableContainerEBBLURGB
      // 
      this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
      this.expandableContainerEBBLURGB.CaptionImage = ((Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
      this.expandableContainerEBBLURGB.CollapseImage = ((Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
      this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
      this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
      this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
      this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUAll);
      this.expandableContainerEBBLURGB.Dock = DockStyle.Top;
      this.expandableContainerEBBLURGB.ExpandedHeight = 211;
      this.expandableContainerEBBLURGB.ExpandImage = ((Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
      this.expandableContainerEBBLURGB.IsExpanded = false;
      this.expandableContainerEBBLURGB.Location = new Point(2, 199);
      this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
      this.expandableContainerEBBLURGB.Size = new Size(275, 26);
      this.expandableContainerEBBLURGB.TabIndex = 52;
      // 
      // paramEBBLUBlue
      // 
      this.paramEBBLUBlue.BackColor = Color.Transparent;
      this.paramEBBLUBlue.Caption = "Blue";
      this.paramEBBLUBlue.Dock = DockStyle.Top;
      this.paramEBBLUBlue.Indent1 = 12;
      this.paramEBBLUBlue.Indent2 = 17;
      this.paramEBBLUBlue.Indent3 = 220;
      this.paramEBBLUBlue.Location = new Point(0, 155);
      this.paramEBBLUBlue.Name = "paramEBBLUBlue";
      this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUBlue.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLUBlue.Parameter = ProjectorCommand.EdgeBlendBLUBlue;
      this.paramEBBLUBlue.Size = new Size(275, 43);
      this.paramEBBLUBlue.TabIndex = 14;
      // 
      // paramEBBLUGreen
      // 
      this.paramEBBLUGreen.BackColor = Color.Transparent;
      this.paramEBBLUGreen.Caption = "Green";
      this.paramEBBLUGreen.Dock = DockStyle.Top;
      this.paramEBBLUGreen.Indent1 = 12;
      this.paramEBBLUGreen.Indent2 = 17;
      this.paramEBBLUGreen.Indent3 = 220;
      this.paramEBBLUGreen.Location = new Point(0, 112);
      this.paramEBBLUGreen.Name = "paramEBBLUGreen";
      this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUGreen.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLUGreen.Parameter = ProjectorCommand.EdgeBlendBLUGreen;
      this.paramEBBLUGreen.Size = new Size(275, 43);
      this.paramEBBLUGreen.TabIndex = 16;
      // 
      // paramEBBLURed
      // 
      this.paramEBBLURed.BackColor = Color.Transparent;
      this.paramEBBLURed.Caption = "Red";
      this.paramEBBLURed.Dock = DockStyle.Top;
      this.paramEBBLURed.Indent1 = 12;
      this.paramEBBLURed.Indent2 = 17;
      this.paramEBBLURed.Indent3 = 220;
      this.paramEBBLURed.Location = new Point(0, 69);
      this.paramEBBLURed.Name = "paramEBBLURed";
      this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLURed.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLURed.Parameter = ProjectorCommand.EdgeBlendBLURed;
      this.paramEBBLURed.Size = new Size(275, 43);
      this.paramEBBLURed.TabIndex = 15;
      // 
      // paramEBBLUAll
      // 
      this.paramEBBLUAll.BackColor = Color.Transparent;
      this.paramEBBLUAll.Caption = "All";
      this.paramEBBLUAll.Dock = DockStyle.Top;
      this.paramEBBLUAll.Indent1 = 12;
      this.paramEBBLUAll.Indent2 = 17;
      this.paramEBBLUAll.Indent3 = 220;
      this.paramEBBLUAll.Location = new Point(0, 26);
      this.paramEBBLUAll.Name = "paramEBBLUAll";
      this.paramEBBLUAll.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUAll.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLUAll.Parameter = ProjectorCommand.EdgeBlendBLUAll;
      this.paramEBBLUAll.Size = new Size(275, 43);
      this.paramEBBLUAll.TabIndex = 17;
      // 
      // expandableContainerEBBLU
      // 
      this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
      this.expandableContainerEBBLU.CaptionImage = ((Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage")));
      this.expandableContainerEBBLU.CollapseImage = ((Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage")));
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
      this.expandableContainerEBBLU.Dock = DockStyle.Top;
      this.expandableContainerEBBLU.ExpandedHeight = 217;
      this.expandableContainerEBBLU.ExpandImage = ((Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage")));
      this.expandableContainerEBBLU.IsExpanded = false;
      this.expandableContainerEBBLU.Location = new Point(2, 173);
      this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
      this.expandableContainerEBBLU.Size = new Size(275, 26);
      this.expandableContainerEBBLU.TabIndex = 51;
      // 
      // paramEBBLUR
      // 
      this.paramEBBLUR.BackColor = Color.Transparent;
      this.paramEBBLUR.Caption = "Right";
      this.paramEBBLUR.Dock = DockStyle.Top;
      this.paramEBBLUR.Indent1 = 12;
      this.paramEBBLUR.Indent2 = 17;
      this.paramEBBLUR.Indent3 = 220;
      this.paramEBBLUR.LargeChange = 4;
      this.paramEBBLUR.Location = new Point(0, 155);
      this.paramEBBLUR.Name = "paramEBBLUR";
      this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
            4,
            0,
            0,
            0});
      this.paramEBBLUR.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLUR.Parameter = ProjectorCommand.EdgeBlendBLURight;
      this.paramEBBLUR.ReadOnly = true;
      this.paramEBBLUR.ScaleFactor = 4;
      this.paramEBBLUR.Size = new Size(275, 43);
      this.paramEBBLUR.TabIndex = 9;
      // 
      // paramEBBLUL
      // 
      this.paramEBBLUL.BackColor = Color.Transparent;
      this.paramEBBLUL.Caption = "Left";
      this.paramEBBLUL.Dock = DockStyle.Top;
      this.paramEBBLUL.Indent1 = 12;
      this.paramEBBLUL.Indent2 = 17;
      this.paramEBBLUL.Indent3 = 220;
      this.paramEBBLUL.LargeChange = 4;
      this.paramEBBLUL.Location = new Point(0, 112);
      this.paramEBBLUL.Name = "paramEBBLUL";
      this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
            4,
            0,
            0,
            0});
      this.paramEBBLUL.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLUL.Parameter = ProjectorCommand.EdgeBlendBLULeft;
      this.paramEBBLUL.ReadOnly = true;
      this.paramEBBLUL.ScaleFactor = 4;
      this.paramEBBLUL.Size = new Size(275, 43);
      this.paramEBBLUL.TabIndex = 8;
      // 
      // paramEBBLUB
      // 
      this.paramEBBLUB.BackColor = Color.Transparent;
      this.paramEBBLUB.Caption = "Bottom";
      this.paramEBBLUB.Dock = DockStyle.Top;
      this.paramEBBLUB.Indent1 = 12;
      this.paramEBBLUB.Indent2 = 17;
      this.paramEBBLUB.Indent3 = 220;
      this.paramEBBLUB.LargeChange = 2;
      this.paramEBBLUB.Location = new Point(0, 69);
      this.paramEBBLUB.Name = "paramEBBLUB";
      this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            8,
            0,
            0,
            0});
      this.paramEBBLUB.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
      this.paramEBBLUB.ReadOnly = true;
      this.paramEBBLUB.ScaleFactor = 8;
      this.paramEBBLUB.Size = new Size(275, 43);
      this.paramEBBLUB.TabIndex = 7;
      // 
      // paramEBBLUT
      // 
      this.paramEBBLUT.BackColor = Color.Transparent;
      this.paramEBBLUT.Caption = "Top";
      this.paramEBBLUT.Dock = DockStyle.Top;
      this.paramEBBLUT.Indent1 = 12;
      this.paramEBBLUT.Indent2 = 17;
      this.paramEBBLUT.Indent3 = 220;
      this.paramEBBLUT.LargeChange = 2;
      this.paramEBBLUT.Location = new Point(0, 26);
      this.paramEBBLUT.Name = "paramEBBLUT";
      this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            8,
            0,
            0,
            0});
      this.paramEBBLUT.Padding = new Padding(0, 8, 0, 0);
      this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
      this.paramEBBLUT.ReadOnly = true;
      this.paramEBBLUT.ScaleFactor = 8;
      this.paramEBBLUT.Size = new Size(275, 43);
      this.paramEBBLUT.TabIndex = 6;
      // 
      // expandableContainerEBWidth
      // 
      this.expandableContainerEBWidth.Caption = "Blend Width";
      this.expandableContainerEBWidth.CaptionImage = ((Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage")));
      this.expandableContainerEBWidth.CollapseImage = ((Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage")));
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
      this.expandableContainerEBWidth.Dock = DockStyle.Top;
      this.expandableContainerEBWidth.ExpandedHeight = 211;
      this.expandableContainerEBWidth.ExpandImage = ((Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage")));
      this.expandableContainerEBWidth.IsExpanded = false;
      this.expandableContainerEBWidth.Location = new Point(2, 147);
      this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
      this.expandableContainerEBWidth.Size = new Size(275, 26);
      this.expandableContainerEBWidth.TabIndex = 50;
      // 
      // paramEBWidthR
      // 
      this.paramEBWidthR.BackColor = Color.Transparent;
      this.paramEBWidthR.Caption = "Right blend";
      this.paramEBWidthR.Dock = DockStyle.Top;
      this.paramEBWidthR.Indent1 = 12;
      this.paramEBWidthR.Indent2 = 17;
      this.paramEBWidthR.Indent3 = 220;
      this.paramEBWidthR.LargeChange = 10;
      this.paramEBWidthR.Location = new Point(0, 155);
      this.paramEBWidthR.Name = "paramEBWidthR";
      this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthR.Padding = new Padding(0, 8, 0, 0);
      this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
      this.paramEBWidthR.Size = new Size(275, 43);
      this.paramEBWidthR.TabIndex = 19;
      // 
      // paramEBWidthL
      // 
      this.paramEBWidthL.BackColor = Color.Transparent;
      this.paramEBWidthL.Caption = "Left blend";
      this.paramEBWidthL.Dock = DockStyle.Top;
      this.paramEBWidthL.Indent1 = 12;
      this.paramEBWidthL.Indent2 = 17;
      this.paramEBWidthL.Indent3 = 220;
      this.paramEBWidthL.LargeChange = 10;
      this.paramEBWidthL.Location = new Point(0, 112);
      this.paramEBWidthL.Name = "paramEBWidthL";
      this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthL.Padding = new Padding(0, 8, 0, 0);
      this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
      this.paramEBWidthL.Size = new Size(275, 43);
      this.paramEBWidthL.TabIndex = 18;
      // 
      // paramEBWidthB
      // 
      this.paramEBWidthB.BackColor = Color.Transparent;
      this.paramEBWidthB.Caption = "Bottom blend";
      this.paramEBWidthB.Dock = DockStyle.Top;
      this.paramEBWidthB.Indent1 = 12;
      this.paramEBWidthB.Indent2 = 17;
      this.paramEBWidthB.Indent3 = 220;
      this.paramEBWidthB.LargeChange = 10;
      this.paramEBWidthB.Location = new Point(0, 69);
      this.paramEBWidthB.Name = "paramEBWidthB";
      this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthB.Padding = new Padding(0, 8, 0, 0);
      this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
      this.paramEBWidthB.Size = new Size(275, 43);
      this.paramEBWidthB.TabIndex = 17;
      // 
      // paramEBWidthT
      // 
      this.paramEBWidthT.BackColor = Color.Transparent;
      this.paramEBWidthT.Caption = "Top blend";
      this.paramEBWidthT.Dock = DockStyle.Top;
      this.paramEBWidthT.Indent1 = 12;
      this.paramEBWidthT.Indent2 = 17;
      this.paramEBWidthT.Indent3 = 220;
      this.paramEBWidthT.LargeChange = 10;
      this.paramEBWidthT.Location = new Point(0, 26);
      this.paramEBWidthT.Name = "paramEBWidthT";
      this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthT.Padding = new Padding(0, 8, 0, 0);
      this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
      this.paramEBWidthT.Size = new Size(275, 43);
      this.paramEBWidthT.TabIndex = 16;
      // 
      // buttonEBReset
      // 
      this.buttonEBReset.BackColor = Color.Transparent;
      this.buttonEBReset.ButtonAlignment = HorizontalAlignment.Right;
      this.buttonEBReset.ButtonWidth = 78;
      this.buttonEBReset.Caption = "Reset";
      this.buttonEBReset.Dock = DockStyle.Top;
      this.buttonEBReset.Indent1 = 8;
      this.buttonEBReset.Indent2 = 0;
      this.buttonEBReset.Location = new Point(2, 105);
      this.buttonEBReset.Name = "buttonEBReset";
      this.buttonEBReset.Size = new Size(275, 42);
      this.buttonEBReset.TabIndex = 10;
      this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
      // 
      // paramEBAlignPattern
      // 
      this.paramEBAlignPattern.BackColor = Color.Transparent;
      this.paramEBAlignPattern.Caption = "Alignment pattern";
      this.paramEBAlignPattern.Dock = DockStyle.Top;
      this.paramEBAlignPattern.Indent1 = 15;
      this.paramEBAlignPattern.Indent2 = 0;
      this.paramEBAlignPattern.Location = new Point(2, 82);
      this.paramEBAlignPattern.Name = "paramEBAlignPattern";
      this.paramEBAlignPattern.Parameter = ProjectorCommand.EdgeBlendAlignPattern;
      this.paramEBAlignPattern.Size = new Size(275, 23);
      this.paramEBAlignPattern.TabIndex = 2;
      // 
      // paramEBStatus
      // 
      this.paramEBStatus.BackColor = Color.Transparent;
      this.paramEBStatus.Caption = "Edge Blend Status";
      this.paramEBStatus.DisplayNames = new string[] {
          "Disabled",
          "Enabled"};
      this.paramEBStatus.Dock = DockStyle.Top;
      this.paramEBStatus.Indent1 = 12;
      this.paramEBStatus.Indent2 = 156;
      this.paramEBStatus.Indent3 = 248;
      this.paramEBStatus.Location = new Point(2, 46);
      this.paramEBStatus.Name = "paramEBStatus";
      this.paramEBStatus.Parameter = ProjectorCommand.EdgeBlendStatus;
      this.paramEBStatus.Size = new Size(275, 36);
      this.paramEBStatus.TabIndex = 11;
      // 
      // headingEBSettings
      // 
      this.headingEBSettings.BackColor = Color.Transparent;
      this.headingEBSettings.Caption = "Edge Blend Settings";
      this.headingEBSettings.Dock = DockStyle.Top;
      this.headingEBSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingEBSettings.Image = ((Image)(resources.GetObject("headingEBSettings.Image")));
      this.headingEBSettings.Indent1 = 3;
      this.headingEBSettings.Indent2 = 0;
      this.headingEBSettings.Location = new Point(2, 9);
      this.headingEBSettings.Name = "headingEBSettings";
      this.headingEBSettings.Padding = new Padding(0, 0, 0, 12);
      this.headingEBSettings.SeperatorColor = SystemColors.ControlDark;
      this.headingEBSettings.Size = new Size(275, 37);
      this.headingEBSettings.TabIndex = 0;
      this.headingEBSettings.TabStop = false;
      // 
      // taskPaneNetworkSetup
      // 
      this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
      this.taskPaneNetworkSetup.Dock = DockStyle.Fill;
      this.taskPaneNetworkSetup.Location = new Point(0, 0);
      this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
      this.taskPaneNetworkSetup.Size = new Size(279, 822);
      this.taskPaneNetworkSetup.TabIndex = 26;
      this.taskPaneNetworkSetup.Visible = false;
      // 
      // groupNetworkSetup
      // 
      this.groupNetworkSetup.AutoScroll = true;
      this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
      this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
      this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
      this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
      this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
      this.groupNetworkSetup.Controls.Add(this.paramLanIP);
      this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
      this.groupNetworkSetup.Dock = DockStyle.Fill;
      this.groupNetworkSetup.Location = new Point(0, 0);
      this.groupNetworkSetup.Name = "groupNetworkSetup";
      this.groupNetworkSetup.Padding = new Padding(2, 9, 2, 2);
      this.groupNetworkSetup.Size = new Size(279, 822);
      this.groupNetworkSetup.TabIndex = 0;
      this.groupNetworkSetup.Tag = "";
      // 
      // buttonApplyLan
      // 
      this.buttonApplyLan.BackColor = Color.Transparent;
      this.buttonApplyLan.ButtonAlignment = HorizontalAlignment.Right;
      this.buttonApplyLan.ButtonWidth = 98;
      this.buttonApplyLan.Caption = "Apply Settings";
      this.buttonApplyLan.Dock = DockStyle.Top;
      this.buttonApplyLan.Indent1 = 8;
      this.buttonApplyLan.Indent2 = 0;
      this.buttonApplyLan.Location = new Point(2, 184);
      this.buttonApplyLan.Name = "buttonApplyLan";
      this.buttonApplyLan.Size = new Size(275, 38);
      this.buttonApplyLan.TabIndex = 3;
      this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
      // 
      // paramLanDHCP
      // 
      this.paramLanDHCP.BackColor = Color.Transparent;
      this.paramLanDHCP.Caption = "Enable DHCP";
      this.paramLanDHCP.Dock = DockStyle.Top;
      this.paramLanDHCP.Indent1 = 17;
      this.paramLanDHCP.Indent2 = 0;
      this.paramLanDHCP.Location = new Point(2, 158);
      this.paramLanDHCP.Name = "paramLanDHCP";
      this.paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
      this.paramLanDHCP.Size = new Size(275, 26);
      this.paramLanDHCP.TabIndex = 2;
      // 
      // paramLanDNS
      // 
      this.paramLanDNS.BackColor = Color.Transparent;
      this.paramLanDNS.Caption = "DNS";
      this.paramLanDNS.Dock = DockStyle.Top;
      this.paramLanDNS.Indent1 = 12;
      this.paramLanDNS.Indent2 = 109;
      this.paramLanDNS.Location = new Point(2, 125);
      this.paramLanDNS.Name = "paramLanDNS";
      this.paramLanDNS.Parameter = ProjectorCommand.LanDNS;
      this.paramLanDNS.ReadOnly = false;
      this.paramLanDNS.Size = new Size(275, 33);
      this.paramLanDNS.TabIndex = 5;
      this.paramLanDNS.TabStop = false;
      this.paramLanDNS.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramLanGateway
      // 
      this.paramLanGateway.BackColor = Color.Transparent;
      this.paramLanGateway.Caption = "Gateway";
      this.paramLanGateway.Dock = DockStyle.Top;
      this.paramLanGateway.Indent1 = 12;
      this.paramLanGateway.Indent2 = 109;
      this.paramLanGateway.Location = new Point(2, 97);
      this.paramLanGateway.Name = "paramLanGateway";
      this.paramLanGateway.Parameter = ProjectorCommand.LanGateway;
      this.paramLanGateway.ReadOnly = false;
      this.paramLanGateway.Size = new Size(275, 28);
      this.paramLanGateway.TabIndex = 4;
      this.paramLanGateway.TabStop = false;
      this.paramLanGateway.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramLanSubnet
      // 
      this.paramLanSubnet.BackColor = Color.Transparent;
      this.paramLanSubnet.Caption = "Subnet";
      this.paramLanSubnet.Dock = DockStyle.Top;
      this.paramLanSubnet.Indent1 = 12;
      this.paramLanSubnet.Indent2 = 109;
      this.paramLanSubnet.Location = new Point(2, 69);
      this.paramLanSubnet.Name = "paramLanSubnet";
      this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
      this.paramLanSubnet.ReadOnly = false;
      this.paramLanSubnet.Size = new Size(275, 28);
      this.paramLanSubnet.TabIndex = 1;
      this.paramLanSubnet.TabStop = false;
      this.paramLanSubnet.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // paramLanIP
      // 
      this.paramLanIP.BackColor = Color.Transparent;
      this.paramLanIP.Caption = "IP Address";
      this.paramLanIP.Dock = DockStyle.Top;
      this.paramLanIP.Indent1 = 12;
      this.paramLanIP.Indent2 = 109;
      this.paramLanIP.Location = new Point(2, 41);
      this.paramLanIP.Name = "paramLanIP";
      this.paramLanIP.Parameter = ProjectorCommand.LanIP;
      this.paramLanIP.ReadOnly = false;
      this.paramLanIP.Size = new Size(275, 28);
      this.paramLanIP.TabIndex = 0;
      this.paramLanIP.TabStop = false;
      this.paramLanIP.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // headingLanInterface
      // 
      this.headingLanInterface.BackColor = Color.Transparent;
      this.headingLanInterface.Caption = "Network Interface";
      this.headingLanInterface.Dock = DockStyle.Top;
      this.headingLanInterface.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingLanInterface.Image = ((Image)(resources.GetObject("headingLanInterface.Image")));
      this.headingLanInterface.Indent1 = 1;
      this.headingLanInterface.Indent2 = 0;
      this.headingLanInterface.Location = new Point(2, 9);
      this.headingLanInterface.Name = "headingLanInterface";
      this.headingLanInterface.Padding = new Padding(0, 0, 0, 8);
      this.headingLanInterface.SeperatorColor = SystemColors.ControlDark;
      this.headingLanInterface.Size = new Size(275, 32);
      this.headingLanInterface.TabIndex = 1;
      this.headingLanInterface.TabStop = false;
      // 
      // taskPaneLamps
      // 
      this.taskPaneLamps.Controls.Add(this.groupLamps);
      this.taskPaneLamps.Dock = DockStyle.Fill;
      this.taskPaneLamps.Location = new Point(0, 0);
      this.taskPaneLamps.Name = "taskPaneLamps";
      this.taskPaneLamps.Size = new Size(279, 822);
      this.taskPaneLamps.TabIndex = 13;
      // 
      // groupLamps
      // 
      this.groupLamps.AutoScroll = true;
      this.groupLamps.Controls.Add(this.groupLamp2);
      this.groupLamps.Controls.Add(this.groupLamp1);
      this.groupLamps.Controls.Add(this.paramHighAltitude);
      this.groupLamps.Controls.Add(this.paramLampPower);
      this.groupLamps.Controls.Add(this.paramPowerMode);
      this.groupLamps.Controls.Add(this.paramLampMode);
      this.groupLamps.Controls.Add(this.headingLampMode);
      this.groupLamps.Dock = DockStyle.Fill;
      this.groupLamps.Location = new Point(0, 0);
      this.groupLamps.Name = "groupLamps";
      this.groupLamps.Padding = new Padding(2, 9, 2, 2);
      this.groupLamps.Size = new Size(279, 822);
      this.groupLamps.TabIndex = 0;
      // 
      // groupLamp2
      // 
      this.groupLamp2.AutoScroll = true;
      this.groupLamp2.BackColor = Color.Transparent;
      this.groupLamp2.Controls.Add(this.paramLamp2Hours);
      this.groupLamp2.Controls.Add(this.headingLamp2);
      this.groupLamp2.Dock = DockStyle.Top;
      this.groupLamp2.Location = new Point(2, 272);
      this.groupLamp2.Name = "groupLamp2";
      this.groupLamp2.Padding = new Padding(2);
      this.groupLamp2.Size = new Size(275, 95);
      this.groupLamp2.TabIndex = 5;
      // 
      // paramLamp2Hours
      // 
      this.paramLamp2Hours.BackColor = Color.Transparent;
      this.paramLamp2Hours.Caption = "Lamp hours";
      this.paramLamp2Hours.Dock = DockStyle.Top;
      this.paramLamp2Hours.Indent1 = 14;
      this.paramLamp2Hours.Indent2 = 130;
      this.paramLamp2Hours.Location = new Point(2, 28);
      this.paramLamp2Hours.Name = "paramLamp2Hours";
      this.paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
      this.paramLamp2Hours.Size = new Size(271, 27);
      this.paramLamp2Hours.TabIndex = 12;
      this.paramLamp2Hours.TabStop = false;
      this.paramLamp2Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // headingLamp2
      // 
      this.headingLamp2.BackColor = Color.Transparent;
      this.headingLamp2.Caption = "Lamp 2";
      this.headingLamp2.Dock = DockStyle.Top;
      this.headingLamp2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingLamp2.Image = ((Image)(resources.GetObject("headingLamp2.Image")));
      this.headingLamp2.Indent1 = 3;
      this.headingLamp2.Indent2 = 0;
      this.headingLamp2.Location = new Point(2, 2);
      this.headingLamp2.Name = "headingLamp2";
      this.headingLamp2.Padding = new Padding(0, 0, 0, 8);
      this.headingLamp2.SeperatorColor = SystemColors.ControlDark;
      this.headingLamp2.Size = new Size(271, 26);
      this.headingLamp2.TabIndex = 11;
      this.headingLamp2.TabStop = false;
      // 
      // groupLamp1
      // 
      this.groupLamp1.AutoScroll = true;
      this.groupLamp1.BackColor = Color.Transparent;
      this.groupLamp1.Controls.Add(this.paramLamp1Hours);
      this.groupLamp1.Controls.Add(this.headingLamp1);
      this.groupLamp1.Dock = DockStyle.Top;
      this.groupLamp1.Location = new Point(2, 208);
      this.groupLamp1.Name = "groupLamp1";
      this.groupLamp1.Padding = new Padding(2);
      this.groupLamp1.Size = new Size(275, 64);
      this.groupLamp1.TabIndex = 4;
      // 
      // paramLamp1Hours
      // 
      this.paramLamp1Hours.BackColor = Color.Transparent;
      this.paramLamp1Hours.Caption = "Lamp hours";
      this.paramLamp1Hours.Dock = DockStyle.Top;
      this.paramLamp1Hours.Indent1 = 14;
      this.paramLamp1Hours.Indent2 = 130;
      this.paramLamp1Hours.Location = new Point(2, 28);
      this.paramLamp1Hours.Name = "paramLamp1Hours";
      this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
      this.paramLamp1Hours.Size = new Size(271, 27);
      this.paramLamp1Hours.TabIndex = 8;
      this.paramLamp1Hours.TabStop = false;
      this.paramLamp1Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      // 
      // headingLamp1
      // 
      this.headingLamp1.BackColor = Color.Transparent;
      this.headingLamp1.Caption = "Lamp 1";
      this.headingLamp1.Dock = DockStyle.Top;
      this.headingLamp1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingLamp1.Image = ((Image)(resources.GetObject("headingLamp1.Image")));
      this.headingLamp1.Indent1 = 3;
      this.headingLamp1.Indent2 = 0;
      this.headingLamp1.Location = new Point(2, 2);
      this.headingLamp1.Name = "headingLamp1";
      this.headingLamp1.Padding = new Padding(0, 0, 0, 8);
      this.headingLamp1.SeperatorColor = SystemColors.ControlDark;
      this.headingLamp1.Size = new Size(271, 26);
      this.headingLamp1.TabIndex = 7;
      this.headingLamp1.TabStop = false;
      // 
      // paramHighAltitude
      // 
      this.paramHighAltitude.Caption = "High altitude";
      this.paramHighAltitude.Dock = DockStyle.Top;
      this.paramHighAltitude.Indent1 = 16;
      this.paramHighAltitude.Indent2 = 0;
      this.paramHighAltitude.Location = new Point(2, 166);
      this.paramHighAltitude.Name = "paramHighAltitude";
      this.paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;
      this.paramHighAltitude.Size = new Size(275, 42);
      this.paramHighAltitude.TabIndex = 10;
      // 
      // paramLampPower
      // 
      this.paramLampPower.BackColor = Color.Transparent;
      this.paramLampPower.Caption = "Power";
      this.paramLampPower.Dock = DockStyle.Top;
      this.paramLampPower.Indent1 = 46;
      this.paramLampPower.Indent2 = 94;
      this.paramLampPower.Indent3 = 225;
      this.paramLampPower.Location = new Point(2, 126);
      this.paramLampPower.Name = "paramLampPower";
      this.paramLampPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramLampPower.Parameter = ProjectorCommand.LampPower;
      this.paramLampPower.Size = new Size(275, 40);
      this.paramLampPower.TabIndex = 1;
      // 
      // paramPowerMode
      // 
      this.paramPowerMode.BackColor = Color.Transparent;
      this.paramPowerMode.Caption = "Power mode";
      this.paramPowerMode.Dock = DockStyle.Top;
      this.paramPowerMode.Indent1 = 12;
      this.paramPowerMode.Indent2 = 100;
      this.paramPowerMode.Indent3 = 230;
      this.paramPowerMode.Location = new Point(2, 79);
      this.paramPowerMode.Name = "paramPowerMode";
      this.paramPowerMode.Parameter = ProjectorCommand.LampPowerMode;
      this.paramPowerMode.Size = new Size(275, 47);
      this.paramPowerMode.TabIndex = 11;
      // 
      // paramLampMode
      // 
      this.paramLampMode.BackColor = Color.Transparent;
      this.paramLampMode.Caption = "Lamp Mode";
      this.paramLampMode.Dock = DockStyle.Top;
      this.paramLampMode.Indent1 = 12;
      this.paramLampMode.Indent2 = 100;
      this.paramLampMode.Indent3 = 230;
      this.paramLampMode.Location = new Point(2, 41);
      this.paramLampMode.Name = "paramLampMode";
      this.paramLampMode.Parameter = ProjectorCommand.LampMode;
      this.paramLampMode.Size = new Size(275, 38);
      this.paramLampMode.TabIndex = 0;
      // 
      // headingLampMode
      // 
      this.headingLampMode.BackColor = Color.Transparent;
      this.headingLampMode.Caption = "Lamp Settings";
      this.headingLampMode.Dock = DockStyle.Top;
      this.headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingLampMode.Image = ((Image)(resources.GetObject("headingLampMode.Image")));
      this.headingLampMode.Indent1 = 3;
      this.headingLampMode.Indent2 = 0;
      this.headingLampMode.Location = new Point(2, 9);
      this.headingLampMode.Name = "headingLampMode";
      this.headingLampMode.Padding = new Padding(0, 0, 0, 8);
      this.headingLampMode.SeperatorColor = SystemColors.ControlDark;
      this.headingLampMode.Size = new Size(275, 32);
      this.headingLampMode.TabIndex = 0;
      this.headingLampMode.TabStop = false;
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
      this.groupTasks.Controls.Add(this.linkLamps);
      this.groupTasks.Controls.Add(this.linkEdgeBlend);
      this.groupTasks.Controls.Add(this.linkVideoFilters);
      this.groupTasks.Controls.Add(this.linkWarpMode);
      this.groupTasks.Controls.Add(this.linkSizePosition);
      this.groupTasks.Controls.Add(this.linkGeometry);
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
      this.linkSysSetup.Location = new Point(2, 412);
      this.linkSysSetup.Name = "linkSysSetup";
      this.linkSysSetup.Size = new Size(275, 24);
      this.linkSysSetup.TabIndex = 19;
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
      this.linkNetworkSetup.Location = new Point(2, 390);
      this.linkNetworkSetup.Name = "linkNetworkSetup";
      this.linkNetworkSetup.Size = new Size(275, 22);
      this.linkNetworkSetup.TabIndex = 18;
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
      this.linkVGASetup.Location = new Point(2, 366);
      this.linkVGASetup.Name = "linkVGASetup";
      this.linkVGASetup.Size = new Size(275, 24);
      this.linkVGASetup.TabIndex = 17;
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
      this.headingTasksSetup.Location = new Point(2, 335);
      this.headingTasksSetup.Name = "headingTasksSetup";
      this.headingTasksSetup.Padding = new Padding(0, 0, 0, 9);
      this.headingTasksSetup.SeperatorColor = SystemColors.ControlDark;
      this.headingTasksSetup.Size = new Size(275, 31);
      this.headingTasksSetup.TabIndex = 13;
      this.headingTasksSetup.TabStop = false;
      // 
      // linkInformation
      // 
      this.linkInformation.BackColor = Color.Transparent;
      this.linkInformation.Caption = "Information";
      this.linkInformation.Dock = DockStyle.Top;
      this.linkInformation.Image = ((Image)(resources.GetObject("linkInformation.Image")));
      this.linkInformation.Indent1 = 15;
      this.linkInformation.Indent2 = 0;
      this.linkInformation.Location = new Point(2, 300);
      this.linkInformation.Name = "linkInformation";
      this.linkInformation.Size = new Size(275, 35);
      this.linkInformation.TabIndex = 15;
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
      this.linkMemoryPresets.Location = new Point(2, 276);
      this.linkMemoryPresets.Name = "linkMemoryPresets";
      this.linkMemoryPresets.Size = new Size(275, 24);
      this.linkMemoryPresets.TabIndex = 20;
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
      this.link3DSettings.Location = new Point(2, 252);
      this.link3DSettings.Name = "link3DSettings";
      this.link3DSettings.Size = new Size(275, 24);
      this.link3DSettings.TabIndex = 13;
      this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
      // 
      // linkLamps
      // 
      this.linkLamps.BackColor = Color.Transparent;
      this.linkLamps.Caption = "Lamps";
      this.linkLamps.Dock = DockStyle.Top;
      this.linkLamps.Image = ((Image)(resources.GetObject("linkLamps.Image")));
      this.linkLamps.Indent1 = 15;
      this.linkLamps.Indent2 = 0;
      this.linkLamps.Location = new Point(2, 228);
      this.linkLamps.Name = "linkLamps";
      this.linkLamps.Size = new Size(275, 24);
      this.linkLamps.TabIndex = 12;
      this.linkLamps.Clicked += new System.EventHandler(this.linkLamps_Clicked);
      // 
      // linkEdgeBlend
      // 
      this.linkEdgeBlend.BackColor = Color.Transparent;
      this.linkEdgeBlend.Caption = "Edge Blend";
      this.linkEdgeBlend.Dock = DockStyle.Top;
      this.linkEdgeBlend.Image = ((Image)(resources.GetObject("linkEdgeBlend.Image")));
      this.linkEdgeBlend.Indent1 = 15;
      this.linkEdgeBlend.Indent2 = 0;
      this.linkEdgeBlend.Location = new Point(2, 204);
      this.linkEdgeBlend.Name = "linkEdgeBlend";
      this.linkEdgeBlend.Size = new Size(275, 24);
      this.linkEdgeBlend.TabIndex = 10;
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
      this.linkVideoFilters.Location = new Point(2, 180);
      this.linkVideoFilters.Name = "linkVideoFilters";
      this.linkVideoFilters.Size = new Size(275, 24);
      this.linkVideoFilters.TabIndex = 9;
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
      this.linkWarpMode.Location = new Point(2, 156);
      this.linkWarpMode.Name = "linkWarpMode";
      this.linkWarpMode.Size = new Size(275, 24);
      this.linkWarpMode.TabIndex = 8;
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
      this.linkSizePosition.Location = new Point(2, 132);
      this.linkSizePosition.Name = "linkSizePosition";
      this.linkSizePosition.Size = new Size(275, 24);
      this.linkSizePosition.TabIndex = 7;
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
      this.linkGeometry.Location = new Point(2, 108);
      this.linkGeometry.Name = "linkGeometry";
      this.linkGeometry.Size = new Size(275, 24);
      this.linkGeometry.TabIndex = 6;
      this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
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
      this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
      // 
      // taskPanePresets
      // 
      this.taskPanePresets.Controls.Add(this.groupPresets);
      this.taskPanePresets.Dock = DockStyle.Fill;
      this.taskPanePresets.Location = new Point(0, 0);
      this.taskPanePresets.Name = "taskPanePresets";
      this.taskPanePresets.Size = new Size(279, 822);
      this.taskPanePresets.TabIndex = 27;
      this.taskPanePresets.Visible = false;
      // 
      // groupPresets
      // 
      this.groupPresets.AutoScroll = true;
      this.groupPresets.Controls.Add(this.buttonSavePreset);
      this.groupPresets.Controls.Add(this.buttonRecallPreset);
      this.groupPresets.Controls.Add(this.paramMemoryPreset);
      this.groupPresets.Controls.Add(this.headingMemoryPresets);
      this.groupPresets.Dock = DockStyle.Fill;
      this.groupPresets.Location = new Point(0, 0);
      this.groupPresets.Name = "groupPresets";
      this.groupPresets.Padding = new Padding(2, 9, 2, 2);
      this.groupPresets.Size = new Size(279, 822);
      this.groupPresets.TabIndex = 0;
      // 
      // buttonSavePreset
      // 
      this.buttonSavePreset.ButtonAlignment = HorizontalAlignment.Left;
      this.buttonSavePreset.ButtonWidth = 100;
      this.buttonSavePreset.Caption = "Save Preset";
      this.buttonSavePreset.Dock = DockStyle.Top;
      this.buttonSavePreset.Image = ((Image)(resources.GetObject("buttonSavePreset.Image")));
      this.buttonSavePreset.ImageAlign = ContentAlignment.TopLeft;
      this.buttonSavePreset.Indent1 = 12;
      this.buttonSavePreset.Indent2 = 0;
      this.buttonSavePreset.Location = new Point(2, 116);
      this.buttonSavePreset.Name = "buttonSavePreset";
      this.buttonSavePreset.Size = new Size(275, 30);
      this.buttonSavePreset.TabIndex = 4;
      this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);
      // 
      // buttonRecallPreset
      // 
      this.buttonRecallPreset.ButtonAlignment = HorizontalAlignment.Left;
      this.buttonRecallPreset.ButtonWidth = 100;
      this.buttonRecallPreset.Caption = "Recall Preset";
      this.buttonRecallPreset.Dock = DockStyle.Top;
      this.buttonRecallPreset.Image = ((Image)(resources.GetObject("buttonRecallPreset.Image")));
      this.buttonRecallPreset.ImageAlign = ContentAlignment.TopLeft;
      this.buttonRecallPreset.Indent1 = 12;
      this.buttonRecallPreset.Indent2 = 0;
      this.buttonRecallPreset.Location = new Point(2, 86);
      this.buttonRecallPreset.Name = "buttonRecallPreset";
      this.buttonRecallPreset.Size = new Size(275, 30);
      this.buttonRecallPreset.TabIndex = 3;
      this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
      // 
      // paramMemoryPreset
      // 
      this.paramMemoryPreset.BackColor = Color.Transparent;
      this.paramMemoryPreset.Caption = "Selected Preset";
      this.paramMemoryPreset.DisplayNames = new string[] {
          "Preset A",
          "Preset B",
          "Preset C",
          "Preset D",
          "Default"};
      this.paramMemoryPreset.Dock = DockStyle.Top;
      this.paramMemoryPreset.Indent1 = 12;
      this.paramMemoryPreset.Indent2 = 109;
      this.paramMemoryPreset.Indent3 = 248;
      this.paramMemoryPreset.Location = new Point(2, 46);
      this.paramMemoryPreset.Name = "paramMemoryPreset";
      this.paramMemoryPreset.Parameter = ProjectorCommand.RecallMemory;
      this.paramMemoryPreset.Size = new Size(275, 40);
      this.paramMemoryPreset.TabIndex = 2;
      // 
      // headingMemoryPresets
      // 
      this.headingMemoryPresets.BackColor = Color.Transparent;
      this.headingMemoryPresets.Caption = "Memory Presets";
      this.headingMemoryPresets.Dock = DockStyle.Top;
      this.headingMemoryPresets.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingMemoryPresets.Image = ((Image)(resources.GetObject("headingMemoryPresets.Image")));
      this.headingMemoryPresets.Indent1 = 1;
      this.headingMemoryPresets.Indent2 = 0;
      this.headingMemoryPresets.Location = new Point(2, 9);
      this.headingMemoryPresets.Name = "headingMemoryPresets";
      this.headingMemoryPresets.Padding = new Padding(0, 0, 0, 8);
      this.headingMemoryPresets.SeperatorColor = SystemColors.ControlDark;
      this.headingMemoryPresets.Size = new Size(275, 37);
      this.headingMemoryPresets.TabIndex = 1;
      this.headingMemoryPresets.TabStop = false;
      // 
      // taskPaneInput
      // 
      this.taskPaneInput.Controls.Add(this.groupInput);
      this.taskPaneInput.Dock = DockStyle.Fill;
      this.taskPaneInput.Location = new Point(0, 0);
      this.taskPaneInput.Margin = new Padding(9, 58, 3, 3);
      this.taskPaneInput.Name = "taskPaneInput";
      this.taskPaneInput.Size = new Size(279, 822);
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
      this.groupInput.Dock = DockStyle.Fill;
      this.groupInput.Location = new Point(0, 0);
      this.groupInput.Name = "groupInput";
      this.groupInput.Padding = new Padding(2, 9, 2, 2);
      this.groupInput.Size = new Size(279, 822);
      this.groupInput.TabIndex = 0;
      this.groupInput.Tag = "";
      // 
      // linkInputVGASetup
      // 
      this.linkInputVGASetup.BackColor = Color.Transparent;
      this.linkInputVGASetup.Caption = "VGA Setup";
      this.linkInputVGASetup.Dock = DockStyle.Top;
      this.linkInputVGASetup.Enabled = false;
      this.linkInputVGASetup.Image = ((Image)(resources.GetObject("linkInputVGASetup.Image")));
      this.linkInputVGASetup.Indent1 = 15;
      this.linkInputVGASetup.Indent2 = 0;
      this.linkInputVGASetup.Location = new Point(2, 177);
      this.linkInputVGASetup.Name = "linkInputVGASetup";
      this.linkInputVGASetup.Size = new Size(275, 24);
      this.linkInputVGASetup.TabIndex = 16;
      this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);
      // 
      // paramTestPattern
      // 
      this.paramTestPattern.BackColor = Color.Transparent;
      this.paramTestPattern.DisplayNames = new string[] {
          "Off",
          "White",
          "Black",
          "Red",
          "Green",
          "Blue",
          "ANSI Checkboard",
          "Focus Grid",
          "V Burst",
          "H Burst",
          "Color Bar"};
      this.paramTestPattern.Dock = DockStyle.Top;
      this.paramTestPattern.Indent1 = 12;
      this.paramTestPattern.Indent2 = 109;
      this.paramTestPattern.Indent3 = 248;
      this.paramTestPattern.Location = new Point(2, 145);
      this.paramTestPattern.Name = "paramTestPattern";
      this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
      this.paramTestPattern.Size = new Size(275, 32);
      this.paramTestPattern.TabIndex = 2;
      // 
      // headingInputFutherOptions
      // 
      this.headingInputFutherOptions.BackColor = Color.Transparent;
      this.headingInputFutherOptions.Caption = "Further Options";
      this.headingInputFutherOptions.Dock = DockStyle.Top;
      this.headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingInputFutherOptions.Image = ((Image)(resources.GetObject("headingInputFutherOptions.Image")));
      this.headingInputFutherOptions.Indent1 = 3;
      this.headingInputFutherOptions.Indent2 = 0;
      this.headingInputFutherOptions.Location = new Point(2, 113);
      this.headingInputFutherOptions.Name = "headingInputFutherOptions";
      this.headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
      this.headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
      this.headingInputFutherOptions.Size = new Size(275, 32);
      this.headingInputFutherOptions.TabIndex = 17;
      // 
      // buttonInputReSync
      // 
      this.buttonInputReSync.ButtonAlignment = HorizontalAlignment.Right;
      this.buttonInputReSync.ButtonWidth = 78;
      this.buttonInputReSync.Caption = "ReSync";
      this.buttonInputReSync.Dock = DockStyle.Top;
      this.buttonInputReSync.Indent1 = 8;
      this.buttonInputReSync.Indent2 = 0;
      this.buttonInputReSync.Location = new Point(2, 71);
      this.buttonInputReSync.Name = "buttonInputReSync";
      this.buttonInputReSync.Size = new Size(275, 42);
      this.buttonInputReSync.TabIndex = 1;
      this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);
      // 
      // paramInput
      // 
      this.paramInput.BackColor = Color.Transparent;
      this.paramInput.DisplayNames = new string[] {
          "HDMI 1",
          "HDMI 2",
          "VGA",
          "Component 1",
          "Component 2",
          "DVI",
          "HDBase T"};
      this.paramInput.Dock = DockStyle.Top;
      this.paramInput.Indent1 = 12;
      this.paramInput.Indent2 = 109;
      this.paramInput.Indent3 = 248;
      this.paramInput.Location = new Point(2, 41);
      this.paramInput.Name = "paramInput";
      this.paramInput.Parameter = ProjectorCommand.Input;
      this.paramInput.Size = new Size(275, 30);
      this.paramInput.TabIndex = 0;
      // 
      // paramInputCaption
      // 
      this.paramInputCaption.BackColor = Color.Transparent;
      this.paramInputCaption.Caption = "Input";
      this.paramInputCaption.Dock = DockStyle.Top;
      this.paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.paramInputCaption.Image = ((Image)(resources.GetObject("paramInputCaption.Image")));
      this.paramInputCaption.Indent1 = 1;
      this.paramInputCaption.Indent2 = 0;
      this.paramInputCaption.Location = new Point(2, 9);
      this.paramInputCaption.Name = "paramInputCaption";
      this.paramInputCaption.Padding = new Padding(0, 0, 0, 8);
      this.paramInputCaption.SeperatorColor = SystemColors.ControlDark;
      this.paramInputCaption.Size = new Size(275, 32);
      this.paramInputCaption.TabIndex = 0;
      this.paramInputCaption.TabStop = false;
      // 
      // taskPaneBlanking
      // 
      this.taskPaneBlanking.Controls.Add(this.groupBlanking);
      this.taskPaneBlanking.Dock = DockStyle.Fill;
      this.taskPaneBlanking.Location = new Point(0, 0);
      this.taskPaneBlanking.Name = "taskPaneBlanking";
      this.taskPaneBlanking.Size = new Size(279, 822);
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
      this.groupBlanking.Dock = DockStyle.Fill;
      this.groupBlanking.Location = new Point(0, 0);
      this.groupBlanking.Name = "groupBlanking";
      this.groupBlanking.Padding = new Padding(2, 9, 2, 2);
      this.groupBlanking.Size = new Size(279, 822);
      this.groupBlanking.TabIndex = 0;
      // 
      // buttonBlankingReset
      // 
      this.buttonBlankingReset.ButtonAlignment = HorizontalAlignment.Right;
      this.buttonBlankingReset.ButtonWidth = 78;
      this.buttonBlankingReset.Caption = "Reset";
      this.buttonBlankingReset.Dock = DockStyle.Top;
      this.buttonBlankingReset.Indent1 = 6;
      this.buttonBlankingReset.Indent2 = 0;
      this.buttonBlankingReset.Location = new Point(2, 217);
      this.buttonBlankingReset.Name = "buttonBlankingReset";
      this.buttonBlankingReset.Size = new Size(275, 30);
      this.buttonBlankingReset.TabIndex = 5;
      this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
      // 
      // paramBlankingR
      // 
      this.paramBlankingR.BackColor = Color.Transparent;
      this.paramBlankingR.Dock = DockStyle.Top;
      this.paramBlankingR.Indent1 = 12;
      this.paramBlankingR.Indent2 = 17;
      this.paramBlankingR.Indent3 = 225;
      this.paramBlankingR.Location = new Point(2, 173);
      this.paramBlankingR.Name = "paramBlankingR";
      this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramBlankingR.Parameter = ProjectorCommand.BlankingRight;
      this.paramBlankingR.Size = new Size(275, 44);
      this.paramBlankingR.TabIndex = 4;
      // 
      // paramBlankingL
      // 
      this.paramBlankingL.BackColor = Color.Transparent;
      this.paramBlankingL.Dock = DockStyle.Top;
      this.paramBlankingL.Indent1 = 12;
      this.paramBlankingL.Indent2 = 17;
      this.paramBlankingL.Indent3 = 225;
      this.paramBlankingL.Location = new Point(2, 129);
      this.paramBlankingL.Name = "paramBlankingL";
      this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramBlankingL.Parameter = ProjectorCommand.BlankingLeft;
      this.paramBlankingL.Size = new Size(275, 44);
      this.paramBlankingL.TabIndex = 3;
      // 
      // paramBlankingB
      // 
      this.paramBlankingB.BackColor = Color.Transparent;
      this.paramBlankingB.Dock = DockStyle.Top;
      this.paramBlankingB.Indent1 = 12;
      this.paramBlankingB.Indent2 = 17;
      this.paramBlankingB.Indent3 = 225;
      this.paramBlankingB.Location = new Point(2, 85);
      this.paramBlankingB.Name = "paramBlankingB";
      this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramBlankingB.Parameter = ProjectorCommand.BlankingBottom;
      this.paramBlankingB.Size = new Size(275, 44);
      this.paramBlankingB.TabIndex = 2;
      // 
      // paramBlankingT
      // 
      this.paramBlankingT.BackColor = Color.Transparent;
      this.paramBlankingT.Dock = DockStyle.Top;
      this.paramBlankingT.Indent1 = 12;
      this.paramBlankingT.Indent2 = 17;
      this.paramBlankingT.Indent3 = 225;
      this.paramBlankingT.Location = new Point(2, 41);
      this.paramBlankingT.Name = "paramBlankingT";
      this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
      this.paramBlankingT.Size = new Size(275, 44);
      this.paramBlankingT.TabIndex = 1;
      // 
      // headingBlanking
      // 
      this.headingBlanking.BackColor = Color.Transparent;
      this.headingBlanking.Caption = "Blanking";
      this.headingBlanking.Dock = DockStyle.Top;
      this.headingBlanking.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingBlanking.Image = ((Image)(resources.GetObject("headingBlanking.Image")));
      this.headingBlanking.Indent1 = 3;
      this.headingBlanking.Indent2 = 0;
      this.headingBlanking.Location = new Point(2, 9);
      this.headingBlanking.Name = "headingBlanking";
      this.headingBlanking.Padding = new Padding(0, 0, 0, 8);
      this.headingBlanking.SeperatorColor = SystemColors.ControlDark;
      this.headingBlanking.Size = new Size(275, 32);
      this.headingBlanking.TabIndex = 0;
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
      this.expandableContainerCornerstone.ExpandedHeight = 444;
      this.expandableContainerCornerstone.ExpandImage = ((Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
      this.expandableContainerCornerstone.IsExpanded = false;
      this.expandableContainerCornerstone.Location = new Point(2, 168 + 26);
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
      this.param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
      this.param4CornerLRY.Size = new Size(275, 44);
      this.param4CornerLRY.TabIndex = 29;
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
      this.param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
      this.param4CornerLRX.Size = new Size(275, 44);
      this.param4CornerLRX.TabIndex = 28;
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
      this.param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
      this.param4CornerLLY.Size = new Size(275, 44);
      this.param4CornerLLY.TabIndex = 27;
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
      this.param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
      this.param4CornerLLX.Size = new Size(275, 44);
      this.param4CornerLLX.TabIndex = 26;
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
      this.param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
      this.param4CornerURY.Size = new Size(275, 44);
      this.param4CornerURY.TabIndex = 25;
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
      this.param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
      this.param4CornerURX.Size = new Size(275, 44);
      this.param4CornerURX.TabIndex = 24;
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
      this.param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
      this.param4CornerULY.Size = new Size(275, 44);
      this.param4CornerULY.TabIndex = 23;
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
      this.param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
      this.param4CornerULX.Size = new Size(275, 44);
      this.param4CornerULX.TabIndex = 22;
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
      this.expandableContainerPincushion.Location = new Point(2, 142 + 26);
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
      this.paramPincushion.Parameter = ProjectorCommand.PinBarrel;
      this.paramPincushion.Size = new Size(275, 44);
      this.paramPincushion.TabIndex = 7;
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
      this.expandableContainerRotation.Location = new Point(2, 116 + 26);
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
      this.paramRotation.Parameter = ProjectorCommand.Rotation;
      this.paramRotation.Size = new Size(275, 44);
      this.paramRotation.TabIndex = 6;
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
      this.expandableContainerKeystone.Location = new Point(2, 90 + 26);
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
      this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
      this.paramVKeystone.Size = new Size(275, 44);
      this.paramVKeystone.TabIndex = 9;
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
      this.paramHKeystone.Parameter = ProjectorCommand.HKeyStone;
      this.paramHKeystone.Size = new Size(275, 44);
      this.paramHKeystone.TabIndex = 8;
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
      this.cboWarpMode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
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
      this.buttonResetWarp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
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
      // 
      // taskPaneGeometry
      // 
      this.taskPaneGeometry.Controls.Add(this.groupGeometry);
      this.taskPaneGeometry.Dock = DockStyle.Fill;
      this.taskPaneGeometry.Location = new Point(0, 0);
      this.taskPaneGeometry.Name = "taskPaneGeometry";
      this.taskPaneGeometry.Size = new Size(279, 822);
      this.taskPaneGeometry.TabIndex = 6;
      // 
      // groupGeometry
      // 
      this.groupGeometry.AutoScroll = true;
      this.groupGeometry.Controls.Add(this.linkGeometryWarp);
      this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
      this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
      this.groupGeometry.Controls.Add(this.parameterHeading1);
      this.groupGeometry.Controls.Add(this.paramOverscan);
      this.groupGeometry.Controls.Add(this.paramAspectRatio);
      this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
      this.groupGeometry.Dock = DockStyle.Fill;
      this.groupGeometry.Location = new Point(0, 0);
      this.groupGeometry.Name = "groupGeometry";
      this.groupGeometry.Padding = new Padding(2, 9, 2, 2);
      this.groupGeometry.Size = new Size(279, 822);
      this.groupGeometry.TabIndex = 0;
      // 
      // linkGeometryWarp
      // 
      this.linkGeometryWarp.BackColor = Color.Transparent;
      this.linkGeometryWarp.Caption = "Warp Settings";
      this.linkGeometryWarp.Dock = DockStyle.Top;
      this.linkGeometryWarp.Image = ((Image)(resources.GetObject("linkGeometryWarp.Image")));
      this.linkGeometryWarp.Indent1 = 17;
      this.linkGeometryWarp.Indent2 = 0;
      this.linkGeometryWarp.Location = new Point(2, 193);
      this.linkGeometryWarp.Name = "linkGeometryWarp";
      this.linkGeometryWarp.Size = new Size(275, 24);
      this.linkGeometryWarp.TabIndex = 4;
      this.linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
      // 
      // linkGeometryBlanking
      // 
      this.linkGeometryBlanking.BackColor = Color.Transparent;
      this.linkGeometryBlanking.Caption = "Adjust Blanking";
      this.linkGeometryBlanking.Dock = DockStyle.Top;
      this.linkGeometryBlanking.Image = ((Image)(resources.GetObject("linkGeometryBlanking.Image")));
      this.linkGeometryBlanking.Indent1 = 17;
      this.linkGeometryBlanking.Indent2 = 0;
      this.linkGeometryBlanking.Location = new Point(2, 169);
      this.linkGeometryBlanking.Name = "linkGeometryBlanking";
      this.linkGeometryBlanking.Size = new Size(275, 24);
      this.linkGeometryBlanking.TabIndex = 3;
      this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
      // 
      // linkGeometrySizePos
      // 
      this.linkGeometrySizePos.BackColor = Color.Transparent;
      this.linkGeometrySizePos.Caption = "Adjust Size and Position";
      this.linkGeometrySizePos.Dock = DockStyle.Top;
      this.linkGeometrySizePos.Image = ((Image)(resources.GetObject("linkGeometrySizePos.Image")));
      this.linkGeometrySizePos.Indent1 = 17;
      this.linkGeometrySizePos.Indent2 = 0;
      this.linkGeometrySizePos.Location = new Point(2, 145);
      this.linkGeometrySizePos.Name = "linkGeometrySizePos";
      this.linkGeometrySizePos.Size = new Size(275, 24);
      this.linkGeometrySizePos.TabIndex = 2;
      this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
      // 
      // parameterHeading1
      // 
      this.parameterHeading1.BackColor = Color.Transparent;
      this.parameterHeading1.Caption = "Further Settings";
      this.parameterHeading1.Dock = DockStyle.Top;
      this.parameterHeading1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.parameterHeading1.Image = ((Image)(resources.GetObject("parameterHeading1.Image")));
      this.parameterHeading1.Indent1 = 3;
      this.parameterHeading1.Indent2 = 0;
      this.parameterHeading1.Location = new Point(2, 119);
      this.parameterHeading1.Name = "parameterHeading1";
      this.parameterHeading1.Padding = new Padding(0, 0, 0, 8);
      this.parameterHeading1.SeperatorColor = SystemColors.ControlDark;
      this.parameterHeading1.Size = new Size(275, 26);
      this.parameterHeading1.TabIndex = 9;
      this.parameterHeading1.TabStop = false;
      // 
      // paramOverscan
      // 
      this.paramOverscan.BackColor = Color.Transparent;
      this.paramOverscan.Caption = "Overscan";
      this.paramOverscan.Dock = DockStyle.Top;
      this.paramOverscan.Indent1 = 12;
      this.paramOverscan.Indent2 = 122;
      this.paramOverscan.Indent3 = 248;
      this.paramOverscan.Location = new Point(2, 75);
      this.paramOverscan.Name = "paramOverscan";
      this.paramOverscan.Parameter = ProjectorCommand.Overscan;
      this.paramOverscan.Size = new Size(275, 44);
      this.paramOverscan.TabIndex = 12;
      // 
      // paramAspectRatio
      // 
      this.paramAspectRatio.BackColor = Color.Transparent;
      this.paramAspectRatio.DisplayNames = new string[] {
          "16:9",
          "TheaterScope",
          "4:3",
          "4:3 Narrow",
          "16:10",
          "5:4",
          "Native"};
      this.paramAspectRatio.Dock = DockStyle.Top;
      this.paramAspectRatio.Indent1 = 12;
      this.paramAspectRatio.Indent2 = 122;
      this.paramAspectRatio.Indent3 = 248;
      this.paramAspectRatio.Location = new Point(2, 41);
      this.paramAspectRatio.Name = "paramAspectRatio";
      this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
      this.paramAspectRatio.Size = new Size(275, 34);
      this.paramAspectRatio.TabIndex = 0;
      // 
      // headingGeometryGeneral
      // 
      this.headingGeometryGeneral.BackColor = Color.Transparent;
      this.headingGeometryGeneral.Caption = "General Settings";
      this.headingGeometryGeneral.Dock = DockStyle.Top;
      this.headingGeometryGeneral.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingGeometryGeneral.Image = ((Image)(resources.GetObject("headingGeometryGeneral.Image")));
      this.headingGeometryGeneral.Indent1 = 3;
      this.headingGeometryGeneral.Indent2 = 0;
      this.headingGeometryGeneral.Location = new Point(2, 9);
      this.headingGeometryGeneral.Name = "headingGeometryGeneral";
      this.headingGeometryGeneral.Padding = new Padding(0, 0, 0, 9);
      this.headingGeometryGeneral.SeperatorColor = SystemColors.ControlDark;
      this.headingGeometryGeneral.Size = new Size(275, 32);
      this.headingGeometryGeneral.TabIndex = 0;
      this.headingGeometryGeneral.TabStop = false;
      // 
      // taskPane3D
      // 
      this.taskPane3D.Controls.Add(this.group3D);
      this.taskPane3D.Dock = DockStyle.Fill;
      this.taskPane3D.Location = new Point(0, 0);
      this.taskPane3D.Name = "taskPane3D";
      this.taskPane3D.Size = new Size(279, 822);
      this.taskPane3D.TabIndex = 8;
      // 
      // group3D
      // 
      this.group3D.AutoScroll = true;
      this.group3D.Controls.Add(this.param3DSyncDelay);
      this.group3D.Controls.Add(this.param3DDLpLink);
      this.group3D.Controls.Add(this.param3DEyeSwap);
      this.group3D.Controls.Add(this.param24p3DMode);
      this.group3D.Controls.Add(this.param3DDarktime);
      this.group3D.Controls.Add(this.heading3DConfig);
      this.group3D.Controls.Add(this.param3DFormat);
      this.group3D.Controls.Add(this.heading3DEnabled);
      this.group3D.Dock = DockStyle.Fill;
      this.group3D.Location = new Point(0, 0);
      this.group3D.Name = "group3D";
      this.group3D.Padding = new Padding(2, 9, 2, 2);
      this.group3D.Size = new Size(279, 822);
      this.group3D.TabIndex = 0;
      // 
      // param3DSyncDelay
      // 
      this.param3DSyncDelay.BackColor = Color.Transparent;
      this.param3DSyncDelay.Caption = "Sync offset";
      this.param3DSyncDelay.Dock = DockStyle.Top;
      this.param3DSyncDelay.Indent1 = 12;
      this.param3DSyncDelay.Indent2 = 17;
      this.param3DSyncDelay.Indent3 = 220;
      this.param3DSyncDelay.Location = new Point(2, 254);
      this.param3DSyncDelay.Name = "param3DSyncDelay";
      this.param3DSyncDelay.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.param3DSyncDelay.Parameter = ProjectorCommand.SynchOffset3D;
      this.param3DSyncDelay.Size = new Size(275, 47);
      this.param3DSyncDelay.TabIndex = 6;
      // 
      // param3DDLpLink
      // 
      this.param3DDLpLink.BackColor = Color.Transparent;
      this.param3DDLpLink.Caption = "DLP Link";
      this.param3DDLpLink.Dock = DockStyle.Top;
      this.param3DDLpLink.Indent1 = 16;
      this.param3DDLpLink.Indent2 = 130;
      this.param3DDLpLink.Location = new Point(2, 218);
      this.param3DDLpLink.Name = "param3DDLpLink";
      this.param3DDLpLink.Parameter = ProjectorCommand.DLPlink3D;
      this.param3DDLpLink.Size = new Size(275, 36);
      this.param3DDLpLink.TabIndex = 0;
      // 
      // param3DEyeSwap
      // 
      this.param3DEyeSwap.BackColor = Color.Transparent;
      this.param3DEyeSwap.Caption = "Eye Swap";
      this.param3DEyeSwap.Dock = DockStyle.Top;
      this.param3DEyeSwap.Indent1 = 12;
      this.param3DEyeSwap.Indent2 = 142;
      this.param3DEyeSwap.Indent3 = 248;
      this.param3DEyeSwap.Location = new Point(2, 176);
      this.param3DEyeSwap.Name = "param3DEyeSwap";
      this.param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
      this.param3DEyeSwap.Size = new Size(275, 42);
      this.param3DEyeSwap.TabIndex = 5;
      // 
      // param24p3DMode
      // 
      this.param24p3DMode.BackColor = Color.Transparent;
      this.param24p3DMode.Caption = "1080p Display Mode";
      this.param24p3DMode.DisplayNames = new string[] {
          "96 Hz",
          "144 Hz"};
      this.param24p3DMode.Dock = DockStyle.Top;
      this.param24p3DMode.Indent1 = 12;
      this.param24p3DMode.Indent2 = 142;
      this.param24p3DMode.Indent3 = 248;
      this.param24p3DMode.Location = new Point(2, 146);
      this.param24p3DMode.Name = "param24p3DMode";
      this.param24p3DMode.Parameter = ProjectorCommand.Mode24p3D;
      this.param24p3DMode.Size = new Size(275, 30);
      this.param24p3DMode.TabIndex = 1;
      // 
      // param3DDarktime
      // 
      this.param3DDarktime.BackColor = Color.Transparent;
      this.param3DDarktime.Caption = "Dark time";
      this.param3DDarktime.DisplayNames = new string[] {
          "1.0ms",
          "1.5ms",
          "2.0ms",
          "2.5ms"};
      this.param3DDarktime.Dock = DockStyle.Top;
      this.param3DDarktime.Indent1 = 12;
      this.param3DDarktime.Indent2 = 142;
      this.param3DDarktime.Indent3 = 248;
      this.param3DDarktime.Location = new Point(2, 116);
      this.param3DDarktime.Name = "param3DDarktime";
      this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
      this.param3DDarktime.Size = new Size(275, 30);
      this.param3DDarktime.TabIndex = 4;
      // 
      // heading3DConfig
      // 
      this.heading3DConfig.BackColor = Color.Transparent;
      this.heading3DConfig.Caption = "3D Config";
      this.heading3DConfig.Dock = DockStyle.Top;
      this.heading3DConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.heading3DConfig.Image = ((Image)(resources.GetObject("heading3DConfig.Image")));
      this.heading3DConfig.Indent1 = 3;
      this.heading3DConfig.Indent2 = 0;
      this.heading3DConfig.Location = new Point(2, 84);
      this.heading3DConfig.Name = "heading3DConfig";
      this.heading3DConfig.Padding = new Padding(0, 0, 0, 8);
      this.heading3DConfig.SeperatorColor = SystemColors.ControlDark;
      this.heading3DConfig.Size = new Size(275, 32);
      this.heading3DConfig.TabIndex = 2;
      this.heading3DConfig.TabStop = false;
      // 
      // param3DFormat
      // 
      this.param3DFormat.BackColor = Color.Transparent;
      this.param3DFormat.Caption = "Format";
      this.param3DFormat.Dock = DockStyle.Top;
      this.param3DFormat.Indent1 = 12;
      this.param3DFormat.Indent2 = 142;
      this.param3DFormat.Indent3 = 248;
      this.param3DFormat.Location = new Point(2, 41);
      this.param3DFormat.Name = "param3DFormat";
      this.param3DFormat.Parameter = ProjectorCommand.Format3D;
      this.param3DFormat.Size = new Size(275, 43);
      this.param3DFormat.TabIndex = 2;
      // 
      // heading3DEnabled
      // 
      this.heading3DEnabled.BackColor = Color.Transparent;
      this.heading3DEnabled.Caption = "3D Mode";
      this.heading3DEnabled.Dock = DockStyle.Top;
      this.heading3DEnabled.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.heading3DEnabled.Image = ((Image)(resources.GetObject("heading3DEnabled.Image")));
      this.heading3DEnabled.Indent1 = 3;
      this.heading3DEnabled.Indent2 = 0;
      this.heading3DEnabled.Location = new Point(2, 9);
      this.heading3DEnabled.Name = "heading3DEnabled";
      this.heading3DEnabled.Padding = new Padding(0, 0, 0, 8);
      this.heading3DEnabled.SeperatorColor = SystemColors.ControlDark;
      this.heading3DEnabled.Size = new Size(275, 32);
      this.heading3DEnabled.TabIndex = 0;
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
      this.groupVideoFilters.Controls.Add(this.paramPictureMode);
      this.groupVideoFilters.Controls.Add(this.headingDetail);
      this.groupVideoFilters.Dock = DockStyle.Fill;
      this.groupVideoFilters.Location = new Point(0, 0);
      this.groupVideoFilters.Name = "groupVideoFilters";
      this.groupVideoFilters.Padding = new Padding(2, 9, 2, 2);
      this.groupVideoFilters.Size = new Size(279, 822);
      this.groupVideoFilters.TabIndex = 0;
      // 
      // paramNoiseReduction
      // 
      this.paramNoiseReduction.BackColor = Color.Transparent;
      this.paramNoiseReduction.Caption = "Level";
      this.paramNoiseReduction.Dock = DockStyle.Top;
      this.paramNoiseReduction.Indent1 = 12;
      this.paramNoiseReduction.Indent2 = 17;
      this.paramNoiseReduction.Indent3 = 224;
      this.paramNoiseReduction.Location = new Point(2, 215);
      this.paramNoiseReduction.Name = "paramNoiseReduction";
      this.paramNoiseReduction.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramNoiseReduction.Parameter = ProjectorCommand.NoiseReduction;
      this.paramNoiseReduction.Size = new Size(275, 51);
      this.paramNoiseReduction.TabIndex = 31;
      // 
      // headingNoiseReduction
      // 
      this.headingNoiseReduction.BackColor = Color.Transparent;
      this.headingNoiseReduction.Caption = "Noise Reduction";
      this.headingNoiseReduction.Dock = DockStyle.Top;
      this.headingNoiseReduction.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingNoiseReduction.Image = ((Image)(resources.GetObject("headingNoiseReduction.Image")));
      this.headingNoiseReduction.Indent1 = 3;
      this.headingNoiseReduction.Indent2 = 0;
      this.headingNoiseReduction.Location = new Point(2, 176);
      this.headingNoiseReduction.Name = "headingNoiseReduction";
      this.headingNoiseReduction.Padding = new Padding(0, 0, 0, 12);
      this.headingNoiseReduction.SeperatorColor = SystemColors.ControlDark;
      this.headingNoiseReduction.Size = new Size(275, 39);
      this.headingNoiseReduction.TabIndex = 29;
      this.headingNoiseReduction.TabStop = false;
      // 
      // paramSharpness
      // 
      this.paramSharpness.BackColor = Color.Transparent;
      this.paramSharpness.Caption = "Picture Sharpness";
      this.paramSharpness.Dock = DockStyle.Top;
      this.paramSharpness.Indent1 = 12;
      this.paramSharpness.Indent2 = 17;
      this.paramSharpness.Indent3 = 224;
      this.paramSharpness.Location = new Point(2, 125);
      this.paramSharpness.Name = "paramSharpness";
      this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
      this.paramSharpness.Size = new Size(275, 51);
      this.paramSharpness.TabIndex = 1;
      // 
      // headingSharpness
      // 
      this.headingSharpness.BackColor = Color.Transparent;
      this.headingSharpness.Caption = "Sharpness Filters";
      this.headingSharpness.Dock = DockStyle.Top;
      this.headingSharpness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingSharpness.Image = ((Image)(resources.GetObject("headingSharpness.Image")));
      this.headingSharpness.Indent1 = 3;
      this.headingSharpness.Indent2 = 0;
      this.headingSharpness.Location = new Point(2, 85);
      this.headingSharpness.Name = "headingSharpness";
      this.headingSharpness.Padding = new Padding(0, 0, 0, 12);
      this.headingSharpness.SeperatorColor = SystemColors.ControlDark;
      this.headingSharpness.Size = new Size(275, 40);
      this.headingSharpness.TabIndex = 24;
      this.headingSharpness.TabStop = false;
      // 
      // paramPictureMode
      // 
      this.paramPictureMode.Caption = "Picture Mode";
      this.paramPictureMode.Dock = DockStyle.Top;
      this.paramPictureMode.Indent1 = 12;
      this.paramPictureMode.Indent2 = 130;
      this.paramPictureMode.Indent3 = 248;
      this.paramPictureMode.Location = new Point(2, 41);
      this.paramPictureMode.Name = "paramPictureMode";
      this.paramPictureMode.Parameter = ProjectorCommand.PictureMode;
      this.paramPictureMode.Size = new Size(275, 44);
      this.paramPictureMode.TabIndex = 30;
      // 
      // headingDetail
      // 
      this.headingDetail.BackColor = Color.Transparent;
      this.headingDetail.Caption = "Picture ";
      this.headingDetail.Dock = DockStyle.Top;
      this.headingDetail.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingDetail.Image = ((Image)(resources.GetObject("headingDetail.Image")));
      this.headingDetail.Indent1 = 3;
      this.headingDetail.Indent2 = 0;
      this.headingDetail.Location = new Point(2, 9);
      this.headingDetail.Name = "headingDetail";
      this.headingDetail.Padding = new Padding(0, 0, 0, 8);
      this.headingDetail.SeperatorColor = SystemColors.ControlDark;
      this.headingDetail.Size = new Size(275, 32);
      this.headingDetail.TabIndex = 16;
      this.headingDetail.TabStop = false;
      // 
      // taskPaneVGASetup
      // 
      this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
      this.taskPaneVGASetup.Dock = DockStyle.Fill;
      this.taskPaneVGASetup.Location = new Point(0, 0);
      this.taskPaneVGASetup.Name = "taskPaneVGASetup";
      this.taskPaneVGASetup.Size = new Size(279, 822);
      this.taskPaneVGASetup.TabIndex = 17;
      // 
      // groupVGASetup
      // 
      this.groupVGASetup.AutoScroll = true;
      this.groupVGASetup.Controls.Add(this.paramVGASyncLevel);
      this.groupVGASetup.Controls.Add(this.paramVGATracking);
      this.groupVGASetup.Controls.Add(this.paramVGAPhase);
      this.groupVGASetup.Controls.Add(this.headingVGASetup);
      this.groupVGASetup.Dock = DockStyle.Fill;
      this.groupVGASetup.Location = new Point(0, 0);
      this.groupVGASetup.Name = "groupVGASetup";
      this.groupVGASetup.Padding = new Padding(2, 9, 2, 2);
      this.groupVGASetup.Size = new Size(279, 822);
      this.groupVGASetup.TabIndex = 0;
      // 
      // paramVGASyncLevel
      // 
      this.paramVGASyncLevel.BackColor = Color.Transparent;
      this.paramVGASyncLevel.Caption = "Sync Level";
      this.paramVGASyncLevel.Dock = DockStyle.Top;
      this.paramVGASyncLevel.Indent1 = 12;
      this.paramVGASyncLevel.Indent2 = 24;
      this.paramVGASyncLevel.Indent3 = 214;
      this.paramVGASyncLevel.Location = new Point(2, 129);
      this.paramVGASyncLevel.Name = "paramVGASyncLevel";
      this.paramVGASyncLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramVGASyncLevel.Parameter = ProjectorCommand.VGASyncLevel;
      this.paramVGASyncLevel.Size = new Size(275, 44);
      this.paramVGASyncLevel.TabIndex = 21;
      // 
      // paramVGATracking
      // 
      this.paramVGATracking.BackColor = Color.Transparent;
      this.paramVGATracking.Caption = "Tracking";
      this.paramVGATracking.Dock = DockStyle.Top;
      this.paramVGATracking.Indent1 = 12;
      this.paramVGATracking.Indent2 = 24;
      this.paramVGATracking.Indent3 = 214;
      this.paramVGATracking.Location = new Point(2, 85);
      this.paramVGATracking.Name = "paramVGATracking";
      this.paramVGATracking.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramVGATracking.Parameter = ProjectorCommand.VGATracking;
      this.paramVGATracking.Size = new Size(275, 44);
      this.paramVGATracking.TabIndex = 1;
      // 
      // paramVGAPhase
      // 
      this.paramVGAPhase.BackColor = Color.Transparent;
      this.paramVGAPhase.Caption = "Phase";
      this.paramVGAPhase.Dock = DockStyle.Top;
      this.paramVGAPhase.Indent1 = 12;
      this.paramVGAPhase.Indent2 = 24;
      this.paramVGAPhase.Indent3 = 214;
      this.paramVGAPhase.Location = new Point(2, 41);
      this.paramVGAPhase.Name = "paramVGAPhase";
      this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
      this.paramVGAPhase.Size = new Size(275, 44);
      this.paramVGAPhase.TabIndex = 0;
      // 
      // headingVGASetup
      // 
      this.headingVGASetup.BackColor = Color.Transparent;
      this.headingVGASetup.Caption = "VGA Setup";
      this.headingVGASetup.Dock = DockStyle.Top;
      this.headingVGASetup.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingVGASetup.Image = ((Image)(resources.GetObject("headingVGASetup.Image")));
      this.headingVGASetup.Indent1 = 3;
      this.headingVGASetup.Indent2 = 0;
      this.headingVGASetup.Location = new Point(2, 9);
      this.headingVGASetup.Name = "headingVGASetup";
      this.headingVGASetup.Padding = new Padding(0, 0, 0, 8);
      this.headingVGASetup.SeperatorColor = SystemColors.ControlDark;
      this.headingVGASetup.Size = new Size(275, 32);
      this.headingVGASetup.TabIndex = 20;
      this.headingVGASetup.TabStop = false;
      // 
      // taskPaneSizePos
      // 
      this.taskPaneSizePos.Controls.Add(this.groupSizePos);
      this.taskPaneSizePos.Dock = DockStyle.Fill;
      this.taskPaneSizePos.Location = new Point(0, 0);
      this.taskPaneSizePos.Name = "taskPaneSizePos";
      this.taskPaneSizePos.Size = new Size(279, 822);
      this.taskPaneSizePos.TabIndex = 23;
      this.taskPaneSizePos.Visible = false;
      // 
      // groupSizePos
      // 
      this.groupSizePos.AutoScroll = true;
      this.groupSizePos.Controls.Add(this.paramVPos);
      this.groupSizePos.Controls.Add(this.paramHPos);
      this.groupSizePos.Controls.Add(this.headingGeometryPos);
      this.groupSizePos.Dock = DockStyle.Fill;
      this.groupSizePos.Location = new Point(0, 0);
      this.groupSizePos.Name = "groupSizePos";
      this.groupSizePos.Padding = new Padding(2, 9, 2, 2);
      this.groupSizePos.Size = new Size(279, 822);
      this.groupSizePos.TabIndex = 0;
      // 
      // paramVPos
      // 
      this.paramVPos.BackColor = Color.Transparent;
      this.paramVPos.Dock = DockStyle.Top;
      this.paramVPos.Indent1 = 12;
      this.paramVPos.Indent2 = 17;
      this.paramVPos.Indent3 = 215;
      this.paramVPos.Location = new Point(2, 85);
      this.paramVPos.Name = "paramVPos";
      this.paramVPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramVPos.Parameter = ProjectorCommand.VPosition;
      this.paramVPos.Size = new Size(275, 52);
      this.paramVPos.TabIndex = 15;
      // 
      // paramHPos
      // 
      this.paramHPos.BackColor = Color.Transparent;
      this.paramHPos.Dock = DockStyle.Top;
      this.paramHPos.Indent1 = 12;
      this.paramHPos.Indent2 = 17;
      this.paramHPos.Indent3 = 215;
      this.paramHPos.Location = new Point(2, 43);
      this.paramHPos.Name = "paramHPos";
      this.paramHPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramHPos.Parameter = ProjectorCommand.HPosition;
      this.paramHPos.Size = new Size(275, 42);
      this.paramHPos.TabIndex = 13;
      // 
      // headingGeometryPos
      // 
      this.headingGeometryPos.BackColor = Color.Transparent;
      this.headingGeometryPos.Caption = "Size and Position";
      this.headingGeometryPos.Dock = DockStyle.Top;
      this.headingGeometryPos.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingGeometryPos.Image = ((Image)(resources.GetObject("headingGeometryPos.Image")));
      this.headingGeometryPos.Indent1 = 3;
      this.headingGeometryPos.Indent2 = 0;
      this.headingGeometryPos.Location = new Point(2, 9);
      this.headingGeometryPos.Name = "headingGeometryPos";
      this.headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
      this.headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
      this.headingGeometryPos.Size = new Size(275, 34);
      this.headingGeometryPos.TabIndex = 14;
      this.headingGeometryPos.TabStop = false;
      // 
      // taskPaneImage
      // 
      this.taskPaneImage.Controls.Add(this.groupImage);
      this.taskPaneImage.Dock = DockStyle.Fill;
      this.taskPaneImage.Location = new Point(0, 0);
      this.taskPaneImage.Name = "taskPaneImage";
      this.taskPaneImage.Size = new Size(279, 822);
      this.taskPaneImage.TabIndex = 4;
      // 
      // groupImage
      // 
      this.groupImage.AutoScroll = true;
      this.groupImage.Controls.Add(this.linkImageVGASetup);
      this.groupImage.Controls.Add(this.linkImageVideoFilters);
      this.groupImage.Controls.Add(this.headingImageFurther);
      this.groupImage.Controls.Add(this.paramDynamicBlack);
      this.groupImage.Controls.Add(this.paramSaturation);
      this.groupImage.Controls.Add(this.paramHue);
      this.groupImage.Controls.Add(this.headingHue);
      this.groupImage.Controls.Add(this.paramGamma);
      this.groupImage.Controls.Add(this.paramAdaptiveContrast);
      this.groupImage.Controls.Add(this.paramContrast);
      this.groupImage.Controls.Add(this.paramBrightness);
      this.groupImage.Controls.Add(this.headingBrightness);
      this.groupImage.Dock = DockStyle.Fill;
      this.groupImage.Location = new Point(0, 0);
      this.groupImage.Name = "groupImage";
      this.groupImage.Padding = new Padding(2, 9, 2, 2);
      this.groupImage.Size = new Size(279, 822);
      this.groupImage.TabIndex = 0;
      // 
      // linkImageVGASetup
      // 
      this.linkImageVGASetup.BackColor = Color.Transparent;
      this.linkImageVGASetup.Caption = "VGA Setup";
      this.linkImageVGASetup.Dock = DockStyle.Top;
      this.linkImageVGASetup.Image = ((Image)(resources.GetObject("linkImageVGASetup.Image")));
      this.linkImageVGASetup.Indent1 = 17;
      this.linkImageVGASetup.Indent2 = 0;
      this.linkImageVGASetup.Location = new Point(2, 434);
      this.linkImageVGASetup.Name = "linkImageVGASetup";
      this.linkImageVGASetup.Size = new Size(275, 24);
      this.linkImageVGASetup.TabIndex = 7;
      this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
      // 
      // linkImageVideoFilters
      // 
      this.linkImageVideoFilters.BackColor = Color.Transparent;
      this.linkImageVideoFilters.Caption = "Video Filters";
      this.linkImageVideoFilters.Dock = DockStyle.Top;
      this.linkImageVideoFilters.Image = ((Image)(resources.GetObject("linkImageVideoFilters.Image")));
      this.linkImageVideoFilters.Indent1 = 17;
      this.linkImageVideoFilters.Indent2 = 0;
      this.linkImageVideoFilters.Location = new Point(2, 410);
      this.linkImageVideoFilters.Name = "linkImageVideoFilters";
      this.linkImageVideoFilters.Size = new Size(275, 24);
      this.linkImageVideoFilters.TabIndex = 6;
      this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
      // 
      // headingImageFurther
      // 
      this.headingImageFurther.BackColor = Color.Transparent;
      this.headingImageFurther.Caption = "Further Settings";
      this.headingImageFurther.Dock = DockStyle.Top;
      this.headingImageFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingImageFurther.Image = ((Image)(resources.GetObject("headingImageFurther.Image")));
      this.headingImageFurther.Indent1 = 3;
      this.headingImageFurther.Indent2 = 0;
      this.headingImageFurther.Location = new Point(2, 373);
      this.headingImageFurther.Name = "headingImageFurther";
      this.headingImageFurther.Padding = new Padding(0, 0, 0, 9);
      this.headingImageFurther.SeperatorColor = SystemColors.ControlDark;
      this.headingImageFurther.Size = new Size(275, 37);
      this.headingImageFurther.TabIndex = 8;
      this.headingImageFurther.TabStop = false;
      // 
      // paramDynamicBlack
      // 
      this.paramDynamicBlack.Dock = DockStyle.Top;
      this.paramDynamicBlack.Indent1 = 17;
      this.paramDynamicBlack.Indent2 = 0;
      this.paramDynamicBlack.Location = new Point(2, 329);
      this.paramDynamicBlack.Name = "paramDynamicBlack";
      this.paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
      this.paramDynamicBlack.Size = new Size(275, 44);
      this.paramDynamicBlack.TabIndex = 5;
      // 
      // paramSaturation
      // 
      this.paramSaturation.BackColor = Color.Transparent;
      this.paramSaturation.Dock = DockStyle.Top;
      this.paramSaturation.Indent1 = 12;
      this.paramSaturation.Indent2 = 17;
      this.paramSaturation.Indent3 = 225;
      this.paramSaturation.Location = new Point(2, 282);
      this.paramSaturation.Name = "paramSaturation";
      this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramSaturation.Parameter = ProjectorCommand.Saturation;
      this.paramSaturation.Size = new Size(275, 47);
      this.paramSaturation.TabIndex = 4;
      // 
      // paramHue
      // 
      this.paramHue.BackColor = Color.Transparent;
      this.paramHue.Dock = DockStyle.Top;
      this.paramHue.Indent1 = 12;
      this.paramHue.Indent2 = 17;
      this.paramHue.Indent3 = 225;
      this.paramHue.Location = new Point(2, 244);
      this.paramHue.Name = "paramHue";
      this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramHue.Parameter = ProjectorCommand.Hue;
      this.paramHue.Size = new Size(275, 38);
      this.paramHue.TabIndex = 3;
      // 
      // headingHue
      // 
      this.headingHue.BackColor = Color.Transparent;
      this.headingHue.Caption = "Hue and Saturation";
      this.headingHue.Dock = DockStyle.Top;
      this.headingHue.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingHue.Image = ((Image)(resources.GetObject("headingHue.Image")));
      this.headingHue.Indent1 = 3;
      this.headingHue.Indent2 = 0;
      this.headingHue.Location = new Point(2, 207);
      this.headingHue.Name = "headingHue";
      this.headingHue.Padding = new Padding(0, 0, 0, 9);
      this.headingHue.SeperatorColor = SystemColors.ControlDark;
      this.headingHue.Size = new Size(275, 37);
      this.headingHue.TabIndex = 4;
      this.headingHue.TabStop = false;
      // 
      // paramGamma
      // 
      this.paramGamma.BackColor = Color.Transparent;
      this.paramGamma.Caption = "Gamma";
      this.paramGamma.DisplayNames = new string[] {
          "1.0",
          "1.8",
          "2.0",
          "2.2",
          "2.35",
          "2.5",
          "S-Curve"};
      this.paramGamma.Dock = DockStyle.Top;
      this.paramGamma.Indent1 = 12;
      this.paramGamma.Indent2 = 135;
      this.paramGamma.Indent3 = 245;
      this.paramGamma.Location = new Point(2, 163);
      this.paramGamma.Name = "paramGamma";
      this.paramGamma.Parameter = ProjectorCommand.Gamma;
      this.paramGamma.Size = new Size(275, 44);
      this.paramGamma.TabIndex = 2;
      // 
      // paramAdaptiveContrast
      // 
      this.paramAdaptiveContrast.Dock = DockStyle.Top;
      this.paramAdaptiveContrast.Indent1 = 17;
      this.paramAdaptiveContrast.Indent2 = 0;
      this.paramAdaptiveContrast.Location = new Point(2, 131);
      this.paramAdaptiveContrast.Name = "paramAdaptiveContrast";
      this.paramAdaptiveContrast.Parameter = ProjectorCommand.AdaptiveContrast;
      this.paramAdaptiveContrast.Size = new Size(275, 32);
      this.paramAdaptiveContrast.TabIndex = 10;
      // 
      // paramContrast
      // 
      this.paramContrast.BackColor = Color.Transparent;
      this.paramContrast.Dock = DockStyle.Top;
      this.paramContrast.Indent1 = 12;
      this.paramContrast.Indent2 = 17;
      this.paramContrast.Indent3 = 225;
      this.paramContrast.Location = new Point(2, 84);
      this.paramContrast.Name = "paramContrast";
      this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramContrast.Parameter = ProjectorCommand.Contrast;
      this.paramContrast.Size = new Size(275, 47);
      this.paramContrast.TabIndex = 1;
      // 
      // paramBrightness
      // 
      this.paramBrightness.BackColor = Color.Transparent;
      this.paramBrightness.Dock = DockStyle.Top;
      this.paramBrightness.Indent1 = 12;
      this.paramBrightness.Indent2 = 17;
      this.paramBrightness.Indent3 = 225;
      this.paramBrightness.Location = new Point(2, 46);
      this.paramBrightness.Name = "paramBrightness";
      this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramBrightness.Parameter = ProjectorCommand.Brightness;
      this.paramBrightness.Size = new Size(275, 38);
      this.paramBrightness.TabIndex = 0;
      // 
      // headingBrightness
      // 
      this.headingBrightness.BackColor = Color.Transparent;
      this.headingBrightness.Caption = "Brightness and Contrast";
      this.headingBrightness.Dock = DockStyle.Top;
      this.headingBrightness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.headingBrightness.Image = ((Image)(resources.GetObject("headingBrightness.Image")));
      this.headingBrightness.Indent1 = 3;
      this.headingBrightness.Indent2 = 0;
      this.headingBrightness.Location = new Point(2, 9);
      this.headingBrightness.Name = "headingBrightness";
      this.headingBrightness.Padding = new Padding(0, 0, 0, 9);
      this.headingBrightness.SeperatorColor = SystemColors.ControlDark;
      this.headingBrightness.Size = new Size(275, 37);
      this.headingBrightness.TabIndex = 0;
      this.headingBrightness.TabStop = false;
      this.headingBrightness.Tag = "XC";
      // 
      // groupColorMax
      // 
      this.groupColorMax.AutoScroll = true;
      this.groupColorMax.Location = new Point(0, 0);
      this.groupColorMax.Name = "groupColorMax";
      this.groupColorMax.Size = new Size(150, 150);
      this.groupColorMax.TabIndex = 0;
      // 
      // TasksControl
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = SystemColors.Control;
      this.Controls.Add(this.panelGroupContainer);
      this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TasksControl";
      this.Size = new Size(279, 822);
      this.panelGroupContainer.ResumeLayout(false);
      this.taskPaneInformation.ResumeLayout(false);
      this.groupInformation.ResumeLayout(false);
      this.taskPaneLens.ResumeLayout(false);
      this.groupLens.ResumeLayout(false);
      this.panelLensMove.ResumeLayout(false);
      this.panelLensFocus.ResumeLayout(false);
      this.panelLensZoom.ResumeLayout(false);
      this.taskPaneSetup.ResumeLayout(false);
      this.groupSetup.ResumeLayout(false);
      this.taskPaneColor.ResumeLayout(false);
      this.groupColor.ResumeLayout(false);
      this.taskPaneEB.ResumeLayout(false);
      this.groupEB.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
      this.expandableContainerEBBLURGB.ResumeLayout(false);
      this.expandableContainerEBBLURGB.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
      this.expandableContainerEBBLU.ResumeLayout(false);
      this.expandableContainerEBBLU.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
      this.expandableContainerEBWidth.ResumeLayout(false);
      this.expandableContainerEBWidth.PerformLayout();
      this.taskPaneNetworkSetup.ResumeLayout(false);
      this.groupNetworkSetup.ResumeLayout(false);
      this.taskPaneLamps.ResumeLayout(false);
      this.groupLamps.ResumeLayout(false);
      this.groupLamp2.ResumeLayout(false);
      this.groupLamp1.ResumeLayout(false);
      this.taskPaneHome.ResumeLayout(false);
      this.groupTasks.ResumeLayout(false);
      this.taskPanePresets.ResumeLayout(false);
      this.groupPresets.ResumeLayout(false);
      this.taskPaneInput.ResumeLayout(false);
      this.groupInput.ResumeLayout(false);
      this.taskPaneBlanking.ResumeLayout(false);
      this.groupBlanking.ResumeLayout(false);
      this.taskPaneWarp.ResumeLayout(false);
      this.groupWarp.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).EndInit();
      this.expandableContainerCornerstone.ResumeLayout(false);
      this.expandableContainerCornerstone.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).EndInit();
      this.expandableContainerPincushion.ResumeLayout(false);
      this.expandableContainerPincushion.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).EndInit();
      this.expandableContainerRotation.ResumeLayout(false);
      this.expandableContainerRotation.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).EndInit();
      this.expandableContainerKeystone.ResumeLayout(false);
      this.expandableContainerKeystone.PerformLayout();
      this.panelWarpSettings.ResumeLayout(false);
      this.panelWarpSettings.PerformLayout();
      this.taskPaneGeometry.ResumeLayout(false);
      this.groupGeometry.ResumeLayout(false);
      this.taskPane3D.ResumeLayout(false);
      this.group3D.ResumeLayout(false);
      this.taskPaneVideoFilters.ResumeLayout(false);
      this.groupVideoFilters.ResumeLayout(false);
      this.taskPaneVGASetup.ResumeLayout(false);
      this.groupVGASetup.ResumeLayout(false);
      this.taskPaneSizePos.ResumeLayout(false);
      this.groupSizePos.ResumeLayout(false);
      this.taskPaneImage.ResumeLayout(false);
      this.groupImage.ResumeLayout(false);
      this.ResumeLayout(false);

    }

  }
}
