namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region -=== Component Designer generated code ===-

        private void InitializeComponentPart5()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.linkErrorInformation.Image = ((global::System.Drawing.Image)(resources.GetObject("linkErrorInformation.Image")));
            this.linkErrorInformation.Indent1 = 15;
            this.linkErrorInformation.Indent2 = 0;
            this.linkErrorInformation.Location = new global::System.Drawing.Point(2, 414);
            this.linkErrorInformation.Name = "linkErrorInformation";
            this.linkErrorInformation.Size = new global::System.Drawing.Size(275, 25);
            this.linkErrorInformation.TabIndex = 30;
            this.linkErrorInformation.ValueEnum = 0;
            this.linkErrorInformation.Clicked += new global::System.EventHandler(this.linkErrorInformation_Clicked);

            this.linkThermalInformation.Caption = "Thermal Information";
            this.linkThermalInformation.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.linkThermalInformation.Enabled = false;
            this.linkThermalInformation.Image = ((global::System.Drawing.Image)(resources.GetObject("linkThermalInformation.Image")));
            this.linkThermalInformation.Indent1 = 15;
            this.linkThermalInformation.Indent2 = 0;
            this.linkThermalInformation.Location = new global::System.Drawing.Point(2, 389);
            this.linkThermalInformation.Name = "linkThermalInformation";
            this.linkThermalInformation.Size = new global::System.Drawing.Size(275, 25);
            this.linkThermalInformation.TabIndex = 28;
            this.linkThermalInformation.ValueEnum = 0;
            this.linkThermalInformation.Visible = false;
            this.linkThermalInformation.Clicked += new global::System.EventHandler(this.linkThermalInformation_Clicked);
            
            this.linkSystemInformation.Caption = "System Information";
            this.linkSystemInformation.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.linkSystemInformation.Image = ((global::System.Drawing.Image)(resources.GetObject("linkSystemInformation.Image")));
            this.linkSystemInformation.Indent1 = 15;
            this.linkSystemInformation.Indent2 = 0;
            this.linkSystemInformation.Location = new global::System.Drawing.Point(2, 364);
            this.linkSystemInformation.Name = "linkSystemInformation";
            this.linkSystemInformation.Size = new global::System.Drawing.Size(275, 25);
            this.linkSystemInformation.TabIndex = 27;
            this.linkSystemInformation.ValueEnum = 0;
            this.linkSystemInformation.Clicked += new global::System.EventHandler(this.linkSystemInformation_Clicked);
            
            this.parameterHeading10.Caption = "Further Information";
            this.parameterHeading10.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.parameterHeading10.Image = ((global::System.Drawing.Image)(resources.GetObject("parameterHeading10.Image")));
            this.parameterHeading10.Indent1 = 3;
            this.parameterHeading10.Indent2 = 0;
            this.parameterHeading10.Location = new global::System.Drawing.Point(2, 332);
            this.parameterHeading10.Name = "parameterHeading10";
            this.parameterHeading10.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading10.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.parameterHeading10.Size = new global::System.Drawing.Size(275, 32);
            this.parameterHeading10.TabIndex = 26;
            this.parameterHeading10.ValueEnum = 0;
            
            this.paramPixelClock.BackColor = System.Drawing.Color.Transparent;
            this.paramPixelClock.Caption = "Pixel Clock";
            this.paramPixelClock.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramPixelClock.Indent1 = 12;
            this.paramPixelClock.Indent2 = 109;
            this.paramPixelClock.Location = new global::System.Drawing.Point(2, 297);
            this.paramPixelClock.MultiLineHeight = 23;
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = ProjectorCommand.PixelClock;
            this.paramPixelClock.Size = new global::System.Drawing.Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPixelClock.ValueEnum = 0;
            
            this.paramVRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new global::System.Drawing.Point(2, 270);
            this.paramVRefresh.MultiLineHeight = 23;
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = ProjectorCommand.VRefreshRate;
            this.paramVRefresh.Size = new global::System.Drawing.Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVRefresh.ValueEnum = 0;
            
            this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new global::System.Drawing.Point(2, 243);
            this.paramHRefresh.MultiLineHeight = 23;
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = ProjectorCommand.HRefreshRate;
            this.paramHRefresh.Size = new global::System.Drawing.Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHRefresh.ValueEnum = 0;
            
            this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new global::System.Drawing.Point(2, 216);
            this.paramSignalInfo.MultiLineHeight = 23;
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new global::System.Drawing.Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSignalInfo.ValueEnum = 0;
            
            this.headingSignalFormat.BackColor = System.Drawing.Color.Transparent;
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingSignalFormat.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSignalFormat.Image = ((global::System.Drawing.Image)(resources.GetObject("headingSignalFormat.Image")));
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new global::System.Drawing.Point(2, 184);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingSignalFormat.Size = new global::System.Drawing.Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = 0;
            
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new global::System.Drawing.Point(2, 149);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new global::System.Drawing.Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new global::System.Drawing.Point(2, 122);
            this.paramTotalHours.MultiLineHeight = 23;
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new global::System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = 0;
            
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new global::System.Drawing.Point(2, 95);
            this.paramActiveSource.MultiLineHeight = 23;
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new global::System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramActiveSource.ValueEnum = 0;
            
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new global::System.Drawing.Point(2, 68);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = ProjectorCommand.SerialNo;
            this.paramProjectorSerial.Size = new global::System.Drawing.Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = 0;
            
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new global::System.Drawing.Point(2, 41);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new global::System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
            
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = ((global::System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new global::System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new global::System.Drawing.Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;

            this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            this.taskPaneVideoFilters.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneVideoFilters.TabIndex = 14;

            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add(this.paramNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramSharpness);
            this.groupVideoFilters.Controls.Add(this.headingSharpness);
            this.groupVideoFilters.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new global::System.Drawing.Point(0, 0);
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVideoFilters.Size = new global::System.Drawing.Size(279, 822);
            this.groupVideoFilters.TabIndex = 0;
            
            this.paramNoiseReduction.Caption = "Noise Reduction";
            this.paramNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramNoiseReduction.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramNoiseReduction.Indent1 = 12;
            this.paramNoiseReduction.Indent2 = 135;
            this.paramNoiseReduction.Indent3 = 245;
            this.paramNoiseReduction.Location = new global::System.Drawing.Point(2, 130);
            this.paramNoiseReduction.Name = "paramNoiseReduction";
            this.paramNoiseReduction.Parameter = ProjectorCommand.NoiseReduction;
            this.paramNoiseReduction.Size = new global::System.Drawing.Size(275, 26);
            this.paramNoiseReduction.TabIndex = 30;
            this.paramNoiseReduction.ValueEnum = 0;
            
            this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
            this.headingNoiseReduction.Caption = "Noise Reduction";
            this.headingNoiseReduction.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingNoiseReduction.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingNoiseReduction.Image = ((global::System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
            this.headingNoiseReduction.Indent1 = 3;
            this.headingNoiseReduction.Indent2 = 0;
            this.headingNoiseReduction.Location = new global::System.Drawing.Point(2, 95);
            this.headingNoiseReduction.Name = "headingNoiseReduction";
            this.headingNoiseReduction.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingNoiseReduction.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingNoiseReduction.Size = new global::System.Drawing.Size(275, 35);
            this.headingNoiseReduction.TabIndex = 29;
            this.headingNoiseReduction.TabStop = false;
            this.headingNoiseReduction.ValueEnum = 0;
            
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new global::System.Drawing.Point(2, 44);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new global::System.Drawing.Size(275, 51);
            this.paramSharpness.TabIndex = 1;
            this.paramSharpness.ValueEnum = 0;
            
            this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
            this.headingSharpness.Caption = "Sharpness Filters";
            this.headingSharpness.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingSharpness.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSharpness.Image = ((global::System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
            this.headingSharpness.Indent1 = 3;
            this.headingSharpness.Indent2 = 0;
            this.headingSharpness.Location = new global::System.Drawing.Point(2, 9);
            this.headingSharpness.Name = "headingSharpness";
            this.headingSharpness.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSharpness.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingSharpness.Size = new global::System.Drawing.Size(275, 35);
            this.headingSharpness.TabIndex = 24;
            this.headingSharpness.TabStop = false;
            this.headingSharpness.ValueEnum = 0;
            
            this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
            this.taskPaneVGASetup.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVGASetup.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneVGASetup.Name = "taskPaneVGASetup";
            this.taskPaneVGASetup.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneVGASetup.TabIndex = 17;
            
            this.groupVGASetup.AutoScroll = true;
            this.groupVGASetup.Controls.Add(this.paramVGASyncLevel);
            this.groupVGASetup.Controls.Add(this.paramVGATracking);
            this.groupVGASetup.Controls.Add(this.paramVGAPhase);
            this.groupVGASetup.Controls.Add(this.headingVGASetup);
            this.groupVGASetup.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupVGASetup.Location = new global::System.Drawing.Point(0, 0);
            this.groupVGASetup.Name = "groupVGASetup";
            this.groupVGASetup.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVGASetup.Size = new global::System.Drawing.Size(279, 822);
            this.groupVGASetup.TabIndex = 0;
            
            this.paramVGASyncLevel.BackColor = System.Drawing.Color.Transparent;
            this.paramVGASyncLevel.Caption = "Sync Level";
            this.paramVGASyncLevel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramVGASyncLevel.Indent1 = 12;
            this.paramVGASyncLevel.Indent2 = 24;
            this.paramVGASyncLevel.Indent3 = 214;
            this.paramVGASyncLevel.Location = new global::System.Drawing.Point(2, 129);
            this.paramVGASyncLevel.Name = "paramVGASyncLevel";
            this.paramVGASyncLevel.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVGASyncLevel.Parameter = ProjectorCommand.VGASyncLevel;
            this.paramVGASyncLevel.Size = new global::System.Drawing.Size(275, 44);
            this.paramVGASyncLevel.TabIndex = 21;
            this.paramVGASyncLevel.ValueEnum = 0;
            
            this.paramVGATracking.BackColor = System.Drawing.Color.Transparent;
            this.paramVGATracking.Caption = "Tracking";
            this.paramVGATracking.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramVGATracking.Indent1 = 12;
            this.paramVGATracking.Indent2 = 24;
            this.paramVGATracking.Indent3 = 214;
            this.paramVGATracking.Location = new global::System.Drawing.Point(2, 85);
            this.paramVGATracking.Name = "paramVGATracking";
            this.paramVGATracking.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVGATracking.Parameter = ProjectorCommand.VGATracking;
            this.paramVGATracking.Size = new global::System.Drawing.Size(275, 44);
            this.paramVGATracking.TabIndex = 1;
            this.paramVGATracking.ValueEnum = 0;
            
            this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
            this.paramVGAPhase.Caption = "Phase";
            this.paramVGAPhase.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramVGAPhase.Indent1 = 12;
            this.paramVGAPhase.Indent2 = 24;
            this.paramVGAPhase.Indent3 = 214;
            this.paramVGAPhase.Location = new global::System.Drawing.Point(2, 41);
            this.paramVGAPhase.Name = "paramVGAPhase";
            this.paramVGAPhase.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
            this.paramVGAPhase.Size = new global::System.Drawing.Size(275, 44);
            this.paramVGAPhase.TabIndex = 0;
            this.paramVGAPhase.ValueEnum = 0;
            
            this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.headingVGASetup.Caption = "VGA Setup";
            this.headingVGASetup.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingVGASetup.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingVGASetup.Image = ((global::System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
            this.headingVGASetup.Indent1 = 3;
            this.headingVGASetup.Indent2 = 0;
            this.headingVGASetup.Location = new global::System.Drawing.Point(2, 9);
            this.headingVGASetup.Name = "headingVGASetup";
            this.headingVGASetup.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingVGASetup.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingVGASetup.Size = new global::System.Drawing.Size(275, 32);
            this.headingVGASetup.TabIndex = 20;
            this.headingVGASetup.TabStop = false;
            this.headingVGASetup.ValueEnum = 0;

            this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
            this.taskPaneLiftsAndGains.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLiftsAndGains.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
            this.taskPaneLiftsAndGains.Padding = new global::System.Windows.Forms.Padding(0, 9, 0, 0);
            this.taskPaneLiftsAndGains.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneLiftsAndGains.TabIndex = 39;
            this.taskPaneLiftsAndGains.Visible = false;

            this.parameterGroup1.AutoScroll = true;
            this.parameterGroup1.Controls.Add(this.buttonLiftsGainsReset);
            this.parameterGroup1.Controls.Add(this.paramBlueGain);
            this.parameterGroup1.Controls.Add(this.paramGreenGain);
            this.parameterGroup1.Controls.Add(this.paramRedGain);
            this.parameterGroup1.Controls.Add(this.headingRGBGain);
            this.parameterGroup1.Controls.Add(this.paramBlueLift);
            this.parameterGroup1.Controls.Add(this.paramGreenLift);
            this.parameterGroup1.Controls.Add(this.paramRedLift);
            this.parameterGroup1.Controls.Add(this.headingRGBLifts);
            this.parameterGroup1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup1.Location = new global::System.Drawing.Point(0, 9);
            this.parameterGroup1.Name = "parameterGroup1";
            this.parameterGroup1.Size = new global::System.Drawing.Size(279, 813);
            this.parameterGroup1.TabIndex = 17;
            
            this.buttonLiftsGainsReset.ButtonAlignment = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonLiftsGainsReset.ButtonWidth = 78;
            this.buttonLiftsGainsReset.Caption = "Reset";
            this.buttonLiftsGainsReset.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.buttonLiftsGainsReset.Indent1 = 3;
            this.buttonLiftsGainsReset.Indent2 = 0;
            this.buttonLiftsGainsReset.Location = new global::System.Drawing.Point(0, 294);
            this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
            this.buttonLiftsGainsReset.Size = new global::System.Drawing.Size(279, 30);
            this.buttonLiftsGainsReset.TabIndex = 25;
            this.buttonLiftsGainsReset.ValueEnum = 0;
            this.buttonLiftsGainsReset.Clicked += new global::System.EventHandler(this.buttonLiftsGainsReset_Clicked);
            
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new global::System.Drawing.Point(0, 249);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new global::System.Drawing.Size(279, 45);
            this.paramBlueGain.TabIndex = 24;
            this.paramBlueGain.ValueEnum = 0;
            
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 225;
            this.paramGreenGain.Location = new global::System.Drawing.Point(0, 214);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new global::System.Drawing.Size(279, 35);
            this.paramGreenGain.TabIndex = 23;
            this.paramGreenGain.ValueEnum = 0;
            
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 225;
            this.paramRedGain.Location = new global::System.Drawing.Point(0, 179);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = ProjectorCommand.RedGain;
            this.paramRedGain.Size = new global::System.Drawing.Size(279, 35);
            this.paramRedGain.TabIndex = 21;
            this.paramRedGain.ValueEnum = 0;
            
            this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBGain.Caption = "RGB Gain";
            this.headingRGBGain.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingRGBGain.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRGBGain.Image = ((global::System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
            this.headingRGBGain.Indent1 = 3;
            this.headingRGBGain.Indent2 = 0;
            this.headingRGBGain.Location = new global::System.Drawing.Point(0, 147);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new global::System.Drawing.Size(279, 32);
            this.headingRGBGain.TabIndex = 22;
            this.headingRGBGain.TabStop = false;
            this.headingRGBGain.ValueEnum = 0;
            
            this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueLift.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramBlueLift.Indent1 = 12;
            this.paramBlueLift.Indent2 = 17;
            this.paramBlueLift.Indent3 = 225;
            this.paramBlueLift.Location = new global::System.Drawing.Point(0, 102);
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueLift.Parameter = ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new global::System.Drawing.Size(279, 45);
            this.paramBlueLift.TabIndex = 20;
            this.paramBlueLift.ValueEnum = 0;
            
            this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenLift.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramGreenLift.Indent1 = 12;
            this.paramGreenLift.Indent2 = 17;
            this.paramGreenLift.Indent3 = 225;
            this.paramGreenLift.Location = new global::System.Drawing.Point(0, 67);
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenLift.Parameter = ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new global::System.Drawing.Size(279, 35);
            this.paramGreenLift.TabIndex = 19;
            this.paramGreenLift.ValueEnum = 0;
            
            this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
            this.paramRedLift.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramRedLift.Indent1 = 12;
            this.paramRedLift.Indent2 = 17;
            this.paramRedLift.Indent3 = 225;
            this.paramRedLift.Location = new global::System.Drawing.Point(0, 32);
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedLift.Parameter = ProjectorCommand.RedLift;
            this.paramRedLift.Size = new global::System.Drawing.Size(279, 35);
            this.paramRedLift.TabIndex = 18;
            this.paramRedLift.ValueEnum = 0;
            
            this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBLifts.Caption = "RGB Lifts";
            this.headingRGBLifts.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingRGBLifts.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRGBLifts.Image = ((global::System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
            this.headingRGBLifts.Indent1 = 3;
            this.headingRGBLifts.Indent2 = 0;
            this.headingRGBLifts.Location = new global::System.Drawing.Point(0, 0);
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBLifts.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new global::System.Drawing.Size(279, 32);
            this.headingRGBLifts.TabIndex = 17;
            this.headingRGBLifts.TabStop = false;
            this.headingRGBLifts.ValueEnum = 0;

            this.taskPaneIR.Controls.Add(this.groupIR);
            this.taskPaneIR.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneIR.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneIR.Name = "taskPaneIR";
            this.taskPaneIR.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneIR.TabIndex = 30;
            this.taskPaneIR.Visible = false;

            this.groupIR.AutoScroll = true;
            this.groupIR.Controls.Add(this.buttonInfraredReset);
            this.groupIR.Controls.Add(this.paramInfraredCode);
            this.groupIR.Controls.Add(this.parameterHeading7);
            this.groupIR.Controls.Add(this.paramInfraredEnable);
            this.groupIR.Controls.Add(this.parameterHeading6);
            this.groupIR.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupIR.Location = new global::System.Drawing.Point(0, 0);
            this.groupIR.Name = "groupIR";
            this.groupIR.Padding = new global::System.Windows.Forms.Padding(2, 8, 2, 2);
            this.groupIR.Size = new global::System.Drawing.Size(279, 822);
            this.groupIR.TabIndex = 0;
            
            this.buttonInfraredReset.ButtonAlignment = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInfraredReset.ButtonWidth = 78;
            this.buttonInfraredReset.Caption = "Reset";
            this.buttonInfraredReset.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.buttonInfraredReset.Indent1 = 8;
            this.buttonInfraredReset.Indent2 = 0;
            this.buttonInfraredReset.Location = new global::System.Drawing.Point(2, 152);
            this.buttonInfraredReset.Name = "buttonInfraredReset";
            this.buttonInfraredReset.Size = new global::System.Drawing.Size(275, 30);
            this.buttonInfraredReset.TabIndex = 3;
            this.buttonInfraredReset.ValueEnum = 0;
            this.buttonInfraredReset.Clicked += new global::System.EventHandler(this.buttonInfraredReset_Clicked);
            
            this.paramInfraredCode.Caption = "IR code";
            this.paramInfraredCode.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramInfraredCode.Indent1 = 12;
            this.paramInfraredCode.Indent2 = 17;
            this.paramInfraredCode.Indent3 = 225;
            this.paramInfraredCode.Location = new global::System.Drawing.Point(2, 108);
            this.paramInfraredCode.Name = "paramInfraredCode";
            this.paramInfraredCode.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramInfraredCode.Parameter = ProjectorCommand.IRCode;
            this.paramInfraredCode.Size = new global::System.Drawing.Size(275, 44);
            this.paramInfraredCode.TabIndex = 2;
            this.paramInfraredCode.ValueEnum = 0;
            
            this.parameterHeading7.Caption = "Infrared Code";
            this.parameterHeading7.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.parameterHeading7.Image = ((global::System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
            this.parameterHeading7.Indent1 = 3;
            this.parameterHeading7.Indent2 = 0;
            this.parameterHeading7.Location = new global::System.Drawing.Point(2, 76);
            this.parameterHeading7.Name = "parameterHeading7";
            this.parameterHeading7.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading7.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.parameterHeading7.Size = new global::System.Drawing.Size(275, 32);
            this.parameterHeading7.TabIndex = 4;
            this.parameterHeading7.ValueEnum = 0;
            
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new global::System.Drawing.Point(2, 40);
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
            this.paramInfraredEnable.Size = new global::System.Drawing.Size(275, 36);
            this.paramInfraredEnable.TabIndex = 1;
            this.paramInfraredEnable.ValueEnum = 0;
            
            this.parameterHeading6.Caption = "Infrared";
            this.parameterHeading6.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Image = ((global::System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new global::System.Drawing.Point(2, 8);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new global::System.Drawing.Size(275, 32);
            this.parameterHeading6.TabIndex = 0;
            this.parameterHeading6.ValueEnum = 0;

            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new global::System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneInput.TabIndex = 1;

            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.linkInputVGASetup);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.buttonInputReSync);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new global::System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new global::System.Drawing.Size(279, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";

            this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkInputVGASetup.Caption = "VGA Setup";
            this.linkInputVGASetup.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.linkInputVGASetup.Enabled = false;
            this.linkInputVGASetup.Image = ((global::System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
            this.linkInputVGASetup.Indent1 = 15;
            this.linkInputVGASetup.Indent2 = 0;
            this.linkInputVGASetup.Location = new global::System.Drawing.Point(2, 177);
            this.linkInputVGASetup.Name = "linkInputVGASetup";
            this.linkInputVGASetup.Size = new global::System.Drawing.Size(275, 24);
            this.linkInputVGASetup.TabIndex = 16;
            this.linkInputVGASetup.ValueEnum = 0;
            this.linkInputVGASetup.Clicked += new global::System.EventHandler(this.linkInputVGASetup_Clicked);
            
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.DisplayNames = new string[] {
        "Off",
        "White",
        "Black",
        "Red",
        "Green",
        "Blue",
        "ANSI Checkboard",
        "Crosshatch",
        "V Burst",
        "H Burst",
        "Color Bar",
        "Plunge"};
            this.paramTestPattern.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new global::System.Drawing.Point(2, 145);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new global::System.Drawing.Size(275, 32);
            this.paramTestPattern.TabIndex = 2;
            this.paramTestPattern.ValueEnum = 0;
            
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new global::System.Drawing.Point(2, 113);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new global::System.Drawing.Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            this.headingInputFutherOptions.ValueEnum = 0;
            
            this.buttonInputReSync.ButtonAlignment = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 78;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new global::System.Drawing.Point(2, 71);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new global::System.Drawing.Size(275, 42);
            this.buttonInputReSync.TabIndex = 1;
            this.buttonInputReSync.ValueEnum = 0;
            this.buttonInputReSync.Clicked += new global::System.EventHandler(this.buttonInputReSync_Clicked);
            
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.DisplayNames = new string[] {
        "HDMI 1",
        "HDMI 2",
        "DisplayPort 1",
        "DisplayPort 2",
        "HDBase T",
        "3G-SDI"};
            this.paramInput.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new global::System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = ProjectorCommand.Input;
            this.paramInput.Size = new global::System.Drawing.Size(275, 30);
            this.paramInput.TabIndex = 0;
            this.paramInput.ValueEnum = 0;
            
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((global::System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new global::System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new global::System.Drawing.Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            this.paramInputCaption.ValueEnum = 0;

            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneGeometry.TabIndex = 6;

            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.linkGeometryWarp);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
            this.groupGeometry.Controls.Add(this.parameterHeading1);
            this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramDigitalScan);
            this.groupGeometry.Controls.Add(this.paramDigitalPan);
            this.groupGeometry.Controls.Add(this.paramDigitalZoom);
            this.groupGeometry.Controls.Add(this.headingDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new global::System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new global::System.Drawing.Size(279, 822);
            this.groupGeometry.TabIndex = 0;
            
            this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryWarp.Caption = "Warp Settings";
            this.linkGeometryWarp.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.linkGeometryWarp.Image = ((global::System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
            this.linkGeometryWarp.Indent1 = 17;
            this.linkGeometryWarp.Indent2 = 0;
            this.linkGeometryWarp.Location = new global::System.Drawing.Point(2, 361);
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new global::System.Drawing.Size(275, 25);
            this.linkGeometryWarp.TabIndex = 4;
            this.linkGeometryWarp.ValueEnum = 0;
            this.linkGeometryWarp.Clicked += new global::System.EventHandler(this.linkGeometryWarp_Clicked);
            
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((global::System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new global::System.Drawing.Point(2, 336);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new global::System.Drawing.Size(275, 25);
            this.linkGeometryBlanking.TabIndex = 3;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Clicked += new global::System.EventHandler(this.linkGeometryBlanking_Clicked);
            
            this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometrySizePos.Caption = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.linkGeometrySizePos.Image = ((global::System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
            this.linkGeometrySizePos.Indent1 = 17;
            this.linkGeometrySizePos.Indent2 = 0;
            this.linkGeometrySizePos.Location = new global::System.Drawing.Point(2, 311);
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new global::System.Drawing.Size(275, 25);
            this.linkGeometrySizePos.TabIndex = 2;
            this.linkGeometrySizePos.ValueEnum = 0;
            this.linkGeometrySizePos.Visible = false;
            this.linkGeometrySizePos.Clicked += new global::System.EventHandler(this.linkGeometrySizePos_Clicked);
            
            this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading1.Caption = "Further Settings";
            this.parameterHeading1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.parameterHeading1.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading1.Image = ((global::System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new global::System.Drawing.Point(2, 285);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new global::System.Drawing.Size(275, 26);
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            this.parameterHeading1.ValueEnum = 0;
            
            this.buttonResetDigitalZoom.ButtonAlignment = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth = 80;
            this.buttonResetDigitalZoom.Caption = "Reset";
            this.buttonResetDigitalZoom.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1 = 8;
            this.buttonResetDigitalZoom.Indent2 = 0;
            this.buttonResetDigitalZoom.Location = new global::System.Drawing.Point(2, 255);
            this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size = new global::System.Drawing.Size(275, 30);
            this.buttonResetDigitalZoom.TabIndex = 18;
            this.buttonResetDigitalZoom.ValueEnum = 0;
            this.buttonResetDigitalZoom.Clicked += new global::System.EventHandler(this.buttonResetDigitalZoom_Click);
            
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 225;
            this.paramDigitalScan.Location = new global::System.Drawing.Point(2, 215);
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDigitalScan.Parameter = ProjectorCommand.DigitalZoomScan;
            this.paramDigitalScan.Size = new global::System.Drawing.Size(275, 40);
            this.paramDigitalScan.TabIndex = 16;
            this.paramDigitalScan.ValueEnum = 0;
            
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 225;
            this.paramDigitalPan.Location = new global::System.Drawing.Point(2, 175);
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDigitalPan.Parameter = ProjectorCommand.DigitalZoomPan;
            this.paramDigitalPan.Size = new global::System.Drawing.Size(275, 40);
            this.paramDigitalPan.TabIndex = 15;
            this.paramDigitalPan.ValueEnum = 0;
            
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 225;
            this.paramDigitalZoom.Location = new global::System.Drawing.Point(2, 135);
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDigitalZoom.Parameter = ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new global::System.Drawing.Size(275, 40);
            this.paramDigitalZoom.TabIndex = 14;
            this.paramDigitalZoom.ValueEnum = 0;
            
            this.headingDigitalZoom.Caption = "Digital Zoom";
            this.headingDigitalZoom.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingDigitalZoom.Image = ((global::System.Drawing.Image)(resources.GetObject("headingDigitalZoom.Image")));
            this.headingDigitalZoom.Indent1 = 3;
            this.headingDigitalZoom.Indent2 = 0;
            this.headingDigitalZoom.Location = new global::System.Drawing.Point(2, 103);
            this.headingDigitalZoom.Name = "headingDigitalZoom";
            this.headingDigitalZoom.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDigitalZoom.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingDigitalZoom.Size = new global::System.Drawing.Size(275, 32);
            this.headingDigitalZoom.TabIndex = 13;
            this.headingDigitalZoom.ValueEnum = 0;
            
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new global::System.Drawing.Point(2, 68);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = ProjectorCommand.Overscan;
            this.paramOverscan.Size = new global::System.Drawing.Size(275, 35);
            this.paramOverscan.TabIndex = 12;
            this.paramOverscan.ValueEnum = 0;
            
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.DisplayNames = new string[] {
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "TheaterScope",
        "Source",
        "Unscaled"};
            this.paramAspectRatio.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new global::System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new global::System.Drawing.Size(275, 27);
            this.paramAspectRatio.TabIndex = 0;
            this.paramAspectRatio.ValueEnum = 0;
            
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "General Settings";
            this.headingGeometryGeneral.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryGeneral.Image = ((global::System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new global::System.Drawing.Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new global::System.Drawing.Size(275, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;

            this.taskPaneErrorInformation.Controls.Add(this.groupErrorInformation);
            this.taskPaneErrorInformation.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneErrorInformation.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            this.taskPaneErrorInformation.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneErrorInformation.TabIndex = 34;
            this.taskPaneErrorInformation.Visible = false;

            this.groupErrorInformation.AutoScroll = true;
            this.groupErrorInformation.Controls.Add(this.paramErrorCode);
            this.groupErrorInformation.Controls.Add(this.paramErrorStatus);
            this.groupErrorInformation.Controls.Add(this.headingStatus);
            this.groupErrorInformation.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupErrorInformation.Location = new global::System.Drawing.Point(0, 0);
            this.groupErrorInformation.Name = "groupErrorInformation";
            this.groupErrorInformation.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupErrorInformation.Size = new global::System.Drawing.Size(279, 822);
            this.groupErrorInformation.TabIndex = 0;
            
            this.paramErrorCode.Caption = "Error Code";
            this.paramErrorCode.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramErrorCode.Indent1 = 12;
            this.paramErrorCode.Indent2 = 109;
            this.paramErrorCode.Location = new global::System.Drawing.Point(2, 68);
            this.paramErrorCode.MultiLineHeight = 23;
            this.paramErrorCode.Name = "paramErrorCode";
            this.paramErrorCode.Parameter = ProjectorCommand.ErrorCode;
            this.paramErrorCode.Size = new global::System.Drawing.Size(275, 35);
            this.paramErrorCode.TabIndex = 27;
            this.paramErrorCode.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorCode.ValueEnum = 0;
            
            this.paramErrorStatus.Caption = "Status";
            this.paramErrorStatus.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramErrorStatus.Indent1 = 12;
            this.paramErrorStatus.Indent2 = 109;
            this.paramErrorStatus.Location = new global::System.Drawing.Point(2, 41);
            this.paramErrorStatus.MultiLineHeight = 23;
            this.paramErrorStatus.Name = "paramErrorStatus";
            this.paramErrorStatus.Parameter = ProjectorCommand.ErrorStatus;
            this.paramErrorStatus.Size = new global::System.Drawing.Size(275, 27);
            this.paramErrorStatus.TabIndex = 26;
            this.paramErrorStatus.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorStatus.ValueEnum = 0;
            
            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingStatus.Image = ((global::System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new global::System.Drawing.Point(2, 9);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new global::System.Drawing.Size(275, 32);
            this.headingStatus.TabIndex = 25;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;

            this.taskPaneClockAdjust.Controls.Add(this.groupClockAdjust);
            this.taskPaneClockAdjust.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneClockAdjust.Location = new global::System.Drawing.Point(0, 0);
            this.taskPaneClockAdjust.Name = "taskPaneClockAdjust";
            this.taskPaneClockAdjust.Size = new global::System.Drawing.Size(279, 822);
            this.taskPaneClockAdjust.TabIndex = 37;
            this.taskPaneClockAdjust.Visible = false;

            this.groupClockAdjust.AutoScroll = true;
            this.groupClockAdjust.Controls.Add(this.paramClockTimeZone);
            this.groupClockAdjust.Controls.Add(this.paramClockTime);
            this.groupClockAdjust.Controls.Add(this.paramClockDate);
            this.groupClockAdjust.Controls.Add(this.headingClockAdjust);
            this.groupClockAdjust.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupClockAdjust.Location = new global::System.Drawing.Point(0, 0);
            this.groupClockAdjust.Name = "groupClockAdjust";
            this.groupClockAdjust.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupClockAdjust.Size = new global::System.Drawing.Size(279, 822);
            this.groupClockAdjust.TabIndex = 0;
            
            this.paramClockTimeZone.Caption = "Time Zone";
            this.paramClockTimeZone.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramClockTimeZone.Indent1 = 12;
            this.paramClockTimeZone.Indent2 = 125;
            this.paramClockTimeZone.Indent3 = 230;
            this.paramClockTimeZone.Location = new global::System.Drawing.Point(2, 95);
            this.paramClockTimeZone.Name = "paramClockTimeZone";
            this.paramClockTimeZone.NUDIncrement = new global::System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramClockTimeZone.Parameter = ProjectorCommand.TimeZone;
            this.paramClockTimeZone.Size = new global::System.Drawing.Size(275, 24);
            this.paramClockTimeZone.TabIndex = 25;
            this.paramClockTimeZone.ValueEnum = 0;
            
            this.paramClockTime.Caption = "Time";
            this.paramClockTime.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramClockTime.Indent1 = 12;
            this.paramClockTime.Indent2 = 130;
            this.paramClockTime.Location = new global::System.Drawing.Point(2, 68);
            this.paramClockTime.Name = "paramClockTime";
            this.paramClockTime.Parameter = ProjectorCommand.ClockTime;
            this.paramClockTime.Size = new global::System.Drawing.Size(275, 27);
            this.paramClockTime.TabIndex = 24;
            this.paramClockTime.ValueEnum = 0;
            
            this.paramClockDate.Caption = "Date";
            this.paramClockDate.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paramClockDate.Indent1 = 12;
            this.paramClockDate.Indent2 = 130;
            this.paramClockDate.Location = new global::System.Drawing.Point(2, 41);
            this.paramClockDate.Name = "paramClockDate";
            this.paramClockDate.Parameter = ProjectorCommand.ClockDate;
            this.paramClockDate.Size = new global::System.Drawing.Size(275, 27);
            this.paramClockDate.TabIndex = 23;
            this.paramClockDate.ValueEnum = 0;
            
            this.headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
            this.headingClockAdjust.Caption = "Clock Adjust";
            this.headingClockAdjust.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.headingClockAdjust.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingClockAdjust.Image = ((global::System.Drawing.Image)(resources.GetObject("headingClockAdjust.Image")));
            this.headingClockAdjust.Indent1 = 3;
            this.headingClockAdjust.Indent2 = 0;
            this.headingClockAdjust.Location = new global::System.Drawing.Point(2, 9);
            this.headingClockAdjust.Name = "headingClockAdjust";
            this.headingClockAdjust.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingClockAdjust.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
            this.headingClockAdjust.Size = new global::System.Drawing.Size(275, 32);
            this.headingClockAdjust.TabIndex = 21;
            this.headingClockAdjust.ValueEnum = 0;

            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new global::System.Drawing.Point(0, 0);
        }
        #endregion
    }
}
