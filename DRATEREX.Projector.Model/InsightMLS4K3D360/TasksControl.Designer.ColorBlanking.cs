// Joined from Insight4K3D360/TasksControl_Part6.cs (namespace changed): the part of this TasksControl that this
// model's folder lacks; every control field it creates is declared in this folder's TasksControl.cs.
// Where a control's Parameter or a pane's Tag named no command or category of this model,
// it was pointed at the one this model's own panes read and write for that control.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
	public partial class TasksControl : UserControl, ITasksControl
    {
		/// <summary>
		/// Must run last: it resumes layout and ends init for every pane.
		/// </summary>
		private void InitializeComponentPart6() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
			nudTCGDWX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudTCGDWX1.Name = "nudTCGDWX1";
			nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
			nudTCGDWX1.TabIndex = 7;
			nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudTCGDRY1.DecimalPlaces = 3;
			nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
			nudTCGDRY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudTCGDRY1.Name = "nudTCGDRY1";
			nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
			nudTCGDRY1.TabIndex = 1;
			lblTCGDW1.Location = new System.Drawing.Point(4, 91);
			lblTCGDW1.Name = "lblTCGDW1";
			lblTCGDW1.Size = new System.Drawing.Size(74, 26);
			lblTCGDW1.TabIndex = 29;
			lblTCGDW1.Text = "White";
			lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblTCGDG1.Location = new System.Drawing.Point(4, 31);
			lblTCGDG1.Name = "lblTCGDG1";
			lblTCGDG1.Size = new System.Drawing.Size(74, 26);
			lblTCGDG1.TabIndex = 23;
			lblTCGDG1.Text = "Green";
			lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudTCGDBY1.DecimalPlaces = 3;
			nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
			nudTCGDBY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudTCGDBY1.Name = "nudTCGDBY1";
			nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
			nudTCGDBY1.TabIndex = 6;
			nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudTCGDGX1.DecimalPlaces = 3;
			nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
			nudTCGDGX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudTCGDGX1.Name = "nudTCGDGX1";
			nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
			nudTCGDGX1.TabIndex = 3;
			nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudTCGDBX1.DecimalPlaces = 3;
			nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
			nudTCGDBX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudTCGDBX1.Name = "nudTCGDBX1";
			nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
			nudTCGDBX1.TabIndex = 5;
			nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudTCGDGY1.DecimalPlaces = 3;
			nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
			nudTCGDGY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			nudTCGDGY1.Name = "nudTCGDGY1";
			nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
			nudTCGDGY1.TabIndex = 4;
			lblTCGDB1.Location = new System.Drawing.Point(4, 61);
			lblTCGDB1.Name = "lblTCGDB1";
			lblTCGDB1.Size = new System.Drawing.Size(74, 26);
			lblTCGDB1.TabIndex = 26;
			lblTCGDB1.Text = "Blue";
			lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
			btnSendTCGD1.Name = "btnSendTCGD1";
			btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
			btnSendTCGD1.TabIndex = 9;
			btnSendTCGD1.Text = "Send TCGD";
			btnSendTCGD1.UseVisualStyleBackColor = true;
			btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
			headingTCGD1.BackColor = System.Drawing.Color.Transparent;
			headingTCGD1.Caption = "TCGD Data";
			headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
			headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
			headingTCGD1.Indent1 = 3;
			headingTCGD1.Indent2 = 0;
			headingTCGD1.Location = new System.Drawing.Point(2, 9);
			headingTCGD1.Name = "headingTCGD1";
			headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingTCGD1.Size = new System.Drawing.Size(282, 28);
			headingTCGD1.TabIndex = 0;
			headingTCGD1.TabStop = false;
			taskPaneColor.Controls.Add(this.groupColor);
			taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneColor.Location = new System.Drawing.Point(0, 0);
			taskPaneColor.Name = "taskPaneColor";
			taskPaneColor.Size = new System.Drawing.Size(286, 822);
			taskPaneColor.TabIndex = 5;
			groupColor.AutoScroll = true;
			groupColor.Controls.Add(this.paramBlueDMD);
			groupColor.Controls.Add(this.paramGreenDMD);
			groupColor.Controls.Add(this.paramRedDMD);
			groupColor.Controls.Add(this.headingRGBDMD);
			groupColor.Controls.Add(this.paramBlueGain);
			groupColor.Controls.Add(this.paramGreenGain);
			groupColor.Controls.Add(this.paramRedGain);
			groupColor.Controls.Add(this.headingRGBGain);
			groupColor.Controls.Add(this.paramBlueLift);
			groupColor.Controls.Add(this.paramGreenLift);
			groupColor.Controls.Add(this.paramRedLift);
			groupColor.Controls.Add(this.headingRGBLifts);
			groupColor.Controls.Add(this.panelColorSpaceMatrix);
			groupColor.Controls.Add(this.headingColor);
			groupColor.Controls.Add(this.linkColorColorMax);
			groupColor.Controls.Add(this.paramGamutTable);
			groupColor.Controls.Add(this.parameterHeading4);
			groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			groupColor.Location = new System.Drawing.Point(0, 0);
			groupColor.Name = "groupColor";
			groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupColor.Size = new System.Drawing.Size(286, 822);
			groupColor.TabIndex = 0;
			paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
			paramBlueDMD.Caption = "Blue DMD";
			paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueDMD.Indent1 = 16;
			paramBlueDMD.Indent2 = 0;
			paramBlueDMD.Location = new System.Drawing.Point(2, 709);
			paramBlueDMD.Name = "paramBlueDMD";
			paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
			paramBlueDMD.Size = new System.Drawing.Size(282, 33);
			paramBlueDMD.TabIndex = 8;
			paramBlueDMD.Visible = false;
			paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
			paramGreenDMD.Caption = "Green DMD";
			paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenDMD.Indent1 = 16;
			paramGreenDMD.Indent2 = 0;
			paramGreenDMD.Location = new System.Drawing.Point(2, 688);
			paramGreenDMD.Name = "paramGreenDMD";
			paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
			paramGreenDMD.Size = new System.Drawing.Size(282, 21);
			paramGreenDMD.TabIndex = 7;
			paramGreenDMD.Visible = false;
			paramRedDMD.BackColor = System.Drawing.Color.Transparent;
			paramRedDMD.Caption = "Red DMD";
			paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedDMD.Indent1 = 16;
			paramRedDMD.Indent2 = 0;
			paramRedDMD.Location = new System.Drawing.Point(2, 667);
			paramRedDMD.Name = "paramRedDMD";
			paramRedDMD.Parameter = ProjectorCommand.RedDmd;
			paramRedDMD.Size = new System.Drawing.Size(282, 21);
			paramRedDMD.TabIndex = 6;
			paramRedDMD.Visible = false;
			headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
			headingRGBDMD.Caption = "RGB DMD";
			headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingRGBDMD.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBDMD.Image")));
			headingRGBDMD.Indent1 = 3;
			headingRGBDMD.Indent2 = 0;
			headingRGBDMD.Location = new System.Drawing.Point(2, 635);
			headingRGBDMD.Name = "headingRGBDMD";
			headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBDMD.Size = new System.Drawing.Size(282, 32);
			headingRGBDMD.TabIndex = 11;
			headingRGBDMD.TabStop = false;
			headingRGBDMD.Visible = false;
			paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			paramBlueGain.Caption = "Blue";
			paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueGain.Indent1 = 12;
			paramBlueGain.Indent2 = 17;
			paramBlueGain.Indent3 = 225;
			paramBlueGain.Location = new System.Drawing.Point(2, 588);
			paramBlueGain.Name = "paramBlueGain";
			paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			paramBlueGain.Size = new System.Drawing.Size(282, 47);
			paramBlueGain.TabIndex = 5;
			paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			paramGreenGain.Caption = "Green";
			paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenGain.Indent1 = 12;
			paramGreenGain.Indent2 = 17;
			paramGreenGain.Indent3 = 225;
			paramGreenGain.Location = new System.Drawing.Point(2, 551);
			paramGreenGain.Name = "paramGreenGain";
			paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			paramGreenGain.Size = new System.Drawing.Size(282, 37);
			paramGreenGain.TabIndex = 4;
			paramRedGain.BackColor = System.Drawing.Color.Transparent;
			paramRedGain.Caption = "Red";
			paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedGain.Indent1 = 12;
			paramRedGain.Indent2 = 17;
			paramRedGain.Indent3 = 225;
			paramRedGain.Location = new System.Drawing.Point(2, 514);
			paramRedGain.Name = "paramRedGain";
			paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramRedGain.Parameter = ProjectorCommand.RedGain;
			paramRedGain.Size = new System.Drawing.Size(282, 37);
			paramRedGain.TabIndex = 3;
			headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			headingRGBGain.Caption = "RGB Gain";
			headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
			headingRGBGain.Indent1 = 3;
			headingRGBGain.Indent2 = 0;
			headingRGBGain.Location = new System.Drawing.Point(2, 482);
			headingRGBGain.Name = "headingRGBGain";
			headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBGain.Size = new System.Drawing.Size(282, 32);
			headingRGBGain.TabIndex = 6;
			headingRGBGain.TabStop = false;
			paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			paramBlueLift.Caption = "Blue";
			paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueLift.Indent1 = 12;
			paramBlueLift.Indent2 = 17;
			paramBlueLift.Indent3 = 225;
			paramBlueLift.Location = new System.Drawing.Point(2, 435);
			paramBlueLift.Name = "paramBlueLift";
			paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramBlueLift.Parameter = ProjectorCommand.BlueLift;
			paramBlueLift.Size = new System.Drawing.Size(282, 47);
			paramBlueLift.TabIndex = 2;
			paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			paramGreenLift.Caption = "Green";
			paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenLift.Indent1 = 12;
			paramGreenLift.Indent2 = 17;
			paramGreenLift.Indent3 = 225;
			paramGreenLift.Location = new System.Drawing.Point(2, 398);
			paramGreenLift.Name = "paramGreenLift";
			paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramGreenLift.Parameter = ProjectorCommand.GreenLift;
			paramGreenLift.Size = new System.Drawing.Size(282, 37);
			paramGreenLift.TabIndex = 1;
			paramRedLift.BackColor = System.Drawing.Color.Transparent;
			paramRedLift.Caption = "Red";
			paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedLift.Indent1 = 12;
			paramRedLift.Indent2 = 17;
			paramRedLift.Indent3 = 225;
			paramRedLift.Location = new System.Drawing.Point(2, 361);
			paramRedLift.Name = "paramRedLift";
			paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramRedLift.Parameter = ProjectorCommand.RedLift;
			paramRedLift.Size = new System.Drawing.Size(282, 37);
			paramRedLift.TabIndex = 0;
			headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
			headingRGBLifts.Caption = "RGB Lifts";
			headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
			headingRGBLifts.Indent1 = 3;
			headingRGBLifts.Indent2 = 0;
			headingRGBLifts.Location = new System.Drawing.Point(2, 329);
			headingRGBLifts.Name = "headingRGBLifts";
			headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBLifts.Size = new System.Drawing.Size(282, 32);
			headingRGBLifts.TabIndex = 2;
			headingRGBLifts.TabStop = false;
			panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
			panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
			panelColorSpaceMatrix.Controls.Add(this.labelCSy);
			panelColorSpaceMatrix.Controls.Add(this.cboCSPresets);
			panelColorSpaceMatrix.Controls.Add(this.labelCSPreset);
			panelColorSpaceMatrix.Controls.Add(this.labelEnterCS);
			panelColorSpaceMatrix.Controls.Add(this.tableLayoutCSCMatrix);
			panelColorSpaceMatrix.Controls.Add(this.buttonApplyCSC);
			panelColorSpaceMatrix.Dock = System.Windows.Forms.DockStyle.Top;
			panelColorSpaceMatrix.Location = new System.Drawing.Point(2, 132);
			panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
			panelColorSpaceMatrix.Size = new System.Drawing.Size(282, 197);
			panelColorSpaceMatrix.TabIndex = 16;
			labelCSCr.AutoSize = true;
			labelCSCr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelCSCr.Location = new System.Drawing.Point(257, 102);
			labelCSCr.Name = "labelCSCr";
			labelCSCr.Size = new System.Drawing.Size(18, 13);
			labelCSCr.TabIndex = 25;
			labelCSCr.Text = "Cr";
			labelCSCb.AutoSize = true;
			labelCSCb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelCSCb.Location = new System.Drawing.Point(257, 69);
			labelCSCb.Name = "labelCSCb";
			labelCSCb.Size = new System.Drawing.Size(21, 13);
			labelCSCb.TabIndex = 24;
			labelCSCb.Text = "Cb";
			labelCSy.AutoSize = true;
			labelCSy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelCSy.Location = new System.Drawing.Point(258, 37);
			labelCSy.Name = "labelCSy";
			labelCSy.Size = new System.Drawing.Size(12, 13);
			labelCSy.TabIndex = 23;
			labelCSy.Text = "Y";
			cboCSPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboCSPresets.FormattingEnabled = true;
			cboCSPresets.Items.AddRange(new object[] {
            "User",
            "RGB",
            "Rec601 Full",
            "Rec601 Limited",
            "Rec709 Limited"});
			cboCSPresets.Location = new System.Drawing.Point(95, 134);
			cboCSPresets.Name = "cboCSPresets";
			cboCSPresets.Size = new System.Drawing.Size(161, 23);
			cboCSPresets.TabIndex = 22;
			cboCSPresets.SelectedIndexChanged += new System.EventHandler(this.cboCSPresets_SelectedIndexChanged);
			labelCSPreset.Location = new System.Drawing.Point(3, 142);
			labelCSPreset.Name = "labelCSPreset";
			labelCSPreset.Size = new System.Drawing.Size(86, 15);
			labelCSPreset.TabIndex = 21;
			labelCSPreset.Text = "Select preset:";
			labelEnterCS.AutoSize = true;
			labelEnterCS.Location = new System.Drawing.Point(3, 5);
			labelEnterCS.Name = "labelEnterCS";
			labelEnterCS.Size = new System.Drawing.Size(167, 15);
			labelEnterCS.TabIndex = 20;
			labelEnterCS.Text = "Enter color space coefficients: ";
			tableLayoutCSCMatrix.BackColor = System.Drawing.SystemColors.Window;
			tableLayoutCSCMatrix.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			tableLayoutCSCMatrix.ColumnCount = 4;
			tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutCSCMatrix.Controls.Add(this.nudCSCb, 3, 1);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC7, 0, 3);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC9, 2, 3);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC8, 1, 3);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC1, 0, 0);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC4, 0, 1);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC6, 2, 1);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC2, 1, 0);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC3, 2, 0);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSy, 3, 0);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSCr, 3, 3);
			tableLayoutCSCMatrix.Controls.Add(this.nudCSC5, 1, 1);
			tableLayoutCSCMatrix.Location = new System.Drawing.Point(6, 29);
			tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
			tableLayoutCSCMatrix.RowCount = 4;
			tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutCSCMatrix.Size = new System.Drawing.Size(250, 99);
			tableLayoutCSCMatrix.TabIndex = 19;
			tableLayoutCSCMatrix.Tag = "XC";
			nudCSCb.Location = new System.Drawing.Point(199, 36);
			nudCSCb.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			nudCSCb.Name = "nudCSCb";
			nudCSCb.Size = new System.Drawing.Size(48, 23);
			nudCSCb.TabIndex = 10;
			nudCSC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC7.DecimalPlaces = 4;
			nudCSC7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC7.Location = new System.Drawing.Point(4, 70);
			nudCSC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC7.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC7.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC7.Name = "nudCSC7";
			nudCSC7.Size = new System.Drawing.Size(58, 23);
			nudCSC7.TabIndex = 7;
			nudCSC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC9.DecimalPlaces = 4;
			nudCSC9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC9.Location = new System.Drawing.Point(134, 70);
			nudCSC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC9.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC9.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC9.Name = "nudCSC9";
			nudCSC9.Size = new System.Drawing.Size(58, 23);
			nudCSC9.TabIndex = 8;
			nudCSC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC8.DecimalPlaces = 4;
			nudCSC8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC8.Location = new System.Drawing.Point(69, 70);
			nudCSC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC8.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC8.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC8.Name = "nudCSC8";
			nudCSC8.Size = new System.Drawing.Size(58, 23);
			nudCSC8.TabIndex = 7;
			nudCSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC1.DecimalPlaces = 4;
			nudCSC1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC1.Location = new System.Drawing.Point(4, 5);
			nudCSC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC1.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC1.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC1.Name = "nudCSC1";
			nudCSC1.Size = new System.Drawing.Size(58, 23);
			nudCSC1.TabIndex = 1;
			nudCSC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC4.DecimalPlaces = 4;
			nudCSC4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC4.Location = new System.Drawing.Point(4, 37);
			nudCSC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC4.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC4.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC4.Name = "nudCSC4";
			nudCSC4.Size = new System.Drawing.Size(58, 23);
			nudCSC4.TabIndex = 4;
			nudCSC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC6.DecimalPlaces = 4;
			nudCSC6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC6.Location = new System.Drawing.Point(134, 37);
			nudCSC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC6.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC6.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC6.Name = "nudCSC6";
			nudCSC6.Size = new System.Drawing.Size(58, 23);
			nudCSC6.TabIndex = 6;
			nudCSC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC2.DecimalPlaces = 4;
			nudCSC2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC2.Location = new System.Drawing.Point(69, 5);
			nudCSC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC2.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC2.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC2.Name = "nudCSC2";
			nudCSC2.Size = new System.Drawing.Size(58, 23);
			nudCSC2.TabIndex = 2;
			nudCSC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC3.DecimalPlaces = 4;
			nudCSC3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC3.Location = new System.Drawing.Point(134, 5);
			nudCSC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC3.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC3.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC3.Name = "nudCSC3";
			nudCSC3.Size = new System.Drawing.Size(58, 23);
			nudCSC3.TabIndex = 1;
			nudCSy.Location = new System.Drawing.Point(199, 4);
			nudCSy.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			nudCSy.Name = "nudCSy";
			nudCSy.Size = new System.Drawing.Size(48, 23);
			nudCSy.TabIndex = 9;
			nudCSCr.Location = new System.Drawing.Point(199, 69);
			nudCSCr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			nudCSCr.Name = "nudCSCr";
			nudCSCr.Size = new System.Drawing.Size(48, 23);
			nudCSCr.TabIndex = 11;
			nudCSC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nudCSC5.DecimalPlaces = 4;
			nudCSC5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			nudCSC5.Location = new System.Drawing.Point(69, 37);
			nudCSC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			nudCSC5.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			nudCSC5.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			nudCSC5.Name = "nudCSC5";
			nudCSC5.Size = new System.Drawing.Size(58, 23);
			nudCSC5.TabIndex = 5;
			buttonApplyCSC.Location = new System.Drawing.Point(170, 163);
			buttonApplyCSC.Name = "buttonApplyCSC";
			buttonApplyCSC.Size = new System.Drawing.Size(86, 23);
			buttonApplyCSC.TabIndex = 18;
			buttonApplyCSC.Text = "Apply";
			buttonApplyCSC.UseVisualStyleBackColor = true;
			buttonApplyCSC.Click += new System.EventHandler(this.buttonApplyCSC_Click);
			headingColor.BackColor = System.Drawing.Color.Transparent;
			headingColor.Caption = "Color Space Converter";
			headingColor.Dock = System.Windows.Forms.DockStyle.Top;
			headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
			headingColor.Indent1 = 3;
			headingColor.Indent2 = 0;
			headingColor.Location = new System.Drawing.Point(2, 105);
			headingColor.Name = "headingColor";
			headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingColor.Size = new System.Drawing.Size(282, 27);
			headingColor.TabIndex = 0;
			headingColor.TabStop = false;
			linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			linkColorColorMax.Caption = "ColorMax Settings";
			linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
			linkColorColorMax.Indent1 = 16;
			linkColorColorMax.Indent2 = 0;
			linkColorColorMax.Location = new System.Drawing.Point(2, 68);
			linkColorColorMax.Name = "linkColorColorMax";
			linkColorColorMax.Size = new System.Drawing.Size(282, 37);
			linkColorColorMax.TabIndex = 10;
			linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
			paramGamutTable.BackColor = System.Drawing.Color.Transparent;
			paramGamutTable.Caption = "Gamut table";
			paramGamutTable.DisplayNames = new string[] {
        "Peak",
        "REC709",
        "REC601",
        "C3200K",
        "C5400K",
        "C6500K",
        "C8000K",
        "C9000K",
        " "};
			paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
			paramGamutTable.Indent1 = 12;
			paramGamutTable.Indent2 = 109;
			paramGamutTable.Indent3 = 248;
			paramGamutTable.Location = new System.Drawing.Point(2, 36);
			paramGamutTable.Name = "paramGamutTable";
			paramGamutTable.Parameter = ProjectorCommand.Gamut;
			paramGamutTable.Size = new System.Drawing.Size(282, 32);
			paramGamutTable.TabIndex = 9;
			parameterHeading4.BackColor = System.Drawing.Color.Transparent;
			parameterHeading4.Caption = "Color Settings";
			parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
			parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
			parameterHeading4.Indent1 = 3;
			parameterHeading4.Indent2 = 0;
			parameterHeading4.Location = new System.Drawing.Point(2, 9);
			parameterHeading4.Name = "parameterHeading4";
			parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			parameterHeading4.Size = new System.Drawing.Size(282, 27);
			parameterHeading4.TabIndex = 17;
			parameterHeading4.TabStop = false;
			taskPaneBlanking.Controls.Add(this.groupBlanking);
			taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
			taskPaneBlanking.Name = "taskPaneBlanking";
			taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
			taskPaneBlanking.TabIndex = 24;
			taskPaneBlanking.Visible = false;
			groupBlanking.AutoScroll = true;
			groupBlanking.Controls.Add(this.paramBlankingCoords);
			groupBlanking.Controls.Add(this.headingBlanking);
			groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBlanking.Location = new System.Drawing.Point(0, 0);
			groupBlanking.Name = "groupBlanking";
			groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupBlanking.Size = new System.Drawing.Size(286, 822);
			groupBlanking.TabIndex = 0;
			paramBlankingCoords.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingCoords.Indent1 = 12;
			paramBlankingCoords.Indent2 = 160;
			paramBlankingCoords.Location = new System.Drawing.Point(2, 41);
			paramBlankingCoords.Name = "paramBlankingCoords";
			paramBlankingCoords.Parameter = ProjectorCommand.BlankingCoordinates;
			paramBlankingCoords.RangeX = 4095;
			paramBlankingCoords.RangeY = 2159;
			paramBlankingCoords.ResetButtonIndent = 202;
			paramBlankingCoords.SelectButtonIndent = 96;
			paramBlankingCoords.Size = new System.Drawing.Size(282, 156);
			paramBlankingCoords.TabIndex = 16;
			paramBlankingCoords.VerticalIndent = 30;
			headingBlanking.BackColor = System.Drawing.Color.Transparent;
			headingBlanking.Caption = "Blanking";
			headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			headingBlanking.Indent1 = 3;
			headingBlanking.Indent2 = 0;
			headingBlanking.Location = new System.Drawing.Point(2, 9);
			headingBlanking.Name = "headingBlanking";
			headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingBlanking.Size = new System.Drawing.Size(282, 32);
			headingBlanking.TabIndex = 0;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panelGroupContainer);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "TasksControl";
			this.Size = new System.Drawing.Size(286, 822);
			panelGroupContainer.ResumeLayout(false);
			taskPaneInput.ResumeLayout(false);
			groupInput.ResumeLayout(false);
			taskPaneInformation.ResumeLayout(false);
			groupInformation.ResumeLayout(false);
			groupInfoLamps.ResumeLayout(false);
			group3DInformation.ResumeLayout(false);
			taskPaneLamps.ResumeLayout(false);
			groupLamps.ResumeLayout(false);
			groupLamp1.ResumeLayout(false);
			taskPaneHome.ResumeLayout(false);
			groupTasks.ResumeLayout(false);
			taskPane3D.ResumeLayout(false);
			group3D.ResumeLayout(false);
			taskPaneGeometry.ResumeLayout(false);
			groupGeometry.ResumeLayout(false);
			taskPaneWarp.ResumeLayout(false);
			groupWarp.ResumeLayout(false);
			taskPaneVideoFilters.ResumeLayout(false);
			groupVideoFilters.ResumeLayout(false);
			taskPaneVGASetup.ResumeLayout(false);
			groupVGASetup.ResumeLayout(false);
			taskPaneTOD.ResumeLayout(false);
			groupTOD.ResumeLayout(false);
			panelTODPresets.ResumeLayout(false);
			tableLayoutPanelTODPresets.ResumeLayout(false);
			tableLayoutPanelTODPresets.PerformLayout();
			taskPaneSizePos.ResumeLayout(false);
			groupSizePos.ResumeLayout(false);
			taskPaneSetup.ResumeLayout(false);
			groupSetup.ResumeLayout(false);
			taskPanePIP.ResumeLayout(false);
			groupPIP.ResumeLayout(false);
			taskPaneNetworkSetup.ResumeLayout(false);
			groupNetworkSetup.ResumeLayout(false);
			taskPaneLens.ResumeLayout(false);
			groupLens.ResumeLayout(false);
			panelLensSaveRecall.ResumeLayout(false);
			panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nudLensMemory)).EndInit();
			panelLensMove.ResumeLayout(false);
			panelLensNudge.ResumeLayout(false);
			panelLensFocus.ResumeLayout(false);
			panelLensZoom.ResumeLayout(false);
			taskPaneInputConfig.ResumeLayout(false);
			groupInputConfig.ResumeLayout(false);
			taskPaneImage.ResumeLayout(false);
			groupImage.ResumeLayout(false);
			taskPaneEBWidth.ResumeLayout(false);
			groupEBWidth.ResumeLayout(false);
			taskPaneEBBLUR.ResumeLayout(false);
			groupEBBLUR.ResumeLayout(false);
			taskPaneEBBLU.ResumeLayout(false);
			groupEBBLU.ResumeLayout(false);
			taskPaneEB.ResumeLayout(false);
			groupEB.ResumeLayout(false);
			taskPaneDiagnostics.ResumeLayout(false);
			groupDiagnostics.ResumeLayout(false);
			taskPaneColorMax.ResumeLayout(false);
			groupColorMax.ResumeLayout(false);
			panelMCGD.ResumeLayout(false);
			tableLayoutMCGD.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudMCGDWY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDWX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRY)).EndInit();
			panelTCGD1.ResumeLayout(false);
			tableLayoutTCGD1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudTCGDWY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGY1)).EndInit();
			taskPaneColor.ResumeLayout(false);
			groupColor.ResumeLayout(false);
			panelColorSpaceMatrix.ResumeLayout(false);
			panelColorSpaceMatrix.PerformLayout();
			tableLayoutCSCMatrix.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudCSCb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSCr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudCSC5)).EndInit();
			taskPaneBlanking.ResumeLayout(false);
			groupBlanking.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}

}
