using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			// 
			// nudTCGDWX1
			// 
			this.nudTCGDWX1.DecimalPlaces = 3;
			this.nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
			this.nudTCGDWX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTCGDWX1.Name = "nudTCGDWX1";
			this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWX1.TabIndex = 7;
			// 
			// nudTCGDRY1
			// 
			this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRY1.DecimalPlaces = 3;
			this.nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
			this.nudTCGDRY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTCGDRY1.Name = "nudTCGDRY1";
			this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRY1.TabIndex = 1;
			// 
			// lblTCGDW1
			// 
			this.lblTCGDW1.Location = new System.Drawing.Point(4, 91);
			this.lblTCGDW1.Name = "lblTCGDW1";
			this.lblTCGDW1.Size = new System.Drawing.Size(74, 26);
			this.lblTCGDW1.TabIndex = 29;
			this.lblTCGDW1.Text = "White";
			this.lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTCGDG1
			// 
			this.lblTCGDG1.Location = new System.Drawing.Point(4, 31);
			this.lblTCGDG1.Name = "lblTCGDG1";
			this.lblTCGDG1.Size = new System.Drawing.Size(74, 26);
			this.lblTCGDG1.TabIndex = 23;
			this.lblTCGDG1.Text = "Green";
			this.lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDBY1
			// 
			this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBY1.DecimalPlaces = 3;
			this.nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
			this.nudTCGDBY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTCGDBY1.Name = "nudTCGDBY1";
			this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBY1.TabIndex = 6;
			// 
			// nudTCGDGX1
			// 
			this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGX1.DecimalPlaces = 3;
			this.nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
			this.nudTCGDGX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTCGDGX1.Name = "nudTCGDGX1";
			this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGX1.TabIndex = 3;
			// 
			// nudTCGDBX1
			// 
			this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBX1.DecimalPlaces = 3;
			this.nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
			this.nudTCGDBX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTCGDBX1.Name = "nudTCGDBX1";
			this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBX1.TabIndex = 5;
			// 
			// nudTCGDGY1
			// 
			this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGY1.DecimalPlaces = 3;
			this.nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
			this.nudTCGDGY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTCGDGY1.Name = "nudTCGDGY1";
			this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGY1.TabIndex = 4;
			// 
			// lblTCGDB1
			// 
			this.lblTCGDB1.Location = new System.Drawing.Point(4, 61);
			this.lblTCGDB1.Name = "lblTCGDB1";
			this.lblTCGDB1.Size = new System.Drawing.Size(74, 26);
			this.lblTCGDB1.TabIndex = 26;
			this.lblTCGDB1.Text = "Blue";
			this.lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSendTCGD1
			// 
			this.btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
			this.btnSendTCGD1.Name = "btnSendTCGD1";
			this.btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
			this.btnSendTCGD1.TabIndex = 9;
			this.btnSendTCGD1.Text = "Send TCGD";
			this.btnSendTCGD1.UseVisualStyleBackColor = true;
			this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
			// 
			// headingTCGD1
			// 
			this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
			this.headingTCGD1.Caption = "TCGD Data";
			this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
			this.headingTCGD1.Indent1 = 3;
			this.headingTCGD1.Indent2 = 0;
			this.headingTCGD1.Location = new System.Drawing.Point(2, 9);
			this.headingTCGD1.Name = "headingTCGD1";
			this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingTCGD1.Size = new System.Drawing.Size(282, 28);
			this.headingTCGD1.TabIndex = 0;
			this.headingTCGD1.TabStop = false;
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
			this.groupColor.Controls.Add(this.paramBlueDMD);
			this.groupColor.Controls.Add(this.paramGreenDMD);
			this.groupColor.Controls.Add(this.paramRedDMD);
			this.groupColor.Controls.Add(this.headingRGBDMD);
			this.groupColor.Controls.Add(this.paramBlueGain);
			this.groupColor.Controls.Add(this.paramGreenGain);
			this.groupColor.Controls.Add(this.paramRedGain);
			this.groupColor.Controls.Add(this.headingRGBGain);
			this.groupColor.Controls.Add(this.paramBlueLift);
			this.groupColor.Controls.Add(this.paramGreenLift);
			this.groupColor.Controls.Add(this.paramRedLift);
			this.groupColor.Controls.Add(this.headingRGBLifts);
			this.groupColor.Controls.Add(this.panelColorSpaceMatrix);
			this.groupColor.Controls.Add(this.headingColor);
			this.groupColor.Controls.Add(this.linkColorColorMax);
			this.groupColor.Controls.Add(this.paramGamutTable);
			this.groupColor.Controls.Add(this.parameterHeading4);
			this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupColor.Location = new System.Drawing.Point(0, 0);
			this.groupColor.Name = "groupColor";
			this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupColor.Size = new System.Drawing.Size(286, 822);
			this.groupColor.TabIndex = 0;
			// 
			// paramBlueDMD
			// 
			this.paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueDMD.Caption = "Blue DMD";
			this.paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueDMD.Indent1 = 16;
			this.paramBlueDMD.Indent2 = 0;
			this.paramBlueDMD.Location = new System.Drawing.Point(2, 709);
			this.paramBlueDMD.Name = "paramBlueDMD";
			this.paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
			this.paramBlueDMD.Size = new System.Drawing.Size(282, 33);
			this.paramBlueDMD.TabIndex = 8;
			this.paramBlueDMD.Visible = false;
			// 
			// paramGreenDMD
			// 
			this.paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenDMD.Caption = "Green DMD";
			this.paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenDMD.Indent1 = 16;
			this.paramGreenDMD.Indent2 = 0;
			this.paramGreenDMD.Location = new System.Drawing.Point(2, 688);
			this.paramGreenDMD.Name = "paramGreenDMD";
			this.paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
			this.paramGreenDMD.Size = new System.Drawing.Size(282, 21);
			this.paramGreenDMD.TabIndex = 7;
			this.paramGreenDMD.Visible = false;
			// 
			// paramRedDMD
			// 
			this.paramRedDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramRedDMD.Caption = "Red DMD";
			this.paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedDMD.Indent1 = 16;
			this.paramRedDMD.Indent2 = 0;
			this.paramRedDMD.Location = new System.Drawing.Point(2, 667);
			this.paramRedDMD.Name = "paramRedDMD";
			this.paramRedDMD.Parameter = ProjectorCommand.RedDmd;
			this.paramRedDMD.Size = new System.Drawing.Size(282, 21);
			this.paramRedDMD.TabIndex = 6;
			this.paramRedDMD.Visible = false;
			// 
			// headingRGBDMD
			// 
			this.headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBDMD.Caption = "RGB DMD";
			this.headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBDMD.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBDMD.Image")));
			this.headingRGBDMD.Indent1 = 3;
			this.headingRGBDMD.Indent2 = 0;
			this.headingRGBDMD.Location = new System.Drawing.Point(2, 635);
			this.headingRGBDMD.Name = "headingRGBDMD";
			this.headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBDMD.Size = new System.Drawing.Size(282, 32);
			this.headingRGBDMD.TabIndex = 11;
			this.headingRGBDMD.TabStop = false;
			this.headingRGBDMD.Visible = false;
			// 
			// paramBlueGain
			// 
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Caption = "Blue";
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new System.Drawing.Point(2, 588);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
			this.paramBlueGain.TabIndex = 5;
			// 
			// paramGreenGain
			// 
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Caption = "Green";
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new System.Drawing.Point(2, 551);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
			this.paramGreenGain.TabIndex = 4;
			// 
			// paramRedGain
			// 
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Caption = "Red";
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new System.Drawing.Point(2, 514);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRedGain.Parameter = ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(282, 37);
			this.paramRedGain.TabIndex = 3;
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
			this.headingRGBGain.Location = new System.Drawing.Point(2, 482);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
			this.headingRGBGain.TabIndex = 6;
			this.headingRGBGain.TabStop = false;
			// 
			// paramBlueLift
			// 
			this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueLift.Caption = "Blue";
			this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new System.Drawing.Point(2, 435);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlueLift.Parameter = ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new System.Drawing.Size(282, 47);
			this.paramBlueLift.TabIndex = 2;
			// 
			// paramGreenLift
			// 
			this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenLift.Caption = "Green";
			this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new System.Drawing.Point(2, 398);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramGreenLift.Parameter = ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new System.Drawing.Size(282, 37);
			this.paramGreenLift.TabIndex = 1;
			// 
			// paramRedLift
			// 
			this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
			this.paramRedLift.Caption = "Red";
			this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new System.Drawing.Point(2, 361);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRedLift.Parameter = ProjectorCommand.RedLift;
			this.paramRedLift.Size = new System.Drawing.Size(282, 37);
			this.paramRedLift.TabIndex = 0;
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
			this.headingRGBLifts.Location = new System.Drawing.Point(2, 329);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBLifts.Size = new System.Drawing.Size(282, 32);
			this.headingRGBLifts.TabIndex = 2;
			this.headingRGBLifts.TabStop = false;
			// 
			// panelColorSpaceMatrix
			// 
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSy);
			this.panelColorSpaceMatrix.Controls.Add(this.cboCSPresets);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSPreset);
			this.panelColorSpaceMatrix.Controls.Add(this.labelEnterCS);
			this.panelColorSpaceMatrix.Controls.Add(this.tableLayoutCSCMatrix);
			this.panelColorSpaceMatrix.Controls.Add(this.buttonApplyCSC);
			this.panelColorSpaceMatrix.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelColorSpaceMatrix.Location = new System.Drawing.Point(2, 132);
			this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
			this.panelColorSpaceMatrix.Size = new System.Drawing.Size(282, 197);
			this.panelColorSpaceMatrix.TabIndex = 16;
			// 
			// labelCSCr
			// 
			this.labelCSCr.AutoSize = true;
			this.labelCSCr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCSCr.Location = new System.Drawing.Point(257, 102);
			this.labelCSCr.Name = "labelCSCr";
			this.labelCSCr.Size = new System.Drawing.Size(18, 13);
			this.labelCSCr.TabIndex = 25;
			this.labelCSCr.Text = "Cr";
			// 
			// labelCSCb
			// 
			this.labelCSCb.AutoSize = true;
			this.labelCSCb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCSCb.Location = new System.Drawing.Point(257, 69);
			this.labelCSCb.Name = "labelCSCb";
			this.labelCSCb.Size = new System.Drawing.Size(21, 13);
			this.labelCSCb.TabIndex = 24;
			this.labelCSCb.Text = "Cb";
			// 
			// labelCSy
			// 
			this.labelCSy.AutoSize = true;
			this.labelCSy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCSy.Location = new System.Drawing.Point(258, 37);
			this.labelCSy.Name = "labelCSy";
			this.labelCSy.Size = new System.Drawing.Size(12, 13);
			this.labelCSy.TabIndex = 23;
			this.labelCSy.Text = "Y";
			// 
			// cboCSPresets
			// 
			this.cboCSPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCSPresets.FormattingEnabled = true;
			this.cboCSPresets.Items.AddRange(new object[] {
            "User",
            "RGB",
            "Rec601 Full",
            "Rec601 Limited",
            "Rec709 Limited"});
			this.cboCSPresets.Location = new System.Drawing.Point(95, 134);
			this.cboCSPresets.Name = "cboCSPresets";
			this.cboCSPresets.Size = new System.Drawing.Size(161, 23);
			this.cboCSPresets.TabIndex = 22;
			this.cboCSPresets.SelectedIndexChanged += new System.EventHandler(this.cboCSPresets_SelectedIndexChanged);
			// 
			// labelCSPreset
			// 
			this.labelCSPreset.Location = new System.Drawing.Point(3, 142);
			this.labelCSPreset.Name = "labelCSPreset";
			this.labelCSPreset.Size = new System.Drawing.Size(86, 15);
			this.labelCSPreset.TabIndex = 21;
			this.labelCSPreset.Text = "Select preset:";
			// 
			// labelEnterCS
			// 
			this.labelEnterCS.AutoSize = true;
			this.labelEnterCS.Location = new System.Drawing.Point(3, 5);
			this.labelEnterCS.Name = "labelEnterCS";
			this.labelEnterCS.Size = new System.Drawing.Size(167, 15);
			this.labelEnterCS.TabIndex = 20;
			this.labelEnterCS.Text = "Enter color space coefficients: ";
			// 
			// tableLayoutCSCMatrix
			// 
			this.tableLayoutCSCMatrix.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutCSCMatrix.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutCSCMatrix.ColumnCount = 4;
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCb, 3, 1);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC7, 0, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC9, 2, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC8, 1, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC1, 0, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC4, 0, 1);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC6, 2, 1);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC2, 1, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC3, 2, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSy, 3, 0);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCr, 3, 3);
			this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC5, 1, 1);
			this.tableLayoutCSCMatrix.Location = new System.Drawing.Point(6, 29);
			this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
			this.tableLayoutCSCMatrix.RowCount = 4;
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutCSCMatrix.Size = new System.Drawing.Size(250, 99);
			this.tableLayoutCSCMatrix.TabIndex = 19;
			this.tableLayoutCSCMatrix.Tag = "XC";
			// 
			// nudCSCb
			// 
			this.nudCSCb.Location = new System.Drawing.Point(199, 36);
			this.nudCSCb.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudCSCb.Name = "nudCSCb";
			this.nudCSCb.Size = new System.Drawing.Size(48, 23);
			this.nudCSCb.TabIndex = 10;
			// 
			// nudCSC7
			// 
			this.nudCSC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC7.DecimalPlaces = 4;
			this.nudCSC7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC7.Location = new System.Drawing.Point(4, 70);
			this.nudCSC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC7.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC7.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC7.Name = "nudCSC7";
			this.nudCSC7.Size = new System.Drawing.Size(58, 23);
			this.nudCSC7.TabIndex = 7;
			// 
			// nudCSC9
			// 
			this.nudCSC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC9.DecimalPlaces = 4;
			this.nudCSC9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC9.Location = new System.Drawing.Point(134, 70);
			this.nudCSC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC9.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC9.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC9.Name = "nudCSC9";
			this.nudCSC9.Size = new System.Drawing.Size(58, 23);
			this.nudCSC9.TabIndex = 8;
			// 
			// nudCSC8
			// 
			this.nudCSC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC8.DecimalPlaces = 4;
			this.nudCSC8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC8.Location = new System.Drawing.Point(69, 70);
			this.nudCSC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC8.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC8.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC8.Name = "nudCSC8";
			this.nudCSC8.Size = new System.Drawing.Size(58, 23);
			this.nudCSC8.TabIndex = 7;
			// 
			// nudCSC1
			// 
			this.nudCSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC1.DecimalPlaces = 4;
			this.nudCSC1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC1.Location = new System.Drawing.Point(4, 5);
			this.nudCSC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC1.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC1.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC1.Name = "nudCSC1";
			this.nudCSC1.Size = new System.Drawing.Size(58, 23);
			this.nudCSC1.TabIndex = 1;
			// 
			// nudCSC4
			// 
			this.nudCSC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC4.DecimalPlaces = 4;
			this.nudCSC4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC4.Location = new System.Drawing.Point(4, 37);
			this.nudCSC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC4.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC4.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC4.Name = "nudCSC4";
			this.nudCSC4.Size = new System.Drawing.Size(58, 23);
			this.nudCSC4.TabIndex = 4;
			// 
			// nudCSC6
			// 
			this.nudCSC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC6.DecimalPlaces = 4;
			this.nudCSC6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC6.Location = new System.Drawing.Point(134, 37);
			this.nudCSC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC6.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC6.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC6.Name = "nudCSC6";
			this.nudCSC6.Size = new System.Drawing.Size(58, 23);
			this.nudCSC6.TabIndex = 6;
			// 
			// nudCSC2
			// 
			this.nudCSC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC2.DecimalPlaces = 4;
			this.nudCSC2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC2.Location = new System.Drawing.Point(69, 5);
			this.nudCSC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC2.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC2.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC2.Name = "nudCSC2";
			this.nudCSC2.Size = new System.Drawing.Size(58, 23);
			this.nudCSC2.TabIndex = 2;
			// 
			// nudCSC3
			// 
			this.nudCSC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC3.DecimalPlaces = 4;
			this.nudCSC3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC3.Location = new System.Drawing.Point(134, 5);
			this.nudCSC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC3.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC3.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC3.Name = "nudCSC3";
			this.nudCSC3.Size = new System.Drawing.Size(58, 23);
			this.nudCSC3.TabIndex = 1;
			// 
			// nudCSy
			// 
			this.nudCSy.Location = new System.Drawing.Point(199, 4);
			this.nudCSy.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudCSy.Name = "nudCSy";
			this.nudCSy.Size = new System.Drawing.Size(48, 23);
			this.nudCSy.TabIndex = 9;
			// 
			// nudCSCr
			// 
			this.nudCSCr.Location = new System.Drawing.Point(199, 69);
			this.nudCSCr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudCSCr.Name = "nudCSCr";
			this.nudCSCr.Size = new System.Drawing.Size(48, 23);
			this.nudCSCr.TabIndex = 11;
			// 
			// nudCSC5
			// 
			this.nudCSC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudCSC5.DecimalPlaces = 4;
			this.nudCSC5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.nudCSC5.Location = new System.Drawing.Point(69, 37);
			this.nudCSC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCSC5.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
			this.nudCSC5.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
			this.nudCSC5.Name = "nudCSC5";
			this.nudCSC5.Size = new System.Drawing.Size(58, 23);
			this.nudCSC5.TabIndex = 5;
			// 
			// buttonApplyCSC
			// 
			this.buttonApplyCSC.Location = new System.Drawing.Point(170, 163);
			this.buttonApplyCSC.Name = "buttonApplyCSC";
			this.buttonApplyCSC.Size = new System.Drawing.Size(86, 23);
			this.buttonApplyCSC.TabIndex = 18;
			this.buttonApplyCSC.Text = "Apply";
			this.buttonApplyCSC.UseVisualStyleBackColor = true;
			this.buttonApplyCSC.Click += new System.EventHandler(this.buttonApplyCSC_Click);
			// 
			// headingColor
			// 
			this.headingColor.BackColor = System.Drawing.Color.Transparent;
			this.headingColor.Caption = "Color Space Converter";
			this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
			this.headingColor.Indent1 = 3;
			this.headingColor.Indent2 = 0;
			this.headingColor.Location = new System.Drawing.Point(2, 105);
			this.headingColor.Name = "headingColor";
			this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingColor.Size = new System.Drawing.Size(282, 27);
			this.headingColor.TabIndex = 0;
			this.headingColor.TabStop = false;
			// 
			// linkColorColorMax
			// 
			this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			this.linkColorColorMax.Caption = "ColorMax Settings";
			this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
			this.linkColorColorMax.Indent1 = 16;
			this.linkColorColorMax.Indent2 = 0;
			this.linkColorColorMax.Location = new System.Drawing.Point(2, 68);
			this.linkColorColorMax.Name = "linkColorColorMax";
			this.linkColorColorMax.Size = new System.Drawing.Size(282, 37);
			this.linkColorColorMax.TabIndex = 10;
			this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
			// 
			// paramGamutTable
			// 
			this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
			this.paramGamutTable.Caption = "Gamut table";
			this.paramGamutTable.DisplayNames = new string[] {
        "Peak",
        "REC709",
        "REC601",
        "C3200K",
        "C5400K",
        "C6500K",
        "C8000K",
        "C9000K",
        " "};
			this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGamutTable.Indent1 = 12;
			this.paramGamutTable.Indent2 = 109;
			this.paramGamutTable.Indent3 = 248;
			this.paramGamutTable.Location = new System.Drawing.Point(2, 36);
			this.paramGamutTable.Name = "paramGamutTable";
			this.paramGamutTable.Parameter = ProjectorCommand.Gamut;
			this.paramGamutTable.Size = new System.Drawing.Size(282, 32);
			this.paramGamutTable.TabIndex = 9;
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
			// 
			// taskPaneBlanking
			// 
			this.taskPaneBlanking.Controls.Add(this.groupBlanking);
			this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
			this.taskPaneBlanking.Name = "taskPaneBlanking";
			this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
			this.taskPaneBlanking.TabIndex = 24;
			this.taskPaneBlanking.Visible = false;
			// 
			// groupBlanking
			// 
			this.groupBlanking.AutoScroll = true;
			this.groupBlanking.Controls.Add(this.paramBlankingCoords);
			this.groupBlanking.Controls.Add(this.headingBlanking);
			this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBlanking.Location = new System.Drawing.Point(0, 0);
			this.groupBlanking.Name = "groupBlanking";
			this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupBlanking.Size = new System.Drawing.Size(286, 822);
			this.groupBlanking.TabIndex = 0;
			// 
			// paramBlankingCoords
			// 
			this.paramBlankingCoords.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingCoords.Indent1 = 12;
			this.paramBlankingCoords.Indent2 = 160;
			this.paramBlankingCoords.Location = new System.Drawing.Point(2, 41);
			this.paramBlankingCoords.Name = "paramBlankingCoords";
			this.paramBlankingCoords.Parameter = ProjectorCommand.BlankingCoordinates;
			this.paramBlankingCoords.RangeX = 4095;
			this.paramBlankingCoords.RangeY = 2159;
			this.paramBlankingCoords.ResetButtonIndent = 202;
			this.paramBlankingCoords.SelectButtonIndent = 96;
			this.paramBlankingCoords.Size = new System.Drawing.Size(282, 156);
			this.paramBlankingCoords.TabIndex = 16;
			this.paramBlankingCoords.VerticalIndent = 30;
			// 
			// headingBlanking
			// 
			this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
			this.headingBlanking.Caption = "Blanking";
			this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			this.headingBlanking.Indent1 = 3;
			this.headingBlanking.Indent2 = 0;
			this.headingBlanking.Location = new System.Drawing.Point(2, 9);
			this.headingBlanking.Name = "headingBlanking";
			this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingBlanking.Size = new System.Drawing.Size(282, 32);
			this.headingBlanking.TabIndex = 0;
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
			this.taskPaneInput.ResumeLayout(false);
			this.groupInput.ResumeLayout(false);
			this.taskPaneInformation.ResumeLayout(false);
			this.groupInformation.ResumeLayout(false);
			this.groupInfoLamps.ResumeLayout(false);
			this.group3DInformation.ResumeLayout(false);
			this.taskPaneLamps.ResumeLayout(false);
			this.groupLamps.ResumeLayout(false);
			this.groupLamp1.ResumeLayout(false);
			this.taskPaneHome.ResumeLayout(false);
			this.groupTasks.ResumeLayout(false);
			this.taskPane3D.ResumeLayout(false);
			this.group3D.ResumeLayout(false);
			this.taskPaneGeometry.ResumeLayout(false);
			this.groupGeometry.ResumeLayout(false);
			this.taskPaneWarp.ResumeLayout(false);
			this.groupWarp.ResumeLayout(false);
			this.taskPaneVideoFilters.ResumeLayout(false);
			this.groupVideoFilters.ResumeLayout(false);
			this.taskPaneVGASetup.ResumeLayout(false);
			this.groupVGASetup.ResumeLayout(false);
			this.taskPaneTOD.ResumeLayout(false);
			this.groupTOD.ResumeLayout(false);
			this.panelTODPresets.ResumeLayout(false);
			this.tableLayoutPanelTODPresets.ResumeLayout(false);
			this.tableLayoutPanelTODPresets.PerformLayout();
			this.taskPaneSizePos.ResumeLayout(false);
			this.groupSizePos.ResumeLayout(false);
			this.taskPaneSetup.ResumeLayout(false);
			this.groupSetup.ResumeLayout(false);
			this.taskPanePIP.ResumeLayout(false);
			this.groupPIP.ResumeLayout(false);
			this.taskPaneNetworkSetup.ResumeLayout(false);
			this.groupNetworkSetup.ResumeLayout(false);
			this.taskPaneLens.ResumeLayout(false);
			this.groupLens.ResumeLayout(false);
			this.panelLensSaveRecall.ResumeLayout(false);
			this.panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
			this.panelLensMove.ResumeLayout(false);
			this.panelLensNudge.ResumeLayout(false);
			this.panelLensFocus.ResumeLayout(false);
			this.panelLensZoom.ResumeLayout(false);
			this.taskPaneInputConfig.ResumeLayout(false);
			this.groupInputConfig.ResumeLayout(false);
			this.taskPaneImage.ResumeLayout(false);
			this.groupImage.ResumeLayout(false);
			this.taskPaneEBWidth.ResumeLayout(false);
			this.groupEBWidth.ResumeLayout(false);
			this.taskPaneEBBLUR.ResumeLayout(false);
			this.groupEBBLUR.ResumeLayout(false);
			this.taskPaneEBBLU.ResumeLayout(false);
			this.groupEBBLU.ResumeLayout(false);
			this.taskPaneEB.ResumeLayout(false);
			this.groupEB.ResumeLayout(false);
			this.taskPaneDiagnostics.ResumeLayout(false);
			this.groupDiagnostics.ResumeLayout(false);
			this.taskPaneColorMax.ResumeLayout(false);
			this.groupColorMax.ResumeLayout(false);
			this.panelMCGD.ResumeLayout(false);
			this.tableLayoutMCGD.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
			this.panelTCGD1.ResumeLayout(false);
			this.tableLayoutTCGD1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
			this.taskPaneColor.ResumeLayout(false);
			this.groupColor.ResumeLayout(false);
			this.panelColorSpaceMatrix.ResumeLayout(false);
			this.panelColorSpaceMatrix.PerformLayout();
			this.tableLayoutCSCMatrix.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudCSCb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSCr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCSC5)).EndInit();
			this.taskPaneBlanking.ResumeLayout(false);
			this.groupBlanking.ResumeLayout(false);
			this.ResumeLayout(false);

		}		
	}
}
