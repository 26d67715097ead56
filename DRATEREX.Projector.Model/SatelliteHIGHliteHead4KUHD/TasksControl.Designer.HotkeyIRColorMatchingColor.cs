/*
 * Sets layout, captions, projector commands and click handlers for the geometry, hotkey, infrared,
 * clock and color panes.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.Drawing;


namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse of their add order, so each pane's last-added
        /// heading sits at the top.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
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
            // linkGeometryBlanking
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
            		this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
			// 
			// parameterHeading6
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
			// buttonResetDigitalZoom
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
			this.buttonResetDigitalZoom.Clicked += new System.EventHandler(this.buttonResetDigitalZoom_Click);
			// 
			// paramDigitalScan
			// 
			this.paramDigitalScan.Caption = "Scan";
			this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDigitalScan.Indent1 = 12;
			this.paramDigitalScan.Indent2 = 17;
			this.paramDigitalScan.Indent3 = 225;
			this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
			this.paramDigitalScan.Name = "paramDigitalScan";
			this.paramDigitalScan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomScan;
			this.paramDigitalScan.Size = new System.Drawing.Size(282, 40);
			this.paramDigitalScan.TabIndex = 22;
			this.paramDigitalScan.ValueEnum = 0;
			// 
			// paramDigitalPan
			// 
			this.paramDigitalPan.Caption = "Pan";
			this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDigitalPan.Indent1 = 12;
			this.paramDigitalPan.Indent2 = 17;
			this.paramDigitalPan.Indent3 = 225;
			this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
			this.paramDigitalPan.Name = "paramDigitalPan";
			this.paramDigitalPan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomPan;
			this.paramDigitalPan.Size = new System.Drawing.Size(282, 40);
			this.paramDigitalPan.TabIndex = 21;
			this.paramDigitalPan.ValueEnum = 0;
			// 
			// paramDigitalZoom
			// 
			this.paramDigitalZoom.Caption = "Zoom";
			this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDigitalZoom.Indent1 = 12;
			this.paramDigitalZoom.Indent2 = 17;
			this.paramDigitalZoom.Indent3 = 225;
			this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
			this.paramDigitalZoom.Name = "paramDigitalZoom";
			this.paramDigitalZoom.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
			this.paramDigitalZoom.Size = new System.Drawing.Size(282, 40);
			this.paramDigitalZoom.TabIndex = 20;
			this.paramDigitalZoom.ValueEnum = 0;
			// 
			// headingDigitalZoom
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
			// paramOverscan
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
			// paramAspectRatio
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
			// headingGeometryGeneral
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
			// taskPaneHotkey
			// 
			this.taskPaneHotkey.Controls.Add(this.paramHotkey3);
			this.taskPaneHotkey.Controls.Add(this.paramHotkey2);
			this.taskPaneHotkey.Controls.Add(this.paramHotkey1);
			this.taskPaneHotkey.Controls.Add(this.headingHotkey);
			this.taskPaneHotkey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneHotkey.Location = new System.Drawing.Point(0, 0);
			this.taskPaneHotkey.Name = "taskPaneHotkey";
			this.taskPaneHotkey.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.taskPaneHotkey.Size = new System.Drawing.Size(286, 822);
			this.taskPaneHotkey.TabIndex = 42;
			// 
			// paramHotkey3
			// 
			this.paramHotkey3.Caption = "Hotkey3";
			this.paramHotkey3.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHotkey3.Indent1 = 12;
			this.paramHotkey3.Indent2 = 90;
			this.paramHotkey3.Indent3 = 248;
			this.paramHotkey3.Location = new System.Drawing.Point(2, 97);
			this.paramHotkey3.Name = "paramHotkey3";
			this.paramHotkey3.Parameter = DRATEREX.Tools.ProjectorCommand.SET_HOTKEY_3;
			this.paramHotkey3.Size = new System.Drawing.Size(282, 26);
			this.paramHotkey3.TabIndex = 14;
			this.paramHotkey3.ValueEnum = 0;
			// 
			// paramHotkey2
			// 
			this.paramHotkey2.Caption = "Hotkey2";
			this.paramHotkey2.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHotkey2.Indent1 = 12;
			this.paramHotkey2.Indent2 = 90;
			this.paramHotkey2.Indent3 = 248;
			this.paramHotkey2.Location = new System.Drawing.Point(2, 69);
			this.paramHotkey2.Name = "paramHotkey2";
			this.paramHotkey2.Parameter = DRATEREX.Tools.ProjectorCommand.SET_HOTKEY_2;
			this.paramHotkey2.Size = new System.Drawing.Size(282, 28);
			this.paramHotkey2.TabIndex = 15;
			this.paramHotkey2.ValueEnum = 0;
			// 
			// paramHotkey1
			// 
			this.paramHotkey1.Caption = "Hotkey1";
			this.paramHotkey1.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHotkey1.Indent1 = 12;
			this.paramHotkey1.Indent2 = 90;
			this.paramHotkey1.Indent3 = 248;
			this.paramHotkey1.Location = new System.Drawing.Point(2, 41);
			this.paramHotkey1.Name = "paramHotkey1";
			this.paramHotkey1.Parameter = DRATEREX.Tools.ProjectorCommand.SET_HOTKEY_1;
			this.paramHotkey1.Size = new System.Drawing.Size(282, 28);
			this.paramHotkey1.TabIndex = 16;
			this.paramHotkey1.ValueEnum = 0;
			// 
			// headingHotkey
			// 
			this.headingHotkey.BackColor = System.Drawing.Color.Transparent;
			this.headingHotkey.Caption = "Hotkey Function Settings";
			this.headingHotkey.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingHotkey.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingHotkey.Image = global::DRATEREX.Projector.Properties.Resources.flame_16_x_16;
			this.headingHotkey.Indent1 = 3;
			this.headingHotkey.Indent2 = 0;
			this.headingHotkey.Location = new System.Drawing.Point(2, 9);
			this.headingHotkey.Name = "headingHotkey";
			this.headingHotkey.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingHotkey.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingHotkey.Size = new System.Drawing.Size(282, 32);
			this.headingHotkey.TabIndex = 13;
			this.headingHotkey.ValueEnum = 0;
			// 
			// taskPaneIR
			// 
			this.taskPaneIR.Controls.Add(this.buttonInfraredReset);
			this.taskPaneIR.Controls.Add(this.paramInfraredCode);
			this.taskPaneIR.Controls.Add(this.parameterHeading7);
			this.taskPaneIR.Controls.Add(this.paramInfraredEnable);
			this.taskPaneIR.Controls.Add(this.parameterHeading3);
			this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneIR.Location = new System.Drawing.Point(0, 0);
			this.taskPaneIR.Name = "taskPaneIR";
			this.taskPaneIR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.taskPaneIR.Size = new System.Drawing.Size(286, 822);
			this.taskPaneIR.TabIndex = 41;
			// 
			// buttonInfraredReset
			// 
			this.buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonInfraredReset.ButtonWidth = 78;
			this.buttonInfraredReset.Caption = "Reset";
			this.buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonInfraredReset.Indent1 = 8;
			this.buttonInfraredReset.Indent2 = 0;
			this.buttonInfraredReset.Location = new System.Drawing.Point(2, 153);
			this.buttonInfraredReset.Name = "buttonInfraredReset";
			this.buttonInfraredReset.Size = new System.Drawing.Size(282, 30);
			this.buttonInfraredReset.TabIndex = 8;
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
			this.paramInfraredCode.Location = new System.Drawing.Point(2, 109);
			this.paramInfraredCode.Name = "paramInfraredCode";
			this.paramInfraredCode.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramInfraredCode.Parameter = DRATEREX.Tools.ProjectorCommand.IRCode;
			this.paramInfraredCode.Size = new System.Drawing.Size(282, 44);
			this.paramInfraredCode.TabIndex = 7;
			this.paramInfraredCode.ValueEnum = 0;
			// 
			// parameterHeading7
			// 
			this.parameterHeading7.Caption = "Infrared Code";
			this.parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
			this.parameterHeading7.Indent1 = 3;
			this.parameterHeading7.Indent2 = 0;
			this.parameterHeading7.Location = new System.Drawing.Point(2, 77);
			this.parameterHeading7.Name = "parameterHeading7";
			this.parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading7.Size = new System.Drawing.Size(282, 32);
			this.parameterHeading7.TabIndex = 9;
			this.parameterHeading7.ValueEnum = 0;
			// 
			// paramInfraredEnable
			// 
			this.paramInfraredEnable.Caption = "Enable IR remote";
			this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredEnable.Indent1 = 16;
			this.paramInfraredEnable.Indent2 = 0;
			this.paramInfraredEnable.Location = new System.Drawing.Point(2, 41);
			this.paramInfraredEnable.Name = "paramInfraredEnable";
			this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
			this.paramInfraredEnable.Size = new System.Drawing.Size(282, 36);
			this.paramInfraredEnable.TabIndex = 6;
			this.paramInfraredEnable.ValueEnum = 0;
			// 
			// parameterHeading3
			// 
			this.parameterHeading3.Caption = "Infrared";
			this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
			this.parameterHeading3.Indent1 = 3;
			this.parameterHeading3.Indent2 = 0;
			this.parameterHeading3.Location = new System.Drawing.Point(2, 9);
			this.parameterHeading3.Name = "parameterHeading3";
			this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading3.Size = new System.Drawing.Size(282, 32);
			this.parameterHeading3.TabIndex = 5;
			this.parameterHeading3.ValueEnum = 0;
			// 
			// taskPaneClockAdjust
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
			this.paramClockTimeZone.Size = new System.Drawing.Size(282, 24);
			this.paramClockTimeZone.TabIndex = 29;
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
			this.paramClockTime.Size = new System.Drawing.Size(282, 27);
			this.paramClockTime.TabIndex = 28;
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
			this.paramClockDate.Size = new System.Drawing.Size(282, 27);
			this.paramClockDate.TabIndex = 27;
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
			this.headingClockAdjust.Size = new System.Drawing.Size(282, 32);
			this.headingClockAdjust.TabIndex = 26;
			this.headingClockAdjust.ValueEnum = 0;
			// 
			// taskPaneLiftsAndGains
			// 
			this.taskPaneLiftsAndGains.Controls.Add(this.buttonLiftsGainsReset);
			this.taskPaneLiftsAndGains.Controls.Add(this.paramBlueGain);
			this.taskPaneLiftsAndGains.Controls.Add(this.paramGreenGain);
			this.taskPaneLiftsAndGains.Controls.Add(this.paramRedGain);
			this.taskPaneLiftsAndGains.Controls.Add(this.headingRGBGain);
			this.taskPaneLiftsAndGains.Controls.Add(this.paramBlueLift);
			this.taskPaneLiftsAndGains.Controls.Add(this.paramGreenLift);
			this.taskPaneLiftsAndGains.Controls.Add(this.paramRedLift);
			this.taskPaneLiftsAndGains.Controls.Add(this.headingRGBLifts);
			this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(286, 822);
			this.taskPaneLiftsAndGains.TabIndex = 34;
			this.taskPaneLiftsAndGains.Visible = false;
			// 
			// buttonLiftsGainsReset
			// 
			this.buttonLiftsGainsReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonLiftsGainsReset.ButtonWidth = 78;
			this.buttonLiftsGainsReset.Caption = "Reset";
			this.buttonLiftsGainsReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonLiftsGainsReset.Indent1 = 3;
			this.buttonLiftsGainsReset.Indent2 = 0;
			this.buttonLiftsGainsReset.Location = new System.Drawing.Point(2, 315);
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new System.Drawing.Size(282, 30);
			this.buttonLiftsGainsReset.TabIndex = 26;
			this.buttonLiftsGainsReset.ValueEnum = 0;
			this.buttonLiftsGainsReset.Clicked += new System.EventHandler(this.buttonLiftsGainsReset_Clicked);
			// 
			// paramBlueGain
			// 
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Caption = "Blue";
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new System.Drawing.Point(2, 268);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
			this.paramBlueGain.TabIndex = 9;
			this.paramBlueGain.ValueEnum = 0;
			// 
			// paramGreenGain
			// 
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Caption = "Green";
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new System.Drawing.Point(2, 231);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
			this.paramGreenGain.TabIndex = 8;
			this.paramGreenGain.ValueEnum = 0;
			// 
			// paramRedGain
			// 
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Caption = "Red";
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new System.Drawing.Point(2, 194);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(282, 37);
			this.paramRedGain.TabIndex = 7;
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
			this.headingRGBGain.Location = new System.Drawing.Point(2, 162);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
			this.headingRGBGain.TabIndex = 10;
			this.headingRGBGain.TabStop = false;
			this.headingRGBGain.ValueEnum = 0;
			// 
			// paramBlueLift
			// 
			this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueLift.Caption = "Blue";
			this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new System.Drawing.Point(2, 115);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new System.Drawing.Size(282, 47);
			this.paramBlueLift.TabIndex = 5;
			this.paramBlueLift.ValueEnum = 0;
			// 
			// paramGreenLift
			// 
			this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenLift.Caption = "Green";
			this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new System.Drawing.Point(2, 78);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new System.Drawing.Size(282, 37);
			this.paramGreenLift.TabIndex = 4;
			this.paramGreenLift.ValueEnum = 0;
			// 
			// paramRedLift
			// 
			this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
			this.paramRedLift.Caption = "Red";
			this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new System.Drawing.Point(2, 41);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
			this.paramRedLift.Size = new System.Drawing.Size(282, 37);
			this.paramRedLift.TabIndex = 3;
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
			this.headingRGBLifts.Location = new System.Drawing.Point(2, 9);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBLifts.Size = new System.Drawing.Size(282, 32);
			this.headingRGBLifts.TabIndex = 6;
			this.headingRGBLifts.TabStop = false;
			this.headingRGBLifts.ValueEnum = 0;
			// 
			// taskPaneManColorMatch
			// 
			this.taskPaneManColorMatch.Controls.Add(this.buttonResetManualColorMatch);
			this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorWB);
			this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorYellow);
			this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorMagenta);
			this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorCyan);
			this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorBlue);
			this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorGreen);
			this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorRed);
			this.taskPaneManColorMatch.Controls.Add(this.paramAutoTestPattern);
			this.taskPaneManColorMatch.Controls.Add(this.headingManualColorMatching);
			this.taskPaneManColorMatch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneManColorMatch.Location = new System.Drawing.Point(0, 0);
			this.taskPaneManColorMatch.Name = "taskPaneManColorMatch";
			this.taskPaneManColorMatch.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.taskPaneManColorMatch.Size = new System.Drawing.Size(286, 822);
			this.taskPaneManColorMatch.TabIndex = 32;
			this.taskPaneManColorMatch.Visible = false;
			// 
			// buttonResetManualColorMatch
			// 
			this.buttonResetManualColorMatch.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonResetManualColorMatch.ButtonWidth = 78;
			this.buttonResetManualColorMatch.Caption = "Reset";
			this.buttonResetManualColorMatch.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetManualColorMatch.Indent1 = 9;
			this.buttonResetManualColorMatch.Indent2 = 0;
			this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 253);
			this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
			this.buttonResetManualColorMatch.Size = new System.Drawing.Size(282, 30);
			this.buttonResetManualColorMatch.TabIndex = 70;
			this.buttonResetManualColorMatch.ValueEnum = 0;
			this.buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);
			// 
			// expandableContainerColorWB
			// 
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
			this.expandableContainerColorWB.Size = new System.Drawing.Size(282, 26);
			this.expandableContainerColorWB.TabIndex = 69;
			// 
			// paramColorWBBlue
			// 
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
			this.paramColorWBBlue.Size = new System.Drawing.Size(282, 44);
			this.paramColorWBBlue.TabIndex = 57;
			this.paramColorWBBlue.ValueEnum = 0;
			// 
			// paramColorWBGreen
			// 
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
			this.paramColorWBGreen.Size = new System.Drawing.Size(282, 44);
			this.paramColorWBGreen.TabIndex = 56;
			this.paramColorWBGreen.ValueEnum = 0;
			// 
			// paramColorWBRed
			// 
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
			this.paramColorWBRed.Size = new System.Drawing.Size(282, 44);
			this.paramColorWBRed.TabIndex = 55;
			this.paramColorWBRed.ValueEnum = 0;
			// 
			// expandableContainerColorYellow
			// 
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
			this.expandableContainerColorYellow.Size = new System.Drawing.Size(282, 26);
			this.expandableContainerColorYellow.TabIndex = 68;
			// 
			// paramColorYellowGain
			// 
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
			this.paramColorYellowGain.Size = new System.Drawing.Size(282, 44);
			this.paramColorYellowGain.TabIndex = 57;
			this.paramColorYellowGain.ValueEnum = 0;
			// 
			// paramColorYellowSaturation
			// 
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
			this.paramColorYellowSaturation.Size = new System.Drawing.Size(282, 44);
			this.paramColorYellowSaturation.TabIndex = 56;
			this.paramColorYellowSaturation.ValueEnum = 0;
			// 
			// paramColorYellowHue
			// 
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
			this.paramColorYellowHue.Size = new System.Drawing.Size(282, 44);
			this.paramColorYellowHue.TabIndex = 55;
			this.paramColorYellowHue.ValueEnum = 0;
			// 
			// expandableContainerColorMagenta
			// 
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
			this.expandableContainerColorMagenta.Size = new System.Drawing.Size(282, 26);
			this.expandableContainerColorMagenta.TabIndex = 67;
			// 
			// paramColorMagentaGain
			// 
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
			this.paramColorMagentaGain.Size = new System.Drawing.Size(282, 44);
			this.paramColorMagentaGain.TabIndex = 57;
			this.paramColorMagentaGain.ValueEnum = 0;
			// 
			// paramColorMagentaSaturation
			// 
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
			this.paramColorMagentaSaturation.Size = new System.Drawing.Size(282, 44);
			this.paramColorMagentaSaturation.TabIndex = 56;
			this.paramColorMagentaSaturation.ValueEnum = 0;
			// 
			// paramColorMagentaHue
			// 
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
			this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
			this.paramColorMagentaHue.Size = new System.Drawing.Size(282, 44);
			this.paramColorMagentaHue.TabIndex = 55;
			this.paramColorMagentaHue.ValueEnum = 0;
			// 
			// expandableContainerColorCyan
			// 
			this.expandableContainerColorCyan.Caption = "Cyan";
			this.expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
			this.expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorCyan.ExpandedHeight = 161;
			this.expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
			this.expandableContainerColorCyan.IsExpanded = false;
			this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
			this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
			this.expandableContainerColorCyan.Size = new System.Drawing.Size(282, 26);
			this.expandableContainerColorCyan.TabIndex = 66;
			// 
			// paramColorCyanGain
			// 
			this.paramColorCyanGain.Caption = "Gain";
			this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanGain.Indent1 = 12;
			this.paramColorCyanGain.Indent2 = 17;
			this.paramColorCyanGain.Indent3 = 225;
			this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorCyanGain.Name = "paramColorCyanGain";
			this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
			this.paramColorCyanGain.Size = new System.Drawing.Size(282, 44);
			this.paramColorCyanGain.TabIndex = 57;
			this.paramColorCyanGain.ValueEnum = 0;
			// 
			// paramColorCyanSaturation
			// 
			this.paramColorCyanSaturation.Caption = "Saturation";
			this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanSaturation.Indent1 = 12;
			this.paramColorCyanSaturation.Indent2 = 17;
			this.paramColorCyanSaturation.Indent3 = 225;
			this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
			this.paramColorCyanSaturation.Size = new System.Drawing.Size(282, 44);
			this.paramColorCyanSaturation.TabIndex = 56;
			this.paramColorCyanSaturation.ValueEnum = 0;
			// 
			// paramColorCyanHue
			// 
			this.paramColorCyanHue.Caption = "Hue";
			this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanHue.Indent1 = 12;
			this.paramColorCyanHue.Indent2 = 17;
			this.paramColorCyanHue.Indent3 = 225;
			this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorCyanHue.Name = "paramColorCyanHue";
			this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
			this.paramColorCyanHue.Size = new System.Drawing.Size(282, 44);
			this.paramColorCyanHue.TabIndex = 55;
			this.paramColorCyanHue.ValueEnum = 0;
			// 
			// expandableContainerColorBlue
			// 
			this.expandableContainerColorBlue.Caption = "Blue";
			this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
			this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorBlue.ExpandedHeight = 161;
			this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
			this.expandableContainerColorBlue.IsExpanded = false;
			this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
			this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
			this.expandableContainerColorBlue.Size = new System.Drawing.Size(282, 26);
			this.expandableContainerColorBlue.TabIndex = 65;
			// 
			// paramColorBlueGain
			// 
			this.paramColorBlueGain.Caption = "Gain";
			this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueGain.Indent1 = 12;
			this.paramColorBlueGain.Indent2 = 17;
			this.paramColorBlueGain.Indent3 = 225;
			this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorBlueGain.Name = "paramColorBlueGain";
			this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
			this.paramColorBlueGain.Size = new System.Drawing.Size(282, 44);
			this.paramColorBlueGain.TabIndex = 57;
			this.paramColorBlueGain.ValueEnum = 0;
			// 
			// paramColorBlueSaturation
			// 
			this.paramColorBlueSaturation.Caption = "Saturation";
			this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueSaturation.Indent1 = 12;
			this.paramColorBlueSaturation.Indent2 = 17;
			this.paramColorBlueSaturation.Indent3 = 225;
			this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
			this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
			this.paramColorBlueSaturation.Size = new System.Drawing.Size(282, 44);
			this.paramColorBlueSaturation.TabIndex = 56;
			this.paramColorBlueSaturation.ValueEnum = 0;
			// 
			// paramColorBlueHue
			// 
			this.paramColorBlueHue.Caption = "Hue";
			this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueHue.Indent1 = 12;
			this.paramColorBlueHue.Indent2 = 17;
			this.paramColorBlueHue.Indent3 = 225;
			this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorBlueHue.Name = "paramColorBlueHue";
			this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
			this.paramColorBlueHue.Size = new System.Drawing.Size(282, 44);
			this.paramColorBlueHue.TabIndex = 55;
			this.paramColorBlueHue.ValueEnum = 0;
			// 
			// expandableContainerColorGreen
			// 
			this.expandableContainerColorGreen.Caption = "Green";
			this.expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
			this.expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorGreen.ExpandedHeight = 161;
			this.expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
			this.expandableContainerColorGreen.IsExpanded = false;
			this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
			this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
			this.expandableContainerColorGreen.Size = new System.Drawing.Size(282, 26);
			this.expandableContainerColorGreen.TabIndex = 64;
			// 
			// paramColorGreenGain
			// 
			this.paramColorGreenGain.Caption = "Gain";
			this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenGain.Indent1 = 12;
			this.paramColorGreenGain.Indent2 = 17;
			this.paramColorGreenGain.Indent3 = 225;
			this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorGreenGain.Name = "paramColorGreenGain";
			this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
			this.paramColorGreenGain.Size = new System.Drawing.Size(282, 44);
			this.paramColorGreenGain.TabIndex = 57;
			this.paramColorGreenGain.ValueEnum = 0;
			// 
			// paramColorGreenSaturation
			// 
			this.paramColorGreenSaturation.Caption = "Saturation";
			this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenSaturation.Indent1 = 12;
			this.paramColorGreenSaturation.Indent2 = 17;
			this.paramColorGreenSaturation.Indent3 = 225;
			this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
			this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
			this.paramColorGreenSaturation.Size = new System.Drawing.Size(282, 44);
			this.paramColorGreenSaturation.TabIndex = 56;
			this.paramColorGreenSaturation.ValueEnum = 0;
			// 
			// paramColorGreenHue
			// 
			this.paramColorGreenHue.Caption = "Hue";
			this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenHue.Indent1 = 12;
			this.paramColorGreenHue.Indent2 = 17;
			this.paramColorGreenHue.Indent3 = 225;
			this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorGreenHue.Name = "paramColorGreenHue";
			this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
			this.paramColorGreenHue.Size = new System.Drawing.Size(282, 44);
			this.paramColorGreenHue.TabIndex = 55;
			this.paramColorGreenHue.ValueEnum = 0;
			// 
			// expandableContainerColorRed
			// 
			this.expandableContainerColorRed.Caption = "Red";
			this.expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
			this.expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorRed.ExpandedHeight = 161;
			this.expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
			this.expandableContainerColorRed.IsExpanded = false;
			this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
			this.expandableContainerColorRed.Name = "expandableContainerColorRed";
			this.expandableContainerColorRed.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.expandableContainerColorRed.Size = new System.Drawing.Size(282, 26);
			this.expandableContainerColorRed.TabIndex = 63;
			// 
			// paramColorRedGain
			// 
			this.paramColorRedGain.Caption = "Gain";
			this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedGain.Indent1 = 12;
			this.paramColorRedGain.Indent2 = 17;
			this.paramColorRedGain.Indent3 = 225;
			this.paramColorRedGain.Location = new System.Drawing.Point(2, 114);
			this.paramColorRedGain.Name = "paramColorRedGain";
			this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
			this.paramColorRedGain.Size = new System.Drawing.Size(280, 44);
			this.paramColorRedGain.TabIndex = 57;
			this.paramColorRedGain.ValueEnum = 0;
			// 
			// paramColorRedSaturation
			// 
			this.paramColorRedSaturation.Caption = "Saturation";
			this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedSaturation.Indent1 = 12;
			this.paramColorRedSaturation.Indent2 = 17;
			this.paramColorRedSaturation.Indent3 = 225;
			this.paramColorRedSaturation.Location = new System.Drawing.Point(2, 70);
			this.paramColorRedSaturation.Name = "paramColorRedSaturation";
			this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
			this.paramColorRedSaturation.Size = new System.Drawing.Size(280, 44);
			this.paramColorRedSaturation.TabIndex = 56;
			this.paramColorRedSaturation.ValueEnum = 0;
			// 
			// paramColorRedHue
			// 
			this.paramColorRedHue.Caption = "Hue";
			this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedHue.Indent1 = 12;
			this.paramColorRedHue.Indent2 = 17;
			this.paramColorRedHue.Indent3 = 225;
			this.paramColorRedHue.Location = new System.Drawing.Point(2, 26);
			this.paramColorRedHue.Name = "paramColorRedHue";
			this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
			this.paramColorRedHue.Size = new System.Drawing.Size(280, 44);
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
			this.paramAutoTestPattern.Size = new System.Drawing.Size(282, 30);
			this.paramAutoTestPattern.TabIndex = 71;
			this.paramAutoTestPattern.ValueEnum = 0;
			this.paramAutoTestPattern.Visible = false;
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
			this.headingManualColorMatching.Size = new System.Drawing.Size(282, 32);
			this.headingManualColorMatching.TabIndex = 62;
			this.headingManualColorMatching.TabStop = false;
			this.headingManualColorMatching.ValueEnum = 0;
			// 
			// taskPaneColor
			// 
			this.taskPaneColor.Controls.Add(this.groupColor);
			this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColor.Name = "taskPaneColor";
			this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
			this.taskPaneColor.TabIndex = 5;
			// 
			// groupColor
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
			// linkColorLiftsAndGains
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
			this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);
			// 
			// linkColorManualColorMatching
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
			this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
			// 
			// linkColorColorMax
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
			this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
			// 
			// paramColorTemp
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
			// paramColorMode
			// 
			this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
			this.paramColorMode.Caption = "Color Mode";
			this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMode.Indent1 = 12;
			this.paramColorMode.Indent2 = 130;
			this.paramColorMode.Indent3 = 248;
		}
    }
}
