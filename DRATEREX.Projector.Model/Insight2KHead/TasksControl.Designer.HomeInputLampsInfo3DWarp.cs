using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Insight2KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Designer Generated




        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.  Do not modify it
        // using the code editor.
        private void InitializeComponentPart3()
        {

            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(286, 822);
            this.groupImage.TabIndex = 0;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            //
            // linkImageVGASetup
            //
            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVGASetup.Image = (System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image"));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 294);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(282, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.Visible = false;
            this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            //
            // linkImageVideoFilters
            //
            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVideoFilters.Image = (System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image"));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 270);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(282, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.Visible = false;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            //
            // headingImageFurther
            //
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = (System.Drawing.Image)(resources.GetObject("headingImageFurther.Image"));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 233);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(282, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.Visible = false;
            //
            // paramGamma
            //
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 16;
            this.paramGamma.Indent2 = 17;
            this.paramGamma.Indent3 = 225;
            this.paramGamma.Location = new System.Drawing.Point(2, 177);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(282, 56);
            this.paramGamma.TabIndex = 9;
            //
            // parameterHeading3
            //
            this.parameterHeading3.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading3.Caption = "Gamma";
            this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading3.Image = (System.Drawing.Image)(resources.GetObject("parameterHeading3.Image"));
            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;
            this.parameterHeading3.Location = new System.Drawing.Point(2, 140);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(282, 37);
            this.parameterHeading3.TabIndex = 11;
            this.parameterHeading3.TabStop = false;
            //
            // paramContrast
            //
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Caption = "Contrast";
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 16;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(282, 56);
            this.paramContrast.TabIndex = 1;
            //
            // paramBrightness
            //
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Caption = "Brightness";
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 16;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(282, 38);
            this.paramBrightness.TabIndex = 0;
            //
            // headingBrightness
            //
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBrightness.Image = (System.Drawing.Image)(resources.GetObject("headingBrightness.Image"));
            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;
            this.headingBrightness.Location = new System.Drawing.Point(2, 9);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(282, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            //
            // taskPaneHome
            //
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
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
            this.groupTasks.Controls.Add(this.linkDiagnostics);
            this.groupTasks.Controls.Add(this.parameterTOD);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkPIPMode);
            this.groupTasks.Controls.Add(this.linkEdgeBlend);
            this.groupTasks.Controls.Add(this.linkVideoFilters);
            this.groupTasks.Controls.Add(this.linkWarpMode);
            this.groupTasks.Controls.Add(this.linkSizePosition);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColorMax);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInputConfig);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(286, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            //
            // linkSysSetup
            //
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = (System.Drawing.Image)(resources.GetObject("linkSysSetup.Image"));
            this.linkSysSetup.Indent1 = 9;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 473);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            //
            // linkNetworkSetup
            //
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNetworkSetup.Image = (System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image"));
            this.linkNetworkSetup.Indent1 = 9;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 451);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(282, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            //
            // linkVGASetup
            //
            this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVGASetup.Image = (System.Drawing.Image)(resources.GetObject("linkVGASetup.Image"));
            this.linkVGASetup.Indent1 = 9;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new System.Drawing.Point(2, 427);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new System.Drawing.Size(282, 24);
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.Visible = false;
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            //
            // headingTasksSetup
            //
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTasksSetup.Image = (System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image"));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 396);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(282, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            //
            // linkInformation
            //
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = (System.Drawing.Image)(resources.GetObject("linkInformation.Image"));
            this.linkInformation.Indent1 = 9;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 372);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(282, 24);
            this.linkInformation.TabIndex = 9;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            //
            // linkDiagnostics
            //
            this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.linkDiagnostics.Caption = "Diagnostics";
            this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDiagnostics.Image = (System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image"));
            this.linkDiagnostics.Indent1 = 9;
            this.linkDiagnostics.Indent2 = 0;
            this.linkDiagnostics.Location = new System.Drawing.Point(2, 348);
            this.linkDiagnostics.Name = "linkDiagnostics";
            this.linkDiagnostics.Size = new System.Drawing.Size(282, 24);
            this.linkDiagnostics.TabIndex = 14;
            this.linkDiagnostics.Visible = false;
            this.linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
            //
            // parameterTOD
            //
            this.parameterTOD.BackColor = System.Drawing.Color.Transparent;
            this.parameterTOD.Caption = "Time of day";
            this.parameterTOD.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterTOD.Image = (System.Drawing.Image)(resources.GetObject("parameterTOD.Image"));
            this.parameterTOD.Indent1 = 9;
            this.parameterTOD.Indent2 = 0;
            this.parameterTOD.Location = new System.Drawing.Point(2, 324);
            this.parameterTOD.Name = "parameterTOD";
            this.parameterTOD.Size = new System.Drawing.Size(282, 24);
            this.parameterTOD.TabIndex = 20;
            this.parameterTOD.Visible = false;
            this.parameterTOD.Clicked += new System.EventHandler(this.linkTOD_Clicked);
            //
            // link3DSettings
            //
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = (System.Drawing.Image)(resources.GetObject("link3DSettings.Image"));
            this.link3DSettings.Indent1 = 9;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 300);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(282, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.Visible = false;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            //
            // linkPIPMode
            //
            this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPIPMode.Image = (System.Drawing.Image)(resources.GetObject("linkPIPMode.Image"));
            this.linkPIPMode.Indent1 = 9;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new System.Drawing.Size(282, 24);
            this.linkPIPMode.TabIndex = 11;
            this.linkPIPMode.Visible = false;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            //
            // linkEdgeBlend
            //
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = (System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image"));
            this.linkEdgeBlend.Indent1 = 9;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 252);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(282, 24);
            this.linkEdgeBlend.TabIndex = 11;
            this.linkEdgeBlend.Visible = false;
            this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            //
            // linkVideoFilters
            //
            this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVideoFilters.Image = (System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image"));
            this.linkVideoFilters.Indent1 = 9;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 228);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(282, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.Visible = false;
            this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            //
            // linkWarpMode
            //
            this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWarpMode.Image = (System.Drawing.Image)(resources.GetObject("linkWarpMode.Image"));
            this.linkWarpMode.Indent1 = 9;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new System.Drawing.Point(2, 204);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(282, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.Visible = false;
            this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            //
            // linkSizePosition
            //
            this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizePosition.Image = (System.Drawing.Image)(resources.GetObject("linkSizePosition.Image"));
            this.linkSizePosition.Indent1 = 9;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new System.Drawing.Point(2, 180);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(282, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.Visible = false;
            this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            //
            // linkGeometry
            //
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = (System.Drawing.Image)(resources.GetObject("linkGeometry.Image"));
            this.linkGeometry.Indent1 = 9;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 156);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(282, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.Visible = false;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            //
            // linkColorMax
            //
            this.linkColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMax.Caption = "ColorMax";
            this.linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMax.Image = (System.Drawing.Image)(resources.GetObject("linkColorMax.Image"));
            this.linkColorMax.Indent1 = 9;
            this.linkColorMax.Indent2 = 0;
            this.linkColorMax.Location = new System.Drawing.Point(2, 132);
            this.linkColorMax.Name = "linkColorMax";
            this.linkColorMax.Size = new System.Drawing.Size(282, 24);
            this.linkColorMax.TabIndex = 5;
            this.linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
            //
            // linkColor
            //
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = (System.Drawing.Image)(resources.GetObject("linkColor.Image"));
            this.linkColor.Indent1 = 9;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 108);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(282, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            //
            // linkImage
            //
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = (System.Drawing.Image)(resources.GetObject("linkImage.Image"));
            this.linkImage.Indent1 = 9;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 84);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(282, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            //
            // linkLens
            //
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = (System.Drawing.Image)(resources.GetObject("linkLens.Image"));
            this.linkLens.Indent1 = 9;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 60);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(282, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            //
            // linkInputConfig
            //
            this.linkInputConfig.BackColor = System.Drawing.Color.Transparent;
            this.linkInputConfig.Caption = "Input Config";
            this.linkInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputConfig.Image = (System.Drawing.Image)(resources.GetObject("linkInputConfig.Image"));
            this.linkInputConfig.Indent1 = 9;
            this.linkInputConfig.Indent2 = 0;
            this.linkInputConfig.Location = new System.Drawing.Point(2, 36);
            this.linkInputConfig.Name = "linkInputConfig";
            this.linkInputConfig.Size = new System.Drawing.Size(282, 24);
            this.linkInputConfig.TabIndex = 1;
            this.linkInputConfig.Visible = false;
            this.linkInputConfig.Clicked += new System.EventHandler(this.linkInputConfig_Clicked);
            //
            // linkInput
            //
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = (System.Drawing.Image)(resources.GetObject("linkInput.Image"));
            this.linkInput.Indent1 = 9;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 16);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(282, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            //
            // taskPaneInput
            //
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInput.TabIndex = 1;
            //
            // groupInput
            //
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.paramFormatterPattern);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(286, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            //
            // paramFormatterPattern
            //
            this.paramFormatterPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramFormatterPattern.Caption = "Formatter pattern";
            this.paramFormatterPattern.DisplayNames = new string[] {
        "Native white",
        "Native black",
        "Native green",
        "Native red",
        "Native blue",
        "Off"};
            this.paramFormatterPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFormatterPattern.Indent1 = 16;
            this.paramFormatterPattern.Indent2 = 118;
            this.paramFormatterPattern.Indent3 = 248;
            this.paramFormatterPattern.Location = new System.Drawing.Point(2, 41);
            this.paramFormatterPattern.Name = "paramFormatterPattern";
            this.paramFormatterPattern.Parameter = DRATEREX.Tools.ProjectorCommand.FormatterPattern;
            this.paramFormatterPattern.Size = new System.Drawing.Size(282, 32);
            this.paramFormatterPattern.TabIndex = 18;
            //
            // paramInputCaption
            //
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = (System.Drawing.Image)(resources.GetObject("paramInputCaption.Image"));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(282, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            //
            // taskPaneLamps
            //
            this.taskPaneLamps.Controls.Add(this.groupLamps);
            this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLamps.Name = "taskPaneLamps";
            this.taskPaneLamps.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLamps.TabIndex = 13;
            //
            // groupLamps
            //
            this.groupLamps.AutoScroll = true;
            this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLamps.Location = new System.Drawing.Point(0, 0);
            this.groupLamps.Name = "groupLamps";
            this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLamps.Size = new System.Drawing.Size(286, 822);
            this.groupLamps.TabIndex = 0;
            //
            // taskPaneInformation
            //
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInformation.TabIndex = 11;
            //
            // groupInformation
            //
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.group3DInformation);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramVideoSoftwareVersion);
            this.groupInformation.Controls.Add(this.paramVideoBoardId);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(286, 822);
            this.groupInformation.TabIndex = 0;
            //
            // group3DInformation
            //
            this.group3DInformation.AutoScroll = true;
            this.group3DInformation.BackColor = System.Drawing.Color.Transparent;
            this.group3DInformation.Controls.Add(this.param3DBoardID);
            this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
            this.group3DInformation.Controls.Add(this.heading3DInfo);
            this.group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.group3DInformation.Location = new System.Drawing.Point(2, 420);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new System.Windows.Forms.Padding(2);
            this.group3DInformation.Size = new System.Drawing.Size(282, 101);
            this.group3DInformation.TabIndex = 14;
            this.group3DInformation.TabStop = false;
            this.group3DInformation.Visible = false;
            //
            // param3DBoardID
            //
            this.param3DBoardID.BackColor = System.Drawing.Color.Transparent;
            this.param3DBoardID.Caption = "3D Board ID";
            this.param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DBoardID.Indent1 = 16;
            this.param3DBoardID.Indent2 = 109;
            this.param3DBoardID.Location = new System.Drawing.Point(2, 61);
            this.param3DBoardID.Name = "param3DBoardID";
            this.param3DBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID3D;
            this.param3DBoardID.Size = new System.Drawing.Size(278, 33);
            this.param3DBoardID.TabIndex = 13;
            this.param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // param3DFirmwareVer
            //
            this.param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.param3DFirmwareVer.Caption = "3D Firmware";
            this.param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFirmwareVer.Indent1 = 16;
            this.param3DFirmwareVer.Indent2 = 109;
            this.param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
            this.param3DFirmwareVer.Name = "param3DFirmwareVer";
            this.param3DFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D;
            this.param3DFirmwareVer.Size = new System.Drawing.Size(278, 27);
            this.param3DFirmwareVer.TabIndex = 16;
            this.param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // heading3DInfo
            //
            this.heading3DInfo.BackColor = System.Drawing.Color.Transparent;
            this.heading3DInfo.Caption = "3D Config";
            this.heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DInfo.Image = (System.Drawing.Image)(resources.GetObject("heading3DInfo.Image"));
            this.heading3DInfo.Indent1 = 3;
            this.heading3DInfo.Indent2 = 0;
            this.heading3DInfo.Location = new System.Drawing.Point(2, 2);
            this.heading3DInfo.Name = "heading3DInfo";
            this.heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DInfo.Size = new System.Drawing.Size(278, 32);
            this.heading3DInfo.TabIndex = 11;
            //
            // paramSeqVer
            //
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 16;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 376);
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(282, 44);
            this.paramSeqVer.TabIndex = 7;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSeqVer.Visible = false;
            //
            // paramLensVer
            //
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = 16;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 349);
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(282, 27);
            this.paramLensVer.TabIndex = 6;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // paramBoardID
            //
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 16;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 322);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(282, 27);
            this.paramBoardID.TabIndex = 5;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // headingHardwareConfig
            //
            this.headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingHardwareConfig.Caption = "Hardware";
            this.headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHardwareConfig.Image = (System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image"));
            this.headingHardwareConfig.Indent1 = 3;
            this.headingHardwareConfig.Indent2 = 0;
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 290);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            //
            // paramVideoSoftwareVersion
            //
            this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoSoftwareVersion.Caption = "Video software";
            this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoSoftwareVersion.Indent1 = 16;
            this.paramVideoSoftwareVersion.Indent2 = 109;
            this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 246);
            this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            this.paramVideoSoftwareVersion.Parameter = DRATEREX.Tools.ProjectorCommand.VideoSoftwareVersion;
            this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(282, 44);
            this.paramVideoSoftwareVersion.TabIndex = 28;
            this.paramVideoSoftwareVersion.TabStop = false;
            this.paramVideoSoftwareVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // paramVideoBoardId
            //
            this.paramVideoBoardId.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoBoardId.Caption = "Video Board ID";
            this.paramVideoBoardId.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoBoardId.Indent1 = 16;
            this.paramVideoBoardId.Indent2 = 109;
            this.paramVideoBoardId.Location = new System.Drawing.Point(2, 219);
            this.paramVideoBoardId.Name = "paramVideoBoardId";
            this.paramVideoBoardId.Parameter = DRATEREX.Tools.ProjectorCommand.VideoBoardId;
            this.paramVideoBoardId.Size = new System.Drawing.Size(282, 27);
            this.paramVideoBoardId.TabIndex = 29;
            this.paramVideoBoardId.TabStop = false;
            this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // paramFactoryROM
            //
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 16;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 192);
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(282, 27);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // paramFirmwareVer
            //
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 16;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // paramSoftwareVer
            //
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Interface";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 16;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // headingSoftwareConfig
            //
            this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSoftwareConfig.Image = (System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image"));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 106);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
            //
            // paramProjectorSerial
            //
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 16;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // paramProjectorModel
            //
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 16;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorModel.TabIndex = 16;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // headingProjectorInfo
            //
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = (System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image"));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            //
            // taskPane3D
            //
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(286, 822);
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
            this.group3D.Size = new System.Drawing.Size(286, 822);
            this.group3D.TabIndex = 0;
            //
            // param3DSyncOffset
            //
            this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 16;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.LargeChange = 100;
            this.param3DSyncOffset.Location = new System.Drawing.Point(2, 417);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            this.param3DSyncOffset.Size = new System.Drawing.Size(282, 40);
            this.param3DSyncOffset.SmallChange = 100;
            this.param3DSyncOffset.TabIndex = 6;
            //
            // param3DSyncOutPolarity
            //
            this.param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            this.param3DSyncOutPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutPolarity.Indent1 = 16;
            this.param3DSyncOutPolarity.Indent2 = 142;
            this.param3DSyncOutPolarity.Indent3 = 248;
            this.param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 377);
            this.param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            this.param3DSyncOutPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D;
            this.param3DSyncOutPolarity.Size = new System.Drawing.Size(282, 40);
            this.param3DSyncOutPolarity.TabIndex = 5;
            //
            // param3DSyncInPolarity
            //
            this.param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncInPolarity.Caption = "Sync In Polarity";
            this.param3DSyncInPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInPolarity.Indent1 = 16;
            this.param3DSyncInPolarity.Indent2 = 142;
            this.param3DSyncInPolarity.Indent3 = 248;
            this.param3DSyncInPolarity.Location = new System.Drawing.Point(2, 341);
            this.param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            this.param3DSyncInPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D;
            this.param3DSyncInPolarity.Size = new System.Drawing.Size(282, 36);
            this.param3DSyncInPolarity.TabIndex = 8;
            //
            // param3DSyncOutEnable
            //
            this.param3DSyncOutEnable.Caption = "Sync Out Enable";
            this.param3DSyncOutEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutEnable.Indent1 = 16;
            this.param3DSyncOutEnable.Indent2 = 0;
            this.param3DSyncOutEnable.Location = new System.Drawing.Point(2, 313);
            this.param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            this.param3DSyncOutEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D;
            this.param3DSyncOutEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncOutEnable.TabIndex = 7;
            //
            // param3DSyncInEnable
            //
            this.param3DSyncInEnable.Caption = "Sync In Enable";
            this.param3DSyncInEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInEnable.Indent1 = 16;
            this.param3DSyncInEnable.Indent2 = 0;
            this.param3DSyncInEnable.Location = new System.Drawing.Point(2, 285);
            this.param3DSyncInEnable.Name = "param3DSyncInEnable";
            this.param3DSyncInEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D;
            this.param3DSyncInEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncInEnable.TabIndex = 9;
            //
            // parameterHeading5
            //
            this.parameterHeading5.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading5.Caption = "3D Sync Config";
            this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading5.Image = (System.Drawing.Image)(resources.GetObject("parameterHeading5.Image"));
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new System.Drawing.Point(2, 253);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading5.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading5.TabIndex = 11;
            this.parameterHeading5.TabStop = false;
            //
            // param3DDarktime
            //
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark Time ( µs )";
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 16;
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
            this.param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(282, 50);
            this.param3DDarktime.SmallChange = 50;
            this.param3DDarktime.TabIndex = 4;
            //
            // param3DFrameRate
            //
            this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.param3DFrameRate.Caption = "Frame Rate Multiplier";
            this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFrameRate.Indent1 = 16;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new System.Drawing.Point(2, 165);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            this.param3DFrameRate.Size = new System.Drawing.Size(282, 38);
            this.param3DFrameRate.TabIndex = 2;
            //
            // param3DSourceDominance
            //
            this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            this.param3DSourceDominance.Caption = "Source Dominance";
            this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 16;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
            this.param3DSourceDominance.Size = new System.Drawing.Size(282, 28);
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
            this.param3DFormat.Indent1 = 16;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 109);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(282, 28);
            this.param3DFormat.TabIndex = 23;
            //
            // heading3DConfig
            //
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DConfig.Image = (System.Drawing.Image)(resources.GetObject("heading3DConfig.Image"));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(282, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            //
            // param3DEnable
            //
            this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
            this.param3DEnable.Caption = "Enable 3D";
            this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEnable.Indent1 = 16;
            this.param3DEnable.Indent2 = 0;
            this.param3DEnable.Location = new System.Drawing.Point(2, 41);
            this.param3DEnable.Name = "param3DEnable";
            this.param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
            this.param3DEnable.Size = new System.Drawing.Size(282, 36);
            this.param3DEnable.TabIndex = 0;
            //
            // heading3DEnabled
            //
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DEnabled.Image = (System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image"));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(282, 32);
            this.heading3DEnabled.TabIndex = 0;
            //
            // taskPaneWarp
            //
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            this.taskPaneWarp.Name = "taskPaneWarp";
            this.taskPaneWarp.Size = new System.Drawing.Size(286, 822);
            this.taskPaneWarp.TabIndex = 9;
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
            this.groupWarp.Size = new System.Drawing.Size(286, 822);
            this.groupWarp.TabIndex = 0;
            //
            // param4CornerLRY
            //
            this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRY.Caption = "Low-Right Y";
            this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRY.Indent1 = 16;
            this.param4CornerLRY.Indent2 = 17;
            this.param4CornerLRY.Indent3 = 216;
            this.param4CornerLRY.Location = new System.Drawing.Point(2, 632);
            this.param4CornerLRY.Name = "param4CornerLRY";
            this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
            this.param4CornerLRY.Size = new System.Drawing.Size(282, 43);
            this.param4CornerLRY.TabIndex = 13;
            //
            // param4CornerLRX
            //
            this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRX.Caption = "Low-Right X";
            this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRX.Indent1 = 16;
            this.param4CornerLRX.Indent2 = 17;
            this.param4CornerLRX.Indent3 = 216;
            this.param4CornerLRX.Location = new System.Drawing.Point(2, 594);
            this.param4CornerLRX.Name = "param4CornerLRX";
            this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
            this.param4CornerLRX.Size = new System.Drawing.Size(282, 38);
            this.param4CornerLRX.TabIndex = 16;
            //
            // param4CornerLLY
            //
            this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLY.Caption = "Low-Left Y";
            this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLY.Indent1 = 16;
            this.param4CornerLLY.Indent2 = 17;
            this.param4CornerLLY.Indent3 = 216;
            this.param4CornerLLY.Location = new System.Drawing.Point(2, 556);
            this.param4CornerLLY.Name = "param4CornerLLY";
            this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
            this.param4CornerLLY.Size = new System.Drawing.Size(282, 38);
            this.param4CornerLLY.TabIndex = 11;
            //
            // param4CornerLLX
            //
            this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLX.Caption = "Low-Left X";
            this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLX.Indent1 = 16;
            this.param4CornerLLX.Indent2 = 17;
            this.param4CornerLLX.Indent3 = 216;
            this.param4CornerLLX.Location = new System.Drawing.Point(2, 518);
            this.param4CornerLLX.Name = "param4CornerLLX";
            this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
            this.param4CornerLLX.Size = new System.Drawing.Size(282, 38);
        }
        #endregion "Designer Generated"
    }
}
