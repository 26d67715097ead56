namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
	using System;
	using System.Windows.Forms;
	using DRATEREX.Tools;

	partial class TasksControl
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
			this.paramAspectRatio.Name = "paramAspectRatio";
			this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
			this.paramAspectRatio.Size = new System.Drawing.Size(282, 27);
			this.paramAspectRatio.TabIndex = 17;
			this.paramAspectRatio.ValueEnum = 0;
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
			this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
			this.groupColor.Controls.Add(this.paramColorTemp);
			this.groupColor.Controls.Add(this.linkColorManualColorMatching);
			this.groupColor.Controls.Add(this.linkColorColorMax);
			this.groupColor.Controls.Add(this.parameterHeading11);
			this.groupColor.Controls.Add(this.paramColorMode);
			this.groupColor.Controls.Add(this.paramColorSpace);
			this.groupColor.Controls.Add(this.parameterHeading4);
			this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupColor.Location = new System.Drawing.Point(0, 0);
			this.groupColor.Name = "groupColor";
			this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupColor.Size = new System.Drawing.Size(286, 822);
			this.groupColor.TabIndex = 0;
			// 
			// linkColorLiftsAndGains
			// 
			this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
			this.linkColorLiftsAndGains.Caption = "Gains and Lifts";
			this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
			this.linkColorLiftsAndGains.Indent1 = 14;
			this.linkColorLiftsAndGains.Indent2 = 0;
			this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 220);
			this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
			this.linkColorLiftsAndGains.Size = new System.Drawing.Size(282, 32);
			this.linkColorLiftsAndGains.TabIndex = 38;
			this.linkColorLiftsAndGains.ValueEnum = 0;
			this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);
			// 
			// paramColorTemp
			// 
			this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
			this.paramColorTemp.Caption = "Color Temperature";
			this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorTemp.Indent1 = 12;
			this.paramColorTemp.Indent2 = 130;
			this.paramColorTemp.Indent3 = 248;
			this.paramColorTemp.Location = new System.Drawing.Point(2, 186);
			this.paramColorTemp.Name = "paramColorTemp";
			this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
			this.paramColorTemp.Size = new System.Drawing.Size(282, 34);
			this.paramColorTemp.TabIndex = 35;
			this.paramColorTemp.ValueEnum = 0;
			// 
			// linkColorManualColorMatching
			// 
			this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			this.linkColorManualColorMatching.Caption = "Manual Color Matching";
			this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
			this.linkColorManualColorMatching.Indent1 = 14;
			this.linkColorManualColorMatching.Indent2 = 0;
			this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 158);
			this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
			this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 28);
			this.linkColorManualColorMatching.TabIndex = 33;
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
			this.linkColorColorMax.Size = new System.Drawing.Size(282, 28);
			this.linkColorColorMax.TabIndex = 42;
			this.linkColorColorMax.ValueEnum = 0;
			this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
			// 
			// parameterHeading11
			// 
			this.parameterHeading11.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading11.Caption = "Color Mode Settings";
			this.parameterHeading11.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading11.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading11.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading11.Image")));
			this.parameterHeading11.Indent1 = 3;
			this.parameterHeading11.Indent2 = 0;
			this.parameterHeading11.Location = new System.Drawing.Point(2, 103);
			this.parameterHeading11.Name = "parameterHeading11";
			this.parameterHeading11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading11.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading11.Size = new System.Drawing.Size(282, 27);
			this.parameterHeading11.TabIndex = 43;
			this.parameterHeading11.TabStop = false;
			this.parameterHeading11.ValueEnum = 0;
			// 
			// paramColorMode
			// 
			this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
			this.paramColorMode.Caption = "Color Mode";
			this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMode.Indent1 = 12;
			this.paramColorMode.Indent2 = 130;
			this.paramColorMode.Indent3 = 248;
			this.paramColorMode.Location = new System.Drawing.Point(2, 64);
			this.paramColorMode.Name = "paramColorMode";
			this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
			this.paramColorMode.Size = new System.Drawing.Size(282, 39);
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
			this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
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
			this.linkColorMaxTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD2.Image")));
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
			this.linkColorMaxTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD1.Image")));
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
			this.linkColorMaxMCGD.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxMCGD.Image")));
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
			this.paramColorMax.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMax;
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
			this.headingColorMax.Image = ((System.Drawing.Image)(resources.GetObject("headingColorMax.Image")));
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
			// taskPaneLens
			// 
			this.taskPaneLens.Controls.Add(this.groupLens);
			this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLens.Name = "taskPaneLens";
			this.taskPaneLens.Size = new System.Drawing.Size(286, 822);
			this.taskPaneLens.TabIndex = 3;
			// 
			// groupLens
			// 
			this.groupLens.AutoScroll = true;
			this.groupLens.Controls.Add(this.panelLensSaveRecall);
			this.groupLens.Controls.Add(this.headingLensSaveRecall);
			this.groupLens.Controls.Add(this.panelLensMove);
			this.groupLens.Controls.Add(this.headingLensMove);
			this.groupLens.Controls.Add(this.panelLensNudge);
			this.groupLens.Controls.Add(this.headingLensNudge);
			this.groupLens.Controls.Add(this.panelLensFocus);
			this.groupLens.Controls.Add(this.headingLensFocus);
			this.groupLens.Controls.Add(this.panelLensZoom);
			this.groupLens.Controls.Add(this.headingLensZoom);
			this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLens.Location = new System.Drawing.Point(0, 0);
			this.groupLens.Name = "groupLens";
			this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLens.Size = new System.Drawing.Size(286, 822);
			this.groupLens.TabIndex = 0;
			// 
			// panelLensSaveRecall
			// 
			this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 491);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new System.Drawing.Size(282, 141);
			this.panelLensSaveRecall.TabIndex = 9;
			// 
			// buttonLensClear
			// 
			this.buttonLensClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensClear.Image")));
			this.buttonLensClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensClear.Location = new System.Drawing.Point(12, 106);
			this.buttonLensClear.Name = "buttonLensClear";
			this.buttonLensClear.Size = new System.Drawing.Size(71, 24);
			this.buttonLensClear.TabIndex = 29;
			this.buttonLensClear.Text = "Clear";
			this.buttonLensClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensClear.UseVisualStyleBackColor = true;
			this.buttonLensClear.Click += new System.EventHandler(this.buttonLensClear_Click);
			// 
			// buttonLensCalibrate
			// 
			this.buttonLensCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCalibrate.Image")));
			this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
			this.buttonLensCalibrate.Name = "buttonLensCalibrate";
			this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
			this.buttonLensCalibrate.TabIndex = 21;
			this.buttonLensCalibrate.Text = "Calibrate";
			this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensCalibrate.UseVisualStyleBackColor = true;
			this.buttonLensCalibrate.Visible = false;
			this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
			// 
			// buttonLensSettings
			// 
			this.buttonLensSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSettings.Image")));
			this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
			this.buttonLensSettings.Name = "buttonLensSettings";
			this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
			this.buttonLensSettings.TabIndex = 20;
			this.buttonLensSettings.Text = "Settings";
			this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensSettings.UseVisualStyleBackColor = true;
			this.buttonLensSettings.Visible = false;
			this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
			// 
			// buttonLensRecall
			// 
			this.buttonLensRecall.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRecall.Image")));
			this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensRecall.Location = new System.Drawing.Point(12, 46);
			this.buttonLensRecall.Name = "buttonLensRecall";
			this.buttonLensRecall.Size = new System.Drawing.Size(71, 24);
			this.buttonLensRecall.TabIndex = 3;
			this.buttonLensRecall.Text = "Load";
			this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensRecall.UseVisualStyleBackColor = true;
			this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
			// 
			// buttonLensSave
			// 
			this.buttonLensSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSave.Image")));
			this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSave.Location = new System.Drawing.Point(12, 76);
			this.buttonLensSave.Name = "buttonLensSave";
			this.buttonLensSave.Size = new System.Drawing.Size(71, 24);
			this.buttonLensSave.TabIndex = 2;
			this.buttonLensSave.Text = "Save";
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
			// headingLensSaveRecall
			// 
			this.headingLensSaveRecall.BackColor = System.Drawing.Color.Transparent;
			this.headingLensSaveRecall.Caption = "Lens Memory";
			this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensSaveRecall.Image = ((System.Drawing.Image)(resources.GetObject("headingLensSaveRecall.Image")));
			this.headingLensSaveRecall.Indent1 = 3;
			this.headingLensSaveRecall.Indent2 = 0;
			this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 465);
			this.headingLensSaveRecall.Name = "headingLensSaveRecall";
			this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensSaveRecall.Size = new System.Drawing.Size(282, 26);
			this.headingLensSaveRecall.TabIndex = 8;
			this.headingLensSaveRecall.TabStop = false;
			this.headingLensSaveRecall.ValueEnum = 0;
			// 
			// panelLensMove
			// 
			this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
			this.panelLensMove.Controls.Add(this.paramLensLock);
			this.panelLensMove.Controls.Add(this.buttonLensCentre2);
			this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensMove.Location = new System.Drawing.Point(2, 324);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new System.Drawing.Size(282, 141);
			this.panelLensMove.TabIndex = 7;
			// 
			// paramLensLock
			// 
			this.paramLensLock.Caption = "Lock lens";
			this.paramLensLock.Indent1 = 0;
			this.paramLensLock.Indent2 = 0;
			this.paramLensLock.Location = new System.Drawing.Point(12, 10);
			this.paramLensLock.Name = "paramLensLock";
			this.paramLensLock.Parameter = DRATEREX.Tools.ProjectorCommand.LensLock;
			this.paramLensLock.Size = new System.Drawing.Size(90, 22);
			this.paramLensLock.TabIndex = 10;
			this.paramLensLock.ValueEnum = 0;
			// 
			// buttonLensCentre2
			// 
			this.buttonLensCentre2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
			this.buttonLensCentre2.Location = new System.Drawing.Point(111, 38);
			this.buttonLensCentre2.Name = "buttonLensCentre2";
			this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
			this.buttonLensCentre2.TabIndex = 32;
			this.buttonLensCentre2.Text = "Centre";
			this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCentre2.UseVisualStyleBackColor = true;
			this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonLensMoveStop
			// 
			this.buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
			this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 87);
			this.buttonLensMoveStop.Name = "buttonLensMoveStop";
			this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
			this.buttonLensMoveStop.TabIndex = 13;
			this.buttonLensMoveStop.TabStop = false;
			this.buttonLensMoveStop.Text = "Stop";
			this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensMoveStop.UseVisualStyleBackColor = true;
			this.buttonLensMoveStop.Visible = false;
			this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensStop_Click);
			// 
			// buttonLensDown
			// 
			this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
			this.buttonLensDown.Location = new System.Drawing.Point(216, 38);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
			this.buttonLensDown.TabIndex = 30;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
			this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
			// 
			// buttonLensUp
			// 
			this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
			this.buttonLensUp.Location = new System.Drawing.Point(170, 38);
			this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
			this.buttonLensUp.TabIndex = 28;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
			this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
			// 
			// buttonLensRight
			// 
			this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
			this.buttonLensRight.Location = new System.Drawing.Point(57, 38);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
			this.buttonLensRight.TabIndex = 31;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
			this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
			// 
			// buttonLensLeft
			// 
			this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
			this.buttonLensLeft.Location = new System.Drawing.Point(12, 38);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
			this.buttonLensLeft.TabIndex = 29;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
			this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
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
			this.headingLensMove.Location = new System.Drawing.Point(2, 298);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensMove.Size = new System.Drawing.Size(282, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
			this.headingLensMove.ValueEnum = 0;
			// 
			// panelLensNudge
			// 
			this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
			this.panelLensNudge.Controls.Add(this.buttonLensCentre);
			this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
			this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
			this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
			this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
			this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
			this.panelLensNudge.Name = "panelLensNudge";
			this.panelLensNudge.Size = new System.Drawing.Size(282, 71);
			this.panelLensNudge.TabIndex = 5;
			this.panelLensNudge.Visible = false;
			// 
			// buttonLensCentre
			// 
			this.buttonLensCentre.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
			this.buttonLensCentre.Location = new System.Drawing.Point(111, 13);
			this.buttonLensCentre.Name = "buttonLensCentre";
			this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
			this.buttonLensCentre.TabIndex = 22;
			this.buttonLensCentre.TabStop = false;
			this.buttonLensCentre.Text = "Centre";
			this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCentre.UseVisualStyleBackColor = true;
			this.buttonLensCentre.Visible = false;
			this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonNudgeDown
			// 
			this.buttonNudgeDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
			this.buttonNudgeDown.Location = new System.Drawing.Point(216, 13);
			this.buttonNudgeDown.Name = "buttonNudgeDown";
			this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
			this.buttonNudgeDown.TabIndex = 24;
			this.buttonNudgeDown.Text = "Down";
			this.buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeDown.UseVisualStyleBackColor = true;
			this.buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
			// 
			// buttonNudgeUp
			// 
			this.buttonNudgeUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
			this.buttonNudgeUp.Location = new System.Drawing.Point(170, 13);
			this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonNudgeUp.Name = "buttonNudgeUp";
			this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
			this.buttonNudgeUp.TabIndex = 20;
			this.buttonNudgeUp.Text = "Up";
			this.buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeUp.UseVisualStyleBackColor = true;
			this.buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
			// 
			// buttonNudgeRight
			// 
			this.buttonNudgeRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
			this.buttonNudgeRight.Location = new System.Drawing.Point(57, 13);
			this.buttonNudgeRight.Name = "buttonNudgeRight";
			this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
			this.buttonNudgeRight.TabIndex = 23;
			this.buttonNudgeRight.Text = "Right";
			this.buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeRight.UseVisualStyleBackColor = true;
			this.buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
			// 
			// buttonNudgeLeft
			// 
			this.buttonNudgeLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
			this.buttonNudgeLeft.Location = new System.Drawing.Point(12, 13);
			this.buttonNudgeLeft.Name = "buttonNudgeLeft";
			this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
			this.buttonNudgeLeft.TabIndex = 21;
			this.buttonNudgeLeft.Text = "Left";
			this.buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeLeft.UseVisualStyleBackColor = true;
			this.buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
			// 
			// headingLensNudge
			// 
			this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
			this.headingLensNudge.Caption = "Nudge";
			this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensNudge.Image = ((System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
			this.headingLensNudge.Indent1 = 3;
			this.headingLensNudge.Indent2 = 0;
			this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
			this.headingLensNudge.Name = "headingLensNudge";
			this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensNudge.Size = new System.Drawing.Size(282, 26);
			this.headingLensNudge.TabIndex = 4;
			this.headingLensNudge.TabStop = false;
			this.headingLensNudge.ValueEnum = 0;
			this.headingLensNudge.Visible = false;
			// 
			// panelLensFocus
			// 
			this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.panelLensFocus.Controls.Add(this.buttonFocusFar);
			this.panelLensFocus.Controls.Add(this.buttonFocusNear);
			this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
			this.panelLensFocus.Name = "panelLensFocus";
			this.panelLensFocus.Size = new System.Drawing.Size(282, 70);
			this.panelLensFocus.TabIndex = 3;
			// 
			// buttonFocusFar
			// 
			this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
			this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
			this.buttonFocusFar.Name = "buttonFocusFar";
			this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusFar.TabIndex = 5;
			this.buttonFocusFar.Text = "Focus Far";
			this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusFar.UseVisualStyleBackColor = true;
			this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
			this.buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
			// 
			// buttonFocusNear
			// 
			this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
			this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
			this.buttonFocusNear.Name = "buttonFocusNear";
			this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusNear.TabIndex = 4;
			this.buttonFocusNear.Text = "Focus Near";
			this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusNear.UseVisualStyleBackColor = true;
			this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
			this.buttonFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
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
			this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
			this.headingLensFocus.Name = "headingLensFocus";
			this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensFocus.Size = new System.Drawing.Size(282, 26);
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
			this.panelLensZoom.Size = new System.Drawing.Size(282, 70);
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
			this.buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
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
			this.buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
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
			this.headingLensZoom.Size = new System.Drawing.Size(282, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;
			this.headingLensZoom.ValueEnum = 0;
			// 
			// taskPaneEdid
			// 
			this.taskPaneEdid.Controls.Add(this.groupEdid);
			this.taskPaneEdid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneEdid.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEdid.Name = "taskPaneEdid";
			this.taskPaneEdid.Size = new System.Drawing.Size(286, 822);
			this.taskPaneEdid.TabIndex = 33;
			this.taskPaneEdid.Visible = false;
			// 
			// groupEdid
			// 
			this.groupEdid.AutoScroll = true;
			this.groupEdid.CausesValidation = false;
			this.groupEdid.Controls.Add(this.paramEdidModeDp);
			this.groupEdid.Controls.Add(this.paramEdidModeHdbt);
			this.groupEdid.Controls.Add(this.paramEdidModeHdmi);
			this.groupEdid.Controls.Add(this.headingEdidSettings);
			this.groupEdid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEdid.Location = new System.Drawing.Point(0, 0);
			this.groupEdid.Name = "groupEdid";
			this.groupEdid.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupEdid.Size = new System.Drawing.Size(286, 822);
			this.groupEdid.TabIndex = 0;
			// 
			// paramEdidModeDp
			// 
			this.paramEdidModeDp.BackColor = System.Drawing.Color.Transparent;
			this.paramEdidModeDp.Caption = "DisplayPort";
			this.paramEdidModeDp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEdidModeDp.Indent1 = 12;
			this.paramEdidModeDp.Indent2 = 122;
			this.paramEdidModeDp.Indent3 = 248;
			this.paramEdidModeDp.Location = new System.Drawing.Point(2, 95);
			this.paramEdidModeDp.Name = "paramEdidModeDp";
			this.paramEdidModeDp.Parameter = DRATEREX.Tools.ProjectorCommand.EdidModeDp;
			this.paramEdidModeDp.Size = new System.Drawing.Size(282, 27);
			this.paramEdidModeDp.TabIndex = 8;
			this.paramEdidModeDp.ValueEnum = 0;
			// 
			// paramEdidModeHdbt
			// 
			this.paramEdidModeHdbt.BackColor = System.Drawing.Color.Transparent;
			this.paramEdidModeHdbt.Caption = "HDBaseT";
			this.paramEdidModeHdbt.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEdidModeHdbt.Indent1 = 12;
			this.paramEdidModeHdbt.Indent2 = 122;
			this.paramEdidModeHdbt.Indent3 = 248;
			this.paramEdidModeHdbt.Location = new System.Drawing.Point(2, 68);
			this.paramEdidModeHdbt.Name = "paramEdidModeHdbt";
			this.paramEdidModeHdbt.Parameter = DRATEREX.Tools.ProjectorCommand.EdidModeHdbt;
			this.paramEdidModeHdbt.Size = new System.Drawing.Size(282, 27);
			this.paramEdidModeHdbt.TabIndex = 9;
			this.paramEdidModeHdbt.ValueEnum = 0;
			// 
			// paramEdidModeHdmi
			// 
			this.paramEdidModeHdmi.BackColor = System.Drawing.Color.Transparent;
			this.paramEdidModeHdmi.Caption = "HDMI";
			this.paramEdidModeHdmi.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEdidModeHdmi.Indent1 = 12;
			this.paramEdidModeHdmi.Indent2 = 122;
			this.paramEdidModeHdmi.Indent3 = 248;
			this.paramEdidModeHdmi.Location = new System.Drawing.Point(2, 41);
			this.paramEdidModeHdmi.Name = "paramEdidModeHdmi";
			this.paramEdidModeHdmi.Parameter = DRATEREX.Tools.ProjectorCommand.EdidModeHdmi;
			this.paramEdidModeHdmi.Size = new System.Drawing.Size(282, 27);
			this.paramEdidModeHdmi.TabIndex = 6;
			this.paramEdidModeHdmi.ValueEnum = 0;
			// 
			// headingEdidSettings
			// 
			this.headingEdidSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingEdidSettings.Caption = "Edid Mode Settings";
			this.headingEdidSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEdidSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEdidSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEdidSettings.Image")));
			this.headingEdidSettings.Indent1 = 3;
			this.headingEdidSettings.Indent2 = 0;
			this.headingEdidSettings.Location = new System.Drawing.Point(2, 9);
			this.headingEdidSettings.Name = "headingEdidSettings";
			this.headingEdidSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingEdidSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEdidSettings.Size = new System.Drawing.Size(282, 32);
			this.headingEdidSettings.TabIndex = 5;
			this.headingEdidSettings.TabStop = false;
			this.headingEdidSettings.ValueEnum = 0;
			// 
			// taskPaneInput
			// 
			this.taskPaneInput.Controls.Add(this.groupInput);
			this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
			this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
			this.taskPaneInput.Name = "taskPaneInput";
			this.taskPaneInput.Size = new System.Drawing.Size(286, 822);
			this.taskPaneInput.TabIndex = 1;
			// 
			// groupInput
			// 
			this.groupInput.AutoScroll = true;
			this.groupInput.Controls.Add(this.linkEdid);
			this.groupInput.Controls.Add(this.headingEdidMode);
			this.groupInput.Controls.Add(this.paramAutoSourceInput);
			this.groupInput.Controls.Add(this.paramTestPattern);
			this.groupInput.Controls.Add(this.buttonInputReSync);
			this.groupInput.Controls.Add(this.paramInput);
			this.groupInput.Controls.Add(this.paramInputCaption);
			this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupInput.Location = new System.Drawing.Point(0, 0);
			this.groupInput.Name = "groupInput";
			this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupInput.Size = new System.Drawing.Size(286, 822);
			this.groupInput.TabIndex = 0;
			this.groupInput.Tag = "";
			// 
			// linkEdid
			// 
			this.linkEdid.BackColor = System.Drawing.Color.Transparent;
			this.linkEdid.Caption = "EDID Mode";
			this.linkEdid.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEdid.Image = ((System.Drawing.Image)(resources.GetObject("linkEdid.Image")));
			this.linkEdid.Indent1 = 15;
			this.linkEdid.Indent2 = 0;
			this.linkEdid.Location = new System.Drawing.Point(2, 206);
			this.linkEdid.Name = "linkEdid";
			this.linkEdid.Size = new System.Drawing.Size(282, 39);
			this.linkEdid.TabIndex = 48;
			this.linkEdid.ValueEnum = 0;
			this.linkEdid.Clicked += new System.EventHandler(this.linkEdid_Clicked);
			// 
			// headingEdidMode
			// 
			this.headingEdidMode.BackColor = System.Drawing.Color.Transparent;
			this.headingEdidMode.Caption = "EDID Mode";
			this.headingEdidMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEdidMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEdidMode.Image = ((System.Drawing.Image)(resources.GetObject("headingEdidMode.Image")));
			this.headingEdidMode.Indent1 = 3;
			this.headingEdidMode.Indent2 = 0;
			this.headingEdidMode.Location = new System.Drawing.Point(2, 174);
			this.headingEdidMode.Name = "headingEdidMode";
			this.headingEdidMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.headingEdidMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEdidMode.Size = new System.Drawing.Size(282, 32);
			this.headingEdidMode.TabIndex = 49;
			this.headingEdidMode.ValueEnum = 0;
			// 
			// paramAutoSourceInput
			// 
			this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
			this.paramAutoSourceInput.Caption = "Auto Source Input";
			this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAutoSourceInput.Indent1 = 17;
			this.paramAutoSourceInput.Indent2 = 0;
			this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 139);
			this.paramAutoSourceInput.Name = "paramAutoSourceInput";
			this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.AutoSource;
			this.paramAutoSourceInput.Size = new System.Drawing.Size(282, 35);
			this.paramAutoSourceInput.TabIndex = 20;
			this.paramAutoSourceInput.ValueEnum = 0;
			// 
			// paramTestPattern
			// 
			this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
			this.paramTestPattern.Caption = "Test pattern";
			this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTestPattern.Indent1 = 12;
			this.paramTestPattern.Indent2 = 118;
			this.paramTestPattern.Indent3 = 248;
			this.paramTestPattern.Location = new System.Drawing.Point(2, 107);
			this.paramTestPattern.Name = "paramTestPattern";
			this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
			this.paramTestPattern.Size = new System.Drawing.Size(282, 32);
			this.paramTestPattern.TabIndex = 1;
			this.paramTestPattern.ValueEnum = 0;
			// 
			// buttonInputReSync
			// 
			this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonInputReSync.ButtonWidth = 78;
			this.buttonInputReSync.Caption = "ReSync";
			this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonInputReSync.Indent1 = 8;
			this.buttonInputReSync.Indent2 = 0;
			this.buttonInputReSync.Location = new System.Drawing.Point(2, 71);
			this.buttonInputReSync.Name = "buttonInputReSync";
			this.buttonInputReSync.Size = new System.Drawing.Size(282, 36);
			this.buttonInputReSync.TabIndex = 19;
			this.buttonInputReSync.ValueEnum = 0;
			this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);
			// 
			// paramInput
			// 
			this.paramInput.BackColor = System.Drawing.Color.Transparent;
			this.paramInput.Caption = "Input";
			this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInput.Indent1 = 12;
			this.paramInput.Indent2 = 118;
			this.paramInput.Indent3 = 248;
			this.paramInput.Location = new System.Drawing.Point(2, 41);
			this.paramInput.Name = "paramInput";
			this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input;
			this.paramInput.Size = new System.Drawing.Size(282, 30);
			this.paramInput.TabIndex = 0;
			this.paramInput.ValueEnum = 0;
			// 
			// paramInputCaption
			// 
			this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
			this.paramInputCaption.Caption = "Input";
			this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
			this.paramInputCaption.Indent1 = 1;
			this.paramInputCaption.Indent2 = 0;
			this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
			this.paramInputCaption.Name = "paramInputCaption";
			this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.paramInputCaption.Size = new System.Drawing.Size(282, 32);
			this.paramInputCaption.TabIndex = 0;
			this.paramInputCaption.TabStop = false;
			this.paramInputCaption.ValueEnum = 0;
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
			this.linkErrorInformation.Indent2 = 0;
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
			this.linkThermalInformation.Indent2 = 0;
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
			this.linkSystemInformation.Indent2 = 0;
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
		}
	}
}
