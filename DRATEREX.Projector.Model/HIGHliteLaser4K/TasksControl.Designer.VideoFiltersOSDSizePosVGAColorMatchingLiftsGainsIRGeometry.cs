/*
 * Sets layout, captions and projector commands for controls in eight task panes, and wires three
 * reset buttons' Clicked handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Drawing.Design;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Children are added bottom-first, because WinForms docks the last-added Top-docked control
    /// topmost.
    /// </summary>
    private void InitializeComponentPart5()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
      this.headingColor.Size = new System.Drawing.Size(275, 32);
      this.headingColor.TabIndex = 0;
      this.headingColor.TabStop = false;
      this.headingColor.ValueEnum = 0;
      this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
      this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
      this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
      this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
      this.taskPaneVideoFilters.TabIndex = 14;
      
      // groupVideoFilters
      this.groupVideoFilters.AutoScroll = true;
      this.groupVideoFilters.Controls.Add(this.paramNoiseReductionLevel);
      this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.paramSharpness);
      this.groupVideoFilters.Controls.Add(this.headingSharpness);
      this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
      this.groupVideoFilters.Name = "groupVideoFilters";
      this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
      this.groupVideoFilters.TabIndex = 0;
      
      // paramNoiseReductionLevel
      this.paramNoiseReductionLevel.Caption = "Level";
      this.paramNoiseReductionLevel.DisplayNames = new string[] {
          "Off",
          "Low",
          "Middle",
          "High"};
      this.paramNoiseReductionLevel.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramNoiseReductionLevel.Indent1 = 12;
      this.paramNoiseReductionLevel.Indent2 = 135;
      this.paramNoiseReductionLevel.Indent3 = 245;
      this.paramNoiseReductionLevel.Location = new System.Drawing.Point(2, 130);
      this.paramNoiseReductionLevel.Name = "paramNoiseReductionLevel";
      this.paramNoiseReductionLevel.Parameter = DRATEREX.Tools.ProjectorCommand.NoiseReductionLevel;
      this.paramNoiseReductionLevel.Size = new System.Drawing.Size(275, 26);
      this.paramNoiseReductionLevel.TabIndex = 30;
      this.paramNoiseReductionLevel.ValueEnum = 0;
      
      // headingNoiseReduction
      this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
      this.headingNoiseReduction.Caption = "Noise Reduction";
      this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
      this.headingNoiseReduction.Indent1 = 3;
      this.headingNoiseReduction.Indent2 = 0;
      this.headingNoiseReduction.Location = new System.Drawing.Point(2, 95);
      this.headingNoiseReduction.Name = "headingNoiseReduction";
      this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
      this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingNoiseReduction.Size = new System.Drawing.Size(275, 35);
      this.headingNoiseReduction.TabIndex = 29;
      this.headingNoiseReduction.TabStop = false;
      this.headingNoiseReduction.ValueEnum = 0;
      
      // paramSharpness
      this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
      this.paramSharpness.Caption = "Picture Sharpness";
      this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSharpness.Indent1 = 12;
      this.paramSharpness.Indent2 = 17;
      this.paramSharpness.Indent3 = 224;
      this.paramSharpness.Location = new System.Drawing.Point(2, 44);
      this.paramSharpness.Name = "paramSharpness";
      this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
      this.paramSharpness.Size = new System.Drawing.Size(275, 51);
      this.paramSharpness.TabIndex = 1;
      this.paramSharpness.ValueEnum = 0;
      
      // headingSharpness
      this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
      this.headingSharpness.Caption = "Sharpness Filters";
      this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
      this.headingSharpness.Indent1 = 3;
      this.headingSharpness.Indent2 = 0;
      this.headingSharpness.Location = new System.Drawing.Point(2, 9);
      this.headingSharpness.Name = "headingSharpness";
      this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
      this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingSharpness.Size = new System.Drawing.Size(275, 35);
      this.headingSharpness.TabIndex = 24;
      this.headingSharpness.TabStop = false;
      this.headingSharpness.ValueEnum = 0;
      
      // taskPaneOSD
      this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
      this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
      this.taskPaneOSD.Name = "taskPaneOSD";
      this.taskPaneOSD.Size = new System.Drawing.Size(279, 822);
      this.taskPaneOSD.TabIndex = 28;
      this.taskPaneOSD.Visible = false;
      
      // paramGroupOSDSettings
      this.paramGroupOSDSettings.AutoScroll = true;
      this.paramGroupOSDSettings.Controls.Add(this.paramOSDMessageBox);
      this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
      this.paramGroupOSDSettings.Controls.Add(this.paramOSDTransparency);
      this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
      this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
      this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
      this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
      this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
      this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.paramGroupOSDSettings.Size = new System.Drawing.Size(279, 822);
      this.paramGroupOSDSettings.TabIndex = 1;
      
      // paramOSDMessageBox
      this.paramOSDMessageBox.Caption = "Show messages";
      this.paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramOSDMessageBox.Indent1 = 17;
      this.paramOSDMessageBox.Indent2 = 0;
      this.paramOSDMessageBox.Location = new System.Drawing.Point(2, 178);
      this.paramOSDMessageBox.Name = "paramOSDMessageBox";
      this.paramOSDMessageBox.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMessageBox;
      this.paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
      this.paramOSDMessageBox.TabIndex = 3;
      this.paramOSDMessageBox.ValueEnum = 0;
      
      // paramOSDTimer
      this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
      this.paramOSDTimer.Caption = "Timer";
      this.paramOSDTimer.DisplayNames = new string[] {
          "Always on",
          "10 Seconds",
          "30 Seconds",
          "60 Seconds"};
      this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramOSDTimer.Indent1 = 12;
      this.paramOSDTimer.Indent2 = 130;
      this.paramOSDTimer.Indent3 = 248;
      this.paramOSDTimer.Location = new System.Drawing.Point(2, 137);
      this.paramOSDTimer.Name = "paramOSDTimer";
      this.paramOSDTimer.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
      this.paramOSDTimer.Size = new System.Drawing.Size(275, 41);
      this.paramOSDTimer.TabIndex = 2;
      this.paramOSDTimer.ValueEnum = 0;
      
      // paramOSDTransparency
      this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
      this.paramOSDTransparency.Caption = "Transparency";
      this.paramOSDTransparency.DisplayNames = new string[] {
          "0%",
          "25%",
          "50%",
          "75%"};
      this.paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramOSDTransparency.Indent1 = 12;
      this.paramOSDTransparency.Indent2 = 130;
      this.paramOSDTransparency.Indent3 = 248;
      this.paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
      this.paramOSDTransparency.Name = "paramOSDTransparency";
      this.paramOSDTransparency.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTransparency;
      this.paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
      this.paramOSDTransparency.TabIndex = 1;
      this.paramOSDTransparency.ValueEnum = 0;
      
      // paramOSDMenuPos
      this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
      this.paramOSDMenuPos.Caption = "Position";
      this.paramOSDMenuPos.DisplayNames = new string[] {
          "Top Left",
          "Top Right",
          "Bottom Left",
          "Bottom Right",
          "Center"};
      this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramOSDMenuPos.Indent1 = 12;
      this.paramOSDMenuPos.Indent2 = 130;
      this.paramOSDMenuPos.Indent3 = 248;
      this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
      this.paramOSDMenuPos.Name = "paramOSDMenuPos";
      this.paramOSDMenuPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
      this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
      this.paramOSDMenuPos.TabIndex = 0;
      this.paramOSDMenuPos.ValueEnum = 0;
      
      // paramOSDLanguage
      this.paramOSDLanguage.Caption = "Language";
      this.paramOSDLanguage.DisplayNames = new string[] {
          "English",
          "French",
          "Spanish",
          "German",
          "Simplified Chinese",
          "Japanese",
          "Korean"};
      this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramOSDLanguage.Indent1 = 12;
      this.paramOSDLanguage.Indent2 = 130;
      this.paramOSDLanguage.Indent3 = 248;
      this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
      this.paramOSDLanguage.Name = "paramOSDLanguage";
      this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
      this.paramOSDLanguage.Size = new System.Drawing.Size(275, 32);
      this.paramOSDLanguage.TabIndex = 4;
      this.paramOSDLanguage.ValueEnum = 0;
      
      // headingOSDSetup
      this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
      this.headingOSDSetup.Caption = "OSD Settings";
      this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingOSDSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingOSDSetup.Image")));
      this.headingOSDSetup.Indent1 = 3;
      this.headingOSDSetup.Indent2 = 0;
      this.headingOSDSetup.Location = new System.Drawing.Point(2, 9);
      this.headingOSDSetup.Name = "headingOSDSetup";
      this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingOSDSetup.Size = new System.Drawing.Size(275, 32);
      this.headingOSDSetup.TabIndex = 0;
      this.headingOSDSetup.TabStop = false;
      this.headingOSDSetup.ValueEnum = 0;
      
      // taskPaneSizePos
      this.taskPaneSizePos.Controls.Add(this.groupSizePos);
      this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
      this.taskPaneSizePos.Name = "taskPaneSizePos";
      this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
      this.taskPaneSizePos.TabIndex = 23;
      this.taskPaneSizePos.Visible = false;
      
      // groupSizePos
      this.groupSizePos.AutoScroll = true;
      this.groupSizePos.Controls.Add(this.headingGeometryPos);
      this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupSizePos.Location = new System.Drawing.Point(0, 0);
      this.groupSizePos.Name = "groupSizePos";
      this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupSizePos.Size = new System.Drawing.Size(279, 822);
      this.groupSizePos.TabIndex = 0;
      
      // headingGeometryPos
      this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
      this.headingGeometryPos.Caption = "Size and Position";
      this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
      this.headingGeometryPos.Indent1 = 3;
      this.headingGeometryPos.Indent2 = 0;
      this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
      this.headingGeometryPos.Name = "headingGeometryPos";
      this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
      this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
      this.headingGeometryPos.TabIndex = 14;
      this.headingGeometryPos.TabStop = false;
      this.headingGeometryPos.ValueEnum = 0;
      
      // taskPaneVGASetup
      this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
      this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
      this.taskPaneVGASetup.Name = "taskPaneVGASetup";
      this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
      this.taskPaneVGASetup.TabIndex = 17;
      
      // groupVGASetup
      this.groupVGASetup.AutoScroll = true;
      this.groupVGASetup.Controls.Add(this.paramVGASyncLevel);
      this.groupVGASetup.Controls.Add(this.paramVGATracking);
      this.groupVGASetup.Controls.Add(this.paramVGAPhase);
      this.groupVGASetup.Controls.Add(this.headingVGASetup);
      this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
      this.groupVGASetup.Name = "groupVGASetup";
      this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupVGASetup.Size = new System.Drawing.Size(279, 822);
      this.groupVGASetup.TabIndex = 0;
      
      // paramVGASyncLevel
      this.paramVGASyncLevel.BackColor = System.Drawing.Color.Transparent;
      this.paramVGASyncLevel.Caption = "Sync Level";
      this.paramVGASyncLevel.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramVGASyncLevel.Indent1 = 12;
      this.paramVGASyncLevel.Indent2 = 24;
      this.paramVGASyncLevel.Indent3 = 214;
      this.paramVGASyncLevel.Location = new System.Drawing.Point(2, 129);
      this.paramVGASyncLevel.Name = "paramVGASyncLevel";
      this.paramVGASyncLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramVGASyncLevel.Parameter = DRATEREX.Tools.ProjectorCommand.VGASyncLevel;
      this.paramVGASyncLevel.Size = new System.Drawing.Size(275, 44);
      this.paramVGASyncLevel.TabIndex = 21;
      this.paramVGASyncLevel.ValueEnum = 0;
      
      // paramVGATracking
      this.paramVGATracking.BackColor = System.Drawing.Color.Transparent;
      this.paramVGATracking.Caption = "Tracking";
      this.paramVGATracking.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramVGATracking.Indent1 = 12;
      this.paramVGATracking.Indent2 = 24;
      this.paramVGATracking.Indent3 = 214;
      this.paramVGATracking.Location = new System.Drawing.Point(2, 85);
      this.paramVGATracking.Name = "paramVGATracking";
      this.paramVGATracking.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramVGATracking.Parameter = DRATEREX.Tools.ProjectorCommand.VGATracking;
      this.paramVGATracking.Size = new System.Drawing.Size(275, 44);
      this.paramVGATracking.TabIndex = 1;
      this.paramVGATracking.ValueEnum = 0;
      
      // paramVGAPhase
      this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
      this.paramVGAPhase.Caption = "Phase";
      this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramVGAPhase.Indent1 = 12;
      this.paramVGAPhase.Indent2 = 24;
      this.paramVGAPhase.Indent3 = 214;
      this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
      this.paramVGAPhase.Name = "paramVGAPhase";
      this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramVGAPhase.Parameter = DRATEREX.Tools.ProjectorCommand.VGAPhase;
      this.paramVGAPhase.Size = new System.Drawing.Size(275, 44);
      this.paramVGAPhase.TabIndex = 0;
      this.paramVGAPhase.ValueEnum = 0;
      
      // headingVGASetup
      this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
      this.headingVGASetup.Caption = "VGA Setup";
      this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
      this.headingVGASetup.Indent1 = 3;
      this.headingVGASetup.Indent2 = 0;
      this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
      this.headingVGASetup.Name = "headingVGASetup";
      this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingVGASetup.Size = new System.Drawing.Size(275, 32);
      this.headingVGASetup.TabIndex = 20;
      this.headingVGASetup.TabStop = false;
      this.headingVGASetup.ValueEnum = 0;
      
      // taskPaneManualColorMatching
      this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
      this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
      this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
      this.taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
      this.taskPaneManualColorMatching.TabIndex = 36;
      this.taskPaneManualColorMatching.Visible = false;
      
      // groupManualColorMatching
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
      this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
      this.groupManualColorMatching.Name = "groupManualColorMatching";
      this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
      this.groupManualColorMatching.TabIndex = 0;
      
      // buttonResetManualColorMatch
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
      
      // expandableContainerColorWB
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
      this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerColorWB.TabIndex = 59;
      
      // paramColorWBBlue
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
      this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.WhiteBalanceBlue;
      this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
      this.paramColorWBBlue.TabIndex = 57;
      this.paramColorWBBlue.ValueEnum = 0;
      
      // paramColorWBGreen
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
      this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.WhiteBalanceGreen;
      this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
      this.paramColorWBGreen.TabIndex = 56;
      this.paramColorWBGreen.ValueEnum = 0;
      
      // paramColorWBRed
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
      this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.WhiteBalanceRed;
      this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
      this.paramColorWBRed.TabIndex = 55;
      this.paramColorWBRed.ValueEnum = 0;
      
      // expandableContainerColorYellow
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
      this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerColorYellow.TabIndex = 58;
      
      // paramColorYellowGain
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
      this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
      this.paramColorYellowGain.TabIndex = 57;
      this.paramColorYellowGain.ValueEnum = 0;
      
      // paramColorYellowSaturation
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
      this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
      this.paramColorYellowSaturation.TabIndex = 56;
      this.paramColorYellowSaturation.ValueEnum = 0;
      
      // paramColorYellowHue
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
      this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
      this.paramColorYellowHue.TabIndex = 55;
      this.paramColorYellowHue.ValueEnum = 0;
      
      // expandableContainerColorMagenta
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
      this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerColorMagenta.TabIndex = 57;
      
      // paramColorMagentaGain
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
      this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
      this.paramColorMagentaGain.TabIndex = 57;
      this.paramColorMagentaGain.ValueEnum = 0;
      
      // paramColorMagentaSaturation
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
      this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
      this.paramColorMagentaSaturation.TabIndex = 56;
      this.paramColorMagentaSaturation.ValueEnum = 0;
      
      // paramColorMagentaHue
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
      this.paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
      this.paramColorMagentaHue.TabIndex = 55;
      this.paramColorMagentaHue.ValueEnum = 0;
      
      // expandableContainerColorCyan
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
      this.expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerColorCyan.TabIndex = 56;
      
      // paramColorCyanGain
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
      this.paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
      this.paramColorCyanGain.TabIndex = 57;
      this.paramColorCyanGain.ValueEnum = 0;
      
      // paramColorCyanSaturation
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
      this.paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
      this.paramColorCyanSaturation.TabIndex = 56;
      this.paramColorCyanSaturation.ValueEnum = 0;
      
      // paramColorCyanHue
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
      this.paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
      this.paramColorCyanHue.TabIndex = 55;
      this.paramColorCyanHue.ValueEnum = 0;
      
      // expandableContainerColorBlue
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
      this.expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerColorBlue.TabIndex = 55;
      
      // paramColorBlueGain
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
      this.paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
      this.paramColorBlueGain.TabIndex = 57;
      this.paramColorBlueGain.ValueEnum = 0;
      
      // paramColorBlueSaturation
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
      this.paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
      this.paramColorBlueSaturation.TabIndex = 56;
      this.paramColorBlueSaturation.ValueEnum = 0;
      
      // paramColorBlueHue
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
      this.paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
      this.paramColorBlueHue.TabIndex = 55;
      this.paramColorBlueHue.ValueEnum = 0;
      
      // expandableContainerColorGreen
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
      this.expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerColorGreen.TabIndex = 54;
      
      // paramColorGreenGain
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
      this.paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
      this.paramColorGreenGain.TabIndex = 57;
      this.paramColorGreenGain.ValueEnum = 0;
      
      // paramColorGreenSaturation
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
      this.paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
      this.paramColorGreenSaturation.TabIndex = 56;
      this.paramColorGreenSaturation.ValueEnum = 0;
      
      // paramColorGreenHue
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
      this.paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
      this.paramColorGreenHue.TabIndex = 55;
      this.paramColorGreenHue.ValueEnum = 0;
      
      // expandableContainerColorRed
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
      this.expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerColorRed.TabIndex = 53;
      
      // paramColorRedGain
      this.paramColorRedGain.Caption = "Gain";
      this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorRedGain.Indent1 = 12;
      this.paramColorRedGain.Indent2 = 17;
      this.paramColorRedGain.Indent3 = 225;
      this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
      this.paramColorRedGain.Name = "paramColorRedGain";
      this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
      this.paramColorRedGain.Size = new System.Drawing.Size(275, 44);
      this.paramColorRedGain.TabIndex = 57;
      this.paramColorRedGain.ValueEnum = 0;
      
      // paramColorRedSaturation
      this.paramColorRedSaturation.Caption = "Saturation";
      this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorRedSaturation.Indent1 = 12;
      this.paramColorRedSaturation.Indent2 = 17;
      this.paramColorRedSaturation.Indent3 = 225;
      this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
      this.paramColorRedSaturation.Name = "paramColorRedSaturation";
      this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
      this.paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
      this.paramColorRedSaturation.TabIndex = 56;
      this.paramColorRedSaturation.ValueEnum = 0;
      
      // paramColorRedHue
      this.paramColorRedHue.Caption = "Hue";
      this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorRedHue.Indent1 = 12;
      this.paramColorRedHue.Indent2 = 17;
      this.paramColorRedHue.Indent3 = 225;
      this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
      this.paramColorRedHue.Name = "paramColorRedHue";
      this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
      this.paramColorRedHue.Size = new System.Drawing.Size(275, 44);
      this.paramColorRedHue.TabIndex = 55;
      this.paramColorRedHue.ValueEnum = 0;
      
      // paramAutoTestPattern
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
      
      // headingManualColorMatching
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
      
      // taskPaneLiftsAndGains
      this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
      this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
      this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
      this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
      this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
      this.taskPaneLiftsAndGains.TabIndex = 39;
      this.taskPaneLiftsAndGains.Visible = false;
      
      // parameterGroup1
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
      
      // buttonLiftsGainsReset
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
      
      // paramBlueGain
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
      
      // paramGreenGain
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
      
      // paramRedGain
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
      
      // headingRGBGain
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
      
      // paramBlueLift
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
      
      // paramGreenLift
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
      
      // paramRedLift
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
      
      // headingRGBLifts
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
      
      // taskPaneIR
      this.taskPaneIR.Controls.Add(this.groupIR);
      this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneIR.Location = new System.Drawing.Point(0, 0);
      this.taskPaneIR.Name = "taskPaneIR";
      this.taskPaneIR.Size = new System.Drawing.Size(279, 822);
      this.taskPaneIR.TabIndex = 30;
      this.taskPaneIR.Visible = false;
      
      // groupIR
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
      
      // buttonInfraredReset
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
      
      // paramInfraredCode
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
      
      // parameterHeading7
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
      
      // paramInfraredEnable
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
      
      // parameterHeading6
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
      
      // taskPaneGeometry
      this.taskPaneGeometry.Controls.Add(this.groupGeometry);
      this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
      this.taskPaneGeometry.Name = "taskPaneGeometry";
      this.taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
      this.taskPaneGeometry.TabIndex = 6;
      
      // groupGeometry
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
      
      // linkGeometryWarp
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
    }
  }
}
