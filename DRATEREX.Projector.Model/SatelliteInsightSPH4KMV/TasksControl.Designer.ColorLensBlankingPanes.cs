using System;
using System.Dynamic;
using System.Windows.Forms;
using System.Drawing;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
	#region ComponentDesigner

	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		#region InitializeComponent

		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.nudCSC4.Size = new System.Drawing.Size(58, 23);
			this.nudCSC4.TabIndex = 4;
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
			this.nudCSy.Location = new System.Drawing.Point(199, 4);
			this.nudCSy.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nudCSy.Name = "nudCSy";
			this.nudCSy.Size = new System.Drawing.Size(48, 23);
			this.nudCSy.TabIndex = 9;
			this.nudCSCr.Location = new System.Drawing.Point(199, 69);
			this.nudCSCr.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nudCSCr.Name = "nudCSCr";
			this.nudCSCr.Size = new System.Drawing.Size(48, 23);
			this.nudCSCr.TabIndex = 11;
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
			this.buttonApplyCSC.Location = new System.Drawing.Point(190, 134);
			this.buttonApplyCSC.Name = "buttonApplyCSC";
			this.buttonApplyCSC.Size = new System.Drawing.Size(86, 23);
			this.buttonApplyCSC.TabIndex = 18;
			this.buttonApplyCSC.Text = "Apply";
			this.buttonApplyCSC.UseVisualStyleBackColor = true;
			this.buttonApplyCSC.Click += new EventHandler(this.buttonApplyCSC_Click);
			this.headingColor.BackColor = Color.Transparent;
			this.headingColor.Caption = "Color Space Converter";
			this.headingColor.Dock = DockStyle.Top;
			this.headingColor.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingColor.Image = (Image)(resources.GetObject("headingColor.Image"));
			this.headingColor.Indent1 = 3;
			this.headingColor.Indent2 = 0;
			this.headingColor.Location = new Point(2, 9);
			this.headingColor.Name = "headingColor";
			this.headingColor.Padding = new Padding(0, 0, 0, 8);
			this.headingColor.SeperatorColor = SystemColors.ControlDark;
			this.headingColor.Size = new Size(282, 29);
			this.headingColor.TabIndex = 35;
			this.headingColor.TabStop = false;
			this.headingColor.ValueEnum = 0;
			this.taskPaneColor.Controls.Add(this.groupColor);
			this.taskPaneColor.Dock = DockStyle.Fill;
			this.taskPaneColor.Location = new Point(0, 0);
			this.taskPaneColor.Name = "taskPaneColor";
			this.taskPaneColor.Size = new Size(286, 822);
			this.taskPaneColor.TabIndex = 5;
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
			this.groupColor.Controls.Add(this.linkColorCoeff);
			this.groupColor.Controls.Add(this.linkColorColorMax);
			this.groupColor.Controls.Add(this.paramColorSamplingFormat);
			this.groupColor.Controls.Add(this.paramGamutTable);
			this.groupColor.Controls.Add(this.parameterHeading4);
			this.groupColor.Dock = DockStyle.Fill;
			this.groupColor.Location = new Point(0, 0);
			this.groupColor.Name = "groupColor";
			this.groupColor.Padding = new Padding(2, 9, 2, 2);
			this.groupColor.Size = new Size(286, 822);
			this.groupColor.TabIndex = 0;
			this.paramBlueDMD.BackColor = Color.Transparent;
			this.paramBlueDMD.Caption = "Blue DMD";
			this.paramBlueDMD.Dock = DockStyle.Top;
			this.paramBlueDMD.Indent1 = 16;
			this.paramBlueDMD.Indent2 = 0;
			this.paramBlueDMD.Location = new Point(2, 541);
			this.paramBlueDMD.Name = "paramBlueDMD";
			this.paramBlueDMD.Parameter = DRATEREX.Tools.ProjectorCommand.BlueDmd;
			this.paramBlueDMD.Size = new Size(282, 33);
			this.paramBlueDMD.TabIndex = 8;
			this.paramBlueDMD.ValueEnum = 0;
			this.paramBlueDMD.Visible = false;
			this.paramGreenDMD.BackColor = Color.Transparent;
			this.paramGreenDMD.Caption = "Green DMD";
			this.paramGreenDMD.Dock = DockStyle.Top;
			this.paramGreenDMD.Indent1 = 16;
			this.paramGreenDMD.Indent2 = 0;
			this.paramGreenDMD.Location = new Point(2, 520);
			this.paramGreenDMD.Name = "paramGreenDMD";
			this.paramGreenDMD.Parameter = DRATEREX.Tools.ProjectorCommand.GreenDmd;
			this.paramGreenDMD.Size = new Size(282, 21);
			this.paramGreenDMD.TabIndex = 7;
			this.paramGreenDMD.ValueEnum = 0;
			this.paramGreenDMD.Visible = false;
			this.paramRedDMD.BackColor = Color.Transparent;
			this.paramRedDMD.Caption = "Red DMD";
			this.paramRedDMD.Dock = DockStyle.Top;
			this.paramRedDMD.Indent1 = 16;
			this.paramRedDMD.Indent2 = 0;
			this.paramRedDMD.Location = new Point(2, 499);
			this.paramRedDMD.Name = "paramRedDMD";
			this.paramRedDMD.Parameter = DRATEREX.Tools.ProjectorCommand.RedDmd;
			this.paramRedDMD.Size = new Size(282, 21);
			this.paramRedDMD.TabIndex = 6;
			this.paramRedDMD.ValueEnum = 0;
			this.paramRedDMD.Visible = false;
			this.headingRGBDMD.BackColor = Color.Transparent;
			this.headingRGBDMD.Caption = "RGB DMD";
			this.headingRGBDMD.Dock = DockStyle.Top;
			this.headingRGBDMD.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBDMD.Image = (Image)(resources.GetObject("headingRGBDMD.Image"));
			this.headingRGBDMD.Indent1 = 3;
			this.headingRGBDMD.Indent2 = 0;
			this.headingRGBDMD.Location = new Point(2, 467);
			this.headingRGBDMD.Name = "headingRGBDMD";
			this.headingRGBDMD.Padding = new Padding(0, 0, 0, 12);
			this.headingRGBDMD.SeperatorColor = SystemColors.ControlDark;
			this.headingRGBDMD.Size = new Size(282, 32);
			this.headingRGBDMD.TabIndex = 11;
			this.headingRGBDMD.TabStop = false;
			this.headingRGBDMD.ValueEnum = 0;
			this.headingRGBDMD.Visible = false;
			this.paramBlueGain.BackColor = Color.Transparent;
			this.paramBlueGain.Caption = "Blue";
			this.paramBlueGain.Dock = DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new Point(2, 420);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new Size(282, 47);
			this.paramBlueGain.TabIndex = 5;
			this.paramBlueGain.ValueEnum = 0;
			this.paramGreenGain.BackColor = Color.Transparent;
			this.paramGreenGain.Caption = "Green";
			this.paramGreenGain.Dock = DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new Point(2, 383);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new Size(282, 37);
			this.paramGreenGain.TabIndex = 4;
			this.paramGreenGain.ValueEnum = 0;
			this.paramRedGain.BackColor = Color.Transparent;
			this.paramRedGain.Caption = "Red";
			this.paramRedGain.Dock = DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new Point(2, 346);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
			this.paramRedGain.Size = new Size(282, 37);
			this.paramRedGain.TabIndex = 3;
			this.paramRedGain.ValueEnum = 0;
			this.headingRGBGain.BackColor = Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = DockStyle.Top;
			this.headingRGBGain.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBGain.Image = (Image)(resources.GetObject("headingRGBGain.Image"));
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new Point(2, 314);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = SystemColors.ControlDark;
			this.headingRGBGain.Size = new Size(282, 32);
			this.headingRGBGain.TabIndex = 6;
			this.headingRGBGain.TabStop = false;
			this.headingRGBGain.ValueEnum = 0;
			this.paramBlueLift.BackColor = Color.Transparent;
			this.paramBlueLift.Caption = "Blue";
			this.paramBlueLift.Dock = DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new Point(2, 267);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new Size(282, 47);
			this.paramBlueLift.TabIndex = 2;
			this.paramBlueLift.ValueEnum = 0;
			this.paramGreenLift.BackColor = Color.Transparent;
			this.paramGreenLift.Caption = "Green";
			this.paramGreenLift.Dock = DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new Point(2, 230);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new Size(282, 37);
			this.paramGreenLift.TabIndex = 1;
			this.paramGreenLift.ValueEnum = 0;
			this.paramRedLift.BackColor = Color.Transparent;
			this.paramRedLift.Caption = "Red";
			this.paramRedLift.Dock = DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new Point(2, 193);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
			this.paramRedLift.Size = new Size(282, 37);
			this.paramRedLift.TabIndex = 0;
			this.paramRedLift.ValueEnum = 0;
			this.headingRGBLifts.BackColor = Color.Transparent;
			this.headingRGBLifts.Caption = "RGB Lifts";
			this.headingRGBLifts.Dock = DockStyle.Top;
			this.headingRGBLifts.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBLifts.Image = (Image)(resources.GetObject("headingRGBLifts.Image"));
			this.headingRGBLifts.Indent1 = 3;
			this.headingRGBLifts.Indent2 = 0;
			this.headingRGBLifts.Location = new Point(2, 161);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = SystemColors.ControlDark;
			this.headingRGBLifts.Size = new Size(282, 32);
			this.headingRGBLifts.TabIndex = 2;
			this.headingRGBLifts.TabStop = false;
			this.headingRGBLifts.ValueEnum = 0;
			this.linkColorCoeff.BackColor = Color.Transparent;
			this.linkColorCoeff.Caption = "Color Space Coefficients";
			this.linkColorCoeff.Dock = DockStyle.Top;
			this.linkColorCoeff.Image = (Image)(resources.GetObject("linkColorCoeff.Image"));
			this.linkColorCoeff.Indent1 = 16;
			this.linkColorCoeff.Indent2 = 0;
			this.linkColorCoeff.Location = new Point(2, 124);
			this.linkColorCoeff.Name = "linkColorCoeff";
			this.linkColorCoeff.Size = new Size(282, 37);
			this.linkColorCoeff.TabIndex = 18;
			this.linkColorCoeff.ValueEnum = 0;
			this.linkColorCoeff.Clicked += new EventHandler(this.linkColorCoeff_Clicked);
			this.linkColorColorMax.BackColor = Color.Transparent;
			this.linkColorColorMax.Caption = "ColorMax Settings";
			this.linkColorColorMax.Dock = DockStyle.Top;
			this.linkColorColorMax.Image = (Image)(resources.GetObject("linkColorColorMax.Image"));
			this.linkColorColorMax.Indent1 = 16;
			this.linkColorColorMax.Indent2 = 0;
			this.linkColorColorMax.Location = new Point(2, 100);
			this.linkColorColorMax.Name = "linkColorColorMax";
			this.linkColorColorMax.Size = new Size(282, 24);
			this.linkColorColorMax.TabIndex = 10;
			this.linkColorColorMax.ValueEnum = 0;
			this.linkColorColorMax.Clicked += new EventHandler(this.linkColorColorMax_Clicked);
			this.paramColorSamplingFormat.BackColor = Color.Transparent;
			this.paramColorSamplingFormat.Caption = "Color Sampling";
			this.paramColorSamplingFormat.Dock = DockStyle.Top;
			this.paramColorSamplingFormat.Indent1 = 12;
			this.paramColorSamplingFormat.Indent2 = 109;
			this.paramColorSamplingFormat.Indent3 = 248;
			this.paramColorSamplingFormat.Location = new Point(2, 68);
			this.paramColorSamplingFormat.Name = "paramColorSamplingFormat";
			this.paramColorSamplingFormat.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSamplingFormat;
			this.paramColorSamplingFormat.Size = new Size(282, 32);
			this.paramColorSamplingFormat.TabIndex = 32;
			this.paramColorSamplingFormat.ValueEnum = 0;
			this.paramGamutTable.BackColor = Color.Transparent;
			this.paramGamutTable.Caption = "Color Preset";
			this.paramGamutTable.Dock = DockStyle.Top;
			this.paramGamutTable.Indent1 = 12;
			this.paramGamutTable.Indent2 = 109;
			this.paramGamutTable.Indent3 = 248;
			this.paramGamutTable.Location = new Point(2, 36);
			this.paramGamutTable.Name = "paramGamutTable";
			this.paramGamutTable.Parameter = DRATEREX.Tools.ProjectorCommand.Gamut;
			this.paramGamutTable.Size = new Size(282, 32);
			this.paramGamutTable.TabIndex = 9;
			this.paramGamutTable.ValueEnum = 0;
			this.parameterHeading4.BackColor = Color.Transparent;
			this.parameterHeading4.Caption = "Color Settings";
			this.parameterHeading4.Dock = DockStyle.Top;
			this.parameterHeading4.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading4.Image = (Image)(resources.GetObject("parameterHeading4.Image"));
			this.parameterHeading4.Indent1 = 3;
			this.parameterHeading4.Indent2 = 0;
			this.parameterHeading4.Location = new Point(2, 9);
			this.parameterHeading4.Name = "parameterHeading4";
			this.parameterHeading4.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading4.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading4.Size = new Size(282, 27);
			this.parameterHeading4.TabIndex = 17;
			this.parameterHeading4.TabStop = false;
			this.parameterHeading4.ValueEnum = 0;
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(286, 822);
			this.panel1.TabIndex = 31;
			this.panel1.Visible = false;
			this.taskPaneBlanking.Controls.Add(this.groupBlanking);
			this.taskPaneBlanking.Dock = DockStyle.Fill;
			this.taskPaneBlanking.Location = new Point(0, 0);
			this.taskPaneBlanking.Name = "taskPaneBlanking";
			this.taskPaneBlanking.Size = new Size(286, 822);
			this.taskPaneBlanking.TabIndex = 24;
			this.taskPaneBlanking.Visible = false;
			this.groupBlanking.AutoScroll = true;
			this.groupBlanking.Controls.Add(this.paramBlankingR);
			this.groupBlanking.Controls.Add(this.paramBlankingL);
			this.groupBlanking.Controls.Add(this.paramBlankingB);
			this.groupBlanking.Controls.Add(this.paramBlankingT);
			this.groupBlanking.Controls.Add(this.paramBlankingCoords);
			this.groupBlanking.Controls.Add(this.headingBlanking);
			this.groupBlanking.Dock = DockStyle.Fill;
			this.groupBlanking.Location = new Point(0, 0);
			this.groupBlanking.Name = "groupBlanking";
			this.groupBlanking.Padding = new Padding(2, 9, 2, 2);
			this.groupBlanking.Size = new Size(286, 822);
			this.groupBlanking.TabIndex = 0;
			this.paramBlankingR.BackColor = Color.Transparent;
			this.paramBlankingR.Dock = DockStyle.Top;
			this.paramBlankingR.Indent1 = 12;
			this.paramBlankingR.Indent2 = 17;
			this.paramBlankingR.Indent3 = 225;
			this.paramBlankingR.Location = new Point(2, 329);
			this.paramBlankingR.Name = "paramBlankingR";
			this.paramBlankingR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingR;
			this.paramBlankingR.Size = new Size(282, 44);
			this.paramBlankingR.TabIndex = 24;
			this.paramBlankingR.ValueEnum = 0;
			this.paramBlankingL.BackColor = Color.Transparent;
			this.paramBlankingL.Dock = DockStyle.Top;
			this.paramBlankingL.Indent1 = 12;
			this.paramBlankingL.Indent2 = 17;
			this.paramBlankingL.Indent3 = 225;
			this.paramBlankingL.Location = new Point(2, 285);
			this.paramBlankingL.Name = "paramBlankingL";
			this.paramBlankingL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingL;
			this.paramBlankingL.Size = new Size(282, 44);
			this.paramBlankingL.TabIndex = 23;
			this.paramBlankingL.ValueEnum = 0;
			this.paramBlankingB.BackColor = Color.Transparent;
			this.paramBlankingB.Dock = DockStyle.Top;
			this.paramBlankingB.Indent1 = 12;
			this.paramBlankingB.Indent2 = 17;
			this.paramBlankingB.Indent3 = 225;
			this.paramBlankingB.Location = new Point(2, 241);
			this.paramBlankingB.Name = "paramBlankingB";
			this.paramBlankingB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingB;
			this.paramBlankingB.Size = new Size(282, 44);
			this.paramBlankingB.TabIndex = 22;
			this.paramBlankingB.ValueEnum = 0;
			this.paramBlankingT.BackColor = Color.Transparent;
			this.paramBlankingT.Dock = DockStyle.Top;
			this.paramBlankingT.Indent1 = 12;
			this.paramBlankingT.Indent2 = 17;
			this.paramBlankingT.Indent3 = 225;
			this.paramBlankingT.Location = new Point(2, 197);
			this.paramBlankingT.Name = "paramBlankingT";
			this.paramBlankingT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingT;
			this.paramBlankingT.Size = new Size(282, 44);
			this.paramBlankingT.TabIndex = 21;
			this.paramBlankingT.ValueEnum = 0;
			this.paramBlankingCoords.Dock = DockStyle.Top;
			this.paramBlankingCoords.Indent1 = 12;
			this.paramBlankingCoords.Indent2 = 160;
			this.paramBlankingCoords.Location = new Point(2, 41);
			this.paramBlankingCoords.Name = "paramBlankingCoords";
			this.paramBlankingCoords.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingCoordinates;
			this.paramBlankingCoords.RangeX = 4095;
			this.paramBlankingCoords.RangeY = 2159;
			this.paramBlankingCoords.ResetButtonIndent = 202;
			this.paramBlankingCoords.SelectButtonIndent = 96;
			this.paramBlankingCoords.Size = new Size(282, 156);
			this.paramBlankingCoords.TabIndex = 16;
			this.paramBlankingCoords.ValueEnum = 0;
			this.paramBlankingCoords.VerticalIndent = 30;
			this.headingBlanking.BackColor = Color.Transparent;
			this.headingBlanking.Caption = "Blanking";
			this.headingBlanking.Dock = DockStyle.Top;
			this.headingBlanking.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingBlanking.Image = (Image)(resources.GetObject("headingBlanking.Image"));
			this.headingBlanking.Indent1 = 3;
			this.headingBlanking.Indent2 = 0;
			this.headingBlanking.Location = new Point(2, 9);
			this.headingBlanking.Name = "headingBlanking";
			this.headingBlanking.Padding = new Padding(0, 0, 0, 8);
			this.headingBlanking.SeperatorColor = SystemColors.ControlDark;
			this.headingBlanking.Size = new Size(282, 32);
			this.headingBlanking.TabIndex = 0;
			this.headingBlanking.ValueEnum = 0;
			this.taskPaneColorMax.Controls.Add(this.groupColorMax);
			this.taskPaneColorMax.Dock = DockStyle.Fill;
			this.taskPaneColorMax.Location = new Point(0, 0);
			this.taskPaneColorMax.Name = "taskPaneColorMax";
			this.taskPaneColorMax.Size = new Size(286, 822);
			this.taskPaneColorMax.TabIndex = 22;
			this.taskPaneColorMax.Visible = false;
			this.groupColorMax.AutoScroll = true;
			this.groupColorMax.Controls.Add(this.panelTCGD1);
			this.groupColorMax.Controls.Add(this.headingTCGD1);
			this.groupColorMax.Controls.Add(this.paramButtonMCGDFactoryReset);
			this.groupColorMax.Controls.Add(this.panelMCGD);
			this.groupColorMax.Controls.Add(this.headingMCGD);
			this.groupColorMax.Dock = DockStyle.Fill;
			this.groupColorMax.Location = new Point(0, 0);
			this.groupColorMax.Name = "groupColorMax";
			this.groupColorMax.Padding = new Padding(2, 9, 2, 2);
			this.groupColorMax.Size = new Size(286, 822);
			this.groupColorMax.TabIndex = 0;
			this.panelTCGD1.BackColor = Color.Transparent;
			this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
			this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
			this.panelTCGD1.Dock = DockStyle.Top;
			this.panelTCGD1.Location = new Point(2, 273);
			this.panelTCGD1.Name = "panelTCGD1";
			this.panelTCGD1.Size = new Size(282, 171);
			this.panelTCGD1.TabIndex = 5;
			this.tableLayoutTCGD1.BackColor = SystemColors.Window;
			this.tableLayoutTCGD1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutTCGD1.ColumnCount = 3;
			this.tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80.0f));
			this.tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutTCGD1.Controls.Add(this.lblTCGDR1, 0, 0);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWY1, 2, 3);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRX1, 1, 0);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWX1, 1, 3);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRY1, 2, 0);
			this.tableLayoutTCGD1.Controls.Add(this.lblTCGDW1, 0, 3);
			this.tableLayoutTCGD1.Controls.Add(this.lblTCGDG1, 0, 1);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBY1, 2, 2);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGX1, 1, 1);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBX1, 1, 2);
			this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGY1, 2, 1);
			this.tableLayoutTCGD1.Controls.Add(this.lblTCGDB1, 0, 2);
			this.tableLayoutTCGD1.Location = new Point(24, 6);
			this.tableLayoutTCGD1.Name = "tableLayoutTCGD1";
			this.tableLayoutTCGD1.RowCount = 4;
			this.tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			this.tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			this.tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			this.tableLayoutTCGD1.RowStyles.Add(new RowStyle());
			this.tableLayoutTCGD1.Size = new Size(217, 122);
			this.tableLayoutTCGD1.TabIndex = 6;
			this.tableLayoutTCGD1.Tag = "XC";
			this.lblTCGDR1.Location = new Point(4, 1);
			this.lblTCGDR1.Name = "lblTCGDR1";
			this.lblTCGDR1.Size = new Size(74, 26);
			this.lblTCGDR1.TabIndex = 0;
			this.lblTCGDR1.Text = "Red";
			this.lblTCGDR1.TextAlign = ContentAlignment.MiddleLeft;
			this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWY1.DecimalPlaces = 3;
			this.nudTCGDWY1.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
			this.nudTCGDWY1.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudTCGDWY1.Name = "nudTCGDWY1";
			this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWY1.TabIndex = 8;
			this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRX1.DecimalPlaces = 3;
			this.nudTCGDRX1.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
			this.nudTCGDRX1.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudTCGDRX1.Name = "nudTCGDRX1";
			this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRX1.TabIndex = 0;
			this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
			this.lblTCGDW1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTCGDG1.Location = new Point(4, 31);
			this.lblTCGDG1.Name = "lblTCGDG1";
			this.lblTCGDG1.Size = new Size(74, 26);
			this.lblTCGDG1.TabIndex = 23;
			this.lblTCGDG1.Text = "Green";
			this.lblTCGDG1.TextAlign = ContentAlignment.MiddleLeft;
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
			this.lblTCGDB1.Location = new Point(4, 61);
			this.lblTCGDB1.Name = "lblTCGDB1";
			this.lblTCGDB1.Size = new Size(74, 26);
			this.lblTCGDB1.TabIndex = 26;
			this.lblTCGDB1.Text = "Blue";
			this.lblTCGDB1.TextAlign = ContentAlignment.MiddleLeft;
			this.btnSendTCGD1.Location = new Point(160, 134);
			this.btnSendTCGD1.Name = "btnSendTCGD1";
			this.btnSendTCGD1.Size = new Size(81, 23);
			this.btnSendTCGD1.TabIndex = 9;
			this.btnSendTCGD1.Text = "Send TCGD";
			this.btnSendTCGD1.UseVisualStyleBackColor = true;
			this.btnSendTCGD1.Click += new EventHandler(this.btnSendTCGD1_Click);
			this.headingTCGD1.BackColor = Color.Transparent;
			this.headingTCGD1.Caption = "TCGD Data";
			this.headingTCGD1.Dock = DockStyle.Top;
			this.headingTCGD1.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingTCGD1.Image = (Image)(resources.GetObject("headingTCGD1.Image"));
			this.headingTCGD1.Indent1 = 3;
			this.headingTCGD1.Indent2 = 0;
			this.headingTCGD1.Location = new Point(2, 234);
			this.headingTCGD1.Name = "headingTCGD1";
			this.headingTCGD1.Padding = new Padding(0, 0, 0, 12);
			this.headingTCGD1.SeperatorColor = SystemColors.ControlDark;
			this.headingTCGD1.Size = new Size(282, 39);
			this.headingTCGD1.TabIndex = 2;
			this.headingTCGD1.TabStop = false;
			this.headingTCGD1.ValueEnum = 0;
			this.paramButtonMCGDFactoryReset.BackColor = Color.Transparent;
			this.paramButtonMCGDFactoryReset.ButtonAlignment = HorizontalAlignment.Left;
			this.paramButtonMCGDFactoryReset.ButtonWidth = 130;
			this.paramButtonMCGDFactoryReset.Caption = "MCGD Factory Reset";
			this.paramButtonMCGDFactoryReset.Dock = DockStyle.Top;
			this.paramButtonMCGDFactoryReset.Indent1 = 17;
			this.paramButtonMCGDFactoryReset.Indent2 = 0;
			this.paramButtonMCGDFactoryReset.Location = new Point(2, 202);
			this.paramButtonMCGDFactoryReset.Name = "paramButtonMCGDFactoryReset";
			this.paramButtonMCGDFactoryReset.Size = new Size(282, 32);
			this.paramButtonMCGDFactoryReset.TabIndex = 6;
			this.paramButtonMCGDFactoryReset.ValueEnum = 0;
			this.paramButtonMCGDFactoryReset.Clicked += new EventHandler(this.paramButtonMCGDFactoryReset_Clicked);
			this.panelMCGD.BackColor = Color.Transparent;
			this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
			this.panelMCGD.Controls.Add(this.btnSendMCGD);
			this.panelMCGD.Dock = DockStyle.Top;
			this.panelMCGD.Location = new Point(2, 37);
			this.panelMCGD.Name = "panelMCGD";
			this.panelMCGD.Size = new Size(282, 165);
			this.panelMCGD.TabIndex = 2;
			this.tableLayoutMCGD.BackColor = SystemColors.Window;
			this.tableLayoutMCGD.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutMCGD.ColumnCount = 3;
			this.tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80.0f));
			this.tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDWY, 2, 3);
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDBY, 2, 2);
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDGY, 2, 1);
			this.tableLayoutMCGD.Controls.Add(this.lblMCGDR, 0, 0);
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDWX, 1, 3);
			this.tableLayoutMCGD.Controls.Add(this.lblMCGDG, 0, 1);
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDBX, 1, 2);
			this.tableLayoutMCGD.Controls.Add(this.lblMCGDW, 0, 3);
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDGX, 1, 1);
			this.tableLayoutMCGD.Controls.Add(this.lblMCGDB, 0, 2);
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDRX, 1, 0);
			this.tableLayoutMCGD.Controls.Add(this.nudMCGDRY, 2, 0);
			this.tableLayoutMCGD.Location = new Point(24, 8);
			this.tableLayoutMCGD.Name = "tableLayoutMCGD";
			this.tableLayoutMCGD.RowCount = 4;
			this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
			this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
			this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
			this.tableLayoutMCGD.RowStyles.Add(new RowStyle());
			this.tableLayoutMCGD.Size = new Size(217, 123);
			this.tableLayoutMCGD.TabIndex = 46;
			this.tableLayoutMCGD.Tag = "XC";
			this.nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDWY.DecimalPlaces = 3;
			this.nudMCGDWY.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDWY.Location = new System.Drawing.Point(150, 94);
			this.nudMCGDWY.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDWY.Name = "nudMCGDWY";
			this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDWY.TabIndex = 27;
			this.nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDBY.DecimalPlaces = 3;
			this.nudMCGDBY.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDBY.Location = new System.Drawing.Point(150, 64);
			this.nudMCGDBY.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDBY.Name = "nudMCGDBY";
			this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDBY.TabIndex = 25;
			this.nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDGY.DecimalPlaces = 3;
			this.nudMCGDGY.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDGY.Location = new System.Drawing.Point(150, 34);
			this.nudMCGDGY.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDGY.Name = "nudMCGDGY";
			this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDGY.TabIndex = 23;
			this.lblMCGDR.Location = new System.Drawing.Point(4, 1);
			this.lblMCGDR.Name = "lblMCGDR";
			this.lblMCGDR.Size = new System.Drawing.Size(74, 26);
			this.lblMCGDR.TabIndex = 33;
			this.lblMCGDR.Text = "Red";
			this.lblMCGDR.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDWX.DecimalPlaces = 3;
			this.nudMCGDWX.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDWX.Location = new System.Drawing.Point(85, 94);
			this.nudMCGDWX.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDWX.Name = "nudMCGDWX";
			this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDWX.TabIndex = 26;
			this.lblMCGDG.Location = new Point(4, 31);
			this.lblMCGDG.Name = "lblMCGDG";
			this.lblMCGDG.Size = new Size(73, 26);
			this.lblMCGDG.TabIndex = 36;
			this.lblMCGDG.Text = "Green";
			this.lblMCGDG.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDBX.DecimalPlaces = 3;
			this.nudMCGDBX.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDBX.Location = new System.Drawing.Point(85, 64);
			this.nudMCGDBX.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDBX.Name = "nudMCGDBX";
			this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDBX.TabIndex = 24;
			this.lblMCGDW.Location = new Point(4, 91);
			this.lblMCGDW.Name = "lblMCGDW";
			this.lblMCGDW.Size = new Size(74, 21);
			this.lblMCGDW.TabIndex = 42;
			this.lblMCGDW.Text = "White";
			this.lblMCGDW.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDGX.DecimalPlaces = 3;
			this.nudMCGDGX.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDGX.Location = new System.Drawing.Point(85, 34);
			this.nudMCGDGX.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDGX.Name = "nudMCGDGX";
			this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDGX.TabIndex = 22;
			this.lblMCGDB.Location = new Point(4, 61);
			this.lblMCGDB.Name = "lblMCGDB";
			this.lblMCGDB.Size = new Size(74, 26);
			this.lblMCGDB.TabIndex = 39;
			this.lblMCGDB.Text = "Blue";
			this.lblMCGDB.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDRX.DecimalPlaces = 3;
			this.nudMCGDRX.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDRX.Location = new System.Drawing.Point(85, 4);
			this.nudMCGDRX.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDRX.Name = "nudMCGDRX";
			this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDRX.TabIndex = 20;
			this.nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMCGDRY.DecimalPlaces = 3;
			this.nudMCGDRY.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.nudMCGDRY.Location = new System.Drawing.Point(150, 4);
			this.nudMCGDRY.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.nudMCGDRY.Name = "nudMCGDRY";
			this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDRY.TabIndex = 21;
			this.btnSendMCGD.Location = new Point(160, 137);
			this.btnSendMCGD.Name = "btnSendMCGD";
			this.btnSendMCGD.Size = new Size(81, 23);
			this.btnSendMCGD.TabIndex = 6;
			this.btnSendMCGD.Text = "Send MCGD";
			this.btnSendMCGD.UseVisualStyleBackColor = true;
			this.btnSendMCGD.Click += new EventHandler(this.btnSendMCGD_Click);
			this.headingMCGD.BackColor = Color.Transparent;
			this.headingMCGD.Caption = "MCGD Data";
			this.headingMCGD.Dock = DockStyle.Top;
			this.headingMCGD.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingMCGD.Image = (Image)(resources.GetObject("headingMCGD.Image"));
			this.headingMCGD.Indent1 = 3;
			this.headingMCGD.Indent2 = 0;
			this.headingMCGD.Location = new Point(2, 9);
			this.headingMCGD.Name = "headingMCGD";
			this.headingMCGD.Padding = new Padding(0, 0, 0, 12);
			this.headingMCGD.SeperatorColor = SystemColors.ControlDark;
			this.headingMCGD.Size = new Size(282, 28);
			this.headingMCGD.TabIndex = 1;
			this.headingMCGD.TabStop = false;
			this.headingMCGD.ValueEnum = 0;
			this.taskPaneLens.Controls.Add(this.groupLens);
			this.taskPaneLens.Dock = DockStyle.Fill;
			this.taskPaneLens.Location = new Point(0, 0);
			this.taskPaneLens.Name = "taskPaneLens";
			this.taskPaneLens.Size = new Size(286, 822);
			this.taskPaneLens.TabIndex = 3;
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
			this.groupLens.Dock = DockStyle.Fill;
			this.groupLens.Location = new Point(0, 0);
			this.groupLens.Name = "groupLens";
			this.groupLens.Padding = new Padding(2, 9, 2, 2);
			this.groupLens.Size = new Size(286, 822);
			this.groupLens.TabIndex = 0;
			this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = DockStyle.Top;
			this.panelLensSaveRecall.Location = new Point(2, 471);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new Size(282, 109);
			this.panelLensSaveRecall.TabIndex = 9;
			this.buttonLensCalibrate.Image = (Image)(resources.GetObject("buttonLensCalibrate.Image"));
			this.buttonLensCalibrate.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonLensCalibrate.Location = new Point(164, 73);
			this.buttonLensCalibrate.Name = "buttonLensCalibrate";
			this.buttonLensCalibrate.Size = new Size(98, 24);
			this.buttonLensCalibrate.TabIndex = 21;
			this.buttonLensCalibrate.Text = "Calibrate";
			this.buttonLensCalibrate.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonLensCalibrate.UseVisualStyleBackColor = true;
			this.buttonLensCalibrate.Click += new EventHandler(this.buttonLensCalibrate_Click);
			this.buttonLensSettings.Image = (Image)(resources.GetObject("buttonLensSettings.Image"));
			this.buttonLensSettings.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonLensSettings.Location = new Point(164, 46);
			this.buttonLensSettings.Name = "buttonLensSettings";
			this.buttonLensSettings.Size = new Size(98, 24);
			this.buttonLensSettings.TabIndex = 20;
			this.buttonLensSettings.Text = "Settings";
			this.buttonLensSettings.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonLensSettings.UseVisualStyleBackColor = true;
			this.buttonLensSettings.Click += new EventHandler(this.buttonLensSettings_Click);
			this.buttonLensRecall.Image = (Image)(resources.GetObject("buttonLensRecall.Image"));
			this.buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonLensRecall.Location = new Point(12, 73);
			this.buttonLensRecall.Name = "buttonLensRecall";
			this.buttonLensRecall.Size = new Size(98, 24);
			this.buttonLensRecall.TabIndex = 3;
			this.buttonLensRecall.Text = "Recall Lens";
			this.buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonLensRecall.UseVisualStyleBackColor = true;
			this.buttonLensRecall.Click += new EventHandler(this.buttonLensRecall_Click);
			this.buttonLensSave.Image = (Image)(resources.GetObject("buttonLensSave.Image"));
			this.buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonLensSave.Location = new Point(12, 46);
			this.buttonLensSave.Name = "buttonLensSave";
			this.buttonLensSave.Size = new Size(98, 24);
			this.buttonLensSave.TabIndex = 2;
			this.buttonLensSave.Text = "Save Lens";
			this.buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonLensSave.UseVisualStyleBackColor = true;
			this.buttonLensSave.Click += new EventHandler(this.buttonLensSave_Click);
			this.nudLensMemory.Location = new Point(166, 10);
			this.nudLensMemory.Maximum = new decimal(new int[] {
				9,
				0,
				0,
				0});
			this.nudLensMemory.Name = "nudLensMemory";
			this.nudLensMemory.Size = new Size(96, 23);
			this.nudLensMemory.TabIndex = 1;
			this.labelSaveLens.AutoSize = true;
			this.labelSaveLens.Location = new Point(9, 18);
			this.labelSaveLens.Name = "labelSaveLens";
			this.labelSaveLens.Size = new Size(111, 15);
			this.labelSaveLens.TabIndex = 0;
			this.labelSaveLens.Text = "Select memory slot:";
			this.headingLensSaveRecall.BackColor = Color.Transparent;
			this.headingLensSaveRecall.Caption = "Save / Recall";
			this.headingLensSaveRecall.Dock = DockStyle.Top;
			this.headingLensSaveRecall.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensSaveRecall.Image = (Image)(resources.GetObject("headingLensSaveRecall.Image"));
			this.headingLensSaveRecall.Indent1 = 3;
			this.headingLensSaveRecall.Indent2 = 0;
			this.headingLensSaveRecall.Location = new Point(2, 445);
			this.headingLensSaveRecall.Name = "headingLensSaveRecall";
			this.headingLensSaveRecall.Padding = new Padding(0, 0, 0, 8);
			this.headingLensSaveRecall.SeperatorColor = SystemColors.ControlDark;
			this.headingLensSaveRecall.Size = new Size(282, 26);
			this.headingLensSaveRecall.TabIndex = 8;
			this.headingLensSaveRecall.TabStop = false;
			this.headingLensSaveRecall.ValueEnum = 0;
			this.panelLensMove.BackColor = Color.Transparent;
			this.panelLensMove.Controls.Add(this.buttonLensCentre2);
			this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = DockStyle.Top;
			this.panelLensMove.Location = new Point(2, 324);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new Size(282, 121);
			this.panelLensMove.TabIndex = 7;
			this.buttonLensCentre2.Image = (Image)(resources.GetObject("buttonLensCentre2.Image"));
			this.buttonLensCentre2.Location = new Point(111, 13);
			this.buttonLensCentre2.Name = "buttonLensCentre2";
			this.buttonLensCentre2.Padding = new Padding(0, 3, 0, 0);
			this.buttonLensCentre2.Size = new Size(50, 44);
			this.buttonLensCentre2.TabIndex = 32;
			this.buttonLensCentre2.TabStop = false;
			this.buttonLensCentre2.Text = "Centre";
			this.buttonLensCentre2.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensCentre2.UseVisualStyleBackColor = true;
			this.buttonLensCentre2.Click += new EventHandler(this.buttonLensCentre_Click);
			this.buttonLensMoveStop.Image = (Image)(resources.GetObject("buttonLensMoveStop.Image"));
			this.buttonLensMoveStop.Location = new Point(111, 62);
			this.buttonLensMoveStop.Name = "buttonLensMoveStop";
			this.buttonLensMoveStop.Padding = new Padding(0, 3, 0, 0);
			this.buttonLensMoveStop.Size = new Size(50, 44);
			this.buttonLensMoveStop.TabIndex = 13;
			this.buttonLensMoveStop.TabStop = false;
			this.buttonLensMoveStop.Text = "Stop";
			this.buttonLensMoveStop.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensMoveStop.UseVisualStyleBackColor = true;
			this.buttonLensMoveStop.Click += new EventHandler(this.buttonLensStop_Click);
			this.buttonLensDown.Image = (Image)(resources.GetObject("buttonLensDown.Image"));
			this.buttonLensDown.Location = new Point(216, 13);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new Size(46, 44);
			this.buttonLensDown.TabIndex = 30;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new MouseEventHandler(this.buttonLensDown_MouseDown);
			this.buttonLensDown.MouseUp += new MouseEventHandler(this.buttonLens_MouseUp);
			this.buttonLensUp.Image = (Image)(resources.GetObject("buttonLensUp.Image"));
			this.buttonLensUp.Location = new Point(170, 13);
			this.buttonLensUp.Margin = new Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new Size(45, 44);
			this.buttonLensUp.TabIndex = 28;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new MouseEventHandler(this.buttonLensUp_MouseDown);
			this.buttonLensUp.MouseUp += new MouseEventHandler(this.buttonLens_MouseUp);
			this.buttonLensRight.Image = (Image)(resources.GetObject("buttonLensRight.Image"));
			this.buttonLensRight.Location = new Point(57, 13);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new Size(45, 44);
			this.buttonLensRight.TabIndex = 31;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new MouseEventHandler(this.buttonLensRight_MouseDown);
			this.buttonLensRight.MouseUp += new MouseEventHandler(this.buttonLens_MouseUp);
			this.buttonLensLeft.Image = (Image)(resources.GetObject("buttonLensLeft.Image"));
			this.buttonLensLeft.Location = new Point(12, 13);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new Size(45, 44);
			this.buttonLensLeft.TabIndex = 29;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new MouseEventHandler(this.buttonLensLeft_MouseDown);
			this.buttonLensLeft.MouseUp += new MouseEventHandler(this.buttonLens_MouseUp);
			this.headingLensMove.BackColor = Color.Transparent;
			this.headingLensMove.Caption = "Move";
			this.headingLensMove.Dock = DockStyle.Top;
			this.headingLensMove.Font = new Font("Segoe UI Semibold", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensMove.Image = (Image)(resources.GetObject("headingLensMove.Image"));
			this.headingLensMove.Indent1 = 3;
			this.headingLensMove.Indent2 = 0;
			this.headingLensMove.Location = new Point(2, 298);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = SystemColors.ControlDark;
			this.headingLensMove.Size = new Size(282, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
			this.headingLensMove.ValueEnum = 0;
			this.panelLensNudge.BackColor = Color.Transparent;
			this.panelLensNudge.Controls.Add(this.buttonLensCentre);
			this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
			this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
			this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
			this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
			this.panelLensNudge.Dock = DockStyle.Top;
			this.panelLensNudge.Location = new Point(2, 227);
			this.panelLensNudge.Name = "panelLensNudge";
			this.panelLensNudge.Size = new Size(282, 71);
			this.panelLensNudge.TabIndex = 5;
			this.buttonLensCentre.Image = (Image)(resources.GetObject("buttonLensCentre.Image"));
			this.buttonLensCentre.Location = new Point(111, 13);
			this.buttonLensCentre.Name = "buttonLensCentre";
			this.buttonLensCentre.Padding = new Padding(0, 3, 0, 0);
			this.buttonLensCentre.Size = new Size(50, 44);
			this.buttonLensCentre.TabIndex = 22;
			this.buttonLensCentre.TabStop = false;
			this.buttonLensCentre.Text = "Centre";
			this.buttonLensCentre.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensCentre.UseVisualStyleBackColor = true;
			this.buttonLensCentre.Visible = false;
			this.buttonLensCentre.Click += new EventHandler(this.buttonLensCentre_Click);
			this.buttonNudgeDown.Image = (Image)(resources.GetObject("buttonNudgeDown.Image"));
			this.buttonNudgeDown.Location = new Point(216, 13);
		}

		#endregion
	}

	#endregion
}
