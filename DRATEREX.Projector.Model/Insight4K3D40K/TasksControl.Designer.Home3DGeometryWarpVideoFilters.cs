/*
 * Configures the task-pane controls with captions, projector commands, docking and click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Design Layout Code
        /// <summary>
        /// The last-added top-docked control appears highest.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            paramLamp1Starts.Dock = System.Windows.Forms.DockStyle.Top;
            paramLamp1Starts.Indent1 = 14;
            paramLamp1Starts.Indent2 = 130;
            paramLamp1Starts.Location = new System.Drawing.Point(2, 55);
            paramLamp1Starts.Name = "paramLamp1Starts";
            paramLamp1Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Starts;
            paramLamp1Starts.Size = new System.Drawing.Size(278, 27);
            paramLamp1Starts.TabIndex = 9;
            paramLamp1Starts.TabStop = false;
            paramLamp1Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            paramLamp1Hours.BackColor = System.Drawing.Color.Transparent;
            paramLamp1Hours.Caption = "Laser hours";
            paramLamp1Hours.Dock = System.Windows.Forms.DockStyle.Top;
            paramLamp1Hours.Indent1 = 14;
            paramLamp1Hours.Indent2 = 130;
            paramLamp1Hours.Location = new System.Drawing.Point(2, 28);
            paramLamp1Hours.Name = "paramLamp1Hours";
            paramLamp1Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Hours;
            paramLamp1Hours.Size = new System.Drawing.Size(278, 27);
            paramLamp1Hours.TabIndex = 8;
            paramLamp1Hours.TabStop = false;
            paramLamp1Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            // 
            // paramHeading2
            // 
            paramHeading2.BackColor = System.Drawing.Color.Transparent;
            paramHeading2.Caption = "Laser Information";
            paramHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            paramHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramHeading2.Image = ((System.Drawing.Image)(resources.GetObject("paramHeading2.Image")));
            paramHeading2.Indent1 = 3;
            paramHeading2.Indent2 = 0;
            paramHeading2.Location = new System.Drawing.Point(2, 2);
            paramHeading2.Name = "paramHeading2";
            paramHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            paramHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            paramHeading2.Size = new System.Drawing.Size(278, 26);
            paramHeading2.TabIndex = 7;
            paramHeading2.TabStop = false;
            // 
            // paramLampPower
            // 
            paramLampPower.BackColor = System.Drawing.Color.Transparent;
            paramLampPower.Caption = "Power";
            paramLampPower.Dock = System.Windows.Forms.DockStyle.Top;
            paramLampPower.Indent1 = 12;
            paramLampPower.Indent2 = 94;
            paramLampPower.Indent3 = 225;
            paramLampPower.Location = new System.Drawing.Point(2, 41);
            paramLampPower.Name = "paramLampPower";
            paramLampPower.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramLampPower.Parameter = DRATEREX.Tools.ProjectorCommand.LampPower;
            paramLampPower.Size = new System.Drawing.Size(282, 35);
            paramLampPower.TabIndex = 1;
            // 
            // headingLampMode
            // 
            headingLampMode.BackColor = System.Drawing.Color.Transparent;
            headingLampMode.Caption = "Laser Settings";
            headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
            headingLampMode.Indent1 = 3;
            headingLampMode.Indent2 = 0;
            headingLampMode.Location = new System.Drawing.Point(2, 9);
            headingLampMode.Name = "headingLampMode";
            headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLampMode.Size = new System.Drawing.Size(282, 32);
            headingLampMode.TabIndex = 0;
            headingLampMode.TabStop = false;
            // 
            // taskPaneHome
            // 
            taskPaneHome.Controls.Add(this.groupTasks);
            taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneHome.Location = new System.Drawing.Point(0, 0);
            taskPaneHome.Name = "taskPaneHome";
            taskPaneHome.Size = new System.Drawing.Size(286, 822);
            taskPaneHome.TabIndex = 0;
            taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            groupTasks.AutoScroll = true;
            groupTasks.Controls.Add(linkSysSetup);
            groupTasks.Controls.Add(linkNetworkSetup);
            groupTasks.Controls.Add(linkVGASetup);
            groupTasks.Controls.Add(headingTasksSetup);
            groupTasks.Controls.Add(linkInformation);
            groupTasks.Controls.Add(linkDiagnostics);
            groupTasks.Controls.Add(parameterTOD);
            groupTasks.Controls.Add(link3DSettings);
            groupTasks.Controls.Add(linkLamps);
            groupTasks.Controls.Add(linkPIPMode);
            groupTasks.Controls.Add(linkEdgeBlend);
            groupTasks.Controls.Add(linkVideoFilters);
            groupTasks.Controls.Add(linkWarpMode);
            groupTasks.Controls.Add(linkSizePosition);
            groupTasks.Controls.Add(linkGeometry);
            groupTasks.Controls.Add(linkColorMax);
            groupTasks.Controls.Add(linkColor);
            groupTasks.Controls.Add(linkImage);
            groupTasks.Controls.Add(linkLens);
            groupTasks.Controls.Add(linkInputConfig);
            groupTasks.Controls.Add(linkInput);
            groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            groupTasks.Location = new System.Drawing.Point(0, 0);
            groupTasks.Name = "groupTasks";
            groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            groupTasks.Size = new System.Drawing.Size(286, 822);
            groupTasks.TabIndex = 0;
            groupTasks.Tag = "";
            // 
            // linkSysSetup
            // 
            linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            linkSysSetup.Caption = "System Setup";
            linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            linkSysSetup.Indent1 = 15;
            linkSysSetup.Indent2 = 0;
            linkSysSetup.Location = new System.Drawing.Point(2, 497);
            linkSysSetup.Name = "linkSysSetup";
            linkSysSetup.Size = new System.Drawing.Size(282, 24);
            linkSysSetup.TabIndex = 19;
            linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            linkNetworkSetup.Caption = "Network Setup";
            linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
            linkNetworkSetup.Indent1 = 15;
            linkNetworkSetup.Indent2 = 0;
            linkNetworkSetup.Location = new System.Drawing.Point(2, 475);
            linkNetworkSetup.Name = "linkNetworkSetup";
            linkNetworkSetup.Size = new System.Drawing.Size(282, 22);
            linkNetworkSetup.TabIndex = 18;
            linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            // 
            // linkVGASetup
            // 
            linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            linkVGASetup.Caption = "VGA Setup";
            linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
            linkVGASetup.Indent1 = 15;
            linkVGASetup.Indent2 = 0;
            linkVGASetup.Location = new System.Drawing.Point(2, 451);
            linkVGASetup.Name = "linkVGASetup";
            linkVGASetup.Size = new System.Drawing.Size(282, 24);
            linkVGASetup.TabIndex = 17;
            linkVGASetup.Visible = false;
            linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            // 
            // headingTasksSetup
            // 
            headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            headingTasksSetup.Caption = "Setup";
            headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
            headingTasksSetup.Indent1 = 3;
            headingTasksSetup.Indent2 = 0;
            headingTasksSetup.Location = new System.Drawing.Point(2, 420);
            headingTasksSetup.Name = "headingTasksSetup";
            headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTasksSetup.Size = new System.Drawing.Size(282, 31);
            headingTasksSetup.TabIndex = 13;
            headingTasksSetup.TabStop = false;
            // 
            // linkInformation
            // 
            linkInformation.BackColor = System.Drawing.Color.Transparent;
            linkInformation.Caption = "Information";
            linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            linkInformation.Indent1 = 15;
            linkInformation.Indent2 = 0;
            linkInformation.Location = new System.Drawing.Point(2, 396);
            linkInformation.Name = "linkInformation";
            linkInformation.Size = new System.Drawing.Size(282, 24);
            linkInformation.TabIndex = 15;
            linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkDiagnostics
            // 
            linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            linkDiagnostics.Caption = "Diagnostics";
            linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
            linkDiagnostics.Indent1 = 15;
            linkDiagnostics.Indent2 = 0;
            linkDiagnostics.Location = new System.Drawing.Point(2, 372);
            linkDiagnostics.Name = "linkDiagnostics";
            linkDiagnostics.Size = new System.Drawing.Size(282, 24);
            linkDiagnostics.TabIndex = 14;
            linkDiagnostics.Visible = false;
            linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
            // 
            // parameterTOD
            // 
            parameterTOD.BackColor = System.Drawing.Color.Transparent;
            parameterTOD.Caption = "Time of day";
            parameterTOD.Dock = System.Windows.Forms.DockStyle.Top;
            parameterTOD.Image = ((System.Drawing.Image)(resources.GetObject("parameterTOD.Image")));
            parameterTOD.Indent1 = 15;
            parameterTOD.Indent2 = 0;
            parameterTOD.Location = new System.Drawing.Point(2, 348);
            parameterTOD.Name = "parameterTOD";
            parameterTOD.Size = new System.Drawing.Size(282, 24);
            parameterTOD.TabIndex = 20;
            parameterTOD.Visible = false;
            parameterTOD.Clicked += new System.EventHandler(this.linkTOD_Clicked);
            // 
            // link3DSettings
            // 
            link3DSettings.BackColor = System.Drawing.Color.Transparent;
            link3DSettings.Caption = "3D Settings";
            link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            link3DSettings.Indent1 = 15;
            link3DSettings.Indent2 = 0;
            link3DSettings.Location = new System.Drawing.Point(2, 324);
            link3DSettings.Name = "link3DSettings";
            link3DSettings.Size = new System.Drawing.Size(282, 24);
            link3DSettings.TabIndex = 13;
            link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLamps
            // 
            linkLamps.BackColor = System.Drawing.Color.Transparent;
            linkLamps.Caption = "Laser";
            linkLamps.Dock = System.Windows.Forms.DockStyle.Top;
            linkLamps.Image = ((System.Drawing.Image)(resources.GetObject("linkLamps.Image")));
            linkLamps.Indent1 = 15;
            linkLamps.Indent2 = 0;
            linkLamps.Location = new System.Drawing.Point(2, 300);
            linkLamps.Name = "linkLamps";
            linkLamps.Size = new System.Drawing.Size(282, 24);
            linkLamps.TabIndex = 12;
            linkLamps.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            // 
            // linkPIPMode
            // 
            linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            linkPIPMode.Caption = "PIP Mode";
            linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
            linkPIPMode.Indent1 = 15;
            linkPIPMode.Indent2 = 0;
            linkPIPMode.Location = new System.Drawing.Point(2, 276);
            linkPIPMode.Name = "linkPIPMode";
            linkPIPMode.Size = new System.Drawing.Size(282, 24);
            linkPIPMode.TabIndex = 11;
            linkPIPMode.Visible = false;
            linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            // 
            // linkEdgeBlend
            // 
            linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            linkEdgeBlend.Caption = "Edge Blend";
            linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
            linkEdgeBlend.Indent1 = 15;
            linkEdgeBlend.Indent2 = 0;
            linkEdgeBlend.Location = new System.Drawing.Point(2, 252);
            linkEdgeBlend.Name = "linkEdgeBlend";
            linkEdgeBlend.Size = new System.Drawing.Size(282, 24);
            linkEdgeBlend.TabIndex = 10;
            linkEdgeBlend.Visible = false;
            linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            // 
            // linkVideoFilters
            // 
            linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            linkVideoFilters.Caption = "Video Filters";
            linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
            linkVideoFilters.Indent1 = 15;
            linkVideoFilters.Indent2 = 0;
            linkVideoFilters.Location = new System.Drawing.Point(2, 228);
            linkVideoFilters.Name = "linkVideoFilters";
            linkVideoFilters.Size = new System.Drawing.Size(282, 24);
            linkVideoFilters.TabIndex = 9;
            linkVideoFilters.Visible = false;
            linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            // 
            // linkWarpMode
            // 
            linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            linkWarpMode.Caption = "Warp Mode";
            linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
            linkWarpMode.Indent1 = 15;
            linkWarpMode.Indent2 = 0;
            linkWarpMode.Location = new System.Drawing.Point(2, 204);
            linkWarpMode.Name = "linkWarpMode";
            linkWarpMode.Size = new System.Drawing.Size(282, 24);
            linkWarpMode.TabIndex = 8;
            linkWarpMode.Visible = false;
            linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            // 
            // linkSizePosition
            // 
            linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            linkSizePosition.Caption = "Size and Position";
            linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
            linkSizePosition.Indent1 = 15;
            linkSizePosition.Indent2 = 0;
            linkSizePosition.Location = new System.Drawing.Point(2, 180);
            linkSizePosition.Name = "linkSizePosition";
            linkSizePosition.Size = new System.Drawing.Size(282, 24);
            linkSizePosition.TabIndex = 7;
            linkSizePosition.Visible = false;
            linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            // 
            // linkGeometry
            // 
            linkGeometry.BackColor = System.Drawing.Color.Transparent;
            linkGeometry.Caption = "Geometry";
            linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            linkGeometry.Indent1 = 15;
            linkGeometry.Indent2 = 0;
            linkGeometry.Location = new System.Drawing.Point(2, 156);
            linkGeometry.Name = "linkGeometry";
            linkGeometry.Size = new System.Drawing.Size(282, 24);
            linkGeometry.TabIndex = 6;
            linkGeometry.Visible = false;
            linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // 
            // linkColorMax
            // 
            linkColorMax.BackColor = System.Drawing.Color.Transparent;
            linkColorMax.Caption = "ColorMax";
            linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            linkColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMax.Image")));
            linkColorMax.Indent1 = 15;
            linkColorMax.Indent2 = 0;
            linkColorMax.Location = new System.Drawing.Point(2, 132);
            linkColorMax.Name = "linkColorMax";
            linkColorMax.Size = new System.Drawing.Size(282, 24);
            linkColorMax.TabIndex = 5;
            linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
            // 
            // linkColor
            // 
            linkColor.BackColor = System.Drawing.Color.Transparent;
            linkColor.Caption = "Color";
            linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            linkColor.Indent1 = 15;
            linkColor.Indent2 = 0;
            linkColor.Location = new System.Drawing.Point(2, 108);
            linkColor.Name = "linkColor";
            linkColor.Size = new System.Drawing.Size(282, 24);
            linkColor.TabIndex = 4;
            linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // 
            // linkImage
            // 
            linkImage.BackColor = System.Drawing.Color.Transparent;
            linkImage.Caption = "Image";
            linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            linkImage.Indent1 = 15;
            linkImage.Indent2 = 0;
            linkImage.Location = new System.Drawing.Point(2, 84);
            linkImage.Name = "linkImage";
            linkImage.Size = new System.Drawing.Size(282, 24);
            linkImage.TabIndex = 3;
            linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            // 
            // linkLens
            // 
            linkLens.BackColor = System.Drawing.Color.Transparent;
            linkLens.Caption = "Lens";
            linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            linkLens.Indent1 = 15;
            linkLens.Indent2 = 0;
            linkLens.Location = new System.Drawing.Point(2, 60);
            linkLens.Name = "linkLens";
            linkLens.Size = new System.Drawing.Size(282, 24);
            linkLens.TabIndex = 2;
            linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // 
            // linkInputConfig
            // 
            linkInputConfig.BackColor = System.Drawing.Color.Transparent;
            linkInputConfig.Caption = "Input Config";
            linkInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
            linkInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkInputConfig.Image")));
            linkInputConfig.Indent1 = 15;
            linkInputConfig.Indent2 = 0;
            linkInputConfig.Location = new System.Drawing.Point(2, 36);
            linkInputConfig.Name = "linkInputConfig";
            linkInputConfig.Size = new System.Drawing.Size(282, 24);
            linkInputConfig.TabIndex = 1;
            linkInputConfig.Visible = false;
            linkInputConfig.Clicked += new System.EventHandler(this.linkInputConfig_Clicked);
            // 
            // linkInput
            // 
            linkInput.BackColor = System.Drawing.Color.Transparent;
            linkInput.Caption = "Input Source";
            linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            linkInput.Indent1 = 15;
            linkInput.Indent2 = 0;
            linkInput.Location = new System.Drawing.Point(2, 12);
            linkInput.Name = "linkInput";
            linkInput.Size = new System.Drawing.Size(282, 24);
            linkInput.TabIndex = 0;
            linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            //
            // taskPane3D
            // 
            taskPane3D.Controls.Add(this.group3D);
            taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPane3D.Location = new System.Drawing.Point(0, 0);
            taskPane3D.Name = "taskPane3D";
            taskPane3D.Size = new System.Drawing.Size(286, 822);
            taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            group3D.AutoScroll = true;
            group3D.Controls.Add(param3DSyncOffset);
            group3D.Controls.Add(param3DSyncOutPolarity);
            group3D.Controls.Add(param3DSyncInPolarity);
            group3D.Controls.Add(param3DSyncOutEnable);
            group3D.Controls.Add(param3DSyncInEnable);
            group3D.Controls.Add(parameterHeading5);
            group3D.Controls.Add(param3DDarktime);
            group3D.Controls.Add(param3DFrameRate);
            group3D.Controls.Add(param3DSourceDominance);
            group3D.Controls.Add(param3DFormat);
            group3D.Controls.Add(heading3DConfig);
            group3D.Controls.Add(param3DEnable);
            group3D.Controls.Add(heading3DEnabled);
            group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            group3D.Location = new System.Drawing.Point(0, 0);
            group3D.Name = "group3D";
            group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            group3D.Size = new System.Drawing.Size(286, 822);
            group3D.TabIndex = 0;
            // 
            // param3DSyncOffset
            // 
            param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSyncOffset.Indent1 = 12;
            param3DSyncOffset.Indent2 = 17;
            param3DSyncOffset.Indent3 = 220;
            param3DSyncOffset.LargeChange = 100;
            param3DSyncOffset.Location = new System.Drawing.Point(2, 414);
            param3DSyncOffset.Name = "param3DSyncOffset";
            param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            param3DSyncOffset.Size = new System.Drawing.Size(282, 47);
            param3DSyncOffset.SmallChange = 100;
            param3DSyncOffset.TabIndex = 16;
            // 
            // param3DSyncOutPolarity
            // 
            param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
            param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            param3DSyncOutPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSyncOutPolarity.Indent1 = 12;
            param3DSyncOutPolarity.Indent2 = 142;
            param3DSyncOutPolarity.Indent3 = 248;
            param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 374);
            param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            param3DSyncOutPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D;
            param3DSyncOutPolarity.Size = new System.Drawing.Size(282, 40);
            param3DSyncOutPolarity.TabIndex = 17;
            // 
            // param3DSyncInPolarity
            // 
            param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
            param3DSyncInPolarity.Caption = "Sync In Polarity";
            param3DSyncInPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSyncInPolarity.Indent1 = 12;
            param3DSyncInPolarity.Indent2 = 142;
            param3DSyncInPolarity.Indent3 = 248;
            param3DSyncInPolarity.Location = new System.Drawing.Point(2, 338);
            param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            param3DSyncInPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D;
            param3DSyncInPolarity.Size = new System.Drawing.Size(282, 36);
            param3DSyncInPolarity.TabIndex = 19;
            // 
            // param3DSyncOutEnable
            // 
            param3DSyncOutEnable.Caption = "Sync Out Enable";
            param3DSyncOutEnable.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSyncOutEnable.Indent1 = 16;
            param3DSyncOutEnable.Indent2 = 0;
            param3DSyncOutEnable.Location = new System.Drawing.Point(2, 310);
            param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            param3DSyncOutEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D;
            param3DSyncOutEnable.Size = new System.Drawing.Size(282, 28);
            param3DSyncOutEnable.TabIndex = 18;
            // 
            // param3DSyncInEnable
            // 
            param3DSyncInEnable.Caption = "Sync In Enable";
            param3DSyncInEnable.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSyncInEnable.Indent1 = 16;
            param3DSyncInEnable.Indent2 = 0;
            param3DSyncInEnable.Location = new System.Drawing.Point(2, 282);
            param3DSyncInEnable.Name = "param3DSyncInEnable";
            param3DSyncInEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D;
            param3DSyncInEnable.Size = new System.Drawing.Size(282, 28);
            param3DSyncInEnable.TabIndex = 20;
            // 
            // parameterHeading5
            // 
            parameterHeading5.BackColor = System.Drawing.Color.Transparent;
            parameterHeading5.Caption = "3D Sync Config";
            parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
            parameterHeading5.Indent1 = 3;
            parameterHeading5.Indent2 = 0;
            parameterHeading5.Location = new System.Drawing.Point(2, 250);
            parameterHeading5.Name = "parameterHeading5";
            parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading5.Size = new System.Drawing.Size(282, 32);
            parameterHeading5.TabIndex = 21;
            parameterHeading5.TabStop = false;
            // 
            // param3DDarktime
            // 
            param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            param3DDarktime.Caption = "Dark Time ( µs )";
            param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            param3DDarktime.Indent1 = 12;
            param3DDarktime.Indent2 = 17;
            param3DDarktime.Indent3 = 220;
            param3DDarktime.LargeChange = 50;
            param3DDarktime.Location = new System.Drawing.Point(2, 203);
            param3DDarktime.Name = "param3DDarktime";
            param3DDarktime.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            param3DDarktime.Size = new System.Drawing.Size(282, 47);
            param3DDarktime.SmallChange = 50;
            param3DDarktime.TabIndex = 4;
            // 
            // param3DFrameRate
            // 
            param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            param3DFrameRate.Caption = "Frame Rate Multiplier";
            param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            param3DFrameRate.Indent1 = 12;
            param3DFrameRate.Indent2 = 142;
            param3DFrameRate.Indent3 = 248;
            param3DFrameRate.Location = new System.Drawing.Point(2, 165);
            param3DFrameRate.Name = "param3DFrameRate";
            param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            param3DFrameRate.Size = new System.Drawing.Size(282, 38);
            param3DFrameRate.TabIndex = 2;
            // 
            // param3DSourceDominance
            // 
            param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            param3DSourceDominance.Caption = "Source Dominance";
            param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSourceDominance.Indent1 = 12;
            param3DSourceDominance.Indent2 = 142;
            param3DSourceDominance.Indent3 = 248;
            param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
            param3DSourceDominance.Name = "param3DSourceDominance";
            param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
            param3DSourceDominance.Size = new System.Drawing.Size(282, 28);
            param3DSourceDominance.TabIndex = 1;
            // 
            // param3DFormat
            // 
            param3DFormat.BackColor = System.Drawing.Color.Transparent;
            param3DFormat.Caption = "Format";
            param3DFormat.DisplayNames = new string[] {
            "Auto",
            "Sequential",
            "Framepack",
            "Top and Bottom",
            "Side by Side"};
            param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            param3DFormat.Indent1 = 12;
            param3DFormat.Indent2 = 142;
            param3DFormat.Indent3 = 248;
            param3DFormat.Location = new System.Drawing.Point(2, 109);
            param3DFormat.Name = "param3DFormat";
            param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
            param3DFormat.Size = new System.Drawing.Size(282, 28);
            param3DFormat.TabIndex = 22;
            // 
            // heading3DConfig
            // 
            heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            heading3DConfig.Caption = "3D Config";
            heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            heading3DConfig.Indent1 = 3;
            heading3DConfig.Indent2 = 0;
            heading3DConfig.Location = new System.Drawing.Point(2, 77);
            heading3DConfig.Name = "heading3DConfig";
            heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DConfig.Size = new System.Drawing.Size(282, 32);
            heading3DConfig.TabIndex = 2;
            heading3DConfig.TabStop = false;
            // 
            // param3DEnable
            // 
            param3DEnable.BackColor = System.Drawing.Color.Transparent;
            param3DEnable.Caption = "Enable 3D";
            param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            param3DEnable.Indent1 = 12;
            param3DEnable.Indent2 = 0;
            param3DEnable.Location = new System.Drawing.Point(2, 41);
            param3DEnable.Name = "param3DEnable";
            param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
            param3DEnable.Size = new System.Drawing.Size(282, 36);
            param3DEnable.TabIndex = 0;
            // 
            // heading3DEnabled
            // 
            heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            heading3DEnabled.Caption = "3D Mode";
            heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            heading3DEnabled.Indent1 = 3;
            heading3DEnabled.Indent2 = 0;
            heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            heading3DEnabled.Name = "heading3DEnabled";
            heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DEnabled.Size = new System.Drawing.Size(282, 32);
            heading3DEnabled.TabIndex = 0;
            // 
            // taskPaneGeometry
            // 
            taskPaneGeometry.Controls.Add(this.groupGeometry);
            taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            taskPaneGeometry.Name = "taskPaneGeometry";
            taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            groupGeometry.AutoScroll = true;
            groupGeometry.Controls.Add(linkGeometryWarp);
            groupGeometry.Controls.Add(linkGeometryBlanking);
            groupGeometry.Controls.Add(linkGeometrySizePos);
            groupGeometry.Controls.Add(parameterHeading1);
            groupGeometry.Controls.Add(paramScalerCoords);
            groupGeometry.Controls.Add(paramScalerEnabled);
            groupGeometry.Controls.Add(parameterHeading6);
            groupGeometry.Controls.Add(paramOverscan);
            groupGeometry.Controls.Add(paramAspectRatio);
            groupGeometry.Controls.Add(headingGeometryGeneral);
            groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            groupGeometry.Location = new System.Drawing.Point(0, 0);
            groupGeometry.Name = "groupGeometry";
            groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupGeometry.Size = new System.Drawing.Size(286, 822);
            groupGeometry.TabIndex = 0;
            // 
            // linkGeometryWarp
            // 
            linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
            linkGeometryWarp.Caption = "Warp Settings";
            linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
            linkGeometryWarp.Indent1 = 17;
            linkGeometryWarp.Indent2 = 0;
            linkGeometryWarp.Location = new System.Drawing.Point(2, 417);
            linkGeometryWarp.Name = "linkGeometryWarp";
            linkGeometryWarp.Size = new System.Drawing.Size(282, 33);
            linkGeometryWarp.TabIndex = 5;
            linkGeometryWarp.Visible = false;
            linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
            // 
            // linkGeometryBlanking
            // 
            linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            linkGeometryBlanking.Caption = "Adjust Blanking";
            linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            linkGeometryBlanking.Indent1 = 17;
            linkGeometryBlanking.Indent2 = 0;
            linkGeometryBlanking.Location = new System.Drawing.Point(2, 393);
            linkGeometryBlanking.Name = "linkGeometryBlanking";
            linkGeometryBlanking.Size = new System.Drawing.Size(282, 24);
            linkGeometryBlanking.TabIndex = 10;
            linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
            // 
            // linkGeometrySizePos
            // 
            linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            linkGeometrySizePos.Caption = "Adjust Size and Position";
            linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
            linkGeometrySizePos.Indent1 = 17;
            linkGeometrySizePos.Indent2 = 0;
            linkGeometrySizePos.Location = new System.Drawing.Point(2, 369);
            linkGeometrySizePos.Name = "linkGeometrySizePos";
            linkGeometrySizePos.Size = new System.Drawing.Size(282, 24);
            linkGeometrySizePos.TabIndex = 8;
            linkGeometrySizePos.Visible = false;
            linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
            // 
            // parameterHeading1
            // 
            parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            parameterHeading1.Caption = "Further Settings";
            parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            parameterHeading1.Indent1 = 3;
            parameterHeading1.Indent2 = 0;
            parameterHeading1.Location = new System.Drawing.Point(2, 343);
            parameterHeading1.Name = "parameterHeading1";
            parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading1.Size = new System.Drawing.Size(282, 26);
            parameterHeading1.TabIndex = 9;
            parameterHeading1.TabStop = false;
            // 
            // paramScalerCoords
            // 
            paramScalerCoords.Dock = System.Windows.Forms.DockStyle.Top;
            paramScalerCoords.Indent1 = 12;
            paramScalerCoords.Indent2 = 160;
            paramScalerCoords.Location = new System.Drawing.Point(2, 187);
            paramScalerCoords.Name = "paramScalerCoords";
            paramScalerCoords.Parameter = DRATEREX.Tools.ProjectorCommand.ScalerCoordinates;
            paramScalerCoords.RangeX = 4095;
            paramScalerCoords.RangeY = 2159;
            paramScalerCoords.ResetButtonIndent = 202;
            paramScalerCoords.SelectButtonIndent = 96;
            paramScalerCoords.Size = new System.Drawing.Size(282, 156);
            paramScalerCoords.TabIndex = 14;
            paramScalerCoords.VerticalIndent = 30;
            // 
            // paramScalerEnabled
            // 
            paramScalerEnabled.Caption = "Enable Scaler";
            paramScalerEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            paramScalerEnabled.Indent1 = 14;
            paramScalerEnabled.Indent2 = 0;
            paramScalerEnabled.Location = new System.Drawing.Point(2, 159);
            paramScalerEnabled.Name = "paramScalerEnabled";
            paramScalerEnabled.Parameter = DRATEREX.Tools.ProjectorCommand.ScalerEnabled;
            paramScalerEnabled.Size = new System.Drawing.Size(282, 28);
            paramScalerEnabled.TabIndex = 15;
            paramScalerEnabled.ValueChanged += new System.EventHandler(this.paramScalerEnabled_ValueChanged);
            // 
            // parameterHeading6
            // 
            parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            parameterHeading6.Caption = "Scaler";
            parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            parameterHeading6.Indent1 = 3;
            parameterHeading6.Indent2 = 0;
            parameterHeading6.Location = new System.Drawing.Point(2, 133);
            parameterHeading6.Name = "parameterHeading6";
            parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading6.Size = new System.Drawing.Size(282, 26);
            parameterHeading6.TabIndex = 16;
            parameterHeading6.TabStop = false;
            // 
            // paramOverscan
            // 
            paramOverscan.BackColor = System.Drawing.Color.Transparent;
            paramOverscan.Caption = "Overscan";
            paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            paramOverscan.Indent1 = 12;
            paramOverscan.Indent2 = 17;
            paramOverscan.Indent3 = 225;
            paramOverscan.Location = new System.Drawing.Point(2, 77);
            paramOverscan.Name = "paramOverscan";
            paramOverscan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
            paramOverscan.Size = new System.Drawing.Size(282, 56);
            paramOverscan.TabIndex = 1;
            paramOverscan.Visible = false;
            // 
            // paramAspectRatio
            // 
            paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            paramAspectRatio.Caption = "Aspect ratio";
            paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            paramAspectRatio.Indent1 = 12;
            paramAspectRatio.Indent2 = 122;
            paramAspectRatio.Indent3 = 248;
            paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            paramAspectRatio.Name = "paramAspectRatio";
            paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            paramAspectRatio.Size = new System.Drawing.Size(282, 36);
            paramAspectRatio.TabIndex = 0;
            paramAspectRatio.Visible = false;
            // 
            // headingGeometryGeneral
            // 
            headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            headingGeometryGeneral.Caption = "General Settings";
            headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            headingGeometryGeneral.Indent1 = 3;
            headingGeometryGeneral.Indent2 = 0;
            headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            headingGeometryGeneral.Name = "headingGeometryGeneral";
            headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingGeometryGeneral.Size = new System.Drawing.Size(282, 32);
            headingGeometryGeneral.TabIndex = 0;
            headingGeometryGeneral.TabStop = false;
            headingGeometryGeneral.Visible = false;
            // 
            // taskPaneWarp
            // 
            taskPaneWarp.Controls.Add(this.groupWarp);
            taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            taskPaneWarp.Name = "taskPaneWarp";
            taskPaneWarp.Size = new System.Drawing.Size(286, 822);
            taskPaneWarp.TabIndex = 15;
            // 
            // groupWarp
            // 
            groupWarp.AutoScroll = true;
            groupWarp.Controls.Add(param4CornerLRY);
            groupWarp.Controls.Add(param4CornerLRX);
            groupWarp.Controls.Add(param4CornerLLY);
            groupWarp.Controls.Add(param4CornerLLX);
            groupWarp.Controls.Add(param4CornerURY);
            groupWarp.Controls.Add(param4CornerURX);
            groupWarp.Controls.Add(param4CornerULY);
            groupWarp.Controls.Add(param4CornerULX);
            groupWarp.Controls.Add(headingCornerstone);
            groupWarp.Controls.Add(paramPincushion);
            groupWarp.Controls.Add(paramRotation);
            groupWarp.Controls.Add(headingRotation);
            groupWarp.Controls.Add(paramVKeystone);
            groupWarp.Controls.Add(paramHKeyStone);
            groupWarp.Controls.Add(headingKeystone);
            groupWarp.Controls.Add(paramWarpMap);
            groupWarp.Controls.Add(paramWarpMode);
            groupWarp.Controls.Add(headingWarpMode);
            groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            groupWarp.Location = new System.Drawing.Point(0, 0);
            groupWarp.Name = "groupWarp";
            groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupWarp.Size = new System.Drawing.Size(286, 822);
            groupWarp.TabIndex = 0;
            // 
            // param4CornerLRY
            // 
            param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRY.Caption = "Low-Right Y";
            param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLRY.Indent1 = 12;
            param4CornerLRY.Indent2 = 17;
            param4CornerLRY.Indent3 = 216;
            param4CornerLRY.Location = new System.Drawing.Point(2, 632);
            param4CornerLRY.Name = "param4CornerLRY";
            param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
            param4CornerLRY.Size = new System.Drawing.Size(282, 43);
            param4CornerLRY.TabIndex = 13;
            // 
            // param4CornerLRX
            // 
            param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRX.Caption = "Low-Right X";
            param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLRX.Indent1 = 12;
            param4CornerLRX.Indent2 = 17;
            param4CornerLRX.Indent3 = 216;
            param4CornerLRX.Location = new System.Drawing.Point(2, 594);
            param4CornerLRX.Name = "param4CornerLRX";
            param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
            param4CornerLRX.Size = new System.Drawing.Size(282, 38);
            param4CornerLRX.TabIndex = 12;
            // 
            // param4CornerLLY
            // 
            param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLY.Caption = "Low-Left Y";
            param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLLY.Indent1 = 12;
            param4CornerLLY.Indent2 = 17;
            param4CornerLLY.Indent3 = 216;
            param4CornerLLY.Location = new System.Drawing.Point(2, 556);
            param4CornerLLY.Name = "param4CornerLLY";
            param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
            param4CornerLLY.Size = new System.Drawing.Size(282, 38);
            param4CornerLLY.TabIndex = 11;
            // 
            // param4CornerLLX
            // 
            param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLX.Caption = "Low-Left X";
            param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLLX.Indent1 = 12;
            param4CornerLLX.Indent2 = 17;
            param4CornerLLX.Indent3 = 216;
            param4CornerLLX.Location = new System.Drawing.Point(2, 518);
            param4CornerLLX.Name = "param4CornerLLX";
            param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
            param4CornerLLX.Size = new System.Drawing.Size(282, 38);
            param4CornerLLX.TabIndex = 10;
            // 
            // param4CornerURY
            // 
            param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            param4CornerURY.Caption = "Up-Right Y";
            param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURY.Indent1 = 12;
            param4CornerURY.Indent2 = 17;
            param4CornerURY.Indent3 = 216;
            param4CornerURY.Location = new System.Drawing.Point(2, 480);
            param4CornerURY.Name = "param4CornerURY";
            param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
            param4CornerURY.Size = new System.Drawing.Size(282, 38);
            param4CornerURY.TabIndex = 9;
            // 
            // param4CornerURX
            // 
            param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            param4CornerURX.Caption = "Up-Right X";
            param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURX.Indent1 = 12;
            param4CornerURX.Indent2 = 17;
            param4CornerURX.Indent3 = 216;
            param4CornerURX.Location = new System.Drawing.Point(2, 442);
            param4CornerURX.Name = "param4CornerURX";
            param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
            param4CornerURX.Size = new System.Drawing.Size(282, 38);
            param4CornerURX.TabIndex = 8;
            // 
            // param4CornerULY
            // 
            param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            param4CornerULY.Caption = "Up-Left Y";
            param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULY.Indent1 = 12;
            param4CornerULY.Indent2 = 17;
            param4CornerULY.Indent3 = 216;
            param4CornerULY.Location = new System.Drawing.Point(2, 404);
            param4CornerULY.Name = "param4CornerULY";
            param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
            param4CornerULY.Size = new System.Drawing.Size(282, 38);
            param4CornerULY.TabIndex = 7;
            // 
            // param4CornerULX
            // 
            param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            param4CornerULX.Caption = "Up-Left X";
            param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULX.Indent1 = 12;
            param4CornerULX.Indent2 = 17;
            param4CornerULX.Indent3 = 216;
            param4CornerULX.Location = new System.Drawing.Point(2, 366);
            param4CornerULX.Name = "param4CornerULX";
            param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
            param4CornerULX.Size = new System.Drawing.Size(282, 38);
            param4CornerULX.TabIndex = 6;
            // 
            // headingCornerstone
            // 
            headingCornerstone.BackColor = System.Drawing.Color.Transparent;
            headingCornerstone.Caption = "Cornerstone";
            headingCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            headingCornerstone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingCornerstone.Image = ((System.Drawing.Image)(resources.GetObject("headingCornerstone.Image")));
            headingCornerstone.Indent1 = 2;
            headingCornerstone.Indent2 = 0;
            headingCornerstone.Location = new System.Drawing.Point(2, 334);
            headingCornerstone.Name = "headingCornerstone";
            headingCornerstone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingCornerstone.Size = new System.Drawing.Size(282, 32);
            headingCornerstone.TabIndex = 46;
            headingCornerstone.TabStop = false;
            // 
            // paramPincushion
            // 
            paramPincushion.BackColor = System.Drawing.Color.Transparent;
            paramPincushion.Caption = "Pincushion";
            paramPincushion.Dock = System.Windows.Forms.DockStyle.Top;
            paramPincushion.Indent1 = 12;
            paramPincushion.Indent2 = 17;
            paramPincushion.Indent3 = 222;
            paramPincushion.Location = new System.Drawing.Point(2, 284);
            paramPincushion.Name = "paramPincushion";
            paramPincushion.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramPincushion.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrel;
            paramPincushion.Size = new System.Drawing.Size(282, 50);
            paramPincushion.TabIndex = 5;
            // 
            // paramRotation
            // 
            paramRotation.BackColor = System.Drawing.Color.Transparent;
            paramRotation.Caption = "Rotation";
            paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
            paramRotation.Indent1 = 12;
            paramRotation.Indent2 = 17;
            paramRotation.Indent3 = 222;
            paramRotation.Location = new System.Drawing.Point(2, 243);
            paramRotation.Name = "paramRotation";
            paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
            paramRotation.Size = new System.Drawing.Size(282, 41);
            paramRotation.TabIndex = 4;
            // 
            // headingRotation
            // 
            headingRotation.BackColor = System.Drawing.Color.Transparent;
            headingRotation.Caption = "Rotation / Pincushion";
            headingRotation.Dock = System.Windows.Forms.DockStyle.Top;
            headingRotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingRotation.Image = ((System.Drawing.Image)(resources.GetObject("headingRotation.Image")));
            headingRotation.Indent1 = 8;
            headingRotation.Indent2 = 0;
            headingRotation.Location = new System.Drawing.Point(2, 207);
            headingRotation.Name = "headingRotation";
            headingRotation.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRotation.Size = new System.Drawing.Size(282, 36);
            headingRotation.TabIndex = 44;
            headingRotation.TabStop = false;
            // 
            // paramVKeystone
            // 
            paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            paramVKeystone.Caption = "V-Keystone";
            paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            paramVKeystone.Indent1 = 12;
            paramVKeystone.Indent2 = 86;
            paramVKeystone.Indent3 = 222;
            paramVKeystone.Location = new System.Drawing.Point(2, 169);
            paramVKeystone.Name = "paramVKeystone";
            paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VKeyStone;
            paramVKeystone.Size = new System.Drawing.Size(282, 38);
            paramVKeystone.TabIndex = 3;
            // 
            // paramHKeyStone
            // 
            paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
            paramHKeyStone.Caption = "H-Keystone";
            paramHKeyStone.Dock = System.Windows.Forms.DockStyle.Top;
            paramHKeyStone.Indent1 = 12;
            paramHKeyStone.Indent2 = 86;
            paramHKeyStone.Indent3 = 222;
            paramHKeyStone.Location = new System.Drawing.Point(2, 143);
            paramHKeyStone.Name = "paramHKeyStone";
            paramHKeyStone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramHKeyStone.Parameter = DRATEREX.Tools.ProjectorCommand.HKeyStone;
            paramHKeyStone.Size = new System.Drawing.Size(282, 26);
            paramHKeyStone.TabIndex = 2;
            // 
            // headingKeystone
            // 
            headingKeystone.BackColor = System.Drawing.Color.Transparent;
            headingKeystone.Caption = "Keystone";
            headingKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            headingKeystone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingKeystone.Image = ((System.Drawing.Image)(resources.GetObject("headingKeystone.Image")));
            headingKeystone.Indent1 = 3;
            headingKeystone.Indent2 = 0;
            headingKeystone.Location = new System.Drawing.Point(2, 111);
            headingKeystone.Name = "headingKeystone";
            headingKeystone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingKeystone.Size = new System.Drawing.Size(282, 32);
            headingKeystone.TabIndex = 41;
            headingKeystone.TabStop = false;
            // 
            // paramWarpMap
            // 
            paramWarpMap.BackColor = System.Drawing.Color.Transparent;
            paramWarpMap.Caption = "Warp map";
            paramWarpMap.Dock = System.Windows.Forms.DockStyle.Top;
            paramWarpMap.Indent1 = 12;
            paramWarpMap.Indent2 = 117;
            paramWarpMap.Indent3 = 248;
            paramWarpMap.Location = new System.Drawing.Point(2, 68);
            paramWarpMap.Name = "paramWarpMap";
            paramWarpMap.Parameter = DRATEREX.Tools.ProjectorCommand.WarpSlot;
            paramWarpMap.Size = new System.Drawing.Size(282, 43);
            paramWarpMap.TabIndex = 1;
            // 
            // paramWarpMode
            // 
            paramWarpMode.BackColor = System.Drawing.Color.Transparent;
            paramWarpMode.Caption = "Warp mode";
            paramWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            paramWarpMode.Indent1 = 12;
            paramWarpMode.Indent2 = 117;
            paramWarpMode.Indent3 = 248;
            paramWarpMode.Location = new System.Drawing.Point(2, 41);
            paramWarpMode.Name = "paramWarpMode";
            paramWarpMode.Parameter = DRATEREX.Tools.ProjectorCommand.GeometryEngine;
            paramWarpMode.Size = new System.Drawing.Size(282, 27);
            paramWarpMode.TabIndex = 0;
            // 
            // headingWarpMode
            // 
            headingWarpMode.BackColor = System.Drawing.Color.Transparent;
            headingWarpMode.Caption = "Warp Settings";
            headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
            headingWarpMode.Indent1 = 3;
            headingWarpMode.Indent2 = 0;
            headingWarpMode.Location = new System.Drawing.Point(2, 9);
            headingWarpMode.Name = "headingWarpMode";
            headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingWarpMode.Size = new System.Drawing.Size(282, 32);
            headingWarpMode.TabIndex = 39;
            headingWarpMode.TabStop = false;
            // 
            // taskPaneVideoFilters
            // 
            taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
            taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            taskPaneVideoFilters.Size = new System.Drawing.Size(286, 822);
            taskPaneVideoFilters.TabIndex = 14;
            // 
            // groupVideoFilters
            // 
            groupVideoFilters.AutoScroll = true;
            groupVideoFilters.Controls.Add(paramCCS);
            groupVideoFilters.Controls.Add(paramMpegNR);
            groupVideoFilters.Controls.Add(paramRecursiveNR);
            groupVideoFilters.Controls.Add(headingNoiseReduction);
            groupVideoFilters.Controls.Add(paramChromaFilter);
            groupVideoFilters.Controls.Add(paramLumaFilter);
            groupVideoFilters.Controls.Add(paramSharpness);
            groupVideoFilters.Controls.Add(headingSharpness);
            groupVideoFilters.Controls.Add(paramDetail);
            groupVideoFilters.Controls.Add(headingDetail);
            groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            groupVideoFilters.Location = new System.Drawing.Point(0, 0);
            groupVideoFilters.Name = "groupVideoFilters";
            groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupVideoFilters.Size = new System.Drawing.Size(286, 822);
            groupVideoFilters.TabIndex = 0;
            // 
            // paramCCS
            // 
            paramCCS.BackColor = System.Drawing.Color.Transparent;
            paramCCS.Caption = "CCS Enabled";
            paramCCS.Dock = System.Windows.Forms.DockStyle.Top;
            paramCCS.Indent1 = 17;
            paramCCS.Indent2 = 0;
            paramCCS.Location = new System.Drawing.Point(2, 369);
            paramCCS.Name = "paramCCS";
            paramCCS.Parameter = DRATEREX.Tools.ProjectorCommand.CCSEnabled;
            paramCCS.Size = new System.Drawing.Size(282, 62);
            paramCCS.TabIndex = 6;
            // 
            // paramMpegNR
            // 
            paramMpegNR.BackColor = System.Drawing.Color.Transparent;
        }
        #endregion
    }
}
