using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.EVision7500
{
    /// <summary>
    /// Task pane containing a collapsable list of controls for configuring an 
    /// EVision Series projector
    /// </summary>
    public partial class TasksControl : UserControl, DRATEREX.Projector.ITasksControl
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 46);
            this.paramCustomWarp.TabIndex = 58;
            this.paramCustomWarp.ValueEnum = 0;
            // 
            // panelWarpSettings
            // 
            this.panelWarpSettings.Controls.Add(this.cboWarpMode);
            this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
            this.panelWarpSettings.Controls.Add(this.labelWarpMode);
            this.panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWarpSettings.Location = new System.Drawing.Point(2, 41);
            this.panelWarpSettings.Name = "panelWarpSettings";
            this.panelWarpSettings.Size = new System.Drawing.Size(275, 75);
            this.panelWarpSettings.TabIndex = 53;
            // 
            // cboWarpMode
            // 
            this.cboWarpMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboWarpMode.FormattingEnabled = true;
            this.cboWarpMode.Location = new System.Drawing.Point(110, 16);
            this.cboWarpMode.Name = "cboWarpMode";
            this.cboWarpMode.Size = new System.Drawing.Size(159, 23);
            this.cboWarpMode.TabIndex = 3;
            this.cboWarpMode.SelectedIndexChanged += new System.EventHandler(this.cboWarpMode_SelectedIndexChanged);
            // 
            // buttonResetWarp
            // 
            this.buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonResetWarp.Location = new System.Drawing.Point(193, 45);
            this.buttonResetWarp.Name = "buttonResetWarp";
            this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
            this.buttonResetWarp.TabIndex = 2;
            this.buttonResetWarp.Text = "Reset Warp";
            this.buttonResetWarp.UseVisualStyleBackColor = true;
            this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
            // 
            // labelWarpMode
            // 
            this.labelWarpMode.AutoSize = true;
            this.labelWarpMode.Location = new System.Drawing.Point(13, 21);
            this.labelWarpMode.Name = "labelWarpMode";
            this.labelWarpMode.Size = new System.Drawing.Size(69, 15);
            this.labelWarpMode.TabIndex = 1;
            this.labelWarpMode.Text = "Warp Mode";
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
            this.groupTasks.Controls.Add(this.linkWarpMode);
            this.groupTasks.Controls.Add(this.linkSizePosition);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(279, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // linkSysSetup
            // 
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.ValueEnum = 0;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            // 
            // linkVGASetup
            // 
            this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
            this.linkVGASetup.Indent1 = 15;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new System.Drawing.Point(2, 390);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.ValueEnum = 0;
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            // 
            // headingTasksSetup
            // 
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 324);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(275, 35);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkMemoryPresets
            // 
            this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkMemoryPresets.Caption = "Memory Presets";
            this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkMemoryPresets.Image")));
            this.linkMemoryPresets.Indent1 = 15;
            this.linkMemoryPresets.Indent2 = 0;
            this.linkMemoryPresets.Location = new System.Drawing.Point(2, 300);
            this.linkMemoryPresets.Name = "linkMemoryPresets";
            this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
            this.linkMemoryPresets.TabIndex = 20;
            this.linkMemoryPresets.ValueEnum = 0;
            this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
            // 
            // linkPIPMode
            // 
            this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
            this.linkPIPMode.Indent1 = 15;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
            this.linkPIPMode.TabIndex = 23;
            this.linkPIPMode.ValueEnum = 0;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 252);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(275, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLaser
            // 
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 228);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(275, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            // 
            // linkEdgeBlend
            // 
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.ValueEnum = 0;
            this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            // 
            // linkVideoFilters
            // 
            this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
            this.linkVideoFilters.Indent1 = 15;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.ValueEnum = 0;
            this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            // 
            // linkWarpMode
            // 
            this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
            this.linkWarpMode.Indent1 = 15;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.ValueEnum = 0;
            this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            // 
            // linkSizePosition
            // 
            this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
            this.linkSizePosition.Indent1 = 15;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.ValueEnum = 0;
            this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            // 
            // linkGeometry
            // 
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 108);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(275, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.ValueEnum = 0;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(275, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // 
            // linkImage
            // 
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(275, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.ValueEnum = 0;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            // 
            // linkLens
            // 
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(275, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.ValueEnum = 0;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // 
            // linkInput
            // 
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(275, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.ValueEnum = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            // 
            // taskPaneVideoFilters
            // 
            this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVideoFilters.TabIndex = 14;
            // 
            // groupVideoFilters
            // 
            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add(this.paramResetNoiseReductionButton);
            this.groupVideoFilters.Controls.Add(this.paramVertNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramHorzNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramMosquitoNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramBlockNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramTemporalNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramSharpness);
            this.groupVideoFilters.Controls.Add(this.headingSharpness);
            this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.groupVideoFilters.TabIndex = 0;
            // 
            // paramResetNoiseReductionButton
            // 
            this.paramResetNoiseReductionButton.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.paramResetNoiseReductionButton.ButtonWidth = 78;
            this.paramResetNoiseReductionButton.Caption = "Reset";
            this.paramResetNoiseReductionButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResetNoiseReductionButton.Indent1 = 8;
            this.paramResetNoiseReductionButton.Indent2 = 0;
            this.paramResetNoiseReductionButton.Location = new System.Drawing.Point(2, 265);
            this.paramResetNoiseReductionButton.Name = "paramResetNoiseReductionButton";
            this.paramResetNoiseReductionButton.Size = new System.Drawing.Size(275, 30);
            this.paramResetNoiseReductionButton.TabIndex = 35;
            this.paramResetNoiseReductionButton.ValueEnum = 0;
            this.paramResetNoiseReductionButton.Clicked += new System.EventHandler(this.buttonResetNoiseReduction_Clicked);
            // 
            // paramVertNoiseReduction
            // 
            this.paramVertNoiseReduction.Caption = "Vertical";
            this.paramVertNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVertNoiseReduction.Indent1 = 12;
            this.paramVertNoiseReduction.Indent2 = 135;
            this.paramVertNoiseReduction.Indent3 = 245;
            this.paramVertNoiseReduction.Location = new System.Drawing.Point(2, 234);
            this.paramVertNoiseReduction.Name = "paramVertNoiseReduction";
            this.paramVertNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.VerticalNoiseReduction;
            this.paramVertNoiseReduction.Size = new System.Drawing.Size(275, 31);
            this.paramVertNoiseReduction.TabIndex = 34;
            this.paramVertNoiseReduction.ValueEnum = 0;
            // 
            // paramHorzNoiseReduction
            // 
            this.paramHorzNoiseReduction.Caption = "Horizontal";
            this.paramHorzNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHorzNoiseReduction.Indent1 = 12;
            this.paramHorzNoiseReduction.Indent2 = 135;
            this.paramHorzNoiseReduction.Indent3 = 245;
            this.paramHorzNoiseReduction.Location = new System.Drawing.Point(2, 208);
            this.paramHorzNoiseReduction.Name = "paramHorzNoiseReduction";
            this.paramHorzNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.HorizontalNoiseReduction;
            this.paramHorzNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramHorzNoiseReduction.TabIndex = 33;
            this.paramHorzNoiseReduction.ValueEnum = 0;
            // 
            // paramMosquitoNoiseReduction
            // 
            this.paramMosquitoNoiseReduction.Caption = "Mosquito";
            this.paramMosquitoNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMosquitoNoiseReduction.Indent1 = 12;
            this.paramMosquitoNoiseReduction.Indent2 = 135;
            this.paramMosquitoNoiseReduction.Indent3 = 245;
            this.paramMosquitoNoiseReduction.Location = new System.Drawing.Point(2, 182);
            this.paramMosquitoNoiseReduction.Name = "paramMosquitoNoiseReduction";
            this.paramMosquitoNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.MosquitoNoiseReduction;
            this.paramMosquitoNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramMosquitoNoiseReduction.TabIndex = 32;
            this.paramMosquitoNoiseReduction.ValueEnum = 0;
            // 
            // paramBlockNoiseReduction
            // 
            this.paramBlockNoiseReduction.Caption = "Block";
            this.paramBlockNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlockNoiseReduction.Indent1 = 12;
            this.paramBlockNoiseReduction.Indent2 = 135;
            this.paramBlockNoiseReduction.Indent3 = 245;
            this.paramBlockNoiseReduction.Location = new System.Drawing.Point(2, 156);
            this.paramBlockNoiseReduction.Name = "paramBlockNoiseReduction";
            this.paramBlockNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.BlockNoiseReduction;
            this.paramBlockNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramBlockNoiseReduction.TabIndex = 31;
            this.paramBlockNoiseReduction.ValueEnum = 0;
            // 
            // paramTemporalNoiseReduction
            // 
            this.paramTemporalNoiseReduction.Caption = "Temporal";
            this.paramTemporalNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTemporalNoiseReduction.Indent1 = 12;
            this.paramTemporalNoiseReduction.Indent2 = 135;
            this.paramTemporalNoiseReduction.Indent3 = 245;
            this.paramTemporalNoiseReduction.Location = new System.Drawing.Point(2, 130);
            this.paramTemporalNoiseReduction.Name = "paramTemporalNoiseReduction";
            this.paramTemporalNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.TemporalNoiseReduction;
            this.paramTemporalNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramTemporalNoiseReduction.TabIndex = 30;
            this.paramTemporalNoiseReduction.ValueEnum = 0;
            // 
            // headingNoiseReduction
            // 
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
            // 
            // paramSharpness
            // 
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
            // 
            // headingSharpness
            // 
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
            // 
            // taskPaneVGASetup
            // 
            this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
            this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVGASetup.Name = "taskPaneVGASetup";
            this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVGASetup.TabIndex = 17;
            // 
            // groupVGASetup
            // 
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
            // 
            // paramVGASyncLevel
            // 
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
            // 
            // paramVGATracking
            // 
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
            // 
            // paramVGAPhase
            // 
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
            // 
            // headingVGASetup
            // 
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
            // 
            // taskPaneThermalInformation
            // 
            this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
            this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
            this.taskPaneThermalInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneThermalInformation.TabIndex = 33;
            this.taskPaneThermalInformation.Visible = false;
            // 
            // groupThermalInformation
            // 
            this.groupThermalInformation.AutoScroll = true;
            this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
            this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
            this.groupThermalInformation.Controls.Add(this.paramRadiatorInTemp);
            this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
            this.groupThermalInformation.Controls.Add(this.parameterHeading9);
            this.groupThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.groupThermalInformation.Name = "groupThermalInformation";
            this.groupThermalInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupThermalInformation.Size = new System.Drawing.Size(279, 822);
            this.groupThermalInformation.TabIndex = 0;
            // 
            // paramWaterPumpSpeed
            // 
            this.paramWaterPumpSpeed.Caption = "Water pump speed";
            this.paramWaterPumpSpeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWaterPumpSpeed.Indent1 = 12;
            this.paramWaterPumpSpeed.Indent2 = 120;
            this.paramWaterPumpSpeed.Location = new System.Drawing.Point(2, 176);
            this.paramWaterPumpSpeed.MultiLineHeight = 23;
            this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
            this.paramWaterPumpSpeed.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
            this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
            this.paramWaterPumpSpeed.TabIndex = 8;
            this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWaterPumpSpeed.ValueEnum = 0;
            // 
            // paramLaserBank2Temp
            // 
            this.paramLaserBank2Temp.Caption = "Laser bank 2";
            this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank2Temp.Indent1 = 12;
            this.paramLaserBank2Temp.Indent2 = 120;
            this.paramLaserBank2Temp.Location = new System.Drawing.Point(2, 149);
            this.paramLaserBank2Temp.MultiLineHeight = 23;
            this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
            this.paramLaserBank2Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank2Temperature;
            this.paramLaserBank2Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank2Temp.TabIndex = 6;
            this.paramLaserBank2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank2Temp.ValueEnum = 0;
            // 
            // paramLaserBank1Temp
            // 
            this.paramLaserBank1Temp.Caption = "Laser bank 1";
            this.paramLaserBank1Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank1Temp.Indent1 = 12;
            this.paramLaserBank1Temp.Indent2 = 120;
            this.paramLaserBank1Temp.Location = new System.Drawing.Point(2, 122);
            this.paramLaserBank1Temp.MultiLineHeight = 23;
            this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
            this.paramLaserBank1Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank1Temperature;
            this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank1Temp.TabIndex = 5;
            this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank1Temp.ValueEnum = 0;
            // 
            // paramDmdTemp
            // 
            this.paramDmdTemp.Caption = "DMD";
            this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdTemp.Indent1 = 12;
            this.paramDmdTemp.Indent2 = 120;
            this.paramDmdTemp.Location = new System.Drawing.Point(2, 95);
            this.paramDmdTemp.MultiLineHeight = 23;
            this.paramDmdTemp.Name = "paramDmdTemp";
            this.paramDmdTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdTemperature;
            this.paramDmdTemp.Size = new System.Drawing.Size(275, 27);
            this.paramDmdTemp.TabIndex = 4;
            this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTemp.ValueEnum = 0;
            // 
            // paramRadiatorInTemp
            // 
            this.paramRadiatorInTemp.Caption = "Radiator in";
            this.paramRadiatorInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRadiatorInTemp.Indent1 = 12;
            this.paramRadiatorInTemp.Indent2 = 120;
            this.paramRadiatorInTemp.Location = new System.Drawing.Point(2, 68);
            this.paramRadiatorInTemp.MultiLineHeight = 23;
            this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
            this.paramRadiatorInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.RadiatorInTemperature;
            this.paramRadiatorInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramRadiatorInTemp.TabIndex = 3;
            this.paramRadiatorInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramRadiatorInTemp.ValueEnum = 0;
            // 
            // paramPowerInTemp
            // 
            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 120;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 41);
            this.paramPowerInTemp.MultiLineHeight = 23;
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
            this.paramPowerInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramPowerInTemp.TabIndex = 2;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerInTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading9.TabIndex = 1;
            this.parameterHeading9.ValueEnum = 0;
            // 
            // taskPaneSystemInformation
            // 
            this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);
            this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
            this.taskPaneSystemInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSystemInformation.TabIndex = 32;
            this.taskPaneSystemInformation.Visible = false;
            // 
            // groupSystemInformation
            // 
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
            this.groupSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.groupSystemInformation.Name = "groupSystemInformation";
            this.groupSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSystemInformation.Size = new System.Drawing.Size(279, 822);
            this.groupSystemInformation.TabIndex = 0;
            // 
            // paramPortraitDegree
            // 
            this.paramPortraitDegree.Caption = "Portrait Degree";
            this.paramPortraitDegree.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPortraitDegree.Indent1 = 12;
            this.paramPortraitDegree.Indent2 = 109;
            this.paramPortraitDegree.Location = new System.Drawing.Point(2, 270);
            this.paramPortraitDegree.MultiLineHeight = 23;
            this.paramPortraitDegree.Name = "paramPortraitDegree";
            this.paramPortraitDegree.Parameter = DRATEREX.Tools.ProjectorCommand.PortraitDegree;
            this.paramPortraitDegree.Size = new System.Drawing.Size(275, 35);
            this.paramPortraitDegree.TabIndex = 30;
            this.paramPortraitDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPortraitDegree.ValueEnum = 0;
            // 
            // paramTiltDegree
            // 
            this.paramTiltDegree.Caption = "Tilt Degree";
            this.paramTiltDegree.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTiltDegree.Indent1 = 12;
            this.paramTiltDegree.Indent2 = 109;
            this.paramTiltDegree.Location = new System.Drawing.Point(2, 243);
            this.paramTiltDegree.MultiLineHeight = 23;
            this.paramTiltDegree.Name = "paramTiltDegree";
            this.paramTiltDegree.Parameter = DRATEREX.Tools.ProjectorCommand.TiltDegree;
            this.paramTiltDegree.Size = new System.Drawing.Size(275, 27);
            this.paramTiltDegree.TabIndex = 29;
            this.paramTiltDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTiltDegree.ValueEnum = 0;
            // 
            // paramTilt
            // 
            this.paramTilt.Caption = "Tilt";
            this.paramTilt.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTilt.Indent1 = 12;
            this.paramTilt.Indent2 = 109;
            this.paramTilt.Location = new System.Drawing.Point(2, 216);
            this.paramTilt.MultiLineHeight = 23;
            this.paramTilt.Name = "paramTilt";
            this.paramTilt.Parameter = DRATEREX.Tools.ProjectorCommand.Tilt;
            this.paramTilt.Size = new System.Drawing.Size(275, 27);
            this.paramTilt.TabIndex = 28;
            this.paramTilt.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTilt.ValueEnum = 0;
            // 
            // headerTilt
            // 
            this.headerTilt.Caption = "Tilt Information";
            this.headerTilt.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerTilt.Image = ((System.Drawing.Image)(resources.GetObject("headerTilt.Image")));
            this.headerTilt.Indent1 = 3;
            this.headerTilt.Indent2 = 0;
            this.headerTilt.Location = new System.Drawing.Point(2, 184);
            this.headerTilt.Name = "headerTilt";
            this.headerTilt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headerTilt.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headerTilt.Size = new System.Drawing.Size(275, 32);
            this.headerTilt.TabIndex = 27;
            this.headerTilt.ValueEnum = 0;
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
            this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPowerInfo;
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
            this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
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
            this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;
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
            this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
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
            // taskPaneSizePos
            // 
            this.taskPaneSizePos.Controls.Add(this.groupSizePos);
            this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSizePos.Name = "taskPaneSizePos";
            this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSizePos.TabIndex = 23;
            this.taskPaneSizePos.Visible = false;
            // 
            // groupSizePos
            // 
            this.groupSizePos.AutoScroll = true;
            this.groupSizePos.Controls.Add(this.paramVPos);
            this.groupSizePos.Controls.Add(this.paramHPos);
            this.groupSizePos.Controls.Add(this.headingGeometryPos);
            this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSizePos.Location = new System.Drawing.Point(0, 0);
            this.groupSizePos.Name = "groupSizePos";
            this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSizePos.Size = new System.Drawing.Size(279, 822);
            this.groupSizePos.TabIndex = 0;
            // 
            // paramVPos
            // 
            this.paramVPos.BackColor = System.Drawing.Color.Transparent;
            this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVPos.Indent1 = 12;
            this.paramVPos.Indent2 = 17;
            this.paramVPos.Indent3 = 215;
            this.paramVPos.Location = new System.Drawing.Point(2, 85);
            this.paramVPos.Name = "paramVPos";
            this.paramVPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVPos.Parameter = DRATEREX.Tools.ProjectorCommand.VPosition;
            this.paramVPos.Size = new System.Drawing.Size(275, 52);
            this.paramVPos.TabIndex = 15;
            this.paramVPos.ValueEnum = 0;
            // 
            // paramHPos
            // 
            this.paramHPos.BackColor = System.Drawing.Color.Transparent;
            this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHPos.Indent1 = 12;
            this.paramHPos.Indent2 = 17;
            this.paramHPos.Indent3 = 215;
            this.paramHPos.Location = new System.Drawing.Point(2, 43);
            this.paramHPos.Name = "paramHPos";
            this.paramHPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHPos.Parameter = DRATEREX.Tools.ProjectorCommand.HPosition;
            this.paramHPos.Size = new System.Drawing.Size(275, 42);
            this.paramHPos.TabIndex = 13;
            this.paramHPos.ValueEnum = 0;
            // 
            // headingGeometryPos
            // 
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
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkSetupInfrared);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramCoolingCondition);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramTrigger2);
            this.groupSetup.Controls.Add(this.paramTrigger1);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(279, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // linkClockSetup
            // 
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 550);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(275, 22);
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
            // 
            // linkPowerSetup
            // 
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 528);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new System.Drawing.Size(275, 22);
            this.linkPowerSetup.TabIndex = 29;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPowerSetup_Clicked);
            // 
            // linkSetupInfrared
            // 
            this.linkSetupInfrared.Caption = "Infrared Setup";
            this.linkSetupInfrared.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupInfrared.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInfrared.Image")));
            this.linkSetupInfrared.Indent1 = 15;
            this.linkSetupInfrared.Indent2 = 0;
            this.linkSetupInfrared.Location = new System.Drawing.Point(2, 506);
            this.linkSetupInfrared.Name = "linkSetupInfrared";
            this.linkSetupInfrared.Size = new System.Drawing.Size(275, 22);
            this.linkSetupInfrared.TabIndex = 28;
            this.linkSetupInfrared.ValueEnum = 0;
            this.linkSetupInfrared.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
            // 
            // linkSetupMemoryPresets
            // 
            this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupMemoryPresets.Image")));
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 484);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
            this.linkSetupMemoryPresets.TabIndex = 25;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
            // 
            // linkSetupOSD
            // 
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 462);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(275, 22);
            this.linkSetupOSD.TabIndex = 24;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 440);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupVGA
            // 
            this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
            this.linkSetupVGA.Indent1 = 15;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 418);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
            // 
            // headingSetupFurther
            // 
            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 386);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
            // 
            // buttonResetDefaults
            // 
            this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 340);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
        }
    }
}
