/*
 * Sets up hidden blanking and colour-gamut panes with bounded decimal inputs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan47000WU {
  public partial class TasksControl : UserControl, ITasksControl {

    /// <summary>
    /// Decimal flags 131072 mean scale 2, so 55 becomes 0.55.
    /// </summary>
    private void InitializeComponentPart7() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
      headingClockAdjust.TabIndex = 21;
      headingClockAdjust.ValueEnum = 0;
      taskPaneBlanking.Controls.Add(groupBlanking);
      taskPaneBlanking.Dock = DockStyle.Fill;
      taskPaneBlanking.Location = new Point(0, 0);
      taskPaneBlanking.Name = "taskPaneBlanking";
      taskPaneBlanking.Size = new Size(279, 822);
      taskPaneBlanking.TabIndex = 24;
      taskPaneBlanking.Visible = false;
      //
      // groupBlanking
      //
      groupBlanking.AutoScroll = true;
      groupBlanking.Controls.Add(buttonBlankingReset);
      groupBlanking.Controls.Add(paramBlankingR);
      groupBlanking.Controls.Add(paramBlankingL);
      groupBlanking.Controls.Add(paramBlankingB);
      groupBlanking.Controls.Add(paramBlankingT);
      groupBlanking.Controls.Add(headingBlanking);
      groupBlanking.Dock = DockStyle.Fill;
      groupBlanking.Location = new Point(0, 0);
      groupBlanking.Name = "groupBlanking";
      groupBlanking.Padding = new Padding(2, 9, 2, 2);
      groupBlanking.Size = new Size(279, 822);
      groupBlanking.TabIndex = 0;
      //
      // buttonBlankingReset
      //
      buttonBlankingReset.ButtonAlignment = HorizontalAlignment.Right;
      buttonBlankingReset.ButtonWidth = 78;
      buttonBlankingReset.Caption = "Reset";
      buttonBlankingReset.Dock = DockStyle.Top;
      buttonBlankingReset.Indent1 = 6;
      buttonBlankingReset.Indent2 = 0;
      buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
      buttonBlankingReset.Name = "buttonBlankingReset";
      buttonBlankingReset.Size = new Size(275, 30);
      buttonBlankingReset.TabIndex = 5;
      buttonBlankingReset.ValueEnum = 0;
      buttonBlankingReset.Clicked += new System.EventHandler(buttonBlankingReset_Clicked);
      //
      // paramBlankingR
      //
      paramBlankingR.BackColor = System.Drawing.Color.Transparent;
      paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
      paramBlankingR.Indent1 = 12;
      paramBlankingR.Indent2 = 17;
      paramBlankingR.Indent3 = 225;
      paramBlankingR.Location = new System.Drawing.Point(2, 173);
      paramBlankingR.Name = "paramBlankingR";
      paramBlankingR.NUDIncrement = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
      paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.Right_Blanking;
      paramBlankingR.Size = new Size(275, 44);
      paramBlankingR.TabIndex = 4;
      paramBlankingR.ValueEnum = 0;
      //
      // paramBlankingL
      //
      paramBlankingL.BackColor = System.Drawing.Color.Transparent;
      paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
      paramBlankingL.Indent1 = 12;
      paramBlankingL.Indent2 = 17;
      paramBlankingL.Indent3 = 225;
      paramBlankingL.Location = new System.Drawing.Point(2, 129);
      paramBlankingL.Name = "paramBlankingL";
      paramBlankingL.NUDIncrement = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
      paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.Left_Blanking;
      paramBlankingL.Size = new Size(275, 44);
      paramBlankingL.TabIndex = 3;
      paramBlankingL.ValueEnum = 0;
      //
      // paramBlankingB
      //
      paramBlankingB.BackColor = System.Drawing.Color.Transparent;
      paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
      paramBlankingB.Indent1 = 12;
      paramBlankingB.Indent2 = 17;
      paramBlankingB.Indent3 = 225;
      paramBlankingB.Location = new System.Drawing.Point(2, 85);
      paramBlankingB.Name = "paramBlankingB";
      paramBlankingB.NUDIncrement = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
      paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.Bottom_Blanking;
      paramBlankingB.Size = new Size(275, 44);
      paramBlankingB.TabIndex = 2;
      paramBlankingB.ValueEnum = 0;
      //
      // paramBlankingT
      //
      paramBlankingT.BackColor = System.Drawing.Color.Transparent;
      paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
      paramBlankingT.Indent1 = 12;
      paramBlankingT.Indent2 = 17;
      paramBlankingT.Indent3 = 225;
      paramBlankingT.Location = new System.Drawing.Point(2, 41);
      paramBlankingT.Name = "paramBlankingT";
      paramBlankingT.NUDIncrement = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
      paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.Top_Blanking;
      paramBlankingT.Size = new Size(275, 44);
      paramBlankingT.TabIndex = 1;
      paramBlankingT.ValueEnum = 0;
      //
      // headingBlanking
      //
      headingBlanking.BackColor = System.Drawing.Color.Transparent;
      headingBlanking.Caption = "Blanking";
      headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
      headingBlanking.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
      headingBlanking.Indent1 = 3;
      headingBlanking.Indent2 = 0;
      headingBlanking.Location = new Point(2, 9);
      headingBlanking.Name = "headingBlanking";
      headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      headingBlanking.Size = new Size(275, 32);
      headingBlanking.TabIndex = 0;
      headingBlanking.ValueEnum = 0;
      //
      // taskPaneColorMaxTCGD1
      //
      taskPaneColorMaxTCGD1.Controls.Add(parameterGroup3);
      taskPaneColorMaxTCGD1.Dock = DockStyle.Fill;
      taskPaneColorMaxTCGD1.Location = new Point(0, 0);
      taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
      taskPaneColorMaxTCGD1.Size = new Size(279, 822);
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
      parameterGroup3.Dock = DockStyle.Fill;
      parameterGroup3.Location = new Point(0, 0);
      parameterGroup3.Name = "parameterGroup3";
      parameterGroup3.Padding = new Padding(2, 9, 2, 2);
      parameterGroup3.Size = new Size(279, 822);
      parameterGroup3.TabIndex = 0;
      //
      // btnResetTCGD1
      //
      btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
      btnResetTCGD1.Location = new Point(138, 277);
      btnResetTCGD1.Name = "btnResetTCGD1";
      btnResetTCGD1.Size = new Size(115, 40);
      btnResetTCGD1.TabIndex = 4;
      btnResetTCGD1.Text = "Reset Gamut";
      btnResetTCGD1.TextAlign = ContentAlignment.MiddleRight;
      btnResetTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnResetTCGD1.UseVisualStyleBackColor = true;
      btnResetTCGD1.Click += new System.EventHandler(btnResetTCGD1_Click);
      //
      // btnSendTCGD1
      //
      btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
      btnSendTCGD1.Location = new Point(17, 277);
      btnSendTCGD1.Name = "btnSendTCGD1";
      btnSendTCGD1.Size = new Size(115, 40);
      btnSendTCGD1.TabIndex = 2;
      btnSendTCGD1.Text = "Send Gamut";
      btnSendTCGD1.TextAlign = ContentAlignment.MiddleRight;
      btnSendTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnSendTCGD1.UseVisualStyleBackColor = true;
      btnSendTCGD1.Click += new System.EventHandler(btnSendTCGD1_Click);
      //
      // panel2
      //
      panel2.BackColor = Color.Transparent;
      panel2.Controls.Add(tableLayoutPanel2);
      panel2.Dock = DockStyle.Top;
      panel2.Location = new Point(2, 37);
      panel2.Name = "panel2";
      panel2.Size = new Size(275, 231);
      panel2.TabIndex = 5;
      //
      // tableLayoutPanel2
      //
      tableLayoutPanel2.BackColor = SystemColors.Window;
      tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      tableLayoutPanel2.ColumnCount = 3;
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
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
      tableLayoutPanel2.Location = new Point(15, 6);
      tableLayoutPanel2.Name = "tableLayoutPanel2";
      tableLayoutPanel2.RowCount = 7;
      tableLayoutPanel2.RowStyles.Add(new RowStyle());
      tableLayoutPanel2.RowStyles.Add(new RowStyle());
      tableLayoutPanel2.RowStyles.Add(new RowStyle());
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
      tableLayoutPanel2.Size = new Size(236, 216);
      tableLayoutPanel2.TabIndex = 6;
      tableLayoutPanel2.Tag = "XC";
      //
      // label5
      //
      label5.Location = new Point(4, 1);
      label5.Name = "label5";
      label5.Size = new Size(74, 26);
      label5.TabIndex = 0;
      label5.Text = "Red";
      label5.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDWY1
      //
      nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDWY1.DecimalPlaces = 3;
      nudTCGDWY1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDWY1.Location = new Point(150, 94);
      nudTCGDWY1.Maximum = new decimal(new int[] {
                        450,
                        0,
                        0,
                        196608});
      nudTCGDWY1.Minimum = new decimal(new int[] {
                        TCGDMY_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDWY1.Name = "nudTCGDWY1";
      nudTCGDWY1.Size = new Size(58, 23);
      nudTCGDWY1.TabIndex = 7;
      nudTCGDWY1.Value = new decimal(new int[] {
                        TCGDMY_MAXIMUM,
                        0,
                        0,
                        196608});
      //
      // nudTCGDRX1
      //
      nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDRX1.DecimalPlaces = 3;
      nudTCGDRX1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDRX1.Location = new Point(85, 4);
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
      nudTCGDRX1.Size = new Size(58, 23);
      nudTCGDRX1.TabIndex = 0;
      nudTCGDRX1.Value = new decimal(new int[] {
                        55,
                        0,
                        0,
                        131072});
      //
      // nudTCGDWX1
      //
      nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDWX1.DecimalPlaces = 3;
      nudTCGDWX1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDWX1.Location = new Point(85, 94);
      nudTCGDWX1.Maximum = new decimal(new int[] {
                        400,
                        0,
                        0,
                        196608});
      nudTCGDWX1.Minimum = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDWX1.Name = "nudTCGDWX1";
      nudTCGDWX1.Size = new Size(58, 23);
      nudTCGDWX1.TabIndex = 6;
      nudTCGDWX1.Value = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      //
      // nudTCGDRY1
      //
      nudTCGDRY1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDRY1.DecimalPlaces = 3;
      nudTCGDRY1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDRY1.Location = new Point(150, 4);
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
      nudTCGDRY1.Size = new Size(58, 23);
      nudTCGDRY1.TabIndex = 1;
      nudTCGDRY1.Value = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      //
      // label6
      //
      label6.Location = new Point(4, 91);
      label6.Name = "label6";
      label6.Size = new Size(74, 26);
      label6.TabIndex = 29;
      label6.Text = "White";
      label6.TextAlign = ContentAlignment.MiddleLeft;
      //
      // label7
      //
      label7.Location = new Point(4, 31);
      label7.Name = "label7";
      label7.Size = new Size(74, 26);
      label7.TabIndex = 23;
      label7.Text = "Green";
      label7.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDBY1
      //
      nudTCGDBY1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDBY1.DecimalPlaces = 3;
      nudTCGDBY1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDBY1.Location = new Point(150, 64);
      nudTCGDBY1.Maximum = new decimal(new int[] {
                        12,
                        0,
                        0,
                        131072});
      nudTCGDBY1.Name = "nudTCGDBY1";
      nudTCGDBY1.Size = new Size(58, 23);
      nudTCGDBY1.TabIndex = 5;
      //
      // nudTCGDGX1
      //
      nudTCGDGX1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDGX1.DecimalPlaces = 3;
      nudTCGDGX1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDGX1.Location = new Point(85, 34);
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
      nudTCGDGX1.Size = new Size(58, 23);
      nudTCGDGX1.TabIndex = 2;
      nudTCGDGX1.Value = new decimal(new int[] {
                        2,
                        0,
                        0,
                        65536});
      //
      // nudTCGDBX1
      //
      nudTCGDBX1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDBX1.DecimalPlaces = 3;
      nudTCGDBX1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDBX1.Location = new Point(85, 64);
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
      nudTCGDBX1.Size = new Size(58, 23);
      nudTCGDBX1.TabIndex = 4;
      nudTCGDBX1.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        131072});
      //
      // nudTCGDGY1
      //
      nudTCGDGY1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDGY1.DecimalPlaces = 3;
      nudTCGDGY1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDGY1.Location = new Point(150, 34);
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
      nudTCGDGY1.Size = new Size(58, 23);
      nudTCGDGY1.TabIndex = 3;
      nudTCGDGY1.Value = new decimal(new int[] {
                        4,
                        0,
                        0,
                        65536});
      //
      // label8
      //
      label8.Location = new Point(4, 61);
      label8.Name = "label8";
      label8.Size = new Size(74, 26);
      label8.TabIndex = 26;
      label8.Text = "Blue";
      label8.TextAlign = ContentAlignment.MiddleLeft;
      //
      // label9
      //
      label9.Location = new Point(4, 122);
      label9.Name = "label9";
      label9.Size = new Size(74, 26);
      label9.TabIndex = 29;
      label9.Text = "Magenta";
      label9.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDMX1
      //
      nudTCGDMX1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDMX1.DecimalPlaces = 3;
      nudTCGDMX1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDMX1.Location = new Point(85, 125);
      nudTCGDMX1.Maximum = new decimal(new int[] {
                        400,
                        0,
                        0,
                        196608});
      nudTCGDMX1.Minimum = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDMX1.Name = "nudTCGDMX1";
      nudTCGDMX1.Size = new Size(58, 23);
      nudTCGDMX1.TabIndex = 6;
      nudTCGDMX1.Value = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      //
      // nudTCGDMY1
      //
      nudTCGDMY1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDMY1.DecimalPlaces = 3;
      nudTCGDMY1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDMY1.Location = new Point(150, 125);
      nudTCGDMY1.Maximum = new decimal(new int[] {
                        TCGDMY_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDMY1.Minimum = new decimal(new int[] {
                        TCGDMY_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDMY1.Name = "nudTCGDMY1";
      nudTCGDMY1.Size = new Size(58, 23);
      nudTCGDMY1.TabIndex = 7;
      nudTCGDMY1.Value = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      //
      // label10
      //
      label10.Location = new Point(4, 152);
      label10.Name = "label10";
      label10.Size = new Size(74, 26);
      label10.TabIndex = 29;
      label10.Text = "Yellow";
      label10.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDYX1
      //
      nudTCGDYX1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDYX1.DecimalPlaces = 3;
      nudTCGDYX1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDYX1.Location = new Point(85, 155);
      nudTCGDYX1.Maximum = new decimal(new int[] {
                        TCGDYX_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDYX1.Minimum = new decimal(new int[] {
                        TCGDYX_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDYX1.Name = "nudTCGDYX1";
      nudTCGDYX1.Size = new Size(58, 23);
      nudTCGDYX1.TabIndex = 6;
      nudTCGDYX1.Value = new decimal(new int[] {
                        TCGDYX_MINIMUM,
                        0,
                        0,
                        196608});
      //
      // nudTCGDYY1
      //
      nudTCGDYY1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDYY1.DecimalPlaces = 3;
      nudTCGDYY1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDYY1.Location = new Point(150, 155);
      nudTCGDYY1.Maximum = new decimal(new int[] {
                        TCGDYY_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDYY1.Minimum = new decimal(new int[] {
                        400,
                        0,
                        0,
                        196608});
      nudTCGDYY1.Name = "nudTCGDYY1";
      nudTCGDYY1.Size = new Size(58, 23);
      nudTCGDYY1.TabIndex = 7;
      nudTCGDYY1.Value = new decimal(new int[] {
                        400,
                        0,
                        0,
                        196608});
      //
      // label11
      //
      label11.Location = new Point(4, 183);
      label11.Name = "label11";
      label11.Size = new Size(74, 26);
      label11.TabIndex = 29;
      label11.Text = "Cyan";
      label11.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDCX1
      //
      nudTCGDCX1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDCX1.DecimalPlaces = 3;
      nudTCGDCX1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDCX1.Location = new Point(85, 186);
      nudTCGDCX1.Maximum = new decimal(new int[] {
                        TCGDCX_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDCX1.Minimum = new decimal(new int[] {
                        TCGDCX_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDCX1.Name = "nudTCGDCX1";
      nudTCGDCX1.Size = new Size(58, 23);
      nudTCGDCX1.TabIndex = 6;
      nudTCGDCX1.Value = new decimal(new int[] {
                        2,
                        0,
                        0,
                        65536});
      //
      // nudTCGDCY1
      //
      nudTCGDCY1.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDCY1.DecimalPlaces = 3;
      nudTCGDCY1.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDCY1.Location = new Point(150, 186);
      nudTCGDCY1.Maximum = new decimal(new int[] {
                        TCGDCY_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDCY1.Minimum = new decimal(new int[] {
                        TCGDCY_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDCY1.Name = "nudTCGDCY1";
      nudTCGDCY1.Size = new Size(58, 23);
      nudTCGDCY1.TabIndex = 7;
      nudTCGDCY1.Value = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      //
      // parameterHeading2
      //
      parameterHeading2.BackColor = Color.Transparent;
      parameterHeading2.Caption = "TCGD User 1 Data";
      parameterHeading2.Dock = DockStyle.Top;
      parameterHeading2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
      parameterHeading2.Indent1 = 3;
      parameterHeading2.Indent2 = 0;
      parameterHeading2.Location = new Point(2, 9);
      parameterHeading2.Name = "parameterHeading2";
      parameterHeading2.Padding = new Padding(0, 0, 0, 12);
      parameterHeading2.SeperatorColor = SystemColors.ControlDark;
      parameterHeading2.Size = new Size(275, 28);
      parameterHeading2.TabIndex = 3;
      parameterHeading2.TabStop = false;
      parameterHeading2.ValueEnum = 0;
      //
      // taskPaneColorMaxMCGD
      //
      taskPaneColorMaxMCGD.Controls.Add(parameterGroup2);
      taskPaneColorMaxMCGD.Dock = DockStyle.Fill;
      taskPaneColorMaxMCGD.Location = new Point(0, 0);
      taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
      taskPaneColorMaxMCGD.Size = new Size(279, 822);
      taskPaneColorMaxMCGD.TabIndex = 40;
      taskPaneColorMaxMCGD.Visible = false;
      //
      // parameterGroup2
      //
      parameterGroup2.AutoScroll = true;
      parameterGroup2.Controls.Add(btnResetMCGD);
      parameterGroup2.Controls.Add(btnSendMCGD);
      parameterGroup2.Controls.Add(panel1);
      parameterGroup2.Controls.Add(parameterHeading4);
      parameterGroup2.Dock = DockStyle.Fill;
      parameterGroup2.Location = new Point(0, 0);
      parameterGroup2.Name = "parameterGroup2";
      parameterGroup2.Padding = new Padding(2, 9, 2, 2);
      parameterGroup2.Size = new Size(279, 822);
      parameterGroup2.TabIndex = 0;
      //
      // btnResetMCGD
      //
      btnResetMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnResetMCGD.Image")));
      btnResetMCGD.Location = new Point(138, 176);
      btnResetMCGD.Name = "btnResetMCGD";
      btnResetMCGD.Size = new Size(115, 40);
      btnResetMCGD.TabIndex = 7;
      btnResetMCGD.Text = "Reset Gamut";
      btnResetMCGD.TextAlign = ContentAlignment.MiddleRight;
      btnResetMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnResetMCGD.UseVisualStyleBackColor = true;
      btnResetMCGD.Click += new System.EventHandler(btnResetMCGD_Click);
      //
      // btnSendMCGD
      //
      btnSendMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMCGD.Image")));
      btnSendMCGD.Location = new Point(17, 176);
      btnSendMCGD.Name = "btnSendMCGD";
      btnSendMCGD.Size = new Size(115, 40);
      btnSendMCGD.TabIndex = 6;
      btnSendMCGD.Text = "Send Gamut";
      btnSendMCGD.TextAlign = ContentAlignment.MiddleRight;
      btnSendMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnSendMCGD.UseVisualStyleBackColor = true;
      btnSendMCGD.Click += new System.EventHandler(btnSendMCGD_Click);
      //
      // panel1
      //
      panel1.BackColor = Color.Transparent;
      panel1.Controls.Add(tableLayoutPanel1);
      panel1.Dock = DockStyle.Top;
      panel1.Location = new Point(2, 37);
      panel1.Name = "panel1";
      panel1.Size = new Size(275, 137);
      panel1.TabIndex = 9;
      //
      // tableLayoutPanel1
      //
      tableLayoutPanel1.BackColor = SystemColors.Window;
      tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      tableLayoutPanel1.ColumnCount = 3;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel1.Controls.Add(nudMCGDWY, 2, 3);
      tableLayoutPanel1.Controls.Add(nudMCGDBY, 2, 2);
      tableLayoutPanel1.Controls.Add(nudMCGDGY, 2, 1);
      tableLayoutPanel1.Controls.Add(label1, 0, 0);
      tableLayoutPanel1.Controls.Add(nudMCGDWX, 1, 3);
      tableLayoutPanel1.Controls.Add(label2, 0, 1);
      tableLayoutPanel1.Controls.Add(nudMCGDBX, 1, 2);
      tableLayoutPanel1.Controls.Add(label3, 0, 3);
      tableLayoutPanel1.Controls.Add(nudMCGDGX, 1, 1);
      tableLayoutPanel1.Controls.Add(label4, 0, 2);
      tableLayoutPanel1.Controls.Add(nudMCGDRX, 1, 0);
      tableLayoutPanel1.Controls.Add(nudMCGDRY, 2, 0);
      tableLayoutPanel1.Location = new Point(15, 6);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 4;
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.Size = new Size(236, 123);
      tableLayoutPanel1.TabIndex = 46;
      tableLayoutPanel1.Tag = "XC";
      //
      // nudMCGDWY
      //
      nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDWY.DecimalPlaces = 3;
      nudMCGDWY.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDWY.Location = new Point(150, 94);
      nudMCGDWY.Maximum = new decimal(new int[] {
                        45,
                        0,
                        0,
                        131072});
      nudMCGDWY.Minimum = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      nudMCGDWY.Name = "nudMCGDWY";
      nudMCGDWY.Size = new Size(58, 23);
      nudMCGDWY.TabIndex = 7;
      nudMCGDWY.Value = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      //
      // nudMCGDBY
      //
      nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDBY.DecimalPlaces = 3;
      nudMCGDBY.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDBY.Location = new Point(150, 64);
      nudMCGDBY.Maximum = new decimal(new int[] {
                        12,
                        0,
                        0,
                        131072});
      nudMCGDBY.Name = "nudMCGDBY";
      nudMCGDBY.Size = new Size(58, 23);
      nudMCGDBY.TabIndex = 5;
      //
      // nudMCGDGY
      //
      nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDGY.DecimalPlaces = 3;
      nudMCGDGY.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDGY.Location = new Point(150, 34);
      nudMCGDGY.Maximum = new decimal(new int[] {
                        75,
                        0,
                        0,
                        131072});
      nudMCGDGY.Minimum = new decimal(new int[] {
                        4,
                        0,
                        0,
                        65536});
      nudMCGDGY.Name = "nudMCGDGY";
      nudMCGDGY.Size = new Size(58, 23);
      nudMCGDGY.TabIndex = 3;
      nudMCGDGY.Value = new decimal(new int[] {
                        4,
                        0,
                        0,
                        65536});
      //
      // label1
      //
      label1.Location = new Point(4, 1);
      label1.Name = "label1";
      label1.Size = new Size(74, 26);
      label1.TabIndex = 33;
      label1.Text = "Red";
      label1.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudMCGDWX
      //
      nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDWX.DecimalPlaces = 3;
      nudMCGDWX.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDWX.Location = new Point(85, 94);
      nudMCGDWX.Maximum = new decimal(new int[] {
                        4,
                        0,
                        0,
                        65536});
      nudMCGDWX.Minimum = new decimal(new int[] {
                        2,
                        0,
                        0,
                        65536});
      nudMCGDWX.Name = "nudMCGDWX";
      nudMCGDWX.Size = new Size(58, 23);
      nudMCGDWX.TabIndex = 6;
      nudMCGDWX.Value = new decimal(new int[] {
                        2,
                        0,
                        0,
                        65536});
      //
      // label2
      //
      label2.Location = new Point(4, 31);
      label2.Name = "label2";
      label2.Size = new Size(73, 26);
      label2.TabIndex = 36;
      label2.Text = "Green";
      label2.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudMCGDBX
      //
      nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDBX.DecimalPlaces = 3;
      nudMCGDBX.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDBX.Location = new Point(85, 64);
      nudMCGDBX.Maximum = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      nudMCGDBX.Minimum = new decimal(new int[] {
                        5,
                        0,
                        0,
                        131072});
      nudMCGDBX.Name = "nudMCGDBX";
      nudMCGDBX.Size = new Size(58, 23);
      nudMCGDBX.TabIndex = 4;
      nudMCGDBX.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        131072});
      //
      // label3
      //
      label3.Location = new Point(4, 91);
      label3.Name = "label3";
      label3.Size = new Size(74, 21);
      label3.TabIndex = 42;
      label3.Text = "White";
      label3.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudMCGDGX
      //
      nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDGX.DecimalPlaces = 3;
      nudMCGDGX.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDGX.Location = new Point(85, 34);
      nudMCGDGX.Maximum = new decimal(new int[] {
                        4,
                        0,
                        0,
                        65536});
      nudMCGDGX.Minimum = new decimal(new int[] {
                        2,
                        0,
                        0,
                        65536});
      nudMCGDGX.Name = "nudMCGDGX";
      nudMCGDGX.Size = new Size(58, 23);
      nudMCGDGX.TabIndex = 2;
      nudMCGDGX.Value = new decimal(new int[] {
                        2,
                        0,
                        0,
                        65536});
      //
      // label4
      //
      label4.Location = new Point(4, 61);
      label4.Name = "label4";
      label4.Size = new Size(74, 26);
      label4.TabIndex = 39;
      label4.Text = "Blue";
      label4.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudMCGDRX
      //
      nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDRX.DecimalPlaces = 3;
      nudMCGDRX.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDRX.Location = new Point(85, 4);
      nudMCGDRX.Maximum = new decimal(new int[] {
                        75,
                        0,
                        0,
                        131072});
      nudMCGDRX.Minimum = new decimal(new int[] {
                        55,
                        0,
                        0,
                        131072});
      nudMCGDRX.Name = "nudMCGDRX";
      nudMCGDRX.Size = new Size(58, 23);
      nudMCGDRX.TabIndex = 1;
      nudMCGDRX.Value = new decimal(new int[] {
                        55,
                        0,
                        0,
                        131072});
      //
      // nudMCGDRY
      //
      nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
      nudMCGDRY.DecimalPlaces = 3;
      nudMCGDRY.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudMCGDRY.Location = new Point(150, 4);
      nudMCGDRY.Maximum = new decimal(new int[] {
                        45,
                        0,
                        0,
                        131072});
      nudMCGDRY.Minimum = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      nudMCGDRY.Name = "nudMCGDRY";
      nudMCGDRY.Size = new Size(58, 23);
      nudMCGDRY.TabIndex = 21;
      nudMCGDRY.Value = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      //
      // parameterHeading4
      //
      parameterHeading4.BackColor = Color.Transparent;
      parameterHeading4.Caption = "MCGD Data";
      parameterHeading4.Dock = DockStyle.Top;
      parameterHeading4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
      parameterHeading4.Indent1 = 3;
      parameterHeading4.Indent2 = 0;
      parameterHeading4.Location = new Point(2, 9);
      parameterHeading4.Name = "parameterHeading4";
      parameterHeading4.Padding = new Padding(0, 0, 0, 12);
      parameterHeading4.SeperatorColor = SystemColors.ControlDark;
      parameterHeading4.Size = new Size(275, 28);
      parameterHeading4.TabIndex = 8;
      parameterHeading4.TabStop = false;
      parameterHeading4.ValueEnum = 0;
      //
      // taskPaneColorMaxTCGD2
      //
      taskPaneColorMaxTCGD2.Controls.Add(parameterGroup4);
      taskPaneColorMaxTCGD2.Dock = DockStyle.Fill;
      taskPaneColorMaxTCGD2.Location = new Point(0, 0);
      taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
      taskPaneColorMaxTCGD2.Size = new Size(279, 822);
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
      parameterGroup4.Dock = DockStyle.Fill;
      parameterGroup4.Location = new Point(0, 0);
      parameterGroup4.Name = "parameterGroup4";
      parameterGroup4.Padding = new Padding(2, 9, 2, 2);
      parameterGroup4.Size = new Size(279, 822);
      parameterGroup4.TabIndex = 0;
      //
      // btnResetTCGD2
      //
      btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
      btnResetTCGD2.Location = new Point(138, 277);
      btnResetTCGD2.Name = "btnResetTCGD2";
      btnResetTCGD2.Size = new Size(115, 40);
      btnResetTCGD2.TabIndex = 8;
      btnResetTCGD2.Text = "Reset Gamut";
      btnResetTCGD2.TextAlign = ContentAlignment.MiddleRight;
      btnResetTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnResetTCGD2.UseVisualStyleBackColor = true;
      btnResetTCGD2.Click += new System.EventHandler(btnResetTCGD2_Click);
      //
      // btnSendTCGD2
      //
      btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
      btnSendTCGD2.Location = new Point(17, 277);
      btnSendTCGD2.Name = "btnSendTCGD2";
      btnSendTCGD2.Size = new Size(115, 40);
      btnSendTCGD2.TabIndex = 6;
      btnSendTCGD2.Text = "Send Gamut";
      btnSendTCGD2.TextAlign = ContentAlignment.MiddleRight;
      btnSendTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnSendTCGD2.UseVisualStyleBackColor = true;
      btnSendTCGD2.Click += new System.EventHandler(btnSendTCGD2_Click);
      //
      // panel4
      //
      panel4.BackColor = Color.Transparent;
      panel4.Controls.Add(tableLayoutPanel3);
      panel4.Dock = DockStyle.Top;
      panel4.Location = new Point(2, 37);
      panel4.Name = "panel4";
      panel4.Size = new Size(275, 231);
      panel4.TabIndex = 9;
      //
      // tableLayoutPanel3
      //
      tableLayoutPanel3.BackColor = SystemColors.Window;
      tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      tableLayoutPanel3.ColumnCount = 3;
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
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
      tableLayoutPanel3.Location = new Point(15, 6);
      tableLayoutPanel3.Name = "tableLayoutPanel3";
      tableLayoutPanel3.RowCount = 7;
      tableLayoutPanel3.RowStyles.Add(new RowStyle());
      tableLayoutPanel3.RowStyles.Add(new RowStyle());
      tableLayoutPanel3.RowStyles.Add(new RowStyle());
      tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
      tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
      tableLayoutPanel3.Size = new Size(236, 216);
      tableLayoutPanel3.TabIndex = 6;
      tableLayoutPanel3.Tag = "XC";
      //
      // label12
      //
      label12.Location = new Point(4, 1);
      label12.Name = "label12";
      label12.Size = new Size(74, 26);
      label12.TabIndex = 0;
      label12.Text = "Red";
      label12.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDWY2
      //
      nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDWY2.DecimalPlaces = 3;
      nudTCGDWY2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDWY2.Location = new Point(150, 94);
      nudTCGDWY2.Maximum = new decimal(new int[] {
                        450,
                        0,
                        0,
                        196608});
      nudTCGDWY2.Minimum = new decimal(new int[] {
                        TCGDMY_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDWY2.Name = "nudTCGDWY2";
      nudTCGDWY2.Size = new Size(58, 23);
      nudTCGDWY2.TabIndex = 7;
      nudTCGDWY2.Value = new decimal(new int[] {
                        TCGDMY_MAXIMUM,
                        0,
                        0,
                        196608});
      //
      // nudTCGDRX2
      //
      nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDRX2.DecimalPlaces = 3;
      nudTCGDRX2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDRX2.Location = new Point(85, 4);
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
      nudTCGDRX2.Size = new Size(58, 23);
      nudTCGDRX2.TabIndex = 0;
      nudTCGDRX2.Value = new decimal(new int[] {
                        55,
                        0,
                        0,
                        131072});
      //
      // nudTCGDWX2
      //
      nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDWX2.DecimalPlaces = 3;
      nudTCGDWX2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDWX2.Location = new Point(85, 94);
      nudTCGDWX2.Maximum = new decimal(new int[] {
                        400,
                        0,
                        0,
                        196608});
      nudTCGDWX2.Minimum = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDWX2.Name = "nudTCGDWX2";
      nudTCGDWX2.Size = new Size(58, 23);
      nudTCGDWX2.TabIndex = 6;
      nudTCGDWX2.Value = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      //
      // nudTCGDRY2
      //
      nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDRY2.DecimalPlaces = 3;
      nudTCGDRY2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDRY2.Location = new Point(150, 4);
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
      nudTCGDRY2.Size = new Size(58, 23);
      nudTCGDRY2.TabIndex = 1;
      nudTCGDRY2.Value = new decimal(new int[] {
                        25,
                        0,
                        0,
                        131072});
      //
      // label13
      //
      label13.Location = new Point(4, 91);
      label13.Name = "label13";
      label13.Size = new Size(74, 26);
      label13.TabIndex = 29;
      label13.Text = "White";
      label13.TextAlign = ContentAlignment.MiddleLeft;
      //
      // label14
      //
      label14.Location = new Point(4, 31);
      label14.Name = "label14";
      label14.Size = new Size(74, 26);
      label14.TabIndex = 23;
      label14.Text = "Green";
      label14.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDBY2
      //
      nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDBY2.DecimalPlaces = 3;
      nudTCGDBY2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDBY2.Location = new Point(150, 64);
      nudTCGDBY2.Maximum = new decimal(new int[] {
                        12,
                        0,
                        0,
                        131072});
      nudTCGDBY2.Name = "nudTCGDBY2";
      nudTCGDBY2.Size = new Size(58, 23);
      nudTCGDBY2.TabIndex = 5;
      //
      // nudTCGDGX2
      //
      nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDGX2.DecimalPlaces = 3;
      nudTCGDGX2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDGX2.Location = new Point(85, 34);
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
      nudTCGDGX2.Size = new Size(58, 23);
      nudTCGDGX2.TabIndex = 2;
      nudTCGDGX2.Value = new decimal(new int[] {
                        2,
                        0,
                        0,
                        65536});
      //
      // nudTCGDBX2
      //
      nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDBX2.DecimalPlaces = 3;
      nudTCGDBX2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDBX2.Location = new Point(85, 64);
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
      nudTCGDBX2.Size = new Size(58, 23);
      nudTCGDBX2.TabIndex = 4;
      nudTCGDBX2.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        131072});
      //
      // nudTCGDGY2
      //
      nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDGY2.DecimalPlaces = 3;
      nudTCGDGY2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDGY2.Location = new Point(150, 34);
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
      nudTCGDGY2.Size = new Size(58, 23);
      nudTCGDGY2.TabIndex = 3;
      nudTCGDGY2.Value = new decimal(new int[] {
                        4,
                        0,
                        0,
                        65536});
      //
      // label15
      //
      label15.Location = new Point(4, 61);
      label15.Name = "label15";
      label15.Size = new Size(74, 26);
      label15.TabIndex = 26;
      label15.Text = "Blue";
      label15.TextAlign = ContentAlignment.MiddleLeft;
      //
      // label16
      //
      label16.Location = new Point(4, 122);
      label16.Name = "label16";
      label16.Size = new Size(74, 26);
      label16.TabIndex = 29;
      label16.Text = "Magenta";
      label16.TextAlign = ContentAlignment.MiddleLeft;
      //
      // nudTCGDMX2
      //
      nudTCGDMX2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDMX2.DecimalPlaces = 3;
      nudTCGDMX2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDMX2.Location = new Point(85, 125);
      nudTCGDMX2.Maximum = new decimal(new int[] {
                        400,
                        0,
                        0,
                        196608});
      nudTCGDMX2.Minimum = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDMX2.Name = "nudTCGDMX2";
      nudTCGDMX2.Size = new Size(58, 23);
      nudTCGDMX2.TabIndex = 6;
      nudTCGDMX2.Value = new decimal(new int[] {
                        TCGDMX_MINIMUM,
                        0,
                        0,
                        196608});
      //
      // nudTCGDMY2
      //
      nudTCGDMY2.BorderStyle = BorderStyle.FixedSingle;
      nudTCGDMY2.DecimalPlaces = 3;
      nudTCGDMY2.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
      nudTCGDMY2.Location = new Point(150, 125);
      nudTCGDMY2.Maximum = new decimal(new int[] {
                        TCGDMY_MAXIMUM,
                        0,
                        0,
                        196608});
      nudTCGDMY2.Minimum = new decimal(new int[] {
                        TCGDMY_MINIMUM,
                        0,
                        0,
                        196608});
      nudTCGDMY2.Name = "nudTCGDMY2";
      nudTCGDMY2.Size = new Size(58, 23);
      nudTCGDMY2.TabIndex = 7;
    }
  }
}
