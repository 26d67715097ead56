#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

using DRATEREX.Projector;
using DRATEREX.Tools;
#endregion

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    /// <summary>
    /// User control containing collapsible tasks.
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {

            //------------------------------
            // Designer Generated Code
            //------------------------------
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRATEREX.Projector.Model.MVisionLaser21K.TasksControl));

            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLens.TabIndex = 3;

            this.groupLens.AutoScroll = true;
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.parameterHeading3);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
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

            this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 354);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
            this.panelLensSaveRecall.TabIndex = 10;

            this.buttonLensClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensClear.Image")));
            this.buttonLensClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensClear.Location = new System.Drawing.Point(164, 46);
            this.buttonLensClear.Name = "buttonLensClear";
            this.buttonLensClear.Size = new System.Drawing.Size(98, 24);
            this.buttonLensClear.TabIndex = 28;
            this.buttonLensClear.Text = "Clear Lens";
            this.buttonLensClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensClear.UseVisualStyleBackColor = true;
            this.buttonLensClear.Click += new System.EventHandler(this.buttonLensClear_Click);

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

            this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
            this.nudLensMemory.Maximum = new decimal(new int[] {10,0,0,0});
            this.nudLensMemory.Minimum = new decimal(new int[] {1,0,0,0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            this.nudLensMemory.Value = new decimal(new int[] {1,0,0,0});

            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";

            this.parameterHeading3.Caption = "Save / Recall";
            this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;
            this.parameterHeading3.Location = new System.Drawing.Point(2, 328);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(275, 26);
            this.parameterHeading3.TabIndex = 8;
            this.parameterHeading3.ValueEnum = 0;

            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add(this.paramLensLock);
            this.panelLensMove.Controls.Add(this.buttonLensCenter);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point(2, 233);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(275, 95);
            this.panelLensMove.TabIndex = 7;

            this.paramLensLock.Caption = "Lock lens";
            this.paramLensLock.Indent1 = 0;
            this.paramLensLock.Indent2 = 0;
            this.paramLensLock.Location = new System.Drawing.Point(15, 63);
            this.paramLensLock.Name = "paramLensLock";
            this.paramLensLock.Parameter = DRATEREX.Tools.ProjectorCommand.LensLock;
            this.paramLensLock.Size = new System.Drawing.Size(90, 22);
            this.paramLensLock.TabIndex = 5;
            this.paramLensLock.ValueEnum = 0;

            this.buttonLensCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCenter.Image")));
            this.buttonLensCenter.Location = new System.Drawing.Point(114, 13);
            this.buttonLensCenter.Name = "buttonLensCenter";
            this.buttonLensCenter.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCenter.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCenter.TabIndex = 2;
            this.buttonLensCenter.TabStop = false;
            this.buttonLensCenter.Text = "Center";
            this.buttonLensCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCenter.UseVisualStyleBackColor = true;
            this.buttonLensCenter.Click += new System.EventHandler(this.buttonLensCentre_Click);

            this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(219, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 4;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);

            this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(173, 13);
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 3;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);

            this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(60, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 1;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);

            this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(15, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 0;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);

            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 207);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(275, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            this.headingLensMove.ValueEnum = 0;

            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 133);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(275, 74);
            this.panelLensFocus.TabIndex = 3;

            this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 1;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);

            this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 0;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);

            this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point(2, 107);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            this.headingLensFocus.ValueEnum = 0;

            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(275, 72);
            this.panelLensZoom.TabIndex = 1;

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
            this.headingLensZoom.ValueEnum = 0;

            this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
            this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
            this.taskPaneThermalInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneThermalInformation.TabIndex = 33;
            this.taskPaneThermalInformation.Visible = false;

            this.groupThermalInformation.AutoScroll = true;
            this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed2);
            this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed21_24);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed17_20);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed13_16);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed9_12);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed5_8);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed1_4);
            this.groupThermalInformation.Controls.Add(this.paramPWNbr2Temp);
            this.groupThermalInformation.Controls.Add(this.paramPWNbr1Temp);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
            this.groupThermalInformation.Controls.Add(this.paramDmdTempHot);
            this.groupThermalInformation.Controls.Add(this.paramTC2);
            this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
            this.groupThermalInformation.Controls.Add(this.paramRadiatorInTemp);
            this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
            this.groupThermalInformation.Controls.Add(this.parameterHeading9);
            this.groupThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.groupThermalInformation.Name = "groupThermalInformation";
            this.groupThermalInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupThermalInformation.Size = new System.Drawing.Size(279, 822);
            this.groupThermalInformation.TabIndex = 0;

            this.paramWaterPumpSpeed2.Caption = "Water pump spd 2";
            this.paramWaterPumpSpeed2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWaterPumpSpeed2.Indent1 = 12;
            this.paramWaterPumpSpeed2.Indent2 = 120;
            this.paramWaterPumpSpeed2.Location = new System.Drawing.Point(2, 473);
            this.paramWaterPumpSpeed2.MultiLineHeight = 23;
            this.paramWaterPumpSpeed2.Name = "paramWaterPumpSpeed2";
            this.paramWaterPumpSpeed2.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed2;
            this.paramWaterPumpSpeed2.Size = new System.Drawing.Size(275, 27);
            this.paramWaterPumpSpeed2.TabIndex = 8;
            this.paramWaterPumpSpeed2.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWaterPumpSpeed2.ValueEnum = 0;

            this.paramWaterPumpSpeed.Caption = "Water pump speed";
            this.paramWaterPumpSpeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWaterPumpSpeed.Indent1 = 12;
            this.paramWaterPumpSpeed.Indent2 = 120;
            this.paramWaterPumpSpeed.Location = new System.Drawing.Point(2, 446);
            this.paramWaterPumpSpeed.MultiLineHeight = 23;
            this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
            this.paramWaterPumpSpeed.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
            this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
            this.paramWaterPumpSpeed.TabIndex = 8;
            this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWaterPumpSpeed.ValueEnum = 0;

            this.paramFanSpeed21_24.Caption = "Fan 21 - 24";
            this.paramFanSpeed21_24.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed21_24.Indent1 = 12;
            this.paramFanSpeed21_24.Indent2 = 120;
            this.paramFanSpeed21_24.Location = new System.Drawing.Point(2, 419);
            this.paramFanSpeed21_24.MultiLineHeight = 23;
            this.paramFanSpeed21_24.Name = "paramFanSpeed21_24";
            this.paramFanSpeed21_24.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed21_24;
            this.paramFanSpeed21_24.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed21_24.TabIndex = 8;
            this.paramFanSpeed21_24.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed21_24.ValueEnum = 0;

            this.paramFanSpeed17_20.Caption = "Fan 17 - 20";
            this.paramFanSpeed17_20.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed17_20.Indent1 = 12;
            this.paramFanSpeed17_20.Indent2 = 120;
            this.paramFanSpeed17_20.Location = new System.Drawing.Point(2, 392);
            this.paramFanSpeed17_20.MultiLineHeight = 23;
            this.paramFanSpeed17_20.Name = "paramFanSpeed17_20";
            this.paramFanSpeed17_20.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed17_20;
            this.paramFanSpeed17_20.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed17_20.TabIndex = 8;
            this.paramFanSpeed17_20.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed17_20.ValueEnum = 0;

            this.paramFanSpeed13_16.Caption = "Fan 13 - 16";
            this.paramFanSpeed13_16.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed13_16.Indent1 = 12;
            this.paramFanSpeed13_16.Indent2 = 120;
            this.paramFanSpeed13_16.Location = new System.Drawing.Point(2, 365);
            this.paramFanSpeed13_16.MultiLineHeight = 23;
            this.paramFanSpeed13_16.Name = "paramFanSpeed13_16";
            this.paramFanSpeed13_16.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed13_16;
            this.paramFanSpeed13_16.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed13_16.TabIndex = 8;
            this.paramFanSpeed13_16.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed13_16.ValueEnum = 0;

            this.paramFanSpeed9_12.Caption = "Fan 9 - 12";
            this.paramFanSpeed9_12.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed9_12.Indent1 = 12;
            this.paramFanSpeed9_12.Indent2 = 120;
            this.paramFanSpeed9_12.Location = new System.Drawing.Point(2, 338);
            this.paramFanSpeed9_12.MultiLineHeight = 23;
            this.paramFanSpeed9_12.Name = "paramFanSpeed9_12";
            this.paramFanSpeed9_12.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed9_12;
            this.paramFanSpeed9_12.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed9_12.TabIndex = 8;
            this.paramFanSpeed9_12.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed9_12.ValueEnum = 0;

            this.paramFanSpeed5_8.Caption = "Fan 5 - 8";
            this.paramFanSpeed5_8.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed5_8.Indent1 = 12;
            this.paramFanSpeed5_8.Indent2 = 120;
            this.paramFanSpeed5_8.Location = new System.Drawing.Point(2, 311);
            this.paramFanSpeed5_8.MultiLineHeight = 23;
            this.paramFanSpeed5_8.Name = "paramFanSpeed5_8";
            this.paramFanSpeed5_8.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed5_8;
            this.paramFanSpeed5_8.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed5_8.TabIndex = 8;
            this.paramFanSpeed5_8.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed5_8.ValueEnum = 0;

            this.paramFanSpeed1_4.Caption = "Fan 1 - 4";
            this.paramFanSpeed1_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed1_4.Indent1 = 12;
            this.paramFanSpeed1_4.Indent2 = 120;
            this.paramFanSpeed1_4.Location = new System.Drawing.Point(2, 284);
            this.paramFanSpeed1_4.MultiLineHeight = 23;
            this.paramFanSpeed1_4.Name = "paramFanSpeed1_4";
            this.paramFanSpeed1_4.Parameter = DRATEREX.Tools.ProjectorCommand.FanSpeed1_4;
            this.paramFanSpeed1_4.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed1_4.TabIndex = 8;
            this.paramFanSpeed1_4.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed1_4.ValueEnum = 0;

            this.paramPWNbr2Temp.Caption = "PW#2 Temp";
            this.paramPWNbr2Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPWNbr2Temp.Indent1 = 12;
            this.paramPWNbr2Temp.Indent2 = 120;
            this.paramPWNbr2Temp.Location = new System.Drawing.Point(2, 257);
            this.paramPWNbr2Temp.MultiLineHeight = 23;
            this.paramPWNbr2Temp.Name = "paramPWNbr2Temp";
            this.paramPWNbr2Temp.Parameter = DRATEREX.Tools.ProjectorCommand.PWNbr2Temperature;
            this.paramPWNbr2Temp.Size = new System.Drawing.Size(275, 27);
            this.paramPWNbr2Temp.TabIndex = 4;
            this.paramPWNbr2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPWNbr2Temp.ValueEnum = 0;

            this.paramPWNbr1Temp.Caption = "PW#1 Temp";
            this.paramPWNbr1Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPWNbr1Temp.Indent1 = 12;
            this.paramPWNbr1Temp.Indent2 = 120;
            this.paramPWNbr1Temp.Location = new System.Drawing.Point(2, 230);
            this.paramPWNbr1Temp.MultiLineHeight = 23;
            this.paramPWNbr1Temp.Name = "paramPWNbr1Temp";
            this.paramPWNbr1Temp.Parameter = DRATEREX.Tools.ProjectorCommand.PWNbr1Temperature;
            this.paramPWNbr1Temp.Size = new System.Drawing.Size(275, 27);
            this.paramPWNbr1Temp.TabIndex = 4;
            this.paramPWNbr1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPWNbr1Temp.ValueEnum = 0;

            this.paramLaserBank2Temp.Caption = "Laser bank 2";
            this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank2Temp.Indent1 = 12;
            this.paramLaserBank2Temp.Indent2 = 120;
            this.paramLaserBank2Temp.Location = new System.Drawing.Point(2, 203);
            this.paramLaserBank2Temp.MultiLineHeight = 23;
            this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
            this.paramLaserBank2Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank2Temperature;
            this.paramLaserBank2Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank2Temp.TabIndex = 6;
            this.paramLaserBank2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank2Temp.ValueEnum = 0;

            this.paramLaserBank1Temp.Caption = "Laser bank 1";
            this.paramLaserBank1Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank1Temp.Indent1 = 12;
            this.paramLaserBank1Temp.Indent2 = 120;
            this.paramLaserBank1Temp.Location = new System.Drawing.Point(2, 176);
            this.paramLaserBank1Temp.MultiLineHeight = 23;
            this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
            this.paramLaserBank1Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank1Temperature;
            this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank1Temp.TabIndex = 5;
            this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank1Temp.ValueEnum = 0;

            this.paramDmdTempHot.Caption = "DMD Hot";
            this.paramDmdTempHot.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdTempHot.Indent1 = 12;
            this.paramDmdTempHot.Indent2 = 120;
            this.paramDmdTempHot.Location = new System.Drawing.Point(2, 149);
            this.paramDmdTempHot.MultiLineHeight = 23;
            this.paramDmdTempHot.Name = "paramDmdTempHot";
            this.paramDmdTempHot.Parameter = DRATEREX.Tools.ProjectorCommand.DmdTemperatureHot;
            this.paramDmdTempHot.Size = new System.Drawing.Size(275, 27);
            this.paramDmdTempHot.TabIndex = 4;
            this.paramDmdTempHot.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTempHot.ValueEnum = 0;

            this.paramTC2.Caption = "TC2";
            this.paramTC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTC2.Indent1 = 12;
            this.paramTC2.Indent2 = 120;
            this.paramTC2.Location = new System.Drawing.Point(2, 122);
            this.paramTC2.MultiLineHeight = 23;
            this.paramTC2.Name = "paramTC2";
            this.paramTC2.Parameter = DRATEREX.Tools.ProjectorCommand.Tc2;
            this.paramTC2.Size = new System.Drawing.Size(275, 27);
            this.paramTC2.TabIndex = 4;
            this.paramTC2.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTC2.ValueEnum = 0;

            this.paramDmdTemp.Caption = "DMD";
            this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdTemp.Indent1 = 12;
            this.paramDmdTemp.Indent2 = 120;
            this.paramDmdTemp.Location = new System.Drawing.Point(2, 95);
            this.paramDmdTemp.MultiLineHeight = 23;
            this.paramDmdTemp.Name = "paramDmdTemp";
            this.paramDmdTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            this.paramDmdTemp.Size = new System.Drawing.Size(275, 27);
            this.paramDmdTemp.TabIndex = 4;
            this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTemp.ValueEnum = 0;

            this.paramRadiatorInTemp.Caption = "Radiator in";
            this.paramRadiatorInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRadiatorInTemp.Indent1 = 12;
            this.paramRadiatorInTemp.Indent2 = 120;
            this.paramRadiatorInTemp.Location = new System.Drawing.Point(2, 68);
            this.paramRadiatorInTemp.MultiLineHeight = 23;
            this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
            this.paramRadiatorInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.RadiatorInTemperature;
            this.paramRadiatorInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramRadiatorInTemp.TabIndex = 3;
            this.paramRadiatorInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramRadiatorInTemp.ValueEnum = 0;

            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 120;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 41);
            this.paramPowerInTemp.MultiLineHeight = 23;
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
            this.paramPowerInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramPowerInTemp.TabIndex = 2;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerInTemp.ValueEnum = 0;

            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading9.TabIndex = 1;
            this.parameterHeading9.ValueEnum = 0;

            this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);
            this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
            this.taskPaneSystemInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSystemInformation.TabIndex = 32;
            this.taskPaneSystemInformation.Visible = false;

            this.groupSystemInformation.AutoScroll = true;
            this.groupSystemInformation.Controls.Add(this.paramPortraitDegree);
            this.groupSystemInformation.Controls.Add(this.paramTiltDegree);
            this.groupSystemInformation.Controls.Add(this.paramTilt);
            this.groupSystemInformation.Controls.Add(this.headerTilt);
            this.groupSystemInformation.Controls.Add(this.paramLaserPowerInfo);
            this.groupSystemInformation.Controls.Add(this.paramAltitudeInfo);
            this.groupSystemInformation.Controls.Add(this.paramACVoltage);
            this.groupSystemInformation.Controls.Add(this.paramAtmosPressure);
            this.groupSystemInformation.Controls.Add(this.paramAtmosAltitude);
            this.groupSystemInformation.Controls.Add(this.heading);
            this.groupSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.groupSystemInformation.Name = "groupSystemInformation";
            this.groupSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSystemInformation.Size = new System.Drawing.Size(279, 822);
            this.groupSystemInformation.TabIndex = 0;

            this.paramPortraitDegree.Caption = "Portrait Degree";
            this.paramPortraitDegree.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPortraitDegree.Indent1 = 12;
            this.paramPortraitDegree.Indent2 = 109;
            this.paramPortraitDegree.Location = new System.Drawing.Point(2, 270);
            this.paramPortraitDegree.MultiLineHeight = 23;
            this.paramPortraitDegree.Name = "paramPortraitDegree";
            this.paramPortraitDegree.Parameter = DRATEREX.Tools.ProjectorCommand.PortraitDegree;
            this.paramPortraitDegree.Size = new System.Drawing.Size(275, 35);
            this.paramPortraitDegree.TabIndex = 30;
            this.paramPortraitDegree.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPortraitDegree.ValueEnum = 0;

            this.paramTiltDegree.Caption = "Tilt Degree";
            this.paramTiltDegree.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTiltDegree.Indent1 = 12;
            this.paramTiltDegree.Indent2 = 109;
            this.paramTiltDegree.Location = new System.Drawing.Point(2, 243);
            this.paramTiltDegree.MultiLineHeight = 23;
            this.paramTiltDegree.Name = "paramTiltDegree";
            this.paramTiltDegree.Parameter = DRATEREX.Tools.ProjectorCommand.TiltDegree;
            this.paramTiltDegree.Size = new System.Drawing.Size(275, 27);
            this.paramTiltDegree.TabIndex = 29;
            this.paramTiltDegree.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTiltDegree.ValueEnum = 0;

            this.paramTilt.Caption = "Tilt";
            this.paramTilt.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTilt.Indent1 = 12;
            this.paramTilt.Indent2 = 109;
            this.paramTilt.Location = new System.Drawing.Point(2, 216);
            this.paramTilt.MultiLineHeight = 23;
            this.paramTilt.Name = "paramTilt";
            this.paramTilt.Parameter = DRATEREX.Tools.ProjectorCommand.Tilt;
            this.paramTilt.Size = new System.Drawing.Size(275, 27);
            this.paramTilt.TabIndex = 28;
            this.paramTilt.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTilt.ValueEnum = 0;

            this.headerTilt.Caption = "Tilt Information";
            this.headerTilt.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerTilt.Image = ((System.Drawing.Image)(resources.GetObject("headerTilt.Image")));
            this.headerTilt.Indent1 = 3;
            this.headerTilt.Indent2 = 0;
            this.headerTilt.Location = new System.Drawing.Point(2, 184);
            this.headerTilt.Name = "headerTilt";
            this.headerTilt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headerTilt.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headerTilt.Size = new System.Drawing.Size(275, 32);
            this.headerTilt.TabIndex = 27;
            this.headerTilt.ValueEnum = 0;

            this.paramLaserPowerInfo.Caption = "Laser Power Info";
            this.paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPowerInfo.Indent1 = 12;
            this.paramLaserPowerInfo.Indent2 = 109;
            this.paramLaserPowerInfo.Location = new System.Drawing.Point(2, 149);
            this.paramLaserPowerInfo.MultiLineHeight = 23;
            this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
            this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPowerInfo;
            this.paramLaserPowerInfo.Size = new System.Drawing.Size(275, 35);
            this.paramLaserPowerInfo.TabIndex = 26;
            this.paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserPowerInfo.ValueEnum = 0;

            this.paramAltitudeInfo.Caption = "Altitude Info";
            this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAltitudeInfo.Indent1 = 12;
            this.paramAltitudeInfo.Indent2 = 109;
            this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 122);
            this.paramAltitudeInfo.MultiLineHeight = 23;
            this.paramAltitudeInfo.Name = "paramAltitudeInfo";
            this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
            this.paramAltitudeInfo.Size = new System.Drawing.Size(275, 27);
            this.paramAltitudeInfo.TabIndex = 25;
            this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAltitudeInfo.ValueEnum = 0;

            this.paramACVoltage.Caption = "AC Voltage";
            this.paramACVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramACVoltage.Indent1 = 12;
            this.paramACVoltage.Indent2 = 109;
            this.paramACVoltage.Location = new System.Drawing.Point(2, 95);
            this.paramACVoltage.MultiLineHeight = 23;
            this.paramACVoltage.Name = "paramACVoltage";
            this.paramACVoltage.Parameter = DRATEREX.Tools.ProjectorCommand.ACVoltage;
            this.paramACVoltage.Size = new System.Drawing.Size(275, 27);
            this.paramACVoltage.TabIndex = 19;
            this.paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramACVoltage.ValueEnum = 0;

            this.paramAtmosPressure.Caption = "Pressure";
            this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosPressure.Indent1 = 12;
            this.paramAtmosPressure.Indent2 = 109;
            this.paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
            this.paramAtmosPressure.MultiLineHeight = 23;
            this.paramAtmosPressure.Name = "paramAtmosPressure";
            this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;
            this.paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
            this.paramAtmosPressure.TabIndex = 24;
            this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosPressure.ValueEnum = 0;

            this.paramAtmosAltitude.Caption = "Altitude";
            this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosAltitude.Indent1 = 12;
            this.paramAtmosAltitude.Indent2 = 109;
            this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
            this.paramAtmosAltitude.MultiLineHeight = 23;
            this.paramAtmosAltitude.Name = "paramAtmosAltitude";
            this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
            this.paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
            this.paramAtmosAltitude.TabIndex = 23;
            this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosAltitude.ValueEnum = 0;

            this.heading.Caption = "System Information";
            this.heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
            this.heading.Indent1 = 3;
            this.heading.Indent2 = 0;
            this.heading.Location = new System.Drawing.Point(2, 9);
            this.heading.Name = "heading";
            this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading.Size = new System.Drawing.Size(275, 32);
            this.heading.TabIndex = 0;
            this.heading.ValueEnum = 0;

            this.taskPanePresets.Controls.Add(this.groupPresets);
            this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePresets.Location = new System.Drawing.Point(0, 0);
            this.taskPanePresets.Name = "taskPanePresets";
            this.taskPanePresets.Size = new System.Drawing.Size(279, 822);
            this.taskPanePresets.TabIndex = 27;
            this.taskPanePresets.Visible = false;

            this.groupPresets.AutoScroll = true;
            this.groupPresets.Controls.Add(this.buttonSavePreset);
            this.groupPresets.Controls.Add(this.buttonRecallPreset);
            this.groupPresets.Controls.Add(this.paramMemoryPreset);
            this.groupPresets.Controls.Add(this.headingMemoryPresets);
            this.groupPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPresets.Location = new System.Drawing.Point(0, 0);
            this.groupPresets.Name = "groupPresets";
            this.groupPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPresets.Size = new System.Drawing.Size(279, 822);
            this.groupPresets.TabIndex = 0;

            this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSavePreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonSavePreset.Image")));
            this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size(275, 30);
            this.buttonSavePreset.TabIndex = 4;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);

            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image")));
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
            this.buttonRecallPreset.TabIndex = 3;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);

            this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.DisplayNames = new string[] {"Preset A","Preset B","Preset C","Preset D","Default"};
            this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.RecallPreset;
            this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
            this.paramMemoryPreset.TabIndex = 2;
            this.paramMemoryPreset.ValueEnum = 0;

            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image")));
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new System.Drawing.Size(275, 37);
            this.headingMemoryPresets.TabIndex = 1;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;

            this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
            this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
            this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
            this.taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
            this.taskPaneManualColorMatching.TabIndex = 36;
            this.taskPaneManualColorMatching.Visible = false;

            this.groupManualColorMatching.AutoScroll = true;
            this.groupManualColorMatching.Controls.Add(this.buttonResetManualColorMatch);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorWB);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorYellow);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorMagenta);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorCyan);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorBlue);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorGreen);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorRed);
            this.groupManualColorMatching.Controls.Add(this.paramAutoTestPattern);
            this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
            this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
            this.groupManualColorMatching.Name = "groupManualColorMatching";
            this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
            this.groupManualColorMatching.TabIndex = 0;

            this.buttonResetManualColorMatch.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonResetManualColorMatch.ButtonWidth = 78;
            this.buttonResetManualColorMatch.Caption = "Reset";
            this.buttonResetManualColorMatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetManualColorMatch.Indent1 = 9;
            this.buttonResetManualColorMatch.Indent2 = 0;
            this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 253);
            this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
            this.buttonResetManualColorMatch.Size = new System.Drawing.Size(275, 30);
            this.buttonResetManualColorMatch.TabIndex = 60;
            this.buttonResetManualColorMatch.ValueEnum = 0;
            this.buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);

            this.expandableContainerColorWB.Caption = "White Balance";
            this.expandableContainerColorWB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
            this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorWB.ExpandedHeight = 161;
            this.expandableContainerColorWB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
            this.expandableContainerColorWB.IsExpanded = false;
            this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
            this.expandableContainerColorWB.Name = "expandableContainerColorWB";
            this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorWB.TabIndex = 59;

            this.paramColorWBBlue.Caption = "Blue";
            this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBBlue.Indent1 = 12;
            this.paramColorWBBlue.Indent2 = 17;
            this.paramColorWBBlue.Indent3 = 225;
            this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
            this.paramColorWBBlue.Name = "paramColorWBBlue";
            this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
            this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBBlue.TabIndex = 57;
            this.paramColorWBBlue.ValueEnum = 0;

            this.paramColorWBGreen.Caption = "Green";
            this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBGreen.Indent1 = 12;
            this.paramColorWBGreen.Indent2 = 17;
            this.paramColorWBGreen.Indent3 = 225;
            this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
            this.paramColorWBGreen.Name = "paramColorWBGreen";
            this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
            this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBGreen.TabIndex = 56;
            this.paramColorWBGreen.ValueEnum = 0;

            this.paramColorWBRed.Caption = "Red";
            this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBRed.Indent1 = 12;
            this.paramColorWBRed.Indent2 = 17;
            this.paramColorWBRed.Indent3 = 225;
            this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
            this.paramColorWBRed.Name = "paramColorWBRed";
            this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
            this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBRed.TabIndex = 55;
            this.paramColorWBRed.ValueEnum = 0;

            this.expandableContainerColorYellow.Caption = "Yellow";
            this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
            this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorYellow.ExpandedHeight = 161;
            this.expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
            this.expandableContainerColorYellow.IsExpanded = false;
            this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
            this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorYellow.TabIndex = 58;

            this.paramColorYellowGain.Caption = "Gain";
            this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowGain.Indent1 = 12;
            this.paramColorYellowGain.Indent2 = 17;
            this.paramColorYellowGain.Indent3 = 225;
            this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorYellowGain.Name = "paramColorYellowGain";
            this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
            this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowGain.TabIndex = 57;
            this.paramColorYellowGain.ValueEnum = 0;

            this.paramColorYellowSaturation.Caption = "Saturation";
            this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowSaturation.Indent1 = 12;
            this.paramColorYellowSaturation.Indent2 = 17;
            this.paramColorYellowSaturation.Indent3 = 225;
            this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
            this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowSaturation.TabIndex = 56;
            this.paramColorYellowSaturation.ValueEnum = 0;

            this.paramColorYellowHue.Caption = "Hue";
            this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowHue.Indent1 = 12;
            this.paramColorYellowHue.Indent2 = 17;
            this.paramColorYellowHue.Indent3 = 225;
            this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorYellowHue.Name = "paramColorYellowHue";
            this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
            this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowHue.TabIndex = 55;
            this.paramColorYellowHue.ValueEnum = 0;

            this.expandableContainerColorMagenta.Caption = "Magenta";
            this.expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
            this.expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorMagenta.ExpandedHeight = 161;
            this.expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
            this.expandableContainerColorMagenta.IsExpanded = false;
            this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
            this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
            this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorMagenta.TabIndex = 57;

            this.paramColorMagentaGain.Caption = "Gain";
            this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaGain.Indent1 = 12;
            this.paramColorMagentaGain.Indent2 = 17;
            this.paramColorMagentaGain.Indent3 = 225;
            this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorMagentaGain.Name = "paramColorMagentaGain";
            this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
            this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaGain.TabIndex = 57;
            this.paramColorMagentaGain.ValueEnum = 0;

            this.paramColorMagentaSaturation.Caption = "Saturation";
            this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaSaturation.Indent1 = 12;
            this.paramColorMagentaSaturation.Indent2 = 17;
            this.paramColorMagentaSaturation.Indent3 = 225;
            this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
            this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaSaturation.TabIndex = 56;
            this.paramColorMagentaSaturation.ValueEnum = 0;

            this.paramColorMagentaHue.Caption = "Hue";
            this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaHue.Indent1 = 12;
            this.paramColorMagentaHue.Indent2 = 17;
            this.paramColorMagentaHue.Indent3 = 225;
            this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorMagentaHue.Name = "paramColorMagentaHue";
            this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        }
        #endregion
    }
}
