/*
 * Lays out the ColorMax and gamut-entry panes, then finishes initialization and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using System.Resources;

namespace DRATEREX.Projector.Model.EVision13000WU
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Decimal flag 131072 sets scale 2, so {25,0,0,131072} is 0.25.
		/// </summary>
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

			// this.tableLayoutPanel2
			// 
			this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDWY1, 2, 3);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDRX1, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDWX1, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDRY1, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.label6, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.label7, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDBY1, 2, 2);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDGX1, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDBX1, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDGY1, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.label8, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.label9, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDMX1, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDMY1, 2, 4);
			this.tableLayoutPanel2.Controls.Add(this.label10, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDYX1, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDYY1, 2, 5);
			this.tableLayoutPanel2.Controls.Add(this.label11, 0, 6);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDCX1, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.nudTCGDCY1, 2, 6);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 7;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
			this.tableLayoutPanel2.TabIndex = 6;
			this.tableLayoutPanel2.Tag = "XC";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(4, 1);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(74, 26);
			this.label5.TabIndex = 0;
			this.label5.Text = "Red";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDWY1
			// 
			this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWY1.DecimalPlaces = 3;
			this.nudTCGDWY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
			this.nudTCGDWY1.Maximum = new decimal(new int[]{45, 0, 0, 131072});
			this.nudTCGDWY1.Minimum = new decimal(new int[]{25, 0, 0, 131072});
			this.nudTCGDWY1.Name = "nudTCGDWY1";
			this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWY1.TabIndex = 7;
			this.nudTCGDWY1.Value = new decimal(new int[]{25, 0, 0, 131072});
			// 
			// nudTCGDRX1
			// 
			this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRX1.DecimalPlaces = 3;
			this.nudTCGDRX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
			this.nudTCGDRX1.Maximum = new decimal(new int[]{75, 0, 0, 131072});
			this.nudTCGDRX1.Minimum = new decimal(new int[]{55, 0, 0, 131072});
			this.nudTCGDRX1.Name = "nudTCGDRX1";
			this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRX1.TabIndex = 0;
			this.nudTCGDRX1.Value = new decimal(new int[]{55, 0, 0, 131072});
			// 
			// nudTCGDWX1
			// 
			this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWX1.DecimalPlaces = 3;
			this.nudTCGDWX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
			this.nudTCGDWX1.Maximum = new decimal(new int[]{45, 0, 0, 131072});
			this.nudTCGDWX1.Minimum = new decimal(new int[]{2, 0, 0, 65536});
			this.nudTCGDWX1.Name = "nudTCGDWX1";
			this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWX1.TabIndex = 6;
			this.nudTCGDWX1.Value = new decimal(new int[]{2, 0, 0, 65536});
			// 
			// nudTCGDRY1
			// 
			this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRY1.DecimalPlaces = 3;
			this.nudTCGDRY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
			this.nudTCGDRY1.Maximum = new decimal(new int[]{45, 0, 0, 131072});
			this.nudTCGDRY1.Minimum = new decimal(new int[]{25, 0, 0, 131072});
			this.nudTCGDRY1.Name = "nudTCGDRY1";
			this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRY1.TabIndex = 1;
			this.nudTCGDRY1.Value = new decimal(new int[]{25, 0, 0, 131072});
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(4, 91);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(74, 26);
			this.label6.TabIndex = 29;
			this.label6.Text = "White";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(4, 31);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(74, 26);
			this.label7.TabIndex = 23;
			this.label7.Text = "Green";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDBY1
			// 
			this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBY1.DecimalPlaces = 3;
			this.nudTCGDBY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
			this.nudTCGDBY1.Maximum = new decimal(new int[]{12, 0, 0, 131072});
			this.nudTCGDBY1.Name = "nudTCGDBY1";
			this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBY1.TabIndex = 5;
			// 
			// nudTCGDGX1
			// 
			this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGX1.DecimalPlaces = 3;
			this.nudTCGDGX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
			this.nudTCGDGX1.Maximum = new decimal(new int[]{4, 0, 0, 65536});
			this.nudTCGDGX1.Minimum = new decimal(new int[]{2, 0, 0, 65536});
			this.nudTCGDGX1.Name = "nudTCGDGX1";
			this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGX1.TabIndex = 2;
			this.nudTCGDGX1.Value = new decimal(new int[]{2, 0, 0, 65536});
			// 
			// nudTCGDBX1
			// 
			this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBX1.DecimalPlaces = 3;
			this.nudTCGDBX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
			this.nudTCGDBX1.Maximum = new decimal(new int[]{25, 0, 0, 131072});
			this.nudTCGDBX1.Minimum = new decimal(new int[]{5, 0, 0, 131072});
			this.nudTCGDBX1.Name = "nudTCGDBX1";
			this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBX1.TabIndex = 4;
			this.nudTCGDBX1.Value = new decimal(new int[]{5, 0, 0, 131072});
			// 
			// nudTCGDGY1
			// 
			this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGY1.DecimalPlaces = 3;
			this.nudTCGDGY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
			this.nudTCGDGY1.Maximum = new decimal(new int[]{75, 0, 0, 131072});
			this.nudTCGDGY1.Minimum = new decimal(new int[]{4, 0, 0, 65536});
			this.nudTCGDGY1.Name = "nudTCGDGY1";
			this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGY1.TabIndex = 3;
			this.nudTCGDGY1.Value = new decimal(new int[]{4, 0, 0, 65536});
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(4, 61);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(74, 26);
			this.label8.TabIndex = 26;
			this.label8.Text = "Blue";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(4, 122);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(74, 26);
			this.label9.TabIndex = 29;
			this.label9.Text = "Magenta";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDMX1
			// 
			this.nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDMX1.DecimalPlaces = 3;
			this.nudTCGDMX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDMX1.Location = new System.Drawing.Point(85, 125);
			this.nudTCGDMX1.Name = "nudTCGDMX1";
			this.nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDMX1.TabIndex = 6;
			this.nudTCGDMX1.Value = new decimal(new int[]{2, 0, 0, 65536});
			// 
			// nudTCGDMY1
			// 
			this.nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDMY1.DecimalPlaces = 3;
			this.nudTCGDMY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDMY1.Location = new System.Drawing.Point(150, 125);
			this.nudTCGDMY1.Name = "nudTCGDMY1";
			this.nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDMY1.TabIndex = 7;
			this.nudTCGDMY1.Value = new decimal(new int[]{25, 0, 0, 131072});
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(4, 152);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(74, 26);
			this.label10.TabIndex = 29;
			this.label10.Text = "Yellow";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDYX1
			// 
			this.nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDYX1.DecimalPlaces = 3;
			this.nudTCGDYX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDYX1.Location = new System.Drawing.Point(85, 155);
			this.nudTCGDYX1.Name = "nudTCGDYX1";
			this.nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDYX1.TabIndex = 6;
			this.nudTCGDYX1.Value = new decimal(new int[]{2, 0, 0, 65536});
			// 
			// nudTCGDYY1
			// 
			this.nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDYY1.DecimalPlaces = 3;
			this.nudTCGDYY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDYY1.Location = new System.Drawing.Point(150, 155);
			this.nudTCGDYY1.Name = "nudTCGDYY1";
			this.nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDYY1.TabIndex = 7;
			this.nudTCGDYY1.Value = new decimal(new int[]{25, 0, 0, 131072});
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(4, 183);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(74, 26);
			this.label11.TabIndex = 29;
			this.label11.Text = "Cyan";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDCX1
			// 
			this.nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDCX1.DecimalPlaces = 3;
			this.nudTCGDCX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDCX1.Location = new System.Drawing.Point(85, 186);
			this.nudTCGDCX1.Name = "nudTCGDCX1";
			this.nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDCX1.TabIndex = 6;
			this.nudTCGDCX1.Value = new decimal(new int[]{2, 0, 0, 65536});
			// 
			// nudTCGDCY1
			// 
			this.nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDCY1.DecimalPlaces = 3;
			this.nudTCGDCY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudTCGDCY1.Location = new System.Drawing.Point(150, 186);
			this.nudTCGDCY1.Name = "nudTCGDCY1";
			this.nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDCY1.TabIndex = 7;
			this.nudTCGDCY1.Value = new decimal(new int[]{25, 0, 0, 131072});
			// 
			// parameterHeading2
			// 
			this.parameterHeading2.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading2.Caption = "TCGD User 1 Data";
			this.parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
			this.parameterHeading2.Indent1 = 3;
			this.parameterHeading2.Indent2 = 0;
			this.parameterHeading2.Location = new System.Drawing.Point(2, 9);
			this.parameterHeading2.Name = "parameterHeading2";
			this.parameterHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading2.Size = new System.Drawing.Size(275, 28);
			this.parameterHeading2.TabIndex = 3;
			this.parameterHeading2.TabStop = false;
			this.parameterHeading2.ValueEnum = 0;
			// 
			// taskPaneColorMaxMCGD
			// 
			this.taskPaneColorMaxMCGD.Controls.Add(this.parameterGroup2);
			this.taskPaneColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColorMaxMCGD.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
			this.taskPaneColorMaxMCGD.Size = new System.Drawing.Size(279, 822);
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
			this.parameterGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroup2.Location = new System.Drawing.Point(0, 0);
			this.parameterGroup2.Name = "parameterGroup2";
			this.parameterGroup2.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.parameterGroup2.Size = new System.Drawing.Size(279, 822);
			this.parameterGroup2.TabIndex = 0;
			// 
			// btnResetMCGD
			// 
			this.btnResetMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnResetMCGD.Image")));
			this.btnResetMCGD.Location = new System.Drawing.Point(138, 176);
			this.btnResetMCGD.Name = "btnResetMCGD";
			this.btnResetMCGD.Size = new System.Drawing.Size(115, 40);
			this.btnResetMCGD.TabIndex = 7;
			this.btnResetMCGD.Text = "Reset Gamut";
			this.btnResetMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnResetMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnResetMCGD.UseVisualStyleBackColor = true;
			this.btnResetMCGD.Click += new System.EventHandler(this.btnResetMCGD_Click);
			// 
			// btnSendMCGD
			// 
			this.btnSendMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMCGD.Image")));
			this.btnSendMCGD.Location = new System.Drawing.Point(17, 176);
			this.btnSendMCGD.Name = "btnSendMCGD";
			this.btnSendMCGD.Size = new System.Drawing.Size(115, 40);
			this.btnSendMCGD.TabIndex = 6;
			this.btnSendMCGD.Text = "Send Gamut";
			this.btnSendMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSendMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSendMCGD.UseVisualStyleBackColor = true;
			this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(2, 37);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(275, 137);
			this.panel1.TabIndex = 9;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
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
			this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 6);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(236, 123);
			this.tableLayoutPanel1.TabIndex = 46;
			this.tableLayoutPanel1.Tag = "XC";
			// 
			// nudMCGDWY
			// 
			this.nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDWY.DecimalPlaces = 3;
			this.nudMCGDWY.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDWY.Location = new System.Drawing.Point(150, 94);
			this.nudMCGDWY.Maximum = new decimal(new int[]{45, 0, 0, 131072});
			this.nudMCGDWY.Minimum = new decimal(new int[]{25, 0, 0, 131072});
			this.nudMCGDWY.Name = "nudMCGDWY";
			this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDWY.TabIndex = 7;
			this.nudMCGDWY.Value = new decimal(new int[]{25, 0, 0, 131072});
			// 
			// nudMCGDBY
			// 
			this.nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDBY.DecimalPlaces = 3;
			this.nudMCGDBY.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDBY.Location = new System.Drawing.Point(150, 64);
			this.nudMCGDBY.Maximum = new decimal(new int[]{12, 0, 0, 131072});
			this.nudMCGDBY.Name = "nudMCGDBY";
			this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDBY.TabIndex = 5;
			// 
			// nudMCGDGY
			// 
			this.nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDGY.DecimalPlaces = 3;
			this.nudMCGDGY.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDGY.Location = new System.Drawing.Point(150, 34);
			this.nudMCGDGY.Maximum = new decimal(new int[]{75, 0, 0, 131072});
			this.nudMCGDGY.Minimum = new decimal(new int[]{4, 0, 0, 65536});
			this.nudMCGDGY.Name = "nudMCGDGY";
			this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDGY.TabIndex = 3;
			this.nudMCGDGY.Value = new decimal(new int[]{4, 0, 0, 65536});
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(4, 1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 26);
			this.label1.TabIndex = 33;
			this.label1.Text = "Red";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDWX
			// 
			this.nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDWX.DecimalPlaces = 3;
			this.nudMCGDWX.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDWX.Location = new System.Drawing.Point(85, 94);
			this.nudMCGDWX.Maximum = new decimal(new int[]{4, 0, 0, 65536});
			this.nudMCGDWX.Minimum = new decimal(new int[]{2, 0, 0, 65536});
			this.nudMCGDWX.Name = "nudMCGDWX";
			this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDWX.TabIndex = 6;
			this.nudMCGDWX.Value = new decimal(new int[]{2, 0, 0, 65536});
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(4, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 26);
			this.label2.TabIndex = 36;
			this.label2.Text = "Green";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDBX
			// 
			this.nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDBX.DecimalPlaces = 3;
			this.nudMCGDBX.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDBX.Location = new System.Drawing.Point(85, 64);
			this.nudMCGDBX.Maximum = new decimal(new int[]{25, 0, 0, 131072});
			this.nudMCGDBX.Minimum = new decimal(new int[]{5, 0, 0, 131072});
			this.nudMCGDBX.Name = "nudMCGDBX";
			this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDBX.TabIndex = 4;
			this.nudMCGDBX.Value = new decimal(new int[]{5, 0, 0, 131072});
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(4, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(74, 21);
			this.label3.TabIndex = 42;
			this.label3.Text = "White";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDGX
			// 
			this.nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDGX.DecimalPlaces = 3;
			this.nudMCGDGX.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDGX.Location = new System.Drawing.Point(85, 34);
			this.nudMCGDGX.Maximum = new decimal(new int[]{4, 0, 0, 65536});
			this.nudMCGDGX.Minimum = new decimal(new int[]{2, 0, 0, 65536});
			this.nudMCGDGX.Name = "nudMCGDGX";
			this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDGX.TabIndex = 2;
			this.nudMCGDGX.Value = new decimal(new int[]{2, 0, 0, 65536});
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(4, 61);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(74, 26);
			this.label4.TabIndex = 39;
			this.label4.Text = "Blue";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDRX
			// 
			this.nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDRX.DecimalPlaces = 3;
			this.nudMCGDRX.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDRX.Location = new System.Drawing.Point(85, 4);
			this.nudMCGDRX.Maximum = new decimal(new int[]{75, 0, 0, 131072});
			this.nudMCGDRX.Minimum = new decimal(new int[]{55, 0, 0, 131072});
			this.nudMCGDRX.Name = "nudMCGDRX";
			this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDRX.TabIndex = 1;
			this.nudMCGDRX.Value = new decimal(new int[]{55, 0, 0, 131072});
			// 
			// nudMCGDRY
			// 
			this.nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDRY.DecimalPlaces = 3;
			this.nudMCGDRY.Increment = new decimal(new int[]{1, 0, 0, 131072});
			this.nudMCGDRY.Location = new System.Drawing.Point(150, 4);
			this.nudMCGDRY.Maximum = new decimal(new int[]{45, 0, 0, 131072});
			this.nudMCGDRY.Minimum = new decimal(new int[]{25, 0, 0, 131072});
			this.nudMCGDRY.Name = "nudMCGDRY";
			this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDRY.TabIndex = 21;
			this.nudMCGDRY.Value = new decimal(new int[]{25, 0, 0, 131072});
			// 
			// parameterHeading4
			// 
			this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading4.Caption = "MCGD Data";
			this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
			this.parameterHeading4.Indent1 = 3;
			this.parameterHeading4.Indent2 = 0;
			this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
			this.parameterHeading4.Name = "parameterHeading4";
			this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading4.Size = new System.Drawing.Size(275, 28);
			this.parameterHeading4.TabIndex = 8;
			this.parameterHeading4.TabStop = false;
			this.parameterHeading4.ValueEnum = 0;
			// 
			// taskPaneColorMax
			// 
			this.taskPaneColorMax.Controls.Add(this.groupColorMax);
			this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColorMax.Name = "taskPaneColorMax";
			this.taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
			this.taskPaneColorMax.TabIndex = 29;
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
			this.groupColorMax.Location = new System.Drawing.Point(0, 0);
			this.groupColorMax.Name = "groupColorMax";
			this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupColorMax.Size = new System.Drawing.Size(279, 822);
			this.groupColorMax.TabIndex = 1;
			// 
			// linkColorMaxTCGD2
			// 
			this.linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
			this.linkColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMaxTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD2.Image")));
			this.linkColorMaxTCGD2.Indent1 = 14;
			this.linkColorMaxTCGD2.Indent2 = 0;
			this.linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 126);
			this.linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
			this.linkColorMaxTCGD2.Size = new System.Drawing.Size(275, 30);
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
			this.linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 101);
			this.linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
			this.linkColorMaxTCGD1.Size = new System.Drawing.Size(275, 25);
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
			this.linkColorMaxMCGD.Location = new System.Drawing.Point(2, 76);
			this.linkColorMaxMCGD.Name = "linkColorMaxMCGD";
			this.linkColorMaxMCGD.Size = new System.Drawing.Size(275, 25);
			this.linkColorMaxMCGD.TabIndex = 29;
			this.linkColorMaxMCGD.ValueEnum = 0;
			this.linkColorMaxMCGD.Clicked += new System.EventHandler(this.linkColorMaxMCGD_Clicked);
			// 
			// paramColorMax
			// 
			this.paramColorMax.BackColor = System.Drawing.Color.Transparent;
			this.paramColorMax.Caption = "ColorMax";
			this.paramColorMax.DisplayNames = new string[] {
        "HDTV",
        "Peak",
        "User 1",
        "User 2"};
			this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMax.Indent1 = 12;
			this.paramColorMax.Indent2 = 130;
			this.paramColorMax.Indent3 = 248;
			this.paramColorMax.Location = new System.Drawing.Point(2, 41);
			this.paramColorMax.Name = "paramColorMax";
			this.paramColorMax.Parameter = ProjectorCommand.ColorMax;
			this.paramColorMax.Size = new System.Drawing.Size(275, 35);
			this.paramColorMax.TabIndex = 1;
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
			this.headingColorMax.Size = new System.Drawing.Size(275, 32);
			this.headingColorMax.TabIndex = 0;
			this.headingColorMax.TabStop = false;
			this.headingColorMax.ValueEnum = 0;
			// 
			// TasksControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panelGroupContainer);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TasksControl";
			this.Size = new System.Drawing.Size(279, 822);
			this.panelGroupContainer.ResumeLayout(false);
			this.taskPaneInput.ResumeLayout(false);
			this.groupInput.ResumeLayout(false);
			this.taskPanePower.ResumeLayout(false);
			this.groupPower.ResumeLayout(false);
			this.taskPaneEB.ResumeLayout(false);
			this.groupEB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBStart)).EndInit();
			this.expandableContainerEBStart.ResumeLayout(false);
			this.expandableContainerEBStart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
			this.expandableContainerEBBLURGB.ResumeLayout(false);
			this.expandableContainerEBBLURGB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
			this.expandableContainerEBBLU.ResumeLayout(false);
			this.expandableContainerEBBLU.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
			this.expandableContainerEBWidth.ResumeLayout(false);
			this.expandableContainerEBWidth.PerformLayout();
			this.taskPaneThermalInformation.ResumeLayout(false);
			this.groupThermalInformation.ResumeLayout(false);
			this.taskPaneImage.ResumeLayout(false);
			this.groupImage.ResumeLayout(false);
			this.taskPaneLaser.ResumeLayout(false);
			this.groupLaser.ResumeLayout(false);
			this.taskPaneSetup.ResumeLayout(false);
			this.groupSetup.ResumeLayout(false);
			this.taskPaneNetworkSetup.ResumeLayout(false);
			this.groupNetworkSetup.ResumeLayout(false);
			this.taskPane3D.ResumeLayout(false);
			this.group3D.ResumeLayout(false);
			this.taskPaneSystemInformation.ResumeLayout(false);
			this.groupSystemInformation.ResumeLayout(false);
			this.taskPaneVideoFilters.ResumeLayout(false);
			this.groupVideoFilters.ResumeLayout(false);
			this.taskPanePIP.ResumeLayout(false);
			this.parameterGroupPIP.ResumeLayout(false);
			this.taskPaneInformation.ResumeLayout(false);
			this.groupInformation.ResumeLayout(false);
			this.taskPaneGeometry.ResumeLayout(false);
			this.groupGeometry.ResumeLayout(false);
			this.taskPaneClockAdjust.ResumeLayout(false);
			this.groupClockAdjust.ResumeLayout(false);
			this.taskPaneColor.ResumeLayout(false);
			this.groupColor.ResumeLayout(false);
			this.taskPaneWarp.ResumeLayout(false);
			this.groupWarp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerArc)).EndInit();
			this.expandableContainerArc.ResumeLayout(false);
			this.expandableContainerArc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).EndInit();
			this.expandableContainerPincushion.ResumeLayout(false);
			this.expandableContainerPincushion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).EndInit();
			this.expandableContainerRotation.ResumeLayout(false);
			this.expandableContainerRotation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).EndInit();
			this.expandableContainerCornerstone.ResumeLayout(false);
			this.expandableContainerCornerstone.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).EndInit();
			this.expandableContainerKeystone.ResumeLayout(false);
			this.expandableContainerKeystone.PerformLayout();
			this.panelWarpSettings.ResumeLayout(false);
			this.taskPaneHome.ResumeLayout(false);
			this.groupTasks.ResumeLayout(false);
			this.taskPaneColorMaxTCGD2.ResumeLayout(false);
			this.parameterGroup4.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).EndInit();
			this.taskPaneBlanking.ResumeLayout(false);
			this.groupBlanking.ResumeLayout(false);
			this.taskPaneOSD.ResumeLayout(false);
			this.paramGroupOSDSettings.ResumeLayout(false);
			this.taskPaneVGASetup.ResumeLayout(false);
			this.groupVGASetup.ResumeLayout(false);
			this.taskPaneSizePos.ResumeLayout(false);
			this.groupSizePos.ResumeLayout(false);
			this.taskPanePresets.ResumeLayout(false);
			this.groupPresets.ResumeLayout(false);
			this.taskPaneManualColorMatching.ResumeLayout(false);
			this.groupManualColorMatching.ResumeLayout(false);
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
			this.taskPaneLiftsAndGains.ResumeLayout(false);
			this.parameterGroup1.ResumeLayout(false);
			this.taskPaneLens.ResumeLayout(false);
			this.groupLens.ResumeLayout(false);
			this.panelLensSaveRecall.ResumeLayout(false);
			this.panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
			this.panelLensMove.ResumeLayout(false);
			this.panelLensFocus.ResumeLayout(false);
			this.panelLensZoom.ResumeLayout(false);
			this.taskPaneIR.ResumeLayout(false);
			this.groupIR.ResumeLayout(false);
			this.taskPaneErrorInformation.ResumeLayout(false);
			this.groupErrorInformation.ResumeLayout(false);
			this.taskPaneColorMaxTCGD1.ResumeLayout(false);
			this.parameterGroup3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).EndInit();
			this.taskPaneColorMaxMCGD.ResumeLayout(false);
			this.parameterGroup2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
			this.taskPaneColorMax.ResumeLayout(false);
			this.groupColorMax.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
