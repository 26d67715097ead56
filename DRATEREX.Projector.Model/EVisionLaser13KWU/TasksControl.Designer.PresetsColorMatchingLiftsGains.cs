/*
 * Lays out the navigation links, the initially hidden preset, color-matching and lift/gain panes,
 * and part of the lens pane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Controls docked Top stack in reverse add order, so the heading added last sits at the
        /// top.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.linkSysSetup.Image = ((System.Drawing.Image) (resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNetworkSetup.Image = ((System.Drawing.Image) (resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.ValueEnum = 0;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVGASetup.Image = ((System.Drawing.Image) (resources.GetObject("linkVGASetup.Image")));
            this.linkVGASetup.Indent1 = 15;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new System.Drawing.Point(2, 390);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.ValueEnum = 0;
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingTasksSetup.Image = ((System.Drawing.Image) (resources.GetObject("headingTasksSetup.Image")));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 359);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(275, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            this.headingTasksSetup.ValueEnum = 0;
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image) (resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 324);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(275, 35);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkMemoryPresets.Caption = "Memory Presets";
            this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkMemoryPresets.Image = ((System.Drawing.Image) (resources.GetObject("linkMemoryPresets.Image")));
            this.linkMemoryPresets.Indent1 = 15;
            this.linkMemoryPresets.Indent2 = 0;
            this.linkMemoryPresets.Location = new System.Drawing.Point(2, 300);
            this.linkMemoryPresets.Name = "linkMemoryPresets";
            this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
            this.linkMemoryPresets.TabIndex = 20;
            this.linkMemoryPresets.ValueEnum = 0;
            this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
            this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPIPMode.Image = ((System.Drawing.Image) (resources.GetObject("linkPIPMode.Image")));
            this.linkPIPMode.Indent1 = 15;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
            this.linkPIPMode.TabIndex = 23;
            this.linkPIPMode.ValueEnum = 0;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image) (resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 252);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(275, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image) (resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 228);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(275, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = ((System.Drawing.Image) (resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.ValueEnum = 0;
            this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVideoFilters.Image = ((System.Drawing.Image) (resources.GetObject("linkVideoFilters.Image")));
            this.linkVideoFilters.Indent1 = 15;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.ValueEnum = 0;
            this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWarpMode.Image = ((System.Drawing.Image) (resources.GetObject("linkWarpMode.Image")));
            this.linkWarpMode.Indent1 = 15;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.ValueEnum = 0;
            this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizePosition.Image = ((System.Drawing.Image) (resources.GetObject("linkSizePosition.Image")));
            this.linkSizePosition.Indent1 = 15;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.ValueEnum = 0;
            this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image) (resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 108);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(275, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.ValueEnum = 0;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image) (resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(275, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image) (resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(275, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.ValueEnum = 0;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image) (resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(275, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.ValueEnum = 0;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image) (resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(275, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.ValueEnum = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            this.taskPanePresets.Controls.Add(this.groupPresets);
            this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.groupPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPresets.Location = new System.Drawing.Point(0, 0);
            this.groupPresets.Name = "groupPresets";
            this.groupPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPresets.Size = new System.Drawing.Size(279, 822);
            this.groupPresets.TabIndex = 0;

            this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSavePreset.Image = ((System.Drawing.Image) (resources.GetObject("buttonSavePreset.Image")));
            this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size(275, 30);
            this.buttonSavePreset.TabIndex = 4;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);
            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = ((System.Drawing.Image) (resources.GetObject("buttonRecallPreset.Image")));
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
            this.buttonRecallPreset.TabIndex = 3;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
            this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.DisplayNames = new string[] {
        "Preset A",
        "Preset B",
        "Preset C",
        "Preset D",
        "Default"};
            this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = global::DRATEREX.Tools.ProjectorCommand.RecallPreset;
            this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
            this.paramMemoryPreset.TabIndex = 2;
            this.paramMemoryPreset.ValueEnum = 0;
            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                                                                     System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingMemoryPresets.Image = ((System.Drawing.Image) (resources.GetObject("headingMemoryPresets.Image")));
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new System.Drawing.Size(275, 37);
            this.headingMemoryPresets.TabIndex = 1;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;
            this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
            this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
            this.groupManualColorMatching.Name = "groupManualColorMatching";
            this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
            this.groupManualColorMatching.TabIndex = 0;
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
            this.expandableContainerColorWB.Caption = "White Balance";
            this.expandableContainerColorWB.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorWB.CollapseImage")));
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
            this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorWB.ExpandedHeight = 161;
            this.expandableContainerColorWB.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorWB.ExpandImage")));
            this.expandableContainerColorWB.IsExpanded = false;
            this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
            this.expandableContainerColorWB.Name = "expandableContainerColorWB";
            this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorWB.TabIndex = 59;
            this.paramColorWBBlue.Caption = "Blue";
            this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBBlue.Indent1 = 12;
            this.paramColorWBBlue.Indent2 = 17;
            this.paramColorWBBlue.Indent3 = 52;
            this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
            this.paramColorWBBlue.Name = "paramColorWBBlue";
            this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorWBBlue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
            this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBBlue.TabIndex = 57;
            this.paramColorWBBlue.ValueEnum = 0;
            this.paramColorWBGreen.Caption = "Green";
            this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBGreen.Indent1 = 12;
            this.paramColorWBGreen.Indent2 = 17;
            this.paramColorWBGreen.Indent3 = 52;
            this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
            this.paramColorWBGreen.Name = "paramColorWBGreen";
            this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorWBGreen.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
            this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBGreen.TabIndex = 56;
            this.paramColorWBGreen.ValueEnum = 0;
            this.paramColorWBRed.Caption = "Red";
            this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBRed.Indent1 = 12;
            this.paramColorWBRed.Indent2 = 17;
            this.paramColorWBRed.Indent3 = 52;
            this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
            this.paramColorWBRed.Name = "paramColorWBRed";
            this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorWBRed.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
            this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
            this.paramColorWBRed.TabIndex = 55;
            this.paramColorWBRed.ValueEnum = 0;
            this.expandableContainerColorYellow.Caption = "Yellow";
            this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorYellow.CollapseImage")));
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
            this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorYellow.ExpandedHeight = 161;
            this.expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorYellow.ExpandImage")));
            this.expandableContainerColorYellow.IsExpanded = false;
            this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
            this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorYellow.TabIndex = 58;
            this.paramColorYellowGain.Caption = "Gain";
            this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowGain.Indent1 = 12;
            this.paramColorYellowGain.Indent2 = 17;
            this.paramColorYellowGain.Indent3 = 52;
            this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorYellowGain.Name = "paramColorYellowGain";
            this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorYellowGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
            this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowGain.TabIndex = 57;
            this.paramColorYellowGain.ValueEnum = 0;
            this.paramColorYellowSaturation.Caption = "Saturation";
            this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowSaturation.Indent1 = 12;
            this.paramColorYellowSaturation.Indent2 = 17;
            this.paramColorYellowSaturation.Indent3 = 52;
            this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorYellowSaturation.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
            this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowSaturation.TabIndex = 56;
            this.paramColorYellowSaturation.ValueEnum = 0;
            this.paramColorYellowHue.Caption = "Hue";
            this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowHue.Indent1 = 12;
            this.paramColorYellowHue.Indent2 = 17;
            this.paramColorYellowHue.Indent3 = 52;
            this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorYellowHue.Name = "paramColorYellowHue";
            this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorYellowHue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
            this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorYellowHue.TabIndex = 55;
            this.paramColorYellowHue.ValueEnum = 0;
            this.expandableContainerColorMagenta.Caption = "Magenta";
            this.expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
            this.expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorMagenta.ExpandedHeight = 161;
            this.expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
            this.expandableContainerColorMagenta.IsExpanded = false;
            this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
            this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
            this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorMagenta.TabIndex = 57;
            this.paramColorMagentaGain.Caption = "Gain";
            this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaGain.Indent1 = 12;
            this.paramColorMagentaGain.Indent2 = 17;
            this.paramColorMagentaGain.Indent3 = 52;
            this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorMagentaGain.Name = "paramColorMagentaGain";
            this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorMagentaGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
            this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaGain.TabIndex = 57;
            this.paramColorMagentaGain.ValueEnum = 0;
            this.paramColorMagentaSaturation.Caption = "Saturation";
            this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaSaturation.Indent1 = 12;
            this.paramColorMagentaSaturation.Indent2 = 17;
            this.paramColorMagentaSaturation.Indent3 = 52;
            this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorMagentaSaturation.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
            this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaSaturation.TabIndex = 56;
            this.paramColorMagentaSaturation.ValueEnum = 0;
            this.paramColorMagentaHue.Caption = "Hue";
            this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaHue.Indent1 = 12;
            this.paramColorMagentaHue.Indent2 = 17;
            this.paramColorMagentaHue.Indent3 = 52;
            this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorMagentaHue.Name = "paramColorMagentaHue";
            this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorMagentaHue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
            this.paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorMagentaHue.TabIndex = 55;
            this.paramColorMagentaHue.ValueEnum = 0;
            this.expandableContainerColorCyan.Caption = "Cyan";
            this.expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorCyan.CollapseImage")));
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
            this.expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorCyan.ExpandedHeight = 161;
            this.expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorCyan.ExpandImage")));
            this.expandableContainerColorCyan.IsExpanded = false;
            this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
            this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
            this.expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorCyan.TabIndex = 56;
            this.paramColorCyanGain.Caption = "Gain";
            this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanGain.Indent1 = 12;
            this.paramColorCyanGain.Indent2 = 17;
            this.paramColorCyanGain.Indent3 = 52;
            this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorCyanGain.Name = "paramColorCyanGain";
            this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorCyanGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
            this.paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorCyanGain.TabIndex = 57;
            this.paramColorCyanGain.ValueEnum = 0;
            this.paramColorCyanSaturation.Caption = "Saturation";
            this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanSaturation.Indent1 = 12;
            this.paramColorCyanSaturation.Indent2 = 17;
            this.paramColorCyanSaturation.Indent3 = 52;
            this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
            this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorCyanSaturation.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
            this.paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorCyanSaturation.TabIndex = 56;
            this.paramColorCyanSaturation.ValueEnum = 0;
            this.paramColorCyanHue.Caption = "Hue";
            this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanHue.Indent1 = 12;
            this.paramColorCyanHue.Indent2 = 17;
            this.paramColorCyanHue.Indent3 = 52;
            this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorCyanHue.Name = "paramColorCyanHue";
            this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorCyanHue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
            this.paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorCyanHue.TabIndex = 55;
            this.paramColorCyanHue.ValueEnum = 0;
            this.expandableContainerColorBlue.Caption = "Blue";
            this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorBlue.CollapseImage")));
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
            this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorBlue.ExpandedHeight = 161;
            this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorBlue.ExpandImage")));
            this.expandableContainerColorBlue.IsExpanded = false;
            this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
            this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
            this.expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorBlue.TabIndex = 55;
            this.paramColorBlueGain.Caption = "Gain";
            this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueGain.Indent1 = 12;
            this.paramColorBlueGain.Indent2 = 17;
            this.paramColorBlueGain.Indent3 = 52;
            this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorBlueGain.Name = "paramColorBlueGain";
            this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorBlueGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
            this.paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorBlueGain.TabIndex = 57;
            this.paramColorBlueGain.ValueEnum = 0;
            this.paramColorBlueSaturation.Caption = "Saturation";
            this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueSaturation.Indent1 = 12;
            this.paramColorBlueSaturation.Indent2 = 17;
            this.paramColorBlueSaturation.Indent3 = 52;
            this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorBlueSaturation.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
            this.paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorBlueSaturation.TabIndex = 56;
            this.paramColorBlueSaturation.ValueEnum = 0;
            this.paramColorBlueHue.Caption = "Hue";
            this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueHue.Indent1 = 12;
            this.paramColorBlueHue.Indent2 = 17;
            this.paramColorBlueHue.Indent3 = 52;
            this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorBlueHue.Name = "paramColorBlueHue";
            this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorBlueHue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
            this.paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorBlueHue.TabIndex = 55;
            this.paramColorBlueHue.ValueEnum = 0;
            this.expandableContainerColorGreen.Caption = "Green";
            this.expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorGreen.CollapseImage")));
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
            this.expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorGreen.ExpandedHeight = 161;
            this.expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorGreen.ExpandImage")));
            this.expandableContainerColorGreen.IsExpanded = false;
            this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
            this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
            this.expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorGreen.TabIndex = 54;
            this.paramColorGreenGain.Caption = "Gain";
            this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenGain.Indent1 = 12;
            this.paramColorGreenGain.Indent2 = 17;
            this.paramColorGreenGain.Indent3 = 52;
            this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorGreenGain.Name = "paramColorGreenGain";
            this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorGreenGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
            this.paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorGreenGain.TabIndex = 57;
            this.paramColorGreenGain.ValueEnum = 0;
            this.paramColorGreenSaturation.Caption = "Saturation";
            this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenSaturation.Indent1 = 12;
            this.paramColorGreenSaturation.Indent2 = 17;
            this.paramColorGreenSaturation.Indent3 = 52;
            this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorGreenSaturation.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
            this.paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorGreenSaturation.TabIndex = 56;
            this.paramColorGreenSaturation.ValueEnum = 0;
            this.paramColorGreenHue.Caption = "Hue";
            this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenHue.Indent1 = 12;
            this.paramColorGreenHue.Indent2 = 17;
            this.paramColorGreenHue.Indent3 = 52;
            this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorGreenHue.Name = "paramColorGreenHue";
            this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorGreenHue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
            this.paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorGreenHue.TabIndex = 55;
            this.paramColorGreenHue.ValueEnum = 0;
            this.expandableContainerColorRed.Caption = "Red";
            this.expandableContainerColorRed.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorRed.CollapseImage")));
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
            this.expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorRed.ExpandedHeight = 161;
            this.expandableContainerColorRed.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerColorRed.ExpandImage")));
            this.expandableContainerColorRed.IsExpanded = false;
            this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
            this.expandableContainerColorRed.Name = "expandableContainerColorRed";
            this.expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerColorRed.TabIndex = 53;
            this.paramColorRedGain.Caption = "Gain";
            this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedGain.Indent1 = 12;
            this.paramColorRedGain.Indent2 = 17;
            this.paramColorRedGain.Indent3 = 52;
            this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorRedGain.Name = "paramColorRedGain";
            this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorRedGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGGainRed;
            this.paramColorRedGain.Size = new System.Drawing.Size(275, 44);
            this.paramColorRedGain.TabIndex = 57;
            this.paramColorRedGain.ValueEnum = 0;
            this.paramColorRedSaturation.Caption = "Saturation";
            this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedSaturation.Indent1 = 12;
            this.paramColorRedSaturation.Indent2 = 17;
            this.paramColorRedSaturation.Indent3 = 52;
            this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorRedSaturation.Name = "paramColorRedSaturation";
            this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorRedSaturation.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
            this.paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
            this.paramColorRedSaturation.TabIndex = 56;
            this.paramColorRedSaturation.ValueEnum = 0;
            this.paramColorRedHue.Caption = "Hue";
            this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedHue.Indent1 = 12;
            this.paramColorRedHue.Indent2 = 17;
            this.paramColorRedHue.Indent3 = 52;
            this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorRedHue.Name = "paramColorRedHue";
            this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramColorRedHue.Parameter = global::DRATEREX.Tools.ProjectorCommand.HSGHueRed;
            this.paramColorRedHue.Size = new System.Drawing.Size(275, 44);
            this.paramColorRedHue.TabIndex = 55;
            this.paramColorRedHue.ValueEnum = 0;
            this.paramAutoTestPattern.Caption = "Auto Test Pattern";
            this.paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoTestPattern.Indent1 = 17;
            this.paramAutoTestPattern.Indent2 = 0;
            this.paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
            this.paramAutoTestPattern.Name = "paramAutoTestPattern";
            this.paramAutoTestPattern.Parameter = global::DRATEREX.Tools.ProjectorCommand.AutoTestPattern;
            this.paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
            this.paramAutoTestPattern.TabIndex = 61;
            this.paramAutoTestPattern.ValueEnum = 0;
            this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.headingManualColorMatching.Caption = "Manual Color Matching";
            this.headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                                                                           System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingManualColorMatching.Image = ((System.Drawing.Image) (resources.GetObject("headingManualColorMatching.Image")));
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

            this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
            this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
            this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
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
            this.parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup1.Location = new System.Drawing.Point(0, 9);
            this.parameterGroup1.Name = "parameterGroup1";
            this.parameterGroup1.Size = new System.Drawing.Size(279, 813);
            this.parameterGroup1.TabIndex = 17;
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
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 52;
            this.paramBlueGain.Location = new System.Drawing.Point(0, 249);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramBlueGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size(279, 45);
            this.paramBlueGain.TabIndex = 24;
            this.paramBlueGain.ValueEnum = 0;
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 52;
            this.paramGreenGain.Location = new System.Drawing.Point(0, 214);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramGreenGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size(279, 35);
            this.paramGreenGain.TabIndex = 23;
            this.paramGreenGain.ValueEnum = 0;
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 52;
            this.paramRedGain.Location = new System.Drawing.Point(0, 179);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramRedGain.Parameter = global::DRATEREX.Tools.ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size(279, 35);
            this.paramRedGain.TabIndex = 21;
            this.paramRedGain.ValueEnum = 0;
            this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBGain.Caption = "RGB Gain";
            this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                                                               System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingRGBGain.Image = ((System.Drawing.Image) (resources.GetObject("headingRGBGain.Image")));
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
            this.paramBlueLift.Indent3 = 52;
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
            this.paramGreenLift.Indent3 = 52;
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
            this.paramRedLift.Indent3 = 52;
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
            this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                                                                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingRGBLifts.Image = ((System.Drawing.Image) (resources.GetObject("headingRGBLifts.Image")));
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

            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLens.TabIndex = 3;

            this.groupLens.AutoScroll = true;
            this.groupLens.Controls.Add(this.paramLensType);
            this.groupLens.Controls.Add(this.parameterHeading5);
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.parameterHeading3);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);
            this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLens.Location = new System.Drawing.Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLens.Size = new System.Drawing.Size(279, 822);
            this.groupLens.TabIndex = 0;
            this.paramLensType.Caption = "Lens type";
            this.paramLensType.DisplayNames = new string[] { "non-UST", "UST lens" };
            this.paramLensType.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensType.Indent1 = 12;
            this.paramLensType.Indent2 = 118;
            this.paramLensType.Indent3 = 248;
            this.paramLensType.Location = new System.Drawing.Point(2, 489);
            this.paramLensType.Name = "paramLensType";
            this.paramLensType.Parameter = global::DRATEREX.Tools.ProjectorCommand.LensType;
            this.paramLensType.Size = new System.Drawing.Size(275, 26);
            this.paramLensType.TabIndex = 12;
            this.paramLensType.ValueEnum = 0;
            this.parameterHeading5.Caption = "Further Options";
            this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading5.Image = ((System.Drawing.Image) (resources.GetObject("parameterHeading5.Image")));
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new System.Drawing.Point(2, 463);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading5.Size = new System.Drawing.Size(275, 26);
            this.parameterHeading5.TabIndex = 11;
            this.parameterHeading5.ValueEnum = 0;
            this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 354);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
            this.panelLensSaveRecall.TabIndex = 10;
            this.buttonLensClear.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensClear.Image")));
            this.buttonLensClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensClear.Location = new System.Drawing.Point(164, 46);
            this.buttonLensClear.Name = "buttonLensClear";
            this.buttonLensClear.Size = new System.Drawing.Size(98, 24);
            this.buttonLensClear.TabIndex = 28;
            this.buttonLensClear.Text = "Clear Lens";
            this.buttonLensClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensClear.UseVisualStyleBackColor = true;
            this.buttonLensClear.Click += new System.EventHandler(this.buttonLensClear_Click);
            this.buttonLensRecall.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensRecall.Image")));
            this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensRecall.Location = new System.Drawing.Point(12, 73);
            this.buttonLensRecall.Name = "buttonLensRecall";
            this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
            this.buttonLensRecall.TabIndex = 3;
            this.buttonLensRecall.Text = "Recall Lens";
            this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensRecall.UseVisualStyleBackColor = true;
            this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
            this.buttonLensSave.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensSave.Image")));
            this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSave.Location = new System.Drawing.Point(12, 46);
            this.buttonLensSave.Name = "buttonLensSave";
            this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSave.TabIndex = 2;
            this.buttonLensSave.Text = "Save Lens";
            this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSave.UseVisualStyleBackColor = true;
            this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
            this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
            this.nudLensMemory.Maximum = new decimal(new int[] {
        10,
        0,
        0,
        0});
            this.nudLensMemory.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            this.nudLensMemory.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";
            this.parameterHeading3.Caption = "Save / Recall";
            this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading3.Image = ((System.Drawing.Image) (resources.GetObject("parameterHeading3.Image")));
            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;
        }
    }
}
