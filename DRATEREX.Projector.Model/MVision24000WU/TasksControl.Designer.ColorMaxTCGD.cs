namespace DRATEREX.Projector.Model.MVision24000WU
{
  using System.Windows.Forms;

  public partial class TasksControl : UserControl, ITasksControl
  {
    //This part is code to initialize the controls (specific to the WinForm designer, can be ignored)
    #region Designer generated formatting

    private void InitializeComponentPart7()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
      paramColorYellowSaturation.TabIndex = 56;
        paramColorYellowSaturation.ValueEnum = 0;
        paramColorYellowHue.Caption = "Hue";
        paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorYellowHue.Indent1 = 12;
        paramColorYellowHue.Indent2 = 17;
        paramColorYellowHue.Indent3 = 225;
        paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
        paramColorYellowHue.Name = "paramColorYellowHue";
        paramColorYellowHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
        paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
        paramColorYellowHue.TabIndex = 55;
        paramColorYellowHue.ValueEnum = 0;
        // 
        // expandableContainerColorMagenta
        // 
        expandableContainerColorMagenta.Caption = "Magenta";
        expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
        expandableContainerColorMagenta.Controls.Add(paramColorMagentaGain);
        expandableContainerColorMagenta.Controls.Add(paramColorMagentaSaturation);
        expandableContainerColorMagenta.Controls.Add(paramColorMagentaHue);
        expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
        expandableContainerColorMagenta.ExpandedHeight = 161;
        expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
        expandableContainerColorMagenta.IsExpanded = false;
        expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
        expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
        expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
        expandableContainerColorMagenta.TabIndex = 57;
        // 
        // paramColorMagentaGain
        // 
        paramColorMagentaGain.Caption = "Gain";
        paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorMagentaGain.Indent1 = 12;
        paramColorMagentaGain.Indent2 = 17;
        paramColorMagentaGain.Indent3 = 225;
        paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
        paramColorMagentaGain.Name = "paramColorMagentaGain";
        paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
        paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
        paramColorMagentaGain.TabIndex = 57;
        paramColorMagentaGain.ValueEnum = 0;
        // 
        // paramColorMagentaSaturation
        // 
        paramColorMagentaSaturation.Caption = "Saturation";
        paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorMagentaSaturation.Indent1 = 12;
        paramColorMagentaSaturation.Indent2 = 17;
        paramColorMagentaSaturation.Indent3 = 225;
        paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
        paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
        paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
        paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
        paramColorMagentaSaturation.TabIndex = 56;
        paramColorMagentaSaturation.ValueEnum = 0;
        // 
        // paramColorMagentaHue
        // 
        paramColorMagentaHue.Caption = "Hue";
        paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorMagentaHue.Indent1 = 12;
        paramColorMagentaHue.Indent2 = 17;
        paramColorMagentaHue.Indent3 = 225;
        paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
        paramColorMagentaHue.Name = "paramColorMagentaHue";
        paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
        paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
        paramColorMagentaHue.TabIndex = 55;
        paramColorMagentaHue.ValueEnum = 0;
        // 
        // expandableContainerColorCyan
        // 
        expandableContainerColorCyan.Caption = "Cyan";
        expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
        expandableContainerColorCyan.Controls.Add(paramColorCyanGain);
        expandableContainerColorCyan.Controls.Add(paramColorCyanSaturation);
        expandableContainerColorCyan.Controls.Add(paramColorCyanHue);
        expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
        expandableContainerColorCyan.ExpandedHeight = 161;
        expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
        expandableContainerColorCyan.IsExpanded = false;
        expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
        expandableContainerColorCyan.Name = "expandableContainerColorCyan";
        expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
        expandableContainerColorCyan.TabIndex = 56;
        // 
        // paramColorCyanGain
        // 
        paramColorCyanGain.Caption = "Gain";
        paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorCyanGain.Indent1 = 12;
        paramColorCyanGain.Indent2 = 17;
        paramColorCyanGain.Indent3 = 225;
        paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
        paramColorCyanGain.Name = "paramColorCyanGain";
        paramColorCyanGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
        paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
        paramColorCyanGain.TabIndex = 57;
        paramColorCyanGain.ValueEnum = 0;
        // 
        // paramColorCyanSaturation
        // 
        paramColorCyanSaturation.Caption = "Saturation";
        paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorCyanSaturation.Indent1 = 12;
        paramColorCyanSaturation.Indent2 = 17;
        paramColorCyanSaturation.Indent3 = 225;
        paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
        paramColorCyanSaturation.Name = "paramColorCyanSaturation";
        paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
        paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
        paramColorCyanSaturation.TabIndex = 56;
        paramColorCyanSaturation.ValueEnum = 0;
        // 
        // paramColorCyanHue
        // 
        paramColorCyanHue.Caption = "Hue";
        paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorCyanHue.Indent1 = 12;
        paramColorCyanHue.Indent2 = 17;
        paramColorCyanHue.Indent3 = 225;
        paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
        paramColorCyanHue.Name = "paramColorCyanHue";
        paramColorCyanHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
        paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
        paramColorCyanHue.TabIndex = 55;
        paramColorCyanHue.ValueEnum = 0;
        // 
        // expandableContainerColorBlue
        // 
        expandableContainerColorBlue.Caption = "Blue";
        expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
        expandableContainerColorBlue.Controls.Add(paramColorBlueGain);
        expandableContainerColorBlue.Controls.Add(paramColorBlueSaturation);
        expandableContainerColorBlue.Controls.Add(paramColorBlueHue);
        expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
        expandableContainerColorBlue.ExpandedHeight = 161;
        expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
        expandableContainerColorBlue.IsExpanded = false;
        expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
        expandableContainerColorBlue.Name = "expandableContainerColorBlue";
        expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
        expandableContainerColorBlue.TabIndex = 55;
        // 
        // paramColorBlueGain
        // 
        paramColorBlueGain.Caption = "Gain";
        paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorBlueGain.Indent1 = 12;
        paramColorBlueGain.Indent2 = 17;
        paramColorBlueGain.Indent3 = 225;
        paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
        paramColorBlueGain.Name = "paramColorBlueGain";
        paramColorBlueGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
        paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
        paramColorBlueGain.TabIndex = 57;
        paramColorBlueGain.ValueEnum = 0;
        // 
        // paramColorBlueSaturation
        // 
        paramColorBlueSaturation.Caption = "Saturation";
        paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorBlueSaturation.Indent1 = 12;
        paramColorBlueSaturation.Indent2 = 17;
        paramColorBlueSaturation.Indent3 = 225;
        paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
        paramColorBlueSaturation.Name = "paramColorBlueSaturation";
        paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
        paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
        paramColorBlueSaturation.TabIndex = 56;
        paramColorBlueSaturation.ValueEnum = 0;
        // 
        // paramColorBlueHue
        // 
        paramColorBlueHue.Caption = "Hue";
        paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorBlueHue.Indent1 = 12;
        paramColorBlueHue.Indent2 = 17;
        paramColorBlueHue.Indent3 = 225;
        paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
        paramColorBlueHue.Name = "paramColorBlueHue";
        paramColorBlueHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
        paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
        paramColorBlueHue.TabIndex = 55;
        paramColorBlueHue.ValueEnum = 0;
        // 
        // expandableContainerColorGreen
        // 
        expandableContainerColorGreen.Caption = "Green";
        expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
        expandableContainerColorGreen.Controls.Add(paramColorGreenGain);
        expandableContainerColorGreen.Controls.Add(paramColorGreenSaturation);
        expandableContainerColorGreen.Controls.Add(paramColorGreenHue);
        expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
        expandableContainerColorGreen.ExpandedHeight = 161;
        expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
        expandableContainerColorGreen.IsExpanded = false;
        expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
        expandableContainerColorGreen.Name = "expandableContainerColorGreen";
        expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
        expandableContainerColorGreen.TabIndex = 54;
        // 
        // paramColorGreenGain
        // 
        paramColorGreenGain.Caption = "Gain";
        paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorGreenGain.Indent1 = 12;
        paramColorGreenGain.Indent2 = 17;
        paramColorGreenGain.Indent3 = 225;
        paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
        paramColorGreenGain.Name = "paramColorGreenGain";
        paramColorGreenGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
        paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
        paramColorGreenGain.TabIndex = 57;
        paramColorGreenGain.ValueEnum = 0;
        // 
        // paramColorGreenSaturation
        // 
        paramColorGreenSaturation.Caption = "Saturation";
        paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorGreenSaturation.Indent1 = 12;
        paramColorGreenSaturation.Indent2 = 17;
        paramColorGreenSaturation.Indent3 = 225;
        paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
        paramColorGreenSaturation.Name = "paramColorGreenSaturation";
        paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
        paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
        paramColorGreenSaturation.TabIndex = 56;
        paramColorGreenSaturation.ValueEnum = 0;
        // 
        // paramColorGreenHue
        // 
        paramColorGreenHue.Caption = "Hue";
        paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorGreenHue.Indent1 = 12;
        paramColorGreenHue.Indent2 = 17;
        paramColorGreenHue.Indent3 = 225;
        paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
        paramColorGreenHue.Name = "paramColorGreenHue";
        paramColorGreenHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
        paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
        paramColorGreenHue.TabIndex = 55;
        paramColorGreenHue.ValueEnum = 0;
        // 
        // expandableContainerColorRed
        // 
        expandableContainerColorRed.Caption = "Red";
        expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
        expandableContainerColorRed.Controls.Add(paramColorRedGain);
        expandableContainerColorRed.Controls.Add(paramColorRedSaturation);
        expandableContainerColorRed.Controls.Add(paramColorRedHue);
        expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
        expandableContainerColorRed.ExpandedHeight = 161;
        expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
        expandableContainerColorRed.IsExpanded = false;
        expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
        expandableContainerColorRed.Name = "expandableContainerColorRed";
        expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
        expandableContainerColorRed.TabIndex = 53;
        // 
        // paramColorRedGain
        // 
        paramColorRedGain.Caption = "Gain";
        paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorRedGain.Indent1 = 12;
        paramColorRedGain.Indent2 = 17;
        paramColorRedGain.Indent3 = 225;
        paramColorRedGain.Location = new System.Drawing.Point(0, 114);
        paramColorRedGain.Name = "paramColorRedGain";
        paramColorRedGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
        paramColorRedGain.Size = new System.Drawing.Size(275, 44);
        paramColorRedGain.TabIndex = 57;
        paramColorRedGain.ValueEnum = 0;
        // 
        // paramColorRedSaturation
        // 
        paramColorRedSaturation.Caption = "Saturation";
        paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorRedSaturation.Indent1 = 12;
        paramColorRedSaturation.Indent2 = 17;
        paramColorRedSaturation.Indent3 = 225;
        paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
        paramColorRedSaturation.Name = "paramColorRedSaturation";
        paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
        paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
        paramColorRedSaturation.TabIndex = 56;
        paramColorRedSaturation.ValueEnum = 0;
        // 
        // paramColorRedHue
        // 
        paramColorRedHue.Caption = "Hue";
        paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorRedHue.Indent1 = 12;
        paramColorRedHue.Indent2 = 17;
        paramColorRedHue.Indent3 = 225;
        paramColorRedHue.Location = new System.Drawing.Point(0, 26);
        paramColorRedHue.Name = "paramColorRedHue";
        paramColorRedHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
        paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
        paramColorRedHue.Size = new System.Drawing.Size(275, 44);
        paramColorRedHue.TabIndex = 55;
        paramColorRedHue.ValueEnum = 0;
        // 
        // paramAutoTestPattern
        // 
        paramAutoTestPattern.Caption = "Auto Test Pattern";
        paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
        paramAutoTestPattern.Indent1 = 17;
        paramAutoTestPattern.Indent2 = 0;
        paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
        paramAutoTestPattern.Name = "paramAutoTestPattern";
        paramAutoTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.AutoTestPattern;
        paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
        paramAutoTestPattern.TabIndex = 61;
        paramAutoTestPattern.ValueEnum = 0;
        // 
        // headingManualColorMatching
        // 
        headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
        headingManualColorMatching.Caption = "Manual Color Matching";
        headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
        headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
        headingManualColorMatching.Indent1 = 3;
        headingManualColorMatching.Indent2 = 0;
        headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
        headingManualColorMatching.Name = "headingManualColorMatching";
        headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
        headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingManualColorMatching.Size = new System.Drawing.Size(275, 32);
        headingManualColorMatching.TabIndex = 1;
        headingManualColorMatching.TabStop = false;
        headingManualColorMatching.ValueEnum = 0;
        //
        // taskPaneColorMaxTCGD2
        //
        taskPaneColorMaxTCGD2.Controls.Add(parameterGroup4);
        taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
        taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
        taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
        taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(279, 822);
        taskPaneColorMaxTCGD2.TabIndex = 42;
        taskPaneColorMaxTCGD2.Visible = false;
        //
        // parameterGroup4
        //
        parameterGroup4.AutoScroll = true;
        parameterGroup4.Controls.Add(btnResetTCGD2);
        parameterGroup4.Controls.Add(btnSendTCGD2);
        parameterGroup4.Controls.Add(panel4);
        parameterGroup4.Controls.Add(parameterHeading8);
        parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
        parameterGroup4.Location = new System.Drawing.Point(0, 0);
        parameterGroup4.Name = "parameterGroup4";
        parameterGroup4.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
        parameterGroup4.Size = new System.Drawing.Size(279, 822);
        parameterGroup4.TabIndex = 0;
        //
        // btnResetTCGD2
        //
        btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
        btnResetTCGD2.Location = new System.Drawing.Point(138, 277);
        btnResetTCGD2.Name = "btnResetTCGD2";
        btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
        btnResetTCGD2.TabIndex = 8;
        btnResetTCGD2.Text = "Reset Gamut";
        btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnResetTCGD2.UseVisualStyleBackColor = true;
        btnResetTCGD2.Click += new System.EventHandler(btnResetTCGD2_Click);
        //
        // btnSendTCGD2
        //
        btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
        btnSendTCGD2.Location = new System.Drawing.Point(17, 277);
        btnSendTCGD2.Name = "btnSendTCGD2";
        btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
        btnSendTCGD2.TabIndex = 6;
        btnSendTCGD2.Text = "Send Gamut";
        btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnSendTCGD2.UseVisualStyleBackColor = true;
        btnSendTCGD2.Click += new System.EventHandler(btnSendTCGD2_Click);
        //
        // panel4
        //
        panel4.BackColor = System.Drawing.Color.Transparent;
        panel4.Controls.Add(tableLayoutPanel3);
        panel4.Dock = System.Windows.Forms.DockStyle.Top;
        panel4.Location = new System.Drawing.Point(2, 37);
        panel4.Name = "panel4";
        panel4.Size = new System.Drawing.Size(275, 231);
        panel4.TabIndex = 9;
        //
        // tableLayoutPanel3
        //
        tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
        tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
        tableLayoutPanel3.ColumnCount = 3;
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel3.Controls.Add(label12, 0, 0);
        tableLayoutPanel3.Controls.Add(nudTCGDWY2, 2, 3);
        tableLayoutPanel3.Controls.Add(nudTCGDRX2, 1, 0);
        tableLayoutPanel3.Controls.Add(nudTCGDWX2, 1, 3);
        tableLayoutPanel3.Controls.Add(nudTCGDRY2, 2, 0);
        tableLayoutPanel3.Controls.Add(label13, 0, 3);
        tableLayoutPanel3.Controls.Add(label14, 0, 1);
        tableLayoutPanel3.Controls.Add(nudTCGDBY2, 2, 2);
        tableLayoutPanel3.Controls.Add(nudTCGDGX2, 1, 1);
        tableLayoutPanel3.Controls.Add(nudTCGDBX2, 1, 2);
        tableLayoutPanel3.Controls.Add(nudTCGDGY2, 2, 1);
        tableLayoutPanel3.Controls.Add(label15, 0, 2);
        tableLayoutPanel3.Controls.Add(label16, 0, 4);
        tableLayoutPanel3.Controls.Add(nudTCGDMX2, 1, 4);
        tableLayoutPanel3.Controls.Add(nudTCGDMY2, 2, 4);
        tableLayoutPanel3.Controls.Add(label17, 0, 5);
        tableLayoutPanel3.Controls.Add(nudTCGDYX2, 1, 5);
        tableLayoutPanel3.Controls.Add(nudTCGDYY2, 2, 5);
        tableLayoutPanel3.Controls.Add(label18, 0, 6);
        tableLayoutPanel3.Controls.Add(nudTCGDCX2, 1, 6);
        tableLayoutPanel3.Controls.Add(nudTCGDCY2, 2, 6);
        tableLayoutPanel3.Location = new System.Drawing.Point(15, 6);
        tableLayoutPanel3.Name = "tableLayoutPanel3";
        tableLayoutPanel3.RowCount = 7;
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
        tableLayoutPanel3.Size = new System.Drawing.Size(236, 216);
        tableLayoutPanel3.TabIndex = 6;
        tableLayoutPanel3.Tag = "XC";
        //
        // label12
        //
        label12.Location = new System.Drawing.Point(4, 1);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(74, 26);
        label12.TabIndex = 0;
        label12.Text = "Red";
        label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDWY2
        //
        nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDWY2.DecimalPlaces = 3;
        nudTCGDWY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
        nudTCGDWY2.Maximum = new decimal(new int[] {
        45,
        0,
        0,
        131072});
        nudTCGDWY2.Minimum = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        nudTCGDWY2.Name = "nudTCGDWY2";
        nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
        nudTCGDWY2.TabIndex = 7;
        nudTCGDWY2.Value = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        //
        // nudTCGDRX2
        //
        nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDRX2.DecimalPlaces = 3;
        nudTCGDRX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
        nudTCGDRX2.Maximum = new decimal(new int[] {
        75,
        0,
        0,
        131072});
        nudTCGDRX2.Minimum = new decimal(new int[] {
        55,
        0,
        0,
        131072});
        nudTCGDRX2.Name = "nudTCGDRX2";
        nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
        nudTCGDRX2.TabIndex = 0;
        nudTCGDRX2.Value = new decimal(new int[] {
        55,
        0,
        0,
        131072});
        //
        // nudTCGDWX2
        //
        nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDWX2.DecimalPlaces = 3;
        nudTCGDWX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
        nudTCGDWX2.Maximum = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        nudTCGDWX2.Minimum = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        nudTCGDWX2.Name = "nudTCGDWX2";
        nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
        nudTCGDWX2.TabIndex = 6;
        nudTCGDWX2.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDRY2
        //
        nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDRY2.DecimalPlaces = 3;
        nudTCGDRY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
        nudTCGDRY2.Maximum = new decimal(new int[] {
        45,
        0,
        0,
        131072});
        nudTCGDRY2.Minimum = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        nudTCGDRY2.Name = "nudTCGDRY2";
        nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
        nudTCGDRY2.TabIndex = 1;
        nudTCGDRY2.Value = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        //
        // label13
        //
        label13.Location = new System.Drawing.Point(4, 91);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(74, 26);
        label13.TabIndex = 29;
        label13.Text = "White";
        label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // label14
        //
        label14.Location = new System.Drawing.Point(4, 31);
        label14.Name = "label14";
        label14.Size = new System.Drawing.Size(74, 26);
        label14.TabIndex = 23;
        label14.Text = "Green";
        label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDBY2
        //
        nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDBY2.DecimalPlaces = 3;
        nudTCGDBY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
        nudTCGDBY2.Maximum = new decimal(new int[] {
        12,
        0,
        0,
        131072});
        nudTCGDBY2.Name = "nudTCGDBY2";
        nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
        nudTCGDBY2.TabIndex = 5;
        //
        // nudTCGDGX2
        //
        nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDGX2.DecimalPlaces = 3;
        nudTCGDGX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
        nudTCGDGX2.Maximum = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        nudTCGDGX2.Minimum = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        nudTCGDGX2.Name = "nudTCGDGX2";
        nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
        nudTCGDGX2.TabIndex = 2;
        nudTCGDGX2.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDBX2
        //
        nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDBX2.DecimalPlaces = 3;
        nudTCGDBX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
        nudTCGDBX2.Maximum = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        nudTCGDBX2.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDBX2.Name = "nudTCGDBX2";
        nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
        nudTCGDBX2.TabIndex = 4;
        nudTCGDBX2.Value = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        //
        // nudTCGDGY2
        //
        nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDGY2.DecimalPlaces = 3;
        nudTCGDGY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
        nudTCGDGY2.Maximum = new decimal(new int[] {
        75,
        0,
        0,
        131072});
        nudTCGDGY2.Minimum = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        nudTCGDGY2.Name = "nudTCGDGY2";
        nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
        nudTCGDGY2.TabIndex = 3;
        nudTCGDGY2.Value = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        //
        // label15
        //
        label15.Location = new System.Drawing.Point(4, 61);
        label15.Name = "label15";
        label15.Size = new System.Drawing.Size(74, 26);
        label15.TabIndex = 26;
        label15.Text = "Blue";
        label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // label16
        //
        label16.Location = new System.Drawing.Point(4, 122);
        label16.Name = "label16";
        label16.Size = new System.Drawing.Size(74, 26);
        label16.TabIndex = 29;
        label16.Text = "Magenta";
        label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDMX2
        //
        nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDMX2.DecimalPlaces = 3;
        nudTCGDMX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDMX2.Location = new System.Drawing.Point(85, 125);
        nudTCGDMX2.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        65536});
        nudTCGDMX2.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDMX2.Name = "nudTCGDMX2";
        nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
        nudTCGDMX2.TabIndex = 6;
        nudTCGDMX2.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDMY2
        //
        nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDMY2.DecimalPlaces = 3;
        nudTCGDMY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDMY2.Location = new System.Drawing.Point(150, 125);
        nudTCGDMY2.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        65536});
        nudTCGDMY2.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDMY2.Name = "nudTCGDMY2";
        nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
        nudTCGDMY2.TabIndex = 7;
        nudTCGDMY2.Value = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        //
        // label17
        //
        label17.Location = new System.Drawing.Point(4, 152);
        label17.Name = "label17";
        label17.Size = new System.Drawing.Size(74, 26);
        label17.TabIndex = 29;
        label17.Text = "Yellow";
        label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDYX2
        //
        nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDYX2.DecimalPlaces = 3;
        nudTCGDYX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDYX2.Location = new System.Drawing.Point(85, 155);
        nudTCGDYX2.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        65536});
        nudTCGDYX2.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDYX2.Name = "nudTCGDYX2";
        nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
        nudTCGDYX2.TabIndex = 6;
        nudTCGDYX2.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDYY2
        //
        nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDYY2.DecimalPlaces = 3;
        nudTCGDYY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDYY2.Location = new System.Drawing.Point(150, 155);
        nudTCGDYY2.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        65536});
        nudTCGDYY2.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDYY2.Name = "nudTCGDYY2";
        nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
        nudTCGDYY2.TabIndex = 7;
        nudTCGDYY2.Value = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        //
        // label18
        //
        label18.Location = new System.Drawing.Point(4, 183);
        label18.Name = "label18";
        label18.Size = new System.Drawing.Size(74, 26);
        label18.TabIndex = 29;
        label18.Text = "Cyan";
        label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDCX2
        //
        nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDCX2.DecimalPlaces = 3;
        nudTCGDCX2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDCX2.Location = new System.Drawing.Point(85, 186);
        nudTCGDCX2.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        65536});
        nudTCGDCX2.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDCX2.Name = "nudTCGDCX2";
        nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
        nudTCGDCX2.TabIndex = 6;
        nudTCGDCX2.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDCY2
        //
        nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDCY2.DecimalPlaces = 3;
        nudTCGDCY2.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDCY2.Location = new System.Drawing.Point(150, 186);
        nudTCGDCY2.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        65536});
        nudTCGDCY2.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDCY2.Name = "nudTCGDCY2";
        nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
        nudTCGDCY2.TabIndex = 7;
        nudTCGDCY2.Value = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        //
        // parameterHeading8
        //
        parameterHeading8.BackColor = System.Drawing.Color.Transparent;
        parameterHeading8.Caption = "TCGD User 2 Data";
        parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
        parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
        parameterHeading8.Indent1 = 3;
        parameterHeading8.Indent2 = 0;
        parameterHeading8.Location = new System.Drawing.Point(2, 9);
        parameterHeading8.Name = "parameterHeading8";
        parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
        parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        parameterHeading8.Size = new System.Drawing.Size(275, 28);
        parameterHeading8.TabIndex = 7;
        parameterHeading8.TabStop = false;
        parameterHeading8.ValueEnum = 0;
        //
        // taskPaneColorMaxTCGD1
        //
        taskPaneColorMaxTCGD1.Controls.Add(parameterGroup3);
        taskPaneColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Fill;
        taskPaneColorMaxTCGD1.Location = new System.Drawing.Point(0, 0);
        taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
        taskPaneColorMaxTCGD1.Size = new System.Drawing.Size(279, 822);
        taskPaneColorMaxTCGD1.TabIndex = 41;
        taskPaneColorMaxTCGD1.Visible = false;
        //
        // parameterGroup3
        //
        parameterGroup3.AutoScroll = true;
        parameterGroup3.Controls.Add(btnResetTCGD1);
        parameterGroup3.Controls.Add(btnSendTCGD1);
        parameterGroup3.Controls.Add(panel2);
        parameterGroup3.Controls.Add(parameterHeading2);
        parameterGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
        parameterGroup3.Location = new System.Drawing.Point(0, 0);
        parameterGroup3.Name = "parameterGroup3";
        parameterGroup3.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
        parameterGroup3.Size = new System.Drawing.Size(279, 822);
        parameterGroup3.TabIndex = 0;
        //
        // btnResetTCGD1
        //
        btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
        btnResetTCGD1.Location = new System.Drawing.Point(138, 277);
        btnResetTCGD1.Name = "btnResetTCGD1";
        btnResetTCGD1.Size = new System.Drawing.Size(115, 40);
        btnResetTCGD1.TabIndex = 4;
        btnResetTCGD1.Text = "Reset Gamut";
        btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnResetTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnResetTCGD1.UseVisualStyleBackColor = true;
        btnResetTCGD1.Click += new System.EventHandler(btnResetTCGD1_Click);
        //
        // btnSendTCGD1
        //
        btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
        btnSendTCGD1.Location = new System.Drawing.Point(17, 277);
        btnSendTCGD1.Name = "btnSendTCGD1";
        btnSendTCGD1.Size = new System.Drawing.Size(115, 40);
        btnSendTCGD1.TabIndex = 2;
        btnSendTCGD1.Text = "Send Gamut";
        btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSendTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnSendTCGD1.UseVisualStyleBackColor = true;
        btnSendTCGD1.Click += new System.EventHandler(btnSendTCGD1_Click);
        //
        // panel2
        //
        panel2.BackColor = System.Drawing.Color.Transparent;
        panel2.Controls.Add(tableLayoutPanel2);
        panel2.Dock = System.Windows.Forms.DockStyle.Top;
        panel2.Location = new System.Drawing.Point(2, 37);
        panel2.Name = "panel2";
        panel2.Size = new System.Drawing.Size(275, 231);
        panel2.TabIndex = 5;
        //
        // tableLayoutPanel2
        //
        tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
        tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
        tableLayoutPanel2.ColumnCount = 3;
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel2.Controls.Add(label5, 0, 0);
        tableLayoutPanel2.Controls.Add(nudTCGDWY1, 2, 3);
        tableLayoutPanel2.Controls.Add(nudTCGDRX1, 1, 0);
        tableLayoutPanel2.Controls.Add(nudTCGDWX1, 1, 3);
        tableLayoutPanel2.Controls.Add(nudTCGDRY1, 2, 0);
        tableLayoutPanel2.Controls.Add(label6, 0, 3);
        tableLayoutPanel2.Controls.Add(label7, 0, 1);
        tableLayoutPanel2.Controls.Add(nudTCGDBY1, 2, 2);
        tableLayoutPanel2.Controls.Add(nudTCGDGX1, 1, 1);
        tableLayoutPanel2.Controls.Add(nudTCGDBX1, 1, 2);
        tableLayoutPanel2.Controls.Add(nudTCGDGY1, 2, 1);
        tableLayoutPanel2.Controls.Add(label8, 0, 2);
        tableLayoutPanel2.Controls.Add(label9, 0, 4);
        tableLayoutPanel2.Controls.Add(nudTCGDMX1, 1, 4);
        tableLayoutPanel2.Controls.Add(nudTCGDMY1, 2, 4);
        tableLayoutPanel2.Controls.Add(label10, 0, 5);
        tableLayoutPanel2.Controls.Add(nudTCGDYX1, 1, 5);
        tableLayoutPanel2.Controls.Add(nudTCGDYY1, 2, 5);
        tableLayoutPanel2.Controls.Add(label11, 0, 6);
        tableLayoutPanel2.Controls.Add(nudTCGDCX1, 1, 6);
        tableLayoutPanel2.Controls.Add(nudTCGDCY1, 2, 6);
        tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 7;
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
        tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
        tableLayoutPanel2.TabIndex = 6;
        tableLayoutPanel2.Tag = "XC";
        //
        // label5
        //
        label5.Location = new System.Drawing.Point(4, 1);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(74, 26);
        label5.TabIndex = 0;
        label5.Text = "Red";
        label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDWY1
        //
        nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDWY1.DecimalPlaces = 3;
        nudTCGDWY1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
        nudTCGDWY1.Maximum = new decimal(new int[] {
        45,
        0,
        0,
        131072});
        nudTCGDWY1.Minimum = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        nudTCGDWY1.Name = "nudTCGDWY1";
        nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
        nudTCGDWY1.TabIndex = 7;
        nudTCGDWY1.Value = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        //
        // nudTCGDRX1
        //
        nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDRX1.DecimalPlaces = 3;
        nudTCGDRX1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
        nudTCGDRX1.Maximum = new decimal(new int[] {
        75,
        0,
        0,
        131072});
        nudTCGDRX1.Minimum = new decimal(new int[] {
        55,
        0,
        0,
        131072});
        nudTCGDRX1.Name = "nudTCGDRX1";
        nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
        nudTCGDRX1.TabIndex = 0;
        nudTCGDRX1.Value = new decimal(new int[] {
        55,
        0,
        0,
        131072});
        //
        // nudTCGDWX1
        //
        nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDWX1.DecimalPlaces = 3;
        nudTCGDWX1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
        nudTCGDWX1.Maximum = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        nudTCGDWX1.Minimum = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        nudTCGDWX1.Name = "nudTCGDWX1";
        nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
        nudTCGDWX1.TabIndex = 6;
        nudTCGDWX1.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDRY1
        //
        nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDRY1.DecimalPlaces = 3;
        nudTCGDRY1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
        nudTCGDRY1.Maximum = new decimal(new int[] {
        45,
        0,
        0,
        131072});
        nudTCGDRY1.Minimum = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        nudTCGDRY1.Name = "nudTCGDRY1";
        nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
        nudTCGDRY1.TabIndex = 1;
        nudTCGDRY1.Value = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        //
        // label6
        //
        label6.Location = new System.Drawing.Point(4, 91);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(74, 26);
        label6.TabIndex = 29;
        label6.Text = "White";
        label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // label7
        //
        label7.Location = new System.Drawing.Point(4, 31);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(74, 26);
        label7.TabIndex = 23;
        label7.Text = "Green";
        label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDBY1
        //
        nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDBY1.DecimalPlaces = 3;
        nudTCGDBY1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
        nudTCGDBY1.Maximum = new decimal(new int[] {
        12,
        0,
        0,
        131072});
        nudTCGDBY1.Name = "nudTCGDBY1";
        nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
        nudTCGDBY1.TabIndex = 5;
        //
        // nudTCGDGX1
        //
        nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDGX1.DecimalPlaces = 3;
        nudTCGDGX1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
        nudTCGDGX1.Maximum = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        nudTCGDGX1.Minimum = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        nudTCGDGX1.Name = "nudTCGDGX1";
        nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
        nudTCGDGX1.TabIndex = 2;
        nudTCGDGX1.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDBX1
        //
        nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDBX1.DecimalPlaces = 3;
        nudTCGDBX1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
        nudTCGDBX1.Maximum = new decimal(new int[] {
        25,
        0,
        0,
        131072});
        nudTCGDBX1.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDBX1.Name = "nudTCGDBX1";
        nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
        nudTCGDBX1.TabIndex = 4;
        nudTCGDBX1.Value = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        //
        // nudTCGDGY1
        //
        nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDGY1.DecimalPlaces = 3;
        nudTCGDGY1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
        nudTCGDGY1.Maximum = new decimal(new int[] {
        75,
        0,
        0,
        131072});
        nudTCGDGY1.Minimum = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        nudTCGDGY1.Name = "nudTCGDGY1";
        nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
        nudTCGDGY1.TabIndex = 3;
        nudTCGDGY1.Value = new decimal(new int[] {
        4,
        0,
        0,
        65536});
        //
        // label8
        //
        label8.Location = new System.Drawing.Point(4, 61);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(74, 26);
        label8.TabIndex = 26;
        label8.Text = "Blue";
        label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // label9
        //
        label9.Location = new System.Drawing.Point(4, 122);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(74, 26);
        label9.TabIndex = 29;
        label9.Text = "Magenta";
        label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // nudTCGDMX1
        //
        nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDMX1.DecimalPlaces = 3;
        nudTCGDMX1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDMX1.Location = new System.Drawing.Point(85, 125);
        nudTCGDMX1.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        65536});
        nudTCGDMX1.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        131072});
        nudTCGDMX1.Name = "nudTCGDMX1";
        nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
        nudTCGDMX1.TabIndex = 6;
        nudTCGDMX1.Value = new decimal(new int[] {
        2,
        0,
        0,
        65536});
        //
        // nudTCGDMY1
        //
        nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        nudTCGDMY1.DecimalPlaces = 3;
        nudTCGDMY1.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        nudTCGDMY1.Location = new System.Drawing.Point(150, 125);
      }
    #endregion
  }
}
