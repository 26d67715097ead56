using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6602D
{
    partial class TasksControl
    {
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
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

            buttonLensCalibrate.Image = (Image)resources.GetObject("buttonLensCalibrate.Image");
            buttonLensCalibrate.ImageAlign = ContentAlignment.MiddleLeft;
            buttonLensCalibrate.Location = new Point(164, 73);
            buttonLensCalibrate.Name = "buttonLensCalibrate";
            buttonLensCalibrate.Size = new Size(98, 24);
            buttonLensCalibrate.TabIndex = 27;
            buttonLensCalibrate.Text = "Calibrate";
            buttonLensCalibrate.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensCalibrate.UseVisualStyleBackColor = true;
            buttonLensCalibrate.Click += new EventHandler(this.buttonLensCalibrate_Click);

            buttonLensSettings.Image = (Image)resources.GetObject("buttonLensSettings.Image");
            buttonLensSettings.ImageAlign = ContentAlignment.MiddleLeft;
            buttonLensSettings.Location = new Point(164, 46);
            buttonLensSettings.Name = "buttonLensSettings";
            buttonLensSettings.Size = new Size(98, 24);
            buttonLensSettings.TabIndex = 26;
            buttonLensSettings.Text = "Settings";
            buttonLensSettings.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensSettings.UseVisualStyleBackColor = true;
            buttonLensSettings.Click += new EventHandler(this.buttonLensSettings_Click);

            buttonLensRecall.Image = (Image)resources.GetObject("buttonLensRecall.Image");
            buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
            buttonLensRecall.Location = new Point(EBMASK_M, 73);
            buttonLensRecall.Name = "buttonLensRecall";
            buttonLensRecall.Size = new Size(98, 24);
            buttonLensRecall.TabIndex = 3;
            buttonLensRecall.Text = "Recall Lens";
            buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensRecall.UseVisualStyleBackColor = true;
            buttonLensRecall.Click += new EventHandler(this.buttonLensRecall_Click);

            buttonLensSave.Image = (Image)resources.GetObject("buttonLensSave.Image");
            buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
            buttonLensSave.Location = new Point(EBMASK_M, 46);
            buttonLensSave.Name = "buttonLensSave";
            buttonLensSave.Size = new Size(98, 24);
            buttonLensSave.TabIndex = 2;
            buttonLensSave.Text = "Save Lens";
            buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensSave.UseVisualStyleBackColor = true;
            buttonLensSave.Click += new EventHandler(this.buttonLensSave_Click);

            nudLensMemory.Location = new Point(166, EBMASK_K);
            nudLensMemory.Maximum = new decimal(new int[]
                                               {
                                                  9,
                                                  0,
                                                  0,
                                                  0
                                               });
            nudLensMemory.Name = "nudLensMemory";
            nudLensMemory.Size = new Size(96, 23);
            nudLensMemory.TabIndex = 1;

            labelSaveLens.AutoSize = true;
            labelSaveLens.Location = new Point(9, 18);
            labelSaveLens.Name = "labelSaveLens";
            labelSaveLens.Size = new Size(111, EBMASK_ALL);
            labelSaveLens.TabIndex = 0;
            labelSaveLens.Text = "Select memory slot:";

            headingLensSaveRecall.BackColor = Color.Transparent;
            headingLensSaveRecall.Caption = "Save / Recall";
            headingLensSaveRecall.Dock = DockStyle.Top;
            headingLensSaveRecall.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            buttonLensCentre2.Location = new Point(111, EBMASK_N);
            buttonLensCentre2.Name = "buttonLensCentre2";
            buttonLensCentre2.Padding = new Padding(0, 3, 0, 0);
            buttonLensCentre2.Size = new Size(50, 44);
            buttonLensCentre2.TabIndex = 32;
            buttonLensCentre2.TabStop = false;
            buttonLensCentre2.Text = "Centre";
            buttonLensCentre2.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensCentre2.UseVisualStyleBackColor = true;
            buttonLensCentre2.Click += new EventHandler(this.buttonLensCentre_Click);

            buttonLensMoveStop.Image = (Image)resources.GetObject("buttonLensMoveStop.Image");
            buttonLensMoveStop.Location = new Point(111, 62);
            buttonLensMoveStop.Name = "buttonLensMoveStop";
            buttonLensMoveStop.Padding = new Padding(0, 3, 0, 0);
            buttonLensMoveStop.Size = new Size(50, 44);
            buttonLensMoveStop.TabIndex = EBMASK_N;
            buttonLensMoveStop.TabStop = false;
            buttonLensMoveStop.Text = "Stop";
            buttonLensMoveStop.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensMoveStop.UseVisualStyleBackColor = true;
            buttonLensMoveStop.Click += new EventHandler(this.buttonLensMoveStop_Click);

            buttonLensDown.Image = (Image)resources.GetObject("buttonLensDown.Image");
            buttonLensDown.Location = new Point(216, EBMASK_N);
            buttonLensDown.Name = "buttonLensDown";
            buttonLensDown.Size = new Size(46, 44);
            buttonLensDown.TabIndex = 30;
            buttonLensDown.Text = "Down";
            buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensDown.UseVisualStyleBackColor = true;
            buttonLensDown.MouseDown += new MouseEventHandler(this.buttonLensDown_MouseDown);
            buttonLensDown.MouseUp += new MouseEventHandler(this.buttonLensDown_MouseUp);

            buttonLensUp.Image = (Image)resources.GetObject("buttonLensUp.Image");
            buttonLensUp.Location = new Point(170, EBMASK_N);
            buttonLensUp.Margin = new Padding(0);
            buttonLensUp.Name = "buttonLensUp";
            buttonLensUp.Size = new Size(45, 44);
            buttonLensUp.TabIndex = 28;
            buttonLensUp.Text = "Up";
            buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensUp.UseVisualStyleBackColor = true;
            buttonLensUp.MouseDown += new MouseEventHandler(this.buttonLensUp_MouseDown);
            buttonLensUp.MouseUp += new MouseEventHandler(this.buttonLensUp_MouseUp);

            buttonLensRight.Image = (Image)resources.GetObject("buttonLensRight.Image");
            buttonLensRight.Location = new Point(57, EBMASK_N);
            buttonLensRight.Name = "buttonLensRight";
            buttonLensRight.Size = new Size(45, 44);
            buttonLensRight.TabIndex = 31;
            buttonLensRight.Text = "Right";
            buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensRight.UseVisualStyleBackColor = true;
            buttonLensRight.MouseDown += new MouseEventHandler(this.buttonLensRight_MouseDown);
            buttonLensRight.MouseUp += new MouseEventHandler(this.buttonLensRight_MouseUp);

            buttonLensLeft.Image = (Image)resources.GetObject("buttonLensLeft.Image");
            buttonLensLeft.Location = new Point(EBMASK_M, EBMASK_N);
            buttonLensLeft.Name = "buttonLensLeft";
            buttonLensLeft.Size = new Size(45, 44);
            buttonLensLeft.TabIndex = 29;
            buttonLensLeft.Text = "Left";
            buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensLeft.UseVisualStyleBackColor = true;
            buttonLensLeft.MouseDown += new MouseEventHandler(this.buttonLensLeft_MouseDown);
            buttonLensLeft.MouseUp += new MouseEventHandler(this.buttonLensLeft_MouseUp);

            headingLensMove.BackColor = Color.Transparent;
            headingLensMove.Caption = "Move";
            headingLensMove.Dock = DockStyle.Top;
            headingLensMove.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            buttonLensCentre.Location = new Point(111, EBMASK_N);
            buttonLensCentre.Name = "buttonLensCentre";
            buttonLensCentre.Padding = new Padding(0, 3, 0, 0);
            buttonLensCentre.Size = new Size(50, 44);
            buttonLensCentre.TabIndex = 22;
            buttonLensCentre.TabStop = false;
            buttonLensCentre.Text = "Centre";
            buttonLensCentre.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensCentre.UseVisualStyleBackColor = true;
            buttonLensCentre.Click += new EventHandler(this.buttonLensCentre_Click);

            buttonNudgeDown.Image = (Image)resources.GetObject("buttonNudgeDown.Image");
            buttonNudgeDown.Location = new Point(216, EBMASK_N);
            buttonNudgeDown.Name = "buttonNudgeDown";
            buttonNudgeDown.Size = new Size(46, 44);
            buttonNudgeDown.TabIndex = 24;
            buttonNudgeDown.Text = "Down";
            buttonNudgeDown.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeDown.UseVisualStyleBackColor = true;
            buttonNudgeDown.Click += new EventHandler(this.buttonNudgeDown_Click);

            buttonNudgeUp.Image = (Image)resources.GetObject("buttonNudgeUp.Image");
            buttonNudgeUp.Location = new Point(170, EBMASK_N);
            buttonNudgeUp.Margin = new Padding(0);
            buttonNudgeUp.Name = "buttonNudgeUp";
            buttonNudgeUp.Size = new Size(45, 44);
            buttonNudgeUp.TabIndex = 20;
            buttonNudgeUp.Text = "Up";
            buttonNudgeUp.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeUp.UseVisualStyleBackColor = true;
            buttonNudgeUp.Click += new EventHandler(this.buttonNudgeUp_Click);

            buttonNudgeRight.Image = (Image)resources.GetObject("buttonNudgeRight.Image");
            buttonNudgeRight.Location = new Point(57, EBMASK_N);
            buttonNudgeRight.Name = "buttonNudgeRight";
            buttonNudgeRight.Size = new Size(45, 44);
            buttonNudgeRight.TabIndex = 23;
            buttonNudgeRight.Text = "Right";
            buttonNudgeRight.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeRight.UseVisualStyleBackColor = true;
            buttonNudgeRight.Click += new EventHandler(this.buttonNudgeRight_Click);

            buttonNudgeLeft.Image = (Image)resources.GetObject("buttonNudgeLeft.Image");
            buttonNudgeLeft.Location = new Point(EBMASK_M, EBMASK_N);
            buttonNudgeLeft.Name = "buttonNudgeLeft";
            buttonNudgeLeft.Size = new Size(45, 44);
            buttonNudgeLeft.TabIndex = 21;
            buttonNudgeLeft.Text = "Left";
            buttonNudgeLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeLeft.UseVisualStyleBackColor = true;
            buttonNudgeLeft.Click += new EventHandler(this.buttonNudgeLeft_Click);

            headingLensNudge.BackColor = Color.Transparent;
            headingLensNudge.Caption = "Nudge";
            headingLensNudge.Dock = DockStyle.Top;
            headingLensNudge.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            buttonFocusStop.Location = new Point(164, EBMASK_K);
            buttonFocusStop.Name = "buttonFocusStop";
            buttonFocusStop.Size = new Size(98, 24);
            buttonFocusStop.TabIndex = 6;
            buttonFocusStop.Text = "Focus Stop";
            buttonFocusStop.TextAlign = ContentAlignment.MiddleRight;
            buttonFocusStop.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonFocusStop.UseVisualStyleBackColor = true;
            buttonFocusStop.Click += new EventHandler(this.buttonFocusStop_Click);

            buttonFocusFar.Image = (Image)resources.GetObject("buttonFocusFar.Image");
            buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonFocusFar.Location = new Point(EBMASK_M, 37);
            buttonFocusFar.Name = "buttonFocusFar";
            buttonFocusFar.Size = new Size(98, 24);
            buttonFocusFar.TabIndex = 5;
            buttonFocusFar.Text = "Focus Far";
            buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
            buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonFocusFar.UseVisualStyleBackColor = true;
            buttonFocusFar.MouseDown += new MouseEventHandler(this.buttonFocusFar_MouseDown);
            buttonFocusFar.MouseUp += new MouseEventHandler(this.buttonFocus_MouseUp);

            buttonFocusNear.Image = (Image)resources.GetObject("buttonFocusNear.Image");
            buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
            buttonFocusNear.Location = new Point(EBMASK_M, EBMASK_K);
            buttonFocusNear.Name = "buttonFocusNear";
            buttonFocusNear.Size = new Size(98, 24);
            buttonFocusNear.TabIndex = 4;
            buttonFocusNear.Text = "Focus Near";
            buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
            buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonFocusNear.UseVisualStyleBackColor = true;
            buttonFocusNear.MouseDown += new MouseEventHandler(this.buttonFocusNear_MouseDown);
            buttonFocusNear.MouseUp += new MouseEventHandler(this.buttonFocus_MouseUp);

            headingLensFocus.BackColor = Color.Transparent;
            headingLensFocus.Caption = "Focus";
            headingLensFocus.Dock = DockStyle.Top;
            headingLensFocus.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            buttonZoomStop.Click += new EventHandler(this.buttonZoomStop_Click);

            buttonZoomOut.Image = (Image)resources.GetObject("buttonZoomOut.Image");
            buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
            buttonZoomOut.Location = new Point(EBMASK_M, 36);
            buttonZoomOut.Name = "buttonZoomOut";
            buttonZoomOut.Size = new Size(98, 24);
            buttonZoomOut.TabIndex = 1;
            buttonZoomOut.Text = "Zoom (-)";
            buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
            buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonZoomOut.UseVisualStyleBackColor = true;
            buttonZoomOut.MouseDown += new MouseEventHandler(this.buttonZoomOut_MouseDown);
            buttonZoomOut.MouseUp += new MouseEventHandler(this.buttonZoom_MouseUp);

            buttonZoomIn.Image = (Image)resources.GetObject("buttonZoomIn.Image");
            buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
            buttonZoomIn.Location = new Point(EBMASK_M, 9);
            buttonZoomIn.Name = "buttonZoomIn";
            buttonZoomIn.Size = new Size(98, 24);
            buttonZoomIn.TabIndex = 0;
            buttonZoomIn.Text = "Zoom (+)";
            buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
            buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonZoomIn.UseVisualStyleBackColor = true;
            buttonZoomIn.MouseDown += new MouseEventHandler(this.buttonZoomIn_MouseDown);
            buttonZoomIn.MouseUp += new MouseEventHandler(this.buttonZoom_MouseUp);

            headingLensZoom.BackColor = Color.Transparent;
            headingLensZoom.Caption = "Zoom";
            headingLensZoom.Dock = DockStyle.Top;
            headingLensZoom.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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

            taskPaneSetup.Controls.Add(groupSetup);
            taskPaneSetup.Dock = DockStyle.Fill;
            taskPaneSetup.Location = new Point(0, 0);
            taskPaneSetup.Name = "taskPaneSetup";
            taskPaneSetup.Size = new Size(279, 822);
            taskPaneSetup.TabIndex = EBMASK_K;

            groupSetup.AutoScroll = true;
            groupSetup.Controls.Add(linkSetupInputConfig);
            groupSetup.Controls.Add(linkSetupNetwork);
            groupSetup.Controls.Add(linkSetupVGA);
            groupSetup.Controls.Add(headingSetupFurther);
            groupSetup.Controls.Add(buttonResetDefaults);
            groupSetup.Controls.Add(headingFactoryDefaults);
            groupSetup.Controls.Add(paramIRAddress);
            groupSetup.Controls.Add(headingRCUAddress);
            groupSetup.Controls.Add(paramPicMute);
            groupSetup.Controls.Add(paramPower);
            groupSetup.Controls.Add(paramSystemConfig);
            groupSetup.Controls.Add(headingSystem);
            groupSetup.Controls.Add(paramSetupDisplayMode);
            groupSetup.Controls.Add(paramSetupOrientation);
            groupSetup.Controls.Add(headingSetupConfig);
            groupSetup.Dock = DockStyle.Fill;
            groupSetup.Location = new Point(0, 0);
            groupSetup.Name = "groupSetup";
            groupSetup.Padding = new Padding(2, 9, 2, 2);
            groupSetup.Size = new Size(279, 822);
            groupSetup.TabIndex = 0;

            linkSetupInputConfig.BackColor = Color.Transparent;
            linkSetupInputConfig.Caption = "Input Configuration";
            linkSetupInputConfig.Dock = DockStyle.Top;
            linkSetupInputConfig.Image = (Image)resources.GetObject("linkSetupInputConfig.Image");
            linkSetupInputConfig.Indent1 = EBMASK_ALL;
            linkSetupInputConfig.Indent2 = 0;
            linkSetupInputConfig.Location = new Point(2, 496);
            linkSetupInputConfig.Name = "linkSetupInputConfig";
            linkSetupInputConfig.Size = new Size(275, 61);
            linkSetupInputConfig.TabIndex = 6;
            linkSetupInputConfig.Clicked += new EventHandler(this.linkSetupInputConfig_Clicked);

            linkSetupNetwork.BackColor = Color.Transparent;
            linkSetupNetwork.Caption = "Network Setup";
            linkSetupNetwork.Dock = DockStyle.Top;
            linkSetupNetwork.Image = (Image)resources.GetObject("linkSetupNetwork.Image");
            linkSetupNetwork.Indent1 = EBMASK_ALL;
            linkSetupNetwork.Indent2 = 0;
            linkSetupNetwork.Location = new Point(2, 474);
            linkSetupNetwork.Name = "linkSetupNetwork";
            linkSetupNetwork.Size = new Size(275, 22);
            linkSetupNetwork.TabIndex = 9;
            linkSetupNetwork.Clicked += new EventHandler(this.linkSetupNetwork_Clicked);

            linkSetupVGA.BackColor = Color.Transparent;
            linkSetupVGA.Caption = "VGA Setup";
            linkSetupVGA.Dock = DockStyle.Top;
            linkSetupVGA.Image = (Image)resources.GetObject("linkSetupVGA.Image");
            linkSetupVGA.Indent1 = EBMASK_ALL;
            linkSetupVGA.Indent2 = 0;
            linkSetupVGA.Location = new Point(2, 452);
            linkSetupVGA.Name = "linkSetupVGA";
            linkSetupVGA.Size = new Size(275, 22);
            linkSetupVGA.TabIndex = 5;
            linkSetupVGA.Clicked += new EventHandler(this.linkSetupVGA_Clicked);

            headingSetupFurther.BackColor = Color.Transparent;
            headingSetupFurther.Caption = "Further Setup";
            headingSetupFurther.Dock = DockStyle.Top;
            headingSetupFurther.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingSetupFurther.Image = (Image)resources.GetObject("headingSetupFurther.Image");
            headingSetupFurther.Indent1 = 3;
            headingSetupFurther.Indent2 = 0;
            headingSetupFurther.Location = new Point(2, 420);
            headingSetupFurther.Name = "headingSetupFurther";
            headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
            headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
            headingSetupFurther.Size = new Size(275, 32);
            headingSetupFurther.TabIndex = 3;
            headingSetupFurther.TabStop = false;

            buttonResetDefaults.BackColor = Color.Transparent;
            buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
            buttonResetDefaults.ButtonWidth = 90;
            buttonResetDefaults.Caption = "Reset Defaults";
            buttonResetDefaults.Dock = DockStyle.Top;
            buttonResetDefaults.Indent1 = 17;
            buttonResetDefaults.Indent2 = 0;
            buttonResetDefaults.Location = new Point(2, 374);
            buttonResetDefaults.Name = "buttonResetDefaults";
            buttonResetDefaults.Size = new Size(275, 46);
            buttonResetDefaults.TabIndex = 8;
            buttonResetDefaults.Clicked += new EventHandler(this.buttonResetDefaults_Clicked);

            headingFactoryDefaults.BackColor = Color.Transparent;
            headingFactoryDefaults.Caption = "Factory Defaults";
            headingFactoryDefaults.Dock = DockStyle.Top;
            headingFactoryDefaults.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingFactoryDefaults.Image = (Image)resources.GetObject("headingFactoryDefaults.Image");
            headingFactoryDefaults.Indent1 = 3;
            headingFactoryDefaults.Indent2 = 0;
            headingFactoryDefaults.Location = new Point(2, 342);
            headingFactoryDefaults.Name = "headingFactoryDefaults";
            headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
            headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
            headingFactoryDefaults.Size = new Size(275, 32);
            headingFactoryDefaults.TabIndex = 7;

            paramIRAddress.BackColor = Color.Transparent;
            paramIRAddress.Caption = "Address";
            paramIRAddress.Dock = DockStyle.Top;
            paramIRAddress.Indent1 = EBMASK_M;
            paramIRAddress.Indent2 = 17;
            paramIRAddress.Indent3 = 225;
            paramIRAddress.Location = new Point(2, 286);
            paramIRAddress.Name = "paramIRAddress";
            paramIRAddress.NUDIncrement = new decimal(new int[]
                                                      {
                                                         1,
                                                         0,
                                                         0,
                                                         0
                                                      });
            paramIRAddress.Parameter = ProjectorCommand.IRAddress;
            paramIRAddress.Size = new Size(275, 56);
            paramIRAddress.TabIndex = 18;

            headingRCUAddress.BackColor = Color.Transparent;
            headingRCUAddress.Caption = "IR Remote";
            headingRCUAddress.Dock = DockStyle.Top;
            headingRCUAddress.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingRCUAddress.Image = (Image)resources.GetObject("headingRCUAddress.Image");
            headingRCUAddress.Indent1 = 3;
            headingRCUAddress.Indent2 = 0;
            headingRCUAddress.Location = new Point(2, 254);
            headingRCUAddress.Name = "headingRCUAddress";
            headingRCUAddress.Padding = new Padding(0, 0, 0, 8);
            headingRCUAddress.SeperatorColor = SystemColors.ControlDark;
            headingRCUAddress.Size = new Size(275, 32);
            headingRCUAddress.TabIndex = 19;

            paramPicMute.BackColor = Color.Transparent;
            paramPicMute.Caption = " Picture Mute";
            paramPicMute.Dock = DockStyle.Top;
            paramPicMute.Image = (Image)resources.GetObject("paramPicMute.Image");
            paramPicMute.Indent1 = 17;
            paramPicMute.Indent2 = 0;
            paramPicMute.Location = new Point(2, 212);
            paramPicMute.Name = "paramPicMute";
            paramPicMute.Parameter = ProjectorCommand.Shutter;
            paramPicMute.Size = new Size(275, 42);
            paramPicMute.TabIndex = 4;

            paramPower.BackColor = Color.Transparent;
            paramPower.Caption = " Power On";
            paramPower.Dock = DockStyle.Top;
            paramPower.Image = (Image)resources.GetObject("paramPower.Image");
            paramPower.Indent1 = 17;
            paramPower.Indent2 = 0;
            paramPower.Location = new Point(2, 193);
            paramPower.Name = "paramPower";
            paramPower.Parameter = ProjectorCommand.Power;
            paramPower.Size = new Size(275, 19);
            paramPower.TabIndex = 3;

            paramSystemConfig.BackColor = Color.Transparent;
            paramSystemConfig.Caption = "Configuration";
            paramSystemConfig.Dock = DockStyle.Top;
            paramSystemConfig.Indent1 = EBMASK_M;
            paramSystemConfig.Indent2 = 118;
            paramSystemConfig.Indent3 = 0;
            paramSystemConfig.Location = new Point(2, 148);
            paramSystemConfig.Name = "paramSystemConfig";
            paramSystemConfig.Parameter = ProjectorCommand.SystemConfig;
            paramSystemConfig.Size = new Size(275, 45);
            paramSystemConfig.TabIndex = 2;

            headingSystem.BackColor = Color.Transparent;
            headingSystem.Caption = "System";
            headingSystem.Dock = DockStyle.Top;
            headingSystem.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingSystem.Image = (Image)resources.GetObject("headingSystem.Image");
            headingSystem.Indent1 = 3;
            headingSystem.Indent2 = 0;
            headingSystem.Location = new Point(2, 116);
            headingSystem.Name = "headingSystem";
            headingSystem.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingSystem.SeperatorColor = SystemColors.ControlDark;
            headingSystem.Size = new Size(275, 32);
            headingSystem.TabIndex = 6;
            headingSystem.TabStop = false;

            paramSetupDisplayMode.BackColor = Color.Transparent;
            paramSetupDisplayMode.Caption = "Latency";
            paramSetupDisplayMode.DisplayNames = new string[]
                                                 {
                                                    "Lowest",
                                                    "Best Video"
                                                 };
            paramSetupDisplayMode.Dock = DockStyle.Top;
            paramSetupDisplayMode.Indent1 = EBMASK_M;
            paramSetupDisplayMode.Indent2 = 118;
            paramSetupDisplayMode.Indent3 = 248;
            paramSetupDisplayMode.Location = new Point(2, 68);
            paramSetupDisplayMode.Name = "paramSetupDisplayMode";
            paramSetupDisplayMode.Parameter = ProjectorCommand.Latency;
            paramSetupDisplayMode.Size = new Size(275, 48);
            paramSetupDisplayMode.TabIndex = 1;

            paramSetupOrientation.BackColor = Color.Transparent;
            paramSetupOrientation.Caption = "Orientation";
            paramSetupOrientation.Dock = DockStyle.Top;
            paramSetupOrientation.Indent1 = EBMASK_M;
            paramSetupOrientation.Indent2 = 118;
            paramSetupOrientation.Indent3 = 248;
            paramSetupOrientation.Location = new Point(2, 41);
            paramSetupOrientation.Name = "paramSetupOrientation";
            paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            paramSetupOrientation.Size = new Size(275, 27);
            paramSetupOrientation.TabIndex = 0;

            headingSetupConfig.BackColor = Color.Transparent;
            headingSetupConfig.Caption = "Setup";
            headingSetupConfig.Dock = DockStyle.Top;
            headingSetupConfig.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingSetupConfig.Image = (Image)resources.GetObject("headingSetupConfig.Image");
            headingSetupConfig.Indent1 = 3;
            headingSetupConfig.Indent2 = 0;
            headingSetupConfig.Location = new Point(2, 9);
            headingSetupConfig.Name = "headingSetupConfig";
            headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
            headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
            headingSetupConfig.Size = new Size(275, 32);
            headingSetupConfig.TabIndex = 0;
            headingSetupConfig.TabStop = false;

            taskPaneNetworkSetup.Controls.Add(groupNetworkSetup);
            taskPaneNetworkSetup.Dock = DockStyle.Fill;
            taskPaneNetworkSetup.Location = new Point(0, 0);
            taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            taskPaneNetworkSetup.Size = new Size(279, 822);
            taskPaneNetworkSetup.TabIndex = 26;
            taskPaneNetworkSetup.Visible = false;

            groupNetworkSetup.AutoScroll = true;
            groupNetworkSetup.Controls.Add(buttonApplyControl);
            groupNetworkSetup.Controls.Add(paramControlDHCP);
            groupNetworkSetup.Controls.Add(paramControlSubnet);
            groupNetworkSetup.Controls.Add(paramControlIP);
            groupNetworkSetup.Controls.Add(headingControlInterface);
            groupNetworkSetup.Controls.Add(buttonApplyLan);
            groupNetworkSetup.Controls.Add(paramLanDHCP);
            groupNetworkSetup.Controls.Add(paramLanSubnet);
            groupNetworkSetup.Controls.Add(paramLanIP);
            groupNetworkSetup.Controls.Add(headingLanInterface);
            groupNetworkSetup.Dock = DockStyle.Fill;
            groupNetworkSetup.Location = new Point(0, 0);
            groupNetworkSetup.Name = "groupNetworkSetup";
            groupNetworkSetup.Padding = new Padding(2, 9, 2, 2);
            groupNetworkSetup.Size = new Size(279, 822);
            groupNetworkSetup.TabIndex = 0;
            groupNetworkSetup.Tag = "";

            buttonApplyControl.BackColor = Color.Transparent;
            buttonApplyControl.ButtonAlignment = HorizontalAlignment.Right;
            buttonApplyControl.ButtonWidth = 98;
            buttonApplyControl.Caption = "Apply Settings";
            buttonApplyControl.Dock = DockStyle.Top;
            buttonApplyControl.Indent1 = 8;
            buttonApplyControl.Indent2 = 0;
            buttonApplyControl.Location = new Point(2, 281);
            buttonApplyControl.Name = "buttonApplyControl";
            buttonApplyControl.Size = new Size(275, 30);
            buttonApplyControl.TabIndex = 7;
            buttonApplyControl.Clicked += new EventHandler(this.buttonApplyControl_Clicked);

            paramControlDHCP.BackColor = Color.Transparent;
            paramControlDHCP.Caption = "Enable DHCP";
            paramControlDHCP.Dock = DockStyle.Top;
            paramControlDHCP.Indent1 = EBMASK_ALL;
            paramControlDHCP.Indent2 = 0;
            paramControlDHCP.Location = new Point(2, 255);
            paramControlDHCP.Name = "paramControlDHCP";
            paramControlDHCP.Parameter = ProjectorCommand.ControlDHCP;
            paramControlDHCP.Size = new Size(275, 26);
            paramControlDHCP.TabIndex = 6;

            paramControlSubnet.BackColor = Color.Transparent;
            paramControlSubnet.Caption = "Subnet";
            paramControlSubnet.Dock = DockStyle.Top;
            paramControlSubnet.Indent1 = EBMASK_M;
            paramControlSubnet.Indent2 = 109;
            paramControlSubnet.Location = new Point(2, 223);
            paramControlSubnet.Name = "paramControlSubnet";
            paramControlSubnet.Parameter = ProjectorCommand.ControlSubnet;
            paramControlSubnet.ReadOnly = false;
            paramControlSubnet.Size = new Size(275, 32);
            paramControlSubnet.TabIndex = 5;
            paramControlSubnet.TabStop = false;
            paramControlSubnet.TextFont = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            paramControlIP.BackColor = Color.Transparent;
            paramControlIP.Caption = "IP Address";
            paramControlIP.Dock = DockStyle.Top;
            paramControlIP.Indent1 = EBMASK_M;
            paramControlIP.Indent2 = 109;
            paramControlIP.Location = new Point(2, 196);
            paramControlIP.Name = "paramControlIP";
            paramControlIP.Parameter = ProjectorCommand.ControlIP;
            paramControlIP.ReadOnly = false;
            paramControlIP.Size = new Size(275, 27);
            paramControlIP.TabIndex = 4;
            paramControlIP.TabStop = false;
            paramControlIP.TextFont = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            headingControlInterface.BackColor = Color.Transparent;
            headingControlInterface.Caption = "Control Interface";
            headingControlInterface.Dock = DockStyle.Top;
            headingControlInterface.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingControlInterface.Image = (Image)resources.GetObject("headingControlInterface.Image");
            headingControlInterface.Indent1 = 1;
            headingControlInterface.Indent2 = 0;
            headingControlInterface.Location = new Point(2, 164);
            headingControlInterface.Name = "headingControlInterface";
            headingControlInterface.Padding = new Padding(0, 0, 0, 8);
            headingControlInterface.SeperatorColor = SystemColors.ControlDark;
            headingControlInterface.Size = new Size(275, 32);
            headingControlInterface.TabIndex = 17;
            headingControlInterface.TabStop = false;

            buttonApplyLan.BackColor = Color.Transparent;
            buttonApplyLan.ButtonAlignment = HorizontalAlignment.Right;
            buttonApplyLan.ButtonWidth = 98;
            buttonApplyLan.Caption = "Apply Settings";
            buttonApplyLan.Dock = DockStyle.Top;
            buttonApplyLan.Indent1 = 8;
            buttonApplyLan.Indent2 = 0;
            buttonApplyLan.Location = new Point(2, 126);
            buttonApplyLan.Name = "buttonApplyLan";
            buttonApplyLan.Size = new Size(275, 38);
            buttonApplyLan.TabIndex = 3;
            buttonApplyLan.Clicked += new EventHandler(this.buttonApplyLan_Clicked);

            paramLanDHCP.BackColor = Color.Transparent;
            paramLanDHCP.Caption = "Enable DHCP";
            paramLanDHCP.Dock = DockStyle.Top;
            paramLanDHCP.Indent1 = EBMASK_ALL;
            paramLanDHCP.Indent2 = 0;
            paramLanDHCP.Location = new Point(2, 100);
            paramLanDHCP.Name = "paramLanDHCP";
            paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            paramLanDHCP.Size = new Size(275, 26);
            paramLanDHCP.TabIndex = 2;

            paramLanSubnet.BackColor = Color.Transparent;
            paramLanSubnet.Caption = "Subnet";
            paramLanSubnet.Dock = DockStyle.Top;
            paramLanSubnet.Indent1 = EBMASK_M;
            paramLanSubnet.Indent2 = 109;
            paramLanSubnet.Location = new Point(2, 68);
            paramLanSubnet.Name = "paramLanSubnet";
            paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
            paramLanSubnet.ReadOnly = false;
            paramLanSubnet.Size = new Size(275, 32);
            paramLanSubnet.TabIndex = 1;
            paramLanSubnet.TabStop = false;
            paramLanSubnet.TextFont = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            paramLanIP.BackColor = Color.Transparent;
            paramLanIP.Caption = "IP Address";
            paramLanIP.Dock = DockStyle.Top;
            paramLanIP.Indent1 = EBMASK_M;
            paramLanIP.Indent2 = 109;
            paramLanIP.Location = new Point(2, 41);
            paramLanIP.Name = "paramLanIP";
            paramLanIP.Parameter = ProjectorCommand.LanIP;
            paramLanIP.ReadOnly = false;
            paramLanIP.Size = new Size(275, 27);
            paramLanIP.TabIndex = 0;
            paramLanIP.TabStop = false;
            paramLanIP.TextFont = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            headingLanInterface.BackColor = Color.Transparent;
            headingLanInterface.Caption = "Lan Interface";
            headingLanInterface.Dock = DockStyle.Top;
            headingLanInterface.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingLanInterface.Image = (Image)resources.GetObject("headingLanInterface.Image");
            headingLanInterface.Indent1 = 1;
            headingLanInterface.Indent2 = 0;
            headingLanInterface.Location = new Point(2, 9);
            headingLanInterface.Name = "headingLanInterface";
            headingLanInterface.Padding = new Padding(0, 0, 0, 8);
            headingLanInterface.SeperatorColor = SystemColors.ControlDark;
            headingLanInterface.Size = new Size(275, 32);
            headingLanInterface.TabIndex = 1;
            headingLanInterface.TabStop = false;

            taskPaneVideoFilters.Controls.Add(groupVideoFilters);
            taskPaneVideoFilters.Dock = DockStyle.Fill;
            taskPaneVideoFilters.Location = new Point(0, 0);
            taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            taskPaneVideoFilters.Size = new Size(279, 822);
            taskPaneVideoFilters.TabIndex = EBMASK_O;

            groupVideoFilters.AutoScroll = true;
            groupVideoFilters.Controls.Add(paramCCS);
            groupVideoFilters.Controls.Add(paramMpegNR);
            groupVideoFilters.Controls.Add(paramRecursiveNR);
            groupVideoFilters.Controls.Add(headingNoiseReduction);
            groupVideoFilters.Controls.Add(paramChromaFilter);
            groupVideoFilters.Controls.Add(paramLumaFilter);
            groupVideoFilters.Controls.Add(paramSharpness);
            groupVideoFilters.Controls.Add(headingSharpness);
            groupVideoFilters.Controls.Add(paramDetail);
            groupVideoFilters.Controls.Add(headingDetail);
            groupVideoFilters.Dock = DockStyle.Fill;
            groupVideoFilters.Location = new Point(0, 0);
            groupVideoFilters.Name = "groupVideoFilters";
            groupVideoFilters.Padding = new Padding(2, 9, 2, 2);
            groupVideoFilters.Size = new Size(279, 822);
            groupVideoFilters.TabIndex = 0;

            paramCCS.BackColor = Color.Transparent;
            paramCCS.Dock = DockStyle.Top;
            paramCCS.Indent1 = 17;
            paramCCS.Indent2 = 0;
            paramCCS.Location = new Point(2, 369);
            paramCCS.Name = "paramCCS";
            paramCCS.Parameter = ProjectorCommand.CCSEnabled;
            paramCCS.Size = new Size(275, 62);
            paramCCS.TabIndex = 6;

            paramMpegNR.BackColor = Color.Transparent;
            paramMpegNR.Caption = "Mosquito NR";
            paramMpegNR.Dock = DockStyle.Top;
            paramMpegNR.Indent1 = EBMASK_M;
            paramMpegNR.Indent2 = 130;
            paramMpegNR.Indent3 = 248;
            paramMpegNR.Location = new Point(2, 329);
            paramMpegNR.Name = "paramMpegNR";
            paramMpegNR.Parameter = ProjectorCommand.MosquitoNR;
            paramMpegNR.Size = new Size(275, 40);
            paramMpegNR.TabIndex = 5;

            paramRecursiveNR.BackColor = Color.Transparent;
            paramRecursiveNR.Caption = "Recursive NR";
            paramRecursiveNR.Dock = DockStyle.Top;
            paramRecursiveNR.Indent1 = EBMASK_M;
            paramRecursiveNR.Indent2 = 130;
            paramRecursiveNR.Indent3 = 248;
            paramRecursiveNR.Location = new Point(2, 302);
            paramRecursiveNR.Name = "paramRecursiveNR";
            paramRecursiveNR.Parameter = ProjectorCommand.RecursiveNR;
            paramRecursiveNR.Size = new Size(275, 27);
            paramRecursiveNR.TabIndex = 4;

            headingNoiseReduction.BackColor = Color.Transparent;
            headingNoiseReduction.Caption = "Noise Reduction";
            headingNoiseReduction.Dock = DockStyle.Top;
            headingNoiseReduction.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingNoiseReduction.Image = (Image)resources.GetObject("headingNoiseReduction.Image");
            headingNoiseReduction.Indent1 = 3;
            headingNoiseReduction.Indent2 = 0;
            headingNoiseReduction.Location = new Point(2, 263);
            headingNoiseReduction.Name = "headingNoiseReduction";
            headingNoiseReduction.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingNoiseReduction.SeperatorColor = SystemColors.ControlDark;
            headingNoiseReduction.Size = new Size(275, 39);
            headingNoiseReduction.TabIndex = 29;
            headingNoiseReduction.TabStop = false;

            paramChromaFilter.BackColor = Color.Transparent;
            paramChromaFilter.Caption = "Chroma Sharpness";
            paramChromaFilter.Dock = DockStyle.Top;
            paramChromaFilter.Indent1 = EBMASK_M;
            paramChromaFilter.Indent2 = 130;
            paramChromaFilter.Indent3 = 248;
            paramChromaFilter.Location = new Point(2, 212);
            paramChromaFilter.Name = "paramChromaFilter";
            paramChromaFilter.Parameter = ProjectorCommand.ChromaSharpness;
            paramChromaFilter.Size = new Size(275, 51);
            paramChromaFilter.TabIndex = 3;

            paramLumaFilter.BackColor = Color.Transparent;
            paramLumaFilter.Caption = "Luma Sharpness";
            paramLumaFilter.Dock = DockStyle.Top;
            paramLumaFilter.Indent1 = EBMASK_M;
            paramLumaFilter.Indent2 = 130;
            paramLumaFilter.Indent3 = 248;
            paramLumaFilter.Location = new Point(2, 185);
            paramLumaFilter.Name = "paramLumaFilter";
            paramLumaFilter.Parameter = ProjectorCommand.LumaSharpness;
            paramLumaFilter.Size = new Size(275, 27);
            paramLumaFilter.TabIndex = 2;

            paramSharpness.BackColor = Color.Transparent;
            paramSharpness.Caption = "Picture Sharpness";
            paramSharpness.Dock = DockStyle.Top;
            paramSharpness.Indent1 = EBMASK_M;
            paramSharpness.Indent2 = 17;
            paramSharpness.Indent3 = 224;
            paramSharpness.Location = new Point(2, 134);
            paramSharpness.Name = "paramSharpness";
            paramSharpness.NUDIncrement = new decimal(new int[]
                                                      {
                                                         1,
                                                         0,
                                                         0,
                                                         0
                                                      });
            paramSharpness.Parameter = ProjectorCommand.Sharpness;
            paramSharpness.Size = new Size(275, 51);
            paramSharpness.TabIndex = 1;

            headingSharpness.BackColor = Color.Transparent;
            headingSharpness.Caption = "Sharpness Filters";
            headingSharpness.Dock = DockStyle.Top;
            headingSharpness.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingSharpness.Image = (Image)resources.GetObject("headingSharpness.Image");
            headingSharpness.Indent1 = 3;
            headingSharpness.Indent2 = 0;
            headingSharpness.Location = new Point(2, 94);
            headingSharpness.Name = "headingSharpness";
            headingSharpness.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingSharpness.SeperatorColor = SystemColors.ControlDark;
            headingSharpness.Size = new Size(275, 40);
            headingSharpness.TabIndex = 24;
            headingSharpness.TabStop = false;

            paramDetail.BackColor = Color.Transparent;
            paramDetail.Caption = "Detail Level";
            paramDetail.Dock = DockStyle.Top;
            paramDetail.Indent1 = EBMASK_M;
            paramDetail.Indent2 = 17;
            paramDetail.Indent3 = 224;
            paramDetail.Location = new Point(2, 41);
            paramDetail.Name = "paramDetail";
            paramDetail.NUDIncrement = new decimal(new int[]
                                                   {
                                                      1,
                                                      0,
                                                      0,
                                                      0
                                                   });
            paramDetail.Parameter = ProjectorCommand.Detail;
            paramDetail.Size = new Size(275, 53);
            paramDetail.TabIndex = 0;

            headingDetail.BackColor = Color.Transparent;
            headingDetail.Caption = "Detail Enhancement";
            headingDetail.Dock = DockStyle.Top;
            headingDetail.Font = new Font("Segoe UI Semibold", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            headingDetail.Image = (Image)resources.GetObject("headingDetail.Image");
            headingDetail.Indent1 = 3;
            headingDetail.Indent2 = 0;
            headingDetail.Location = new Point(2, 9);
            headingDetail.Name = "headingDetail";
            headingDetail.Padding = new Padding(0, 0, 0, 8);
            headingDetail.SeperatorColor = SystemColors.ControlDark;
            headingDetail.Size = new Size(275, 32);
            headingDetail.TabIndex = 16;
            headingDetail.TabStop = false;

            taskPaneVGASetup.Controls.Add(groupVGASetup);
            taskPaneVGASetup.Dock = DockStyle.Fill;
            taskPaneVGASetup.Location = new Point(0, 0);
            taskPaneVGASetup.Name = "taskPaneVGASetup";
            taskPaneVGASetup.Size = new Size(279, 822);
            taskPaneVGASetup.TabIndex = 17;

            groupVGASetup.AutoScroll = true;
            groupVGASetup.Controls.Add(buttonAutoVGA);
        }
    }
}
