using System;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Initializes the components of the control.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            //
            // paramBrightness
            //
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(275, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;

            //
            // headingBrightness
            //
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;
            this.headingBrightness.Location = new System.Drawing.Point(2, 9);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(275, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;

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
            this.linkSysSetup.Dock = DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new EventHandler(linkSysSetup_Clicked);
            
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
            this.linkVGASetup.Visible = false;

            //
            // headingTasksSetup
            //
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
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
            this.linkInformation.Clicked += new EventHandler(this.linkInformation_Clicked);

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

            ////
            //// taskPanePIP
            ////
            //
            this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
            this.taskPanePIP.TabIndex = 31;
            this.taskPanePIP.Visible = false;
            ////
            //// parameterGroupPIP
            ////
            this.parameterGroupPIP.AutoScroll = true;
            this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
            this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
            this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
            this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
            this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
            this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
            this.parameterGroupPIP.Name = "parameterGroupPIP";
            this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
            this.parameterGroupPIP.TabIndex = 0;            
            //
            // buttonPIPSwap
            //
            this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonPIPSwap.ButtonWidth = 78;
            this.buttonPIPSwap.Caption = "Swap";
            this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPIPSwap.Indent1 = 8;
            this.buttonPIPSwap.Indent2 = 0;
            this.buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
            this.buttonPIPSwap.Name = "buttonPIPSwap";
            this.buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
            this.buttonPIPSwap.TabIndex = 4;
            this.buttonPIPSwap.ValueEnum = 0;
            this.buttonPIPSwap.Visible = false;
            this.buttonPIPSwap.Clicked += new EventHandler(this.buttonPIPSwap_Clicked);
            //
            // paramPIPPosition
            //
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPPosition.ValueEnum = 0;
            //
            // paramPIPInput
            //
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
            this.paramPIPInput.TabIndex = 2;
            this.paramPIPInput.ValueEnum = 0;
            //
            // paramPIPMode
            //
            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
            this.paramPIPMode.TabIndex = 1;
            this.paramPIPMode.ValueEnum = 0;
            //
            // headingPIPSettings
            //
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
            this.headingPIPSettings.TabIndex = 5;
            this.headingPIPSettings.TabStop = false;
            this.headingPIPSettings.ValueEnum = 0;
            
            //
            // taskPane3D
            //
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(279, 822);
            this.taskPane3D.TabIndex = 8;

            //
            // group3D
            //
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSyncDelay);
            this.group3D.Controls.Add(this.param3DEmitterOutControl);
            this.group3D.Controls.Add(this.param3DEyeSwap);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DDLPLink);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(279, 822);
            this.group3D.TabIndex = 0;
            //            
            // param3DSyncDelay
            //            
            this.param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncDelay.Caption = "Sync offset";
            this.param3DSyncDelay.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncDelay.Indent1 = 12;
            this.param3DSyncDelay.Indent2 = 17;
            this.param3DSyncDelay.Indent3 = 220;
            this.param3DSyncDelay.Location = new System.Drawing.Point(2, 226);
            this.param3DSyncDelay.Name = "param3DSyncDelay";
            this.param3DSyncDelay.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            this.param3DSyncDelay.Parameter = ProjectorCommand.SynchOffset3D;
            this.param3DSyncDelay.Size = new System.Drawing.Size(275, 43 + 4);
            this.param3DSyncDelay.TabIndex = 6;
            this.param3DSyncDelay.ValueEnum = 0;
            //
            // param3DEmitterOutControl
            //
            this.param3DEmitterOutControl.Caption = "Sync reference";
            this.param3DEmitterOutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEmitterOutControl.Indent1 = 12;
            this.param3DEmitterOutControl.Indent2 = 142;
            this.param3DEmitterOutControl.Indent3 = 248;
            this.param3DEmitterOutControl.Location = new System.Drawing.Point(2, 190);
            this.param3DEmitterOutControl.Name = "param3DEmitterOutControl";
            this.param3DEmitterOutControl.Parameter = ProjectorCommand.SyncRef3D;
            this.param3DEmitterOutControl.Size = new System.Drawing.Size(275, 26 + 10);
            this.param3DEmitterOutControl.TabIndex = 7;
            this.param3DEmitterOutControl.ValueEnum = 0;
            //
            // param3DEyeSwap
            //            
            this.param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
            this.param3DEyeSwap.Caption = "Eye swap";
            this.param3DEyeSwap.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEyeSwap.Indent1 = 12;
            this.param3DEyeSwap.Indent2 = 142;
            this.param3DEyeSwap.Indent3 = 248;
            this.param3DEyeSwap.Location = new System.Drawing.Point(2, 164);
            this.param3DEyeSwap.Name = "param3DEyeSwap";
            this.param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
            this.param3DEyeSwap.Size = new System.Drawing.Size(275, 26);
            this.param3DEyeSwap.TabIndex = 5;
            this.param3DEyeSwap.ValueEnum = 0;
            //
            // param3DDarktime
            //
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark time";
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 138);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(275, 26);
            this.param3DDarktime.TabIndex = 4;
            this.param3DDarktime.ValueEnum = 0;
            //
            // param3DDLPLink
            //        
            this.param3DDLPLink.Caption = "DLP link";
            this.param3DDLPLink.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDLPLink.Indent1 = 16;
            this.param3DDLPLink.Indent2 = 0;
            this.param3DDLPLink.Location = new System.Drawing.Point(2, 116);
            this.param3DDLPLink.Name = "param3DDLPLink";
            this.param3DDLPLink.Parameter = ProjectorCommand.DLPlink3D;
            this.param3DDLPLink.Size = new System.Drawing.Size(275, 22);
            this.param3DDLPLink.TabIndex = 8;
            this.param3DDLPLink.ValueEnum = 0;
            //                        
            // heading3DConfig
            //
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 84);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(275, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.heading3DConfig.ValueEnum = 0;
            //
            // param3DFormat
            //
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 41);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(275, 26 + 17);
            this.param3DFormat.TabIndex = 2;
            this.param3DFormat.ValueEnum = 0;
            //                        
            // heading3DEnabled
            //
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(275, 32);
            this.heading3DEnabled.TabIndex = 0;
            this.heading3DEnabled.ValueEnum = 0;

            ////
            //// taskPanePresets
            ////
            //
            this.taskPanePresets.Controls.Add(this.groupPresets);
            this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePresets.Location = new System.Drawing.Point(0, 0);
            this.taskPanePresets.Name = "taskPanePresets";
            this.taskPanePresets.Size = new System.Drawing.Size(279, 822);
            this.taskPanePresets.TabIndex = 27;
            this.taskPanePresets.Visible = false;
            ////
            //// groupPresets
            ////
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
            //               
            // buttonSavePreset
            //
            this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSavePreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonSavePreset.Image")));
            this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size(275, 30);
            this.buttonSavePreset.TabIndex = 4;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);
            //
            // buttonRecallPreset
            //
            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image")));
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
            this.buttonRecallPreset.TabIndex = 3;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
            //
            // paramMemoryPreset
            //
            this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = ProjectorCommand.RecallMemory;
            this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
            this.paramMemoryPreset.TabIndex = 2;
            this.paramMemoryPreset.ValueEnum = 0;
            //
            // headingMemoryPresets
            //
            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image")));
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
            this.groupSetup.Controls.Add(this.paramInstantStartup);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramStandbyPeriod);            
            this.groupSetup.Controls.Add(this.paramStandbyPowerSetup);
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

            ////
            //// linkClockSetup
            ////
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 581 + 44);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(275, 22);
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
            ////
            //// linkPowerSetup
            ////
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 581 + 22);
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
            this.linkSetupInfrared.Location = new System.Drawing.Point(2, 559 + 22);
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
            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 559 + 0);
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
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 537 + 0);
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
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 515);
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
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 493);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
            this.linkSetupVGA.Visible = false;
            //
            // headingSetupFurther
            //
            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 461);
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
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 415);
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
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 383);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;

            ////
            //// paramInstantStartup
            ////
            this.paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
            this.paramInstantStartup.Caption = "Instant Startup";
            this.paramInstantStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInstantStartup.Indent1 = 17;
            this.paramInstantStartup.Indent2 = 0;
            this.paramInstantStartup.Location = new System.Drawing.Point(2, 299 + 32 + 2 + 18);
            this.paramInstantStartup.Name = "paramInstantStartup";
            this.paramInstantStartup.Parameter = ProjectorCommand.InstantStartup;
            this.paramInstantStartup.Size = new System.Drawing.Size(275, 32);
            this.paramInstantStartup.TabIndex = 33;
            this.paramInstantStartup.ValueEnum = 0;
            //
            // paramStartupLogo
            //
            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Display Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 17;
            this.paramStartupLogo.Indent2 = 0;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 325);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new System.Drawing.Size(275, 26);
            this.paramStartupLogo.TabIndex = 14;
            this.paramStartupLogo.ValueEnum = 0;
            //
            // paramAutoSourceInput
            //
            this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 299);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = ProjectorCommand.AutoSource;
            this.paramAutoSourceInput.Size = new System.Drawing.Size(275, 26);
            this.paramAutoSourceInput.TabIndex = 15;
            this.paramAutoSourceInput.ValueEnum = 0;
            //
            // paramStandbyPeriod
            //
            this.paramStandbyPeriod.Caption = "Standby Period";
            this.paramStandbyPeriod.DisplayNames = new string[] {
        "30 minutes",
        "60 minutes",
        "90 minutes"};
            this.paramStandbyPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPeriod.Indent1 = 12;
            this.paramStandbyPeriod.Indent2 = 118;
            this.paramStandbyPeriod.Indent3 = 248;
            this.paramStandbyPeriod.Location = new System.Drawing.Point(2, 237 + 28);
            this.paramStandbyPeriod.Name = "paramStandbyPeriod";
            this.paramStandbyPeriod.Parameter = ProjectorCommand.StandbyPeriod;
            this.paramStandbyPeriod.Size = new System.Drawing.Size(275, 34);
            this.paramStandbyPeriod.TabIndex = 34;
            this.paramStandbyPeriod.ValueEnum = 0;
            //
            // paramStandbyPowerSetup
            //
            this.paramStandbyPowerSetup.Caption = "Standby Power";
            this.paramStandbyPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPowerSetup.Indent1 = 12;
            this.paramStandbyPowerSetup.Indent2 = 118;
            this.paramStandbyPowerSetup.Indent3 = 248;
            this.paramStandbyPowerSetup.Location = new System.Drawing.Point(2, 237);
            this.paramStandbyPowerSetup.Name = "paramStandbyPowerSetup";
            this.paramStandbyPowerSetup.Parameter = ProjectorCommand.StandbyPower;
            this.paramStandbyPowerSetup.Size = new System.Drawing.Size(275, 28);
            this.paramStandbyPowerSetup.TabIndex = 32;
            this.paramStandbyPowerSetup.ValueEnum = 0;
            //
            // paramHighAltitude
            //
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 209);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(275, 28);
            this.paramHighAltitude.TabIndex = 31;
            this.paramHighAltitude.ValueEnum = 0;
            //
            // paramScreenSetting
            //
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new System.Drawing.Point(2, 181);
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = ProjectorCommand.ScreenSetting;
            this.paramScreenSetting.Size = new System.Drawing.Size(275, 28);
            this.paramScreenSetting.TabIndex = 27;
            this.paramScreenSetting.ValueEnum = 0;
            //
            // paramCoolingCondition
            //
            this.paramCoolingCondition.Caption = "Cooling Condition";
            this.paramCoolingCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCoolingCondition.Indent1 = 12;
            this.paramCoolingCondition.Indent2 = 118;
            this.paramCoolingCondition.Indent3 = 248;
            this.paramCoolingCondition.Location = new System.Drawing.Point(2, 153);
            this.paramCoolingCondition.Name = "paramCoolingCondition";
            this.paramCoolingCondition.Parameter = ProjectorCommand.CoolingCondition;
            this.paramCoolingCondition.Size = new System.Drawing.Size(275, 28);
            this.paramCoolingCondition.TabIndex = 26;
            this.paramCoolingCondition.ValueEnum = 0;
            //
            // paramBlankScreen
            //
            this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new System.Drawing.Point(2, 125);
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new System.Drawing.Size(275, 28);
            this.paramBlankScreen.TabIndex = 13;
            this.paramBlankScreen.ValueEnum = 0;
            //
            // paramTrigger2
            //
            this.paramTrigger2.BackColor = System.Drawing.Color.Transparent;
            this.paramTrigger2.Caption = "Trigger 2";
            this.paramTrigger2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTrigger2.Indent1 = 12;
            this.paramTrigger2.Indent2 = 118;
            this.paramTrigger2.Indent3 = 248;
            this.paramTrigger2.Location = new System.Drawing.Point(2, 97);
            this.paramTrigger2.Name = "paramTrigger2";
            this.paramTrigger2.Parameter = ProjectorCommand.Trigger2;
            this.paramTrigger2.Size = new System.Drawing.Size(275, 28);
            this.paramTrigger2.TabIndex = 1;
            this.paramTrigger2.ValueEnum = 0;
            //
            // paramTrigger1
            //
            this.paramTrigger1.BackColor = System.Drawing.Color.Transparent;
            this.paramTrigger1.Caption = "Trigger 1";
            this.paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTrigger1.Indent1 = 12;
            this.paramTrigger1.Indent2 = 118;
            this.paramTrigger1.Indent3 = 248;
            this.paramTrigger1.Location = new System.Drawing.Point(2, 69);
            this.paramTrigger1.Name = "paramTrigger1";
            this.paramTrigger1.Parameter = ProjectorCommand.Trigger1;
            this.paramTrigger1.Size = new System.Drawing.Size(275, 28);
            this.paramTrigger1.TabIndex = 10;
            this.paramTrigger1.ValueEnum = 0;
            //
            // paramSetupOrientation
            //
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(275, 28);
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = 0;
            //
            // headingSetupConfig
            //
            this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupConfig.Size = new System.Drawing.Size(275, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;
            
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
            //
            // paramNoiseReductionLevel
            //
            this.paramNoiseReductionLevel.Caption = "Level";
            this.paramNoiseReductionLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramNoiseReductionLevel.Indent1 = 12;
            this.paramNoiseReductionLevel.Indent2 = 135;
            this.paramNoiseReductionLevel.Indent3 = 245;
            this.paramNoiseReductionLevel.Location = new System.Drawing.Point(2, 130);
            this.paramNoiseReductionLevel.Name = "paramNoiseReductionLevel";
            this.paramNoiseReductionLevel.Parameter = ProjectorCommand.NoiseReductionLevel;
            this.paramNoiseReductionLevel.Size = new System.Drawing.Size(275, 26);
            this.paramNoiseReductionLevel.TabIndex = 30;
            this.paramNoiseReductionLevel.ValueEnum = 0;
            //
            // headingNoiseReduction
            //
            this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
            this.headingNoiseReduction.Caption = "Noise Reduction";
            this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.paramSharpness.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size(275, 51);
            this.paramSharpness.TabIndex = 1;
            this.paramSharpness.ValueEnum = 0;
            //
            // headingSharpness
            //
            this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
            this.headingSharpness.Caption = "Sharpness Filters";
            this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            // taskPaneWarp
            //
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            this.taskPaneWarp.Name = "taskPaneWarp";
            this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
            this.taskPaneWarp.TabIndex = 15;
            //
            // groupWarp
            //
            this.groupWarp.AutoScroll = true;
            this.groupWarp.Controls.Add(this.expandableContainerArc);            
            this.groupWarp.Controls.Add(this.expandableContainerPincushion);
            this.groupWarp.Controls.Add(this.expandableContainerRotation);
            this.groupWarp.Controls.Add(this.expandableContainerCornerstone);
            this.groupWarp.Controls.Add(this.expandableContainerKeystone);
            this.groupWarp.Controls.Add(this.panelWarpSettings);
            this.groupWarp.Controls.Add(this.paramCustomWarp);
            this.groupWarp.Controls.Add(this.headingWarpMode);
            this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarp.Location = new System.Drawing.Point(0, 0);
            this.groupWarp.Name = "groupWarp";
            this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupWarp.Size = new System.Drawing.Size(279, 822);
            this.groupWarp.TabIndex = 0;
            //
            // expandableContainerArc
            //
            this.expandableContainerArc.Caption = "Arc";
            this.expandableContainerArc.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CaptionImage")));
            this.expandableContainerArc.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CollapseImage")));
            this.expandableContainerArc.Controls.Add(this.paramArcRight);
            this.expandableContainerArc.Controls.Add(this.paramArcLeft);
            this.expandableContainerArc.Controls.Add(this.paramArcBottom);
            this.expandableContainerArc.Controls.Add(this.paramArcTop);
            this.expandableContainerArc.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerArc.Enabled = false;
            this.expandableContainerArc.ExpandedHeight = 237;
            this.expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
            this.expandableContainerArc.IsExpanded = false;
            this.expandableContainerArc.Location = new System.Drawing.Point(2, 246);
            this.expandableContainerArc.Name = "expandableContainerArc";
            this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerArc.TabIndex = 59;
            ////
            //// paramArcRight
            ////
            this.paramArcRight.BackColor = System.Drawing.Color.Transparent;
            this.paramArcRight.Caption = "Arc Right";
            this.paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramArcRight.Indent1 = 12;
            this.paramArcRight.Indent2 = 17;
            this.paramArcRight.Indent3 = 222;
            this.paramArcRight.Location = new System.Drawing.Point(0, 179);
            this.paramArcRight.Name = "paramArcRight";
            this.paramArcRight.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramArcRight.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramArcRight.Parameter = ProjectorCommand.ArcRight;
            this.paramArcRight.Size = new System.Drawing.Size(275, 51);
        }
    }
}
