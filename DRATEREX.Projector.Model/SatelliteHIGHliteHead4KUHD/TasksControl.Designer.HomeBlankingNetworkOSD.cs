/*
 * Configures the task panes' controls: layout, captions, projector commands and click handlers.
 */
namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    using DRATEREX.Tools;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Docked Top, the last control added appears highest, so Add order sets row order.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            // 
            // parameterHeading10
            // 
            this.parameterHeading10.Caption = "Further Information";
            this.parameterHeading10.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading10.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading10.Image")));
            this.parameterHeading10.Indent1 = 3;
            this.parameterHeading10.Indent2 = 0;
            this.parameterHeading10.Location = new System.Drawing.Point(2, 458);
            this.parameterHeading10.Name = "parameterHeading10";
            this.parameterHeading10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading10.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading10.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading10.TabIndex = 74;
            this.parameterHeading10.ValueEnum = 0;
            // 
            // paramHdrFormat
            // 
            this.paramHdrFormat.Caption = "HDR Format";
            this.paramHdrFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHdrFormat.Indent1 = 12;
            this.paramHdrFormat.Indent2 = 109;
            this.paramHdrFormat.Location = new System.Drawing.Point(2, 423);
            this.paramHdrFormat.MultiLineHeight = 23;
            this.paramHdrFormat.Name = "paramHdrFormat";
            this.paramHdrFormat.Parameter = DRATEREX.Tools.ProjectorCommand.HdrFormat;
            this.paramHdrFormat.Size = new System.Drawing.Size(282, 35);
            this.paramHdrFormat.TabIndex = 73;
            this.paramHdrFormat.TabStop = false;
            this.paramHdrFormat.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHdrFormat.ValueEnum = 0;
            // 
            // paramColorFormat
            // 
            this.paramColorFormat.Caption = "Color Format";
            this.paramColorFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorFormat.Indent1 = 12;
            this.paramColorFormat.Indent2 = 109;
            this.paramColorFormat.Location = new System.Drawing.Point(2, 398);
            this.paramColorFormat.MultiLineHeight = 23;
            this.paramColorFormat.Name = "paramColorFormat";
            this.paramColorFormat.Parameter = DRATEREX.Tools.ProjectorCommand.ColorFormat;
            this.paramColorFormat.Size = new System.Drawing.Size(282, 25);
            this.paramColorFormat.TabIndex = 55;
            this.paramColorFormat.TabStop = false;
            this.paramColorFormat.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramColorFormat.ValueEnum = 0;
            // 
            // paramPixelClock
            // 
            this.paramPixelClock.BackColor = System.Drawing.Color.Transparent;
            this.paramPixelClock.Caption = "Pixel Clock";
            this.paramPixelClock.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPixelClock.Indent1 = 12;
            this.paramPixelClock.Indent2 = 109;
            this.paramPixelClock.Location = new System.Drawing.Point(2, 373);
            this.paramPixelClock.MultiLineHeight = 23;
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = DRATEREX.Tools.ProjectorCommand.PixelClock;
            this.paramPixelClock.Size = new System.Drawing.Size(282, 25);
            this.paramPixelClock.TabIndex = 72;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPixelClock.ValueEnum = 0;
            // 
            // paramVRefresh
            // 
            this.paramVRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new System.Drawing.Point(2, 348);
            this.paramVRefresh.MultiLineHeight = 23;
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.VRefresh;
            this.paramVRefresh.Size = new System.Drawing.Size(282, 25);
            this.paramVRefresh.TabIndex = 71;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVRefresh.ValueEnum = 0;
            // 
            // paramHRefresh
            // 
            this.paramHRefresh.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new System.Drawing.Point(2, 323);
            this.paramHRefresh.MultiLineHeight = 23;
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.HRefresh;
            this.paramHRefresh.Size = new System.Drawing.Size(282, 25);
            this.paramHRefresh.TabIndex = 70;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHRefresh.ValueEnum = 0;
            // 
            // paramSignalInfo
            // 
            this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 298);
            this.paramSignalInfo.MultiLineHeight = 23;
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.InputResolution;
            this.paramSignalInfo.Size = new System.Drawing.Size(282, 25);
            this.paramSignalInfo.TabIndex = 69;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSignalInfo.ValueEnum = 0;
            // 
            // headingSignalFormat
            // 
            this.headingSignalFormat.BackColor = System.Drawing.Color.Transparent;
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSignalFormat.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSignalFormat.Image = ((System.Drawing.Image)(resources.GetObject("headingSignalFormat.Image")));
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new System.Drawing.Point(2, 266);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSignalFormat.Size = new System.Drawing.Size(282, 32);
            this.headingSignalFormat.TabIndex = 68;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = 0;
            // 
            // paramSoftwareVer3
            // 
            this.paramSoftwareVer3.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer3.Caption = "Software Warp";
            this.paramSoftwareVer3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer3.Indent1 = 12;
            this.paramSoftwareVer3.Indent2 = 109;
            this.paramSoftwareVer3.Location = new System.Drawing.Point(2, 231);
            this.paramSoftwareVer3.MultiLineHeight = 23;
            this.paramSoftwareVer3.Name = "paramSoftwareVer3";
            this.paramSoftwareVer3.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion3;
            this.paramSoftwareVer3.Size = new System.Drawing.Size(282, 35);
            this.paramSoftwareVer3.TabIndex = 66;
            this.paramSoftwareVer3.TabStop = false;
            this.paramSoftwareVer3.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftwareVer3.ValueEnum = 0;
            // 
            // paramSoftwareVer2
            // 
            this.paramSoftwareVer2.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer2.Caption = "Software Motor";
            this.paramSoftwareVer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer2.Indent1 = 12;
            this.paramSoftwareVer2.Indent2 = 109;
            this.paramSoftwareVer2.Location = new System.Drawing.Point(2, 206);
            this.paramSoftwareVer2.MultiLineHeight = 23;
            this.paramSoftwareVer2.Name = "paramSoftwareVer2";
            this.paramSoftwareVer2.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion2;
            this.paramSoftwareVer2.Size = new System.Drawing.Size(282, 25);
            this.paramSoftwareVer2.TabIndex = 65;
            this.paramSoftwareVer2.TabStop = false;
            this.paramSoftwareVer2.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftwareVer2.ValueEnum = 0;
            // 
            // paramSoftwareVer1
            // 
            this.paramSoftwareVer1.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer1.Caption = "Software MCU";
            this.paramSoftwareVer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer1.Indent1 = 12;
            this.paramSoftwareVer1.Indent2 = 109;
            this.paramSoftwareVer1.Location = new System.Drawing.Point(2, 181);
            this.paramSoftwareVer1.MultiLineHeight = 23;
            this.paramSoftwareVer1.Name = "paramSoftwareVer1";
            this.paramSoftwareVer1.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion1;
            this.paramSoftwareVer1.Size = new System.Drawing.Size(282, 25);
            this.paramSoftwareVer1.TabIndex = 67;
            this.paramSoftwareVer1.TabStop = false;
            this.paramSoftwareVer1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftwareVer1.ValueEnum = 0;
            // 
            // paramSoftwareVer
            // 
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Software version";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 12;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 156);
            this.paramSoftwareVer.MultiLineHeight = 23;
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(282, 25);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftwareVer.ValueEnum = 0;
            // 
            // headingSoftwareConfig
            // 
            this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 126);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(282, 30);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
            this.headingSoftwareConfig.ValueEnum = 0;
            // 
            // paramActiveSource
            // 
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 91);
            this.paramActiveSource.MultiLineHeight = 23;
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new System.Drawing.Size(282, 35);
            this.paramActiveSource.TabIndex = 64;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramActiveSource.ValueEnum = 0;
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
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNo;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 25);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelType;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 25);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkDiagnostics);
            this.groupTasks.Controls.Add(this.linkSetupNetwork);
            this.groupTasks.Controls.Add(this.linkSetupOSD);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(286, 822);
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
            this.linkSysSetup.Location = new System.Drawing.Point(2, 272);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 248);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(282, 24);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkDiagnostics
            // 
            this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.linkDiagnostics.Caption = "Diagnostics";
            this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
            this.linkDiagnostics.Indent1 = 15;
            this.linkDiagnostics.Indent2 = 0;
            this.linkDiagnostics.Location = new System.Drawing.Point(2, 224);
            this.linkDiagnostics.Name = "linkDiagnostics";
            this.linkDiagnostics.Size = new System.Drawing.Size(282, 24);
            this.linkDiagnostics.TabIndex = 14;
            this.linkDiagnostics.ValueEnum = 0;
            this.linkDiagnostics.Visible = false;
            this.linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 202);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(282, 22);
            this.linkSetupNetwork.TabIndex = 27;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupOSD
            // 
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 180);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(282, 22);
            this.linkSetupOSD.TabIndex = 28;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 156);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(282, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Visible = false;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLaser
            // 
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 132);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(282, 24);
            this.linkLaser.TabIndex = 20;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Visible = false;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLaser_Clicked);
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
            this.linkGeometry.Size = new System.Drawing.Size(282, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.ValueEnum = 0;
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
            this.linkColor.Size = new System.Drawing.Size(282, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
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
            this.linkImage.Size = new System.Drawing.Size(282, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.ValueEnum = 0;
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
            this.linkLens.Size = new System.Drawing.Size(282, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.ValueEnum = 0;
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
            this.linkInput.Size = new System.Drawing.Size(282, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.ValueEnum = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            // 
            // taskPaneThermalInformation
            // 
            this.taskPaneThermalInformation.Controls.Add(this.paramFansSpeedInfo);
            this.taskPaneThermalInformation.Controls.Add(this.paramPumpSpeed3);
            this.taskPaneThermalInformation.Controls.Add(this.paramPumpSpeed2);
            this.taskPaneThermalInformation.Controls.Add(this.paramPumpSpeed1);
            this.taskPaneThermalInformation.Controls.Add(this.paramDmdTemp);
            this.taskPaneThermalInformation.Controls.Add(this.paramPowerInTemp);
            this.taskPaneThermalInformation.Controls.Add(this.parameterHeading9);
            this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
            this.taskPaneThermalInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneThermalInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneThermalInformation.TabIndex = 45;
            // 
            // paramFansSpeedInfo
            // 
            this.paramFansSpeedInfo.Caption = "Fans speed";
            this.paramFansSpeedInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFansSpeedInfo.Indent1 = 12;
            this.paramFansSpeedInfo.Indent2 = 120;
            this.paramFansSpeedInfo.Location = new System.Drawing.Point(2, 176);
            this.paramFansSpeedInfo.MultiLine = true;
            this.paramFansSpeedInfo.MultiLineHeight = 50;
            this.paramFansSpeedInfo.Name = "paramFansSpeedInfo";
            this.paramFansSpeedInfo.Parameter = ProjectorCommand.FanSpeedInfo;
            this.paramFansSpeedInfo.Size = new System.Drawing.Size(282, 60);
            this.paramFansSpeedInfo.TabIndex = 16;
            this.paramFansSpeedInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFansSpeedInfo.ValueEnum = 0;
            // 
            // paramPumpSpeed3
            // 
            this.paramPumpSpeed3.Caption = "Pump3 speed";
            this.paramPumpSpeed3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed3.Indent1 = 12;
            this.paramPumpSpeed3.Indent2 = 120;
            this.paramPumpSpeed3.Location = new System.Drawing.Point(2, 149);
            this.paramPumpSpeed3.MultiLineHeight = 23;
            this.paramPumpSpeed3.Name = "paramPumpSpeed3";
            this.paramPumpSpeed3.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed3;
            this.paramPumpSpeed3.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed3.TabIndex = 15;
            this.paramPumpSpeed3.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed3.ValueEnum = 0;
            // 
            // paramPumpSpeed2
            // 
            this.paramPumpSpeed2.Caption = "Pump2 speed";
            this.paramPumpSpeed2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed2.Indent1 = 12;
            this.paramPumpSpeed2.Indent2 = 120;
            this.paramPumpSpeed2.Location = new System.Drawing.Point(2, 122);
            this.paramPumpSpeed2.MultiLineHeight = 23;
            this.paramPumpSpeed2.Name = "paramPumpSpeed2";
            this.paramPumpSpeed2.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed2;
            this.paramPumpSpeed2.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed2.TabIndex = 14;
            this.paramPumpSpeed2.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed2.ValueEnum = 0;
            // 
            // paramPumpSpeed1
            // 
            this.paramPumpSpeed1.Caption = "Pump1 speed";
            this.paramPumpSpeed1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed1.Indent1 = 12;
            this.paramPumpSpeed1.Indent2 = 120;
            this.paramPumpSpeed1.Location = new System.Drawing.Point(2, 95);
            this.paramPumpSpeed1.MultiLineHeight = 23;
            this.paramPumpSpeed1.Name = "paramPumpSpeed1";
            this.paramPumpSpeed1.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
            this.paramPumpSpeed1.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed1.TabIndex = 13;
            this.paramPumpSpeed1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPumpSpeed1.ValueEnum = 0;
            // 
            // paramDmdTemp
            // 
            this.paramDmdTemp.Caption = "DMD";
            this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdTemp.Indent1 = 12;
            this.paramDmdTemp.Indent2 = 120;
            this.paramDmdTemp.Location = new System.Drawing.Point(2, 68);
            this.paramDmdTemp.MultiLineHeight = 23;
            this.paramDmdTemp.Name = "paramDmdTemp";
            this.paramDmdTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            this.paramDmdTemp.Size = new System.Drawing.Size(282, 27);
            this.paramDmdTemp.TabIndex = 12;
            this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTemp.ValueEnum = 0;
            // 
            // paramPowerInTemp
            // 
            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 120;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 41);
            this.paramPowerInTemp.MultiLineHeight = 23;
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
            this.paramPowerInTemp.Size = new System.Drawing.Size(282, 27);
            this.paramPowerInTemp.TabIndex = 10;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerInTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 9;
            this.parameterHeading9.ValueEnum = 0;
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
            this.taskPaneErrorInformation.TabIndex = 46;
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
            this.paramResetErrorInfo.TabIndex = 31;
            this.paramResetErrorInfo.ValueEnum = 0;
            this.paramResetErrorInfo.Clicked += new System.EventHandler(this.paramResetErrorInfo_Clicked);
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
            this.paramErrorCode.TabIndex = 30;
            this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramErrorStatus.TabIndex = 29;
            this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorStatus.ValueEnum = 0;
            // 
            // headingStatus
            // 
            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point(2, 9);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size(282, 32);
            this.headingStatus.TabIndex = 28;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;
            // 
            // taskPaneBlanking
            // 
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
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
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(286, 822);
            this.groupBlanking.TabIndex = 0;
            // 
            // buttonBlankingReset
            // 
            this.buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonBlankingReset.ButtonWidth = 78;
            this.buttonBlankingReset.Caption = "Reset";
            this.buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBlankingReset.Indent1 = 6;
            this.buttonBlankingReset.Indent2 = 0;
            this.buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
            this.buttonBlankingReset.Name = "buttonBlankingReset";
            this.buttonBlankingReset.Size = new System.Drawing.Size(282, 30);
            this.buttonBlankingReset.TabIndex = 25;
            this.buttonBlankingReset.ValueEnum = 0;
            this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
            // 
            // paramBlankingR
            // 
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
            this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingR;
            this.paramBlankingR.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingR.TabIndex = 24;
            this.paramBlankingR.ValueEnum = 0;
            // 
            // paramBlankingL
            // 
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
            this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingL;
            this.paramBlankingL.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingL.TabIndex = 23;
            this.paramBlankingL.ValueEnum = 0;
            // 
            // paramBlankingB
            // 
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
            this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingB;
            this.paramBlankingB.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingB.TabIndex = 22;
            this.paramBlankingB.ValueEnum = 0;
            // 
            // paramBlankingT
            // 
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
            this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingT;
            this.paramBlankingT.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingT.TabIndex = 21;
            this.paramBlankingT.ValueEnum = 0;
            // 
            // headingBlanking
            // 
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
            this.headingBlanking.Indent1 = 3;
            this.headingBlanking.Indent2 = 0;
            this.headingBlanking.Location = new System.Drawing.Point(2, 9);
            this.headingBlanking.Name = "headingBlanking";
            this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBlanking.Size = new System.Drawing.Size(282, 32);
            this.headingBlanking.TabIndex = 0;
            this.headingBlanking.ValueEnum = 0;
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
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 192);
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
            this.paramLanMac.Location = new System.Drawing.Point(2, 167);
            this.paramLanMac.MultiLineHeight = 21;
            this.paramLanMac.Name = "paramLanMac";
            this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.MacAddress;
            this.paramLanMac.Size = new System.Drawing.Size(282, 25);
            this.paramLanMac.TabIndex = 14;
            this.paramLanMac.TabStop = false;
            this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanMac.ValueEnum = 0;
            // 
            // paramLanDNS
            // 
            this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDNS.Caption = "DNS";
            this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDNS.Indent1 = 12;
            this.paramLanDNS.Indent2 = 109;
            this.paramLanDNS.Location = new System.Drawing.Point(2, 142);
            this.paramLanDNS.MultiLineHeight = 21;
            this.paramLanDNS.Name = "paramLanDNS";
            this.paramLanDNS.Parameter = DRATEREX.Tools.ProjectorCommand.LanDNS;
            this.paramLanDNS.Size = new System.Drawing.Size(282, 25);
            this.paramLanDNS.TabIndex = 13;
            this.paramLanDNS.TabStop = false;
            this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanDNS.ValueEnum = 0;
            // 
            // paramLanGateway
            // 
            this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
            this.paramLanGateway.Caption = "Gateway";
            this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanGateway.Indent1 = 12;
            this.paramLanGateway.Indent2 = 109;
            this.paramLanGateway.Location = new System.Drawing.Point(2, 117);
            this.paramLanGateway.MultiLineHeight = 21;
            this.paramLanGateway.Name = "paramLanGateway";
            this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.LanGateway;
            this.paramLanGateway.Size = new System.Drawing.Size(282, 25);
            this.paramLanGateway.TabIndex = 12;
            this.paramLanGateway.TabStop = false;
            this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanGateway.ValueEnum = 0;
            // 
            // paramLanSubnet
            // 
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 12;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 92);
            this.paramLanSubnet.MultiLineHeight = 21;
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnet;
            this.paramLanSubnet.Size = new System.Drawing.Size(282, 25);
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TabStop = false;
            this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanSubnet.ValueEnum = 0;
            // 
            // paramLanIP
            // 
            this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanIP.Caption = "IP Address";
            this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanIP.Indent1 = 12;
            this.paramLanIP.Indent2 = 109;
            this.paramLanIP.Location = new System.Drawing.Point(2, 67);
            this.paramLanIP.MultiLineHeight = 21;
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
            this.paramLanIP.Size = new System.Drawing.Size(282, 25);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanIP.ValueEnum = 0;
            // 
            // paramLanDHCP
            // 
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "Enable DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Enabled = false;
            this.paramLanDHCP.Indent1 = 15;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 41);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(282, 26);
            this.paramLanDHCP.TabIndex = 2;
            this.paramLanDHCP.ValueEnum = 0;
            // 
            // headingLanInterface
            // 
            this.headingLanInterface.BackColor = System.Drawing.Color.Transparent;
            this.headingLanInterface.Caption = "Lan Interface";
            this.headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // taskPaneMemPresets
            // 
            this.taskPaneMemPresets.Controls.Add(this.buttonSavePreset);
            this.taskPaneMemPresets.Controls.Add(this.buttonRecallPreset);
            this.taskPaneMemPresets.Controls.Add(this.paramMemoryPreset);
            this.taskPaneMemPresets.Controls.Add(this.headingMemoryPresets);
            this.taskPaneMemPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneMemPresets.Location = new System.Drawing.Point(0, 0);
            this.taskPaneMemPresets.Name = "taskPaneMemPresets";
            this.taskPaneMemPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneMemPresets.Size = new System.Drawing.Size(286, 822);
            this.taskPaneMemPresets.TabIndex = 43;
            this.taskPaneMemPresets.Visible = false;
            // 
            // buttonSavePreset
            // 
            this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSavePreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonSavePreset.Image")));
            this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size(282, 30);
            this.buttonSavePreset.TabIndex = 7;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);
            // 
            // buttonRecallPreset
            // 
            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image")));
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size(282, 30);
            this.buttonRecallPreset.TabIndex = 6;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
            // 
            // paramMemoryPreset
            // 
            this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.RecallPreset;
            this.paramMemoryPreset.Size = new System.Drawing.Size(282, 40);
            this.paramMemoryPreset.TabIndex = 5;
            this.paramMemoryPreset.ValueEnum = 0;
            // 
            // headingMemoryPresets
            // 
            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image")));
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new System.Drawing.Size(282, 37);
            this.headingMemoryPresets.TabIndex = 3;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;
            // 
            // taskPaneOSD
            // 
            this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneOSD.Name = "taskPaneOSD";
            this.taskPaneOSD.Size = new System.Drawing.Size(286, 822);
            this.taskPaneOSD.TabIndex = 29;
            // 
            // paramGroupOSDSettings
            // 
            this.paramGroupOSDSettings.AutoScroll = true;
            this.paramGroupOSDSettings.Controls.Add(this.parameterButton1);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDPinEnabled);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDRotation);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
            this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
            this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
            this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.paramGroupOSDSettings.Size = new System.Drawing.Size(286, 822);
            this.paramGroupOSDSettings.TabIndex = 1;
            // 
            // parameterButton1
            // 
            this.parameterButton1.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.parameterButton1.ButtonWidth = 80;
            this.parameterButton1.Caption = "Reset Pin";
            this.parameterButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterButton1.Indent1 = 8;
            this.parameterButton1.Indent2 = 0;
            this.parameterButton1.Location = new System.Drawing.Point(2, 199);
            this.parameterButton1.Name = "parameterButton1";
            this.parameterButton1.Size = new System.Drawing.Size(282, 30);
            this.parameterButton1.TabIndex = 24;
            this.parameterButton1.ValueEnum = 0;
            this.parameterButton1.Visible = false;
            // 
            // paramOSDPinEnabled
            // 
            this.paramOSDPinEnabled.Caption = " Enable Pin";
            this.paramOSDPinEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDPinEnabled.Indent1 = 17;
            this.paramOSDPinEnabled.Indent2 = 0;
            this.paramOSDPinEnabled.Location = new System.Drawing.Point(2, 167);
            this.paramOSDPinEnabled.Name = "paramOSDPinEnabled";
            this.paramOSDPinEnabled.Parameter = DRATEREX.Tools.ProjectorCommand.OSD_PIN_ENABLE;
            this.paramOSDPinEnabled.Size = new System.Drawing.Size(282, 32);
            this.paramOSDPinEnabled.TabIndex = 11;
            this.paramOSDPinEnabled.ValueEnum = 0;
            this.paramOSDPinEnabled.Visible = false;
            // 
            // paramOSDRotation
            // 
            this.paramOSDRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDRotation.Caption = "Rotation";
            this.paramOSDRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDRotation.Indent1 = 12;
            this.paramOSDRotation.Indent2 = 130;
            this.paramOSDRotation.Indent3 = 248;
            this.paramOSDRotation.Location = new System.Drawing.Point(2, 125);
            this.paramOSDRotation.Name = "paramOSDRotation";
            this.paramOSDRotation.Parameter = DRATEREX.Tools.ProjectorCommand.OSDRotation;
            this.paramOSDRotation.Size = new System.Drawing.Size(282, 42);
            this.paramOSDRotation.TabIndex = 10;
            this.paramOSDRotation.ValueEnum = 0;
            // 
            // paramOSDTimer
            // 
            this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTimer.Caption = "Timer";
            this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDTimer.Indent1 = 12;
            this.paramOSDTimer.Indent2 = 130;
            this.paramOSDTimer.Indent3 = 248;
            this.paramOSDTimer.Location = new System.Drawing.Point(2, 97);
            this.paramOSDTimer.Name = "paramOSDTimer";
            this.paramOSDTimer.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
            this.paramOSDTimer.Size = new System.Drawing.Size(282, 28);
            this.paramOSDTimer.TabIndex = 8;
            this.paramOSDTimer.ValueEnum = 0;
            // 
            // paramOSDMenuPos
            // 
            this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDMenuPos.Caption = "Position";
            this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMenuPos.Indent1 = 12;
            this.paramOSDMenuPos.Indent2 = 130;
            this.paramOSDMenuPos.Indent3 = 248;
            this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 69);
            this.paramOSDMenuPos.Name = "paramOSDMenuPos";
            this.paramOSDMenuPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
            this.paramOSDMenuPos.Size = new System.Drawing.Size(282, 28);
            this.paramOSDMenuPos.TabIndex = 5;
            this.paramOSDMenuPos.ValueEnum = 0;
            // 
            // paramOSDLanguage
            // 
            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDLanguage.Indent1 = 12;
            this.paramOSDLanguage.Indent2 = 130;
            this.paramOSDLanguage.Indent3 = 248;
            this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
            this.paramOSDLanguage.Size = new System.Drawing.Size(282, 28);
            this.paramOSDLanguage.TabIndex = 9;
            this.paramOSDLanguage.ValueEnum = 0;
            // 
            // headingOSDSetup
            // 
            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingOSDSetup.Indent1 = 3;
            this.headingOSDSetup.Indent2 = 0;
            this.headingOSDSetup.Location = new System.Drawing.Point(2, 9);
            this.headingOSDSetup.Name = "headingOSDSetup";
            this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingOSDSetup.Size = new System.Drawing.Size(282, 32);
            this.headingOSDSetup.TabIndex = 6;
            this.headingOSDSetup.TabStop = false;
            this.headingOSDSetup.ValueEnum = 0;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
        } 
    }
}
