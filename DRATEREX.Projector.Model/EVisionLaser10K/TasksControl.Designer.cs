#pragma warning disable 1591

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
	partial class TasksControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
			this.linkInput.BackColor = System.Drawing.Color.Transparent;
			this.linkInput.Caption = "Input Source";
			this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
			this.linkInput.Indent1 = 15;
			this.linkInput.Indent2 = 0;
			this.linkInput.Location = new System.Drawing.Point(2, 12);
			this.linkInput.Name = "linkInput";
			this.linkInput.Size = new System.Drawing.Size(275, 24);
			this.linkInput.TabIndex = 0;
			this.linkInput.ValueEnum = 0;
			this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
			this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
			this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
			this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
			this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
			this.taskPaneVideoFilters.TabIndex = 14;
			this.groupVideoFilters.AutoScroll = true;
			this.groupVideoFilters.Controls.Add(this.paramResetNoiseReductionButton);
			this.groupVideoFilters.Controls.Add(this.paramVertNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.paramHorzNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.paramMosquitoNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.paramBlockNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.paramTemporalNoiseReduction);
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
			// paramResetNoiseReductionButton
			// 
			this.paramResetNoiseReductionButton.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.paramResetNoiseReductionButton.ButtonWidth = 78;
			this.paramResetNoiseReductionButton.Caption = "Reset";
			this.paramResetNoiseReductionButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramResetNoiseReductionButton.Indent1 = 8;
			this.paramResetNoiseReductionButton.Indent2 = 0;
			this.paramResetNoiseReductionButton.Location = new System.Drawing.Point(2, 265);
			this.paramResetNoiseReductionButton.Name = "paramResetNoiseReductionButton";
			this.paramResetNoiseReductionButton.Size = new System.Drawing.Size(275, 30);
			this.paramResetNoiseReductionButton.TabIndex = 35;
			this.paramResetNoiseReductionButton.ValueEnum = 0;
			this.paramResetNoiseReductionButton.Clicked += new System.EventHandler(this.buttonResetNoiseReduction_Clicked);
			// 
			// paramVertNoiseReduction
			// 
			this.paramVertNoiseReduction.Caption = "Vertical";
			this.paramVertNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
			this.paramVertNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVertNoiseReduction.Indent1 = 12;
			this.paramVertNoiseReduction.Indent2 = 135;
			this.paramVertNoiseReduction.Indent3 = 245;
			this.paramVertNoiseReduction.Location = new System.Drawing.Point(2, 234);
			this.paramVertNoiseReduction.Name = "paramVertNoiseReduction";
			this.paramVertNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.VerticalNoiseReduction;
			this.paramVertNoiseReduction.Size = new System.Drawing.Size(275, 31);
			this.paramVertNoiseReduction.TabIndex = 34;
			this.paramVertNoiseReduction.ValueEnum = 0;
			// 
			// paramHorzNoiseReduction
			// 
			this.paramHorzNoiseReduction.Caption = "Horizontal";
			this.paramHorzNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
			this.paramHorzNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHorzNoiseReduction.Indent1 = 12;
			this.paramHorzNoiseReduction.Indent2 = 135;
			this.paramHorzNoiseReduction.Indent3 = 245;
			this.paramHorzNoiseReduction.Location = new System.Drawing.Point(2, 208);
			this.paramHorzNoiseReduction.Name = "paramHorzNoiseReduction";
			this.paramHorzNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.HorizontalNoiseReduction;
			this.paramHorzNoiseReduction.Size = new System.Drawing.Size(275, 26);
			this.paramHorzNoiseReduction.TabIndex = 33;
			this.paramHorzNoiseReduction.ValueEnum = 0;
			// 
			// paramMosquitoNoiseReduction
			// 
			this.paramMosquitoNoiseReduction.Caption = "Mosquito";
			this.paramMosquitoNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
			this.paramMosquitoNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramMosquitoNoiseReduction.Indent1 = 12;
			this.paramMosquitoNoiseReduction.Indent2 = 135;
			this.paramMosquitoNoiseReduction.Indent3 = 245;
			this.paramMosquitoNoiseReduction.Location = new System.Drawing.Point(2, 182);
			this.paramMosquitoNoiseReduction.Name = "paramMosquitoNoiseReduction";
			this.paramMosquitoNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.MosquitoNoiseReduction;
			this.paramMosquitoNoiseReduction.Size = new System.Drawing.Size(275, 26);
			this.paramMosquitoNoiseReduction.TabIndex = 32;
			this.paramMosquitoNoiseReduction.ValueEnum = 0;
			// 
			// paramBlockNoiseReduction
			// 
			this.paramBlockNoiseReduction.Caption = "Block";
			this.paramBlockNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
			this.paramBlockNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlockNoiseReduction.Indent1 = 12;
			this.paramBlockNoiseReduction.Indent2 = 135;
			this.paramBlockNoiseReduction.Indent3 = 245;
			this.paramBlockNoiseReduction.Location = new System.Drawing.Point(2, 156);
			this.paramBlockNoiseReduction.Name = "paramBlockNoiseReduction";
			this.paramBlockNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.BlockNoiseReduction;
			this.paramBlockNoiseReduction.Size = new System.Drawing.Size(275, 26);
			this.paramBlockNoiseReduction.TabIndex = 31;
			this.paramBlockNoiseReduction.ValueEnum = 0;
			// 
			// paramTemporalNoiseReduction
			// 
			this.paramTemporalNoiseReduction.Caption = "Temporal";
			this.paramTemporalNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
			this.paramTemporalNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTemporalNoiseReduction.Indent1 = 12;
			this.paramTemporalNoiseReduction.Indent2 = 135;
			this.paramTemporalNoiseReduction.Indent3 = 245;
			this.paramTemporalNoiseReduction.Location = new System.Drawing.Point(2, 130);
			this.paramTemporalNoiseReduction.Name = "paramTemporalNoiseReduction";
			this.paramTemporalNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.TemporalNoiseReduction;
			this.paramTemporalNoiseReduction.Size = new System.Drawing.Size(275, 26);
			this.paramTemporalNoiseReduction.TabIndex = 30;
			this.paramTemporalNoiseReduction.ValueEnum = 0;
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
			this.headingNoiseReduction.Location = new System.Drawing.Point(2, 95);
			this.headingNoiseReduction.Name = "headingNoiseReduction";
			this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingNoiseReduction.Size = new System.Drawing.Size(275, 35);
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
			this.paramSharpness.Location = new System.Drawing.Point(2, 44);
			this.paramSharpness.Name = "paramSharpness";
			this.paramSharpness.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
			this.paramSharpness.Size = new System.Drawing.Size(275, 51);
			this.paramSharpness.TabIndex = 1;
			this.paramSharpness.ValueEnum = 0;
			// 
			// headingSharpness
			// 
			this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
			this.headingSharpness.Caption = "Sharpness Filters";
			this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
			this.headingSharpness.Indent1 = 3;
			this.headingSharpness.Indent2 = 0;
			this.headingSharpness.Location = new System.Drawing.Point(2, 9);
			this.headingSharpness.Name = "headingSharpness";
			this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSharpness.Size = new System.Drawing.Size(275, 35);
			this.headingSharpness.TabIndex = 24;
			this.headingSharpness.TabStop = false;
			this.headingSharpness.ValueEnum = 0;
			this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
			this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneVGASetup.Name = "taskPaneVGASetup";
			this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneVGASetup.TabIndex = 17;
			this.groupVGASetup.AutoScroll = true;
			this.groupVGASetup.Controls.Add(this.paramVGASyncLevel);
			this.groupVGASetup.Controls.Add(this.paramVGATracking);
			this.groupVGASetup.Controls.Add(this.paramVGAPhase);
			this.groupVGASetup.Controls.Add(this.headingVGASetup);
			this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
			this.groupVGASetup.Name = "groupVGASetup";
			this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupVGASetup.Size = new System.Drawing.Size(279, 822);
			this.groupVGASetup.TabIndex = 0;
			// 
			// paramVGASyncLevel
			// 
			this.paramVGASyncLevel.BackColor = System.Drawing.Color.Transparent;
			this.paramVGASyncLevel.Caption = "Sync Level";
			this.paramVGASyncLevel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGASyncLevel.Indent1 = 12;
			this.paramVGASyncLevel.Indent2 = 24;
			this.paramVGASyncLevel.Indent3 = 214;
			this.paramVGASyncLevel.Location = new System.Drawing.Point(2, 129);
			this.paramVGASyncLevel.Name = "paramVGASyncLevel";
			this.paramVGASyncLevel.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramVGASyncLevel.Parameter = DRATEREX.Tools.ProjectorCommand.VGASyncLevel;
			this.paramVGASyncLevel.Size = new System.Drawing.Size(275, 44);
			this.paramVGASyncLevel.TabIndex = 21;
			this.paramVGASyncLevel.ValueEnum = 0;
			// 
			// paramVGATracking
			// 
			this.paramVGATracking.BackColor = System.Drawing.Color.Transparent;
			this.paramVGATracking.Caption = "Tracking";
			this.paramVGATracking.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGATracking.Indent1 = 12;
			this.paramVGATracking.Indent2 = 24;
			this.paramVGATracking.Indent3 = 214;
			this.paramVGATracking.Location = new System.Drawing.Point(2, 85);
			this.paramVGATracking.Name = "paramVGATracking";
			this.paramVGATracking.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramVGATracking.Parameter = DRATEREX.Tools.ProjectorCommand.VGATracking;
			this.paramVGATracking.Size = new System.Drawing.Size(275, 44);
			this.paramVGATracking.TabIndex = 1;
			this.paramVGATracking.ValueEnum = 0;
			// 
			// paramVGAPhase
			// 
			this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
			this.paramVGAPhase.Caption = "Phase";
			this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGAPhase.Indent1 = 12;
			this.paramVGAPhase.Indent2 = 24;
			this.paramVGAPhase.Indent3 = 214;
			this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
			this.paramVGAPhase.Name = "paramVGAPhase";
			this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramVGAPhase.Parameter = DRATEREX.Tools.ProjectorCommand.VGAPhase;
			this.paramVGAPhase.Size = new System.Drawing.Size(275, 44);
			this.paramVGAPhase.TabIndex = 0;
			this.paramVGAPhase.ValueEnum = 0;
			// 
			// headingVGASetup
			// 
			this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.headingVGASetup.Caption = "VGA Setup";
			this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
			this.headingVGASetup.Indent1 = 3;
			this.headingVGASetup.Indent2 = 0;
			this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
			this.headingVGASetup.Name = "headingVGASetup";
			this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingVGASetup.Size = new System.Drawing.Size(275, 32);
			this.headingVGASetup.TabIndex = 20;
			this.headingVGASetup.TabStop = false;
			this.headingVGASetup.ValueEnum = 0;
			this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
			this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
			this.taskPaneThermalInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneThermalInformation.TabIndex = 33;
			this.taskPaneThermalInformation.Visible = false;
			this.groupThermalInformation.AutoScroll = true;
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed16_18);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed13_15);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed10_12);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed7_9);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed4_6);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed1_3);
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
			// paramFanSpeed16_18
			// 
			this.paramFanSpeed16_18.Caption = "Fan 16-18 Speed";
			this.paramFanSpeed16_18.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed16_18.Indent1 = 12;
			this.paramFanSpeed16_18.Indent2 = 120;
			this.paramFanSpeed16_18.Location = new System.Drawing.Point(2, 338);
			this.paramFanSpeed16_18.MultiLineHeight = 23;
			this.paramFanSpeed16_18.Name = "paramFanSpeed16_18";
			this.paramFanSpeed16_18.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed16_18;
			this.paramFanSpeed16_18.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed16_18.TabIndex = 14;
			this.paramFanSpeed16_18.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramFanSpeed16_18.ValueEnum = 0;
			// 
			// paramFanSpeed13_15
			// 
			this.paramFanSpeed13_15.Caption = "Fan 13-15 Speed";
			this.paramFanSpeed13_15.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed13_15.Indent1 = 12;
			this.paramFanSpeed13_15.Indent2 = 120;
			this.paramFanSpeed13_15.Location = new System.Drawing.Point(2, 311);
			this.paramFanSpeed13_15.MultiLineHeight = 23;
			this.paramFanSpeed13_15.Name = "paramFanSpeed13_15";
			this.paramFanSpeed13_15.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed13_15;
			this.paramFanSpeed13_15.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed13_15.TabIndex = 13;
			this.paramFanSpeed13_15.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramFanSpeed13_15.ValueEnum = 0;
			// 
			// paramFanSpeed10_12
			// 
			this.paramFanSpeed10_12.Caption = "Fan 10-12 Speed";
			this.paramFanSpeed10_12.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed10_12.Indent1 = 12;
			this.paramFanSpeed10_12.Indent2 = 120;
			this.paramFanSpeed10_12.Location = new System.Drawing.Point(2, 284);
			this.paramFanSpeed10_12.MultiLineHeight = 23;
			this.paramFanSpeed10_12.Name = "paramFanSpeed10_12";
			this.paramFanSpeed10_12.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed10_12;
			this.paramFanSpeed10_12.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed10_12.TabIndex = 12;
			this.paramFanSpeed10_12.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramFanSpeed10_12.ValueEnum = 0;
			// 
			// paramFanSpeed7_9
			// 
			this.paramFanSpeed7_9.Caption = "Fan 7-9 Speed";
			this.paramFanSpeed7_9.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed7_9.Indent1 = 12;
			this.paramFanSpeed7_9.Indent2 = 120;
			this.paramFanSpeed7_9.Location = new System.Drawing.Point(2, 257);
			this.paramFanSpeed7_9.MultiLineHeight = 23;
			this.paramFanSpeed7_9.Name = "paramFanSpeed7_9";
			this.paramFanSpeed7_9.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed7_9;
			this.paramFanSpeed7_9.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed7_9.TabIndex = 11;
			this.paramFanSpeed7_9.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramFanSpeed7_9.ValueEnum = 0;
			// 
			// paramFanSpeed4_6
			// 
			this.paramFanSpeed4_6.Caption = "Fan 4-6 Speed";
			this.paramFanSpeed4_6.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed4_6.Indent1 = 12;
			this.paramFanSpeed4_6.Indent2 = 120;
			this.paramFanSpeed4_6.Location = new System.Drawing.Point(2, 230);
			this.paramFanSpeed4_6.MultiLineHeight = 23;
			this.paramFanSpeed4_6.Name = "paramFanSpeed4_6";
			this.paramFanSpeed4_6.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed4_6;
			this.paramFanSpeed4_6.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed4_6.TabIndex = 10;
			this.paramFanSpeed4_6.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramFanSpeed4_6.ValueEnum = 0;
			// 
			// paramFanSpeed1_3
			// 
			this.paramFanSpeed1_3.Caption = "Fan 1-3 Speed";
			this.paramFanSpeed1_3.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed1_3.Indent1 = 12;
			this.paramFanSpeed1_3.Indent2 = 120;
			this.paramFanSpeed1_3.Location = new System.Drawing.Point(2, 203);
			this.paramFanSpeed1_3.MultiLineHeight = 23;
			this.paramFanSpeed1_3.Name = "paramFanSpeed1_3";
			this.paramFanSpeed1_3.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed1_3;
			this.paramFanSpeed1_3.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed1_3.TabIndex = 9;
			this.paramFanSpeed1_3.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramFanSpeed1_3.ValueEnum = 0;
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
			this.paramWaterPumpSpeed.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
			this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
			this.paramWaterPumpSpeed.TabIndex = 8;
			this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramWaterPumpSpeed.ValueEnum = 0;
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
			this.paramLaserBank2Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank2Temperature;
			this.paramLaserBank2Temp.Size = new System.Drawing.Size(275, 27);
			this.paramLaserBank2Temp.TabIndex = 6;
			this.paramLaserBank2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserBank2Temp.ValueEnum = 0;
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
			this.paramLaserBank1Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank1Temperature;
			this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
			this.paramLaserBank1Temp.TabIndex = 5;
			this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserBank1Temp.ValueEnum = 0;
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
			this.paramDmdTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdTemperature;
			this.paramDmdTemp.Size = new System.Drawing.Size(275, 27);
			this.paramDmdTemp.TabIndex = 4;
			this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramDmdTemp.ValueEnum = 0;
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
			this.paramRadiatorInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.RadiatorInTemperature;
			this.paramRadiatorInTemp.Size = new System.Drawing.Size(275, 27);
			this.paramRadiatorInTemp.TabIndex = 3;
			this.paramRadiatorInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramRadiatorInTemp.ValueEnum = 0;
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
			this.paramPowerInTemp.Size = new System.Drawing.Size(275, 27);
			this.paramPowerInTemp.TabIndex = 2;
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
			this.parameterHeading9.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading9.TabIndex = 1;
			this.parameterHeading9.ValueEnum = 0;
			this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);
			this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
			this.taskPaneSystemInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSystemInformation.TabIndex = 32;
			this.taskPaneSystemInformation.Visible = false;
			this.groupSystemInformation.AutoScroll = true;
			this.groupSystemInformation.Controls.Add(this.paramPortraitDegree);
			this.groupSystemInformation.Controls.Add(this.paramTiltDegree);
			this.groupSystemInformation.Controls.Add(this.paramTilt);
			this.groupSystemInformation.Controls.Add(this.headerTilt);
			this.groupSystemInformation.Controls.Add(this.paramLaserPowerInfo);
			this.groupSystemInformation.Controls.Add(this.paramAltitudeInfo);
			this.groupSystemInformation.Controls.Add(this.paramACVoltage);
			this.groupSystemInformation.Controls.Add(this.paramAtmosPressure);
			this.groupSystemInformation.Controls.Add(this.paramAtmosAltitude);
			this.groupSystemInformation.Controls.Add(this.heading);
			this.groupSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSystemInformation.Location = new System.Drawing.Point(0, 0);
			this.groupSystemInformation.Name = "groupSystemInformation";
			this.groupSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSystemInformation.Size = new System.Drawing.Size(279, 822);
			this.groupSystemInformation.TabIndex = 0;
			// 
			// paramPortraitDegree
			// 
			this.paramPortraitDegree.Caption = "Portrait Degree";
			this.paramPortraitDegree.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPortraitDegree.Indent1 = 12;
			this.paramPortraitDegree.Indent2 = 109;
			this.paramPortraitDegree.Location = new System.Drawing.Point(2, 270);
			this.paramPortraitDegree.MultiLineHeight = 23;
			this.paramPortraitDegree.Name = "paramPortraitDegree";
			this.paramPortraitDegree.Parameter = DRATEREX.Tools.ProjectorCommand.PortraitDegree;
			this.paramPortraitDegree.Size = new System.Drawing.Size(275, 35);
			this.paramPortraitDegree.TabIndex = 30;
			this.paramPortraitDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramPortraitDegree.ValueEnum = 0;
			// 
			// paramTiltDegree
			// 
			this.paramTiltDegree.Caption = "Tilt Degree";
			this.paramTiltDegree.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTiltDegree.Indent1 = 12;
			this.paramTiltDegree.Indent2 = 109;
			this.paramTiltDegree.Location = new System.Drawing.Point(2, 243);
			this.paramTiltDegree.MultiLineHeight = 23;
			this.paramTiltDegree.Name = "paramTiltDegree";
			this.paramTiltDegree.Parameter = DRATEREX.Tools.ProjectorCommand.TiltDegree;
			this.paramTiltDegree.Size = new System.Drawing.Size(275, 27);
			this.paramTiltDegree.TabIndex = 29;
			this.paramTiltDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramTiltDegree.ValueEnum = 0;
			// 
			// paramTilt
			// 
			this.paramTilt.Caption = "Tilt";
			this.paramTilt.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTilt.Indent1 = 12;
			this.paramTilt.Indent2 = 109;
			this.paramTilt.Location = new System.Drawing.Point(2, 216);
			this.paramTilt.MultiLineHeight = 23;
			this.paramTilt.Name = "paramTilt";
			this.paramTilt.Parameter = DRATEREX.Tools.ProjectorCommand.Tilt;
			this.paramTilt.Size = new System.Drawing.Size(275, 27);
			this.paramTilt.TabIndex = 28;
			this.paramTilt.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramTilt.ValueEnum = 0;
			// 
			// headerTilt
			// 
			this.headerTilt.Caption = "Tilt Information";
			this.headerTilt.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerTilt.Image = ((System.Drawing.Image)(resources.GetObject("headerTilt.Image")));
			this.headerTilt.Indent1 = 3;
			this.headerTilt.Indent2 = 0;
			this.headerTilt.Location = new System.Drawing.Point(2, 184);
			this.headerTilt.Name = "headerTilt";
			this.headerTilt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headerTilt.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headerTilt.Size = new System.Drawing.Size(275, 32);
			this.headerTilt.TabIndex = 27;
			this.headerTilt.ValueEnum = 0;
			// 
			// paramLaserPowerInfo
			// 
			this.paramLaserPowerInfo.Caption = "Laser Power Info";
			this.paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserPowerInfo.Indent1 = 12;
			this.paramLaserPowerInfo.Indent2 = 109;
			this.paramLaserPowerInfo.Location = new System.Drawing.Point(2, 149);
			this.paramLaserPowerInfo.MultiLineHeight = 23;
			this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
			this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPowerInfo;
			this.paramLaserPowerInfo.Size = new System.Drawing.Size(275, 35);
			this.paramLaserPowerInfo.TabIndex = 26;
			this.paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserPowerInfo.ValueEnum = 0;
			// 
			// paramAltitudeInfo
			// 
			this.paramAltitudeInfo.Caption = "Altitude Info";
			this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAltitudeInfo.Indent1 = 12;
			this.paramAltitudeInfo.Indent2 = 109;
			this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 122);
			this.paramAltitudeInfo.MultiLineHeight = 23;
			this.paramAltitudeInfo.Name = "paramAltitudeInfo";
			this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
			this.paramAltitudeInfo.Size = new System.Drawing.Size(275, 27);
			this.paramAltitudeInfo.TabIndex = 25;
			this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramAltitudeInfo.ValueEnum = 0;
			// 
			// paramACVoltage
			// 
			this.paramACVoltage.Caption = "AC Voltage";
			this.paramACVoltage.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramACVoltage.Indent1 = 12;
			this.paramACVoltage.Indent2 = 109;
			this.paramACVoltage.Location = new System.Drawing.Point(2, 95);
			this.paramACVoltage.MultiLineHeight = 23;
			this.paramACVoltage.Name = "paramACVoltage";
			this.paramACVoltage.Parameter = DRATEREX.Tools.ProjectorCommand.ACVoltage;
			this.paramACVoltage.Size = new System.Drawing.Size(275, 27);
			this.paramACVoltage.TabIndex = 19;
			this.paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramACVoltage.ValueEnum = 0;
			// 
			// paramAtmosPressure
			// 
			this.paramAtmosPressure.Caption = "Pressure";
			this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAtmosPressure.Indent1 = 12;
			this.paramAtmosPressure.Indent2 = 109;
			this.paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
			this.paramAtmosPressure.MultiLineHeight = 23;
			this.paramAtmosPressure.Name = "paramAtmosPressure";
			this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;
			this.paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosPressure.TabIndex = 24;
			this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramAtmosPressure.ValueEnum = 0;
			// 
			// paramAtmosAltitude
			// 
			this.paramAtmosAltitude.Caption = "Altitude";
			this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAtmosAltitude.Indent1 = 12;
			this.paramAtmosAltitude.Indent2 = 109;
			this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
			this.paramAtmosAltitude.MultiLineHeight = 23;
			this.paramAtmosAltitude.Name = "paramAtmosAltitude";
			this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
			this.paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosAltitude.TabIndex = 23;
			this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramAtmosAltitude.ValueEnum = 0;
			// 
			// heading
			// 
			this.heading.Caption = "System Information";
			this.heading.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
			this.heading.Indent1 = 3;
			this.heading.Indent2 = 0;
			this.heading.Location = new System.Drawing.Point(2, 9);
			this.heading.Name = "heading";
			this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading.Size = new System.Drawing.Size(275, 32);
			this.heading.TabIndex = 0;
			this.heading.ValueEnum = 0;
			this.taskPaneSizePos.Controls.Add(this.groupSizePos);
			this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSizePos.Name = "taskPaneSizePos";
			this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSizePos.TabIndex = 23;
			this.taskPaneSizePos.Visible = false;
			this.groupSizePos.AutoScroll = true;
			this.groupSizePos.Controls.Add(this.paramVPos);
			this.groupSizePos.Controls.Add(this.paramHPos);
			this.groupSizePos.Controls.Add(this.headingGeometryPos);
			this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizePos.Location = new System.Drawing.Point(0, 0);
			this.groupSizePos.Name = "groupSizePos";
			this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSizePos.Size = new System.Drawing.Size(279, 822);
			this.groupSizePos.TabIndex = 0;
			// 
			// paramVPos
			// 
			this.paramVPos.BackColor = System.Drawing.Color.Transparent;
			this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVPos.Indent1 = 12;
			this.paramVPos.Indent2 = 17;
			this.paramVPos.Indent3 = 215;
			this.paramVPos.Location = new System.Drawing.Point(2, 85);
			this.paramVPos.Name = "paramVPos";
			this.paramVPos.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramVPos.Parameter = DRATEREX.Tools.ProjectorCommand.VPosition;
			this.paramVPos.Size = new System.Drawing.Size(275, 52);
			this.paramVPos.TabIndex = 15;
			this.paramVPos.ValueEnum = 0;
			// 
			// paramHPos
			// 
			this.paramHPos.BackColor = System.Drawing.Color.Transparent;
			this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHPos.Indent1 = 12;
			this.paramHPos.Indent2 = 17;
			this.paramHPos.Indent3 = 215;
			this.paramHPos.Location = new System.Drawing.Point(2, 43);
			this.paramHPos.Name = "paramHPos";
			this.paramHPos.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramHPos.Parameter = DRATEREX.Tools.ProjectorCommand.HPosition;
			this.paramHPos.Size = new System.Drawing.Size(275, 42);
			this.paramHPos.TabIndex = 13;
			this.paramHPos.ValueEnum = 0;
			// 
			// headingGeometryPos
			// 
			this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryPos.Caption = "Size and Position";
			this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.headingGeometryPos.ValueEnum = 0;
			this.taskPanePresets.Controls.Add(this.groupPresets);
			this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePresets.Location = new System.Drawing.Point(0, 0);
			this.taskPanePresets.Name = "taskPanePresets";
			this.taskPanePresets.Size = new System.Drawing.Size(279, 822);
			this.taskPanePresets.TabIndex = 27;
			this.taskPanePresets.Visible = false;
			this.groupPresets.AutoScroll = true;
			this.groupPresets.Controls.Add(this.buttonSavePreset);
			this.groupPresets.Controls.Add(this.buttonRecallPreset);
			this.groupPresets.Controls.Add(this.paramMemoryPreset);
			this.groupPresets.Controls.Add(this.headingMemoryPresets);
			this.groupPresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPresets.Location = new System.Drawing.Point(0, 0);
			this.groupPresets.Name = "groupPresets";
			this.groupPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupPresets.Size = new System.Drawing.Size(279, 822);
			this.groupPresets.TabIndex = 0;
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
			this.buttonSavePreset.Size = new System.Drawing.Size(275, 30);
			this.buttonSavePreset.TabIndex = 4;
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
			this.buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
			this.buttonRecallPreset.TabIndex = 3;
			this.buttonRecallPreset.ValueEnum = 0;
			this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
			// 
			// paramMemoryPreset
			// 
			this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
			this.paramMemoryPreset.Caption = "Selected Preset";
			this.paramMemoryPreset.DisplayNames = new string[] {
        "Preset A",
        "Preset B",
        "Preset C",
        "Preset D",
        "Default"};
			this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramMemoryPreset.Indent1 = 12;
			this.paramMemoryPreset.Indent2 = 109;
			this.paramMemoryPreset.Indent3 = 248;
			this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
			this.paramMemoryPreset.Name = "paramMemoryPreset";
			this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.RecallMemory;
			this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
			this.paramMemoryPreset.TabIndex = 2;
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
			this.headingMemoryPresets.Size = new System.Drawing.Size(275, 37);
			this.headingMemoryPresets.TabIndex = 1;
			this.headingMemoryPresets.TabStop = false;
			this.headingMemoryPresets.ValueEnum = 0;
			this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
			this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
			this.taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
			this.taskPaneManualColorMatching.TabIndex = 36;
			this.taskPaneManualColorMatching.Visible = false;
			this.groupManualColorMatching.AutoScroll = true;
			this.groupManualColorMatching.Controls.Add(this.buttonResetManualColorMatch);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorWB);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorYellow);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorMagenta);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorCyan);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorBlue);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorGreen);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorRed);
			this.groupManualColorMatching.Controls.Add(this.paramAutoTestPattern);
			this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
			this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.groupManualColorMatching.Name = "groupManualColorMatching";
			this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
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
			this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 253);
			this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
			this.buttonResetManualColorMatch.Size = new System.Drawing.Size(275, 30);
			this.buttonResetManualColorMatch.TabIndex = 60;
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
			this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
			this.expandableContainerColorWB.Name = "expandableContainerColorWB";
			this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorWB.TabIndex = 59;
			// 
			// paramColorWBBlue
			// 
			this.paramColorWBBlue.Caption = "Blue";
			this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBBlue.Indent1 = 12;
			this.paramColorWBBlue.Indent2 = 17;
			this.paramColorWBBlue.Indent3 = 214;
			this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
			this.paramColorWBBlue.Name = "paramColorWBBlue";
			this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
			this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBBlue.TabIndex = 57;
			this.paramColorWBBlue.ValueEnum = 0;
			// 
			// paramColorWBGreen
			// 
			this.paramColorWBGreen.Caption = "Green";
			this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBGreen.Indent1 = 12;
			this.paramColorWBGreen.Indent2 = 17;
			this.paramColorWBGreen.Indent3 = 214;
			this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
			this.paramColorWBGreen.Name = "paramColorWBGreen";
			this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
			this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBGreen.TabIndex = 56;
			this.paramColorWBGreen.ValueEnum = 0;
			// 
			// paramColorWBRed
			// 
			this.paramColorWBRed.Caption = "Red";
			this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBRed.Indent1 = 12;
			this.paramColorWBRed.Indent2 = 17;
			this.paramColorWBRed.Indent3 = 214;
			this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
			this.paramColorWBRed.Name = "paramColorWBRed";
			this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
			this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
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
			this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
			this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
			this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorYellow.TabIndex = 58;
			// 
			// paramColorYellowGain
			// 
			this.paramColorYellowGain.Caption = "Gain";
			this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowGain.Indent1 = 12;
			this.paramColorYellowGain.Indent2 = 17;
			this.paramColorYellowGain.Indent3 = 214;
			this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorYellowGain.Name = "paramColorYellowGain";
			this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
			this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowGain.TabIndex = 57;
			this.paramColorYellowGain.ValueEnum = 0;
			// 
			// paramColorYellowSaturation
			// 
			this.paramColorYellowSaturation.Caption = "Saturation";
			this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowSaturation.Indent1 = 12;
			this.paramColorYellowSaturation.Indent2 = 17;
			this.paramColorYellowSaturation.Indent3 = 214;
			this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
			this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
			this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowSaturation.TabIndex = 56;
			this.paramColorYellowSaturation.ValueEnum = 0;
			// 
			// paramColorYellowHue
			// 
			this.paramColorYellowHue.Caption = "Hue";
			this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowHue.Indent1 = 12;
			this.paramColorYellowHue.Indent2 = 17;
			this.paramColorYellowHue.Indent3 = 214;
			this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorYellowHue.Name = "paramColorYellowHue";
			this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
			this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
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
			this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
			this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
			this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorMagenta.TabIndex = 57;
			// 
			// paramColorMagentaGain
			// 
			this.paramColorMagentaGain.Caption = "Gain";
			this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaGain.Indent1 = 12;
			this.paramColorMagentaGain.Indent2 = 17;
			this.paramColorMagentaGain.Indent3 = 214;
			this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorMagentaGain.Name = "paramColorMagentaGain";
			this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
			this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaGain.TabIndex = 57;
			this.paramColorMagentaGain.ValueEnum = 0;
			// 
			// paramColorMagentaSaturation
			// 
			this.paramColorMagentaSaturation.Caption = "Saturation";
			this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaSaturation.Indent1 = 12;
			this.paramColorMagentaSaturation.Indent2 = 17;
			this.paramColorMagentaSaturation.Indent3 = 214;
			this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
			this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
			this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaSaturation.TabIndex = 56;
			this.paramColorMagentaSaturation.ValueEnum = 0;
			// 
			// paramColorMagentaHue
			// 
			this.paramColorMagentaHue.Caption = "Hue";
			this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaHue.Indent1 = 12;
			this.paramColorMagentaHue.Indent2 = 17;
			this.paramColorMagentaHue.Indent3 = 214;
			this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorMagentaHue.Name = "paramColorMagentaHue";
			this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
			this.paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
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
			this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
			this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
			this.expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorCyan.TabIndex = 56;
			// 
			// paramColorCyanGain
			// 
			this.paramColorCyanGain.Caption = "Gain";
			this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanGain.Indent1 = 12;
			this.paramColorCyanGain.Indent2 = 17;
			this.paramColorCyanGain.Indent3 = 214;
			this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorCyanGain.Name = "paramColorCyanGain";
			this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
			this.paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanGain.TabIndex = 57;
			this.paramColorCyanGain.ValueEnum = 0;
			// 
			// paramColorCyanSaturation
			// 
			this.paramColorCyanSaturation.Caption = "Saturation";
			this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanSaturation.Indent1 = 12;
			this.paramColorCyanSaturation.Indent2 = 17;
			this.paramColorCyanSaturation.Indent3 = 214;
			this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
			this.paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanSaturation.TabIndex = 56;
			this.paramColorCyanSaturation.ValueEnum = 0;
			// 
			// paramColorCyanHue
			// 
			this.paramColorCyanHue.Caption = "Hue";
			this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanHue.Indent1 = 12;
			this.paramColorCyanHue.Indent2 = 17;
			this.paramColorCyanHue.Indent3 = 214;
			this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorCyanHue.Name = "paramColorCyanHue";
			this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
			this.paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanHue.TabIndex = 55;
			this.paramColorCyanHue.ValueEnum = 0;
			// 
			// expandableContainerColorBlue
			// 
			this.expandableContainerColorBlue.Caption = "Blue";
		}
		#endregion
	}
}

#pragma warning restore 1591
