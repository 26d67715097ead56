/*
 * Lays out the setting panes, binding each parameter control to a ProjectorCommand and wiring
 * button click handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		#region Designer generated code
		/// <summary>
		/// Top-docked children stack in reverse add order, so each heading added last appears
		/// first.
		/// </summary>
		void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

			// 
			// taskPaneSizePos
			// 
			taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			taskPaneSizePos.TabIndex = 23;
			taskPaneSizePos.Visible = false;
			// 
			// groupSizePos
			// 
			groupSizePos.AutoScroll = true;
			groupSizePos.Controls.Add(headingGeometryPos);
			groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			groupSizePos.Location = new System.Drawing.Point(0, 0);
			groupSizePos.Name = "groupSizePos";
			groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupSizePos.Size = new System.Drawing.Size(279, 822);
			groupSizePos.TabIndex = 0;
			// 
			// headingGeometryPos
			// 
			headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			headingGeometryPos.Caption = "Size and Position";
			headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
			headingGeometryPos.Indent1 = 3;
			headingGeometryPos.Indent2 = 0;
			headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			headingGeometryPos.Name = "headingGeometryPos";
			headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			headingGeometryPos.TabIndex = 14;
			headingGeometryPos.TabStop = false;

			// 
			// taskPaneVGASetup
			// 
			taskPaneVGASetup.Controls.Add(groupVGASetup);
			taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
			taskPaneVGASetup.Name = "taskPaneVGASetup";
			taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
			taskPaneVGASetup.TabIndex = 17;

			// 
			// groupVGASetup
			// 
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
			// 
			// paramVGASyncLevel
			// 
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

			// 
			// paramVGATracking
			// 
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

			// 
			// paramVGAPhase
			// 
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


			// 
			// headingVGASetup
			// 
			headingVGASetup.BackColor = System.Drawing.Color.Transparent;
			headingVGASetup.Caption = "VGA Setup";
			headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
			headingVGASetup.Indent1 = 3;
			headingVGASetup.Indent2 = 0;
			headingVGASetup.Location = new System.Drawing.Point(2, 9);
			headingVGASetup.Name = "headingVGASetup";
			headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingVGASetup.Size = new System.Drawing.Size(275, 32);
			headingVGASetup.TabIndex = 20;
			headingVGASetup.TabStop = false;

			// 
			// taskPaneSystemInformation
			// 
			taskPaneSystemInformation.Controls.Add(groupSystemInformation);
			taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
			taskPaneSystemInformation.Name = "taskPaneSystemInformation";
			taskPaneSystemInformation.Size = new System.Drawing.Size(279, 822);
			taskPaneSystemInformation.TabIndex = 32;
			taskPaneSystemInformation.Visible = false;
			// 
			// groupSystemInformation
			// 
			groupSystemInformation.AutoScroll = true;
			groupSystemInformation.Controls.Add(paramPortraitDegree);
			groupSystemInformation.Controls.Add(paramTiltDegree);
			groupSystemInformation.Controls.Add(paramTilt);
			groupSystemInformation.Controls.Add(headerTilt);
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
			// 
			// paramPortraitDegree
			// 
			paramPortraitDegree.Caption = "Portrait Degree";
			paramPortraitDegree.Dock = System.Windows.Forms.DockStyle.Top;
			paramPortraitDegree.Indent1 = 12;
			paramPortraitDegree.Indent2 = 109;
			paramPortraitDegree.Location = new System.Drawing.Point(2, 270);
			paramPortraitDegree.Name = "paramPortraitDegree";
			paramPortraitDegree.Parameter = ProjectorCommand.PortraitDegree;
			paramPortraitDegree.Size = new System.Drawing.Size(275, 35);
			paramPortraitDegree.TabIndex = 30;
			paramPortraitDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramTiltDegree
			// 
			paramTiltDegree.Caption = "Tilt Degree";
			paramTiltDegree.Dock = System.Windows.Forms.DockStyle.Top;
			paramTiltDegree.Indent1 = 12;
			paramTiltDegree.Indent2 = 109;
			paramTiltDegree.Location = new System.Drawing.Point(2, 243);
			paramTiltDegree.Name = "paramTiltDegree";
			paramTiltDegree.Parameter = ProjectorCommand.TiltDegree;
			paramTiltDegree.Size = new System.Drawing.Size(275, 27);
			paramTiltDegree.TabIndex = 29;
			paramTiltDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramTilt
			// 
			paramTilt.Caption = "Tilt";
			paramTilt.Dock = System.Windows.Forms.DockStyle.Top;
			paramTilt.Indent1 = 12;
			paramTilt.Indent2 = 109;
			paramTilt.Location = new System.Drawing.Point(2, 216);
			paramTilt.Name = "paramTilt";
			paramTilt.Parameter = ProjectorCommand.Tilt;
			paramTilt.Size = new System.Drawing.Size(275, 27);
			paramTilt.TabIndex = 28;
			paramTilt.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headerTilt
			// 
			headerTilt.Caption = "Tilt Information";
			headerTilt.Dock = System.Windows.Forms.DockStyle.Top;
			headerTilt.Image = ((System.Drawing.Image)(resources.GetObject("headerTilt.Image")));
			headerTilt.Indent1 = 3;
			headerTilt.Indent2 = 0;
			headerTilt.Location = new System.Drawing.Point(2, 184);
			headerTilt.Name = "headerTilt";
			headerTilt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headerTilt.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headerTilt.Size = new System.Drawing.Size(275, 32);
			headerTilt.TabIndex = 27;
			// 
			// paramLaserPowerInfo
			// 
			paramLaserPowerInfo.Caption = "Laser Power Info";
			paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
			paramLaserPowerInfo.Indent1 = 12;
			paramLaserPowerInfo.Indent2 = 109;
			paramLaserPowerInfo.Location = new System.Drawing.Point(2, 149);
			paramLaserPowerInfo.Name = "paramLaserPowerInfo";
			paramLaserPowerInfo.Parameter = ProjectorCommand.LaserPowerInfo;
			paramLaserPowerInfo.Size = new System.Drawing.Size(275, 35);
			paramLaserPowerInfo.TabIndex = 26;
			paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramAltitudeInfo
			// 
			paramAltitudeInfo.Caption = "Altitude Info";
			paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
			paramAltitudeInfo.Indent1 = 12;
			paramAltitudeInfo.Indent2 = 109;
			paramAltitudeInfo.Location = new System.Drawing.Point(2, 122);
			paramAltitudeInfo.Name = "paramAltitudeInfo";
			paramAltitudeInfo.Parameter = ProjectorCommand.AltitudeInfo;
			paramAltitudeInfo.Size = new System.Drawing.Size(275, 27);
			paramAltitudeInfo.TabIndex = 25;
			paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramACVoltage
			// 
			paramACVoltage.Caption = "AC Voltage";
			paramACVoltage.Dock = System.Windows.Forms.DockStyle.Top;
			paramACVoltage.Indent1 = 12;
			paramACVoltage.Indent2 = 109;
			paramACVoltage.Location = new System.Drawing.Point(2, 95);
			paramACVoltage.Name = "paramACVoltage";
			paramACVoltage.Parameter = ProjectorCommand.ACVoltage;
			paramACVoltage.Size = new System.Drawing.Size(275, 27);
			paramACVoltage.TabIndex = 19;
			paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramAtmosPressure
			// 
			paramAtmosPressure.Caption = "Pressure";
			paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
			paramAtmosPressure.Indent1 = 12;
			paramAtmosPressure.Indent2 = 109;
			paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
			paramAtmosPressure.Name = "paramAtmosPressure";
			paramAtmosPressure.Parameter = ProjectorCommand.AtmospherePressure;
			paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
			paramAtmosPressure.TabIndex = 24;
			paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramAtmosAltitude
			// 
			paramAtmosAltitude.Caption = "Altitude";
			paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
			paramAtmosAltitude.Indent1 = 12;
			paramAtmosAltitude.Indent2 = 109;
			paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
			paramAtmosAltitude.Name = "paramAtmosAltitude";
			paramAtmosAltitude.Parameter = ProjectorCommand.AtmosphereAltitude;
			paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
			paramAtmosAltitude.TabIndex = 23;
			paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// heading
			// 
			heading.Caption = "System Information";
			heading.Dock = System.Windows.Forms.DockStyle.Top;
			heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
			heading.Indent1 = 3;
			heading.Indent2 = 0;
			heading.Location = new System.Drawing.Point(2, 9);
			heading.Name = "heading";
			heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			heading.Size = new System.Drawing.Size(275, 32);
			heading.TabIndex = 0;

			// 
			// taskPanePresets
			// 
			taskPanePresets.Controls.Add(groupPresets);
			taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPanePresets.Location = new System.Drawing.Point(0, 0);
			taskPanePresets.Name = "taskPanePresets";
			taskPanePresets.Size = new System.Drawing.Size(279, 822);
			taskPanePresets.TabIndex = 27;
			taskPanePresets.Visible = false;
			// 
			// groupPresets
			// 
			groupPresets.AutoScroll = true;
			groupPresets.Controls.Add(buttonSavePreset);
			groupPresets.Controls.Add(buttonRecallPreset);
			groupPresets.Controls.Add(paramMemoryPreset);
			groupPresets.Controls.Add(headingMemoryPresets);
			groupPresets.Dock = System.Windows.Forms.DockStyle.Fill;
			groupPresets.Location = new System.Drawing.Point(0, 0);
			groupPresets.Name = "groupPresets";
			groupPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupPresets.Size = new System.Drawing.Size(279, 822);
			groupPresets.TabIndex = 0;
			// 
			// buttonSavePreset
			// 
			buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			buttonSavePreset.ButtonWidth = 100;
			buttonSavePreset.Caption = "Save Preset";
			buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
			buttonSavePreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonSavePreset.Image")));
			buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			buttonSavePreset.Indent1 = 12;
			buttonSavePreset.Indent2 = 0;
			buttonSavePreset.Location = new System.Drawing.Point(2, 116);
			buttonSavePreset.Name = "buttonSavePreset";
			buttonSavePreset.Size = new System.Drawing.Size(275, 30);
			buttonSavePreset.TabIndex = 4;
			buttonSavePreset.Clicked += new System.EventHandler(buttonSavePreset_Clicked);
			// 
			// buttonRecallPreset
			// 
			buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			buttonRecallPreset.ButtonWidth = 100;
			buttonRecallPreset.Caption = "Recall Preset";
			buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
			buttonRecallPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image")));
			buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			buttonRecallPreset.Indent1 = 12;
			buttonRecallPreset.Indent2 = 0;
			buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
			buttonRecallPreset.Name = "buttonRecallPreset";
			buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
			buttonRecallPreset.TabIndex = 3;
			buttonRecallPreset.Clicked += new System.EventHandler(buttonRecallPreset_Clicked);
			// 
			// paramMemoryPreset
			// 
			paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
			paramMemoryPreset.Caption = "Selected Preset";
			paramMemoryPreset.DisplayNames = new string[] {
      "Preset A",
      "Preset B",
      "Preset C",
      "Preset D",
      "Default"};
			paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
			paramMemoryPreset.Indent1 = 12;
			paramMemoryPreset.Indent2 = 109;
			paramMemoryPreset.Indent3 = 248;
			paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
			paramMemoryPreset.Name = "paramMemoryPreset";
			paramMemoryPreset.Parameter = ProjectorCommand.RecallMemory;
			paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
			paramMemoryPreset.TabIndex = 2;
			// 
			// headingMemoryPresets
			// 
			headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			headingMemoryPresets.Caption = "Memory Presets";
			headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image")));
			headingMemoryPresets.Indent1 = 1;
			headingMemoryPresets.Indent2 = 0;
			headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
			headingMemoryPresets.Name = "headingMemoryPresets";
			headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingMemoryPresets.Size = new System.Drawing.Size(275, 37);
			headingMemoryPresets.TabIndex = 1;
			headingMemoryPresets.TabStop = false;

			// 
			// taskPaneManualColorMatching
			// 
			taskPaneManualColorMatching.Controls.Add(groupManualColorMatching);
			taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
			taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
			taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
			taskPaneManualColorMatching.TabIndex = 36;
			taskPaneManualColorMatching.Visible = false;
			// 
			// groupManualColorMatching
			// 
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
			// 
			// buttonResetManualColorMatch
			// 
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
			buttonResetManualColorMatch.Clicked += new System.EventHandler(buttonResetManualColorMatch_Clicked);
			// 
			// expandableContainerColorWB
			// 
			expandableContainerColorWB.Caption = "White Balance";
			expandableContainerColorWB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
			expandableContainerColorWB.Controls.Add(paramColorWBBlue);
			expandableContainerColorWB.Controls.Add(paramColorWBGreen);
			expandableContainerColorWB.Controls.Add(paramColorWBRed);
			expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerColorWB.ExpandedHeight = 161;
			expandableContainerColorWB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
			expandableContainerColorWB.IsExpanded = false;
			expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
			expandableContainerColorWB.Name = "expandableContainerColorWB";
			expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
			expandableContainerColorWB.TabIndex = 59;
			// 
			// paramColorWBBlue
			// 
			paramColorWBBlue.Caption = "Blue";
			paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorWBBlue.Indent1 = 12;
			paramColorWBBlue.Indent2 = 17;
			paramColorWBBlue.Indent3 = 225;
			paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
			paramColorWBBlue.Name = "paramColorWBBlue";
			paramColorWBBlue.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorWBBlue.Parameter = ProjectorCommand.HSGWhiteBalanceBlue;
			paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
			paramColorWBBlue.TabIndex = 57;
			// 
			// paramColorWBGreen
			// 
			paramColorWBGreen.Caption = "Green";
			paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorWBGreen.Indent1 = 12;
			paramColorWBGreen.Indent2 = 17;
			paramColorWBGreen.Indent3 = 225;
			paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
			paramColorWBGreen.Name = "paramColorWBGreen";
			paramColorWBGreen.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorWBGreen.Parameter = ProjectorCommand.HSGWhiteBalanceGreen;
			paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
			paramColorWBGreen.TabIndex = 56;
			// 
			// paramColorWBRed
			// 
			paramColorWBRed.Caption = "Red";
			paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorWBRed.Indent1 = 12;
			paramColorWBRed.Indent2 = 17;
			paramColorWBRed.Indent3 = 225;
			paramColorWBRed.Location = new System.Drawing.Point(0, 26);
			paramColorWBRed.Name = "paramColorWBRed";
			paramColorWBRed.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorWBRed.Parameter = ProjectorCommand.HSGWhiteBalanceRed;
			paramColorWBRed.Size = new System.Drawing.Size(275, 44);
			paramColorWBRed.TabIndex = 55;
			// 
			// expandableContainerColorYellow
			// 
			expandableContainerColorYellow.Caption = "Yellow";
			expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
			expandableContainerColorYellow.Controls.Add(paramColorYellowGain);
			expandableContainerColorYellow.Controls.Add(paramColorYellowSaturation);
			expandableContainerColorYellow.Controls.Add(paramColorYellowHue);
			expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerColorYellow.ExpandedHeight = 161;
			expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
			expandableContainerColorYellow.IsExpanded = false;
			expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
			expandableContainerColorYellow.Name = "expandableContainerColorYellow";
			expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
			expandableContainerColorYellow.TabIndex = 58;
			// 
			// paramColorYellowGain
			// 
			paramColorYellowGain.Caption = "Gain";
			paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorYellowGain.Indent1 = 12;
			paramColorYellowGain.Indent2 = 17;
			paramColorYellowGain.Indent3 = 225;
			paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
			paramColorYellowGain.Name = "paramColorYellowGain";
			paramColorYellowGain.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorYellowGain.Parameter = ProjectorCommand.HSGGainYellow;
			paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
			paramColorYellowGain.TabIndex = 57;
			// 
			// paramColorYellowSaturation
			// 
			paramColorYellowSaturation.Caption = "Saturation";
			paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorYellowSaturation.Indent1 = 12;
			paramColorYellowSaturation.Indent2 = 17;
			paramColorYellowSaturation.Indent3 = 225;
			paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
			paramColorYellowSaturation.Name = "paramColorYellowSaturation";
			paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorYellowSaturation.Parameter = ProjectorCommand.HSGSaturationYellow;
			paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
			paramColorYellowSaturation.TabIndex = 56;
			// 
			// paramColorYellowHue
			// 
			paramColorYellowHue.Caption = "Hue";
			paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorYellowHue.Indent1 = 12;
			paramColorYellowHue.Indent2 = 17;
			paramColorYellowHue.Indent3 = 225;
			paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
			paramColorYellowHue.Name = "paramColorYellowHue";
			paramColorYellowHue.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorYellowHue.Parameter = ProjectorCommand.HSGHueYellow;
			paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
			paramColorYellowHue.TabIndex = 55;
			// 
			// expandableContainerColorMagenta
			// 
			expandableContainerColorMagenta.Caption = "Magenta";
			expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
			expandableContainerColorMagenta.Controls.Add(paramColorMagentaGain);
			expandableContainerColorMagenta.Controls.Add(paramColorMagentaSaturation);
			expandableContainerColorMagenta.Controls.Add(paramColorMagentaHue);
			expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerColorMagenta.ExpandedHeight = 161;
			expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
			expandableContainerColorMagenta.IsExpanded = false;
			expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
			expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
			expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
			expandableContainerColorMagenta.TabIndex = 57;
			// 
			// paramColorMagentaGain
			// 
			paramColorMagentaGain.Caption = "Gain";
			paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorMagentaGain.Indent1 = 12;
			paramColorMagentaGain.Indent2 = 17;
			paramColorMagentaGain.Indent3 = 225;
			paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
			paramColorMagentaGain.Name = "paramColorMagentaGain";
			paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorMagentaGain.Parameter = ProjectorCommand.HSGGainMagenta;
			paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
			paramColorMagentaGain.TabIndex = 57;
			// 
			// paramColorMagentaSaturation
			// 
			paramColorMagentaSaturation.Caption = "Saturation";
			paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorMagentaSaturation.Indent1 = 12;
			paramColorMagentaSaturation.Indent2 = 17;
			paramColorMagentaSaturation.Indent3 = 225;
			paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
			paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
			paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorMagentaSaturation.Parameter = ProjectorCommand.HSGSaturationMagenta;
			paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
			paramColorMagentaSaturation.TabIndex = 56;
			// 
			// paramColorMagentaHue
			// 
			paramColorMagentaHue.Caption = "Hue";
			paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorMagentaHue.Indent1 = 12;
			paramColorMagentaHue.Indent2 = 17;
			paramColorMagentaHue.Indent3 = 225;
			paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
			paramColorMagentaHue.Name = "paramColorMagentaHue";
			paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorMagentaHue.Parameter = ProjectorCommand.HSGHueMagenta;
			paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
			paramColorMagentaHue.TabIndex = 55;
			// 
			// expandableContainerColorCyan
			// 
			expandableContainerColorCyan.Caption = "Cyan";
			expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
			expandableContainerColorCyan.Controls.Add(paramColorCyanGain);
			expandableContainerColorCyan.Controls.Add(paramColorCyanSaturation);
			expandableContainerColorCyan.Controls.Add(paramColorCyanHue);
			expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerColorCyan.ExpandedHeight = 161;
			expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
			expandableContainerColorCyan.IsExpanded = false;
			expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
			expandableContainerColorCyan.Name = "expandableContainerColorCyan";
			expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
			expandableContainerColorCyan.TabIndex = 56;
			// 
			// paramColorCyanGain
			// 
			paramColorCyanGain.Caption = "Gain";
			paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorCyanGain.Indent1 = 12;
			paramColorCyanGain.Indent2 = 17;
			paramColorCyanGain.Indent3 = 225;
			paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
			paramColorCyanGain.Name = "paramColorCyanGain";
			paramColorCyanGain.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorCyanGain.Parameter = ProjectorCommand.HSGGainCyan;
			paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
			paramColorCyanGain.TabIndex = 57;
			// 
			// paramColorCyanSaturation
			// 
			paramColorCyanSaturation.Caption = "Saturation";
			paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorCyanSaturation.Indent1 = 12;
			paramColorCyanSaturation.Indent2 = 17;
			paramColorCyanSaturation.Indent3 = 225;
			paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
			paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorCyanSaturation.Parameter = ProjectorCommand.HSGSaturationCyan;
			paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
			paramColorCyanSaturation.TabIndex = 56;
			// 
			// paramColorCyanHue
			// 
			paramColorCyanHue.Caption = "Hue";
			paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorCyanHue.Indent1 = 12;
			paramColorCyanHue.Indent2 = 17;
			paramColorCyanHue.Indent3 = 225;
			paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
			paramColorCyanHue.Name = "paramColorCyanHue";
			paramColorCyanHue.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorCyanHue.Parameter = ProjectorCommand.HSGHueCyan;
			paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
			paramColorCyanHue.TabIndex = 55;
			// 
			// expandableContainerColorBlue
			// 
			expandableContainerColorBlue.Caption = "Blue";
			expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
			expandableContainerColorBlue.Controls.Add(paramColorBlueGain);
			expandableContainerColorBlue.Controls.Add(paramColorBlueSaturation);
			expandableContainerColorBlue.Controls.Add(paramColorBlueHue);
			expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerColorBlue.ExpandedHeight = 161;
			expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
			expandableContainerColorBlue.IsExpanded = false;
			expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
			expandableContainerColorBlue.Name = "expandableContainerColorBlue";
			expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
			expandableContainerColorBlue.TabIndex = 55;
			// 
			// paramColorBlueGain
			// 
			paramColorBlueGain.Caption = "Gain";
			paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorBlueGain.Indent1 = 12;
			paramColorBlueGain.Indent2 = 17;
			paramColorBlueGain.Indent3 = 225;
			paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
			paramColorBlueGain.Name = "paramColorBlueGain";
			paramColorBlueGain.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorBlueGain.Parameter = ProjectorCommand.HSGGainBlue;
			paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
			paramColorBlueGain.TabIndex = 57;
			// 
			// paramColorBlueSaturation
			// 
			paramColorBlueSaturation.Caption = "Saturation";
			paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorBlueSaturation.Indent1 = 12;
			paramColorBlueSaturation.Indent2 = 17;
			paramColorBlueSaturation.Indent3 = 225;
			paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
			paramColorBlueSaturation.Name = "paramColorBlueSaturation";
			paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorBlueSaturation.Parameter = ProjectorCommand.HSGSaturationBlue;
			paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
			paramColorBlueSaturation.TabIndex = 56;
			// 
			// paramColorBlueHue
			// 
			paramColorBlueHue.Caption = "Hue";
			paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorBlueHue.Indent1 = 12;
			paramColorBlueHue.Indent2 = 17;
			paramColorBlueHue.Indent3 = 225;
			paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
			paramColorBlueHue.Name = "paramColorBlueHue";
			paramColorBlueHue.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorBlueHue.Parameter = ProjectorCommand.HSGHueBlue;
			paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
			paramColorBlueHue.TabIndex = 55;
			// 
			// expandableContainerColorGreen
			// 
			expandableContainerColorGreen.Caption = "Green";
			expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
			expandableContainerColorGreen.Controls.Add(paramColorGreenGain);
			expandableContainerColorGreen.Controls.Add(paramColorGreenSaturation);
			expandableContainerColorGreen.Controls.Add(paramColorGreenHue);
			expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerColorGreen.ExpandedHeight = 161;
			expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
			expandableContainerColorGreen.IsExpanded = false;
			expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
			expandableContainerColorGreen.Name = "expandableContainerColorGreen";
			expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
			expandableContainerColorGreen.TabIndex = 54;
			// 
			// paramColorGreenGain
			// 
			paramColorGreenGain.Caption = "Gain";
			paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorGreenGain.Indent1 = 12;
			paramColorGreenGain.Indent2 = 17;
			paramColorGreenGain.Indent3 = 225;
			paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
			paramColorGreenGain.Name = "paramColorGreenGain";
			paramColorGreenGain.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorGreenGain.Parameter = ProjectorCommand.HSGGainGreen;
			paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
			paramColorGreenGain.TabIndex = 57;
			// 
			// paramColorGreenSaturation
			// 
			paramColorGreenSaturation.Caption = "Saturation";
			paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorGreenSaturation.Indent1 = 12;
			paramColorGreenSaturation.Indent2 = 17;
			paramColorGreenSaturation.Indent3 = 225;
			paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
			paramColorGreenSaturation.Name = "paramColorGreenSaturation";
			paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorGreenSaturation.Parameter = ProjectorCommand.HSGSaturationGreen;
			paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
			paramColorGreenSaturation.TabIndex = 56;
			// 
			// paramColorGreenHue
			// 
			paramColorGreenHue.Caption = "Hue";
			paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorGreenHue.Indent1 = 12;
			paramColorGreenHue.Indent2 = 17;
			paramColorGreenHue.Indent3 = 225;
			paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
			paramColorGreenHue.Name = "paramColorGreenHue";
			paramColorGreenHue.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorGreenHue.Parameter = ProjectorCommand.HSGHueGreen;
			paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
			paramColorGreenHue.TabIndex = 55;
			// 
			// expandableContainerColorRed
			// 
			expandableContainerColorRed.Caption = "Red";
			expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
			expandableContainerColorRed.Controls.Add(paramColorRedGain);
			expandableContainerColorRed.Controls.Add(paramColorRedSaturation);
			expandableContainerColorRed.Controls.Add(paramColorRedHue);
			expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerColorRed.ExpandedHeight = 161;
			expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
			expandableContainerColorRed.IsExpanded = false;
			expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
			expandableContainerColorRed.Name = "expandableContainerColorRed";
			expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
			expandableContainerColorRed.TabIndex = 53;
			// 
			// paramColorRedGain
			// 
			paramColorRedGain.Caption = "Gain";
			paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorRedGain.Indent1 = 12;
			paramColorRedGain.Indent2 = 17;
			paramColorRedGain.Indent3 = 225;
			paramColorRedGain.Location = new System.Drawing.Point(0, 114);
			paramColorRedGain.Name = "paramColorRedGain";
			paramColorRedGain.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorRedGain.Parameter = ProjectorCommand.HSGGainRed;
			paramColorRedGain.Size = new System.Drawing.Size(275, 44);
			paramColorRedGain.TabIndex = 57;
			// 
			// paramColorRedSaturation
			// 
			paramColorRedSaturation.Caption = "Saturation";
			paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorRedSaturation.Indent1 = 12;
			paramColorRedSaturation.Indent2 = 17;
			paramColorRedSaturation.Indent3 = 225;
			paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
			paramColorRedSaturation.Name = "paramColorRedSaturation";
			paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorRedSaturation.Parameter = ProjectorCommand.HSGSaturationRed;
			paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
			paramColorRedSaturation.TabIndex = 56;
			// 
			// paramColorRedHue
			// 
			paramColorRedHue.Caption = "Hue";
			paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorRedHue.Indent1 = 12;
			paramColorRedHue.Indent2 = 17;
			paramColorRedHue.Indent3 = 225;
			paramColorRedHue.Location = new System.Drawing.Point(0, 26);
			paramColorRedHue.Name = "paramColorRedHue";
			paramColorRedHue.NUDIncrement = new decimal(new int[] {
      1,
      0,
      0,
      0});
			paramColorRedHue.Parameter = ProjectorCommand.HSGHueRed;
			paramColorRedHue.Size = new System.Drawing.Size(275, 44);
			paramColorRedHue.TabIndex = 55;
			// 
			// paramAutoTestPattern
			// 
			paramAutoTestPattern.Caption = "Auto Test Pattern";
			paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
			paramAutoTestPattern.Indent1 = 17;
			paramAutoTestPattern.Indent2 = 0;
			paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
			paramAutoTestPattern.Name = "paramAutoTestPattern";
			paramAutoTestPattern.Parameter = ProjectorCommand.AutoTestPattern;
			paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
			paramAutoTestPattern.TabIndex = 61;
			// 
			// headingManualColorMatching
			// 
			headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			headingManualColorMatching.Caption = "Manual Color Matching";
			headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
			headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
			headingManualColorMatching.Indent1 = 3;
			headingManualColorMatching.Indent2 = 0;
			headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
			headingManualColorMatching.Name = "headingManualColorMatching";
			headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingManualColorMatching.Size = new System.Drawing.Size(275, 32);
			headingManualColorMatching.TabIndex = 1;
			headingManualColorMatching.TabStop = false;

			// 
			// taskPaneLiftsAndGains
			// 
			taskPaneLiftsAndGains.Controls.Add(parameterGroup1);
			taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
			taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
			taskPaneLiftsAndGains.TabIndex = 39;
			taskPaneLiftsAndGains.Visible = false;
			// 
			// parameterGroup1
			// 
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
			// 
			// buttonLiftsGainsReset
			// 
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
			buttonLiftsGainsReset.Clicked += new System.EventHandler(buttonLiftsGainsReset_Clicked);
			// 
			// paramBlueGain
			// 
			paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueGain.Indent1 = 12;
			paramBlueGain.Indent2 = 17;
			paramBlueGain.Indent3 = 225;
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
			// 
			// paramGreenGain
			// 
			paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenGain.Indent1 = 12;
			paramGreenGain.Indent2 = 17;
			paramGreenGain.Indent3 = 225;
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
			// 
			// paramRedGain
			// 
			paramRedGain.BackColor = System.Drawing.Color.Transparent;
			paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedGain.Indent1 = 12;
			paramRedGain.Indent2 = 17;
			paramRedGain.Indent3 = 225;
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
			// 
			// headingRGBGain
			// 
			headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			headingRGBGain.Caption = "RGB Gain";
			headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
			headingRGBGain.Indent1 = 3;
			headingRGBGain.Indent2 = 0;
			headingRGBGain.Location = new System.Drawing.Point(0, 147);
			headingRGBGain.Name = "headingRGBGain";
			headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBGain.Size = new System.Drawing.Size(279, 32);
			headingRGBGain.TabIndex = 22;
			headingRGBGain.TabStop = false;
			// 
			// paramBlueLift
			// 
			paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueLift.Indent1 = 12;
			paramBlueLift.Indent2 = 17;
			paramBlueLift.Indent3 = 225;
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
			// 
			// paramGreenLift
			// 
			paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenLift.Indent1 = 12;
			paramGreenLift.Indent2 = 17;
			paramGreenLift.Indent3 = 225;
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
			// 
			// paramRedLift
			// 
			paramRedLift.BackColor = System.Drawing.Color.Transparent;
			paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedLift.Indent1 = 12;
			paramRedLift.Indent2 = 17;
			paramRedLift.Indent3 = 225;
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
			// 
			// headingRGBLifts
			// 
			headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
			headingRGBLifts.Caption = "RGB Lifts";
			headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
			headingRGBLifts.Indent1 = 3;
			headingRGBLifts.Indent2 = 0;
			headingRGBLifts.Location = new System.Drawing.Point(0, 0);
			headingRGBLifts.Name = "headingRGBLifts";
			headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBLifts.Size = new System.Drawing.Size(279, 32);
			headingRGBLifts.TabIndex = 17;
			headingRGBLifts.TabStop = false;

			// 
			// taskPaneIR
			// 
			taskPaneIR.Controls.Add(groupIR);
			taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneIR.Location = new System.Drawing.Point(0, 0);
			taskPaneIR.Name = "taskPaneIR";
			taskPaneIR.Size = new System.Drawing.Size(279, 822);
			taskPaneIR.TabIndex = 30;
			taskPaneIR.Visible = false;
			// 
			// groupIR
			// 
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
			// 
			// buttonInfraredReset
			// 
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
			buttonInfraredReset.Clicked += new System.EventHandler(buttonInfraredReset_Clicked);
			// 
			// paramInfraredCode
			// 
			paramInfraredCode.Caption = "IR code";
			paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
			paramInfraredCode.Indent1 = 12;
			paramInfraredCode.Indent2 = 17;
			paramInfraredCode.Indent3 = 225;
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
			// 
			// parameterHeading7
			// 
			parameterHeading7.Caption = "Infrared Code";
			parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
			parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
			parameterHeading7.Indent1 = 3;
			parameterHeading7.Indent2 = 0;
			parameterHeading7.Location = new System.Drawing.Point(2, 76);
			parameterHeading7.Name = "parameterHeading7";
			parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			parameterHeading7.Size = new System.Drawing.Size(275, 32);
			parameterHeading7.TabIndex = 4;
			// 
			// paramInfraredEnable
			// 
			paramInfraredEnable.Caption = "Enable IR remote";
			paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
			paramInfraredEnable.Indent1 = 16;
			paramInfraredEnable.Indent2 = 0;
			paramInfraredEnable.Location = new System.Drawing.Point(2, 40);
			paramInfraredEnable.Name = "paramInfraredEnable";
			paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
			paramInfraredEnable.Size = new System.Drawing.Size(275, 36);
			paramInfraredEnable.TabIndex = 1;
			// 
			// parameterHeading6
			// 
			parameterHeading6.Caption = "Infrared";
			parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
			parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
			parameterHeading6.Indent1 = 3;
			parameterHeading6.Indent2 = 0;
			parameterHeading6.Location = new System.Drawing.Point(2, 8);
			parameterHeading6.Name = "parameterHeading6";
			parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			parameterHeading6.Size = new System.Drawing.Size(275, 32);
			parameterHeading6.TabIndex = 0;

			// 
			// taskPaneErrorInformation
			// 
			taskPaneErrorInformation.Controls.Add(groupErrorInformation);
			taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
			taskPaneErrorInformation.Name = "taskPaneErrorInformation";
			taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
			taskPaneErrorInformation.TabIndex = 34;
			taskPaneErrorInformation.Visible = false;
			// 
			// groupErrorInformation
			// 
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
			// 
			// paramErrorCode
			// 
			paramErrorCode.Caption = "Error Code";
			paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
			paramErrorCode.Indent1 = 12;
			paramErrorCode.Indent2 = 109;
			paramErrorCode.Location = new System.Drawing.Point(2, 68);
			paramErrorCode.Name = "paramErrorCode";
			paramErrorCode.Parameter = ProjectorCommand.ErrorCode;
			paramErrorCode.Size = new System.Drawing.Size(275, 35);
			paramErrorCode.TabIndex = 27;
			paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramErrorStatus
			// 
			paramErrorStatus.Caption = "Status";
			paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
			paramErrorStatus.Indent1 = 12;
			paramErrorStatus.Indent2 = 109;
			paramErrorStatus.Location = new System.Drawing.Point(2, 41);
			paramErrorStatus.Name = "paramErrorStatus";
			paramErrorStatus.Parameter = ProjectorCommand.ErrorStatus;
			paramErrorStatus.Size = new System.Drawing.Size(275, 27);
			paramErrorStatus.TabIndex = 26;
			paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingStatus
			// 
			headingStatus.BackColor = System.Drawing.Color.Transparent;
			headingStatus.Caption = "Error Information";
			headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
			headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		}
		#endregion
	}
}
