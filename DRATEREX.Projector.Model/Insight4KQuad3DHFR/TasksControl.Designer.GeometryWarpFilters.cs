// Designer layout (InitializeComponent, part 2 of 6) of the task panes, taken from Insight4KLED's TasksControl.Designer.3DGeometryWarpVideoFiltersVGA.cs:
// Insight4KQuad3DHFR declares the same controls and had no piece that creates them.
/*
 * Lays out the task links and setting pages, binding each parameter control to a projector
 * command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods : InitializeComponentPart2()

        /// <summary>
        /// Top-docked children stack in reverse order of adding, so the last one added sits at the
        /// top.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 420);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(283, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 396);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(283, 24);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkDiagnostics
            // 
            this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.linkDiagnostics.Caption = "Diagnostics";
            this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
            this.linkDiagnostics.Indent1 = 15;
            this.linkDiagnostics.Indent2 = 0;
            this.linkDiagnostics.Location = new System.Drawing.Point(2, 372);
            this.linkDiagnostics.Name = "linkDiagnostics";
            this.linkDiagnostics.Size = new System.Drawing.Size(283, 24);
            this.linkDiagnostics.TabIndex = 14;
            this.linkDiagnostics.Visible = false;
            this.linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
            // 
            // parameterTOD
            // 
            this.parameterTOD.BackColor = System.Drawing.Color.Transparent;
            this.parameterTOD.Caption = "Time of Day";
            this.parameterTOD.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterTOD.Image = ((System.Drawing.Image)(resources.GetObject("parameterTOD.Image")));
            this.parameterTOD.Indent1 = 15;
            this.parameterTOD.Indent2 = 0;
            this.parameterTOD.Location = new System.Drawing.Point(2, 348);
            this.parameterTOD.Name = "parameterTOD";
            this.parameterTOD.Size = new System.Drawing.Size(283, 24);
            this.parameterTOD.TabIndex = 20;
            this.parameterTOD.Visible = false;
            this.parameterTOD.Clicked += new System.EventHandler(this.linkTOD_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 324);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(283, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLamps
            // 
            this.linkLamps.BackColor = System.Drawing.Color.Transparent;
            this.linkLamps.Caption = "LED";
            this.linkLamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLamps.Image = ((System.Drawing.Image)(resources.GetObject("linkLamps.Image")));
            this.linkLamps.Indent1 = 15;
            this.linkLamps.Indent2 = 0;
            this.linkLamps.Location = new System.Drawing.Point(2, 300);
            this.linkLamps.Name = "linkLamps";
            this.linkLamps.Size = new System.Drawing.Size(283, 24);
            this.linkLamps.TabIndex = 12;
            this.linkLamps.Clicked += new System.EventHandler(this.linkLamps_Clicked);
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
            this.linkPIPMode.Size = new System.Drawing.Size(283, 24);
            this.linkPIPMode.TabIndex = 11;
            this.linkPIPMode.Visible = false;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            // 
            // linkEdgeBlend
            // 
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 252);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(283, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.Visible = false;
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
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 228);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(283, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.Visible = false;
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
            this.linkWarpMode.Location = new System.Drawing.Point(2, 204);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(283, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.Visible = false;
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
            this.linkSizePosition.Location = new System.Drawing.Point(2, 180);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(283, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.Visible = false;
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
            this.linkGeometry.Location = new System.Drawing.Point(2, 156);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(283, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // 
            // linkColorMax
            // 
            this.linkColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMax.Caption = "ColorMax";
            this.linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMax.Image")));
            this.linkColorMax.Indent1 = 15;
            this.linkColorMax.Indent2 = 0;
            this.linkColorMax.Location = new System.Drawing.Point(2, 132);
            this.linkColorMax.Name = "linkColorMax";
            this.linkColorMax.Size = new System.Drawing.Size(283, 24);
            this.linkColorMax.TabIndex = 5;
            this.linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 108);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(283, 24);
            this.linkColor.TabIndex = 4;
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
            this.linkImage.Location = new System.Drawing.Point(2, 84);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(283, 24);
            this.linkImage.TabIndex = 3;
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
            this.linkLens.Location = new System.Drawing.Point(2, 60);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(283, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // 
            // linkInputConfig
            // 
            this.linkInputConfig.BackColor = System.Drawing.Color.Transparent;
            this.linkInputConfig.Caption = "Input Config";
            this.linkInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkInputConfig.Image")));
            this.linkInputConfig.Indent1 = 15;
            this.linkInputConfig.Indent2 = 0;
            this.linkInputConfig.Location = new System.Drawing.Point(2, 36);
            this.linkInputConfig.Name = "linkInputConfig";
            this.linkInputConfig.Size = new System.Drawing.Size(283, 24);
            this.linkInputConfig.TabIndex = 1;
            this.linkInputConfig.Visible = false;
            this.linkInputConfig.Clicked += new System.EventHandler(this.linkInputConfig_Clicked);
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
            this.linkInput.Size = new System.Drawing.Size(283, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            // 
            // taskPane3D
            // 
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(287, 822);
            this.taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSyncOffset);
            this.group3D.Controls.Add(this.param3DSyncOutPolarity);
            this.group3D.Controls.Add(this.param3DSyncInPolarity);
            this.group3D.Controls.Add(this.param3DSyncOutEnable);
            this.group3D.Controls.Add(this.param3DSyncInEnable);
            this.group3D.Controls.Add(this.parameterHeading5);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DSequenceSet);
            this.group3D.Controls.Add(this.param3DFrameRate);
            this.group3D.Controls.Add(this.param3DSourceDominance);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DEnable);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(287, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSyncOffset
            // 
            this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 12;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.LargeChange = 100;
            this.param3DSyncOffset.Location = new System.Drawing.Point(2, 414);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DSyncOffset.Parameter = ProjectorCommand.SynchOffset3D;
            this.param3DSyncOffset.Size = new System.Drawing.Size(283, 47);
            this.param3DSyncOffset.SmallChange = 100;
            this.param3DSyncOffset.TabIndex = 16;
            // 
            // param3DSyncOutPolarity
            // 
            this.param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            this.param3DSyncOutPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutPolarity.Indent1 = 12;
            this.param3DSyncOutPolarity.Indent2 = 142;
            this.param3DSyncOutPolarity.Indent3 = 248;
            this.param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 374);
            this.param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            this.param3DSyncOutPolarity.Parameter = ProjectorCommand.SyncOutPolarity3D;
            this.param3DSyncOutPolarity.Size = new System.Drawing.Size(283, 40);
            this.param3DSyncOutPolarity.TabIndex = 17;
            // 
            // param3DSyncInPolarity
            // 
            this.param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncInPolarity.Caption = "Sync In Polarity";
            this.param3DSyncInPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInPolarity.Indent1 = 12;
            this.param3DSyncInPolarity.Indent2 = 142;
            this.param3DSyncInPolarity.Indent3 = 248;
            this.param3DSyncInPolarity.Location = new System.Drawing.Point(2, 338);
            this.param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            this.param3DSyncInPolarity.Parameter = ProjectorCommand.SyncInPolarity3D;
            this.param3DSyncInPolarity.Size = new System.Drawing.Size(283, 36);
            this.param3DSyncInPolarity.TabIndex = 19;
            // 
            // param3DSyncOutEnable
            // 
            this.param3DSyncOutEnable.Caption = "Sync Out Enable";
            this.param3DSyncOutEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutEnable.Indent1 = 16;
            this.param3DSyncOutEnable.Indent2 = 0;
            this.param3DSyncOutEnable.Location = new System.Drawing.Point(2, 310);
            this.param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            this.param3DSyncOutEnable.Parameter = ProjectorCommand.SyncOutEnabled3D;
            this.param3DSyncOutEnable.Size = new System.Drawing.Size(283, 28);
            this.param3DSyncOutEnable.TabIndex = 18;
            // 
            // param3DSyncInEnable
            // 
            this.param3DSyncInEnable.Caption = "Sync In Enable";
            this.param3DSyncInEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInEnable.Indent1 = 16;
            this.param3DSyncInEnable.Indent2 = 0;
            this.param3DSyncInEnable.Location = new System.Drawing.Point(2, 282);
            this.param3DSyncInEnable.Name = "param3DSyncInEnable";
            this.param3DSyncInEnable.Parameter = ProjectorCommand.SyncInEnabled3D;
            this.param3DSyncInEnable.Size = new System.Drawing.Size(283, 28);
            this.param3DSyncInEnable.TabIndex = 20;
            // 
            // parameterHeading5
            // 
            this.parameterHeading5.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading5.Caption = "3D Sync Config";
            this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new System.Drawing.Point(2, 250);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading5.Size = new System.Drawing.Size(283, 32);
            this.parameterHeading5.TabIndex = 21;
            this.parameterHeading5.TabStop = false;
			// 
			// param3DSequenceSet
			// 
			this.param3DSequenceSet.Caption = "Sequence Set";
			this.param3DSequenceSet.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSequenceSet.Indent1 = 0;
			this.param3DSequenceSet.Indent2 = 17;
			this.param3DSequenceSet.Indent3 = 220;
			this.param3DSequenceSet.Location = new System.Drawing.Point(2, 250);
			this.param3DSequenceSet.Name = "param3DSequenceSet";
			this.param3DSequenceSet.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param3DSequenceSet.Parameter = ProjectorCommand.SequenceSet3D;
			this.param3DSequenceSet.Size = new System.Drawing.Size(283, 47);
			this.param3DSequenceSet.TabIndex = 8;
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark Time ( µs )";
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 17;
            this.param3DDarktime.Indent3 = 220;
            this.param3DDarktime.LargeChange = 50;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 203);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(283, 47);
            this.param3DDarktime.SmallChange = 50;
            this.param3DDarktime.TabIndex = 4;
            // 
            // param3DFrameRate
            // 
            this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.param3DFrameRate.Caption = "Frame Rate Multiplier";
            this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFrameRate.Indent1 = 12;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new System.Drawing.Point(2, 165);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = ProjectorCommand.FrameMultiplier3D;
            this.param3DFrameRate.Size = new System.Drawing.Size(283, 38);
            this.param3DFrameRate.TabIndex = 2;
            // 
            // param3DSourceDominance
            // 
            this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            this.param3DSourceDominance.Caption = "Source Dominance";
            this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 12;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = ProjectorCommand.Dominance3D;
            this.param3DSourceDominance.Size = new System.Drawing.Size(283, 28);
            this.param3DSourceDominance.TabIndex = 1;
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.DisplayNames = new string[] {
        "Auto",
        "Sequential",
        "Framepack",
        "Top and Bottom",
        "Side by Side"};
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 109);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(283, 28);
            this.param3DFormat.TabIndex = 23;
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(283, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            // 
            // param3DEnable
            // 
            this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
            this.param3DEnable.Caption = "Enable 3D";
            this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEnable.Indent1 = 12;
            this.param3DEnable.Indent2 = 0;
            this.param3DEnable.Location = new System.Drawing.Point(2, 41);
            this.param3DEnable.Name = "param3DEnable";
            this.param3DEnable.Parameter = ProjectorCommand.Enable3D;
            this.param3DEnable.Size = new System.Drawing.Size(283, 36);
            this.param3DEnable.TabIndex = 0;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(283, 32);
            this.heading3DEnabled.TabIndex = 0;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(287, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.linkGeometryWarp);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
            this.groupGeometry.Controls.Add(this.parameterHeading1);
            this.groupGeometry.Controls.Add(this.paramScalerCoords);
            this.groupGeometry.Controls.Add(this.paramScalerEnabled);
            this.groupGeometry.Controls.Add(this.parameterHeading6);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new System.Drawing.Size(287, 822);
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
            this.linkGeometryWarp.Location = new System.Drawing.Point(2, 417);
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new System.Drawing.Size(283, 33);
            this.linkGeometryWarp.TabIndex = 5;
            this.linkGeometryWarp.Visible = false;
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
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 393);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(283, 24);
            this.linkGeometryBlanking.TabIndex = 10;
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
            this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 369);
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new System.Drawing.Size(283, 24);
            this.linkGeometrySizePos.TabIndex = 8;
            this.linkGeometrySizePos.Visible = false;
            this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
            // 
            // parameterHeading1
            // 
            this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading1.Caption = "Further Settings";
            this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new System.Drawing.Point(2, 343);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(283, 26);
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            // 
            // paramScalerCoords
            // 
            this.paramScalerCoords.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScalerCoords.Indent1 = 12;
            this.paramScalerCoords.Indent2 = 160;
            this.paramScalerCoords.Location = new System.Drawing.Point(2, 187);
            this.paramScalerCoords.Name = "paramScalerCoords";
            this.paramScalerCoords.Parameter = ProjectorCommand.ScalerCoordinates;
            this.paramScalerCoords.RangeX = 4095;
            this.paramScalerCoords.RangeY = 2159;
            this.paramScalerCoords.ResetButtonIndent = 202;
            this.paramScalerCoords.SelectButtonIndent = 96;
            this.paramScalerCoords.Size = new System.Drawing.Size(283, 156);
            this.paramScalerCoords.TabIndex = 14;
            this.paramScalerCoords.VerticalIndent = 30;
            // 
            // paramScalerEnabled
            // 
            this.paramScalerEnabled.Caption = "Enable Scaler";
            this.paramScalerEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScalerEnabled.Indent1 = 14;
            this.paramScalerEnabled.Indent2 = 0;
            this.paramScalerEnabled.Location = new System.Drawing.Point(2, 159);
            this.paramScalerEnabled.Name = "paramScalerEnabled";
            this.paramScalerEnabled.Parameter = ProjectorCommand.ScalerEnabled;
            this.paramScalerEnabled.Size = new System.Drawing.Size(283, 28);
            this.paramScalerEnabled.TabIndex = 15;
            this.paramScalerEnabled.ValueChanged += new System.EventHandler(this.paramScalerEnabled_ValueChanged);
            // 
            // parameterHeading6
            // 
            this.parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading6.Caption = "Scaler";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point(2, 133);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size(283, 26);
            this.parameterHeading6.TabIndex = 16;
            this.parameterHeading6.TabStop = false;
            // 
            // paramOverscan
            // 
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 17;
            this.paramOverscan.Indent3 = 225;
            this.paramOverscan.Location = new System.Drawing.Point(2, 77);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramOverscan.Parameter = ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(283, 56);
            this.paramOverscan.TabIndex = 1;
            this.paramOverscan.Visible = false;
            // 
            // paramAspectRatio
            // 
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.Caption = "Aspect ratio";
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(283, 36);
            this.paramAspectRatio.TabIndex = 0;
            this.paramAspectRatio.Visible = false;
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
            this.headingGeometryGeneral.Size = new System.Drawing.Size(283, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.Visible = false;
            // 
            // taskPaneWarp
            // 
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            this.taskPaneWarp.Name = "taskPaneWarp";
            this.taskPaneWarp.Size = new System.Drawing.Size(287, 822);
            this.taskPaneWarp.TabIndex = 15;
            // 
            // groupWarp
            // 
            this.groupWarp.AutoScroll = true;
            this.groupWarp.Controls.Add(this.param4CornerLRY);
            this.groupWarp.Controls.Add(this.param4CornerLRX);
            this.groupWarp.Controls.Add(this.param4CornerLLY);
            this.groupWarp.Controls.Add(this.param4CornerLLX);
            this.groupWarp.Controls.Add(this.param4CornerURY);
            this.groupWarp.Controls.Add(this.param4CornerURX);
            this.groupWarp.Controls.Add(this.param4CornerULY);
            this.groupWarp.Controls.Add(this.param4CornerULX);
            this.groupWarp.Controls.Add(this.headingCornerstone);
            this.groupWarp.Controls.Add(this.paramPincushion);
            this.groupWarp.Controls.Add(this.paramRotation);
            this.groupWarp.Controls.Add(this.headingRotation);
            this.groupWarp.Controls.Add(this.paramVKeystone);
            this.groupWarp.Controls.Add(this.paramHKeyStone);
            this.groupWarp.Controls.Add(this.headingKeystone);
            this.groupWarp.Controls.Add(this.paramWarpMap);
            this.groupWarp.Controls.Add(this.paramWarpMode);
            this.groupWarp.Controls.Add(this.headingWarpMode);
            this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarp.Location = new System.Drawing.Point(0, 0);
            this.groupWarp.Name = "groupWarp";
            this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupWarp.Size = new System.Drawing.Size(287, 822);
            this.groupWarp.TabIndex = 0;
            // 
            // param4CornerLRY
            // 
            this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRY.Caption = "Low-Right Y";
            this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRY.Indent1 = 12;
            this.param4CornerLRY.Indent2 = 17;
            this.param4CornerLRY.Indent3 = 216;
            this.param4CornerLRY.Location = new System.Drawing.Point(2, 632);
            this.param4CornerLRY.Name = "param4CornerLRY";
            this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
            this.param4CornerLRY.Size = new System.Drawing.Size(283, 43);
            this.param4CornerLRY.TabIndex = 13;
            // 
            // param4CornerLRX
            // 
            this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRX.Caption = "Low-Right X";
            this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRX.Indent1 = 12;
            this.param4CornerLRX.Indent2 = 17;
            this.param4CornerLRX.Indent3 = 216;
            this.param4CornerLRX.Location = new System.Drawing.Point(2, 594);
            this.param4CornerLRX.Name = "param4CornerLRX";
            this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
            this.param4CornerLRX.Size = new System.Drawing.Size(283, 38);
            this.param4CornerLRX.TabIndex = 12;
            // 
            // param4CornerLLY
            // 
            this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLY.Caption = "Low-Left Y";
            this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLY.Indent1 = 12;
            this.param4CornerLLY.Indent2 = 17;
            this.param4CornerLLY.Indent3 = 216;
            this.param4CornerLLY.Location = new System.Drawing.Point(2, 556);
            this.param4CornerLLY.Name = "param4CornerLLY";
            this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
            this.param4CornerLLY.Size = new System.Drawing.Size(283, 38);
            this.param4CornerLLY.TabIndex = 11;
            // 
            // param4CornerLLX
            // 
            this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLX.Caption = "Low-Left X";
            this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLX.Indent1 = 12;
            this.param4CornerLLX.Indent2 = 17;
            this.param4CornerLLX.Indent3 = 216;
            this.param4CornerLLX.Location = new System.Drawing.Point(2, 518);
            this.param4CornerLLX.Name = "param4CornerLLX";
            this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
            this.param4CornerLLX.Size = new System.Drawing.Size(283, 38);
            this.param4CornerLLX.TabIndex = 10;
            // 
            // param4CornerURY
            // 
            this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURY.Caption = "Up-Right Y";
            this.param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerURY.Indent1 = 12;
            this.param4CornerURY.Indent2 = 17;
            this.param4CornerURY.Indent3 = 216;
            this.param4CornerURY.Location = new System.Drawing.Point(2, 480);
            this.param4CornerURY.Name = "param4CornerURY";
            this.param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
            this.param4CornerURY.Size = new System.Drawing.Size(283, 38);
            this.param4CornerURY.TabIndex = 9;
            // 
            // param4CornerURX
            // 
            this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURX.Caption = "Up-Right X";
            this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerURX.Indent1 = 12;
            this.param4CornerURX.Indent2 = 17;
            this.param4CornerURX.Indent3 = 216;
            this.param4CornerURX.Location = new System.Drawing.Point(2, 442);
            this.param4CornerURX.Name = "param4CornerURX";
            this.param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
            this.param4CornerURX.Size = new System.Drawing.Size(283, 38);
            this.param4CornerURX.TabIndex = 8;
            // 
            // param4CornerULY
            // 
            this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULY.Caption = "Up-Left Y";
            this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerULY.Indent1 = 12;
            this.param4CornerULY.Indent2 = 17;
            this.param4CornerULY.Indent3 = 216;
            this.param4CornerULY.Location = new System.Drawing.Point(2, 404);
            this.param4CornerULY.Name = "param4CornerULY";
            this.param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
            this.param4CornerULY.Size = new System.Drawing.Size(283, 38);
            this.param4CornerULY.TabIndex = 7;
            // 
            // param4CornerULX
            // 
            this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULX.Caption = "Up-Left X";
            this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerULX.Indent1 = 12;
            this.param4CornerULX.Indent2 = 17;
            this.param4CornerULX.Indent3 = 216;
            this.param4CornerULX.Location = new System.Drawing.Point(2, 366);
            this.param4CornerULX.Name = "param4CornerULX";
            this.param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
            this.param4CornerULX.Size = new System.Drawing.Size(283, 38);
            this.param4CornerULX.TabIndex = 6;
            // 
            // headingCornerstone
            // 
            this.headingCornerstone.BackColor = System.Drawing.Color.Transparent;
            this.headingCornerstone.Caption = "Cornerstone";
            this.headingCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingCornerstone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingCornerstone.Image = ((System.Drawing.Image)(resources.GetObject("headingCornerstone.Image")));
            this.headingCornerstone.Indent1 = 2;
            this.headingCornerstone.Indent2 = 0;
            this.headingCornerstone.Location = new System.Drawing.Point(2, 334);
            this.headingCornerstone.Name = "headingCornerstone";
            this.headingCornerstone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingCornerstone.Size = new System.Drawing.Size(283, 32);
            this.headingCornerstone.TabIndex = 46;
            this.headingCornerstone.TabStop = false;
            // 
            // paramPincushion
            // 
            this.paramPincushion.BackColor = System.Drawing.Color.Transparent;
            this.paramPincushion.Caption = "Pincushion";
            this.paramPincushion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPincushion.Indent1 = 12;
            this.paramPincushion.Indent2 = 17;
            this.paramPincushion.Indent3 = 222;
            this.paramPincushion.Location = new System.Drawing.Point(2, 284);
            this.paramPincushion.Name = "paramPincushion";
            this.paramPincushion.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPincushion.Parameter = ProjectorCommand.PinBarrel;
            this.paramPincushion.Size = new System.Drawing.Size(283, 50);
            this.paramPincushion.TabIndex = 5;
            // 
            // paramRotation
            // 
            this.paramRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramRotation.Caption = "Rotation";
            this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRotation.Indent1 = 12;
            this.paramRotation.Indent2 = 17;
            this.paramRotation.Indent3 = 222;
            this.paramRotation.Location = new System.Drawing.Point(2, 243);
            this.paramRotation.Name = "paramRotation";
            this.paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRotation.Parameter = ProjectorCommand.Rotation;
            this.paramRotation.Size = new System.Drawing.Size(283, 41);
            this.paramRotation.TabIndex = 4;
            // 
            // headingRotation
            // 
            this.headingRotation.BackColor = System.Drawing.Color.Transparent;
            this.headingRotation.Caption = "Rotation / Pincushion";
            this.headingRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRotation.Image = ((System.Drawing.Image)(resources.GetObject("headingRotation.Image")));
            this.headingRotation.Indent1 = 8;
            this.headingRotation.Indent2 = 0;
            this.headingRotation.Location = new System.Drawing.Point(2, 207);
            this.headingRotation.Name = "headingRotation";
            this.headingRotation.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRotation.Size = new System.Drawing.Size(283, 36);
            this.headingRotation.TabIndex = 44;
            this.headingRotation.TabStop = false;
            // 
            // paramVKeystone
            // 
            this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramVKeystone.Caption = "V-Keystone";
            this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVKeystone.Indent1 = 12;
            this.paramVKeystone.Indent2 = 86;
            this.paramVKeystone.Indent3 = 222;
            this.paramVKeystone.Location = new System.Drawing.Point(2, 169);
            this.paramVKeystone.Name = "paramVKeystone";
            this.paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(283, 38);
            this.paramVKeystone.TabIndex = 3;
            // 
            // paramHKeyStone
            // 
            this.paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
            this.paramHKeyStone.Caption = "H-Keystone";
            this.paramHKeyStone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHKeyStone.Indent1 = 12;
            this.paramHKeyStone.Indent2 = 86;
            this.paramHKeyStone.Indent3 = 222;
            this.paramHKeyStone.Location = new System.Drawing.Point(2, 143);
            this.paramHKeyStone.Name = "paramHKeyStone";
            this.paramHKeyStone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
            this.paramHKeyStone.Size = new System.Drawing.Size(283, 26);
            this.paramHKeyStone.TabIndex = 2;
            // 
            // headingKeystone
            // 
            this.headingKeystone.BackColor = System.Drawing.Color.Transparent;
            this.headingKeystone.Caption = "Keystone";
            this.headingKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingKeystone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingKeystone.Image = ((System.Drawing.Image)(resources.GetObject("headingKeystone.Image")));
            this.headingKeystone.Indent1 = 3;
            this.headingKeystone.Indent2 = 0;
            this.headingKeystone.Location = new System.Drawing.Point(2, 111);
            this.headingKeystone.Name = "headingKeystone";
            this.headingKeystone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingKeystone.Size = new System.Drawing.Size(283, 32);
            this.headingKeystone.TabIndex = 41;
            this.headingKeystone.TabStop = false;
            // 
            // paramWarpMap
            // 
            this.paramWarpMap.BackColor = System.Drawing.Color.Transparent;
            this.paramWarpMap.Caption = "Warp map";
            this.paramWarpMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpMap.Indent1 = 12;
            this.paramWarpMap.Indent2 = 117;
            this.paramWarpMap.Indent3 = 248;
            this.paramWarpMap.Location = new System.Drawing.Point(2, 68);
            this.paramWarpMap.Name = "paramWarpMap";
            this.paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
            this.paramWarpMap.Size = new System.Drawing.Size(283, 43);
            this.paramWarpMap.TabIndex = 1;
            // 
            // paramWarpMode
            // 
            this.paramWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.paramWarpMode.Caption = "Warp mode";
            this.paramWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpMode.Indent1 = 12;
            this.paramWarpMode.Indent2 = 117;
            this.paramWarpMode.Indent3 = 248;
            this.paramWarpMode.Location = new System.Drawing.Point(2, 41);
            this.paramWarpMode.Name = "paramWarpMode";
            this.paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
            this.paramWarpMode.Size = new System.Drawing.Size(283, 27);
            this.paramWarpMode.TabIndex = 0;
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
            this.headingWarpMode.Size = new System.Drawing.Size(283, 32);
            this.headingWarpMode.TabIndex = 39;
            this.headingWarpMode.TabStop = false;
            // 
            // taskPaneVideoFilters
            // 
            this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new System.Drawing.Size(287, 822);
            this.taskPaneVideoFilters.TabIndex = 14;
            // 
            // groupVideoFilters
            // 
            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add(this.paramCCS);
            this.groupVideoFilters.Controls.Add(this.paramMpegNR);
            this.groupVideoFilters.Controls.Add(this.paramRecursiveNR);
            this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramChromaFilter);
            this.groupVideoFilters.Controls.Add(this.paramLumaFilter);
            this.groupVideoFilters.Controls.Add(this.paramSharpness);
            this.groupVideoFilters.Controls.Add(this.headingSharpness);
            this.groupVideoFilters.Controls.Add(this.paramDetail);
            this.groupVideoFilters.Controls.Add(this.headingDetail);
            this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVideoFilters.Size = new System.Drawing.Size(287, 822);
            this.groupVideoFilters.TabIndex = 0;
            // 
            // paramCCS
            // 
            this.paramCCS.BackColor = System.Drawing.Color.Transparent;
            this.paramCCS.Caption = "CCS Enabled";
            this.paramCCS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCCS.Indent1 = 17;
            this.paramCCS.Indent2 = 0;
            this.paramCCS.Location = new System.Drawing.Point(2, 369);
            this.paramCCS.Name = "paramCCS";
            this.paramCCS.Parameter = ProjectorCommand.CCSEnabled;
            this.paramCCS.Size = new System.Drawing.Size(283, 62);
            this.paramCCS.TabIndex = 6;
            // 
            // paramMpegNR
            // 
            this.paramMpegNR.BackColor = System.Drawing.Color.Transparent;
            this.paramMpegNR.Caption = "Mosquito NR";
            this.paramMpegNR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMpegNR.Indent1 = 12;
            this.paramMpegNR.Indent2 = 130;
            this.paramMpegNR.Indent3 = 248;
            this.paramMpegNR.Location = new System.Drawing.Point(2, 329);
            this.paramMpegNR.Name = "paramMpegNR";
            this.paramMpegNR.Parameter = ProjectorCommand.MosquitoNR;
            this.paramMpegNR.Size = new System.Drawing.Size(283, 40);
            this.paramMpegNR.TabIndex = 5;
            // 
            // paramRecursiveNR
            // 
            this.paramRecursiveNR.BackColor = System.Drawing.Color.Transparent;
            this.paramRecursiveNR.Caption = "Recursive NR";
            this.paramRecursiveNR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRecursiveNR.Indent1 = 12;
            this.paramRecursiveNR.Indent2 = 130;
            this.paramRecursiveNR.Indent3 = 248;
            this.paramRecursiveNR.Location = new System.Drawing.Point(2, 302);
            this.paramRecursiveNR.Name = "paramRecursiveNR";
            this.paramRecursiveNR.Parameter = ProjectorCommand.RecursiveNR;
            this.paramRecursiveNR.Size = new System.Drawing.Size(283, 27);
            this.paramRecursiveNR.TabIndex = 4;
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
            this.headingNoiseReduction.Location = new System.Drawing.Point(2, 263);
            this.headingNoiseReduction.Name = "headingNoiseReduction";
            this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingNoiseReduction.Size = new System.Drawing.Size(283, 39);
            this.headingNoiseReduction.TabIndex = 29;
            this.headingNoiseReduction.TabStop = false;
            // 
            // paramChromaFilter
            // 
            this.paramChromaFilter.BackColor = System.Drawing.Color.Transparent;
            this.paramChromaFilter.Caption = "Chroma sharpness";
            this.paramChromaFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramChromaFilter.Indent1 = 12;
            this.paramChromaFilter.Indent2 = 130;
            this.paramChromaFilter.Indent3 = 248;
            this.paramChromaFilter.Location = new System.Drawing.Point(2, 212);
            this.paramChromaFilter.Name = "paramChromaFilter";
            this.paramChromaFilter.Parameter = ProjectorCommand.ChromaSharpness;
            this.paramChromaFilter.Size = new System.Drawing.Size(283, 51);
            this.paramChromaFilter.TabIndex = 3;
            // 
            // paramLumaFilter
            // 
            this.paramLumaFilter.BackColor = System.Drawing.Color.Transparent;
            this.paramLumaFilter.Caption = "Luma sharpness";
            this.paramLumaFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLumaFilter.Indent1 = 12;
            this.paramLumaFilter.Indent2 = 130;
            this.paramLumaFilter.Indent3 = 248;
            this.paramLumaFilter.Location = new System.Drawing.Point(2, 185);
            this.paramLumaFilter.Name = "paramLumaFilter";
            this.paramLumaFilter.Parameter = ProjectorCommand.LumaSharpness;
            this.paramLumaFilter.Size = new System.Drawing.Size(283, 27);
            this.paramLumaFilter.TabIndex = 2;
            // 
            // paramSharpness
            // 
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new System.Drawing.Point(2, 134);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size(283, 51);
            this.paramSharpness.TabIndex = 1;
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
            this.headingSharpness.Location = new System.Drawing.Point(2, 94);
            this.headingSharpness.Name = "headingSharpness";
            this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSharpness.Size = new System.Drawing.Size(283, 40);
            this.headingSharpness.TabIndex = 24;
            this.headingSharpness.TabStop = false;
            // 
            // paramDetail
            // 
            this.paramDetail.BackColor = System.Drawing.Color.Transparent;
            this.paramDetail.Caption = "Detail level";
            this.paramDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDetail.Indent1 = 12;
            this.paramDetail.Indent2 = 17;
            this.paramDetail.Indent3 = 224;
            this.paramDetail.Location = new System.Drawing.Point(2, 41);
            this.paramDetail.Name = "paramDetail";
            this.paramDetail.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDetail.Parameter = ProjectorCommand.Detail;
            this.paramDetail.Size = new System.Drawing.Size(283, 53);
            this.paramDetail.TabIndex = 0;
            // 
            // headingDetail
            // 
            this.headingDetail.BackColor = System.Drawing.Color.Transparent;
            this.headingDetail.Caption = "Detail Enhancement";
            this.headingDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDetail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDetail.Image = ((System.Drawing.Image)(resources.GetObject("headingDetail.Image")));
            this.headingDetail.Indent1 = 3;
            this.headingDetail.Indent2 = 0;
            this.headingDetail.Location = new System.Drawing.Point(2, 9);
            this.headingDetail.Name = "headingDetail";
            this.headingDetail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDetail.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDetail.Size = new System.Drawing.Size(283, 32);
            this.headingDetail.TabIndex = 16;
            this.headingDetail.TabStop = false;
            // 
            // taskPaneVGASetup
            // 
            this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
            this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVGASetup.Name = "taskPaneVGASetup";
            this.taskPaneVGASetup.Size = new System.Drawing.Size(287, 822);
            this.taskPaneVGASetup.TabIndex = 17;
            // 
            // groupVGASetup
            // 
            this.groupVGASetup.AutoScroll = true;
            this.groupVGASetup.Controls.Add(this.buttonAutoVGA);
            this.groupVGASetup.Controls.Add(this.paramHSamples);
            this.groupVGASetup.Controls.Add(this.paramVGAPhase);
            this.groupVGASetup.Controls.Add(this.headingVGASetup);
            this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
            this.groupVGASetup.Name = "groupVGASetup";
            this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVGASetup.Size = new System.Drawing.Size(287, 822);
            this.groupVGASetup.TabIndex = 0;
            // 
            // buttonAutoVGA
            // 
            this.buttonAutoVGA.BackColor = System.Drawing.Color.Transparent;
            this.buttonAutoVGA.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonAutoVGA.ButtonWidth = 78;
            this.buttonAutoVGA.Caption = "Auto Setup";
            this.buttonAutoVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonAutoVGA.Indent1 = 17;
            this.buttonAutoVGA.Indent2 = 0;
            this.buttonAutoVGA.Location = new System.Drawing.Point(2, 132);
            this.buttonAutoVGA.Name = "buttonAutoVGA";
            this.buttonAutoVGA.Size = new System.Drawing.Size(283, 55);
            this.buttonAutoVGA.TabIndex = 2;
            this.buttonAutoVGA.Clicked += new System.EventHandler(this.buttonAutoVGA_Clicked);
            // 
            // paramHSamples
            // 
            this.paramHSamples.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion
    }
}
