namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
	using System;

	public partial class TasksControl : global::System.Windows.Forms.UserControl, ITasksControl
	{
        private void InitializeComponentPart6()
        {
			global::System.ComponentModel.ComponentResourceManager resources_gui = new global::System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.paramColorMode.Location = new System.Drawing.Point(2, 64);
			this.paramColorMode.Name = "paramColorMode";
			this.paramColorMode.Parameter = global::DRATEREX.Tools.ProjectorCommand.ColorMode;
			this.paramColorMode.Size = new System.Drawing.Size(282, 28);
			this.paramColorMode.TabIndex = 37;
			this.paramColorMode.ValueEnum = 0;
			// 
			// paramColorSpace
			// 
			this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
			this.paramColorSpace.Caption = "Color Space";
			this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorSpace.Indent1 = 12;
			this.paramColorSpace.Indent2 = 130;
			this.paramColorSpace.Indent3 = 248;
			this.paramColorSpace.Location = new System.Drawing.Point(2, 36);
			this.paramColorSpace.Name = "paramColorSpace";
			this.paramColorSpace.Parameter = global::DRATEREX.Tools.ProjectorCommand.ColorSpace;
			this.paramColorSpace.Size = new System.Drawing.Size(282, 28);
			this.paramColorSpace.TabIndex = 36;
			this.paramColorSpace.ValueEnum = 0;
			// 
			// parameterHeading4
			// 
			this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading4.Caption = "Color Settings";
			this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading4.Image = ((System.Drawing.Image)(resources_gui.GetObject("parameterHeading4.Image")));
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
			// taskPaneColorMax
			// 
			this.taskPaneColorMax.Controls.Add(this.groupColorMax);
			this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColorMax.Name = "taskPaneColorMax";
			this.taskPaneColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.taskPaneColorMax.Size = new System.Drawing.Size(286, 822);
			this.taskPaneColorMax.TabIndex = 35;
			this.taskPaneColorMax.Visible = false;
			// 
			// groupColorMax
			// 
			this.groupColorMax.AutoScroll = true;
			this.groupColorMax.Controls.Add(this.linkColorMaxTCGD2);
			this.groupColorMax.Controls.Add(this.linkColorMaxTCGD1);
			this.groupColorMax.Controls.Add(this.linkColorMaxMCGD);
			this.groupColorMax.Controls.Add(this.paramColorMax);
			this.groupColorMax.Controls.Add(this.headingColorMax);
			this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupColorMax.Location = new System.Drawing.Point(2, 9);
			this.groupColorMax.Name = "groupColorMax";
			this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupColorMax.Size = new System.Drawing.Size(282, 811);
			this.groupColorMax.TabIndex = 2;
			// 
			// linkColorMaxTCGD2
			// 
			this.linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
			this.linkColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMaxTCGD2.Image = ((System.Drawing.Image)(resources_gui.GetObject("linkColorMaxTCGD2.Image")));
			this.linkColorMaxTCGD2.Indent1 = 14;
			this.linkColorMaxTCGD2.Indent2 = 0;
			this.linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 137);
			this.linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
			this.linkColorMaxTCGD2.Size = new System.Drawing.Size(278, 30);
			this.linkColorMaxTCGD2.TabIndex = 31;
			this.linkColorMaxTCGD2.ValueEnum = 0;
			this.linkColorMaxTCGD2.Clicked += new System.EventHandler(this.linkColorMaxTCGD2_Clicked);
			// 
			// linkColorMaxTCGD1
			// 
			this.linkColorMaxTCGD1.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
			this.linkColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMaxTCGD1.Image = ((System.Drawing.Image)(resources_gui.GetObject("linkColorMaxTCGD1.Image")));
			this.linkColorMaxTCGD1.Indent1 = 14;
			this.linkColorMaxTCGD1.Indent2 = 0;
			this.linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 112);
			this.linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
			this.linkColorMaxTCGD1.Size = new System.Drawing.Size(278, 25);
			this.linkColorMaxTCGD1.TabIndex = 30;
			this.linkColorMaxTCGD1.ValueEnum = 0;
			this.linkColorMaxTCGD1.Clicked += new System.EventHandler(this.linkColorMaxTCGD1_Clicked);
			// 
			// linkColorMaxMCGD
			// 
			this.linkColorMaxMCGD.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMaxMCGD.Caption = "MCGD Settings";
			this.linkColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMaxMCGD.Image = ((System.Drawing.Image)(resources_gui.GetObject("linkColorMaxMCGD.Image")));
			this.linkColorMaxMCGD.Indent1 = 14;
			this.linkColorMaxMCGD.Indent2 = 0;
			this.linkColorMaxMCGD.Location = new System.Drawing.Point(2, 87);
			this.linkColorMaxMCGD.Name = "linkColorMaxMCGD";
			this.linkColorMaxMCGD.Size = new System.Drawing.Size(278, 25);
			this.linkColorMaxMCGD.TabIndex = 29;
			this.linkColorMaxMCGD.ValueEnum = 0;
			this.linkColorMaxMCGD.Clicked += new System.EventHandler(this.linkColorMaxMCGD_Clicked);
			// 
			// paramColorMax
			// 
			this.paramColorMax.BackColor = System.Drawing.Color.Transparent;
			this.paramColorMax.Caption = "Color Max";
			this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMax.Indent1 = 12;
			this.paramColorMax.Indent2 = 130;
			this.paramColorMax.Indent3 = 248;
			this.paramColorMax.Location = new System.Drawing.Point(2, 41);
			this.paramColorMax.Name = "paramColorMax";
			this.paramColorMax.Parameter = global::DRATEREX.Tools.ProjectorCommand.ColorMax;
			this.paramColorMax.Size = new System.Drawing.Size(278, 46);
			this.paramColorMax.TabIndex = 42;
			this.paramColorMax.ValueEnum = 0;
			// 
			// headingColorMax
			// 
			this.headingColorMax.BackColor = System.Drawing.Color.Transparent;
			this.headingColorMax.Caption = "ColorMax";
			this.headingColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingColorMax.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingColorMax.Image = ((System.Drawing.Image)(resources_gui.GetObject("headingColorMax.Image")));
			this.headingColorMax.Indent1 = 3;
			this.headingColorMax.Indent2 = 0;
			this.headingColorMax.Location = new System.Drawing.Point(2, 9);
			this.headingColorMax.Name = "headingColorMax";
			this.headingColorMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingColorMax.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingColorMax.Size = new System.Drawing.Size(278, 32);
			this.headingColorMax.TabIndex = 0;
			this.headingColorMax.TabStop = false;
			this.headingColorMax.ValueEnum = 0;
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
			this.param3DSyncOffset.Parameter = global::DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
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
			this.param3DSyncOutPolarity.Parameter = global::DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D;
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
			this.param3DSyncInPolarity.Parameter = global::DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D;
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
			this.param3DSyncOutEnable.Parameter = global::DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D;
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
			this.param3DSyncInEnable.Parameter = global::DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D;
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
			this.parameterHeading5.Image = ((System.Drawing.Image)(resources_gui.GetObject("parameterHeading5.Image")));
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
			this.param3DDarktime.Parameter = global::DRATEREX.Tools.ProjectorCommand.DarkTime3D;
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
			this.param3DFrameRate.Parameter = global::DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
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
			this.param3DSourceDominance.Parameter = global::DRATEREX.Tools.ProjectorCommand.Dominance3D;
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
			this.param3DFormat.Parameter = global::DRATEREX.Tools.ProjectorCommand.Format3D;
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
			this.heading3DConfig.Image = ((System.Drawing.Image)(resources_gui.GetObject("heading3DConfig.Image")));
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
			this.param3DEnable.Parameter = global::DRATEREX.Tools.ProjectorCommand.Enable3D;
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
			this.heading3DEnabled.Image = ((System.Drawing.Image)(resources_gui.GetObject("heading3DEnabled.Image")));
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
			// taskPaneLaser
			// 
			this.taskPaneLaser.Controls.Add(this.groupLaser);
			this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLaser.Name = "taskPaneLaser";
			this.taskPaneLaser.Size = new System.Drawing.Size(286, 822);
			this.taskPaneLaser.TabIndex = 30;
			this.taskPaneLaser.Visible = false;
			// 
			// groupLaser
			// 
			this.groupLaser.AutoScroll = true;
			this.groupLaser.Controls.Add(this.paramLaserSerial1);
			this.groupLaser.Controls.Add(this.paramLaserStrike1);
			this.groupLaser.Controls.Add(this.paramLaserHours);
			this.groupLaser.Controls.Add(this.headingLamp1);
			this.groupLaser.Controls.Add(this.paramLaserPower);
			this.groupLaser.Controls.Add(this.paramLaserMode);
			this.groupLaser.Controls.Add(this.headingLampMode);
			this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLaser.Location = new System.Drawing.Point(0, 0);
			this.groupLaser.Name = "groupLaser";
			this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLaser.Size = new System.Drawing.Size(286, 822);
			this.groupLaser.TabIndex = 23;
			// 
			// paramLaserSerial1
			// 
			this.paramLaserSerial1.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserSerial1.Caption = "Laser Serial";
			this.paramLaserSerial1.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserSerial1.Indent1 = 14;
			this.paramLaserSerial1.Indent2 = 130;
			this.paramLaserSerial1.Location = new System.Drawing.Point(2, 201);
			this.paramLaserSerial1.MultiLineHeight = 23;
			this.paramLaserSerial1.Name = "paramLaserSerial1";
			this.paramLaserSerial1.Parameter = global::DRATEREX.Tools.ProjectorCommand.LaserHours;
			this.paramLaserSerial1.Size = new System.Drawing.Size(282, 32);
			this.paramLaserSerial1.TabIndex = 29;
			this.paramLaserSerial1.TabStop = false;
			this.paramLaserSerial1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserSerial1.ValueEnum = 0;
			// 
			// paramLaserStrike1
			// 
			this.paramLaserStrike1.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserStrike1.Caption = "Laser Strikes";
			this.paramLaserStrike1.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserStrike1.Indent1 = 14;
			this.paramLaserStrike1.Indent2 = 130;
			this.paramLaserStrike1.Location = new System.Drawing.Point(2, 169);
			this.paramLaserStrike1.MultiLineHeight = 23;
			this.paramLaserStrike1.Name = "paramLaserStrike1";
			this.paramLaserStrike1.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp1Starts;
			this.paramLaserStrike1.Size = new System.Drawing.Size(282, 32);
			this.paramLaserStrike1.TabIndex = 28;
			this.paramLaserStrike1.TabStop = false;
			this.paramLaserStrike1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserStrike1.ValueEnum = 0;
			// 
			// paramLaserHours
			// 
			this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserHours.Caption = "Laser hours";
			this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserHours.Indent1 = 14;
			this.paramLaserHours.Indent2 = 130;
			this.paramLaserHours.Location = new System.Drawing.Point(2, 137);
			this.paramLaserHours.MultiLineHeight = 23;
			this.paramLaserHours.Name = "paramLaserHours";
			this.paramLaserHours.Parameter = global::DRATEREX.Tools.ProjectorCommand.LaserHours;
			this.paramLaserHours.Size = new System.Drawing.Size(282, 32);
			this.paramLaserHours.TabIndex = 26;
			this.paramLaserHours.TabStop = false;
			this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserHours.ValueEnum = 0;
			// 
			// headingLamp1
			// 
			this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp1.Caption = "Laser Information";
			this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp1.Image = ((System.Drawing.Image)(resources_gui.GetObject("headingLamp1.Image")));
			this.headingLamp1.Indent1 = 3;
			this.headingLamp1.Indent2 = 0;
			this.headingLamp1.Location = new System.Drawing.Point(2, 111);
			this.headingLamp1.Name = "headingLamp1";
			this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp1.Size = new System.Drawing.Size(282, 26);
			this.headingLamp1.TabIndex = 27;
			this.headingLamp1.TabStop = false;
			this.headingLamp1.ValueEnum = 0;
			// 
			// paramLaserPower
			// 
			this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserPower.Caption = "Power";
			this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserPower.Indent1 = 12;
			this.paramLaserPower.Indent2 = 94;
			this.paramLaserPower.Indent3 = 225;
			this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
			this.paramLaserPower.Name = "paramLaserPower";
			this.paramLaserPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLaserPower.Parameter = global::DRATEREX.Tools.ProjectorCommand.LampPower;
			this.paramLaserPower.Size = new System.Drawing.Size(282, 35);
			this.paramLaserPower.TabIndex = 24;
			this.paramLaserPower.ValueEnum = 0;
			// 
			// paramLaserMode
			// 
			this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserMode.Caption = "Mode";
			this.paramLaserMode.DisplayNames = new string[] {
        "Eco Mode",
        "Normal Mode",
        "Custom Mode"};
			this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserMode.Indent1 = 12;
			this.paramLaserMode.Indent2 = 100;
			this.paramLaserMode.Indent3 = 248;
			this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
			this.paramLaserMode.Name = "paramLaserMode";
			this.paramLaserMode.Parameter = global::DRATEREX.Tools.ProjectorCommand.LampMode;
			this.paramLaserMode.Size = new System.Drawing.Size(282, 35);
			this.paramLaserMode.TabIndex = 25;
			this.paramLaserMode.ValueEnum = 0;
			this.paramLaserMode.Visible = false;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "Laser Settings";
			this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampMode.Image = ((System.Drawing.Image)(resources_gui.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new System.Drawing.Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new System.Drawing.Size(282, 32);
			this.headingLampMode.TabIndex = 23;
			this.headingLampMode.TabStop = false;
			this.headingLampMode.ValueEnum = 0;
			// 
			// taskPaneDiagnostics
			// 
			this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
			this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
			this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
			this.taskPaneDiagnostics.Size = new System.Drawing.Size(286, 822);
			this.taskPaneDiagnostics.TabIndex = 21;
			// 
			// groupDiagnostics
			// 
			this.groupDiagnostics.AutoScroll = true;
			this.groupDiagnostics.Controls.Add(this.paramDMDTempDiag);
			this.groupDiagnostics.Controls.Add(this.paramInletTempDiag);
			this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
			this.groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupDiagnostics.Location = new System.Drawing.Point(0, 0);
			this.groupDiagnostics.Name = "groupDiagnostics";
			this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupDiagnostics.Size = new System.Drawing.Size(286, 822);
			this.groupDiagnostics.TabIndex = 0;
			// 
			// paramDMDTempDiag
			// 
			this.paramDMDTempDiag.BackColor = System.Drawing.Color.Transparent;
			this.paramDMDTempDiag.Caption = "DMD";
			this.paramDMDTempDiag.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDMDTempDiag.Indent1 = 12;
			this.paramDMDTempDiag.Indent2 = 118;
			this.paramDMDTempDiag.Location = new System.Drawing.Point(2, 73);
			this.paramDMDTempDiag.MultiLineHeight = 23;
			this.paramDMDTempDiag.Name = "paramDMDTempDiag";
			this.paramDMDTempDiag.Parameter = global::DRATEREX.Tools.ProjectorCommand.DMDTemp;
			this.paramDMDTempDiag.Size = new System.Drawing.Size(282, 38);
			this.paramDMDTempDiag.TabIndex = 14;
			this.paramDMDTempDiag.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramDMDTempDiag.ValueEnum = 0;
			// 
			// paramInletTempDiag
			// 
			this.paramInletTempDiag.BackColor = System.Drawing.Color.Transparent;
			this.paramInletTempDiag.Caption = "Inlet ";
			this.paramInletTempDiag.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInletTempDiag.Indent1 = 12;
			this.paramInletTempDiag.Indent2 = 118;
			this.paramInletTempDiag.Location = new System.Drawing.Point(2, 47);
			this.paramInletTempDiag.MultiLineHeight = 23;
			this.paramInletTempDiag.Name = "paramInletTempDiag";
			this.paramInletTempDiag.Parameter = global::DRATEREX.Tools.ProjectorCommand.InLetTemp;
			this.paramInletTempDiag.Size = new System.Drawing.Size(282, 26);
			this.paramInletTempDiag.TabIndex = 13;
			this.paramInletTempDiag.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramInletTempDiag.ValueEnum = 0;
			// 
			// headingDiagnostics
			// 
			this.headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
			this.headingDiagnostics.Caption = "Temperature";
			this.headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingDiagnostics.Image = ((System.Drawing.Image)(resources_gui.GetObject("headingDiagnostics.Image")));
			this.headingDiagnostics.Indent1 = 3;
			this.headingDiagnostics.Indent2 = 0;
			this.headingDiagnostics.Location = new System.Drawing.Point(2, 9);
			this.headingDiagnostics.Name = "headingDiagnostics";
			this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingDiagnostics.Size = new System.Drawing.Size(282, 38);
			this.headingDiagnostics.TabIndex = 12;
			this.headingDiagnostics.ValueEnum = 0;
			// 
			// paramPicMuteConfig
			// 
			this.paramPicMuteConfig.Caption = "Pic Mute Setting";
			this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteConfig.Indent1 = 12;
			this.paramPicMuteConfig.Indent2 = 118;
			this.paramPicMuteConfig.Indent3 = 248;
			this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 291);
			this.paramPicMuteConfig.Name = "paramPicMuteConfig";
			this.paramPicMuteConfig.Parameter = global::DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
			this.paramPicMuteConfig.Size = new System.Drawing.Size(282, 29);
			this.paramPicMuteConfig.TabIndex = 65;
			this.paramPicMuteConfig.ValueEnum = 0;
			// 
			// TasksControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panelGroupContainer);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TasksControl";
			this.Size = new System.Drawing.Size(286, 822);
			this.panelGroupContainer.ResumeLayout(false);
			this.taskPaneSetup.ResumeLayout(false);
			this.groupSetup.ResumeLayout(false);
			this.taskPaneImage.ResumeLayout(false);
			this.groupImage.ResumeLayout(false);
			this.taskPaneColorMaxMCGD.ResumeLayout(false);
			this.parameterGroup2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
			this.taskPanePower.ResumeLayout(false);
			this.taskPaneColorMaxTCGD1.ResumeLayout(false);
			this.parameterGroup3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).EndInit();
			this.taskPaneColorMaxTCGD2.ResumeLayout(false);
			this.parameterGroup4.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).EndInit();
			this.taskPaneLens.ResumeLayout(false);
			this.groupLens.ResumeLayout(false);
			this.panelLensSaveRecall.ResumeLayout(false);
			this.panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
			this.panelLensMove.ResumeLayout(false);
			this.panelLensNudge.ResumeLayout(false);
			this.panelLensFocus.ResumeLayout(false);
			this.panelLensZoom.ResumeLayout(false);
			this.taskPaneInput.ResumeLayout(false);
			this.groupInput.ResumeLayout(false);
			this.taskPaneEdid.ResumeLayout(false);
			this.groupEdid.ResumeLayout(false);
			this.taskPaneSystemInformation.ResumeLayout(false);
			this.taskPaneInformation.ResumeLayout(false);
			this.groupInformation.ResumeLayout(false);
			this.taskPaneHome.ResumeLayout(false);
			this.groupTasks.ResumeLayout(false);
			this.taskPaneThermalInformation.ResumeLayout(false);
			this.taskPaneErrorInformation.ResumeLayout(false);
			this.taskPaneBlanking.ResumeLayout(false);
			this.groupBlanking.ResumeLayout(false);
			this.taskPaneNetworkSetup.ResumeLayout(false);
			this.groupNetworkSetup.ResumeLayout(false);
			this.taskPaneMemPresets.ResumeLayout(false);
			this.taskPaneOSD.ResumeLayout(false);
			this.paramGroupOSDSettings.ResumeLayout(false);
			this.taskPaneGeometry.ResumeLayout(false);
			this.groupGeometry.ResumeLayout(false);
			this.taskPaneHotkey.ResumeLayout(false);
			this.taskPaneIR.ResumeLayout(false);
			this.taskPaneClockAdjust.ResumeLayout(false);
			this.taskPaneLiftsAndGains.ResumeLayout(false);
			this.taskPaneManColorMatch.ResumeLayout(false);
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
			this.taskPaneColor.ResumeLayout(false);
			this.groupColor.ResumeLayout(false);
			this.taskPaneColorMax.ResumeLayout(false);
			this.groupColorMax.ResumeLayout(false);
			this.taskPane3D.ResumeLayout(false);
			this.group3D.ResumeLayout(false);
			this.taskPaneLaser.ResumeLayout(false);
			this.groupLaser.ResumeLayout(false);
			this.taskPaneDiagnostics.ResumeLayout(false);
			this.groupDiagnostics.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
