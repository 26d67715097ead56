/*
 * Sets up the task-pane link rows and the warp, video filter, VGA and time-of-day panes. Each
 * preset's Save and Recall buttons share one handler and differ only by their Tag string.
 */
#pragma warning disable 1591
#region Using directives

using DRATEREX.Projector;
using DRATEREX.Tools;

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    /// <summary>
    /// User control implementing ITasksControl.
    /// Constructs specific controls for all parameters of this projector model
    /// within the Task Pane of the GUI.
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Controls docked Top stack in reverse order of adding, so each group's heading, added
        /// last, ends up uppermost.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 497);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(283, 24);
            this.linkSysSetup.TabIndex = 19;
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
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 475);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(283, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.Visible = false;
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
            this.linkVGASetup.Location = new System.Drawing.Point(2, 451);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new System.Drawing.Size(283, 24);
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
            // linkTOD
            // 
            this.linkTOD.BackColor = System.Drawing.Color.Transparent;
            this.linkTOD.Caption = "Time of Day";
            this.linkTOD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkTOD.Image = ((System.Drawing.Image)(resources.GetObject("linkTOD.Image")));
            this.linkTOD.Indent1 = 15;
            this.linkTOD.Indent2 = 0;
            this.linkTOD.Location = new System.Drawing.Point(2, 348);
            this.linkTOD.Name = "linkTOD";
            this.linkTOD.Size = new System.Drawing.Size(283, 24);
            this.linkTOD.TabIndex = 20;
            this.linkTOD.Clicked += new System.EventHandler(this.linkTOD_Clicked);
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
            this.paramHSamples.Caption = "Total H Samples";
            this.paramHSamples.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHSamples.Indent1 = 12;
            this.paramHSamples.Indent2 = 24;
            this.paramHSamples.Indent3 = 214;
            this.paramHSamples.Location = new System.Drawing.Point(2, 83);
            this.paramHSamples.Name = "paramHSamples";
            this.paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHSamples.Parameter = ProjectorCommand.VGASamples;
            this.paramHSamples.Size = new System.Drawing.Size(283, 49);
            this.paramHSamples.TabIndex = 1;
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
            this.paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
            this.paramVGAPhase.Size = new System.Drawing.Size(283, 42);
            this.paramVGAPhase.TabIndex = 0;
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
            this.headingVGASetup.Size = new System.Drawing.Size(283, 32);
            this.headingVGASetup.TabIndex = 20;
            this.headingVGASetup.TabStop = false;
            // 
            // taskPaneTOD
            // 
            this.taskPaneTOD.Controls.Add(this.groupTOD);
            this.taskPaneTOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneTOD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneTOD.Name = "taskPaneTOD";
            this.taskPaneTOD.Size = new System.Drawing.Size(287, 822);
            this.taskPaneTOD.TabIndex = 27;
            this.taskPaneTOD.Visible = false;
            // 
            // groupTOD
            // 
            this.groupTOD.AutoScroll = true;
            this.groupTOD.Controls.Add(this.panelTODPresets);
            this.groupTOD.Controls.Add(this.headingTODPresets);
            this.groupTOD.Controls.Add(this.paramTODBlue);
            this.groupTOD.Controls.Add(this.paramTODGreen);
            this.groupTOD.Controls.Add(this.paramTODRed);
            this.groupTOD.Controls.Add(this.paramTODGlobal);
            this.groupTOD.Controls.Add(this.paramTODIR);
            this.groupTOD.Controls.Add(this.paramTODSlider);
            this.groupTOD.Controls.Add(this.headingTODSettings);
            this.groupTOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTOD.Location = new System.Drawing.Point(0, 0);
            this.groupTOD.Name = "groupTOD";
            this.groupTOD.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupTOD.Size = new System.Drawing.Size(287, 822);
            this.groupTOD.TabIndex = 0;
            // 
            // panelTODPresets
            // 
            this.panelTODPresets.Controls.Add(this.tableLayoutPanelTODPresets);
            this.panelTODPresets.Location = new System.Drawing.Point(11, 313);
            this.panelTODPresets.Name = "panelTODPresets";
            this.panelTODPresets.Size = new System.Drawing.Size(267, 336);
            this.panelTODPresets.TabIndex = 14;
            // 
            // tableLayoutPanelTODPresets
            // 
            this.tableLayoutPanelTODPresets.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelTODPresets.ColumnCount = 3;
            this.tableLayoutPanelTODPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelTODPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelTODPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall10, 2, 9);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave10, 1, 9);
            this.tableLayoutPanelTODPresets.Controls.Add(this.label11, 0, 9);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall9, 2, 8);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave9, 1, 8);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset9, 0, 8);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall8, 2, 7);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave8, 1, 7);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset8, 0, 7);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall7, 2, 6);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave7, 1, 6);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset7, 0, 6);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall6, 2, 5);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave6, 1, 5);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset6, 0, 5);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall5, 2, 4);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave5, 1, 4);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset5, 0, 4);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall4, 2, 3);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave4, 1, 3);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset4, 0, 3);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall3, 2, 2);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave3, 1, 2);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset3, 0, 2);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave2, 1, 1);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall2, 2, 1);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall1, 2, 0);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset1, 0, 0);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset2, 0, 1);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave1, 1, 0);
            this.tableLayoutPanelTODPresets.Location = new System.Drawing.Point(9, 10);
            this.tableLayoutPanelTODPresets.Name = "tableLayoutPanelTODPresets";
            this.tableLayoutPanelTODPresets.RowCount = 10;
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.Size = new System.Drawing.Size(247, 314);
            this.tableLayoutPanelTODPresets.TabIndex = 0;
            // 
            // buttonTODRecall10
            // 
            this.buttonTODRecall10.Location = new System.Drawing.Point(163, 283);
            this.buttonTODRecall10.Name = "buttonTODRecall10";
            this.buttonTODRecall10.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall10.TabIndex = 29;
            this.buttonTODRecall10.Tag = "PRESET10";
            this.buttonTODRecall10.Text = "Recall";
            this.buttonTODRecall10.UseVisualStyleBackColor = true;
            this.buttonTODRecall10.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave10
            // 
            this.buttonTODSave10.Location = new System.Drawing.Point(77, 283);
            this.buttonTODSave10.Name = "buttonTODSave10";
            this.buttonTODSave10.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave10.TabIndex = 28;
            this.buttonTODSave10.Tag = "PRESET10";
            this.buttonTODSave10.Text = "Save";
            this.buttonTODSave10.UseVisualStyleBackColor = true;
            this.buttonTODSave10.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 280);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(3);
            this.label11.Size = new System.Drawing.Size(60, 21);
            this.label11.TabIndex = 27;
            this.label11.Text = "Preset 10";
            // 
            // buttonTODRecall9
            // 
            this.buttonTODRecall9.Location = new System.Drawing.Point(163, 252);
            this.buttonTODRecall9.Name = "buttonTODRecall9";
            this.buttonTODRecall9.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall9.TabIndex = 26;
            this.buttonTODRecall9.Tag = "PRESET9";
            this.buttonTODRecall9.Text = "Recall";
            this.buttonTODRecall9.UseVisualStyleBackColor = true;
            this.buttonTODRecall9.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave9
            // 
            this.buttonTODSave9.Location = new System.Drawing.Point(77, 252);
            this.buttonTODSave9.Name = "buttonTODSave9";
            this.buttonTODSave9.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave9.TabIndex = 25;
            this.buttonTODSave9.Tag = "PRESET9";
            this.buttonTODSave9.Text = "Save";
            this.buttonTODSave9.UseVisualStyleBackColor = true;
            this.buttonTODSave9.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset9
            // 
            this.labelTODPreset9.AutoSize = true;
            this.labelTODPreset9.Location = new System.Drawing.Point(4, 249);
            this.labelTODPreset9.Name = "labelTODPreset9";
            this.labelTODPreset9.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset9.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset9.TabIndex = 24;
            this.labelTODPreset9.Text = "Preset 9";
            // 
            // buttonTODRecall8
            // 
            this.buttonTODRecall8.Location = new System.Drawing.Point(163, 221);
            this.buttonTODRecall8.Name = "buttonTODRecall8";
            this.buttonTODRecall8.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall8.TabIndex = 23;
            this.buttonTODRecall8.Tag = "PRESET8";
            this.buttonTODRecall8.Text = "Recall";
            this.buttonTODRecall8.UseVisualStyleBackColor = true;
            this.buttonTODRecall8.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave8
            // 
            this.buttonTODSave8.Location = new System.Drawing.Point(77, 221);
            this.buttonTODSave8.Name = "buttonTODSave8";
            this.buttonTODSave8.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave8.TabIndex = 22;
            this.buttonTODSave8.Tag = "PRESET8";
            this.buttonTODSave8.Text = "Save";
            this.buttonTODSave8.UseVisualStyleBackColor = true;
            this.buttonTODSave8.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset8
            // 
            this.labelTODPreset8.AutoSize = true;
            this.labelTODPreset8.Location = new System.Drawing.Point(4, 218);
            this.labelTODPreset8.Name = "labelTODPreset8";
            this.labelTODPreset8.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset8.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset8.TabIndex = 21;
            this.labelTODPreset8.Text = "Preset 8";
            // 
            // buttonTODRecall7
            // 
            this.buttonTODRecall7.Location = new System.Drawing.Point(163, 190);
            this.buttonTODRecall7.Name = "buttonTODRecall7";
            this.buttonTODRecall7.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall7.TabIndex = 20;
            this.buttonTODRecall7.Tag = "PRESET7";
            this.buttonTODRecall7.Text = "Recall";
            this.buttonTODRecall7.UseVisualStyleBackColor = true;
            this.buttonTODRecall7.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave7
            // 
            this.buttonTODSave7.Location = new System.Drawing.Point(77, 190);
            this.buttonTODSave7.Name = "buttonTODSave7";
            this.buttonTODSave7.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave7.TabIndex = 19;
            this.buttonTODSave7.Tag = "PRESET7";
            this.buttonTODSave7.Text = "Save";
            this.buttonTODSave7.UseVisualStyleBackColor = true;
            this.buttonTODSave7.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset7
            // 
            this.labelTODPreset7.AutoSize = true;
            this.labelTODPreset7.Location = new System.Drawing.Point(4, 187);
            this.labelTODPreset7.Name = "labelTODPreset7";
            this.labelTODPreset7.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset7.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset7.TabIndex = 18;
            this.labelTODPreset7.Text = "Preset 7";
            // 
            // buttonTODRecall6
            // 
            this.buttonTODRecall6.Location = new System.Drawing.Point(163, 159);
            this.buttonTODRecall6.Name = "buttonTODRecall6";
            this.buttonTODRecall6.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall6.TabIndex = 17;
            this.buttonTODRecall6.Tag = "PRESET6";
            this.buttonTODRecall6.Text = "Recall";
            this.buttonTODRecall6.UseVisualStyleBackColor = true;
            this.buttonTODRecall6.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave6
            // 
            this.buttonTODSave6.Location = new System.Drawing.Point(77, 159);
            this.buttonTODSave6.Name = "buttonTODSave6";
            this.buttonTODSave6.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave6.TabIndex = 16;
            this.buttonTODSave6.Tag = "PRESET6";
            this.buttonTODSave6.Text = "Save";
            this.buttonTODSave6.UseVisualStyleBackColor = true;
            this.buttonTODSave6.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset6
            // 
            this.labelTODPreset6.AutoSize = true;
            this.labelTODPreset6.Location = new System.Drawing.Point(4, 156);
            this.labelTODPreset6.Name = "labelTODPreset6";
            this.labelTODPreset6.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset6.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset6.TabIndex = 15;
            this.labelTODPreset6.Text = "Preset 6";
            // 
            // buttonTODRecall5
            // 
            this.buttonTODRecall5.Location = new System.Drawing.Point(163, 128);
            this.buttonTODRecall5.Name = "buttonTODRecall5";
            this.buttonTODRecall5.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall5.TabIndex = 14;
            this.buttonTODRecall5.Tag = "PRESET5";
            this.buttonTODRecall5.Text = "Recall";
            this.buttonTODRecall5.UseVisualStyleBackColor = true;
            this.buttonTODRecall5.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave5
            // 
            this.buttonTODSave5.Location = new System.Drawing.Point(77, 128);
            this.buttonTODSave5.Name = "buttonTODSave5";
            this.buttonTODSave5.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave5.TabIndex = 13;
            this.buttonTODSave5.Tag = "PRESET5";
            this.buttonTODSave5.Text = "Save";
            this.buttonTODSave5.UseVisualStyleBackColor = true;
            this.buttonTODSave5.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset5
            // 
            this.labelTODPreset5.AutoSize = true;
            this.labelTODPreset5.Location = new System.Drawing.Point(4, 125);
            this.labelTODPreset5.Name = "labelTODPreset5";
            this.labelTODPreset5.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset5.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset5.TabIndex = 12;
            this.labelTODPreset5.Text = "Preset 5";
            // 
            // buttonTODRecall4
            // 
            this.buttonTODRecall4.Location = new System.Drawing.Point(163, 97);
            this.buttonTODRecall4.Name = "buttonTODRecall4";
            this.buttonTODRecall4.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall4.TabIndex = 11;
            this.buttonTODRecall4.Tag = "PRESET4";
            this.buttonTODRecall4.Text = "Recall";
            this.buttonTODRecall4.UseVisualStyleBackColor = true;
            this.buttonTODRecall4.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave4
            // 
            this.buttonTODSave4.Location = new System.Drawing.Point(77, 97);
            this.buttonTODSave4.Name = "buttonTODSave4";
            this.buttonTODSave4.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave4.TabIndex = 10;
            this.buttonTODSave4.Tag = "PRESET4";
            this.buttonTODSave4.Text = "Save";
            this.buttonTODSave4.UseVisualStyleBackColor = true;
            this.buttonTODSave4.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset4
            // 
            this.labelTODPreset4.AutoSize = true;
            this.labelTODPreset4.Location = new System.Drawing.Point(4, 94);
            this.labelTODPreset4.Name = "labelTODPreset4";
            this.labelTODPreset4.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset4.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset4.TabIndex = 9;
            this.labelTODPreset4.Text = "Preset 4";
            // 
            // buttonTODRecall3
            // 
            this.buttonTODRecall3.Location = new System.Drawing.Point(163, 66);
            this.buttonTODRecall3.Name = "buttonTODRecall3";
            this.buttonTODRecall3.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall3.TabIndex = 8;
            this.buttonTODRecall3.Tag = "PRESET3";
            this.buttonTODRecall3.Text = "Recall";
            this.buttonTODRecall3.UseVisualStyleBackColor = true;
            this.buttonTODRecall3.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave3
            // 
            this.buttonTODSave3.Location = new System.Drawing.Point(77, 66);
            this.buttonTODSave3.Name = "buttonTODSave3";
            this.buttonTODSave3.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave3.TabIndex = 7;
            this.buttonTODSave3.Tag = "PRESET3";
            this.buttonTODSave3.Text = "Save";
            this.buttonTODSave3.UseVisualStyleBackColor = true;
        }
    }
}
