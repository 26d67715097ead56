/*
 * Lays out the projector panel's lens, lamp, input and information panes, setting control
 * positions, captions and bound projector commands, and attaching button event handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;

#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void
namespace DRATEREX.Projector.Model.Lightning2D
{
    /// <summary>
    /// User control for the tasks
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Hold-to-move buttons pair MouseDown with MouseUp handlers, while stop and centre buttons
        /// use Click. Both centre buttons share one handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.nudLensMemory.Location = new Point(166, 10);
            this.nudLensMemory.Maximum = new Decimal(new int[]{9, 0, 0, 0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            
            // labelSaveLens
            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";
            
            // headingLensSaveRecall
            this.headingLensSaveRecall.BackColor = Color.Transparent;
            this.headingLensSaveRecall.Caption = "Save / Recall";
            this.headingLensSaveRecall.Dock = DockStyle.Top;
            this.headingLensSaveRecall.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLensSaveRecall.Image = ((Image)(componentResourceManager.GetObject("headingLensSaveRecall.Image")));
            this.headingLensSaveRecall.Indent1 = 3;
            this.headingLensSaveRecall.Indent2 = 0;
            this.headingLensSaveRecall.Location = new Point(2, 439);
            this.headingLensSaveRecall.Name = "headingLensSaveRecall";
            this.headingLensSaveRecall.Padding = new Padding(0, 0, 0, 8);
            this.headingLensSaveRecall.SeperatorColor = SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new Size(275, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
            
            // panelLensMove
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
            this.panelLensMove.Size = new Size(275, 115);
            this.panelLensMove.TabIndex = 7;
            
            // buttonLensCentre2
            this.buttonLensCentre2.Image = ((Image)(componentResourceManager.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new Point(111, 13);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
            this.buttonLensCentre2.Padding = new Padding(0, 3, 0, 0);
            this.buttonLensCentre2.Size = new Size(50, 44);
            this.buttonLensCentre2.TabIndex = 32;
            this.buttonLensCentre2.TabStop = false;
            this.buttonLensCentre2.Text = "Centre";
            this.buttonLensCentre2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensCentre2.UseVisualStyleBackColor = true;
            this.buttonLensCentre2.Click += this.buttonLensCentre_Click;
            
            // buttonLensMoveStop
            this.buttonLensMoveStop.Image = ((Image)(componentResourceManager.GetObject("buttonLensMoveStop.Image")));
            this.buttonLensMoveStop.Location = new Point(111, 62);
            this.buttonLensMoveStop.Name = "buttonLensMoveStop";
            this.buttonLensMoveStop.Padding = new Padding(0, 3, 0, 0);
            this.buttonLensMoveStop.Size = new Size(50, 44);
            this.buttonLensMoveStop.TabIndex = 13;
            this.buttonLensMoveStop.TabStop = false;
            this.buttonLensMoveStop.Text = "Stop";
            this.buttonLensMoveStop.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensMoveStop.UseVisualStyleBackColor = true;
            this.buttonLensMoveStop.Click += this.buttonLensMoveStop_Click;
            
            // buttonLensDown
            this.buttonLensDown.Image = ((Image)(componentResourceManager.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new Point(216, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new Size(46, 44);
            this.buttonLensDown.TabIndex = 30;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += this.buttonLensDown_MouseDown;
            this.buttonLensDown.MouseUp += this.buttonLensDown_MouseUp;
            
            // buttonLensUp
            this.buttonLensUp.Image = ((Image)(componentResourceManager.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new Point(170, 13);
            this.buttonLensUp.Margin = new Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new Size(45, 44);
            this.buttonLensUp.TabIndex = 28;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += this.buttonLensUp_MouseDown;
            this.buttonLensUp.MouseUp += this.buttonLensUp_MouseUp;
            
            // buttonLensRight
            this.buttonLensRight.Image = ((Image)(componentResourceManager.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new Point(57, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new Size(45, 44);
            this.buttonLensRight.TabIndex = 31;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += this.buttonLensRight_MouseDown;
            this.buttonLensRight.MouseUp += this.buttonLensRight_MouseUp;
            
            // buttonLensLeft
            this.buttonLensLeft.Image = ((Image)(componentResourceManager.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new Point(12, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new Size(45, 44);
            this.buttonLensLeft.TabIndex = 29;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += this.buttonLensLeft_MouseDown;
            this.buttonLensLeft.MouseUp += this.buttonLensLeft_MouseUp;
            
            // headingLensMove
            this.headingLensMove.BackColor = Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = DockStyle.Top;
            this.headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLensMove.Image = ((Image)(componentResourceManager.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new Point(2, 298);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = SystemColors.ControlDark;
            this.headingLensMove.Size = new Size(275, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            
            // panelLensNudge
            this.panelLensNudge.BackColor = Color.Transparent;
            this.panelLensNudge.Controls.Add(this.buttonLensCentre);
            this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
            this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
            this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
            this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
            this.panelLensNudge.Dock = DockStyle.Top;
            this.panelLensNudge.Location = new Point(2, 227);
            this.panelLensNudge.Name = "panelLensNudge";
            this.panelLensNudge.Size = new Size(275, 71);
            this.panelLensNudge.TabIndex = 5;
            
            // buttonLensCentre
            this.buttonLensCentre.Image = ((Image)(componentResourceManager.GetObject("buttonLensCentre.Image")));
            this.buttonLensCentre.Location = new Point(111, 13);
            this.buttonLensCentre.Name = "buttonLensCentre";
            this.buttonLensCentre.Padding = new Padding(0, 3, 0, 0);
            this.buttonLensCentre.Size = new Size(50, 44);
            this.buttonLensCentre.TabIndex = 22;
            this.buttonLensCentre.TabStop = false;
            this.buttonLensCentre.Text = "Centre";
            this.buttonLensCentre.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensCentre.UseVisualStyleBackColor = true;
            this.buttonLensCentre.Click += this.buttonLensCentre_Click;
            
            // buttonNudgeDown
            this.buttonNudgeDown.Image = ((Image)(componentResourceManager.GetObject("buttonNudgeDown.Image")));
            this.buttonNudgeDown.Location = new Point(216, 13);
            this.buttonNudgeDown.Name = "buttonNudgeDown";
            this.buttonNudgeDown.Size = new Size(46, 44);
            this.buttonNudgeDown.TabIndex = 24;
            this.buttonNudgeDown.Text = "Down";
            this.buttonNudgeDown.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonNudgeDown.UseVisualStyleBackColor = true;
            this.buttonNudgeDown.Click += this.buttonNudgeDown_Click;
            
            // buttonNudgeUp
            this.buttonNudgeUp.Image = ((Image)(componentResourceManager.GetObject("buttonNudgeUp.Image")));
            this.buttonNudgeUp.Location = new Point(170, 13);
            this.buttonNudgeUp.Margin = new Padding(0);
            this.buttonNudgeUp.Name = "buttonNudgeUp";
            this.buttonNudgeUp.Size = new Size(45, 44);
            this.buttonNudgeUp.TabIndex = 20;
            this.buttonNudgeUp.Text = "Up";
            this.buttonNudgeUp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonNudgeUp.UseVisualStyleBackColor = true;
            this.buttonNudgeUp.Click += this.buttonNudgeUp_Click;
            
            // buttonNudgeRight
            this.buttonNudgeRight.Image = ((Image)(componentResourceManager.GetObject("buttonNudgeRight.Image")));
            this.buttonNudgeRight.Location = new Point(57, 13);
            this.buttonNudgeRight.Name = "buttonNudgeRight";
            this.buttonNudgeRight.Size = new Size(45, 44);
            this.buttonNudgeRight.TabIndex = 23;
            this.buttonNudgeRight.Text = "Right";
            this.buttonNudgeRight.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonNudgeRight.UseVisualStyleBackColor = true;
            this.buttonNudgeRight.Click += this.buttonNudgeRight_Click;
            
            // buttonNudgeLeft
            this.buttonNudgeLeft.Image = ((Image)(componentResourceManager.GetObject("buttonNudgeLeft.Image")));
            this.buttonNudgeLeft.Location = new Point(12, 13);
            this.buttonNudgeLeft.Name = "buttonNudgeLeft";
            this.buttonNudgeLeft.Size = new Size(45, 44);
            this.buttonNudgeLeft.TabIndex = 21;
            this.buttonNudgeLeft.Text = "Left";
            this.buttonNudgeLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonNudgeLeft.UseVisualStyleBackColor = true;
            this.buttonNudgeLeft.Click += this.buttonNudgeLeft_Click;
            
            // headingLensNudge
            this.headingLensNudge.BackColor = Color.Transparent;
            this.headingLensNudge.Caption = "Nudge";
            this.headingLensNudge.Dock = DockStyle.Top;
            this.headingLensNudge.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLensNudge.Image = ((Image)(componentResourceManager.GetObject("headingLensNudge.Image")));
            this.headingLensNudge.Indent1 = 3;
            this.headingLensNudge.Indent2 = 0;
            this.headingLensNudge.Location = new Point(2, 201);
            this.headingLensNudge.Name = "headingLensNudge";
            this.headingLensNudge.Padding = new Padding(0, 0, 0, 8);
            this.headingLensNudge.SeperatorColor = SystemColors.ControlDark;
            this.headingLensNudge.Size = new Size(275, 26);
            this.headingLensNudge.TabIndex = 4;
            this.headingLensNudge.TabStop = false;
            
            // panelLensFocus
            this.panelLensFocus.BackColor = Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusStop);
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = DockStyle.Top;
            this.panelLensFocus.Location = new Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new Size(275, 70);
            this.panelLensFocus.TabIndex = 3;
            
            // buttonFocusStop
            this.buttonFocusStop.Image = ((Image)(componentResourceManager.GetObject("buttonFocusStop.Image")));
            this.buttonFocusStop.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonFocusStop.Location = new Point(164, 10);
            this.buttonFocusStop.Name = "buttonFocusStop";
            this.buttonFocusStop.Size = new Size(98, 24);
            this.buttonFocusStop.TabIndex = 6;
            this.buttonFocusStop.Text = "Focus Stop";
            this.buttonFocusStop.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFocusStop.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFocusStop.UseVisualStyleBackColor = true;
            this.buttonFocusStop.Click += this.buttonFocusStop_Click;
            
            // buttonFocusFar
            this.buttonFocusFar.Image = ((Image)(componentResourceManager.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new Size(98, 24);
            this.buttonFocusFar.TabIndex = 5;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += this.buttonFocusFar_MouseDown;
            this.buttonFocusFar.MouseUp += this.buttonFocus_MouseUp;
            
            // buttonFocusNear
            this.buttonFocusNear.Image = ((Image)(componentResourceManager.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new Size(98, 24);
            this.buttonFocusNear.TabIndex = 4;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += this.buttonFocusNear_MouseDown;
            this.buttonFocusNear.MouseUp += this.buttonFocus_MouseUp;
            
            // headingLensFocus
            this.headingLensFocus.BackColor = Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = DockStyle.Top;
            this.headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLensFocus.Image = ((Image)(componentResourceManager.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new Point(2, 105);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = SystemColors.ControlDark;
            this.headingLensFocus.Size = new Size(275, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            
            // panelLensZoom
            this.panelLensZoom.BackColor = Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomStop);
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = DockStyle.Top;
            this.panelLensZoom.Location = new Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new Size(275, 70);
            this.panelLensZoom.TabIndex = 1;
            
            // buttonZoomStop
            this.buttonZoomStop.Image = ((Image)(componentResourceManager.GetObject("buttonZoomStop.Image")));
            this.buttonZoomStop.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonZoomStop.Location = new Point(164, 9);
            this.buttonZoomStop.Name = "buttonZoomStop";
            this.buttonZoomStop.Size = new Size(98, 24);
            this.buttonZoomStop.TabIndex = 2;
            this.buttonZoomStop.Text = "Zoom Stop";
            this.buttonZoomStop.TextAlign = ContentAlignment.MiddleRight;
            this.buttonZoomStop.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonZoomStop.UseVisualStyleBackColor = true;
            this.buttonZoomStop.Click += this.buttonZoomStop_Click;
            
            // buttonZoomOut
            this.buttonZoomOut.Image = ((Image)(componentResourceManager.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonZoomOut.Location = new Point(12, 36);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new Size(98, 24);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom (-)";
            this.buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
            this.buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += this.buttonZoomOut_MouseDown;
            this.buttonZoomOut.MouseUp += this.buttonZoom_MouseUp;
            
            // buttonZoomIn
            this.buttonZoomIn.Image = ((Image)(componentResourceManager.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonZoomIn.Location = new Point(12, 9);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new Size(98, 24);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom (+)";
            this.buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
            this.buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += this.buttonZoomIn_MouseDown;
            this.buttonZoomIn.MouseUp += this.buttonZoom_MouseUp;
            
            // headingLensZoom
            this.headingLensZoom.BackColor = Color.Transparent;
            this.headingLensZoom.Caption = "Zoom";
            this.headingLensZoom.Dock = DockStyle.Top;
            this.headingLensZoom.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLensZoom.Image = ((Image)(componentResourceManager.GetObject("headingLensZoom.Image")));
            this.headingLensZoom.Indent1 = 3;
            this.headingLensZoom.Indent2 = 0;
            this.headingLensZoom.Location = new Point(2, 9);
            this.headingLensZoom.Name = "headingLensZoom";
            this.headingLensZoom.Padding = new Padding(0, 0, 0, 8);
            this.headingLensZoom.SeperatorColor = SystemColors.ControlDark;
            this.headingLensZoom.Size = new Size(275, 26);
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            
            // taskPaneLamps
            this.taskPaneLamps.Controls.Add(this.groupLamps);
            this.taskPaneLamps.Dock = DockStyle.Fill;
            this.taskPaneLamps.Location = new Point(0, 0);
            this.taskPaneLamps.Name = "taskPaneLamps";
            this.taskPaneLamps.Size = new Size(279, 822);
            this.taskPaneLamps.TabIndex = 13;
            this.taskPaneLamps.EnabledChanged += this.taskPaneLamps_EnabledChanged;
            
            // groupLamps
            this.groupLamps.AutoScroll = true;
            this.groupLamps.Controls.Add(this.groupLampAdvanced);
            this.groupLamps.Controls.Add(this.groupLamp4);
            this.groupLamps.Controls.Add(this.groupLamp3);
            this.groupLamps.Controls.Add(this.groupLamp2);
            this.groupLamps.Controls.Add(this.groupLamp1);
            this.groupLamps.Controls.Add(this.paramLampPower);
            this.groupLamps.Controls.Add(this.paramLampMode);
            this.groupLamps.Controls.Add(this.headingLampMode);
            this.groupLamps.Dock = DockStyle.Fill;
            this.groupLamps.Location = new Point(0, 0);
            this.groupLamps.Name = "groupLamps";
            this.groupLamps.Padding = new Padding(2, 9, 2, 2);
            this.groupLamps.Size = new Size(279, 822);
            this.groupLamps.TabIndex = 0;
            
            // groupLampAdvanced
            this.groupLampAdvanced.AutoScroll = true;
            this.groupLampAdvanced.BackColor = Color.Transparent;
            this.groupLampAdvanced.Controls.Add(this.paramLampConditioning);
            this.groupLampAdvanced.Controls.Add(this.paramLampCompLevel);
            this.groupLampAdvanced.Controls.Add(this.paramLampCompMode);
            this.groupLampAdvanced.Controls.Add(this.headingLampAdvanced);
            this.groupLampAdvanced.Dock = DockStyle.Top;
            this.groupLampAdvanced.Location = new Point(2, 488);
            this.groupLampAdvanced.Name = "groupLampAdvanced";
            this.groupLampAdvanced.Padding = new Padding(2);
            this.groupLampAdvanced.Size = new Size(275, 152);
            this.groupLampAdvanced.TabIndex = 11;
            
            // paramLampConditioning
            this.paramLampConditioning.BackColor = Color.Transparent;
            this.paramLampConditioning.Dock = DockStyle.Top;
            this.paramLampConditioning.Indent1 = 20;
            this.paramLampConditioning.Indent2 = 0;
            this.paramLampConditioning.Location = new Point(2, 114);
            this.paramLampConditioning.Name = "paramLampConditioning";
            this.paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
            this.paramLampConditioning.Size = new Size(271, 32);
            this.paramLampConditioning.TabIndex = 13;
            
            // paramLampCompLevel
            this.paramLampCompLevel.BackColor = Color.Transparent;
            this.paramLampCompLevel.Caption = "Level";
            this.paramLampCompLevel.Dock = DockStyle.Top;
            this.paramLampCompLevel.Indent1 = 12;
            this.paramLampCompLevel.Indent2 = 17;
            this.paramLampCompLevel.Indent3 = 225;
            this.paramLampCompLevel.Location = new Point(2, 66);
            this.paramLampCompLevel.Name = "paramLampCompLevel";
            this.paramLampCompLevel.NUDIncrement = new Decimal(new int[]{1, 0, 0, 0});
            this.paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
            this.paramLampCompLevel.Size = new Size(271, 48);
            this.paramLampCompLevel.TabIndex = 12;
            
            // paramLampCompMode
            this.paramLampCompMode.BackColor = Color.Transparent;
            this.paramLampCompMode.Caption = "Compensation";
            this.paramLampCompMode.Dock = DockStyle.Top;
            this.paramLampCompMode.Indent1 = 12;
            this.paramLampCompMode.Indent2 = 130;
            this.paramLampCompMode.Indent3 = 0;
            this.paramLampCompMode.Location = new Point(2, 31);
            this.paramLampCompMode.Name = "paramLampCompMode";
            this.paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
            this.paramLampCompMode.Size = new Size(271, 35);
            this.paramLampCompMode.TabIndex = 11;
            
            // headingLampAdvanced
            this.headingLampAdvanced.BackColor = Color.Transparent;
            this.headingLampAdvanced.Caption = "Advanced Settings";
            this.headingLampAdvanced.Dock = DockStyle.Top;
            this.headingLampAdvanced.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLampAdvanced.Image = ((Image)(componentResourceManager.GetObject("headingLampAdvanced.Image")));
            this.headingLampAdvanced.Indent1 = 3;
            this.headingLampAdvanced.Indent2 = 0;
            this.headingLampAdvanced.Location = new Point(2, 2);
            this.headingLampAdvanced.Name = "headingLampAdvanced";
            this.headingLampAdvanced.Padding = new Padding(0, 0, 0, 8);
            this.headingLampAdvanced.SeperatorColor = SystemColors.ControlDark;
            this.headingLampAdvanced.Size = new Size(271, 29);
            this.headingLampAdvanced.TabIndex = 0;
            
            // groupLamp4
            this.groupLamp4.AutoScroll = true;
            this.groupLamp4.BackColor = Color.Transparent;
            this.groupLamp4.Controls.Add(this.paramLamp4Starts);
            this.groupLamp4.Controls.Add(this.paramLamp4Hours);
            this.groupLamp4.Controls.Add(this.headingLamp4);
            this.groupLamp4.Dock = DockStyle.Top;
            this.groupLamp4.Location = new Point(2, 393);
            this.groupLamp4.Name = "groupLamp4";
            this.groupLamp4.Padding = new Padding(2);
            this.groupLamp4.Size = new Size(275, 95);
            this.groupLamp4.TabIndex = 7;
            
            // paramLamp4Starts
            this.paramLamp4Starts.BackColor = Color.Transparent;
            this.paramLamp4Starts.Caption = "Lamp starts";
            this.paramLamp4Starts.Dock = DockStyle.Top;
            this.paramLamp4Starts.Indent1 = 14;
            this.paramLamp4Starts.Indent2 = 130;
            this.paramLamp4Starts.Location = new Point(2, 55);
            this.paramLamp4Starts.Name = "paramLamp4Starts";
            this.paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
            this.paramLamp4Starts.Size = new Size(271, 27);
            this.paramLamp4Starts.TabIndex = 21;
            this.paramLamp4Starts.TabStop = false;
            this.paramLamp4Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // paramLamp4Hours
            this.paramLamp4Hours.BackColor = Color.Transparent;
            this.paramLamp4Hours.Caption = "Lamp hours";
            this.paramLamp4Hours.Dock = DockStyle.Top;
            this.paramLamp4Hours.Indent1 = 14;
            this.paramLamp4Hours.Indent2 = 130;
            this.paramLamp4Hours.Location = new Point(2, 28);
            this.paramLamp4Hours.Name = "paramLamp4Hours";
            this.paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
            this.paramLamp4Hours.Size = new Size(271, 27);
            this.paramLamp4Hours.TabIndex = 20;
            this.paramLamp4Hours.TabStop = false;
            this.paramLamp4Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // headingLamp4
            this.headingLamp4.BackColor = Color.Transparent;
            this.headingLamp4.Caption = "Lamp 4";
            this.headingLamp4.Dock = DockStyle.Top;
            this.headingLamp4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLamp4.Image = ((Image)(componentResourceManager.GetObject("headingLamp4.Image")));
            this.headingLamp4.Indent1 = 3;
            this.headingLamp4.Indent2 = 0;
            this.headingLamp4.Location = new Point(2, 2);
            this.headingLamp4.Name = "headingLamp4";
            this.headingLamp4.Padding = new Padding(0, 0, 0, 8);
            this.headingLamp4.SeperatorColor = SystemColors.ControlDark;
            this.headingLamp4.Size = new Size(271, 26);
            this.headingLamp4.TabIndex = 19;
            this.headingLamp4.TabStop = false;
            
            // groupLamp3
            this.groupLamp3.AutoScroll = true;
            this.groupLamp3.BackColor = Color.Transparent;
            this.groupLamp3.Controls.Add(this.paramLamp3Starts);
            this.groupLamp3.Controls.Add(this.paramLamp3Hours);
            this.groupLamp3.Controls.Add(this.headingLamp3);
            this.groupLamp3.Dock = DockStyle.Top;
            this.groupLamp3.Location = new Point(2, 298);
            this.groupLamp3.Name = "groupLamp3";
            this.groupLamp3.Padding = new Padding(2);
            this.groupLamp3.Size = new Size(275, 95);
            this.groupLamp3.TabIndex = 6;
            
            // paramLamp3Starts
            this.paramLamp3Starts.BackColor = Color.Transparent;
            this.paramLamp3Starts.Caption = "Lamp starts";
            this.paramLamp3Starts.Dock = DockStyle.Top;
            this.paramLamp3Starts.Indent1 = 14;
            this.paramLamp3Starts.Indent2 = 130;
            this.paramLamp3Starts.Location = new Point(2, 55);
            this.paramLamp3Starts.Name = "paramLamp3Starts";
            this.paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
            this.paramLamp3Starts.Size = new Size(271, 27);
            this.paramLamp3Starts.TabIndex = 17;
            this.paramLamp3Starts.TabStop = false;
            this.paramLamp3Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // paramLamp3Hours
            this.paramLamp3Hours.BackColor = Color.Transparent;
            this.paramLamp3Hours.Caption = "Lamp hours";
            this.paramLamp3Hours.Dock = DockStyle.Top;
            this.paramLamp3Hours.Indent1 = 14;
            this.paramLamp3Hours.Indent2 = 130;
            this.paramLamp3Hours.Location = new Point(2, 28);
            this.paramLamp3Hours.Name = "paramLamp3Hours";
            this.paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
            this.paramLamp3Hours.Size = new Size(271, 27);
            this.paramLamp3Hours.TabIndex = 16;
            this.paramLamp3Hours.TabStop = false;
            this.paramLamp3Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // headingLamp3
            this.headingLamp3.BackColor = Color.Transparent;
            this.headingLamp3.Caption = "Lamp 3";
            this.headingLamp3.Dock = DockStyle.Top;
            this.headingLamp3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLamp3.Image = ((Image)(componentResourceManager.GetObject("headingLamp3.Image")));
            this.headingLamp3.Indent1 = 3;
            this.headingLamp3.Indent2 = 0;
            this.headingLamp3.Location = new Point(2, 2);
            this.headingLamp3.Name = "headingLamp3";
            this.headingLamp3.Padding = new Padding(0, 0, 0, 8);
            this.headingLamp3.SeperatorColor = SystemColors.ControlDark;
            this.headingLamp3.Size = new Size(271, 26);
            this.headingLamp3.TabIndex = 15;
            this.headingLamp3.TabStop = false;
            
            // groupLamp2
            this.groupLamp2.AutoScroll = true;
            this.groupLamp2.BackColor = Color.Transparent;
            this.groupLamp2.Controls.Add(this.paramLamp2Starts);
            this.groupLamp2.Controls.Add(this.paramLamp2Hours);
            this.groupLamp2.Controls.Add(this.headingLamp2);
            this.groupLamp2.Dock = DockStyle.Top;
            this.groupLamp2.Location = new Point(2, 203);
            this.groupLamp2.Name = "groupLamp2";
            this.groupLamp2.Padding = new Padding(2);
            this.groupLamp2.Size = new Size(275, 95);
            this.groupLamp2.TabIndex = 5;
            
            // paramLamp2Starts
            this.paramLamp2Starts.BackColor = Color.Transparent;
            this.paramLamp2Starts.Caption = "Lamp starts";
            this.paramLamp2Starts.Dock = DockStyle.Top;
            this.paramLamp2Starts.Indent1 = 14;
            this.paramLamp2Starts.Indent2 = 130;
            this.paramLamp2Starts.Location = new Point(2, 55);
            this.paramLamp2Starts.Name = "paramLamp2Starts";
            this.paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
            this.paramLamp2Starts.Size = new Size(271, 27);
            this.paramLamp2Starts.TabIndex = 13;
            this.paramLamp2Starts.TabStop = false;
            this.paramLamp2Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // paramLamp2Hours
            this.paramLamp2Hours.BackColor = Color.Transparent;
            this.paramLamp2Hours.Caption = "Lamp hours";
            this.paramLamp2Hours.Dock = DockStyle.Top;
            this.paramLamp2Hours.Indent1 = 14;
            this.paramLamp2Hours.Indent2 = 130;
            this.paramLamp2Hours.Location = new Point(2, 28);
            this.paramLamp2Hours.Name = "paramLamp2Hours";
            this.paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
            this.paramLamp2Hours.Size = new Size(271, 27);
            this.paramLamp2Hours.TabIndex = 12;
            this.paramLamp2Hours.TabStop = false;
            this.paramLamp2Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // headingLamp2
            this.headingLamp2.BackColor = Color.Transparent;
            this.headingLamp2.Caption = "Lamp 2";
            this.headingLamp2.Dock = DockStyle.Top;
            this.headingLamp2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLamp2.Image = ((Image)(componentResourceManager.GetObject("headingLamp2.Image")));
            this.headingLamp2.Indent1 = 3;
            this.headingLamp2.Indent2 = 0;
            this.headingLamp2.Location = new Point(2, 2);
            this.headingLamp2.Name = "headingLamp2";
            this.headingLamp2.Padding = new Padding(0, 0, 0, 8);
            this.headingLamp2.SeperatorColor = SystemColors.ControlDark;
            this.headingLamp2.Size = new Size(271, 26);
            this.headingLamp2.TabIndex = 11;
            this.headingLamp2.TabStop = false;
            
            // groupLamp1
            this.groupLamp1.AutoScroll = true;
            this.groupLamp1.BackColor = Color.Transparent;
            this.groupLamp1.Controls.Add(this.paramLamp1Starts);
            this.groupLamp1.Controls.Add(this.paramLamp1Hours);
            this.groupLamp1.Controls.Add(this.paramHeading2);
            this.groupLamp1.Dock = DockStyle.Top;
            this.groupLamp1.Location = new Point(2, 108);
            this.groupLamp1.Name = "groupLamp1";
            this.groupLamp1.Padding = new Padding(2);
            this.groupLamp1.Size = new Size(275, 95);
            this.groupLamp1.TabIndex = 4;
            
            // paramLamp1Starts
            this.paramLamp1Starts.BackColor = Color.Transparent;
            this.paramLamp1Starts.Caption = "Lamp starts";
            this.paramLamp1Starts.Dock = DockStyle.Top;
            this.paramLamp1Starts.Indent1 = 14;
            this.paramLamp1Starts.Indent2 = 130;
            this.paramLamp1Starts.Location = new Point(2, 55);
            this.paramLamp1Starts.Name = "paramLamp1Starts";
            this.paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
            this.paramLamp1Starts.Size = new Size(271, 27);
            this.paramLamp1Starts.TabIndex = 9;
            this.paramLamp1Starts.TabStop = false;
            this.paramLamp1Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // paramLamp1Hours
            this.paramLamp1Hours.BackColor = Color.Transparent;
            this.paramLamp1Hours.Caption = "Lamp hours";
            this.paramLamp1Hours.Dock = DockStyle.Top;
            this.paramLamp1Hours.Indent1 = 14;
            this.paramLamp1Hours.Indent2 = 130;
            this.paramLamp1Hours.Location = new Point(2, 28);
            this.paramLamp1Hours.Name = "paramLamp1Hours";
            this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
            this.paramLamp1Hours.Size = new Size(271, 27);
            this.paramLamp1Hours.TabIndex = 8;
            this.paramLamp1Hours.TabStop = false;
            this.paramLamp1Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // paramHeading2
            this.paramHeading2.BackColor = Color.Transparent;
            this.paramHeading2.Caption = "Lamp 1";
            this.paramHeading2.Dock = DockStyle.Top;
            this.paramHeading2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.paramHeading2.Image = ((Image)(componentResourceManager.GetObject("paramHeading2.Image")));
            this.paramHeading2.Indent1 = 3;
            this.paramHeading2.Indent2 = 0;
            this.paramHeading2.Location = new Point(2, 2);
            this.paramHeading2.Name = "paramHeading2";
            this.paramHeading2.Padding = new Padding(0, 0, 0, 8);
            this.paramHeading2.SeperatorColor = SystemColors.ControlDark;
            this.paramHeading2.Size = new Size(271, 26);
            this.paramHeading2.TabIndex = 7;
            this.paramHeading2.TabStop = false;
            
            // paramLampPower
            this.paramLampPower.BackColor = Color.Transparent;
            this.paramLampPower.Caption = "Power";
            this.paramLampPower.Dock = DockStyle.Top;
            this.paramLampPower.Indent1 = 12;
            this.paramLampPower.Indent2 = 94;
            this.paramLampPower.Indent3 = 225;
            this.paramLampPower.Location = new Point(2, 73);
            this.paramLampPower.Name = "paramLampPower";
            this.paramLampPower.NUDIncrement = new Decimal(new int[]{1, 0, 0, 0});
            this.paramLampPower.Parameter = ProjectorCommand.LampPower;
            this.paramLampPower.Size = new Size(275, 35);
            this.paramLampPower.TabIndex = 1;
            
            // paramLampMode
            this.paramLampMode.BackColor = Color.Transparent;
            this.paramLampMode.Caption = "Lamp Mode";
            this.paramLampMode.Dock = DockStyle.Top;
            this.paramLampMode.Indent1 = 12;
            this.paramLampMode.Indent2 = 100;
            this.paramLampMode.Indent3 = 230;
            this.paramLampMode.Location = new Point(2, 41);
            this.paramLampMode.Name = "paramLampMode";
            this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
            this.paramLampMode.Size = new Size(275, 32);
            this.paramLampMode.TabIndex = 0;
            
            // headingLampMode
            this.headingLampMode.BackColor = Color.Transparent;
            this.headingLampMode.Caption = "Lamp Settings";
            this.headingLampMode.Dock = DockStyle.Top;
            this.headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingLampMode.Image = ((Image)(componentResourceManager.GetObject("headingLampMode.Image")));
            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;
            this.headingLampMode.Location = new Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = SystemColors.ControlDark;
            this.headingLampMode.Size = new Size(275, 32);
            this.headingLampMode.TabIndex = 0;
            this.headingLampMode.TabStop = false;
            
            // taskPaneInputConfig
            this.taskPaneInputConfig.Controls.Add(this.groupInputConfig);
            this.taskPaneInputConfig.Dock = DockStyle.Fill;
            this.taskPaneInputConfig.Location = new Point(0, 0);
            this.taskPaneInputConfig.Name = "taskPaneInputConfig";
            this.taskPaneInputConfig.Size = new Size(279, 822);
            this.taskPaneInputConfig.TabIndex = 16;
            
            // groupInputConfig
            this.groupInputConfig.AutoScroll = true;
            this.groupInputConfig.Controls.Add(this.param3GSDI);
            this.groupInputConfig.Controls.Add(this.heading3GSDI);
            this.groupInputConfig.Controls.Add(this.paramCompSyncType);
            this.groupInputConfig.Controls.Add(this.paramCompColorSpace);
            this.groupInputConfig.Controls.Add(this.headingComponent);
            this.groupInputConfig.Controls.Add(this.paramDVIBoostEQ);
            this.groupInputConfig.Controls.Add(this.paramDVIPort);
            this.groupInputConfig.Controls.Add(this.paramDigitalRange);
            this.groupInputConfig.Controls.Add(this.paramDigitalColorSpace);
            this.groupInputConfig.Controls.Add(this.headingDVIHDMI);
            this.groupInputConfig.Dock = DockStyle.Fill;
            this.groupInputConfig.Location = new Point(0, 0);
            this.groupInputConfig.Name = "groupInputConfig";
            this.groupInputConfig.Padding = new Padding(2, 9, 2, 2);
            this.groupInputConfig.Size = new Size(279, 822);
            this.groupInputConfig.TabIndex = 0;
            
            // param3GSDI
            this.param3GSDI.BackColor = Color.Transparent;
            this.param3GSDI.Dock = DockStyle.Top;
            this.param3GSDI.Indent1 = 12;
            this.param3GSDI.Indent2 = 109;
            this.param3GSDI.Indent3 = 248;
            this.param3GSDI.Location = new Point(2, 313);
            this.param3GSDI.Name = "param3GSDI";
            this.param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
            this.param3GSDI.Size = new Size(275, 40);
            this.param3GSDI.TabIndex = 6;
            
            // heading3GSDI
            this.heading3GSDI.BackColor = Color.Transparent;
            this.heading3GSDI.Caption = "3G-SDI";
            this.heading3GSDI.Dock = DockStyle.Top;
            this.heading3GSDI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.heading3GSDI.Image = ((Image)(componentResourceManager.GetObject("heading3GSDI.Image")));
            this.heading3GSDI.Indent1 = 3;
            this.heading3GSDI.Indent2 = 0;
            this.heading3GSDI.Location = new Point(2, 281);
            this.heading3GSDI.Name = "heading3GSDI";
            this.heading3GSDI.Padding = new Padding(0, 0, 0, 8);
            this.heading3GSDI.SeperatorColor = SystemColors.ControlDark;
            this.heading3GSDI.Size = new Size(275, 32);
            this.heading3GSDI.TabIndex = 8;
            this.heading3GSDI.TabStop = false;
            
            // paramCompSyncType
            this.paramCompSyncType.BackColor = Color.Transparent;
            this.paramCompSyncType.Caption = "Sync type";
            this.paramCompSyncType.Dock = DockStyle.Top;
            this.paramCompSyncType.Indent1 = 12;
            this.paramCompSyncType.Indent2 = 109;
            this.paramCompSyncType.Indent3 = 248;
            this.paramCompSyncType.Location = new Point(2, 233);
            this.paramCompSyncType.Name = "paramCompSyncType";
            this.paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
            this.paramCompSyncType.Size = new Size(275, 48);
            this.paramCompSyncType.TabIndex = 5;
            
            // paramCompColorSpace
            this.paramCompColorSpace.BackColor = Color.Transparent;
            this.paramCompColorSpace.Caption = "Color space";
            this.paramCompColorSpace.Dock = DockStyle.Top;
            this.paramCompColorSpace.Indent1 = 12;
            this.paramCompColorSpace.Indent2 = 109;
            this.paramCompColorSpace.Indent3 = 248;
            this.paramCompColorSpace.Location = new Point(2, 206);
            this.paramCompColorSpace.Name = "paramCompColorSpace";
            this.paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
            this.paramCompColorSpace.Size = new Size(275, 27);
            this.paramCompColorSpace.TabIndex = 4;
            
            // headingComponent
            this.headingComponent.BackColor = Color.Transparent;
            this.headingComponent.Caption = "Component";
            this.headingComponent.Dock = DockStyle.Top;
            this.headingComponent.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingComponent.Image = ((Image)(componentResourceManager.GetObject("headingComponent.Image")));
            this.headingComponent.Indent1 = 3;
            this.headingComponent.Indent2 = 0;
            this.headingComponent.Location = new Point(2, 174);
            this.headingComponent.Name = "headingComponent";
            this.headingComponent.Padding = new Padding(0, 0, 0, 8);
            this.headingComponent.SeperatorColor = SystemColors.ControlDark;
            this.headingComponent.Size = new Size(275, 32);
            this.headingComponent.TabIndex = 5;
            this.headingComponent.TabStop = false;
            
            // paramDVIBoostEQ
            this.paramDVIBoostEQ.BackColor = Color.Transparent;
            this.paramDVIBoostEQ.Dock = DockStyle.Top;
            this.paramDVIBoostEQ.Indent1 = 17;
            this.paramDVIBoostEQ.Indent2 = 0;
            this.paramDVIBoostEQ.Location = new Point(2, 130);
            this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
            this.paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
            this.paramDVIBoostEQ.Size = new Size(275, 44);
            this.paramDVIBoostEQ.TabIndex = 3;
            
            // paramDVIPort
            this.paramDVIPort.BackColor = Color.Transparent;
            this.paramDVIPort.Dock = DockStyle.Top;
            this.paramDVIPort.Indent1 = 12;
            this.paramDVIPort.Indent2 = 109;
            this.paramDVIPort.Indent3 = 248;
            this.paramDVIPort.Location = new Point(2, 95);
            this.paramDVIPort.Name = "paramDVIPort";
            this.paramDVIPort.Parameter = ProjectorCommand.DviPort;
            this.paramDVIPort.Size = new Size(275, 35);
            this.paramDVIPort.TabIndex = 2;
            
            // paramDigitalRange
            this.paramDigitalRange.BackColor = Color.Transparent;
            this.paramDigitalRange.Caption = "Digital range";
            this.paramDigitalRange.Dock = DockStyle.Top;
            this.paramDigitalRange.Indent1 = 12;
            this.paramDigitalRange.Indent2 = 109;
            this.paramDigitalRange.Indent3 = 248;
            this.paramDigitalRange.Location = new Point(2, 68);
            this.paramDigitalRange.Name = "paramDigitalRange";
            this.paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
            this.paramDigitalRange.Size = new Size(275, 27);
            this.paramDigitalRange.TabIndex = 1;
            
            // paramDigitalColorSpace
            this.paramDigitalColorSpace.BackColor = Color.Transparent;
            this.paramDigitalColorSpace.Caption = "Color space";
            this.paramDigitalColorSpace.Dock = DockStyle.Top;
            this.paramDigitalColorSpace.Indent1 = 12;
            this.paramDigitalColorSpace.Indent2 = 109;
            this.paramDigitalColorSpace.Indent3 = 248;
            this.paramDigitalColorSpace.Location = new Point(2, 41);
            this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
            this.paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
            this.paramDigitalColorSpace.Size = new Size(275, 27);
            this.paramDigitalColorSpace.TabIndex = 0;
            
            // headingDVIHDMI
            this.headingDVIHDMI.BackColor = Color.Transparent;
            this.headingDVIHDMI.Caption = "DVI / HDMI";
            this.headingDVIHDMI.Dock = DockStyle.Top;
            this.headingDVIHDMI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingDVIHDMI.Image = ((Image)(componentResourceManager.GetObject("headingDVIHDMI.Image")));
            this.headingDVIHDMI.Indent1 = 3;
            this.headingDVIHDMI.Indent2 = 0;
            this.headingDVIHDMI.Location = new Point(2, 9);
            this.headingDVIHDMI.Name = "headingDVIHDMI";
            this.headingDVIHDMI.Padding = new Padding(0, 0, 0, 8);
            this.headingDVIHDMI.SeperatorColor = SystemColors.ControlDark;
            this.headingDVIHDMI.Size = new Size(275, 32);
            this.headingDVIHDMI.TabIndex = 0;
            this.headingDVIHDMI.TabStop = false;
            
            // taskPaneInput
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = DockStyle.Fill;
            this.taskPaneInput.Location = new Point(0, 0);
            this.taskPaneInput.Margin = new Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new Size(279, 822);
            this.taskPaneInput.TabIndex = 1;
            
            // groupInput
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.linkInputVGASetup);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = DockStyle.Fill;
            this.groupInput.Location = new Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new Padding(2, 9, 2, 2);
            this.groupInput.Size = new Size(279, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            
            // linkInputVGASetup
            this.linkInputVGASetup.BackColor = Color.Transparent;
            this.linkInputVGASetup.Caption = "VGA Setup";
            this.linkInputVGASetup.Dock = DockStyle.Top;
            this.linkInputVGASetup.Enabled = false;
            this.linkInputVGASetup.Image = ((Image)(componentResourceManager.GetObject("linkInputVGASetup.Image")));
            this.linkInputVGASetup.Indent1 = 15;
            this.linkInputVGASetup.Indent2 = 0;
            this.linkInputVGASetup.Location = new Point(2, 152);
            this.linkInputVGASetup.Name = "linkInputVGASetup";
            this.linkInputVGASetup.Size = new Size(275, 24);
            this.linkInputVGASetup.TabIndex = 16;
            this.linkInputVGASetup.Clicked += this.linkInputVGASetup_Clicked;
            
            // paramTestPattern
            this.paramTestPattern.BackColor = Color.Transparent;
            this.paramTestPattern.Dock = DockStyle.Top;
            this.paramTestPattern.Enabled = false;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new Point(2, 120);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new Size(275, 32);
            this.paramTestPattern.TabIndex = 1;
            
            // headingInputFutherOptions
            this.headingInputFutherOptions.BackColor = Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = DockStyle.Top;
            this.headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.headingInputFutherOptions.Image = ((Image)(componentResourceManager.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new Point(2, 88);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            
            // paramInput
            this.paramInput.BackColor = Color.Transparent;
            this.paramInput.Dock = DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = ProjectorCommand.Input2D;
            this.paramInput.Size = new Size(275, 47);
            this.paramInput.TabIndex = 0;
            
            // paramInputCaption
            this.paramInputCaption.BackColor = Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = DockStyle.Top;
            this.paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.paramInputCaption.Image = ((Image)(componentResourceManager.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = SystemColors.ControlDark;
            this.paramInputCaption.Size = new Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            
            // taskPaneInformation
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = DockStyle.Fill;
            this.taskPaneInformation.Location = new Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new Size(279, 822);
            this.taskPaneInformation.TabIndex = 11;
            
            // groupInformation
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.groupInfoLamps);
            this.groupInformation.Controls.Add(this.group3DInformation);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = DockStyle.Fill;
            this.groupInformation.Location = new Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new Padding(2, 9, 2, 2);
            this.groupInformation.Size = new Size(279, 822);
            this.groupInformation.TabIndex = 0;
            
            // groupInfoLamps
            this.groupInfoLamps.AutoScroll = true;
            this.groupInfoLamps.BackColor = Color.Transparent;
            this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
            this.groupInfoLamps.Controls.Add(this.headingLampInfo);
            this.groupInfoLamps.Dock = DockStyle.Top;
            this.groupInfoLamps.Location = new Point(2, 467);
            this.groupInfoLamps.Name = "groupInfoLamps";
            this.groupInfoLamps.Padding = new Padding(2);
            this.groupInfoLamps.Size = new Size(275, 156);
            this.groupInfoLamps.TabIndex = 27;
            
            // paramLamp4Serial
            this.paramLamp4Serial.BackColor = Color.Transparent;
            this.paramLamp4Serial.Caption = "Lamp 4 serial";
            this.paramLamp4Serial.Dock = DockStyle.Top;
            this.paramLamp4Serial.Indent1 = 12;
            this.paramLamp4Serial.Indent2 = 109;
            this.paramLamp4Serial.Location = new Point(2, 115);
            this.paramLamp4Serial.Name = "paramLamp4Serial";
            this.paramLamp4Serial.Parameter = ProjectorCommand.Lamp4Serial;
            this.paramLamp4Serial.Size = new Size(271, 30);
            this.paramLamp4Serial.TabIndex = 30;
            this.paramLamp4Serial.TabStop = false;
            this.paramLamp4Serial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            
            // paramLamp3Serial
            this.paramLamp3Serial.BackColor = Color.Transparent;
            this.paramLamp3Serial.Caption = "Lamp 3 serial";
            this.paramLamp3Serial.Dock = DockStyle.Top;
            this.paramLamp3Serial.Indent1 = 12;
            this.paramLamp3Serial.Indent2 = 109;
            this.paramLamp3Serial.Location = new Point(2, 88);
            this.paramLamp3Serial.Name = "paramLamp3Serial";
            this.paramLamp3Serial.Parameter = ProjectorCommand.Lamp3Serial;
            this.paramLamp3Serial.Size = new Size(271, 27);
            this.paramLamp3Serial.TabIndex = 29;
            this.paramLamp3Serial.TabStop = false;
        }
    }
}
