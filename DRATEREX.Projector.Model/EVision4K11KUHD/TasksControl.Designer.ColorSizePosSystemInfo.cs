using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision4K11KUHD {
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart5()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DRATEREX.Projector.Model.EVision4K11KUHD.TasksControl));
			this.param3DSyncDelay.Size = new System.Drawing.Size(275, 47);
			this.param3DSyncDelay.TabIndex = 6;
			this.param3DSyncDelay.ValueEnum = 0;
			this.param3DEmitterOutControl.Caption = "Sync reference";
			this.param3DEmitterOutControl.Dock = DockStyle.Top;
			this.param3DEmitterOutControl.Indent1 = 12;
			this.param3DEmitterOutControl.Indent2 = 142;
			this.param3DEmitterOutControl.Indent3 = 248;
			this.param3DEmitterOutControl.Location = new System.Drawing.Point(2, 190);
			this.param3DEmitterOutControl.Name = "param3DEmitterOutControl";
			this.param3DEmitterOutControl.Parameter = ProjectorCommand.SyncRef3D;
			this.param3DEmitterOutControl.Size = new System.Drawing.Size(275, 36);
			this.param3DEmitterOutControl.TabIndex = 7;
			this.param3DEmitterOutControl.ValueEnum = 0;
			this.param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
			this.param3DEyeSwap.Caption = "Eye swap";
			this.param3DEyeSwap.Dock = DockStyle.Top;
			this.param3DEyeSwap.Indent1 = 12;
			this.param3DEyeSwap.Indent2 = 142;
			this.param3DEyeSwap.Indent3 = 248;
			this.param3DEyeSwap.Location = new System.Drawing.Point(2, 164);
			this.param3DEyeSwap.Name = "param3DEyeSwap";
			this.param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
			this.param3DEyeSwap.Size = new System.Drawing.Size(275, 26);
			this.param3DEyeSwap.TabIndex = 5;
			this.param3DEyeSwap.ValueEnum = 0;
			this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
			this.param3DDarktime.Caption = "Dark time";
			this.param3DDarktime.DisplayNames = new string[]
			{
				"0.65 ms",
				"1.3 ms",
				"1.95 ms"
			};
			this.param3DDarktime.Dock = DockStyle.Top;
			this.param3DDarktime.Indent1 = 12;
			this.param3DDarktime.Indent2 = 142;
			this.param3DDarktime.Indent3 = 248;
			this.param3DDarktime.Location = new System.Drawing.Point(2, 138);
			this.param3DDarktime.Name = "param3DDarktime";
			this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
			this.param3DDarktime.Size = new System.Drawing.Size(275, 26);
			this.param3DDarktime.TabIndex = 4;
			this.param3DDarktime.ValueEnum = 0;
			this.param3DDLPLink.Caption = "DLP link";
			this.param3DDLPLink.Dock = DockStyle.Top;
			this.param3DDLPLink.Indent1 = 16;
			this.param3DDLPLink.Indent2 = 0;
			this.param3DDLPLink.Location = new System.Drawing.Point(2, 116);
			this.param3DDLPLink.Name = "param3DDLPLink";
			this.param3DDLPLink.Parameter = ProjectorCommand.DLPlink3D;
			this.param3DDLPLink.Size = new System.Drawing.Size(275, 22);
			this.param3DDLPLink.TabIndex = 8;
			this.param3DDLPLink.ValueEnum = 0;
			this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
			this.heading3DConfig.Caption = "3D Config";
			this.heading3DConfig.Dock = DockStyle.Top;
			this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.heading3DConfig.Image = (Image)resources.GetObject("heading3DConfig.Image");
			this.heading3DConfig.Indent1 = 3;
			this.heading3DConfig.Indent2 = 0;
			this.heading3DConfig.Location = new System.Drawing.Point(2, 84);
			this.heading3DConfig.Name = "heading3DConfig";
			this.heading3DConfig.Padding = new Padding(0, 0, 0, 8);
			this.heading3DConfig.SeperatorColor = SystemColors.ControlDark;
			this.heading3DConfig.Size = new System.Drawing.Size(275, 32);
			this.heading3DConfig.TabIndex = 2;
			this.heading3DConfig.TabStop = false;
			this.heading3DConfig.ValueEnum = 0;
			this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
			this.param3DFormat.Caption = "Format";
			this.param3DFormat.DisplayNames = new string[]
			{
				"Off",
				"Dual Pipe",
				"Frame Sequential"
			};
			this.param3DFormat.Dock = DockStyle.Top;
			this.param3DFormat.Indent1 = 12;
			this.param3DFormat.Indent2 = 142;
			this.param3DFormat.Indent3 = 248;
			this.param3DFormat.Location = new System.Drawing.Point(2, 41);
			this.param3DFormat.Name = "param3DFormat";
			this.param3DFormat.Parameter = ProjectorCommand.Format3D;
			this.param3DFormat.Size = new System.Drawing.Size(275, 43);
			this.param3DFormat.TabIndex = 2;
			this.param3DFormat.ValueEnum = 0;
			this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
			this.heading3DEnabled.Caption = "3D Mode";
			this.heading3DEnabled.Dock = DockStyle.Top;
			this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.heading3DEnabled.Image = (Image)resources.GetObject("heading3DEnabled.Image");
			this.heading3DEnabled.Indent1 = 3;
			this.heading3DEnabled.Indent2 = 0;
			this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
			this.heading3DEnabled.Name = "heading3DEnabled";
			this.heading3DEnabled.Padding = new Padding(0, 0, 0, 8);
			this.heading3DEnabled.SeperatorColor = SystemColors.ControlDark;
			this.heading3DEnabled.Size = new System.Drawing.Size(275, 32);
			this.heading3DEnabled.TabIndex = 0;
			this.heading3DEnabled.ValueEnum = 0;
			this.taskPaneColor.Controls.Add(this.groupColor);
			this.taskPaneColor.Dock = DockStyle.Fill;
			this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColor.Name = "taskPaneColor";
			this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
			this.taskPaneColor.TabIndex = 5;
			this.groupColor.AutoScroll = true;
			this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
			this.groupColor.Controls.Add(this.linkColorManualColorMatching);
			this.groupColor.Controls.Add(this.linkColorColorMax);
			this.groupColor.Controls.Add(this.paramColorTemp);
			this.groupColor.Controls.Add(this.paramColorMode);
			this.groupColor.Controls.Add(this.paramColorSpace);
			this.groupColor.Controls.Add(this.headingColor);
			this.groupColor.Dock = DockStyle.Fill;
			this.groupColor.Location = new System.Drawing.Point(0, 0);
			this.groupColor.Name = "groupColor";
			this.groupColor.Padding = new Padding(2, 9, 2, 2);
			this.groupColor.Size = new System.Drawing.Size(279, 822);
			this.groupColor.TabIndex = 0;
			this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
			this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
			this.linkColorLiftsAndGains.Dock = DockStyle.Top;
			this.linkColorLiftsAndGains.Image = (Image)resources.GetObject("linkColorLiftsAndGains.Image");
			this.linkColorLiftsAndGains.Indent1 = 14;
			this.linkColorLiftsAndGains.Indent2 = 0;
			this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
			this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
			this.linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
			this.linkColorLiftsAndGains.TabIndex = 28;
			this.linkColorLiftsAndGains.ValueEnum = 0;
			this.linkColorLiftsAndGains.Clicked += new EventHandler(linkColorLiftsAndGains_Clicked);
			this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
			this.linkColorManualColorMatching.Dock = DockStyle.Top;
			this.linkColorManualColorMatching.Image = (Image)resources.GetObject("linkColorManualColorMatching.Image");
			this.linkColorManualColorMatching.Indent1 = 14;
			this.linkColorManualColorMatching.Indent2 = 0;
			this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
			this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
			this.linkColorManualColorMatching.Size = new System.Drawing.Size(275, 25);
			this.linkColorManualColorMatching.TabIndex = 27;
			this.linkColorManualColorMatching.ValueEnum = 0;
			this.linkColorManualColorMatching.Clicked += new EventHandler(linkColorManualColorMatching_Clicked);
			this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			this.linkColorColorMax.Caption = "ColorMax Settings";
			this.linkColorColorMax.Dock = DockStyle.Top;
			this.linkColorColorMax.Image = (Image)resources.GetObject("linkColorColorMax.Image");
			this.linkColorColorMax.Indent1 = 14;
			this.linkColorColorMax.Indent2 = 0;
			this.linkColorColorMax.Location = new System.Drawing.Point(2, 130);
			this.linkColorColorMax.Name = "linkColorColorMax";
			this.linkColorColorMax.Size = new System.Drawing.Size(275, 25);
			this.linkColorColorMax.TabIndex = 22;
			this.linkColorColorMax.ValueEnum = 0;
			this.linkColorColorMax.Clicked += new EventHandler(linkColorColorMax_Clicked);
			this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
			this.paramColorTemp.Caption = "Color temperature";
			this.paramColorTemp.DisplayNames = new string[]
			{
				"3200K",
				"5400K",
				"6500K",
				"7500K",
				"9300K",
				"Native"
			};
			this.paramColorTemp.Dock = DockStyle.Top;
			this.paramColorTemp.Indent1 = 12;
			this.paramColorTemp.Indent2 = 130;
			this.paramColorTemp.Indent3 = 248;
			this.paramColorTemp.Location = new System.Drawing.Point(2, 95);
			this.paramColorTemp.Name = "paramColorTemp";
			this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
			this.paramColorTemp.Size = new System.Drawing.Size(275, 35);
			this.paramColorTemp.TabIndex = 1;
			this.paramColorTemp.ValueEnum = 0;
			this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
			this.paramColorMode.Caption = "Color Mode";
			this.paramColorMode.DisplayNames = new string[]
			{
				"ColorMax",
				"Manual Color Matching",
				"Color Temperature",
				"Lifts and Gains"
			};
			this.paramColorMode.Dock = DockStyle.Top;
			this.paramColorMode.Indent1 = 12;
			this.paramColorMode.Indent2 = 130;
			this.paramColorMode.Indent3 = 248;
			this.paramColorMode.Location = new System.Drawing.Point(2, 68);
			this.paramColorMode.Name = "paramColorMode";
			this.paramColorMode.Parameter = ProjectorCommand.ColorMode;
			this.paramColorMode.Size = new System.Drawing.Size(275, 27);
			this.paramColorMode.TabIndex = 2;
			this.paramColorMode.ValueEnum = 0;
			this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
			this.paramColorSpace.Caption = "Color Space";
			this.paramColorSpace.DisplayNames = new string[]
			{
				"Auto",
				"YPbPr",
				"YCbCr",
				"RGB-PC",
				"RGB-Video"
			};
			this.paramColorSpace.Dock = DockStyle.Top;
			this.paramColorSpace.Indent1 = 12;
			this.paramColorSpace.Indent2 = 130;
			this.paramColorSpace.Indent3 = 248;
			this.paramColorSpace.Location = new System.Drawing.Point(2, 41);
			this.paramColorSpace.Name = "paramColorSpace";
			this.paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
			this.paramColorSpace.Size = new System.Drawing.Size(275, 27);
			this.paramColorSpace.TabIndex = 0;
			this.paramColorSpace.ValueEnum = 0;
			this.headingColor.BackColor = System.Drawing.Color.Transparent;
			this.headingColor.Caption = "Color Settings";
			this.headingColor.Dock = DockStyle.Top;
			this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.headingColor.Image = (Image)resources.GetObject("headingColor.Image");
			this.headingColor.Indent1 = 3;
			this.headingColor.Indent2 = 0;
			this.headingColor.Location = new System.Drawing.Point(2, 9);
			this.headingColor.Name = "headingColor";
			this.headingColor.Padding = new Padding(0, 0, 0, 8);
			this.headingColor.SeperatorColor = SystemColors.ControlDark;
			this.headingColor.Size = new System.Drawing.Size(275, 32);
			this.headingColor.TabIndex = 0;
			this.headingColor.TabStop = false;
			this.headingColor.ValueEnum = 0;
			this.taskPaneSizePos.Controls.Add(this.groupSizePos);
			this.taskPaneSizePos.Dock = DockStyle.Fill;
			this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSizePos.Name = "taskPaneSizePos";
			this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSizePos.TabIndex = 23;
			this.taskPaneSizePos.Visible = false;
			this.groupSizePos.AutoScroll = true;
			this.groupSizePos.Controls.Add(this.headingGeometryPos);
			this.groupSizePos.Dock = DockStyle.Fill;
			this.groupSizePos.Location = new System.Drawing.Point(0, 0);
			this.groupSizePos.Name = "groupSizePos";
			this.groupSizePos.Padding = new Padding(2, 9, 2, 2);
			this.groupSizePos.Size = new System.Drawing.Size(279, 822);
			this.groupSizePos.TabIndex = 0;
			this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryPos.Caption = "Size and Position";
			this.headingGeometryPos.Dock = DockStyle.Top;
			this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.headingGeometryPos.Image = (Image)resources.GetObject("headingGeometryPos.Image");
			this.headingGeometryPos.Indent1 = 3;
			this.headingGeometryPos.Indent2 = 0;
			this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryPos.Name = "headingGeometryPos";
			this.headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
			this.headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
			this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			this.headingGeometryPos.TabIndex = 14;
			this.headingGeometryPos.TabStop = false;
			this.headingGeometryPos.ValueEnum = 0;
			this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);
			this.taskPaneSystemInformation.Dock = DockStyle.Fill;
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
			this.groupSystemInformation.Dock = DockStyle.Fill;
			this.groupSystemInformation.Location = new System.Drawing.Point(0, 0);
			this.groupSystemInformation.Name = "groupSystemInformation";
			this.groupSystemInformation.Padding = new Padding(2, 9, 2, 2);
			this.groupSystemInformation.Size = new System.Drawing.Size(279, 822);
			this.groupSystemInformation.TabIndex = 0;
			this.paramPortraitDegree.Caption = "Portrait Degree";
			this.paramPortraitDegree.Dock = DockStyle.Top;
			this.paramPortraitDegree.Indent1 = 12;
			this.paramPortraitDegree.Indent2 = 109;
			this.paramPortraitDegree.Location = new System.Drawing.Point(2, 270);
			this.paramPortraitDegree.Name = "paramPortraitDegree";
			this.paramPortraitDegree.Parameter = ProjectorCommand.PortraitDegree;
			this.paramPortraitDegree.Size = new System.Drawing.Size(275, 35);
			this.paramPortraitDegree.TabIndex = 30;
			this.paramPortraitDegree.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramPortraitDegree.ValueEnum = 0;
			this.paramTiltDegree.Caption = "Tilt Degree";
			this.paramTiltDegree.Dock = DockStyle.Top;
			this.paramTiltDegree.Indent1 = 12;
			this.paramTiltDegree.Indent2 = 109;
			this.paramTiltDegree.Location = new System.Drawing.Point(2, 243);
			this.paramTiltDegree.Name = "paramTiltDegree";
			this.paramTiltDegree.Parameter = ProjectorCommand.TiltDegree;
			this.paramTiltDegree.Size = new System.Drawing.Size(275, 27);
			this.paramTiltDegree.TabIndex = 29;
			this.paramTiltDegree.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramTiltDegree.ValueEnum = 0;
			this.paramTilt.Caption = "Tilt";
			this.paramTilt.Dock = DockStyle.Top;
			this.paramTilt.Indent1 = 12;
			this.paramTilt.Indent2 = 109;
			this.paramTilt.Location = new System.Drawing.Point(2, 216);
			this.paramTilt.Name = "paramTilt";
			this.paramTilt.Parameter = ProjectorCommand.Tilt;
			this.paramTilt.Size = new System.Drawing.Size(275, 27);
			this.paramTilt.TabIndex = 28;
			this.paramTilt.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramTilt.ValueEnum = 0;
			this.headerTilt.Caption = "Tilt Information";
			this.headerTilt.Dock = DockStyle.Top;
			this.headerTilt.Image = (Image)resources.GetObject("headerTilt.Image");
			this.headerTilt.Indent1 = 3;
			this.headerTilt.Indent2 = 0;
			this.headerTilt.Location = new System.Drawing.Point(2, 184);
			this.headerTilt.Name = "headerTilt";
			this.headerTilt.Padding = new Padding(0, 0, 0, 8);
			this.headerTilt.SeperatorColor = SystemColors.ControlDark;
			this.headerTilt.Size = new System.Drawing.Size(275, 32);
			this.headerTilt.TabIndex = 27;
			this.headerTilt.ValueEnum = 0;
			this.paramLaserPowerInfo.Caption = "Laser Power Info";
			this.paramLaserPowerInfo.Dock = DockStyle.Top;
			this.paramLaserPowerInfo.Indent1 = 12;
			this.paramLaserPowerInfo.Indent2 = 109;
			this.paramLaserPowerInfo.Location = new System.Drawing.Point(2, 149);
			this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
			this.paramLaserPowerInfo.Parameter = ProjectorCommand.LaserPowerInfo;
			this.paramLaserPowerInfo.Size = new System.Drawing.Size(275, 35);
			this.paramLaserPowerInfo.TabIndex = 26;
			this.paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramLaserPowerInfo.ValueEnum = 0;
			this.paramAltitudeInfo.Caption = "Altitude Info";
			this.paramAltitudeInfo.Dock = DockStyle.Top;
			this.paramAltitudeInfo.Indent1 = 12;
			this.paramAltitudeInfo.Indent2 = 109;
			this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 122);
			this.paramAltitudeInfo.Name = "paramAltitudeInfo";
			this.paramAltitudeInfo.Parameter = ProjectorCommand.AltitudeInfo;
			this.paramAltitudeInfo.Size = new System.Drawing.Size(275, 27);
			this.paramAltitudeInfo.TabIndex = 25;
			this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramAltitudeInfo.ValueEnum = 0;
			this.paramACVoltage.Caption = "AC Voltage";
			this.paramACVoltage.Dock = DockStyle.Top;
			this.paramACVoltage.Indent1 = 12;
			this.paramACVoltage.Indent2 = 109;
			this.paramACVoltage.Location = new System.Drawing.Point(2, 95);
			this.paramACVoltage.Name = "paramACVoltage";
			this.paramACVoltage.Parameter = ProjectorCommand.ACVoltage;
			this.paramACVoltage.Size = new System.Drawing.Size(275, 27);
			this.paramACVoltage.TabIndex = 19;
			this.paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramACVoltage.ValueEnum = 0;
			this.paramAtmosPressure.Caption = "Pressure";
			this.paramAtmosPressure.Dock = DockStyle.Top;
			this.paramAtmosPressure.Indent1 = 12;
			this.paramAtmosPressure.Indent2 = 109;
			this.paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
			this.paramAtmosPressure.Name = "paramAtmosPressure";
			this.paramAtmosPressure.Parameter = ProjectorCommand.AtmospherePressure;
			this.paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosPressure.TabIndex = 24;
			this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramAtmosPressure.ValueEnum = 0;
			this.paramAtmosAltitude.Caption = "Altitude";
			this.paramAtmosAltitude.Dock = DockStyle.Top;
			this.paramAtmosAltitude.Indent1 = 12;
			this.paramAtmosAltitude.Indent2 = 109;
			this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
			this.paramAtmosAltitude.Name = "paramAtmosAltitude";
			this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
			this.paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosAltitude.TabIndex = 23;
			this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paramAtmosAltitude.ValueEnum = 0;
			this.heading.Caption = "System Information";
			this.heading.Dock = DockStyle.Top;
			this.heading.Image = (Image)resources.GetObject("heading.Image");
			this.heading.Indent1 = 3;
			this.heading.Indent2 = 0;
			this.heading.Location = new System.Drawing.Point(2, 9);
			this.heading.Name = "heading";
			this.heading.Padding = new Padding(0, 0, 0, 8);
			this.heading.SeperatorColor = SystemColors.ControlDark;
			this.heading.Size = new System.Drawing.Size(275, 32);
			this.heading.TabIndex = 0;
			this.heading.ValueEnum = 0;
			this.taskPanePresets.Controls.Add(this.groupPresets);
			this.taskPanePresets.Dock = DockStyle.Fill;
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
			this.groupPresets.Dock = DockStyle.Fill;
			this.groupPresets.Location = new System.Drawing.Point(0, 0);
			this.groupPresets.Name = "groupPresets";
			this.groupPresets.Padding = new Padding(2, 9, 2, 2);
			this.groupPresets.Size = new System.Drawing.Size(279, 822);
			this.groupPresets.TabIndex = 0;
			this.buttonSavePreset.ButtonAlignment = HorizontalAlignment.Left;
			this.buttonSavePreset.ButtonWidth = 100;
			this.buttonSavePreset.Caption = "Save Preset";
			this.buttonSavePreset.Dock = DockStyle.Top;
			this.buttonSavePreset.Image = (Image)resources.GetObject("buttonSavePreset.Image");
			this.buttonSavePreset.ImageAlign = ContentAlignment.TopLeft;
			this.buttonSavePreset.Indent1 = 12;
			this.buttonSavePreset.Indent2 = 0;
			this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
			this.buttonSavePreset.Name = "buttonSavePreset";
			this.buttonSavePreset.Size = new System.Drawing.Size(275, 30);
			this.buttonSavePreset.TabIndex = 4;
			this.buttonSavePreset.ValueEnum = 0;
			this.buttonSavePreset.Clicked += new EventHandler(buttonSavePreset_Clicked);
			this.buttonRecallPreset.ButtonAlignment = HorizontalAlignment.Left;
			this.buttonRecallPreset.ButtonWidth = 100;
			this.buttonRecallPreset.Caption = "Recall Preset";
			this.buttonRecallPreset.Dock = DockStyle.Top;
			this.buttonRecallPreset.Image = (Image)resources.GetObject("buttonRecallPreset.Image");
			this.buttonRecallPreset.ImageAlign = ContentAlignment.TopLeft;
			this.buttonRecallPreset.Indent1 = 12;
			this.buttonRecallPreset.Indent2 = 0;
			this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
			this.buttonRecallPreset.Name = "buttonRecallPreset";
			this.buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
			this.buttonRecallPreset.TabIndex = 3;
			this.buttonRecallPreset.ValueEnum = 0;
			this.buttonRecallPreset.Clicked += new EventHandler(buttonRecallPreset_Clicked);
			this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
			this.paramMemoryPreset.Caption = "Selected Preset";
			this.paramMemoryPreset.DisplayNames = new string[]
			{
				"Preset A",
				"Preset B",
				"Preset C",
				"Preset D",
				"Default"
			};
			this.paramMemoryPreset.Dock = DockStyle.Top;
			this.paramMemoryPreset.Indent1 = 12;
			this.paramMemoryPreset.Indent2 = 109;
			this.paramMemoryPreset.Indent3 = 248;
			this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
			this.paramMemoryPreset.Name = "paramMemoryPreset";
			this.paramMemoryPreset.Parameter = ProjectorCommand.RecallMemory;
			this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
			this.paramMemoryPreset.TabIndex = 2;
			this.paramMemoryPreset.ValueEnum = 0;
			this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.headingMemoryPresets.Caption = "Memory Presets";
			this.headingMemoryPresets.Dock = DockStyle.Top;
			this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.headingMemoryPresets.Image = (Image)resources.GetObject("headingMemoryPresets.Image");
			this.headingMemoryPresets.Indent1 = 1;
			this.headingMemoryPresets.Indent2 = 0;
			this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
			this.headingMemoryPresets.Name = "headingMemoryPresets";
			this.headingMemoryPresets.Padding = new Padding(0, 0, 0, 8);
			this.headingMemoryPresets.SeperatorColor = SystemColors.ControlDark;
			this.headingMemoryPresets.Size = new System.Drawing.Size(275, 37);
			this.headingMemoryPresets.TabIndex = 1;
			this.headingMemoryPresets.TabStop = false;
			this.headingMemoryPresets.ValueEnum = 0;
			this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
			this.taskPaneManualColorMatching.Dock = DockStyle.Fill;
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
			this.groupManualColorMatching.Dock = DockStyle.Fill;
			this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.groupManualColorMatching.Name = "groupManualColorMatching";
			this.groupManualColorMatching.Padding = new Padding(2, 9, 2, 2);
			this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
			this.groupManualColorMatching.TabIndex = 0;
			this.buttonResetManualColorMatch.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonResetManualColorMatch.ButtonWidth = 78;
			this.buttonResetManualColorMatch.Caption = "Reset";
			this.buttonResetManualColorMatch.Dock = DockStyle.Top;
			this.buttonResetManualColorMatch.Indent1 = 9;
			this.buttonResetManualColorMatch.Indent2 = 0;
			this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 253);
			this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
			this.buttonResetManualColorMatch.Size = new System.Drawing.Size(275, 30);
			this.buttonResetManualColorMatch.TabIndex = 60;
			this.buttonResetManualColorMatch.ValueEnum = 0;
			this.buttonResetManualColorMatch.Clicked += new EventHandler(buttonResetManualColorMatch_Clicked);
			this.expandableContainerColorWB.Caption = "White Balance";
			this.expandableContainerColorWB.CollapseImage = (Image)resources.GetObject("expandableContainerColorWB.CollapseImage");
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
			this.expandableContainerColorWB.Dock = DockStyle.Top;
			this.expandableContainerColorWB.ExpandedHeight = 161;
			this.expandableContainerColorWB.ExpandImage = (Image)resources.GetObject("expandableContainerColorWB.ExpandImage");
			this.expandableContainerColorWB.IsExpanded = false;
			this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
			this.expandableContainerColorWB.Name = "expandableContainerColorWB";
			this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorWB.TabIndex = 59;
			this.paramColorWBBlue.Caption = "Blue";
			this.paramColorWBBlue.Dock = DockStyle.Top;
			this.paramColorWBBlue.Indent1 = 12;
			this.paramColorWBBlue.Indent2 = 17;
			this.paramColorWBBlue.Indent3 = 1;
			this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
			this.paramColorWBBlue.Name = "paramColorWBBlue";
			this.paramColorWBBlue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
			this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBBlue.TabIndex = 57;
			this.paramColorWBBlue.ValueEnum = 0;
			this.paramColorWBGreen.Caption = "Green";
			this.paramColorWBGreen.Dock = DockStyle.Top;
			this.paramColorWBGreen.Indent1 = 12;
			this.paramColorWBGreen.Indent2 = 17;
			this.paramColorWBGreen.Indent3 = 1;
			this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
			this.paramColorWBGreen.Name = "paramColorWBGreen";
			this.paramColorWBGreen.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
			this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBGreen.TabIndex = 56;
			this.paramColorWBGreen.ValueEnum = 0;
			this.paramColorWBRed.Caption = "Red";
			this.paramColorWBRed.Dock = DockStyle.Top;
			this.paramColorWBRed.Indent1 = 12;
			this.paramColorWBRed.Indent2 = 17;
			this.paramColorWBRed.Indent3 = 1;
			this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
			this.paramColorWBRed.Name = "paramColorWBRed";
			this.paramColorWBRed.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
			this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBRed.TabIndex = 55;
			this.paramColorWBRed.ValueEnum = 0;
			this.expandableContainerColorYellow.Caption = "Yellow";
			this.expandableContainerColorYellow.CollapseImage = (Image)resources.GetObject("expandableContainerColorYellow.CollapseImage");
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
			this.expandableContainerColorYellow.Dock = DockStyle.Top;
			this.expandableContainerColorYellow.ExpandedHeight = 161;
			this.expandableContainerColorYellow.ExpandImage = (Image)resources.GetObject("expandableContainerColorYellow.ExpandImage");
			this.expandableContainerColorYellow.IsExpanded = false;
			this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
			this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
			this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorYellow.TabIndex = 58;
			this.paramColorYellowGain.Caption = "Gain";
			this.paramColorYellowGain.Dock = DockStyle.Top;
			this.paramColorYellowGain.Indent1 = 12;
			this.paramColorYellowGain.Indent2 = 17;
			this.paramColorYellowGain.Indent3 = 1;
			this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorYellowGain.Name = "paramColorYellowGain";
			this.paramColorYellowGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
			this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowGain.TabIndex = 57;
			this.paramColorYellowGain.ValueEnum = 0;
			this.paramColorYellowSaturation.Caption = "Saturation";
			this.paramColorYellowSaturation.Dock = DockStyle.Top;
			this.paramColorYellowSaturation.Indent1 = 12;
			this.paramColorYellowSaturation.Indent2 = 17;
			this.paramColorYellowSaturation.Indent3 = 1;
			this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
			this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
			this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowSaturation.TabIndex = 56;
			this.paramColorYellowSaturation.ValueEnum = 0;
			this.paramColorYellowHue.Caption = "Hue";
			this.paramColorYellowHue.Dock = DockStyle.Top;
			this.paramColorYellowHue.Indent1 = 12;
			this.paramColorYellowHue.Indent2 = 17;
			this.paramColorYellowHue.Indent3 = 1;
			this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorYellowHue.Name = "paramColorYellowHue";
			this.paramColorYellowHue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
			this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowHue.TabIndex = 55;
			this.paramColorYellowHue.ValueEnum = 0;
			this.expandableContainerColorMagenta.Caption = "Magenta";
			this.expandableContainerColorMagenta.CollapseImage = (Image)resources.GetObject("expandableContainerColorMagenta.CollapseImage");
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
			this.expandableContainerColorMagenta.Dock = DockStyle.Top;
			this.expandableContainerColorMagenta.ExpandedHeight = 161;
			this.expandableContainerColorMagenta.ExpandImage = (Image)resources.GetObject("expandableContainerColorMagenta.ExpandImage");
			this.expandableContainerColorMagenta.IsExpanded = false;
			this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
			this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
			this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorMagenta.TabIndex = 57;
			this.paramColorMagentaGain.Caption = "Gain";
			this.paramColorMagentaGain.Dock = DockStyle.Top;
			this.paramColorMagentaGain.Indent1 = 12;
			this.paramColorMagentaGain.Indent2 = 17;
			this.paramColorMagentaGain.Indent3 = 1;
			this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorMagentaGain.Name = "paramColorMagentaGain";
			this.paramColorMagentaGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
			this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaGain.TabIndex = 57;
			this.paramColorMagentaGain.ValueEnum = 0;
			this.paramColorMagentaSaturation.Caption = "Saturation";
			this.paramColorMagentaSaturation.Dock = DockStyle.Top;
			this.paramColorMagentaSaturation.Indent1 = 12;
			this.paramColorMagentaSaturation.Indent2 = 17;
			this.paramColorMagentaSaturation.Indent3 = 1;
			this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
			this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
			this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaSaturation.TabIndex = 56;
			this.paramColorMagentaSaturation.ValueEnum = 0;
			this.paramColorMagentaHue.Caption = "Hue";
			this.paramColorMagentaHue.Dock = DockStyle.Top;
			this.paramColorMagentaHue.Indent1 = 12;
			this.paramColorMagentaHue.Indent2 = 17;
			this.paramColorMagentaHue.Indent3 = 1;
			this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorMagentaHue.Name = "paramColorMagentaHue";
			this.paramColorMagentaHue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
			this.paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaHue.TabIndex = 55;
			this.paramColorMagentaHue.ValueEnum = 0;
			this.expandableContainerColorCyan.Caption = "Cyan";
			this.expandableContainerColorCyan.CollapseImage = (Image)resources.GetObject("expandableContainerColorCyan.CollapseImage");
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
			this.expandableContainerColorCyan.Dock = DockStyle.Top;
			this.expandableContainerColorCyan.ExpandedHeight = 161;
			this.expandableContainerColorCyan.ExpandImage = (Image)resources.GetObject("expandableContainerColorCyan.ExpandImage");
			this.expandableContainerColorCyan.IsExpanded = false;
			this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
			this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
			this.expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorCyan.TabIndex = 56;
			this.paramColorCyanGain.Caption = "Gain";
			this.paramColorCyanGain.Dock = DockStyle.Top;
			this.paramColorCyanGain.Indent1 = 12;
			this.paramColorCyanGain.Indent2 = 17;
			this.paramColorCyanGain.Indent3 = 1;
			this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorCyanGain.Name = "paramColorCyanGain";
			this.paramColorCyanGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
			this.paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanGain.TabIndex = 57;
			this.paramColorCyanGain.ValueEnum = 0;
			this.paramColorCyanSaturation.Caption = "Saturation";
			this.paramColorCyanSaturation.Dock = DockStyle.Top;
			this.paramColorCyanSaturation.Indent1 = 12;
			this.paramColorCyanSaturation.Indent2 = 17;
			this.paramColorCyanSaturation.Indent3 = 1;
			this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
			this.paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanSaturation.TabIndex = 56;
			this.paramColorCyanSaturation.ValueEnum = 0;
			this.paramColorCyanHue.Caption = "Hue";
			this.paramColorCyanHue.Dock = DockStyle.Top;
			this.paramColorCyanHue.Indent1 = 12;
			this.paramColorCyanHue.Indent2 = 17;
			this.paramColorCyanHue.Indent3 = 1;
			this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorCyanHue.Name = "paramColorCyanHue";
			this.paramColorCyanHue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
			this.paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanHue.TabIndex = 55;
			this.paramColorCyanHue.ValueEnum = 0;
			this.expandableContainerColorBlue.Caption = "Blue";
			this.expandableContainerColorBlue.CollapseImage = (Image)resources.GetObject("expandableContainerColorBlue.CollapseImage");
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
			this.expandableContainerColorBlue.Dock = DockStyle.Top;
			this.expandableContainerColorBlue.ExpandedHeight = 161;
			this.expandableContainerColorBlue.ExpandImage = (Image)resources.GetObject("expandableContainerColorBlue.ExpandImage");
			this.expandableContainerColorBlue.IsExpanded = false;
			this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
			this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
			this.expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorBlue.TabIndex = 55;
			this.paramColorBlueGain.Caption = "Gain";
			this.paramColorBlueGain.Dock = DockStyle.Top;
			this.paramColorBlueGain.Indent1 = 12;
			this.paramColorBlueGain.Indent2 = 17;
			this.paramColorBlueGain.Indent3 = 1;
			this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorBlueGain.Name = "paramColorBlueGain";
			this.paramColorBlueGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
			this.paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueGain.TabIndex = 57;
			this.paramColorBlueGain.ValueEnum = 0;
			this.paramColorBlueSaturation.Caption = "Saturation";
			this.paramColorBlueSaturation.Dock = DockStyle.Top;
			this.paramColorBlueSaturation.Indent1 = 12;
			this.paramColorBlueSaturation.Indent2 = 17;
			this.paramColorBlueSaturation.Indent3 = 1;
			this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
			this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
			this.paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueSaturation.TabIndex = 56;
			this.paramColorBlueSaturation.ValueEnum = 0;
			this.paramColorBlueHue.Caption = "Hue";
			this.paramColorBlueHue.Dock = DockStyle.Top;
			this.paramColorBlueHue.Indent1 = 12;
			this.paramColorBlueHue.Indent2 = 17;
			this.paramColorBlueHue.Indent3 = 1;
			this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorBlueHue.Name = "paramColorBlueHue";
			this.paramColorBlueHue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
			this.paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueHue.TabIndex = 55;
			this.paramColorBlueHue.ValueEnum = 0;
			this.expandableContainerColorGreen.Caption = "Green";
			this.expandableContainerColorGreen.CollapseImage = (Image)resources.GetObject("expandableContainerColorGreen.CollapseImage");
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
			this.expandableContainerColorGreen.Dock = DockStyle.Top;
			this.expandableContainerColorGreen.ExpandedHeight = 161;
			this.expandableContainerColorGreen.ExpandImage = (Image)resources.GetObject("expandableContainerColorGreen.ExpandImage");
			this.expandableContainerColorGreen.IsExpanded = false;
			this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
			this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
			this.expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorGreen.TabIndex = 54;
			this.paramColorGreenGain.Caption = "Gain";
			this.paramColorGreenGain.Dock = DockStyle.Top;
			this.paramColorGreenGain.Indent1 = 12;
			this.paramColorGreenGain.Indent2 = 17;
			this.paramColorGreenGain.Indent3 = 1;
			this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorGreenGain.Name = "paramColorGreenGain";
			this.paramColorGreenGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
			this.paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenGain.TabIndex = 57;
			this.paramColorGreenGain.ValueEnum = 0;
			this.paramColorGreenSaturation.Caption = "Saturation";
			this.paramColorGreenSaturation.Dock = DockStyle.Top;
			this.paramColorGreenSaturation.Indent1 = 12;
			this.paramColorGreenSaturation.Indent2 = 17;
			this.paramColorGreenSaturation.Indent3 = 1;
			this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
			this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
			this.paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenSaturation.TabIndex = 56;
			this.paramColorGreenSaturation.ValueEnum = 0;
			this.paramColorGreenHue.Caption = "Hue";
			this.paramColorGreenHue.Dock = DockStyle.Top;
			this.paramColorGreenHue.Indent1 = 12;
			this.paramColorGreenHue.Indent2 = 17;
			this.paramColorGreenHue.Indent3 = 1;
			this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorGreenHue.Name = "paramColorGreenHue";
			this.paramColorGreenHue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
			this.paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenHue.TabIndex = 55;
			this.paramColorGreenHue.ValueEnum = 0;
			this.expandableContainerColorRed.Caption = "Red";
			this.expandableContainerColorRed.CollapseImage = (Image)resources.GetObject("expandableContainerColorRed.CollapseImage");
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
			this.expandableContainerColorRed.Dock = DockStyle.Top;
			this.expandableContainerColorRed.ExpandedHeight = 161;
			this.expandableContainerColorRed.ExpandImage = (Image)resources.GetObject("expandableContainerColorRed.ExpandImage");
			this.expandableContainerColorRed.IsExpanded = false;
			this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
			this.expandableContainerColorRed.Name = "expandableContainerColorRed";
			this.expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorRed.TabIndex = 53;
			this.paramColorRedGain.Caption = "Gain";
			this.paramColorRedGain.Dock = DockStyle.Top;
			this.paramColorRedGain.Indent1 = 12;
			this.paramColorRedGain.Indent2 = 17;
			this.paramColorRedGain.Indent3 = 1;
			this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorRedGain.Name = "paramColorRedGain";
			this.paramColorRedGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
			this.paramColorRedGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedGain.TabIndex = 57;
			this.paramColorRedGain.ValueEnum = 0;
			this.paramColorRedSaturation.Caption = "Saturation";
			this.paramColorRedSaturation.Dock = DockStyle.Top;
			this.paramColorRedSaturation.Indent1 = 12;
			this.paramColorRedSaturation.Indent2 = 17;
			this.paramColorRedSaturation.Indent3 = 1;
			this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorRedSaturation.Name = "paramColorRedSaturation";
			this.paramColorRedSaturation.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
			this.paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedSaturation.TabIndex = 56;
			this.paramColorRedSaturation.ValueEnum = 0;
			this.paramColorRedHue.Caption = "Hue";
			this.paramColorRedHue.Dock = DockStyle.Top;
			this.paramColorRedHue.Indent1 = 12;
			this.paramColorRedHue.Indent2 = 17;
			this.paramColorRedHue.Indent3 = 1;
			this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorRedHue.Name = "paramColorRedHue";
			this.paramColorRedHue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
			this.paramColorRedHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedHue.TabIndex = 55;
			this.paramColorRedHue.ValueEnum = 0;
			this.paramAutoTestPattern.Caption = "Auto Test Pattern";
			this.paramAutoTestPattern.Dock = DockStyle.Top;
			this.paramAutoTestPattern.Indent1 = 17;
			this.paramAutoTestPattern.Indent2 = 0;
			this.paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
			this.paramAutoTestPattern.Name = "paramAutoTestPattern";
			this.paramAutoTestPattern.Parameter = ProjectorCommand.AutoTestPattern;
			this.paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
			this.paramAutoTestPattern.TabIndex = 61;
			this.paramAutoTestPattern.ValueEnum = 0;
			this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			this.headingManualColorMatching.Caption = "Manual Color Matching";
			this.headingManualColorMatching.Dock = DockStyle.Top;
			this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.headingManualColorMatching.Image = (Image)resources.GetObject("headingManualColorMatching.Image");
			this.headingManualColorMatching.Indent1 = 3;
			this.headingManualColorMatching.Indent2 = 0;
			this.headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
			this.headingManualColorMatching.Name = "headingManualColorMatching";
			this.headingManualColorMatching.Padding = new Padding(0, 0, 0, 8);
			this.headingManualColorMatching.SeperatorColor = SystemColors.ControlDark;
			this.headingManualColorMatching.Size = new System.Drawing.Size(275, 32);
			this.headingManualColorMatching.TabIndex = 1;
			this.headingManualColorMatching.TabStop = false;
			this.headingManualColorMatching.ValueEnum = 0;
			this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
			this.taskPaneLiftsAndGains.Dock = DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new Padding(0, 9, 0, 0);
			this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLiftsAndGains.TabIndex = 39;
			this.taskPaneLiftsAndGains.Visible = false;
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
			this.parameterGroup1.Dock = DockStyle.Fill;
			this.parameterGroup1.Location = new System.Drawing.Point(0, 9);
			this.parameterGroup1.Name = "parameterGroup1";
			this.parameterGroup1.Size = new System.Drawing.Size(279, 813);
			this.parameterGroup1.TabIndex = 17;
			this.buttonLiftsGainsReset.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonLiftsGainsReset.ButtonWidth = 78;
			this.buttonLiftsGainsReset.Caption = "Reset";
			this.buttonLiftsGainsReset.Dock = DockStyle.Top;
			this.buttonLiftsGainsReset.Indent1 = 3;
			this.buttonLiftsGainsReset.Indent2 = 0;
			this.buttonLiftsGainsReset.Location = new System.Drawing.Point(0, 294);
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new System.Drawing.Size(279, 30);
			this.buttonLiftsGainsReset.TabIndex = 25;
			this.buttonLiftsGainsReset.ValueEnum = 0;
			this.buttonLiftsGainsReset.Clicked += new EventHandler(buttonLiftsGainsReset_Clicked);
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Dock = DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 1;
			this.paramBlueGain.Location = new System.Drawing.Point(0, 249);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(279, 45);
			this.paramBlueGain.TabIndex = 24;
			this.paramBlueGain.ValueEnum = 0;
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Dock = DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 1;
			this.paramGreenGain.Location = new System.Drawing.Point(0, 214);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(279, 35);
			this.paramGreenGain.TabIndex = 23;
			this.paramGreenGain.ValueEnum = 0;
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Dock = DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 1;
			this.paramRedGain.Location = new System.Drawing.Point(0, 179);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramRedGain.Parameter = ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(279, 35);
			this.paramRedGain.TabIndex = 21;
		}
	}
}
