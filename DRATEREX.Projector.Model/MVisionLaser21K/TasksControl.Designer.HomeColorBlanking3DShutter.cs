/*
 * Lays out the gamut entry grid, home task links and several settings panes, and wires their click
 * handlers.
 */
namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// In each decimal int array the last element holds the scale, so {55,0,0,131072} is 0.55,
        /// because 131072 means two places.
        /// </summary>
        private void InitializeComponentPart4()
        {
            var resources = new ComponentResourceManager(typeof(TasksControl));
            this.headingMaskSetup.ValueEnum = 0;
            this.taskPaneColorMaxMCGD.Controls.Add(this.parameterGroup2);
            this.taskPaneColorMaxMCGD.Dock = DockStyle.Fill;
            this.taskPaneColorMaxMCGD.Location = new Point(0, 0);
            this.taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            this.taskPaneColorMaxMCGD.Size = new Size(279, 822);
            this.taskPaneColorMaxMCGD.TabIndex = 40;
            this.taskPaneColorMaxMCGD.Visible = false;
            // 
            // parameterGroup2
            // 
            this.parameterGroup2.AutoScroll = true;
            this.parameterGroup2.Controls.Add(this.btnResetMCGD);
            this.parameterGroup2.Controls.Add(this.btnSendMCGD);
            this.parameterGroup2.Controls.Add(this.panel1);
            this.parameterGroup2.Controls.Add(this.parameterHeading4);
            this.parameterGroup2.Dock = DockStyle.Fill;
            this.parameterGroup2.Location = new Point(0, 0);
            this.parameterGroup2.Name = "parameterGroup2";
            this.parameterGroup2.Padding = new Padding(2, 9, 2, 2);
            this.parameterGroup2.Size = new Size(279, 822);
            this.parameterGroup2.TabIndex = 0;
            // 
            // btnResetMCGD
            // 
            this.btnResetMCGD.Image = ((Image)(resources.GetObject("btnResetMCGD.Image")));
            this.btnResetMCGD.Location = new Point(138, 176);
            this.btnResetMCGD.Name = "btnResetMCGD";
            this.btnResetMCGD.Size = new Size(115, 40);
            this.btnResetMCGD.TabIndex = 7;
            this.btnResetMCGD.Text = "Reset Gamut";
            this.btnResetMCGD.TextAlign = ContentAlignment.MiddleRight;
            this.btnResetMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnResetMCGD.UseVisualStyleBackColor = true;
            this.btnResetMCGD.Click += new System.EventHandler(this.btnResetMCGD_Click);
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Image = ((Image)(resources.GetObject("btnSendMCGD.Image")));
            this.btnSendMCGD.Location = new Point(17, 176);
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new Size(115, 40);
            this.btnSendMCGD.TabIndex = 6;
            this.btnSendMCGD.Text = "Send Gamut";
            this.btnSendMCGD.TextAlign = ContentAlignment.MiddleRight;
            this.btnSendMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(2, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(275, 137);
            this.panel1.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = SystemColors.Window;
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDWY, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDBY, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDGY, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDWX, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDBX, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDGX, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDRX, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDRY, 2, 0);
            this.tableLayoutPanel1.Location = new Point(15, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(236, 123);
            this.tableLayoutPanel1.TabIndex = 46;
            this.tableLayoutPanel1.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            this.nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWY.Location = new Point(150, 94);
            this.nudMCGDWY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudMCGDWY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new Size(58, 23);
            this.nudMCGDWY.TabIndex = 7;
            this.nudMCGDWY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBY.Location = new Point(150, 64);
            this.nudMCGDBY.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new Size(58, 23);
            this.nudMCGDBY.TabIndex = 5;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGY.Location = new Point(150, 34);
            this.nudMCGDGY.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudMCGDGY.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new Size(58, 23);
            this.nudMCGDGY.TabIndex = 3;
            this.nudMCGDGY.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label1
            // 
            this.label1.Location = new Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 26);
            this.label1.TabIndex = 33;
            this.label1.Text = "Red";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            this.nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWX.Location = new Point(85, 94);
            this.nudMCGDWX.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudMCGDWX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new Size(58, 23);
            this.nudMCGDWX.TabIndex = 6;
            this.nudMCGDWX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label2
            // 
            this.label2.Location = new Point(4, 31);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 26);
            this.label2.TabIndex = 36;
            this.label2.Text = "Green";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            this.nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBX.Location = new Point(85, 64);
            this.nudMCGDBX.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDBX.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new Size(58, 23);
            this.nudMCGDBX.TabIndex = 4;
            this.nudMCGDBX.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // label3
            // 
            this.label3.Location = new Point(4, 91);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 21);
            this.label3.TabIndex = 42;
            this.label3.Text = "White";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            this.nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGX.Location = new Point(85, 34);
            this.nudMCGDGX.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudMCGDGX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new Size(58, 23);
            this.nudMCGDGX.TabIndex = 2;
            this.nudMCGDGX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label4
            // 
            this.label4.Location = new Point(4, 61);
            this.label4.Name = "label4";
            this.label4.Size = new Size(74, 26);
            this.label4.TabIndex = 39;
            this.label4.Text = "Blue";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            this.nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRX.Location = new Point(85, 4);
            this.nudMCGDRX.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudMCGDRX.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new Size(58, 23);
            this.nudMCGDRX.TabIndex = 1;
            this.nudMCGDRX.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRY.Location = new Point(150, 4);
            this.nudMCGDRY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudMCGDRY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new Size(58, 23);
            this.nudMCGDRY.TabIndex = 21;
            this.nudMCGDRY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading4
            // 
            this.parameterHeading4.BackColor = Color.Transparent;
            this.parameterHeading4.Caption = "MCGD Data";
            this.parameterHeading4.Dock = DockStyle.Top;
            this.parameterHeading4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading4.Image = ((Image)(resources.GetObject("parameterHeading4.Image")));
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new Point(2, 9);
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new Padding(0, 0, 0, 12);
            this.parameterHeading4.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading4.Size = new Size(275, 28);
            this.parameterHeading4.TabIndex = 8;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = 0;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = DockStyle.Fill;
            this.taskPaneHome.Location = new Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new Size(279, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkSysMaskSetup);
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkNetworkSetup);
            this.groupTasks.Controls.Add(this.linkVGASetup);
            this.groupTasks.Controls.Add(this.headingTasksSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkMemoryPresets);
            this.groupTasks.Controls.Add(this.linkPIPMode);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkEdgeBlend);
            this.groupTasks.Controls.Add(this.linkVideoFilters);
            this.groupTasks.Controls.Add(this.linkWarpMode);
            this.groupTasks.Controls.Add(this.linkSizePosition);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = DockStyle.Fill;
            this.groupTasks.Location = new Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new Padding(2, 12, 2, 2);
            this.groupTasks.Size = new Size(279, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // linkSysMaskSetup
            // 
            this.linkSysMaskSetup.Caption = "Mask Setup";
            this.linkSysMaskSetup.Dock = DockStyle.Top;
            this.linkSysMaskSetup.Image = ((Image)(resources.GetObject("linkSysMaskSetup.Image")));
            this.linkSysMaskSetup.Indent1 = 15;
            this.linkSysMaskSetup.Indent2 = 0;
            this.linkSysMaskSetup.Location = new Point(2, 460);
            this.linkSysMaskSetup.Name = "linkSysMaskSetup";
            this.linkSysMaskSetup.Size = new Size(275, 22);
            this.linkSysMaskSetup.TabIndex = 34;
            this.linkSysMaskSetup.ValueEnum = 0;
            this.linkSysMaskSetup.Clicked += new System.EventHandler(this.linkMaskSetup_Clicked);
            // 
            // linkSysSetup
            // 
            this.linkSysSetup.BackColor = Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = DockStyle.Top;
            this.linkSysSetup.Image = ((Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new Point(2, 436);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new Size(275, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            this.linkNetworkSetup.BackColor = Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = DockStyle.Top;
            this.linkNetworkSetup.Image = ((Image)(resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new Point(2, 414);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new Size(275, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.ValueEnum = 0;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            // 
            // linkVGASetup
            // 
            this.linkVGASetup.BackColor = Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = DockStyle.Top;
            this.linkVGASetup.Image = ((Image)(resources.GetObject("linkVGASetup.Image")));
            this.linkVGASetup.Indent1 = 15;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new Point(2, 390);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new Size(275, 24);
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.ValueEnum = 0;
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            // 
            // headingTasksSetup
            // 
            this.headingTasksSetup.BackColor = Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = DockStyle.Top;
            this.headingTasksSetup.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new Point(2, 359);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = SystemColors.ControlDark;
            this.headingTasksSetup.Size = new Size(275, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            this.headingTasksSetup.ValueEnum = 0;
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = DockStyle.Top;
            this.linkInformation.Image = ((Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new Point(2, 324);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new Size(275, 35);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkMemoryPresets
            // 
            this.linkMemoryPresets.BackColor = Color.Transparent;
            this.linkMemoryPresets.Caption = "Memory Presets";
            this.linkMemoryPresets.Dock = DockStyle.Top;
            this.linkMemoryPresets.Image = ((Image)(resources.GetObject("linkMemoryPresets.Image")));
            this.linkMemoryPresets.Indent1 = 15;
            this.linkMemoryPresets.Indent2 = 0;
            this.linkMemoryPresets.Location = new Point(2, 300);
            this.linkMemoryPresets.Name = "linkMemoryPresets";
            this.linkMemoryPresets.Size = new Size(275, 24);
            this.linkMemoryPresets.TabIndex = 20;
            this.linkMemoryPresets.ValueEnum = 0;
            this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
            // 
            // linkPIPMode
            // 
            this.linkPIPMode.BackColor = Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = DockStyle.Top;
            this.linkPIPMode.Image = ((Image)(resources.GetObject("linkPIPMode.Image")));
            this.linkPIPMode.Indent1 = 15;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new Point(2, 276);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new Size(275, 24);
            this.linkPIPMode.TabIndex = 23;
            this.linkPIPMode.ValueEnum = 0;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = DockStyle.Top;
            this.link3DSettings.Image = ((Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new Point(2, 252);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new Size(275, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLaser
            // 
            this.linkLaser.BackColor = Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = DockStyle.Top;
            this.linkLaser.Image = ((Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new Point(2, 228);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new Size(275, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            // 
            // linkEdgeBlend
            // 
            this.linkEdgeBlend.BackColor = Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = DockStyle.Top;
            this.linkEdgeBlend.Image = ((Image)(resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new Point(2, 204);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new Size(275, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.ValueEnum = 0;
            this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            // 
            // linkVideoFilters
            // 
            this.linkVideoFilters.BackColor = Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = DockStyle.Top;
            this.linkVideoFilters.Image = ((Image)(resources.GetObject("linkVideoFilters.Image")));
            this.linkVideoFilters.Indent1 = 15;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new Point(2, 180);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new Size(275, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.ValueEnum = 0;
            this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            // 
            // linkWarpMode
            // 
            this.linkWarpMode.BackColor = Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = DockStyle.Top;
            this.linkWarpMode.Image = ((Image)(resources.GetObject("linkWarpMode.Image")));
            this.linkWarpMode.Indent1 = 15;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new Point(2, 156);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new Size(275, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.ValueEnum = 0;
            this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            // 
            // linkSizePosition
            // 
            this.linkSizePosition.BackColor = Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = DockStyle.Top;
            this.linkSizePosition.Image = ((Image)(resources.GetObject("linkSizePosition.Image")));
            this.linkSizePosition.Indent1 = 15;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new Point(2, 132);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new Size(275, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.ValueEnum = 0;
            this.linkSizePosition.Visible = false;
            this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            // 
            // linkGeometry
            // 
            this.linkGeometry.BackColor = Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = DockStyle.Top;
            this.linkGeometry.Image = ((Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new Point(2, 108);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new Size(275, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.ValueEnum = 0;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = DockStyle.Top;
            this.linkColor.Image = ((Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new Size(275, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // 
            // linkImage
            // 
            this.linkImage.BackColor = Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = DockStyle.Top;
            this.linkImage.Image = ((Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new Size(275, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.ValueEnum = 0;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            // 
            // linkLens
            // 
            this.linkLens.BackColor = Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = DockStyle.Top;
            this.linkLens.Image = ((Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new Size(275, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.ValueEnum = 0;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // 
            // linkInput
            // 
            this.linkInput.BackColor = Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = DockStyle.Top;
            this.linkInput.Image = ((Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new Size(275, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.ValueEnum = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            // 
            // taskPaneBlanking
            // 
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = DockStyle.Fill;
            this.taskPaneBlanking.Location = new Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new Size(279, 822);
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
            this.groupBlanking.Dock = DockStyle.Fill;
            this.groupBlanking.Location = new Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new Size(279, 822);
            this.groupBlanking.TabIndex = 0;
            // 
            // buttonBlankingReset
            // 
            this.buttonBlankingReset.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonBlankingReset.ButtonWidth = 78;
            this.buttonBlankingReset.Caption = "Reset";
            this.buttonBlankingReset.Dock = DockStyle.Top;
            this.buttonBlankingReset.Indent1 = 6;
            this.buttonBlankingReset.Indent2 = 0;
            this.buttonBlankingReset.Location = new Point(2, 217);
            this.buttonBlankingReset.Name = "buttonBlankingReset";
            this.buttonBlankingReset.Size = new Size(275, 30);
            this.buttonBlankingReset.TabIndex = 5;
            this.buttonBlankingReset.ValueEnum = 0;
            this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
            // 
            // paramBlankingR
            // 
            this.paramBlankingR.BackColor = Color.Transparent;
            this.paramBlankingR.Dock = DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new Point(2, 173);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingR.Parameter = ProjectorCommand.BlankingRight;
            this.paramBlankingR.Size = new Size(275, 44);
            this.paramBlankingR.TabIndex = 4;
            this.paramBlankingR.ValueEnum = 0;
            // 
            // paramBlankingL
            // 
            this.paramBlankingL.BackColor = Color.Transparent;
            this.paramBlankingL.Dock = DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new Point(2, 129);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingL.Parameter = ProjectorCommand.BlankingLeft;
            this.paramBlankingL.Size = new Size(275, 44);
            this.paramBlankingL.TabIndex = 3;
            this.paramBlankingL.ValueEnum = 0;
            // 
            // paramBlankingB
            // 
            this.paramBlankingB.BackColor = Color.Transparent;
            this.paramBlankingB.Dock = DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new Point(2, 85);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingB.Parameter = ProjectorCommand.BlankingBottom;
            this.paramBlankingB.Size = new Size(275, 44);
            this.paramBlankingB.TabIndex = 2;
            this.paramBlankingB.ValueEnum = 0;
            // 
            // paramBlankingT
            // 
            this.paramBlankingT.BackColor = Color.Transparent;
            this.paramBlankingT.Dock = DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new Point(2, 41);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
            this.paramBlankingT.Size = new Size(275, 44);
            this.paramBlankingT.TabIndex = 1;
            this.paramBlankingT.ValueEnum = 0;
            // 
            // headingBlanking
            // 
            this.headingBlanking.BackColor = Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = DockStyle.Top;
            this.headingBlanking.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingBlanking.Image = ((Image)(resources.GetObject("headingBlanking.Image")));
            this.headingBlanking.Indent1 = 3;
            this.headingBlanking.Indent2 = 0;
            this.headingBlanking.Location = new Point(2, 9);
            this.headingBlanking.Name = "headingBlanking";
            this.headingBlanking.Padding = new Padding(0, 0, 0, 8);
            this.headingBlanking.SeperatorColor = SystemColors.ControlDark;
            this.headingBlanking.Size = new Size(275, 32);
            this.headingBlanking.TabIndex = 0;
            this.headingBlanking.ValueEnum = 0;
            // 
            // taskPane3D
            // 
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = DockStyle.Fill;
            this.taskPane3D.Location = new Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new Size(279, 822);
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
            this.group3D.Dock = DockStyle.Fill;
            this.group3D.Location = new Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new Padding(2, 9, 2, 2);
            this.group3D.Size = new Size(279, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSyncDelay
            // 
            this.param3DSyncDelay.BackColor = Color.Transparent;
            this.param3DSyncDelay.Caption = "Sync offset";
            this.param3DSyncDelay.Dock = DockStyle.Top;
            this.param3DSyncDelay.Indent1 = 12;
            this.param3DSyncDelay.Indent2 = 17;
            this.param3DSyncDelay.Indent3 = 220;
            this.param3DSyncDelay.Location = new Point(2, 226);
            this.param3DSyncDelay.Name = "param3DSyncDelay";
            this.param3DSyncDelay.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DSyncDelay.Parameter = ProjectorCommand.SynchOffset3D;
            this.param3DSyncDelay.Size = new Size(275, 47);
            this.param3DSyncDelay.TabIndex = 6;
            this.param3DSyncDelay.ValueEnum = 0;
            // 
            // param3DEmitterOutControl
            // 
            this.param3DEmitterOutControl.Caption = "Sync reference";
            this.param3DEmitterOutControl.Dock = DockStyle.Top;
            this.param3DEmitterOutControl.Enabled = false;
            this.param3DEmitterOutControl.Indent1 = 12;
            this.param3DEmitterOutControl.Indent2 = 142;
            this.param3DEmitterOutControl.Indent3 = 248;
            this.param3DEmitterOutControl.Location = new Point(2, 190);
            this.param3DEmitterOutControl.Name = "param3DEmitterOutControl";
            this.param3DEmitterOutControl.Parameter = ProjectorCommand.SyncRef3D;
            this.param3DEmitterOutControl.Size = new Size(275, 36);
            this.param3DEmitterOutControl.TabIndex = 7;
            this.param3DEmitterOutControl.ValueEnum = 0;
            // 
            // param3DEyeSwap
            // 
            this.param3DEyeSwap.BackColor = Color.Transparent;
            this.param3DEyeSwap.Caption = "Eye swap";
            this.param3DEyeSwap.Dock = DockStyle.Top;
            this.param3DEyeSwap.Indent1 = 12;
            this.param3DEyeSwap.Indent2 = 142;
            this.param3DEyeSwap.Indent3 = 248;
            this.param3DEyeSwap.Location = new Point(2, 164);
            this.param3DEyeSwap.Name = "param3DEyeSwap";
            this.param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
            this.param3DEyeSwap.Size = new Size(275, 26);
            this.param3DEyeSwap.TabIndex = 5;
            this.param3DEyeSwap.ValueEnum = 0;
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = Color.Transparent;
            this.param3DDarktime.Caption = "Dark time";
            this.param3DDarktime.DisplayNames = new string[] {
        "0.65 ms",
        "1.3 ms",
        "1.95 ms"};
            this.param3DDarktime.Dock = DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new Point(2, 138);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new Size(275, 26);
            this.param3DDarktime.TabIndex = 4;
            this.param3DDarktime.ValueEnum = 0;
            // 
            // param3DDLPLink
            // 
            this.param3DDLPLink.Caption = "DLP link";
            this.param3DDLPLink.Dock = DockStyle.Top;
            this.param3DDLPLink.Indent1 = 16;
            this.param3DDLPLink.Indent2 = 0;
            this.param3DDLPLink.Location = new Point(2, 116);
            this.param3DDLPLink.Name = "param3DDLPLink";
            this.param3DDLPLink.Parameter = ProjectorCommand.DLPlink3D;
            this.param3DDLPLink.Size = new Size(275, 22);
            this.param3DDLPLink.TabIndex = 8;
            this.param3DDLPLink.ValueEnum = 0;
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = DockStyle.Top;
            this.heading3DConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.heading3DConfig.Image = ((Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new Point(2, 84);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = SystemColors.ControlDark;
            this.heading3DConfig.Size = new Size(275, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.heading3DConfig.ValueEnum = 0;
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.DisplayNames = new string[] {
        "Off",
        "Auto",
        "Side by Side (Half)",
        "Top and Bottom",
        "Dual Pipe",
        "Frame Sequential"};
            this.param3DFormat.Dock = DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new Point(2, 41);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = ProjectorCommand.Format3D;
            this.param3DFormat.Size = new Size(275, 43);
            this.param3DFormat.TabIndex = 2;
            this.param3DFormat.ValueEnum = 0;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = DockStyle.Top;
            this.heading3DEnabled.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.heading3DEnabled.Image = ((Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = SystemColors.ControlDark;
            this.heading3DEnabled.Size = new Size(275, 32);
            this.heading3DEnabled.TabIndex = 0;
            this.heading3DEnabled.ValueEnum = 0;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = DockStyle.Fill;
            this.taskPaneColor.Location = new Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new Size(279, 822);
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Dock = DockStyle.Fill;
            this.groupColor.Location = new Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new Padding(2, 9, 2, 2);
            this.groupColor.Size = new Size(279, 822);
            this.groupColor.TabIndex = 0;
            // 
            // linkColorLiftsAndGains
            // 
            this.linkColorLiftsAndGains.BackColor = Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ((Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new Point(2, 180);
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new Size(275, 30);
            this.linkColorLiftsAndGains.TabIndex = 28;
            this.linkColorLiftsAndGains.ValueEnum = 0;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new Point(2, 155);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new Size(275, 25);
            this.linkColorManualColorMatching.TabIndex = 27;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
            // 
            // linkColorColorMax
            // 
            this.linkColorColorMax.BackColor = Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = DockStyle.Top;
            this.linkColorColorMax.Image = ((Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new Point(2, 130);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new Size(275, 25);
            this.linkColorColorMax.TabIndex = 22;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramColorTemp
            // 
            this.paramColorTemp.BackColor = Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.DisplayNames = new string[] {
        "3200K",
        "5400K",
        "6500K",
        "7500K",
        "9300K",
        "Native"};
            this.paramColorTemp.Dock = DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new Point(2, 95);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = ProjectorCommand.ColorTemperature;
            this.paramColorTemp.Size = new Size(275, 35);
            this.paramColorTemp.TabIndex = 1;
            this.paramColorTemp.ValueEnum = 0;
            // 
            // paramColorMode
            // 
            this.paramColorMode.BackColor = Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.DisplayNames = new string[] {
        "ColorMax",
        "Manual Color Matching",
        "Color Temperature",
        "Gains and Lifts"};
            this.paramColorMode.Dock = DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new Point(2, 68);
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new Size(275, 27);
            this.paramColorMode.TabIndex = 2;
            this.paramColorMode.ValueEnum = 0;
            // 
            // paramColorSpace
            // 
            this.paramColorSpace.BackColor = Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.DisplayNames = new string[] {
        "Auto",
        "YPbPr",
        "YCbCr",
        "RGB-PC",
        "RGB-Video"};
            this.paramColorSpace.Dock = DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new Point(2, 41);
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new Size(275, 27);
            this.paramColorSpace.TabIndex = 0;
            this.paramColorSpace.ValueEnum = 0;
            // 
            // headingColor
            // 
            this.headingColor.BackColor = Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = DockStyle.Top;
            this.headingColor.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingColor.Image = ((Image)(resources.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new Point(2, 9);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new Padding(0, 0, 0, 8);
            this.headingColor.SeperatorColor = SystemColors.ControlDark;
            this.headingColor.Size = new Size(275, 32);
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            this.headingColor.ValueEnum = 0;
            // 
            // taskPaneSizePos
            // 
            this.taskPaneSizePos.Controls.Add(this.groupSizePos);
            this.taskPaneSizePos.Dock = DockStyle.Fill;
            this.taskPaneSizePos.Location = new Point(0, 0);
            this.taskPaneSizePos.Name = "taskPaneSizePos";
            this.taskPaneSizePos.Size = new Size(279, 822);
            this.taskPaneSizePos.TabIndex = 23;
            this.taskPaneSizePos.Visible = false;
            // 
            // groupSizePos
            // 
            this.groupSizePos.AutoScroll = true;
            this.groupSizePos.Controls.Add(this.headingGeometryPos);
            this.groupSizePos.Dock = DockStyle.Fill;
            this.groupSizePos.Location = new Point(0, 0);
            this.groupSizePos.Name = "groupSizePos";
            this.groupSizePos.Padding = new Padding(2, 9, 2, 2);
            this.groupSizePos.Size = new Size(279, 822);
            this.groupSizePos.TabIndex = 0;
            // 
            // headingGeometryPos
            // 
            this.headingGeometryPos.BackColor = Color.Transparent;
            this.headingGeometryPos.Caption = "Size and Position";
            this.headingGeometryPos.Dock = DockStyle.Top;
            this.headingGeometryPos.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryPos.Image = ((Image)(resources.GetObject("headingGeometryPos.Image")));
            this.headingGeometryPos.Indent1 = 3;
            this.headingGeometryPos.Indent2 = 0;
            this.headingGeometryPos.Location = new Point(2, 9);
            this.headingGeometryPos.Name = "headingGeometryPos";
            this.headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
            this.headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
            this.headingGeometryPos.Size = new Size(275, 34);
            this.headingGeometryPos.TabIndex = 14;
            this.headingGeometryPos.TabStop = false;
            this.headingGeometryPos.ValueEnum = 0;
            // 
            // taskPaneShutter
            // 
            this.taskPaneShutter.Controls.Add(this.groupShutter);
            this.taskPaneShutter.Dock = DockStyle.Fill;
            this.taskPaneShutter.Location = new Point(2, 320);
            this.taskPaneShutter.Name = "taskPaneShutter";
            this.taskPaneShutter.Size = new Size(275, 639);
            this.taskPaneShutter.TabIndex = 770;
            // 
            // groupShutter
            // 
            this.groupShutter.AutoScroll = true;
            this.groupShutter.Controls.Add(this.paramShutterActive);
            this.groupShutter.Controls.Add(this.headingShutter);
            this.groupShutter.Dock = DockStyle.Fill;
            this.groupShutter.Location = new Point(0, 0);
            this.groupShutter.Name = "groupShutter";
            this.groupShutter.Padding = new Padding(2, 9, 2, 2);
            this.groupShutter.Size = new Size(275, 639);
            this.groupShutter.TabIndex = 0;
            // 
            // paramShutterActive
            // 
            this.paramShutterActive.BackColor = Color.Transparent;
            this.paramShutterActive.Caption = "Shutter Active";
            this.paramShutterActive.DisplayNames = new string[] {
        "Disable",
        "Enable"};
            this.paramShutterActive.Dock = DockStyle.Top;
            this.paramShutterActive.Indent1 = 12;
            this.paramShutterActive.Indent2 = 122;
            this.paramShutterActive.Indent3 = 248;
            this.paramShutterActive.Location = new Point(2, 41);
            this.paramShutterActive.Name = "paramShutterActive";
            this.paramShutterActive.Parameter = ProjectorCommand.ShutterActive;
            this.paramShutterActive.Size = new Size(271, 27);
            this.paramShutterActive.TabIndex = 45;
            this.paramShutterActive.ValueEnum = 0;
            // 
            // headingShutter
            // 
            this.headingShutter.BackColor = Color.Transparent;
            this.headingShutter.Caption = "Shutter Active";
            this.headingShutter.Dock = DockStyle.Top;
            this.headingShutter.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingShutter.Image = ((Image)(resources.GetObject("headingShutter.Image")));
            this.headingShutter.Indent1 = 3;
            this.headingShutter.Indent2 = 0;
            this.headingShutter.Location = new Point(2, 9);
            this.headingShutter.Name = "headingShutter";
            this.headingShutter.Padding = new Padding(0, 0, 0, 20);
            this.headingShutter.SeperatorColor = SystemColors.ControlDark;
            this.headingShutter.Size = new Size(271, 32);
            this.headingShutter.TabIndex = 45;
            this.headingShutter.ValueEnum = 0;
            // 
            // taskPaneEdid
            // 
            this.taskPaneEdid.Controls.Add(this.groupEdid);
            this.taskPaneEdid.Dock = DockStyle.Fill;
            this.taskPaneEdid.Location = new Point(2, 320);
            this.taskPaneEdid.Name = "taskPaneEdid";
            this.taskPaneEdid.Size = new Size(275, 639);
            this.taskPaneEdid.TabIndex = 770;
            // 
            // groupEdid
            // 
            this.groupEdid.AutoScroll = true;
            this.groupEdid.Controls.Add(this.paramEdidModeHdbt);
            this.groupEdid.Controls.Add(this.paramEdidModeDp);
            this.groupEdid.Controls.Add(this.paramEdidModeHdmi2);
            this.groupEdid.Controls.Add(this.paramEdidModeHdmi);
            this.groupEdid.Controls.Add(this.headingEdidSettings);
            this.groupEdid.Dock = DockStyle.Fill;
            this.groupEdid.Location = new Point(0, 0);
            this.groupEdid.Name = "groupEdid";
            this.groupEdid.Padding = new Padding(2, 9, 2, 2);
            this.groupEdid.Size = new Size(275, 639);
            this.groupEdid.TabIndex = 0;
            // 
            // paramEdidModeHdbt
            // 
            this.paramEdidModeHdbt.BackColor = Color.Transparent;
            this.paramEdidModeHdbt.Caption = "HDBT";
            this.paramEdidModeHdbt.DisplayNames = new string[] {
        "Default",
        "1024x768@60",
        "1280x720@60",
        "1280x800@60",
        "1280x1024@60",
        "1600x1200@60",
        "1680x1050@60",
        "1920x1080@60"};
            this.paramEdidModeHdbt.Dock = DockStyle.Top;
            this.paramEdidModeHdbt.Indent1 = 12;
            this.paramEdidModeHdbt.Indent2 = 122;
            this.paramEdidModeHdbt.Indent3 = 248;
            this.paramEdidModeHdbt.Location = new Point(2, 122);
            this.paramEdidModeHdbt.Name = "paramEdidModeHdbt";
            this.paramEdidModeHdbt.Parameter = ProjectorCommand.EdidModeHdbt;
            this.paramEdidModeHdbt.Size = new Size(271, 27);
            this.paramEdidModeHdbt.TabIndex = 4;
            this.paramEdidModeHdbt.ValueEnum = 0;
            // 
            // paramEdidModeDp
            // 
            this.paramEdidModeDp.BackColor = Color.Transparent;
            this.paramEdidModeDp.Caption = "DRATEREX";
            this.paramEdidModeDp.DisplayNames = new string[] {
        "Default",
        "1024x768@60",
        "1280x720@60",
        "1280x800@60",
        "1280x1024@60",
        "1600x1200@60",
        "1680x1050@60",
        "1920x1080@60"};
            this.paramEdidModeDp.Dock = DockStyle.Top;
            this.paramEdidModeDp.Indent1 = 12;
            this.paramEdidModeDp.Indent2 = 122;
            this.paramEdidModeDp.Indent3 = 248;
            this.paramEdidModeDp.Location = new Point(2, 95);
            this.paramEdidModeDp.Name = "paramEdidModeDp";
            this.paramEdidModeDp.Parameter = ProjectorCommand.EdidModeDp;
            this.paramEdidModeDp.Size = new Size(271, 27);
            this.paramEdidModeDp.TabIndex = 3;
            this.paramEdidModeDp.ValueEnum = 0;
            // 
            // paramEdidModeHdmi2
            // 
            this.paramEdidModeHdmi2.BackColor = Color.Transparent;
            this.paramEdidModeHdmi2.Caption = "HDMI2";
            this.paramEdidModeHdmi2.DisplayNames = new string[] {
        "Default",
        "1024x768@60",
        "1280x720@60",
        "1280x800@60",
        "1280x1024@60",
        "1600x1200@60",
        "1680x1050@60",
        "1920x1080@60"};
            this.paramEdidModeHdmi2.Dock = DockStyle.Top;
            this.paramEdidModeHdmi2.Indent1 = 12;
            this.paramEdidModeHdmi2.Indent2 = 122;
            this.paramEdidModeHdmi2.Indent3 = 248;
            this.paramEdidModeHdmi2.Location = new Point(2, 68);
            this.paramEdidModeHdmi2.Name = "paramEdidModeHdmi2";
            this.paramEdidModeHdmi2.Parameter = ProjectorCommand.EdidModeHdmi2;
            this.paramEdidModeHdmi2.Size = new Size(271, 27);
            this.paramEdidModeHdmi2.TabIndex = 2;
            this.paramEdidModeHdmi2.ValueEnum = 0;
            // 
            // paramEdidModeHdmi
            // 
            this.paramEdidModeHdmi.BackColor = Color.Transparent;
            this.paramEdidModeHdmi.Caption = "HDMI";
            this.paramEdidModeHdmi.DisplayNames = new string[] {
        "Default",
        "1024x768@60",
        "1280x720@60",
        "1280x800@60",
        "1280x1024@60",
        "1600x1200@60",
        "1680x1050@60",
        "1920x1080@60"};
            this.paramEdidModeHdmi.Dock = DockStyle.Top;
            this.paramEdidModeHdmi.Indent1 = 12;
            this.paramEdidModeHdmi.Indent2 = 122;
            this.paramEdidModeHdmi.Indent3 = 248;
            this.paramEdidModeHdmi.Location = new Point(2, 41);
            this.paramEdidModeHdmi.Name = "paramEdidModeHdmi";
            this.paramEdidModeHdmi.Parameter = ProjectorCommand.EdidModeHdmi;
            this.paramEdidModeHdmi.Size = new Size(271, 27);
            this.paramEdidModeHdmi.TabIndex = 1;
            this.paramEdidModeHdmi.ValueEnum = 0;
            // 
            // headingEdidSettings
            // 
            this.headingEdidSettings.BackColor = Color.Transparent;
            this.headingEdidSettings.Caption = "Edid Mode Settings";
            this.headingEdidSettings.Dock = DockStyle.Top;
            this.headingEdidSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEdidSettings.Image = ((Image)(resources.GetObject("headingEdidSettings.Image")));
            this.headingEdidSettings.Indent1 = 3;
            this.headingEdidSettings.Indent2 = 0;
            this.headingEdidSettings.Location = new Point(2, 9);
            this.headingEdidSettings.Name = "headingEdidSettings";
            this.headingEdidSettings.Padding = new Padding(0, 0, 0, 9);
            this.headingEdidSettings.SeperatorColor = SystemColors.ControlDark;
            this.headingEdidSettings.Size = new Size(271, 32);
            this.headingEdidSettings.TabIndex = 0;
            this.headingEdidSettings.TabStop = false;
            this.headingEdidSettings.ValueEnum = 0;
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = DockStyle.Fill;
            this.taskPaneInformation.Location = new Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new Size(279, 822);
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
            this.groupInformation.Dock = DockStyle.Fill;
            this.groupInformation.Location = new Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new Padding(2, 9, 2, 2);
            this.groupInformation.Size = new Size(279, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // linkErrorInformation
            // 
            this.linkErrorInformation.Caption = "Error Information";
            this.linkErrorInformation.Dock = DockStyle.Top;
        }
    }
}
