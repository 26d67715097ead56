/*
 * Configures layout and projector-parameter bindings for the task-pane controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Lens move, zoom and focus buttons use MouseDown/MouseUp handler pairs.
		/// </summary>
		private void InitializeComponentPart3()
		{
			var resources = new ComponentResourceManager(typeof(TasksControl));

			nudLensMemory.Location = new Point(166, 32);
			nudLensMemory.Maximum = new Decimal(new Int32[] { 9, 0, 0, 0 });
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
			headingLensSaveRecall.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLensSaveRecall.Image = (Image)resources.GetObject("headingLensSaveRecall.Image");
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

			buttonLensCentre2.Image = (Image)resources.GetObject("buttonLensCentre2.Image");
			buttonLensCentre2.Location = new Point(111, 63);
			buttonLensCentre2.Name = "buttonLensCentre2";
			buttonLensCentre2.Padding = new Padding(0, 3, 0, 0);
			buttonLensCentre2.Size = new Size(50, 44);
			buttonLensCentre2.TabIndex = 32;
			buttonLensCentre2.TabStop = false;
			buttonLensCentre2.Text = "Centre";
			buttonLensCentre2.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensCentre2.UseVisualStyleBackColor = true;
			buttonLensCentre2.Click += new EventHandler(buttonLensCentre_Click);

			buttonLensMoveStop.Image = (Image)resources.GetObject("buttonLensMoveStop.Image");
			buttonLensMoveStop.Location = new Point(111, 62);
			buttonLensMoveStop.Name = "buttonLensMoveStop";
			buttonLensMoveStop.Padding = new Padding(0, 3, 0, 0);
			buttonLensMoveStop.Size = new Size(50, 44);
			buttonLensMoveStop.TabIndex = 31;
			buttonLensMoveStop.TabStop = false;
			buttonLensMoveStop.Text = "Stop";
			buttonLensMoveStop.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensMoveStop.UseVisualStyleBackColor = true;
			buttonLensMoveStop.Click += new EventHandler(buttonLensMoveStop_Click);

			buttonLensDown.Image = (Image)resources.GetObject("buttonLensDown.Image");
			buttonLensDown.Location = new Point(216, 64);
			buttonLensDown.Name = "buttonLensDown";
			buttonLensDown.Size = new Size(46, 44);
			buttonLensDown.TabIndex = 30;
			buttonLensDown.Text = "Down";
			buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensDown.UseVisualStyleBackColor = true;
			buttonLensDown.MouseDown += new MouseEventHandler(buttonLensDown_MouseDown);
			buttonLensDown.MouseUp += new MouseEventHandler(buttonLensDown_MouseUp);

			buttonLensUp.Image = (Image)resources.GetObject("buttonLensUp.Image");
			buttonLensUp.Location = new Point(170, 64);
			buttonLensUp.Margin = new Padding(0);
			buttonLensUp.Name = "buttonLensUp";
			buttonLensUp.Size = new Size(45, 44);
			buttonLensUp.TabIndex = 28;
			buttonLensUp.Text = "Up";
			buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensUp.UseVisualStyleBackColor = true;
			buttonLensUp.MouseDown += new MouseEventHandler(buttonLensUp_MouseDown);
			buttonLensUp.MouseUp += new MouseEventHandler(buttonLensUp_MouseUp);

			buttonLensRight.Image = (Image)resources.GetObject("buttonLensRight.Image");
			buttonLensRight.Location = new Point(57, 64);
			buttonLensRight.Name = "buttonLensRight";
			buttonLensRight.Size = new Size(45, 44);
			buttonLensRight.TabIndex = 31;
			buttonLensRight.Text = "Right";
			buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensRight.UseVisualStyleBackColor = true;
			buttonLensRight.MouseDown += new MouseEventHandler(buttonLensRight_MouseDown);
			buttonLensRight.MouseUp += new MouseEventHandler(buttonLensRight_MouseUp);

			buttonLensLeft.Image = (Image)resources.GetObject("buttonLensLeft.Image");
			buttonLensLeft.Location = new Point(4, 64);
			buttonLensLeft.Name = "buttonLensLeft";
			buttonLensLeft.Size = new Size(45, 44);
			buttonLensLeft.TabIndex = 29;
			buttonLensLeft.Text = "Left";
			buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensLeft.UseVisualStyleBackColor = true;
			buttonLensLeft.MouseDown += new MouseEventHandler(buttonLensLeft_MouseDown);
			buttonLensLeft.MouseUp += new MouseEventHandler(buttonLensLeft_MouseUp);

			headingLensMove.BackColor = Color.Transparent;
			headingLensMove.Caption = "Move";
			headingLensMove.Dock = DockStyle.Top;
			headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLensMove.Image = (Image)resources.GetObject("headingLensMove.Image");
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

			buttonLensCentre.Image = (Image)resources.GetObject("buttonLensCentre.Image");
			buttonLensCentre.Location = new Point(111, 20);
			buttonLensCentre.Name = "buttonLensCentre";
			buttonLensCentre.Padding = new Padding(0, 3, 0, 0);
			buttonLensCentre.Size = new Size(50, 44);
			buttonLensCentre.TabIndex = 22;
			buttonLensCentre.TabStop = false;
			buttonLensCentre.Text = "Centre";
			buttonLensCentre.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonLensCentre.UseVisualStyleBackColor = true;
			buttonLensCentre.Click += new EventHandler(buttonLensCentre_Click);

			buttonNudgeDown.Image = (Image)resources.GetObject("buttonNudgeDown.Image");
			buttonNudgeDown.Location = new Point(216, 20);
			buttonNudgeDown.Name = "buttonNudgeDown";
			buttonNudgeDown.Size = new Size(46, 44);
			buttonNudgeDown.TabIndex = 24;
			buttonNudgeDown.Text = "Down";
			buttonNudgeDown.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeDown.UseVisualStyleBackColor = true;
			buttonNudgeDown.Click += new EventHandler(buttonNudgeDown_Click);

			buttonNudgeUp.Image = (Image)resources.GetObject("buttonNudgeUp.Image");
			buttonNudgeUp.Location = new Point(170, 20);
			buttonNudgeUp.Margin = new Padding(0);
			buttonNudgeUp.Name = "buttonNudgeUp";
			buttonNudgeUp.Size = new Size(45, 44);
			buttonNudgeUp.TabIndex = 20;
			buttonNudgeUp.Text = "Up";
			buttonNudgeUp.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeUp.UseVisualStyleBackColor = true;
			buttonNudgeUp.Click += new EventHandler(buttonNudgeUp_Click);

			buttonNudgeRight.Image = (Image)resources.GetObject("buttonNudgeRight.Image");
			buttonNudgeRight.Location = new Point(57, 20);
			buttonNudgeRight.Name = "buttonNudgeRight";
			buttonNudgeRight.Size = new Size(45, 44);
			buttonNudgeRight.TabIndex = 23;
			buttonNudgeRight.Text = "Right";
			buttonNudgeRight.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeRight.UseVisualStyleBackColor = true;
			buttonNudgeRight.Click += new EventHandler(buttonNudgeRight_Click);

			buttonNudgeLeft.Image = (Image)resources.GetObject("buttonNudgeLeft.Image");
			buttonNudgeLeft.Location = new Point(4, 20);
			buttonNudgeLeft.Name = "buttonNudgeLeft";
			buttonNudgeLeft.Size = new Size(45, 44);
			buttonNudgeLeft.TabIndex = 21;
			buttonNudgeLeft.Text = "Left";
			buttonNudgeLeft.TextImageRelation = TextImageRelation.ImageAboveText;
			buttonNudgeLeft.UseVisualStyleBackColor = true;
			buttonNudgeLeft.Click += new EventHandler(buttonNudgeLeft_Click);

			headingLensNudge.BackColor = Color.Transparent;
			headingLensNudge.Caption = "Nudge";
			headingLensNudge.Dock = DockStyle.Top;
			headingLensNudge.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLensNudge.Image = (Image)resources.GetObject("headingLensNudge.Image");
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
			panelLensFocus.Location = new Point(2, 131);
			panelLensFocus.Name = "panelLensFocus";
			panelLensFocus.Size = new Size(275, 70);
			panelLensFocus.TabIndex = 3;

			buttonFocusStop.Image = (Image)resources.GetObject("buttonFocusStop.Image");
			buttonFocusStop.ImageAlign = ContentAlignment.MiddleLeft;
			buttonFocusStop.Location = new Point(164, 32);
			buttonFocusStop.Name = "buttonFocusStop";
			buttonFocusStop.Size = new Size(98, 24);
			buttonFocusStop.TabIndex = 6;
			buttonFocusStop.Text = "Focus Stop";
			buttonFocusStop.TextAlign = ContentAlignment.MiddleRight;
			buttonFocusStop.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonFocusStop.UseVisualStyleBackColor = true;
			buttonFocusStop.Click += new EventHandler(buttonFocusStop_Click);

			buttonFocusFar.Image = (Image)resources.GetObject("buttonFocusFar.Image");
			buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
			buttonFocusFar.Location = new Point(4, 37);
			buttonFocusFar.Name = "buttonFocusFar";
			buttonFocusFar.Size = new Size(98, 24);
			buttonFocusFar.TabIndex = 5;
			buttonFocusFar.Text = "Focus Far";
			buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
			buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonFocusFar.UseVisualStyleBackColor = true;
			buttonFocusFar.MouseDown += new MouseEventHandler(buttonFocusFar_MouseDown);
			buttonFocusFar.MouseUp += new MouseEventHandler(buttonFocus_MouseUp);

			buttonFocusNear.Image = (Image)resources.GetObject("buttonFocusNear.Image");
			buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
			buttonFocusNear.Location = new Point(4, 10);
			buttonFocusNear.Name = "buttonFocusNear";
			buttonFocusNear.Size = new Size(98, 24);
			buttonFocusNear.TabIndex = 4;
			buttonFocusNear.Text = "Focus Near";
			buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
			buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonFocusNear.UseVisualStyleBackColor = true;
			buttonFocusNear.MouseDown += new MouseEventHandler(buttonFocusNear_MouseDown);
			buttonFocusNear.MouseUp += new MouseEventHandler(buttonFocus_MouseUp);

			headingLensFocus.BackColor = Color.Transparent;
			headingLensFocus.Caption = "Focus";
			headingLensFocus.Dock = DockStyle.Top;
			headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLensFocus.Image = (Image)resources.GetObject("headingLensFocus.Image");
			headingLensFocus.Indent1 = 3;
			headingLensFocus.Indent2 = 0;
			headingLensFocus.Location = new Point(2, 105);
			headingLensFocus.Name = "headingLensFocus";
			headingLensFocus.Padding = new Padding(0, 0, 0, 8);
			headingLensFocus.SeperatorColor = SystemColors.ControlDark;
			headingLensFocus.Size = new Size(275, 26);
			headingLensFocus.TabIndex = 2;
			headingLensFocus.TabStop = false;

			panelLensZoom.BackColor = Color.Transparent;
			panelLensZoom.Controls.Add(buttonZoomStop);
			panelLensZoom.Controls.Add(buttonZoomOut);
			panelLensZoom.Controls.Add(buttonZoomIn);
			panelLensZoom.Dock = DockStyle.Top;
			panelLensZoom.Location = new Point(2, 35);
			panelLensZoom.Name = "panelLensZoom";
			panelLensZoom.Size = new Size(275, 70);
			panelLensZoom.TabIndex = 1;

			buttonZoomStop.Image = (Image)resources.GetObject("buttonZoomStop.Image");
			buttonZoomStop.ImageAlign = ContentAlignment.MiddleLeft;
			buttonZoomStop.Location = new Point(164, 9);
			buttonZoomStop.Name = "buttonZoomStop";
			buttonZoomStop.Size = new Size(98, 24);
			buttonZoomStop.TabIndex = 2;
			buttonZoomStop.Text = "Zoom Stop";
			buttonZoomStop.TextAlign = ContentAlignment.MiddleRight;
			buttonZoomStop.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonZoomStop.UseVisualStyleBackColor = true;
			buttonZoomStop.Click += new EventHandler(buttonZoomStop_Click);

			buttonZoomOut.Image = (Image)resources.GetObject("buttonZoomOut.Image");
			buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
			buttonZoomOut.Location = new Point(4, 36);
			buttonZoomOut.Name = "buttonZoomOut";
			buttonZoomOut.Size = new Size(98, 24);
			buttonZoomOut.TabIndex = 1;
			buttonZoomOut.Text = "Zoom (-)";
			buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
			buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonZoomOut.UseVisualStyleBackColor = true;
			buttonZoomOut.MouseDown += new MouseEventHandler(buttonZoomOut_MouseDown);
			buttonZoomOut.MouseUp += new MouseEventHandler(buttonZoom_MouseUp);

			buttonZoomIn.Image = (Image)resources.GetObject("buttonZoomIn.Image");
			buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
			buttonZoomIn.Location = new Point(4, 9);
			buttonZoomIn.Name = "buttonZoomIn";
			buttonZoomIn.Size = new Size(98, 24);
			buttonZoomIn.TabIndex = 0;
			buttonZoomIn.Text = "Zoom (+)";
			buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
			buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
			buttonZoomIn.UseVisualStyleBackColor = true;
			buttonZoomIn.MouseDown += new MouseEventHandler(buttonZoomIn_MouseDown);
			buttonZoomIn.MouseUp += new MouseEventHandler(buttonZoom_MouseUp);

			headingLensZoom.BackColor = Color.Transparent;
			headingLensZoom.Caption = "Zoom";
			headingLensZoom.Dock = DockStyle.Top;
			headingLensZoom.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLensZoom.Image = (Image)resources.GetObject("headingLensZoom.Image");
			headingLensZoom.Indent1 = 3;
			headingLensZoom.Indent2 = 0;
			headingLensZoom.Location = new Point(2, 9);
			headingLensZoom.Name = "headingLensZoom";
			headingLensZoom.Padding = new Padding(0, 0, 0, 8);
			headingLensZoom.SeperatorColor = SystemColors.ControlDark;
			headingLensZoom.Size = new Size(275, 26);
			headingLensZoom.TabIndex = 0;
			headingLensZoom.TabStop = false;

			taskPaneLamps.Controls.Add(groupLamps);
			taskPaneLamps.Dock = DockStyle.Fill;
			taskPaneLamps.Location = new Point(0, 0);
			taskPaneLamps.Name = "taskPaneLamps";
			taskPaneLamps.Size = new Size(279, 822);
			taskPaneLamps.TabIndex = 3;
			taskPaneLamps.EnabledChanged += new EventHandler(taskPaneLamps_EnabledChanged);

			groupLamps.AutoScroll = true;
			groupLamps.Controls.Add(groupLampAdvanced);
			groupLamps.Controls.Add(groupLamp4);
			groupLamps.Controls.Add(groupLamp3);
			groupLamps.Controls.Add(groupLamp2);
			groupLamps.Controls.Add(groupLamp1);
			groupLamps.Controls.Add(paramLampPower);
			groupLamps.Controls.Add(paramLampMode);
			groupLamps.Controls.Add(headingLampMode);
			groupLamps.Dock = DockStyle.Fill;
			groupLamps.Location = new Point(0, 0);
			groupLamps.Name = "groupLamps";
			groupLamps.Padding = new Padding(2, 9, 2, 2);
			groupLamps.Size = new Size(279, 822);
			groupLamps.TabIndex = 0;

			groupLampAdvanced.AutoScroll = true;
			groupLampAdvanced.BackColor = Color.Transparent;
			groupLampAdvanced.Controls.Add(paramLampConditioning);
			groupLampAdvanced.Controls.Add(paramLampCompLevel);
			groupLampAdvanced.Controls.Add(paramLampCompMode);
			groupLampAdvanced.Controls.Add(headingLampAdvanced);
			groupLampAdvanced.Dock = DockStyle.Top;
			groupLampAdvanced.Location = new Point(2, 488);
			groupLampAdvanced.Name = "groupLampAdvanced";
			groupLampAdvanced.Padding = new Padding(2);
			groupLampAdvanced.Size = new Size(275, 152);
			groupLampAdvanced.TabIndex = 6;

			paramLampConditioning.BackColor = Color.Transparent;
			paramLampConditioning.Dock = DockStyle.Top;
			paramLampConditioning.Indent1 = 20;
			paramLampConditioning.Indent2 = 0;
			paramLampConditioning.Location = new Point(2, 114);
			paramLampConditioning.Name = "paramLampConditioning";
			paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
			paramLampConditioning.Size = new Size(271, 32);
			paramLampConditioning.TabIndex = 3;

			paramLampCompLevel.BackColor = Color.Transparent;
			paramLampCompLevel.Caption = "Level";
			paramLampCompLevel.Dock = DockStyle.Top;
			paramLampCompLevel.Indent1 = 9;
			paramLampCompLevel.Indent2 = 17;
			paramLampCompLevel.Indent3 = 225;
			paramLampCompLevel.Location = new Point(2, 66);
			paramLampCompLevel.Name = "paramLampCompLevel";
			paramLampCompLevel.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
			paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
			paramLampCompLevel.Size = new Size(271, 48);
			paramLampCompLevel.TabIndex = 2;

			paramLampCompMode.BackColor = Color.Transparent;
			paramLampCompMode.Caption = "Compensation";
			paramLampCompMode.Dock = DockStyle.Top;
			paramLampCompMode.Indent1 = 9;
			paramLampCompMode.Indent2 = 130;
			paramLampCompMode.Indent3 = 0;
			paramLampCompMode.Location = new Point(2, 31);
			paramLampCompMode.Name = "paramLampCompMode";
			paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
			paramLampCompMode.Size = new Size(271, 35);
			paramLampCompMode.TabIndex = 1;

			headingLampAdvanced.BackColor = Color.Transparent;
			headingLampAdvanced.Caption = "Advanced Settings";
			headingLampAdvanced.Dock = DockStyle.Top;
			headingLampAdvanced.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLampAdvanced.Image = (Image)resources.GetObject("headingLampAdvanced.Image");
			headingLampAdvanced.Indent1 = 3;
			headingLampAdvanced.Indent2 = 0;
			headingLampAdvanced.Location = new Point(2, 2);
			headingLampAdvanced.Name = "headingLampAdvanced";
			headingLampAdvanced.Padding = new Padding(0, 0, 0, 8);
			headingLampAdvanced.SeperatorColor = SystemColors.ControlDark;
			headingLampAdvanced.Size = new Size(271, 29);
			headingLampAdvanced.TabIndex = 0;

			groupLamp4.AutoScroll = true;
			groupLamp4.BackColor = Color.Transparent;
			groupLamp4.Controls.Add(paramLamp4Starts);
			groupLamp4.Controls.Add(paramLamp4Hours);
			groupLamp4.Controls.Add(headingLamp4);
			groupLamp4.Dock = DockStyle.Top;
			groupLamp4.Location = new Point(2, 393);
			groupLamp4.Name = "groupLamp4";
			groupLamp4.Padding = new Padding(2);
			groupLamp4.Size = new Size(275, 95);
			groupLamp4.TabIndex = 7;

			paramLamp4Starts.BackColor = Color.Transparent;
			paramLamp4Starts.Caption = "Lamp starts";
			paramLamp4Starts.Dock = DockStyle.Top;
			paramLamp4Starts.Indent1 = 11;
			paramLamp4Starts.Indent2 = 130;
			paramLamp4Starts.Location = new Point(2, 55);
			paramLamp4Starts.Name = "paramLamp4Starts";
			paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
			paramLamp4Starts.Size = new Size(271, 27);
			paramLamp4Starts.TabIndex = 21;
			paramLamp4Starts.TabStop = false;
			paramLamp4Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			paramLamp4Hours.BackColor = Color.Transparent;
			paramLamp4Hours.Caption = "Lamp hours";
			paramLamp4Hours.Dock = DockStyle.Top;
			paramLamp4Hours.Indent1 = 11;
			paramLamp4Hours.Indent2 = 130;
			paramLamp4Hours.Location = new Point(2, 28);
			paramLamp4Hours.Name = "paramLamp4Hours";
			paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
			paramLamp4Hours.Size = new Size(271, 27);
			paramLamp4Hours.TabIndex = 20;
			paramLamp4Hours.TabStop = false;
			paramLamp4Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			headingLamp4.BackColor = Color.Transparent;
			headingLamp4.Caption = "Lamp 4";
			headingLamp4.Dock = DockStyle.Top;
			headingLamp4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLamp4.Image = (Image)resources.GetObject("headingLamp4.Image");
			headingLamp4.Indent1 = 3;
			headingLamp4.Indent2 = 0;
			headingLamp4.Location = new Point(2, 2);
			headingLamp4.Name = "headingLamp4";
			headingLamp4.Padding = new Padding(0, 0, 0, 8);
			headingLamp4.SeperatorColor = SystemColors.ControlDark;
			headingLamp4.Size = new Size(271, 26);
			headingLamp4.TabIndex = 19;
			headingLamp4.TabStop = false;

			groupLamp3.AutoScroll = true;
			groupLamp3.BackColor = Color.Transparent;
			groupLamp3.Controls.Add(paramLamp3Starts);
			groupLamp3.Controls.Add(paramLamp3Hours);
			groupLamp3.Controls.Add(headingLamp3);
			groupLamp3.Dock = DockStyle.Top;
			groupLamp3.Location = new Point(2, 298);
			groupLamp3.Name = "groupLamp3";
			groupLamp3.Padding = new Padding(2);
			groupLamp3.Size = new Size(275, 95);
			groupLamp3.TabIndex = 6;

			paramLamp3Starts.BackColor = Color.Transparent;
			paramLamp3Starts.Caption = "Lamp starts";
			paramLamp3Starts.Dock = DockStyle.Top;
			paramLamp3Starts.Indent1 = 11;
			paramLamp3Starts.Indent2 = 130;
			paramLamp3Starts.Location = new Point(2, 55);
			paramLamp3Starts.Name = "paramLamp3Starts";
			paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
			paramLamp3Starts.Size = new Size(271, 27);
			paramLamp3Starts.TabIndex = 17;
			paramLamp3Starts.TabStop = false;
			paramLamp3Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			paramLamp3Hours.BackColor = Color.Transparent;
			paramLamp3Hours.Caption = "Lamp hours";
			paramLamp3Hours.Dock = DockStyle.Top;
			paramLamp3Hours.Indent1 = 11;
			paramLamp3Hours.Indent2 = 130;
			paramLamp3Hours.Location = new Point(2, 28);
			paramLamp3Hours.Name = "paramLamp3Hours";
			paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
			paramLamp3Hours.Size = new Size(271, 27);
			paramLamp3Hours.TabIndex = 16;
			paramLamp3Hours.TabStop = false;
			paramLamp3Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			headingLamp3.BackColor = Color.Transparent;
			headingLamp3.Caption = "Lamp 3";
			headingLamp3.Dock = DockStyle.Top;
			headingLamp3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLamp3.Image = (Image)resources.GetObject("headingLamp3.Image");
			headingLamp3.Indent1 = 3;
			headingLamp3.Indent2 = 0;
			headingLamp3.Location = new Point(2, 2);
			headingLamp3.Name = "headingLamp3";
			headingLamp3.Padding = new Padding(0, 0, 0, 8);
			headingLamp3.SeperatorColor = SystemColors.ControlDark;
			headingLamp3.Size = new Size(271, 26);
			headingLamp3.TabIndex = 15;
			headingLamp3.TabStop = false;

			groupLamp2.AutoScroll = true;
			groupLamp2.BackColor = Color.Transparent;
			groupLamp2.Controls.Add(paramLamp2Starts);
			groupLamp2.Controls.Add(paramLamp2Hours);
			groupLamp2.Controls.Add(headingLamp2);
			groupLamp2.Dock = DockStyle.Top;
			groupLamp2.Location = new Point(2, 203);
			groupLamp2.Name = "groupLamp2";
			groupLamp2.Padding = new Padding(2);
			groupLamp2.Size = new Size(275, 95);
			groupLamp2.TabIndex = 5;

			paramLamp2Starts.BackColor = Color.Transparent;
			paramLamp2Starts.Caption = "Lamp starts";
			paramLamp2Starts.Dock = DockStyle.Top;
			paramLamp2Starts.Indent1 = 11;
			paramLamp2Starts.Indent2 = 130;
			paramLamp2Starts.Location = new Point(2, 55);
			paramLamp2Starts.Name = "paramLamp2Starts";
			paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
			paramLamp2Starts.Size = new Size(271, 27);
			paramLamp2Starts.TabIndex = 13;
			paramLamp2Starts.TabStop = false;
			paramLamp2Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			paramLamp2Hours.BackColor = Color.Transparent;
			paramLamp2Hours.Caption = "Lamp hours";
			paramLamp2Hours.Dock = DockStyle.Top;
			paramLamp2Hours.Indent1 = 11;
			paramLamp2Hours.Indent2 = 130;
			paramLamp2Hours.Location = new Point(2, 28);
			paramLamp2Hours.Name = "paramLamp2Hours";
			paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
			paramLamp2Hours.Size = new Size(271, 27);
			paramLamp2Hours.TabIndex = 12;
			paramLamp2Hours.TabStop = false;
			paramLamp2Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			headingLamp2.BackColor = Color.Transparent;
			headingLamp2.Caption = "Lamp 2";
			headingLamp2.Dock = DockStyle.Top;
			headingLamp2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLamp2.Image = (Image)resources.GetObject("headingLamp2.Image");
			headingLamp2.Indent1 = 3;
			headingLamp2.Indent2 = 0;
			headingLamp2.Location = new Point(2, 2);
			headingLamp2.Name = "headingLamp2";
			headingLamp2.Padding = new Padding(0, 0, 0, 8);
			headingLamp2.SeperatorColor = SystemColors.ControlDark;
			headingLamp2.Size = new Size(271, 26);
			headingLamp2.TabIndex = 11;
			headingLamp2.TabStop = false;

			groupLamp1.AutoScroll = true;
			groupLamp1.BackColor = Color.Transparent;
			groupLamp1.Controls.Add(paramLamp1Starts);
			groupLamp1.Controls.Add(paramLamp1Hours);
			groupLamp1.Controls.Add(paramHeading2);
			groupLamp1.Dock = DockStyle.Top;
			groupLamp1.Location = new Point(2, 108);
			groupLamp1.Name = "groupLamp1";
			groupLamp1.Padding = new Padding(2);
			groupLamp1.Size = new Size(275, 95);
			groupLamp1.TabIndex = 4;

			paramLamp1Starts.BackColor = Color.Transparent;
			paramLamp1Starts.Caption = "Lamp starts";
			paramLamp1Starts.Dock = DockStyle.Top;
			paramLamp1Starts.Indent1 = 11;
			paramLamp1Starts.Indent2 = 130;
			paramLamp1Starts.Location = new Point(2, 55);
			paramLamp1Starts.Name = "paramLamp1Starts";
			paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
			paramLamp1Starts.Size = new Size(271, 27);
			paramLamp1Starts.TabIndex = 9;
			paramLamp1Starts.TabStop = false;
			paramLamp1Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			paramLamp1Hours.BackColor = Color.Transparent;
			paramLamp1Hours.Caption = "Lamp hours";
			paramLamp1Hours.Dock = DockStyle.Top;
			paramLamp1Hours.Indent1 = 11;
			paramLamp1Hours.Indent2 = 130;
			paramLamp1Hours.Location = new Point(2, 28);
			paramLamp1Hours.Name = "paramLamp1Hours";
			paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
			paramLamp1Hours.Size = new Size(271, 27);
			paramLamp1Hours.TabIndex = 8;
			paramLamp1Hours.TabStop = false;
			paramLamp1Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));

			paramHeading2.BackColor = Color.Transparent;
			paramHeading2.Caption = "Lamp 1";
			paramHeading2.Dock = DockStyle.Top;
			paramHeading2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			paramHeading2.Image = (Image)resources.GetObject("paramHeading2.Image");
			paramHeading2.Indent1 = 3;
			paramHeading2.Indent2 = 0;
			paramHeading2.Location = new Point(2, 2);
			paramHeading2.Name = "paramHeading2";
			paramHeading2.Padding = new Padding(0, 0, 0, 8);
			paramHeading2.SeperatorColor = SystemColors.ControlDark;
			paramHeading2.Size = new Size(271, 26);
			paramHeading2.TabIndex = 7;
			paramHeading2.TabStop = false;

			paramLampPower.BackColor = Color.Transparent;
			paramLampPower.Caption = "Power";
			paramLampPower.Dock = DockStyle.Top;
			paramLampPower.Indent1 = 9;
			paramLampPower.Indent2 = 94;
			paramLampPower.Indent3 = 225;
			paramLampPower.Location = new Point(2, 73);
			paramLampPower.Name = "paramLampPower";
			paramLampPower.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
			paramLampPower.Parameter = ProjectorCommand.LampPower;
			paramLampPower.Size = new Size(275, 35);
			paramLampPower.TabIndex = 1;

			paramLampMode.BackColor = Color.Transparent;
			paramLampMode.Caption = "Lamp Mode";
			paramLampMode.Dock = DockStyle.Top;
			paramLampMode.Indent1 = 9;
			paramLampMode.Indent2 = 100;
			paramLampMode.Indent3 = 230;
			paramLampMode.Location = new Point(2, 41);
			paramLampMode.Name = "paramLampMode";
			paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
			paramLampMode.Size = new Size(275, 32);
			paramLampMode.TabIndex = 0;

			headingLampMode.BackColor = Color.Transparent;
			headingLampMode.Caption = "Lamp Settings";
			headingLampMode.Dock = DockStyle.Top;
			headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingLampMode.Image = (Image)resources.GetObject("headingLampMode.Image");
			headingLampMode.Indent1 = 3;
			headingLampMode.Indent2 = 0;
			headingLampMode.Location = new Point(2, 9);
			headingLampMode.Name = "headingLampMode";
			headingLampMode.Padding = new Padding(0, 0, 0, 8);
			headingLampMode.SeperatorColor = SystemColors.ControlDark;
			headingLampMode.Size = new Size(275, 32);
			headingLampMode.TabIndex = 0;
			headingLampMode.TabStop = false;

			taskPaneInputConfig.Controls.Add(groupInputConfig);
			taskPaneInputConfig.Dock = DockStyle.Fill;
			taskPaneInputConfig.Location = new Point(0, 0);
			taskPaneInputConfig.Name = "taskPaneInputConfig";
			taskPaneInputConfig.Size = new Size(279, 822);
			taskPaneInputConfig.TabIndex = 16;

			groupInputConfig.AutoScroll = true;
			groupInputConfig.Controls.Add(param3GSDI);
			groupInputConfig.Controls.Add(heading3GSDI);
			groupInputConfig.Controls.Add(paramCompSyncType);
			groupInputConfig.Controls.Add(paramCompColorSpace);
			groupInputConfig.Controls.Add(headingComponent);
			groupInputConfig.Controls.Add(paramDVIBoostEQ);
			groupInputConfig.Controls.Add(paramDVIPort);
			groupInputConfig.Controls.Add(paramDigitalRange);
			groupInputConfig.Controls.Add(paramDigitalColorSpace);
			groupInputConfig.Controls.Add(headingDVIHDMI);
			groupInputConfig.Dock = DockStyle.Fill;
			groupInputConfig.Location = new Point(0, 0);
			groupInputConfig.Name = "groupInputConfig";
			groupInputConfig.Padding = new Padding(2, 9, 2, 2);
			groupInputConfig.Size = new Size(279, 822);
			groupInputConfig.TabIndex = 0;

			param3GSDI.BackColor = Color.Transparent;
			param3GSDI.Dock = DockStyle.Top;
			param3GSDI.Indent1 = 9;
			param3GSDI.Indent2 = 109;
			param3GSDI.Indent3 = 248;
			param3GSDI.Location = new Point(2, 313);
			param3GSDI.Name = "param3GSDI";
			param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
			param3GSDI.Size = new Size(275, 40);
			param3GSDI.TabIndex = 6;

			heading3GSDI.BackColor = Color.Transparent;
			heading3GSDI.Caption = "3G-SDI";
			heading3GSDI.Dock = DockStyle.Top;
			heading3GSDI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			heading3GSDI.Image = (Image)resources.GetObject("heading3GSDI.Image");
			heading3GSDI.Indent1 = 3;
			heading3GSDI.Indent2 = 0;
			heading3GSDI.Location = new Point(2, 281);
			heading3GSDI.Name = "heading3GSDI";
			heading3GSDI.Padding = new Padding(0, 0, 0, 8);
			heading3GSDI.SeperatorColor = SystemColors.ControlDark;
			heading3GSDI.Size = new Size(275, 32);
			heading3GSDI.TabIndex = 8;
			heading3GSDI.TabStop = false;

			paramCompSyncType.BackColor = Color.Transparent;
			paramCompSyncType.Caption = "Sync type";
			paramCompSyncType.Dock = DockStyle.Top;
			paramCompSyncType.Indent1 = 9;
			paramCompSyncType.Indent2 = 109;
			paramCompSyncType.Indent3 = 248;
			paramCompSyncType.Location = new Point(2, 233);
			paramCompSyncType.Name = "paramCompSyncType";
			paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
			paramCompSyncType.Size = new Size(275, 48);
			paramCompSyncType.TabIndex = 5;

			paramCompColorSpace.BackColor = Color.Transparent;
			paramCompColorSpace.Caption = "Color space";
			paramCompColorSpace.Dock = DockStyle.Top;
			paramCompColorSpace.Indent1 = 9;
			paramCompColorSpace.Indent2 = 109;
			paramCompColorSpace.Indent3 = 248;
			paramCompColorSpace.Location = new Point(2, 206);
			paramCompColorSpace.Name = "paramCompColorSpace";
			paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
			paramCompColorSpace.Size = new Size(275, 27);
			paramCompColorSpace.TabIndex = 4;

			headingComponent.BackColor = Color.Transparent;
			headingComponent.Caption = "Component";
			headingComponent.Dock = DockStyle.Top;
			headingComponent.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingComponent.Image = (Image)resources.GetObject("headingComponent.Image");
			headingComponent.Indent1 = 3;
			headingComponent.Indent2 = 0;
			headingComponent.Location = new Point(2, 174);
			headingComponent.Name = "headingComponent";
			headingComponent.Padding = new Padding(0, 0, 0, 8);
			headingComponent.SeperatorColor = SystemColors.ControlDark;
			headingComponent.Size = new Size(275, 32);
			headingComponent.TabIndex = 5;
			headingComponent.TabStop = false;

			paramDVIBoostEQ.BackColor = Color.Transparent;
			paramDVIBoostEQ.Dock = DockStyle.Top;
			paramDVIBoostEQ.Indent1 = 17;
			paramDVIBoostEQ.Indent2 = 0;
			paramDVIBoostEQ.Location = new Point(2, 130);
			paramDVIBoostEQ.Name = "paramDVIBoostEQ";
			paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
			paramDVIBoostEQ.Size = new Size(275, 44);
			paramDVIBoostEQ.TabIndex = 3;

			paramDVIPort.BackColor = Color.Transparent;
			paramDVIPort.Dock = DockStyle.Top;
			paramDVIPort.Indent1 = 9;
			paramDVIPort.Indent2 = 109;
			paramDVIPort.Indent3 = 248;
			paramDVIPort.Location = new Point(2, 95);
			paramDVIPort.Name = "paramDVIPort";
			paramDVIPort.Parameter = ProjectorCommand.DviPort;
			paramDVIPort.Size = new Size(275, 35);
			paramDVIPort.TabIndex = 2;

			paramDigitalRange.BackColor = Color.Transparent;
			paramDigitalRange.Caption = "Digital range";
			paramDigitalRange.Dock = DockStyle.Top;
			paramDigitalRange.Indent1 = 9;
			paramDigitalRange.Indent2 = 109;
			paramDigitalRange.Indent3 = 248;
			paramDigitalRange.Location = new Point(2, 68);
			paramDigitalRange.Name = "paramDigitalRange";
			paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
			paramDigitalRange.Size = new Size(275, 27);
			paramDigitalRange.TabIndex = 1;

			paramDigitalColorSpace.BackColor = Color.Transparent;
			paramDigitalColorSpace.Caption = "Color space";
			paramDigitalColorSpace.Dock = DockStyle.Top;
			paramDigitalColorSpace.Indent1 = 9;
			paramDigitalColorSpace.Indent2 = 109;
			paramDigitalColorSpace.Indent3 = 248;
			paramDigitalColorSpace.Location = new Point(2, 41);
			paramDigitalColorSpace.Name = "paramDigitalColorSpace";
			paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
			paramDigitalColorSpace.Size = new Size(275, 27);
			paramDigitalColorSpace.TabIndex = 0;

			headingDVIHDMI.BackColor = Color.Transparent;
			headingDVIHDMI.Caption = "DVI / HDMI";
			headingDVIHDMI.Dock = DockStyle.Top;
			headingDVIHDMI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingDVIHDMI.Image = (Image)resources.GetObject("headingDVIHDMI.Image");
			headingDVIHDMI.Indent1 = 3;
			headingDVIHDMI.Indent2 = 0;
			headingDVIHDMI.Location = new Point(2, 9);
			headingDVIHDMI.Name = "headingDVIHDMI";
			headingDVIHDMI.Padding = new Padding(0, 0, 0, 8);
			headingDVIHDMI.SeperatorColor = SystemColors.ControlDark;
			headingDVIHDMI.Size = new Size(275, 32);
			headingDVIHDMI.TabIndex = 0;
			headingDVIHDMI.TabStop = false;

			taskPaneInput.Controls.Add(groupInput);
			taskPaneInput.Dock = DockStyle.Fill;
			taskPaneInput.Location = new Point(0, 0);
			taskPaneInput.Margin = new Padding(9, 58, 3, 3);
			taskPaneInput.Name = "taskPaneInput";
			taskPaneInput.Size = new Size(279, 822);
			taskPaneInput.TabIndex = 1;

			groupInput.AutoScroll = true;
			groupInput.Controls.Add(linkInputVGASetup);
			groupInput.Controls.Add(paramTestPattern);
			groupInput.Controls.Add(headingInputFutherOptions);
			groupInput.Controls.Add(paramInput);
			groupInput.Controls.Add(paramInputCaption);
			groupInput.Dock = DockStyle.Fill;
			groupInput.Location = new Point(0, 0);
			groupInput.Name = "groupInput";
			groupInput.Padding = new Padding(2, 9, 2, 2);
			groupInput.Size = new Size(279, 822);
			groupInput.TabIndex = 0;
			groupInput.Tag = "";

			linkInputVGASetup.BackColor = Color.Transparent;
			linkInputVGASetup.Caption = "VGA Setup";
			linkInputVGASetup.Dock = DockStyle.Top;
			linkInputVGASetup.Enabled = false;
			linkInputVGASetup.Image = (Image)resources.GetObject("linkInputVGASetup.Image");
			linkInputVGASetup.Indent1 = 11;
			linkInputVGASetup.Indent2 = 0;
			linkInputVGASetup.Location = new Point(2, 152);
			linkInputVGASetup.Name = "linkInputVGASetup";
			linkInputVGASetup.Size = new Size(275, 24);
			linkInputVGASetup.TabIndex = 16;
			linkInputVGASetup.Clicked += new EventHandler(linkInputVGASetup_Clicked);

			paramTestPattern.BackColor = Color.Transparent;
			paramTestPattern.Dock = DockStyle.Top;
			paramTestPattern.Enabled = false;
			paramTestPattern.Indent1 = 9;
			paramTestPattern.Indent2 = 109;
			paramTestPattern.Indent3 = 248;
			paramTestPattern.Location = new Point(2, 120);
			paramTestPattern.Name = "paramTestPattern";
			paramTestPattern.Parameter = ProjectorCommand.TestPattern;
			paramTestPattern.Size = new Size(275, 32);
			paramTestPattern.TabIndex = 1;

			headingInputFutherOptions.BackColor = Color.Transparent;
			headingInputFutherOptions.Caption = "Further Options";
			headingInputFutherOptions.Dock = DockStyle.Top;
			headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			headingInputFutherOptions.Image = (Image)resources.GetObject("headingInputFutherOptions.Image");
			headingInputFutherOptions.Indent1 = 3;
			headingInputFutherOptions.Indent2 = 0;
			headingInputFutherOptions.Location = new Point(2, 88);
			headingInputFutherOptions.Name = "headingInputFutherOptions";
			headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
			headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
			headingInputFutherOptions.Size = new Size(275, 32);
			headingInputFutherOptions.TabIndex = 17;

			paramInput.BackColor = Color.Transparent;
			paramInput.Dock = DockStyle.Top;
			paramInput.Indent1 = 9;
			paramInput.Indent2 = 109;
			paramInput.Indent3 = 248;
			paramInput.Location = new Point(2, 41);
			paramInput.Name = "paramInput";
			paramInput.Parameter = ProjectorCommand.Input2D;
			paramInput.Size = new Size(275, 47);
			paramInput.TabIndex = 0;

			paramInputCaption.BackColor = Color.Transparent;
			paramInputCaption.Caption = "Input";
			paramInputCaption.Dock = DockStyle.Top;
			paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
			paramInputCaption.Image = (Image)resources.GetObject("paramInputCaption.Image");
			paramInputCaption.Indent1 = 1;
			paramInputCaption.Indent2 = 0;
			paramInputCaption.Location = new Point(2, 9);
			paramInputCaption.Name = "paramInputCaption";
			paramInputCaption.Padding = new Padding(0, 0, 0, 8);
			paramInputCaption.SeperatorColor = SystemColors.ControlDark;
			paramInputCaption.Size = new Size(275, 32);
			paramInputCaption.TabIndex = 0;
			paramInputCaption.TabStop = false;

			taskPaneInformation.Controls.Add(groupInformation);
			taskPaneInformation.Dock = DockStyle.Fill;
			taskPaneInformation.Location = new Point(0, 0);
			taskPaneInformation.Name = "taskPaneInformation";
			taskPaneInformation.Size = new Size(279, 822);
			taskPaneInformation.TabIndex = 4;

			groupInformation.AutoScroll = true;
			groupInformation.Controls.Add(groupInfoLamps);
			groupInformation.Controls.Add(group3DInformation);
			groupInformation.Controls.Add(paramSeqVer);
			groupInformation.Controls.Add(paramLensVer);
			groupInformation.Controls.Add(paramBoardID);
			groupInformation.Controls.Add(headingHardwareConfig);
			groupInformation.Controls.Add(paramFactoryROM);
			groupInformation.Controls.Add(paramFirmwareVer);
			groupInformation.Controls.Add(paramSoftwareVer);
			groupInformation.Controls.Add(headingSoftwareConfig);
			groupInformation.Controls.Add(paramProjectorSerial);
			groupInformation.Controls.Add(paramProjectorModel);
			groupInformation.Controls.Add(headingProjectorInfo);
			groupInformation.Dock = DockStyle.Fill;
			groupInformation.Location = new Point(0, 0);
			groupInformation.Name = "groupInformation";
			groupInformation.Padding = new Padding(2, 9, 2, 2);
			groupInformation.Size = new Size(279, 822);
			groupInformation.TabIndex = 0;
			// 
			// groupInfoLamps
			// 
			this.groupInfoLamps.AutoScroll = true;
			this.groupInfoLamps.BackColor = System.Drawing.Color.Transparent;
			this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
			this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
			this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
			this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
			this.groupInfoLamps.Controls.Add(this.headingLampInfo);
			this.groupInfoLamps.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupInfoLamps.Location = new System.Drawing.Point(2, 467);
			this.groupInfoLamps.Name = "groupInfoLamps";
			this.groupInfoLamps.Padding = new System.Windows.Forms.Padding(2);
			this.groupInfoLamps.Size = new System.Drawing.Size(275, 156);
			this.groupInfoLamps.TabIndex = 27;
			// 
			// paramLamp4Serial
			// 
			this.paramLamp4Serial.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp4Serial.Caption = "Lamp 4 serial";
			this.paramLamp4Serial.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Serial.Indent1 = 9;
			this.paramLamp4Serial.Indent2 = 109;
			this.paramLamp4Serial.Location = new System.Drawing.Point(2, 115);
			this.paramLamp4Serial.Name = "paramLamp4Serial";
			this.paramLamp4Serial.Parameter = ProjectorCommand.Lamp4Serial;
			this.paramLamp4Serial.Size = new System.Drawing.Size(271, 30);
			this.paramLamp4Serial.TabIndex = 30;
			this.paramLamp4Serial.TabStop = false;
			this.paramLamp4Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLamp3Serial
			// 
			this.paramLamp3Serial.BackColor = System.Drawing.Color.Transparent;
			this.paramLamp3Serial.Caption = "Lamp 3 serial";
			this.paramLamp3Serial.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Serial.Indent1 = 9;
			this.paramLamp3Serial.Indent2 = 109;
			this.paramLamp3Serial.Location = new System.Drawing.Point(2, 88);
			this.paramLamp3Serial.Name = "paramLamp3Serial";
			this.paramLamp3Serial.Parameter = ProjectorCommand.Lamp3Serial;
			this.paramLamp3Serial.Size = new System.Drawing.Size(271, 27);
			this.paramLamp3Serial.TabIndex = 29;
			this.paramLamp3Serial.TabStop = false;
		}
	}
}
