/*
 * Sets layout, captions, projector commands, numeric ranges and click handlers for several hidden
 * task panes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Drawing;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Decimal arrays keep their scale in the fourth int: 131072 means two places, so 55 is
        /// 0.55.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			// 
            // paramColorRedHue
            // 
			this.paramColorRedHue.TabIndex = 55;
            this.paramColorRedHue.ValueEnum = 0;
            // 
            // paramAutoTestPattern
            // 
            this.paramAutoTestPattern.Caption = "Auto Test Pattern";
            this.paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoTestPattern.Indent1 = 17;
            this.paramAutoTestPattern.Indent2 = 0;
            this.paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
            this.paramAutoTestPattern.Name = "paramAutoTestPattern";
            this.paramAutoTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.AutoTestPattern;
            this.paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
            this.paramAutoTestPattern.TabIndex = 61;
            this.paramAutoTestPattern.ValueEnum = 0;
            // 
            // headingManualColorMatching
            // 
            this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.headingManualColorMatching.Caption = "Manual Color Matching";
            this.headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
            this.headingManualColorMatching.Indent1 = 3;
            this.headingManualColorMatching.Indent2 = 0;
            this.headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
            this.headingManualColorMatching.Name = "headingManualColorMatching";
            this.headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingManualColorMatching.Size = new System.Drawing.Size(275, 32);
            this.headingManualColorMatching.TabIndex = 1;
            this.headingManualColorMatching.TabStop = false;
            this.headingManualColorMatching.ValueEnum = 0;
            // 
            // taskPaneLiftsAndGains
            // 
            this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
            this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
            this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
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
            this.parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup1.Location = new System.Drawing.Point(0, 9);
            this.parameterGroup1.Name = "parameterGroup1";
            this.parameterGroup1.Size = new System.Drawing.Size(279, 813);
            this.parameterGroup1.TabIndex = 17;
            // 
            // buttonLiftsGainsReset
            // 
            this.buttonLiftsGainsReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonLiftsGainsReset.ButtonWidth = 78;
            this.buttonLiftsGainsReset.Caption = "Reset";
            this.buttonLiftsGainsReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonLiftsGainsReset.Indent1 = 3;
            this.buttonLiftsGainsReset.Indent2 = 0;
            this.buttonLiftsGainsReset.Location = new System.Drawing.Point(0, 294);
            this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
            this.buttonLiftsGainsReset.Size = new System.Drawing.Size(279, 30);
            this.buttonLiftsGainsReset.TabIndex = 25;
            this.buttonLiftsGainsReset.ValueEnum = 0;
            this.buttonLiftsGainsReset.Clicked += new System.EventHandler(this.buttonLiftsGainsReset_Clicked);
            // 
            // paramBlueGain
            // 
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new System.Drawing.Point(0, 249);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size(279, 45);
            this.paramBlueGain.TabIndex = 24;
            this.paramBlueGain.ValueEnum = 0;
            // 
            // paramGreenGain
            // 
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 225;
            this.paramGreenGain.Location = new System.Drawing.Point(0, 214);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size(279, 35);
            this.paramGreenGain.TabIndex = 23;
            this.paramGreenGain.ValueEnum = 0;
            // 
            // paramRedGain
            // 
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 225;
            this.paramRedGain.Location = new System.Drawing.Point(0, 179);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size(279, 35);
            this.paramRedGain.TabIndex = 21;
            this.paramRedGain.ValueEnum = 0;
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
            this.headingRGBGain.Location = new System.Drawing.Point(0, 147);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(279, 32);
            this.headingRGBGain.TabIndex = 22;
            this.headingRGBGain.TabStop = false;
            this.headingRGBGain.ValueEnum = 0;
            // 
            // paramBlueLift
            // 
            this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueLift.Indent1 = 12;
            this.paramBlueLift.Indent2 = 17;
            this.paramBlueLift.Indent3 = 225;
            this.paramBlueLift.Location = new System.Drawing.Point(0, 102);
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new System.Drawing.Size(279, 45);
            this.paramBlueLift.TabIndex = 20;
            this.paramBlueLift.ValueEnum = 0;
            // 
            // paramGreenLift
            // 
            this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenLift.Indent1 = 12;
            this.paramGreenLift.Indent2 = 17;
            this.paramGreenLift.Indent3 = 225;
            this.paramGreenLift.Location = new System.Drawing.Point(0, 67);
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new System.Drawing.Size(279, 35);
            this.paramGreenLift.TabIndex = 19;
            this.paramGreenLift.ValueEnum = 0;
            // 
            // paramRedLift
            // 
            this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
            this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedLift.Indent1 = 12;
            this.paramRedLift.Indent2 = 17;
            this.paramRedLift.Indent3 = 225;
            this.paramRedLift.Location = new System.Drawing.Point(0, 32);
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
            this.paramRedLift.Size = new System.Drawing.Size(279, 35);
            this.paramRedLift.TabIndex = 18;
            this.paramRedLift.ValueEnum = 0;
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
            this.headingRGBLifts.Location = new System.Drawing.Point(0, 0);
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new System.Drawing.Size(279, 32);
            this.headingRGBLifts.TabIndex = 17;
            this.headingRGBLifts.TabStop = false;
            this.headingRGBLifts.ValueEnum = 0;
            // 
            // taskPaneIR
            // 
            this.taskPaneIR.Controls.Add(this.groupIR);
            this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneIR.Location = new System.Drawing.Point(0, 0);
            this.taskPaneIR.Name = "taskPaneIR";
            this.taskPaneIR.Size = new System.Drawing.Size(279, 822);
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
            this.groupIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupIR.Location = new System.Drawing.Point(0, 0);
            this.groupIR.Name = "groupIR";
            this.groupIR.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.groupIR.Size = new System.Drawing.Size(279, 822);
            this.groupIR.TabIndex = 0;
            // 
            // buttonInfraredReset
            // 
            this.buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInfraredReset.ButtonWidth = 78;
            this.buttonInfraredReset.Caption = "Reset";
            this.buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInfraredReset.Indent1 = 8;
            this.buttonInfraredReset.Indent2 = 0;
            this.buttonInfraredReset.Location = new System.Drawing.Point(2, 152);
            this.buttonInfraredReset.Name = "buttonInfraredReset";
            this.buttonInfraredReset.Size = new System.Drawing.Size(275, 30);
            this.buttonInfraredReset.TabIndex = 3;
            this.buttonInfraredReset.ValueEnum = 0;
            this.buttonInfraredReset.Clicked += new System.EventHandler(this.buttonInfraredReset_Clicked);
            // 
            // paramInfraredCode
            // 
            this.paramInfraredCode.Caption = "IR code";
            this.paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredCode.Indent1 = 12;
            this.paramInfraredCode.Indent2 = 17;
            this.paramInfraredCode.Indent3 = 225;
            this.paramInfraredCode.Location = new System.Drawing.Point(2, 108);
            this.paramInfraredCode.Name = "paramInfraredCode";
            this.paramInfraredCode.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramInfraredCode.Parameter = DRATEREX.Tools.ProjectorCommand.IRCode;
            this.paramInfraredCode.Size = new System.Drawing.Size(275, 44);
            this.paramInfraredCode.TabIndex = 2;
            this.paramInfraredCode.ValueEnum = 0;
            // 
            // parameterHeading7
            // 
            this.parameterHeading7.Caption = "Infrared Code";
            this.parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
            this.parameterHeading7.Indent1 = 3;
            this.parameterHeading7.Indent2 = 0;
            this.parameterHeading7.Location = new System.Drawing.Point(2, 76);
            this.parameterHeading7.Name = "parameterHeading7";
            this.parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading7.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading7.TabIndex = 4;
            this.parameterHeading7.ValueEnum = 0;
            // 
            // paramInfraredEnable
            // 
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new System.Drawing.Point(2, 40);
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
            this.paramInfraredEnable.Size = new System.Drawing.Size(275, 36);
            this.paramInfraredEnable.TabIndex = 1;
            this.paramInfraredEnable.ValueEnum = 0;
            // 
            // parameterHeading6
            // 
            this.parameterHeading6.Caption = "Infrared";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point(2, 8);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading6.TabIndex = 0;
            this.parameterHeading6.ValueEnum = 0;
            // 
            // taskPaneErrorInformation
            // 
            this.taskPaneErrorInformation.Controls.Add(this.groupErrorInformation);
            this.taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            this.taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneErrorInformation.TabIndex = 34;
            this.taskPaneErrorInformation.Visible = false;
            // 
            // groupErrorInformation
            // 
            this.groupErrorInformation.AutoScroll = true;
            this.groupErrorInformation.Controls.Add(this.paramErrorCode);
            this.groupErrorInformation.Controls.Add(this.paramErrorStatus);
            this.groupErrorInformation.Controls.Add(this.headingStatus);
            this.groupErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupErrorInformation.Location = new System.Drawing.Point(0, 0);
            this.groupErrorInformation.Name = "groupErrorInformation";
            this.groupErrorInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupErrorInformation.Size = new System.Drawing.Size(279, 822);
            this.groupErrorInformation.TabIndex = 0;
            // 
            // paramErrorCode
            // 
            this.paramErrorCode.Caption = "Error Code";
            this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorCode.Indent1 = 12;
            this.paramErrorCode.Indent2 = 109;
            this.paramErrorCode.Location = new System.Drawing.Point(2, 68);
            this.paramErrorCode.Name = "paramErrorCode";
            this.paramErrorCode.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorCode;
            this.paramErrorCode.Size = new System.Drawing.Size(275, 35);
            this.paramErrorCode.TabIndex = 27;
            this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorCode.ValueEnum = 0;
            // 
            // paramErrorStatus
            // 
            this.paramErrorStatus.Caption = "Status";
            this.paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorStatus.Indent1 = 12;
            this.paramErrorStatus.Indent2 = 109;
            this.paramErrorStatus.Location = new System.Drawing.Point(2, 41);
            this.paramErrorStatus.Name = "paramErrorStatus";
            this.paramErrorStatus.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorStatus;
            this.paramErrorStatus.Size = new System.Drawing.Size(275, 27);
            this.paramErrorStatus.TabIndex = 26;
            this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorStatus.ValueEnum = 0;
            // 
            // headingStatus
            // 
            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point(2, 9);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size(275, 32);
            this.headingStatus.TabIndex = 25;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;
            // 
            // taskPaneClockAdjust
            // 
            this.taskPaneClockAdjust.Controls.Add(this.groupClockAdjust);
            this.taskPaneClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneClockAdjust.Location = new System.Drawing.Point(0, 0);
            this.taskPaneClockAdjust.Name = "taskPaneClockAdjust";
            this.taskPaneClockAdjust.Size = new System.Drawing.Size(279, 822);
            this.taskPaneClockAdjust.TabIndex = 37;
            this.taskPaneClockAdjust.Visible = false;
            // 
            // groupClockAdjust
            // 
            this.groupClockAdjust.AutoScroll = true;
            this.groupClockAdjust.Controls.Add(this.paramClockTimeZone);
            this.groupClockAdjust.Controls.Add(this.paramClockTime);
            this.groupClockAdjust.Controls.Add(this.paramClockDate);
            this.groupClockAdjust.Controls.Add(this.headingClockAdjust);
            this.groupClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupClockAdjust.Location = new System.Drawing.Point(0, 0);
            this.groupClockAdjust.Name = "groupClockAdjust";
            this.groupClockAdjust.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupClockAdjust.Size = new System.Drawing.Size(279, 822);
            this.groupClockAdjust.TabIndex = 0;
            // 
            // paramClockTimeZone
            // 
            this.paramClockTimeZone.Caption = "Time Zone";
            this.paramClockTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTimeZone.Indent1 = 12;
            this.paramClockTimeZone.Indent2 = 125;
            this.paramClockTimeZone.Indent3 = 230;
            this.paramClockTimeZone.Location = new System.Drawing.Point(2, 95);
            this.paramClockTimeZone.Name = "paramClockTimeZone";
            this.paramClockTimeZone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramClockTimeZone.Parameter = DRATEREX.Tools.ProjectorCommand.TimeZone;
            this.paramClockTimeZone.Size = new System.Drawing.Size(275, 24);
            this.paramClockTimeZone.TabIndex = 25;
            this.paramClockTimeZone.ValueEnum = 0;
            // 
            // paramClockTime
            // 
            this.paramClockTime.Caption = "Time";
            this.paramClockTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTime.Indent1 = 12;
            this.paramClockTime.Indent2 = 130;
            this.paramClockTime.Location = new System.Drawing.Point(2, 68);
            this.paramClockTime.Name = "paramClockTime";
            this.paramClockTime.Parameter = DRATEREX.Tools.ProjectorCommand.Time;
            this.paramClockTime.Size = new System.Drawing.Size(275, 27);
            this.paramClockTime.TabIndex = 24;
            this.paramClockTime.ValueEnum = 0;
            // 
            // paramClockDate
            // 
            this.paramClockDate.Caption = "Date";
            this.paramClockDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockDate.Indent1 = 12;
            this.paramClockDate.Indent2 = 130;
            this.paramClockDate.Location = new System.Drawing.Point(2, 41);
            this.paramClockDate.Name = "paramClockDate";
            this.paramClockDate.Parameter = DRATEREX.Tools.ProjectorCommand.Date;
            this.paramClockDate.Size = new System.Drawing.Size(275, 27);
            this.paramClockDate.TabIndex = 23;
            this.paramClockDate.ValueEnum = 0;
            // 
            // headingClockAdjust
            // 
            this.headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
            this.headingClockAdjust.Caption = "Clock Adjust";
            this.headingClockAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingClockAdjust.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingClockAdjust.Image = ((System.Drawing.Image)(resources.GetObject("headingClockAdjust.Image")));
            this.headingClockAdjust.Indent1 = 3;
            this.headingClockAdjust.Indent2 = 0;
            this.headingClockAdjust.Location = new System.Drawing.Point(2, 9);
            this.headingClockAdjust.Name = "headingClockAdjust";
            this.headingClockAdjust.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingClockAdjust.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingClockAdjust.Size = new System.Drawing.Size(275, 32);
            this.headingClockAdjust.TabIndex = 21;
            this.headingClockAdjust.ValueEnum = 0;
            // 
            // taskPaneBlanking
            // 
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            // 
            // groupBlanking
            // 
            this.groupBlanking.AutoScroll = true;
            this.groupBlanking.Controls.Add(this.buttonBlankingReset);
            this.groupBlanking.Controls.Add(this.paramBlankingR);
            this.groupBlanking.Controls.Add(this.paramBlankingL);
            this.groupBlanking.Controls.Add(this.paramBlankingB);
            this.groupBlanking.Controls.Add(this.paramBlankingT);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(279, 822);
            this.groupBlanking.TabIndex = 0;
            // 
            // buttonBlankingReset
            // 
            this.buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonBlankingReset.ButtonWidth = 78;
            this.buttonBlankingReset.Caption = "Reset";
            this.buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBlankingReset.Indent1 = 6;
            this.buttonBlankingReset.Indent2 = 0;
            this.buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
            this.buttonBlankingReset.Name = "buttonBlankingReset";
            this.buttonBlankingReset.Size = new System.Drawing.Size(275, 30);
            this.buttonBlankingReset.TabIndex = 5;
            this.buttonBlankingReset.ValueEnum = 0;
            this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
            // 
            // paramBlankingR
            // 
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
            this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingR.TabIndex = 4;
            this.paramBlankingR.ValueEnum = 0;
            // 
            // paramBlankingL
            // 
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
            this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingL.TabIndex = 3;
            this.paramBlankingL.ValueEnum = 0;
            // 
            // paramBlankingB
            // 
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
            this.paramBlankingB.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingB.TabIndex = 2;
            this.paramBlankingB.ValueEnum = 0;
            // 
            // paramBlankingT
            // 
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
            this.paramBlankingT.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingT.TabIndex = 1;
            this.paramBlankingT.ValueEnum = 0;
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
            this.headingBlanking.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD1
            // 
            this.taskPaneColorMaxTCGD1.Controls.Add(this.parameterGroup3);
            this.taskPaneColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD1.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
            this.taskPaneColorMaxTCGD1.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMaxTCGD1.TabIndex = 41;
            this.taskPaneColorMaxTCGD1.Visible = false;
            // 
            // parameterGroup3
            // 
            this.parameterGroup3.AutoScroll = true;
            this.parameterGroup3.Controls.Add(this.btnResetTCGD1);
            this.parameterGroup3.Controls.Add(this.btnSendTCGD1);
            this.parameterGroup3.Controls.Add(this.panel2);
            this.parameterGroup3.Controls.Add(this.parameterHeading2);
            this.parameterGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup3.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup3.Name = "parameterGroup3";
            this.parameterGroup3.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup3.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup3.TabIndex = 0;
            // 
            // btnResetTCGD1
            // 
            this.btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
            this.btnResetTCGD1.Location = new System.Drawing.Point(138, 277);
            this.btnResetTCGD1.Name = "btnResetTCGD1";
            this.btnResetTCGD1.Size = new System.Drawing.Size(115, 40);
            this.btnResetTCGD1.TabIndex = 4;
            this.btnResetTCGD1.Text = "Reset Gamut";
            this.btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD1.UseVisualStyleBackColor = true;
            this.btnResetTCGD1.Click += new System.EventHandler(this.btnResetTCGD1_Click);
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
            this.btnSendTCGD1.Location = new System.Drawing.Point(17, 277);
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size(115, 40);
            this.btnSendTCGD1.TabIndex = 2;
            this.btnSendTCGD1.Text = "Send Gamut";
            this.btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(275, 231);
            this.panel2.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDWY1, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDRX1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDWX1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDRY1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDBY1, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDGX1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDBX1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDGY1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDMX1, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDMY1, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDYX1, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDYY1, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDCX1, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDCY1, 2, 6);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
            this.tableLayoutPanel2.TabIndex = 6;
            this.tableLayoutPanel2.Tag = "XC";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "Red";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY1.DecimalPlaces = 3;
            this.nudTCGDWY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDWY1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY1.TabIndex = 7;
            this.nudTCGDWY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDRX1.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX1.TabIndex = 0;
            this.nudTCGDRX1.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDWX1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX1.TabIndex = 6;
            this.nudTCGDWX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDRY1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY1.TabIndex = 1;
            this.nudTCGDRY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 26);
            this.label6.TabIndex = 29;
            this.label6.Text = "White";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 26);
            this.label7.TabIndex = 23;
            this.label7.Text = "Green";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY1.DecimalPlaces = 3;
            this.nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY1.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY1.TabIndex = 5;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX1.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGX1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX1.TabIndex = 2;
            this.nudTCGDGX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX1.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDBX1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX1.TabIndex = 4;
            this.nudTCGDBX1.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDGY1.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGY1.Name = "nudTCGDGY1";
            this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY1.TabIndex = 3;
            this.nudTCGDGY1.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 26);
            this.label8.TabIndex = 26;
            this.label8.Text = "Blue";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(4, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 26);
            this.label9.TabIndex = 29;
            this.label9.Text = "Magenta";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX1
            // 
            this.nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX1.DecimalPlaces = 3;
            this.nudTCGDMX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMX1.Location = new System.Drawing.Point(85, 125);
            this.nudTCGDMX1.Name = "nudTCGDMX1";
            this.nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX1.TabIndex = 6;
            this.nudTCGDMX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDMY1
            // 
            this.nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY1.DecimalPlaces = 3;
            this.nudTCGDMY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMY1.Location = new System.Drawing.Point(150, 125);
            this.nudTCGDMY1.Name = "nudTCGDMY1";
            this.nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY1.TabIndex = 7;
            this.nudTCGDMY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 26);
            this.label10.TabIndex = 29;
            this.label10.Text = "Yellow";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX1
            // 
            this.nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX1.DecimalPlaces = 3;
            this.nudTCGDYX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYX1.Location = new System.Drawing.Point(85, 155);
            this.nudTCGDYX1.Name = "nudTCGDYX1";
            this.nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX1.TabIndex = 6;
            this.nudTCGDYX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDYY1
            // 
            this.nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY1.DecimalPlaces = 3;
            this.nudTCGDYY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYY1.Location = new System.Drawing.Point(150, 155);
            this.nudTCGDYY1.Name = "nudTCGDYY1";
            this.nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY1.TabIndex = 7;
            this.nudTCGDYY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 26);
            this.label11.TabIndex = 29;
            this.label11.Text = "Cyan";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX1
            // 
            this.nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX1.DecimalPlaces = 3;
            this.nudTCGDCX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCX1.Location = new System.Drawing.Point(85, 186);
            this.nudTCGDCX1.Name = "nudTCGDCX1";
            this.nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX1.TabIndex = 6;
            this.nudTCGDCX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDCY1
            // 
            this.nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY1.DecimalPlaces = 3;
            this.nudTCGDCY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCY1.Location = new System.Drawing.Point(150, 186);
            this.nudTCGDCY1.Name = "nudTCGDCY1";
            this.nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY1.TabIndex = 7;
            this.nudTCGDCY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading2
            // 
            this.parameterHeading2.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading2.Caption = "TCGD User 1 Data";
            this.parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
            this.parameterHeading2.Indent1 = 3;
            this.parameterHeading2.Indent2 = 0;
            this.parameterHeading2.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading2.Name = "parameterHeading2";
            this.parameterHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading2.Size = new System.Drawing.Size(275, 28);
            this.parameterHeading2.TabIndex = 3;
            this.parameterHeading2.TabStop = false;
            this.parameterHeading2.ValueEnum = 0;
            // 
            // taskPaneColorMaxMCGD
            // 
            this.taskPaneColorMaxMCGD.Controls.Add(this.parameterGroup2);
            this.taskPaneColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxMCGD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            this.taskPaneColorMaxMCGD.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMaxMCGD.TabIndex = 40;
            this.taskPaneColorMaxMCGD.Visible = false;
            // 
            // parameterGroup2
            // 
            this.parameterGroup2.AutoScroll = true;
            this.parameterGroup2.Controls.Add(this.btnResetMCGD);
            this.parameterGroup2.Controls.Add(this.btnSendMCGD);
            this.parameterGroup2.Controls.Add(this.panel1);
            this.parameterGroup2.Controls.Add(this.parameterHeading4);
            this.parameterGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup2.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup2.Name = "parameterGroup2";
            this.parameterGroup2.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup2.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup2.TabIndex = 0;
            // 
            // btnResetMCGD
            // 
            this.btnResetMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnResetMCGD.Image")));
            this.btnResetMCGD.Location = new System.Drawing.Point(138, 176);
            this.btnResetMCGD.Name = "btnResetMCGD";
            this.btnResetMCGD.Size = new System.Drawing.Size(115, 40);
            this.btnResetMCGD.TabIndex = 7;
            this.btnResetMCGD.Text = "Reset Gamut";
            this.btnResetMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetMCGD.UseVisualStyleBackColor = true;
            this.btnResetMCGD.Click += new System.EventHandler(this.btnResetMCGD_Click);
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMCGD.Image")));
            this.btnSendMCGD.Location = new System.Drawing.Point(17, 176);
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new System.Drawing.Size(115, 40);
            this.btnSendMCGD.TabIndex = 6;
            this.btnSendMCGD.Text = "Send Gamut";
            this.btnSendMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 137);
            this.panel1.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDWY, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDBY, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDGY, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDWX, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDBX, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDGX, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDRX, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDRY, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(236, 123);
            this.tableLayoutPanel1.TabIndex = 46;
            this.tableLayoutPanel1.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            this.nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            this.nudMCGDWY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudMCGDWY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWY.TabIndex = 7;
            this.nudMCGDWY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            this.nudMCGDBY.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBY.TabIndex = 5;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            this.nudMCGDGY.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudMCGDGY.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGY.TabIndex = 3;
            this.nudMCGDGY.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 26);
            this.label1.TabIndex = 33;
            this.label1.Text = "Red";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            this.nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            this.nudMCGDWX.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudMCGDWX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWX.TabIndex = 6;
            this.nudMCGDWX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 26);
            this.label2.TabIndex = 36;
            this.label2.Text = "Green";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            this.nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            this.nudMCGDBX.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDBX.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBX.TabIndex = 4;
            this.nudMCGDBX.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 42;
            this.label3.Text = "White";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            this.nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            this.nudMCGDGX.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudMCGDGX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGX.TabIndex = 2;
            this.nudMCGDGX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 26);
            this.label4.TabIndex = 39;
            this.label4.Text = "Blue";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            this.nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            this.nudMCGDRX.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudMCGDRX.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRX.TabIndex = 1;
            this.nudMCGDRX.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            this.nudMCGDRY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudMCGDRY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRY.TabIndex = 21;
            this.nudMCGDRY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading4
            // 
            this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading4.Caption = "MCGD Data";
            this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading4.Size = new System.Drawing.Size(275, 28);
            this.parameterHeading4.TabIndex = 8;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD2
            // 
            this.taskPaneColorMaxTCGD2.Controls.Add(this.parameterGroup4);
            this.taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            this.taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMaxTCGD2.TabIndex = 42;
            this.taskPaneColorMaxTCGD2.Visible = false;
            // 
            // parameterGroup4
            // 
            this.parameterGroup4.AutoScroll = true;
            this.parameterGroup4.Controls.Add(this.btnResetTCGD2);
            this.parameterGroup4.Controls.Add(this.btnSendTCGD2);
            this.parameterGroup4.Controls.Add(this.panel4);
            this.parameterGroup4.Controls.Add(this.parameterHeading8);
            this.parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup4.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup4.Name = "parameterGroup4";
            this.parameterGroup4.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup4.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup4.TabIndex = 0;
            // 
            // btnResetTCGD2
            // 
            this.btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
            this.btnResetTCGD2.Location = new System.Drawing.Point(138, 277);
            this.btnResetTCGD2.Name = "btnResetTCGD2";
            this.btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnResetTCGD2.TabIndex = 8;
            this.btnResetTCGD2.Text = "Reset Gamut";
            this.btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD2.UseVisualStyleBackColor = true;
            this.btnResetTCGD2.Click += new System.EventHandler(this.btnResetTCGD2_Click);
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
            this.btnSendTCGD2.Location = new System.Drawing.Point(17, 277);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnSendTCGD2.TabIndex = 6;
            this.btnSendTCGD2.Text = "Send Gamut";
            this.btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.tableLayoutPanel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(2, 37);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(275, 231);
            this.panel4.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 3;
        }
    }
}
