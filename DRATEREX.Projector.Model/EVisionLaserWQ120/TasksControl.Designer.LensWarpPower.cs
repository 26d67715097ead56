/*
 * Lays out the info, lens, warp and power panes and binds each control to a projector command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse order of adding, so the last control added sits
        /// highest.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            this.paramPixelClock.Indent2 = 109;
            this.paramPixelClock.Location = new System.Drawing.Point(2, 297);
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = DRATEREX.Tools.ProjectorCommand.PixelClock;
            this.paramPixelClock.Size = new System.Drawing.Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // paramVRefresh
            // 
            this.paramVRefresh.BackColor = Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new System.Drawing.Point(2, 270);
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.VRefresh;
            this.paramVRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // paramHRefresh
            // 
            this.paramHRefresh.BackColor = Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new System.Drawing.Point(2, 243);
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.HRefresh;
            this.paramHRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // paramSignalInfo
            // 
            this.paramSignalInfo.BackColor = Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 216);
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new System.Drawing.Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // headingSignalFormat
            // 
            this.headingSignalFormat.BackColor = Color.Transparent;
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = DockStyle.Top;
            this.headingSignalFormat.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingSignalFormat.Image = ((Image)(resources.GetObject("headingSignalFormat.Image")));
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new System.Drawing.Point(2, 184);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = SystemColors.ControlDark;
            this.headingSignalFormat.Size = new System.Drawing.Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            //
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new System.Drawing.Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // paramTotalHours
            // 
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // paramActiveSource
            // 
            this.paramActiveSource.BackColor = Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            //
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = DockStyle.Top;
            this.headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingProjectorInfo.Image = ((Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            //
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLens.TabIndex = 3;
            //
            // groupLens
            // 
            this.groupLens.AutoScroll = true;
            this.groupLens.Controls.Add(this.paramLensType);
            this.groupLens.Controls.Add(this.parameterHeading5);
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.parameterHeading3);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);
            this.groupLens.Dock = DockStyle.Fill;
            this.groupLens.Location = new System.Drawing.Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new Padding(2, 9, 2, 2);
            this.groupLens.Size = new System.Drawing.Size(279, 822);
            this.groupLens.TabIndex = 0;
            //
            // paramLensType
            // 
            this.paramLensType.Caption = "Lens type";
            this.paramLensType.DisplayNames = new string[] {
        "non-UST",
        "UST lens"};
            this.paramLensType.Dock = DockStyle.Top;
            this.paramLensType.Indent1 = 12;
            this.paramLensType.Indent2 = 118;
            this.paramLensType.Indent3 = 248;
            this.paramLensType.Location = new System.Drawing.Point(2, 489);
            this.paramLensType.Name = "paramLensType";
            this.paramLensType.Parameter = DRATEREX.Tools.ProjectorCommand.LensType;
            this.paramLensType.Size = new System.Drawing.Size(275, 26);
            this.paramLensType.TabIndex = 12;
            //
            // parameterHeading5
            // 
            this.parameterHeading5.Caption = "Further Options";
            this.parameterHeading5.Dock = DockStyle.Top;
            this.parameterHeading5.Image = ((Image)(resources.GetObject("parameterHeading5.Image")));
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new System.Drawing.Point(2, 463);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading5.Size = new System.Drawing.Size(275, 26);
            this.parameterHeading5.TabIndex = 11;
            //
            // panelLensSaveRecall
            // 
            this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 354);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
            this.panelLensSaveRecall.TabIndex = 10;
            //
            // buttonLensClear
            // 
            this.buttonLensClear.Image = ((Image)(resources.GetObject("buttonLensClear.Image")));
            this.buttonLensClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonLensClear.Location = new System.Drawing.Point(164, 46);
            this.buttonLensClear.Name = "buttonLensClear";
            this.buttonLensClear.Size = new System.Drawing.Size(98, 24);
            this.buttonLensClear.TabIndex = 28;
            this.buttonLensClear.Text = "Clear Lens";
            this.buttonLensClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonLensClear.UseVisualStyleBackColor = true;
            this.buttonLensClear.Click += new System.EventHandler(this.buttonLensClear_Click);
            //
            // buttonLensRecall
            // 
            this.buttonLensRecall.Image = ((Image)(resources.GetObject("buttonLensRecall.Image")));
            this.buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonLensRecall.Location = new System.Drawing.Point(12, 73);
            this.buttonLensRecall.Name = "buttonLensRecall";
            this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
            this.buttonLensRecall.TabIndex = 3;
            this.buttonLensRecall.Text = "Recall Lens";
            this.buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonLensRecall.UseVisualStyleBackColor = true;
            this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
            //
            // buttonLensSave
            // 
            this.buttonLensSave.Image = ((Image)(resources.GetObject("buttonLensSave.Image")));
            this.buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonLensSave.Location = new System.Drawing.Point(12, 46);
            this.buttonLensSave.Name = "buttonLensSave";
            this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSave.TabIndex = 2;
            this.buttonLensSave.Text = "Save Lens";
            this.buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonLensSave.UseVisualStyleBackColor = true;
            this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
            //
            // nudLensMemory
            // 
            this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
            this.nudLensMemory.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLensMemory.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            this.nudLensMemory.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            // parameterHeading3
            // 
            this.parameterHeading3.Caption = "Save / Recall";
            this.parameterHeading3.Dock = DockStyle.Top;
            this.parameterHeading3.Image = ((Image)(resources.GetObject("parameterHeading3.Image")));
            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;
            this.parameterHeading3.Location = new System.Drawing.Point(2, 328);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading3.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(275, 26);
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
            this.panelLensMove.Location = new System.Drawing.Point(2, 233);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(275, 95);
            this.panelLensMove.TabIndex = 7;
            //
            // paramLensLock
            // 
            this.paramLensLock.Caption = "Lock lens";
            this.paramLensLock.Indent1 = 0;
            this.paramLensLock.Indent2 = 0;
            this.paramLensLock.Location = new System.Drawing.Point(15, 63);
            this.paramLensLock.Name = "paramLensLock";
            this.paramLensLock.Parameter = DRATEREX.Tools.ProjectorCommand.LensLock;
            this.paramLensLock.Size = new System.Drawing.Size(90, 22);
            this.paramLensLock.TabIndex = 5;
            //
            // buttonLensCenter
            // 
            this.buttonLensCenter.Image = ((Image)(resources.GetObject("buttonLensCenter.Image")));
            this.buttonLensCenter.Location = new System.Drawing.Point(114, 13);
            this.buttonLensCenter.Name = "buttonLensCenter";
            this.buttonLensCenter.Padding = new Padding(0, 3, 0, 0);
            this.buttonLensCenter.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCenter.TabIndex = 2;
            this.buttonLensCenter.TabStop = false;
            this.buttonLensCenter.Text = "Center";
            this.buttonLensCenter.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensCenter.UseVisualStyleBackColor = true;
            this.buttonLensCenter.Click += new System.EventHandler(this.buttonLensCentre_Click);
            //
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((Image)(resources.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(219, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 4;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
            //
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((Image)(resources.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(173, 13);
            this.buttonLensUp.Margin = new Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 3;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
            //
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((Image)(resources.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(60, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 1;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
            //
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((Image)(resources.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(15, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 0;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
            //
            // headingLensMove
            // 
            this.headingLensMove.BackColor = Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = DockStyle.Top;
            this.headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLensMove.Image = ((Image)(resources.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 207);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(275, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            //
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 133);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(275, 74);
            this.panelLensFocus.TabIndex = 3;
            //
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((Image)(resources.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 1;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
            //
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((Image)(resources.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 0;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
            //
            // headingLensFocus
            // 
            this.headingLensFocus.BackColor = Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = DockStyle.Top;
            this.headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLensFocus.Image = ((Image)(resources.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point(2, 107);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            //
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(275, 72);
            this.panelLensZoom.TabIndex = 1;
            //
            // buttonZoomOut
            // 
            this.buttonZoomOut.Image = ((Image)(resources.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonZoomOut.Location = new System.Drawing.Point(12, 36);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom (-)";
            this.buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
            this.buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
            //
            // buttonZoomIn
            // 
            this.buttonZoomIn.Image = ((Image)(resources.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonZoomIn.Location = new System.Drawing.Point(12, 9);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom (+)";
            this.buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
            this.buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
            //
            // headingLensZoom
            // 
            this.headingLensZoom.BackColor = Color.Transparent;
            this.headingLensZoom.Caption = "Zoom";
            this.headingLensZoom.Dock = DockStyle.Top;
            this.headingLensZoom.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLensZoom.Image = ((Image)(resources.GetObject("headingLensZoom.Image")));
            this.headingLensZoom.Indent1 = 3;
            this.headingLensZoom.Indent2 = 0;
            this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
            this.headingLensZoom.Name = "headingLensZoom";
            this.headingLensZoom.Padding = new Padding(0, 0, 0, 8);
            this.headingLensZoom.SeperatorColor = SystemColors.ControlDark;
            this.headingLensZoom.Size = new System.Drawing.Size(275, 26);
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            //
            // taskPaneWarp
            // 
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = DockStyle.Fill;
            this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            this.taskPaneWarp.Name = "taskPaneWarp";
            this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
            this.taskPaneWarp.TabIndex = 15;
            //
            // groupWarp
            // 
            this.groupWarp.AutoScroll = true;
            this.groupWarp.Controls.Add(this.expandableContainerArc);
            this.groupWarp.Controls.Add(this.expandableContainerPincushion);
            this.groupWarp.Controls.Add(this.expandableContainerRotation);
            this.groupWarp.Controls.Add(this.expandableContainerCornerstone);
            this.groupWarp.Controls.Add(this.expandableContainerKeystone);
            this.groupWarp.Controls.Add(this.panelWarpSettings);
            this.groupWarp.Controls.Add(this.paramCustomWarp);
            this.groupWarp.Controls.Add(this.headingWarpMode);
            this.groupWarp.Dock = DockStyle.Fill;
            this.groupWarp.Location = new System.Drawing.Point(0, 0);
            this.groupWarp.Name = "groupWarp";
            this.groupWarp.Padding = new Padding(2, 9, 2, 2);
            this.groupWarp.Size = new System.Drawing.Size(279, 822);
            this.groupWarp.TabIndex = 0;
            //
            // expandableContainerArc
            // 
            this.expandableContainerArc.Caption = "Arc";
            this.expandableContainerArc.CaptionImage = ((Image)(resources.GetObject("expandableContainerArc.CaptionImage")));
            this.expandableContainerArc.CollapseImage = ((Image)(resources.GetObject("expandableContainerArc.CollapseImage")));
            this.expandableContainerArc.Controls.Add(this.paramArcRight);
            this.expandableContainerArc.Controls.Add(this.paramArcLeft);
            this.expandableContainerArc.Controls.Add(this.paramArcBottom);
            this.expandableContainerArc.Controls.Add(this.paramArcTop);
            this.expandableContainerArc.Dock = DockStyle.Top;
            this.expandableContainerArc.Enabled = false;
            this.expandableContainerArc.ExpandedHeight = 237;
            this.expandableContainerArc.ExpandImage = ((Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
            this.expandableContainerArc.IsExpanded = false;
            this.expandableContainerArc.Location = new System.Drawing.Point(2, 246);
            this.expandableContainerArc.Name = "expandableContainerArc";
            this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerArc.TabIndex = 59;
            //
            // paramArcRight
            // 
            this.paramArcRight.BackColor = Color.Transparent;
            this.paramArcRight.Caption = "Arc Right";
            this.paramArcRight.Dock = DockStyle.Top;
            this.paramArcRight.Indent1 = 12;
            this.paramArcRight.Indent2 = 17;
            this.paramArcRight.Indent3 = 222;
            this.paramArcRight.Location = new System.Drawing.Point(0, 179);
            this.paramArcRight.Name = "paramArcRight";
            this.paramArcRight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramArcRight.Padding = new Padding(0, 8, 0, 0);
            this.paramArcRight.Parameter = DRATEREX.Tools.ProjectorCommand.ArcRight;
            this.paramArcRight.Size = new System.Drawing.Size(275, 51);
            this.paramArcRight.TabIndex = 11;
            //
            // paramArcLeft
            // 
            this.paramArcLeft.BackColor = Color.Transparent;
            this.paramArcLeft.Caption = "Arc Left";
            this.paramArcLeft.Dock = DockStyle.Top;
            this.paramArcLeft.Indent1 = 12;
            this.paramArcLeft.Indent2 = 17;
            this.paramArcLeft.Indent3 = 222;
            this.paramArcLeft.Location = new System.Drawing.Point(0, 128);
            this.paramArcLeft.Name = "paramArcLeft";
            this.paramArcLeft.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramArcLeft.Padding = new Padding(0, 8, 0, 0);
            this.paramArcLeft.Parameter = DRATEREX.Tools.ProjectorCommand.ArcLeft;
            this.paramArcLeft.Size = new System.Drawing.Size(275, 51);
            this.paramArcLeft.TabIndex = 10;
            //
            // paramArcBottom
            // 
            this.paramArcBottom.BackColor = Color.Transparent;
            this.paramArcBottom.Caption = "Arc Bottom";
            this.paramArcBottom.Dock = DockStyle.Top;
            this.paramArcBottom.Indent1 = 12;
            this.paramArcBottom.Indent2 = 17;
            this.paramArcBottom.Indent3 = 222;
            this.paramArcBottom.Location = new System.Drawing.Point(0, 77);
            this.paramArcBottom.Name = "paramArcBottom";
            this.paramArcBottom.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramArcBottom.Padding = new Padding(0, 8, 0, 0);
            this.paramArcBottom.Parameter = DRATEREX.Tools.ProjectorCommand.ArcBottom;
            this.paramArcBottom.Size = new System.Drawing.Size(275, 51);
            this.paramArcBottom.TabIndex = 9;
            //
            // paramArcTop
            // 
            this.paramArcTop.BackColor = Color.Transparent;
            this.paramArcTop.Caption = "Arc Top";
            this.paramArcTop.Dock = DockStyle.Top;
            this.paramArcTop.Indent1 = 12;
            this.paramArcTop.Indent2 = 17;
            this.paramArcTop.Indent3 = 222;
            this.paramArcTop.Location = new System.Drawing.Point(0, 26);
            this.paramArcTop.Name = "paramArcTop";
            this.paramArcTop.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramArcTop.Padding = new Padding(0, 8, 0, 0);
            this.paramArcTop.Parameter = DRATEREX.Tools.ProjectorCommand.ArcTop;
            this.paramArcTop.Size = new System.Drawing.Size(275, 51);
            this.paramArcTop.TabIndex = 8;
            //
            // expandableContainerPincushion
            // 
            this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
            this.expandableContainerPincushion.CaptionImage = ((Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
            this.expandableContainerPincushion.CollapseImage = ((Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
            this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelRotation);
            this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneV);
            this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneH);
            this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
            this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
            this.expandableContainerPincushion.Dock = DockStyle.Top;
            this.expandableContainerPincushion.Enabled = false;
            this.expandableContainerPincushion.ExpandedHeight = 258;
            this.expandableContainerPincushion.ExpandImage = ((Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
            this.expandableContainerPincushion.IsExpanded = false;
            this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 220);
            this.expandableContainerPincushion.Name = "expandableContainerPincushion";
            this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerPincushion.TabIndex = 55;
            //
            // paramPinBarrelRotation
            // 
            this.paramPinBarrelRotation.Caption = "Rotation";
            this.paramPinBarrelRotation.Dock = DockStyle.Top;
            this.paramPinBarrelRotation.Indent1 = 12;
            this.paramPinBarrelRotation.Indent2 = 17;
            this.paramPinBarrelRotation.Indent3 = 225;
            this.paramPinBarrelRotation.Location = new System.Drawing.Point(0, 209);
            this.paramPinBarrelRotation.Name = "paramPinBarrelRotation";
            this.paramPinBarrelRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPinBarrelRotation.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelRotation;
            this.paramPinBarrelRotation.Size = new System.Drawing.Size(275, 44);
            this.paramPinBarrelRotation.TabIndex = 58;
            //
            // paramPinBarrelKeystoneV
            // 
            this.paramPinBarrelKeystoneV.Caption = "Vertical keystone";
            this.paramPinBarrelKeystoneV.Dock = DockStyle.Top;
            this.paramPinBarrelKeystoneV.Indent1 = 12;
            this.paramPinBarrelKeystoneV.Indent2 = 17;
            this.paramPinBarrelKeystoneV.Indent3 = 225;
            this.paramPinBarrelKeystoneV.Location = new System.Drawing.Point(0, 165);
            this.paramPinBarrelKeystoneV.Name = "paramPinBarrelKeystoneV";
            this.paramPinBarrelKeystoneV.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPinBarrelKeystoneV.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneV;
            this.paramPinBarrelKeystoneV.Size = new System.Drawing.Size(275, 44);
            this.paramPinBarrelKeystoneV.TabIndex = 57;
            //
            // paramPinBarrelKeystoneH
            // 
            this.paramPinBarrelKeystoneH.Caption = "Horizontal keystone";
            this.paramPinBarrelKeystoneH.Dock = DockStyle.Top;
            this.paramPinBarrelKeystoneH.Indent1 = 12;
            this.paramPinBarrelKeystoneH.Indent2 = 17;
            this.paramPinBarrelKeystoneH.Indent3 = 225;
            this.paramPinBarrelKeystoneH.Location = new System.Drawing.Point(0, 121);
            this.paramPinBarrelKeystoneH.Name = "paramPinBarrelKeystoneH";
            this.paramPinBarrelKeystoneH.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPinBarrelKeystoneH.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneH;
            this.paramPinBarrelKeystoneH.Size = new System.Drawing.Size(275, 44);
            this.paramPinBarrelKeystoneH.TabIndex = 56;
            //
            // paramVertPinBarrel
            // 
            this.paramVertPinBarrel.Caption = "Vertical pin barrel";
            this.paramVertPinBarrel.Dock = DockStyle.Top;
            this.paramVertPinBarrel.Indent1 = 12;
            this.paramVertPinBarrel.Indent2 = 17;
            this.paramVertPinBarrel.Indent3 = 225;
            this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
            this.paramVertPinBarrel.Name = "paramVertPinBarrel";
            this.paramVertPinBarrel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVertPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.VPinBarrel;
            this.paramVertPinBarrel.Size = new System.Drawing.Size(275, 44);
            this.paramVertPinBarrel.TabIndex = 55;
            //
            // paramHorzPinBarrel
            // 
            this.paramHorzPinBarrel.BackColor = Color.Transparent;
            this.paramHorzPinBarrel.Caption = "Horizontal pin barrel";
            this.paramHorzPinBarrel.Dock = DockStyle.Top;
            this.paramHorzPinBarrel.Indent1 = 12;
            this.paramHorzPinBarrel.Indent2 = 17;
            this.paramHorzPinBarrel.Indent3 = 222;
            this.paramHorzPinBarrel.Location = new System.Drawing.Point(0, 26);
            this.paramHorzPinBarrel.Name = "paramHorzPinBarrel";
            this.paramHorzPinBarrel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHorzPinBarrel.Padding = new Padding(0, 8, 0, 0);
            this.paramHorzPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.HPinBarrel;
            this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
            this.paramHorzPinBarrel.TabIndex = 7;
            //
            // expandableContainerRotation
            // 
            this.expandableContainerRotation.Caption = "Rotation";
            this.expandableContainerRotation.CaptionImage = ((Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
            this.expandableContainerRotation.CollapseImage = ((Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
            this.expandableContainerRotation.Controls.Add(this.paramRotation);
            this.expandableContainerRotation.Dock = DockStyle.Top;
            this.expandableContainerRotation.Enabled = false;
            this.expandableContainerRotation.ExpandedHeight = 88;
            this.expandableContainerRotation.ExpandImage = ((Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
            this.expandableContainerRotation.IsExpanded = false;
            this.expandableContainerRotation.Location = new System.Drawing.Point(2, 194);
            this.expandableContainerRotation.Name = "expandableContainerRotation";
            this.expandableContainerRotation.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerRotation.TabIndex = 54;
            //
            // paramRotation
            // 
            this.paramRotation.BackColor = Color.Transparent;
            this.paramRotation.Caption = "Angle";
            this.paramRotation.Dock = DockStyle.Top;
            this.paramRotation.Indent1 = 12;
            this.paramRotation.Indent2 = 17;
            this.paramRotation.Indent3 = 222;
            this.paramRotation.Location = new System.Drawing.Point(0, 26);
            this.paramRotation.Name = "paramRotation";
            this.paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRotation.Padding = new Padding(0, 8, 0, 0);
            this.paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
            this.paramRotation.Size = new System.Drawing.Size(275, 44);
            this.paramRotation.TabIndex = 6;
            //
            // expandableContainerCornerstone
            // 
            this.expandableContainerCornerstone.Caption = "Cornerstone";
            this.expandableContainerCornerstone.CaptionImage = ((Image)(resources.GetObject("expandableContainerCornerstone.CaptionImage")));
            this.expandableContainerCornerstone.CollapseImage = ((Image)(resources.GetObject("expandableContainerCornerstone.CollapseImage")));
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerURY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerURX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerULY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerULX);
            this.expandableContainerCornerstone.Dock = DockStyle.Top;
            this.expandableContainerCornerstone.Enabled = false;
            this.expandableContainerCornerstone.ExpandedHeight = 399;
            this.expandableContainerCornerstone.ExpandImage = ((Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
            this.expandableContainerCornerstone.IsExpanded = false;
            this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 168);
            this.expandableContainerCornerstone.Name = "expandableContainerCornerstone";
            this.expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerCornerstone.TabIndex = 52;
            //
            // param4CornerLRY
            // 
            this.param4CornerLRY.BackColor = Color.Transparent;
            this.param4CornerLRY.Caption = "Low-Right Y";
            this.param4CornerLRY.Dock = DockStyle.Top;
            this.param4CornerLRY.Indent1 = 12;
            this.param4CornerLRY.Indent2 = 17;
            this.param4CornerLRY.Indent3 = 216;
            this.param4CornerLRY.Location = new System.Drawing.Point(0, 334);
            this.param4CornerLRY.Name = "param4CornerLRY";
            this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
            this.param4CornerLRY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLRY.TabIndex = 29;
            //
            // param4CornerLRX
            // 
            this.param4CornerLRX.BackColor = Color.Transparent;
            this.param4CornerLRX.Caption = "Low-Right X";
            this.param4CornerLRX.Dock = DockStyle.Top;
            this.param4CornerLRX.Indent1 = 12;
            this.param4CornerLRX.Indent2 = 17;
            this.param4CornerLRX.Indent3 = 216;
            this.param4CornerLRX.Location = new System.Drawing.Point(0, 290);
            this.param4CornerLRX.Name = "param4CornerLRX";
            this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
            this.param4CornerLRX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLRX.TabIndex = 28;
            //
            // param4CornerLLY
            // 
            this.param4CornerLLY.BackColor = Color.Transparent;
            this.param4CornerLLY.Caption = "Low-Left Y";
            this.param4CornerLLY.Dock = DockStyle.Top;
            this.param4CornerLLY.Indent1 = 12;
            this.param4CornerLLY.Indent2 = 17;
            this.param4CornerLLY.Indent3 = 216;
            this.param4CornerLLY.Location = new System.Drawing.Point(0, 246);
            this.param4CornerLLY.Name = "param4CornerLLY";
            this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
            this.param4CornerLLY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLLY.TabIndex = 27;
            //
            // param4CornerLLX
            // 
            this.param4CornerLLX.BackColor = Color.Transparent;
            this.param4CornerLLX.Caption = "Low-Left X";
            this.param4CornerLLX.Dock = DockStyle.Top;
            this.param4CornerLLX.Indent1 = 12;
            this.param4CornerLLX.Indent2 = 17;
            this.param4CornerLLX.Indent3 = 216;
            this.param4CornerLLX.Location = new System.Drawing.Point(0, 202);
            this.param4CornerLLX.Name = "param4CornerLLX";
            this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
            this.param4CornerLLX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLLX.TabIndex = 26;
            //
            // param4CornerURY
            // 
            this.param4CornerURY.BackColor = Color.Transparent;
            this.param4CornerURY.Dock = DockStyle.Top;
            this.param4CornerURY.Indent1 = 12;
            this.param4CornerURY.Indent2 = 17;
            this.param4CornerURY.Indent3 = 216;
            this.param4CornerURY.Location = new System.Drawing.Point(0, 158);
            this.param4CornerURY.Name = "param4CornerURY";
            this.param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
            this.param4CornerURY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerURY.TabIndex = 25;
            //
            // param4CornerURX
            // 
            this.param4CornerURX.BackColor = Color.Transparent;
            this.param4CornerURX.Dock = DockStyle.Top;
            this.param4CornerURX.Indent1 = 12;
            this.param4CornerURX.Indent2 = 17;
            this.param4CornerURX.Indent3 = 216;
            this.param4CornerURX.Location = new System.Drawing.Point(0, 114);
            this.param4CornerURX.Name = "param4CornerURX";
            this.param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
            this.param4CornerURX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerURX.TabIndex = 24;
            //
            // param4CornerULY
            // 
            this.param4CornerULY.BackColor = Color.Transparent;
            this.param4CornerULY.Dock = DockStyle.Top;
            this.param4CornerULY.Indent1 = 12;
            this.param4CornerULY.Indent2 = 17;
            this.param4CornerULY.Indent3 = 216;
            this.param4CornerULY.Location = new System.Drawing.Point(0, 70);
            this.param4CornerULY.Name = "param4CornerULY";
            this.param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
            this.param4CornerULY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerULY.TabIndex = 23;
            //
            // param4CornerULX
            // 
            this.param4CornerULX.BackColor = Color.Transparent;
            this.param4CornerULX.Dock = DockStyle.Top;
            this.param4CornerULX.Indent1 = 12;
            this.param4CornerULX.Indent2 = 17;
            this.param4CornerULX.Indent3 = 216;
            this.param4CornerULX.Location = new System.Drawing.Point(0, 26);
            this.param4CornerULX.Margin = new Padding(3, 9, 3, 3);
            this.param4CornerULX.Name = "param4CornerULX";
            this.param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
            this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerULX.TabIndex = 22;
            //
            // expandableContainerKeystone
            // 
            this.expandableContainerKeystone.Caption = "Keystone";
            this.expandableContainerKeystone.CaptionImage = ((Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
            this.expandableContainerKeystone.CollapseImage = ((Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
            this.expandableContainerKeystone.Controls.Add(this.paramKeystoneRotation);
            this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
            this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
            this.expandableContainerKeystone.Dock = DockStyle.Top;
            this.expandableContainerKeystone.Enabled = false;
            this.expandableContainerKeystone.ExpandedHeight = 174;
            this.expandableContainerKeystone.ExpandImage = ((Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
            this.expandableContainerKeystone.IsExpanded = false;
            this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 142);
            this.expandableContainerKeystone.Name = "expandableContainerKeystone";
            this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerKeystone.TabIndex = 48;
            //
            // paramKeystoneRotation
            // 
            this.paramKeystoneRotation.BackColor = Color.Transparent;
            this.paramKeystoneRotation.Caption = "Rotation";
            this.paramKeystoneRotation.Dock = DockStyle.Top;
            this.paramKeystoneRotation.Indent1 = 12;
            this.paramKeystoneRotation.Indent2 = 17;
            this.paramKeystoneRotation.Indent3 = 222;
            this.paramKeystoneRotation.Location = new System.Drawing.Point(0, 114);
            this.paramKeystoneRotation.Name = "paramKeystoneRotation";
            this.paramKeystoneRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramKeystoneRotation.Padding = new Padding(0, 8, 0, 0);
            this.paramKeystoneRotation.Parameter = DRATEREX.Tools.ProjectorCommand.KeyStoneRotation;
            this.paramKeystoneRotation.Size = new System.Drawing.Size(275, 44);
            this.paramKeystoneRotation.TabIndex = 10;
            //
            // paramVKeystone
            // 
            this.paramVKeystone.BackColor = Color.Transparent;
            this.paramVKeystone.Caption = "V-Keystone";
            this.paramVKeystone.Dock = DockStyle.Top;
            this.paramVKeystone.Indent1 = 12;
            this.paramVKeystone.Indent2 = 17;
            this.paramVKeystone.Indent3 = 222;
            this.paramVKeystone.Location = new System.Drawing.Point(0, 70);
            this.paramVKeystone.Name = "paramVKeystone";
            this.paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVKeystone.Padding = new Padding(0, 8, 0, 0);
            this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramVKeystone.TabIndex = 9;
            //
            // paramHKeystone
            // 
            this.paramHKeystone.BackColor = Color.Transparent;
            this.paramHKeystone.Dock = DockStyle.Top;
            this.paramHKeystone.Indent1 = 12;
            this.paramHKeystone.Indent2 = 17;
            this.paramHKeystone.Indent3 = 222;
            this.paramHKeystone.Location = new System.Drawing.Point(0, 26);
            this.paramHKeystone.Name = "paramHKeystone";
            this.paramHKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHKeystone.Padding = new Padding(0, 8, 0, 0);
            this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HKeyStone;
            this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramHKeystone.TabIndex = 8;
            //
            // panelWarpSettings
            // 
            this.panelWarpSettings.Controls.Add(this.cboWarpMode);
            this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
            this.panelWarpSettings.Controls.Add(this.labelWarpMode);
            this.panelWarpSettings.Dock = DockStyle.Top;
            this.panelWarpSettings.Location = new System.Drawing.Point(2, 67);
            this.panelWarpSettings.Name = "panelWarpSettings";
            this.panelWarpSettings.Size = new System.Drawing.Size(275, 75);
            this.panelWarpSettings.TabIndex = 53;
            //
            // cboWarpMode
            // 
            this.cboWarpMode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.cboWarpMode.FormattingEnabled = true;
            this.cboWarpMode.Items.AddRange(new object[] {
            "None",
            "Keystone",
            "Cornerstone",
            "Rotation",
            "Pincushion",
            "Arc"});
            this.cboWarpMode.Location = new System.Drawing.Point(110, 16);
            this.cboWarpMode.Name = "cboWarpMode";
            this.cboWarpMode.Size = new System.Drawing.Size(159, 23);
            this.cboWarpMode.TabIndex = 3;
            this.cboWarpMode.SelectedIndexChanged += new System.EventHandler(this.cboWarpMode_SelectedIndexChanged);
            //
            // buttonResetWarp
            // 
            this.buttonResetWarp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonResetWarp.Location = new System.Drawing.Point(193, 45);
            this.buttonResetWarp.Name = "buttonResetWarp";
            this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
            this.buttonResetWarp.TabIndex = 2;
            this.buttonResetWarp.Text = "Reset Warp";
            this.buttonResetWarp.UseVisualStyleBackColor = true;
            this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
            //
            // labelWarpMode
            // 
            this.labelWarpMode.AutoSize = true;
            this.labelWarpMode.Location = new System.Drawing.Point(13, 21);
            this.labelWarpMode.Name = "labelWarpMode";
            this.labelWarpMode.Size = new System.Drawing.Size(69, 15);
            this.labelWarpMode.TabIndex = 1;
            this.labelWarpMode.Text = "Warp Mode";
            //
            // paramCustomWarp
            // 
            this.paramCustomWarp.Caption = "Custom Warp";
            this.paramCustomWarp.DisplayNames = new string[] {
        "Off",
        "User 1",
        "User 2"};
            this.paramCustomWarp.Dock = DockStyle.Top;
            this.paramCustomWarp.Indent1 = 12;
            this.paramCustomWarp.Indent2 = 110;
            this.paramCustomWarp.Indent3 = 0;
            this.paramCustomWarp.Location = new System.Drawing.Point(2, 41);
            this.paramCustomWarp.Name = "paramCustomWarp";
            this.paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 26);
            this.paramCustomWarp.TabIndex = 58;
            //
            // headingWarpMode
            // 
            this.headingWarpMode.BackColor = Color.Transparent;
            this.headingWarpMode.Caption = "Warp Settings";
            this.headingWarpMode.Dock = DockStyle.Top;
            this.headingWarpMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingWarpMode.Image = ((Image)(resources.GetObject("headingWarpMode.Image")));
            this.headingWarpMode.Indent1 = 3;
            this.headingWarpMode.Indent2 = 0;
            this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
            this.headingWarpMode.Name = "headingWarpMode";
            this.headingWarpMode.Padding = new Padding(0, 0, 0, 8);
            this.headingWarpMode.SeperatorColor = SystemColors.ControlDark;
            this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
            this.headingWarpMode.TabIndex = 39;
            this.headingWarpMode.TabStop = false;
            //
            // taskPanePower
            // 
            this.taskPanePower.Controls.Add(this.groupPower);
            this.taskPanePower.Dock = DockStyle.Fill;
            this.taskPanePower.Location = new System.Drawing.Point(0, 0);
            this.taskPanePower.Name = "taskPanePower";
            this.taskPanePower.Size = new System.Drawing.Size(279, 822);
            this.taskPanePower.TabIndex = 38;
            this.taskPanePower.Visible = false;
            //
            // groupPower
            // 
            this.groupPower.AutoScroll = true;
            this.groupPower.Controls.Add(this.paramSchedule2OffTime);
            this.groupPower.Controls.Add(this.paramSchedule2OffDay);
            this.groupPower.Controls.Add(this.paramSchedule2OnTime);
            this.groupPower.Controls.Add(this.paramSchedule2OnDay);
            this.groupPower.Controls.Add(this.headingPowerSchedule2);
            this.groupPower.Controls.Add(this.paramSchedule1OffTime);
            this.groupPower.Controls.Add(this.paramSchedule1OffDay);
            this.groupPower.Controls.Add(this.paramSchedule1OnTime);
            this.groupPower.Controls.Add(this.paramSchedule1OnDay);
            this.groupPower.Controls.Add(this.headingPowerSchedule1);
            this.groupPower.Controls.Add(this.paramSchedulePower);
            this.groupPower.Controls.Add(this.headingPowerSchedule);
            this.groupPower.Controls.Add(this.paramAutoPowerOff);
            this.groupPower.Controls.Add(this.paramAutoPowerOn);
            this.groupPower.Controls.Add(this.headingPower);
            this.groupPower.Dock = DockStyle.Fill;
            this.groupPower.Location = new System.Drawing.Point(0, 0);
            this.groupPower.Name = "groupPower";
            this.groupPower.Padding = new Padding(2, 9, 2, 2);
            this.groupPower.Size = new System.Drawing.Size(279, 822);
            this.groupPower.TabIndex = 0;
            //
            // paramSchedule2OffTime
            // 
            this.paramSchedule2OffTime.Caption = "Off Time";
            this.paramSchedule2OffTime.Dock = DockStyle.Top;
            this.paramSchedule2OffTime.Indent1 = 12;
            this.paramSchedule2OffTime.Indent2 = 130;
            this.paramSchedule2OffTime.Location = new System.Drawing.Point(2, 471);
            this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            this.paramSchedule2OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffTime;
            this.paramSchedule2OffTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OffTime.TabIndex = 28;
            //
            // paramSchedule2OffDay
            // 
            this.paramSchedule2OffDay.Caption = "Off Day";
            this.paramSchedule2OffDay.Dock = DockStyle.Top;
            this.paramSchedule2OffDay.Indent1 = 12;
            this.paramSchedule2OffDay.Indent2 = 130;
            this.paramSchedule2OffDay.Location = new System.Drawing.Point(2, 434);
            this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            this.paramSchedule2OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffDay;
            this.paramSchedule2OffDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OffDay.TabIndex = 32;
            //
            // paramSchedule2OnTime
            // 
            this.paramSchedule2OnTime.Caption = "On Time";
            this.paramSchedule2OnTime.Dock = DockStyle.Top;
            this.paramSchedule2OnTime.Indent1 = 12;
            this.paramSchedule2OnTime.Indent2 = 130;
            this.paramSchedule2OnTime.Location = new System.Drawing.Point(2, 407);
            this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            this.paramSchedule2OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnTime;
            this.paramSchedule2OnTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OnTime.TabIndex = 27;
            //
            // paramSchedule2OnDay
            // 
            this.paramSchedule2OnDay.Caption = "On Day";
            this.paramSchedule2OnDay.Dock = DockStyle.Top;
            this.paramSchedule2OnDay.Indent1 = 12;
            this.paramSchedule2OnDay.Indent2 = 130;
            this.paramSchedule2OnDay.Location = new System.Drawing.Point(2, 370);
            this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            this.paramSchedule2OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnDay;
            this.paramSchedule2OnDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OnDay.TabIndex = 31;
            //
            // headingPowerSchedule2
            // 
            this.headingPowerSchedule2.BackColor = Color.Transparent;
            this.headingPowerSchedule2.Caption = "Power Schedule 2";
            this.headingPowerSchedule2.Dock = DockStyle.Top;
            this.headingPowerSchedule2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPowerSchedule2.Image = ((Image)(resources.GetObject("headingPowerSchedule2.Image")));
            this.headingPowerSchedule2.Indent1 = 3;
            this.headingPowerSchedule2.Indent2 = 0;
            this.headingPowerSchedule2.Location = new System.Drawing.Point(2, 338);
            this.headingPowerSchedule2.Name = "headingPowerSchedule2";
            this.headingPowerSchedule2.Padding = new Padding(0, 0, 0, 8);
            this.headingPowerSchedule2.SeperatorColor = SystemColors.ControlDark;
            this.headingPowerSchedule2.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule2.TabIndex = 23;
            //
            // paramSchedule1OffTime
            // 
            this.paramSchedule1OffTime.Caption = "Off Time";
            this.paramSchedule1OffTime.Dock = DockStyle.Top;
            this.paramSchedule1OffTime.Indent1 = 12;
            this.paramSchedule1OffTime.Indent2 = 130;
            this.paramSchedule1OffTime.Location = new System.Drawing.Point(2, 303);
            this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            this.paramSchedule1OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffTime;
            this.paramSchedule1OffTime.Size = new System.Drawing.Size(275, 35);
            this.paramSchedule1OffTime.TabIndex = 26;
            //
            // paramSchedule1OffDay
            // 
            this.paramSchedule1OffDay.Caption = "Off Day";
        }
    }

}
