/*
 * Lays out the gamut grids and the color, blanking, 3D and lens panes, and wires their handlers;
 * Top-docked children are added bottom-first, so the last one added sits highest.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region methods

		#region InitializeComponent

		/// <summary>
		/// Gamut spinners step by 0.01 (value 1 with scale 2, from flags 131072) from 0 to 1 and
		/// show three decimals.
		/// </summary>
		private void InitializeComponentPart2()
		{
			var resources = new ComponentResourceManager(typeof(TasksControl));

			tableLayoutTCGD2.RowStyles.Add(new RowStyle());
			tableLayoutTCGD2.Size = new Size(217, 122);
			tableLayoutTCGD2.TabIndex = 6;
			tableLayoutTCGD2.Tag = "XC";

			lblTCGDR2.Location = new Point(4, 1);
			lblTCGDR2.Name = "lblTCGDR2";
			lblTCGDR2.Size = new Size(74, 26);
			lblTCGDR2.TabIndex = 33;
			lblTCGDR2.Text = "Red";
			lblTCGDR2.TextAlign = ContentAlignment.MiddleLeft;

			nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDWY2.DecimalPlaces = 3;
			nudTCGDWY2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDWY2.Location = new Point(150, 94);
			nudTCGDWY2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDWY2.Name = "nudTCGDWY2";
			nudTCGDWY2.Size = new Size(58, 23);
			nudTCGDWY2.TabIndex = 17;

			lblTCGDG2.Location = new Point(4, 31);
			lblTCGDG2.Name = "lblTCGDG2";
			lblTCGDG2.Size = new Size(74, 26);
			lblTCGDG2.TabIndex = 36;
			lblTCGDG2.Text = "Green";
			lblTCGDG2.TextAlign = ContentAlignment.MiddleLeft;

			nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDWX2.DecimalPlaces = 3;
			nudTCGDWX2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDWX2.Location = new Point(85, 94);
			nudTCGDWX2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDWX2.Name = "nudTCGDWX2";
			nudTCGDWX2.Size = new Size(58, 23);
			nudTCGDWX2.TabIndex = 16;

			lblTCGDB2.Location = new Point(4, 61);
			lblTCGDB2.Name = "lblTCGDB2";
			lblTCGDB2.Size = new Size(74, 26);
			lblTCGDB2.TabIndex = 39;
			lblTCGDB2.Text = "Blue";
			lblTCGDB2.TextAlign = ContentAlignment.MiddleLeft;

			nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDBY2.DecimalPlaces = 3;
			nudTCGDBY2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDBY2.Location = new Point(150, 64);
			nudTCGDBY2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDBY2.Name = "nudTCGDBY2";
			nudTCGDBY2.Size = new Size(58, 23);
			nudTCGDBY2.TabIndex = 15;

			lblTCGDW2.Location = new Point(4, 91);
			lblTCGDW2.Name = "lblTCGDW2";
			lblTCGDW2.Size = new Size(74, 26);
			lblTCGDW2.TabIndex = 42;
			lblTCGDW2.Text = "White";
			lblTCGDW2.TextAlign = ContentAlignment.MiddleLeft;

			nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDBX2.DecimalPlaces = 3;
			nudTCGDBX2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDBX2.Location = new Point(85, 64);
			nudTCGDBX2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDBX2.Name = "nudTCGDBX2";
			nudTCGDBX2.Size = new Size(58, 23);
			nudTCGDBX2.TabIndex = 13;

			nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDRX2.DecimalPlaces = 3;
			nudTCGDRX2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDRX2.Location = new Point(85, 4);
			nudTCGDRX2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDRX2.Name = "nudTCGDRX2";
			nudTCGDRX2.Size = new Size(58, 23);
			nudTCGDRX2.TabIndex = 11;

			nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDGY2.DecimalPlaces = 3;
			nudTCGDGY2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDGY2.Location = new Point(150, 34);
			nudTCGDGY2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDGY2.Name = "nudTCGDGY2";
			nudTCGDGY2.Size = new Size(58, 23);
			nudTCGDGY2.TabIndex = 9;

			nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDRY2.DecimalPlaces = 3;
			nudTCGDRY2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDRY2.Location = new Point(150, 4);
			nudTCGDRY2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDRY2.Name = "nudTCGDRY2";
			nudTCGDRY2.Size = new Size(58, 23);
			nudTCGDRY2.TabIndex = 12;

			nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDGX2.DecimalPlaces = 3;
			nudTCGDGX2.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDGX2.Location = new Point(85, 34);
			nudTCGDGX2.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDGX2.Name = "nudTCGDGX2";
			nudTCGDGX2.Size = new Size(58, 23);
			nudTCGDGX2.TabIndex = 8;

			btnSendTCGD2.Location = new Point(160, 134);
			btnSendTCGD2.Name = "btnSendTCGD2";
			btnSendTCGD2.Size = new Size(81, 23);
			btnSendTCGD2.TabIndex = 18;
			btnSendTCGD2.Text = "Send TCGD2";
			btnSendTCGD2.UseVisualStyleBackColor = true;
			btnSendTCGD2.Click += btnSendTCGD2_Click;

			headingTCGD2.BackColor = Color.Transparent;
			headingTCGD2.Caption = "Gamut User 2";
			headingTCGD2.Dock = DockStyle.Top;
			headingTCGD2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingTCGD2.Image = ((Image)(resources.GetObject("headingTCGD2.Image")));
			headingTCGD2.Indent1 = 3;
			headingTCGD2.Indent2 = 0;
			headingTCGD2.Location = new Point(2, 200);
			headingTCGD2.Name = "headingTCGD2";
			headingTCGD2.Padding = new Padding(0, 0, 0, 8);
			headingTCGD2.SeperatorColor = SystemColors.ControlDark;
			headingTCGD2.Size = new Size(275, 28);
			headingTCGD2.TabIndex = 2;
			headingTCGD2.TabStop = false;

			panelTCGD1.BackColor = Color.Transparent;
			panelTCGD1.Controls.Add(tableLayoutTCGD1);
			panelTCGD1.Controls.Add(btnSendTCGD1);
			panelTCGD1.Dock = DockStyle.Top;
			panelTCGD1.Location = new Point(2, 37);
			panelTCGD1.Name = "panelTCGD1";
			panelTCGD1.Size = new Size(275, 163);
			panelTCGD1.TabIndex = 1;

			tableLayoutTCGD1.BackColor = SystemColors.Window;
			tableLayoutTCGD1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			tableLayoutTCGD1.ColumnCount = 3;
			tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
			tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutTCGD1.Controls.Add(lblTCGDR1, 0, 0);
			tableLayoutTCGD1.Controls.Add(nudTCGDWY1, 2, 3);
			tableLayoutTCGD1.Controls.Add(nudTCGDRX1, 1, 0);
			tableLayoutTCGD1.Controls.Add(nudTCGDWX1, 1, 3);
			tableLayoutTCGD1.Controls.Add(nudTCGDRY1, 2, 0);
			tableLayoutTCGD1.Controls.Add(lblTCGDW1, 0, 3);
			tableLayoutTCGD1.Controls.Add(lblTCGDG1, 0, 1);
			tableLayoutTCGD1.Controls.Add(nudTCGDBY1, 2, 2);
			tableLayoutTCGD1.Controls.Add(nudTCGDGX1, 1, 1);
			tableLayoutTCGD1.Controls.Add(nudTCGDBX1, 1, 2);
			tableLayoutTCGD1.Controls.Add(nudTCGDGY1, 2, 1);
			tableLayoutTCGD1.Controls.Add(lblTCGDB1, 0, 2);
			tableLayoutTCGD1.Location = new Point(24, 6);
			tableLayoutTCGD1.Name = "tableLayoutTCGD1";
			tableLayoutTCGD1.RowCount = 4;
			tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			tableLayoutTCGD1.Size = new Size(217, 122);
			tableLayoutTCGD1.TabIndex = 6;
			tableLayoutTCGD1.Tag = "XC";

			lblTCGDR1.Location = new Point(4, 1);
			lblTCGDR1.Name = "lblTCGDR1";
			lblTCGDR1.Size = new Size(74, 26);
			lblTCGDR1.TabIndex = 0;
			lblTCGDR1.Text = "Red";
			lblTCGDR1.TextAlign = ContentAlignment.MiddleLeft;

			nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDWY1.DecimalPlaces = 3;
			nudTCGDWY1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDWY1.Location = new Point(150, 94);
			nudTCGDWY1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDWY1.Name = "nudTCGDWY1";
			nudTCGDWY1.Size = new Size(58, 23);
			nudTCGDWY1.TabIndex = 8;

			nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDRX1.DecimalPlaces = 3;
			nudTCGDRX1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDRX1.Location = new Point(85, 4);
			nudTCGDRX1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDRX1.Name = "nudTCGDRX1";
			nudTCGDRX1.Size = new Size(58, 23);
			nudTCGDRX1.TabIndex = 0;

			nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDWX1.DecimalPlaces = 3;
			nudTCGDWX1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDWX1.Location = new Point(85, 94);
			nudTCGDWX1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDWX1.Name = "nudTCGDWX1";
			nudTCGDWX1.Size = new Size(58, 23);
			nudTCGDWX1.TabIndex = 7;

			nudTCGDRY1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDRY1.DecimalPlaces = 3;
			nudTCGDRY1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDRY1.Location = new Point(150, 4);
			nudTCGDRY1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDRY1.Name = "nudTCGDRY1";
			nudTCGDRY1.Size = new Size(58, 23);
			nudTCGDRY1.TabIndex = 1;

			lblTCGDW1.Location = new Point(4, 91);
			lblTCGDW1.Name = "lblTCGDW1";
			lblTCGDW1.Size = new Size(74, 26);
			lblTCGDW1.TabIndex = 29;
			lblTCGDW1.Text = "White";
			lblTCGDW1.TextAlign = ContentAlignment.MiddleLeft;

			lblTCGDG1.Location = new Point(4, 31);
			lblTCGDG1.Name = "lblTCGDG1";
			lblTCGDG1.Size = new Size(74, 26);
			lblTCGDG1.TabIndex = 23;
			lblTCGDG1.Text = "Green";
			lblTCGDG1.TextAlign = ContentAlignment.MiddleLeft;

			nudTCGDBY1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDBY1.DecimalPlaces = 3;
			nudTCGDBY1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDBY1.Location = new Point(150, 64);
			nudTCGDBY1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDBY1.Name = "nudTCGDBY1";
			nudTCGDBY1.Size = new Size(58, 23);
			nudTCGDBY1.TabIndex = 6;

			nudTCGDGX1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDGX1.DecimalPlaces = 3;
			nudTCGDGX1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDGX1.Location = new Point(85, 34);
			nudTCGDGX1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDGX1.Name = "nudTCGDGX1";
			nudTCGDGX1.Size = new Size(58, 23);
			nudTCGDGX1.TabIndex = 3;

			nudTCGDBX1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDBX1.DecimalPlaces = 3;
			nudTCGDBX1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDBX1.Location = new Point(85, 64);
			nudTCGDBX1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDBX1.Name = "nudTCGDBX1";
			nudTCGDBX1.Size = new Size(58, 23);
			nudTCGDBX1.TabIndex = 5;

			nudTCGDGY1.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDGY1.DecimalPlaces = 3;
			nudTCGDGY1.Increment = new decimal(new[] { 1, 0, 0, 131072 });
			nudTCGDGY1.Location = new Point(150, 34);
			nudTCGDGY1.Maximum = new decimal(new[] { 1, 0, 0, 0 });
			nudTCGDGY1.Name = "nudTCGDGY1";
			nudTCGDGY1.Size = new Size(58, 23);
			nudTCGDGY1.TabIndex = 4;

			lblTCGDB1.Location = new Point(4, 61);
			lblTCGDB1.Name = "lblTCGDB1";
			lblTCGDB1.Size = new Size(74, 26);
			lblTCGDB1.TabIndex = 26;
			lblTCGDB1.Text = "Blue";
			lblTCGDB1.TextAlign = ContentAlignment.MiddleLeft;

			btnSendTCGD1.Location = new Point(160, 134);
			btnSendTCGD1.Name = "btnSendTCGD1";
			btnSendTCGD1.Size = new Size(81, 23);
			btnSendTCGD1.TabIndex = 9;
			btnSendTCGD1.Text = "Send TCGD1";
			btnSendTCGD1.UseVisualStyleBackColor = true;
			btnSendTCGD1.Click += btnSendTCGD1_Click;

			headingTCGD1.BackColor = Color.Transparent;
			headingTCGD1.Caption = "Gamut User 1";
			headingTCGD1.Dock = DockStyle.Top;
			headingTCGD1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingTCGD1.Image = ((Image)(resources.GetObject("headingTCGD1.Image")));
			headingTCGD1.Indent1 = 3;
			headingTCGD1.Indent2 = 0;
			headingTCGD1.Location = new Point(2, 9);
			headingTCGD1.Name = "headingTCGD1";
			headingTCGD1.Padding = new Padding(0, 0, 0, 8);
			headingTCGD1.SeperatorColor = SystemColors.ControlDark;
			headingTCGD1.Size = new Size(275, 28);
			headingTCGD1.TabIndex = 0;
			headingTCGD1.TabStop = false;

			taskPaneColor.Controls.Add(groupColor);
			taskPaneColor.Dock = DockStyle.Fill;
			taskPaneColor.Location = new Point(0, 0);
			taskPaneColor.Name = "taskPaneColor";
			taskPaneColor.Size = new Size(279, 822);
			taskPaneColor.TabIndex = 5;

			groupColor.AutoScroll = true;
			groupColor.Controls.Add(paramBlueDMD);
			groupColor.Controls.Add(paramGreenDMD);
			groupColor.Controls.Add(paramRedDMD);
			groupColor.Controls.Add(headingRGBDMD);
			groupColor.Controls.Add(paramBlueGain);
			groupColor.Controls.Add(paramGreenGain);
			groupColor.Controls.Add(paramRedGain);
			groupColor.Controls.Add(headingRGBGain);
			groupColor.Controls.Add(paramBlueLift);
			groupColor.Controls.Add(paramGreenLift);
			groupColor.Controls.Add(paramRedLift);
			groupColor.Controls.Add(headingRGBLifts);
			groupColor.Controls.Add(linkColorColorMax);
			groupColor.Controls.Add(paramGamutTable);
			groupColor.Controls.Add(headingColor);
			groupColor.Dock = DockStyle.Fill;
			groupColor.Location = new Point(0, 0);
			groupColor.Name = "groupColor";
			groupColor.Padding = new Padding(2, 9, 2, 2);
			groupColor.Size = new Size(279, 822);
			groupColor.TabIndex = 0;

			paramBlueDMD.BackColor = Color.Transparent;
			paramBlueDMD.Caption = "Blue DMD";
			paramBlueDMD.Dock = DockStyle.Top;
			paramBlueDMD.Indent1 = 16;
			paramBlueDMD.Indent2 = 0;
			paramBlueDMD.Location = new Point(2, 520);
			paramBlueDMD.Name = "paramBlueDMD";
			paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
			paramBlueDMD.Size = new Size(275, 33);
			paramBlueDMD.TabIndex = 9;

			paramGreenDMD.BackColor = Color.Transparent;
			paramGreenDMD.Caption = "Green DMD";
			paramGreenDMD.Dock = DockStyle.Top;
			paramGreenDMD.Indent1 = 16;
			paramGreenDMD.Indent2 = 0;
			paramGreenDMD.Location = new Point(2, 499);
			paramGreenDMD.Name = "paramGreenDMD";
			paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
			paramGreenDMD.Size = new Size(275, 21);
			paramGreenDMD.TabIndex = 9;

			paramRedDMD.BackColor = Color.Transparent;
			paramRedDMD.Caption = "Red DMD";
			paramRedDMD.Dock = DockStyle.Top;
			paramRedDMD.Indent1 = 16;
			paramRedDMD.Indent2 = 0;
			paramRedDMD.Location = new Point(2, 478);
			paramRedDMD.Name = "paramRedDMD";
			paramRedDMD.Parameter = ProjectorCommand.RedDmd;
			paramRedDMD.Size = new Size(275, 21);
			paramRedDMD.TabIndex = 8;

			headingRGBDMD.BackColor = Color.Transparent;
			headingRGBDMD.Caption = "RGB DMD";
			headingRGBDMD.Dock = DockStyle.Top;
			headingRGBDMD.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingRGBDMD.Image = ((Image)(resources.GetObject("headingRGBDMD.Image")));
			headingRGBDMD.Indent1 = 3;
			headingRGBDMD.Indent2 = 0;
			headingRGBDMD.Location = new Point(2, 446);
			headingRGBDMD.Name = "headingRGBDMD";
			headingRGBDMD.Padding = new Padding(0, 0, 0, 8);
			headingRGBDMD.SeperatorColor = SystemColors.ControlDark;
			headingRGBDMD.Size = new Size(275, 32);
			headingRGBDMD.TabIndex = 12;
			headingRGBDMD.TabStop = false;

			paramBlueGain.BackColor = Color.Transparent;
			paramBlueGain.Dock = DockStyle.Top;
			paramBlueGain.Indent1 = 8;
			paramBlueGain.Indent2 = 17;
			paramBlueGain.Indent3 = 225;
			paramBlueGain.Location = new Point(2, 389);
			paramBlueGain.Name = "paramBlueGain";
			paramBlueGain.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			paramBlueGain.Size = new Size(275, 57);
			paramBlueGain.TabIndex = 6;

			paramGreenGain.BackColor = Color.Transparent;
			paramGreenGain.Dock = DockStyle.Top;
			paramGreenGain.Indent1 = 8;
			paramGreenGain.Indent2 = 17;
			paramGreenGain.Indent3 = 225;
			paramGreenGain.Location = new Point(2, 352);
			paramGreenGain.Name = "paramGreenGain";
			paramGreenGain.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			paramGreenGain.Size = new Size(275, 37);
			paramGreenGain.TabIndex = 5;

			paramRedGain.BackColor = Color.Transparent;
			paramRedGain.Dock = DockStyle.Top;
			paramRedGain.Indent1 = 8;
			paramRedGain.Indent2 = 17;
			paramRedGain.Indent3 = 225;
			paramRedGain.Location = new Point(2, 315);
			paramRedGain.Name = "paramRedGain";
			paramRedGain.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramRedGain.Parameter = ProjectorCommand.RedGain;
			paramRedGain.Size = new Size(275, 37);
			paramRedGain.TabIndex = 4;

			headingRGBGain.BackColor = Color.Transparent;
			headingRGBGain.Caption = "RGB Gain";
			headingRGBGain.Dock = DockStyle.Top;
			headingRGBGain.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingRGBGain.Image = ((Image)(resources.GetObject("headingRGBGain.Image")));
			headingRGBGain.Indent1 = 3;
			headingRGBGain.Indent2 = 0;
			headingRGBGain.Location = new Point(2, 283);
			headingRGBGain.Name = "headingRGBGain";
			headingRGBGain.Padding = new Padding(0, 0, 0, 8);
			headingRGBGain.SeperatorColor = SystemColors.ControlDark;
			headingRGBGain.Size = new Size(275, 32);
			headingRGBGain.TabIndex = 6;
			headingRGBGain.TabStop = false;

			paramBlueLift.BackColor = Color.Transparent;
			paramBlueLift.Dock = DockStyle.Top;
			paramBlueLift.Indent1 = 8;
			paramBlueLift.Indent2 = 17;
			paramBlueLift.Indent3 = 225;
			paramBlueLift.Location = new Point(2, 226);
			paramBlueLift.Name = "paramBlueLift";
			paramBlueLift.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramBlueLift.Parameter = ProjectorCommand.BlueLift;
			paramBlueLift.Size = new Size(275, 57);
			paramBlueLift.TabIndex = 3;

			paramGreenLift.BackColor = Color.Transparent;
			paramGreenLift.Dock = DockStyle.Top;
			paramGreenLift.Indent1 = 8;
			paramGreenLift.Indent2 = 17;
			paramGreenLift.Indent3 = 225;
			paramGreenLift.Location = new Point(2, 189);
			paramGreenLift.Name = "paramGreenLift";
			paramGreenLift.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramGreenLift.Parameter = ProjectorCommand.GreenLift;
			paramGreenLift.Size = new Size(275, 37);
			paramGreenLift.TabIndex = 2;

			paramRedLift.BackColor = Color.Transparent;
			paramRedLift.Dock = DockStyle.Top;
			paramRedLift.Indent1 = 8;
			paramRedLift.Indent2 = 17;
			paramRedLift.Indent3 = 225;
			paramRedLift.Location = new Point(2, 152);
			paramRedLift.Name = "paramRedLift";
			paramRedLift.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramRedLift.Parameter = ProjectorCommand.RedLift;
			paramRedLift.Size = new Size(275, 37);
			paramRedLift.TabIndex = 1;

			headingRGBLifts.BackColor = Color.Transparent;
			headingRGBLifts.Caption = "RGB Lifts";
			headingRGBLifts.Dock = DockStyle.Top;
			headingRGBLifts.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingRGBLifts.Image = ((Image)(resources.GetObject("headingRGBLifts.Image")));
			headingRGBLifts.Indent1 = 3;
			headingRGBLifts.Indent2 = 0;
			headingRGBLifts.Location = new Point(2, 120);
			headingRGBLifts.Name = "headingRGBLifts";
			headingRGBLifts.Padding = new Padding(0, 0, 0, 8);
			headingRGBLifts.SeperatorColor = SystemColors.ControlDark;
			headingRGBLifts.Size = new Size(275, 32);
			headingRGBLifts.TabIndex = 2;
			headingRGBLifts.TabStop = false;

			linkColorColorMax.BackColor = Color.Transparent;
			linkColorColorMax.Caption = "ColorMax Settings";
			linkColorColorMax.Dock = DockStyle.Top;
			linkColorColorMax.Image = ((Image)(resources.GetObject("linkColorColorMax.Image")));
			linkColorColorMax.Indent1 = 16;
			linkColorColorMax.Indent2 = 0;
			linkColorColorMax.Location = new Point(2, 73);
			linkColorColorMax.Name = "linkColorColorMax";
			linkColorColorMax.Size = new Size(275, 47);
			linkColorColorMax.TabIndex = 15;
			linkColorColorMax.Clicked += linkColorColorMax_Clicked;

			paramGamutTable.BackColor = Color.Transparent;
			paramGamutTable.Caption = "Gamut table";
			paramGamutTable.Dock = DockStyle.Top;
			paramGamutTable.Indent1 = 8;
			paramGamutTable.Indent2 = 109;
			paramGamutTable.Indent3 = 248;
			paramGamutTable.Location = new Point(2, 41);
			paramGamutTable.Name = "paramGamutTable";
			paramGamutTable.Parameter = ProjectorCommand.Gamut;
			paramGamutTable.Size = new Size(275, 32);
			paramGamutTable.TabIndex = 0;

			headingColor.BackColor = Color.Transparent;
			headingColor.Caption = "Color Settings";
			headingColor.Dock = DockStyle.Top;
			headingColor.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingColor.Image = ((Image)(resources.GetObject("headingColor.Image")));
			headingColor.Indent1 = 3;
			headingColor.Indent2 = 0;
			headingColor.Location = new Point(2, 9);
			headingColor.Name = "headingColor";
			headingColor.Padding = new Padding(0, 0, 0, 8);
			headingColor.SeperatorColor = SystemColors.ControlDark;
			headingColor.Size = new Size(275, 32);
			headingColor.TabIndex = 0;
			headingColor.TabStop = false;

			taskPaneBlanking.Controls.Add(groupBlanking);
			taskPaneBlanking.Dock = DockStyle.Fill;
			taskPaneBlanking.Location = new Point(0, 0);
			taskPaneBlanking.Name = "taskPaneBlanking";
			taskPaneBlanking.Size = new Size(279, 822);
			taskPaneBlanking.TabIndex = 24;
			taskPaneBlanking.Visible = false;

			groupBlanking.AutoScroll = true;
			groupBlanking.Controls.Add(paramBlankingR);
			groupBlanking.Controls.Add(paramBlankingL);
			groupBlanking.Controls.Add(paramBlankingB);
			groupBlanking.Controls.Add(paramBlankingT);
			groupBlanking.Controls.Add(paramBlankingEnable);
			groupBlanking.Controls.Add(headingBlanking);
			groupBlanking.Dock = DockStyle.Fill;
			groupBlanking.Location = new Point(0, 0);
			groupBlanking.Name = "groupBlanking";
			groupBlanking.Padding = new Padding(2, 9, 2, 2);
			groupBlanking.Size = new Size(279, 822);
			groupBlanking.TabIndex = 0;

			paramBlankingR.BackColor = Color.Transparent;
			paramBlankingR.Dock = DockStyle.Top;
			paramBlankingR.Indent1 = 8;
			paramBlankingR.Indent2 = 17;
			paramBlankingR.Indent3 = 225;
			paramBlankingR.Location = new Point(2, 209);
			paramBlankingR.Name = "paramBlankingR";
			paramBlankingR.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramBlankingR.Parameter = ProjectorCommand.BlankingRight;
			paramBlankingR.Size = new Size(275, 44);
			paramBlankingR.TabIndex = 4;

			paramBlankingL.BackColor = Color.Transparent;
			paramBlankingL.Dock = DockStyle.Top;
			paramBlankingL.Indent1 = 8;
			paramBlankingL.Indent2 = 17;
			paramBlankingL.Indent3 = 225;
			paramBlankingL.Location = new Point(2, 165);
			paramBlankingL.Name = "paramBlankingL";
			paramBlankingL.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramBlankingL.Parameter = ProjectorCommand.BlankingLeft;
			paramBlankingL.Size = new Size(275, 44);
			paramBlankingL.TabIndex = 3;

			paramBlankingB.BackColor = Color.Transparent;
			paramBlankingB.Dock = DockStyle.Top;
			paramBlankingB.Indent1 = 8;
			paramBlankingB.Indent2 = 17;
			paramBlankingB.Indent3 = 225;
			paramBlankingB.Location = new Point(2, 121);
			paramBlankingB.Name = "paramBlankingB";
			paramBlankingB.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramBlankingB.Parameter = ProjectorCommand.BlankingBottom;
			paramBlankingB.Size = new Size(275, 44);
			paramBlankingB.TabIndex = 2;

			paramBlankingT.BackColor = Color.Transparent;
			paramBlankingT.Dock = DockStyle.Top;
			paramBlankingT.Indent1 = 8;
			paramBlankingT.Indent2 = 17;
			paramBlankingT.Indent3 = 225;
			paramBlankingT.Location = new Point(2, 77);
			paramBlankingT.Name = "paramBlankingT";
			paramBlankingT.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
			paramBlankingT.Size = new Size(275, 44);
			paramBlankingT.TabIndex = 1;

			paramBlankingEnable.BackColor = Color.Transparent;
			paramBlankingEnable.Dock = DockStyle.Top;
			paramBlankingEnable.Indent1 = 16;
			paramBlankingEnable.Indent2 = 0;
			paramBlankingEnable.Location = new Point(2, 41);
			paramBlankingEnable.Name = "paramBlankingEnable";
			paramBlankingEnable.Parameter = ProjectorCommand.BlankingEnable;
			paramBlankingEnable.Size = new Size(275, 36);
			paramBlankingEnable.TabIndex = 0;

			headingBlanking.BackColor = Color.Transparent;
			headingBlanking.Caption = "Blanking";
			headingBlanking.Dock = DockStyle.Top;
			headingBlanking.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingBlanking.Image = ((Image)(resources.GetObject("headingBlanking.Image")));
			headingBlanking.Indent1 = 3;
			headingBlanking.Indent2 = 0;
			headingBlanking.Location = new Point(2, 9);
			headingBlanking.Name = "headingBlanking";
			headingBlanking.Padding = new Padding(0, 0, 0, 8);
			headingBlanking.SeperatorColor = SystemColors.ControlDark;
			headingBlanking.Size = new Size(275, 32);
			headingBlanking.TabIndex = 0;

			taskPane3D.Controls.Add(group3D);
			taskPane3D.Dock = DockStyle.Fill;
			taskPane3D.Location = new Point(0, 0);
			taskPane3D.Name = "taskPane3D";
			taskPane3D.Size = new Size(279, 822);
			taskPane3D.TabIndex = 8;

			group3D.AutoScroll = true;
			group3D.Controls.Add(param3DSourceDominance);
			group3D.Controls.Add(param3DSyncPolarity);
			group3D.Controls.Add(param3DSyncOffset);
			group3D.Controls.Add(param3DDarktime);
			group3D.Controls.Add(param3DFormat);
			group3D.Controls.Add(param3DFrameRate);
			group3D.Controls.Add(heading3DConfig);
			group3D.Controls.Add(param3DEnable);
			group3D.Controls.Add(heading3DEnabled);
			group3D.Dock = DockStyle.Fill;
			group3D.Location = new Point(0, 0);
			group3D.Name = "group3D";
			group3D.Padding = new Padding(2, 9, 2, 2);
			group3D.Size = new Size(279, 822);
			group3D.TabIndex = 0;

			param3DSourceDominance.BackColor = Color.Transparent;
			param3DSourceDominance.Caption = "Source dominance";
			param3DSourceDominance.Dock = DockStyle.Top;
			param3DSourceDominance.Indent1 = 8;
			param3DSourceDominance.Indent2 = 142;
			param3DSourceDominance.Indent3 = 248;
			param3DSourceDominance.Location = new Point(2, 275);
			param3DSourceDominance.Name = "param3DSourceDominance";
			param3DSourceDominance.Parameter = ProjectorCommand.Dominance3D;
			param3DSourceDominance.Size = new Size(275, 49);
			param3DSourceDominance.TabIndex = 5;

			param3DSyncPolarity.BackColor = Color.Transparent;
			param3DSyncPolarity.Caption = "Sync polarity";
			param3DSyncPolarity.Dock = DockStyle.Top;
			param3DSyncPolarity.Indent1 = 8;
			param3DSyncPolarity.Indent2 = 142;
			param3DSyncPolarity.Indent3 = 248;
			param3DSyncPolarity.Location = new Point(2, 247);
			param3DSyncPolarity.Name = "param3DSyncPolarity";
			param3DSyncPolarity.Parameter = ProjectorCommand.SynchPolarity3D;
			param3DSyncPolarity.Size = new Size(275, 28);
			param3DSyncPolarity.TabIndex = 7;

			param3DSyncOffset.BackColor = Color.Transparent;
			param3DSyncOffset.Caption = "Sync offset";
			param3DSyncOffset.Dock = DockStyle.Top;
			param3DSyncOffset.Indent1 = 8;
			param3DSyncOffset.Indent2 = 17;
			param3DSyncOffset.Indent3 = 220;
			param3DSyncOffset.Location = new Point(2, 200);
			param3DSyncOffset.Name = "param3DSyncOffset";
			param3DSyncOffset.NUDIncrement = new decimal(new[] { 1, 0, 0, 0 });
			param3DSyncOffset.Parameter = ProjectorCommand.SynchOffset3D;
			param3DSyncOffset.Size = new Size(275, 47);
			param3DSyncOffset.TabIndex = 6;

			param3DDarktime.BackColor = Color.Transparent;
			param3DDarktime.Caption = "Dark time";
			param3DDarktime.DisplayNames = new[] { "Minimum", "650 µs", "1300 µs", "7500 µs" };
			param3DDarktime.Dock = DockStyle.Top;
			param3DDarktime.Indent1 = 8;
			param3DDarktime.Indent2 = 142;
			param3DDarktime.Indent3 = 248;
			param3DDarktime.Location = new Point(2, 165);
			param3DDarktime.Name = "param3DDarktime";
			param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
			param3DDarktime.Size = new Size(275, 35);
			param3DDarktime.TabIndex = 4;

			param3DFormat.BackColor = Color.Transparent;
			param3DFormat.Caption = "Format";
			param3DFormat.Dock = DockStyle.Top;
			param3DFormat.Indent1 = 8;
			param3DFormat.Indent2 = 142;
			param3DFormat.Indent3 = 248;
			param3DFormat.Location = new Point(2, 137);
			param3DFormat.Name = "param3DFormat";
			param3DFormat.Parameter = ProjectorCommand.Format3D;
			param3DFormat.Size = new Size(275, 28);
			param3DFormat.TabIndex = 2;

			param3DFrameRate.BackColor = Color.Transparent;
			param3DFrameRate.Caption = "Frame rate multiplier";
			param3DFrameRate.Dock = DockStyle.Top;
			param3DFrameRate.Indent1 = 8;
			param3DFrameRate.Indent2 = 142;
			param3DFrameRate.Indent3 = 248;
			param3DFrameRate.Location = new Point(2, 109);
			param3DFrameRate.Name = "param3DFrameRate";
			param3DFrameRate.Parameter = ProjectorCommand.FrameMultiplier3D;
			param3DFrameRate.Size = new Size(275, 28);
			param3DFrameRate.TabIndex = 1;

			heading3DConfig.BackColor = Color.Transparent;
			heading3DConfig.Caption = "3D Config";
			heading3DConfig.Dock = DockStyle.Top;
			heading3DConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			heading3DConfig.Image = ((Image)(resources.GetObject("heading3DConfig.Image")));
			heading3DConfig.Indent1 = 3;
			heading3DConfig.Indent2 = 0;
			heading3DConfig.Location = new Point(2, 77);
			heading3DConfig.Name = "heading3DConfig";
			heading3DConfig.Padding = new Padding(0, 0, 0, 8);
			heading3DConfig.SeperatorColor = SystemColors.ControlDark;
			heading3DConfig.Size = new Size(275, 32);
			heading3DConfig.TabIndex = 2;
			heading3DConfig.TabStop = false;

			param3DEnable.BackColor = Color.Transparent;
			param3DEnable.Caption = "Enable 3D";
			param3DEnable.Dock = DockStyle.Top;
			param3DEnable.Indent1 = 8;
			param3DEnable.Indent2 = 0;
			param3DEnable.Location = new Point(2, 41);
			param3DEnable.Name = "param3DEnable";
			param3DEnable.Parameter = ProjectorCommand.Enable3D;
			param3DEnable.Size = new Size(275, 36);
			param3DEnable.TabIndex = 0;

			heading3DEnabled.BackColor = Color.Transparent;
			heading3DEnabled.Caption = "3D Mode";
			heading3DEnabled.Dock = DockStyle.Top;
			heading3DEnabled.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			heading3DEnabled.Image = (Image)resources.GetObject("heading3DEnabled.Image");
			heading3DEnabled.Indent1 = 3;
			heading3DEnabled.Indent2 = 0;
			heading3DEnabled.Location = new Point(2, 9);
			heading3DEnabled.Name = "heading3DEnabled";
			heading3DEnabled.Padding = new Padding(0, 0, 0, 8);
			heading3DEnabled.SeperatorColor = SystemColors.ControlDark;
			heading3DEnabled.Size = new Size(275, 32);
			heading3DEnabled.TabIndex = 0;

			taskPaneLens.Controls.Add(groupLens);
			taskPaneLens.Dock = DockStyle.Fill;
			taskPaneLens.Location = new Point(0, 0);
			taskPaneLens.Name = "taskPaneLens";
			taskPaneLens.Size = new Size(279, 822);
			taskPaneLens.TabIndex = 3;

			groupLens.AutoScroll = true;
			groupLens.Controls.Add(panelLensSaveRecall);
			groupLens.Controls.Add(headingLensSaveRecall);
			groupLens.Controls.Add(panelLensMove);
			groupLens.Controls.Add(headingLensMove);
			groupLens.Controls.Add(panelLensNudge);
			groupLens.Controls.Add(headingLensNudge);
			groupLens.Controls.Add(panelLensFocus);
			groupLens.Controls.Add(headingLensFocus);
			groupLens.Controls.Add(panelLensZoom);
			groupLens.Controls.Add(headingLensZoom);
			groupLens.Dock = DockStyle.Fill;
			groupLens.Location = new Point(0, 0);
			groupLens.Name = "groupLens";
			groupLens.Padding = new Padding(2, 9, 2, 2);
			groupLens.Size = new Size(279, 822);
			groupLens.TabIndex = 0;

			panelLensSaveRecall.Controls.Add(buttonLensCalibrate);
			panelLensSaveRecall.Controls.Add(buttonLensSettings);
			panelLensSaveRecall.Controls.Add(buttonLensRecall);
			panelLensSaveRecall.Controls.Add(buttonLensSave);
			panelLensSaveRecall.Controls.Add(nudLensMemory);
			panelLensSaveRecall.Controls.Add(labelSaveLens);
			panelLensSaveRecall.Dock = DockStyle.Top;
			panelLensSaveRecall.Location = new Point(2, 465);
			panelLensSaveRecall.Name = "panelLensSaveRecall";
			panelLensSaveRecall.Size = new Size(275, 109);
			panelLensSaveRecall.TabIndex = 9;

			buttonLensCalibrate.Image = ((Image)(resources.GetObject("buttonLensCalibrate.Image")));
			buttonLensCalibrate.ImageAlign = ContentAlignment.MiddleLeft;
			buttonLensCalibrate.Location = new Point(164, 73);
			buttonLensCalibrate.Name = "buttonLensCalibrate";
			buttonLensCalibrate.Size = new Size(98, 24);
			buttonLensCalibrate.TabIndex = 23;
			buttonLensCalibrate.Text = "Calibrate";
			buttonLensCalibrate.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonLensCalibrate.UseVisualStyleBackColor = true;
			buttonLensCalibrate.Click += buttonLensCalibrate_Click;

			buttonLensSettings.Image = ((Image)(resources.GetObject("buttonLensSettings.Image")));
			buttonLensSettings.ImageAlign = ContentAlignment.MiddleLeft;
			buttonLensSettings.Location = new Point(164, 46);
			buttonLensSettings.Name = "buttonLensSettings";
			buttonLensSettings.Size = new Size(98, 24);
			buttonLensSettings.TabIndex = 22;
			buttonLensSettings.Text = "Settings";
			buttonLensSettings.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonLensSettings.UseVisualStyleBackColor = true;
			buttonLensSettings.Click += buttonLensSettings_Click;

			buttonLensRecall.Image = ((Image)(resources.GetObject("buttonLensRecall.Image")));
			buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
			buttonLensRecall.Location = new Point(8, 73);
			buttonLensRecall.Name = "buttonLensRecall";
			buttonLensRecall.Size = new Size(98, 24);
			buttonLensRecall.TabIndex = 3;
			buttonLensRecall.Text = "Recall Lens";
			buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonLensRecall.UseVisualStyleBackColor = true;
			buttonLensRecall.Click += buttonLensRecall_Click;

			buttonLensSave.Image = ((Image)(resources.GetObject("buttonLensSave.Image")));
			buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
			buttonLensSave.Location = new Point(8, 46);
			buttonLensSave.Name = "buttonLensSave";
			buttonLensSave.Size = new Size(98, 24);
			buttonLensSave.TabIndex = 2;
			buttonLensSave.Text = "Save Lens";
			buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonLensSave.UseVisualStyleBackColor = true;
			buttonLensSave.Click += buttonLensSave_Click;

			nudLensMemory.Location = new Point(166, 11);
			nudLensMemory.Maximum = new decimal(new[] { 9, 0, 0, 0 });
			nudLensMemory.Name = "nudLensMemory";
			nudLensMemory.Size = new Size(96, 23);
			nudLensMemory.TabIndex = 1;

			labelSaveLens.AutoSize = true;
			labelSaveLens.Location = new Point(9, 18);
			labelSaveLens.Name = "labelSaveLens";
			labelSaveLens.Size = new Size(111, 15);
			labelSaveLens.TabIndex = 0;
			labelSaveLens.Text = "Select memory slot:";

			headingLensSaveRecall.BackColor = Color.Transparent;
			headingLensSaveRecall.Caption = "Save / Recall";
			headingLensSaveRecall.Dock = DockStyle.Top;
			headingLensSaveRecall.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingLensSaveRecall.Image = ((Image)(resources.GetObject("headingLensSaveRecall.Image")));
			headingLensSaveRecall.Indent1 = 3;
			headingLensSaveRecall.Indent2 = 0;
			headingLensSaveRecall.Location = new Point(2, 439);
			headingLensSaveRecall.Name = "headingLensSaveRecall";
			headingLensSaveRecall.Padding = new Padding(0, 0, 0, 8);
			headingLensSaveRecall.SeperatorColor = SystemColors.ControlDark;
			headingLensSaveRecall.Size = new Size(275, 26);
			headingLensSaveRecall.TabIndex = 8;
			headingLensSaveRecall.TabStop = false;

			panelLensMove.BackColor = Color.Transparent;
			panelLensMove.Controls.Add(buttonLensCentre2);
			panelLensMove.Controls.Add(buttonLensMoveStop);
			panelLensMove.Controls.Add(buttonLensDown);
			panelLensMove.Controls.Add(buttonLensUp);
			panelLensMove.Controls.Add(buttonLensRight);
			panelLensMove.Controls.Add(buttonLensLeft);
			panelLensMove.Dock = DockStyle.Top;
			panelLensMove.Location = new Point(2, 324);
			panelLensMove.Name = "panelLensMove";
			panelLensMove.Size = new Size(275, 115);
			panelLensMove.TabIndex = 7;

			buttonLensCentre2.Image = ((Image)(resources.GetObject("buttonLensCentre2.Image")));
			buttonLensCentre2.Location = new Point(111, 9);
			buttonLensCentre2.Name = "buttonLensCentre2";
			buttonLensCentre2.Padding = new Padding(0, 3, 0, 0);
			buttonLensCentre2.Size = new Size(50, 44);
			buttonLensCentre2.TabIndex = 32;
			buttonLensCentre2.TabStop = false;
			buttonLensCentre2.Text = "Centre";
			buttonLensCentre2.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensCentre2.UseVisualStyleBackColor = true;
			buttonLensCentre2.Click += buttonLensCentre_Click;

			buttonLensMoveStop.Image = ((Image)(resources.GetObject("buttonLensMoveStop.Image")));
			buttonLensMoveStop.Location = new Point(111, 62);
			buttonLensMoveStop.Name = "buttonLensMoveStop";
			buttonLensMoveStop.Padding = new Padding(0, 3, 0, 0);
			buttonLensMoveStop.Size = new Size(50, 44);
			buttonLensMoveStop.TabIndex = 9;
			buttonLensMoveStop.TabStop = false;
			buttonLensMoveStop.Text = "Stop";
			buttonLensMoveStop.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensMoveStop.UseVisualStyleBackColor = true;
			buttonLensMoveStop.Click += buttonLensMoveStop_Click;

			buttonLensDown.Image = ((Image)(resources.GetObject("buttonLensDown.Image")));
			buttonLensDown.Location = new Point(216, 9);
			buttonLensDown.Name = "buttonLensDown";
			buttonLensDown.Size = new Size(46, 44);
			buttonLensDown.TabIndex = 30;
			buttonLensDown.Text = "Down";
			buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensDown.UseVisualStyleBackColor = true;
			buttonLensDown.MouseDown += buttonLensDown_MouseDown;
			buttonLensDown.MouseUp += buttonLensDown_MouseUp;

			buttonLensUp.Image = ((Image)(resources.GetObject("buttonLensUp.Image")));
			buttonLensUp.Location = new Point(170, 9);
			buttonLensUp.Margin = new Padding(0);
			buttonLensUp.Name = "buttonLensUp";
			buttonLensUp.Size = new Size(45, 44);
			buttonLensUp.TabIndex = 28;
			buttonLensUp.Text = "Up";
			buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensUp.UseVisualStyleBackColor = true;
			buttonLensUp.MouseDown += buttonLensUp_MouseDown;
			buttonLensUp.MouseUp += buttonLensUp_MouseUp;

			buttonLensRight.Image = ((Image)(resources.GetObject("buttonLensRight.Image")));
			buttonLensRight.Location = new Point(57, 9);
			buttonLensRight.Name = "buttonLensRight";
			buttonLensRight.Size = new Size(45, 44);
			buttonLensRight.TabIndex = 31;
			buttonLensRight.Text = "Right";
			buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensRight.UseVisualStyleBackColor = true;
			buttonLensRight.MouseDown += buttonLensRight_MouseDown;
			buttonLensRight.MouseUp += buttonLensRight_MouseUp;

			buttonLensLeft.Image = ((Image)(resources.GetObject("buttonLensLeft.Image")));
			buttonLensLeft.Location = new Point(8, 9);
			buttonLensLeft.Name = "buttonLensLeft";
			buttonLensLeft.Size = new Size(45, 44);
			buttonLensLeft.TabIndex = 29;
			buttonLensLeft.Text = "Left";
			buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensLeft.UseVisualStyleBackColor = true;
			buttonLensLeft.MouseDown += buttonLensLeft_MouseDown;
			buttonLensLeft.MouseUp += buttonLensLeft_MouseUp;

			headingLensMove.BackColor = Color.Transparent;
			headingLensMove.Caption = "Move";
			headingLensMove.Dock = DockStyle.Top;
			headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingLensMove.Image = ((Image)(resources.GetObject("headingLensMove.Image")));
			headingLensMove.Indent1 = 3;
			headingLensMove.Indent2 = 0;
			headingLensMove.Location = new Point(2, 298);
			headingLensMove.Name = "headingLensMove";
			headingLensMove.Padding = new Padding(0, 0, 0, 8);
			headingLensMove.SeperatorColor = SystemColors.ControlDark;
			headingLensMove.Size = new Size(275, 26);
			headingLensMove.TabIndex = 6;
			headingLensMove.TabStop = false;

			panelLensNudge.BackColor = Color.Transparent;
			panelLensNudge.Controls.Add(buttonLensCentre);
			panelLensNudge.Controls.Add(buttonNudgeDown);
			panelLensNudge.Controls.Add(buttonNudgeUp);
			panelLensNudge.Controls.Add(buttonNudgeRight);
			panelLensNudge.Controls.Add(buttonNudgeLeft);
			panelLensNudge.Dock = DockStyle.Top;
			panelLensNudge.Location = new Point(2, 227);
			panelLensNudge.Name = "panelLensNudge";
			panelLensNudge.Size = new Size(275, 71);
			panelLensNudge.TabIndex = 5;

			buttonLensCentre.Image = ((Image)(resources.GetObject("buttonLensCentre.Image")));
			buttonLensCentre.Location = new Point(111, 9);
			buttonLensCentre.Name = "buttonLensCentre";
			buttonLensCentre.Padding = new Padding(0, 3, 0, 0);
			buttonLensCentre.Size = new Size(50, 44);
			buttonLensCentre.TabIndex = 22;
			buttonLensCentre.TabStop = false;
			buttonLensCentre.Text = "Centre";
			buttonLensCentre.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensCentre.UseVisualStyleBackColor = true;
			buttonLensCentre.Click += buttonLensCentre_Click;

			buttonNudgeDown.Image = ((Image)(resources.GetObject("buttonNudgeDown.Image")));
			buttonNudgeDown.Location = new Point(216, 9);
			buttonNudgeDown.Name = "buttonNudgeDown";
			buttonNudgeDown.Size = new Size(46, 44);
			buttonNudgeDown.TabIndex = 24;
			buttonNudgeDown.Text = "Down";
			buttonNudgeDown.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeDown.UseVisualStyleBackColor = true;
			buttonNudgeDown.Click += buttonNudgeDown_Click;

			buttonNudgeUp.Image = ((Image)(resources.GetObject("buttonNudgeUp.Image")));
			buttonNudgeUp.Location = new Point(170, 9);
			buttonNudgeUp.Margin = new Padding(0);
			buttonNudgeUp.Name = "buttonNudgeUp";
			buttonNudgeUp.Size = new Size(45, 44);
			buttonNudgeUp.TabIndex = 20;
			buttonNudgeUp.Text = "Up";
			buttonNudgeUp.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeUp.UseVisualStyleBackColor = true;
			buttonNudgeUp.Click += buttonNudgeUp_Click;

			buttonNudgeRight.Image = ((Image)(resources.GetObject("buttonNudgeRight.Image")));
			buttonNudgeRight.Location = new Point(57, 9);
			buttonNudgeRight.Name = "buttonNudgeRight";
			buttonNudgeRight.Size = new Size(45, 44);
			buttonNudgeRight.TabIndex = 23;
			buttonNudgeRight.Text = "Right";
			buttonNudgeRight.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeRight.UseVisualStyleBackColor = true;
			buttonNudgeRight.Click += buttonNudgeRight_Click;

			buttonNudgeLeft.Image = ((Image)(resources.GetObject("buttonNudgeLeft.Image")));
			buttonNudgeLeft.Location = new Point(8, 9);
			buttonNudgeLeft.Name = "buttonNudgeLeft";
			buttonNudgeLeft.Size = new Size(45, 44);
			buttonNudgeLeft.TabIndex = 21;
			buttonNudgeLeft.Text = "Left";
			buttonNudgeLeft.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeLeft.UseVisualStyleBackColor = true;
			buttonNudgeLeft.Click += buttonNudgeLeft_Click;

			headingLensNudge.BackColor = Color.Transparent;
			headingLensNudge.Caption = "Nudge";
			headingLensNudge.Dock = DockStyle.Top;
			headingLensNudge.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			headingLensNudge.Image = ((Image)(resources.GetObject("headingLensNudge.Image")));
			headingLensNudge.Indent1 = 3;
			headingLensNudge.Indent2 = 0;
			headingLensNudge.Location = new Point(2, 201);
			headingLensNudge.Name = "headingLensNudge";
			headingLensNudge.Padding = new Padding(0, 0, 0, 8);
			headingLensNudge.SeperatorColor = SystemColors.ControlDark;
			headingLensNudge.Size = new Size(275, 26);
			headingLensNudge.TabIndex = 4;
			headingLensNudge.TabStop = false;

			panelLensFocus.BackColor = Color.Transparent;
			panelLensFocus.Controls.Add(buttonFocusStop);
			panelLensFocus.Controls.Add(buttonFocusFar);
			panelLensFocus.Controls.Add(buttonFocusNear);
			panelLensFocus.Dock = DockStyle.Top;
		}
		#endregion InitializeComponent

		#endregion methods
	}
}
