/*
 * Builds several task panes, binding parameter controls to projector commands and wiring button
 * click handlers.
 */
namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    /// <summary>
    /// User control for "Tasks" pane.
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region InitializeComponent sections
        /// <summary>
        /// Top-docked children stack in reverse add order, so each heading, added last, sits at the
        /// top.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.groupSystemInformation.Controls.Add((System.Windows.Forms.Control)(this.paramAtmosAltitude));
            this.groupSystemInformation.Controls.Add((System.Windows.Forms.Control)(this.heading));
            this.groupSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.groupSystemInformation.Name = "groupSystemInformation";
            this.groupSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSystemInformation.Size = new System.Drawing.Size(279, 822);
            this.groupSystemInformation.TabIndex = 0;
            // 
            // paramLaserPowerInfo
            // 
            this.paramLaserPowerInfo.Caption = "Laser Power Info";
            this.paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPowerInfo.Indent1 = 12;
            this.paramLaserPowerInfo.Indent2 = 109;
            this.paramLaserPowerInfo.Location = new System.Drawing.Point(2, 149);
            this.paramLaserPowerInfo.MultiLineHeight = 23;
            this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
            this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LampPower;
            this.paramLaserPowerInfo.Size = new System.Drawing.Size(275, 35);
            this.paramLaserPowerInfo.TabIndex = 26;
            this.paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserPowerInfo.ValueEnum = 0;
            // 
            // paramAltitudeInfo
            // 
            this.paramAltitudeInfo.Caption = "Altitude Info";
            this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAltitudeInfo.Indent1 = 12;
            this.paramAltitudeInfo.Indent2 = 109;
            this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 122);
            this.paramAltitudeInfo.MultiLineHeight = 23;
            this.paramAltitudeInfo.Name = "paramAltitudeInfo";
            this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeDisplay;
            this.paramAltitudeInfo.Size = new System.Drawing.Size(275, 27);
            this.paramAltitudeInfo.TabIndex = 25;
            this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAltitudeInfo.ValueEnum = 0;
            // 
            // paramACVoltage
            // 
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
            this.paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramACVoltage.ValueEnum = 0;
            // 
            // paramAtmosPressure
            // 
            this.paramAtmosPressure.Caption = "Pressure";
            this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosPressure.Indent1 = 12;
            this.paramAtmosPressure.Indent2 = 109;
            this.paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
            this.paramAtmosPressure.MultiLineHeight = 23;
            this.paramAtmosPressure.Name = "paramAtmosPressure";
            this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.Pressure;
            this.paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
            this.paramAtmosPressure.TabIndex = 24;
            this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosPressure.ValueEnum = 0;
            // 
            // paramAtmosAltitude
            // 
            this.paramAtmosAltitude.Caption = "Altitude";
            this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosAltitude.Indent1 = 12;
            this.paramAtmosAltitude.Indent2 = 109;
            this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
            this.paramAtmosAltitude.MultiLineHeight = 23;
            this.paramAtmosAltitude.Name = "paramAtmosAltitude";
            this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.RequestAltitude;
            this.paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
            this.paramAtmosAltitude.TabIndex = 23;
            this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosAltitude.ValueEnum = 0;
            // 
            // heading
            // 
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
            // 
            // taskPaneManualColorMatching
            // 
            this.taskPaneManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.groupManualColorMatching));
            this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
            this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
            this.taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
            this.taskPaneManualColorMatching.TabIndex = 36;
            this.taskPaneManualColorMatching.Visible = false;
            // 
            // groupManualColorMatching
            // 
            this.groupManualColorMatching.AutoScroll = true;
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.buttonResetManualColorMatch));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.expandableContainerColorWB));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.expandableContainerColorYellow));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.expandableContainerColorMagenta));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.expandableContainerColorCyan));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.expandableContainerColorBlue));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.expandableContainerColorGreen));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.expandableContainerColorRed));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.paramAutoTestPattern));
            this.groupManualColorMatching.Controls.Add((System.Windows.Forms.Control)(this.headingManualColorMatching));
            this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
            this.groupManualColorMatching.Name = "groupManualColorMatching";
            this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
            this.groupManualColorMatching.TabIndex = 0;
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
            this.buttonResetManualColorMatch.Size = new System.Drawing.Size(275, 30);
            this.buttonResetManualColorMatch.TabIndex = 60;
            this.buttonResetManualColorMatch.ValueEnum = 0;
            this.buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);
            // 
            // expandableContainerColorWB
            // 
            this.expandableContainerColorWB.Caption = "White Balance";
            this.expandableContainerColorWB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
            this.expandableContainerColorWB.Controls.Add((System.Windows.Forms.Control)(this.paramColorWBBlue));
            this.expandableContainerColorWB.Controls.Add((System.Windows.Forms.Control)(this.paramColorWBGreen));
            this.expandableContainerColorWB.Controls.Add((System.Windows.Forms.Control)(this.paramColorWBRed));
            this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorWB.ExpandedHeight = 161;
            this.expandableContainerColorWB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
            this.expandableContainerColorWB.IsExpanded = false;
            this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
            this.expandableContainerColorWB.Name = "expandableContainerColorWB";
            this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorWB.TabIndex = 59;
            // 
            // paramColorWBBlue
            // 
            this.paramColorWBBlue.Caption = "Blue";
            this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBBlue.Indent1 = 12;
            this.paramColorWBBlue.Indent2 = 17;
            this.paramColorWBBlue.Indent3 = 81;
            this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
            this.paramColorWBBlue.Name = "paramColorWBBlue";
            this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.WhiteBalanceBlue;
            this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBBlue.TabIndex = 57;
            this.paramColorWBBlue.ValueEnum = 0;
            // 
            // paramColorWBGreen
            // 
            this.paramColorWBGreen.Caption = "Green";
            this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBGreen.Indent1 = 12;
            this.paramColorWBGreen.Indent2 = 17;
            this.paramColorWBGreen.Indent3 = 81;
            this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
            this.paramColorWBGreen.Name = "paramColorWBGreen";
            this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.WhiteBalanceGreen;
            this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBGreen.TabIndex = 56;
            this.paramColorWBGreen.ValueEnum = 0;
            // 
            // paramColorWBRed
            // 
            this.paramColorWBRed.Caption = "Red";
            this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBRed.Indent1 = 12;
            this.paramColorWBRed.Indent2 = 17;
            this.paramColorWBRed.Indent3 = 81;
            this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
            this.paramColorWBRed.Name = "paramColorWBRed";
            this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.WhiteBalanceRed;
            this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBRed.TabIndex = 55;
            this.paramColorWBRed.ValueEnum = 0;
            // 
            // expandableContainerColorYellow
            // 
            this.expandableContainerColorYellow.Caption = "Yellow";
            this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
            this.expandableContainerColorYellow.Controls.Add((System.Windows.Forms.Control)(this.paramColorYellowGain));
            this.expandableContainerColorYellow.Controls.Add((System.Windows.Forms.Control)(this.paramColorYellowSaturation));
            this.expandableContainerColorYellow.Controls.Add((System.Windows.Forms.Control)(this.paramColorYellowHue));
            this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorYellow.ExpandedHeight = 161;
            this.expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
            this.expandableContainerColorYellow.IsExpanded = false;
            this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
            this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorYellow.TabIndex = 58;
            // 
            // paramColorYellowGain
            // 
            this.paramColorYellowGain.Caption = "Gain";
            this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowGain.Indent1 = 12;
            this.paramColorYellowGain.Indent2 = 17;
            this.paramColorYellowGain.Indent3 = 81;
            this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorYellowGain.Name = "paramColorYellowGain";
            this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.Yellow_Gain;
            this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowGain.TabIndex = 57;
            this.paramColorYellowGain.ValueEnum = 0;
            // 
            // paramColorYellowSaturation
            // 
            this.paramColorYellowSaturation.Caption = "Saturation";
            this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowSaturation.Indent1 = 12;
            this.paramColorYellowSaturation.Indent2 = 17;
            this.paramColorYellowSaturation.Indent3 = 81;
            this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Yellow_Saturation;
            this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowSaturation.TabIndex = 56;
            this.paramColorYellowSaturation.ValueEnum = 0;
            // 
            // paramColorYellowHue
            // 
            this.paramColorYellowHue.Caption = "Hue";
            this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowHue.Indent1 = 12;
            this.paramColorYellowHue.Indent2 = 17;
            this.paramColorYellowHue.Indent3 = 81;
            this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorYellowHue.Name = "paramColorYellowHue";
            this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.Yellow_Hue;
            this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowHue.TabIndex = 55;
            this.paramColorYellowHue.ValueEnum = 0;
            // 
            // expandableContainerColorMagenta
            // 
            this.expandableContainerColorMagenta.Caption = "Magenta";
            this.expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
            this.expandableContainerColorMagenta.Controls.Add((System.Windows.Forms.Control)(this.paramColorMagentaGain));
            this.expandableContainerColorMagenta.Controls.Add((System.Windows.Forms.Control)(this.paramColorMagentaSaturation));
            this.expandableContainerColorMagenta.Controls.Add((System.Windows.Forms.Control)(this.paramColorMagentaHue));
            this.expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorMagenta.ExpandedHeight = 161;
            this.expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
            this.expandableContainerColorMagenta.IsExpanded = false;
            this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
            this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
            this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorMagenta.TabIndex = 57;
            // 
            // paramColorMagentaGain
            // 
            this.paramColorMagentaGain.Caption = "Gain";
            this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaGain.Indent1 = 12;
            this.paramColorMagentaGain.Indent2 = 17;
            this.paramColorMagentaGain.Indent3 = 81;
            this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorMagentaGain.Name = "paramColorMagentaGain";
            this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.Magenta_Gain;
            this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaGain.TabIndex = 57;
            this.paramColorMagentaGain.ValueEnum = 0;
            // 
            // paramColorMagentaSaturation
            // 
            this.paramColorMagentaSaturation.Caption = "Saturation";
            this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaSaturation.Indent1 = 12;
            this.paramColorMagentaSaturation.Indent2 = 17;
            this.paramColorMagentaSaturation.Indent3 = 81;
            this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Magenta_Saturation;
            this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaSaturation.TabIndex = 56;
            this.paramColorMagentaSaturation.ValueEnum = 0;
            // 
            // paramColorMagentaHue
            // 
            this.paramColorMagentaHue.Caption = "Hue";
            this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaHue.Indent1 = 12;
            this.paramColorMagentaHue.Indent2 = 17;
            this.paramColorMagentaHue.Indent3 = 81;
            this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorMagentaHue.Name = "paramColorMagentaHue";
            this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.Magenta_Hue;
            this.paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaHue.TabIndex = 55;
            this.paramColorMagentaHue.ValueEnum = 0;
            // 
            // expandableContainerColorCyan
            // 
            this.expandableContainerColorCyan.Caption = "Cyan";
            this.expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
            this.expandableContainerColorCyan.Controls.Add((System.Windows.Forms.Control)(this.paramColorCyanGain));
            this.expandableContainerColorCyan.Controls.Add((System.Windows.Forms.Control)(this.paramColorCyanSaturation));
            this.expandableContainerColorCyan.Controls.Add((System.Windows.Forms.Control)(this.paramColorCyanHue));
            this.expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorCyan.ExpandedHeight = 161;
            this.expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
            this.expandableContainerColorCyan.IsExpanded = false;
            this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
            this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
            this.expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorCyan.TabIndex = 56;
            // 
            // paramColorCyanGain
            // 
            this.paramColorCyanGain.Caption = "Gain";
            this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanGain.Indent1 = 12;
            this.paramColorCyanGain.Indent2 = 17;
            this.paramColorCyanGain.Indent3 = 81;
            this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorCyanGain.Name = "paramColorCyanGain";
            this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.Cyan_Gain;
            this.paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorCyanGain.TabIndex = 57;
            this.paramColorCyanGain.ValueEnum = 0;
            // 
            // paramColorCyanSaturation
            // 
            this.paramColorCyanSaturation.Caption = "Saturation";
            this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanSaturation.Indent1 = 12;
            this.paramColorCyanSaturation.Indent2 = 17;
            this.paramColorCyanSaturation.Indent3 = 81;
            this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
            this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Cyan_Saturation;
            this.paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorCyanSaturation.TabIndex = 56;
            this.paramColorCyanSaturation.ValueEnum = 0;
            // 
            // paramColorCyanHue
            // 
            this.paramColorCyanHue.Caption = "Hue";
            this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanHue.Indent1 = 12;
            this.paramColorCyanHue.Indent2 = 17;
            this.paramColorCyanHue.Indent3 = 81;
            this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorCyanHue.Name = "paramColorCyanHue";
            this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.Cyan_Hue;
            this.paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorCyanHue.TabIndex = 55;
            this.paramColorCyanHue.ValueEnum = 0;
            // 
            // expandableContainerColorBlue
            // 
            this.expandableContainerColorBlue.Caption = "Blue";
            this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
            this.expandableContainerColorBlue.Controls.Add((System.Windows.Forms.Control)(this.paramColorBlueGain));
            this.expandableContainerColorBlue.Controls.Add((System.Windows.Forms.Control)(this.paramColorBlueSaturation));
            this.expandableContainerColorBlue.Controls.Add((System.Windows.Forms.Control)(this.paramColorBlueHue));
            this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorBlue.ExpandedHeight = 161;
            this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
            this.expandableContainerColorBlue.IsExpanded = false;
            this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
            this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
            this.expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorBlue.TabIndex = 55;
            // 
            // paramColorBlueGain
            // 
            this.paramColorBlueGain.Caption = "Gain";
            this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueGain.Indent1 = 12;
            this.paramColorBlueGain.Indent2 = 17;
            this.paramColorBlueGain.Indent3 = 81;
            this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorBlueGain.Name = "paramColorBlueGain";
            this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
            this.paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorBlueGain.TabIndex = 57;
            this.paramColorBlueGain.ValueEnum = 0;
            // 
            // paramColorBlueSaturation
            // 
            this.paramColorBlueSaturation.Caption = "Saturation";
            this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueSaturation.Indent1 = 12;
            this.paramColorBlueSaturation.Indent2 = 17;
            this.paramColorBlueSaturation.Indent3 = 81;
            this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Blue_Saturation;
            this.paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorBlueSaturation.TabIndex = 56;
            this.paramColorBlueSaturation.ValueEnum = 0;
            // 
            // paramColorBlueHue
            // 
            this.paramColorBlueHue.Caption = "Hue";
            this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueHue.Indent1 = 12;
            this.paramColorBlueHue.Indent2 = 17;
            this.paramColorBlueHue.Indent3 = 81;
            this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorBlueHue.Name = "paramColorBlueHue";
            this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.Blue_Hue;
            this.paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorBlueHue.TabIndex = 55;
            this.paramColorBlueHue.ValueEnum = 0;
            // 
            // expandableContainerColorGreen
            // 
            this.expandableContainerColorGreen.Caption = "Green";
            this.expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
            this.expandableContainerColorGreen.Controls.Add((System.Windows.Forms.Control)(this.paramColorGreenGain));
            this.expandableContainerColorGreen.Controls.Add((System.Windows.Forms.Control)(this.paramColorGreenSaturation));
            this.expandableContainerColorGreen.Controls.Add((System.Windows.Forms.Control)(this.paramColorGreenHue));
            this.expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorGreen.ExpandedHeight = 161;
            this.expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
            this.expandableContainerColorGreen.IsExpanded = false;
            this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
            this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
            this.expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorGreen.TabIndex = 54;
            // 
            // paramColorGreenGain
            // 
            this.paramColorGreenGain.Caption = "Gain";
            this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenGain.Indent1 = 12;
            this.paramColorGreenGain.Indent2 = 17;
            this.paramColorGreenGain.Indent3 = 81;
            this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorGreenGain.Name = "paramColorGreenGain";
            this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
            this.paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorGreenGain.TabIndex = 57;
            this.paramColorGreenGain.ValueEnum = 0;
            // 
            // paramColorGreenSaturation
            // 
            this.paramColorGreenSaturation.Caption = "Saturation";
            this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenSaturation.Indent1 = 12;
            this.paramColorGreenSaturation.Indent2 = 17;
            this.paramColorGreenSaturation.Indent3 = 81;
            this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Green_Saturation;
            this.paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorGreenSaturation.TabIndex = 56;
            this.paramColorGreenSaturation.ValueEnum = 0;
            // 
            // paramColorGreenHue
            // 
            this.paramColorGreenHue.Caption = "Hue";
            this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenHue.Indent1 = 12;
            this.paramColorGreenHue.Indent2 = 17;
            this.paramColorGreenHue.Indent3 = 81;
            this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorGreenHue.Name = "paramColorGreenHue";
            this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.Green_Hue;
            this.paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorGreenHue.TabIndex = 55;
            this.paramColorGreenHue.ValueEnum = 0;
            // 
            // expandableContainerColorRed
            // 
            this.expandableContainerColorRed.Caption = "Red";
            this.expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
            this.expandableContainerColorRed.Controls.Add((System.Windows.Forms.Control)(this.paramColorRedGain));
            this.expandableContainerColorRed.Controls.Add((System.Windows.Forms.Control)(this.paramColorRedSaturation));
            this.expandableContainerColorRed.Controls.Add((System.Windows.Forms.Control)(this.paramColorRedHue));
            this.expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorRed.ExpandedHeight = 161;
            this.expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
            this.expandableContainerColorRed.IsExpanded = false;
            this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
            this.expandableContainerColorRed.Name = "expandableContainerColorRed";
            this.expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorRed.TabIndex = 53;
            // 
            // paramColorRedGain
            // 
            this.paramColorRedGain.Caption = "Gain";
            this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedGain.Indent1 = 12;
            this.paramColorRedGain.Indent2 = 17;
            this.paramColorRedGain.Indent3 = 81;
            this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorRedGain.Name = "paramColorRedGain";
            this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
            this.paramColorRedGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorRedGain.TabIndex = 57;
            this.paramColorRedGain.ValueEnum = 0;
            // 
            // paramColorRedSaturation
            // 
            this.paramColorRedSaturation.Caption = "Saturation";
            this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedSaturation.Indent1 = 12;
            this.paramColorRedSaturation.Indent2 = 17;
            this.paramColorRedSaturation.Indent3 = 81;
            this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorRedSaturation.Name = "paramColorRedSaturation";
            this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Red_Saturation;
            this.paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorRedSaturation.TabIndex = 56;
            this.paramColorRedSaturation.ValueEnum = 0;
            // 
            // paramColorRedHue
            // 
            this.paramColorRedHue.Caption = "Hue";
            this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedHue.Indent1 = 12;
            this.paramColorRedHue.Indent2 = 17;
            this.paramColorRedHue.Indent3 = 81;
            this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorRedHue.Name = "paramColorRedHue";
            this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.Red_Hue;
            this.paramColorRedHue.Size = new System.Drawing.Size(275, 44);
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
            this.taskPaneLiftsAndGains.Controls.Add((System.Windows.Forms.Control)(this.parameterGroup1));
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
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.buttonLiftsGainsReset));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.paramBlueGain));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.paramGreenGain));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.paramRedGain));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.headingRGBGain));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.paramBlueLift));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.paramGreenLift));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.paramRedLift));
            this.parameterGroup1.Controls.Add((System.Windows.Forms.Control)(this.headingRGBLifts));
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
            this.paramBlueGain.Indent3 = 81;
            this.paramBlueGain.Location = new System.Drawing.Point(0, 249);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGainInputWhite;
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
            this.paramGreenGain.Indent3 = 81;
            this.paramGreenGain.Location = new System.Drawing.Point(0, 214);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGainInputWhite;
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
            this.paramRedGain.Indent3 = 81;
            this.paramRedGain.Location = new System.Drawing.Point(0, 179);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGainInputWhite;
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
            this.paramBlueLift.Indent3 = 81;
            this.paramBlueLift.Location = new System.Drawing.Point(0, 102);
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLiftInputWhite;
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
            this.paramGreenLift.Indent3 = 81;
            this.paramGreenLift.Location = new System.Drawing.Point(0, 67);
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLiftInputWhite;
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
            this.paramRedLift.Indent3 = 81;
            this.paramRedLift.Location = new System.Drawing.Point(0, 32);
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLiftInputWhite;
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
            this.taskPaneIR.Controls.Add((System.Windows.Forms.Control)(this.groupIR));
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
            this.groupIR.Controls.Add((System.Windows.Forms.Control)(this.buttonInfraredReset));
            this.groupIR.Controls.Add((System.Windows.Forms.Control)(this.paramInfraredCode));
            this.groupIR.Controls.Add((System.Windows.Forms.Control)(this.parameterHeading7));
            this.groupIR.Controls.Add((System.Windows.Forms.Control)(this.paramInfraredEnable));
            this.groupIR.Controls.Add((System.Windows.Forms.Control)(this.parameterHeading6));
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
            this.paramInfraredCode.Indent3 = 81;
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
            // taskPaneInput
            // 
            this.taskPaneInput.Controls.Add((System.Windows.Forms.Control)(this.groupInput));
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add((System.Windows.Forms.Control)(this.linkInputVGASetup));
            this.groupInput.Controls.Add((System.Windows.Forms.Control)(this.paramTestPattern));
            this.groupInput.Controls.Add((System.Windows.Forms.Control)(this.headingInputFutherOptions));
            this.groupInput.Controls.Add((System.Windows.Forms.Control)(this.buttonInputReSync));
            this.groupInput.Controls.Add((System.Windows.Forms.Control)(this.paramInput));
            this.groupInput.Controls.Add((System.Windows.Forms.Control)(this.paramInputCaption));
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(279, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            // 
            // linkInputVGASetup
            // 
            this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkInputVGASetup.Caption = "VGA Setup";
            this.linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputVGASetup.Enabled = false;
            this.linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
            this.linkInputVGASetup.Indent1 = 15;
            this.linkInputVGASetup.Indent2 = 0;
            this.linkInputVGASetup.Location = new System.Drawing.Point(2, 177);
            this.linkInputVGASetup.Name = "linkInputVGASetup";
            this.linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkInputVGASetup.TabIndex = 16;
            this.linkInputVGASetup.ValueEnum = 0;
            this.linkInputVGASetup.Visible = false;
            this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 145);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(275, 32);
            this.paramTestPattern.TabIndex = 2;
            this.paramTestPattern.ValueEnum = 0;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 113);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            this.headingInputFutherOptions.ValueEnum = 0;
            // 
            // buttonInputReSync
            // 
            this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 78;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new System.Drawing.Point(2, 71);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new System.Drawing.Size(275, 42);
            this.buttonInputReSync.TabIndex = 1;
            this.buttonInputReSync.ValueEnum = 0;
            this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);
            // 
            // paramInput
            // 
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.INPUT_SOURCE;
            this.paramInput.Size = new System.Drawing.Size(275, 30);
            this.paramInput.TabIndex = 0;
            this.paramInput.ValueEnum = 0;
            // 
            // paramInputCaption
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
            this.paramInputCaption.Size = new System.Drawing.Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            this.paramInputCaption.ValueEnum = 0;
            // 
            // taskPaneErrorInformation
            // 
            this.taskPaneErrorInformation.Controls.Add((System.Windows.Forms.Control)(this.groupErrorInformation));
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
            this.groupErrorInformation.Controls.Add((System.Windows.Forms.Control)(this.paramErrorCode));
            this.groupErrorInformation.Controls.Add((System.Windows.Forms.Control)(this.paramErrorStatus));
            this.groupErrorInformation.Controls.Add((System.Windows.Forms.Control)(this.headingStatus));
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
            this.paramErrorCode.MultiLineHeight = 23;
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
            this.paramErrorStatus.MultiLineHeight = 23;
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
            this.taskPaneClockAdjust.Controls.Add((System.Windows.Forms.Control)(this.groupClockAdjust));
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
            this.groupClockAdjust.Controls.Add((System.Windows.Forms.Control)(this.paramClockTimeZone));
            this.groupClockAdjust.Controls.Add((System.Windows.Forms.Control)(this.paramClockTime));
            this.groupClockAdjust.Controls.Add((System.Windows.Forms.Control)(this.paramClockDate));
            this.groupClockAdjust.Controls.Add((System.Windows.Forms.Control)(this.headingClockAdjust));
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
            this.paramClockTimeZone.Indent2 = 30;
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
            this.taskPaneBlanking.Controls.Add((System.Windows.Forms.Control)(this.groupBlanking));
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
        }
        #endregion
    }
}
