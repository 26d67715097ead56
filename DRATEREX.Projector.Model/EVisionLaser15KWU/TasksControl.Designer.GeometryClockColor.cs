namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
    

    public partial class TasksControl
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramPixelClock.Size = new System.Drawing.Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPixelClock.ValueEnum = 0;
            // 
            // paramVRefresh
            // 
            this.paramVRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new System.Drawing.Point(2, 270);
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.VRefresh;
            this.paramVRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVRefresh.ValueEnum = 0;
            // 
            // paramHRefresh
            // 
            this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new System.Drawing.Point(2, 243);
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.HRefresh;
            this.paramHRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHRefresh.ValueEnum = 0;
            // 
            // paramSignalInfo
            // 
            this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 216);
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new System.Drawing.Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSignalInfo.ValueEnum = 0;
            // 
            // headingSignalFormat
            // 
            this.headingSignalFormat.BackColor = System.Drawing.Color.Transparent;
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSignalFormat.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSignalFormat.Image = ((System.Drawing.Image)(resources.GetObject("headingSignalFormat.Image")));
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new System.Drawing.Point(2, 184);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSignalFormat.Size = new System.Drawing.Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new System.Drawing.Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // paramTotalHours
            // 
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = 0;
            // 
            // paramActiveSource
            // 
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramActiveSource.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = 0;
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.linkGeometryWarp);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
            this.groupGeometry.Controls.Add(this.parameterHeading1);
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
            this.groupGeometry.Size = new System.Drawing.Size(279, 822);
            this.groupGeometry.TabIndex = 0;
            // 
            // linkGeometryWarp
            // 
            this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryWarp.Caption = "Warp Settings";
            this.linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
            this.linkGeometryWarp.Indent1 = 17;
            this.linkGeometryWarp.Indent2 = 0;
            this.linkGeometryWarp.Location = new System.Drawing.Point(2, 361);
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new System.Drawing.Size(275, 25);
            this.linkGeometryWarp.TabIndex = 4;
            this.linkGeometryWarp.ValueEnum = 0;
            this.linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
            // 
            // linkGeometryBlanking
            // 
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 336);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(275, 25);
            this.linkGeometryBlanking.TabIndex = 3;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
            // 
            // linkGeometrySizePos
            // 
            this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometrySizePos.Caption = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
            this.linkGeometrySizePos.Indent1 = 17;
            this.linkGeometrySizePos.Indent2 = 0;
            this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 311);
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new System.Drawing.Size(275, 25);
            this.linkGeometrySizePos.TabIndex = 2;
            this.linkGeometrySizePos.ValueEnum = 0;
            this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
            // 
            // parameterHeading1
            // 
            this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading1.Caption = "Further Settings";
            this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new System.Drawing.Point(2, 285);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            this.parameterHeading1.ValueEnum = 0;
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
            this.buttonResetDigitalZoom.Size = new System.Drawing.Size(275, 30);
            this.buttonResetDigitalZoom.TabIndex = 18;
            this.buttonResetDigitalZoom.ValueEnum = 0;
            this.buttonResetDigitalZoom.Clicked += new System.EventHandler(this.buttonResetDigitalZoom_Click);
            // 
            // paramDigitalScan
            // 
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 128;
            this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalScan;
            this.paramDigitalScan.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalScan.TabIndex = 16;
            this.paramDigitalScan.ValueEnum = 0;
            // 
            // paramDigitalPan
            // 
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 128;
            this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalPan;
            this.paramDigitalPan.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalPan.TabIndex = 15;
            this.paramDigitalPan.ValueEnum = 0;
            // 
            // paramDigitalZoom
            // 
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 128;
            this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalZoom.TabIndex = 14;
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
            this.headingDigitalZoom.Size = new System.Drawing.Size(275, 32);
            this.headingDigitalZoom.TabIndex = 13;
            this.headingDigitalZoom.ValueEnum = 0;
            // 
            // paramOverscan
            // 
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new System.Drawing.Point(2, 68);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(275, 35);
            this.paramOverscan.TabIndex = 12;
            this.paramOverscan.ValueEnum = 0;
            // 
            // paramAspectRatio
            // 
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.DisplayNames = new string[] {
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "TheaterScope",
        "Source",
        "Unscaled"};
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(275, 27);
            this.paramAspectRatio.TabIndex = 0;
            this.paramAspectRatio.ValueEnum = 0;
            // 
            // headingGeometryGeneral
            // 
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "General Settings";
            this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;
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
            this.paramClockTimeZone.Indent2 = 117;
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
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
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
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(279, 822);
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
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
            this.linkColorLiftsAndGains.TabIndex = 28;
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
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(275, 25);
            this.linkColorManualColorMatching.TabIndex = 27;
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
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 130);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(275, 25);
            this.linkColorColorMax.TabIndex = 22;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramColorTemp
            // 
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.DisplayNames = new string[] {
        "3200K",
        "5400K",
        "6500K",
        "7500K",
        "9300K",
        "Native"};
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point(2, 95);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
            this.paramColorTemp.Size = new System.Drawing.Size(275, 35);
            this.paramColorTemp.TabIndex = 1;
            this.paramColorTemp.ValueEnum = 0;
            // 
            // paramColorMode
            // 
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.DisplayNames = new string[] {
        "ColorMax",
        "Manual Color Matching",
        "Color Temperature",
        "Gains and Lifts"};
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point(2, 68);
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new System.Drawing.Size(275, 27);
            this.paramColorMode.TabIndex = 2;
            this.paramColorMode.ValueEnum = 0;
            // 
            // paramColorSpace
            // 
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.DisplayNames = new string[] {
        "Auto",
        "YPbPr",
        "YCbCr",
        "RGB-PC",
        "RGB-Video"};
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point(2, 41);
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size(275, 27);
            this.paramColorSpace.TabIndex = 0;
            this.paramColorSpace.ValueEnum = 0;
            // 
            // headingColor
            // 
            this.headingColor.BackColor = System.Drawing.Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point(2, 9);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size(275, 32);
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            this.headingColor.ValueEnum = 0;
            // 
            // taskPaneWarp
            // 
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.groupWarp.Controls.Add(this.paramSliderWarpV);
            this.groupWarp.Controls.Add(this.paramSliderWarpH);
            this.groupWarp.Controls.Add(this.paramWarpFilter);
            this.groupWarp.Controls.Add(this.parameterHeading13);
            this.groupWarp.Controls.Add(this.paramCustomWarp);
            this.groupWarp.Controls.Add(this.panelWarpSettings);
            this.groupWarp.Controls.Add(this.headingWarpMode);
            this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarp.Location = new System.Drawing.Point(0, 0);
            this.groupWarp.Name = "groupWarp";
            this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupWarp.Size = new System.Drawing.Size(279, 822);
            this.groupWarp.TabIndex = 0;
            // 
            // expandableContainerArc
            // 
            this.expandableContainerArc.Caption = "Arc";
            this.expandableContainerArc.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CaptionImage")));
            this.expandableContainerArc.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CollapseImage")));
            this.expandableContainerArc.Controls.Add(this.paramArcRight);
            this.expandableContainerArc.Controls.Add(this.paramArcLeft);
            this.expandableContainerArc.Controls.Add(this.paramArcBottom);
            this.expandableContainerArc.Controls.Add(this.paramArcTop);
            this.expandableContainerArc.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerArc.Enabled = false;
            this.expandableContainerArc.ExpandedHeight = 240;
            this.expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
            this.expandableContainerArc.IsExpanded = false;
            this.expandableContainerArc.Location = new System.Drawing.Point(2, 411);
            this.expandableContainerArc.Name = "expandableContainerArc";
            this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerArc.TabIndex = 59;
            // 
            // paramArcRight
            // 
            this.paramArcRight.BackColor = System.Drawing.Color.Transparent;
            this.paramArcRight.Caption = "Arc Right";
            this.paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramArcRight.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramArcRight.Parameter = DRATEREX.Tools.ProjectorCommand.ArcRight;
            this.paramArcRight.Size = new System.Drawing.Size(275, 51);
            this.paramArcRight.TabIndex = 11;
            this.paramArcRight.ValueEnum = 0;
            // 
            // paramArcLeft
            // 
            this.paramArcLeft.BackColor = System.Drawing.Color.Transparent;
            this.paramArcLeft.Caption = "Arc Left";
            this.paramArcLeft.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramArcLeft.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramArcLeft.Parameter = DRATEREX.Tools.ProjectorCommand.ArcLeft;
            this.paramArcLeft.Size = new System.Drawing.Size(275, 51);
            this.paramArcLeft.TabIndex = 10;
            this.paramArcLeft.ValueEnum = 0;
            // 
            // paramArcBottom
            // 
            this.paramArcBottom.BackColor = System.Drawing.Color.Transparent;
            this.paramArcBottom.Caption = "Arc Bottom";
            this.paramArcBottom.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramArcBottom.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramArcBottom.Parameter = DRATEREX.Tools.ProjectorCommand.ArcBottom;
            this.paramArcBottom.Size = new System.Drawing.Size(275, 51);
            this.paramArcBottom.TabIndex = 9;
            this.paramArcBottom.ValueEnum = 0;
            // 
            // paramArcTop
            // 
            this.paramArcTop.BackColor = System.Drawing.Color.Transparent;
            this.paramArcTop.Caption = "Arc Top";
            this.paramArcTop.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramArcTop.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramArcTop.Parameter = DRATEREX.Tools.ProjectorCommand.ArcTop;
            this.paramArcTop.Size = new System.Drawing.Size(275, 51);
            this.paramArcTop.TabIndex = 8;
            this.paramArcTop.ValueEnum = 0;
            // 
            // expandableContainerPincushion
            // 
            this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
            this.expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
            this.expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
            this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
            this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
            this.expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerPincushion.Enabled = false;
            this.expandableContainerPincushion.ExpandedHeight = 130;
            this.expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
            this.expandableContainerPincushion.IsExpanded = false;
            this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 385);
            this.expandableContainerPincushion.Name = "expandableContainerPincushion";
            this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerPincushion.TabIndex = 55;
            // 
            // paramVertPinBarrel
            // 
            this.paramVertPinBarrel.Caption = "Vertical pin barrel";
            this.paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVertPinBarrel.Indent1 = 12;
            this.paramVertPinBarrel.Indent2 = 17;
            this.paramVertPinBarrel.Indent3 = 128;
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
            this.paramVertPinBarrel.ValueEnum = 0;
            // 
            // paramHorzPinBarrel
            // 
            this.paramHorzPinBarrel.BackColor = System.Drawing.Color.Transparent;
            this.paramHorzPinBarrel.Caption = "Horizontal pin barrel";
            this.paramHorzPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramHorzPinBarrel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramHorzPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.HPinBarrel;
            this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
            this.paramHorzPinBarrel.TabIndex = 7;
            this.paramHorzPinBarrel.ValueEnum = 0;
            // 
            // expandableContainerRotation
            // 
            this.expandableContainerRotation.Caption = "Rotation";
            this.expandableContainerRotation.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
            this.expandableContainerRotation.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
            this.expandableContainerRotation.Controls.Add(this.paramRotation);
            this.expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerRotation.Enabled = false;
            this.expandableContainerRotation.ExpandedHeight = 89;
            this.expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
            this.expandableContainerRotation.IsExpanded = false;
            this.expandableContainerRotation.Location = new System.Drawing.Point(2, 359);
            this.expandableContainerRotation.Name = "expandableContainerRotation";
            this.expandableContainerRotation.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerRotation.TabIndex = 54;
            // 
            // paramRotation
            // 
            this.paramRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramRotation.Caption = "Angle";
            this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
            this.paramRotation.Size = new System.Drawing.Size(275, 44);
            this.paramRotation.TabIndex = 6;
            this.paramRotation.ValueEnum = 0;
            // 
            // expandableContainerCornerstone
            // 
            this.expandableContainerCornerstone.Caption = "Cornerstone";
            this.expandableContainerCornerstone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CaptionImage")));
            this.expandableContainerCornerstone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CollapseImage")));
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerURY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerURX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerULY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerULX);
            this.expandableContainerCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerCornerstone.Enabled = false;
            this.expandableContainerCornerstone.ExpandedHeight = 405;
            this.expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
            this.expandableContainerCornerstone.IsExpanded = false;
            this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 333);
            this.expandableContainerCornerstone.Name = "expandableContainerCornerstone";
            this.expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerCornerstone.TabIndex = 52;
            // 
            // param4CornerLRY
            // 
            this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRY.Caption = "Low-Right Y";
            this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.param4CornerLRY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
            this.param4CornerLRY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLRY.TabIndex = 29;
            this.param4CornerLRY.ValueEnum = 0;
            // 
            // param4CornerLRX
            // 
            this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRX.Caption = "Low-Right X";
            this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.param4CornerLRX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
            this.param4CornerLRX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLRX.TabIndex = 28;
            this.param4CornerLRX.ValueEnum = 0;
            // 
            // param4CornerLLY
            // 
            this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLY.Caption = "Low-Left Y";
            this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.param4CornerLLY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
            this.param4CornerLLY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLLY.TabIndex = 27;
            this.param4CornerLLY.ValueEnum = 0;
            // 
            // param4CornerLLX
            // 
            this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLX.Caption = "Low-Left X";
            this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.param4CornerLLX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
            this.param4CornerLLX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLLX.TabIndex = 26;
            this.param4CornerLLX.ValueEnum = 0;
            // 
            // param4CornerURY
            // 
            this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.param4CornerURY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
            this.param4CornerURY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerURY.TabIndex = 25;
            this.param4CornerURY.ValueEnum = 0;
            // 
            // param4CornerURX
            // 
            this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.param4CornerURX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
            this.param4CornerURX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerURX.TabIndex = 24;
            this.param4CornerURX.ValueEnum = 0;
            // 
            // param4CornerULY
            // 
            this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.param4CornerULY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
            this.param4CornerULY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerULY.TabIndex = 23;
            this.param4CornerULY.ValueEnum = 0;
            // 
            // param4CornerULX
            // 
            this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerULX.Indent1 = 12;
            this.param4CornerULX.Indent2 = 17;
            this.param4CornerULX.Indent3 = 216;
            this.param4CornerULX.Location = new System.Drawing.Point(0, 26);
            this.param4CornerULX.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.param4CornerULX.Name = "param4CornerULX";
            this.param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
            this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerULX.TabIndex = 22;
            this.param4CornerULX.ValueEnum = 0;
            // 
            // expandableContainerKeystone
            // 
            this.expandableContainerKeystone.Caption = "Keystone";
            this.expandableContainerKeystone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
            this.expandableContainerKeystone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
            this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
            this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
            this.expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerKeystone.Enabled = false;
            this.expandableContainerKeystone.ExpandedHeight = 139;
            this.expandableContainerKeystone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
            this.expandableContainerKeystone.IsExpanded = false;
            this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 307);
            this.expandableContainerKeystone.Name = "expandableContainerKeystone";
            this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerKeystone.TabIndex = 48;
            // 
            // paramVKeystone
            // 
            this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramVKeystone.Caption = "V-Keystone";
            this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramVKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramVKeystone.TabIndex = 9;
            this.paramVKeystone.ValueEnum = 0;
            // 
            // paramHKeystone
            // 
            this.paramHKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramHKeystone.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paramHKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HKeyStone;
            this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramHKeystone.TabIndex = 8;
            this.paramHKeystone.ValueEnum = 0;
            // 
            // paramSliderWarpV
            // 
            this.paramSliderWarpV.Caption = "Vertical";
            this.paramSliderWarpV.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSliderWarpV.Indent1 = 12;
            this.paramSliderWarpV.Indent2 = 17;
            this.paramSliderWarpV.Indent3 = 128;
            this.paramSliderWarpV.Location = new System.Drawing.Point(2, 252);
            this.paramSliderWarpV.Name = "paramSliderWarpV";
            this.paramSliderWarpV.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSliderWarpV.Parameter = DRATEREX.Tools.ProjectorCommand.WarpVFilter;
            this.paramSliderWarpV.Size = new System.Drawing.Size(275, 55);
            this.paramSliderWarpV.TabIndex = 68;
            this.paramSliderWarpV.ValueEnum = 0;
            // 
            // paramSliderWarpH
            // 
            this.paramSliderWarpH.Caption = "Horizontal";
            this.paramSliderWarpH.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSliderWarpH.Indent1 = 12;
            this.paramSliderWarpH.Indent2 = 17;
            this.paramSliderWarpH.Indent3 = 128;
            this.paramSliderWarpH.Location = new System.Drawing.Point(2, 212);
            this.paramSliderWarpH.Name = "paramSliderWarpH";
            this.paramSliderWarpH.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSliderWarpH.Parameter = DRATEREX.Tools.ProjectorCommand.WarpHFilter;
            this.paramSliderWarpH.Size = new System.Drawing.Size(275, 40);
            this.paramSliderWarpH.TabIndex = 67;
            this.paramSliderWarpH.ValueEnum = 0;
            // 
            // paramWarpFilter
            // 
            this.paramWarpFilter.BackColor = System.Drawing.Color.Transparent;
            this.paramWarpFilter.Caption = "Filter";
            this.paramWarpFilter.DisplayNames = new string[] {
        "Manual",
        "Auto"};
            this.paramWarpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpFilter.Indent1 = 12;
            this.paramWarpFilter.Indent2 = 122;
            this.paramWarpFilter.Indent3 = 248;
            this.paramWarpFilter.Location = new System.Drawing.Point(2, 175);
            this.paramWarpFilter.Name = "paramWarpFilter";
            this.paramWarpFilter.Parameter = DRATEREX.Tools.ProjectorCommand.WarpFilter;
            this.paramWarpFilter.Size = new System.Drawing.Size(275, 37);
            this.paramWarpFilter.TabIndex = 66;
            this.paramWarpFilter.ValueEnum = 0;
            // 
            // parameterHeading13
            // 
            this.parameterHeading13.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading13.Caption = "Warp Filter";
            this.parameterHeading13.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading13.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading13.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading13.Image")));
            this.parameterHeading13.Indent1 = 3;
            this.parameterHeading13.Indent2 = 0;
            this.parameterHeading13.Location = new System.Drawing.Point(2, 143);
            this.parameterHeading13.Name = "parameterHeading13";
            this.parameterHeading13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading13.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading13.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading13.TabIndex = 69;
            this.parameterHeading13.TabStop = false;
            this.parameterHeading13.ValueEnum = 0;
            // 
            // paramCustomWarp
            // 
            this.paramCustomWarp.Caption = "Custom Warp";
            this.paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCustomWarp.Indent1 = 12;
            this.paramCustomWarp.Indent2 = 110;
            this.paramCustomWarp.Indent3 = 0;
            this.paramCustomWarp.Location = new System.Drawing.Point(2, 103);
            this.paramCustomWarp.Name = "paramCustomWarp";
            this.paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 40);
            this.paramCustomWarp.TabIndex = 58;
            this.paramCustomWarp.ValueEnum = 0;
            // 
            // panelWarpSettings
            // 
            this.panelWarpSettings.Controls.Add(this.cboWarpMode);
            this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
            this.panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWarpSettings.Location = new System.Drawing.Point(2, 41);
            this.panelWarpSettings.Name = "panelWarpSettings";
            this.panelWarpSettings.Size = new System.Drawing.Size(275, 62);
            this.panelWarpSettings.TabIndex = 53;
            // 
            // cboWarpMode
            // 
            this.cboWarpMode.Caption = "Active Warp";
            this.cboWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboWarpMode.Indent1 = 12;
            this.cboWarpMode.Indent2 = 110;
            this.cboWarpMode.Indent3 = 0;
            this.cboWarpMode.Location = new System.Drawing.Point(0, 0);
            this.cboWarpMode.Name = "cboWarpMode";
            this.cboWarpMode.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveWarp;
            this.cboWarpMode.Size = new System.Drawing.Size(275, 26);
            this.cboWarpMode.TabIndex = 59;
            this.cboWarpMode.ValueEnum = 0;
            this.cboWarpMode.ValueChanged += new System.EventHandler(this.cboWarpMode_ValueChanged);
            // 
            // buttonResetWarp
            // 
            this.buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonResetWarp.Location = new System.Drawing.Point(193, 33);
            this.buttonResetWarp.Name = "buttonResetWarp";
            this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
            this.buttonResetWarp.TabIndex = 2;
            this.buttonResetWarp.Text = "Reset Warp";
            this.buttonResetWarp.UseVisualStyleBackColor = true;
            this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
            // 
            // headingWarpMode
            // 
            this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.headingWarpMode.Caption = "Warp Settings";
            this.headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
            this.headingWarpMode.Indent1 = 3;
            this.headingWarpMode.Indent2 = 0;
            this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
            this.headingWarpMode.Name = "headingWarpMode";
            this.headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
            this.headingWarpMode.TabIndex = 39;
            this.headingWarpMode.TabStop = false;
            this.headingWarpMode.ValueEnum = 0;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(279, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkNetworkSetup);
            this.groupTasks.Controls.Add(this.linkVGASetup);
            this.groupTasks.Controls.Add(this.headingTasksSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkMemoryPresets);
            this.groupTasks.Controls.Add(this.linkPIPMode);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkEdgeBlend);
            this.groupTasks.Controls.Add(this.linkVideoFilters);
        }
    }
}
