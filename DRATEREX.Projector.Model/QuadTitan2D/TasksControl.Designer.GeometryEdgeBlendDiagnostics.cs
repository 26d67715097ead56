using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            linkInformation.Clicked += new System.EventHandler(linkInformation_Clicked);
            this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.linkDiagnostics.Caption = "Diagnostics";
            this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
            this.linkDiagnostics.Indent1 = 255;
            this.linkDiagnostics.Indent2 = 0;
            this.linkDiagnostics.Location = new System.Drawing.Point(2, 348);
            this.linkDiagnostics.Name = "linkDiagnostics";
            this.linkDiagnostics.Size = new System.Drawing.Size(275, 24);
            this.linkDiagnostics.TabIndex = 14;
            this.linkDiagnostics.Visible = false;
            this.linkDiagnostics.Clicked += new System.EventHandler(linkDiagnostics_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 255;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 324);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(275, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.Clicked += new System.EventHandler(link3DSettings_Clicked);
            // 
            // linkLamps
            // 
            this.linkLamps.BackColor = System.Drawing.Color.Transparent;
            this.linkLamps.Caption = "Lamps";
            this.linkLamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLamps.Image = ((System.Drawing.Image)(resources.GetObject("linkLamps.Image")));
            this.linkLamps.Indent1 = 255;
            this.linkLamps.Indent2 = 0;
            this.linkLamps.Location = new System.Drawing.Point(2, 300);
            this.linkLamps.Name = "linkLamps";
            this.linkLamps.Size = new System.Drawing.Size(275, 24);
            this.linkLamps.TabIndex = 12;
            this.linkLamps.Clicked += new System.EventHandler(linkLamps_Clicked);
            // 
            // linkPIPMode
            // 
            this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
            this.linkPIPMode.Indent1 = 255;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
            this.linkPIPMode.TabIndex = 11;
            this.linkPIPMode.Clicked += new System.EventHandler(linkPIPMode_Clicked);
            // 
            // linkEdgeBlend
            // 
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 255;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 252);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.Clicked += new System.EventHandler(linkEdgeBlend_Clicked);
            // 
            // linkVideoFilters
            // 
            this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
            this.linkVideoFilters.Indent1 = 255;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 228);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.Clicked += new System.EventHandler(linkVideoFilters_Clicked);
            // 
            // linkWarpMode
            // 
            this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
            this.linkWarpMode.Indent1 = 255;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new System.Drawing.Point(2, 204);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.Clicked += new System.EventHandler(linkWarpMode_Clicked);
            // 
            // linkSizePosition
            // 
            this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
            this.linkSizePosition.Indent1 = 255;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new System.Drawing.Point(2, 180);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.Clicked += new System.EventHandler(linkSizePosition_Clicked);
            // 
            // linkGeometry
            // 
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 255;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 156);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(275, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.Clicked += new System.EventHandler(linkGeometry_Clicked);
            // 
            // linkColorMax
            // 
            this.linkColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMax.Caption = "ColorMax";
            this.linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMax.Image")));
            this.linkColorMax.Indent1 = 255;
            this.linkColorMax.Indent2 = 0;
            this.linkColorMax.Location = new System.Drawing.Point(2, 132);
            this.linkColorMax.Name = "linkColorMax";
            this.linkColorMax.Size = new System.Drawing.Size(275, 24);
            this.linkColorMax.TabIndex = 5;
            this.linkColorMax.Clicked += new System.EventHandler(linkColorMax_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 255;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 108);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(275, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.Clicked += new System.EventHandler(linkColor_Clicked);
            // 
            // linkImage
            // 
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 255;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 84);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(275, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.Clicked += new System.EventHandler(linkImage_Clicked);
            // 
            // linkLens
            // 
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 255;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 60);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(275, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.Clicked += new System.EventHandler(linkLens_Clicked);
            // 
            // linkInputConfig
            // 
            this.linkInputConfig.BackColor = System.Drawing.Color.Transparent;
            this.linkInputConfig.Caption = "Input Config";
            this.linkInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkInputConfig.Image")));
            this.linkInputConfig.Indent1 = 255;
            this.linkInputConfig.Indent2 = 0;
            this.linkInputConfig.Location = new System.Drawing.Point(2, 36);
            this.linkInputConfig.Name = "linkInputConfig";
            this.linkInputConfig.Size = new System.Drawing.Size(275, 24);
            this.linkInputConfig.TabIndex = 1;
            this.linkInputConfig.Clicked += new System.EventHandler(linkInputConfig_Clicked);
            // 
            // linkInput
            // 
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 255;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(275, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.Clicked += new System.EventHandler(linkInput_Clicked);
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.linkGeometryWarp);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
            this.groupGeometry.Controls.Add(this.parameterHeading1);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new System.Drawing.Size(279, 822);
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
            this.linkGeometryWarp.Location = new System.Drawing.Point(2, 207);
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new System.Drawing.Size(275, 24);
            this.linkGeometryWarp.TabIndex = 5;
            this.linkGeometryWarp.Clicked += new System.EventHandler(linkGeometryWarp_Clicked);
            // 
            // linkGeometryBlanking
            // 
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 183);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(275, 24);
            this.linkGeometryBlanking.TabIndex = 10;
            this.linkGeometryBlanking.Clicked += new System.EventHandler(linkGeometryBlanking_Clicked);
            // 
            // linkGeometrySizePos
            // 
            this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometrySizePos.Caption = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
            this.linkGeometrySizePos.Indent1 = 17;
            this.linkGeometrySizePos.Indent2 = 0;
            this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 159);
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new System.Drawing.Size(275, 24);
            this.linkGeometrySizePos.TabIndex = 8;
            this.linkGeometrySizePos.Clicked += new System.EventHandler(linkGeometrySizePos_Clicked);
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
            this.parameterHeading1.Location = new System.Drawing.Point(2, 133);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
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
            this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(275, 56);
            this.paramOverscan.TabIndex = 1;
            // 
            // paramAspectRatio
            // 
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(275, 36);
            this.paramAspectRatio.TabIndex = 0;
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
            this.headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            // 
            // taskPaneEBWidth
            // 
            this.taskPaneEBWidth.Controls.Add(this.groupEBWidth);
            this.taskPaneEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBWidth.Name = "taskPaneEBWidth";
            this.taskPaneEBWidth.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEBWidth.TabIndex = 18;
            // 
            // groupEBWidth
            // 
            this.groupEBWidth.AutoScroll = true;
            this.groupEBWidth.Controls.Add(this.paramEBWidthR);
            this.groupEBWidth.Controls.Add(this.paramEBWidthL);
            this.groupEBWidth.Controls.Add(this.paramEBWidthB);
            this.groupEBWidth.Controls.Add(this.paramEBWidthT);
            this.groupEBWidth.Controls.Add(this.headingEBWidth);
            this.groupEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEBWidth.Location = new System.Drawing.Point(0, 0);
            this.groupEBWidth.Name = "groupEBWidth";
            this.groupEBWidth.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBWidth.Size = new System.Drawing.Size(279, 822);
            this.groupEBWidth.TabIndex = 0;
            // 
            // paramEBWidthR
            // 
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right Blend Region";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.Location = new System.Drawing.Point(2, 173);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRight;
            this.paramEBWidthR.Size = new System.Drawing.Size(275, 50);
            this.paramEBWidthR.TabIndex = 3;
            // 
            // paramEBWidthL
            // 
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left Blend Region";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.Location = new System.Drawing.Point(2, 131);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft;
            this.paramEBWidthL.Size = new System.Drawing.Size(275, 42);
            this.paramEBWidthL.TabIndex = 2;
            // 
            // paramEBWidthB
            // 
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom Blend Region";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.Location = new System.Drawing.Point(2, 89);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom;
            this.paramEBWidthB.Size = new System.Drawing.Size(275, 42);
            this.paramEBWidthB.TabIndex = 1;
            // 
            // paramEBWidthT
            // 
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top Blend Region";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.Location = new System.Drawing.Point(2, 47);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTop;
            this.paramEBWidthT.Size = new System.Drawing.Size(275, 42);
            this.paramEBWidthT.TabIndex = 0;
            // 
            // headingEBWidth
            // 
            this.headingEBWidth.BackColor = System.Drawing.Color.Transparent;
            this.headingEBWidth.Caption = "Edge Blend Width";
            this.headingEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBWidth.Image = ((System.Drawing.Image)(resources.GetObject("headingEBWidth.Image")));
            this.headingEBWidth.Indent1 = 3;
            this.headingEBWidth.Indent2 = 0;
            this.headingEBWidth.Location = new System.Drawing.Point(2, 9);
            this.headingEBWidth.Name = "headingEBWidth";
            this.headingEBWidth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBWidth.Size = new System.Drawing.Size(275, 38);
            this.headingEBWidth.TabIndex = 0;
            this.headingEBWidth.TabStop = false;
            // 
            // taskPaneEBBLUR
            // 
            this.taskPaneEBBLUR.Controls.Add(this.groupEBBLUR);
            this.taskPaneEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            this.taskPaneEBBLUR.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEBBLUR.TabIndex = 20;
            // 
            // groupEBBLUR
            // 
            this.groupEBBLUR.AutoScroll = true;
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBRY4);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBRX4);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURBR);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBLY3);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBLX3);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURBL);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTRY2);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTRX2);
            this.groupEBBLUR.Controls.Add(this.headingEBBLUTTR);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTLY1);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTLX1);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURTL);
            this.groupEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEBBLUR.Location = new System.Drawing.Point(0, 0);
            this.groupEBBLUR.Name = "groupEBBLUR";
            this.groupEBBLUR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBBLUR.Size = new System.Drawing.Size(279, 822);
            this.groupEBBLUR.TabIndex = 0;
            // 
            // paramEBBLURBRY4
            // 
            this.paramEBBLURBRY4.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBRY4.Caption = "Y";
            this.paramEBBLURBRY4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBRY4.Indent1 = 12;
            this.paramEBBLURBRY4.Indent2 = 17;
            this.paramEBBLURBRY4.Indent3 = 220;
            this.paramEBBLURBRY4.Location = new System.Drawing.Point(2, 439);
            this.paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            this.paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBRY4.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY4;
            this.paramEBBLURBRY4.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURBRY4.TabIndex = 7;
            // 
            // paramEBBLURBRX4
            // 
            this.paramEBBLURBRX4.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBRX4.Caption = "X";
            this.paramEBBLURBRX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBRX4.Indent1 = 12;
            this.paramEBBLURBRX4.Indent2 = 17;
            this.paramEBBLURBRX4.Indent3 = 220;
            this.paramEBBLURBRX4.Location = new System.Drawing.Point(2, 401);
            this.paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            this.paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBRX4.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX4;
            this.paramEBBLURBRX4.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURBRX4.TabIndex = 6;
            // 
            // headingEBBLURBR
            // 
            this.headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURBR.Caption = "Lower-Right Point";
            this.headingEBBLURBR.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBR.Image")));
            this.headingEBBLURBR.Indent1 = 3;
            this.headingEBBLURBR.Indent2 = 0;
            this.headingEBBLURBR.Location = new System.Drawing.Point(2, 369);
            this.headingEBBLURBR.Name = "headingEBBLURBR";
            this.headingEBBLURBR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURBR.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLURBR.TabIndex = 9;
            this.headingEBBLURBR.TabStop = false;
            // 
            // paramEBBLURBLY3
            // 
            this.paramEBBLURBLY3.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBLY3.Caption = "Y";
            this.paramEBBLURBLY3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBLY3.Indent1 = 12;
            this.paramEBBLURBLY3.Indent2 = 17;
            this.paramEBBLURBLY3.Indent3 = 220;
            this.paramEBBLURBLY3.Location = new System.Drawing.Point(2, 319);
            this.paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            this.paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBLY3.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY3;
            this.paramEBBLURBLY3.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURBLY3.TabIndex = 5;
            // 
            // paramEBBLURBLX3
            // 
            this.paramEBBLURBLX3.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBLX3.Caption = "X";
            this.paramEBBLURBLX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBLX3.Indent1 = 12;
            this.paramEBBLURBLX3.Indent2 = 17;
            this.paramEBBLURBLX3.Indent3 = 220;
            this.paramEBBLURBLX3.Location = new System.Drawing.Point(2, 281);
            this.paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            this.paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBLX3.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX3;
            this.paramEBBLURBLX3.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURBLX3.TabIndex = 4;
            // 
            // headingEBBLURBL
            // 
            this.headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURBL.Caption = "Lower-Left Point";
            this.headingEBBLURBL.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBL.Image")));
            this.headingEBBLURBL.Indent1 = 3;
            this.headingEBBLURBL.Indent2 = 0;
            this.headingEBBLURBL.Location = new System.Drawing.Point(2, 249);
            this.headingEBBLURBL.Name = "headingEBBLURBL";
            this.headingEBBLURBL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURBL.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLURBL.TabIndex = 6;
            this.headingEBBLURBL.TabStop = false;
            // 
            // paramEBBLURTRY2
            // 
            this.paramEBBLURTRY2.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTRY2.Caption = "Y";
            this.paramEBBLURTRY2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTRY2.Indent1 = 12;
            this.paramEBBLURTRY2.Indent2 = 17;
            this.paramEBBLURTRY2.Indent3 = 220;
            this.paramEBBLURTRY2.Location = new System.Drawing.Point(2, 199);
            this.paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            this.paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTRY2.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY2;
            this.paramEBBLURTRY2.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURTRY2.TabIndex = 3;
            // 
            // paramEBBLURTRX2
            // 
            this.paramEBBLURTRX2.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTRX2.Caption = "X";
            this.paramEBBLURTRX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTRX2.Indent1 = 12;
            this.paramEBBLURTRX2.Indent2 = 17;
            this.paramEBBLURTRX2.Indent3 = 220;
            this.paramEBBLURTRX2.Location = new System.Drawing.Point(2, 161);
            this.paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            this.paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTRX2.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX2;
            this.paramEBBLURTRX2.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURTRX2.TabIndex = 2;
            // 
            // headingEBBLUTTR
            // 
            this.headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUTTR.Caption = "Upper-Right Point";
            this.headingEBBLUTTR.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUTTR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUTTR.Image")));
            this.headingEBBLUTTR.Indent1 = 3;
            this.headingEBBLUTTR.Indent2 = 0;
            this.headingEBBLUTTR.Location = new System.Drawing.Point(2, 129);
            this.headingEBBLUTTR.Name = "headingEBBLUTTR";
            this.headingEBBLUTTR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUTTR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUTTR.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLUTTR.TabIndex = 3;
            this.headingEBBLUTTR.TabStop = false;
            // 
            // paramEBBLURTLY1
            // 
            this.paramEBBLURTLY1.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTLY1.Caption = "Y";
            this.paramEBBLURTLY1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTLY1.Indent1 = 12;
            this.paramEBBLURTLY1.Indent2 = 17;
            this.paramEBBLURTLY1.Indent3 = 220;
            this.paramEBBLURTLY1.Location = new System.Drawing.Point(2, 79);
            this.paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            this.paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTLY1.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY1;
            this.paramEBBLURTLY1.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURTLY1.TabIndex = 1;
            // 
            // paramEBBLURTLX1
            // 
            this.paramEBBLURTLX1.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTLX1.Caption = "X";
            this.paramEBBLURTLX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTLX1.Indent1 = 12;
            this.paramEBBLURTLX1.Indent2 = 17;
            this.paramEBBLURTLX1.Indent3 = 220;
            this.paramEBBLURTLX1.Location = new System.Drawing.Point(2, 41);
            this.paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            this.paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTLX1.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX1;
            this.paramEBBLURTLX1.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURTLX1.TabIndex = 0;
            // 
            // headingEBBLURTL
            // 
            this.headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURTL.Caption = "Upper-Left Point";
            this.headingEBBLURTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURTL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURTL.Image")));
            this.headingEBBLURTL.Indent1 = 3;
            this.headingEBBLURTL.Indent2 = 0;
            this.headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
            this.headingEBBLURTL.Name = "headingEBBLURTL";
            this.headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURTL.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLURTL.TabIndex = 0;
            this.headingEBBLURTL.TabStop = false;
            // 
            // taskPaneEBBLU
            // 
            this.taskPaneEBBLU.Controls.Add(this.groupEBBLU);
            this.taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBBLU.Name = "taskPaneEBBLU";
            this.taskPaneEBBLU.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEBBLU.TabIndex = 19;
            // 
            // groupEBBLU
            // 
            this.groupEBBLU.AutoScroll = true;
            this.groupEBBLU.Controls.Add(this.paramEBBLUBR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUBL);
            this.groupEBBLU.Controls.Add(this.paramEBBLUB);
            this.groupEBBLU.Controls.Add(this.headingEBBLUB);
            this.groupEBBLU.Controls.Add(this.paramEBBLUMR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUML);
            this.groupEBBLU.Controls.Add(this.paramEBBLUUnBlended);
            this.groupEBBLU.Controls.Add(this.headingEBBLUM);
            this.groupEBBLU.Controls.Add(this.paramEBBLUTR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUTL);
            this.groupEBBLU.Controls.Add(this.paramEBBLUT);
            this.groupEBBLU.Controls.Add(this.headingEBBLUT);
            this.groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEBBLU.Location = new System.Drawing.Point(0, 0);
            this.groupEBBLU.Name = "groupEBBLU";
            this.groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBBLU.Size = new System.Drawing.Size(279, 822);
            this.groupEBBLU.TabIndex = 0;
            // 
            // paramEBBLUBR
            // 
            this.paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBR.Caption = "Lower-Right";
            this.paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBR.Indent1 = 12;
            this.paramEBBLUBR.Indent2 = 17;
            this.paramEBBLUBR.Indent3 = 220;
            this.paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
            this.paramEBBLUBR.Name = "paramEBBLUBR";
            this.paramEBBLUBR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUBR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomRight;
            this.paramEBBLUBR.Size = new System.Drawing.Size(275, 49);
            this.paramEBBLUBR.TabIndex = 8;
            // 
            // paramEBBLUBL
            // 
            this.paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBL.Caption = "Lower-Left";
            this.paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBL.Indent1 = 12;
            this.paramEBBLUBL.Indent2 = 17;
            this.paramEBBLUBL.Indent3 = 220;
            this.paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
            this.paramEBBLUBL.Name = "paramEBBLUBL";
            this.paramEBBLUBL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUBL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomLeft;
            this.paramEBBLUBL.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLUBL.TabIndex = 7;
            // 
            // paramEBBLUB
            // 
            this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUB.Caption = "Lower-Middle";
            this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.Location = new System.Drawing.Point(2, 372);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom;
            this.paramEBBLUB.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLUB.TabIndex = 6;
            // 
            // headingEBBLUB
            // 
            this.headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUB.Caption = "Lower Region";
            this.headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUB.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUB.Image")));
            this.headingEBBLUB.Indent1 = 3;
            this.headingEBBLUB.Indent2 = 0;
            this.headingEBBLUB.Location = new System.Drawing.Point(2, 335);
            this.headingEBBLUB.Name = "headingEBBLUB";
            this.headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUB.Size = new System.Drawing.Size(275, 37);
            this.headingEBBLUB.TabIndex = 11;
            this.headingEBBLUB.TabStop = false;
            // 
            // paramEBBLUMR
            // 
            this.paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUMR.Caption = "Middle-Right";
            this.paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUMR.Indent1 = 12;
            this.paramEBBLUMR.Indent2 = 17;
            this.paramEBBLUMR.Indent3 = 220;
            this.paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
            this.paramEBBLUMR.Name = "paramEBBLUMR";
            this.paramEBBLUMR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUMR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleRight;
            this.paramEBBLUMR.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLUMR.TabIndex = 5;
            // 
            // paramEBBLUML
            // 
            this.paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUML.Caption = "Middle-Left";
            this.paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUML.Indent1 = 12;
            this.paramEBBLUML.Indent2 = 17;
            this.paramEBBLUML.Indent3 = 220;
            this.paramEBBLUML.Location = new System.Drawing.Point(2, 247);
            this.paramEBBLUML.Name = "paramEBBLUML";
            this.paramEBBLUML.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUML.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleLeft;
            this.paramEBBLUML.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLUML.TabIndex = 4;
            // 
            // paramEBBLUUnBlended
            // 
            this.paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUUnBlended.Caption = "Unblended Region";
            this.paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUUnBlended.Indent1 = 12;
            this.paramEBBLUUnBlended.Indent2 = 17;
            this.paramEBBLUUnBlended.Indent3 = 220;
            this.paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
            this.paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            this.paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUUnBlended.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUUnBlended;
            this.paramEBBLUUnBlended.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLUUnBlended.TabIndex = 3;
            // 
            // headingEBBLUM
            // 
            this.headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUM.Caption = "Middle Region";
            this.headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUM.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUM.Image")));
            this.headingEBBLUM.Indent1 = 3;
            this.headingEBBLUM.Indent2 = 0;
            this.headingEBBLUM.Location = new System.Drawing.Point(2, 172);
            this.headingEBBLUM.Name = "headingEBBLUM";
            this.headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUM.Size = new System.Drawing.Size(275, 37);
            this.headingEBBLUM.TabIndex = 12;
            this.headingEBBLUM.TabStop = false;
            // 
            // paramEBBLUTR
            // 
            this.paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUTR.Caption = "Upper-Right";
            this.paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUTR.Indent1 = 12;
            this.paramEBBLUTR.Indent2 = 17;
            this.paramEBBLUTR.Indent3 = 220;
            this.paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
            this.paramEBBLUTR.Name = "paramEBBLUTR";
            this.paramEBBLUTR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUTR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopRight;
            this.paramEBBLUTR.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLUTR.TabIndex = 2;
            // 
            // paramEBBLUTL
            // 
            this.paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUTL.Caption = "Upper-Left";
            this.paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUTL.Indent1 = 12;
            this.paramEBBLUTL.Indent2 = 17;
            this.paramEBBLUTL.Indent3 = 220;
            this.paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
            this.paramEBBLUTL.Name = "paramEBBLUTL";
            this.paramEBBLUTL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUTL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopLeft;
            this.paramEBBLUTL.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLUTL.TabIndex = 1;
            // 
            // paramEBBLUT
            // 
            this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUT.Caption = "Upper-Middle";
            this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.Location = new System.Drawing.Point(2, 46);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop;
            this.paramEBBLUT.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLUT.TabIndex = 0;
            // 
            // headingEBBLUT
            // 
            this.headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUT.Caption = "Upper Region";
            this.headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUT.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUT.Image")));
            this.headingEBBLUT.Indent1 = 3;
            this.headingEBBLUT.Indent2 = 0;
            this.headingEBBLUT.Location = new System.Drawing.Point(2, 9);
            this.headingEBBLUT.Name = "headingEBBLUT";
            this.headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUT.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUT.Size = new System.Drawing.Size(275, 37);
            this.headingEBBLUT.TabIndex = 0;
            this.headingEBBLUT.TabStop = false;
            // 
            // taskPaneEB
            // 
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEB.TabIndex = 7;
            // 
            // groupEB
            // 
            this.groupEB.AutoScroll = true;
            this.groupEB.Controls.Add(this.linkEBBLURRegion);
            this.groupEB.Controls.Add(this.linkEBBLURegion);
            this.groupEB.Controls.Add(this.linkEBWidthRegion);
            this.groupEB.Controls.Add(this.headingEBRegions);
            this.groupEB.Controls.Add(this.buttonEBApplyDimensions);
            this.groupEB.Controls.Add(this.paramEBVPosition);
            this.groupEB.Controls.Add(this.paramEBHPosition);
            this.groupEB.Controls.Add(this.paramEBArrayHeight);
            this.groupEB.Controls.Add(this.paramEBArrayWidth);
            this.groupEB.Controls.Add(this.headingEBArrayDim);
            this.groupEB.Controls.Add(this.paramEBSegmentation);
            this.groupEB.Controls.Add(this.paramEBSCurveLevel);
            this.groupEB.Controls.Add(this.paramEBMode);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(279, 822);
            this.groupEB.TabIndex = 0;
            // 
            // linkEBBLURRegion
            // 
            this.linkEBBLURRegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
            this.linkEBBLURRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBBLURRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURRegion.Image")));
            this.linkEBBLURRegion.Indent1 = 16;
            this.linkEBBLURRegion.Indent2 = 0;
            this.linkEBBLURRegion.Location = new System.Drawing.Point(2, 486);
            this.linkEBBLURRegion.Name = "linkEBBLURRegion";
            this.linkEBBLURRegion.Size = new System.Drawing.Size(275, 33);
            this.linkEBBLURRegion.TabIndex = 9;
            this.linkEBBLURRegion.Clicked += new System.EventHandler(linkEBBLURRegion_Clicked);
            // 
            // linkEBBLURegion
            // 
            this.linkEBBLURegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBBLURegion.Caption = "Black Level Uplift";
            this.linkEBBLURegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBBLURegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURegion.Image")));
            this.linkEBBLURegion.Indent1 = 16;
            this.linkEBBLURegion.Indent2 = 0;
            this.linkEBBLURegion.Location = new System.Drawing.Point(2, 464);
            this.linkEBBLURegion.Name = "linkEBBLURegion";
            this.linkEBBLURegion.Size = new System.Drawing.Size(275, 22);
            this.linkEBBLURegion.TabIndex = 8;
            this.linkEBBLURegion.Clicked += new System.EventHandler(linkEBBLURegion_Clicked);
            // 
            // linkEBWidthRegion
            // 
            this.linkEBWidthRegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBWidthRegion.Caption = "Blend Width";
            this.linkEBWidthRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBWidthRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBWidthRegion.Image")));
            this.linkEBWidthRegion.Indent1 = 16;
            this.linkEBWidthRegion.Indent2 = 0;
            this.linkEBWidthRegion.Location = new System.Drawing.Point(2, 443);
            this.linkEBWidthRegion.Name = "linkEBWidthRegion";
            this.linkEBWidthRegion.Size = new System.Drawing.Size(275, 21);
            this.linkEBWidthRegion.TabIndex = 7;
            this.linkEBWidthRegion.Clicked += new System.EventHandler(linkEBWidthRegion_Clicked);
            // 
            // headingEBRegions
            // 
            this.headingEBRegions.BackColor = System.Drawing.Color.Transparent;
            this.headingEBRegions.Caption = "Blend Regions";
            this.headingEBRegions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBRegions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBRegions.Image = ((System.Drawing.Image)(resources.GetObject("headingEBRegions.Image")));
            this.headingEBRegions.Indent1 = 3;
            this.headingEBRegions.Indent2 = 0;
            this.headingEBRegions.Location = new System.Drawing.Point(2, 408);
            this.headingEBRegions.Name = "headingEBRegions";
            this.headingEBRegions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBRegions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBRegions.Size = new System.Drawing.Size(275, 35);
            this.headingEBRegions.TabIndex = 8;
            this.headingEBRegions.TabStop = false;
            // 
            // buttonEBApplyDimensions
            // 
            this.buttonEBApplyDimensions.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBApplyDimensions.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBApplyDimensions.ButtonWidth = 78;
            this.buttonEBApplyDimensions.Caption = "Apply";
            this.buttonEBApplyDimensions.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBApplyDimensions.Indent1 = 8;
            this.buttonEBApplyDimensions.Indent2 = 0;
            this.buttonEBApplyDimensions.Location = new System.Drawing.Point(2, 366);
            this.buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            this.buttonEBApplyDimensions.Size = new System.Drawing.Size(275, 42);
            this.buttonEBApplyDimensions.TabIndex = 10;
            this.buttonEBApplyDimensions.Clicked += new System.EventHandler(buttonEBApplyDimensions_Clicked);
            // 
            // paramEBVPosition
            // 
            this.paramEBVPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramEBVPosition.Caption = "V-Position";
            this.paramEBVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBVPosition.Indent1 = 12;
            this.paramEBVPosition.Indent2 = 17;
            this.paramEBVPosition.Indent3 = 228;
            this.paramEBVPosition.Location = new System.Drawing.Point(2, 320);
            this.paramEBVPosition.Name = "paramEBVPosition";
            this.paramEBVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBVPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayVSet;
            this.paramEBVPosition.Size = new System.Drawing.Size(275, 46);
            this.paramEBVPosition.TabIndex = 6;
            // 
            // paramEBHPosition
            // 
            this.paramEBHPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramEBHPosition.Caption = "H-Position";
            this.paramEBHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBHPosition.Indent1 = 12;
            this.paramEBHPosition.Indent2 = 17;
            this.paramEBHPosition.Indent3 = 228;
            this.paramEBHPosition.Location = new System.Drawing.Point(2, 282);
            this.paramEBHPosition.Name = "paramEBHPosition";
            this.paramEBHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBHPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayHSet;
            this.paramEBHPosition.Size = new System.Drawing.Size(275, 38);
            this.paramEBHPosition.TabIndex = 5;
            // 
            // paramEBArrayHeight
            // 
            this.paramEBArrayHeight.BackColor = System.Drawing.Color.Transparent;
            this.paramEBArrayHeight.Caption = "Height";
            this.paramEBArrayHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBArrayHeight.Indent1 = 12;
            this.paramEBArrayHeight.Indent2 = 17;
            this.paramEBArrayHeight.Indent3 = 228;
            this.paramEBArrayHeight.Location = new System.Drawing.Point(2, 244);
            this.paramEBArrayHeight.Name = "paramEBArrayHeight";
            this.paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBArrayHeight.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayHeight;
            this.paramEBArrayHeight.Size = new System.Drawing.Size(275, 38);
            this.paramEBArrayHeight.TabIndex = 4;
            // 
            // paramEBArrayWidth
            // 
            this.paramEBArrayWidth.BackColor = System.Drawing.Color.Transparent;
            this.paramEBArrayWidth.Caption = "Width";
            this.paramEBArrayWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBArrayWidth.Indent1 = 12;
            this.paramEBArrayWidth.Indent2 = 17;
            this.paramEBArrayWidth.Indent3 = 228;
            this.paramEBArrayWidth.Location = new System.Drawing.Point(2, 206);
            this.paramEBArrayWidth.Name = "paramEBArrayWidth";
            this.paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBArrayWidth.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayWidth;
            this.paramEBArrayWidth.Size = new System.Drawing.Size(275, 38);
            this.paramEBArrayWidth.TabIndex = 3;
            // 
            // headingEBArrayDim
            // 
            this.headingEBArrayDim.BackColor = System.Drawing.Color.Transparent;
            this.headingEBArrayDim.Caption = "Array Dimensions";
            this.headingEBArrayDim.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBArrayDim.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBArrayDim.Image = ((System.Drawing.Image)(resources.GetObject("headingEBArrayDim.Image")));
            this.headingEBArrayDim.Indent1 = 3;
            this.headingEBArrayDim.Indent2 = 0;
            this.headingEBArrayDim.Location = new System.Drawing.Point(2, 168);
            this.headingEBArrayDim.Name = "headingEBArrayDim";
            this.headingEBArrayDim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBArrayDim.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBArrayDim.Size = new System.Drawing.Size(275, 38);
            this.headingEBArrayDim.TabIndex = 3;
            this.headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            this.paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSegmentation.Indent1 = 20;
            this.paramEBSegmentation.Indent2 = 0;
            this.paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            this.paramEBSegmentation.Name = "paramEBSegmentation";
            this.paramEBSegmentation.Parameter = DRATEREX.Tools.ProjectorCommand.Segmentation;
            this.paramEBSegmentation.Size = new System.Drawing.Size(275, 41);
            this.paramEBSegmentation.TabIndex = 2;
            // 
            // paramEBSCurveLevel
            // 
            this.paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSCurveLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSCurveLevel.Indent1 = 12;
            this.paramEBSCurveLevel.Indent2 = 17;
            this.paramEBSCurveLevel.Indent3 = 228;
            this.paramEBSCurveLevel.Location = new System.Drawing.Point(2, 84);
            this.paramEBSCurveLevel.Name = "paramEBSCurveLevel";
            this.paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBSCurveLevel.Parameter = DRATEREX.Tools.ProjectorCommand.SCurvePower;
            this.paramEBSCurveLevel.Size = new System.Drawing.Size(275, 43);
            this.paramEBSCurveLevel.TabIndex = 1;
            // 
            // paramEBMode
            // 
            this.paramEBMode.BackColor = System.Drawing.Color.Transparent;
            this.paramEBMode.Caption = "Blend mode";
            this.paramEBMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBMode.Indent1 = 12;
            this.paramEBMode.Indent2 = 86;
            this.paramEBMode.Indent3 = 48;
            this.paramEBMode.Location = new System.Drawing.Point(2, 46);
            this.paramEBMode.Name = "paramEBMode";
            this.paramEBMode.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBlending;
            this.paramEBMode.Size = new System.Drawing.Size(275, 38);
            this.paramEBMode.TabIndex = 0;
            // 
            // headingEBSettings
            // 
            this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
            this.headingEBSettings.Indent1 = 3;
            this.headingEBSettings.Indent2 = 0;
            this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
            this.headingEBSettings.Name = "headingEBSettings";
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            // 
            // taskPaneDiagnostics
            // 
            this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
            this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            this.taskPaneDiagnostics.Size = new System.Drawing.Size(279, 822);
            this.taskPaneDiagnostics.TabIndex = 21;
            // 
            // groupDiagnostics
            // 
            this.groupDiagnostics.AutoScroll = true;
            this.groupDiagnostics.Controls.Add(this.paramDMDTemp);
            this.groupDiagnostics.Controls.Add(this.paramInletTemp);
            this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
            this.groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.groupDiagnostics.Name = "groupDiagnostics";
            this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupDiagnostics.Size = new System.Drawing.Size(279, 822);
            this.groupDiagnostics.TabIndex = 0;
            // 
            // paramDMDTemp
            // 
            this.paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 118;
            this.paramDMDTemp.Location = new System.Drawing.Point(2, 73);
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            this.paramDMDTemp.Size = new System.Drawing.Size(275, 38);
            this.paramDMDTemp.TabIndex = 14;
            this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramInletTemp
            // 
            this.paramInletTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramInletTemp.Caption = "Inlet ";
            this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInletTemp.Indent1 = 12;
            this.paramInletTemp.Indent2 = 118;
            this.paramInletTemp.Location = new System.Drawing.Point(2, 47);
            this.paramInletTemp.Name = "paramInletTemp";
            this.paramInletTemp.Parameter = DRATEREX.Tools.ProjectorCommand.InLetTemp;
            this.paramInletTemp.Size = new System.Drawing.Size(275, 26);
            this.paramInletTemp.TabIndex = 13;
            this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingDiagnostics
            // 
            this.headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.headingDiagnostics.Caption = "Temperature";
            this.headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
            this.headingDiagnostics.Indent1 = 3;
            this.headingDiagnostics.Indent2 = 0;
            this.headingDiagnostics.Location = new System.Drawing.Point(2, 9);
            this.headingDiagnostics.Name = "headingDiagnostics";
            this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDiagnostics.Size = new System.Drawing.Size(275, 38);
            this.headingDiagnostics.TabIndex = 12;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMax.TabIndex = 22;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.panelMCGD);
            this.groupColorMax.Controls.Add(this.headingMCGD);
        }
    }
}
