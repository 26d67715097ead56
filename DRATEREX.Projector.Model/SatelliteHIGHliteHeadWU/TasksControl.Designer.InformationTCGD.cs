/*
 * Configures the information, error and two hidden gamut-entry panes, binding display rows to
 * projector commands and wiring click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#region WinForms Designer Generated Code
        /// <summary>
        /// Only assigns properties, so every field must already be constructed. Decimal arrays hold
        /// the scale in the last int, so {325,0,0,196608} is 0.325.
        /// </summary>
        private void InitializeComponentPart3()
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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
            this.parameterHeading9.Indent2 = ((short)(0));
            this.parameterHeading9.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 9;
            this.parameterHeading9.ValueEnum = 0;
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
            this.groupInformation.Controls.Add(this.linkThermalInformation);
            this.groupInformation.Controls.Add(this.linkSystemInformation);
            this.groupInformation.Controls.Add(this.parameterHeading10);
            this.groupInformation.Controls.Add(this.paramHdrFormat);
            this.groupInformation.Controls.Add(this.paramColorFormat);
            this.groupInformation.Controls.Add(this.paramPixelClock);
            this.groupInformation.Controls.Add(this.paramVRefresh);
            this.groupInformation.Controls.Add(this.paramHRefresh);
            this.groupInformation.Controls.Add(this.paramSignalInfo);
            this.groupInformation.Controls.Add(this.headingSignalFormat);
            this.groupInformation.Controls.Add(this.paramSoftwareVer3);
            this.groupInformation.Controls.Add(this.paramSoftwareVer2);
            this.groupInformation.Controls.Add(this.paramSoftwareVer1);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramActiveSource);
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
            this.linkErrorInformation.Indent2 = ((short)(0));
            this.linkErrorInformation.Location = new System.Drawing.Point(2, 540);
            this.linkErrorInformation.Name = "linkErrorInformation";
            this.linkErrorInformation.Size = new System.Drawing.Size(282, 25);
            this.linkErrorInformation.TabIndex = 77;
            this.linkErrorInformation.ValueEnum = 0;
            this.linkErrorInformation.Clicked += new System.EventHandler(this.linkErrorInformation_Clicked);
            // 
            // linkThermalInformation
            // 
            this.linkThermalInformation.Caption = "Thermal Information";
            this.linkThermalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkThermalInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkThermalInformation.Image")));
            this.linkThermalInformation.Indent1 = 15;
            this.linkThermalInformation.Indent2 = ((short)(0));
            this.linkThermalInformation.Location = new System.Drawing.Point(2, 515);
            this.linkThermalInformation.Name = "linkThermalInformation";
            this.linkThermalInformation.Size = new System.Drawing.Size(282, 25);
            this.linkThermalInformation.TabIndex = 76;
            this.linkThermalInformation.ValueEnum = 0;
            this.linkThermalInformation.Clicked += new System.EventHandler(this.linkThermalInformation_Clicked);
            // 
            // linkSystemInformation
            // 
            this.linkSystemInformation.Caption = "System Information";
            this.linkSystemInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSystemInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkSystemInformation.Image")));
            this.linkSystemInformation.Indent1 = 15;
            this.linkSystemInformation.Indent2 = ((short)(0));
            this.linkSystemInformation.Location = new System.Drawing.Point(2, 490);
            this.linkSystemInformation.Name = "linkSystemInformation";
            this.linkSystemInformation.Size = new System.Drawing.Size(282, 25);
            this.linkSystemInformation.TabIndex = 75;
            this.linkSystemInformation.ValueEnum = 0;
            this.linkSystemInformation.Clicked += new System.EventHandler(this.linkSystemInformation_Clicked);
            // 
            // parameterHeading10
            // 
            this.parameterHeading10.Caption = "Further Information";
            this.parameterHeading10.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading10.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading10.Image")));
            this.parameterHeading10.Indent1 = 3;
            this.parameterHeading10.Indent2 = ((short)(0));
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
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.Signal;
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
            this.headingSignalFormat.Indent2 = ((short)(0));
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
            this.headingSoftwareConfig.Indent2 = ((short)(0));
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
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNumber;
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
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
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
            this.headingProjectorInfo.Indent2 = ((short)(0));
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD1
            // 
            this.taskPaneColorMaxTCGD1.Controls.Add(this.parameterGroup3);
            this.taskPaneColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD1.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
            this.taskPaneColorMaxTCGD1.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColorMaxTCGD1.TabIndex = 37;
            this.taskPaneColorMaxTCGD1.Visible = false;
            // 
            // parameterGroup3
            // 
            this.parameterGroup3.AutoScroll = true;
            this.parameterGroup3.Controls.Add(this.btnResetTCGD1);
            this.parameterGroup3.Controls.Add(this.btnSendTCGD1);
            this.parameterGroup3.Controls.Add(this.panel1);
            this.parameterGroup3.Controls.Add(this.parameterHeading2);
            this.parameterGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup3.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup3.Name = "parameterGroup3";
            this.parameterGroup3.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup3.Size = new System.Drawing.Size(286, 822);
            this.parameterGroup3.TabIndex = 1;
            // 
            // btnResetTCGD1
            // 
            this.btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
            this.btnResetTCGD1.Location = new System.Drawing.Point(138, 285);
            this.btnResetTCGD1.Name = "btnResetTCGD1";
            this.btnResetTCGD1.Size = new System.Drawing.Size(115, 40);
            this.btnResetTCGD1.TabIndex = 4;
            this.btnResetTCGD1.Text = "Reset Gamut";
            this.btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD1.UseVisualStyleBackColor = true;
            this.btnResetTCGD1.Click += new System.EventHandler(this.buttonResetTCGD1_Click);
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
            this.btnSendTCGD1.Location = new System.Drawing.Point(17, 285);
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size(115, 40);
            this.btnSendTCGD1.TabIndex = 2;
            this.btnSendTCGD1.Text = "Send Gamut";
            this.btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.buttonSendTCGD1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(282, 234);
            this.panel1.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDCX1, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDYY1, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDCY1, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDYX1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDRX1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDRY1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDBY1, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDGX1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDBX1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDGY1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDWX1, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDWY1, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDMX1, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDMY1, 2, 5);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
            this.tableLayoutPanel2.TabIndex = 6;
            this.tableLayoutPanel2.Tag = "XC";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "Red";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 122);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 26);
            this.label11.TabIndex = 29;
            this.label11.Text = "Cyan";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDCX1.Location = new System.Drawing.Point(85, 125);
            this.nudTCGDCX1.Maximum = new decimal(new int[] {
            325,
            0,
            0,
            196608});
            this.nudTCGDCX1.Minimum = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.nudTCGDCX1.Name = "nudTCGDCX1";
            this.nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX1.TabIndex = 6;
            this.nudTCGDCX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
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
            this.nudTCGDYY1.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDYY1.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            196608});
            this.nudTCGDYY1.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDYY1.Name = "nudTCGDYY1";
            this.nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY1.TabIndex = 7;
            this.nudTCGDYY1.Value = new decimal(new int[] {
            400,
            0,
            0,
            196608});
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
            this.nudTCGDCY1.Location = new System.Drawing.Point(150, 125);
            this.nudTCGDCY1.Maximum = new decimal(new int[] {
            425,
            0,
            0,
            196608});
            this.nudTCGDCY1.Minimum = new decimal(new int[] {
            225,
            0,
            0,
            196608});
            this.nudTCGDCY1.Name = "nudTCGDCY1";
            this.nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY1.TabIndex = 7;
            this.nudTCGDCY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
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
            this.nudTCGDYX1.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDYX1.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            196608});
            this.nudTCGDYX1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            196608});
            this.nudTCGDYX1.Name = "nudTCGDYX1";
            this.nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX1.TabIndex = 6;
            this.nudTCGDYX1.Value = new decimal(new int[] {
            300,
            0,
            0,
            196608});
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
            this.nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDRX1.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX1.TabIndex = 0;
            this.nudTCGDRX1.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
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
            this.nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDRY1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY1.TabIndex = 1;
            this.nudTCGDRY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 26);
            this.label10.TabIndex = 29;
            this.label10.Text = "Yellow";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 26);
            this.label7.TabIndex = 23;
            this.label7.Text = "Green";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY1.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY1.TabIndex = 5;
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
            this.nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX1.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGX1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX1.TabIndex = 2;
            this.nudTCGDGX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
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
            this.nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX1.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDBX1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX1.TabIndex = 4;
            this.nudTCGDBX1.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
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
            this.nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDGY1.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGY1.Name = "nudTCGDGY1";
            this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY1.TabIndex = 3;
            this.nudTCGDGY1.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 26);
            this.label8.TabIndex = 26;
            this.label8.Text = "Blue";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 26);
            this.label6.TabIndex = 29;
            this.label6.Text = "White";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDWX1.Location = new System.Drawing.Point(85, 186);
            this.nudTCGDWX1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDWX1.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX1.TabIndex = 6;
            this.nudTCGDWX1.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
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
            this.nudTCGDWY1.Location = new System.Drawing.Point(150, 186);
            this.nudTCGDWY1.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            196608});
            this.nudTCGDWY1.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY1.TabIndex = 7;
            this.nudTCGDWY1.Value = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(4, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 26);
            this.label9.TabIndex = 29;
            this.label9.Text = "Magenta";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDMX1.Location = new System.Drawing.Point(85, 155);
            this.nudTCGDMX1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDMX1.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            this.nudTCGDMX1.Name = "nudTCGDMX1";
            this.nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX1.TabIndex = 6;
            this.nudTCGDMX1.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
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
            this.nudTCGDMY1.Location = new System.Drawing.Point(150, 155);
            this.nudTCGDMY1.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            this.nudTCGDMY1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            196608});
            this.nudTCGDMY1.Name = "nudTCGDMY1";
            this.nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY1.TabIndex = 7;
            this.nudTCGDMY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading2
            // 
            this.parameterHeading2.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading2.Caption = "TCGD User 1 Data";
            this.parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
            this.parameterHeading2.Indent1 = 3;
            this.parameterHeading2.Indent2 = ((short)(0));
            this.parameterHeading2.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading2.Name = "parameterHeading2";
            this.parameterHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading2.Size = new System.Drawing.Size(282, 28);
            this.parameterHeading2.TabIndex = 3;
            this.parameterHeading2.TabStop = false;
            this.parameterHeading2.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD2
            // 
            this.taskPaneColorMaxTCGD2.Controls.Add(this.parameterGroup4);
            this.taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            this.taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColorMaxTCGD2.TabIndex = 38;
            this.taskPaneColorMaxTCGD2.Visible = false;
            // 
            // parameterGroup4
            // 
            this.parameterGroup4.AutoScroll = true;
            this.parameterGroup4.Controls.Add(this.btnResetTCGD2);
            this.parameterGroup4.Controls.Add(this.btnSendTCGD2);
            this.parameterGroup4.Controls.Add(this.panel4);
            this.parameterGroup4.Controls.Add(this.parameterHeading8);
            this.parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup4.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup4.Name = "parameterGroup4";
            this.parameterGroup4.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup4.Size = new System.Drawing.Size(286, 822);
            this.parameterGroup4.TabIndex = 1;
            // 
            // btnResetTCGD2
            // 
            this.btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
            this.btnResetTCGD2.Location = new System.Drawing.Point(138, 286);
            this.btnResetTCGD2.Name = "btnResetTCGD2";
            this.btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnResetTCGD2.TabIndex = 8;
            this.btnResetTCGD2.Text = "Reset Gamut";
            this.btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD2.UseVisualStyleBackColor = true;
            this.btnResetTCGD2.Click += new System.EventHandler(this.buttonResetTCGD2_Click);
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
            this.btnSendTCGD2.Location = new System.Drawing.Point(17, 286);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnSendTCGD2.TabIndex = 6;
            this.btnSendTCGD2.Text = "Send Gamut";
            this.btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.buttonSendTCGD2_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.tableLayoutPanel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(2, 37);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(282, 237);
            this.panel4.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDCY2, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDCX2, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDRX2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDRY2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDYY2, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDYX2, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDBY2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDGX2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDBX2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDGY2, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDWX2, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDWY2, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDMX2, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDMY2, 2, 5);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(236, 216);
            this.tableLayoutPanel3.TabIndex = 6;
            this.tableLayoutPanel3.Tag = "XC";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 26);
            this.label12.TabIndex = 0;
            this.label12.Text = "Red";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDCY2.Location = new System.Drawing.Point(150, 125);
            this.nudTCGDCY2.Maximum = new decimal(new int[] {
            425,
            0,
            0,
            196608});
            this.nudTCGDCY2.Minimum = new decimal(new int[] {
            225,
            0,
            0,
            196608});
            this.nudTCGDCY2.Name = "nudTCGDCY2";
            this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY2.TabIndex = 7;
            this.nudTCGDCY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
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
            this.nudTCGDCX2.Location = new System.Drawing.Point(85, 125);
            this.nudTCGDCX2.Maximum = new decimal(new int[] {
            325,
            0,
            0,
            196608});
            this.nudTCGDCX2.Minimum = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.nudTCGDCX2.Name = "nudTCGDCX2";
            this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX2.TabIndex = 6;
            this.nudTCGDCX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(4, 122);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 26);
            this.label18.TabIndex = 29;
            this.label18.Text = "Cyan";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX2.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDRX2.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX2.TabIndex = 0;
            this.nudTCGDRX2.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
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
            this.nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY2.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDRY2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY2.TabIndex = 1;
            this.nudTCGDRY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 26);
            this.label14.TabIndex = 23;
            this.label14.Text = "Green";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDYY2.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDYY2.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            196608});
            this.nudTCGDYY2.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDYY2.Name = "nudTCGDYY2";
            this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY2.TabIndex = 7;
            this.nudTCGDYY2.Value = new decimal(new int[] {
            400,
            0,
            0,
            196608});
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
            this.nudTCGDYX2.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDYX2.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            196608});
            this.nudTCGDYX2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            196608});
            this.nudTCGDYX2.Name = "nudTCGDYX2";
            this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX2.TabIndex = 6;
            this.nudTCGDYX2.Value = new decimal(new int[] {
            300,
            0,
            0,
            196608});
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(4, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 26);
            this.label17.TabIndex = 29;
            this.label17.Text = "Yellow";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY2.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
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
            this.nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX2.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGX2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudTCGDGX2.Name = "nudTCGDGX2";
            this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX2.TabIndex = 2;
            this.nudTCGDGX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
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
            this.nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX2.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDBX2.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudTCGDBX2.Name = "nudTCGDBX2";
            this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX2.TabIndex = 4;
            this.nudTCGDBX2.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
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
            this.nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY2.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDGY2.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY2.TabIndex = 3;
            this.nudTCGDGY2.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(4, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 26);
            this.label15.TabIndex = 26;
            this.label15.Text = "Blue";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(4, 183);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 26);
            this.label13.TabIndex = 29;
            this.label13.Text = "White";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDWX2.Location = new System.Drawing.Point(85, 186);
            this.nudTCGDWX2.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDWX2.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX2.TabIndex = 6;
            this.nudTCGDWX2.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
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
            this.nudTCGDWY2.Location = new System.Drawing.Point(150, 186);
            this.nudTCGDWY2.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            196608});
            this.nudTCGDWY2.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY2.TabIndex = 7;
            this.nudTCGDWY2.Value = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 152);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 26);
            this.label16.TabIndex = 29;
            this.label16.Text = "Magenta";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDMX2.Location = new System.Drawing.Point(85, 155);
            this.nudTCGDMX2.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDMX2.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            this.nudTCGDMX2.Name = "nudTCGDMX2";
            this.nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX2.TabIndex = 6;
            this.nudTCGDMX2.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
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
            this.nudTCGDMY2.Location = new System.Drawing.Point(150, 155);
            this.nudTCGDMY2.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            this.nudTCGDMY2.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            196608});
            this.nudTCGDMY2.Name = "nudTCGDMY2";
            this.nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY2.TabIndex = 7;
            this.nudTCGDMY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading8
            // 
            this.parameterHeading8.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading8.Caption = "TCGD User 2 Data";
            this.parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
            this.parameterHeading8.Indent1 = 3;
            this.parameterHeading8.Indent2 = ((short)(0));
            this.parameterHeading8.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading8.Name = "parameterHeading8";
            this.parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading8.Size = new System.Drawing.Size(282, 28);
            this.parameterHeading8.TabIndex = 7;
            this.parameterHeading8.TabStop = false;
            this.parameterHeading8.ValueEnum = 0;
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
            this.paramResetErrorInfo.Indent2 = ((short)(0));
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
        }
#endregion
    }
}
