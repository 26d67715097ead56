namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            this.paramRedLift.TabIndex = 3;
            this.paramRedLift.ValueEnum = 0;
            //
            //headingRGBLifts
            //
            this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBLifts.Caption = "RGB Lifts";
            this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
            this.headingRGBLifts.Indent1 = 3;
            this.headingRGBLifts.Indent2 = 0;
            this.headingRGBLifts.Location = new System.Drawing.Point(2, 9);
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new System.Drawing.Size(282, 32);
            this.headingRGBLifts.TabIndex = 6;
            this.headingRGBLifts.TabStop = false;
            this.headingRGBLifts.ValueEnum = 0;
            //
            //taskPaneLaser
            //
            this.taskPaneLaser.Controls.Add(this.groupLaser);
            this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLaser.Name = "taskPaneLaser";
            this.taskPaneLaser.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLaser.TabIndex = 30;
            this.taskPaneLaser.Visible = false;
            //
            //groupLaser
            //
            this.groupLaser.AutoScroll = true;
            this.groupLaser.Controls.Add(this.paramLaserSerial1);
            this.groupLaser.Controls.Add(this.paramLaserStrike1);
            this.groupLaser.Controls.Add(this.paramLaserHours);
            this.groupLaser.Controls.Add(this.headingLamp1);
            this.groupLaser.Controls.Add(this.paramLaserPower);
            this.groupLaser.Controls.Add(this.paramLaserMode);
            this.groupLaser.Controls.Add(this.headingLampMode);
            this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLaser.Location = new System.Drawing.Point(0, 0);
            this.groupLaser.Name = "groupLaser";
            this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLaser.Size = new System.Drawing.Size(286, 822);
            this.groupLaser.TabIndex = 23;
            //
            //paramLaserSerial1
            //
            this.paramLaserSerial1.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserSerial1.Caption = "Laser Serial";
            this.paramLaserSerial1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserSerial1.Indent1 = 14;
            this.paramLaserSerial1.Indent2 = 130;
            this.paramLaserSerial1.Location = new System.Drawing.Point(2, 201);
            this.paramLaserSerial1.MultiLineHeight = 23;
            this.paramLaserSerial1.Name = "paramLaserSerial1";
            this.paramLaserSerial1.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
            this.paramLaserSerial1.Size = new System.Drawing.Size(282, 32);
            this.paramLaserSerial1.TabIndex = 29;
            this.paramLaserSerial1.TabStop = false;
            this.paramLaserSerial1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserSerial1.ValueEnum = 0;
            //
            //paramLaserStrike1
            //
            this.paramLaserStrike1.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserStrike1.Caption = "Laser Strikes";
            this.paramLaserStrike1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserStrike1.Indent1 = 14;
            this.paramLaserStrike1.Indent2 = 130;
            this.paramLaserStrike1.Location = new System.Drawing.Point(2, 169);
            this.paramLaserStrike1.MultiLineHeight = 23;
            this.paramLaserStrike1.Name = "paramLaserStrike1";
            this.paramLaserStrike1.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Starts;
            this.paramLaserStrike1.Size = new System.Drawing.Size(282, 32);
            this.paramLaserStrike1.TabIndex = 28;
            this.paramLaserStrike1.TabStop = false;
            this.paramLaserStrike1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserStrike1.ValueEnum = 0;
            //
            //paramLaserHours
            //
            this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserHours.Caption = "Laser hours";
            this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserHours.Indent1 = 14;
            this.paramLaserHours.Indent2 = 130;
            this.paramLaserHours.Location = new System.Drawing.Point(2, 137);
            this.paramLaserHours.MultiLineHeight = 23;
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
            this.paramLaserHours.Size = new System.Drawing.Size(282, 32);
            this.paramLaserHours.TabIndex = 26;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserHours.ValueEnum = 0;
            //
            //headingLamp1
            //
            this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp1.Caption = "Laser Information";
            this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
            this.headingLamp1.Indent1 = 3;
            this.headingLamp1.Indent2 = 0;
            this.headingLamp1.Location = new System.Drawing.Point(2, 111);
            this.headingLamp1.Name = "headingLamp1";
            this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp1.Size = new System.Drawing.Size(282, 26);
            this.headingLamp1.TabIndex = 27;
            this.headingLamp1.TabStop = false;
            this.headingLamp1.ValueEnum = 0;
            //
            //paramLaserPower
            //
            this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserPower.Caption = "Power";
            this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPower.Indent1 = 12;
            this.paramLaserPower.Indent2 = 94;
            this.paramLaserPower.Indent3 = 225;
            this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = new System.Decimal(new int[] { 1, 0, 0, 0 });
            this.paramLaserPower.Parameter = DRATEREX.Tools.ProjectorCommand.LampPower;
            this.paramLaserPower.Size = new System.Drawing.Size(282, 35);
            this.paramLaserPower.TabIndex = 24;
            this.paramLaserPower.ValueEnum = 0;
            //
            //paramLaserMode
            //
            this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserMode.Caption = "Mode";
            this.paramLaserMode.DisplayNames = new string[] { "Eco Mode", "Normal Mode", "Custom Mode" };
            this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserMode.Indent1 = 12;
            this.paramLaserMode.Indent2 = 100;
            this.paramLaserMode.Indent3 = 248;
            this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
            this.paramLaserMode.Name = "paramLaserMode";
            this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LampMode;
            this.paramLaserMode.Size = new System.Drawing.Size(282, 35);
            this.paramLaserMode.TabIndex = 25;
            this.paramLaserMode.ValueEnum = 0;
            this.paramLaserMode.Visible = false;
            //
            //headingLampMode
            //
            this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
            this.headingLampMode.Caption = "Laser Settings";
            this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;
            this.headingLampMode.Location = new System.Drawing.Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampMode.Size = new System.Drawing.Size(282, 32);
            this.headingLampMode.TabIndex = 23;
            this.headingLampMode.TabStop = false;
            this.headingLampMode.ValueEnum = 0;
            //
            //taskPaneInput
            //
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInput.TabIndex = 1;
            //
            //groupInput
            //
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.paramFormatterPattern);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.linkEdid);
            this.groupInput.Controls.Add(this.headingEdidMode);
            this.groupInput.Controls.Add(this.paramAutoSourceInput);
            this.groupInput.Controls.Add(this.buttonInputReSync);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(286, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            //
            //paramFormatterPattern
            //
            this.paramFormatterPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramFormatterPattern.Caption = "Formatter pattern";
            this.paramFormatterPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFormatterPattern.Indent1 = 12;
            this.paramFormatterPattern.Indent2 = 118;
            this.paramFormatterPattern.Indent3 = 248;
            this.paramFormatterPattern.Location = new System.Drawing.Point(2, 277);
            this.paramFormatterPattern.Name = "paramFormatterPattern";
            this.paramFormatterPattern.Parameter = DRATEREX.Tools.ProjectorCommand.FormatterPattern;
            this.paramFormatterPattern.Size = new System.Drawing.Size(282, 32);
            this.paramFormatterPattern.TabIndex = 18;
            this.paramFormatterPattern.ValueEnum = 0;
            this.paramFormatterPattern.Visible = false;
            //
            //paramTestPattern
            //
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Caption = "Test pattern";
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 118;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 245);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(282, 32);
            this.paramTestPattern.TabIndex = 1;
            this.paramTestPattern.ValueEnum = 0;
            //
            //headingInputFutherOptions
            //
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Test Pattern";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 213);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(282, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            this.headingInputFutherOptions.ValueEnum = 0;
            this.headingInputFutherOptions.Visible = false;
            //
            //linkEdid
            //
            this.linkEdid.BackColor = System.Drawing.Color.Transparent;
            this.linkEdid.Caption = "EDID Mode";
            this.linkEdid.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdid.Image = ((System.Drawing.Image)(resources.GetObject("linkEdid.Image")));
            this.linkEdid.Indent1 = 15;
            this.linkEdid.Indent2 = 0;
            this.linkEdid.Location = new System.Drawing.Point(2, 174);
            this.linkEdid.Name = "linkEdid";
            this.linkEdid.Size = new System.Drawing.Size(282, 39);
            this.linkEdid.TabIndex = 48;
            this.linkEdid.ValueEnum = 0;
            this.linkEdid.Clicked += new System.EventHandler(linkEdid_Clicked);
            //
            //headingEdidMode
            //
            this.headingEdidMode.BackColor = System.Drawing.Color.Transparent;
            this.headingEdidMode.Caption = "EDID Mode";
            this.headingEdidMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEdidMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEdidMode.Image = ((System.Drawing.Image)(resources.GetObject("headingEdidMode.Image")));
            this.headingEdidMode.Indent1 = 3;
            this.headingEdidMode.Indent2 = 0;
            this.headingEdidMode.Location = new System.Drawing.Point(2, 142);
            this.headingEdidMode.Name = "headingEdidMode";
            this.headingEdidMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.headingEdidMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEdidMode.Size = new System.Drawing.Size(282, 32);
            this.headingEdidMode.TabIndex = 49;
            this.headingEdidMode.ValueEnum = 0;
            //
            //paramAutoSourceInput
            //
            this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 107);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.AutoSource;
            this.paramAutoSourceInput.Size = new System.Drawing.Size(282, 35);
            this.paramAutoSourceInput.TabIndex = 20;
            this.paramAutoSourceInput.ValueEnum = 0;
            //
            //buttonInputReSync
            //
            this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 78;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new System.Drawing.Point(2, 71);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new System.Drawing.Size(282, 36);
            this.buttonInputReSync.TabIndex = 19;
            this.buttonInputReSync.ValueEnum = 0;
            this.buttonInputReSync.Clicked += new System.EventHandler(buttonInputReSync_Clicked);
            //
            //paramInput
            //
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.Caption = "Input";
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 118;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input;
            this.paramInput.Size = new System.Drawing.Size(282, 30);
            this.paramInput.TabIndex = 0;
            this.paramInput.ValueEnum = 0;
            //
            //paramInputCaption
            //
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(282, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            this.paramInputCaption.ValueEnum = 0;
            //
            //taskPaneGeometry
            //
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            this.taskPaneGeometry.TabIndex = 6;
            //
            //groupGeometry
            //
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.parameterHeading6);
            this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramDigitalScan);
            this.groupGeometry.Controls.Add(this.paramDigitalPan);
            this.groupGeometry.Controls.Add(this.paramDigitalZoom);
            this.groupGeometry.Controls.Add(this.headingDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new System.Drawing.Size(286, 822);
            this.groupGeometry.TabIndex = 0;
            //
            //linkGeometryBlanking
            //
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 311);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(282, 29);
            this.linkGeometryBlanking.TabIndex = 10;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Clicked += new System.EventHandler(linkGeometryBlanking_Clicked);
            //
            //parameterHeading6
            //
            this.parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading6.Caption = "Further Settings";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point(2, 285);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size(282, 26);
            this.parameterHeading6.TabIndex = 16;
            this.parameterHeading6.TabStop = false;
            this.parameterHeading6.ValueEnum = 0;
            //
            //buttonResetDigitalZoom
            //
            this.buttonResetDigitalZoom.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth = 80;
            this.buttonResetDigitalZoom.Caption = "Reset";
            this.buttonResetDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1 = 8;
            this.buttonResetDigitalZoom.Indent2 = 0;
            this.buttonResetDigitalZoom.Location = new System.Drawing.Point(2, 255);
            this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size = new System.Drawing.Size(282, 30);
            this.buttonResetDigitalZoom.TabIndex = 23;
            this.buttonResetDigitalZoom.ValueEnum = 0;
            this.buttonResetDigitalZoom.Clicked += new System.EventHandler(buttonResetDigitalZoom_Click);
            //
            //paramDigitalScan
            //
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 225;
            this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new System.Decimal(new int[] { 1, 0, 0, 0 });
            this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigZoomScan;
            this.paramDigitalScan.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalScan.TabIndex = 22;
            this.paramDigitalScan.ValueEnum = 0;
            //
            //paramDigitalPan
            //
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 225;
            this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new System.Decimal(new int[] { 1, 0, 0, 0 });
            this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigZoomPan;
            this.paramDigitalPan.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalPan.TabIndex = 21;
            this.paramDigitalPan.ValueEnum = 0;
            //
            //paramDigitalZoom
            //
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 225;
            this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new System.Decimal(new int[] { 1, 0, 0, 0 });
            this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalZoom.TabIndex = 20;
            this.paramDigitalZoom.ValueEnum = 0;
            //
            //headingDigitalZoom
            //
            this.headingDigitalZoom.Caption = "Digital Zoom";
            this.headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDigitalZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingDigitalZoom.Image")));
            this.headingDigitalZoom.Indent1 = 3;
            this.headingDigitalZoom.Indent2 = 0;
            this.headingDigitalZoom.Location = new System.Drawing.Point(2, 103);
            this.headingDigitalZoom.Name = "headingDigitalZoom";
            this.headingDigitalZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDigitalZoom.Size = new System.Drawing.Size(282, 32);
            this.headingDigitalZoom.TabIndex = 19;
            this.headingDigitalZoom.ValueEnum = 0;
            //
            //paramOverscan
            //
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new System.Drawing.Point(2, 68);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(282, 35);
            this.paramOverscan.TabIndex = 18;
            this.paramOverscan.ValueEnum = 0;
            //
            //paramAspectRatio
            //
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(282, 27);
            this.paramAspectRatio.TabIndex = 17;
            this.paramAspectRatio.ValueEnum = 0;
            //
            //headingGeometryGeneral
            //
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "Geometry Settings";
            this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new System.Drawing.Size(282, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;
            this.headingGeometryGeneral.Visible = false;
            //
            //taskPaneEdid
            //
            this.taskPaneEdid.Controls.Add(this.groupEdid);
            this.taskPaneEdid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEdid.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEdid.Name = "taskPaneEdid";
            this.taskPaneEdid.Size = new System.Drawing.Size(286, 822);
            this.taskPaneEdid.TabIndex = 33;
            this.taskPaneEdid.Visible = false;
            //
            //groupEdid
            //
            this.groupEdid.AutoScroll = true;
            this.groupEdid.CausesValidation = false;
            this.groupEdid.Controls.Add(this.paramEdidModeHdbt);
            this.groupEdid.Controls.Add(this.paramEdidModeDp);
            this.groupEdid.Controls.Add(this.paramEdidModeHdmi);
            this.groupEdid.Controls.Add(this.headingEdidSettings);
            this.groupEdid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEdid.Location = new System.Drawing.Point(0, 0);
            this.groupEdid.Name = "groupEdid";
            this.groupEdid.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEdid.Size = new System.Drawing.Size(286, 822);
            this.groupEdid.TabIndex = 0;
            //
            //paramEdidModeHdbt
            //
            this.paramEdidModeHdbt.BackColor = System.Drawing.Color.Transparent;
            this.paramEdidModeHdbt.Caption = "HDBT";
            this.paramEdidModeHdbt.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdbt.Indent1 = 12;
            this.paramEdidModeHdbt.Indent2 = 122;
            this.paramEdidModeHdbt.Indent3 = 248;
            this.paramEdidModeHdbt.Location = new System.Drawing.Point(2, 95);
            this.paramEdidModeHdbt.Name = "paramEdidModeHdbt";
            this.paramEdidModeHdbt.Parameter = DRATEREX.Tools.ProjectorCommand.EdidModeHdbt;
            this.paramEdidModeHdbt.Size = new System.Drawing.Size(282, 27);
            this.paramEdidModeHdbt.TabIndex = 9;
            this.paramEdidModeHdbt.ValueEnum = 0;
            //
            //paramEdidModeDp
            //
            this.paramEdidModeDp.BackColor = System.Drawing.Color.Transparent;
            this.paramEdidModeDp.Caption = "DRATEREX";
            this.paramEdidModeDp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeDp.Indent1 = 12;
            this.paramEdidModeDp.Indent2 = 122;
            this.paramEdidModeDp.Indent3 = 248;
            this.paramEdidModeDp.Location = new System.Drawing.Point(2, 68);
            this.paramEdidModeDp.Name = "paramEdidModeDp";
            this.paramEdidModeDp.Parameter = DRATEREX.Tools.ProjectorCommand.EdidModeDp;
            this.paramEdidModeDp.Size = new System.Drawing.Size(282, 27);
            this.paramEdidModeDp.TabIndex = 8;
            this.paramEdidModeDp.ValueEnum = 0;
            //
            //paramEdidModeHdmi
            //
            this.paramEdidModeHdmi.BackColor = System.Drawing.Color.Transparent;
            this.paramEdidModeHdmi.Caption = "HDMI";
            this.paramEdidModeHdmi.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdmi.Indent1 = 12;
            this.paramEdidModeHdmi.Indent2 = 122;
            this.paramEdidModeHdmi.Indent3 = 248;
            this.paramEdidModeHdmi.Location = new System.Drawing.Point(2, 41);
            this.paramEdidModeHdmi.Name = "paramEdidModeHdmi";
            this.paramEdidModeHdmi.Parameter = DRATEREX.Tools.ProjectorCommand.EdidModeHdmi;
            this.paramEdidModeHdmi.Size = new System.Drawing.Size(282, 27);
            this.paramEdidModeHdmi.TabIndex = 6;
            this.paramEdidModeHdmi.ValueEnum = 0;
            //
            //headingEdidSettings
            //
            this.headingEdidSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEdidSettings.Caption = "Edid Mode Settings";
            this.headingEdidSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEdidSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEdidSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEdidSettings.Image")));
            this.headingEdidSettings.Indent1 = 3;
            this.headingEdidSettings.Indent2 = 0;
            this.headingEdidSettings.Location = new System.Drawing.Point(2, 9);
            this.headingEdidSettings.Name = "headingEdidSettings";
            this.headingEdidSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingEdidSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEdidSettings.Size = new System.Drawing.Size(282, 32);
            this.headingEdidSettings.TabIndex = 5;
            this.headingEdidSettings.TabStop = false;
            this.headingEdidSettings.ValueEnum = 0;
            //
            //taskPaneDiagnostics
            //
            this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
            this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            this.taskPaneDiagnostics.Size = new System.Drawing.Size(286, 822);
            this.taskPaneDiagnostics.TabIndex = 21;
            //
            //groupDiagnostics
            //
            this.groupDiagnostics.AutoScroll = true;
            this.groupDiagnostics.Controls.Add(this.paramDMDTempDiag);
            this.groupDiagnostics.Controls.Add(this.paramInletTempDiag);
            this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
            this.groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.groupDiagnostics.Name = "groupDiagnostics";
            this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupDiagnostics.Size = new System.Drawing.Size(286, 822);
            this.groupDiagnostics.TabIndex = 0;
            //
            //paramDMDTempDiag
            //
            this.paramDMDTempDiag.BackColor = System.Drawing.Color.Transparent;
            this.paramDMDTempDiag.Caption = "DMD";
            this.paramDMDTempDiag.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTempDiag.Indent1 = 12;
            this.paramDMDTempDiag.Indent2 = 118;
            this.paramDMDTempDiag.Location = new System.Drawing.Point(2, 73);
            this.paramDMDTempDiag.MultiLineHeight = 23;
            this.paramDMDTempDiag.Name = "paramDMDTempDiag";
            this.paramDMDTempDiag.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            this.paramDMDTempDiag.Size = new System.Drawing.Size(282, 38);
            this.paramDMDTempDiag.TabIndex = 14;
            this.paramDMDTempDiag.TextFont = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDMDTempDiag.ValueEnum = 0;
            //
            //paramInletTempDiag
            //
            this.paramInletTempDiag.BackColor = System.Drawing.Color.Transparent;
            this.paramInletTempDiag.Caption = "Inlet ";
            this.paramInletTempDiag.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInletTempDiag.Indent1 = 12;
            this.paramInletTempDiag.Indent2 = 118;
            this.paramInletTempDiag.Location = new System.Drawing.Point(2, 47);
            this.paramInletTempDiag.MultiLineHeight = 23;
            this.paramInletTempDiag.Name = "paramInletTempDiag";
            this.paramInletTempDiag.Parameter = DRATEREX.Tools.ProjectorCommand.InLetTemp;
            this.paramInletTempDiag.Size = new System.Drawing.Size(282, 26);
            this.paramInletTempDiag.TabIndex = 13;
            this.paramInletTempDiag.TextFont = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInletTempDiag.ValueEnum = 0;
            //
            //headingDiagnostics
            //
            this.headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.headingDiagnostics.Caption = "Temperature";
            this.headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
            this.headingDiagnostics.Indent1 = 3;
            this.headingDiagnostics.Indent2 = 0;
            this.headingDiagnostics.Location = new System.Drawing.Point(2, 9);
            this.headingDiagnostics.Name = "headingDiagnostics";
            this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDiagnostics.Size = new System.Drawing.Size(282, 38);
            this.headingDiagnostics.TabIndex = 12;
            this.headingDiagnostics.ValueEnum = 0;
            //
            //taskPaneColorMaxMCGD
            //
            this.taskPaneColorMaxMCGD.Controls.Add(this.parameterGroup2);
            this.taskPaneColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxMCGD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            this.taskPaneColorMaxMCGD.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColorMaxMCGD.TabIndex = 36;
            this.taskPaneColorMaxMCGD.Visible = false;
            //
            //parameterGroup2
            //
            this.parameterGroup2.AutoScroll = true;
            this.parameterGroup2.Controls.Add(this.btnResetMCGD);
            this.parameterGroup2.Controls.Add(this.btnSendMCGD);
            this.parameterGroup2.Controls.Add(this.panel2);
            this.parameterGroup2.Controls.Add(this.parameterHeading1);
            this.parameterGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup2.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup2.Name = "parameterGroup2";
            this.parameterGroup2.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup2.Size = new System.Drawing.Size(286, 822);
            this.parameterGroup2.TabIndex = 1;
            //
            //btnResetMCGD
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
            this.btnResetMCGD.Click += new System.EventHandler(this.buttonResetMCGD_Click);
            //
            //btnSendMCGD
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
            this.btnSendMCGD.Click += new System.EventHandler(this.buttonSendMCGD_Click);
            //
            //panel2
            //
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(282, 137);
            this.panel2.TabIndex = 9;
            //
            //tableLayoutPanel1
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
            //nudMCGDWY
            //
            this.nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            this.nudMCGDWY.Maximum = new System.Decimal(new int[] { 45, 0, 0, 131072 });
            this.nudMCGDWY.Minimum = new System.Decimal(new int[] { 25, 0, 0, 131072 });
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWY.TabIndex = 7;
            this.nudMCGDWY.Value = new System.Decimal(new int[] { 25, 0, 0, 131072 });
            //
            //nudMCGDBY
            //
            this.nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            this.nudMCGDBY.Maximum = new System.Decimal(new int[] { 12, 0, 0, 131072 });
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBY.TabIndex = 5;
            //
            //nudMCGDGY
            //
            this.nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            this.nudMCGDGY.Maximum = new System.Decimal(new int[] { 75, 0, 0, 131072 });
            this.nudMCGDGY.Minimum = new System.Decimal(new int[] { 4, 0, 0, 65536 });
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGY.TabIndex = 3;
            this.nudMCGDGY.Value = new System.Decimal(new int[] { 4, 0, 0, 65536 });
            //
            //label1
            //
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 26);
            this.label1.TabIndex = 33;
            this.label1.Text = "Red";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //nudMCGDWX
            //
            this.nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            this.nudMCGDWX.Maximum = new System.Decimal(new int[] { 4, 0, 0, 65536 });
            this.nudMCGDWX.Minimum = new System.Decimal(new int[] { 2, 0, 0, 65536 });
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWX.TabIndex = 6;
            this.nudMCGDWX.Value = new System.Decimal(new int[] { 2, 0, 0, 65536 });
            //
            //label2
            //
            this.label2.Location = new System.Drawing.Point(4, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 26);
            this.label2.TabIndex = 36;
            this.label2.Text = "Green";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //nudMCGDBX
            //
            this.nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            this.nudMCGDBX.Maximum = new System.Decimal(new int[] { 25, 0, 0, 131072 });
            this.nudMCGDBX.Minimum = new System.Decimal(new int[] { 5, 0, 0, 131072 });
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBX.TabIndex = 4;
            this.nudMCGDBX.Value = new System.Decimal(new int[] { 5, 0, 0, 131072 });
            //
            //label3
            //
            this.label3.Location = new System.Drawing.Point(4, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 42;
            this.label3.Text = "White";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //nudMCGDGX
            //
            this.nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            this.nudMCGDGX.Maximum = new System.Decimal(new int[] { 4, 0, 0, 65536 });
            this.nudMCGDGX.Minimum = new System.Decimal(new int[] { 2, 0, 0, 65536 });
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGX.TabIndex = 2;
            this.nudMCGDGX.Value = new System.Decimal(new int[] { 2, 0, 0, 65536 });
            //
            //label4
            //
            this.label4.Location = new System.Drawing.Point(4, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 26);
            this.label4.TabIndex = 39;
            this.label4.Text = "Blue";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //nudMCGDRX
            //
            this.nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            this.nudMCGDRX.Maximum = new System.Decimal(new int[] { 75, 0, 0, 131072 });
            this.nudMCGDRX.Minimum = new System.Decimal(new int[] { 55, 0, 0, 131072 });
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRX.TabIndex = 1;
            this.nudMCGDRX.Value = new System.Decimal(new int[] { 55, 0, 0, 131072 });
            //
            //nudMCGDRY
            //
            this.nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new System.Decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            this.nudMCGDRY.Maximum = new System.Decimal(new int[] { 45, 0, 0, 131072 });
            this.nudMCGDRY.Minimum = new System.Decimal(new int[] { 25, 0, 0, 131072 });
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRY.TabIndex = 21;
            this.nudMCGDRY.Value = new System.Decimal(new int[] { 25, 0, 0, 131072 });
            //
            //parameterHeading1
            //
            this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading1.Caption = "MCGD Data";
            this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(282, 28);
            this.parameterHeading1.TabIndex = 8;
            this.parameterHeading1.TabStop = false;
            this.parameterHeading1.ValueEnum = 0;
            //
            //taskPaneColor
            //
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColor.TabIndex = 5;
            //
            //groupColor
            //
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.parameterHeading4);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(286, 822);
            this.groupColor.TabIndex = 0;
            //
            //linkColorLiftsAndGains
            //
            this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 185);
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size(282, 32);
            this.linkColorLiftsAndGains.TabIndex = 38;
            this.linkColorLiftsAndGains.ValueEnum = 0;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler(linkColorLiftsAndGains_Clicked);
            //
            //linkColorManualColorMatching
            //
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 157);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 28);
            this.linkColorManualColorMatching.TabIndex = 33;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler(linkColorManualColorMatching_Clicked);
            //
            //linkColorColorMax
            //
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 132);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(282, 25);
            this.linkColorColorMax.TabIndex = 42;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler(linkColorColorMax_Clicked);
            //
            //paramColorTemp
            //
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color Temperature";
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point(2, 92);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
            this.paramColorTemp.Size = new System.Drawing.Size(282, 40);
            this.paramColorTemp.TabIndex = 35;
            this.paramColorTemp.ValueEnum = 0;
            //
            //paramColorMode
            //
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point(2, 64);
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new System.Drawing.Size(282, 28);
            this.paramColorMode.TabIndex = 37;
            this.paramColorMode.ValueEnum = 0;
            //
            //paramColorSpace
            //
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point(2, 36);
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size(282, 28);
            this.paramColorSpace.TabIndex = 36;
            this.paramColorSpace.ValueEnum = 0;
            //
            //parameterHeading4
            //
            this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading4.Caption = "Color Settings";
            this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading4.Size = new System.Drawing.Size(282, 27);
            this.parameterHeading4.TabIndex = 17;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = 0;
            //
            //taskPaneClockAdjust
            //
            this.taskPaneClockAdjust.Controls.Add(this.paramClockTimeZone);
            this.taskPaneClockAdjust.Controls.Add(this.paramClockTime);
            this.taskPaneClockAdjust.Controls.Add(this.paramClockDate);
            this.taskPaneClockAdjust.Controls.Add(this.headingClockAdjust);
            this.taskPaneClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneClockAdjust.Location = new System.Drawing.Point(0, 0);
            this.taskPaneClockAdjust.Name = "taskPaneClockAdjust";
            this.taskPaneClockAdjust.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneClockAdjust.Size = new System.Drawing.Size(286, 822);
            this.taskPaneClockAdjust.TabIndex = 39;
            //
            //paramClockTimeZone
            //
            this.paramClockTimeZone.Caption = "Time Zone";
            this.paramClockTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTimeZone.Indent1 = 12;
            this.paramClockTimeZone.Indent2 = 125;
            this.paramClockTimeZone.Indent3 = 230;
            this.paramClockTimeZone.Location = new System.Drawing.Point(2, 95);
            this.paramClockTimeZone.Name = "paramClockTimeZone";
            this.paramClockTimeZone.NUDIncrement = new System.Decimal(new int[] { 1, 0, 0, 0 });
            this.paramClockTimeZone.Parameter = DRATEREX.Tools.ProjectorCommand.TimeZone;
            this.paramClockTimeZone.Size = new System.Drawing.Size(282, 24);
            this.paramClockTimeZone.TabIndex = 29;
            this.paramClockTimeZone.ValueEnum = 0;
            //
            //paramClockTime
            //
            this.paramClockTime.Caption = "Time";
            this.paramClockTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockTime.Indent1 = 12;
            this.paramClockTime.Indent2 = 130;
            this.paramClockTime.Location = new System.Drawing.Point(2, 68);
            this.paramClockTime.Name = "paramClockTime";
            this.paramClockTime.Parameter = DRATEREX.Tools.ProjectorCommand.Time;
            this.paramClockTime.Size = new System.Drawing.Size(282, 27);
            this.paramClockTime.TabIndex = 28;
            this.paramClockTime.ValueEnum = 0;
            //
            //paramClockDate
            //
            this.paramClockDate.Caption = "Date";
            this.paramClockDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramClockDate.Indent1 = 12;
            this.paramClockDate.Indent2 = 130;
            this.paramClockDate.Location = new System.Drawing.Point(2, 41);
            this.paramClockDate.Name = "paramClockDate";
            this.paramClockDate.Parameter = DRATEREX.Tools.ProjectorCommand.Date;
            this.paramClockDate.Size = new System.Drawing.Size(282, 27);
            this.paramClockDate.TabIndex = 27;
            this.paramClockDate.ValueEnum = 0;
            //
            //headingClockAdjust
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
            this.headingClockAdjust.Size = new System.Drawing.Size(282, 32);
            this.headingClockAdjust.TabIndex = 26;
            this.headingClockAdjust.ValueEnum = 0;
            //
            //taskPaneHome
            //
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            //
            //groupTasks
            //
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkDiagnostics);
            this.groupTasks.Controls.Add(this.linkSetupNetwork);
            this.groupTasks.Controls.Add(this.linkSetupOSD);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(286, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            //
            //linkSysSetup
            //
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 272);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(linkSysSetup_Clicked);
            //
            //linkInformation
            //
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 248);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(282, 24);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(linkInformation_Clicked);
            //
            //linkDiagnostics
            //
            this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.linkDiagnostics.Caption = "Diagnostics";
            this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
        }
    }
}
