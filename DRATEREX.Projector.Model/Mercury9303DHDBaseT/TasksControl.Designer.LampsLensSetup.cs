/*
 * Lays out the gamut, lamp, lens and setup panes, wiring button clicks and mouse press and release
 * events to handlers.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
		/// <summary>
		/// A decimal array such as {1,0,0,131072} encodes 1 with scale 2, which gives 0.01 steps.
		/// </summary>
		void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

			//
			// nudTCGDWX1
			//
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
			this.btnSendTCGD1.Text = "Send TCGD1";
			this.btnSendTCGD1.UseVisualStyleBackColor = true;
			this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
			//
			// headingTCGD1
			//
			this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
			this.headingTCGD1.Caption = "Gamut User 1";
			this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
			this.headingTCGD1.Indent1 = 3;
			this.headingTCGD1.Indent2 = 0;
			this.headingTCGD1.Location = new System.Drawing.Point(2, 9);
			this.headingTCGD1.Name = "headingTCGD1";
			this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingTCGD1.Size = new System.Drawing.Size(275, 28);
			this.headingTCGD1.TabIndex = 0;
			this.headingTCGD1.TabStop = false;
			//
			// taskPaneLamps
			//
			this.taskPaneLamps.Controls.Add(this.groupLamps);
			this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLamps.Name = "taskPaneLamps";
			this.taskPaneLamps.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLamps.TabIndex = 13;
			this.taskPaneLamps.EnabledChanged += new System.EventHandler(this.taskPaneLamps_EnabledChanged);
			//
			// groupLamps
			//
			this.groupLamps.AutoScroll = true;
			this.groupLamps.Controls.Add(this.groupLampAdvanced);
			this.groupLamps.Controls.Add(this.groupLamp4);
			this.groupLamps.Controls.Add(this.groupLamp3);
			this.groupLamps.Controls.Add(this.groupLamp2);
			this.groupLamps.Controls.Add(this.groupLamp1);
			this.groupLamps.Controls.Add(this.paramLampPower);
			this.groupLamps.Controls.Add(this.paramLampMode);
			this.groupLamps.Controls.Add(this.headingLampMode);
			this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLamps.Location = new System.Drawing.Point(0, 0);
			this.groupLamps.Name = "groupLamps";
			this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLamps.Size = new System.Drawing.Size(279, 822);
			this.groupLamps.TabIndex = 0;
			//
			// groupLampAdvanced
			//
			this.groupLampAdvanced.AutoScroll = true;
			this.groupLampAdvanced.BackColor = System.Drawing.Color.Transparent;
			this.groupLampAdvanced.Controls.Add(this.paramLampConditioning);
			this.groupLampAdvanced.Controls.Add(this.paramLampCompLevel);
			this.groupLampAdvanced.Controls.Add(this.paramLampCompMode);
			this.groupLampAdvanced.Controls.Add(this.headingLampAdvanced);
			this.groupLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLampAdvanced.Location = new System.Drawing.Point(2, 488);
			this.groupLampAdvanced.Name = "groupLampAdvanced";
			this.groupLampAdvanced.Padding = new System.Windows.Forms.Padding(2);
			this.groupLampAdvanced.Size = new System.Drawing.Size(275, 152);
			this.groupLampAdvanced.TabIndex = 11;
			//
			// paramLampConditioning
			//
			this.paramLampConditioning.BackColor = System.Drawing.Color.Transparent;
			this.paramLampConditioning.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampConditioning.Indent1 = 20;
			this.paramLampConditioning.Indent2 = 0;
			this.paramLampConditioning.Location = new System.Drawing.Point(2, 114);
			this.paramLampConditioning.Name = "paramLampConditioning";
			this.paramLampConditioning.Parameter = DRATEREX.Tools.ProjectorCommand.Conditioning;
			this.paramLampConditioning.Size = new System.Drawing.Size(271, 32);
			this.paramLampConditioning.TabIndex = 13;
			//
			// paramLampCompLevel
			//
			this.paramLampCompLevel.BackColor = System.Drawing.Color.Transparent;
			this.paramLampCompLevel.Caption = "Level";
			this.paramLampCompLevel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampCompLevel.Indent1 = 12;
			this.paramLampCompLevel.Indent2 = 17;
			this.paramLampCompLevel.Indent3 = 225;
			this.paramLampCompLevel.Location = new System.Drawing.Point(2, 66);
			this.paramLampCompLevel.Name = "paramLampCompLevel";
			this.paramLampCompLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLampCompLevel.Parameter = DRATEREX.Tools.ProjectorCommand.Compensation;
			this.paramLampCompLevel.Size = new System.Drawing.Size(271, 48);
			this.paramLampCompLevel.TabIndex = 12;
			//
			// paramLampCompMode
			//
			this.paramLampCompMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLampCompMode.Caption = "Compensation";
			this.paramLampCompMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampCompMode.Indent1 = 12;
			this.paramLampCompMode.Indent2 = 130;
			this.paramLampCompMode.Indent3 = 0;
			this.paramLampCompMode.Location = new System.Drawing.Point(2, 31);
			this.paramLampCompMode.Name = "paramLampCompMode";
			this.paramLampCompMode.Parameter = DRATEREX.Tools.ProjectorCommand.CompensationMode;
			this.paramLampCompMode.Size = new System.Drawing.Size(271, 35);
			this.paramLampCompMode.TabIndex = 11;
			//
			// headingLampAdvanced
			//
			this.headingLampAdvanced.BackColor = System.Drawing.Color.Transparent;
			this.headingLampAdvanced.Caption = "Advanced Settings";
			this.headingLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampAdvanced.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampAdvanced.Image = ((System.Drawing.Image)(resources.GetObject("headingLampAdvanced.Image")));
			this.headingLampAdvanced.Indent1 = 3;
			this.headingLampAdvanced.Indent2 = 0;
			this.headingLampAdvanced.Location = new System.Drawing.Point(2, 2);
			this.headingLampAdvanced.Name = "headingLampAdvanced";
			this.headingLampAdvanced.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampAdvanced.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampAdvanced.Size = new System.Drawing.Size(271, 29);
			this.headingLampAdvanced.TabIndex = 0;
			//
			// groupLamp4
			//
			this.groupLamp4.AutoScroll = true;
			this.groupLamp4.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp4.Controls.Add(this.paramLamp4Starts);
			this.groupLamp4.Controls.Add(this.paramLamp4Hours);
			this.groupLamp4.Controls.Add(this.headingLamp4);
			this.groupLamp4.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp4.Location = new System.Drawing.Point(2, 393);
			this.groupLamp4.Name = "groupLamp4";
			this.groupLamp4.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp4.Size = new System.Drawing.Size(275, 95);
			this.groupLamp4.TabIndex = 7;
			//
			// paramLamp4Starts
			//
			this.paramLamp4Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp4Starts.Caption = "Lamp starts";
			this.paramLamp4Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Starts.Indent1 = 14;
			this.paramLamp4Starts.Indent2 = 130;
			this.paramLamp4Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp4Starts.Name = "paramLamp4Starts";
			this.paramLamp4Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Starts;
			this.paramLamp4Starts.Size = new System.Drawing.Size(271, 27);
			this.paramLamp4Starts.TabIndex = 21;
			this.paramLamp4Starts.TabStop = false;
			this.paramLamp4Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// paramLamp4Hours
			//
			this.paramLamp4Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp4Hours.Caption = "Lamp hours";
			this.paramLamp4Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Hours.Indent1 = 14;
			this.paramLamp4Hours.Indent2 = 130;
			this.paramLamp4Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp4Hours.Name = "paramLamp4Hours";
			this.paramLamp4Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Hours;
			this.paramLamp4Hours.Size = new System.Drawing.Size(271, 27);
			this.paramLamp4Hours.TabIndex = 20;
			this.paramLamp4Hours.TabStop = false;
			this.paramLamp4Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// headingLamp4
			//
			this.headingLamp4.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp4.Caption = "Lamp 4";
			this.headingLamp4.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp4.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp4.Image")));
			this.headingLamp4.Indent1 = 3;
			this.headingLamp4.Indent2 = 0;
			this.headingLamp4.Location = new System.Drawing.Point(2, 2);
			this.headingLamp4.Name = "headingLamp4";
			this.headingLamp4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp4.Size = new System.Drawing.Size(271, 26);
			this.headingLamp4.TabIndex = 19;
			this.headingLamp4.TabStop = false;
			//
			// groupLamp3
			//
			this.groupLamp3.AutoScroll = true;
			this.groupLamp3.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp3.Controls.Add(this.paramLamp3Starts);
			this.groupLamp3.Controls.Add(this.paramLamp3Hours);
			this.groupLamp3.Controls.Add(this.headingLamp3);
			this.groupLamp3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp3.Location = new System.Drawing.Point(2, 298);
			this.groupLamp3.Name = "groupLamp3";
			this.groupLamp3.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp3.Size = new System.Drawing.Size(275, 95);
			this.groupLamp3.TabIndex = 6;
			//
			// paramLamp3Starts
			//
			this.paramLamp3Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp3Starts.Caption = "Lamp starts";
			this.paramLamp3Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Starts.Indent1 = 14;
			this.paramLamp3Starts.Indent2 = 130;
			this.paramLamp3Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp3Starts.Name = "paramLamp3Starts";
			this.paramLamp3Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp3Starts;
			this.paramLamp3Starts.Size = new System.Drawing.Size(271, 27);
			this.paramLamp3Starts.TabIndex = 17;
			this.paramLamp3Starts.TabStop = false;
			this.paramLamp3Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// paramLamp3Hours
			//
			this.paramLamp3Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp3Hours.Caption = "Lamp hours";
			this.paramLamp3Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Hours.Indent1 = 14;
			this.paramLamp3Hours.Indent2 = 130;
			this.paramLamp3Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp3Hours.Name = "paramLamp3Hours";
			this.paramLamp3Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp3Hours;
			this.paramLamp3Hours.Size = new System.Drawing.Size(271, 27);
			this.paramLamp3Hours.TabIndex = 16;
			this.paramLamp3Hours.TabStop = false;
			this.paramLamp3Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// headingLamp3
			//
			this.headingLamp3.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp3.Caption = "Lamp 3";
			this.headingLamp3.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp3.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp3.Image")));
			this.headingLamp3.Indent1 = 3;
			this.headingLamp3.Indent2 = 0;
			this.headingLamp3.Location = new System.Drawing.Point(2, 2);
			this.headingLamp3.Name = "headingLamp3";
			this.headingLamp3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp3.Size = new System.Drawing.Size(271, 26);
			this.headingLamp3.TabIndex = 15;
			this.headingLamp3.TabStop = false;
			//
			// groupLamp2
			//
			this.groupLamp2.AutoScroll = true;
			this.groupLamp2.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp2.Controls.Add(this.paramLamp2Starts);
			this.groupLamp2.Controls.Add(this.paramLamp2Hours);
			this.groupLamp2.Controls.Add(this.headingLamp2);
			this.groupLamp2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp2.Location = new System.Drawing.Point(2, 203);
			this.groupLamp2.Name = "groupLamp2";
			this.groupLamp2.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp2.Size = new System.Drawing.Size(275, 95);
			this.groupLamp2.TabIndex = 5;
			//
			// paramLamp2Starts
			//
			this.paramLamp2Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp2Starts.Caption = "Lamp starts";
			this.paramLamp2Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp2Starts.Indent1 = 14;
			this.paramLamp2Starts.Indent2 = 130;
			this.paramLamp2Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp2Starts.Name = "paramLamp2Starts";
			this.paramLamp2Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp2Starts;
			this.paramLamp2Starts.Size = new System.Drawing.Size(271, 27);
			this.paramLamp2Starts.TabIndex = 13;
			this.paramLamp2Starts.TabStop = false;
			this.paramLamp2Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// paramLamp2Hours
			//
			this.paramLamp2Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp2Hours.Caption = "Lamp hours";
			this.paramLamp2Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp2Hours.Indent1 = 14;
			this.paramLamp2Hours.Indent2 = 130;
			this.paramLamp2Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp2Hours.Name = "paramLamp2Hours";
			this.paramLamp2Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp2Hours;
			this.paramLamp2Hours.Size = new System.Drawing.Size(271, 27);
			this.paramLamp2Hours.TabIndex = 12;
			this.paramLamp2Hours.TabStop = false;
			this.paramLamp2Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// headingLamp2
			//
			this.headingLamp2.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp2.Caption = "Lamp 2";
			this.headingLamp2.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp2.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp2.Image")));
			this.headingLamp2.Indent1 = 3;
			this.headingLamp2.Indent2 = 0;
			this.headingLamp2.Location = new System.Drawing.Point(2, 2);
			this.headingLamp2.Name = "headingLamp2";
			this.headingLamp2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp2.Size = new System.Drawing.Size(271, 26);
			this.headingLamp2.TabIndex = 11;
			this.headingLamp2.TabStop = false;
			//
			// groupLamp1
			//
			this.groupLamp1.AutoScroll = true;
			this.groupLamp1.BackColor = System.Drawing.Color.Transparent;
			this.groupLamp1.Controls.Add(this.paramLamp1Starts);
			this.groupLamp1.Controls.Add(this.paramLamp1Hours);
			this.groupLamp1.Controls.Add(this.paramHeading2);
			this.groupLamp1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupLamp1.Location = new System.Drawing.Point(2, 108);
			this.groupLamp1.Name = "groupLamp1";
			this.groupLamp1.Padding = new System.Windows.Forms.Padding(2);
			this.groupLamp1.Size = new System.Drawing.Size(275, 95);
			this.groupLamp1.TabIndex = 4;
			//
			// paramLamp1Starts
			//
			this.paramLamp1Starts.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp1Starts.Caption = "Lamp starts";
			this.paramLamp1Starts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Starts.Indent1 = 14;
			this.paramLamp1Starts.Indent2 = 130;
			this.paramLamp1Starts.Location = new System.Drawing.Point(2, 55);
			this.paramLamp1Starts.Name = "paramLamp1Starts";
			this.paramLamp1Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Starts;
			this.paramLamp1Starts.Size = new System.Drawing.Size(271, 27);
			this.paramLamp1Starts.TabIndex = 9;
			this.paramLamp1Starts.TabStop = false;
			this.paramLamp1Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// paramLamp1Hours
			//
			this.paramLamp1Hours.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp1Hours.Caption = "Lamp hours";
			this.paramLamp1Hours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Hours.Indent1 = 14;
			this.paramLamp1Hours.Indent2 = 130;
			this.paramLamp1Hours.Location = new System.Drawing.Point(2, 28);
			this.paramLamp1Hours.Name = "paramLamp1Hours";
			this.paramLamp1Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Hours;
			this.paramLamp1Hours.Size = new System.Drawing.Size(271, 27);
			this.paramLamp1Hours.TabIndex = 8;
			this.paramLamp1Hours.TabStop = false;
			this.paramLamp1Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			//
			// paramHeading2
			//
			this.paramHeading2.BackColor = System.Drawing.Color.Transparent;
			this.paramHeading2.Caption = "Lamp 1";
			this.paramHeading2.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramHeading2.Image = ((System.Drawing.Image)(resources.GetObject("paramHeading2.Image")));
			this.paramHeading2.Indent1 = 3;
			this.paramHeading2.Indent2 = 0;
			this.paramHeading2.Location = new System.Drawing.Point(2, 2);
			this.paramHeading2.Name = "paramHeading2";
			this.paramHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.paramHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.paramHeading2.Size = new System.Drawing.Size(271, 26);
			this.paramHeading2.TabIndex = 7;
			this.paramHeading2.TabStop = false;
			//
			// paramLampPower
			//
			this.paramLampPower.BackColor = System.Drawing.Color.Transparent;
			this.paramLampPower.Caption = "Power";
			this.paramLampPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampPower.Indent1 = 12;
			this.paramLampPower.Indent2 = 94;
			this.paramLampPower.Indent3 = 225;
			this.paramLampPower.Location = new System.Drawing.Point(2, 73);
			this.paramLampPower.Name = "paramLampPower";
			this.paramLampPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLampPower.Parameter = DRATEREX.Tools.ProjectorCommand.LampPower;
			this.paramLampPower.Size = new System.Drawing.Size(275, 35);
			this.paramLampPower.TabIndex = 1;
			//
			// paramLampMode
			//
			this.paramLampMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLampMode.Caption = "Lamp Mode";
			this.paramLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLampMode.Indent1 = 12;
			this.paramLampMode.Indent2 = 100;
			this.paramLampMode.Indent3 = 230;
			this.paramLampMode.Location = new System.Drawing.Point(2, 41);
			this.paramLampMode.Name = "paramLampMode";
			this.paramLampMode.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Mode;
			this.paramLampMode.Size = new System.Drawing.Size(275, 32);
			this.paramLampMode.TabIndex = 0;
			//
			// headingLampMode
			//
			this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "Lamp Settings";
			this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new System.Drawing.Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new System.Drawing.Size(275, 32);
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;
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
			this.groupLens.Size = new System.Drawing.Size(279, 822);
			this.groupLens.TabIndex = 0;
			//
			// panelLensSaveRecall
			//
			this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 465);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
			this.panelLensSaveRecall.TabIndex = 9;
			//
			// buttonLensCalibrate
			//
			this.buttonLensCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCalibrate.Image")));
			this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
			this.buttonLensCalibrate.Name = "buttonLensCalibrate";
			this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
			this.buttonLensCalibrate.TabIndex = 19;
			this.buttonLensCalibrate.Text = "Calibrate";
			this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensCalibrate.UseVisualStyleBackColor = true;
			this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
			//
			// buttonLensSettings
			//
			this.buttonLensSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSettings.Image")));
			this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
			this.buttonLensSettings.Name = "buttonLensSettings";
			this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
			this.buttonLensSettings.TabIndex = 18;
			this.buttonLensSettings.Text = "Settings";
			this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensSettings.UseVisualStyleBackColor = true;
			this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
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
            9,
            0,
            0,
            0});
			this.nudLensMemory.Name = "nudLensMemory";
			this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
			this.nudLensMemory.TabIndex = 1;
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
			this.headingLensSaveRecall.Caption = "Save / Recall";
			this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensSaveRecall.Image = ((System.Drawing.Image)(resources.GetObject("headingLensSaveRecall.Image")));
			this.headingLensSaveRecall.Indent1 = 3;
			this.headingLensSaveRecall.Indent2 = 0;
			this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 439);
			this.headingLensSaveRecall.Name = "headingLensSaveRecall";
			this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensSaveRecall.Size = new System.Drawing.Size(275, 26);
			this.headingLensSaveRecall.TabIndex = 8;
			this.headingLensSaveRecall.TabStop = false;
			//
			// panelLensMove
			//
			this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
			this.panelLensMove.Controls.Add(this.buttonLensCentre2);
			this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensMove.Location = new System.Drawing.Point(2, 324);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new System.Drawing.Size(275, 115);
			this.panelLensMove.TabIndex = 7;
			//
			// buttonLensCentre2
			//
			this.buttonLensCentre2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
			this.buttonLensCentre2.Location = new System.Drawing.Point(111, 13);
			this.buttonLensCentre2.Name = "buttonLensCentre2";
			this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
			this.buttonLensCentre2.TabIndex = 32;
			this.buttonLensCentre2.TabStop = false;
			this.buttonLensCentre2.Text = "Centre";
			this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCentre2.UseVisualStyleBackColor = true;
			this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
			//
			// buttonLensMoveStop
			//
			this.buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
			this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
			this.buttonLensMoveStop.Name = "buttonLensMoveStop";
			this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
			this.buttonLensMoveStop.TabIndex = 13;
			this.buttonLensMoveStop.TabStop = false;
			this.buttonLensMoveStop.Text = "Stop";
			this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensMoveStop.UseVisualStyleBackColor = true;
			this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensMoveStop_Click);
			//
			// buttonLensDown
			//
			this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
			this.buttonLensDown.Location = new System.Drawing.Point(216, 13);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
			this.buttonLensDown.TabIndex = 30;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
			this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
			//
			// buttonLensUp
			//
			this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
			this.buttonLensUp.Location = new System.Drawing.Point(170, 13);
			this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
			this.buttonLensUp.TabIndex = 28;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
			this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
			//
			// buttonLensRight
			//
			this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
			this.buttonLensRight.Location = new System.Drawing.Point(57, 13);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
			this.buttonLensRight.TabIndex = 31;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
			this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
			//
			// buttonLensLeft
			//
			this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
			this.buttonLensLeft.Location = new System.Drawing.Point(12, 13);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
			this.buttonLensLeft.TabIndex = 29;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
			this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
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
			this.headingLensMove.Size = new System.Drawing.Size(275, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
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
			this.panelLensNudge.Size = new System.Drawing.Size(275, 71);
			this.panelLensNudge.TabIndex = 5;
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
			this.headingLensNudge.Size = new System.Drawing.Size(275, 26);
			this.headingLensNudge.TabIndex = 4;
			this.headingLensNudge.TabStop = false;
			//
			// panelLensFocus
			//
			this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.panelLensFocus.Controls.Add(this.buttonFocusStop);
			this.panelLensFocus.Controls.Add(this.buttonFocusFar);
			this.panelLensFocus.Controls.Add(this.buttonFocusNear);
			this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
			this.panelLensFocus.Name = "panelLensFocus";
			this.panelLensFocus.Size = new System.Drawing.Size(275, 70);
			this.panelLensFocus.TabIndex = 3;
			//
			// buttonFocusStop
			//
			this.buttonFocusStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
			this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusStop.Location = new System.Drawing.Point(164, 10);
			this.buttonFocusStop.Name = "buttonFocusStop";
			this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusStop.TabIndex = 6;
			this.buttonFocusStop.Text = "Focus Stop";
			this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusStop.UseVisualStyleBackColor = true;
			this.buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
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
			this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
			this.headingLensFocus.TabIndex = 2;
			this.headingLensFocus.TabStop = false;
			//
			// panelLensZoom
			//
			this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.panelLensZoom.Controls.Add(this.buttonZoomStop);
			this.panelLensZoom.Controls.Add(this.buttonZoomOut);
			this.panelLensZoom.Controls.Add(this.buttonZoomIn);
			this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
			this.panelLensZoom.Name = "panelLensZoom";
			this.panelLensZoom.Size = new System.Drawing.Size(275, 70);
			this.panelLensZoom.TabIndex = 1;
			//
			// buttonZoomStop
			//
			this.buttonZoomStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomStop.Image")));
			this.buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomStop.Location = new System.Drawing.Point(164, 9);
			this.buttonZoomStop.Name = "buttonZoomStop";
			this.buttonZoomStop.Size = new System.Drawing.Size(98, 24);
			this.buttonZoomStop.TabIndex = 2;
			this.buttonZoomStop.Text = "Zoom Stop";
			this.buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomStop.UseVisualStyleBackColor = true;
			this.buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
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
			this.headingLensZoom.Size = new System.Drawing.Size(275, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;
			//
			// taskPaneSetup
			//
			this.taskPaneSetup.Controls.Add(this.groupSetup);
			this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSetup.Name = "taskPaneSetup";
			this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSetup.TabIndex = 10;
			//
			// groupSetup
			//
			this.groupSetup.AutoScroll = true;
			this.groupSetup.Controls.Add(this.linkSetupInputConfig);
			this.groupSetup.Controls.Add(this.linkSetupNetwork);
			this.groupSetup.Controls.Add(this.linkSetupVGA);
			this.groupSetup.Controls.Add(this.headingSetupFurther);
			this.groupSetup.Controls.Add(this.buttonResetDefaults);
			this.groupSetup.Controls.Add(this.headingFactoryDefaults);
			this.groupSetup.Controls.Add(this.paramIRAddress);
			this.groupSetup.Controls.Add(this.headingRCUAddress);
			this.groupSetup.Controls.Add(this.paramPicMute);
			this.groupSetup.Controls.Add(this.paramPower);
			this.groupSetup.Controls.Add(this.paramSystemConfig);
			this.groupSetup.Controls.Add(this.headingSystem);
			this.groupSetup.Controls.Add(this.paramSetupDisplayMode);
			this.groupSetup.Controls.Add(this.paramSetupOrientation);
			this.groupSetup.Controls.Add(this.headingSetupConfig);
			this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSetup.Location = new System.Drawing.Point(0, 0);
			this.groupSetup.Name = "groupSetup";
			this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSetup.Size = new System.Drawing.Size(279, 822);
			this.groupSetup.TabIndex = 0;
			//
			// linkSetupInputConfig
			//
			this.linkSetupInputConfig.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupInputConfig.Caption = "Input Configuration";
			this.linkSetupInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInputConfig.Image")));
			this.linkSetupInputConfig.Indent1 = 15;
			this.linkSetupInputConfig.Indent2 = 0;
			this.linkSetupInputConfig.Location = new System.Drawing.Point(2, 496);
			this.linkSetupInputConfig.Name = "linkSetupInputConfig";
			this.linkSetupInputConfig.Size = new System.Drawing.Size(275, 61);
			this.linkSetupInputConfig.TabIndex = 6;
			this.linkSetupInputConfig.Clicked += new System.EventHandler(this.linkSetupInputConfig_Clicked);
			//
			// linkSetupNetwork
			//
			this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupNetwork.Caption = "Network Setup";
			this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
			this.linkSetupNetwork.Indent1 = 15;
			this.linkSetupNetwork.Indent2 = 0;
			this.linkSetupNetwork.Location = new System.Drawing.Point(2, 474);
			this.linkSetupNetwork.Name = "linkSetupNetwork";
			this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
			this.linkSetupNetwork.TabIndex = 9;
			this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
			//
			// linkSetupVGA
			//
			this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupVGA.Caption = "VGA Setup";
			this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
			this.linkSetupVGA.Indent1 = 15;
			this.linkSetupVGA.Indent2 = 0;
			this.linkSetupVGA.Location = new System.Drawing.Point(2, 452);
			this.linkSetupVGA.Name = "linkSetupVGA";
			this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
			this.linkSetupVGA.TabIndex = 5;
			this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
			//
			// headingSetupFurther
			//
			this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupFurther.Caption = "Further Setup";
			this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
			this.headingSetupFurther.Indent1 = 3;
			this.headingSetupFurther.Indent2 = 0;
			this.headingSetupFurther.Location = new System.Drawing.Point(2, 420);
			this.headingSetupFurther.Name = "headingSetupFurther";
			this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
			this.headingSetupFurther.TabIndex = 3;
			this.headingSetupFurther.TabStop = false;
			//
			// buttonResetDefaults
			//
			this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
			this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonResetDefaults.ButtonWidth = 90;
			this.buttonResetDefaults.Caption = "Reset Defaults";
			this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetDefaults.Indent1 = 17;
			this.buttonResetDefaults.Indent2 = 0;
			this.buttonResetDefaults.Location = new System.Drawing.Point(2, 374);
			this.buttonResetDefaults.Name = "buttonResetDefaults";
			this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
			this.buttonResetDefaults.TabIndex = 8;
			this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
			//
			// headingFactoryDefaults
			//
			this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
			this.headingFactoryDefaults.Caption = "Factory Defaults";
			this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
			this.headingFactoryDefaults.Indent1 = 3;
			this.headingFactoryDefaults.Indent2 = 0;
			this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 342);
			this.headingFactoryDefaults.Name = "headingFactoryDefaults";
			this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
			this.headingFactoryDefaults.TabIndex = 7;
			//
			// paramIRAddress
			//
			this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
			this.paramIRAddress.Caption = "Address";
			this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramIRAddress.Indent1 = 12;
			this.paramIRAddress.Indent2 = 17;
			this.paramIRAddress.Indent3 = 225;
			this.paramIRAddress.Location = new System.Drawing.Point(2, 286);
			this.paramIRAddress.Name = "paramIRAddress";
			this.paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramIRAddress.Parameter = DRATEREX.Tools.ProjectorCommand.IRAddress;
			this.paramIRAddress.Size = new System.Drawing.Size(275, 56);
			this.paramIRAddress.TabIndex = 14;
			//
			// headingRCUAddress
			//
			this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
			this.headingRCUAddress.Caption = "IR Remote";
			this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
			this.headingRCUAddress.Indent1 = 3;
			this.headingRCUAddress.Indent2 = 0;
			this.headingRCUAddress.Location = new System.Drawing.Point(2, 254);
		}
    }
}
