#region Using Directives

using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion


namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramRedGain.ValueEnum = 0;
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
            this.paramBlueLift.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new System.Drawing.Size(279, 45);
            this.paramBlueLift.TabIndex = 20;
            this.paramBlueLift.ValueEnum = 0;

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
            this.paramGreenLift.Parameter = global::DRATEREX.Tools.ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new System.Drawing.Size(279, 35);
            this.paramGreenLift.TabIndex = 19;
            this.paramGreenLift.ValueEnum = 0;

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
            this.paramRedLift.Parameter = global::DRATEREX.Tools.ProjectorCommand.RedLift;
            this.paramRedLift.Size = new System.Drawing.Size(279, 35);
            this.paramRedLift.TabIndex = 18;
            this.paramRedLift.ValueEnum = 0;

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

            taskPaneIR.Controls.Add(groupIR);
			taskPaneIR.Dock = DockStyle.Fill;
			taskPaneIR.Location = new Point(0, 0);
			taskPaneIR.Name = "taskPaneIR";
			taskPaneIR.Size = new Size(279, 822);
			taskPaneIR.TabIndex = 30;
			taskPaneIR.Visible = false;

            groupIR.AutoScroll = true;
            groupIR.Controls.Add(buttonInfraredReset);
            groupIR.Controls.Add(paramInfraredCode);
            groupIR.Controls.Add(parameterHeading7);
            groupIR.Controls.Add(paramInfraredEnable);
            groupIR.Controls.Add(parameterHeading6);
            groupIR.Dock = DockStyle.Fill;
            groupIR.Location = new Point(0, 0);
            groupIR.Name = "groupIR";
            groupIR.Padding = new Padding(2, 8, 2, 2);
            groupIR.Size = new Size(279, 822);
            groupIR.TabIndex = 0;

            buttonInfraredReset.ButtonAlignment = HorizontalAlignment.Right;
            buttonInfraredReset.ButtonWidth = 78;
            buttonInfraredReset.Caption = "Reset";
            buttonInfraredReset.Dock = DockStyle.Top;
            buttonInfraredReset.Indent1 = 8;
            buttonInfraredReset.Indent2 = 0;
            buttonInfraredReset.Location = new Point(2, 152);
            buttonInfraredReset.Name = "buttonInfraredReset";
            buttonInfraredReset.Size = new Size(275, 30);
            buttonInfraredReset.TabIndex = 3;
            buttonInfraredReset.ValueEnum = 0;
            buttonInfraredReset.Clicked += new EventHandler(buttonInfraredReset_Clicked);

            paramInfraredCode.Caption = "IR code";
            paramInfraredCode.Dock = DockStyle.Top;
            paramInfraredCode.Indent1 = 12;
            paramInfraredCode.Indent2 = 17;
            paramInfraredCode.Indent3 = 225;
            paramInfraredCode.Location = new Point(2, 108);
            paramInfraredCode.Name = "paramInfraredCode";
            paramInfraredCode.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramInfraredCode.Parameter = ProjectorCommand.IRCode;
            paramInfraredCode.Size = new Size(275, 44);
            paramInfraredCode.TabIndex = 2;
            paramInfraredCode.ValueEnum = 0;

            parameterHeading7.Caption = "Infrared Code";
            parameterHeading7.Dock = DockStyle.Top;
            parameterHeading7.Image = ((Image)(resources.GetObject("parameterHeading7.Image")));
            parameterHeading7.Indent1 = 3;
            parameterHeading7.Indent2 = 0;
            parameterHeading7.Location = new Point(2, 76);
            parameterHeading7.Name = "parameterHeading7";
            parameterHeading7.Padding = new Padding(0, 0, 0, 8);
            parameterHeading7.SeperatorColor = SystemColors.ControlDark;
            parameterHeading7.Size = new Size(275, 32);
            parameterHeading7.TabIndex = 4;
            parameterHeading7.ValueEnum = 0;

            paramInfraredEnable.Caption = "Enable IR remote";
            paramInfraredEnable.Dock = DockStyle.Top;
            paramInfraredEnable.Indent1 = 16;
            paramInfraredEnable.Indent2 = 0;
            paramInfraredEnable.Location = new Point(2, 40);
            paramInfraredEnable.Name = "paramInfraredEnable";
            paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
            paramInfraredEnable.Size = new Size(275, 36);
            paramInfraredEnable.TabIndex = 1;
            paramInfraredEnable.ValueEnum = 0;

            parameterHeading6.Caption = "Infrared";
            parameterHeading6.Dock = DockStyle.Top;
            parameterHeading6.Image = ((Image)(resources.GetObject("parameterHeading6.Image")));
            parameterHeading6.Indent1 = 3;
            parameterHeading6.Indent2 = 0;
            parameterHeading6.Location = new Point(2, 8);
            parameterHeading6.Name = "parameterHeading6";
            parameterHeading6.Padding = new Padding(0, 0, 0, 8);
            parameterHeading6.SeperatorColor = SystemColors.ControlDark;
            parameterHeading6.Size = new Size(275, 32);
            parameterHeading6.TabIndex = 0;
            parameterHeading6.ValueEnum = 0;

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
            groupInput.Controls.Add(buttonInputReSync);
            groupInput.Controls.Add(paramInput);
            groupInput.Controls.Add(paramInputCaption);
            groupInput.Dock = DockStyle.Fill;
            groupInput.Location = new Point(0, 0);
            groupInput.Name = "groupInput";
            groupInput.Padding = new Padding(2, 9, 2, 2);
            groupInput.Size = new Size(279, 822);
            groupInput.TabIndex = 0;
            groupInput.Tag = "";

            linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            linkInputVGASetup.Caption = "VGA Setup";
            linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkInputVGASetup.Enabled = false;
            linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
            linkInputVGASetup.Indent1 = 15;
            linkInputVGASetup.Indent2 = 0;
            linkInputVGASetup.Location = new System.Drawing.Point(2, 177);
            linkInputVGASetup.Name = "linkInputVGASetup";
            linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
            linkInputVGASetup.TabIndex = 16;
            linkInputVGASetup.ValueEnum = 0;
            linkInputVGASetup.Visible = false;
            linkInputVGASetup.Clicked += new EventHandler(linkInputVGASetup_Clicked);

            paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            paramTestPattern.DisplayNames = new string[] {
        "Off",
        "White",
        "Black",
        "Red",
        "Green",
        "Blue",
        "ANSI Checkboard",
        "Crosshatch",
        "V Burst",
        "H Burst",
        "Color Bar",
        "Plunge"};
            paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            paramTestPattern.Indent1 = 12;
            paramTestPattern.Indent2 = 109;
            paramTestPattern.Indent3 = 248;
            paramTestPattern.Location = new System.Drawing.Point(2, 145);
            paramTestPattern.Name = "paramTestPattern";
            paramTestPattern.Parameter = global::DRATEREX.Tools.ProjectorCommand.TestPattern;
            paramTestPattern.Size = new System.Drawing.Size(275, 32);
            paramTestPattern.TabIndex = 2;
            paramTestPattern.ValueEnum = 0;

            headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            headingInputFutherOptions.Caption = "Further Options";
            headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            headingInputFutherOptions.Indent1 = 3;
            headingInputFutherOptions.Indent2 = 0;
            headingInputFutherOptions.Location = new System.Drawing.Point(2, 113);
            headingInputFutherOptions.Name = "headingInputFutherOptions";
            headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
            headingInputFutherOptions.TabIndex = 17;
            headingInputFutherOptions.ValueEnum = 0;

            buttonInputReSync.ButtonAlignment = HorizontalAlignment.Right;
            buttonInputReSync.ButtonWidth = 78;
            buttonInputReSync.Caption = "ReSync";
            buttonInputReSync.Dock = DockStyle.Top;
            buttonInputReSync.Indent1 = 8;
            buttonInputReSync.Indent2 = 0;
            buttonInputReSync.Location = new Point(2, 71);
            buttonInputReSync.Name = "buttonInputReSync";
            buttonInputReSync.Size = new Size(275, 42);
            buttonInputReSync.TabIndex = 1;
            buttonInputReSync.ValueEnum = 0;
            buttonInputReSync.Clicked += new EventHandler(buttonInputReSync_Clicked);

            paramInput.BackColor = System.Drawing.Color.Transparent;
            paramInput.DisplayNames = new string[] {
        "DisplayPort",
        "HDMI 1",
        "HDMI 2",
        "HDBase T",
        "3G-SDI",
        "HDMI 3",
        "HDMI 4"};
            paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            paramInput.Indent1 = 12;
            paramInput.Indent2 = 109;
            paramInput.Indent3 = 248;
            paramInput.Location = new System.Drawing.Point(2, 41);
            paramInput.Name = "paramInput";
            paramInput.Parameter = global::DRATEREX.Tools.ProjectorCommand.Input;
            paramInput.Size = new System.Drawing.Size(275, 30);
            paramInput.TabIndex = 0;
            paramInput.ValueEnum = 0;

            paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            paramInputCaption.Caption = "Input";
            paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            paramInputCaption.Indent1 = 1;
            paramInputCaption.Indent2 = 0;
            paramInputCaption.Location = new System.Drawing.Point(2, 9);
            paramInputCaption.Name = "paramInputCaption";
            paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            paramInputCaption.Size = new System.Drawing.Size(275, 32);
            paramInputCaption.TabIndex = 0;
            paramInputCaption.TabStop = false;
            paramInputCaption.ValueEnum = 0;

            taskPaneErrorInformation.Controls.Add(groupErrorInformation);
			taskPaneErrorInformation.Dock = DockStyle.Fill;
			taskPaneErrorInformation.Location = new Point(0, 0);
			taskPaneErrorInformation.Name = "taskPaneErrorInformation";
			taskPaneErrorInformation.Size = new Size(279, 822);
			taskPaneErrorInformation.TabIndex = 34;
			taskPaneErrorInformation.Visible = false;

            groupErrorInformation.AutoScroll = true;
            groupErrorInformation.Controls.Add(paramErrorCode);
            groupErrorInformation.Controls.Add(paramErrorStatus);
            groupErrorInformation.Controls.Add(headingStatus);
            groupErrorInformation.Dock = DockStyle.Fill;
            groupErrorInformation.Location = new Point(0, 0);
            groupErrorInformation.Name = "groupErrorInformation";
            groupErrorInformation.Padding = new Padding(2, 9, 2, 2);
            groupErrorInformation.Size = new Size(279, 822);
            groupErrorInformation.TabIndex = 0;

            paramErrorCode.Caption = "Error Code";
            paramErrorCode.Dock = DockStyle.Top;
            paramErrorCode.Indent1 = 12;
            paramErrorCode.Indent2 = 109;
            paramErrorCode.Location = new Point(2, 68);
            paramErrorCode.Name = "paramErrorCode";
            paramErrorCode.Parameter = ProjectorCommand.ErrorCode;
            paramErrorCode.Size = new Size(275, 35);
            paramErrorCode.TabIndex = 27;
            paramErrorCode.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramErrorCode.ValueEnum = 0;

            paramErrorStatus.Caption = "Status";
            paramErrorStatus.Dock = DockStyle.Top;
            paramErrorStatus.Indent1 = 12;
            paramErrorStatus.Indent2 = 109;
            paramErrorStatus.Location = new Point(2, 41);
            paramErrorStatus.Name = "paramErrorStatus";
            paramErrorStatus.Parameter = ProjectorCommand.ErrorStatus;
            paramErrorStatus.Size = new Size(275, 27);
            paramErrorStatus.TabIndex = 26;
            paramErrorStatus.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramErrorStatus.ValueEnum = 0;

            headingStatus.BackColor = System.Drawing.Color.Transparent;
            headingStatus.Caption = "Error Information";
            headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            headingStatus.Indent1 = 3;
            headingStatus.Indent2 = 0;
            headingStatus.Location = new Point(2, 9);
            headingStatus.Name = "headingStatus";
            headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingStatus.Size = new Size(275, 32);
            headingStatus.TabIndex = 25;
            headingStatus.TabStop = false;
            headingStatus.ValueEnum = 0;

            taskPaneClockAdjust.Controls.Add(groupClockAdjust);
			taskPaneClockAdjust.Dock = DockStyle.Fill;
			taskPaneClockAdjust.Location = new Point(0, 0);
			taskPaneClockAdjust.Name = "taskPaneClockAdjust";
			taskPaneClockAdjust.Size = new Size(279, 822);
			taskPaneClockAdjust.TabIndex = 37;
			taskPaneClockAdjust.Visible = false;

            groupClockAdjust.AutoScroll = true;
            groupClockAdjust.Controls.Add(paramClockTimeZone);
            groupClockAdjust.Controls.Add(paramClockTime);
            groupClockAdjust.Controls.Add(paramClockDate);
            groupClockAdjust.Controls.Add(headingClockAdjust);
            groupClockAdjust.Dock = DockStyle.Fill;
            groupClockAdjust.Location = new Point(0, 0);
            groupClockAdjust.Name = "groupClockAdjust";
            groupClockAdjust.Padding = new Padding(2, 9, 2, 2);
            groupClockAdjust.Size = new Size(279, 822);
            groupClockAdjust.TabIndex = 0;

            paramClockTimeZone.Caption = "Time Zone";
            paramClockTimeZone.Dock = DockStyle.Top;
            paramClockTimeZone.Indent1 = 12;
            paramClockTimeZone.Indent2 = 125;
            paramClockTimeZone.Indent3 = 230;
            paramClockTimeZone.Location = new Point(2, 95);
            paramClockTimeZone.Name = "paramClockTimeZone";
            paramClockTimeZone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramClockTimeZone.Parameter = ProjectorCommand.TimeZone;
            paramClockTimeZone.Size = new Size(275, 24);
            paramClockTimeZone.TabIndex = 25;
            paramClockTimeZone.ValueEnum = 0;

            paramClockTime.Caption = "Time";
            paramClockTime.Dock = DockStyle.Top;
            paramClockTime.Indent1 = 12;
            paramClockTime.Indent2 = 130;
            paramClockTime.Location = new Point(2, 68);
            paramClockTime.Name = "paramClockTime";
            paramClockTime.Parameter = ProjectorCommand.Time;
            paramClockTime.Size = new Size(275, 27);
            paramClockTime.TabIndex = 24;
            paramClockTime.ValueEnum = 0;

            paramClockDate.Caption = "Date";
            paramClockDate.Dock = DockStyle.Top;
            paramClockDate.Indent1 = 12;
            paramClockDate.Indent2 = 130;
            paramClockDate.Location = new Point(2, 41);
            paramClockDate.Name = "paramClockDate";
            paramClockDate.Parameter = ProjectorCommand.Date;
            paramClockDate.Size = new Size(275, 27);
            paramClockDate.TabIndex = 23;
            paramClockDate.ValueEnum = 0;

            headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
            headingClockAdjust.Caption = "Clock Adjust";
            headingClockAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            headingClockAdjust.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingClockAdjust.Image = ((System.Drawing.Image)(resources.GetObject("headingClockAdjust.Image")));
            headingClockAdjust.Indent1 = 3;
            headingClockAdjust.Indent2 = 0;
            headingClockAdjust.Location = new Point(2, 9);
            headingClockAdjust.Name = "headingClockAdjust";
            headingClockAdjust.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingClockAdjust.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingClockAdjust.Size = new Size(275, 32);
            headingClockAdjust.TabIndex = 21;
            headingClockAdjust.ValueEnum = 0;


            taskPaneBlanking.Controls.Add(groupBlanking);
			taskPaneBlanking.Dock = DockStyle.Fill;
			taskPaneBlanking.Location = new Point(0, 0);
			taskPaneBlanking.Name = "taskPaneBlanking";
			taskPaneBlanking.Size = new Size(279, 822);
			taskPaneBlanking.TabIndex = 24;
			taskPaneBlanking.Visible = false;

            groupBlanking.AutoScroll = true;
            groupBlanking.Controls.Add(buttonBlankingReset);
            groupBlanking.Controls.Add(paramBlankingR);
            groupBlanking.Controls.Add(paramBlankingL);
            groupBlanking.Controls.Add(paramBlankingB);
            groupBlanking.Controls.Add(paramBlankingT);
            groupBlanking.Controls.Add(headingBlanking);
            groupBlanking.Dock = DockStyle.Fill;
            groupBlanking.Location = new Point(0, 0);
            groupBlanking.Name = "groupBlanking";
            groupBlanking.Padding = new Padding(2, 9, 2, 2);
            groupBlanking.Size = new Size(279, 822);
            groupBlanking.TabIndex = 0;

            buttonBlankingReset.ButtonAlignment = HorizontalAlignment.Right;
            buttonBlankingReset.ButtonWidth = 78;
            buttonBlankingReset.Caption = "Reset";
            buttonBlankingReset.Dock = DockStyle.Top;
            buttonBlankingReset.Indent1 = 6;
            buttonBlankingReset.Indent2 = 0;
            buttonBlankingReset.Location = new Point(2, 217);
            buttonBlankingReset.Name = "buttonBlankingReset";
            buttonBlankingReset.Size = new Size(275, 30);
            buttonBlankingReset.TabIndex = 5;
            buttonBlankingReset.ValueEnum = 0;
            buttonBlankingReset.Clicked += new EventHandler(buttonBlankingReset_Clicked);

            paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingR.Indent1 = 12;
            paramBlankingR.Indent2 = 17;
            paramBlankingR.Indent3 = 225;
            paramBlankingR.Location = new System.Drawing.Point(2, 173);
            paramBlankingR.Name = "paramBlankingR";
            paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBlankingR.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlankingRight;
            paramBlankingR.Size = new System.Drawing.Size(275, 44);
            paramBlankingR.TabIndex = 4;
            paramBlankingR.ValueEnum = 0;

            paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingL.Indent1 = 12;
            paramBlankingL.Indent2 = 17;
            paramBlankingL.Indent3 = 225;
            paramBlankingL.Location = new System.Drawing.Point(2, 129);
            paramBlankingL.Name = "paramBlankingL";
            paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBlankingL.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlankingLeft;
            paramBlankingL.Size = new System.Drawing.Size(275, 44);
            paramBlankingL.TabIndex = 3;
            paramBlankingL.ValueEnum = 0;

            paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingB.Indent1 = 12;
            paramBlankingB.Indent2 = 17;
            paramBlankingB.Indent3 = 225;
            paramBlankingB.Location = new System.Drawing.Point(2, 85);
            paramBlankingB.Name = "paramBlankingB";
            paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBlankingB.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlankingBottom;
            paramBlankingB.Size = new System.Drawing.Size(275, 44);
            paramBlankingB.TabIndex = 2;
            paramBlankingB.ValueEnum = 0;

            paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingT.Indent1 = 12;
            paramBlankingT.Indent2 = 17;
            paramBlankingT.Indent3 = 225;
            paramBlankingT.Location = new System.Drawing.Point(2, 41);
            paramBlankingT.Name = "paramBlankingT";
            paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
            paramBlankingT.Size = new System.Drawing.Size(275, 44);
            paramBlankingT.TabIndex = 1;
            paramBlankingT.ValueEnum = 0;

            headingBlanking.BackColor = System.Drawing.Color.Transparent;
            headingBlanking.Caption = "Blanking";
            headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
            headingBlanking.Indent1 = 3;
            headingBlanking.Indent2 = 0;
            headingBlanking.Location = new System.Drawing.Point(2, 9);
            headingBlanking.Name = "headingBlanking";
            headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingBlanking.Size = new System.Drawing.Size(275, 32);
            headingBlanking.TabIndex = 0;
            headingBlanking.ValueEnum = 0;

            taskPaneColorMaxTCGD1.Controls.Add(parameterGroup3);
			taskPaneColorMaxTCGD1.Dock = DockStyle.Fill;
			taskPaneColorMaxTCGD1.Location = new Point(0, 0);
			taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
			taskPaneColorMaxTCGD1.Size = new Size(279, 822);
			taskPaneColorMaxTCGD1.TabIndex = 41;
			taskPaneColorMaxTCGD1.Visible = false;

            parameterGroup3.AutoScroll = true;
            parameterGroup3.Controls.Add(btnResetTCGD1);
            parameterGroup3.Controls.Add(btnSendTCGD1);
            parameterGroup3.Controls.Add(panel2);
            parameterGroup3.Controls.Add(parameterHeading2);
            parameterGroup3.Dock = DockStyle.Fill;
            parameterGroup3.Location = new Point(0, 0);
            parameterGroup3.Name = "parameterGroup3";
            parameterGroup3.Padding = new Padding(2, 9, 2, 2);
            parameterGroup3.Size = new Size(279, 822);
            parameterGroup3.TabIndex = 0;

            btnResetTCGD1.Image = ((Image)(resources.GetObject("btnResetTCGD1.Image")));
            btnResetTCGD1.Location = new Point(138, 277);
            btnResetTCGD1.Name = "btnResetTCGD1";
            btnResetTCGD1.Size = new Size(115, 40);
            btnResetTCGD1.TabIndex = 4;
            btnResetTCGD1.Text = "Reset Gamut";
            btnResetTCGD1.TextAlign = ContentAlignment.MiddleRight;
            btnResetTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetTCGD1.UseVisualStyleBackColor = true;
            btnResetTCGD1.Click += new EventHandler(btnResetTCGD1_Click);

            btnSendTCGD1.Image = ((Image)(resources.GetObject("btnSendTCGD1.Image")));
            btnSendTCGD1.Location = new Point(17, 277);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new Size(115, 40);
            btnSendTCGD1.TabIndex = 2;
            btnSendTCGD1.Text = "Send Gamut";
            btnSendTCGD1.TextAlign = ContentAlignment.MiddleRight;
            btnSendTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += new EventHandler(btnSendTCGD1_Click);

            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(tableLayoutPanel2);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(2, 37);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(275, 231);
            panel2.TabIndex = 5;

            tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            tableLayoutPanel2.Controls.Add(this.nudTCGDWY1, 2, 3);
            tableLayoutPanel2.Controls.Add(this.nudTCGDRX1, 1, 0);
            tableLayoutPanel2.Controls.Add(this.nudTCGDWX1, 1, 3);
            tableLayoutPanel2.Controls.Add(this.nudTCGDRY1, 2, 0);
            tableLayoutPanel2.Controls.Add(this.label6, 0, 3);
            tableLayoutPanel2.Controls.Add(this.label7, 0, 1);
            tableLayoutPanel2.Controls.Add(this.nudTCGDBY1, 2, 2);
            tableLayoutPanel2.Controls.Add(this.nudTCGDGX1, 1, 1);
            tableLayoutPanel2.Controls.Add(this.nudTCGDBX1, 1, 2);
            tableLayoutPanel2.Controls.Add(this.nudTCGDGY1, 2, 1);
            tableLayoutPanel2.Controls.Add(this.label8, 0, 2);
            tableLayoutPanel2.Controls.Add(this.label9, 0, 4);
            tableLayoutPanel2.Controls.Add(this.nudTCGDMX1, 1, 4);
            tableLayoutPanel2.Controls.Add(this.nudTCGDMY1, 2, 4);
            tableLayoutPanel2.Controls.Add(this.label10, 0, 5);
            tableLayoutPanel2.Controls.Add(this.nudTCGDYX1, 1, 5);
            tableLayoutPanel2.Controls.Add(this.nudTCGDYY1, 2, 5);
            tableLayoutPanel2.Controls.Add(this.label11, 0, 6);
            tableLayoutPanel2.Controls.Add(this.nudTCGDCX1, 1, 6);
            tableLayoutPanel2.Controls.Add(this.nudTCGDCY1, 2, 6);
            tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
            tableLayoutPanel2.TabIndex = 6;
            tableLayoutPanel2.Tag = "XC";

            label5.Location = new System.Drawing.Point(4, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(74, 26);
            label5.TabIndex = 0;
            label5.Text = "Red";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    
            nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            nudTCGDWY1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            nudTCGDWY1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY1.TabIndex = 7;
            nudTCGDWY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});

            nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudTCGDRX1.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX1.TabIndex = 0;
            nudTCGDRX1.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});

            nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            nudTCGDWX1.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            196608});
            nudTCGDWX1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX1.TabIndex = 6;
            nudTCGDWX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});

            nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRY1.DecimalPlaces = 3;
            nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            nudTCGDRY1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudTCGDRY1.Name = "nudTCGDRY1";
            nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY1.TabIndex = 1;
            nudTCGDRY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});

            label6.Location = new System.Drawing.Point(4, 91);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(74, 26);
            label6.TabIndex = 29;
            label6.Text = "White";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            label7.Location = new System.Drawing.Point(4, 31);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(74, 26);
            label7.TabIndex = 23;
            label7.Text = "Green";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBY1.DecimalPlaces = 3;
            nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY1.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            nudTCGDBY1.Name = "nudTCGDBY1";
            nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY1.TabIndex = 5;

            nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGX1.DecimalPlaces = 3;
            nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX1.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudTCGDGX1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            nudTCGDGX1.Name = "nudTCGDGX1";
            nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX1.TabIndex = 2;
            nudTCGDGX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});

            nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBX1.DecimalPlaces = 3;
            nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX1.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudTCGDBX1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            nudTCGDBX1.Name = "nudTCGDBX1";
            nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX1.TabIndex = 4;
            nudTCGDBX1.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});

            nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGY1.DecimalPlaces = 3;
            nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudTCGDGY1.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudTCGDGY1.Name = "nudTCGDGY1";
            nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY1.TabIndex = 3;
            nudTCGDGY1.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});

            label8.Location = new System.Drawing.Point(4, 61);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(74, 26);
            label8.TabIndex = 26;
            label8.Text = "Blue";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            label9.Location = new System.Drawing.Point(4, 122);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(74, 26);
            label9.TabIndex = 29;
            label9.Text = "Magenta";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDMX1.DecimalPlaces = 3;
            nudTCGDMX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDMX1.Location = new System.Drawing.Point(85, 125);
            nudTCGDMX1.Name = "nudTCGDMX1";
            nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDMX1.TabIndex = 6;
            nudTCGDMX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});

            nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDMY1.DecimalPlaces = 3;
            nudTCGDMY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDMY1.Location = new System.Drawing.Point(150, 125);
            nudTCGDMY1.Name = "nudTCGDMY1";
            nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDMY1.TabIndex = 7;
            nudTCGDMY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});

            label10.Location = new System.Drawing.Point(4, 152);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(74, 26);
            label10.TabIndex = 29;
            label10.Text = "Yellow";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDYX1.DecimalPlaces = 3;
            nudTCGDYX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDYX1.Location = new System.Drawing.Point(85, 155);
            nudTCGDYX1.Name = "nudTCGDYX1";
            nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYX1.TabIndex = 6;
            nudTCGDYX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});

            nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDYY1.DecimalPlaces = 3;
            nudTCGDYY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDYY1.Location = new System.Drawing.Point(150, 155);
            nudTCGDYY1.Name = "nudTCGDYY1";
            nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYY1.TabIndex = 7;
            nudTCGDYY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});

            label11.Location = new System.Drawing.Point(4, 183);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(74, 26);
            label11.TabIndex = 29;
            label11.Text = "Cyan";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCX1.DecimalPlaces = 3;
            nudTCGDCX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDCX1.Location = new System.Drawing.Point(85, 186);
            nudTCGDCX1.Name = "nudTCGDCX1";
            nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCX1.TabIndex = 6;
            nudTCGDCX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});

            nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCY1.DecimalPlaces = 3;
            nudTCGDCY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDCY1.Location = new System.Drawing.Point(150, 186);
            nudTCGDCY1.Name = "nudTCGDCY1";
            nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCY1.TabIndex = 7;
            nudTCGDCY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});


            parameterHeading2.BackColor = System.Drawing.Color.Transparent;
            parameterHeading2.Caption = "TCGD User 1 Data";
            parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
            parameterHeading2.Indent1 = 3;
            parameterHeading2.Indent2 = 0;
            parameterHeading2.Location = new System.Drawing.Point(2, 9);
            parameterHeading2.Name = "parameterHeading2";
            parameterHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading2.Size = new System.Drawing.Size(275, 28);
            parameterHeading2.TabIndex = 3;
            parameterHeading2.TabStop = false;
            parameterHeading2.ValueEnum = 0;

            taskPaneColorMaxMCGD.Controls.Add(parameterGroup2);
			taskPaneColorMaxMCGD.Dock = DockStyle.Fill;
			taskPaneColorMaxMCGD.Location = new Point(0, 0);
			taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
			taskPaneColorMaxMCGD.Size = new Size(279, 822);
			taskPaneColorMaxMCGD.TabIndex = 40;
			taskPaneColorMaxMCGD.Visible = false;

            parameterGroup2.AutoScroll = true;
            parameterGroup2.Controls.Add(btnResetMCGD);
            parameterGroup2.Controls.Add(btnSendMCGD);
            parameterGroup2.Controls.Add(panel1);
            parameterGroup2.Controls.Add(parameterHeading4);
            parameterGroup2.Dock = DockStyle.Fill;
            parameterGroup2.Location = new Point(0, 0);
            parameterGroup2.Name = "parameterGroup2";
            parameterGroup2.Padding = new Padding(2, 9, 2, 2);
            parameterGroup2.Size = new Size(279, 822);
            parameterGroup2.TabIndex = 0;

            btnResetMCGD.Image = ((Image)(resources.GetObject("btnResetMCGD.Image")));
            btnResetMCGD.Location = new Point(138, 176);
            btnResetMCGD.Name = "btnResetMCGD";
            btnResetMCGD.Size = new Size(115, 40);
            btnResetMCGD.TabIndex = 7;
            btnResetMCGD.Text = "Reset Gamut";
            btnResetMCGD.TextAlign = ContentAlignment.MiddleRight;
            btnResetMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetMCGD.UseVisualStyleBackColor = true;
            btnResetMCGD.Click += new EventHandler(btnResetMCGD_Click);

            btnSendMCGD.Image = ((Image)(resources.GetObject("btnSendMCGD.Image")));
            btnSendMCGD.Location = new Point(17, 176);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new Size(115, 40);
            btnSendMCGD.TabIndex = 6;
            btnSendMCGD.Text = "Send Gamut";
            btnSendMCGD.TextAlign = ContentAlignment.MiddleRight;
            btnSendMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += new EventHandler(btnSendMCGD_Click);

            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(2, 37);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(275, 137);
            panel1.TabIndex = 9;

            tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(this.nudMCGDWY, 2, 3);
            tableLayoutPanel1.Controls.Add(this.nudMCGDBY, 2, 2);
            tableLayoutPanel1.Controls.Add(this.nudMCGDGY, 2, 1);
            tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            tableLayoutPanel1.Controls.Add(this.nudMCGDWX, 1, 3);
            tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            tableLayoutPanel1.Controls.Add(this.nudMCGDBX, 1, 2);
            tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            tableLayoutPanel1.Controls.Add(this.nudMCGDGX, 1, 1);
            tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            tableLayoutPanel1.Controls.Add(this.nudMCGDRX, 1, 0);
            tableLayoutPanel1.Controls.Add(this.nudMCGDRY, 2, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(236, 123);
            tableLayoutPanel1.TabIndex = 46;
            tableLayoutPanel1.Tag = "XC";

            nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            nudMCGDWY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            nudMCGDWY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            nudMCGDWY.TabIndex = 7;
            nudMCGDWY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});


            nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            nudMCGDBY.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            nudMCGDBY.TabIndex = 5;

            nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            nudMCGDGY.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudMCGDGY.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            nudMCGDGY.TabIndex = 3;
            nudMCGDGY.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});


            label1.Location = new System.Drawing.Point(4, 1);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 26);
            label1.TabIndex = 33;
            label1.Text = "Red";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            nudMCGDWX.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            196608});
            nudMCGDWX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            nudMCGDWX.TabIndex = 6;
            nudMCGDWX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});


            label2.Location = new System.Drawing.Point(4, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 26);
            label2.TabIndex = 36;
            label2.Text = "Green";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            nudMCGDBX.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudMCGDBX.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            nudMCGDBX.TabIndex = 4;
            nudMCGDBX.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});

            label3.Location = new System.Drawing.Point(4, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(74, 21);
            label3.TabIndex = 42;
            label3.Text = "White";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            nudMCGDGX.Maximum = new decimal(new int[] {
            4,
            0,
			0,
			65536});
			nudMCGDGX.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			65536});
			nudMCGDGX.Name = "nudMCGDGX";
			nudMCGDGX.Size = new System.Drawing.Size(58, 23);
			nudMCGDGX.TabIndex = 2;
			nudMCGDGX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});

            label4.Location = new System.Drawing.Point(4, 61);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(74, 26);
            label4.TabIndex = 39;
            label4.Text = "Blue";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            nudMCGDRX.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudMCGDRX.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            nudMCGDRX.TabIndex = 1;
            nudMCGDRX.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});

            nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            nudMCGDRY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            nudMCGDRY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            nudMCGDRY.TabIndex = 21;
            nudMCGDRY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});


            parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            parameterHeading4.Caption = "MCGD Data";
            parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            parameterHeading4.Indent1 = 3;
            parameterHeading4.Indent2 = 0;
            parameterHeading4.Location = new System.Drawing.Point(2, 9);
            parameterHeading4.Name = "parameterHeading4";
            parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading4.Size = new System.Drawing.Size(275, 28);
            parameterHeading4.TabIndex = 8;
            parameterHeading4.TabStop = false;
            parameterHeading4.ValueEnum = 0;

            taskPaneColorMax.Controls.Add(groupColorMax);
			taskPaneColorMax.Dock = DockStyle.Fill;
			taskPaneColorMax.Location = new Point(0, 0);
			taskPaneColorMax.Name = "taskPaneColorMax";
			taskPaneColorMax.Size = new Size(279, 822);
			taskPaneColorMax.TabIndex = 29;
			taskPaneColorMax.Visible = false;

            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(linkColorMaxTCGD2);
            groupColorMax.Controls.Add(linkColorMaxTCGD1);
            groupColorMax.Controls.Add(linkColorMaxMCGD);
            groupColorMax.Controls.Add(paramColorMax);
            groupColorMax.Controls.Add(headingColorMax);
            groupColorMax.Dock = DockStyle.Fill;
            groupColorMax.Location = new Point(0, 0);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new Padding(2, 9, 2, 2);
            groupColorMax.Size = new Size(279, 822);
            groupColorMax.TabIndex = 1;

            linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
            linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
            linkColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            linkColorMaxTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD2.Image")));
            linkColorMaxTCGD2.Indent1 = 14;
            linkColorMaxTCGD2.Indent2 = 0;
            linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 126);
            linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
            linkColorMaxTCGD2.Size = new System.Drawing.Size(275, 30);
            linkColorMaxTCGD2.TabIndex = 31;
            linkColorMaxTCGD2.ValueEnum = 0;
            linkColorMaxTCGD2.Clicked += new EventHandler(linkColorMaxTCGD2_Clicked);

            linkColorMaxTCGD1.BackColor = System.Drawing.Color.Transparent;
            linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
            linkColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            linkColorMaxTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD1.Image")));
            linkColorMaxTCGD1.Indent1 = 14;
            linkColorMaxTCGD1.Indent2 = 0;
            linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 101);
            linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
            linkColorMaxTCGD1.Size = new System.Drawing.Size(275, 25);
            linkColorMaxTCGD1.TabIndex = 30;
            linkColorMaxTCGD1.ValueEnum = 0;
            linkColorMaxTCGD1.Clicked += new EventHandler(linkColorMaxTCGD1_Clicked);

            linkColorMaxMCGD.BackColor = System.Drawing.Color.Transparent;
            linkColorMaxMCGD.Caption = "MCGD Settings";
        }
    }
}
