namespace DRATEREX.Projector.Model.Lightning3D
{
	public partial class TasksControl : global::System.Windows.Forms.UserControl, ITasksControl
	{

		private void InitializeComponentPart3()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			// 
			// nudLensMemory
			// 
			this.nudLensMemory.Location = new global::System.Drawing.Point(166, 265);
			this.nudLensMemory.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.nudLensMemory.Name = "nudLensMemory";
			this.nudLensMemory.Size = new global::System.Drawing.Size(96, 23);
			this.nudLensMemory.TabIndex = 1;
			// 
			// labelSaveLens
			// 
			this.labelSaveLens.AutoSize = true;
			this.labelSaveLens.Location = new global::System.Drawing.Point(9, 18);
			this.labelSaveLens.Name = "labelSaveLens";
			this.labelSaveLens.Size = new global::System.Drawing.Size(111, 15);
			this.labelSaveLens.TabIndex = 0;
			this.labelSaveLens.Text = "Select memory slot:";
			// 
			// headingLensSaveRecall
			// 
			this.headingLensSaveRecall.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLensSaveRecall.Caption = "Save / Recall";
			this.headingLensSaveRecall.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLensSaveRecall.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensSaveRecall.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLensSaveRecall.Image")));
			this.headingLensSaveRecall.Indent1 = 3;
			this.headingLensSaveRecall.Indent2 = 0;
			this.headingLensSaveRecall.Location = new global::System.Drawing.Point(2, 439);
			this.headingLensSaveRecall.Name = "headingLensSaveRecall";
			this.headingLensSaveRecall.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensSaveRecall.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLensSaveRecall.Size = new global::System.Drawing.Size(275, 26);
			this.headingLensSaveRecall.TabIndex = 8;
			this.headingLensSaveRecall.TabStop = false;
			// 
			// panelLensMove
			// 
			this.panelLensMove.BackColor = global::System.Drawing.Color.Transparent;
			this.panelLensMove.Controls.Add(this.buttonLensCentre2);
			this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panelLensMove.Location = new global::System.Drawing.Point(2, 324);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new global::System.Drawing.Size(275, 115);
			this.panelLensMove.TabIndex = 7;
			// 
			// buttonLensCentre2
			// 
			this.buttonLensCentre2.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
			this.buttonLensCentre2.Location = new global::System.Drawing.Point(111, 64);
			this.buttonLensCentre2.Name = "buttonLensCentre2";
			this.buttonLensCentre2.Padding = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCentre2.Size = new global::System.Drawing.Size(50, 44);
			this.buttonLensCentre2.TabIndex = 32;
			this.buttonLensCentre2.TabStop = false;
			this.buttonLensCentre2.Text = "Centre";
			this.buttonLensCentre2.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCentre2.UseVisualStyleBackColor = true;
			this.buttonLensCentre2.Click += new global::System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonLensMoveStop
			// 
			this.buttonLensMoveStop.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
			this.buttonLensMoveStop.Location = new global::System.Drawing.Point(111, 62);
			this.buttonLensMoveStop.Name = "buttonLensMoveStop";
			this.buttonLensMoveStop.Padding = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensMoveStop.Size = new global::System.Drawing.Size(50, 44);
			this.buttonLensMoveStop.TabIndex = 26;
			this.buttonLensMoveStop.TabStop = false;
			this.buttonLensMoveStop.Text = "Stop";
			this.buttonLensMoveStop.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensMoveStop.UseVisualStyleBackColor = true;
			this.buttonLensMoveStop.Click += new global::System.EventHandler(this.buttonLensMoveStop_Click);
			// 
			// buttonLensDown
			// 
			this.buttonLensDown.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
			this.buttonLensDown.Location = new global::System.Drawing.Point(216, 64);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new global::System.Drawing.Size(46, 44);
			this.buttonLensDown.TabIndex = 30;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
			this.buttonLensDown.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
			// 
			// buttonLensUp
			// 
			this.buttonLensUp.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
			this.buttonLensUp.Location = new global::System.Drawing.Point(170, 64);
			this.buttonLensUp.Margin = new global::System.Windows.Forms.Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new global::System.Drawing.Size(45, 44);
			this.buttonLensUp.TabIndex = 28;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
			this.buttonLensUp.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
			// 
			// buttonLensRight
			// 
			this.buttonLensRight.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
			this.buttonLensRight.Location = new global::System.Drawing.Point(57, 64);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new global::System.Drawing.Size(45, 44);
			this.buttonLensRight.TabIndex = 31;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
			this.buttonLensRight.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
			// 
			// buttonLensLeft
			// 
			this.buttonLensLeft.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
			this.buttonLensLeft.Location = new global::System.Drawing.Point(11, 64);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new global::System.Drawing.Size(45, 44);
			this.buttonLensLeft.TabIndex = 29;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
			this.buttonLensLeft.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
			// 
			// headingLensMove
			// 
			this.headingLensMove.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLensMove.Caption = "Move";
			this.headingLensMove.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLensMove.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensMove.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
			this.headingLensMove.Indent1 = 3;
			this.headingLensMove.Indent2 = 0;
			this.headingLensMove.Location = new global::System.Drawing.Point(2, 298);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLensMove.Size = new global::System.Drawing.Size(275, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
			// 
			// panelLensNudge
			// 
			this.panelLensNudge.BackColor = global::System.Drawing.Color.Transparent;
			this.panelLensNudge.Controls.Add(this.buttonLensCentre);
			this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
			this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
			this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
			this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
			this.panelLensNudge.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panelLensNudge.Location = new global::System.Drawing.Point(2, 227);
			this.panelLensNudge.Name = "panelLensNudge";
			this.panelLensNudge.Size = new global::System.Drawing.Size(275, 71);
			this.panelLensNudge.TabIndex = 5;
			// 
			// buttonLensCentre
			// 
			this.buttonLensCentre.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
			this.buttonLensCentre.Location = new global::System.Drawing.Point(111, 13);
			this.buttonLensCentre.Name = "buttonLensCentre";
			this.buttonLensCentre.Padding = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCentre.Size = new global::System.Drawing.Size(50, 44);
			this.buttonLensCentre.TabIndex = 22;
			this.buttonLensCentre.TabStop = false;
			this.buttonLensCentre.Text = "Centre";
			this.buttonLensCentre.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCentre.UseVisualStyleBackColor = true;
			this.buttonLensCentre.Click += new global::System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonNudgeDown
			// 
			this.buttonNudgeDown.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
			this.buttonNudgeDown.Location = new global::System.Drawing.Point(216, 13);
			this.buttonNudgeDown.Name = "buttonNudgeDown";
			this.buttonNudgeDown.Size = new global::System.Drawing.Size(46, 44);
			this.buttonNudgeDown.TabIndex = 24;
			this.buttonNudgeDown.Text = "Down";
			this.buttonNudgeDown.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeDown.UseVisualStyleBackColor = true;
			this.buttonNudgeDown.Click += new global::System.EventHandler(this.buttonNudgeDown_Click);
			// 
			// buttonNudgeUp
			// 
			this.buttonNudgeUp.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
			this.buttonNudgeUp.Location = new global::System.Drawing.Point(170, 13);
			this.buttonNudgeUp.Margin = new global::System.Windows.Forms.Padding(0);
			this.buttonNudgeUp.Name = "buttonNudgeUp";
			this.buttonNudgeUp.Size = new global::System.Drawing.Size(45, 44);
			this.buttonNudgeUp.TabIndex = 20;
			this.buttonNudgeUp.Text = "Up";
			this.buttonNudgeUp.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeUp.UseVisualStyleBackColor = true;
			this.buttonNudgeUp.Click += new global::System.EventHandler(this.buttonNudgeUp_Click);
			// 
			// buttonNudgeRight
			// 
			this.buttonNudgeRight.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
			this.buttonNudgeRight.Location = new global::System.Drawing.Point(57, 13);
			this.buttonNudgeRight.Name = "buttonNudgeRight";
			this.buttonNudgeRight.Size = new global::System.Drawing.Size(45, 44);
			this.buttonNudgeRight.TabIndex = 23;
			this.buttonNudgeRight.Text = "Right";
			this.buttonNudgeRight.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeRight.UseVisualStyleBackColor = true;
			this.buttonNudgeRight.Click += new global::System.EventHandler(this.buttonNudgeRight_Click);
			// 
			// buttonNudgeLeft
			// 
			this.buttonNudgeLeft.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
			this.buttonNudgeLeft.Location = new global::System.Drawing.Point(11, 13);
			this.buttonNudgeLeft.Name = "buttonNudgeLeft";
			this.buttonNudgeLeft.Size = new global::System.Drawing.Size(45, 44);
			this.buttonNudgeLeft.TabIndex = 21;
			this.buttonNudgeLeft.Text = "Left";
			this.buttonNudgeLeft.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonNudgeLeft.UseVisualStyleBackColor = true;
			this.buttonNudgeLeft.Click += new global::System.EventHandler(this.buttonNudgeLeft_Click);
			// 
			// headingLensNudge
			// 
			this.headingLensNudge.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLensNudge.Caption = "Nudge";
			this.headingLensNudge.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLensNudge.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensNudge.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
			this.headingLensNudge.Indent1 = 3;
			this.headingLensNudge.Indent2 = 0;
			this.headingLensNudge.Location = new global::System.Drawing.Point(2, 201);
			this.headingLensNudge.Name = "headingLensNudge";
			this.headingLensNudge.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensNudge.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLensNudge.Size = new global::System.Drawing.Size(275, 26);
			this.headingLensNudge.TabIndex = 4;
			this.headingLensNudge.TabStop = false;
			// 
			// panelLensFocus
			// 
			this.panelLensFocus.BackColor = global::System.Drawing.Color.Transparent;
			this.panelLensFocus.Controls.Add(this.buttonFocusStop);
			this.panelLensFocus.Controls.Add(this.buttonFocusFar);
			this.panelLensFocus.Controls.Add(this.buttonFocusNear);
			this.panelLensFocus.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panelLensFocus.Location = new global::System.Drawing.Point(2, 131);
			this.panelLensFocus.Name = "panelLensFocus";
			this.panelLensFocus.Size = new global::System.Drawing.Size(275, 70);
			this.panelLensFocus.TabIndex = 3;
			// 
			// buttonFocusStop
			// 
			this.buttonFocusStop.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
			this.buttonFocusStop.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusStop.Location = new global::System.Drawing.Point(164, 9);
			this.buttonFocusStop.Name = "buttonFocusStop";
			this.buttonFocusStop.Size = new global::System.Drawing.Size(98, 24);
			this.buttonFocusStop.TabIndex = 6;
			this.buttonFocusStop.Text = "Focus Stop";
			this.buttonFocusStop.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusStop.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusStop.UseVisualStyleBackColor = true;
			this.buttonFocusStop.Click += new global::System.EventHandler(this.buttonFocusStop_Click);
			// 
			// buttonFocusFar
			// 
			this.buttonFocusFar.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
			this.buttonFocusFar.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusFar.Location = new global::System.Drawing.Point(11, 37);
			this.buttonFocusFar.Name = "buttonFocusFar";
			this.buttonFocusFar.Size = new global::System.Drawing.Size(98, 24);
			this.buttonFocusFar.TabIndex = 5;
			this.buttonFocusFar.Text = "Focus Far";
			this.buttonFocusFar.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusFar.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusFar.UseVisualStyleBackColor = true;
			this.buttonFocusFar.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
			this.buttonFocusFar.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
			// 
			// buttonFocusNear
			// 
			this.buttonFocusNear.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
			this.buttonFocusNear.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusNear.Location = new global::System.Drawing.Point(11, 9);
			this.buttonFocusNear.Name = "buttonFocusNear";
			this.buttonFocusNear.Size = new global::System.Drawing.Size(98, 24);
			this.buttonFocusNear.TabIndex = 4;
			this.buttonFocusNear.Text = "Focus Near";
			this.buttonFocusNear.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusNear.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusNear.UseVisualStyleBackColor = true;
			this.buttonFocusNear.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
			this.buttonFocusNear.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
			// 
			// headingLensFocus
			// 
			this.headingLensFocus.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLensFocus.Caption = "Focus";
			this.headingLensFocus.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLensFocus.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensFocus.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
			this.headingLensFocus.Indent1 = 3;
			this.headingLensFocus.Indent2 = 0;
			this.headingLensFocus.Location = new global::System.Drawing.Point(2, 105);
			this.headingLensFocus.Name = "headingLensFocus";
			this.headingLensFocus.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLensFocus.Size = new global::System.Drawing.Size(275, 26);
			this.headingLensFocus.TabIndex = 2;
			this.headingLensFocus.TabStop = false;
			// 
			// panelLensZoom
			// 
			this.panelLensZoom.BackColor = global::System.Drawing.Color.Transparent;
			this.panelLensZoom.Controls.Add(this.buttonZoomStop);
			this.panelLensZoom.Controls.Add(this.buttonZoomOut);
			this.panelLensZoom.Controls.Add(this.buttonZoomIn);
			this.panelLensZoom.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panelLensZoom.Location = new global::System.Drawing.Point(2, 35);
			this.panelLensZoom.Name = "panelLensZoom";
			this.panelLensZoom.Size = new global::System.Drawing.Size(275, 70);
			this.panelLensZoom.TabIndex = 1;
			// 
			// buttonZoomStop
			// 
			this.buttonZoomStop.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonZoomStop.Image")));
			this.buttonZoomStop.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomStop.Location = new global::System.Drawing.Point(164, 9);
			this.buttonZoomStop.Name = "buttonZoomStop";
			this.buttonZoomStop.Size = new global::System.Drawing.Size(98, 24);
			this.buttonZoomStop.TabIndex = 2;
			this.buttonZoomStop.Text = "Zoom Stop";
			this.buttonZoomStop.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomStop.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomStop.UseVisualStyleBackColor = true;
			this.buttonZoomStop.Click += new global::System.EventHandler(this.buttonZoomStop_Click);
			// 
			// buttonZoomOut
			// 
			this.buttonZoomOut.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
			this.buttonZoomOut.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomOut.Location = new global::System.Drawing.Point(11, 36);
			this.buttonZoomOut.Name = "buttonZoomOut";
			this.buttonZoomOut.Size = new global::System.Drawing.Size(98, 24);
			this.buttonZoomOut.TabIndex = 1;
			this.buttonZoomOut.Text = "Zoom (-)";
			this.buttonZoomOut.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomOut.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomOut.UseVisualStyleBackColor = true;
			this.buttonZoomOut.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
			this.buttonZoomOut.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
			// 
			// buttonZoomIn
			// 
			this.buttonZoomIn.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
			this.buttonZoomIn.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomIn.Location = new global::System.Drawing.Point(11, 9);
			this.buttonZoomIn.Name = "buttonZoomIn";
			this.buttonZoomIn.Size = new global::System.Drawing.Size(98, 24);
			this.buttonZoomIn.TabIndex = 0;
			this.buttonZoomIn.Text = "Zoom (+)";
			this.buttonZoomIn.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomIn.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomIn.UseVisualStyleBackColor = true;
			this.buttonZoomIn.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
			this.buttonZoomIn.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
			// 
			// headingLensZoom
			// 
			this.headingLensZoom.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLensZoom.Caption = "Zoom";
			this.headingLensZoom.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLensZoom.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensZoom.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLensZoom.Image")));
			this.headingLensZoom.Indent1 = 3;
			this.headingLensZoom.Indent2 = 0;
			this.headingLensZoom.Location = new global::System.Drawing.Point(2, 9);
			this.headingLensZoom.Name = "headingLensZoom";
			this.headingLensZoom.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensZoom.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLensZoom.Size = new global::System.Drawing.Size(275, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;

			// 
			// taskPaneLamps
			// 
			this.taskPaneLamps.Controls.Add(this.groupLamps);
			this.taskPaneLamps.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLamps.Location = new global::System.Drawing.Point(0, 0);
			this.taskPaneLamps.Name = "taskPaneLamps";
			this.taskPaneLamps.Size = new global::System.Drawing.Size(279, 822);
			this.taskPaneLamps.TabIndex = 15;
			this.taskPaneLamps.EnabledChanged += new global::System.EventHandler(this.taskPaneLamps_EnabledChanged);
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
			this.groupLamps.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.groupLamps.Location = new global::System.Drawing.Point(0, 0);
			this.groupLamps.Name = "groupLamps";
			this.groupLamps.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLamps.Size = new global::System.Drawing.Size(279, 822);
			this.groupLamps.TabIndex = 0;
			// 
			// groupLampAdvanced
			// 
			this.groupLampAdvanced.AutoScroll = true;
			this.groupLampAdvanced.BackColor = global::System.Drawing.Color.Transparent;
			this.groupLampAdvanced.Controls.Add(this.paramLampConditioning);
			this.groupLampAdvanced.Controls.Add(this.paramLampCompLevel);
			this.groupLampAdvanced.Controls.Add(this.paramLampCompMode);
			this.groupLampAdvanced.Controls.Add(this.headingLampAdvanced);
			this.groupLampAdvanced.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.groupLampAdvanced.Location = new global::System.Drawing.Point(2, 488);
			this.groupLampAdvanced.Name = "groupLampAdvanced";
			this.groupLampAdvanced.Padding = new global::System.Windows.Forms.Padding(2);
			this.groupLampAdvanced.Size = new global::System.Drawing.Size(275, 152);
			this.groupLampAdvanced.TabIndex = 4;
			// 
			// paramLampConditioning
			// 
			this.paramLampConditioning.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLampConditioning.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLampConditioning.Indent1 = 20;
			this.paramLampConditioning.Indent2 = 0;
			this.paramLampConditioning.Location = new global::System.Drawing.Point(2, 114);
			this.paramLampConditioning.Name = "paramLampConditioning";
			this.paramLampConditioning.Parameter = global::DRATEREX.Tools.ProjectorCommand.Conditioning;
			this.paramLampConditioning.Size = new global::System.Drawing.Size(271, 32);
			this.paramLampConditioning.TabIndex = 2;
			// 
			// paramLampCompLevel
			// 
			this.paramLampCompLevel.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLampCompLevel.Caption = "Level";
			this.paramLampCompLevel.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLampCompLevel.Indent1 = 10;
			this.paramLampCompLevel.Indent2 = 17;
			this.paramLampCompLevel.Indent3 = 225;
			this.paramLampCompLevel.Location = new global::System.Drawing.Point(2, 66);
			this.paramLampCompLevel.Name = "paramLampCompLevel";
			this.paramLampCompLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLampCompLevel.Parameter = global::DRATEREX.Tools.ProjectorCommand.Compensation;
			this.paramLampCompLevel.Size = new global::System.Drawing.Size(271, 48);
			this.paramLampCompLevel.TabIndex = 1;
			// 
			// paramLampCompMode
			// 
			this.paramLampCompMode.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLampCompMode.Caption = "Compensation";
			this.paramLampCompMode.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLampCompMode.Indent1 = 10;
			this.paramLampCompMode.Indent2 = 130;
			this.paramLampCompMode.Indent3 = 0;
			this.paramLampCompMode.Location = new global::System.Drawing.Point(2, 31);
			this.paramLampCompMode.Name = "paramLampCompMode";
			this.paramLampCompMode.Parameter = global::DRATEREX.Tools.ProjectorCommand.CompensationMode;
			this.paramLampCompMode.Size = new global::System.Drawing.Size(271, 35);
			this.paramLampCompMode.TabIndex = 1;
			// 
			// headingLampAdvanced
			// 
			this.headingLampAdvanced.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLampAdvanced.Caption = "Advanced Settings";
			this.headingLampAdvanced.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLampAdvanced.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampAdvanced.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLampAdvanced.Image")));
			this.headingLampAdvanced.Indent1 = 3;
			this.headingLampAdvanced.Indent2 = 0;
			this.headingLampAdvanced.Location = new global::System.Drawing.Point(2, 2);
			this.headingLampAdvanced.Name = "headingLampAdvanced";
			this.headingLampAdvanced.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampAdvanced.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLampAdvanced.Size = new global::System.Drawing.Size(271, 29);
			this.headingLampAdvanced.TabIndex = 0;
			// 
			// groupLamp4
			// 
			this.groupLamp4.AutoScroll = true;
			this.groupLamp4.BackColor = global::System.Drawing.Color.Transparent;
			this.groupLamp4.Controls.Add(this.paramLamp4Starts);
			this.groupLamp4.Controls.Add(this.paramLamp4Hours);
			this.groupLamp4.Controls.Add(this.headingLamp4);
			this.groupLamp4.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.groupLamp4.Location = new global::System.Drawing.Point(2, 393);
			this.groupLamp4.Name = "groupLamp4";
			this.groupLamp4.Padding = new global::System.Windows.Forms.Padding(2);
			this.groupLamp4.Size = new global::System.Drawing.Size(275, 95);
			this.groupLamp4.TabIndex = 7;
			// 
			// paramLamp4Starts
			// 
			this.paramLamp4Starts.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp4Starts.Caption = "Lamp starts";
			this.paramLamp4Starts.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Starts.Indent1 = 20;
			this.paramLamp4Starts.Indent2 = 130;
			this.paramLamp4Starts.Location = new global::System.Drawing.Point(2, 55);
			this.paramLamp4Starts.Name = "paramLamp4Starts";
			this.paramLamp4Starts.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp4Starts;
			this.paramLamp4Starts.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp4Starts.TabIndex = 21;
			this.paramLamp4Starts.TabStop = false;
			this.paramLamp4Starts.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			// 
			// paramLamp4Hours
			// 
			this.paramLamp4Hours.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp4Hours.Caption = "Lamp hours";
			this.paramLamp4Hours.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Hours.Indent1 = 20;
			this.paramLamp4Hours.Indent2 = 130;
			this.paramLamp4Hours.Location = new global::System.Drawing.Point(2, 28);
			this.paramLamp4Hours.Name = "paramLamp4Hours";
			this.paramLamp4Hours.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp4Hours;
			this.paramLamp4Hours.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp4Hours.TabIndex = 20;
			this.paramLamp4Hours.TabStop = false;
			this.paramLamp4Hours.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLamp4
			// 
			this.headingLamp4.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLamp4.Caption = "Lamp 4";
			this.headingLamp4.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLamp4.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp4.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLamp4.Image")));
			this.headingLamp4.Indent1 = 3;
			this.headingLamp4.Indent2 = 0;
			this.headingLamp4.Location = new global::System.Drawing.Point(2, 2);
			this.headingLamp4.Name = "headingLamp4";
			this.headingLamp4.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp4.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLamp4.Size = new global::System.Drawing.Size(271, 26);
			this.headingLamp4.TabIndex = 19;
			this.headingLamp4.TabStop = false;
			// 
			// groupLamp3
			// 
			this.groupLamp3.AutoScroll = true;
			this.groupLamp3.BackColor = global::System.Drawing.Color.Transparent;
			this.groupLamp3.Controls.Add(this.paramLamp3Starts);
			this.groupLamp3.Controls.Add(this.paramLamp3Hours);
			this.groupLamp3.Controls.Add(this.headingLamp3);
			this.groupLamp3.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.groupLamp3.Location = new global::System.Drawing.Point(2, 298);
			this.groupLamp3.Name = "groupLamp3";
			this.groupLamp3.Padding = new global::System.Windows.Forms.Padding(2);
			this.groupLamp3.Size = new global::System.Drawing.Size(275, 95);
			this.groupLamp3.TabIndex = 6;
			// 
			// paramLamp3Starts
			// 
			this.paramLamp3Starts.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp3Starts.Caption = "Lamp starts";
			this.paramLamp3Starts.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Starts.Indent1 = 20;
			this.paramLamp3Starts.Indent2 = 130;
			this.paramLamp3Starts.Location = new global::System.Drawing.Point(2, 55);
			this.paramLamp3Starts.Name = "paramLamp3Starts";
			this.paramLamp3Starts.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp3Starts;
			this.paramLamp3Starts.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp3Starts.TabIndex = 17;
			this.paramLamp3Starts.TabStop = false;
			this.paramLamp3Starts.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			// 
			// paramLamp3Hours
			// 
			this.paramLamp3Hours.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp3Hours.Caption = "Lamp hours";
			this.paramLamp3Hours.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Hours.Indent1 = 20;
			this.paramLamp3Hours.Indent2 = 130;
			this.paramLamp3Hours.Location = new global::System.Drawing.Point(2, 28);
			this.paramLamp3Hours.Name = "paramLamp3Hours";
			this.paramLamp3Hours.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp3Hours;
			this.paramLamp3Hours.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp3Hours.TabIndex = 16;
			this.paramLamp3Hours.TabStop = false;
			this.paramLamp3Hours.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLamp3
			// 
			this.headingLamp3.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLamp3.Caption = "Lamp 3";
			this.headingLamp3.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLamp3.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp3.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLamp3.Image")));
			this.headingLamp3.Indent1 = 3;
			this.headingLamp3.Indent2 = 0;
			this.headingLamp3.Location = new global::System.Drawing.Point(2, 2);
			this.headingLamp3.Name = "headingLamp3";
			this.headingLamp3.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp3.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLamp3.Size = new global::System.Drawing.Size(271, 26);
			this.headingLamp3.TabIndex = 3;
			this.headingLamp3.TabStop = false;
			// 
			// groupLamp2
			// 
			this.groupLamp2.AutoScroll = true;
			this.groupLamp2.BackColor = global::System.Drawing.Color.Transparent;
			this.groupLamp2.Controls.Add(this.paramLamp2Starts);
			this.groupLamp2.Controls.Add(this.paramLamp2Hours);
			this.groupLamp2.Controls.Add(this.headingLamp2);
			this.groupLamp2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.groupLamp2.Location = new global::System.Drawing.Point(2, 203);
			this.groupLamp2.Name = "groupLamp2";
			this.groupLamp2.Padding = new global::System.Windows.Forms.Padding(2);
			this.groupLamp2.Size = new global::System.Drawing.Size(275, 95);
			this.groupLamp2.TabIndex = 5;
			// 
			// paramLamp2Starts
			// 
			this.paramLamp2Starts.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp2Starts.Caption = "Lamp starts";
			this.paramLamp2Starts.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp2Starts.Indent1 = 20;
			this.paramLamp2Starts.Indent2 = 130;
			this.paramLamp2Starts.Location = new global::System.Drawing.Point(2, 55);
			this.paramLamp2Starts.Name = "paramLamp2Starts";
			this.paramLamp2Starts.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp2Starts;
			this.paramLamp2Starts.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp2Starts.TabIndex = 2;
			this.paramLamp2Starts.TabStop = false;
			this.paramLamp2Starts.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			// 
			// paramLamp2Hours
			// 
			this.paramLamp2Hours.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp2Hours.Caption = "Lamp hours";
			this.paramLamp2Hours.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp2Hours.Indent1 = 20;
			this.paramLamp2Hours.Indent2 = 130;
			this.paramLamp2Hours.Location = new global::System.Drawing.Point(2, 28);
			this.paramLamp2Hours.Name = "paramLamp2Hours";
			this.paramLamp2Hours.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp2Hours;
			this.paramLamp2Hours.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp2Hours.TabIndex = 3;
			this.paramLamp2Hours.TabStop = false;
			this.paramLamp2Hours.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLamp2
			// 
			this.headingLamp2.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLamp2.Caption = "Lamp 2";
			this.headingLamp2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLamp2.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp2.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLamp2.Image")));
			this.headingLamp2.Indent1 = 3;
			this.headingLamp2.Indent2 = 0;
			this.headingLamp2.Location = new global::System.Drawing.Point(2, 2);
			this.headingLamp2.Name = "headingLamp2";
			this.headingLamp2.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp2.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLamp2.Size = new global::System.Drawing.Size(271, 26);
			this.headingLamp2.TabIndex = 3;
			this.headingLamp2.TabStop = false;
			// 
			// groupLamp1
			// 
			this.groupLamp1.AutoScroll = true;
			this.groupLamp1.BackColor = global::System.Drawing.Color.Transparent;
			this.groupLamp1.Controls.Add(this.paramLamp1Starts);
			this.groupLamp1.Controls.Add(this.paramLamp1Hours);
			this.groupLamp1.Controls.Add(this.paramHeading2);
			this.groupLamp1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.groupLamp1.Location = new global::System.Drawing.Point(2, 108);
			this.groupLamp1.Name = "groupLamp1";
			this.groupLamp1.Padding = new global::System.Windows.Forms.Padding(2);
			this.groupLamp1.Size = new global::System.Drawing.Size(275, 95);
			this.groupLamp1.TabIndex = 4;
			// 
			// paramLamp1Starts
			// 
			this.paramLamp1Starts.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp1Starts.Caption = "Lamp starts";
			this.paramLamp1Starts.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Starts.Indent1 = 20;
			this.paramLamp1Starts.Indent2 = 130;
			this.paramLamp1Starts.Location = new global::System.Drawing.Point(2, 55);
			this.paramLamp1Starts.Name = "paramLamp1Starts";
			this.paramLamp1Starts.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp1Starts;
			this.paramLamp1Starts.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp1Starts.TabIndex = 9;
			this.paramLamp1Starts.TabStop = false;
			this.paramLamp1Starts.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			// 
			// paramLamp1Hours
			// 
			this.paramLamp1Hours.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp1Hours.Caption = "Lamp hours";
			this.paramLamp1Hours.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp1Hours.Indent1 = 20;
			this.paramLamp1Hours.Indent2 = 130;
			this.paramLamp1Hours.Location = new global::System.Drawing.Point(2, 28);
			this.paramLamp1Hours.Name = "paramLamp1Hours";
			this.paramLamp1Hours.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp1Hours;
			this.paramLamp1Hours.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp1Hours.TabIndex = 8;
			this.paramLamp1Hours.TabStop = false;
			this.paramLamp1Hours.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramHeading2
			// 
			this.paramHeading2.BackColor = global::System.Drawing.Color.Transparent;
			this.paramHeading2.Caption = "Lamp 1";
			this.paramHeading2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramHeading2.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramHeading2.Image = ((global::System.Drawing.Image)(resources.GetObject("paramHeading2.Image")));
			this.paramHeading2.Indent1 = 3;
			this.paramHeading2.Indent2 = 0;
			this.paramHeading2.Location = new global::System.Drawing.Point(2, 2);
			this.paramHeading2.Name = "paramHeading2";
			this.paramHeading2.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.paramHeading2.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.paramHeading2.Size = new global::System.Drawing.Size(271, 26);
			this.paramHeading2.TabIndex = 7;
			this.paramHeading2.TabStop = false;
			// 
			// paramLampPower
			// 
			this.paramLampPower.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLampPower.Caption = "Power";
			this.paramLampPower.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLampPower.Indent1 = 10;
			this.paramLampPower.Indent2 = 94;
			this.paramLampPower.Indent3 = 225;
			this.paramLampPower.Location = new global::System.Drawing.Point(2, 73);
			this.paramLampPower.Name = "paramLampPower";
			this.paramLampPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLampPower.Parameter = global::DRATEREX.Tools.ProjectorCommand.LampPower;
			this.paramLampPower.Size = new global::System.Drawing.Size(275, 35);
			this.paramLampPower.TabIndex = 1;
			// 
			// paramLampMode
			// 
			this.paramLampMode.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLampMode.Caption = "Lamp Mode";
			this.paramLampMode.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLampMode.Indent1 = 10;
			this.paramLampMode.Indent2 = 100;
			this.paramLampMode.Indent3 = 230;
			this.paramLampMode.Location = new global::System.Drawing.Point(2, 41);
			this.paramLampMode.Name = "paramLampMode";
			this.paramLampMode.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp4Mode;
			this.paramLampMode.Size = new global::System.Drawing.Size(275, 32);
			this.paramLampMode.TabIndex = 0;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = global::System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "Lamp Settings";
			this.headingLampMode.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampMode.Image = ((global::System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new global::System.Drawing.Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new global::System.Drawing.Size(275, 32);
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;

			// 
			// taskPaneInputConfig
			// 
			this.taskPaneInputConfig.Controls.Add(this.groupInputConfig);
			this.taskPaneInputConfig.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.taskPaneInputConfig.Location = new global::System.Drawing.Point(0, 0);
			this.taskPaneInputConfig.Name = "taskPaneInputConfig";
			this.taskPaneInputConfig.Size = new global::System.Drawing.Size(279, 822);
			this.taskPaneInputConfig.TabIndex = 16;
			// 
			// groupInputConfig
			// 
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
			this.groupInputConfig.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.groupInputConfig.Location = new global::System.Drawing.Point(0, 0);
			this.groupInputConfig.Name = "groupInputConfig";
			this.groupInputConfig.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupInputConfig.Size = new global::System.Drawing.Size(279, 822);
			this.groupInputConfig.TabIndex = 0;
			// 
			// param3GSDI
			// 
			this.param3GSDI.BackColor = global::System.Drawing.Color.Transparent;
			this.param3GSDI.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.param3GSDI.Indent1 = 10;
			this.param3GSDI.Indent2 = 109;
			this.param3GSDI.Indent3 = 248;
			this.param3GSDI.Location = new global::System.Drawing.Point(2, 313);
			this.param3GSDI.Name = "param3GSDI";
			this.param3GSDI.Parameter = global::DRATEREX.Tools.ProjectorCommand.Stream3GSDI;
			this.param3GSDI.Size = new global::System.Drawing.Size(275, 40);
			this.param3GSDI.TabIndex = 6;
			// 
			// heading3GSDI
			// 
			this.heading3GSDI.BackColor = global::System.Drawing.Color.Transparent;
			this.heading3GSDI.Caption = "3G-SDI";
			this.heading3GSDI.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.heading3GSDI.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading3GSDI.Image = ((global::System.Drawing.Image)(resources.GetObject("heading3GSDI.Image")));
			this.heading3GSDI.Indent1 = 3;
			this.heading3GSDI.Indent2 = 0;
			this.heading3GSDI.Location = new global::System.Drawing.Point(2, 281);
			this.heading3GSDI.Name = "heading3GSDI";
			this.heading3GSDI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3GSDI.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.heading3GSDI.Size = new global::System.Drawing.Size(275, 32);
			this.heading3GSDI.TabIndex = 8;
			this.heading3GSDI.TabStop = false;
			// 
			// paramCompSyncType
			// 
			this.paramCompSyncType.BackColor = global::System.Drawing.Color.Transparent;
			this.paramCompSyncType.Caption = "Sync type";
			this.paramCompSyncType.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramCompSyncType.Indent1 = 10;
			this.paramCompSyncType.Indent2 = 109;
			this.paramCompSyncType.Indent3 = 248;
			this.paramCompSyncType.Location = new global::System.Drawing.Point(2, 233);
			this.paramCompSyncType.Name = "paramCompSyncType";
			this.paramCompSyncType.Parameter = global::DRATEREX.Tools.ProjectorCommand.ComponentSyncType;
			this.paramCompSyncType.Size = new global::System.Drawing.Size(275, 48);
			this.paramCompSyncType.TabIndex = 5;
			// 
			// paramCompColorSpace
			// 
			this.paramCompColorSpace.BackColor = global::System.Drawing.Color.Transparent;
			this.paramCompColorSpace.Caption = "Color space";
			this.paramCompColorSpace.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramCompColorSpace.Indent1 = 10;
			this.paramCompColorSpace.Indent2 = 109;
			this.paramCompColorSpace.Indent3 = 248;
			this.paramCompColorSpace.Location = new global::System.Drawing.Point(2, 206);
			this.paramCompColorSpace.Name = "paramCompColorSpace";
			this.paramCompColorSpace.Parameter = global::DRATEREX.Tools.ProjectorCommand.ComponentColorSpace;
			this.paramCompColorSpace.Size = new global::System.Drawing.Size(275, 27);
			this.paramCompColorSpace.TabIndex = 4;
			// 
			// headingComponent
			// 
			this.headingComponent.BackColor = global::System.Drawing.Color.Transparent;
			this.headingComponent.Caption = "Component";
			this.headingComponent.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingComponent.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingComponent.Image = ((global::System.Drawing.Image)(resources.GetObject("headingComponent.Image")));
			this.headingComponent.Indent1 = 3;
			this.headingComponent.Indent2 = 0;
			this.headingComponent.Location = new global::System.Drawing.Point(2, 174);
			this.headingComponent.Name = "headingComponent";
			this.headingComponent.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingComponent.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingComponent.Size = new global::System.Drawing.Size(275, 32);
			this.headingComponent.TabIndex = 5;
			this.headingComponent.TabStop = false;
			// 
			// paramDVIBoostEQ
			// 
			this.paramDVIBoostEQ.BackColor = global::System.Drawing.Color.Transparent;
			this.paramDVIBoostEQ.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramDVIBoostEQ.Indent1 = 17;
			this.paramDVIBoostEQ.Indent2 = 0;
			this.paramDVIBoostEQ.Location = new global::System.Drawing.Point(2, 130);
			this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
			this.paramDVIBoostEQ.Parameter = global::DRATEREX.Tools.ProjectorCommand.DviBoostEq;
			this.paramDVIBoostEQ.Size = new global::System.Drawing.Size(275, 44);
			this.paramDVIBoostEQ.TabIndex = 3;
			// 
			// paramDVIPort
			// 
			this.paramDVIPort.BackColor = global::System.Drawing.Color.Transparent;
			this.paramDVIPort.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramDVIPort.Indent1 = 10;
			this.paramDVIPort.Indent2 = 109;
			this.paramDVIPort.Indent3 = 248;
			this.paramDVIPort.Location = new global::System.Drawing.Point(2, 95);
			this.paramDVIPort.Name = "paramDVIPort";
			this.paramDVIPort.Parameter = global::DRATEREX.Tools.ProjectorCommand.DviPort;
			this.paramDVIPort.Size = new global::System.Drawing.Size(275, 35);
			this.paramDVIPort.TabIndex = 2;
			// 
			// paramDigitalRange
			// 
			this.paramDigitalRange.BackColor = global::System.Drawing.Color.Transparent;
			this.paramDigitalRange.Caption = "Digital range";
			this.paramDigitalRange.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramDigitalRange.Indent1 = 10;
			this.paramDigitalRange.Indent2 = 109;
			this.paramDigitalRange.Indent3 = 248;
			this.paramDigitalRange.Location = new global::System.Drawing.Point(2, 68);
			this.paramDigitalRange.Name = "paramDigitalRange";
			this.paramDigitalRange.Parameter = global::DRATEREX.Tools.ProjectorCommand.DigitalRange;
			this.paramDigitalRange.Size = new global::System.Drawing.Size(275, 27);
			this.paramDigitalRange.TabIndex = 1;
			// 
			// paramDigitalColorSpace
			// 
			this.paramDigitalColorSpace.BackColor = global::System.Drawing.Color.Transparent;
			this.paramDigitalColorSpace.Caption = "Color space";
			this.paramDigitalColorSpace.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramDigitalColorSpace.Indent1 = 10;
			this.paramDigitalColorSpace.Indent2 = 109;
			this.paramDigitalColorSpace.Indent3 = 248;
			this.paramDigitalColorSpace.Location = new global::System.Drawing.Point(2, 41);
			this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
			this.paramDigitalColorSpace.Parameter = global::DRATEREX.Tools.ProjectorCommand.DigitalColorSpace;
			this.paramDigitalColorSpace.Size = new global::System.Drawing.Size(275, 27);
			this.paramDigitalColorSpace.TabIndex = 0;
			// 
			// headingDVIHDMI
			// 
			this.headingDVIHDMI.BackColor = global::System.Drawing.Color.Transparent;
			this.headingDVIHDMI.Caption = "DVI / HDMI";
			this.headingDVIHDMI.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingDVIHDMI.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingDVIHDMI.Image = ((global::System.Drawing.Image)(resources.GetObject("headingDVIHDMI.Image")));
			this.headingDVIHDMI.Indent1 = 3;
			this.headingDVIHDMI.Indent2 = 0;
			this.headingDVIHDMI.Location = new global::System.Drawing.Point(2, 9);
			this.headingDVIHDMI.Name = "headingDVIHDMI";
			this.headingDVIHDMI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingDVIHDMI.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingDVIHDMI.Size = new global::System.Drawing.Size(275, 32);
			this.headingDVIHDMI.TabIndex = 0;
			this.headingDVIHDMI.TabStop = false;
			this.headingDVIHDMI.Load += new global::System.EventHandler(this.headingDVIHDMI_Load);

			// 
			// taskPaneInput
			// 
			this.taskPaneInput.Controls.Add(this.groupInput);
			this.taskPaneInput.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.taskPaneInput.Location = new global::System.Drawing.Point(0, 0);
			this.taskPaneInput.Margin = new global::System.Windows.Forms.Padding(9, 58, 3, 3);
			this.taskPaneInput.Name = "taskPaneInput";
			this.taskPaneInput.Size = new global::System.Drawing.Size(279, 822);
			this.taskPaneInput.TabIndex = 1;
			// 
			// groupInput
			// 
			this.groupInput.AutoScroll = true;
			this.groupInput.Controls.Add(this.linkInputVGASetup);
			this.groupInput.Controls.Add(this.paramTestPattern);
			this.groupInput.Controls.Add(this.headingInputFutherOptions);
			this.groupInput.Controls.Add(this.paramInput);
			this.groupInput.Controls.Add(this.paramInputCaption);
			this.groupInput.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.groupInput.Location = new global::System.Drawing.Point(0, 0);
			this.groupInput.Name = "groupInput";
			this.groupInput.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupInput.Size = new global::System.Drawing.Size(279, 822);
			this.groupInput.TabIndex = 0;
			this.groupInput.Tag = "";
			// 
			// linkInputVGASetup
			// 
			this.linkInputVGASetup.BackColor = global::System.Drawing.Color.Transparent;
			this.linkInputVGASetup.Caption = "VGA Setup";
			this.linkInputVGASetup.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.linkInputVGASetup.Enabled = false;
			this.linkInputVGASetup.Image = ((global::System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
			this.linkInputVGASetup.Indent1 = 3;
			this.linkInputVGASetup.Indent2 = 0;
			this.linkInputVGASetup.Location = new global::System.Drawing.Point(2, 152);
			this.linkInputVGASetup.Name = "linkInputVGASetup";
			this.linkInputVGASetup.Size = new global::System.Drawing.Size(275, 24);
			this.linkInputVGASetup.TabIndex = 16;
			this.linkInputVGASetup.Clicked += new global::System.EventHandler(this.linkInputVGASetup_Clicked);
			// 
			// paramTestPattern
			// 
			this.paramTestPattern.BackColor = global::System.Drawing.Color.Transparent;
			this.paramTestPattern.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramTestPattern.Enabled = false;
			this.paramTestPattern.Indent1 = 10;
			this.paramTestPattern.Indent2 = 109;
			this.paramTestPattern.Indent3 = 248;
			this.paramTestPattern.Location = new global::System.Drawing.Point(2, 120);
			this.paramTestPattern.Name = "paramTestPattern";
			this.paramTestPattern.Parameter = global::DRATEREX.Tools.ProjectorCommand.TestPattern;
			this.paramTestPattern.Size = new global::System.Drawing.Size(275, 32);
			this.paramTestPattern.TabIndex = 1;
			// 
			// headingInputFutherOptions
			// 
			this.headingInputFutherOptions.BackColor = global::System.Drawing.Color.Transparent;
			this.headingInputFutherOptions.Caption = "Further Options";
			this.headingInputFutherOptions.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headingInputFutherOptions.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingInputFutherOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
			this.headingInputFutherOptions.Indent1 = 3;
			this.headingInputFutherOptions.Indent2 = 0;
			this.headingInputFutherOptions.Location = new global::System.Drawing.Point(2, 88);
			this.headingInputFutherOptions.Name = "headingInputFutherOptions";
			this.headingInputFutherOptions.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingInputFutherOptions.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.headingInputFutherOptions.Size = new global::System.Drawing.Size(275, 32);
			this.headingInputFutherOptions.TabIndex = 17;
			// 
			// paramInput
			// 
			this.paramInput.BackColor = global::System.Drawing.Color.Transparent;
			this.paramInput.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramInput.Indent1 = 10;
			this.paramInput.Indent2 = 109;
			this.paramInput.Indent3 = 248;
			this.paramInput.Location = new global::System.Drawing.Point(2, 41);
			this.paramInput.Name = "paramInput";
			this.paramInput.Parameter = global::DRATEREX.Tools.ProjectorCommand.Input2D;
			this.paramInput.Size = new global::System.Drawing.Size(275, 47);
			this.paramInput.TabIndex = 0;
			// 
			// paramInputCaption
			// 
			this.paramInputCaption.BackColor = global::System.Drawing.Color.Transparent;
			this.paramInputCaption.Caption = "Input";
			this.paramInputCaption.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramInputCaption.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramInputCaption.Image = ((global::System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
			this.paramInputCaption.Indent1 = 1;
			this.paramInputCaption.Indent2 = 0;
			this.paramInputCaption.Location = new global::System.Drawing.Point(2, 9);
			this.paramInputCaption.Name = "paramInputCaption";
			this.paramInputCaption.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			this.paramInputCaption.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			this.paramInputCaption.Size = new global::System.Drawing.Size(275, 32);
			this.paramInputCaption.TabIndex = 0;
			this.paramInputCaption.TabStop = false;
			// 
			// taskPaneInformation
			// 
			this.taskPaneInformation.Controls.Add(this.groupInformation);
			this.taskPaneInformation.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.taskPaneInformation.Location = new global::System.Drawing.Point(0, 0);
			this.taskPaneInformation.Name = "taskPaneInformation";
			this.taskPaneInformation.Size = new global::System.Drawing.Size(279, 822);
			this.taskPaneInformation.TabIndex = 19;
			// 
			// groupInformation
			// 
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
			this.groupInformation.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.groupInformation.Location = new global::System.Drawing.Point(0, 0);
			this.groupInformation.Name = "groupInformation";
			this.groupInformation.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupInformation.Size = new global::System.Drawing.Size(279, 822);
			this.groupInformation.TabIndex = 0;
			// 
			// groupInfoLamps
			// 
			this.groupInfoLamps.AutoScroll = true;
			this.groupInfoLamps.BackColor = global::System.Drawing.Color.Transparent;
			this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
			this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
			this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
			this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
			this.groupInfoLamps.Controls.Add(this.headingLampInfo);
			this.groupInfoLamps.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.groupInfoLamps.Location = new global::System.Drawing.Point(2, 467);
			this.groupInfoLamps.Name = "groupInfoLamps";
			this.groupInfoLamps.Padding = new global::System.Windows.Forms.Padding(2);
			this.groupInfoLamps.Size = new global::System.Drawing.Size(275, 156);
			this.groupInfoLamps.TabIndex = 27;
			// 
			// paramLamp4Serial
			// 
			this.paramLamp4Serial.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp4Serial.Caption = "Lamp 4 serial";
			this.paramLamp4Serial.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp4Serial.Indent1 = 10;
			this.paramLamp4Serial.Indent2 = 109;
			this.paramLamp4Serial.Location = new global::System.Drawing.Point(2, 115);
			this.paramLamp4Serial.Name = "paramLamp4Serial";
			this.paramLamp4Serial.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp4Serial;
			this.paramLamp4Serial.Size = new global::System.Drawing.Size(271, 30);
			this.paramLamp4Serial.TabIndex = 30;
			this.paramLamp4Serial.TabStop = false;
			this.paramLamp4Serial.TextFont = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			// 
			// paramLamp3Serial
			// 
			this.paramLamp3Serial.BackColor = global::System.Drawing.Color.Transparent;
			this.paramLamp3Serial.Caption = "Lamp 3 serial";
			this.paramLamp3Serial.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.paramLamp3Serial.Indent1 = 10;
			this.paramLamp3Serial.Indent2 = 109;
			this.paramLamp3Serial.Location = new global::System.Drawing.Point(2, 88);
			this.paramLamp3Serial.Name = "paramLamp3Serial";
			this.paramLamp3Serial.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp3Serial;
			this.paramLamp3Serial.Size = new global::System.Drawing.Size(271, 27);
			this.paramLamp3Serial.TabIndex = 29;
			this.paramLamp3Serial.TabStop = false;
		}
	}
}
