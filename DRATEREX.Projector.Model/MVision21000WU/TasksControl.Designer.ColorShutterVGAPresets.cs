#region Using

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.MVision21000WU
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor </summary>
        private void InitializeComponentPart6()
        {
            var resources = new System.ComponentModel.ComponentResourceManager( typeof( TasksControl ) );

            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingStatus.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingStatus.Image" ) ) );
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point( 2, 9 );
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size( 275, 32 );
            this.headingStatus.TabIndex = 25;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;
            // 
            // taskPaneEdid
            // 
            this.taskPaneEdid.Controls.Add( this.groupEdid );
            this.taskPaneEdid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEdid.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneEdid.Name = "taskPaneEdid";
            this.taskPaneEdid.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneEdid.TabIndex = 770;
            // 
            // groupEdid
            // 
            this.groupEdid.AutoScroll = true;
            this.groupEdid.Controls.Add( this.paramEdidModeHdbt );
            this.groupEdid.Controls.Add( this.paramEdidModeDp );
            this.groupEdid.Controls.Add( this.paramEdidModeHdmi2 );
            this.groupEdid.Controls.Add( this.paramEdidModeHdmi );
            this.groupEdid.Controls.Add( this.headingEdidSettings );
            this.groupEdid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEdid.Location = new System.Drawing.Point( 0, 0 );
            this.groupEdid.Name = "groupEdid";
            this.groupEdid.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupEdid.Size = new System.Drawing.Size( 279, 822 );
            this.groupEdid.TabIndex = 0;
            // 
            // paramEdidModeHdbt
            // 
            this.paramEdidModeHdbt.BackColor = System.Drawing.Color.Transparent;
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
            this.paramEdidModeHdbt.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdbt.Indent1 = 12;
            this.paramEdidModeHdbt.Indent2 = 122;
            this.paramEdidModeHdbt.Indent3 = 248;
            this.paramEdidModeHdbt.Location = new System.Drawing.Point( 2, 122 );
            this.paramEdidModeHdbt.Name = "paramEdidModeHdbt";
            this.paramEdidModeHdbt.Parameter = global::DRATEREX.Tools.ProjectorCommand.EdidModeHdbt;
            this.paramEdidModeHdbt.Size = new System.Drawing.Size( 275, 27 );
            this.paramEdidModeHdbt.TabIndex = 4;
            this.paramEdidModeHdbt.ValueEnum = 0;
            // 
            // paramEdidModeDp
            // 
            this.paramEdidModeDp.BackColor = System.Drawing.Color.Transparent;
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
            this.paramEdidModeDp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeDp.Indent1 = 12;
            this.paramEdidModeDp.Indent2 = 122;
            this.paramEdidModeDp.Indent3 = 248;
            this.paramEdidModeDp.Location = new System.Drawing.Point( 2, 95 );
            this.paramEdidModeDp.Name = "paramEdidModeDp";
            this.paramEdidModeDp.Parameter = global::DRATEREX.Tools.ProjectorCommand.EdidModeDp;
            this.paramEdidModeDp.Size = new System.Drawing.Size( 275, 27 );
            this.paramEdidModeDp.TabIndex = 3;
            this.paramEdidModeDp.ValueEnum = 0;
            // 
            // paramEdidModeHdmi2
            // 
            this.paramEdidModeHdmi2.BackColor = System.Drawing.Color.Transparent;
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
            this.paramEdidModeHdmi2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdmi2.Indent1 = 12;
            this.paramEdidModeHdmi2.Indent2 = 122;
            this.paramEdidModeHdmi2.Indent3 = 248;
            this.paramEdidModeHdmi2.Location = new System.Drawing.Point( 2, 68 );
            this.paramEdidModeHdmi2.Name = "paramEdidModeHdmi2";
            this.paramEdidModeHdmi2.Parameter = global::DRATEREX.Tools.ProjectorCommand.EdidModeHdmi2;
            this.paramEdidModeHdmi2.Size = new System.Drawing.Size( 275, 27 );
            this.paramEdidModeHdmi2.TabIndex = 2;
            this.paramEdidModeHdmi2.ValueEnum = 0;
            // 
            // paramEdidModeHdmi
            // 
            this.paramEdidModeHdmi.BackColor = System.Drawing.Color.Transparent;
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
            this.paramEdidModeHdmi.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdmi.Indent1 = 12;
            this.paramEdidModeHdmi.Indent2 = 122;
            this.paramEdidModeHdmi.Indent3 = 248;
            this.paramEdidModeHdmi.Location = new System.Drawing.Point( 2, 41 );
            this.paramEdidModeHdmi.Name = "paramEdidModeHdmi";
            this.paramEdidModeHdmi.Parameter = global::DRATEREX.Tools.ProjectorCommand.EdidModeHdmi;
            this.paramEdidModeHdmi.Size = new System.Drawing.Size( 275, 27 );
            this.paramEdidModeHdmi.TabIndex = 1;
            this.paramEdidModeHdmi.ValueEnum = 0;
            // 
            // headingEdidSettings
            // 
            this.headingEdidSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEdidSettings.Caption = "Edid Mode Settings";
            this.headingEdidSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEdidSettings.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingEdidSettings.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingEdidSettings.Image" ) ) );
            this.headingEdidSettings.Indent1 = 3;
            this.headingEdidSettings.Indent2 = 0;
            this.headingEdidSettings.Location = new System.Drawing.Point( 2, 9 );
            this.headingEdidSettings.Name = "headingEdidSettings";
            this.headingEdidSettings.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
            this.headingEdidSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEdidSettings.Size = new System.Drawing.Size( 275, 32 );
            this.headingEdidSettings.TabIndex = 0;
            this.headingEdidSettings.TabStop = false;
            this.headingEdidSettings.ValueEnum = 0;
            // 
            // taskPaneColorMaxMCGD
            // 
            this.taskPaneColorMaxMCGD.Controls.Add( this.parameterGroup2 );
            this.taskPaneColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxMCGD.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            this.taskPaneColorMaxMCGD.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneColorMaxMCGD.TabIndex = 40;
            this.taskPaneColorMaxMCGD.Visible = false;
            // 
            // parameterGroup2
            // 
            this.parameterGroup2.AutoScroll = true;
            this.parameterGroup2.Controls.Add( this.btnResetMCGD );
            this.parameterGroup2.Controls.Add( this.btnSendMCGD );
            this.parameterGroup2.Controls.Add( this.panel1 );
            this.parameterGroup2.Controls.Add( this.parameterHeading4 );
            this.parameterGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup2.Location = new System.Drawing.Point( 0, 0 );
            this.parameterGroup2.Name = "parameterGroup2";
            this.parameterGroup2.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.parameterGroup2.Size = new System.Drawing.Size( 279, 822 );
            this.parameterGroup2.TabIndex = 0;
            // 
            // btnResetMCGD
            // 
            this.btnResetMCGD.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "btnResetMCGD.Image" ) ) );
            this.btnResetMCGD.Location = new System.Drawing.Point( 138, 176 );
            this.btnResetMCGD.Name = "btnResetMCGD";
            this.btnResetMCGD.Size = new System.Drawing.Size( 115, 40 );
            this.btnResetMCGD.TabIndex = 7;
            this.btnResetMCGD.Text = "Reset Gamut";
            this.btnResetMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetMCGD.UseVisualStyleBackColor = true;
            this.btnResetMCGD.Click += new System.EventHandler( this.btnResetMCGD_Click );
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "btnSendMCGD.Image" ) ) );
            this.btnSendMCGD.Location = new System.Drawing.Point( 17, 176 );
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new System.Drawing.Size( 115, 40 );
            this.btnSendMCGD.TabIndex = 6;
            this.btnSendMCGD.Text = "Send Gamut";
            this.btnSendMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler( this.btnSendMCGD_Click );
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add( this.tableLayoutPanel1 );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point( 2, 37 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 275, 137 );
            this.panel1.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDWY, 2, 3 );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDBY, 2, 2 );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDGY, 2, 1 );
            this.tableLayoutPanel1.Controls.Add( this.label1, 0, 0 );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDWX, 1, 3 );
            this.tableLayoutPanel1.Controls.Add( this.label2, 0, 1 );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDBX, 1, 2 );
            this.tableLayoutPanel1.Controls.Add( this.label3, 0, 3 );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDGX, 1, 1 );
            this.tableLayoutPanel1.Controls.Add( this.label4, 0, 2 );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDRX, 1, 0 );
            this.tableLayoutPanel1.Controls.Add( this.nudMCGDRY, 2, 0 );
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 15, 6 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 236, 123 );
            this.tableLayoutPanel1.TabIndex = 46;
            this.tableLayoutPanel1.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            this.nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDWY.Location = new System.Drawing.Point( 150, 94 );
            this.nudMCGDWY.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudMCGDWY.Minimum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDWY.TabIndex = 7;
            this.nudMCGDWY.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDBY.Location = new System.Drawing.Point( 150, 64 );
            this.nudMCGDBY.Maximum = new decimal( new int[] {
            12,
            0,
            0,
            131072} );
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDBY.TabIndex = 5;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDGY.Location = new System.Drawing.Point( 150, 34 );
            this.nudMCGDGY.Maximum = new decimal( new int[] {
            75,
            0,
            0,
            131072} );
            this.nudMCGDGY.Minimum = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDGY.TabIndex = 3;
            this.nudMCGDGY.Value = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point( 4, 1 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 74, 26 );
            this.label1.TabIndex = 33;
            this.label1.Text = "Red";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            this.nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDWX.Location = new System.Drawing.Point( 85, 94 );
            this.nudMCGDWX.Maximum = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            this.nudMCGDWX.Minimum = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDWX.TabIndex = 6;
            this.nudMCGDWX.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point( 4, 31 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 73, 26 );
            this.label2.TabIndex = 36;
            this.label2.Text = "Green";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            this.nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDBX.Location = new System.Drawing.Point( 85, 64 );
            this.nudMCGDBX.Maximum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudMCGDBX.Minimum = new decimal( new int[] {
            5,
            0,
            0,
            131072} );
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDBX.TabIndex = 4;
            this.nudMCGDBX.Value = new decimal( new int[] {
            5,
            0,
            0,
            131072} );
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point( 4, 91 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 74, 21 );
            this.label3.TabIndex = 42;
            this.label3.Text = "White";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            this.nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDGX.Location = new System.Drawing.Point( 85, 34 );
            this.nudMCGDGX.Maximum = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            this.nudMCGDGX.Minimum = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDGX.TabIndex = 2;
            this.nudMCGDGX.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point( 4, 61 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 74, 26 );
            this.label4.TabIndex = 39;
            this.label4.Text = "Blue";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            this.nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDRX.Location = new System.Drawing.Point( 85, 4 );
            this.nudMCGDRX.Maximum = new decimal( new int[] {
            75,
            0,
            0,
            131072} );
            this.nudMCGDRX.Minimum = new decimal( new int[] {
            55,
            0,
            0,
            131072} );
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDRX.TabIndex = 1;
            this.nudMCGDRX.Value = new decimal( new int[] {
            55,
            0,
            0,
            131072} );
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudMCGDRY.Location = new System.Drawing.Point( 150, 4 );
            this.nudMCGDRY.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudMCGDRY.Minimum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new System.Drawing.Size( 58, 23 );
            this.nudMCGDRY.TabIndex = 21;
            this.nudMCGDRY.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // parameterHeading4
            // 
            this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading4.Caption = "MCGD Data";
            this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading4.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.parameterHeading4.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "parameterHeading4.Image" ) ) );
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new System.Drawing.Point( 2, 9 );
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
            this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading4.Size = new System.Drawing.Size( 275, 28 );
            this.parameterHeading4.TabIndex = 8;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = 0;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add( this.groupColor );
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add( this.linkColorLiftsAndGains );
            this.groupColor.Controls.Add( this.linkColorManualColorMatching );
            this.groupColor.Controls.Add( this.linkColorColorMax );
            this.groupColor.Controls.Add( this.paramColorTemp );
            this.groupColor.Controls.Add( this.paramColorMode );
            this.groupColor.Controls.Add( this.paramColorSpace );
            this.groupColor.Controls.Add( this.headingColor );
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point( 0, 0 );
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupColor.Size = new System.Drawing.Size( 279, 822 );
            this.groupColor.TabIndex = 0;
            // 
            // linkColorLiftsAndGains
            // 
            this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "linkColorLiftsAndGains.Image" ) ) );
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point( 2, 180 );
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size( 275, 30 );
            this.linkColorLiftsAndGains.TabIndex = 28;
            this.linkColorLiftsAndGains.ValueEnum = 0;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler( this.linkColorLiftsAndGains_Clicked );
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "linkColorManualColorMatching.Image" ) ) );
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point( 2, 155 );
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size( 275, 25 );
            this.linkColorManualColorMatching.TabIndex = 27;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler( this.linkColorManualColorMatching_Clicked );
            // 
            // linkColorColorMax
            // 
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "linkColorColorMax.Image" ) ) );
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point( 2, 130 );
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size( 275, 25 );
            this.linkColorColorMax.TabIndex = 22;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler( this.linkColorColorMax_Clicked );
            // 
            // paramColorTemp
            // 
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.DisplayNames = new string[] {
        "3200K",
        "5400K",
        "6500K",
        "7500K",
        "9300K",
        "Native"};
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point( 2, 95 );
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = global::DRATEREX.Tools.ProjectorCommand.ColorTemperature;
            this.paramColorTemp.Size = new System.Drawing.Size( 275, 35 );
            this.paramColorTemp.TabIndex = 1;
            this.paramColorTemp.ValueEnum = 0;
            // 
            // paramColorMode
            // 
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.DisplayNames = new string[] {
        "ColorMax",
        "Manual Color Matching",
        "Color Temperature",
        "Gains and Lifts"};
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point( 2, 68 );
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = global::DRATEREX.Tools.ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new System.Drawing.Size( 275, 27 );
            this.paramColorMode.TabIndex = 2;
            this.paramColorMode.ValueEnum = 0;
            // 
            // paramColorSpace
            // 
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.DisplayNames = new string[] {
        "Auto",
        "YPbPr",
        "YCbCr",
        "RGB-PC",
        "RGB-Video"};
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point( 2, 41 );
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = global::DRATEREX.Tools.ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size( 275, 27 );
            this.paramColorSpace.TabIndex = 0;
            this.paramColorSpace.ValueEnum = 0;
            // 
            // headingColor
            // 
            this.headingColor.BackColor = System.Drawing.Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColor.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingColor.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingColor.Image" ) ) );
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point( 2, 9 );
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size( 275, 32 );
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            this.headingColor.ValueEnum = 0;
            // 
            // taskPaneClockAdjust
            // 
            this.taskPaneClockAdjust.Controls.Add( this.groupClockAdjust );
            this.taskPaneClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneClockAdjust.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneClockAdjust.Name = "taskPaneClockAdjust";
            this.taskPaneClockAdjust.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneClockAdjust.TabIndex = 37;
            this.taskPaneClockAdjust.Visible = false;
            // 
            // groupClockAdjust
            // 
            this.groupClockAdjust.AutoScroll = true;
            this.groupClockAdjust.Controls.Add( this.paramClockTimeZone );
            this.groupClockAdjust.Controls.Add( this.paramClockTime );
            this.groupClockAdjust.Controls.Add( this.paramClockDate );
            this.groupClockAdjust.Controls.Add( this.headingClockAdjust );
            this.groupClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupClockAdjust.Location = new System.Drawing.Point( 0, 0 );
            this.groupClockAdjust.Name = "groupClockAdjust";
            this.groupClockAdjust.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupClockAdjust.Size = new System.Drawing.Size( 279, 822 );
            this.groupClockAdjust.TabIndex = 0;
            // 
            // paramClockTimeZone
            // 
            this.paramClockTimeZone.Caption = "Time Zone";
            this.paramClockTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTimeZone.Indent1 = 12;
            this.paramClockTimeZone.Indent2 = 125;
            this.paramClockTimeZone.Indent3 = 230;
            this.paramClockTimeZone.Location = new System.Drawing.Point( 2, 95 );
            this.paramClockTimeZone.Name = "paramClockTimeZone";
            this.paramClockTimeZone.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramClockTimeZone.Parameter = global::DRATEREX.Tools.ProjectorCommand.TimeZone;
            this.paramClockTimeZone.Size = new System.Drawing.Size( 275, 24 );
            this.paramClockTimeZone.TabIndex = 25;
            this.paramClockTimeZone.ValueEnum = 0;
            // 
            // paramClockTime
            // 
            this.paramClockTime.Caption = "Time";
            this.paramClockTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTime.Indent1 = 12;
            this.paramClockTime.Indent2 = 130;
            this.paramClockTime.Location = new System.Drawing.Point( 2, 68 );
            this.paramClockTime.Name = "paramClockTime";
            this.paramClockTime.Parameter = global::DRATEREX.Tools.ProjectorCommand.ClockTime;
            this.paramClockTime.Size = new System.Drawing.Size( 275, 27 );
            this.paramClockTime.TabIndex = 24;
            this.paramClockTime.ValueEnum = 0;
            // 
            // paramClockDate
            // 
            this.paramClockDate.Caption = "Date";
            this.paramClockDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockDate.Indent1 = 12;
            this.paramClockDate.Indent2 = 130;
            this.paramClockDate.Location = new System.Drawing.Point( 2, 41 );
            this.paramClockDate.Name = "paramClockDate";
            this.paramClockDate.Parameter = global::DRATEREX.Tools.ProjectorCommand.ClockDate;
            this.paramClockDate.Size = new System.Drawing.Size( 275, 27 );
            this.paramClockDate.TabIndex = 23;
            this.paramClockDate.ValueEnum = 0;
            // 
            // headingClockAdjust
            // 
            this.headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
            this.headingClockAdjust.Caption = "Clock Adjust";
            this.headingClockAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingClockAdjust.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingClockAdjust.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingClockAdjust.Image" ) ) );
            this.headingClockAdjust.Indent1 = 3;
            this.headingClockAdjust.Indent2 = 0;
            this.headingClockAdjust.Location = new System.Drawing.Point( 2, 9 );
            this.headingClockAdjust.Name = "headingClockAdjust";
            this.headingClockAdjust.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingClockAdjust.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingClockAdjust.Size = new System.Drawing.Size( 275, 32 );
            this.headingClockAdjust.TabIndex = 21;
            this.headingClockAdjust.ValueEnum = 0;
            // 
            // taskPaneSizePos
            // 
            this.taskPaneSizePos.Controls.Add( this.groupSizePos );
            this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSizePos.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneSizePos.Name = "taskPaneSizePos";
            this.taskPaneSizePos.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneSizePos.TabIndex = 23;
            this.taskPaneSizePos.Visible = false;
            // 
            // groupSizePos
            // 
            this.groupSizePos.AutoScroll = true;
            this.groupSizePos.Controls.Add( this.headingGeometryPos );
            this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSizePos.Location = new System.Drawing.Point( 0, 0 );
            this.groupSizePos.Name = "groupSizePos";
            this.groupSizePos.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupSizePos.Size = new System.Drawing.Size( 279, 822 );
            this.groupSizePos.TabIndex = 0;
            // 
            // headingGeometryPos
            // 
            this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryPos.Caption = "Size and Position";
            this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryPos.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingGeometryPos.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingGeometryPos.Image" ) ) );
            this.headingGeometryPos.Indent1 = 3;
            this.headingGeometryPos.Indent2 = 0;
            this.headingGeometryPos.Location = new System.Drawing.Point( 2, 9 );
            this.headingGeometryPos.Name = "headingGeometryPos";
            this.headingGeometryPos.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
            this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryPos.Size = new System.Drawing.Size( 275, 34 );
            this.headingGeometryPos.TabIndex = 14;
            this.headingGeometryPos.TabStop = false;
            this.headingGeometryPos.ValueEnum = 0;
            // 
            // taskPaneShutter
            // 
            this.taskPaneShutter.Controls.Add( this.groupShutter );
            this.taskPaneShutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneShutter.Location = new System.Drawing.Point( 2, 320 );
            this.taskPaneShutter.Name = "taskPaneShutter";
            this.taskPaneShutter.Size = new System.Drawing.Size( 275, 639 );
            this.taskPaneShutter.TabIndex = 770;
            // 
            // groupShutter
            // 
            this.groupShutter.AutoScroll = true;
            this.groupShutter.Controls.Add( this.paramShutterActive );
            this.groupShutter.Controls.Add( this.headingShutter );
            this.groupShutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupShutter.Location = new System.Drawing.Point( 0, 0 );
            this.groupShutter.Name = "groupShutter";
            this.groupShutter.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupShutter.Size = new System.Drawing.Size( 275, 639 );
            this.groupShutter.TabIndex = 0;
            // 
            // paramShutterActive
            // 
            this.paramShutterActive.BackColor = System.Drawing.Color.Transparent;
            this.paramShutterActive.Caption = "Shutter Active";
            this.paramShutterActive.DisplayNames = new string[] {
        "Disable",
        "Enable"};
            this.paramShutterActive.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramShutterActive.Indent1 = 12;
            this.paramShutterActive.Indent2 = 122;
            this.paramShutterActive.Indent3 = 248;
            this.paramShutterActive.Location = new System.Drawing.Point( 2, 41 );
            this.paramShutterActive.Name = "paramShutterActive";
            this.paramShutterActive.Parameter = global::DRATEREX.Tools.ProjectorCommand.ShutterActive;
            this.paramShutterActive.Size = new System.Drawing.Size( 271, 27 );
            this.paramShutterActive.TabIndex = 45;
            this.paramShutterActive.ValueEnum = 0;
            // 
            // headingShutter
            // 
            this.headingShutter.BackColor = System.Drawing.Color.Transparent;
            this.headingShutter.Caption = "Shutter Active";
            this.headingShutter.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingShutter.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingShutter.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingShutter.Image" ) ) );
            this.headingShutter.Indent1 = 3;
            this.headingShutter.Indent2 = 0;
            this.headingShutter.Location = new System.Drawing.Point( 2, 9 );
            this.headingShutter.Name = "headingShutter";
            this.headingShutter.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 20 );
            this.headingShutter.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingShutter.Size = new System.Drawing.Size( 271, 32 );
            this.headingShutter.TabIndex = 45;
            this.headingShutter.ValueEnum = 0;
            // 
            // taskPaneVGASetup
            // 
            this.taskPaneVGASetup.Controls.Add( this.groupVGASetup );
            this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVGASetup.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneVGASetup.Name = "taskPaneVGASetup";
            this.taskPaneVGASetup.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneVGASetup.TabIndex = 17;
            // 
            // groupVGASetup
            // 
            this.groupVGASetup.AutoScroll = true;
            this.groupVGASetup.Controls.Add( this.paramVGASyncLevel );
            this.groupVGASetup.Controls.Add( this.paramVGATracking );
            this.groupVGASetup.Controls.Add( this.paramVGAPhase );
            this.groupVGASetup.Controls.Add( this.headingVGASetup );
            this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVGASetup.Location = new System.Drawing.Point( 0, 0 );
            this.groupVGASetup.Name = "groupVGASetup";
            this.groupVGASetup.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupVGASetup.Size = new System.Drawing.Size( 279, 822 );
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
            this.paramVGASyncLevel.Location = new System.Drawing.Point( 2, 129 );
            this.paramVGASyncLevel.Name = "paramVGASyncLevel";
            this.paramVGASyncLevel.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramVGASyncLevel.Parameter = global::DRATEREX.Tools.ProjectorCommand.VGASyncLevel;
            this.paramVGASyncLevel.Size = new System.Drawing.Size( 275, 44 );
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
            this.paramVGATracking.Location = new System.Drawing.Point( 2, 85 );
            this.paramVGATracking.Name = "paramVGATracking";
            this.paramVGATracking.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramVGATracking.Parameter = global::DRATEREX.Tools.ProjectorCommand.VGATracking;
            this.paramVGATracking.Size = new System.Drawing.Size( 275, 44 );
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
            this.paramVGAPhase.Location = new System.Drawing.Point( 2, 41 );
            this.paramVGAPhase.Name = "paramVGAPhase";
            this.paramVGAPhase.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramVGAPhase.Parameter = global::DRATEREX.Tools.ProjectorCommand.VGAPhase;
            this.paramVGAPhase.Size = new System.Drawing.Size( 275, 44 );
            this.paramVGAPhase.TabIndex = 0;
            this.paramVGAPhase.ValueEnum = 0;
            // 
            // headingVGASetup
            // 
            this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.headingVGASetup.Caption = "VGA Setup";
            this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingVGASetup.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingVGASetup.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingVGASetup.Image" ) ) );
            this.headingVGASetup.Indent1 = 3;
            this.headingVGASetup.Indent2 = 0;
            this.headingVGASetup.Location = new System.Drawing.Point( 2, 9 );
            this.headingVGASetup.Name = "headingVGASetup";
            this.headingVGASetup.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingVGASetup.Size = new System.Drawing.Size( 275, 32 );
            this.headingVGASetup.TabIndex = 20;
            this.headingVGASetup.TabStop = false;
            this.headingVGASetup.ValueEnum = 0;
            // 
            // taskPaneLiftsAndGains
            // 
            this.taskPaneLiftsAndGains.Controls.Add( this.parameterGroup1 );
            this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLiftsAndGains.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
            this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding( 0, 9, 0, 0 );
            this.taskPaneLiftsAndGains.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneLiftsAndGains.TabIndex = 39;
            this.taskPaneLiftsAndGains.Visible = false;
            // 
            // parameterGroup1
            // 
            this.parameterGroup1.AutoScroll = true;
            this.parameterGroup1.Controls.Add( this.buttonLiftsGainsReset );
            this.parameterGroup1.Controls.Add( this.paramBlueGain );
            this.parameterGroup1.Controls.Add( this.paramGreenGain );
            this.parameterGroup1.Controls.Add( this.paramRedGain );
            this.parameterGroup1.Controls.Add( this.headingRGBGain );
            this.parameterGroup1.Controls.Add( this.paramBlueLift );
            this.parameterGroup1.Controls.Add( this.paramGreenLift );
            this.parameterGroup1.Controls.Add( this.paramRedLift );
            this.parameterGroup1.Controls.Add( this.headingRGBLifts );
            this.parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup1.Location = new System.Drawing.Point( 0, 9 );
            this.parameterGroup1.Name = "parameterGroup1";
            this.parameterGroup1.Size = new System.Drawing.Size( 279, 813 );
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
            this.buttonLiftsGainsReset.Location = new System.Drawing.Point( 0, 294 );
            this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
            this.buttonLiftsGainsReset.Size = new System.Drawing.Size( 279, 30 );
            this.buttonLiftsGainsReset.TabIndex = 25;
            this.buttonLiftsGainsReset.ValueEnum = 0;
            this.buttonLiftsGainsReset.Clicked += new System.EventHandler( this.buttonLiftsGainsReset_Clicked );
            // 
            // paramBlueGain
            // 
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new System.Drawing.Point( 0, 249 );
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramBlueGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size( 279, 45 );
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
            this.paramGreenGain.Location = new System.Drawing.Point( 0, 214 );
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramGreenGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size( 279, 35 );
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
            this.paramRedGain.Location = new System.Drawing.Point( 0, 179 );
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramRedGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size( 279, 35 );
            this.paramRedGain.TabIndex = 21;
            this.paramRedGain.ValueEnum = 0;
            // 
            // headingRGBGain
            // 
            this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBGain.Caption = "RGB Gain";
            this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBGain.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingRGBGain.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingRGBGain.Image" ) ) );
            this.headingRGBGain.Indent1 = 3;
            this.headingRGBGain.Indent2 = 0;
            this.headingRGBGain.Location = new System.Drawing.Point( 0, 147 );
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size( 279, 32 );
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
            this.paramBlueLift.Location = new System.Drawing.Point( 0, 102 );
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramBlueLift.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new System.Drawing.Size( 279, 45 );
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
            this.paramGreenLift.Location = new System.Drawing.Point( 0, 67 );
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramGreenLift.Parameter = global::DRATEREX.Tools.ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new System.Drawing.Size( 279, 35 );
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
            this.paramRedLift.Location = new System.Drawing.Point( 0, 32 );
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramRedLift.Parameter = global::DRATEREX.Tools.ProjectorCommand.RedLift;
            this.paramRedLift.Size = new System.Drawing.Size( 279, 35 );
            this.paramRedLift.TabIndex = 18;
            this.paramRedLift.ValueEnum = 0;
            // 
            // headingRGBLifts
            // 
            this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBLifts.Caption = "RGB Lifts";
            this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBLifts.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingRGBLifts.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingRGBLifts.Image" ) ) );
            this.headingRGBLifts.Indent1 = 3;
            this.headingRGBLifts.Indent2 = 0;
            this.headingRGBLifts.Location = new System.Drawing.Point( 0, 0 );
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new System.Drawing.Size( 279, 32 );
            this.headingRGBLifts.TabIndex = 17;
            this.headingRGBLifts.TabStop = false;
            this.headingRGBLifts.ValueEnum = 0;
            // 
            // taskPanePresets
            // 
            this.taskPanePresets.Controls.Add( this.groupPresets );
            this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePresets.Location = new System.Drawing.Point( 0, 0 );
            this.taskPanePresets.Name = "taskPanePresets";
            this.taskPanePresets.Size = new System.Drawing.Size( 279, 822 );
            this.taskPanePresets.TabIndex = 27;
            this.taskPanePresets.Visible = false;
            // 
            // groupPresets
            // 
            this.groupPresets.AutoScroll = true;
            this.groupPresets.Controls.Add( this.buttonSavePreset );
            this.groupPresets.Controls.Add( this.buttonRecallPreset );
            this.groupPresets.Controls.Add( this.paramMemoryPreset );
            this.groupPresets.Controls.Add( this.headingMemoryPresets );
            this.groupPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPresets.Location = new System.Drawing.Point( 0, 0 );
            this.groupPresets.Name = "groupPresets";
            this.groupPresets.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupPresets.Size = new System.Drawing.Size( 279, 822 );
            this.groupPresets.TabIndex = 0;
            // 
            // buttonSavePreset
            // 
            this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSavePreset.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "buttonSavePreset.Image" ) ) );
            this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point( 2, 116 );
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size( 275, 30 );
            this.buttonSavePreset.TabIndex = 4;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler( this.buttonSavePreset_Clicked );
            // 
            // buttonRecallPreset
            // 
            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "buttonRecallPreset.Image" ) ) );
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point( 2, 86 );
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size( 275, 30 );
            this.buttonRecallPreset.TabIndex = 3;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler( this.buttonRecallPreset_Clicked );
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
            this.paramMemoryPreset.Location = new System.Drawing.Point( 2, 46 );
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = global::DRATEREX.Tools.ProjectorCommand.RecallPreset;
            this.paramMemoryPreset.Size = new System.Drawing.Size( 275, 40 );
            this.paramMemoryPreset.TabIndex = 2;
            this.paramMemoryPreset.ValueEnum = 0;
            // 
            // headingMemoryPresets
            // 
            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( System.Byte ) ( 0 ) ) );
            this.headingMemoryPresets.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "headingMemoryPresets.Image" ) ) );
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new System.Drawing.Point( 2, 9 );
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new System.Drawing.Size( 275, 37 );
            this.headingMemoryPresets.TabIndex = 1;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;
            // 
            // taskPaneManualColorMatching
            // 
            this.taskPaneManualColorMatching.Controls.Add( this.groupManualColorMatching );
            this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneManualColorMatching.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
            this.taskPaneManualColorMatching.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneManualColorMatching.TabIndex = 36;
            this.taskPaneManualColorMatching.Visible = false;
            // 
            // groupManualColorMatching
            // 
            this.groupManualColorMatching.AutoScroll = true;
            this.groupManualColorMatching.Controls.Add( this.buttonResetManualColorMatch );
            this.groupManualColorMatching.Controls.Add( this.expandableContainerColorWB );
            this.groupManualColorMatching.Controls.Add( this.expandableContainerColorYellow );
            this.groupManualColorMatching.Controls.Add( this.expandableContainerColorMagenta );
            this.groupManualColorMatching.Controls.Add( this.expandableContainerColorCyan );
            this.groupManualColorMatching.Controls.Add( this.expandableContainerColorBlue );
            this.groupManualColorMatching.Controls.Add( this.expandableContainerColorGreen );
            this.groupManualColorMatching.Controls.Add( this.expandableContainerColorRed );
            this.groupManualColorMatching.Controls.Add( this.paramAutoTestPattern );
            this.groupManualColorMatching.Controls.Add( this.headingManualColorMatching );
            this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupManualColorMatching.Location = new System.Drawing.Point( 0, 0 );
            this.groupManualColorMatching.Name = "groupManualColorMatching";
            this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupManualColorMatching.Size = new System.Drawing.Size( 279, 822 );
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
            this.buttonResetManualColorMatch.Location = new System.Drawing.Point( 2, 253 );
            this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
            this.buttonResetManualColorMatch.Size = new System.Drawing.Size( 275, 30 );
            this.buttonResetManualColorMatch.TabIndex = 60;
            this.buttonResetManualColorMatch.ValueEnum = 0;
            this.buttonResetManualColorMatch.Clicked += new System.EventHandler( this.buttonResetManualColorMatch_Clicked );
            // 
            // expandableContainerColorWB
            // 
            this.expandableContainerColorWB.Caption = "White Balance";
            this.expandableContainerColorWB.CollapseImage = ( ( System.Drawing.Image ) ( resources.GetObject( "expandableContainerColorWB.CollapseImage" ) ) );
            this.expandableContainerColorWB.Controls.Add( this.paramColorWBBlue );
            this.expandableContainerColorWB.Controls.Add( this.paramColorWBGreen );
            this.expandableContainerColorWB.Controls.Add( this.paramColorWBRed );
            this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorWB.ExpandedHeight = 161;
            this.expandableContainerColorWB.ExpandImage = ( ( System.Drawing.Image ) ( resources.GetObject( "expandableContainerColorWB.ExpandImage" ) ) );
            this.expandableContainerColorWB.IsExpanded = false;
            this.expandableContainerColorWB.Location = new System.Drawing.Point( 2, 227 );
            this.expandableContainerColorWB.Name = "expandableContainerColorWB";
            this.expandableContainerColorWB.Size = new System.Drawing.Size( 275, 26 );
            this.expandableContainerColorWB.TabIndex = 59;
            // 
            // paramColorWBBlue
            // 
            this.paramColorWBBlue.Caption = "Blue";
            this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBBlue.Indent1 = 12;
            this.paramColorWBBlue.Indent2 = 17;
            this.paramColorWBBlue.Indent3 = 225;
            this.paramColorWBBlue.Location = new System.Drawing.Point( 0, 114 );
            this.paramColorWBBlue.Name = "paramColorWBBlue";
            this.paramColorWBBlue.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramColorWBBlue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
            this.paramColorWBBlue.Size = new System.Drawing.Size( 275, 44 );
            this.paramColorWBBlue.TabIndex = 57;
            this.paramColorWBBlue.ValueEnum = 0;
            // 
            // paramColorWBGreen
            // 
            this.paramColorWBGreen.Caption = "Green";
            this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBGreen.Indent1 = 12;
            this.paramColorWBGreen.Indent2 = 17;
            this.paramColorWBGreen.Indent3 = 225;
            this.paramColorWBGreen.Location = new System.Drawing.Point( 0, 70 );
            this.paramColorWBGreen.Name = "paramColorWBGreen";
            this.paramColorWBGreen.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramColorWBGreen.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
            this.paramColorWBGreen.Size = new System.Drawing.Size( 275, 44 );
            this.paramColorWBGreen.TabIndex = 56;
            this.paramColorWBGreen.ValueEnum = 0;
            // 
            // paramColorWBRed
            // 
            this.paramColorWBRed.Caption = "Red";
            this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBRed.Indent1 = 12;
            this.paramColorWBRed.Indent2 = 17;
            this.paramColorWBRed.Indent3 = 225;
            this.paramColorWBRed.Location = new System.Drawing.Point( 0, 26 );
            this.paramColorWBRed.Name = "paramColorWBRed";
            this.paramColorWBRed.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramColorWBRed.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
            this.paramColorWBRed.Size = new System.Drawing.Size( 275, 44 );
            this.paramColorWBRed.TabIndex = 55;
            this.paramColorWBRed.ValueEnum = 0;
            // 
            // expandableContainerColorYellow
            // 
            this.expandableContainerColorYellow.Caption = "Yellow";
            this.expandableContainerColorYellow.CollapseImage = ( ( System.Drawing.Image ) ( resources.GetObject( "expandableContainerColorYellow.CollapseImage" ) ) );
            this.expandableContainerColorYellow.Controls.Add( this.paramColorYellowGain );
            this.expandableContainerColorYellow.Controls.Add( this.paramColorYellowSaturation );
            this.expandableContainerColorYellow.Controls.Add( this.paramColorYellowHue );
            this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorYellow.ExpandedHeight = 161;
            this.expandableContainerColorYellow.ExpandImage = ( ( System.Drawing.Image ) ( resources.GetObject( "expandableContainerColorYellow.ExpandImage" ) ) );
            this.expandableContainerColorYellow.IsExpanded = false;
            this.expandableContainerColorYellow.Location = new System.Drawing.Point( 2, 201 );
            this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            this.expandableContainerColorYellow.Size = new System.Drawing.Size( 275, 26 );
            this.expandableContainerColorYellow.TabIndex = 58;
            // 
            // paramColorYellowGain
            // 
            this.paramColorYellowGain.Caption = "Gain";
            this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowGain.Indent1 = 12;
            this.paramColorYellowGain.Indent2 = 17;
            this.paramColorYellowGain.Indent3 = 225;
            this.paramColorYellowGain.Location = new System.Drawing.Point( 0, 114 );
            this.paramColorYellowGain.Name = "paramColorYellowGain";
            this.paramColorYellowGain.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramColorYellowGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
            this.paramColorYellowGain.Size = new System.Drawing.Size( 275, 44 );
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
            this.paramColorYellowSaturation.Location = new System.Drawing.Point( 0, 70 );
            this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            this.paramColorYellowSaturation.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramColorYellowSaturation.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
            this.paramColorYellowSaturation.Size = new System.Drawing.Size( 275, 44 );
        }
    }
}
