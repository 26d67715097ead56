/*
 * Sets the layout, images, captions, projector command bindings and event handlers for the lens,
 * image, ColorMax, hotkey, power and thermal panes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region CodeGen

        /// <summary>
        /// Assumes every control field already exists, since it only sets properties and nests
        /// controls without creating them.
        /// </summary>
        void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            // 
            // buttonLensCalibrate
            // 
            buttonLensCalibrate.Text = "Calibrate";
            buttonLensCalibrate.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensCalibrate.UseVisualStyleBackColor = true;
            buttonLensCalibrate.Visible = false;
            buttonLensCalibrate.Click += buttonLensCalibrate_Click;
            // 
            // buttonLensSettings
            // 
            buttonLensSettings.Image = (Image)resources.GetObject("buttonLensSettings.Image");
            buttonLensSettings.ImageAlign = ContentAlignment.MiddleLeft;
            buttonLensSettings.Location = new Point(164, 46);
            buttonLensSettings.Name = "buttonLensSettings";
            buttonLensSettings.Size = new Size(98, 24);
            buttonLensSettings.TabIndex = 20;
            buttonLensSettings.Text = "Settings";
            buttonLensSettings.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensSettings.UseVisualStyleBackColor = true;
            buttonLensSettings.Visible = false;
            buttonLensSettings.Click += buttonLensSettings_Click;
            // 
            // buttonLensRecall
            // 
            buttonLensRecall.Image = (Image)resources.GetObject("buttonLensRecall.Image");
            buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
            buttonLensRecall.Location = new Point(12, 76);
            buttonLensRecall.Name = "buttonLensRecall";
            buttonLensRecall.Size = new Size(98, 24);
            buttonLensRecall.TabIndex = 3;
            buttonLensRecall.Text = "Recall Lens";
            buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensRecall.UseVisualStyleBackColor = true;
            buttonLensRecall.Click += buttonLensRecall_Click;
            // 
            // buttonLensSave
            // 
            buttonLensSave.Image = (Image)resources.GetObject("buttonLensSave.Image");
            buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
            buttonLensSave.Location = new Point(12, 46);
            buttonLensSave.Name = "buttonLensSave";
            buttonLensSave.Size = new Size(98, 24);
            buttonLensSave.TabIndex = 2;
            buttonLensSave.Text = "Save Lens";
            buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonLensSave.UseVisualStyleBackColor = true;
            buttonLensSave.Click += buttonLensSave_Click;
            // 
            // nudLensMemory
            // 
            nudLensMemory.Location = new Point(166, 10);
            nudLensMemory.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            nudLensMemory.Name = "nudLensMemory";
            nudLensMemory.Size = new Size(96, 23);
            nudLensMemory.TabIndex = 1;
            // 
            // labelSaveLens
            // 
            labelSaveLens.AutoSize = true;
            labelSaveLens.Location = new Point(9, 18);
            labelSaveLens.Name = "labelSaveLens";
            labelSaveLens.Size = new Size(111, 15);
            labelSaveLens.TabIndex = 0;
            labelSaveLens.Text = "Select memory slot:";
            // 
            // headingLensSaveRecall
            // 
            headingLensSaveRecall.BackColor = Color.Transparent;
            headingLensSaveRecall.Caption = "Save / Recall";
            headingLensSaveRecall.Dock = DockStyle.Top;
            headingLensSaveRecall.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingLensSaveRecall.Image = (Image)resources.GetObject("headingLensSaveRecall.Image");
            headingLensSaveRecall.Indent1 = 3;
            headingLensSaveRecall.Indent2 = 0;
            headingLensSaveRecall.Location = new Point(2, 465);
            headingLensSaveRecall.Name = "headingLensSaveRecall";
            headingLensSaveRecall.Padding = new Padding(0, 0, 0, 8);
            headingLensSaveRecall.SeperatorColor = SystemColors.ControlDark;
            headingLensSaveRecall.Size = new Size(282, 26);
            headingLensSaveRecall.TabIndex = 8;
            headingLensSaveRecall.TabStop = false;
            headingLensSaveRecall.ValueEnum = 0;
            // 
            // panelLensMove
            // 
            panelLensMove.BackColor = Color.Transparent;
            panelLensMove.Controls.Add(paramLensLock);
            panelLensMove.Controls.Add(buttonLensCentre2);
            panelLensMove.Controls.Add(buttonLensMoveStop);
            panelLensMove.Controls.Add(buttonLensDown);
            panelLensMove.Controls.Add(buttonLensUp);
            panelLensMove.Controls.Add(buttonLensRight);
            panelLensMove.Controls.Add(buttonLensLeft);
            panelLensMove.Dock = DockStyle.Top;
            panelLensMove.Location = new Point(2, 324);
            panelLensMove.Name = "panelLensMove";
            panelLensMove.Size = new Size(282, 141);
            panelLensMove.TabIndex = 7;
            // 
            // paramLensLock
            // 
            paramLensLock.Caption = "Lock lens";
            paramLensLock.Indent1 = 0;
            paramLensLock.Indent2 = 0;
            paramLensLock.Location = new Point(12, 10);
            paramLensLock.Name = "paramLensLock";
            paramLensLock.Parameter = ProjectorCommand.LensLock;
            paramLensLock.Size = new Size(90, 22);
            paramLensLock.TabIndex = 10;
            paramLensLock.ValueEnum = 0;
            // 
            // buttonLensCentre2
            // 
            buttonLensCentre2.Image = (Image)resources.GetObject("buttonLensCentre2.Image");
            buttonLensCentre2.Location = new Point(111, 38);
            buttonLensCentre2.Name = "buttonLensCentre2";
            buttonLensCentre2.Padding = new Padding(0, 3, 0, 0);
            buttonLensCentre2.Size = new Size(50, 44);
            buttonLensCentre2.TabIndex = 32;
            buttonLensCentre2.Text = "Centre";
            buttonLensCentre2.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensCentre2.UseVisualStyleBackColor = true;
            buttonLensCentre2.Click += buttonLensCentre_Click;
            // 
            // buttonLensMoveStop
            // 
            buttonLensMoveStop.Image = (Image)resources.GetObject("buttonLensMoveStop.Image");
            buttonLensMoveStop.Location = new Point(111, 87);
            buttonLensMoveStop.Name = "buttonLensMoveStop";
            buttonLensMoveStop.Padding = new Padding(0, 3, 0, 0);
            buttonLensMoveStop.Size = new Size(50, 44);
            buttonLensMoveStop.TabIndex = 13;
            buttonLensMoveStop.TabStop = false;
            buttonLensMoveStop.Text = "Stop";
            buttonLensMoveStop.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensMoveStop.UseVisualStyleBackColor = true;
            buttonLensMoveStop.Visible = false;
            buttonLensMoveStop.Click += buttonLensStop_Click;
            // 
            // buttonLensDown
            // 
            buttonLensDown.Image = (Image)resources.GetObject("buttonLensDown.Image");
            buttonLensDown.Location = new Point(216, 38);
            buttonLensDown.Name = "buttonLensDown";
            buttonLensDown.Size = new Size(46, 44);
            buttonLensDown.TabIndex = 30;
            buttonLensDown.Text = "Down";
            buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensDown.UseVisualStyleBackColor = true;
            buttonLensDown.MouseDown += buttonLensDown_MouseDown;
            buttonLensDown.MouseUp += buttonLens_MouseUp;
            // 
            // buttonLensUp
            // 
            buttonLensUp.Image = (Image)resources.GetObject("buttonLensUp.Image");
            buttonLensUp.Location = new Point(170, 38);
            buttonLensUp.Margin = new Padding(0);
            buttonLensUp.Name = "buttonLensUp";
            buttonLensUp.Size = new Size(45, 44);
            buttonLensUp.TabIndex = 28;
            buttonLensUp.Text = "Up";
            buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensUp.UseVisualStyleBackColor = true;
            buttonLensUp.MouseDown += buttonLensUp_MouseDown;
            buttonLensUp.MouseUp += buttonLens_MouseUp;
            // 
            // buttonLensRight
            // 
            buttonLensRight.Image = (Image)resources.GetObject("buttonLensRight.Image");
            buttonLensRight.Location = new Point(57, 38);
            buttonLensRight.Name = "buttonLensRight";
            buttonLensRight.Size = new Size(45, 44);
            buttonLensRight.TabIndex = 31;
            buttonLensRight.Text = "Right";
            buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensRight.UseVisualStyleBackColor = true;
            buttonLensRight.MouseDown += buttonLensRight_MouseDown;
            buttonLensRight.MouseUp += buttonLens_MouseUp;
            // 
            // buttonLensLeft
            // 
            buttonLensLeft.Image = (Image)resources.GetObject("buttonLensLeft.Image");
            buttonLensLeft.Location = new Point(12, 38);
            buttonLensLeft.Name = "buttonLensLeft";
            buttonLensLeft.Size = new Size(45, 44);
            buttonLensLeft.TabIndex = 29;
            buttonLensLeft.Text = "Left";
            buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensLeft.UseVisualStyleBackColor = true;
            buttonLensLeft.MouseDown += buttonLensLeft_MouseDown;
            buttonLensLeft.MouseUp += buttonLens_MouseUp;
            // 
            // headingLensMove
            // 
            headingLensMove.BackColor = Color.Transparent;
            headingLensMove.Caption = "Move";
            headingLensMove.Dock = DockStyle.Top;
            headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingLensMove.Image = (Image)resources.GetObject("headingLensMove.Image");
            headingLensMove.Indent1 = 3;
            headingLensMove.Indent2 = 0;
            headingLensMove.Location = new Point(2, 298);
            headingLensMove.Name = "headingLensMove";
            headingLensMove.Padding = new Padding(0, 0, 0, 8);
            headingLensMove.SeperatorColor = SystemColors.ControlDark;
            headingLensMove.Size = new Size(282, 26);
            headingLensMove.TabIndex = 6;
            headingLensMove.TabStop = false;
            headingLensMove.ValueEnum = 0;
            // 
            // panelLensNudge
            // 
            panelLensNudge.BackColor = Color.Transparent;
            panelLensNudge.Controls.Add(buttonLensCentre);
            panelLensNudge.Controls.Add(buttonNudgeDown);
            panelLensNudge.Controls.Add(buttonNudgeUp);
            panelLensNudge.Controls.Add(buttonNudgeRight);
            panelLensNudge.Controls.Add(buttonNudgeLeft);
            panelLensNudge.Dock = DockStyle.Top;
            panelLensNudge.Location = new Point(2, 227);
            panelLensNudge.Name = "panelLensNudge";
            panelLensNudge.Size = new Size(282, 71);
            panelLensNudge.TabIndex = 5;
            panelLensNudge.Visible = false;
            // 
            // buttonLensCentre
            // 
            buttonLensCentre.Image = (Image)resources.GetObject("buttonLensCentre.Image");
            buttonLensCentre.Location = new Point(111, 13);
            buttonLensCentre.Name = "buttonLensCentre";
            buttonLensCentre.Padding = new Padding(0, 3, 0, 0);
            buttonLensCentre.Size = new Size(50, 44);
            buttonLensCentre.TabIndex = 22;
            buttonLensCentre.TabStop = false;
            buttonLensCentre.Text = "Centre";
            buttonLensCentre.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonLensCentre.UseVisualStyleBackColor = true;
            buttonLensCentre.Visible = false;
            buttonLensCentre.Click += buttonLensCentre_Click;
            // 
            // buttonNudgeDown
            // 
            buttonNudgeDown.Image = (Image)resources.GetObject("buttonNudgeDown.Image");
            buttonNudgeDown.Location = new Point(216, 13);
            buttonNudgeDown.Name = "buttonNudgeDown";
            buttonNudgeDown.Size = new Size(46, 44);
            buttonNudgeDown.TabIndex = 24;
            buttonNudgeDown.Text = "Down";
            buttonNudgeDown.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeDown.UseVisualStyleBackColor = true;
            buttonNudgeDown.Click += buttonNudgeDown_Click;
            // 
            // buttonNudgeUp
            // 
            buttonNudgeUp.Image = (Image)resources.GetObject("buttonNudgeUp.Image");
            buttonNudgeUp.Location = new Point(170, 13);
            buttonNudgeUp.Margin = new Padding(0);
            buttonNudgeUp.Name = "buttonNudgeUp";
            buttonNudgeUp.Size = new Size(45, 44);
            buttonNudgeUp.TabIndex = 20;
            buttonNudgeUp.Text = "Up";
            buttonNudgeUp.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeUp.UseVisualStyleBackColor = true;
            buttonNudgeUp.Click += buttonNudgeUp_Click;
            // 
            // buttonNudgeRight
            // 
            buttonNudgeRight.Image = (Image)resources.GetObject("buttonNudgeRight.Image");
            buttonNudgeRight.Location = new Point(57, 13);
            buttonNudgeRight.Name = "buttonNudgeRight";
            buttonNudgeRight.Size = new Size(45, 44);
            buttonNudgeRight.TabIndex = 23;
            buttonNudgeRight.Text = "Right";
            buttonNudgeRight.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeRight.UseVisualStyleBackColor = true;
            buttonNudgeRight.Click += buttonNudgeRight_Click;
            // 
            // buttonNudgeLeft
            // 
            buttonNudgeLeft.Image = (Image)resources.GetObject("buttonNudgeLeft.Image");
            buttonNudgeLeft.Location = new Point(12, 13);
            buttonNudgeLeft.Name = "buttonNudgeLeft";
            buttonNudgeLeft.Size = new Size(45, 44);
            buttonNudgeLeft.TabIndex = 21;
            buttonNudgeLeft.Text = "Left";
            buttonNudgeLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            buttonNudgeLeft.UseVisualStyleBackColor = true;
            buttonNudgeLeft.Click += buttonNudgeLeft_Click;
            // 
            // headingLensNudge
            // 
            headingLensNudge.BackColor = Color.Transparent;
            headingLensNudge.Caption = "Nudge";
            headingLensNudge.Dock = DockStyle.Top;
            headingLensNudge.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingLensNudge.Image = (Image)resources.GetObject("headingLensNudge.Image");
            headingLensNudge.Indent1 = 3;
            headingLensNudge.Indent2 = 0;
            headingLensNudge.Location = new Point(2, 201);
            headingLensNudge.Name = "headingLensNudge";
            headingLensNudge.Padding = new Padding(0, 0, 0, 8);
            headingLensNudge.SeperatorColor = SystemColors.ControlDark;
            headingLensNudge.Size = new Size(282, 26);
            headingLensNudge.TabIndex = 4;
            headingLensNudge.TabStop = false;
            headingLensNudge.ValueEnum = 0;
            headingLensNudge.Visible = false;
            // 
            // panelLensFocus
            // 
            panelLensFocus.BackColor = Color.Transparent;
            panelLensFocus.Controls.Add(buttonFocusFar);
            panelLensFocus.Controls.Add(buttonFocusNear);
            panelLensFocus.Dock = DockStyle.Top;
            panelLensFocus.Location = new Point(2, 131);
            panelLensFocus.Name = "panelLensFocus";
            panelLensFocus.Size = new Size(282, 70);
            panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusFar
            // 
            buttonFocusFar.Image = (Image)resources.GetObject("buttonFocusFar.Image");
            buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonFocusFar.Location = new Point(12, 37);
            buttonFocusFar.Name = "buttonFocusFar";
            buttonFocusFar.Size = new Size(98, 24);
            buttonFocusFar.TabIndex = 5;
            buttonFocusFar.Text = "Focus Far";
            buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
            buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonFocusFar.UseVisualStyleBackColor = true;
            buttonFocusFar.MouseDown += buttonFocusFar_MouseDown;
            buttonFocusFar.MouseUp += buttonFocus_MouseUp;
            // 
            // buttonFocusNear
            // 
            buttonFocusNear.Image = (Image)resources.GetObject("buttonFocusNear.Image");
            buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
            buttonFocusNear.Location = new Point(12, 10);
            buttonFocusNear.Name = "buttonFocusNear";
            buttonFocusNear.Size = new Size(98, 24);
            buttonFocusNear.TabIndex = 4;
            buttonFocusNear.Text = "Focus Near";
            buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
            buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonFocusNear.UseVisualStyleBackColor = true;
            buttonFocusNear.MouseDown += buttonFocusNear_MouseDown;
            buttonFocusNear.MouseUp += buttonFocus_MouseUp;
            // 
            // headingLensFocus
            // 
            headingLensFocus.BackColor = Color.Transparent;
            headingLensFocus.Caption = "Focus";
            headingLensFocus.Dock = DockStyle.Top;
            headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingLensFocus.Image = (Image)resources.GetObject("headingLensFocus.Image");
            headingLensFocus.Indent1 = 3;
            headingLensFocus.Indent2 = 0;
            headingLensFocus.Location = new Point(2, 105);
            headingLensFocus.Name = "headingLensFocus";
            headingLensFocus.Padding = new Padding(0, 0, 0, 8);
            headingLensFocus.SeperatorColor = SystemColors.ControlDark;
            headingLensFocus.Size = new Size(282, 26);
            headingLensFocus.TabIndex = 2;
            headingLensFocus.TabStop = false;
            headingLensFocus.ValueEnum = 0;
            // 
            // panelLensZoom
            // 
            panelLensZoom.BackColor = Color.Transparent;
            panelLensZoom.Controls.Add(buttonZoomOut);
            panelLensZoom.Controls.Add(buttonZoomIn);
            panelLensZoom.Dock = DockStyle.Top;
            panelLensZoom.Location = new Point(2, 35);
            panelLensZoom.Name = "panelLensZoom";
            panelLensZoom.Size = new Size(282, 70);
            panelLensZoom.TabIndex = 1;
            // 
            // buttonZoomOut
            // 
            buttonZoomOut.Image = (Image)resources.GetObject("buttonZoomOut.Image");
            buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
            buttonZoomOut.Location = new Point(12, 36);
            buttonZoomOut.Name = "buttonZoomOut";
            buttonZoomOut.Size = new Size(98, 24);
            buttonZoomOut.TabIndex = 1;
            buttonZoomOut.Text = "Zoom (-)";
            buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
            buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonZoomOut.UseVisualStyleBackColor = true;
            buttonZoomOut.MouseDown += buttonZoomOut_MouseDown;
            buttonZoomOut.MouseUp += buttonZoom_MouseUp;
            // 
            // buttonZoomIn
            // 
            buttonZoomIn.Image = (Image)resources.GetObject("buttonZoomIn.Image");
            buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
            buttonZoomIn.Location = new Point(12, 9);
            buttonZoomIn.Name = "buttonZoomIn";
            buttonZoomIn.Size = new Size(98, 24);
            buttonZoomIn.TabIndex = 0;
            buttonZoomIn.Text = "Zoom (+)";
            buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
            buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonZoomIn.UseVisualStyleBackColor = true;
            buttonZoomIn.MouseDown += buttonZoomIn_MouseDown;
            buttonZoomIn.MouseUp += buttonZoom_MouseUp;
            // 
            // headingLensZoom
            // 
            headingLensZoom.BackColor = Color.Transparent;
            headingLensZoom.Caption = "Zoom";
            headingLensZoom.Dock = DockStyle.Top;
            headingLensZoom.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingLensZoom.Image = (Image)resources.GetObject("headingLensZoom.Image");
            headingLensZoom.Indent1 = 3;
            headingLensZoom.Indent2 = 0;
            headingLensZoom.Location = new Point(2, 9);
            headingLensZoom.Name = "headingLensZoom";
            headingLensZoom.Padding = new Padding(0, 0, 0, 8);
            headingLensZoom.SeperatorColor = SystemColors.ControlDark;
            headingLensZoom.Size = new Size(282, 26);
            headingLensZoom.TabIndex = 0;
            headingLensZoom.TabStop = false;
            headingLensZoom.ValueEnum = 0;
            // 
            // taskPaneImage
            // 
            taskPaneImage.Controls.Add(groupImage);
            taskPaneImage.Dock = DockStyle.Fill;
            taskPaneImage.Location = new Point(0, 0);
            taskPaneImage.Name = "taskPaneImage";
            taskPaneImage.Size = new Size(286, 822);
            taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            groupImage.AutoScroll = true;
            groupImage.Controls.Add(paramNoiseReduction);
            groupImage.Controls.Add(paramControlFreeze);
            groupImage.Controls.Add(paramDynamicBlack);
            groupImage.Controls.Add(paramLightOffTimer);
            groupImage.Controls.Add(headingImagePicture);
            groupImage.Controls.Add(paramSharpness);
            groupImage.Controls.Add(paramSaturation);
            groupImage.Controls.Add(paramHue);
            groupImage.Controls.Add(headingHue);
            groupImage.Controls.Add(paramBrightnessCorrection);
            groupImage.Controls.Add(paramHdr);
            groupImage.Controls.Add(paramGamma);
            groupImage.Controls.Add(paramContrast);
            groupImage.Controls.Add(paramBrightness);
            groupImage.Controls.Add(headingBrightness);
            groupImage.Dock = DockStyle.Fill;
            groupImage.Location = new Point(0, 0);
            groupImage.Name = "groupImage";
            groupImage.Padding = new Padding(2, 9, 2, 2);
            groupImage.Size = new Size(286, 822);
            groupImage.TabIndex = 0;
            // 
            // paramNoiseReduction
            // 
            paramNoiseReduction.Caption = "Noise Reduction";
            paramNoiseReduction.Dock = DockStyle.Top;
            paramNoiseReduction.Indent1 = 12;
            paramNoiseReduction.Indent2 = 135;
            paramNoiseReduction.Indent3 = 245;
            paramNoiseReduction.Location = new Point(2, 525);
            paramNoiseReduction.Name = "paramNoiseReduction";
            paramNoiseReduction.Parameter = ProjectorCommand.NoiseReductionLevel;
            paramNoiseReduction.Size = new Size(282, 46);
            paramNoiseReduction.TabIndex = 44;
            paramNoiseReduction.ValueEnum = 0;
            // 
            // paramControlFreeze
            // 
            paramControlFreeze.BackColor = Color.Transparent;
            paramControlFreeze.Caption = "Freeze";
            paramControlFreeze.Dock = DockStyle.Top;
            paramControlFreeze.Indent1 = 17;
            paramControlFreeze.Indent2 = 0;
            paramControlFreeze.Location = new Point(2, 495);
            paramControlFreeze.Name = "paramControlFreeze";
            paramControlFreeze.Parameter = ProjectorCommand.Freeze;
            paramControlFreeze.Size = new Size(282, 30);
            paramControlFreeze.TabIndex = 17;
            paramControlFreeze.ValueEnum = 0;
            // 
            // paramDynamicBlack
            // 
            paramDynamicBlack.Caption = "Dynamic black";
            paramDynamicBlack.Dock = DockStyle.Top;
            paramDynamicBlack.Indent1 = 17;
            paramDynamicBlack.Indent2 = 0;
            paramDynamicBlack.Location = new Point(2, 473);
            paramDynamicBlack.Name = "paramDynamicBlack";
            paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
            paramDynamicBlack.Size = new Size(282, 22);
            paramDynamicBlack.TabIndex = 41;
            paramDynamicBlack.ValueEnum = 0;
            // 
            // paramLightOffTimer
            // 
            paramLightOffTimer.BackColor = Color.Transparent;
            paramLightOffTimer.Caption = "Light Off Timer";
            paramLightOffTimer.Dock = DockStyle.Top;
            paramLightOffTimer.Indent1 = 12;
            paramLightOffTimer.Indent2 = 135;
            paramLightOffTimer.Indent3 = 245;
            paramLightOffTimer.Location = new Point(2, 442);
            paramLightOffTimer.Name = "paramLightOffTimer";
            paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
            paramLightOffTimer.Size = new Size(282, 31);
            paramLightOffTimer.TabIndex = 39;
            paramLightOffTimer.ValueEnum = 0;
            // 
            // headingImagePicture
            // 
            headingImagePicture.Caption = "Picture";
            headingImagePicture.Dock = DockStyle.Top;
            headingImagePicture.Image = (Image)resources.GetObject("headingImagePicture.Image");
            headingImagePicture.Indent1 = 3;
            headingImagePicture.Indent2 = 0;
            headingImagePicture.Location = new Point(2, 410);
            headingImagePicture.Name = "headingImagePicture";
            headingImagePicture.Padding = new Padding(0, 0, 0, 8);
            headingImagePicture.SeperatorColor = SystemColors.ControlDark;
            headingImagePicture.Size = new Size(282, 32);
            headingImagePicture.TabIndex = 16;
            headingImagePicture.ValueEnum = 0;
            // 
            // paramSharpness
            // 
            paramSharpness.BackColor = Color.Transparent;
            paramSharpness.Caption = "Picture Sharpness";
            paramSharpness.Dock = DockStyle.Top;
            paramSharpness.Indent1 = 12;
            paramSharpness.Indent2 = 17;
            paramSharpness.Indent3 = 224;
            paramSharpness.Location = new Point(2, 359);
            paramSharpness.Name = "paramSharpness";
            paramSharpness.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramSharpness.Parameter = ProjectorCommand.Sharpness;
            paramSharpness.Size = new Size(282, 51);
            paramSharpness.TabIndex = 24;
            paramSharpness.ValueEnum = 0;
            // 
            // paramSaturation
            // 
            paramSaturation.BackColor = Color.Transparent;
            paramSaturation.Caption = "Saturation";
            paramSaturation.Dock = DockStyle.Top;
            paramSaturation.Indent1 = 12;
            paramSaturation.Indent2 = 17;
            paramSaturation.Indent3 = 225;
            paramSaturation.Location = new Point(2, 321);
            paramSaturation.Name = "paramSaturation";
            paramSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramSaturation.Parameter = ProjectorCommand.Saturation;
            paramSaturation.Size = new Size(282, 38);
            paramSaturation.TabIndex = 4;
            paramSaturation.ValueEnum = 0;
            // 
            // paramHue
            // 
            paramHue.BackColor = Color.Transparent;
            paramHue.Caption = "Hue";
            paramHue.Dock = DockStyle.Top;
            paramHue.Indent1 = 12;
            paramHue.Indent2 = 17;
            paramHue.Indent3 = 225;
            paramHue.Location = new Point(2, 283);
            paramHue.Name = "paramHue";
            paramHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramHue.Parameter = ProjectorCommand.Hue;
            paramHue.Size = new Size(282, 38);
            paramHue.TabIndex = 3;
            paramHue.ValueEnum = 0;
            // 
            // headingHue
            // 
            headingHue.BackColor = Color.Transparent;
            headingHue.Caption = "Hue and Saturation";
            headingHue.Dock = DockStyle.Top;
            headingHue.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingHue.Image = (Image)resources.GetObject("headingHue.Image");
            headingHue.Indent1 = 3;
            headingHue.Indent2 = 0;
            headingHue.Location = new Point(2, 246);
            headingHue.Name = "headingHue";
            headingHue.Padding = new Padding(0, 0, 0, 9);
            headingHue.SeperatorColor = SystemColors.ControlDark;
            headingHue.Size = new Size(282, 37);
            headingHue.TabIndex = 4;
            headingHue.TabStop = false;
            headingHue.ValueEnum = 0;
            headingHue.Visible = false;
            // 
            // paramBrightnessCorrection
            // 
            paramBrightnessCorrection.BackColor = Color.Transparent;
            paramBrightnessCorrection.Caption = "Amb Bright Correction";
            paramBrightnessCorrection.Dock = DockStyle.Top;
            paramBrightnessCorrection.Indent1 = 12;
            paramBrightnessCorrection.Indent2 = 135;
            paramBrightnessCorrection.Indent3 = 245;
            paramBrightnessCorrection.Location = new Point(2, 202);
            paramBrightnessCorrection.Name = "paramBrightnessCorrection";
            paramBrightnessCorrection.Parameter = ProjectorCommand.BrightnessCorrection;
            paramBrightnessCorrection.Size = new Size(282, 44);
            paramBrightnessCorrection.TabIndex = 21;
            paramBrightnessCorrection.ValueEnum = 0;
            // 
            // paramHdr
            // 
            paramHdr.BackColor = Color.Transparent;
            paramHdr.Caption = "Hdr";
            paramHdr.Dock = DockStyle.Top;
            paramHdr.Indent1 = 12;
            paramHdr.Indent2 = 135;
            paramHdr.Indent3 = 245;
            paramHdr.Location = new Point(2, 171);
            paramHdr.Name = "paramHdr";
            paramHdr.Parameter = ProjectorCommand.Hdr;
            paramHdr.Size = new Size(282, 31);
            paramHdr.TabIndex = 42;
            paramHdr.ValueEnum = 0;
            // 
            // paramGamma
            // 
            paramGamma.BackColor = Color.Transparent;
            paramGamma.Caption = "Gamma";
            paramGamma.Dock = DockStyle.Top;
            paramGamma.Indent1 = 12;
            paramGamma.Indent2 = 135;
            paramGamma.Indent3 = 245;
            paramGamma.Location = new Point(2, 140);
            paramGamma.Name = "paramGamma";
            paramGamma.Parameter = ProjectorCommand.GAMMA;
            paramGamma.Size = new Size(282, 31);
            paramGamma.TabIndex = 18;
            paramGamma.ValueEnum = 0;
            // 
            // paramContrast
            // 
            paramContrast.BackColor = Color.Transparent;
            paramContrast.Caption = "Contrast";
            paramContrast.Dock = DockStyle.Top;
            paramContrast.Indent1 = 12;
            paramContrast.Indent2 = 17;
            paramContrast.Indent3 = 225;
            paramContrast.Location = new Point(2, 84);
            paramContrast.Name = "paramContrast";
            paramContrast.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramContrast.Parameter = ProjectorCommand.Contrast;
            paramContrast.Size = new Size(282, 56);
            paramContrast.TabIndex = 1;
            paramContrast.ValueEnum = 0;
            // 
            // paramBrightness
            // 
            paramBrightness.BackColor = Color.Transparent;
            paramBrightness.Caption = "Brightness";
            paramBrightness.Dock = DockStyle.Top;
            paramBrightness.Indent1 = 12;
            paramBrightness.Indent2 = 17;
            paramBrightness.Indent3 = 225;
            paramBrightness.Location = new Point(2, 46);
            paramBrightness.Name = "paramBrightness";
            paramBrightness.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramBrightness.Parameter = ProjectorCommand.Brightness;
            paramBrightness.Size = new Size(282, 38);
            paramBrightness.TabIndex = 0;
            paramBrightness.ValueEnum = 0;
            // 
            // headingBrightness
            // 
            headingBrightness.BackColor = Color.Transparent;
            headingBrightness.Caption = "Brightness and Contrast";
            headingBrightness.Dock = DockStyle.Top;
            headingBrightness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingBrightness.Image = (Image)resources.GetObject("headingBrightness.Image");
            headingBrightness.Indent1 = 3;
            headingBrightness.Indent2 = 0;
            headingBrightness.Location = new Point(2, 9);
            headingBrightness.Name = "headingBrightness";
            headingBrightness.Padding = new Padding(0, 0, 0, 9);
            headingBrightness.SeperatorColor = SystemColors.ControlDark;
            headingBrightness.Size = new Size(282, 37);
            headingBrightness.TabIndex = 0;
            headingBrightness.TabStop = false;
            headingBrightness.Tag = "XC";
            headingBrightness.ValueEnum = 0;
            // 
            // taskPaneColorMax
            // 
            taskPaneColorMax.Controls.Add(groupColorMax);
            taskPaneColorMax.Dock = DockStyle.Fill;
            taskPaneColorMax.Location = new Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Padding = new Padding(2, 9, 2, 2);
            taskPaneColorMax.Size = new Size(286, 822);
            taskPaneColorMax.TabIndex = 35;
            taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(linkColorMaxTCGD2);
            groupColorMax.Controls.Add(linkColorMaxTCGD1);
            groupColorMax.Controls.Add(linkColorMaxMCGD);
            groupColorMax.Controls.Add(paramColorMax);
            groupColorMax.Controls.Add(headingColorMax);
            groupColorMax.Dock = DockStyle.Fill;
            groupColorMax.Location = new Point(2, 9);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new Padding(2, 9, 2, 2);
            groupColorMax.Size = new Size(282, 811);
            groupColorMax.TabIndex = 2;
            // 
            // linkColorMaxTCGD2
            // 
            linkColorMaxTCGD2.BackColor = Color.Transparent;
            linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
            linkColorMaxTCGD2.Dock = DockStyle.Top;
            linkColorMaxTCGD2.Image = (Image)resources.GetObject("linkColorMaxTCGD2.Image");
            linkColorMaxTCGD2.Indent1 = 14;
            linkColorMaxTCGD2.Indent2 = 0;
            linkColorMaxTCGD2.Location = new Point(2, 137);
            linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
            linkColorMaxTCGD2.Size = new Size(278, 30);
            linkColorMaxTCGD2.TabIndex = 31;
            linkColorMaxTCGD2.ValueEnum = 0;
            linkColorMaxTCGD2.Clicked += linkColorMaxTCGD2_Clicked;
            // 
            // linkColorMaxTCGD1
            // 
            linkColorMaxTCGD1.BackColor = Color.Transparent;
            linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
            linkColorMaxTCGD1.Dock = DockStyle.Top;
            linkColorMaxTCGD1.Image = (Image)resources.GetObject("linkColorMaxTCGD1.Image");
            linkColorMaxTCGD1.Indent1 = 14;
            linkColorMaxTCGD1.Indent2 = 0;
            linkColorMaxTCGD1.Location = new Point(2, 112);
            linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
            linkColorMaxTCGD1.Size = new Size(278, 25);
            linkColorMaxTCGD1.TabIndex = 30;
            linkColorMaxTCGD1.ValueEnum = 0;
            linkColorMaxTCGD1.Clicked += linkColorMaxTCGD1_Clicked;
            // 
            // linkColorMaxMCGD
            // 
            linkColorMaxMCGD.BackColor = Color.Transparent;
            linkColorMaxMCGD.Caption = "MCGD Settings";
            linkColorMaxMCGD.Dock = DockStyle.Top;
            linkColorMaxMCGD.Image = (Image)resources.GetObject("linkColorMaxMCGD.Image");
            linkColorMaxMCGD.Indent1 = 14;
            linkColorMaxMCGD.Indent2 = 0;
            linkColorMaxMCGD.Location = new Point(2, 87);
            linkColorMaxMCGD.Name = "linkColorMaxMCGD";
            linkColorMaxMCGD.Size = new Size(278, 25);
            linkColorMaxMCGD.TabIndex = 29;
            linkColorMaxMCGD.ValueEnum = 0;
            linkColorMaxMCGD.Clicked += linkColorMaxMCGD_Clicked;
            // 
            // paramColorMax
            // 
            paramColorMax.BackColor = Color.Transparent;
            paramColorMax.Caption = "Color Max";
            paramColorMax.Dock = DockStyle.Top;
            paramColorMax.Indent1 = 12;
            paramColorMax.Indent2 = 130;
            paramColorMax.Indent3 = 248;
            paramColorMax.Location = new Point(2, 41);
            paramColorMax.Name = "paramColorMax";
            paramColorMax.Parameter = ProjectorCommand.ColorMax;
            paramColorMax.Size = new Size(278, 46);
            paramColorMax.TabIndex = 42;
            paramColorMax.ValueEnum = 0;
            // 
            // headingColorMax
            // 
            headingColorMax.BackColor = Color.Transparent;
            headingColorMax.Caption = "ColorMax";
            headingColorMax.Dock = DockStyle.Top;
            headingColorMax.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingColorMax.Image = (Image)resources.GetObject("headingColorMax.Image");
            headingColorMax.Indent1 = 3;
            headingColorMax.Indent2 = 0;
            headingColorMax.Location = new Point(2, 9);
            headingColorMax.Name = "headingColorMax";
            headingColorMax.Padding = new Padding(0, 0, 0, 12);
            headingColorMax.SeperatorColor = SystemColors.ControlDark;
            headingColorMax.Size = new Size(278, 32);
            headingColorMax.TabIndex = 0;
            headingColorMax.TabStop = false;
            headingColorMax.ValueEnum = 0;
            // 
            // taskPaneHotkey
            // 
            taskPaneHotkey.Controls.Add(paramHotkey3);
            taskPaneHotkey.Controls.Add(paramHotkey2);
            taskPaneHotkey.Controls.Add(paramHotkey1);
            taskPaneHotkey.Controls.Add(headingHotkey);
            taskPaneHotkey.Dock = DockStyle.Fill;
            taskPaneHotkey.Location = new Point(0, 0);
            taskPaneHotkey.Name = "taskPaneHotkey";
            taskPaneHotkey.Padding = new Padding(2, 9, 2, 2);
            taskPaneHotkey.Size = new Size(286, 822);
            taskPaneHotkey.TabIndex = 42;
            // 
            // paramHotkey3
            // 
            paramHotkey3.Caption = "Hotkey3";
            paramHotkey3.Dock = DockStyle.Top;
            paramHotkey3.Indent1 = 12;
            paramHotkey3.Indent2 = 90;
            paramHotkey3.Indent3 = 248;
            paramHotkey3.Location = new Point(2, 97);
            paramHotkey3.Name = "paramHotkey3";
            paramHotkey3.Parameter = ProjectorCommand.Hotkey3;
            paramHotkey3.Size = new Size(282, 26);
            paramHotkey3.TabIndex = 14;
            paramHotkey3.ValueEnum = 0;
            // 
            // paramHotkey2
            // 
            paramHotkey2.Caption = "Hotkey2";
            paramHotkey2.Dock = DockStyle.Top;
            paramHotkey2.Indent1 = 12;
            paramHotkey2.Indent2 = 90;
            paramHotkey2.Indent3 = 248;
            paramHotkey2.Location = new Point(2, 69);
            paramHotkey2.Name = "paramHotkey2";
            paramHotkey2.Parameter = ProjectorCommand.Hotkey2;
            paramHotkey2.Size = new Size(282, 28);
            paramHotkey2.TabIndex = 15;
            paramHotkey2.ValueEnum = 0;
            // 
            // paramHotkey1
            // 
            paramHotkey1.Caption = "Hotkey1";
            paramHotkey1.Dock = DockStyle.Top;
            paramHotkey1.Indent1 = 12;
            paramHotkey1.Indent2 = 90;
            paramHotkey1.Indent3 = 248;
            paramHotkey1.Location = new Point(2, 41);
            paramHotkey1.Name = "paramHotkey1";
            paramHotkey1.Parameter = ProjectorCommand.Hotkey1;
            paramHotkey1.Size = new Size(282, 28);
            paramHotkey1.TabIndex = 16;
            paramHotkey1.ValueEnum = 0;
            // 
            // headingHotkey
            // 
            headingHotkey.BackColor = Color.Transparent;
            headingHotkey.Caption = "Hotkey Function Settings";
            headingHotkey.Dock = DockStyle.Top;
            headingHotkey.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingHotkey.Image = Resources.flame_16_x_16;
            headingHotkey.Indent1 = 3;
            headingHotkey.Indent2 = 0;
            headingHotkey.Location = new Point(2, 9);
            headingHotkey.Name = "headingHotkey";
            headingHotkey.Padding = new Padding(0, 0, 0, 8);
            headingHotkey.SeperatorColor = SystemColors.ControlDark;
            headingHotkey.Size = new Size(282, 32);
            headingHotkey.TabIndex = 13;
            headingHotkey.ValueEnum = 0;
            // 
            // taskPanePower
            // 
            taskPanePower.Controls.Add(paramSchedule2OffTime);
            taskPanePower.Controls.Add(paramSchedule2OffDay);
            taskPanePower.Controls.Add(paramSchedule2OnTime);
            taskPanePower.Controls.Add(paramSchedule2OnDay);
            taskPanePower.Controls.Add(headingPowerSchedule2);
            taskPanePower.Controls.Add(paramSchedule1OffTime);
            taskPanePower.Controls.Add(paramSchedule1OffDay);
            taskPanePower.Controls.Add(paramSchedule1OnTime);
            taskPanePower.Controls.Add(paramSchedule1OnDay);
            taskPanePower.Controls.Add(headingPowerSchedule1);
            taskPanePower.Controls.Add(paramSchedulePower);
            taskPanePower.Controls.Add(paramAutoPowerOff);
            taskPanePower.Controls.Add(paramAutoPowerOn);
            taskPanePower.Controls.Add(headingPower);
            taskPanePower.Dock = DockStyle.Fill;
            taskPanePower.Location = new Point(0, 0);
            taskPanePower.Name = "taskPanePower";
            taskPanePower.Padding = new Padding(2, 9, 2, 2);
            taskPanePower.Size = new Size(286, 822);
            taskPanePower.TabIndex = 40;
            // 
            // paramSchedule2OffTime
            // 
            paramSchedule2OffTime.Caption = "Off Time";
            paramSchedule2OffTime.Dock = DockStyle.Top;
            paramSchedule2OffTime.Indent1 = 12;
            paramSchedule2OffTime.Indent2 = 130;
            paramSchedule2OffTime.Location = new Point(2, 449);
            paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            paramSchedule2OffTime.Parameter = ProjectorCommand.Schedule2OffTime;
            paramSchedule2OffTime.Size = new Size(282, 27);
            paramSchedule2OffTime.TabIndex = 41;
            paramSchedule2OffTime.ValueEnum = 0;
            // 
            // paramSchedule2OffDay
            // 
            paramSchedule2OffDay.Caption = "Off Day";
            paramSchedule2OffDay.Dock = DockStyle.Top;
            paramSchedule2OffDay.Indent1 = 12;
            paramSchedule2OffDay.Indent2 = 130;
            paramSchedule2OffDay.Location = new Point(2, 412);
            paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            paramSchedule2OffDay.Parameter = ProjectorCommand.Schedule2OffDay;
            paramSchedule2OffDay.Size = new Size(282, 37);
            paramSchedule2OffDay.TabIndex = 45;
            paramSchedule2OffDay.ValueEnum = 0;
            // 
            // paramSchedule2OnTime
            // 
            paramSchedule2OnTime.Caption = "On Time";
            paramSchedule2OnTime.Dock = DockStyle.Top;
            paramSchedule2OnTime.Indent1 = 12;
            paramSchedule2OnTime.Indent2 = 130;
            paramSchedule2OnTime.Location = new Point(2, 385);
            paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            paramSchedule2OnTime.Parameter = ProjectorCommand.Schedule2OnTime;
            paramSchedule2OnTime.Size = new Size(282, 27);
            paramSchedule2OnTime.TabIndex = 40;
            paramSchedule2OnTime.ValueEnum = 0;
            // 
            // paramSchedule2OnDay
            // 
            paramSchedule2OnDay.Caption = "On Day";
            paramSchedule2OnDay.Dock = DockStyle.Top;
            paramSchedule2OnDay.Indent1 = 12;
            paramSchedule2OnDay.Indent2 = 130;
            paramSchedule2OnDay.Location = new Point(2, 348);
            paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            paramSchedule2OnDay.Parameter = ProjectorCommand.Schedule2OnDay;
            paramSchedule2OnDay.Size = new Size(282, 37);
            paramSchedule2OnDay.TabIndex = 44;
            paramSchedule2OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule2
            // 
            headingPowerSchedule2.BackColor = Color.Transparent;
            headingPowerSchedule2.Caption = "Power Schedule 2";
            headingPowerSchedule2.Dock = DockStyle.Top;
            headingPowerSchedule2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingPowerSchedule2.Image = (Image)resources.GetObject("headingPowerSchedule2.Image");
            headingPowerSchedule2.Indent1 = 3;
            headingPowerSchedule2.Indent2 = 0;
            headingPowerSchedule2.Location = new Point(2, 316);
            headingPowerSchedule2.Name = "headingPowerSchedule2";
            headingPowerSchedule2.Padding = new Padding(0, 0, 0, 8);
            headingPowerSchedule2.SeperatorColor = SystemColors.ControlDark;
            headingPowerSchedule2.Size = new Size(282, 32);
            headingPowerSchedule2.TabIndex = 37;
            headingPowerSchedule2.ValueEnum = 0;
            // 
            // paramSchedule1OffTime
            // 
            paramSchedule1OffTime.Caption = "Off Time";
            paramSchedule1OffTime.Dock = DockStyle.Top;
            paramSchedule1OffTime.Indent1 = 12;
            paramSchedule1OffTime.Indent2 = 130;
            paramSchedule1OffTime.Location = new Point(2, 281);
            paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            paramSchedule1OffTime.Parameter = ProjectorCommand.Schedule1OffTime;
            paramSchedule1OffTime.Size = new Size(282, 35);
            paramSchedule1OffTime.TabIndex = 39;
            paramSchedule1OffTime.ValueEnum = 0;
            // 
            // paramSchedule1OffDay
            // 
            paramSchedule1OffDay.Caption = "Off Day";
            paramSchedule1OffDay.Dock = DockStyle.Top;
            paramSchedule1OffDay.Indent1 = 12;
            paramSchedule1OffDay.Indent2 = 130;
            paramSchedule1OffDay.Location = new Point(2, 244);
            paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            paramSchedule1OffDay.Parameter = ProjectorCommand.Schedule1OffDay;
            paramSchedule1OffDay.Size = new Size(282, 37);
            paramSchedule1OffDay.TabIndex = 43;
            paramSchedule1OffDay.ValueEnum = 0;
            // 
            // paramSchedule1OnTime
            // 
            paramSchedule1OnTime.Caption = "On Time";
            paramSchedule1OnTime.Dock = DockStyle.Top;
            paramSchedule1OnTime.Indent1 = 12;
            paramSchedule1OnTime.Indent2 = 130;
            paramSchedule1OnTime.Location = new Point(2, 217);
            paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            paramSchedule1OnTime.Parameter = ProjectorCommand.Schedule1OnTime;
            paramSchedule1OnTime.Size = new Size(282, 27);
            paramSchedule1OnTime.TabIndex = 38;
            paramSchedule1OnTime.ValueEnum = 0;
            // 
            // paramSchedule1OnDay
            // 
            paramSchedule1OnDay.Caption = "On Day";
            paramSchedule1OnDay.Dock = DockStyle.Top;
            paramSchedule1OnDay.Indent1 = 12;
            paramSchedule1OnDay.Indent2 = 130;
            paramSchedule1OnDay.Location = new Point(2, 180);
            paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            paramSchedule1OnDay.Parameter = ProjectorCommand.Schedule1OnDay;
            paramSchedule1OnDay.Size = new Size(282, 37);
            paramSchedule1OnDay.TabIndex = 42;
            paramSchedule1OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule1
            // 
            headingPowerSchedule1.BackColor = Color.Transparent;
            headingPowerSchedule1.Caption = "Power Schedule 1";
            headingPowerSchedule1.Dock = DockStyle.Top;
            headingPowerSchedule1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingPowerSchedule1.Image = (Image)resources.GetObject("headingPowerSchedule1.Image");
            headingPowerSchedule1.Indent1 = 3;
            headingPowerSchedule1.Indent2 = 0;
            headingPowerSchedule1.Location = new Point(2, 148);
            headingPowerSchedule1.Name = "headingPowerSchedule1";
            headingPowerSchedule1.Padding = new Padding(0, 0, 0, 8);
            headingPowerSchedule1.SeperatorColor = SystemColors.ControlDark;
            headingPowerSchedule1.Size = new Size(282, 32);
            headingPowerSchedule1.TabIndex = 36;
            headingPowerSchedule1.ValueEnum = 0;
            // 
            // paramSchedulePower
            // 
            paramSchedulePower.BackColor = Color.Transparent;
            paramSchedulePower.Caption = "Schedule Power";
            paramSchedulePower.Dock = DockStyle.Top;
            paramSchedulePower.Indent1 = 17;
            paramSchedulePower.Indent2 = 0;
            paramSchedulePower.Location = new Point(2, 112);
            paramSchedulePower.Name = "paramSchedulePower";
            paramSchedulePower.Parameter = ProjectorCommand.SchedulePower;
            paramSchedulePower.Size = new Size(282, 36);
            paramSchedulePower.TabIndex = 46;
            paramSchedulePower.ValueEnum = 0;
            // 
            // paramAutoPowerOff
            // 
            paramAutoPowerOff.Caption = "Auto Power Off";
            paramAutoPowerOff.Dock = DockStyle.Top;
            paramAutoPowerOff.Indent1 = 12;
            paramAutoPowerOff.Indent2 = 118;
            paramAutoPowerOff.Indent3 = 248;
            paramAutoPowerOff.Location = new Point(2, 67);
            paramAutoPowerOff.Name = "paramAutoPowerOff";
            paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
            paramAutoPowerOff.Size = new Size(282, 45);
            paramAutoPowerOff.TabIndex = 51;
            paramAutoPowerOff.ValueEnum = 0;
            // 
            // paramAutoPowerOn
            // 
            paramAutoPowerOn.BackColor = Color.Transparent;
            paramAutoPowerOn.Caption = "Auto power On";
            paramAutoPowerOn.Dock = DockStyle.Top;
            paramAutoPowerOn.Indent1 = 17;
            paramAutoPowerOn.Indent2 = 0;
            paramAutoPowerOn.Location = new Point(2, 41);
            paramAutoPowerOn.Name = "paramAutoPowerOn";
            paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
            paramAutoPowerOn.Size = new Size(282, 26);
            paramAutoPowerOn.TabIndex = 33;
            paramAutoPowerOn.ValueEnum = 0;
            // 
            // headingPower
            // 
            headingPower.BackColor = Color.Transparent;
            headingPower.Caption = "Power";
            headingPower.Dock = DockStyle.Top;
            headingPower.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingPower.Image = (Image)resources.GetObject("headingPower.Image");
            headingPower.Indent1 = 3;
            headingPower.Indent2 = 0;
            headingPower.Location = new Point(2, 9);
            headingPower.Name = "headingPower";
            headingPower.Padding = new Padding(0, 0, 0, 8);
            headingPower.SeperatorColor = SystemColors.ControlDark;
            headingPower.Size = new Size(282, 32);
            headingPower.TabIndex = 35;
            headingPower.ValueEnum = 0;
            // 
            // taskPaneThermalInformation
            // 
            taskPaneThermalInformation.Controls.Add(paramFansSpeedInfo);
            taskPaneThermalInformation.Controls.Add(paramPumpSpeed3);
            taskPaneThermalInformation.Controls.Add(paramPumpSpeed2);
            taskPaneThermalInformation.Controls.Add(paramPumpSpeed1);
            taskPaneThermalInformation.Controls.Add(paramDmdTemp);
            taskPaneThermalInformation.Controls.Add(paramPowerInTemp);
            taskPaneThermalInformation.Controls.Add(parameterHeading9);
            taskPaneThermalInformation.Dock = DockStyle.Fill;
            taskPaneThermalInformation.Location = new Point(0, 0);
            taskPaneThermalInformation.Name = "taskPaneThermalInformation";
            taskPaneThermalInformation.Padding = new Padding(2, 9, 2, 2);
            taskPaneThermalInformation.Size = new Size(286, 822);
            taskPaneThermalInformation.TabIndex = 45;
            // 
            // paramFansSpeedInfo
            // 
            paramFansSpeedInfo.Caption = "Fans speed";
            paramFansSpeedInfo.Dock = DockStyle.Top;
            paramFansSpeedInfo.Indent1 = 12;
            paramFansSpeedInfo.Indent2 = 120;
            paramFansSpeedInfo.Location = new Point(2, 176);
            paramFansSpeedInfo.MultiLine = true;
            paramFansSpeedInfo.MultiLineHeight = 50;
            paramFansSpeedInfo.Name = "paramFansSpeedInfo";
            paramFansSpeedInfo.Parameter = ProjectorCommand.FanSpeed;
            paramFansSpeedInfo.Size = new Size(282, 60);
            paramFansSpeedInfo.TabIndex = 16;
            paramFansSpeedInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            paramFansSpeedInfo.ValueEnum = 0;
            paramFansSpeedInfo.Visible = false;
            // 
            // paramPumpSpeed3
            // 
            paramPumpSpeed3.Caption = "Pump3 speed";
            paramPumpSpeed3.Dock = DockStyle.Top;
            paramPumpSpeed3.Indent1 = 12;
            paramPumpSpeed3.Indent2 = 120;
            paramPumpSpeed3.Location = new Point(2, 149);
            paramPumpSpeed3.MultiLineHeight = 23;
            paramPumpSpeed3.Name = "paramPumpSpeed3";
            paramPumpSpeed3.Parameter = ProjectorCommand.WaterPumpSpeed3;
            paramPumpSpeed3.Size = new Size(282, 27);
            paramPumpSpeed3.TabIndex = 15;
            paramPumpSpeed3.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            paramPumpSpeed3.ValueEnum = 0;
            // 
            // paramPumpSpeed2
            // 
            paramPumpSpeed2.Caption = "Pump2 speed";
            paramPumpSpeed2.Dock = DockStyle.Top;
            paramPumpSpeed2.Indent1 = 12;
            paramPumpSpeed2.Indent2 = 120;
            paramPumpSpeed2.Location = new Point(2, 122);
            paramPumpSpeed2.MultiLineHeight = 23;
            paramPumpSpeed2.Name = "paramPumpSpeed2";
            paramPumpSpeed2.Parameter = ProjectorCommand.WaterPumpSpeed2;
            paramPumpSpeed2.Size = new Size(282, 27);
            paramPumpSpeed2.TabIndex = 14;
            paramPumpSpeed2.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            paramPumpSpeed2.ValueEnum = 0;
            // 
            // paramPumpSpeed1
            // 
            paramPumpSpeed1.Caption = "Pump1 speed";
            paramPumpSpeed1.Dock = DockStyle.Top;
            paramPumpSpeed1.Indent1 = 12;
            paramPumpSpeed1.Indent2 = 120;
            paramPumpSpeed1.Location = new Point(2, 95);
            paramPumpSpeed1.MultiLineHeight = 23;
            paramPumpSpeed1.Name = "paramPumpSpeed1";
            paramPumpSpeed1.Parameter = ProjectorCommand.WaterPumpSpeed;
            paramPumpSpeed1.Size = new Size(282, 27);
            paramPumpSpeed1.TabIndex = 13;
            paramPumpSpeed1.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            paramPumpSpeed1.ValueEnum = 0;
            // 
            // paramDmdTemp
            // 
            paramDmdTemp.Caption = "DMD";
            paramDmdTemp.Dock = DockStyle.Top;
            paramDmdTemp.Indent1 = 12;
            paramDmdTemp.Indent2 = 120;
            paramDmdTemp.Location = new Point(2, 68);
            paramDmdTemp.MultiLineHeight = 23;
            paramDmdTemp.Name = "paramDmdTemp";
            paramDmdTemp.Parameter = ProjectorCommand.DMDTemp;
            paramDmdTemp.Size = new Size(282, 27);
            paramDmdTemp.TabIndex = 12;
            paramDmdTemp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            paramDmdTemp.ValueEnum = 0;
            // 
            // paramPowerInTemp
            // 
            paramPowerInTemp.Caption = "Power in";
            paramPowerInTemp.Dock = DockStyle.Top;
            paramPowerInTemp.Indent1 = 12;
            paramPowerInTemp.Indent2 = 120;
            paramPowerInTemp.Location = new Point(2, 41);
        }

        #endregion
    }
}
