namespace DRATEREX.Projector.Model.TitanLaser330004KUHD {
    using Tools;

    public partial class TasksControl {
        void InitializeComponentPart6() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            groupSizePos.Location    = new System.Drawing.Point(0, 0);
            groupSizePos.Name        = "groupSizePos";
            groupSizePos.Padding     = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupSizePos.Size        = new System.Drawing.Size(279, 822);
            groupSizePos.TabIndex    = 0;
            headingGeometryPos.BackColor      = System.Drawing.Color.Transparent;
            headingGeometryPos.Caption        = "Size and Position";
            headingGeometryPos.Dock           = System.Windows.Forms.DockStyle.Top;
            headingGeometryPos.Font           = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingGeometryPos.Image = (System.Drawing.Image)resources.GetObject("headingGeometryPos.Image");
            headingGeometryPos.Indent1        = 3;
            headingGeometryPos.Indent2        = 0;
            headingGeometryPos.Location       = new System.Drawing.Point(2, 9);
            headingGeometryPos.Name           = "headingGeometryPos";
            headingGeometryPos.Padding        = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingGeometryPos.Size           = new System.Drawing.Size(275, 34);
            headingGeometryPos.TabIndex       = 14;
            headingGeometryPos.TabStop        = false;
            headingGeometryPos.ValueEnum      = 0;

            taskPaneVGASetup.Controls.Add(groupVGASetup);
            taskPaneVGASetup.Dock     = System.Windows.Forms.DockStyle.Fill;
            taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
            taskPaneVGASetup.Name     = "taskPaneVGASetup";
            taskPaneVGASetup.Size     = new System.Drawing.Size(279, 822);
            taskPaneVGASetup.TabIndex = 17;

            groupVGASetup.AutoScroll = true;
            groupVGASetup.Controls.Add(paramVGASyncLevel);
            groupVGASetup.Controls.Add(paramVGATracking);
            groupVGASetup.Controls.Add(paramVGAPhase);
            groupVGASetup.Controls.Add(headingVGASetup);
            groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            groupVGASetup.Location = new System.Drawing.Point(0, 0);
            groupVGASetup.Name = "groupVGASetup";
            groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupVGASetup.Size = new System.Drawing.Size(279, 822);
            groupVGASetup.TabIndex = 0;
            
            paramVGASyncLevel.BackColor = System.Drawing.Color.Transparent;
            paramVGASyncLevel.Caption = "Sync Level";
            paramVGASyncLevel.Dock = System.Windows.Forms.DockStyle.Top;
            paramVGASyncLevel.Indent1 = 12;
            paramVGASyncLevel.Indent2 = 24;
            paramVGASyncLevel.Indent3 = 214;
            paramVGASyncLevel.Location = new System.Drawing.Point(2, 129);
            paramVGASyncLevel.Name = "paramVGASyncLevel";
            paramVGASyncLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramVGASyncLevel.Parameter = ProjectorCommand.VGASyncLevel;
            paramVGASyncLevel.Size = new System.Drawing.Size(275, 44);
            paramVGASyncLevel.TabIndex = 21;
            paramVGASyncLevel.ValueEnum = 0;
            
            paramVGATracking.BackColor = System.Drawing.Color.Transparent;
            paramVGATracking.Caption = "Tracking";
            paramVGATracking.Dock = System.Windows.Forms.DockStyle.Top;
            paramVGATracking.Indent1 = 12;
            paramVGATracking.Indent2 = 24;
            paramVGATracking.Indent3 = 214;
            paramVGATracking.Location = new System.Drawing.Point(2, 85);
            paramVGATracking.Name = "paramVGATracking";
            paramVGATracking.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramVGATracking.Parameter = ProjectorCommand.VGATracking;
            paramVGATracking.Size = new System.Drawing.Size(275, 44);
            paramVGATracking.TabIndex = 1;
            paramVGATracking.ValueEnum = 0;
            
            paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
            paramVGAPhase.Caption = "Phase";
            paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
            paramVGAPhase.Indent1 = 12;
            paramVGAPhase.Indent2 = 24;
            paramVGAPhase.Indent3 = 214;
            paramVGAPhase.Location = new System.Drawing.Point(2, 41);
            paramVGAPhase.Name = "paramVGAPhase";
            paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
            paramVGAPhase.Size = new System.Drawing.Size(275, 44);
            paramVGAPhase.TabIndex = 0;
            paramVGAPhase.ValueEnum = 0;

            headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            headingVGASetup.Caption = "VGA Setup";
            headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingVGASetup.Image = (System.Drawing.Image)resources.GetObject("headingVGASetup.Image");
            headingVGASetup.Indent1 = 3;
            headingVGASetup.Indent2 = 0;
            headingVGASetup.Location = new System.Drawing.Point(2, 9);
            headingVGASetup.Name = "headingVGASetup";
            headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingVGASetup.Size = new System.Drawing.Size(275, 32);
            headingVGASetup.TabIndex = 20;
            headingVGASetup.TabStop = false;
            headingVGASetup.ValueEnum = 0;

            taskPaneSystemInformation.Controls.Add(groupSystemInformation);
            taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
            taskPaneSystemInformation.Name = "taskPaneSystemInformation";
            taskPaneSystemInformation.Size = new System.Drawing.Size(279, 822);
            taskPaneSystemInformation.TabIndex = 32;
            taskPaneSystemInformation.Visible = false;

            groupSystemInformation.AutoScroll = true;
            groupSystemInformation.Controls.Add(paramLaserPowerInfo);
            groupSystemInformation.Controls.Add(paramAltitudeInfo);
            groupSystemInformation.Controls.Add(paramACVoltage);
            groupSystemInformation.Controls.Add(paramAtmosPressure);
            groupSystemInformation.Controls.Add(paramAtmosAltitude);
            groupSystemInformation.Controls.Add(heading);
            groupSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            groupSystemInformation.Location = new System.Drawing.Point(0, 0);
            groupSystemInformation.Name = "groupSystemInformation";
            groupSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupSystemInformation.Size = new System.Drawing.Size(279, 822);
            groupSystemInformation.TabIndex = 0;
            
            paramLaserPowerInfo.Caption = "Laser Power Info";
            paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            paramLaserPowerInfo.Indent1 = 12;
            paramLaserPowerInfo.Indent2 = 109;
            paramLaserPowerInfo.Location = new System.Drawing.Point(2, 149);
            paramLaserPowerInfo.MultiLineHeight = 23;
            paramLaserPowerInfo.Name = "paramLaserPowerInfo";
            paramLaserPowerInfo.Parameter = ProjectorCommand.DiagLampPower;
            paramLaserPowerInfo.Size = new System.Drawing.Size(275, 35);
            paramLaserPowerInfo.TabIndex = 26;
            paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramLaserPowerInfo.ValueEnum = 0;

            paramAltitudeInfo.Caption = "Altitude Info";
            paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            paramAltitudeInfo.Indent1 = 12;
            paramAltitudeInfo.Indent2 = 109;
            paramAltitudeInfo.Location = new System.Drawing.Point(2, 122);
            paramAltitudeInfo.MultiLineHeight = 23;
            paramAltitudeInfo.Name = "paramAltitudeInfo";
            paramAltitudeInfo.Parameter = ProjectorCommand.DiagAltitude2;
            paramAltitudeInfo.Size = new System.Drawing.Size(275, 27);
            paramAltitudeInfo.TabIndex = 25;
            paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramAltitudeInfo.ValueEnum = 0;

            paramACVoltage.Caption = "AC Voltage";
            paramACVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            paramACVoltage.Indent1 = 12;
            paramACVoltage.Indent2 = 109;
            paramACVoltage.Location = new System.Drawing.Point(2, 95);
            paramACVoltage.MultiLineHeight = 23;
            paramACVoltage.Name = "paramACVoltage";
            paramACVoltage.Parameter = ProjectorCommand.DiagAcVoltage;
            paramACVoltage.Size = new System.Drawing.Size(275, 27);
            paramACVoltage.TabIndex = 19;
            paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramACVoltage.ValueEnum = 0;

            paramAtmosPressure.Caption = "Pressure";
            paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
            paramAtmosPressure.Indent1 = 12;
            paramAtmosPressure.Indent2 = 109;
            paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
            paramAtmosPressure.MultiLineHeight = 23;
            paramAtmosPressure.Name = "paramAtmosPressure";
            paramAtmosPressure.Parameter = ProjectorCommand.DiagPressure;
            paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
            paramAtmosPressure.TabIndex = 24;
            paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramAtmosPressure.ValueEnum = 0;

            paramAtmosAltitude.Caption = "Altitude";
            paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            paramAtmosAltitude.Indent1 = 12;
            paramAtmosAltitude.Indent2 = 109;
            paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
            paramAtmosAltitude.MultiLineHeight = 23;
            paramAtmosAltitude.Name = "paramAtmosAltitude";
            paramAtmosAltitude.Parameter = ProjectorCommand.DiagAltitude;
            paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
            paramAtmosAltitude.TabIndex = 23;
            paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramAtmosAltitude.ValueEnum = 0;

            heading.Caption = "System Information";
            heading.Dock = System.Windows.Forms.DockStyle.Top;
            heading.Image = (System.Drawing.Image)resources.GetObject("heading.Image");
            heading.Indent1 = 3;
            heading.Indent2 = 0;
            heading.Location = new System.Drawing.Point(2, 9);
            heading.Name = "heading";
            heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading.Size = new System.Drawing.Size(275, 32);
            heading.TabIndex = 0;
            heading.ValueEnum = 0;

            taskPaneManualColorMatching.Controls.Add(groupManualColorMatching);
            taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
            taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
            taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
            taskPaneManualColorMatching.TabIndex = 36;
            taskPaneManualColorMatching.Visible = false;

            groupManualColorMatching.AutoScroll = true;
            groupManualColorMatching.Controls.Add(buttonResetManualColorMatch);
            groupManualColorMatching.Controls.Add(expandableContainerColorWB);
            groupManualColorMatching.Controls.Add(expandableContainerColorYellow);
            groupManualColorMatching.Controls.Add(expandableContainerColorMagenta);
            groupManualColorMatching.Controls.Add(expandableContainerColorCyan);
            groupManualColorMatching.Controls.Add(expandableContainerColorBlue);
            groupManualColorMatching.Controls.Add(expandableContainerColorGreen);
            groupManualColorMatching.Controls.Add(expandableContainerColorRed);
            groupManualColorMatching.Controls.Add(paramAutoTestPattern);
            groupManualColorMatching.Controls.Add(headingManualColorMatching);
            groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
            groupManualColorMatching.Name = "groupManualColorMatching";
            groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
            groupManualColorMatching.TabIndex = 0;

            buttonResetManualColorMatch.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonResetManualColorMatch.ButtonWidth = 78;
            buttonResetManualColorMatch.Caption = "Reset";
            buttonResetManualColorMatch.Dock = System.Windows.Forms.DockStyle.Top;
            buttonResetManualColorMatch.Indent1 = 9;
            buttonResetManualColorMatch.Indent2 = 0;
            buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 253);
            buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
            buttonResetManualColorMatch.Size = new System.Drawing.Size(275, 30);
            buttonResetManualColorMatch.TabIndex = 60;
            buttonResetManualColorMatch.ValueEnum = 0;
            buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);

            expandableContainerColorWB.Caption = "White Balance";
            expandableContainerColorWB.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorWB.CollapseImage");
            expandableContainerColorWB.Controls.Add(paramColorWBBlue);
            expandableContainerColorWB.Controls.Add(paramColorWBGreen);
            expandableContainerColorWB.Controls.Add(paramColorWBRed);
            expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerColorWB.ExpandedHeight = 161;
            expandableContainerColorWB.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorWB.ExpandImage");
            expandableContainerColorWB.IsExpanded = false;
            expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
            expandableContainerColorWB.Name = "expandableContainerColorWB";
            expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
            expandableContainerColorWB.TabIndex = 59;

            paramColorWBBlue.Caption = "Blue";
            paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorWBBlue.Indent1 = 12;
            paramColorWBBlue.Indent2 = 17;
            paramColorWBBlue.Indent3 = 76;
            paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
            paramColorWBBlue.Name = "paramColorWBBlue";
            paramColorWBBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorWBBlue.Parameter = ProjectorCommand.WbBlue;
            paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
            paramColorWBBlue.TabIndex = 57;
            paramColorWBBlue.ValueEnum = 0;

            paramColorWBGreen.Caption = "Green";
            paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorWBGreen.Indent1 = 12;
            paramColorWBGreen.Indent2 = 17;
            paramColorWBGreen.Indent3 = 76;
            paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
            paramColorWBGreen.Name = "paramColorWBGreen";
            paramColorWBGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorWBGreen.Parameter = ProjectorCommand.WbGreen;
            paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
            paramColorWBGreen.TabIndex = 56;
            paramColorWBGreen.ValueEnum = 0;

            paramColorWBRed.Caption = "Red";
            paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorWBRed.Indent1 = 12;
            paramColorWBRed.Indent2 = 17;
            paramColorWBRed.Indent3 = 76;
            paramColorWBRed.Location = new System.Drawing.Point(0, 26);
            paramColorWBRed.Name = "paramColorWBRed";
            paramColorWBRed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorWBRed.Parameter = ProjectorCommand.WbRed;
            paramColorWBRed.Size = new System.Drawing.Size(275, 44);
            paramColorWBRed.TabIndex = 55;
            paramColorWBRed.ValueEnum = 0;

            expandableContainerColorYellow.Caption = "Yellow";
            expandableContainerColorYellow.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorYellow.CollapseImage");
            expandableContainerColorYellow.Controls.Add(paramColorYellowGain);
            expandableContainerColorYellow.Controls.Add(paramColorYellowSaturation);
            expandableContainerColorYellow.Controls.Add(paramColorYellowHue);
            expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerColorYellow.ExpandedHeight = 161;
            expandableContainerColorYellow.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorYellow.ExpandImage");
            expandableContainerColorYellow.IsExpanded = false;
            expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
            expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
            expandableContainerColorYellow.TabIndex = 58;

            paramColorYellowGain.Caption = "Gain";
            paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorYellowGain.Indent1 = 12;
            paramColorYellowGain.Indent2 = 17;
            paramColorYellowGain.Indent3 = 76;
            paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
            paramColorYellowGain.Name = "paramColorYellowGain";
            paramColorYellowGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorYellowGain.Parameter = ProjectorCommand.GainYellow;
            paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
            paramColorYellowGain.TabIndex = 57;
            paramColorYellowGain.ValueEnum = 0;

            paramColorYellowSaturation.Caption = "Saturation";
            paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorYellowSaturation.Indent1 = 12;
            paramColorYellowSaturation.Indent2 = 17;
            paramColorYellowSaturation.Indent3 = 76;
            paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
            paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorYellowSaturation.Parameter = ProjectorCommand.SatYellow;
            paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
            paramColorYellowSaturation.TabIndex = 56;
            paramColorYellowSaturation.ValueEnum = 0;

            paramColorYellowHue.Caption = "Hue";
            paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorYellowHue.Indent1 = 12;
            paramColorYellowHue.Indent2 = 17;
            paramColorYellowHue.Indent3 = 76;
            paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
            paramColorYellowHue.Name = "paramColorYellowHue";
            paramColorYellowHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorYellowHue.Parameter = ProjectorCommand.HueYellow;
            paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
            paramColorYellowHue.TabIndex = 55;
            paramColorYellowHue.ValueEnum = 0;

            expandableContainerColorMagenta.Caption = "Magenta";
            expandableContainerColorMagenta.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorMagenta.CollapseImage");
            expandableContainerColorMagenta.Controls.Add(paramColorMagentaGain);
            expandableContainerColorMagenta.Controls.Add(paramColorMagentaSaturation);
            expandableContainerColorMagenta.Controls.Add(paramColorMagentaHue);
            expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerColorMagenta.ExpandedHeight = 161;
            expandableContainerColorMagenta.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorMagenta.ExpandImage");
            expandableContainerColorMagenta.IsExpanded = false;
            expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
            expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
            expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
            expandableContainerColorMagenta.TabIndex = 57;

            paramColorMagentaGain.Caption = "Gain";
            paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorMagentaGain.Indent1 = 12;
            paramColorMagentaGain.Indent2 = 17;
            paramColorMagentaGain.Indent3 = 76;
            paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
            paramColorMagentaGain.Name = "paramColorMagentaGain";
            paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorMagentaGain.Parameter = ProjectorCommand.GainMagenta;
            paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
            paramColorMagentaGain.TabIndex = 57;
            paramColorMagentaGain.ValueEnum = 0;

            paramColorMagentaSaturation.Caption = "Saturation";
            paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorMagentaSaturation.Indent1 = 12;
            paramColorMagentaSaturation.Indent2 = 17;
            paramColorMagentaSaturation.Indent3 = 76;
            paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
            paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorMagentaSaturation.Parameter = ProjectorCommand.SatMagenta;
            paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
            paramColorMagentaSaturation.TabIndex = 56;
            paramColorMagentaSaturation.ValueEnum = 0;
            
            paramColorMagentaHue.Caption = "Hue";
            paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorMagentaHue.Indent1 = 12;
            paramColorMagentaHue.Indent2 = 17;
            paramColorMagentaHue.Indent3 = 76;
            paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
            paramColorMagentaHue.Name = "paramColorMagentaHue";
            paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorMagentaHue.Parameter = ProjectorCommand.HueMagenta;
            paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
            paramColorMagentaHue.TabIndex = 55;
            paramColorMagentaHue.ValueEnum = 0;
            
            expandableContainerColorCyan.Caption = "Cyan";
            expandableContainerColorCyan.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorCyan.CollapseImage");
            expandableContainerColorCyan.Controls.Add(paramColorCyanGain);
            expandableContainerColorCyan.Controls.Add(paramColorCyanSaturation);
            expandableContainerColorCyan.Controls.Add(paramColorCyanHue);
            expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerColorCyan.ExpandedHeight = 161;
            expandableContainerColorCyan.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorCyan.ExpandImage");
            expandableContainerColorCyan.IsExpanded = false;
            expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
            expandableContainerColorCyan.Name = "expandableContainerColorCyan";
            expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
            expandableContainerColorCyan.TabIndex = 56;
            
            paramColorCyanGain.Caption = "Gain";
            paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorCyanGain.Indent1 = 12;
            paramColorCyanGain.Indent2 = 17;
            paramColorCyanGain.Indent3 = 76;
            paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
            paramColorCyanGain.Name = "paramColorCyanGain";
            paramColorCyanGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorCyanGain.Parameter = ProjectorCommand.GainCyan;
            paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
            paramColorCyanGain.TabIndex = 57;
            paramColorCyanGain.ValueEnum = 0;
            
            paramColorCyanSaturation.Caption = "Saturation";
            paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorCyanSaturation.Indent1 = 12;
            paramColorCyanSaturation.Indent2 = 17;
            paramColorCyanSaturation.Indent3 = 76;
            paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
            paramColorCyanSaturation.Name = "paramColorCyanSaturation";
            paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorCyanSaturation.Parameter = ProjectorCommand.SatCyan;
            paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
            paramColorCyanSaturation.TabIndex = 56;
            paramColorCyanSaturation.ValueEnum = 0;
            
            paramColorCyanHue.Caption = "Hue";
            paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorCyanHue.Indent1 = 12;
            paramColorCyanHue.Indent2 = 17;
            paramColorCyanHue.Indent3 = 76;
            paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
            paramColorCyanHue.Name = "paramColorCyanHue";
            paramColorCyanHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorCyanHue.Parameter = ProjectorCommand.HueCyan;
            paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
            paramColorCyanHue.TabIndex = 55;
            paramColorCyanHue.ValueEnum = 0;
            
            expandableContainerColorBlue.Caption = "Blue";
            expandableContainerColorBlue.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorBlue.CollapseImage");
            expandableContainerColorBlue.Controls.Add(paramColorBlueGain);
            expandableContainerColorBlue.Controls.Add(paramColorBlueSaturation);
            expandableContainerColorBlue.Controls.Add(paramColorBlueHue);
            expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerColorBlue.ExpandedHeight = 161;
            expandableContainerColorBlue.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorBlue.ExpandImage");
            expandableContainerColorBlue.IsExpanded = false;
            expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
            expandableContainerColorBlue.Name = "expandableContainerColorBlue";
            expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
            expandableContainerColorBlue.TabIndex = 55;
            
            paramColorBlueGain.Caption = "Gain";
            paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorBlueGain.Indent1 = 12;
            paramColorBlueGain.Indent2 = 17;
            paramColorBlueGain.Indent3 = 76;
            paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
            paramColorBlueGain.Name = "paramColorBlueGain";
            paramColorBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorBlueGain.Parameter = ProjectorCommand.GainBlue;
            paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
            paramColorBlueGain.TabIndex = 57;
            paramColorBlueGain.ValueEnum = 0;
            
            paramColorBlueSaturation.Caption = "Saturation";
            paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorBlueSaturation.Indent1 = 12;
            paramColorBlueSaturation.Indent2 = 17;
            paramColorBlueSaturation.Indent3 = 76;
            paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
            paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorBlueSaturation.Parameter = ProjectorCommand.SatBlue;
            paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
            paramColorBlueSaturation.TabIndex = 56;
            paramColorBlueSaturation.ValueEnum = 0;
            
            paramColorBlueHue.Caption = "Hue";
            paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorBlueHue.Indent1 = 12;
            paramColorBlueHue.Indent2 = 17;
            paramColorBlueHue.Indent3 = 76;
            paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
            paramColorBlueHue.Name = "paramColorBlueHue";
            paramColorBlueHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorBlueHue.Parameter = ProjectorCommand.HueBlue;
            paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
            paramColorBlueHue.TabIndex = 55;
            paramColorBlueHue.ValueEnum = 0;
            
            expandableContainerColorGreen.Caption = "Green";
            expandableContainerColorGreen.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorGreen.CollapseImage");
            expandableContainerColorGreen.Controls.Add(paramColorGreenGain);
            expandableContainerColorGreen.Controls.Add(paramColorGreenSaturation);
            expandableContainerColorGreen.Controls.Add(paramColorGreenHue);
            expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerColorGreen.ExpandedHeight = 161;
            expandableContainerColorGreen.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorGreen.ExpandImage");
            expandableContainerColorGreen.IsExpanded = false;
            expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
            expandableContainerColorGreen.Name = "expandableContainerColorGreen";
            expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
            expandableContainerColorGreen.TabIndex = 54;
            
            paramColorGreenGain.Caption = "Gain";
            paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorGreenGain.Indent1 = 12;
            paramColorGreenGain.Indent2 = 17;
            paramColorGreenGain.Indent3 = 76;
            paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
            paramColorGreenGain.Name = "paramColorGreenGain";
            paramColorGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorGreenGain.Parameter = ProjectorCommand.GainGreen;
            paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
            paramColorGreenGain.TabIndex = 57;
            paramColorGreenGain.ValueEnum = 0;
            
            paramColorGreenSaturation.Caption = "Saturation";
            paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorGreenSaturation.Indent1 = 12;
            paramColorGreenSaturation.Indent2 = 17;
            paramColorGreenSaturation.Indent3 = 76;
            paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
            paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorGreenSaturation.Parameter = ProjectorCommand.SatGreen;
            paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
            paramColorGreenSaturation.TabIndex = 56;
            paramColorGreenSaturation.ValueEnum = 0;
            
            paramColorGreenHue.Caption = "Hue";
            paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorGreenHue.Indent1 = 12;
            paramColorGreenHue.Indent2 = 17;
            paramColorGreenHue.Indent3 = 76;
            paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
            paramColorGreenHue.Name = "paramColorGreenHue";
            paramColorGreenHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorGreenHue.Parameter = ProjectorCommand.HueGreen;
            paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
            paramColorGreenHue.TabIndex = 55;
            paramColorGreenHue.ValueEnum = 0;

            expandableContainerColorRed.Caption = "Red";
            expandableContainerColorRed.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorRed.CollapseImage");
            expandableContainerColorRed.Controls.Add(paramColorRedGain);
            expandableContainerColorRed.Controls.Add(paramColorRedSaturation);
            expandableContainerColorRed.Controls.Add(paramColorRedHue);
            expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerColorRed.ExpandedHeight = 161;
            expandableContainerColorRed.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerColorRed.ExpandImage");
            expandableContainerColorRed.IsExpanded = false;
            expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
            expandableContainerColorRed.Name = "expandableContainerColorRed";
            expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
            expandableContainerColorRed.TabIndex = 53;
            
            paramColorRedGain.Caption = "Gain";
            paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorRedGain.Indent1 = 12;
            paramColorRedGain.Indent2 = 17;
            paramColorRedGain.Indent3 = 76;
            paramColorRedGain.Location = new System.Drawing.Point(0, 114);
            paramColorRedGain.Name = "paramColorRedGain";
            paramColorRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorRedGain.Parameter = ProjectorCommand.GainRed;
            paramColorRedGain.Size = new System.Drawing.Size(275, 44);
            paramColorRedGain.TabIndex = 57;
            paramColorRedGain.ValueEnum = 0;
            
            paramColorRedSaturation.Caption = "Saturation";
            paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorRedSaturation.Indent1 = 12;
            paramColorRedSaturation.Indent2 = 17;
            paramColorRedSaturation.Indent3 = 76;
            paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
            paramColorRedSaturation.Name = "paramColorRedSaturation";
            paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorRedSaturation.Parameter = ProjectorCommand.SatRed;
            paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
            paramColorRedSaturation.TabIndex = 56;
            paramColorRedSaturation.ValueEnum = 0;
            
            paramColorRedHue.Caption = "Hue";
            paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramColorRedHue.Indent1 = 12;
            paramColorRedHue.Indent2 = 17;
            paramColorRedHue.Indent3 = 76;
            paramColorRedHue.Location = new System.Drawing.Point(0, 26);
            paramColorRedHue.Name = "paramColorRedHue";
            paramColorRedHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramColorRedHue.Parameter = ProjectorCommand.HueRed;
            paramColorRedHue.Size = new System.Drawing.Size(275, 44);
            paramColorRedHue.TabIndex = 55;
            paramColorRedHue.ValueEnum = 0;
            
            paramAutoTestPattern.Caption = "Auto Test Pattern";
            paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            paramAutoTestPattern.Indent1 = 17;
            paramAutoTestPattern.Indent2 = 0;
            paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
            paramAutoTestPattern.Name = "paramAutoTestPattern";
            paramAutoTestPattern.Parameter = ProjectorCommand.AutoTestPattern;
            paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
            paramAutoTestPattern.TabIndex = 61;
            paramAutoTestPattern.ValueEnum = 0;
            
            headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            headingManualColorMatching.Caption = "Manual Color Matching";
            headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingManualColorMatching.Image = (System.Drawing.Image)resources.GetObject("headingManualColorMatching.Image");
            headingManualColorMatching.Indent1 = 3;
            headingManualColorMatching.Indent2 = 0;
            headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
            headingManualColorMatching.Name = "headingManualColorMatching";
            headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingManualColorMatching.Size = new System.Drawing.Size(275, 32);
            headingManualColorMatching.TabIndex = 1;
            headingManualColorMatching.TabStop = false;
            headingManualColorMatching.ValueEnum = 0;

            taskPaneLiftsAndGains.Controls.Add(parameterGroup1);
            taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
            taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
            taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
            taskPaneLiftsAndGains.TabIndex = 39;
            taskPaneLiftsAndGains.Visible = false;

            parameterGroup1.AutoScroll = true;
            parameterGroup1.Controls.Add(buttonLiftsGainsReset);
            parameterGroup1.Controls.Add(paramBlueGain);
            parameterGroup1.Controls.Add(paramGreenGain);
            parameterGroup1.Controls.Add(paramRedGain);
            parameterGroup1.Controls.Add(headingRGBGain);
            parameterGroup1.Controls.Add(paramBlueLift);
            parameterGroup1.Controls.Add(paramGreenLift);
            parameterGroup1.Controls.Add(paramRedLift);
            parameterGroup1.Controls.Add(headingRGBLifts);
            parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            parameterGroup1.Location = new System.Drawing.Point(0, 9);
            parameterGroup1.Name = "parameterGroup1";
            parameterGroup1.Size = new System.Drawing.Size(279, 813);
            parameterGroup1.TabIndex = 17;

            buttonLiftsGainsReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonLiftsGainsReset.ButtonWidth = 78;
            buttonLiftsGainsReset.Caption = "Reset";
            buttonLiftsGainsReset.Dock = System.Windows.Forms.DockStyle.Top;
            buttonLiftsGainsReset.Indent1 = 3;
            buttonLiftsGainsReset.Indent2 = 0;
            buttonLiftsGainsReset.Location = new System.Drawing.Point(0, 294);
            buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
            buttonLiftsGainsReset.Size = new System.Drawing.Size(279, 30);
            buttonLiftsGainsReset.TabIndex = 25;
            buttonLiftsGainsReset.ValueEnum = 0;
            buttonLiftsGainsReset.Clicked += new System.EventHandler(this.buttonLiftsGainsReset_Clicked);

            paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlueGain.Indent1 = 12;
            paramBlueGain.Indent2 = 17;
            paramBlueGain.Indent3 = 76;
            paramBlueGain.Location = new System.Drawing.Point(0, 249);
            paramBlueGain.Name = "paramBlueGain";
            paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBlueGain.Parameter = ProjectorCommand.BlueGain;
            paramBlueGain.Size = new System.Drawing.Size(279, 45);
            paramBlueGain.TabIndex = 24;
            paramBlueGain.ValueEnum = 0;

            paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramGreenGain.Indent1 = 12;
            paramGreenGain.Indent2 = 17;
            paramGreenGain.Indent3 = 76;
            paramGreenGain.Location = new System.Drawing.Point(0, 214);
            paramGreenGain.Name = "paramGreenGain";
            paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramGreenGain.Parameter = ProjectorCommand.GreenGain;
            paramGreenGain.Size = new System.Drawing.Size(279, 35);
            paramGreenGain.TabIndex = 23;
            paramGreenGain.ValueEnum = 0;

            paramRedGain.BackColor = System.Drawing.Color.Transparent;
            paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramRedGain.Indent1 = 12;
            paramRedGain.Indent2 = 17;
            paramRedGain.Indent3 = 76;
            paramRedGain.Location = new System.Drawing.Point(0, 179);
            paramRedGain.Name = "paramRedGain";
            paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramRedGain.Parameter = ProjectorCommand.RedGain;
            paramRedGain.Size = new System.Drawing.Size(279, 35);
            paramRedGain.TabIndex = 21;
            paramRedGain.ValueEnum = 0;

            headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            headingRGBGain.Caption = "RGB Gain";
            headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingRGBGain.Image = (System.Drawing.Image)resources.GetObject("headingRGBGain.Image");
            headingRGBGain.Indent1 = 3;
            headingRGBGain.Indent2 = 0;
            headingRGBGain.Location = new System.Drawing.Point(0, 147);
            headingRGBGain.Name = "headingRGBGain";
            headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRGBGain.Size = new System.Drawing.Size(279, 32);
            headingRGBGain.TabIndex = 22;
            headingRGBGain.TabStop = false;
            headingRGBGain.ValueEnum = 0;

            paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlueLift.Indent1 = 12;
            paramBlueLift.Indent2 = 17;
            paramBlueLift.Indent3 = 76;
            paramBlueLift.Location = new System.Drawing.Point(0, 102);
            paramBlueLift.Name = "paramBlueLift";
            paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBlueLift.Parameter = ProjectorCommand.BlueLift;
            paramBlueLift.Size = new System.Drawing.Size(279, 45);
            paramBlueLift.TabIndex = 20;
            paramBlueLift.ValueEnum = 0;

            paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
            paramGreenLift.Indent1 = 12;
            paramGreenLift.Indent2 = 17;
            paramGreenLift.Indent3 = 76;
            paramGreenLift.Location = new System.Drawing.Point(0, 67);
            paramGreenLift.Name = "paramGreenLift";
            paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramGreenLift.Parameter = ProjectorCommand.GreenLift;
            paramGreenLift.Size = new System.Drawing.Size(279, 35);
            paramGreenLift.TabIndex = 19;
            paramGreenLift.ValueEnum = 0;

            paramRedLift.BackColor = System.Drawing.Color.Transparent;
            paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
            paramRedLift.Indent1 = 12;
            paramRedLift.Indent2 = 17;
            paramRedLift.Indent3 = 76;
            paramRedLift.Location = new System.Drawing.Point(0, 32);
            paramRedLift.Name = "paramRedLift";
            paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramRedLift.Parameter = ProjectorCommand.RedLift;
            paramRedLift.Size = new System.Drawing.Size(279, 35);
            paramRedLift.TabIndex = 18;
            paramRedLift.ValueEnum = 0;

            headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            headingRGBLifts.Caption = "RGB Lifts";
            headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
            headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingRGBLifts.Image = (System.Drawing.Image)resources.GetObject("headingRGBLifts.Image");
            headingRGBLifts.Indent1 = 3;
            headingRGBLifts.Indent2 = 0;
            headingRGBLifts.Location = new System.Drawing.Point(0, 0);
            headingRGBLifts.Name = "headingRGBLifts";
            headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRGBLifts.Size = new System.Drawing.Size(279, 32);
            headingRGBLifts.TabIndex = 17;
            headingRGBLifts.TabStop = false;
            headingRGBLifts.ValueEnum = 0;

            taskPaneIR.Controls.Add(groupIR);
            taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneIR.Location = new System.Drawing.Point(0, 0);
            taskPaneIR.Name = "taskPaneIR";
            taskPaneIR.Size = new System.Drawing.Size(279, 822);
            taskPaneIR.TabIndex = 30;
            taskPaneIR.Visible = false;

            groupIR.AutoScroll = true;
            groupIR.Controls.Add(buttonInfraredReset);
            groupIR.Controls.Add(paramInfraredCode);
            groupIR.Controls.Add(parameterHeading7);
            groupIR.Controls.Add(paramInfraredEnable);
            groupIR.Controls.Add(parameterHeading6);
            groupIR.Dock = System.Windows.Forms.DockStyle.Fill;
            groupIR.Location = new System.Drawing.Point(0, 0);
            groupIR.Name = "groupIR";
            groupIR.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
            groupIR.Size = new System.Drawing.Size(279, 822);
            groupIR.TabIndex = 0;
            
            buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonInfraredReset.ButtonWidth = 78;
            buttonInfraredReset.Caption = "Reset";
            buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
            buttonInfraredReset.Indent1 = 8;
            buttonInfraredReset.Indent2 = 0;
            buttonInfraredReset.Location = new System.Drawing.Point(2, 152);
            buttonInfraredReset.Name = "buttonInfraredReset";
            buttonInfraredReset.Size = new System.Drawing.Size(275, 30);
            buttonInfraredReset.TabIndex = 3;
            buttonInfraredReset.ValueEnum = 0;
            buttonInfraredReset.Clicked += new System.EventHandler(this.buttonInfraredReset_Clicked);
            
            paramInfraredCode.Caption = "IR code";
            paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
            paramInfraredCode.Indent1 = 12;
            paramInfraredCode.Indent2 = 17;
            paramInfraredCode.Indent3 = 76;
            paramInfraredCode.Location = new System.Drawing.Point(2, 108);
            paramInfraredCode.Name = "paramInfraredCode";
            paramInfraredCode.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramInfraredCode.Parameter = ProjectorCommand.IRCode;
            paramInfraredCode.Size = new System.Drawing.Size(275, 44);
            paramInfraredCode.TabIndex = 2;
            paramInfraredCode.ValueEnum = 0;
            
            parameterHeading7.Caption = "Infrared Code";
            parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading7.Image = (System.Drawing.Image)resources.GetObject("parameterHeading7.Image");
            parameterHeading7.Indent1 = 3;
            parameterHeading7.Indent2 = 0;
            parameterHeading7.Location = new System.Drawing.Point(2, 76);
            parameterHeading7.Name = "parameterHeading7";
            parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading7.Size = new System.Drawing.Size(275, 32);
            parameterHeading7.TabIndex = 4;
            parameterHeading7.ValueEnum = 0;
            
            paramInfraredEnable.Caption = "Enable IR remote";
            paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
            paramInfraredEnable.Indent1 = 16;
            paramInfraredEnable.Indent2 = 0;
            paramInfraredEnable.Location = new System.Drawing.Point(2, 40);
            paramInfraredEnable.Name = "paramInfraredEnable";
            paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
            paramInfraredEnable.Size = new System.Drawing.Size(275, 36);
            paramInfraredEnable.TabIndex = 1;
            paramInfraredEnable.ValueEnum = 0;
            
            parameterHeading6.Caption = "Infrared";
            parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading6.Image = (System.Drawing.Image)resources.GetObject("parameterHeading6.Image");
            parameterHeading6.Indent1 = 3;
            parameterHeading6.Indent2 = 0;
            parameterHeading6.Location = new System.Drawing.Point(2, 8);
            parameterHeading6.Name = "parameterHeading6";
            parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading6.Size = new System.Drawing.Size(275, 32);
            parameterHeading6.TabIndex = 0;
            parameterHeading6.ValueEnum = 0;

            taskPaneErrorInformation.Controls.Add(groupErrorInformation);
            taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
            taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
            taskPaneErrorInformation.TabIndex = 34;
            taskPaneErrorInformation.Visible = false;

            groupErrorInformation.AutoScroll = true;
            groupErrorInformation.Controls.Add(paramErrorCode);
            groupErrorInformation.Controls.Add(paramErrorStatus);
            groupErrorInformation.Controls.Add(headingStatus);
            groupErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            groupErrorInformation.Location = new System.Drawing.Point(0, 0);
            groupErrorInformation.Name = "groupErrorInformation";
            groupErrorInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupErrorInformation.Size = new System.Drawing.Size(279, 822);
            groupErrorInformation.TabIndex = 0;
            
            paramErrorCode.Caption = "Error Code";
            paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
            paramErrorCode.Indent1 = 12;
            paramErrorCode.Indent2 = 109;
            paramErrorCode.Location = new System.Drawing.Point(2, 68);
            paramErrorCode.MultiLineHeight = 23;
            paramErrorCode.Name = "paramErrorCode";
            paramErrorCode.Parameter = ProjectorCommand.DiagErrorCode;
            paramErrorCode.Size = new System.Drawing.Size(275, 35);
            paramErrorCode.TabIndex = 27;
            paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramErrorCode.ValueEnum = 0;
            
            paramErrorStatus.Caption = "Status";
            paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
            paramErrorStatus.Indent1 = 12;
            paramErrorStatus.Indent2 = 109;
            paramErrorStatus.Location = new System.Drawing.Point(2, 41);
            paramErrorStatus.MultiLineHeight = 23;
            paramErrorStatus.Name = "paramErrorStatus";
            paramErrorStatus.Parameter = ProjectorCommand.DiagErrorStatus;
            paramErrorStatus.Size = new System.Drawing.Size(275, 27);
            paramErrorStatus.TabIndex = 26;
            paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramErrorStatus.ValueEnum = 0;
            
            headingStatus.BackColor = System.Drawing.Color.Transparent;
            headingStatus.Caption = "Error Information";
            headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingStatus.Image = (System.Drawing.Image)resources.GetObject("headingStatus.Image");
            headingStatus.Indent1 = 3;
            headingStatus.Indent2 = 0;
            headingStatus.Location = new System.Drawing.Point(2, 9);
            headingStatus.Name = "headingStatus";
            headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingStatus.Size = new System.Drawing.Size(275, 32);
            headingStatus.TabIndex = 25;
            headingStatus.TabStop = false;
            headingStatus.ValueEnum = 0;

            taskPaneClockAdjust.Controls.Add(groupClockAdjust);
            taskPaneClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneClockAdjust.Location = new System.Drawing.Point(0, 0);
            taskPaneClockAdjust.Name = "taskPaneClockAdjust";
            taskPaneClockAdjust.Size = new System.Drawing.Size(279, 822);
            taskPaneClockAdjust.TabIndex = 37;
            taskPaneClockAdjust.Visible = false;

            groupClockAdjust.AutoScroll = true;
            groupClockAdjust.Controls.Add(paramClockTimeZone);
            groupClockAdjust.Controls.Add(paramClockTime);
            groupClockAdjust.Controls.Add(paramClockDate);
            groupClockAdjust.Controls.Add(headingClockAdjust);
            groupClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            groupClockAdjust.Location = new System.Drawing.Point(0, 0);
            groupClockAdjust.Name = "groupClockAdjust";
            groupClockAdjust.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupClockAdjust.Size = new System.Drawing.Size(279, 822);
            groupClockAdjust.TabIndex = 0;
            
            paramClockTimeZone.Caption = "Time Zone";
            paramClockTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
            paramClockTimeZone.Indent1 = 12;
            paramClockTimeZone.Indent2 = 88;
            paramClockTimeZone.Indent3 = 230;
            paramClockTimeZone.Location = new System.Drawing.Point(2, 95);
            paramClockTimeZone.Name = "paramClockTimeZone";
            paramClockTimeZone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramClockTimeZone.Parameter = ProjectorCommand.ClockTimeZone;
            paramClockTimeZone.Size = new System.Drawing.Size(275, 24);
            paramClockTimeZone.TabIndex = 25;
            paramClockTimeZone.ValueEnum = 0;
            
            paramClockTime.Caption = "Time";
            paramClockTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramClockTime.Indent1 = 12;
            paramClockTime.Indent2 = 130;
            paramClockTime.Location = new System.Drawing.Point(2, 68);
            paramClockTime.Name = "paramClockTime";
            paramClockTime.Parameter = ProjectorCommand.ClockTime;
            paramClockTime.Size = new System.Drawing.Size(275, 27);
            paramClockTime.TabIndex = 24;
            paramClockTime.ValueEnum = 0;
            
            paramClockDate.Caption = "Date";
            paramClockDate.Dock = System.Windows.Forms.DockStyle.Top;
            paramClockDate.Indent1 = 12;
            paramClockDate.Indent2 = 130;
            paramClockDate.Location = new System.Drawing.Point(2, 41);
            paramClockDate.Name = "paramClockDate";
            paramClockDate.Parameter = ProjectorCommand.ClockDate;
            paramClockDate.Size = new System.Drawing.Size(275, 27);
            paramClockDate.TabIndex = 23;
            paramClockDate.ValueEnum = 0;
            
            headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
            headingClockAdjust.Caption = "Clock Adjust";
            headingClockAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            headingClockAdjust.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingClockAdjust.Image = (System.Drawing.Image)resources.GetObject("headingClockAdjust.Image");
            headingClockAdjust.Indent1 = 3;
            headingClockAdjust.Indent2 = 0;
            headingClockAdjust.Location = new System.Drawing.Point(2, 9);
            headingClockAdjust.Name = "headingClockAdjust";
            headingClockAdjust.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingClockAdjust.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingClockAdjust.Size = new System.Drawing.Size(275, 32);
        }
    }
}
