/*
 * Lays out the gamut entry fields, the colour, blanking and temperature panes, then resumes layout
 * for every pane in the control.
 */
namespace DRATEREX.Controls.QuadTitan2D
{
    using DRATEREX.Custom.Controls;
    using DRATEREX.Custom.Controls.DataBinding;
    using DRATEREX.Projector;
    using DRATEREX.Shared;
    using DRATEREX.Shared.Constants;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
		/// <summary>
		/// The gamut up-downs step by 0.01 (131072 sets decimal scale 2) up to 1; Dock.Top controls
		/// stack in reverse order of Add.
		/// </summary>
		private void InitializeComponentPart7() {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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
		    this.lblTCGDW1.Location = new System.Drawing.Point(4, 91);
		    this.lblTCGDW1.Name = "lblTCGDW1";
		    this.lblTCGDW1.Size = new System.Drawing.Size(74, 26);
		    this.lblTCGDW1.TabIndex = 29;
		    this.lblTCGDW1.Text = "White";
		    this.lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    this.lblTCGDG1.Location = new System.Drawing.Point(4, 31);
		    this.lblTCGDG1.Name = "lblTCGDG1";
		    this.lblTCGDG1.Size = new System.Drawing.Size(74, 26);
		    this.lblTCGDG1.TabIndex = 23;
		    this.lblTCGDG1.Text = "Green";
		    this.lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
		    this.lblTCGDB1.Location = new System.Drawing.Point(4, 61);
		    this.lblTCGDB1.Name = "lblTCGDB1";
		    this.lblTCGDB1.Size = new System.Drawing.Size(74, 26);
		    this.lblTCGDB1.TabIndex = 26;
		    this.lblTCGDB1.Text = "Blue";
		    this.lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    this.btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
		    this.btnSendTCGD1.Name = "btnSendTCGD1";
		    this.btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
		    this.btnSendTCGD1.TabIndex = 9;
		    this.btnSendTCGD1.Text = "Send TCGD1";
		    this.btnSendTCGD1.UseVisualStyleBackColor = true;
		    this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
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
		    // taskPaneColor
		    // 
		    this.taskPaneColor.Controls.Add(this.groupColor);
		    this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
		    this.taskPaneColor.Name = "taskPaneColor";
		    this.taskPaneColor.Size = new System.Drawing.Size(279, 797);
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
		    this.groupColor.Controls.Add(this.linkColorColorMax);
		    this.groupColor.Controls.Add(this.paramGamutTable);
		    this.groupColor.Controls.Add(this.headingColor);
		    this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.groupColor.Location = new System.Drawing.Point(0, 0);
		    this.groupColor.Name = "groupColor";
		    this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
		    this.groupColor.Size = new System.Drawing.Size(279, 797);
		    this.groupColor.TabIndex = 0;
		    // 
		    // paramBlueDMD
		    // 
		    this.paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlueDMD.Caption = "Blue DMD";
		    this.paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlueDMD.Indent1 = 16;
		    this.paramBlueDMD.Indent2 = 0;
		    this.paramBlueDMD.Location = new System.Drawing.Point(2, 520);
		    this.paramBlueDMD.Name = "paramBlueDMD";
		    this.paramBlueDMD.Parameter = DRATEREX.Projector.ProjectorParameter.BlueDMD;
		    this.paramBlueDMD.Size = new System.Drawing.Size(275, 33);
		    this.paramBlueDMD.TabIndex = 9;
		    // 
		    // paramGreenDMD
		    // 
		    this.paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
		    this.paramGreenDMD.Caption = "Green DMD";
		    this.paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramGreenDMD.Indent1 = 16;
		    this.paramGreenDMD.Indent2 = 0;
		    this.paramGreenDMD.Location = new System.Drawing.Point(2, 499);
		    this.paramGreenDMD.Name = "paramGreenDMD";
		    this.paramGreenDMD.Parameter = DRATEREX.Projector.ProjectorParameter.GreenDMD;
		    this.paramGreenDMD.Size = new System.Drawing.Size(275, 21);
		    this.paramGreenDMD.TabIndex = 13;
		    // 
		    // paramRedDMD
		    // 
		    this.paramRedDMD.BackColor = System.Drawing.Color.Transparent;
		    this.paramRedDMD.Caption = "Red DMD";
		    this.paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramRedDMD.Indent1 = 16;
		    this.paramRedDMD.Indent2 = 0;
		    this.paramRedDMD.Location = new System.Drawing.Point(2, 478);
		    this.paramRedDMD.Name = "paramRedDMD";
		    this.paramRedDMD.Parameter = DRATEREX.Projector.ProjectorParameter.RedDMD;
		    this.paramRedDMD.Size = new System.Drawing.Size(275, 21);
		    this.paramRedDMD.TabIndex = 8;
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
		    this.headingRGBDMD.Location = new System.Drawing.Point(2, 446);
		    this.headingRGBDMD.Name = "headingRGBDMD";
		    this.headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
		    this.headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
		    this.headingRGBDMD.Size = new System.Drawing.Size(275, 32);
		    this.headingRGBDMD.TabIndex = 11;
		    this.headingRGBDMD.TabStop = false;
		    // 
		    // paramBlueGain
		    // 
		    this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlueGain.Indent1 = 12;
		    this.paramBlueGain.Indent2 = 17;
		    this.paramBlueGain.Indent3 = 225;
		    this.paramBlueGain.Location = new System.Drawing.Point(2, 389);
		    this.paramBlueGain.Name = "paramBlueGain";
		    this.paramBlueGain.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramBlueGain.Parameter = DRATEREX.Projector.ProjectorParameter.BlueGain;
		    this.paramBlueGain.Size = new System.Drawing.Size(275, 57);
		    this.paramBlueGain.TabIndex = 6;
		    // 
		    // paramGreenGain
		    // 
		    this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
		    this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramGreenGain.Indent1 = 12;
		    this.paramGreenGain.Indent2 = 17;
		    this.paramGreenGain.Indent3 = 225;
		    this.paramGreenGain.Location = new System.Drawing.Point(2, 352);
		    this.paramGreenGain.Name = "paramGreenGain";
		    this.paramGreenGain.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramGreenGain.Parameter = DRATEREX.Projector.ProjectorParameter.GreenGain;
		    this.paramGreenGain.Size = new System.Drawing.Size(275, 37);
		    this.paramGreenGain.TabIndex = 5;
		    // 
		    // paramRedGain
		    // 
		    this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
		    this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramRedGain.Indent1 = 12;
		    this.paramRedGain.Indent2 = 17;
		    this.paramRedGain.Indent3 = 225;
		    this.paramRedGain.Location = new System.Drawing.Point(2, 315);
		    this.paramRedGain.Name = "paramRedGain";
		    this.paramRedGain.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramRedGain.Parameter = DRATEREX.Projector.ProjectorParameter.RedGain;
		    this.paramRedGain.Size = new System.Drawing.Size(275, 37);
		    this.paramRedGain.TabIndex = 4;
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
		    this.headingRGBGain.Location = new System.Drawing.Point(2, 283);
		    this.headingRGBGain.Name = "headingRGBGain";
		    this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
		    this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
		    this.headingRGBGain.Size = new System.Drawing.Size(275, 32);
		    this.headingRGBGain.TabIndex = 6;
		    this.headingRGBGain.TabStop = false;
		    // 
		    // paramBlueLift
		    // 
		    this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlueLift.Indent1 = 12;
		    this.paramBlueLift.Indent2 = 17;
		    this.paramBlueLift.Indent3 = 225;
		    this.paramBlueLift.Location = new System.Drawing.Point(2, 226);
		    this.paramBlueLift.Name = "paramBlueLift";
		    this.paramBlueLift.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramBlueLift.Parameter = DRATEREX.Projector.ProjectorParameter.BlueLift;
		    this.paramBlueLift.Size = new System.Drawing.Size(275, 57);
		    this.paramBlueLift.TabIndex = 3;
		    // 
		    // paramGreenLift
		    // 
		    this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
		    this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramGreenLift.Indent1 = 12;
		    this.paramGreenLift.Indent2 = 17;
		    this.paramGreenLift.Indent3 = 225;
		    this.paramGreenLift.Location = new System.Drawing.Point(2, 189);
		    this.paramGreenLift.Name = "paramGreenLift";
		    this.paramGreenLift.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramGreenLift.Parameter = DRATEREX.Projector.ProjectorParameter.GreenLift;
		    this.paramGreenLift.Size = new System.Drawing.Size(275, 37);
		    this.paramGreenLift.TabIndex = 2;
		    // 
		    // paramRedLift
		    // 
		    this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
		    this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramRedLift.Indent1 = 12;
		    this.paramRedLift.Indent2 = 17;
		    this.paramRedLift.Indent3 = 225;
		    this.paramRedLift.Location = new System.Drawing.Point(2, 152);
		    this.paramRedLift.Name = "paramRedLift";
		    this.paramRedLift.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramRedLift.Parameter = DRATEREX.Projector.ProjectorParameter.RedLift;
		    this.paramRedLift.Size = new System.Drawing.Size(275, 37);
		    this.paramRedLift.TabIndex = 1;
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
		    this.headingRGBLifts.Location = new System.Drawing.Point(2, 120);
		    this.headingRGBLifts.Name = "headingRGBLifts";
		    this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
		    this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
		    this.headingRGBLifts.Size = new System.Drawing.Size(275, 32);
		    this.headingRGBLifts.TabIndex = 2;
		    this.headingRGBLifts.TabStop = false;
		    // 
		    // linkColorColorMax
		    // 
		    this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
		    this.linkColorColorMax.Caption = "ColorMax Settings";
		    this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
		    this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
		    this.linkColorColorMax.Indent1 = 16;
		    this.linkColorColorMax.Indent2 = 0;
		    this.linkColorColorMax.Location = new System.Drawing.Point(2, 73);
		    this.linkColorColorMax.Name = "linkColorColorMax";
		    this.linkColorColorMax.Size = new System.Drawing.Size(275, 47);
		    this.linkColorColorMax.TabIndex = 15;
		    this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
		    // 
		    // paramGamutTable
		    // 
		    this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
		    this.paramGamutTable.Caption = "Gamut table";
		    this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramGamutTable.Indent1 = 12;
		    this.paramGamutTable.Indent2 = 109;
		    this.paramGamutTable.Indent3 = 248;
		    this.paramGamutTable.Location = new System.Drawing.Point(2, 41);
		    this.paramGamutTable.Name = "paramGamutTable";
		    this.paramGamutTable.Parameter = DRATEREX.Projector.ProjectorParameter.GamutTableW;
		    this.paramGamutTable.Size = new System.Drawing.Size(275, 32);
		    this.paramGamutTable.TabIndex = 0;
		    // 
		    // headingColor
		    // 
		    this.headingColor.BackColor = System.Drawing.Color.Transparent;
		    this.headingColor.Caption = "Color Settings";
		    this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
		    this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
		    this.headingColor.Indent1 = 3;
		    this.headingColor.Indent2 = 0;
		    this.headingColor.Location = new System.Drawing.Point(2, 9);
		    this.headingColor.Name = "headingColor";
		    this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
		    this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
		    this.headingColor.Size = new System.Drawing.Size(275, 32);
		    this.headingColor.TabIndex = 0;
		    this.headingColor.TabStop = false;
		    // 
		    // taskPaneBlanking
		    // 
		    this.taskPaneBlanking.Controls.Add(this.groupBlanking);
		    this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
		    this.taskPaneBlanking.Name = "taskPaneBlanking";
		    this.taskPaneBlanking.Size = new System.Drawing.Size(279, 797);
		    this.taskPaneBlanking.TabIndex = 24;
		    this.taskPaneBlanking.Visible = false;
		    // 
		    // groupBlanking
		    // 
		    this.groupBlanking.Controls.Add(this.paramBlankingR);
		    this.groupBlanking.Controls.Add(this.paramBlankingL);
		    this.groupBlanking.Controls.Add(this.paramBlankingB);
		    this.groupBlanking.Controls.Add(this.paramBlankingT);
		    this.groupBlanking.Controls.Add(this.paramBlankingEnable);
		    this.groupBlanking.Controls.Add(this.headingBlanking);
		    this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.groupBlanking.Location = new System.Drawing.Point(0, 0);
		    this.groupBlanking.Name = "groupBlanking";
		    this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
		    this.groupBlanking.Size = new System.Drawing.Size(279, 797);
		    this.groupBlanking.TabIndex = 0;
		    // 
		    // paramBlankingR
		    // 
		    this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlankingR.Indent1 = 12;
		    this.paramBlankingR.Indent2 = 17;
		    this.paramBlankingR.Indent3 = 225;
		    this.paramBlankingR.Location = new System.Drawing.Point(2, 209);
		    this.paramBlankingR.Name = "paramBlankingR";
		    this.paramBlankingR.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramBlankingR.Parameter = DRATEREX.Projector.ProjectorParameter.BlankingR;
		    this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
		    this.paramBlankingR.TabIndex = 4;
		    // 
		    // paramBlankingL
		    // 
		    this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlankingL.Indent1 = 12;
		    this.paramBlankingL.Indent2 = 17;
		    this.paramBlankingL.Indent3 = 225;
		    this.paramBlankingL.Location = new System.Drawing.Point(2, 165);
		    this.paramBlankingL.Name = "paramBlankingL";
		    this.paramBlankingL.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramBlankingL.Parameter = DRATEREX.Projector.ProjectorParameter.BlankingL;
		    this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
		    this.paramBlankingL.TabIndex = 3;
		    // 
		    // paramBlankingB
		    // 
		    this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlankingB.Indent1 = 12;
		    this.paramBlankingB.Indent2 = 17;
		    this.paramBlankingB.Indent3 = 225;
		    this.paramBlankingB.Location = new System.Drawing.Point(2, 121);
		    this.paramBlankingB.Name = "paramBlankingB";
		    this.paramBlankingB.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramBlankingB.Parameter = DRATEREX.Projector.ProjectorParameter.BlankingB;
		    this.paramBlankingB.Size = new System.Drawing.Size(275, 44);
		    this.paramBlankingB.TabIndex = 2;
		    // 
		    // paramBlankingT
		    // 
		    this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlankingT.Indent1 = 12;
		    this.paramBlankingT.Indent2 = 17;
		    this.paramBlankingT.Indent3 = 225;
		    this.paramBlankingT.Location = new System.Drawing.Point(2, 77);
		    this.paramBlankingT.Name = "paramBlankingT";
		    this.paramBlankingT.NUDIncrement = new decimal(new int[] {
		            1,
		            0,
		            0,
		            0});
		    this.paramBlankingT.Parameter = DRATEREX.Projector.ProjectorParameter.BlankingT;
		    this.paramBlankingT.Size = new System.Drawing.Size(275, 44);
		    this.paramBlankingT.TabIndex = 1;
		    // 
		    // paramBlankingEnable
		    // 
		    this.paramBlankingEnable.BackColor = System.Drawing.Color.Transparent;
		    this.paramBlankingEnable.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramBlankingEnable.Indent1 = 16;
		    this.paramBlankingEnable.Indent2 = 0;
		    this.paramBlankingEnable.Location = new System.Drawing.Point(2, 41);
		    this.paramBlankingEnable.Name = "paramBlankingEnable";
		    this.paramBlankingEnable.Parameter = DRATEREX.Projector.ProjectorParameter.BlankingEnable;
		    this.paramBlankingEnable.Size = new System.Drawing.Size(275, 36);
		    this.paramBlankingEnable.TabIndex = 0;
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
		    this.headingBlanking.Size = new System.Drawing.Size(275, 32);
		    this.headingBlanking.TabIndex = 0;
		    // 
		    // taskPaneDiagnostics
		    // 
		    this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
		    this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
		    this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
		    this.taskPaneDiagnostics.Size = new System.Drawing.Size(276, 797);
		    this.taskPaneDiagnostics.TabIndex = 21;
		    // 
		    // groupDiagnostics
		    // 
		    this.groupDiagnostics.Controls.Add(this.paramDMDTemp);
		    this.groupDiagnostics.Controls.Add(this.paramInletTemp);
		    this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
		    this.groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.groupDiagnostics.Location = new System.Drawing.Point(0, 0);
		    this.groupDiagnostics.Name = "groupDiagnostics";
		    this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
		    this.groupDiagnostics.Size = new System.Drawing.Size(276, 797);
		    this.groupDiagnostics.TabIndex = 0;
		    // 
		    // paramDMDTemp
		    // 
		    this.paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
		    this.paramDMDTemp.Caption = "DMD";
		    this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramDMDTemp.Indent1 = 12;
		    this.paramDMDTemp.Indent2 = 118;
		    this.paramDMDTemp.Location = new System.Drawing.Point(2, 73);
		    this.paramDMDTemp.Name = "paramDMDTemp";
		    this.paramDMDTemp.Parameter = DRATEREX.Projector.ProjectorParameter.TempDMD;
		    this.paramDMDTemp.Size = new System.Drawing.Size(272, 38);
		    this.paramDMDTemp.TabIndex = 14;
		    this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    // 
		    // paramInletTemp
		    // 
		    this.paramInletTemp.BackColor = System.Drawing.Color.Transparent;
		    this.paramInletTemp.Caption = "Inlet ";
		    this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
		    this.paramInletTemp.Indent1 = 12;
		    this.paramInletTemp.Indent2 = 118;
		    this.paramInletTemp.Location = new System.Drawing.Point(2, 47);
		    this.paramInletTemp.Name = "paramInletTemp";
		    this.paramInletTemp.Parameter = DRATEREX.Projector.ProjectorParameter.TempInlet;
		    this.paramInletTemp.Size = new System.Drawing.Size(272, 26);
		    this.paramInletTemp.TabIndex = 13;
		    this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    // 
		    // headingDiagnostics
		    // 
		    this.headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
		    this.headingDiagnostics.Caption = "Temperature";
		    this.headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
		    this.headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
		    this.headingDiagnostics.Indent1 = 3;
		    this.headingDiagnostics.Indent2 = 0;
		    this.headingDiagnostics.Location = new System.Drawing.Point(2, 9);
		    this.headingDiagnostics.Name = "headingDiagnostics";
		    this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
		    this.headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
		    this.headingDiagnostics.Size = new System.Drawing.Size(272, 38);
		    this.headingDiagnostics.TabIndex = 12;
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
		    this.taskPaneLens.ResumeLayout(false);
		    this.groupLens.ResumeLayout(false);
		    this.panelLensSaveRecall.ResumeLayout(false);
		    this.panelLensSaveRecall.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
		    this.panelLensMove.ResumeLayout(false);
		    this.panelLensNudge.ResumeLayout(false);
		    this.panelLensFocus.ResumeLayout(false);
		    this.panelLensZoom.ResumeLayout(false);
		    this.taskPaneSetup.ResumeLayout(false);
		    this.groupSetup.ResumeLayout(false);
		    this.taskPaneHome.ResumeLayout(false);
		    this.groupTasks.ResumeLayout(false);
		    this.taskPaneGeometry.ResumeLayout(false);
		    this.groupGeometry.ResumeLayout(false);
		    this.taskPane3D.ResumeLayout(false);
		    this.group3D.ResumeLayout(false);
		    this.taskPaneNetworkSetup.ResumeLayout(false);
		    this.groupNetworkSetup.ResumeLayout(false);
		    this.taskPaneVideoFilters.ResumeLayout(false);
		    this.groupVideoFilters.ResumeLayout(false);
		    this.taskPaneVGASetup.ResumeLayout(false);
		    this.groupVGASetup.ResumeLayout(false);
		    this.taskPaneInput.ResumeLayout(false);
		    this.groupInput.ResumeLayout(false);
		    this.taskPaneInformation.ResumeLayout(false);
		    this.groupInformation.ResumeLayout(false);
		    this.groupInfoLamps.ResumeLayout(false);
		    this.group3DInformation.ResumeLayout(false);
		    this.taskPaneLamps.ResumeLayout(false);
		    this.groupLamps.ResumeLayout(false);
		    this.groupLampAdvanced.ResumeLayout(false);
		    this.groupLamp4.ResumeLayout(false);
		    this.groupLamp3.ResumeLayout(false);
		    this.groupLamp2.ResumeLayout(false);
		    this.groupLamp1.ResumeLayout(false);
		    this.taskPaneEB.ResumeLayout(false);
		    this.groupEB.ResumeLayout(false);
		    this.taskPaneWarp.ResumeLayout(false);
		    this.groupWarp.ResumeLayout(false);
		    this.taskPaneInputConfig.ResumeLayout(false);
		    this.groupInputConfig.ResumeLayout(false);
		    this.taskPaneImage.ResumeLayout(false);
		    this.groupImage.ResumeLayout(false);
		    this.taskPaneSizePos.ResumeLayout(false);
		    this.groupSizePos.ResumeLayout(false);
		    this.taskPanePIP.ResumeLayout(false);
		    this.groupPIP.ResumeLayout(false);
		    this.taskPaneEBWidth.ResumeLayout(false);
		    this.groupEBWidth.ResumeLayout(false);
		    this.taskPaneEBBLUR.ResumeLayout(false);
		    this.groupEBBLUR.ResumeLayout(false);
		    this.taskPaneEBBLU.ResumeLayout(false);
		    this.groupEBBLU.ResumeLayout(false);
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
		    this.panelTCGD2.ResumeLayout(false);
			this.tableLayoutTCGD2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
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
		    this.taskPaneBlanking.ResumeLayout(false);
		    this.groupBlanking.ResumeLayout(false);
		    this.taskPaneDiagnostics.ResumeLayout(false);
		    this.groupDiagnostics.ResumeLayout(false);
		    this.ResumeLayout(false);
		}
	}
}
