namespace DRATEREX.Projector.Model.EVision13000WU
{
	partial class TasksControl
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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
			this.paramColorYellowGain.Indent3 = 225;
			this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorYellowGain.Name = "paramColorYellowGain";
			this.paramColorYellowGain.NUDIncrement = new decimal(new int[]{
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
			this.paramColorYellowSaturation.Indent3 = 225;
			this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
			this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[]{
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
			this.paramColorYellowHue.Indent3 = 225;
			this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorYellowHue.Name = "paramColorYellowHue";
			this.paramColorYellowHue.NUDIncrement = new decimal(new int[]{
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
			this.paramColorMagentaGain.Indent3 = 225;
			this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorMagentaGain.Name = "paramColorMagentaGain";
			this.paramColorMagentaGain.NUDIncrement = new decimal(new int[]{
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
			this.paramColorMagentaSaturation.Indent3 = 225;
			this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
			this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[]{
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
			this.paramColorMagentaHue.Indent3 = 225;
			this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorMagentaHue.Name = "paramColorMagentaHue";
			this.paramColorMagentaHue.NUDIncrement = new decimal(new int[]{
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
			this.paramColorCyanGain.Indent3 = 225;
			this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorCyanGain.Name = "paramColorCyanGain";
			this.paramColorCyanGain.NUDIncrement = new decimal(new int[]{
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
			this.paramColorCyanSaturation.Indent3 = 225;
			this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[]{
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
			this.paramColorCyanHue.Indent3 = 225;
			this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorCyanHue.Name = "paramColorCyanHue";
			this.paramColorCyanHue.NUDIncrement = new decimal(new int[]{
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
			this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
			this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorBlue.ExpandedHeight = 161;
			this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
			this.expandableContainerColorBlue.IsExpanded = false;
			this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
			this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
			this.expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorBlue.TabIndex = 55;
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
			this.paramColorBlueGain.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
			this.paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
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
			this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
			this.paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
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
			this.paramColorBlueHue.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
			this.paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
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
			this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
			this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
			this.expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorGreen.TabIndex = 54;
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
			this.paramColorGreenGain.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
			this.paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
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
			this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
			this.paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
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
			this.paramColorGreenHue.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
			this.paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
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
			this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
			this.expandableContainerColorRed.Name = "expandableContainerColorRed";
			this.expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorRed.TabIndex = 53;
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
			this.paramColorRedGain.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
			this.paramColorRedGain.Size = new System.Drawing.Size(275, 44);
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
			this.paramColorRedSaturation.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
			this.paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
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
			this.paramColorRedHue.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
			this.paramColorRedHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedHue.TabIndex = 55;
			this.paramColorRedHue.ValueEnum = 0;
			// 
			// paramAutoTestPattern
			// 
			this.paramAutoTestPattern.Caption = "Auto Test Pattern";
			this.paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAutoTestPattern.Indent1 = 17;
			this.paramAutoTestPattern.Indent2 = 0;
			this.paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
			this.paramAutoTestPattern.Name = "paramAutoTestPattern";
			this.paramAutoTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.AutoTestPattern;
			this.paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
			this.paramAutoTestPattern.TabIndex = 61;
			this.paramAutoTestPattern.ValueEnum = 0;
			// 
			// headingManualColorMatching
			// 
			this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			this.headingManualColorMatching.Caption = "Manual Color Matching";
			this.headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
			this.headingManualColorMatching.Indent1 = 3;
			this.headingManualColorMatching.Indent2 = 0;
			this.headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
			this.headingManualColorMatching.Name = "headingManualColorMatching";
			this.headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingManualColorMatching.Size = new System.Drawing.Size(275, 32);
			this.headingManualColorMatching.TabIndex = 1;
			this.headingManualColorMatching.TabStop = false;
			this.headingManualColorMatching.ValueEnum = 0;
			// 
			// taskPaneLiftsAndGains
			// 
			this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
			this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLiftsAndGains.TabIndex = 39;
			this.taskPaneLiftsAndGains.Visible = false;
			// 
			// parameterGroup1
			// 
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
			this.parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroup1.Location = new System.Drawing.Point(0, 9);
			this.parameterGroup1.Name = "parameterGroup1";
			this.parameterGroup1.Size = new System.Drawing.Size(279, 813);
			this.parameterGroup1.TabIndex = 17;
			// 
			// buttonLiftsGainsReset
			// 
			this.buttonLiftsGainsReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonLiftsGainsReset.ButtonWidth = 78;
			this.buttonLiftsGainsReset.Caption = "Reset";
			this.buttonLiftsGainsReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonLiftsGainsReset.Indent1 = 3;
			this.buttonLiftsGainsReset.Indent2 = 0;
			this.buttonLiftsGainsReset.Location = new System.Drawing.Point(0, 294);
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new System.Drawing.Size(279, 30);
			this.buttonLiftsGainsReset.TabIndex = 25;
			this.buttonLiftsGainsReset.ValueEnum = 0;
			this.buttonLiftsGainsReset.Clicked += new System.EventHandler(this.buttonLiftsGainsReset_Clicked);
			// 
			// paramBlueGain
			// 
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new System.Drawing.Point(0, 249);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(279, 45);
			this.paramBlueGain.TabIndex = 24;
			this.paramBlueGain.ValueEnum = 0;
			// 
			// paramGreenGain
			// 
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new System.Drawing.Point(0, 214);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(279, 35);
			this.paramGreenGain.TabIndex = 23;
			this.paramGreenGain.ValueEnum = 0;
			// 
			// paramRedGain
			// 
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new System.Drawing.Point(0, 179);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(279, 35);
			this.paramRedGain.TabIndex = 21;
			this.paramRedGain.ValueEnum = 0;
			// 
			// headingRGBGain
			// 
			this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new System.Drawing.Point(0, 147);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size(279, 32);
			this.headingRGBGain.TabIndex = 22;
			this.headingRGBGain.TabStop = false;
			this.headingRGBGain.ValueEnum = 0;
			// 
			// paramBlueLift
			// 
			this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new System.Drawing.Point(0, 102);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new System.Drawing.Size(279, 45);
			this.paramBlueLift.TabIndex = 20;
			this.paramBlueLift.ValueEnum = 0;
			// 
			// paramGreenLift
			// 
			this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new System.Drawing.Point(0, 67);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new System.Drawing.Size(279, 35);
			this.paramGreenLift.TabIndex = 19;
			this.paramGreenLift.ValueEnum = 0;
			// 
			// paramRedLift
			// 
			this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
			this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new System.Drawing.Point(0, 32);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
			this.paramRedLift.Size = new System.Drawing.Size(279, 35);
			this.paramRedLift.TabIndex = 18;
			this.paramRedLift.ValueEnum = 0;
			// 
			// headingRGBLifts
			// 
			this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBLifts.Caption = "RGB Lifts";
			this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
			this.headingRGBLifts.Indent1 = 3;
			this.headingRGBLifts.Indent2 = 0;
			this.headingRGBLifts.Location = new System.Drawing.Point(0, 0);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBLifts.Size = new System.Drawing.Size(279, 32);
			this.headingRGBLifts.TabIndex = 17;
			this.headingRGBLifts.TabStop = false;
			this.headingRGBLifts.ValueEnum = 0;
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
			this.paramLensType.DisplayNames = new[] {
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
			this.buttonLensCenter.Size = new System.Drawing.Size(50, 44);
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
			// taskPaneIR
			// 
			this.taskPaneIR.Controls.Add(this.groupIR);
			this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneIR.Location = new System.Drawing.Point(0, 0);
			this.taskPaneIR.Name = "taskPaneIR";
			this.taskPaneIR.Size = new System.Drawing.Size(279, 822);
			this.taskPaneIR.TabIndex = 30;
			this.taskPaneIR.Visible = false;
			// 
			// groupIR
			// 
			this.groupIR.AutoScroll = true;
			this.groupIR.Controls.Add(this.buttonInfraredReset);
			this.groupIR.Controls.Add(this.paramInfraredCode);
			this.groupIR.Controls.Add(this.parameterHeading7);
			this.groupIR.Controls.Add(this.paramInfraredEnable);
			this.groupIR.Controls.Add(this.parameterHeading6);
			this.groupIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupIR.Location = new System.Drawing.Point(0, 0);
			this.groupIR.Name = "groupIR";
			this.groupIR.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
			this.groupIR.Size = new System.Drawing.Size(279, 822);
			this.groupIR.TabIndex = 0;
			// 
			// buttonInfraredReset
			// 
			this.buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonInfraredReset.ButtonWidth = 78;
			this.buttonInfraredReset.Caption = "Reset";
			this.buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonInfraredReset.Indent1 = 8;
			this.buttonInfraredReset.Indent2 = 0;
			this.buttonInfraredReset.Location = new System.Drawing.Point(2, 152);
			this.buttonInfraredReset.Name = "buttonInfraredReset";
			this.buttonInfraredReset.Size = new System.Drawing.Size(275, 30);
			this.buttonInfraredReset.TabIndex = 3;
			this.buttonInfraredReset.ValueEnum = 0;
			this.buttonInfraredReset.Clicked += new System.EventHandler(this.buttonInfraredReset_Clicked);
			// 
			// paramInfraredCode
			// 
			this.paramInfraredCode.Caption = "IR code";
			this.paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredCode.Indent1 = 12;
			this.paramInfraredCode.Indent2 = 17;
			this.paramInfraredCode.Indent3 = 225;
			this.paramInfraredCode.Location = new System.Drawing.Point(2, 108);
			this.paramInfraredCode.Name = "paramInfraredCode";
			this.paramInfraredCode.NUDIncrement = new decimal(new int[]{
			1,
			0,
			0,
			0});
			this.paramInfraredCode.Parameter = DRATEREX.Tools.ProjectorCommand.IRCode;
			this.paramInfraredCode.Size = new System.Drawing.Size(275, 44);
			this.paramInfraredCode.TabIndex = 2;
			this.paramInfraredCode.ValueEnum = 0;
			// 
			// parameterHeading7
			// 
			this.parameterHeading7.Caption = "Infrared Code";
			this.parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
			this.parameterHeading7.Indent1 = 3;
			this.parameterHeading7.Indent2 = 0;
			this.parameterHeading7.Location = new System.Drawing.Point(2, 76);
			this.parameterHeading7.Name = "parameterHeading7";
			this.parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading7.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading7.TabIndex = 4;
			this.parameterHeading7.ValueEnum = 0;
			// 
			// paramInfraredEnable
			// 
			this.paramInfraredEnable.Caption = "Enable IR remote";
			this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredEnable.Indent1 = 16;
			this.paramInfraredEnable.Indent2 = 0;
			this.paramInfraredEnable.Location = new System.Drawing.Point(2, 40);
			this.paramInfraredEnable.Name = "paramInfraredEnable";
			this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
			this.paramInfraredEnable.Size = new System.Drawing.Size(275, 36);
			this.paramInfraredEnable.TabIndex = 1;
			this.paramInfraredEnable.ValueEnum = 0;
			// 
			// parameterHeading6
			// 
			this.parameterHeading6.Caption = "Infrared";
			this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
			this.parameterHeading6.Indent1 = 3;
			this.parameterHeading6.Indent2 = 0;
			this.parameterHeading6.Location = new System.Drawing.Point(2, 8);
			this.parameterHeading6.Name = "parameterHeading6";
			this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading6.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading6.TabIndex = 0;
			this.parameterHeading6.ValueEnum = 0;
			// 
			// taskPaneErrorInformation
			// 
			this.taskPaneErrorInformation.Controls.Add(this.groupErrorInformation);
			this.taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
			this.taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneErrorInformation.TabIndex = 34;
			this.taskPaneErrorInformation.Visible = false;
			// 
			// groupErrorInformation
			// 
			this.groupErrorInformation.AutoScroll = true;
			this.groupErrorInformation.Controls.Add(this.paramErrorCode);
			this.groupErrorInformation.Controls.Add(this.paramErrorStatus);
			this.groupErrorInformation.Controls.Add(this.headingStatus);
			this.groupErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupErrorInformation.Location = new System.Drawing.Point(0, 0);
			this.groupErrorInformation.Name = "groupErrorInformation";
			this.groupErrorInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2
				);
			this.groupErrorInformation.Size = new System.Drawing.Size(279, 822);
			this.groupErrorInformation.TabIndex = 0;
			// 
			// paramErrorCode
			// 
			this.paramErrorCode.Caption = "Error Code";
			this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramErrorCode.Indent1 = 12;
			this.paramErrorCode.Indent2 = 109;
			this.paramErrorCode.Location = new System.Drawing.Point(2, 68);
			this.paramErrorCode.Name = "paramErrorCode";
			this.paramErrorCode.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorCode;
			this.paramErrorCode.Size = new System.Drawing.Size(275, 35);
			this.paramErrorCode.TabIndex = 27;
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
			this.paramErrorStatus.Name = "paramErrorStatus";
			this.paramErrorStatus.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorStatus;
			this.paramErrorStatus.Size = new System.Drawing.Size(275, 27);
			this.paramErrorStatus.TabIndex = 26;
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
			this.headingStatus.Size = new System.Drawing.Size(275, 32);
			this.headingStatus.TabIndex = 25;
			this.headingStatus.TabStop = false;
			this.headingStatus.ValueEnum = 0;
			// 
			// taskPaneColorMaxTCGD1
			// 
			this.taskPaneColorMaxTCGD1.Controls.Add(this.parameterGroup3);
			this.taskPaneColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColorMaxTCGD1.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
			this.taskPaneColorMaxTCGD1.Size = new System.Drawing.Size(279, 822);
			this.taskPaneColorMaxTCGD1.TabIndex = 41;
			this.taskPaneColorMaxTCGD1.Visible = false;
			// 
			// parameterGroup3
			// 
			this.parameterGroup3.AutoScroll = true;
			this.parameterGroup3.Controls.Add(this.btnResetTCGD1);
			this.parameterGroup3.Controls.Add(this.btnSendTCGD1);
			this.parameterGroup3.Controls.Add(this.panel2);
			this.parameterGroup3.Controls.Add(this.parameterHeading2);
			this.parameterGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroup3.Location = new System.Drawing.Point(0, 0);
			this.parameterGroup3.Name = "parameterGroup3";
			this.parameterGroup3.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.parameterGroup3.Size = new System.Drawing.Size(279, 822);
			this.parameterGroup3.TabIndex = 0;
			// 
			// btnResetTCGD1
			// 
			this.btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
			this.btnResetTCGD1.Location = new System.Drawing.Point(138, 277);
			this.btnResetTCGD1.Name = "btnResetTCGD1";
			this.btnResetTCGD1.Size = new System.Drawing.Size(115, 40);
			this.btnResetTCGD1.TabIndex = 4;
			this.btnResetTCGD1.Text = "Reset Gamut";
			this.btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnResetTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnResetTCGD1.UseVisualStyleBackColor = true;
			this.btnResetTCGD1.Click += new System.EventHandler(this.btnResetTCGD1_Click);
			// 
			// btnSendTCGD1
			// 
			this.btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
			this.btnSendTCGD1.Location = new System.Drawing.Point(17, 277);
			this.btnSendTCGD1.Name = "btnSendTCGD1";
			this.btnSendTCGD1.Size = new System.Drawing.Size(115, 40);
			this.btnSendTCGD1.TabIndex = 2;
			this.btnSendTCGD1.Text = "Send Gamut";
			this.btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSendTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSendTCGD1.UseVisualStyleBackColor = true;
			this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.tableLayoutPanel2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(2, 37);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(275, 231);
			this.panel2.TabIndex = 5;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
		}
	}
}
