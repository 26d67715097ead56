namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public partial class TasksControl : UserControl, ITasksControl
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.paramEdidModeHdmi1.Name = "paramEdidModeHdmi1";
			this.paramEdidModeHdmi1.Parameter = Tools.ProjectorCommand.INPUT_EDID_MODE1;
			this.paramEdidModeHdmi1.Size = new System.Drawing.Size(275, 26);
			this.paramEdidModeHdmi1.TabIndex = 12;
			this.paramEdidModeHdmi1.ValueEnum = ((byte)(0));
			// 
			// headingEdidMode
			// 
			this.headingEdidMode.BackColor = System.Drawing.Color.Transparent;
			this.headingEdidMode.Caption = "EDID Mode";
			this.headingEdidMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEdidMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEdidMode.Image = global::DRATEREX.Projector.Properties.Resources.monitor_16x16;
			this.headingEdidMode.Indent1 = 3;
			this.headingEdidMode.Indent2 = 0;
			this.headingEdidMode.Location = new System.Drawing.Point(2, 9);
			this.headingEdidMode.Name = "headingEdidMode";
			this.headingEdidMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingEdidMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEdidMode.Size = new System.Drawing.Size(275, 32);
			this.headingEdidMode.TabIndex = 0;
			this.headingEdidMode.ValueEnum = ((byte)(0));
			// 
			// taskPaneThermalInformation
			// 
			this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
			this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
			this.taskPaneThermalInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneThermalInformation.TabIndex = 33;
			this.taskPaneThermalInformation.Visible = false;
			// 
			// groupThermalInformation
			// 
			this.groupThermalInformation.AutoScroll = true;
			this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
			this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
			this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
			this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
			this.groupThermalInformation.Controls.Add(this.paramRadiatorInTemp);
			this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
			this.groupThermalInformation.Controls.Add(this.parameterHeading9);
			this.groupThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupThermalInformation.Location = new System.Drawing.Point(0, 0);
			this.groupThermalInformation.Name = "groupThermalInformation";
			this.groupThermalInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupThermalInformation.Size = new System.Drawing.Size(279, 822);
			this.groupThermalInformation.TabIndex = 0;
			// 
			// paramWaterPumpSpeed
			// 
			this.paramWaterPumpSpeed.Caption = "Water pump speed";
			this.paramWaterPumpSpeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWaterPumpSpeed.Indent1 = 12;
			this.paramWaterPumpSpeed.Indent2 = 120;
			this.paramWaterPumpSpeed.Location = new System.Drawing.Point(2, 176);
			this.paramWaterPumpSpeed.MultiLineHeight = 23;
			this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
			this.paramWaterPumpSpeed.Parameter = Tools.ProjectorCommand.INFO_WATER_PUMP_SPEED;
			this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
			this.paramWaterPumpSpeed.TabIndex = 8;
			this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramWaterPumpSpeed.ValueEnum = ((byte)(0));
			// 
			// paramLaserBank2Temp
			// 
			this.paramLaserBank2Temp.Caption = "Laser bank 2";
			this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserBank2Temp.Indent1 = 12;
			this.paramLaserBank2Temp.Indent2 = 120;
			this.paramLaserBank2Temp.Location = new System.Drawing.Point(2, 149);
			this.paramLaserBank2Temp.MultiLineHeight = 23;
			this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
			this.paramLaserBank2Temp.Parameter = Tools.ProjectorCommand.INFO_LASER_BANK2_TEMP;
			this.paramLaserBank2Temp.Size = new System.Drawing.Size(275, 27);
			this.paramLaserBank2Temp.TabIndex = 6;
			this.paramLaserBank2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserBank2Temp.ValueEnum = ((byte)(0));
			// 
			// paramLaserBank1Temp
			// 
			this.paramLaserBank1Temp.Caption = "Laser bank 1";
			this.paramLaserBank1Temp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserBank1Temp.Indent1 = 12;
			this.paramLaserBank1Temp.Indent2 = 120;
			this.paramLaserBank1Temp.Location = new System.Drawing.Point(2, 122);
			this.paramLaserBank1Temp.MultiLineHeight = 23;
			this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
			this.paramLaserBank1Temp.Parameter = Tools.ProjectorCommand.INFO_LASER_BANK1_TEMP;
			this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
			this.paramLaserBank1Temp.TabIndex = 5;
			this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserBank1Temp.ValueEnum = ((byte)(0));
			// 
			// paramDmdTemp
			// 
			this.paramDmdTemp.Caption = "DMD";
			this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDmdTemp.Indent1 = 12;
			this.paramDmdTemp.Indent2 = 120;
			this.paramDmdTemp.Location = new System.Drawing.Point(2, 95);
			this.paramDmdTemp.MultiLineHeight = 23;
			this.paramDmdTemp.Name = "paramDmdTemp";
			this.paramDmdTemp.Parameter = Tools.ProjectorCommand.INFO_DMD_TEMP;
			this.paramDmdTemp.Size = new System.Drawing.Size(275, 27);
			this.paramDmdTemp.TabIndex = 4;
			this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramDmdTemp.ValueEnum = ((byte)(0));
			// 
			// paramRadiatorInTemp
			// 
			this.paramRadiatorInTemp.Caption = "Radiator in";
			this.paramRadiatorInTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRadiatorInTemp.Indent1 = 12;
			this.paramRadiatorInTemp.Indent2 = 120;
			this.paramRadiatorInTemp.Location = new System.Drawing.Point(2, 68);
			this.paramRadiatorInTemp.MultiLineHeight = 23;
			this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
			this.paramRadiatorInTemp.Parameter = Tools.ProjectorCommand.INFO_RADIATOR_IN_TEMP;
			this.paramRadiatorInTemp.Size = new System.Drawing.Size(275, 27);
			this.paramRadiatorInTemp.TabIndex = 3;
			this.paramRadiatorInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramRadiatorInTemp.ValueEnum = ((byte)(0));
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
			this.paramPowerInTemp.Parameter = Tools.ProjectorCommand.INFO_POWER_IN_TEMP;
			this.paramPowerInTemp.Size = new System.Drawing.Size(275, 27);
			this.paramPowerInTemp.TabIndex = 2;
			this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramPowerInTemp.ValueEnum = ((byte)(0));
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
			this.parameterHeading9.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading9.TabIndex = 1;
			this.parameterHeading9.ValueEnum = ((byte)(0));
			// 
			// taskPaneInformation
			// 
			this.taskPaneInformation.Controls.Add(this.groupInformation);
			this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneInformation.Name = "taskPaneInformation";
			this.taskPaneInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneInformation.TabIndex = 11;
			// 
			// groupInformation
			// 
			this.groupInformation.AutoScroll = true;
			this.groupInformation.Controls.Add(this.linkErrorInformation);
			this.groupInformation.Controls.Add(this.linkThermalInformation);
			this.groupInformation.Controls.Add(this.linkSystemInformation);
			this.groupInformation.Controls.Add(this.parameterHeading10);
			this.groupInformation.Controls.Add(this.paramPixelClock);
			this.groupInformation.Controls.Add(this.paramVRefresh);
			this.groupInformation.Controls.Add(this.paramHRefresh);
			this.groupInformation.Controls.Add(this.paramSignalInfo);
			this.groupInformation.Controls.Add(this.headingSignalFormat);
			this.groupInformation.Controls.Add(this.paramSoftVersion);
			this.groupInformation.Controls.Add(this.paramTotalHours);
			this.groupInformation.Controls.Add(this.paramActiveSource);
			this.groupInformation.Controls.Add(this.paramProjectorSerial);
			this.groupInformation.Controls.Add(this.paramProjectorModel);
			this.groupInformation.Controls.Add(this.headingProjectorInfo);
			this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupInformation.Location = new System.Drawing.Point(0, 0);
			this.groupInformation.Name = "groupInformation";
			this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupInformation.Size = new System.Drawing.Size(279, 822);
			this.groupInformation.TabIndex = 0;
			// 
			// linkErrorInformation
			// 
			this.linkErrorInformation.Caption = "Error Information";
			this.linkErrorInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkErrorInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkErrorInformation.Image")));
			this.linkErrorInformation.Indent1 = 15;
			this.linkErrorInformation.Indent2 = 0;
			this.linkErrorInformation.Location = new System.Drawing.Point(2, 414);
			this.linkErrorInformation.Name = "linkErrorInformation";
			this.linkErrorInformation.Size = new System.Drawing.Size(275, 25);
			this.linkErrorInformation.TabIndex = 30;
			this.linkErrorInformation.ValueEnum = ((byte)(0));
			this.linkErrorInformation.Clicked += new System.EventHandler(this.linkErrorInformation_Clicked);
			// 
			// linkThermalInformation
			// 
			this.linkThermalInformation.Caption = "Thermal Information";
			this.linkThermalInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkThermalInformation.Enabled = false;
			this.linkThermalInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkThermalInformation.Image")));
			this.linkThermalInformation.Indent1 = 15;
			this.linkThermalInformation.Indent2 = 0;
			this.linkThermalInformation.Location = new System.Drawing.Point(2, 389);
			this.linkThermalInformation.Name = "linkThermalInformation";
			this.linkThermalInformation.Size = new System.Drawing.Size(275, 25);
			this.linkThermalInformation.TabIndex = 28;
			this.linkThermalInformation.ValueEnum = ((byte)(0));
			this.linkThermalInformation.Visible = false;
			this.linkThermalInformation.Clicked += new System.EventHandler(this.linkThermalInformation_Clicked);
			// 
			// linkSystemInformation
			// 
			this.linkSystemInformation.Caption = "System Information";
			this.linkSystemInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSystemInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkSystemInformation.Image")));
			this.linkSystemInformation.Indent1 = 15;
			this.linkSystemInformation.Indent2 = 0;
			this.linkSystemInformation.Location = new System.Drawing.Point(2, 364);
			this.linkSystemInformation.Name = "linkSystemInformation";
			this.linkSystemInformation.Size = new System.Drawing.Size(275, 25);
			this.linkSystemInformation.TabIndex = 27;
			this.linkSystemInformation.ValueEnum = ((byte)(0));
			this.linkSystemInformation.Clicked += new System.EventHandler(this.linkSystemInformation_Clicked);
			// 
			// parameterHeading10
			// 
			this.parameterHeading10.Caption = "Further Information";
			this.parameterHeading10.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading10.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading10.Image")));
			this.parameterHeading10.Indent1 = 3;
			this.parameterHeading10.Indent2 = 0;
			this.parameterHeading10.Location = new System.Drawing.Point(2, 332);
			this.parameterHeading10.Name = "parameterHeading10";
			this.parameterHeading10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading10.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading10.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading10.TabIndex = 26;
			this.parameterHeading10.ValueEnum = ((byte)(0));
			// 
			// paramPixelClock
			// 
			this.paramPixelClock.BackColor = System.Drawing.Color.Transparent;
			this.paramPixelClock.Caption = "Pixel Clock";
			this.paramPixelClock.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPixelClock.Indent1 = 12;
			this.paramPixelClock.Indent2 = 109;
			this.paramPixelClock.Location = new System.Drawing.Point(2, 297);
			this.paramPixelClock.MultiLineHeight = 23;
			this.paramPixelClock.Name = "paramPixelClock";
			this.paramPixelClock.Parameter = Tools.ProjectorCommand.INFO_PIXELCLOCK;
			this.paramPixelClock.Size = new System.Drawing.Size(275, 35);
			this.paramPixelClock.TabIndex = 14;
			this.paramPixelClock.TabStop = false;
			this.paramPixelClock.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramPixelClock.ValueEnum = ((byte)(0));
			// 
			// paramVRefresh
			// 
			this.paramVRefresh.BackColor = System.Drawing.Color.Transparent;
			this.paramVRefresh.Caption = "V-Refresh";
			this.paramVRefresh.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVRefresh.Indent1 = 12;
			this.paramVRefresh.Indent2 = 109;
			this.paramVRefresh.Location = new System.Drawing.Point(2, 270);
			this.paramVRefresh.MultiLineHeight = 23;
			this.paramVRefresh.Name = "paramVRefresh";
			this.paramVRefresh.Parameter = Tools.ProjectorCommand.INFO_VREFRESH;
			this.paramVRefresh.Size = new System.Drawing.Size(275, 27);
			this.paramVRefresh.TabIndex = 7;
			this.paramVRefresh.TabStop = false;
			this.paramVRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramVRefresh.ValueEnum = ((byte)(0));
			// 
			// paramHRefresh
			// 
			this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
			this.paramHRefresh.Caption = "H-Refresh";
			this.paramHRefresh.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHRefresh.Indent1 = 12;
			this.paramHRefresh.Indent2 = 109;
			this.paramHRefresh.Location = new System.Drawing.Point(2, 243);
			this.paramHRefresh.MultiLineHeight = 23;
			this.paramHRefresh.Name = "paramHRefresh";
			this.paramHRefresh.Parameter = Tools.ProjectorCommand.INFO_HREFRESH;
			this.paramHRefresh.Size = new System.Drawing.Size(275, 27);
			this.paramHRefresh.TabIndex = 6;
			this.paramHRefresh.TabStop = false;
			this.paramHRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramHRefresh.ValueEnum = ((byte)(0));
			// 
			// paramSignalInfo
			// 
			this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
			this.paramSignalInfo.Caption = "Signal";
			this.paramSignalInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSignalInfo.Indent1 = 12;
			this.paramSignalInfo.Indent2 = 109;
			this.paramSignalInfo.Location = new System.Drawing.Point(2, 216);
			this.paramSignalInfo.MultiLineHeight = 23;
			this.paramSignalInfo.Name = "paramSignalInfo";
			this.paramSignalInfo.Parameter = Tools.ProjectorCommand.INFO_SIGNAL_INFO;
			this.paramSignalInfo.Size = new System.Drawing.Size(275, 27);
			this.paramSignalInfo.TabIndex = 5;
			this.paramSignalInfo.TabStop = false;
			this.paramSignalInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramSignalInfo.ValueEnum = ((byte)(0));
			// 
			// headingSignalFormat
			// 
			this.headingSignalFormat.BackColor = System.Drawing.Color.Transparent;
			this.headingSignalFormat.Caption = "Signal Format";
			this.headingSignalFormat.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSignalFormat.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSignalFormat.Image = ((System.Drawing.Image)(resources.GetObject("headingSignalFormat.Image")));
			this.headingSignalFormat.Indent1 = 3;
			this.headingSignalFormat.Indent2 = 0;
			this.headingSignalFormat.Location = new System.Drawing.Point(2, 184);
			this.headingSignalFormat.Name = "headingSignalFormat";
			this.headingSignalFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSignalFormat.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSignalFormat.Size = new System.Drawing.Size(275, 32);
			this.headingSignalFormat.TabIndex = 4;
			this.headingSignalFormat.TabStop = false;
			this.headingSignalFormat.ValueEnum = ((byte)(0));
			// 
			// paramSoftVersion
			// 
			this.paramSoftVersion.Caption = "Software Version";
			this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSoftVersion.Indent1 = 12;
			this.paramSoftVersion.Indent2 = 109;
			this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
			this.paramSoftVersion.MultiLineHeight = 23;
			this.paramSoftVersion.Name = "paramSoftVersion";
			this.paramSoftVersion.Size = new System.Drawing.Size(275, 35);
			this.paramSoftVersion.TabIndex = 29;
			this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramSoftVersion.ValueEnum = ((byte)(0));
			// 
			// paramTotalHours
			// 
			this.paramTotalHours.Caption = "Total Hours";
			this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTotalHours.Indent1 = 12;
			this.paramTotalHours.Indent2 = 109;
			this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
			this.paramTotalHours.MultiLineHeight = 23;
			this.paramTotalHours.Name = "paramTotalHours";
			this.paramTotalHours.Parameter = Tools.ProjectorCommand.INFO_TOTAL_HOURS;
			this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
			this.paramTotalHours.TabIndex = 25;
			this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramTotalHours.ValueEnum = ((byte)(0));
			// 
			// paramActiveSource
			// 
			this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
			this.paramActiveSource.Caption = "Active Source";
			this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramActiveSource.Indent1 = 12;
			this.paramActiveSource.Indent2 = 109;
			this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
			this.paramActiveSource.MultiLineHeight = 23;
			this.paramActiveSource.Name = "paramActiveSource";
			this.paramActiveSource.Parameter = Tools.ProjectorCommand.INFO_ACTIVE_SOURCE;
			this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
			this.paramActiveSource.TabIndex = 17;
			this.paramActiveSource.TabStop = false;
			this.paramActiveSource.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramActiveSource.ValueEnum = ((byte)(0));
			// 
			// paramProjectorSerial
			// 
			this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
			this.paramProjectorSerial.Caption = "Serial no";
			this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramProjectorSerial.Indent1 = 12;
			this.paramProjectorSerial.Indent2 = 109;
			this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
			this.paramProjectorSerial.MultiLineHeight = 23;
			this.paramProjectorSerial.Name = "paramProjectorSerial";
			this.paramProjectorSerial.Parameter = Tools.ProjectorCommand.INFO_SERIAL_NO;
			this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
			this.paramProjectorSerial.TabIndex = 13;
			this.paramProjectorSerial.TabStop = false;
			this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramProjectorSerial.ValueEnum = ((byte)(0));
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
			this.paramProjectorModel.Parameter = Tools.ProjectorCommand.INFO_MODEL;
			this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
			this.paramProjectorModel.TabIndex = 12;
			this.paramProjectorModel.TabStop = false;
			this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramProjectorModel.ValueEnum = ((byte)(0));
			// 
			// headingProjectorInfo
			// 
			this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
			this.headingProjectorInfo.Caption = "Projector";
			this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
			this.headingProjectorInfo.Indent1 = 3;
			this.headingProjectorInfo.Indent2 = 0;
			this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
			this.headingProjectorInfo.Name = "headingProjectorInfo";
			this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
			this.headingProjectorInfo.TabIndex = 11;
			this.headingProjectorInfo.TabStop = false;
			this.headingProjectorInfo.ValueEnum = ((byte)(0));
			// 
			// taskPaneLens
			// 
			this.taskPaneLens.Controls.Add(this.groupLens);
			this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLens.Name = "taskPaneLens";
			this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLens.TabIndex = 3;
			// 
			// groupLens
			// 
			this.groupLens.AutoScroll = true;
			this.groupLens.Controls.Add(this.nudLensThrow);
			this.groupLens.Controls.Add(this.labelLensThrow);
			this.groupLens.Controls.Add(this.paramLensType);
			this.groupLens.Controls.Add(this.parameterHeading5);
			this.groupLens.Controls.Add(this.panelLensSaveRecall);
			this.groupLens.Controls.Add(this.parameterHeading3);
			this.groupLens.Controls.Add(this.panelLensMove);
			this.groupLens.Controls.Add(this.headingLensMove);
			this.groupLens.Controls.Add(this.panelLensFocus);
			this.groupLens.Controls.Add(this.headingLensFocus);
			this.groupLens.Controls.Add(this.panelLensZoom);
			this.groupLens.Controls.Add(this.headingLensZoom);
			this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLens.Location = new System.Drawing.Point(0, 0);
			this.groupLens.Name = "groupLens";
			this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLens.Size = new System.Drawing.Size(279, 822);
			this.groupLens.TabIndex = 0;
			// 
			// nudLensThrow
			// 
			this.nudLensThrow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudLensThrow.DecimalPlaces = 1;
			this.nudLensThrow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLensThrow.Location = new System.Drawing.Point(120, 530);
			this.nudLensThrow.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.nudLensThrow.Name = "nudLensThrow";
			this.nudLensThrow.Size = new System.Drawing.Size(58, 23);
			this.nudLensThrow.TabIndex = 6;
			this.nudLensThrow.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.nudLensThrow.Visible = false;
			// 
			// labelLensThrow
			// 
			this.labelLensThrow.AutoSize = true;
			this.labelLensThrow.Location = new System.Drawing.Point(15, 539);
			this.labelLensThrow.Name = "labelLensThrow";
			this.labelLensThrow.Size = new System.Drawing.Size(100, 15);
			this.labelLensThrow.TabIndex = 0;
			this.labelLensThrow.Text = "Lens Throw Ratio:";
			this.labelLensThrow.Visible = false;
			// 
			// paramLensType
			// 
			this.paramLensType.Caption = "Lens type";
			this.paramLensType.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLensType.Indent1 = 12;
			this.paramLensType.Indent2 = 118;
			this.paramLensType.Indent3 = 248;
			this.paramLensType.Location = new System.Drawing.Point(2, 489);
			this.paramLensType.Name = "paramLensType";
			this.paramLensType.Parameter = Tools.ProjectorCommand.LensType;
			this.paramLensType.Size = new System.Drawing.Size(275, 26);
			this.paramLensType.TabIndex = 12;
			this.paramLensType.ValueEnum = ((byte)(0));
			// 
			// parameterHeading5
			// 
			this.parameterHeading5.Caption = "Further Options";
			this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
			this.parameterHeading5.Indent1 = 3;
			this.parameterHeading5.Indent2 = 0;
			this.parameterHeading5.Location = new System.Drawing.Point(2, 463);
			this.parameterHeading5.Name = "parameterHeading5";
			this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading5.Size = new System.Drawing.Size(275, 26);
			this.parameterHeading5.TabIndex = 11;
			this.parameterHeading5.ValueEnum = ((byte)(0));
			// 
			// panelLensSaveRecall
			// 
			this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 354);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
			this.panelLensSaveRecall.TabIndex = 10;
			// 
			// buttonLensClear
			// 
			this.buttonLensClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensClear.Image")));
			this.buttonLensClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensClear.Location = new System.Drawing.Point(164, 46);
			this.buttonLensClear.Name = "buttonLensClear";
			this.buttonLensClear.Size = new System.Drawing.Size(98, 24);
			this.buttonLensClear.TabIndex = 28;
			this.buttonLensClear.Text = "Clear Lens";
			this.buttonLensClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensClear.UseVisualStyleBackColor = true;
			this.buttonLensClear.Click += new System.EventHandler(this.buttonLensClear_Click);
			// 
			// buttonLensRecall
			// 
			this.buttonLensRecall.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRecall.Image")));
			this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensRecall.Location = new System.Drawing.Point(12, 73);
			this.buttonLensRecall.Name = "buttonLensRecall";
			this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
			this.buttonLensRecall.TabIndex = 3;
			this.buttonLensRecall.Text = "Recall Lens";
			this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensRecall.UseVisualStyleBackColor = true;
			this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
			// 
			// buttonLensSave
			// 
			this.buttonLensSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSave.Image")));
			this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSave.Location = new System.Drawing.Point(12, 46);
			this.buttonLensSave.Name = "buttonLensSave";
			this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
			this.buttonLensSave.TabIndex = 2;
			this.buttonLensSave.Text = "Save Lens";
			this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensSave.UseVisualStyleBackColor = true;
			this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
			// 
			// nudLensMemory
			// 
			this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
			this.nudLensMemory.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudLensMemory.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudLensMemory.Name = "nudLensMemory";
			this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
			this.nudLensMemory.TabIndex = 1;
			this.nudLensMemory.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// labelSaveLens
			// 
			this.labelSaveLens.AutoSize = true;
			this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
			this.labelSaveLens.Name = "labelSaveLens";
			this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
			this.labelSaveLens.TabIndex = 0;
			this.labelSaveLens.Text = "Select memory slot:";
			// 
			// parameterHeading3
			// 
			this.parameterHeading3.Caption = "Save / Recall";
			this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
			this.parameterHeading3.Indent1 = 3;
			this.parameterHeading3.Indent2 = 0;
			this.parameterHeading3.Location = new System.Drawing.Point(2, 328);
			this.parameterHeading3.Name = "parameterHeading3";
			this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading3.Size = new System.Drawing.Size(275, 26);
			this.parameterHeading3.TabIndex = 8;
			this.parameterHeading3.ValueEnum = ((byte)(0));
			// 
			// panelLensMove
			// 
			this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
			this.panelLensMove.Controls.Add(this.paramLensLock);
			this.panelLensMove.Controls.Add(this.buttonLensCenter);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensMove.Location = new System.Drawing.Point(2, 233);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new System.Drawing.Size(275, 95);
			this.panelLensMove.TabIndex = 7;
			// 
			// paramLensLock
			// 
			this.paramLensLock.Caption = "Lock lens";
			this.paramLensLock.Indent1 = 0;
			this.paramLensLock.Indent2 = 0;
			this.paramLensLock.Location = new System.Drawing.Point(15, 63);
			this.paramLensLock.Name = "paramLensLock";
			this.paramLensLock.Parameter = Tools.ProjectorCommand.LensLock;
			this.paramLensLock.Size = new System.Drawing.Size(90, 22);
			this.paramLensLock.TabIndex = 5;
			this.paramLensLock.ValueEnum = ((byte)(0));
			// 
			// buttonLensCenter
			// 
			this.buttonLensCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCenter.Image")));
			this.buttonLensCenter.Location = new System.Drawing.Point(114, 13);
			this.buttonLensCenter.Name = "buttonLensCenter";
			this.buttonLensCenter.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCenter.Size = new System.Drawing.Size(45, 44);
			this.buttonLensCenter.TabIndex = 2;
			this.buttonLensCenter.TabStop = false;
			this.buttonLensCenter.Text = "Center";
			this.buttonLensCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCenter.UseVisualStyleBackColor = true;
			this.buttonLensCenter.Click += new System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonLensDown
			// 
			this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
			this.buttonLensDown.Location = new System.Drawing.Point(219, 13);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
			this.buttonLensDown.TabIndex = 4;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
			// 
			// buttonLensUp
			// 
			this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
			this.buttonLensUp.Location = new System.Drawing.Point(173, 13);
			this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
			this.buttonLensUp.TabIndex = 3;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
			// 
			// buttonLensRight
			// 
			this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
			this.buttonLensRight.Location = new System.Drawing.Point(60, 13);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
			this.buttonLensRight.TabIndex = 1;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
			// 
			// buttonLensLeft
			// 
			this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
			this.buttonLensLeft.Location = new System.Drawing.Point(15, 13);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
			this.buttonLensLeft.TabIndex = 0;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
			// 
			// headingLensMove
			// 
			this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
			this.headingLensMove.Caption = "Move";
			this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
			this.headingLensMove.Indent1 = 3;
			this.headingLensMove.Indent2 = 0;
			this.headingLensMove.Location = new System.Drawing.Point(2, 207);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensMove.Size = new System.Drawing.Size(275, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
			this.headingLensMove.ValueEnum = ((byte)(0));
			// 
			// panelLensFocus
			// 
			this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.panelLensFocus.Controls.Add(this.buttonFocusFar);
			this.panelLensFocus.Controls.Add(this.buttonFocusNear);
			this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensFocus.Location = new System.Drawing.Point(2, 133);
			this.panelLensFocus.Name = "panelLensFocus";
			this.panelLensFocus.Size = new System.Drawing.Size(275, 74);
			this.panelLensFocus.TabIndex = 3;
			// 
			// buttonFocusFar
			// 
			this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
			this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
			this.buttonFocusFar.Name = "buttonFocusFar";
			this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusFar.TabIndex = 1;
			this.buttonFocusFar.Text = "Focus Far";
			this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusFar.UseVisualStyleBackColor = true;
			this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
			// 
			// buttonFocusNear
			// 
			this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
			this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
			this.buttonFocusNear.Name = "buttonFocusNear";
			this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusNear.TabIndex = 0;
			this.buttonFocusNear.Text = "Focus Near";
			this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusNear.UseVisualStyleBackColor = true;
			this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
			// 
			// headingLensFocus
			// 
			this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.headingLensFocus.Caption = "Focus";
			this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
			this.headingLensFocus.Indent1 = 3;
			this.headingLensFocus.Indent2 = 0;
			this.headingLensFocus.Location = new System.Drawing.Point(2, 107);
			this.headingLensFocus.Name = "headingLensFocus";
			this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
			this.headingLensFocus.TabIndex = 2;
			this.headingLensFocus.TabStop = false;
			this.headingLensFocus.ValueEnum = ((byte)(0));
			// 
			// panelLensZoom
			// 
			this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.panelLensZoom.Controls.Add(this.buttonZoomOut);
			this.panelLensZoom.Controls.Add(this.buttonZoomIn);
			this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
			this.panelLensZoom.Name = "panelLensZoom";
			this.panelLensZoom.Size = new System.Drawing.Size(275, 72);
			this.panelLensZoom.TabIndex = 1;
			// 
			// buttonZoomOut
			// 
			this.buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
			this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomOut.Location = new System.Drawing.Point(12, 36);
			this.buttonZoomOut.Name = "buttonZoomOut";
			this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
			this.buttonZoomOut.TabIndex = 1;
			this.buttonZoomOut.Text = "Zoom (-)";
			this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomOut.UseVisualStyleBackColor = true;
			this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
			// 
			// buttonZoomIn
			// 
			this.buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
			this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomIn.Location = new System.Drawing.Point(12, 9);
			this.buttonZoomIn.Name = "buttonZoomIn";
			this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
			this.buttonZoomIn.TabIndex = 0;
			this.buttonZoomIn.Text = "Zoom (+)";
			this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomIn.UseVisualStyleBackColor = true;
			this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
			// 
			// headingLensZoom
			// 
			this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.headingLensZoom.Caption = "Zoom";
			this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingLensZoom.Image")));
			this.headingLensZoom.Indent1 = 3;
			this.headingLensZoom.Indent2 = 0;
			this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
			this.headingLensZoom.Name = "headingLensZoom";
			this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensZoom.Size = new System.Drawing.Size(275, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;
			this.headingLensZoom.ValueEnum = ((byte)(0));
			// 
			// taskPanePIP
			// 
			this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
			this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
			this.taskPanePIP.Name = "taskPanePIP";
			this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
			this.taskPanePIP.TabIndex = 31;
			this.taskPanePIP.Visible = false;
			// 
			// parameterGroupPIP
			// 
			this.parameterGroupPIP.AutoScroll = true;
			this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
			this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
			this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
			this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
			this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
			this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
			this.parameterGroupPIP.Name = "parameterGroupPIP";
			this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
			this.parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
			this.parameterGroupPIP.TabIndex = 0;
			// 
			// buttonPIPSwap
			// 
			this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonPIPSwap.ButtonWidth = 78;
			this.buttonPIPSwap.Caption = "Swap";
			this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonPIPSwap.Indent1 = 8;
			this.buttonPIPSwap.Indent2 = 0;
			this.buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
			this.buttonPIPSwap.Name = "buttonPIPSwap";
			this.buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
			this.buttonPIPSwap.TabIndex = 4;
			this.buttonPIPSwap.ValueEnum = ((byte)(0));
			this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
			// 
			// paramPIPPosition
			// 
			this.paramPIPPosition.Caption = "Position";
			this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPPosition.Indent1 = 12;
			this.paramPIPPosition.Indent2 = 135;
			this.paramPIPPosition.Indent3 = 245;
			this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
			this.paramPIPPosition.Name = "paramPIPPosition";
			this.paramPIPPosition.Parameter = Tools.ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
			this.paramPIPPosition.TabIndex = 3;
			this.paramPIPPosition.ValueEnum = ((byte)(0));
			// 
			// paramPIPInput
			// 
			this.paramPIPInput.Caption = "Input";
			this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPInput.Indent1 = 12;
			this.paramPIPInput.Indent2 = 135;
			this.paramPIPInput.Indent3 = 245;
			this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
			this.paramPIPInput.Name = "paramPIPInput";
			this.paramPIPInput.Parameter = Tools.ProjectorCommand.PipInput;
			this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
			this.paramPIPInput.TabIndex = 2;
			this.paramPIPInput.ValueEnum = ((byte)(0));
			// 
			// paramPIPMode
			// 
			this.paramPIPMode.Caption = "PIP Active";
			this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPMode.Indent1 = 16;
			this.paramPIPMode.Indent2 = 0;
			this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
			this.paramPIPMode.Name = "paramPIPMode";
			this.paramPIPMode.Parameter = Tools.ProjectorCommand.PipMode;
			this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
			this.paramPIPMode.TabIndex = 1;
			this.paramPIPMode.ValueEnum = ((byte)(0));
			// 
			// headingPIPSettings
			// 
			this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPSettings.Caption = "PIP Settings";
			this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
			this.headingPIPSettings.Indent1 = 3;
			this.headingPIPSettings.Indent2 = 0;
			this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
			this.headingPIPSettings.Name = "headingPIPSettings";
			this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPIPSettings.TabIndex = 5;
			this.headingPIPSettings.TabStop = false;
			this.headingPIPSettings.ValueEnum = ((byte)(0));
			// 
			// taskPaneNetworkSetup
			// 
			this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
			this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
			this.taskPaneNetworkSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneNetworkSetup.TabIndex = 26;
			this.taskPaneNetworkSetup.Visible = false;
			// 
			// groupNetworkSetup
			// 
			this.groupNetworkSetup.AutoScroll = true;
			this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
			this.groupNetworkSetup.Controls.Add(this.paramLanAmxControl);
			this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
			this.groupNetworkSetup.Controls.Add(this.paramStandbyPowerNetwork);
			this.groupNetworkSetup.Controls.Add(this.paramLanMac);
			this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
			this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
			this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
			this.groupNetworkSetup.Controls.Add(this.paramLanIP);
			this.groupNetworkSetup.Controls.Add(this.headingLanProjectorControl);
			this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.groupNetworkSetup.Name = "groupNetworkSetup";
			this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupNetworkSetup.Size = new System.Drawing.Size(279, 822);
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
			this.buttonApplyLan.Location = new System.Drawing.Point(2, 259);
			this.buttonApplyLan.Name = "buttonApplyLan";
			this.buttonApplyLan.Size = new System.Drawing.Size(275, 38);
			this.buttonApplyLan.TabIndex = 3;
			this.buttonApplyLan.ValueEnum = ((byte)(0));
			this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
			// 
			// paramLanAmxControl
			// 
			this.paramLanAmxControl.Caption = "AMX control";
			this.paramLanAmxControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanAmxControl.Indent1 = 16;
			this.paramLanAmxControl.Indent2 = 0;
			this.paramLanAmxControl.Location = new System.Drawing.Point(2, 237);
			this.paramLanAmxControl.Name = "paramLanAmxControl";
			this.paramLanAmxControl.Parameter = Tools.ProjectorCommand.NETWORK_AMX_CONTROL;
			this.paramLanAmxControl.Size = new System.Drawing.Size(275, 22);
			this.paramLanAmxControl.TabIndex = 7;
			this.paramLanAmxControl.ValueEnum = ((byte)(0));
			// 
			// paramLanDHCP
			// 
			this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
			this.paramLanDHCP.Caption = "Enable DHCP";
			this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanDHCP.Indent1 = 16;
			this.paramLanDHCP.Indent2 = 0;
			this.paramLanDHCP.Location = new System.Drawing.Point(2, 215);
			this.paramLanDHCP.Name = "paramLanDHCP";
			this.paramLanDHCP.Parameter = Tools.ProjectorCommand.NetworkDhcp;
			this.paramLanDHCP.Size = new System.Drawing.Size(275, 22);
			this.paramLanDHCP.TabIndex = 2;
			this.paramLanDHCP.ValueEnum = ((byte)(0));
			// 
			// paramStandbyPowerNetwork
			// 
			this.paramStandbyPowerNetwork.Caption = "Standby Power";
			this.paramStandbyPowerNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramStandbyPowerNetwork.Indent1 = 12;
			this.paramStandbyPowerNetwork.Indent2 = 109;
			this.paramStandbyPowerNetwork.Indent3 = 248;
			this.paramStandbyPowerNetwork.Location = new System.Drawing.Point(2, 181);
			this.paramStandbyPowerNetwork.Name = "paramStandbyPowerNetwork";
			this.paramStandbyPowerNetwork.Parameter = Tools.ProjectorCommand.SYSTEM_STANDBY_POWER_MANAGEMENT;
			this.paramStandbyPowerNetwork.Size = new System.Drawing.Size(275, 34);
			this.paramStandbyPowerNetwork.TabIndex = 33;
			this.paramStandbyPowerNetwork.ValueEnum = ((byte)(0));
			// 
			// paramLanMac
			// 
			this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
			this.paramLanMac.Caption = "Mac";
			this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanMac.Indent1 = 12;
			this.paramLanMac.Indent2 = 109;
			this.paramLanMac.Location = new System.Drawing.Point(2, 153);
			this.paramLanMac.MultiLineHeight = 21;
			this.paramLanMac.Name = "paramLanMac";
			this.paramLanMac.Parameter = Tools.ProjectorCommand.NETWORK_MAC;
			this.paramLanMac.ReadOnly = false;
			this.paramLanMac.Size = new System.Drawing.Size(275, 28);
			this.paramLanMac.TabIndex = 11;
			this.paramLanMac.TabStop = false;
			this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLanMac.ValueEnum = ((byte)(0));
			// 
			// paramLanDNS
			// 
			this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
			this.paramLanDNS.Caption = "DNS";
			this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanDNS.Indent1 = 12;
			this.paramLanDNS.Indent2 = 109;
			this.paramLanDNS.Location = new System.Drawing.Point(2, 125);
			this.paramLanDNS.MultiLineHeight = 21;
			this.paramLanDNS.Name = "paramLanDNS";
			this.paramLanDNS.Parameter = Tools.ProjectorCommand.NetworkDns;
			this.paramLanDNS.ReadOnly = false;
			this.paramLanDNS.Size = new System.Drawing.Size(275, 28);
			this.paramLanDNS.TabIndex = 5;
			this.paramLanDNS.TabStop = false;
			this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLanDNS.ValueEnum = ((byte)(0));
			// 
			// paramLanGateway
			// 
			this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
			this.paramLanGateway.Caption = "Gateway";
			this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanGateway.Indent1 = 12;
			this.paramLanGateway.Indent2 = 109;
			this.paramLanGateway.Location = new System.Drawing.Point(2, 97);
			this.paramLanGateway.MultiLineHeight = 21;
			this.paramLanGateway.Name = "paramLanGateway";
			this.paramLanGateway.Parameter = Tools.ProjectorCommand.NetworkGateway;
			this.paramLanGateway.ReadOnly = false;
			this.paramLanGateway.Size = new System.Drawing.Size(275, 28);
			this.paramLanGateway.TabIndex = 4;
			this.paramLanGateway.TabStop = false;
			this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLanGateway.ValueEnum = ((byte)(0));
			// 
			// paramLanSubnet
			// 
			this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
			this.paramLanSubnet.Caption = "Subnet";
			this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanSubnet.Indent1 = 12;
			this.paramLanSubnet.Indent2 = 109;
			this.paramLanSubnet.Location = new System.Drawing.Point(2, 69);
			this.paramLanSubnet.MultiLineHeight = 21;
			this.paramLanSubnet.Name = "paramLanSubnet";
			this.paramLanSubnet.Parameter = Tools.ProjectorCommand.LanSubnet;
			this.paramLanSubnet.ReadOnly = false;
			this.paramLanSubnet.Size = new System.Drawing.Size(275, 28);
			this.paramLanSubnet.TabIndex = 1;
			this.paramLanSubnet.TabStop = false;
			this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLanSubnet.ValueEnum = ((byte)(0));
			// 
			// paramLanIP
			// 
			this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
			this.paramLanIP.Caption = "IP Address";
			this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanIP.Indent1 = 12;
			this.paramLanIP.Indent2 = 109;
			this.paramLanIP.Location = new System.Drawing.Point(2, 41);
			this.paramLanIP.MultiLineHeight = 21;
			this.paramLanIP.Name = "paramLanIP";
			this.paramLanIP.Parameter = Tools.ProjectorCommand.LanIP;
			this.paramLanIP.ReadOnly = false;
			this.paramLanIP.Size = new System.Drawing.Size(275, 28);
			this.paramLanIP.TabIndex = 0;
			this.paramLanIP.TabStop = false;
			this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLanIP.ValueEnum = ((byte)(0));
			// 
			// headingLanProjectorControl
			// 
			this.headingLanProjectorControl.Caption = "Projector Control";
			this.headingLanProjectorControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLanProjectorControl.Image = ((System.Drawing.Image)(resources.GetObject("headingLanProjectorControl.Image")));
			this.headingLanProjectorControl.Indent1 = 3;
			this.headingLanProjectorControl.Indent2 = 0;
			this.headingLanProjectorControl.Location = new System.Drawing.Point(2, 9);
			this.headingLanProjectorControl.Name = "headingLanProjectorControl";
			this.headingLanProjectorControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLanProjectorControl.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLanProjectorControl.Size = new System.Drawing.Size(275, 32);
			this.headingLanProjectorControl.TabIndex = 8;
			this.headingLanProjectorControl.ValueEnum = ((byte)(0));
			// 
			// taskPaneSizePos
			// 
			this.taskPaneSizePos.Controls.Add(this.groupSizePos);
			this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSizePos.Name = "taskPaneSizePos";
			this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSizePos.TabIndex = 23;
			this.taskPaneSizePos.Visible = false;
			// 
			// groupSizePos
			// 
			this.groupSizePos.AutoScroll = true;
			this.groupSizePos.Controls.Add(this.headingGeometryPos);
			this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizePos.Location = new System.Drawing.Point(0, 0);
			this.groupSizePos.Name = "groupSizePos";
			this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSizePos.Size = new System.Drawing.Size(279, 822);
			this.groupSizePos.TabIndex = 0;
			// 
			// headingGeometryPos
			// 
			this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryPos.Caption = "Size and Position";
			this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
			this.headingGeometryPos.Indent1 = 3;
			this.headingGeometryPos.Indent2 = 0;
			this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryPos.Name = "headingGeometryPos";
			this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			this.headingGeometryPos.TabIndex = 14;
			this.headingGeometryPos.TabStop = false;
			this.headingGeometryPos.ValueEnum = ((byte)(0));
			// 
			// taskPaneSystemInformation
			// 
			this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);
			this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
			this.taskPaneSystemInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSystemInformation.TabIndex = 32;
			this.taskPaneSystemInformation.Visible = false;
			// 
			// groupSystemInformation
			// 
			this.groupSystemInformation.AutoScroll = true;
			this.groupSystemInformation.Controls.Add(this.paramLaserPowerInfo);
			this.groupSystemInformation.Controls.Add(this.paramAltitudeInfo);
		}
	}
}
