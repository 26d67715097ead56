using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad
{
	/// <summary>
	/// The tasks control.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Initializes the component part 4.
		/// </summary>
		private void InitializeComponentPart4()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
			this.headingManualColorMatching.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingManualColorMatching.Image = ((Image)(resources.GetObject("headingManualColorMatching.Image")));
			this.headingManualColorMatching.Indent1 = 3;
			this.headingManualColorMatching.Indent2 = 0;
			this.headingManualColorMatching.Location = new Point(2, 9);
			this.headingManualColorMatching.Name = "headingManualColorMatching";
			this.headingManualColorMatching.Padding = new Padding(0, 0, 0, 8);
			this.headingManualColorMatching.SeperatorColor = SystemColors.ControlDark;
			this.headingManualColorMatching.Size = new Size(275, 32);
			this.headingManualColorMatching.TabIndex = 1;
			this.headingManualColorMatching.TabStop = false;
			// 
			// taskPaneLiftsAndGains
			// 
			this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
			this.taskPaneLiftsAndGains.Dock = DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new Point(0, 0);
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new Padding(0, 9, 0, 0);
			this.taskPaneLiftsAndGains.Size = new Size(279, 822);
			this.taskPaneLiftsAndGains.TabIndex = 39;
			this.taskPaneLiftsAndGains.Visible = false;
			// 
			// parameterGroup1
			// 
			this.parameterGroup1.AutoScroll = true;
			this.parameterGroup1.Controls.Add(this.buttonLiftsGainsReset);
			this.parameterGroup1.Controls.Add(this.paramBlueGain);
			this.parameterGroup1.Controls.Add(this.paramGreenGain);
			this.parameterGroup1.Controls.Add(this.paramRedGain);
			this.parameterGroup1.Controls.Add(this.headingRGBGain);
			this.parameterGroup1.Controls.Add(this.paramBlueLift);
			this.parameterGroup1.Controls.Add(this.paramGreenLift);
			this.parameterGroup1.Controls.Add(this.paramRedLift);
			this.parameterGroup1.Controls.Add(this.headingRGBLifts);
			this.parameterGroup1.Dock = DockStyle.Fill;
			this.parameterGroup1.Location = new Point(0, 9);
			this.parameterGroup1.Name = "parameterGroup1";
			this.parameterGroup1.Size = new Size(279, 813);
			this.parameterGroup1.TabIndex = 17;
			// 
			// buttonLiftsGainsReset
			// 
			this.buttonLiftsGainsReset.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonLiftsGainsReset.ButtonWidth = 78;
			this.buttonLiftsGainsReset.Caption = "Reset";
			this.buttonLiftsGainsReset.Dock = DockStyle.Top;
			this.buttonLiftsGainsReset.Indent1 = 3;
			this.buttonLiftsGainsReset.Indent2 = 0;
			this.buttonLiftsGainsReset.Location = new Point(0, 294);
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new Size(279, 30);
			this.buttonLiftsGainsReset.TabIndex = 25;
			this.buttonLiftsGainsReset.Clicked += new EventHandler(this.buttonLiftsGainsReset_Clicked);
			// 
			// paramBlueGain
			// 
			this.paramBlueGain.BackColor = Color.Transparent;
			this.paramBlueGain.Dock = DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new Point(0, 249);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new Size(279, 45);
			this.paramBlueGain.TabIndex = 24;
			// 
			// paramGreenGain
			// 
			this.paramGreenGain.BackColor = Color.Transparent;
			this.paramGreenGain.Dock = DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new Point(0, 214);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new Size(279, 35);
			this.paramGreenGain.TabIndex = 23;
			// 
			// paramRedGain
			// 
			this.paramRedGain.BackColor = Color.Transparent;
			this.paramRedGain.Dock = DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new Point(0, 179);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramRedGain.Parameter = ProjectorCommand.RedGain;
			this.paramRedGain.Size = new Size(279, 35);
			this.paramRedGain.TabIndex = 21;
			// 
			// headingRGBGain
			// 
			this.headingRGBGain.BackColor = Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = DockStyle.Top;
			this.headingRGBGain.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBGain.Image = ((Image)(resources.GetObject("headingRGBGain.Image")));
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new Point(0, 147);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = SystemColors.ControlDark;
			this.headingRGBGain.Size = new Size(279, 32);
			this.headingRGBGain.TabIndex = 22;
			this.headingRGBGain.TabStop = false;
			// 
			// paramBlueLift
			// 
			this.paramBlueLift.BackColor = Color.Transparent;
			this.paramBlueLift.Dock = DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new Point(0, 102);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramBlueLift.Parameter = ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new Size(279, 45);
			this.paramBlueLift.TabIndex = 20;
			// 
			// paramGreenLift
			// 
			this.paramGreenLift.BackColor = Color.Transparent;
			this.paramGreenLift.Dock = DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new Point(0, 67);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramGreenLift.Parameter = ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new Size(279, 35);
			this.paramGreenLift.TabIndex = 19;
			// 
			// paramRedLift
			// 
			this.paramRedLift.BackColor = Color.Transparent;
			this.paramRedLift.Dock = DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new Point(0, 32);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramRedLift.Parameter = ProjectorCommand.RedLift;
			this.paramRedLift.Size = new Size(279, 35);
			this.paramRedLift.TabIndex = 18;
			// 
			// headingRGBLifts
			// 
			this.headingRGBLifts.BackColor = Color.Transparent;
			this.headingRGBLifts.Caption = "RGB Lifts";
			this.headingRGBLifts.Dock = DockStyle.Top;
			this.headingRGBLifts.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBLifts.Image = ((Image)(resources.GetObject("headingRGBLifts.Image")));
			this.headingRGBLifts.Indent1 = 3;
			this.headingRGBLifts.Indent2 = 0;
			this.headingRGBLifts.Location = new Point(0, 0);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = SystemColors.ControlDark;
			this.headingRGBLifts.Size = new Size(279, 32);
			this.headingRGBLifts.TabIndex = 17;
			this.headingRGBLifts.TabStop = false;
			// 
			// taskPaneLens
			// 
			this.taskPaneLens.Controls.Add(this.groupLens);
			this.taskPaneLens.Dock = DockStyle.Fill;
			this.taskPaneLens.Location = new Point(0, 0);
			this.taskPaneLens.Name = "taskPaneLens";
			this.taskPaneLens.Size = new Size(279, 822);
			this.taskPaneLens.TabIndex = 3;
			// 
			// groupLens
			// 
			this.groupLens.AutoScroll = true;
			this.groupLens.Controls.Add(this.panelLensSaveRecall);
			this.groupLens.Controls.Add(this.parameterHeading3);
			this.groupLens.Controls.Add(this.panelLensMove);
			this.groupLens.Controls.Add(this.headingLensMove);
			this.groupLens.Controls.Add(this.panelLensFocus);
			this.groupLens.Controls.Add(this.headingLensFocus);
			this.groupLens.Controls.Add(this.panelLensZoom);
			this.groupLens.Controls.Add(this.headingLensZoom);
			this.groupLens.Dock = DockStyle.Fill;
			this.groupLens.Location = new Point(0, 0);
			this.groupLens.Name = "groupLens";
			this.groupLens.Padding = new Padding(2, 9, 2, 2);
			this.groupLens.Size = new Size(279, 822);
			this.groupLens.TabIndex = 0;
			// 
			// panelLensSaveRecall
			// 
			this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = DockStyle.Top;
			this.panelLensSaveRecall.Location = new Point(2, 354);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new Size(275, 109);
			this.panelLensSaveRecall.TabIndex = 10;
			// 
			// buttonLensClear
			// 
			this.buttonLensClear.Image = ((Image)(resources.GetObject("buttonLensClear.Image")));
			this.buttonLensClear.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonLensClear.Location = new Point(164, 46);
			this.buttonLensClear.Name = "buttonLensClear";
			this.buttonLensClear.Size = new Size(98, 24);
			this.buttonLensClear.TabIndex = 28;
			this.buttonLensClear.Text = "Clear Lens";
			this.buttonLensClear.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonLensClear.UseVisualStyleBackColor = true;
			this.buttonLensClear.Click += new EventHandler(this.buttonLensClear_Click);
			// 
			// buttonLensRecall
			// 
			this.buttonLensRecall.Image = ((Image)(resources.GetObject("buttonLensRecall.Image")));
			this.buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonLensRecall.Location = new Point(12, 73);
			this.buttonLensRecall.Name = "buttonLensRecall";
			this.buttonLensRecall.Size = new Size(98, 24);
			this.buttonLensRecall.TabIndex = 3;
			this.buttonLensRecall.Text = "Recall Lens";
			this.buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonLensRecall.UseVisualStyleBackColor = true;
			this.buttonLensRecall.Click += new EventHandler(this.buttonLensRecall_Click);
			// 
			// buttonLensSave
			// 
			this.buttonLensSave.Image = ((Image)(resources.GetObject("buttonLensSave.Image")));
			this.buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonLensSave.Location = new Point(12, 46);
			this.buttonLensSave.Name = "buttonLensSave";
			this.buttonLensSave.Size = new Size(98, 24);
			this.buttonLensSave.TabIndex = 2;
			this.buttonLensSave.Text = "Save Lens";
			this.buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonLensSave.UseVisualStyleBackColor = true;
			this.buttonLensSave.Click += new EventHandler(this.buttonLensSave_Click);
			// 
			// nudLensMemory
			// 
			this.nudLensMemory.Location = new Point(166, 10);
			this.nudLensMemory.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudLensMemory.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudLensMemory.Name = "nudLensMemory";
			this.nudLensMemory.Size = new Size(96, 23);
			this.nudLensMemory.TabIndex = 1;
			this.nudLensMemory.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// labelSaveLens
			// 
			this.labelSaveLens.AutoSize = true;
			this.labelSaveLens.Location = new Point(9, 18);
			this.labelSaveLens.Name = "labelSaveLens";
			this.labelSaveLens.Size = new Size(111, 15);
			this.labelSaveLens.TabIndex = 0;
			this.labelSaveLens.Text = "Select memory slot:";
			// 
			// parameterHeading3
			// 
			this.parameterHeading3.Caption = "Save / Recall";
			this.parameterHeading3.Dock = DockStyle.Top;
			this.parameterHeading3.Image = ((Image)(resources.GetObject("parameterHeading3.Image")));
			this.parameterHeading3.Indent1 = 3;
			this.parameterHeading3.Indent2 = 0;
			this.parameterHeading3.Location = new Point(2, 328);
			this.parameterHeading3.Name = "parameterHeading3";
			this.parameterHeading3.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading3.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading3.Size = new Size(275, 26);
			this.parameterHeading3.TabIndex = 8;
			// 
			// panelLensMove
			// 
			this.panelLensMove.BackColor = Color.Transparent;
			this.panelLensMove.Controls.Add(this.paramLensLock);
			this.panelLensMove.Controls.Add(this.buttonLensCenter);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = DockStyle.Top;
			this.panelLensMove.Location = new Point(2, 233);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new Size(275, 95);
			this.panelLensMove.TabIndex = 7;
			// 
			// paramLensLock
			// 
			this.paramLensLock.Caption = "Lock lens";
			this.paramLensLock.Indent1 = 0;
			this.paramLensLock.Indent2 = 0;
			this.paramLensLock.Location = new Point(15, 63);
			this.paramLensLock.Name = "paramLensLock";
			this.paramLensLock.Parameter = ProjectorCommand.LensLock;
			this.paramLensLock.Size = new Size(90, 22);
			this.paramLensLock.TabIndex = 5;
			// 
			// buttonLensCenter
			// 
			this.buttonLensCenter.Image = ((Image)(resources.GetObject("buttonLensCenter.Image")));
			this.buttonLensCenter.Location = new Point(114, 13);
			this.buttonLensCenter.Name = "buttonLensCenter";
			this.buttonLensCenter.Padding = new Padding(0, 3, 0, 0);
			this.buttonLensCenter.Size = new Size(50, 44);
			this.buttonLensCenter.TabIndex = 2;
			this.buttonLensCenter.TabStop = false;
			this.buttonLensCenter.Text = "Center";
			this.buttonLensCenter.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensCenter.UseVisualStyleBackColor = true;
			this.buttonLensCenter.Click += new EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonLensDown
			// 
			this.buttonLensDown.Image = ((Image)(resources.GetObject("buttonLensDown.Image")));
			this.buttonLensDown.Location = new Point(219, 13);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new Size(46, 44);
			this.buttonLensDown.TabIndex = 4;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new MouseEventHandler(this.buttonLensDown_MouseDown);
			// 
			// buttonLensUp
			// 
			this.buttonLensUp.Image = ((Image)(resources.GetObject("buttonLensUp.Image")));
			this.buttonLensUp.Location = new Point(173, 13);
			this.buttonLensUp.Margin = new Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new Size(45, 44);
			this.buttonLensUp.TabIndex = 3;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new MouseEventHandler(this.buttonLensUp_MouseDown);
			// 
			// buttonLensRight
			// 
			this.buttonLensRight.Image = ((Image)(resources.GetObject("buttonLensRight.Image")));
			this.buttonLensRight.Location = new Point(60, 13);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new Size(45, 44);
			this.buttonLensRight.TabIndex = 1;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new MouseEventHandler(this.buttonLensRight_MouseDown);
			// 
			// buttonLensLeft
			// 
			this.buttonLensLeft.Image = ((Image)(resources.GetObject("buttonLensLeft.Image")));
			this.buttonLensLeft.Location = new Point(15, 13);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new Size(45, 44);
			this.buttonLensLeft.TabIndex = 0;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new MouseEventHandler(this.buttonLensLeft_MouseDown);
			// 
			// headingLensMove
			// 
			this.headingLensMove.BackColor = Color.Transparent;
			this.headingLensMove.Caption = "Move";
			this.headingLensMove.Dock = DockStyle.Top;
			this.headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensMove.Image = ((Image)(resources.GetObject("headingLensMove.Image")));
			this.headingLensMove.Indent1 = 3;
			this.headingLensMove.Indent2 = 0;
			this.headingLensMove.Location = new Point(2, 207);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = SystemColors.ControlDark;
			this.headingLensMove.Size = new Size(275, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
			// 
			// panelLensFocus
			// 
			this.panelLensFocus.BackColor = Color.Transparent;
			this.panelLensFocus.Controls.Add(this.buttonFocusFar);
			this.panelLensFocus.Controls.Add(this.buttonFocusNear);
			this.panelLensFocus.Dock = DockStyle.Top;
			this.panelLensFocus.Location = new Point(2, 133);
			this.panelLensFocus.Name = "panelLensFocus";
			this.panelLensFocus.Size = new Size(275, 74);
			this.panelLensFocus.TabIndex = 3;
			// 
			// buttonFocusFar
			// 
			this.buttonFocusFar.Image = ((Image)(resources.GetObject("buttonFocusFar.Image")));
			this.buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonFocusFar.Location = new Point(12, 37);
			this.buttonFocusFar.Name = "buttonFocusFar";
			this.buttonFocusFar.Size = new Size(98, 24);
			this.buttonFocusFar.TabIndex = 1;
			this.buttonFocusFar.Text = "Focus Far";
			this.buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
			this.buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonFocusFar.UseVisualStyleBackColor = true;
			this.buttonFocusFar.MouseDown += new MouseEventHandler(this.buttonFocusFar_MouseDown);
			// 
			// buttonFocusNear
			// 
			this.buttonFocusNear.Image = ((Image)(resources.GetObject("buttonFocusNear.Image")));
			this.buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonFocusNear.Location = new Point(12, 10);
			this.buttonFocusNear.Name = "buttonFocusNear";
			this.buttonFocusNear.Size = new Size(98, 24);
			this.buttonFocusNear.TabIndex = 0;
			this.buttonFocusNear.Text = "Focus Near";
			this.buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
			this.buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonFocusNear.UseVisualStyleBackColor = true;
			this.buttonFocusNear.MouseDown += new MouseEventHandler(this.buttonFocusNear_MouseDown);
			// 
			// headingLensFocus
			// 
			this.headingLensFocus.BackColor = Color.Transparent;
			this.headingLensFocus.Caption = "Focus";
			this.headingLensFocus.Dock = DockStyle.Top;
			this.headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensFocus.Image = ((Image)(resources.GetObject("headingLensFocus.Image")));
			this.headingLensFocus.Indent1 = 3;
			this.headingLensFocus.Indent2 = 0;
			this.headingLensFocus.Location = new Point(2, 107);
			this.headingLensFocus.Name = "headingLensFocus";
			this.headingLensFocus.Padding = new Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = SystemColors.ControlDark;
			this.headingLensFocus.Size = new Size(275, 26);
			this.headingLensFocus.TabIndex = 2;
			this.headingLensFocus.TabStop = false;
			// 
			// panelLensZoom
			// 
			this.panelLensZoom.BackColor = Color.Transparent;
			this.panelLensZoom.Controls.Add(this.buttonZoomOut);
			this.panelLensZoom.Controls.Add(this.buttonZoomIn);
			this.panelLensZoom.Dock = DockStyle.Top;
			this.panelLensZoom.Location = new Point(2, 35);
			this.panelLensZoom.Name = "panelLensZoom";
			this.panelLensZoom.Size = new Size(275, 72);
			this.panelLensZoom.TabIndex = 1;
			// 
			// buttonZoomOut
			// 
			this.buttonZoomOut.Image = ((Image)(resources.GetObject("buttonZoomOut.Image")));
			this.buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonZoomOut.Location = new Point(12, 36);
			this.buttonZoomOut.Name = "buttonZoomOut";
			this.buttonZoomOut.Size = new Size(98, 24);
			this.buttonZoomOut.TabIndex = 1;
			this.buttonZoomOut.Text = "Zoom (-)";
			this.buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
			this.buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonZoomOut.UseVisualStyleBackColor = true;
			this.buttonZoomOut.MouseDown += new MouseEventHandler(this.buttonZoomOut_MouseDown);
			// 
			// buttonZoomIn
			// 
			this.buttonZoomIn.Image = ((Image)(resources.GetObject("buttonZoomIn.Image")));
			this.buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonZoomIn.Location = new Point(12, 9);
			this.buttonZoomIn.Name = "buttonZoomIn";
			this.buttonZoomIn.Size = new Size(98, 24);
			this.buttonZoomIn.TabIndex = 0;
			this.buttonZoomIn.Text = "Zoom (+)";
			this.buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
			this.buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonZoomIn.UseVisualStyleBackColor = true;
			this.buttonZoomIn.MouseDown += new MouseEventHandler(this.buttonZoomIn_MouseDown);
			// 
			// headingLensZoom
			// 
			this.headingLensZoom.BackColor = Color.Transparent;
			this.headingLensZoom.Caption = "Zoom";
			this.headingLensZoom.Dock = DockStyle.Top;
			this.headingLensZoom.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensZoom.Image = ((Image)(resources.GetObject("headingLensZoom.Image")));
			this.headingLensZoom.Indent1 = 3;
			this.headingLensZoom.Indent2 = 0;
			this.headingLensZoom.Location = new Point(2, 9);
			this.headingLensZoom.Name = "headingLensZoom";
			this.headingLensZoom.Padding = new Padding(0, 0, 0, 8);
			this.headingLensZoom.SeperatorColor = SystemColors.ControlDark;
			this.headingLensZoom.Size = new Size(275, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;
			// 
			// taskPaneLaser
			// 
			this.taskPaneLaser.Controls.Add(this.groupLaser);
			this.taskPaneLaser.Dock = DockStyle.Fill;
			this.taskPaneLaser.Location = new Point(0, 0);
			this.taskPaneLaser.Name = "taskPaneLaser";
			this.taskPaneLaser.Size = new Size(279, 822);
			this.taskPaneLaser.TabIndex = 13;
			// 
			// groupLaser
			// 
			this.groupLaser.AutoScroll = true;
			this.groupLaser.Controls.Add(this.paramLaserStatus);
			this.groupLaser.Controls.Add(this.paramLaserHours);
			this.groupLaser.Controls.Add(this.headingLamp1);
			this.groupLaser.Controls.Add(this.paramLaserPower);
			this.groupLaser.Controls.Add(this.paramLaserMode);
			this.groupLaser.Controls.Add(this.headingLampMode);
			this.groupLaser.Dock = DockStyle.Fill;
			this.groupLaser.Location = new Point(0, 0);
			this.groupLaser.Name = "groupLaser";
			this.groupLaser.Padding = new Padding(2, 9, 2, 2);
			this.groupLaser.Size = new Size(279, 822);
			this.groupLaser.TabIndex = 0;
			// 
			// paramLaserStatus
			// 
			this.paramLaserStatus.BackColor = Color.Transparent;
			this.paramLaserStatus.Caption = "Laser status";
			this.paramLaserStatus.Dock = DockStyle.Top;
			this.paramLaserStatus.Indent1 = 14;
			this.paramLaserStatus.Indent2 = 130;
			this.paramLaserStatus.Location = new Point(2, 182);
			this.paramLaserStatus.Name = "paramLaserStatus";
			this.paramLaserStatus.Parameter = ProjectorCommand.LaserHours;
			this.paramLaserStatus.Size = new Size(275, 32);
			this.paramLaserStatus.TabIndex = 12;
			this.paramLaserStatus.TabStop = false;
			this.paramLaserStatus.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserStatus.Visible = false;
			// 
			// paramLaserHours
			// 
			this.paramLaserHours.BackColor = Color.Transparent;
			this.paramLaserHours.Caption = "Laser hours";
			this.paramLaserHours.Dock = DockStyle.Top;
			this.paramLaserHours.Indent1 = 14;
			this.paramLaserHours.Indent2 = 130;
			this.paramLaserHours.Location = new Point(2, 150);
			this.paramLaserHours.Name = "paramLaserHours";
			this.paramLaserHours.Parameter = ProjectorCommand.LaserHours;
			this.paramLaserHours.Size = new Size(275, 32);
			this.paramLaserHours.TabIndex = 3;
			this.paramLaserHours.TabStop = false;
			this.paramLaserHours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLamp1
			// 
			this.headingLamp1.BackColor = Color.Transparent;
			this.headingLamp1.Caption = "Laser Information";
			this.headingLamp1.Dock = DockStyle.Top;
			this.headingLamp1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp1.Image = ((Image)(resources.GetObject("headingLamp1.Image")));
			this.headingLamp1.Indent1 = 3;
			this.headingLamp1.Indent2 = 0;
			this.headingLamp1.Location = new Point(2, 124);
			this.headingLamp1.Name = "headingLamp1";
			this.headingLamp1.Padding = new Padding(0, 0, 0, 8);
			this.headingLamp1.SeperatorColor = SystemColors.ControlDark;
			this.headingLamp1.Size = new Size(275, 26);
			this.headingLamp1.TabIndex = 11;
			this.headingLamp1.TabStop = false;
			// 
			// paramLaserPower
			// 
			this.paramLaserPower.BackColor = Color.Transparent;
			this.paramLaserPower.Caption = "Laser Power";
			this.paramLaserPower.Dock = DockStyle.Top;
			this.paramLaserPower.Enabled = false;
			this.paramLaserPower.Indent1 = 12;
			this.paramLaserPower.Indent2 = 17;
			this.paramLaserPower.Indent3 = 225;
			this.paramLaserPower.Location = new Point(2, 76);
			this.paramLaserPower.Name = "paramLaserPower";
			this.paramLaserPower.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramLaserPower.Parameter = ProjectorCommand.LaserPower;
			this.paramLaserPower.Size = new Size(275, 48);
			this.paramLaserPower.TabIndex = 1;
			// 
			// paramLaserMode
			// 
			this.paramLaserMode.BackColor = Color.Transparent;
			this.paramLaserMode.Caption = "Power mode";
			this.paramLaserMode.DisplayNames = new string[] { "Eco Mode", "Normal Mode", "Custom Power Mode" };
			this.paramLaserMode.Dock = DockStyle.Top;
			this.paramLaserMode.Indent1 = 12;
			this.paramLaserMode.Indent2 = 109;
			this.paramLaserMode.Indent3 = 248;
			this.paramLaserMode.Location = new Point(2, 41);
			this.paramLaserMode.Name = "paramLaserMode";
			this.paramLaserMode.Parameter = ProjectorCommand.LaserMode;
			this.paramLaserMode.Size = new Size(275, 35);
			this.paramLaserMode.TabIndex = 0;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = Color.Transparent;
			this.headingLampMode.Caption = "Laser Settings";
			this.headingLampMode.Dock = DockStyle.Top;
			this.headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLampMode.Image = ((Image)(resources.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = SystemColors.ControlDark;
			this.headingLampMode.Size = new Size(275, 32);
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;
			// 
			// taskPaneLamps
			// 
			this.taskPaneLamps.Controls.Add(this.parameterGroup5);
			this.taskPaneLamps.Dock = DockStyle.Fill;
			this.taskPaneLamps.Location = new Point(0, 0);
			this.taskPaneLamps.Name = "taskPaneLamps";
			this.taskPaneLamps.Size = new Size(279, 822);
			this.taskPaneLamps.TabIndex = 43;
			this.taskPaneLamps.Visible = false;
			// 
			// parameterGroup5
			// 
			this.parameterGroup5.AutoScroll = true;
			this.parameterGroup5.Controls.Add(this.paramLampPower);
			this.parameterGroup5.Controls.Add(this.paramLampCount);
			this.parameterGroup5.Controls.Add(this.paramLampMode);
			this.parameterGroup5.Controls.Add(this.parameterHeading5);
			this.parameterGroup5.Dock = DockStyle.Fill;
			this.parameterGroup5.Location = new Point(0, 0);
			this.parameterGroup5.Name = "parameterGroup5";
			this.parameterGroup5.Padding = new Padding(2, 9, 2, 2);
			this.parameterGroup5.Size = new Size(279, 822);
			this.parameterGroup5.TabIndex = 0;
			// 
			// paramLampPower
			// 
			this.paramLampPower.Caption = "Lamp Power";
			this.paramLampPower.Dock = DockStyle.Top;
			this.paramLampPower.Indent1 = 12;
			this.paramLampPower.Indent2 = 110;
			this.paramLampPower.Indent3 = 220;
			this.paramLampPower.Location = new Point(2, 101);
			this.paramLampPower.Name = "paramLampPower";
			this.paramLampPower.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramLampPower.Parameter = ProjectorCommand.LampPow;
			this.paramLampPower.Size = new Size(275, 30);
			this.paramLampPower.TabIndex = 3;
			// 
			// paramLampCount
			// 
			this.paramLampCount.Caption = "Lamp Count";
			this.paramLampCount.DisplayNames = new string[] { "Dual Lamps", "Triple Lamps", "Quad Lamps" };
			this.paramLampCount.Dock = DockStyle.Top;
			this.paramLampCount.Indent1 = 12;
			this.paramLampCount.Indent2 = 110;
			this.paramLampCount.Indent3 = 0;
			this.paramLampCount.Location = new Point(2, 71);
			this.paramLampCount.Name = "paramLampCount";
			this.paramLampCount.Parameter = ProjectorCommand.LampCount;
			this.paramLampCount.Size = new Size(275, 30);
			this.paramLampCount.TabIndex = 2;
			// 
			// paramLampMode
			// 
			this.paramLampMode.Caption = "Lamp Mode";
			this.paramLampMode.DisplayNames = new string[] { "Eco Mode", "Normal Mode", "Dimming Mode" };
			this.paramLampMode.Dock = DockStyle.Top;
			this.paramLampMode.Indent1 = 12;
			this.paramLampMode.Indent2 = 110;
			this.paramLampMode.Indent3 = 0;
			this.paramLampMode.Location = new Point(2, 41);
			this.paramLampMode.Name = "paramLampMode";
			this.paramLampMode.Parameter = ProjectorCommand.LampMode;
			this.paramLampMode.Size = new Size(275, 30);
			this.paramLampMode.TabIndex = 1;
			// 
			// parameterHeading5
			// 
			this.parameterHeading5.Caption = "Lamps";
			this.parameterHeading5.Dock = DockStyle.Top;
			this.parameterHeading5.Image = ((Image)(resources.GetObject("parameterHeading5.Image")));
			this.parameterHeading5.Indent1 = 3;
			this.parameterHeading5.Indent2 = 0;
			this.parameterHeading5.Location = new Point(2, 9);
			this.parameterHeading5.Name = "parameterHeading5";
			this.parameterHeading5.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading5.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading5.Size = new Size(275, 32);
			this.parameterHeading5.TabIndex = 0;
			// 
			// taskPaneLampInformation
			// 
			this.taskPaneLampInformation.Controls.Add(this.parameterGroup6);
			this.taskPaneLampInformation.Dock = DockStyle.Fill;
			this.taskPaneLampInformation.Location = new Point(0, 0);
			this.taskPaneLampInformation.Name = "taskPaneLampInformation";
			this.taskPaneLampInformation.Size = new Size(279, 822);
			this.taskPaneLampInformation.TabIndex = 44;
			this.taskPaneLampInformation.Visible = false;
			// 
			// parameterGroup6
			// 
			this.parameterGroup6.AutoScroll = true;
			this.parameterGroup6.Controls.Add(this.paramLamp4Hours);
			this.parameterGroup6.Controls.Add(this.paramLamp3Hours);
			this.parameterGroup6.Controls.Add(this.paramLamp2Hours);
			this.parameterGroup6.Controls.Add(this.paramLamp1Hours);
			this.parameterGroup6.Controls.Add(this.parameterHeading11);
			this.parameterGroup6.Dock = DockStyle.Fill;
			this.parameterGroup6.Location = new Point(0, 0);
			this.parameterGroup6.Name = "parameterGroup6";
			this.parameterGroup6.Padding = new Padding(2, 9, 2, 2);
			this.parameterGroup6.Size = new Size(279, 822);
			this.parameterGroup6.TabIndex = 0;
			// 
			// paramLamp4Hours
			// 
			this.paramLamp4Hours.Caption = "Lamp 4 Hours";
			this.paramLamp4Hours.Dock = DockStyle.Top;
			this.paramLamp4Hours.Indent1 = 12;
			this.paramLamp4Hours.Indent2 = 110;
			this.paramLamp4Hours.Location = new Point(2, 131);
			this.paramLamp4Hours.Name = "paramLamp4Hours";
			this.paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
			this.paramLamp4Hours.Size = new Size(275, 30);
			this.paramLamp4Hours.TabIndex = 4;
			this.paramLamp4Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp3Hours
			// 
			this.paramLamp3Hours.Caption = "Lamp 3 Hours";
			this.paramLamp3Hours.Dock = DockStyle.Top;
			this.paramLamp3Hours.Indent1 = 12;
			this.paramLamp3Hours.Indent2 = 110;
			this.paramLamp3Hours.Location = new Point(2, 101);
			this.paramLamp3Hours.Name = "paramLamp3Hours";
			this.paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
			this.paramLamp3Hours.Size = new Size(275, 30);
			this.paramLamp3Hours.TabIndex = 3;
			this.paramLamp3Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp2Hours
			// 
			this.paramLamp2Hours.Caption = "Lamp 2 Hours";
			this.paramLamp2Hours.Dock = DockStyle.Top;
			this.paramLamp2Hours.Indent1 = 12;
			this.paramLamp2Hours.Indent2 = 110;
			this.paramLamp2Hours.Location = new Point(2, 71);
			this.paramLamp2Hours.Name = "paramLamp2Hours";
			this.paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
			this.paramLamp2Hours.Size = new Size(275, 30);
			this.paramLamp2Hours.TabIndex = 2;
			this.paramLamp2Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp1Hours
			// 
			this.paramLamp1Hours.Caption = "Lamp 1 Hours";
			this.paramLamp1Hours.Dock = DockStyle.Top;
			this.paramLamp1Hours.Indent1 = 12;
			this.paramLamp1Hours.Indent2 = 110;
			this.paramLamp1Hours.Location = new Point(2, 41);
			this.paramLamp1Hours.Name = "paramLamp1Hours";
			this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
			this.paramLamp1Hours.Size = new Size(275, 30);
			this.paramLamp1Hours.TabIndex = 1;
			this.paramLamp1Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// parameterHeading11
			// 
			this.parameterHeading11.Caption = "Lamp Information";
			this.parameterHeading11.Dock = DockStyle.Top;
			this.parameterHeading11.Image = ((Image)(resources.GetObject("parameterHeading11.Image")));
			this.parameterHeading11.Indent1 = 3;
			this.parameterHeading11.Indent2 = 0;
			this.parameterHeading11.Location = new Point(2, 9);
			this.parameterHeading11.Name = "parameterHeading11";
			this.parameterHeading11.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading11.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading11.Size = new Size(275, 32);
			this.parameterHeading11.TabIndex = 0;
			// 
			// taskPaneIR
			// 
			this.taskPaneIR.Controls.Add(this.groupIR);
			this.taskPaneIR.Dock = DockStyle.Fill;
			this.taskPaneIR.Location = new Point(0, 0);
			this.taskPaneIR.Name = "taskPaneIR";
			this.taskPaneIR.Size = new Size(279, 822);
			this.taskPaneIR.TabIndex = 30;
			this.taskPaneIR.Visible = false;
			// 
			// groupIR
			// 
			this.groupIR.AutoScroll = true;
			this.groupIR.Controls.Add(this.buttonInfraredReset);
			this.groupIR.Controls.Add(this.paramInfraredCode);
			this.groupIR.Controls.Add(this.parameterHeading7);
			this.groupIR.Controls.Add(this.paramInfraredEnable);
			this.groupIR.Controls.Add(this.parameterHeading6);
			this.groupIR.Dock = DockStyle.Fill;
			this.groupIR.Location = new Point(0, 0);
			this.groupIR.Name = "groupIR";
			this.groupIR.Padding = new Padding(2, 8, 2, 2);
			this.groupIR.Size = new Size(279, 822);
			this.groupIR.TabIndex = 0;
			// 
			// buttonInfraredReset
			// 
			this.buttonInfraredReset.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonInfraredReset.ButtonWidth = 78;
			this.buttonInfraredReset.Caption = "Reset";
			this.buttonInfraredReset.Dock = DockStyle.Top;
			this.buttonInfraredReset.Indent1 = 8;
			this.buttonInfraredReset.Indent2 = 0;
			this.buttonInfraredReset.Location = new Point(2, 152);
			this.buttonInfraredReset.Name = "buttonInfraredReset";
			this.buttonInfraredReset.Size = new Size(275, 30);
			this.buttonInfraredReset.TabIndex = 3;
			this.buttonInfraredReset.Clicked += new EventHandler(this.buttonInfraredReset_Clicked);
			// 
			// paramInfraredCode
			// 
			this.paramInfraredCode.Caption = "IR code";
			this.paramInfraredCode.Dock = DockStyle.Top;
			this.paramInfraredCode.Indent1 = 12;
			this.paramInfraredCode.Indent2 = 17;
			this.paramInfraredCode.Indent3 = 225;
			this.paramInfraredCode.Location = new Point(2, 108);
			this.paramInfraredCode.Name = "paramInfraredCode";
			this.paramInfraredCode.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
			this.paramInfraredCode.Parameter = ProjectorCommand.IRCode;
			this.paramInfraredCode.Size = new Size(275, 44);
			this.paramInfraredCode.TabIndex = 2;
			// 
			// parameterHeading7
			// 
			this.parameterHeading7.Caption = "Infrared Code";
			this.parameterHeading7.Dock = DockStyle.Top;
			this.parameterHeading7.Image = ((Image)(resources.GetObject("parameterHeading7.Image")));
			this.parameterHeading7.Indent1 = 3;
			this.parameterHeading7.Indent2 = 0;
			this.parameterHeading7.Location = new Point(2, 76);
			this.parameterHeading7.Name = "parameterHeading7";
			this.parameterHeading7.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading7.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading7.Size = new Size(275, 32);
			this.parameterHeading7.TabIndex = 4;
			// 
			// paramInfraredEnable
			// 
			this.paramInfraredEnable.Caption = "Enable IR remote";
			this.paramInfraredEnable.Dock = DockStyle.Top;
			this.paramInfraredEnable.Indent1 = 16;
			this.paramInfraredEnable.Indent2 = 0;
			this.paramInfraredEnable.Location = new Point(2, 40);
			this.paramInfraredEnable.Name = "paramInfraredEnable";
			this.paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
			this.paramInfraredEnable.Size = new Size(275, 36);
			this.paramInfraredEnable.TabIndex = 1;
			// 
			// parameterHeading6
			// 
			this.parameterHeading6.Caption = "Infrared";
			this.parameterHeading6.Dock = DockStyle.Top;
			this.parameterHeading6.Image = ((Image)(resources.GetObject("parameterHeading6.Image")));
			this.parameterHeading6.Indent1 = 3;
			this.parameterHeading6.Indent2 = 0;
			this.parameterHeading6.Location = new Point(2, 8);
			this.parameterHeading6.Name = "parameterHeading6";
			this.parameterHeading6.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading6.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading6.Size = new Size(275, 32);
			this.parameterHeading6.TabIndex = 0;
			// 
			// taskPaneInput
			// 
			this.taskPaneInput.Controls.Add(this.groupInput);
			this.taskPaneInput.Dock = DockStyle.Fill;
			this.taskPaneInput.Location = new Point(0, 0);
			this.taskPaneInput.Margin = new Padding(9, 58, 3, 3);
			this.taskPaneInput.Name = "taskPaneInput";
			this.taskPaneInput.Size = new Size(279, 822);
			this.taskPaneInput.TabIndex = 1;
			// 
			// groupInput
			// 
			this.groupInput.AutoScroll = true;
			this.groupInput.Controls.Add(this.linkInputVGASetup);
			this.groupInput.Controls.Add(this.paramTestPattern);
			this.groupInput.Controls.Add(this.headingInputFutherOptions);
			this.groupInput.Controls.Add(this.buttonInputReSync);
			this.groupInput.Controls.Add(this.paramInput);
			this.groupInput.Controls.Add(this.paramInputCaption);
			this.groupInput.Dock = DockStyle.Fill;
			this.groupInput.Location = new Point(0, 0);
			this.groupInput.Name = "groupInput";
			this.groupInput.Padding = new Padding(2, 9, 2, 2);
			this.groupInput.Size = new Size(279, 822);
			this.groupInput.TabIndex = 0;
			this.groupInput.Tag = "";
			// 
			// linkInputVGASetup
			// 
			this.linkInputVGASetup.BackColor = Color.Transparent;
			this.linkInputVGASetup.Caption = "VGA Setup";
			this.linkInputVGASetup.Dock = DockStyle.Top;
			this.linkInputVGASetup.Enabled = false;
			this.linkInputVGASetup.Image = ((Image)(resources.GetObject("linkInputVGASetup.Image")));
			this.linkInputVGASetup.Indent1 = 15;
			this.linkInputVGASetup.Indent2 = 0;
			this.linkInputVGASetup.Location = new Point(2, 177);
			this.linkInputVGASetup.Name = "linkInputVGASetup";
			this.linkInputVGASetup.Size = new Size(275, 24);
			this.linkInputVGASetup.TabIndex = 16;
			this.linkInputVGASetup.Visible = false;
			this.linkInputVGASetup.Clicked += new EventHandler(this.linkInputVGASetup_Clicked);
			// 
			// paramTestPattern
			// 
			this.paramTestPattern.BackColor = Color.Transparent;
			this.paramTestPattern.DisplayNames = new string[] { "Off", "White", "Black", "Red", "Green", "Blue", "ANSI Checkboard", "Crosshatch", "V Burst", "H Burst", "Color Bar", "Plunge" };
			this.paramTestPattern.Dock = DockStyle.Top;
			this.paramTestPattern.Indent1 = 12;
			this.paramTestPattern.Indent2 = 109;
			this.paramTestPattern.Indent3 = 248;
			this.paramTestPattern.Location = new Point(2, 145);
			this.paramTestPattern.Name = "paramTestPattern";
			this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
			this.paramTestPattern.Size = new Size(275, 32);
			this.paramTestPattern.TabIndex = 2;
			// 
			// headingInputFutherOptions
			// 
			this.headingInputFutherOptions.BackColor = Color.Transparent;
			this.headingInputFutherOptions.Caption = "Further Options";
			this.headingInputFutherOptions.Dock = DockStyle.Top;
			this.headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingInputFutherOptions.Image = ((Image)(resources.GetObject("headingInputFutherOptions.Image")));
			this.headingInputFutherOptions.Indent1 = 3;
			this.headingInputFutherOptions.Indent2 = 0;
			this.headingInputFutherOptions.Location = new Point(2, 113);
			this.headingInputFutherOptions.Name = "headingInputFutherOptions";
			this.headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
			this.headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
			this.headingInputFutherOptions.Size = new Size(275, 32);
			this.headingInputFutherOptions.TabIndex = 17;
			// 
			// buttonInputReSync
			// 
			this.buttonInputReSync.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonInputReSync.ButtonWidth = 78;
			this.buttonInputReSync.Caption = "ReSync";
			this.buttonInputReSync.Dock = DockStyle.Top;
			this.buttonInputReSync.Indent1 = 8;
			this.buttonInputReSync.Indent2 = 0;
			this.buttonInputReSync.Location = new Point(2, 71);
			this.buttonInputReSync.Name = "buttonInputReSync";
			this.buttonInputReSync.Size = new Size(275, 42);
			this.buttonInputReSync.TabIndex = 1;
			this.buttonInputReSync.Clicked += new EventHandler(this.buttonInputReSync_Clicked);
			// 
			// paramInput
			// 
			this.paramInput.BackColor = Color.Transparent;
			this.paramInput.DisplayNames = new string[] { "HDMI 1", "HDMI 2", "DisplayPort", "HDBase T", "3G-SDI" };
			this.paramInput.Dock = DockStyle.Top;
			this.paramInput.Indent1 = 12;
			this.paramInput.Indent2 = 109;
			this.paramInput.Indent3 = 248;
			this.paramInput.Location = new Point(2, 41);
			this.paramInput.Name = "paramInput";
			this.paramInput.Parameter = ProjectorCommand.Input;
			this.paramInput.Size = new Size(275, 30);
			this.paramInput.TabIndex = 0;
			// 
			// paramInputCaption
			// 
			this.paramInputCaption.BackColor = Color.Transparent;
			this.paramInputCaption.Caption = "Input";
			this.paramInputCaption.Dock = DockStyle.Top;
			this.paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.paramInputCaption.Image = ((Image)(resources.GetObject("paramInputCaption.Image")));
			this.paramInputCaption.Indent1 = 1;
			this.paramInputCaption.Indent2 = 0;
			this.paramInputCaption.Location = new Point(2, 9);
			this.paramInputCaption.Name = "paramInputCaption";
			this.paramInputCaption.Padding = new Padding(0, 0, 0, 8);
			this.paramInputCaption.SeperatorColor = SystemColors.ControlDark;
			this.paramInputCaption.Size = new Size(275, 32);
			this.paramInputCaption.TabIndex = 0;
			this.paramInputCaption.TabStop = false;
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
			this.groupInformation.Controls.Add(this.linkLampInformation);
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
			// linkLampInformation
			// 
			this.linkLampInformation.Caption = "Lamp Information";
			this.linkLampInformation.Dock = DockStyle.Top;
			this.linkLampInformation.Image = ((Image)(resources.GetObject("linkLampInformation.Image")));
			this.linkLampInformation.Indent1 = 15;
			this.linkLampInformation.Indent2 = 0;
			this.linkLampInformation.Location = new Point(2, 439);
			this.linkLampInformation.Name = "linkLampInformation";
			this.linkLampInformation.Size = new Size(275, 25);
			this.linkLampInformation.TabIndex = 31;
			this.linkLampInformation.Clicked += new EventHandler(this.linkLampInformation_Clicked);
			// 
			// linkErrorInformation
			// 
			this.linkErrorInformation.Caption = "Error Information";
			this.linkErrorInformation.Dock = DockStyle.Top;
			this.linkErrorInformation.Image = ((Image)(resources.GetObject("linkErrorInformation.Image")));
			this.linkErrorInformation.Indent1 = 15;
			this.linkErrorInformation.Indent2 = 0;
			this.linkErrorInformation.Location = new Point(2, 414);
			this.linkErrorInformation.Name = "linkErrorInformation";
			this.linkErrorInformation.Size = new Size(275, 25);
			this.linkErrorInformation.TabIndex = 30;
			this.linkErrorInformation.Clicked += new EventHandler(this.linkErrorInformation_Clicked);
			// 
			// linkThermalInformation
			// 
			this.linkThermalInformation.Caption = "Thermal Information";
			this.linkThermalInformation.Dock = DockStyle.Top;
			this.linkThermalInformation.Image = ((Image)(resources.GetObject("linkThermalInformation.Image")));
			this.linkThermalInformation.Indent1 = 15;
			this.linkThermalInformation.Indent2 = 0;
			this.linkThermalInformation.Location = new Point(2, 389);
			this.linkThermalInformation.Name = "linkThermalInformation";
			this.linkThermalInformation.Size = new Size(275, 25);
			this.linkThermalInformation.TabIndex = 28;
			this.linkThermalInformation.Clicked += new EventHandler(this.linkThermalInformation_Clicked);
			// 
			// linkSystemInformation
			// 
			this.linkSystemInformation.Caption = "System Information";
			this.linkSystemInformation.Dock = DockStyle.Top;
			this.linkSystemInformation.Image = ((Image)(resources.GetObject("linkSystemInformation.Image")));
			this.linkSystemInformation.Indent1 = 15;
			this.linkSystemInformation.Indent2 = 0;
			this.linkSystemInformation.Location = new Point(2, 364);
			this.linkSystemInformation.Name = "linkSystemInformation";
			this.linkSystemInformation.Size = new Size(275, 25);
			this.linkSystemInformation.TabIndex = 27;
			this.linkSystemInformation.Clicked += new EventHandler(this.linkSystemInformation_Clicked);
			// 
			// parameterHeading10
			// 
			this.parameterHeading10.Caption = "Further Information";
			this.parameterHeading10.Dock = DockStyle.Top;
			this.parameterHeading10.Image = ((Image)(resources.GetObject("parameterHeading10.Image")));
			this.parameterHeading10.Indent1 = 3;
			this.parameterHeading10.Indent2 = 0;
			this.parameterHeading10.Location = new Point(2, 332);
			this.parameterHeading10.Name = "parameterHeading10";
			this.parameterHeading10.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading10.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading10.Size = new Size(275, 32);
			this.parameterHeading10.TabIndex = 26;
			// 
			// paramPixelClock
			// 
			this.paramPixelClock.BackColor = Color.Transparent;
			this.paramPixelClock.Caption = "Pixel Clock";
			this.paramPixelClock.Dock = DockStyle.Top;
			this.paramPixelClock.Indent1 = 12;
			this.paramPixelClock.Indent2 = 109;
			this.paramPixelClock.Location = new Point(2, 297);
			this.paramPixelClock.Name = "paramPixelClock";
			this.paramPixelClock.Parameter = ProjectorCommand.PixelClock;
			this.paramPixelClock.Size = new Size(275, 35);
			this.paramPixelClock.TabIndex = 14;
			this.paramPixelClock.TabStop = false;
			this.paramPixelClock.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramVRefresh
			// 
			this.paramVRefresh.BackColor = Color.Transparent;
			this.paramVRefresh.Caption = "V-Refresh";
			this.paramVRefresh.Dock = DockStyle.Top;
			this.paramVRefresh.Indent1 = 12;
			this.paramVRefresh.Indent2 = 109;
			this.paramVRefresh.Location = new Point(2, 270);
			this.paramVRefresh.Name = "paramVRefresh";
			this.paramVRefresh.Parameter = ProjectorCommand.VRefresh;
			this.paramVRefresh.Size = new Size(275, 27);
			this.paramVRefresh.TabIndex = 7;
			this.paramVRefresh.TabStop = false;
			this.paramVRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramHRefresh
			// 
			this.paramHRefresh.BackColor = Color.Transparent;
			this.paramHRefresh.Caption = "H-Refresh";
			this.paramHRefresh.Dock = DockStyle.Top;
			this.paramHRefresh.Indent1 = 12;
			this.paramHRefresh.Indent2 = 109;
			this.paramHRefresh.Location = new Point(2, 243);
			this.paramHRefresh.Name = "paramHRefresh";
			this.paramHRefresh.Parameter = ProjectorCommand.HRefresh;
			this.paramHRefresh.Size = new Size(275, 27);
			this.paramHRefresh.TabIndex = 6;
			this.paramHRefresh.TabStop = false;
			this.paramHRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramSignalInfo
			// 
			this.paramSignalInfo.BackColor = Color.Transparent;
			this.paramSignalInfo.Caption = "Signal";
			this.paramSignalInfo.Dock = DockStyle.Top;
			this.paramSignalInfo.Indent1 = 12;
			this.paramSignalInfo.Indent2 = 109;
			this.paramSignalInfo.Location = new Point(2, 216);
			this.paramSignalInfo.Name = "paramSignalInfo";
			this.paramSignalInfo.Parameter = ProjectorCommand.Signal;
			this.paramSignalInfo.Size = new Size(275, 27);
			this.paramSignalInfo.TabIndex = 5;
			this.paramSignalInfo.TabStop = false;
			this.paramSignalInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingSignalFormat
			// 
			this.headingSignalFormat.BackColor = Color.Transparent;
			this.headingSignalFormat.Caption = "Signal Format";
			this.headingSignalFormat.Dock = DockStyle.Top;
			this.headingSignalFormat.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingSignalFormat.Image = ((Image)(resources.GetObject("headingSignalFormat.Image")));
			this.headingSignalFormat.Indent1 = 3;
			this.headingSignalFormat.Indent2 = 0;
			this.headingSignalFormat.Location = new Point(2, 184);
			this.headingSignalFormat.Name = "headingSignalFormat";
			this.headingSignalFormat.Padding = new Padding(0, 0, 0, 8);
			this.headingSignalFormat.SeperatorColor = SystemColors.ControlDark;
		}
	}
}
