namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    partial class TasksControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramWaterPumpSpeed.Indent1 = 12;
            this.paramWaterPumpSpeed.Indent2 = 120;
            this.paramWaterPumpSpeed.Location = new System.Drawing.Point(2, 176);
            this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
            this.paramWaterPumpSpeed.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
            this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
            this.paramWaterPumpSpeed.TabIndex = 8;
            this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWaterPumpSpeed.ValueEnum = 0;
            this.paramLaserBank2Temp.Caption = "Laser bank 2";
            this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank2Temp.Indent1 = 12;
            this.paramLaserBank2Temp.Indent2 = 120;
            this.paramLaserBank2Temp.Location = new System.Drawing.Point(2, 149);
            this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
            this.paramLaserBank2Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank2Temperature;
            this.paramLaserBank2Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank2Temp.TabIndex = 6;
            this.paramLaserBank2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank2Temp.ValueEnum = 0;
            this.paramLaserBank1Temp.Caption = "Laser bank 1";
            this.paramLaserBank1Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank1Temp.Indent1 = 12;
            this.paramLaserBank1Temp.Indent2 = 120;
            this.paramLaserBank1Temp.Location = new System.Drawing.Point(2, 122);
            this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
            this.paramLaserBank1Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank1Temperature;
            this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank1Temp.TabIndex = 5;
            this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank1Temp.ValueEnum = 0;
            this.paramDmdTemp.Caption = "DMD";
            this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdTemp.Indent1 = 12;
            this.paramDmdTemp.Indent2 = 120;
            this.paramDmdTemp.Location = new System.Drawing.Point(2, 95);
            this.paramDmdTemp.Name = "paramDmdTemp";
            this.paramDmdTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdTemperature;
            this.paramDmdTemp.Size = new System.Drawing.Size(275, 27);
            this.paramDmdTemp.TabIndex = 4;
            this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTemp.ValueEnum = 0;
            this.paramRadiatorInTemp.Caption = "Radiator in";
            this.paramRadiatorInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRadiatorInTemp.Indent1 = 12;
            this.paramRadiatorInTemp.Indent2 = 120;
            this.paramRadiatorInTemp.Location = new System.Drawing.Point(2, 68);
            this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
            this.paramRadiatorInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.RadiatorInTemperature;
            this.paramRadiatorInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramRadiatorInTemp.TabIndex = 3;
            this.paramRadiatorInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramRadiatorInTemp.ValueEnum = 0;
            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 120;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 41);
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
            this.paramPowerInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramPowerInTemp.TabIndex = 2;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerInTemp.ValueEnum = 0;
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
            this.parameterHeading9.ValueEnum = 0;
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
            this.linkErrorInformation.ValueEnum = 0;
            this.linkErrorInformation.Clicked += new System.EventHandler(this.linkErrorInformation_Clicked);
            // 
            // linkThermalInformation
            // 
            this.linkThermalInformation.Caption = "Thermal Information";
            this.linkThermalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkThermalInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkThermalInformation.Image")));
            this.linkThermalInformation.Indent1 = 15;
            this.linkThermalInformation.Indent2 = 0;
            this.linkThermalInformation.Location = new System.Drawing.Point(2, 389);
            this.linkThermalInformation.Name = "linkThermalInformation";
            this.linkThermalInformation.Size = new System.Drawing.Size(275, 25);
            this.linkThermalInformation.TabIndex = 28;
            this.linkThermalInformation.ValueEnum = 0;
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
            this.linkSystemInformation.ValueEnum = 0;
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
            this.parameterHeading10.ValueEnum = 0;
            // 
            // paramPixelClock
            // 
            this.paramPixelClock.BackColor = System.Drawing.Color.Transparent;
            this.paramPixelClock.Caption = "Pixel Clock";
            this.paramPixelClock.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPixelClock.Indent1 = 12;
            this.paramPixelClock.Indent2 = 109;
            this.paramPixelClock.Location = new System.Drawing.Point(2, 297);
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = DRATEREX.Tools.ProjectorCommand.PixelClock;
            this.paramPixelClock.Size = new System.Drawing.Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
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
            this.paramVRefresh.Location = new System.Drawing.Point(2, 270);
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.VRefresh;
            this.paramVRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVRefresh.ValueEnum = 0;
            // 
            // paramHRefresh
            // 
            this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new System.Drawing.Point(2, 243);
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.HRefresh;
            this.paramHRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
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
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 216);
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new System.Drawing.Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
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
            this.headingSignalFormat.Location = new System.Drawing.Point(2, 184);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSignalFormat.Size = new System.Drawing.Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new System.Drawing.Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // paramTotalHours
            // 
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = 0;
            // 
            // paramActiveSource
            // 
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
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
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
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
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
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
            this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;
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
            // paramLensType
            // 
            this.paramLensType.Caption = "Lens type";
            this.paramLensType.DisplayNames = new string[] {
        "non-UST",
        "UST lens"};
            this.paramLensType.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensType.Indent1 = 12;
            this.paramLensType.Indent2 = 118;
            this.paramLensType.Indent3 = 248;
            this.paramLensType.Location = new System.Drawing.Point(2, 489);
            this.paramLensType.Name = "paramLensType";
            this.paramLensType.Parameter = DRATEREX.Tools.ProjectorCommand.LensType;
            this.paramLensType.Size = new System.Drawing.Size(275, 26);
            this.paramLensType.TabIndex = 12;
            this.paramLensType.ValueEnum = 0;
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
            this.parameterHeading5.ValueEnum = 0;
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
            this.parameterHeading3.ValueEnum = 0;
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
            this.paramLensLock.Parameter = DRATEREX.Tools.ProjectorCommand.LensLock;
            this.paramLensLock.Size = new System.Drawing.Size(90, 22);
            this.paramLensLock.TabIndex = 5;
            this.paramLensLock.ValueEnum = 0;
            // 
            // buttonLensCenter
            // 
            this.buttonLensCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCenter.Image")));
            this.buttonLensCenter.Location = new System.Drawing.Point(114, 13);
            this.buttonLensCenter.Name = "buttonLensCenter";
            this.buttonLensCenter.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCenter.Size = new System.Drawing.Size(54, 44);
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
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headingLensMove.ValueEnum = 0;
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
            this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headingLensFocus.ValueEnum = 0;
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
            this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headingLensZoom.ValueEnum = 0;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkSetupInfrared);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramInstantStartup);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramStandbyPeriod);
            this.groupSetup.Controls.Add(this.paramStandbyPowerSetup);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramCoolingCondition);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramTrigger2);
            this.groupSetup.Controls.Add(this.paramTrigger1);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(279, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // linkClockSetup
            // 
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 625);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(275, 22);
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
            // 
            // linkPowerSetup
            // 
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 603);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new System.Drawing.Size(275, 22);
            this.linkPowerSetup.TabIndex = 29;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPowerSetup_Clicked);
            // 
            // linkSetupInfrared
            // 
            this.linkSetupInfrared.Caption = "Infrared Setup";
            this.linkSetupInfrared.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupInfrared.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInfrared.Image")));
            this.linkSetupInfrared.Indent1 = 15;
            this.linkSetupInfrared.Indent2 = 0;
            this.linkSetupInfrared.Location = new System.Drawing.Point(2, 581);
            this.linkSetupInfrared.Name = "linkSetupInfrared";
            this.linkSetupInfrared.Size = new System.Drawing.Size(275, 22);
            this.linkSetupInfrared.TabIndex = 28;
            this.linkSetupInfrared.ValueEnum = 0;
            this.linkSetupInfrared.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
            // 
            // linkSetupMemoryPresets
            // 
            this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupMemoryPresets.Image")));
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 559);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
            this.linkSetupMemoryPresets.TabIndex = 25;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
            // 
            // linkSetupOSD
            // 
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 537);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(275, 22);
            this.linkSetupOSD.TabIndex = 24;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 515);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupVGA
            // 
            this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
            this.linkSetupVGA.Indent1 = 15;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 493);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Visible = false;
            this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
            // 
            // headingSetupFurther
            // 
            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 461);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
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
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 415);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 383);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramInstantStartup
            // 
            this.paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
            this.paramInstantStartup.Caption = "Instant Startup";
            this.paramInstantStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInstantStartup.Indent1 = 17;
            this.paramInstantStartup.Indent2 = 0;
            this.paramInstantStartup.Location = new System.Drawing.Point(2, 351);
            this.paramInstantStartup.Name = "paramInstantStartup";
            this.paramInstantStartup.Parameter = DRATEREX.Tools.ProjectorCommand.InstantStartup;
            this.paramInstantStartup.Size = new System.Drawing.Size(275, 32);
            this.paramInstantStartup.TabIndex = 33;
            this.paramInstantStartup.ValueEnum = 0;
            // 
            // paramStartupLogo
            // 
            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Display Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 17;
            this.paramStartupLogo.Indent2 = 0;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 325);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new System.Drawing.Size(275, 26);
            this.paramStartupLogo.TabIndex = 14;
            this.paramStartupLogo.ValueEnum = 0;
            // 
            // paramAutoSourceInput
            // 
            this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 299);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.AutoSource;
            this.paramAutoSourceInput.Size = new System.Drawing.Size(275, 26);
            this.paramAutoSourceInput.TabIndex = 15;
            this.paramAutoSourceInput.ValueEnum = 0;
            // 
            // paramStandbyPeriod
            // 
            this.paramStandbyPeriod.Caption = "Standby Period";
            this.paramStandbyPeriod.DisplayNames = new string[] {
        "30 minutes",
        "60 minutes",
        "90 minutes"};
            this.paramStandbyPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPeriod.Indent1 = 12;
            this.paramStandbyPeriod.Indent2 = 118;
            this.paramStandbyPeriod.Indent3 = 248;
            this.paramStandbyPeriod.Location = new System.Drawing.Point(2, 265);
            this.paramStandbyPeriod.Name = "paramStandbyPeriod";
            this.paramStandbyPeriod.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyPeriod;
            this.paramStandbyPeriod.Size = new System.Drawing.Size(275, 34);
            this.paramStandbyPeriod.TabIndex = 34;
            this.paramStandbyPeriod.ValueEnum = 0;
            // 
            // paramStandbyPowerSetup
            // 
            this.paramStandbyPowerSetup.Caption = "Standby Power";
            this.paramStandbyPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPowerSetup.Indent1 = 12;
            this.paramStandbyPowerSetup.Indent2 = 118;
            this.paramStandbyPowerSetup.Indent3 = 248;
            this.paramStandbyPowerSetup.Location = new System.Drawing.Point(2, 237);
            this.paramStandbyPowerSetup.Name = "paramStandbyPowerSetup";
            this.paramStandbyPowerSetup.Parameter = DRATEREX.Tools.ProjectorCommand.STANDBY_POWER_SETUP;
            this.paramStandbyPowerSetup.Size = new System.Drawing.Size(275, 28);
            this.paramStandbyPowerSetup.TabIndex = 32;
            this.paramStandbyPowerSetup.ValueEnum = 0;
            // 
            // paramHighAltitude
            // 
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 209);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(275, 28);
            this.paramHighAltitude.TabIndex = 31;
            this.paramHighAltitude.ValueEnum = 0;
            // 
            // paramScreenSetting
            // 
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.DisplayNames = new string[] {
        "16:10",
        "16:9",
        "4:3"};
            this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new System.Drawing.Point(2, 181);
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenSetting;
            this.paramScreenSetting.Size = new System.Drawing.Size(275, 28);
            this.paramScreenSetting.TabIndex = 27;
            this.paramScreenSetting.ValueEnum = 0;
            // 
            // paramCoolingCondition
            // 
            this.paramCoolingCondition.Caption = "Cooling Condition";
            this.paramCoolingCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCoolingCondition.Indent1 = 12;
            this.paramCoolingCondition.Indent2 = 118;
            this.paramCoolingCondition.Indent3 = 248;
            this.paramCoolingCondition.Location = new System.Drawing.Point(2, 153);
            this.paramCoolingCondition.Name = "paramCoolingCondition";
            this.paramCoolingCondition.Parameter = DRATEREX.Tools.ProjectorCommand.CoolingCondition;
            this.paramCoolingCondition.Size = new System.Drawing.Size(275, 28);
            this.paramCoolingCondition.TabIndex = 26;
            this.paramCoolingCondition.ValueEnum = 0;
            // 
            // paramBlankScreen
            // 
            this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new System.Drawing.Point(2, 125);
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new System.Drawing.Size(275, 28);
            this.paramBlankScreen.TabIndex = 13;
            this.paramBlankScreen.ValueEnum = 0;
            // 
            // paramTrigger2
            // 
            this.paramTrigger2.BackColor = System.Drawing.Color.Transparent;
            this.paramTrigger2.Caption = "Trigger 2";
            this.paramTrigger2.DisplayNames = new string[] {
        "Off",
        "Screen",
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "Theaterscope",
        "Source",
        "Unscaled",
        "RS-232",
        "RS-232 On",
        "RS-232 Off"};
            this.paramTrigger2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTrigger2.Indent1 = 12;
            this.paramTrigger2.Indent2 = 118;
            this.paramTrigger2.Indent3 = 248;
            this.paramTrigger2.Location = new System.Drawing.Point(2, 97);
            this.paramTrigger2.Name = "paramTrigger2";
            this.paramTrigger2.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger2;
            this.paramTrigger2.Size = new System.Drawing.Size(275, 28);
            this.paramTrigger2.TabIndex = 1;
            this.paramTrigger2.ValueEnum = 0;
            // 
            // paramTrigger1
            // 
            this.paramTrigger1.BackColor = System.Drawing.Color.Transparent;
            this.paramTrigger1.Caption = "Trigger 1";
            this.paramTrigger1.DisplayNames = new string[] {
        "Off",
        "Screen",
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "Theaterscope",
        "Source",
        "Unscaled",
        "RS-232",
        "RS-232 On",
        "RS-232 Off"};
            this.paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTrigger1.Indent1 = 12;
            this.paramTrigger1.Indent2 = 118;
            this.paramTrigger1.Indent3 = 248;
            this.paramTrigger1.Location = new System.Drawing.Point(2, 69);
            this.paramTrigger1.Name = "paramTrigger1";
            this.paramTrigger1.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger1;
            this.paramTrigger1.Size = new System.Drawing.Size(275, 28);
            this.paramTrigger1.TabIndex = 10;
            this.paramTrigger1.ValueEnum = 0;
            // 
            // paramSetupOrientation
            // 
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.DisplayNames = new string[] {
        "Front Tabletop",
        "Front Ceiling",
        "Rear Tabletop",
        "Rear Ceiling",
        "Auto Front"};
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(275, 28);
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = 0;
            // 
            // headingSetupConfig
            // 
            this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupConfig.Size = new System.Drawing.Size(275, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;
            // 
            // taskPane3D
            // 
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(279, 822);
            this.taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSyncDelay);
            this.group3D.Controls.Add(this.param3DEmitterOutControl);
            this.group3D.Controls.Add(this.param3DEyeSwap);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DDLPLink);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(279, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSyncDelay
            // 
            this.param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncDelay.Caption = "Sync offset";
            this.param3DSyncDelay.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncDelay.Indent1 = 12;
            this.param3DSyncDelay.Indent2 = 17;
            this.param3DSyncDelay.Indent3 = 220;
            this.param3DSyncDelay.Location = new System.Drawing.Point(2, 226);
            this.param3DSyncDelay.Name = "param3DSyncDelay";
            this.param3DSyncDelay.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.param3DSyncDelay.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
        }
    }
}
