using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteMLS30000
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Windows Form Designer generated code

        ///<summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneInformation = new System.Windows.Forms.Panel();
            this.groupInformation = new DRATEREX.Controls.ParameterGroup();
            this.linkErrorInformation = new DRATEREX.Controls.ParameterLink();
            this.parameterHeading10 = new DRATEREX.Controls.ParameterHeading();
            this.paramFansSpeedInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed2 = new DRATEREX.Controls.ParameterTextBox();
            this.paramPumpSpeed1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserTemp = new DRATEREX.Controls.ParameterTextBox();
            this.paramPowerInTemp = new DRATEREX.Controls.ParameterTextBox();
            this.parameterHeading9 = new DRATEREX.Controls.ParameterHeading();
            this.paramLaserPowerInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramLaserHours = new DRATEREX.Controls.ParameterTextBox();
            this.headingLamp1 = new DRATEREX.Controls.ParameterHeading();
            this.paramTotalHours = new DRATEREX.Controls.ParameterTextBox();
            this.paramAltitudeInfo = new DRATEREX.Controls.ParameterTextBox();
            this.paramACVoltage = new DRATEREX.Controls.ParameterTextBox();
            this.paramSoftwareVer2 = new DRATEREX.Controls.ParameterTextBox();
            this.paramSoftwareVer1 = new DRATEREX.Controls.ParameterTextBox();
            this.paramSoftVersion = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorSerial = new DRATEREX.Controls.ParameterTextBox();
            this.paramProjectorModel = new DRATEREX.Controls.ParameterTextBox();
            this.headingProjectorInfo = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneSetup = new System.Windows.Forms.Panel();
            this.groupSetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonResetDefaults = new DRATEREX.Controls.ParameterButton();
            this.headingFactoryDefaults = new DRATEREX.Controls.ParameterHeading();
            this.paramOSDLanguage = new DRATEREX.Controls.ParameterComboBox();
            this.headingOSDSetup = new DRATEREX.Controls.ParameterHeading();
            this.paramPicMuteFadeOut = new DRATEREX.Controls.ParameterComboBox();
            this.paramPicMuteFadeIn = new DRATEREX.Controls.ParameterComboBox();
            this.paramPicMute = new DRATEREX.Controls.ParameterCheckBox();
            this.headingPicMuteSettings = new DRATEREX.Controls.ParameterHeading();
            this.paramPower = new DRATEREX.Controls.ParameterCheckBox();
            this.headingSystem = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneErrorInformation = new System.Windows.Forms.Panel();
            this.paramResetErrorInfo = new DRATEREX.Controls.ParameterButton();
            this.paramErrorCode = new DRATEREX.Controls.ParameterTextBox();
            this.paramErrorStatus = new DRATEREX.Controls.ParameterTextBox();
            this.headingStatus = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneLaser = new System.Windows.Forms.Panel();
            this.groupLaser = new DRATEREX.Controls.ParameterGroup();
            this.paramConstantBrightnessState = new DRATEREX.Controls.ParameterTextBox();
            this.paramConstantBrightnessTarget = new DRATEREX.Controls.ParameterSliderTop();
            this.paramConstantBrightness = new DRATEREX.Controls.ParameterCheckBox();
            this.paramLaserPower = new DRATEREX.Controls.ParameterSliderTop();
            this.paramLaserMode = new DRATEREX.Controls.ParameterComboBox();
            this.headingLampMode = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.linkLaser = new DRATEREX.Controls.ParameterLink();
            this.linkColorMax = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.taskPaneNetworkSetup = new System.Windows.Forms.Panel();
            this.groupNetworkSetup = new DRATEREX.Controls.ParameterGroup();
            this.buttonApplyLan = new DRATEREX.Controls.ParameterButton();
            this.paramLanMac = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanDNS = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanGateway = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanSubnet = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanIP = new DRATEREX.Controls.ParameterTextBox();
            this.paramLanDHCP = new DRATEREX.Controls.ParameterCheckBox();
            this.headingLanInterface = new DRATEREX.Controls.ParameterHeading();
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
            this.headingManualColorMatching = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneColorMax = new System.Windows.Forms.Panel();
            this.groupColorMax = new DRATEREX.Controls.ParameterGroup();
            this.panelTCGD2 = new System.Windows.Forms.Panel();
            this.btnSendTCGD2 = new System.Windows.Forms.Button();
            this.tableLayoutTCGD2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTCGDR2 = new System.Windows.Forms.Label();
            this.nudTCGDWY2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDWX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDRY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDW2 = new System.Windows.Forms.Label();
            this.lblTCGDG2 = new System.Windows.Forms.Label();
            this.nudTCGDBY2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDBX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDGY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDB2 = new System.Windows.Forms.Label();
            this.lblTCGDM2 = new System.Windows.Forms.Label();
            this.nudTCGDMX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDMY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDY2 = new System.Windows.Forms.Label();
            this.nudTCGDYX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDYY2 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDC2 = new System.Windows.Forms.Label();
            this.nudTCGDCX2 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDCY2 = new System.Windows.Forms.NumericUpDown();
            this.parameterHeading8 = new DRATEREX.Controls.ParameterHeading();
            this.panelTCGD1 = new System.Windows.Forms.Panel();
            this.tableLayoutTCGD1 = new System.Windows.Forms.TableLayoutPanel();
            this.nudTCGDCY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDCX1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDC1 = new System.Windows.Forms.Label();
            this.nudTCGDYY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDYX1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDY1 = new System.Windows.Forms.Label();
            this.nudTCGDMY1 = new System.Windows.Forms.NumericUpDown();
            this.nudTCGDMX1 = new System.Windows.Forms.NumericUpDown();
            this.lblTCGDM1 = new System.Windows.Forms.Label();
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
            this.paramColorMax = new DRATEREX.Controls.ParameterComboBox();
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
            this.linkColorManualColorMatching = new DRATEREX.Controls.ParameterLink();
            this.linkColorColorMax = new DRATEREX.Controls.ParameterLink();
            this.paramColorMode = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorTemp = new DRATEREX.Controls.ParameterComboBox();
            this.paramColorSpace = new DRATEREX.Controls.ParameterComboBox();
            this.parameterHeading4 = new DRATEREX.Controls.ParameterHeading();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneInformation.SuspendLayout();
            this.groupInformation.SuspendLayout();
            this.taskPaneSetup.SuspendLayout();
            this.groupSetup.SuspendLayout();
            this.taskPaneErrorInformation.SuspendLayout();
            this.taskPaneLaser.SuspendLayout();
            this.groupLaser.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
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
            this.taskPaneColorMax.SuspendLayout();
            this.groupColorMax.SuspendLayout();
            this.panelTCGD2.SuspendLayout();
            this.tableLayoutTCGD2.SuspendLayout();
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
            this.panelTCGD1.SuspendLayout();
            this.tableLayoutTCGD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).BeginInit();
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
            this.taskPaneColor.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneErrorInformation);
            this.panelGroupContainer.Controls.Add(this.taskPaneLaser);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Controls.Add(this.taskPaneNetworkSetup);
            this.panelGroupContainer.Controls.Add(this.taskPaneManualColorMatching);
            this.panelGroupContainer.Controls.Add(this.taskPaneColorMax);
            this.panelGroupContainer.Controls.Add(this.taskPaneColor);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneInformation;
            this.panelGroupContainer.Size = new System.Drawing.Size(286, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInformation.TabIndex = 11;
            // 
            // groupInformation
            // 
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.linkErrorInformation);
            this.groupInformation.Controls.Add(this.parameterHeading10);
            this.groupInformation.Controls.Add(this.paramFansSpeedInfo);
            this.groupInformation.Controls.Add(this.paramPumpSpeed2);
            this.groupInformation.Controls.Add(this.paramPumpSpeed1);
            this.groupInformation.Controls.Add(this.paramLaserTemp);
            this.groupInformation.Controls.Add(this.paramPowerInTemp);
            this.groupInformation.Controls.Add(this.parameterHeading9);
            this.groupInformation.Controls.Add(this.paramLaserPowerInfo);
            this.groupInformation.Controls.Add(this.paramLaserHours);
            this.groupInformation.Controls.Add(this.headingLamp1);
            this.groupInformation.Controls.Add(this.paramTotalHours);
            this.groupInformation.Controls.Add(this.paramAltitudeInfo);
            this.groupInformation.Controls.Add(this.paramACVoltage);
            this.groupInformation.Controls.Add(this.paramSoftwareVer2);
            this.groupInformation.Controls.Add(this.paramSoftwareVer1);
            this.groupInformation.Controls.Add(this.paramSoftVersion);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(286, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // linkErrorInformation
            // 
            this.linkErrorInformation.Caption = "Error Information";
            this.linkErrorInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkErrorInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkErrorInformation.Image")));
            this.linkErrorInformation.Indent1 = 15;
            this.linkErrorInformation.Indent2 = 0;
            this.linkErrorInformation.Location = new System.Drawing.Point(2, 626);
            this.linkErrorInformation.Name = "linkErrorInformation";
            this.linkErrorInformation.Size = new System.Drawing.Size(282, 25);
            this.linkErrorInformation.TabIndex = 84;
            this.linkErrorInformation.ValueEnum = 0;
            this.linkErrorInformation.Clicked += new System.EventHandler(this.linkErrorInformation_Clicked);
            // 
            // parameterHeading10
            // 
            this.parameterHeading10.Caption = "Further Information";
            this.parameterHeading10.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading10.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading10.Image")));
            this.parameterHeading10.Indent1 = 3;
            this.parameterHeading10.Indent2 = 0;
            this.parameterHeading10.Location = new System.Drawing.Point(2, 594);
            this.parameterHeading10.Name = "parameterHeading10";
            this.parameterHeading10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading10.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading10.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading10.TabIndex = 83;
            this.parameterHeading10.ValueEnum = 0;
            // 
            // paramFansSpeedInfo
            // 
            this.paramFansSpeedInfo.Caption = "Fans speed";
            this.paramFansSpeedInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFansSpeedInfo.Indent1 = 12;
            this.paramFansSpeedInfo.Indent2 = 109;
            this.paramFansSpeedInfo.Location = new System.Drawing.Point(2, 502);
            this.paramFansSpeedInfo.MultiLine = true;
            this.paramFansSpeedInfo.MultiLineHeight = 80;
            this.paramFansSpeedInfo.Name = "paramFansSpeedInfo";
            this.paramFansSpeedInfo.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeedInfo;
            this.paramFansSpeedInfo.Size = new System.Drawing.Size(282, 92);
            this.paramFansSpeedInfo.TabIndex = 76;
            this.paramFansSpeedInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramFansSpeedInfo.ValueEnum = 0;
            this.paramFansSpeedInfo.Visible = false;
            // 
            // paramPumpSpeed2
            // 
            this.paramPumpSpeed2.Caption = "Pump2 speed";
            this.paramPumpSpeed2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed2.Indent1 = 12;
            this.paramPumpSpeed2.Indent2 = 130;
            this.paramPumpSpeed2.Location = new System.Drawing.Point(2, 461);
            this.paramPumpSpeed2.MultiLineHeight = 23;
            this.paramPumpSpeed2.Name = "paramPumpSpeed2";
            this.paramPumpSpeed2.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed2;
            this.paramPumpSpeed2.Size = new System.Drawing.Size(282, 41);
            this.paramPumpSpeed2.TabIndex = 75;
            this.paramPumpSpeed2.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramPumpSpeed2.ValueEnum = 0;
            // 
            // paramPumpSpeed1
            // 
            this.paramPumpSpeed1.Caption = "Pump1 speed";
            this.paramPumpSpeed1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed1.Indent1 = 12;
            this.paramPumpSpeed1.Indent2 = 130;
            this.paramPumpSpeed1.Location = new System.Drawing.Point(2, 436);
            this.paramPumpSpeed1.MultiLineHeight = 23;
            this.paramPumpSpeed1.Name = "paramPumpSpeed1";
            this.paramPumpSpeed1.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
            this.paramPumpSpeed1.Size = new System.Drawing.Size(282, 25);
            this.paramPumpSpeed1.TabIndex = 74;
            this.paramPumpSpeed1.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramPumpSpeed1.ValueEnum = 0;
            // 
            // paramLaserTemp
            // 
            this.paramLaserTemp.Caption = "Laser Temp";
            this.paramLaserTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserTemp.Indent1 = 12;
            this.paramLaserTemp.Indent2 = 130;
            this.paramLaserTemp.Location = new System.Drawing.Point(2, 411);
            this.paramLaserTemp.MultiLineHeight = 23;
            this.paramLaserTemp.Name = "paramLaserTemp";
            this.paramLaserTemp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserTemp;
            this.paramLaserTemp.Size = new System.Drawing.Size(282, 25);
            this.paramLaserTemp.TabIndex = 73;
            this.paramLaserTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramLaserTemp.ValueEnum = 0;
            this.paramLaserTemp.Visible = false;
            // 
            // paramPowerInTemp
            // 
            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 130;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 386);
            this.paramPowerInTemp.MultiLineHeight = 23;
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
            this.paramPowerInTemp.Size = new System.Drawing.Size(282, 25);
            this.paramPowerInTemp.TabIndex = 72;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramPowerInTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 354);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 71;
            this.parameterHeading9.ValueEnum = 0;
            // 
            // paramLaserPowerInfo
            // 
            this.paramLaserPowerInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserPowerInfo.Caption = "Laser Power Info";
            this.paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPowerInfo.Indent1 = 14;
            this.paramLaserPowerInfo.Indent2 = 130;
            this.paramLaserPowerInfo.Location = new System.Drawing.Point(2, 319);
            this.paramLaserPowerInfo.MultiLineHeight = 23;
            this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
            this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPowerInfo;
            this.paramLaserPowerInfo.Size = new System.Drawing.Size(282, 35);
            this.paramLaserPowerInfo.TabIndex = 33;
            this.paramLaserPowerInfo.TabStop = false;
            this.paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramLaserPowerInfo.ValueEnum = 0;
            // 
            // paramLaserHours
            // 
            this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserHours.Caption = "Laser hours";
            this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserHours.Indent1 = 14;
            this.paramLaserHours.Indent2 = 130;
            this.paramLaserHours.Location = new System.Drawing.Point(2, 287);
            this.paramLaserHours.MultiLineHeight = 23;
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
            this.paramLaserHours.Size = new System.Drawing.Size(282, 32);
            this.paramLaserHours.TabIndex = 85;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramLaserHours.ValueEnum = 0;
            // 
            // headingLamp1
            // 
            this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp1.Caption = "Laser Information";
            this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
            this.headingLamp1.Indent1 = 3;
            this.headingLamp1.Indent2 = 0;
            this.headingLamp1.Location = new System.Drawing.Point(2, 261);
            this.headingLamp1.Name = "headingLamp1";
            this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp1.Size = new System.Drawing.Size(282, 26);
            this.headingLamp1.TabIndex = 34;
            this.headingLamp1.TabStop = false;
            this.headingLamp1.ValueEnum = 0;
            // 
            // paramTotalHours
            // 
            this.paramTotalHours.BackColor = System.Drawing.Color.Transparent;
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 14;
            this.paramTotalHours.Indent2 = 130;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 226);
            this.paramTotalHours.MultiLineHeight = 23;
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(282, 35);
            this.paramTotalHours.TabIndex = 82;
            this.paramTotalHours.TabStop = false;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramTotalHours.ValueEnum = 0;
            // 
            // paramAltitudeInfo
            // 
            this.paramAltitudeInfo.Caption = "Altitude Info";
            this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAltitudeInfo.Indent1 = 12;
            this.paramAltitudeInfo.Indent2 = 109;
            this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 191);
            this.paramAltitudeInfo.MultiLineHeight = 23;
            this.paramAltitudeInfo.Name = "paramAltitudeInfo";
            this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
            this.paramAltitudeInfo.Size = new System.Drawing.Size(282, 35);
            this.paramAltitudeInfo.TabIndex = 70;
            this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramAltitudeInfo.ValueEnum = 0;
            // 
            // paramACVoltage
            // 
            this.paramACVoltage.Caption = "AC Voltage";
            this.paramACVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramACVoltage.Indent1 = 12;
            this.paramACVoltage.Indent2 = 109;
            this.paramACVoltage.Location = new System.Drawing.Point(2, 166);
            this.paramACVoltage.MultiLineHeight = 23;
            this.paramACVoltage.Name = "paramACVoltage";
            this.paramACVoltage.Parameter = DRATEREX.Tools.ProjectorCommand.ACVoltage;
            this.paramACVoltage.Size = new System.Drawing.Size(282, 25);
            this.paramACVoltage.TabIndex = 77;
            this.paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramACVoltage.ValueEnum = 0;
            // 
            // paramSoftwareVer2
            // 
            this.paramSoftwareVer2.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer2.Caption = "Software Motor";
            this.paramSoftwareVer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer2.Indent1 = 12;
            this.paramSoftwareVer2.Indent2 = 109;
            this.paramSoftwareVer2.Location = new System.Drawing.Point(2, 141);
            this.paramSoftwareVer2.MultiLineHeight = 23;
            this.paramSoftwareVer2.Name = "paramSoftwareVer2";
            this.paramSoftwareVer2.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion2;
            this.paramSoftwareVer2.Size = new System.Drawing.Size(282, 25);
            this.paramSoftwareVer2.TabIndex = 68;
            this.paramSoftwareVer2.TabStop = false;
            this.paramSoftwareVer2.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramSoftwareVer2.ValueEnum = 0;
            // 
            // paramSoftwareVer1
            // 
            this.paramSoftwareVer1.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer1.Caption = "Software MCU";
            this.paramSoftwareVer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer1.Indent1 = 12;
            this.paramSoftwareVer1.Indent2 = 109;
            this.paramSoftwareVer1.Location = new System.Drawing.Point(2, 116);
            this.paramSoftwareVer1.MultiLineHeight = 23;
            this.paramSoftwareVer1.Name = "paramSoftwareVer1";
            this.paramSoftwareVer1.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion1;
            this.paramSoftwareVer1.Size = new System.Drawing.Size(282, 25);
            this.paramSoftwareVer1.TabIndex = 69;
            this.paramSoftwareVer1.TabStop = false;
            this.paramSoftwareVer1.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramSoftwareVer1.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 91);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftVersion.Size = new System.Drawing.Size(282, 25);
            this.paramSoftVersion.TabIndex = 31;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 66);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 25);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramProjectorSerial.ValueEnum = 0;
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 25);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramProjectorModel.ValueEnum = 0;
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Information";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramOSDLanguage);
            this.groupSetup.Controls.Add(this.headingOSDSetup);
            this.groupSetup.Controls.Add(this.paramPicMuteFadeOut);
            this.groupSetup.Controls.Add(this.paramPicMuteFadeIn);
            this.groupSetup.Controls.Add(this.paramPicMute);
            this.groupSetup.Controls.Add(this.headingPicMuteSettings);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.headingSystem);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(286, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // buttonResetDefaults
            // 
            this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 293);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(282, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 261);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(282, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramOSDLanguage
            // 
            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDLanguage.Indent1 = 12;
            this.paramOSDLanguage.Indent2 = 130;
            this.paramOSDLanguage.Indent3 = 248;
            this.paramOSDLanguage.Location = new System.Drawing.Point(2, 226);
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
            this.paramOSDLanguage.Size = new System.Drawing.Size(282, 35);
            this.paramOSDLanguage.TabIndex = 18;
            this.paramOSDLanguage.ValueEnum = 0;
            // 
            // headingOSDSetup
            // 
            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingOSDSetup.Indent1 = 3;
            this.headingOSDSetup.Indent2 = 0;
            this.headingOSDSetup.Location = new System.Drawing.Point(2, 194);
            this.headingOSDSetup.Name = "headingOSDSetup";
            this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingOSDSetup.Size = new System.Drawing.Size(282, 32);
            this.headingOSDSetup.TabIndex = 17;
            this.headingOSDSetup.TabStop = false;
            this.headingOSDSetup.ValueEnum = 0;
            // 
            // paramPicMuteFadeOut
            // 
            this.paramPicMuteFadeOut.Caption = "Fade Out Timer";
            this.paramPicMuteFadeOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMuteFadeOut.Indent1 = 12;
            this.paramPicMuteFadeOut.Indent2 = 130;
            this.paramPicMuteFadeOut.Indent3 = 248;
            this.paramPicMuteFadeOut.Location = new System.Drawing.Point(2, 159);
            this.paramPicMuteFadeOut.Name = "paramPicMuteFadeOut";
            this.paramPicMuteFadeOut.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteFadeOut;
            this.paramPicMuteFadeOut.Size = new System.Drawing.Size(282, 35);
            this.paramPicMuteFadeOut.TabIndex = 13;
            this.paramPicMuteFadeOut.ValueEnum = 0;
            this.paramPicMuteFadeOut.Visible = false;
            // 
            // paramPicMuteFadeIn
            // 
            this.paramPicMuteFadeIn.Caption = "Fade In Timer";
            this.paramPicMuteFadeIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMuteFadeIn.Indent1 = 12;
            this.paramPicMuteFadeIn.Indent2 = 130;
            this.paramPicMuteFadeIn.Indent3 = 248;
            this.paramPicMuteFadeIn.Location = new System.Drawing.Point(2, 133);
            this.paramPicMuteFadeIn.Name = "paramPicMuteFadeIn";
            this.paramPicMuteFadeIn.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteFadeIn;
            this.paramPicMuteFadeIn.Size = new System.Drawing.Size(282, 26);
            this.paramPicMuteFadeIn.TabIndex = 14;
            this.paramPicMuteFadeIn.ValueEnum = 0;
            this.paramPicMuteFadeIn.Visible = false;
            // 
            // paramPicMute
            // 
            this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
            this.paramPicMute.Caption = "Picture Mute";
            this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMute.Indent1 = 17;
            this.paramPicMute.Indent2 = 0;
            this.paramPicMute.Location = new System.Drawing.Point(2, 108);
            this.paramPicMute.Name = "paramPicMute";
            this.paramPicMute.Parameter = DRATEREX.Tools.ProjectorCommand.PicMute;
            this.paramPicMute.Size = new System.Drawing.Size(282, 25);
            this.paramPicMute.TabIndex = 15;
            this.paramPicMute.ValueEnum = 0;
            this.paramPicMute.Visible = false;
            // 
            // headingPicMuteSettings
            // 
            this.headingPicMuteSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPicMuteSettings.Caption = "Pic Mute Settings";
            this.headingPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPicMuteSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingPicMuteSettings.Image = global::DRATEREX.Projector.Properties.Resources.lens;
            this.headingPicMuteSettings.Indent1 = 3;
            this.headingPicMuteSettings.Indent2 = 0;
            this.headingPicMuteSettings.Location = new System.Drawing.Point(2, 76);
            this.headingPicMuteSettings.Name = "headingPicMuteSettings";
            this.headingPicMuteSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPicMuteSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPicMuteSettings.Size = new System.Drawing.Size(282, 32);
            this.headingPicMuteSettings.TabIndex = 16;
            this.headingPicMuteSettings.ValueEnum = 0;
            this.headingPicMuteSettings.Visible = false;
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = "Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 41);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(282, 35);
            this.paramPower.TabIndex = 9;
            this.paramPower.ValueEnum = 0;
            this.paramPower.Visible = false;
            // 
            // headingSystem
            // 
            this.headingSystem.BackColor = System.Drawing.Color.Transparent;
            this.headingSystem.Caption = "System";
            this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
            this.headingSystem.Indent1 = 3;
            this.headingSystem.Indent2 = 0;
            this.headingSystem.Location = new System.Drawing.Point(2, 9);
            this.headingSystem.Name = "headingSystem";
            this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSystem.Size = new System.Drawing.Size(282, 32);
            this.headingSystem.TabIndex = 10;
            this.headingSystem.TabStop = false;
            this.headingSystem.ValueEnum = 0;
            this.headingSystem.Visible = false;
            // 
            // taskPaneErrorInformation
            // 
            this.taskPaneErrorInformation.Controls.Add(this.paramResetErrorInfo);
            this.taskPaneErrorInformation.Controls.Add(this.paramErrorCode);
            this.taskPaneErrorInformation.Controls.Add(this.paramErrorStatus);
            this.taskPaneErrorInformation.Controls.Add(this.headingStatus);
            this.taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            this.taskPaneErrorInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneErrorInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneErrorInformation.TabIndex = 29;
            this.taskPaneErrorInformation.Visible = false;
            // 
            // paramResetErrorInfo
            // 
            this.paramResetErrorInfo.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.paramResetErrorInfo.ButtonWidth = 78;
            this.paramResetErrorInfo.Caption = "Reset";
            this.paramResetErrorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResetErrorInfo.Indent1 = 6;
            this.paramResetErrorInfo.Indent2 = 0;
            this.paramResetErrorInfo.Location = new System.Drawing.Point(2, 103);
            this.paramResetErrorInfo.Name = "paramResetErrorInfo";
            this.paramResetErrorInfo.Size = new System.Drawing.Size(282, 30);
            this.paramResetErrorInfo.TabIndex = 35;
            this.paramResetErrorInfo.ValueEnum = 0;
            this.paramResetErrorInfo.Clicked += new System.EventHandler(this.buttonResetErrorInfo_Clicked);
            // 
            // paramErrorCode
            // 
            this.paramErrorCode.Caption = "Error Code";
            this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorCode.Indent1 = 12;
            this.paramErrorCode.Indent2 = 109;
            this.paramErrorCode.Location = new System.Drawing.Point(2, 68);
            this.paramErrorCode.MultiLineHeight = 23;
            this.paramErrorCode.Name = "paramErrorCode";
            this.paramErrorCode.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorCode;
            this.paramErrorCode.Size = new System.Drawing.Size(282, 35);
            this.paramErrorCode.TabIndex = 34;
            this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramErrorCode.ValueEnum = 0;
            // 
            // paramErrorStatus
            // 
            this.paramErrorStatus.Caption = "Status";
            this.paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorStatus.Indent1 = 12;
            this.paramErrorStatus.Indent2 = 109;
            this.paramErrorStatus.Location = new System.Drawing.Point(2, 41);
            this.paramErrorStatus.MultiLineHeight = 23;
            this.paramErrorStatus.Name = "paramErrorStatus";
            this.paramErrorStatus.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorStatus;
            this.paramErrorStatus.Size = new System.Drawing.Size(282, 27);
            this.paramErrorStatus.TabIndex = 33;
            this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramErrorStatus.ValueEnum = 0;
            // 
            // headingStatus
            // 
            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point(2, 9);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size(282, 32);
            this.headingStatus.TabIndex = 32;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;
            // 
            // taskPaneLaser
            // 
            this.taskPaneLaser.Controls.Add(this.groupLaser);
            this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLaser.Name = "taskPaneLaser";
            this.taskPaneLaser.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLaser.TabIndex = 13;
            // 
            // groupLaser
            // 
            this.groupLaser.AutoScroll = true;
            this.groupLaser.Controls.Add(this.paramConstantBrightnessState);
            this.groupLaser.Controls.Add(this.paramConstantBrightnessTarget);
            this.groupLaser.Controls.Add(this.paramConstantBrightness);
            this.groupLaser.Controls.Add(this.paramLaserPower);
            this.groupLaser.Controls.Add(this.paramLaserMode);
            this.groupLaser.Controls.Add(this.headingLampMode);
            this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLaser.Location = new System.Drawing.Point(0, 0);
            this.groupLaser.Name = "groupLaser";
            this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLaser.Size = new System.Drawing.Size(286, 822);
            this.groupLaser.TabIndex = 0;
            // 
            // paramConstantBrightnessState
            // 
            this.paramConstantBrightnessState.BackColor = System.Drawing.Color.Transparent;
            this.paramConstantBrightnessState.Caption = "CBC state";
            this.paramConstantBrightnessState.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightnessState.Indent1 = 14;
            this.paramConstantBrightnessState.Indent2 = 90;
            this.paramConstantBrightnessState.Location = new System.Drawing.Point(2, 204);
            this.paramConstantBrightnessState.MultiLineHeight = 23;
            this.paramConstantBrightnessState.Name = "paramConstantBrightnessState";
            this.paramConstantBrightnessState.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightnessState;
            this.paramConstantBrightnessState.Size = new System.Drawing.Size(282, 28);
            this.paramConstantBrightnessState.TabIndex = 15;
            this.paramConstantBrightnessState.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            this.paramConstantBrightnessState.ValueEnum = 0;
            // 
            // paramConstantBrightnessTarget
            // 
            this.paramConstantBrightnessTarget.BackColor = System.Drawing.Color.Transparent;
            this.paramConstantBrightnessTarget.Caption = "CBC target";
            this.paramConstantBrightnessTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightnessTarget.Indent1 = 14;
            this.paramConstantBrightnessTarget.Indent2 = 17;
            this.paramConstantBrightnessTarget.Indent3 = 225;
            this.paramConstantBrightnessTarget.Location = new System.Drawing.Point(2, 154);
            this.paramConstantBrightnessTarget.Name = "paramConstantBrightnessTarget";
            this.paramConstantBrightnessTarget.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramConstantBrightnessTarget.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightnessTarget;
            this.paramConstantBrightnessTarget.Size = new System.Drawing.Size(282, 50);
            this.paramConstantBrightnessTarget.TabIndex = 14;
            this.paramConstantBrightnessTarget.ValueEnum = 0;
            // 
            // paramConstantBrightness
            // 
            this.paramConstantBrightness.Caption = "Constant brightness";
            this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightness.Indent1 = 16;
            this.paramConstantBrightness.Indent2 = 0;
            this.paramConstantBrightness.Location = new System.Drawing.Point(2, 126);
            this.paramConstantBrightness.Name = "paramConstantBrightness";
            this.paramConstantBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightness;
            this.paramConstantBrightness.Size = new System.Drawing.Size(282, 28);
            this.paramConstantBrightness.TabIndex = 16;
            this.paramConstantBrightness.ValueEnum = 0;
            // 
            // paramLaserPower
            // 
            this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserPower.Caption = "Power Level";
            this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPower.Enabled = false;
            this.paramLaserPower.Indent1 = 12;
            this.paramLaserPower.Indent2 = 17;
            this.paramLaserPower.Indent3 = 225;
            this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramLaserPower.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPower;
            this.paramLaserPower.Size = new System.Drawing.Size(282, 50);
            this.paramLaserPower.TabIndex = 17;
            this.paramLaserPower.ValueEnum = 0;
            // 
            // paramLaserMode
            // 
            this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserMode.Caption = "Power Mode";
            this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserMode.Indent1 = 12;
            this.paramLaserMode.Indent2 = 120;
            this.paramLaserMode.Indent3 = 248;
            this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
            this.paramLaserMode.Name = "paramLaserMode";
            this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LampPowerMode;
            this.paramLaserMode.Size = new System.Drawing.Size(282, 35);
            this.paramLaserMode.TabIndex = 7;
            this.paramLaserMode.ValueEnum = 0;
            // 
            // headingLampMode
            // 
            this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
            this.headingLampMode.Caption = "Laser Settings";
            this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;
            this.headingLampMode.Location = new System.Drawing.Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampMode.Size = new System.Drawing.Size(282, 32);
            this.headingLampMode.TabIndex = 0;
            this.headingLampMode.TabStop = false;
            this.headingLampMode.ValueEnum = 0;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkNetworkSetup);
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkColorMax);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(286, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 132);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(282, 24);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkNetworkSetup
            // 
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 108);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(282, 24);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.ValueEnum = 0;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            // 
            // linkSysSetup
            // 
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 84);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkLaser
            // 
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 60);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(282, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLaser_Clicked);
            // 
            // linkColorMax
            // 
            this.linkColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMax.Caption = "ColorMax";
            this.linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMax.Image")));
            this.linkColorMax.Indent1 = 15;
            this.linkColorMax.Indent2 = 0;
            this.linkColorMax.Location = new System.Drawing.Point(2, 36);
            this.linkColorMax.Name = "linkColorMax";
            this.linkColorMax.Size = new System.Drawing.Size(282, 24);
            this.linkColorMax.TabIndex = 5;
            this.linkColorMax.ValueEnum = 0;
            this.linkColorMax.Visible = false;
            this.linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 12);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(282, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
            this.linkColor.Visible = false;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // 
            // taskPaneNetworkSetup
            // 
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            this.groupNetworkSetup.AutoScroll = true;
            this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
            this.groupNetworkSetup.Controls.Add(this.paramLanMac);
            this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
            this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
            this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramLanIP);
            this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
            this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
            this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.groupNetworkSetup.Name = "groupNetworkSetup";
            this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupNetworkSetup.Size = new System.Drawing.Size(286, 822);
            this.groupNetworkSetup.TabIndex = 0;
            this.groupNetworkSetup.Tag = "";
            // 
            // buttonApplyLan
            // 
            this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonApplyLan.ButtonWidth = 98;
            this.buttonApplyLan.Caption = "Apply Settings";
            this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonApplyLan.Indent1 = 8;
            this.buttonApplyLan.Indent2 = 0;
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 201);
            this.buttonApplyLan.Name = "buttonApplyLan";
            this.buttonApplyLan.Size = new System.Drawing.Size(282, 38);
            this.buttonApplyLan.TabIndex = 3;
            this.buttonApplyLan.ValueEnum = 0;
            this.buttonApplyLan.Visible = false;
            this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
            // 
            // paramLanMac
            // 
            this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
            this.paramLanMac.Caption = "Mac";
            this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMac.Indent1 = 12;
            this.paramLanMac.Indent2 = 109;
            this.paramLanMac.Location = new System.Drawing.Point(2, 166);
            this.paramLanMac.MultiLineHeight = 21;
            this.paramLanMac.Name = "paramLanMac";
            this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMacAddress;
            this.paramLanMac.Size = new System.Drawing.Size(282, 35);
            this.paramLanMac.TabIndex = 14;
            this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F);
            this.paramLanMac.ValueEnum = 0;
            // 
            // paramLanDNS
            // 
            this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDNS.Caption = "DNS";
            this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDNS.Indent1 = 12;
            this.paramLanDNS.Indent2 = 109;
            this.paramLanDNS.Location = new System.Drawing.Point(2, 141);
            this.paramLanDNS.MultiLineHeight = 21;
            this.paramLanDNS.Name = "paramLanDNS";
            this.paramLanDNS.Parameter = DRATEREX.Tools.ProjectorCommand.LanDNS;
            this.paramLanDNS.Size = new System.Drawing.Size(282, 25);
            this.paramLanDNS.TabIndex = 13;
            this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F);
            this.paramLanDNS.ValueEnum = 0;
            // 
            // paramLanGateway
            // 
            this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
            this.paramLanGateway.Caption = "Gateway";
            this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanGateway.Indent1 = 12;
            this.paramLanGateway.Indent2 = 109;
            this.paramLanGateway.Location = new System.Drawing.Point(2, 116);
            this.paramLanGateway.MultiLineHeight = 21;
            this.paramLanGateway.Name = "paramLanGateway";
            this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.LanGateway;
            this.paramLanGateway.Size = new System.Drawing.Size(282, 25);
            this.paramLanGateway.TabIndex = 12;
            this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F);
            this.paramLanGateway.ValueEnum = 0;
            // 
            // paramLanSubnet
            // 
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 12;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 91);
            this.paramLanSubnet.MultiLineHeight = 21;
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnetMask;
            this.paramLanSubnet.Size = new System.Drawing.Size(282, 25);
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F);
            this.paramLanSubnet.ValueEnum = 0;
            // 
            // paramLanIP
            // 
            this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanIP.Caption = "IP Address";
            this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanIP.Indent1 = 12;
            this.paramLanIP.Indent2 = 109;
            this.paramLanIP.Location = new System.Drawing.Point(2, 66);
            this.paramLanIP.MultiLineHeight = 21;
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
            this.paramLanIP.Size = new System.Drawing.Size(282, 25);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F);
            this.paramLanIP.ValueEnum = 0;
            // 
            // paramLanDHCP
            // 
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Enabled = false;
            this.paramLanDHCP.Indent1 = 15;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 41);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(282, 25);
            this.paramLanDHCP.TabIndex = 2;
            this.paramLanDHCP.ValueEnum = 0;
            // 
            // headingLanInterface
            // 
            this.headingLanInterface.BackColor = System.Drawing.Color.Transparent;
            this.headingLanInterface.Caption = "Lan Interface";
            this.headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingLanInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingLanInterface.Image")));
            this.headingLanInterface.Indent1 = 1;
            this.headingLanInterface.Indent2 = 0;
            this.headingLanInterface.Location = new System.Drawing.Point(2, 9);
            this.headingLanInterface.Name = "headingLanInterface";
            this.headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLanInterface.Size = new System.Drawing.Size(282, 32);
            this.headingLanInterface.TabIndex = 1;
            this.headingLanInterface.TabStop = false;
            this.headingLanInterface.ValueEnum = 0;
            // 
            // taskPaneManualColorMatching
            // 
            this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
            this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
            this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
            this.taskPaneManualColorMatching.Size = new System.Drawing.Size(286, 822);
            this.taskPaneManualColorMatching.TabIndex = 28;
            this.taskPaneManualColorMatching.Visible = false;
            // 
            // groupManualColorMatching
            // 
            this.groupManualColorMatching.AutoScroll = true;
            this.groupManualColorMatching.Controls.Add(this.buttonResetManualColorMatch);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorWB);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorYellow);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorMagenta);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorCyan);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorBlue);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorGreen);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorRed);
            this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
            this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
            this.groupManualColorMatching.Name = "groupManualColorMatching";
            this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupManualColorMatching.Size = new System.Drawing.Size(286, 822);
            this.groupManualColorMatching.TabIndex = 0;
            // 
            // buttonResetManualColorMatch
            // 
            this.buttonResetManualColorMatch.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonResetManualColorMatch.ButtonWidth = 78;
            this.buttonResetManualColorMatch.Caption = "Reset";
            this.buttonResetManualColorMatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetManualColorMatch.Indent1 = 9;
            this.buttonResetManualColorMatch.Indent2 = 0;
            this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 223);
            this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
            this.buttonResetManualColorMatch.Size = new System.Drawing.Size(282, 30);
            this.buttonResetManualColorMatch.TabIndex = 114;
            this.buttonResetManualColorMatch.ValueEnum = 0;
            this.buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);
            // 
            // expandableContainerColorWB
            // 
            this.expandableContainerColorWB.Caption = "White Balance";
            this.expandableContainerColorWB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
            this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorWB.ExpandedHeight = 161;
            this.expandableContainerColorWB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
            this.expandableContainerColorWB.IsExpanded = false;
            this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 197);
            this.expandableContainerColorWB.Name = "expandableContainerColorWB";
            this.expandableContainerColorWB.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorWB.TabIndex = 113;
            // 
            // paramColorWBBlue
            // 
            this.paramColorWBBlue.Caption = "Blue";
            this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBBlue.Indent1 = 12;
            this.paramColorWBBlue.Indent2 = 17;
            this.paramColorWBBlue.Indent3 = 225;
            this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
            this.paramColorWBBlue.Name = "paramColorWBBlue";
            this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
            this.paramColorWBBlue.Size = new System.Drawing.Size(282, 44);
            this.paramColorWBBlue.TabIndex = 57;
            this.paramColorWBBlue.ValueEnum = 0;
            // 
            // paramColorWBGreen
            // 
            this.paramColorWBGreen.Caption = "Green";
            this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBGreen.Indent1 = 12;
            this.paramColorWBGreen.Indent2 = 17;
            this.paramColorWBGreen.Indent3 = 225;
            this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
            this.paramColorWBGreen.Name = "paramColorWBGreen";
            this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
            this.paramColorWBGreen.Size = new System.Drawing.Size(282, 44);
            this.paramColorWBGreen.TabIndex = 56;
            this.paramColorWBGreen.ValueEnum = 0;
            // 
            // paramColorWBRed
            // 
            this.paramColorWBRed.Caption = "Red";
            this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBRed.Indent1 = 12;
            this.paramColorWBRed.Indent2 = 17;
            this.paramColorWBRed.Indent3 = 225;
            this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
            this.paramColorWBRed.Name = "paramColorWBRed";
            this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
            this.paramColorWBRed.Size = new System.Drawing.Size(282, 44);
            this.paramColorWBRed.TabIndex = 55;
            this.paramColorWBRed.ValueEnum = 0;
            // 
            // expandableContainerColorYellow
            // 
            this.expandableContainerColorYellow.Caption = "Yellow";
            this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
            this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorYellow.ExpandedHeight = 161;
            this.expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
            this.expandableContainerColorYellow.IsExpanded = false;
            this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 171);
            this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            this.expandableContainerColorYellow.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorYellow.TabIndex = 112;
            // 
            // paramColorYellowGain
            // 
            this.paramColorYellowGain.Caption = "Gain";
            this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowGain.Indent1 = 12;
            this.paramColorYellowGain.Indent2 = 17;
            this.paramColorYellowGain.Indent3 = 225;
            this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorYellowGain.Name = "paramColorYellowGain";
            this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorYellowGain;
            this.paramColorYellowGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorYellowGain.TabIndex = 57;
            this.paramColorYellowGain.ValueEnum = 0;
            // 
            // paramColorYellowSaturation
            // 
            this.paramColorYellowSaturation.Caption = "Saturation";
            this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowSaturation.Indent1 = 12;
            this.paramColorYellowSaturation.Indent2 = 17;
            this.paramColorYellowSaturation.Indent3 = 225;
            this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorYellowSaturation;
            this.paramColorYellowSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorYellowSaturation.TabIndex = 56;
            this.paramColorYellowSaturation.ValueEnum = 0;
            // 
            // paramColorYellowHue
            // 
            this.paramColorYellowHue.Caption = "Hue";
            this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowHue.Indent1 = 12;
            this.paramColorYellowHue.Indent2 = 17;
            this.paramColorYellowHue.Indent3 = 225;
            this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorYellowHue.Name = "paramColorYellowHue";
            this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorYellowHue;
            this.paramColorYellowHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorYellowHue.TabIndex = 55;
            this.paramColorYellowHue.ValueEnum = 0;
            // 
            // expandableContainerColorMagenta
            // 
            this.expandableContainerColorMagenta.Caption = "Magenta";
            this.expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
            this.expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorMagenta.ExpandedHeight = 161;
            this.expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
            this.expandableContainerColorMagenta.IsExpanded = false;
            this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 145);
            this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
            this.expandableContainerColorMagenta.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorMagenta.TabIndex = 111;
            // 
            // paramColorMagentaGain
            // 
            this.paramColorMagentaGain.Caption = "Gain";
            this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaGain.Indent1 = 12;
            this.paramColorMagentaGain.Indent2 = 17;
            this.paramColorMagentaGain.Indent3 = 225;
            this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorMagentaGain.Name = "paramColorMagentaGain";
            this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMagentaGain;
            this.paramColorMagentaGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorMagentaGain.TabIndex = 57;
            this.paramColorMagentaGain.ValueEnum = 0;
            // 
            // paramColorMagentaSaturation
            // 
            this.paramColorMagentaSaturation.Caption = "Saturation";
            this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaSaturation.Indent1 = 12;
            this.paramColorMagentaSaturation.Indent2 = 17;
            this.paramColorMagentaSaturation.Indent3 = 225;
            this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMagentaSaturation;
            this.paramColorMagentaSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorMagentaSaturation.TabIndex = 56;
            this.paramColorMagentaSaturation.ValueEnum = 0;
            // 
            // paramColorMagentaHue
            // 
            this.paramColorMagentaHue.Caption = "Hue";
            this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaHue.Indent1 = 12;
            this.paramColorMagentaHue.Indent2 = 17;
            this.paramColorMagentaHue.Indent3 = 225;
            this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorMagentaHue.Name = "paramColorMagentaHue";
            this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMagentaHue;
            this.paramColorMagentaHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorMagentaHue.TabIndex = 55;
            this.paramColorMagentaHue.ValueEnum = 0;
            // 
            // expandableContainerColorCyan
            // 
            this.expandableContainerColorCyan.Caption = "Cyan";
            this.expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
            this.expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorCyan.ExpandedHeight = 161;
            this.expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
            this.expandableContainerColorCyan.IsExpanded = false;
            this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 119);
            this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
            this.expandableContainerColorCyan.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorCyan.TabIndex = 110;
            // 
            // paramColorCyanGain
            // 
            this.paramColorCyanGain.Caption = "Gain";
            this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanGain.Indent1 = 12;
            this.paramColorCyanGain.Indent2 = 17;
            this.paramColorCyanGain.Indent3 = 225;
            this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorCyanGain.Name = "paramColorCyanGain";
            this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorCyanGain;
            this.paramColorCyanGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorCyanGain.TabIndex = 57;
            this.paramColorCyanGain.ValueEnum = 0;
            // 
            // paramColorCyanSaturation
            // 
            this.paramColorCyanSaturation.Caption = "Saturation";
            this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanSaturation.Indent1 = 12;
            this.paramColorCyanSaturation.Indent2 = 17;
            this.paramColorCyanSaturation.Indent3 = 225;
            this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
            this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorCyanSaturation;
            this.paramColorCyanSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorCyanSaturation.TabIndex = 56;
            this.paramColorCyanSaturation.ValueEnum = 0;
            // 
            // paramColorCyanHue
            // 
            this.paramColorCyanHue.Caption = "Hue";
            this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanHue.Indent1 = 12;
            this.paramColorCyanHue.Indent2 = 17;
            this.paramColorCyanHue.Indent3 = 225;
            this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorCyanHue.Name = "paramColorCyanHue";
            this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorCyanHue;
            this.paramColorCyanHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorCyanHue.TabIndex = 55;
            this.paramColorCyanHue.ValueEnum = 0;
            // 
            // expandableContainerColorBlue
            // 
            this.expandableContainerColorBlue.Caption = "Blue";
            this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
            this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorBlue.ExpandedHeight = 161;
            this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
            this.expandableContainerColorBlue.IsExpanded = false;
            this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 93);
            this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
            this.expandableContainerColorBlue.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorBlue.TabIndex = 109;
            // 
            // paramColorBlueGain
            // 
            this.paramColorBlueGain.Caption = "Gain";
            this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueGain.Indent1 = 12;
            this.paramColorBlueGain.Indent2 = 17;
            this.paramColorBlueGain.Indent3 = 225;
            this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorBlueGain.Name = "paramColorBlueGain";
            this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorBlueGain;
            this.paramColorBlueGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueGain.TabIndex = 57;
            this.paramColorBlueGain.ValueEnum = 0;
            // 
            // paramColorBlueSaturation
            // 
            this.paramColorBlueSaturation.Caption = "Saturation";
            this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueSaturation.Indent1 = 12;
            this.paramColorBlueSaturation.Indent2 = 17;
            this.paramColorBlueSaturation.Indent3 = 225;
            this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorBlueSaturation;
            this.paramColorBlueSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueSaturation.TabIndex = 56;
            this.paramColorBlueSaturation.ValueEnum = 0;
            // 
            // paramColorBlueHue
            // 
            this.paramColorBlueHue.Caption = "Hue";
            this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueHue.Indent1 = 12;
            this.paramColorBlueHue.Indent2 = 17;
            this.paramColorBlueHue.Indent3 = 225;
            this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorBlueHue.Name = "paramColorBlueHue";
            this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorBlueHue;
            this.paramColorBlueHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueHue.TabIndex = 55;
            this.paramColorBlueHue.ValueEnum = 0;
            // 
            // expandableContainerColorGreen
            // 
            this.expandableContainerColorGreen.Caption = "Green";
            this.expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
            this.expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorGreen.ExpandedHeight = 161;
            this.expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
            this.expandableContainerColorGreen.IsExpanded = false;
            this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 67);
            this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
            this.expandableContainerColorGreen.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorGreen.TabIndex = 108;
            // 
            // paramColorGreenGain
            // 
            this.paramColorGreenGain.Caption = "Gain";
            this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenGain.Indent1 = 12;
            this.paramColorGreenGain.Indent2 = 17;
            this.paramColorGreenGain.Indent3 = 225;
            this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorGreenGain.Name = "paramColorGreenGain";
            this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorGreenGain;
            this.paramColorGreenGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenGain.TabIndex = 57;
            this.paramColorGreenGain.ValueEnum = 0;
            // 
            // paramColorGreenSaturation
            // 
            this.paramColorGreenSaturation.Caption = "Saturation";
            this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenSaturation.Indent1 = 12;
            this.paramColorGreenSaturation.Indent2 = 17;
            this.paramColorGreenSaturation.Indent3 = 225;
            this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorGreenSaturation;
            this.paramColorGreenSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenSaturation.TabIndex = 56;
            this.paramColorGreenSaturation.ValueEnum = 0;
            // 
            // paramColorGreenHue
            // 
            this.paramColorGreenHue.Caption = "Hue";
            this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenHue.Indent1 = 12;
            this.paramColorGreenHue.Indent2 = 17;
            this.paramColorGreenHue.Indent3 = 225;
            this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorGreenHue.Name = "paramColorGreenHue";
            this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorGreenHue;
            this.paramColorGreenHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenHue.TabIndex = 55;
            this.paramColorGreenHue.ValueEnum = 0;
            // 
            // expandableContainerColorRed
            // 
            this.expandableContainerColorRed.Caption = "Red";
            this.expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
            this.expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorRed.ExpandedHeight = 161;
            this.expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
            this.expandableContainerColorRed.IsExpanded = false;
            this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 41);
            this.expandableContainerColorRed.Name = "expandableContainerColorRed";
            this.expandableContainerColorRed.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorRed.TabIndex = 107;
            // 
            // paramColorRedGain
            // 
            this.paramColorRedGain.Caption = "Gain";
            this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedGain.Indent1 = 12;
            this.paramColorRedGain.Indent2 = 17;
            this.paramColorRedGain.Indent3 = 225;
            this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorRedGain.Name = "paramColorRedGain";
            this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorRedGain;
            this.paramColorRedGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorRedGain.TabIndex = 57;
            this.paramColorRedGain.ValueEnum = 0;
            // 
            // paramColorRedSaturation
            // 
            this.paramColorRedSaturation.Caption = "Saturation";
            this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedSaturation.Indent1 = 12;
            this.paramColorRedSaturation.Indent2 = 17;
            this.paramColorRedSaturation.Indent3 = 225;
            this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorRedSaturation.Name = "paramColorRedSaturation";
            this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorRedSaturation;
            this.paramColorRedSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorRedSaturation.TabIndex = 56;
            this.paramColorRedSaturation.ValueEnum = 0;
            // 
            // paramColorRedHue
            // 
            this.paramColorRedHue.Caption = "Hue";
            this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedHue.Indent1 = 12;
            this.paramColorRedHue.Indent2 = 17;
            this.paramColorRedHue.Indent3 = 225;
            this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorRedHue.Name = "paramColorRedHue";
            this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorRedHue;
            this.paramColorRedHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorRedHue.TabIndex = 55;
            this.paramColorRedHue.ValueEnum = 0;
            // 
            // headingManualColorMatching
            // 
            this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.headingManualColorMatching.Caption = "Manual Color Matching";
            this.headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
            this.headingManualColorMatching.Indent1 = 3;
            this.headingManualColorMatching.Indent2 = 0;
            this.headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
            this.headingManualColorMatching.Name = "headingManualColorMatching";
            this.headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingManualColorMatching.Size = new System.Drawing.Size(282, 32);
            this.headingManualColorMatching.TabIndex = 106;
            this.headingManualColorMatching.TabStop = false;
            this.headingManualColorMatching.ValueEnum = 0;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColorMax.TabIndex = 22;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.panelTCGD2);
            this.groupColorMax.Controls.Add(this.parameterHeading8);
            this.groupColorMax.Controls.Add(this.panelTCGD1);
            this.groupColorMax.Controls.Add(this.headingTCGD1);
            this.groupColorMax.Controls.Add(this.panelMCGD);
            this.groupColorMax.Controls.Add(this.headingMCGD);
            this.groupColorMax.Controls.Add(this.paramColorMax);
            this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColorMax.Location = new System.Drawing.Point(0, 0);
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new System.Drawing.Size(286, 822);
            this.groupColorMax.TabIndex = 0;
            // 
            // panelTCGD2
            // 
            this.panelTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD2.Controls.Add(this.btnSendTCGD2);
            this.panelTCGD2.Controls.Add(this.tableLayoutTCGD2);
            this.panelTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD2.Location = new System.Drawing.Point(2, 510);
            this.panelTCGD2.Name = "panelTCGD2";
            this.panelTCGD2.Size = new System.Drawing.Size(282, 239);
            this.panelTCGD2.TabIndex = 37;
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Location = new System.Drawing.Point(222, 5);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(50, 23);
            this.btnSendTCGD2.TabIndex = 10;
            this.btnSendTCGD2.Text = "Send";
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // 
            // tableLayoutTCGD2
            // 
            this.tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD2.ColumnCount = 3;
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDR2, 0, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWY2, 2, 3);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRX2, 1, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWX2, 1, 3);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRY2, 2, 0);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDW2, 0, 3);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDG2, 0, 1);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBY2, 2, 2);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGX2, 1, 1);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBX2, 1, 2);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGY2, 2, 1);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDB2, 0, 2);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDM2, 0, 4);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDMX2, 1, 4);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDMY2, 2, 4);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDY2, 0, 5);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDYX2, 1, 5);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDYY2, 2, 5);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDC2, 0, 6);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDCX2, 1, 6);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDCY2, 2, 6);
            this.tableLayoutTCGD2.Location = new System.Drawing.Point(20, 6);
            this.tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            this.tableLayoutTCGD2.RowCount = 7;
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.Size = new System.Drawing.Size(193, 211);
            this.tableLayoutTCGD2.TabIndex = 6;
            this.tableLayoutTCGD2.Tag = "XC";
            // 
            // lblTCGDR2
            // 
            this.lblTCGDR2.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR2.Name = "lblTCGDR2";
            this.lblTCGDR2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDR2.TabIndex = 0;
            this.lblTCGDR2.Text = "Red";
            this.lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY2.DecimalPlaces = 3;
            this.nudTCGDWY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY2.Location = new System.Drawing.Point(130, 94);
            this.nudTCGDWY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY2.TabIndex = 7;
            // 
            // nudTCGDRX2
            // 
            this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX2.DecimalPlaces = 3;
            this.nudTCGDRX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX2.Location = new System.Drawing.Point(65, 4);
            this.nudTCGDRX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX2.TabIndex = 0;
            // 
            // nudTCGDWX2
            // 
            this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX2.DecimalPlaces = 3;
            this.nudTCGDWX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX2.Location = new System.Drawing.Point(65, 94);
            this.nudTCGDWX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX2.TabIndex = 6;
            // 
            // nudTCGDRY2
            // 
            this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY2.DecimalPlaces = 3;
            this.nudTCGDRY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY2.Location = new System.Drawing.Point(130, 4);
            this.nudTCGDRY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY2.TabIndex = 1;
            // 
            // lblTCGDW2
            // 
            this.lblTCGDW2.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW2.Name = "lblTCGDW2";
            this.lblTCGDW2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDW2.TabIndex = 29;
            this.lblTCGDW2.Text = "White";
            this.lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG2
            // 
            this.lblTCGDG2.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG2.Name = "lblTCGDG2";
            this.lblTCGDG2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDG2.TabIndex = 23;
            this.lblTCGDG2.Text = "Green";
            this.lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY2.DecimalPlaces = 3;
            this.nudTCGDBY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY2.Location = new System.Drawing.Point(130, 64);
            this.nudTCGDBY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBY2.Name = "nudTCGDBY2";
            this.nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY2.TabIndex = 5;
            // 
            // nudTCGDGX2
            // 
            this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX2.DecimalPlaces = 3;
            this.nudTCGDGX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX2.Location = new System.Drawing.Point(65, 34);
            this.nudTCGDGX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGX2.Name = "nudTCGDGX2";
            this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX2.TabIndex = 2;
            // 
            // nudTCGDBX2
            // 
            this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX2.DecimalPlaces = 3;
            this.nudTCGDBX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX2.Location = new System.Drawing.Point(65, 64);
            this.nudTCGDBX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBX2.Name = "nudTCGDBX2";
            this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX2.TabIndex = 4;
            // 
            // nudTCGDGY2
            // 
            this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY2.DecimalPlaces = 3;
            this.nudTCGDGY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY2.Location = new System.Drawing.Point(130, 34);
            this.nudTCGDGY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY2.TabIndex = 3;
            // 
            // lblTCGDB2
            // 
            this.lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB2.Name = "lblTCGDB2";
            this.lblTCGDB2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDB2.TabIndex = 26;
            this.lblTCGDB2.Text = "Blue";
            this.lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDM2
            // 
            this.lblTCGDM2.Location = new System.Drawing.Point(4, 121);
            this.lblTCGDM2.Name = "lblTCGDM2";
            this.lblTCGDM2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDM2.TabIndex = 29;
            this.lblTCGDM2.Text = "Magenta";
            this.lblTCGDM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX2
            // 
            this.nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX2.DecimalPlaces = 3;
            this.nudTCGDMX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMX2.Location = new System.Drawing.Point(65, 124);
            this.nudTCGDMX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDMX2.Name = "nudTCGDMX2";
            this.nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX2.TabIndex = 6;
            // 
            // nudTCGDMY2
            // 
            this.nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY2.DecimalPlaces = 3;
            this.nudTCGDMY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMY2.Location = new System.Drawing.Point(130, 124);
            this.nudTCGDMY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDMY2.Name = "nudTCGDMY2";
            this.nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY2.TabIndex = 7;
            // 
            // lblTCGDY2
            // 
            this.lblTCGDY2.Location = new System.Drawing.Point(4, 151);
            this.lblTCGDY2.Name = "lblTCGDY2";
            this.lblTCGDY2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDY2.TabIndex = 29;
            this.lblTCGDY2.Text = "Yellow";
            this.lblTCGDY2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX2
            // 
            this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX2.DecimalPlaces = 3;
            this.nudTCGDYX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYX2.Location = new System.Drawing.Point(65, 154);
            this.nudTCGDYX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDYX2.Name = "nudTCGDYX2";
            this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX2.TabIndex = 6;
            // 
            // nudTCGDYY2
            // 
            this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY2.DecimalPlaces = 3;
            this.nudTCGDYY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYY2.Location = new System.Drawing.Point(130, 154);
            this.nudTCGDYY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDYY2.Name = "nudTCGDYY2";
            this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY2.TabIndex = 7;
            // 
            // lblTCGDC2
            // 
            this.lblTCGDC2.Location = new System.Drawing.Point(4, 181);
            this.lblTCGDC2.Name = "lblTCGDC2";
            this.lblTCGDC2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDC2.TabIndex = 29;
            this.lblTCGDC2.Text = "Cyan";
            this.lblTCGDC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX2
            // 
            this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX2.DecimalPlaces = 3;
            this.nudTCGDCX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCX2.Location = new System.Drawing.Point(65, 184);
            this.nudTCGDCX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDCX2.Name = "nudTCGDCX2";
            this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX2.TabIndex = 6;
            // 
            // nudTCGDCY2
            // 
            this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY2.DecimalPlaces = 3;
            this.nudTCGDCY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCY2.Location = new System.Drawing.Point(130, 184);
            this.nudTCGDCY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDCY2.Name = "nudTCGDCY2";
            this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY2.TabIndex = 7;
            // 
            // parameterHeading8
            // 
            this.parameterHeading8.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading8.Caption = "TCGD User 2 Data";
            this.parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
            this.parameterHeading8.Indent1 = 3;
            this.parameterHeading8.Indent2 = 0;
            this.parameterHeading8.Location = new System.Drawing.Point(2, 482);
            this.parameterHeading8.Name = "parameterHeading8";
            this.parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading8.Size = new System.Drawing.Size(282, 28);
            this.parameterHeading8.TabIndex = 36;
            this.parameterHeading8.TabStop = false;
            this.parameterHeading8.ValueEnum = 0;
            // 
            // panelTCGD1
            // 
            this.panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
            this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
            this.panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD1.Location = new System.Drawing.Point(2, 245);
            this.panelTCGD1.Name = "panelTCGD1";
            this.panelTCGD1.Size = new System.Drawing.Size(282, 237);
            this.panelTCGD1.TabIndex = 7;
            // 
            // tableLayoutTCGD1
            // 
            this.tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD1.ColumnCount = 3;
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDCY1, 2, 6);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDCX1, 1, 6);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDC1, 0, 6);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDYY1, 2, 5);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDYX1, 1, 5);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDY1, 0, 5);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDMY1, 2, 4);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDMX1, 1, 4);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDM1, 0, 4);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDR1, 0, 0);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWY1, 2, 3);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRX1, 1, 0);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWX1, 1, 3);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRY1, 2, 0);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDW1, 0, 3);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDG1, 0, 1);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBY1, 2, 2);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGX1, 1, 1);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBX1, 1, 2);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGY1, 2, 1);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDB1, 0, 2);
            this.tableLayoutTCGD1.Location = new System.Drawing.Point(20, 6);
            this.tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            this.tableLayoutTCGD1.RowCount = 7;
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.Size = new System.Drawing.Size(193, 211);
            this.tableLayoutTCGD1.TabIndex = 6;
            this.tableLayoutTCGD1.Tag = "XC";
            // 
            // nudTCGDCY1
            // 
            this.nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY1.DecimalPlaces = 3;
            this.nudTCGDCY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCY1.Location = new System.Drawing.Point(130, 184);
            this.nudTCGDCY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDCY1.Name = "nudTCGDCY1";
            this.nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY1.TabIndex = 38;
            // 
            // nudTCGDCX1
            // 
            this.nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX1.DecimalPlaces = 3;
            this.nudTCGDCX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCX1.Location = new System.Drawing.Point(65, 184);
            this.nudTCGDCX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDCX1.Name = "nudTCGDCX1";
            this.nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX1.TabIndex = 37;
            // 
            // lblTCGDC1
            // 
            this.lblTCGDC1.Location = new System.Drawing.Point(4, 181);
            this.lblTCGDC1.Name = "lblTCGDC1";
            this.lblTCGDC1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDC1.TabIndex = 36;
            this.lblTCGDC1.Text = "Cyan";
            this.lblTCGDC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYY1
            // 
            this.nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY1.DecimalPlaces = 3;
            this.nudTCGDYY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYY1.Location = new System.Drawing.Point(130, 154);
            this.nudTCGDYY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDYY1.Name = "nudTCGDYY1";
            this.nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY1.TabIndex = 35;
            // 
            // nudTCGDYX1
            // 
            this.nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX1.DecimalPlaces = 3;
            this.nudTCGDYX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYX1.Location = new System.Drawing.Point(65, 154);
            this.nudTCGDYX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDYX1.Name = "nudTCGDYX1";
            this.nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX1.TabIndex = 34;
            // 
            // lblTCGDY1
            // 
            this.lblTCGDY1.Location = new System.Drawing.Point(4, 151);
            this.lblTCGDY1.Name = "lblTCGDY1";
            this.lblTCGDY1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDY1.TabIndex = 33;
            this.lblTCGDY1.Text = "Yellow";
            this.lblTCGDY1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMY1
            // 
            this.nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY1.DecimalPlaces = 3;
            this.nudTCGDMY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMY1.Location = new System.Drawing.Point(130, 124);
            this.nudTCGDMY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDMY1.Name = "nudTCGDMY1";
            this.nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY1.TabIndex = 32;
            // 
            // nudTCGDMX1
            // 
            this.nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX1.DecimalPlaces = 3;
            this.nudTCGDMX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMX1.Location = new System.Drawing.Point(65, 124);
            this.nudTCGDMX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDMX1.Name = "nudTCGDMX1";
            this.nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX1.TabIndex = 31;
            // 
            // lblTCGDM1
            // 
            this.lblTCGDM1.Location = new System.Drawing.Point(4, 121);
            this.lblTCGDM1.Name = "lblTCGDM1";
            this.lblTCGDM1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDM1.TabIndex = 30;
            this.lblTCGDM1.Text = "Magenta";
            this.lblTCGDM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDR1
            // 
            this.lblTCGDR1.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR1.Name = "lblTCGDR1";
            this.lblTCGDR1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDR1.TabIndex = 0;
            this.lblTCGDR1.Text = "Red";
            this.lblTCGDR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY1.DecimalPlaces = 3;
            this.nudTCGDWY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY1.Location = new System.Drawing.Point(130, 94);
            this.nudTCGDWY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX1.Location = new System.Drawing.Point(65, 4);
            this.nudTCGDRX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX1.Location = new System.Drawing.Point(65, 94);
            this.nudTCGDWX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY1.Location = new System.Drawing.Point(130, 4);
            this.nudTCGDRY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY1.TabIndex = 1;
            // 
            // lblTCGDW1
            // 
            this.lblTCGDW1.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW1.Name = "lblTCGDW1";
            this.lblTCGDW1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDW1.TabIndex = 29;
            this.lblTCGDW1.Text = "White";
            this.lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            this.lblTCGDG1.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG1.Name = "lblTCGDG1";
            this.lblTCGDG1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDG1.TabIndex = 23;
            this.lblTCGDG1.Text = "Green";
            this.lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY1.DecimalPlaces = 3;
            this.nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY1.Location = new System.Drawing.Point(130, 64);
            this.nudTCGDBY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX1.Location = new System.Drawing.Point(65, 34);
            this.nudTCGDGX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX1.Location = new System.Drawing.Point(65, 64);
            this.nudTCGDBX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY1.Location = new System.Drawing.Point(130, 34);
            this.nudTCGDGY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGY1.Name = "nudTCGDGY1";
            this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY1.TabIndex = 4;
            // 
            // lblTCGDB1
            // 
            this.lblTCGDB1.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB1.Name = "lblTCGDB1";
            this.lblTCGDB1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDB1.TabIndex = 26;
            this.lblTCGDB1.Text = "Blue";
            this.lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Location = new System.Drawing.Point(221, 5);
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size(50, 23);
            this.btnSendTCGD1.TabIndex = 9;
            this.btnSendTCGD1.Text = "Send TCGD";
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD1.Caption = "TCGD User 1 Data";
            this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
            this.headingTCGD1.Indent1 = 3;
            this.headingTCGD1.Indent2 = 0;
            this.headingTCGD1.Location = new System.Drawing.Point(2, 217);
            this.headingTCGD1.Name = "headingTCGD1";
            this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD1.Size = new System.Drawing.Size(282, 28);
            this.headingTCGD1.TabIndex = 6;
            this.headingTCGD1.TabStop = false;
            this.headingTCGD1.ValueEnum = 0;
            // 
            // panelMCGD
            // 
            this.panelMCGD.BackColor = System.Drawing.Color.Transparent;
            this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
            this.panelMCGD.Controls.Add(this.btnSendMCGD);
            this.panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMCGD.Location = new System.Drawing.Point(2, 66);
            this.panelMCGD.Name = "panelMCGD";
            this.panelMCGD.Size = new System.Drawing.Size(282, 151);
            this.panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            this.tableLayoutMCGD.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutMCGD.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutMCGD.ColumnCount = 3;
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDWY, 2, 3);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDBY, 2, 2);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDGY, 2, 1);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDR, 0, 0);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDWX, 1, 3);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDG, 0, 1);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDBX, 1, 2);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDW, 0, 3);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDGX, 1, 1);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDB, 0, 2);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDRX, 1, 0);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDRY, 2, 0);
            this.tableLayoutMCGD.Location = new System.Drawing.Point(20, 8);
            this.tableLayoutMCGD.Name = "tableLayoutMCGD";
            this.tableLayoutMCGD.RowCount = 4;
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMCGD.Size = new System.Drawing.Size(193, 121);
            this.tableLayoutMCGD.TabIndex = 46;
            this.tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWY.Location = new System.Drawing.Point(130, 94);
            this.nudMCGDWY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBY.Location = new System.Drawing.Point(130, 64);
            this.nudMCGDBY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGY.Location = new System.Drawing.Point(130, 34);
            this.nudMCGDGY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGY.TabIndex = 23;
            // 
            // lblMCGDR
            // 
            this.lblMCGDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMCGDR.Location = new System.Drawing.Point(4, 1);
            this.lblMCGDR.Name = "lblMCGDR";
            this.lblMCGDR.Size = new System.Drawing.Size(54, 29);
            this.lblMCGDR.TabIndex = 33;
            this.lblMCGDR.Text = "Red";
            this.lblMCGDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWX.Location = new System.Drawing.Point(65, 94);
            this.nudMCGDWX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWX.TabIndex = 26;
            // 
            // lblMCGDG
            // 
            this.lblMCGDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMCGDG.Location = new System.Drawing.Point(4, 31);
            this.lblMCGDG.Name = "lblMCGDG";
            this.lblMCGDG.Size = new System.Drawing.Size(54, 29);
            this.lblMCGDG.TabIndex = 36;
            this.lblMCGDG.Text = "Green";
            this.lblMCGDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBX.Location = new System.Drawing.Point(65, 64);
            this.nudMCGDBX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBX.TabIndex = 24;
            // 
            // lblMCGDW
            // 
            this.lblMCGDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMCGDW.Location = new System.Drawing.Point(4, 91);
            this.lblMCGDW.Name = "lblMCGDW";
            this.lblMCGDW.Size = new System.Drawing.Size(54, 29);
            this.lblMCGDW.TabIndex = 42;
            this.lblMCGDW.Text = "White";
            this.lblMCGDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGX.Location = new System.Drawing.Point(65, 34);
            this.nudMCGDGX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGX.TabIndex = 22;
            // 
            // lblMCGDB
            // 
            this.lblMCGDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMCGDB.Location = new System.Drawing.Point(4, 61);
            this.lblMCGDB.Name = "lblMCGDB";
            this.lblMCGDB.Size = new System.Drawing.Size(54, 29);
            this.lblMCGDB.TabIndex = 39;
            this.lblMCGDB.Text = "Blue";
            this.lblMCGDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRX.Location = new System.Drawing.Point(65, 4);
            this.nudMCGDRX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRY.Location = new System.Drawing.Point(130, 4);
            this.nudMCGDRY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRY.TabIndex = 21;
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Location = new System.Drawing.Point(221, 7);
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new System.Drawing.Size(50, 23);
            this.btnSendMCGD.TabIndex = 28;
            this.btnSendMCGD.Text = "Send";
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // 
            // headingMCGD
            // 
            this.headingMCGD.BackColor = System.Drawing.Color.Transparent;
            this.headingMCGD.Caption = "MCGD Data";
            this.headingMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMCGD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingMCGD.Image = ((System.Drawing.Image)(resources.GetObject("headingMCGD.Image")));
            this.headingMCGD.Indent1 = 3;
            this.headingMCGD.Indent2 = 0;
            this.headingMCGD.Location = new System.Drawing.Point(2, 38);
            this.headingMCGD.Name = "headingMCGD";
            this.headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMCGD.Size = new System.Drawing.Size(282, 28);
            this.headingMCGD.TabIndex = 4;
            this.headingMCGD.TabStop = false;
            this.headingMCGD.ValueEnum = 0;
            // 
            // paramColorMax
            // 
            this.paramColorMax.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMax.Caption = "ColorMax";
            this.paramColorMax.DisplayNames = new string[] {
        "REC709",
        "REC2020",
        "DCI-P3",
        "Native",
        "User1",
        "User2"};
            this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMax.Indent1 = 12;
            this.paramColorMax.Indent2 = 130;
            this.paramColorMax.Indent3 = 248;
            this.paramColorMax.Location = new System.Drawing.Point(2, 9);
            this.paramColorMax.Name = "paramColorMax";
            this.paramColorMax.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMax;
            this.paramColorMax.Size = new System.Drawing.Size(282, 29);
            this.paramColorMax.TabIndex = 35;
            this.paramColorMax.ValueEnum = 0;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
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
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.parameterHeading4);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(286, 822);
            this.groupColor.TabIndex = 0;
            // 
            // paramBlueGain
            // 
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Caption = "Blue";
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new System.Drawing.Point(2, 446);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
            this.paramBlueGain.TabIndex = 5;
            this.paramBlueGain.ValueEnum = 0;
            // 
            // paramGreenGain
            // 
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Caption = "Green";
            this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 225;
            this.paramGreenGain.Location = new System.Drawing.Point(2, 409);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
            this.paramGreenGain.TabIndex = 4;
            this.paramGreenGain.ValueEnum = 0;
            // 
            // paramRedGain
            // 
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Caption = "Red";
            this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 225;
            this.paramRedGain.Location = new System.Drawing.Point(2, 372);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size(282, 37);
            this.paramRedGain.TabIndex = 3;
            this.paramRedGain.ValueEnum = 0;
            // 
            // headingRGBGain
            // 
            this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBGain.Caption = "RGB Gain";
            this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
            this.headingRGBGain.Indent1 = 3;
            this.headingRGBGain.Indent2 = 0;
            this.headingRGBGain.Location = new System.Drawing.Point(2, 340);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
            this.headingRGBGain.TabIndex = 6;
            this.headingRGBGain.TabStop = false;
            this.headingRGBGain.ValueEnum = 0;
            // 
            // paramBlueLift
            // 
            this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueLift.Caption = "Blue";
            this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueLift.Indent1 = 12;
            this.paramBlueLift.Indent2 = 17;
            this.paramBlueLift.Indent3 = 225;
            this.paramBlueLift.Location = new System.Drawing.Point(2, 293);
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new System.Drawing.Size(282, 47);
            this.paramBlueLift.TabIndex = 2;
            this.paramBlueLift.ValueEnum = 0;
            // 
            // paramGreenLift
            // 
            this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenLift.Caption = "Green";
            this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenLift.Indent1 = 12;
            this.paramGreenLift.Indent2 = 17;
            this.paramGreenLift.Indent3 = 225;
            this.paramGreenLift.Location = new System.Drawing.Point(2, 256);
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new System.Drawing.Size(282, 37);
            this.paramGreenLift.TabIndex = 1;
            this.paramGreenLift.ValueEnum = 0;
            // 
            // paramRedLift
            // 
            this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
            this.paramRedLift.Caption = "Red";
            this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedLift.Indent1 = 12;
            this.paramRedLift.Indent2 = 17;
            this.paramRedLift.Indent3 = 225;
            this.paramRedLift.Location = new System.Drawing.Point(2, 219);
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
            this.paramRedLift.Size = new System.Drawing.Size(282, 37);
            this.paramRedLift.TabIndex = 0;
            this.paramRedLift.ValueEnum = 0;
            // 
            // headingRGBLifts
            // 
            this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBLifts.Caption = "RGB Lifts";
            this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
            this.headingRGBLifts.Indent1 = 3;
            this.headingRGBLifts.Indent2 = 0;
            this.headingRGBLifts.Location = new System.Drawing.Point(2, 187);
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new System.Drawing.Size(282, 32);
            this.headingRGBLifts.TabIndex = 2;
            this.headingRGBLifts.TabStop = false;
            this.headingRGBLifts.ValueEnum = 0;
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 32);
            this.linkColorManualColorMatching.TabIndex = 28;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
            // 
            // linkColorColorMax
            // 
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 130);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(282, 25);
            this.linkColorColorMax.TabIndex = 10;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramColorMode
            // 
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.DisplayNames = new string[] {
        "ColorMax",
        "Manual Color Matching"};
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point(2, 92);
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new System.Drawing.Size(282, 38);
            this.paramColorMode.TabIndex = 20;
            this.paramColorMode.ValueEnum = 0;
            // 
            // paramColorTemp
            // 
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.DisplayNames = new string[] {
        "3200K",
        "5400K",
        "6500K",
        "7500K",
        "9300K",
        "Native"};
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point(2, 63);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemperature;
            this.paramColorTemp.Size = new System.Drawing.Size(282, 29);
            this.paramColorTemp.TabIndex = 19;
            this.paramColorTemp.ValueEnum = 0;
            // 
            // paramColorSpace
            // 
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.DisplayNames = new string[] {
        "Auto",
        "REC 709",
        "REC 2020"};
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point(2, 36);
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size(282, 27);
            this.paramColorSpace.TabIndex = 18;
            this.paramColorSpace.ValueEnum = 0;
            // 
            // parameterHeading4
            // 
            this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading4.Caption = "Color Settings";
            this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading4.Size = new System.Drawing.Size(282, 27);
            this.parameterHeading4.TabIndex = 17;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = 0;
            // 
            // TasksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(286, 822);
            this.panelGroupContainer.ResumeLayout(false);
            this.taskPaneInformation.ResumeLayout(false);
            this.groupInformation.ResumeLayout(false);
            this.taskPaneSetup.ResumeLayout(false);
            this.groupSetup.ResumeLayout(false);
            this.taskPaneErrorInformation.ResumeLayout(false);
            this.taskPaneLaser.ResumeLayout(false);
            this.groupLaser.ResumeLayout(false);
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            this.taskPaneNetworkSetup.ResumeLayout(false);
            this.groupNetworkSetup.ResumeLayout(false);
            this.taskPaneManualColorMatching.ResumeLayout(false);
            this.groupManualColorMatching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorWB)).EndInit();
            this.expandableContainerColorWB.ResumeLayout(false);
            this.expandableContainerColorWB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorYellow)).EndInit();
            this.expandableContainerColorYellow.ResumeLayout(false);
            this.expandableContainerColorYellow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorMagenta)).EndInit();
            this.expandableContainerColorMagenta.ResumeLayout(false);
            this.expandableContainerColorMagenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorCyan)).EndInit();
            this.expandableContainerColorCyan.ResumeLayout(false);
            this.expandableContainerColorCyan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorBlue)).EndInit();
            this.expandableContainerColorBlue.ResumeLayout(false);
            this.expandableContainerColorBlue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorGreen)).EndInit();
            this.expandableContainerColorGreen.ResumeLayout(false);
            this.expandableContainerColorGreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorRed)).EndInit();
            this.expandableContainerColorRed.ResumeLayout(false);
            this.expandableContainerColorRed.PerformLayout();
            this.taskPaneColorMax.ResumeLayout(false);
            this.groupColorMax.ResumeLayout(false);
            this.panelTCGD2.ResumeLayout(false);
            this.tableLayoutTCGD2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).EndInit();
            this.panelTCGD1.ResumeLayout(false);
            this.tableLayoutTCGD1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
            this.panelMCGD.ResumeLayout(false);
            this.tableLayoutMCGD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
            this.taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Windows Form Controls

        /// <summary>
        /// Holds the nine task panes. Each one fills the whole 286 by 822 area, so only the
        /// selected pane is meant to be seen at a time. The designer selects taskPaneInformation
        /// first.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneInformation;
        /// <summary>
        /// Children dock to the top in the reverse of their Controls.Add order. The heading that is
        /// added last therefore sits at the top, and a new row has to be added before whatever
        /// should appear above it.
        /// </summary>
        private ParameterGroup groupInformation;
        private ParameterTextBox paramLaserPowerInfo;
        private ParameterHeading headingLamp1;
        private ParameterTextBox paramLaserHours;
        private ParameterTextBox paramTotalHours;
        private ParameterHeading headingProjectorInfo;
        /// <summary>
        /// Captioned "Software Motor" and bound to InformationSoftwareVersion2. The "MCU" field
        /// below is bound to InformationSoftwareVersion, so the number suffixes do not follow the
        /// captions.
        /// </summary>
        private ParameterTextBox paramSoftwareVer2;
        private ParameterTextBox paramSoftwareVer1;
        private ParameterTextBox paramSoftVersion;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private Panel taskPaneSetup;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSystem;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private Panel taskPaneHome;
        private ParameterGroup groupTasks;
        /// <summary>
        /// This link and linkColor start hidden. The Color pane can still be reached through other
        /// links.
        /// </summary>
        private ParameterLink linkColorMax;
        private ParameterLink linkColor;
        private ParameterLink linkInformation;
        private ParameterTextBox paramAltitudeInfo;
        private ParameterLink linkLaser;
        private ParameterTextBox paramLaserTemp;
        private ParameterTextBox paramPowerInTemp;
        private ParameterHeading parameterHeading9;
        private ParameterLink linkNetworkSetup;
        /// <summary>
        /// Multi-line with an 80 pixel text height. This field and paramLaserTemp start hidden.
        /// </summary>
        private ParameterTextBox paramFansSpeedInfo;
        private ParameterTextBox paramPumpSpeed2;
        private ParameterTextBox paramPumpSpeed1;
        private ParameterTextBox paramACVoltage;
        private ParameterLink linkSysSetup;
        private ParameterTextBox paramConstantBrightnessState;
        private ParameterSliderTop paramConstantBrightnessTarget;
        private ParameterCheckBox paramConstantBrightness;
        /// <summary>
        /// Starts disabled. The power mode combo above it sits beside it in the same group.
        /// </summary>
        private ParameterSliderTop paramLaserPower;
        private ParameterComboBox paramLaserMode;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterButton buttonApplyLan;
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterTextBox paramLanSubnet;
        /// <summary>
        /// Bound to LANIPAddress1.
        /// </summary>
        private ParameterTextBox paramLanIP;
        /// <summary>
        /// Starts disabled. buttonApplyLan also starts hidden.
        /// </summary>
        private ParameterCheckBox paramLanDHCP;
        private ParameterHeading headingLanInterface;
        private Panel taskPaneManualColorMatching;
        private ParameterGroup groupManualColorMatching;
        private ParameterHeading headingManualColorMatching;
        private ParameterHeading parameterHeading10;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        /// <summary>
        /// Each TCGD table has seven rows: Red, Green, Blue, White, Magenta, Yellow and Cyan.
        /// Column 1 holds x and column 2 holds y. The MCGD table has only the first four rows.
        /// </summary>
        private Panel panelTCGD2;
        private ParameterHeading parameterHeading8;
        private TableLayoutPanel tableLayoutTCGD2;
        /// <summary>
        /// Every chromaticity box shows three decimals and steps by 0.01, since the increment has
        /// scale 2, which gives 1/100. The range runs from the default minimum of 0 up to a maximum
        /// of 1.
        /// </summary>
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDRX2;
        private NumericUpDown nudTCGDWX2;
        private NumericUpDown nudTCGDRY2;
        private Label lblTCGDW2;
        private Label lblTCGDR2;
        private Label lblTCGDG2;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDGX2;
        private NumericUpDown nudTCGDBX2;
        private NumericUpDown nudTCGDGY2;
        private Label lblTCGDB2;
        private Label lblTCGDM2;
        private NumericUpDown nudTCGDMX2;
        private NumericUpDown nudTCGDMY2;
        private Label lblTCGDY2;
        private NumericUpDown nudTCGDYX2;
        private NumericUpDown nudTCGDYY2;
        private Label lblTCGDC2;
        private NumericUpDown nudTCGDCX2;
        private NumericUpDown nudTCGDCY2;
        private Panel panelTCGD1;
        private TableLayoutPanel tableLayoutTCGD1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWX1;
        private NumericUpDown nudTCGDRY1;
        private Label lblTCGDW1;
        private Label lblTCGDR1;
        private Label lblTCGDG1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDGX1;
        private NumericUpDown nudTCGDBX1;
        private NumericUpDown nudTCGDGY1;
        private Label lblTCGDB1;
        private NumericUpDown nudTCGDCY1;
        private NumericUpDown nudTCGDCX1;
        private Label lblTCGDC1;
        private NumericUpDown nudTCGDYY1;
        private NumericUpDown nudTCGDYX1;
        private Label lblTCGDY1;
        private NumericUpDown nudTCGDMY1;
        private NumericUpDown nudTCGDMX1;
        private Label lblTCGDM1;
        private ParameterHeading headingTCGD1;
        private Panel panelMCGD;
        private TableLayoutPanel tableLayoutMCGD;
        /// <summary>
        /// The MCGD boxes have the same 0 to 1 range and 0.01 step as the TCGD boxes, but they keep
        /// the default border.
        /// </summary>
        private NumericUpDown nudMCGDWY;
        private NumericUpDown nudMCGDBY;
        private NumericUpDown nudMCGDGY;
        private Label lblMCGDW;
        private Label lblMCGDR;
        private Label lblMCGDG;
        private NumericUpDown nudMCGDWX;
        private Label lblMCGDB;
        private NumericUpDown nudMCGDBX;
        private NumericUpDown nudMCGDGX;
        private NumericUpDown nudMCGDRX;
        private NumericUpDown nudMCGDRY;
        private ParameterHeading headingMCGD;
        private Button btnSendMCGD;
        /// <summary>
        /// Bound to ColorTempGroup with six display names: REC709, REC2020, DCI-P3, Native, User1
        /// and User2.
        /// </summary>
        private ParameterComboBox paramColorMax;
        private Panel taskPaneColor;
        private ParameterGroup groupColor;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramBlueLift;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterHeading headingRGBLifts;
        private ParameterLink linkColorColorMax;
        /// <summary>
        /// Offers two names, ColorMax and Manual Color Matching. The Color pane links to a pane for
        /// each of these modes.
        /// </summary>
        private ParameterComboBox paramColorMode;
        /// <summary>
        /// Six display names, from 3200K to Native.
        /// </summary>
        private ParameterComboBox paramColorTemp;
        /// <summary>
        /// Bound to NColorSpace with the names Auto, REC 709 and REC 2020.
        /// </summary>
        private ParameterComboBox paramColorSpace;
        private ParameterHeading parameterHeading4;
        /// <summary>
        /// This checkbox, the picture mute controls and their heading, and headingSystem all start
        /// hidden.
        /// </summary>
        private ParameterCheckBox paramPower;
        private Panel taskPaneErrorInformation;
        private ParameterLink linkErrorInformation;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterComboBox paramPicMuteFadeOut;
        private ParameterComboBox paramPicMuteFadeIn;
        private ParameterCheckBox paramPicMute;
        private ParameterHeading headingPicMuteSettings;
        private ParameterHeading headingFactoryDefaults;
        private ParameterButton buttonResetDefaults;
        private ParameterButton buttonResetManualColorMatch;
        /// <summary>
        /// Each colour container is 26 pixels high when collapsed and 161 when expanded. Its three
        /// 44 pixel sliders start at 26, and 26 + 3 × 44 = 158, so they fit inside the expanded
        /// height.
        /// </summary>
        private ExpandableContainer expandableContainerColorRed;
        private ParameterSliderTop paramColorRedGain;
        private ParameterSliderTop paramColorRedSaturation;
        private ParameterSliderTop paramColorRedHue;
        private ExpandableContainer expandableContainerColorGreen;
        private ParameterSliderTop paramColorGreenGain;
        private ParameterSliderTop paramColorGreenSaturation;
        private ParameterSliderTop paramColorGreenHue;
        private ExpandableContainer expandableContainerColorBlue;
        private ParameterSliderTop paramColorBlueGain;
        private ParameterSliderTop paramColorBlueSaturation;
        private ParameterSliderTop paramColorBlueHue;
        private ExpandableContainer expandableContainerColorCyan;
        private ParameterSliderTop paramColorCyanGain;
        private ParameterSliderTop paramColorCyanSaturation;
        private ParameterSliderTop paramColorCyanHue;
        private ExpandableContainer expandableContainerColorMagenta;
        private ParameterSliderTop paramColorMagentaGain;
        private ParameterSliderTop paramColorMagentaSaturation;
        private ParameterSliderTop paramColorMagentaHue;
        private ExpandableContainer expandableContainerColorYellow;
        private ParameterSliderTop paramColorYellowGain;
        private ParameterSliderTop paramColorYellowSaturation;
        private ParameterSliderTop paramColorYellowHue;
        private ExpandableContainer expandableContainerColorWB;
        private ParameterSliderTop paramColorWBBlue;
        private ParameterSliderTop paramColorWBGreen;
        private ParameterSliderTop paramColorWBRed;
        private ParameterLink linkColorManualColorMatching;
        private ParameterButton paramResetErrorInfo;
        private ParameterTextBox paramErrorCode;
        /// <summary>
        /// Captioned "Status" but bound to PowerStatus.
        /// </summary>
        private ParameterTextBox paramErrorStatus;
        private ParameterHeading headingStatus;
        private Button btnSendTCGD1;
        private Button btnSendTCGD2;


        #endregion
    }
}
