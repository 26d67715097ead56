/*
 * Lays out the home, PIP, picture-mute and warp task panes and wires their click handlers.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.Drawing;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Dock-top children stack so the last one added sits topmost, as the Location values show.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusNear.TabIndex = 0;
			this.buttonFocusNear.Text = @"Focus Near";
			this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusNear.UseVisualStyleBackColor = true;
			this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
			// 
			// headingLensFocus
			// 
			this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.headingLensFocus.Caption = @"Focus";
			this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensFocus.Font = new System.Drawing.Font(@"Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
			this.headingLensFocus.Indent1 = 3;
			this.headingLensFocus.Indent2 = 0;
			this.headingLensFocus.Location = new System.Drawing.Point(2, 107);
			this.headingLensFocus.Name = @"headingLensFocus";
			this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
			this.headingLensFocus.TabIndex = 2;
			this.headingLensFocus.TabStop = false;
			this.headingLensFocus.ValueEnum = 0;
			// 
			// panelLensZoom
			// 
			this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.panelLensZoom.Controls.Add(this.buttonZoomOut);
			this.panelLensZoom.Controls.Add(this.buttonZoomIn);
			this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
			this.panelLensZoom.Name = @"panelLensZoom";
			this.panelLensZoom.Size = new System.Drawing.Size(275, 72);
			this.panelLensZoom.TabIndex = 1;
			// 
			// buttonZoomOut
			// 
			this.buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
			this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomOut.Location = new System.Drawing.Point(12, 36);
			this.buttonZoomOut.Name = @"buttonZoomOut";
			this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
			this.buttonZoomOut.TabIndex = 1;
			this.buttonZoomOut.Text = @"Zoom (-)";
			this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomOut.UseVisualStyleBackColor = true;
			this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
			// 
			// buttonZoomIn
			// 
			this.buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
			this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomIn.Location = new System.Drawing.Point(12, 9);
			this.buttonZoomIn.Name = @"buttonZoomIn";
			this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
			this.buttonZoomIn.TabIndex = 0;
			this.buttonZoomIn.Text = @"Zoom (+)";
			this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomIn.UseVisualStyleBackColor = true;
			this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
			// 
			// headingLensZoom
			// 
			this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.headingLensZoom.Caption = @"Zoom";
			this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensZoom.Font = new System.Drawing.Font(@"Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingLensZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingLensZoom.Image")));
			this.headingLensZoom.Indent1 = 3;
			this.headingLensZoom.Indent2 = 0;
			this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
			this.headingLensZoom.Name = @"headingLensZoom";
			this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensZoom.Size = new System.Drawing.Size(275, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;
			this.headingLensZoom.ValueEnum = 0;
			// 
			// taskPaneHome
			// 
			this.taskPaneHome.Controls.Add(this.groupTasks);
			this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
			this.taskPaneHome.Name = @"taskPaneHome";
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
			this.groupTasks.Name = @"groupTasks";
			this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
			this.groupTasks.Size = new System.Drawing.Size(279, 822);
			this.groupTasks.TabIndex = 0;
			this.groupTasks.Tag = @"";
			// 
			// linkSysSetup
			// 
			this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkSysSetup.Caption = @"System Setup";
			this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
			this.linkSysSetup.Indent1 = 15;
			this.linkSysSetup.Indent2 = 0;
			this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
			this.linkSysSetup.Name = @"linkSysSetup";
			this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
			this.linkSysSetup.TabIndex = 19;
			this.linkSysSetup.ValueEnum = 0;
			this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
			// 
			// linkNetworkSetup
			// 
			this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkNetworkSetup.Caption = @"Network Setup";
			this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
			this.linkNetworkSetup.Indent1 = 15;
			this.linkNetworkSetup.Indent2 = 0;
			this.linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
			this.linkNetworkSetup.Name = @"linkNetworkSetup";
			this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
			this.linkNetworkSetup.TabIndex = 18;
			this.linkNetworkSetup.ValueEnum = 0;
			this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
			// 
			// linkVGASetup
			// 
			this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkVGASetup.Caption = @"VGA Setup";
			this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
			this.linkVGASetup.Indent1 = 15;
			this.linkVGASetup.Indent2 = 0;
			this.linkVGASetup.Location = new System.Drawing.Point(2, 390);
			this.linkVGASetup.Name = @"linkVGASetup";
			this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
			this.linkVGASetup.TabIndex = 17;
			this.linkVGASetup.ValueEnum = 0;
			this.linkVGASetup.Visible = false;
			this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
			// 
			// headingTasksSetup
			// 
			this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingTasksSetup.Caption = @"Setup";
			this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingTasksSetup.Font = new System.Drawing.Font(@"Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
			this.headingTasksSetup.Indent1 = 3;
			this.headingTasksSetup.Indent2 = 0;
			this.headingTasksSetup.Location = new System.Drawing.Point(2, 359);
			this.headingTasksSetup.Name = @"headingTasksSetup";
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
			this.linkInformation.Caption = @"Information";
			this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
			this.linkInformation.Indent1 = 15;
			this.linkInformation.Indent2 = 0;
			this.linkInformation.Location = new System.Drawing.Point(2, 324);
			this.linkInformation.Name = @"linkInformation";
			this.linkInformation.Size = new System.Drawing.Size(275, 35);
			this.linkInformation.TabIndex = 15;
			this.linkInformation.ValueEnum = 0;
			this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
			// 
			// linkMemoryPresets
			// 
			this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.linkMemoryPresets.Caption = @"Memory Presets";
			this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkMemoryPresets.Image")));
			this.linkMemoryPresets.Indent1 = 15;
			this.linkMemoryPresets.Indent2 = 0;
			this.linkMemoryPresets.Location = new System.Drawing.Point(2, 300);
			this.linkMemoryPresets.Name = @"linkMemoryPresets";
			this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
			this.linkMemoryPresets.TabIndex = 20;
			this.linkMemoryPresets.ValueEnum = 0;
			this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
			// 
			// linkPIPMode
			// 
			this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
			this.linkPIPMode.Caption = @"PIP Mode";
			this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
			this.linkPIPMode.Indent1 = 15;
			this.linkPIPMode.Indent2 = 0;
			this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
			this.linkPIPMode.Name = @"linkPIPMode";
			this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
			this.linkPIPMode.TabIndex = 23;
			this.linkPIPMode.ValueEnum = 0;
			this.linkPIPMode.Visible = false;
			this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
			// 
			// link3DSettings
			// 
			this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
			this.link3DSettings.Caption = @"3D Settings";
			this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
			this.link3DSettings.Indent1 = 15;
			this.link3DSettings.Indent2 = 0;
			this.link3DSettings.Location = new System.Drawing.Point(2, 252);
			this.link3DSettings.Name = @"link3DSettings";
			this.link3DSettings.Size = new System.Drawing.Size(275, 24);
			this.link3DSettings.TabIndex = 13;
			this.link3DSettings.ValueEnum = 0;
			this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
			// 
			// linkLaser
			// 
			this.linkLaser.BackColor = System.Drawing.Color.Transparent;
			this.linkLaser.Caption = @"Laser";
			this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
			this.linkLaser.Indent1 = 15;
			this.linkLaser.Indent2 = 0;
			this.linkLaser.Location = new System.Drawing.Point(2, 228);
			this.linkLaser.Name = @"linkLaser";
			this.linkLaser.Size = new System.Drawing.Size(275, 24);
			this.linkLaser.TabIndex = 12;
			this.linkLaser.ValueEnum = 0;
			this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
			// 
			// linkEdgeBlend
			// 
			this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
			this.linkEdgeBlend.Caption = @"Edge Blend";
			this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
			this.linkEdgeBlend.Indent1 = 15;
			this.linkEdgeBlend.Indent2 = 0;
			this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
			this.linkEdgeBlend.Name = @"linkEdgeBlend";
			this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
			this.linkEdgeBlend.TabIndex = 10;
			this.linkEdgeBlend.ValueEnum = 0;
			this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
			// 
			// linkVideoFilters
			// 
			this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkVideoFilters.Caption = @"Video Filters";
			this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
			this.linkVideoFilters.Indent1 = 15;
			this.linkVideoFilters.Indent2 = 0;
			this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
			this.linkVideoFilters.Name = @"linkVideoFilters";
			this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
			this.linkVideoFilters.TabIndex = 9;
			this.linkVideoFilters.ValueEnum = 0;
			this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
			// 
			// linkWarpMode
			// 
			this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.linkWarpMode.Caption = @"Warp Mode";
			this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
			this.linkWarpMode.Indent1 = 15;
			this.linkWarpMode.Indent2 = 0;
			this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
			this.linkWarpMode.Name = @"linkWarpMode";
			this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
			this.linkWarpMode.TabIndex = 8;
			this.linkWarpMode.ValueEnum = 0;
			this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
			// 
			// linkSizePosition
			// 
			this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizePosition.Caption = @"Size and Position";
			this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
			this.linkSizePosition.Indent1 = 15;
			this.linkSizePosition.Indent2 = 0;
			this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
			this.linkSizePosition.Name = @"linkSizePosition";
			this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
			this.linkSizePosition.TabIndex = 7;
			this.linkSizePosition.ValueEnum = 0;
			this.linkSizePosition.Visible = false;
			this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
			// 
			// linkGeometry
			// 
			this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometry.Caption = @"Geometry";
			this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
			this.linkGeometry.Indent1 = 15;
			this.linkGeometry.Indent2 = 0;
			this.linkGeometry.Location = new System.Drawing.Point(2, 108);
			this.linkGeometry.Name = @"linkGeometry";
			this.linkGeometry.Size = new System.Drawing.Size(275, 24);
			this.linkGeometry.TabIndex = 6;
			this.linkGeometry.ValueEnum = 0;
			this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
			// 
			// linkColor
			// 
			this.linkColor.BackColor = System.Drawing.Color.Transparent;
			this.linkColor.Caption = @"Color";
			this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
			this.linkColor.Indent1 = 15;
			this.linkColor.Indent2 = 0;
			this.linkColor.Location = new System.Drawing.Point(2, 84);
			this.linkColor.Name = @"linkColor";
			this.linkColor.Size = new System.Drawing.Size(275, 24);
			this.linkColor.TabIndex = 4;
			this.linkColor.ValueEnum = 0;
			this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
			// 
			// linkImage
			// 
			this.linkImage.BackColor = System.Drawing.Color.Transparent;
			this.linkImage.Caption = @"Image";
			this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
			this.linkImage.Indent1 = 15;
			this.linkImage.Indent2 = 0;
			this.linkImage.Location = new System.Drawing.Point(2, 60);
			this.linkImage.Name = @"linkImage";
			this.linkImage.Size = new System.Drawing.Size(275, 24);
			this.linkImage.TabIndex = 3;
			this.linkImage.ValueEnum = 0;
			this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
			// 
			// linkLens
			// 
			this.linkLens.BackColor = System.Drawing.Color.Transparent;
			this.linkLens.Caption = @"Lens";
			this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
			this.linkLens.Indent1 = 15;
			this.linkLens.Indent2 = 0;
			this.linkLens.Location = new System.Drawing.Point(2, 36);
			this.linkLens.Name = @"linkLens";
			this.linkLens.Size = new System.Drawing.Size(275, 24);
			this.linkLens.TabIndex = 2;
			this.linkLens.ValueEnum = 0;
			this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
			// 
			// linkInput
			// 
			this.linkInput.BackColor = System.Drawing.Color.Transparent;
			this.linkInput.Caption = @"Input Source";
			this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
			this.linkInput.Indent1 = 15;
			this.linkInput.Indent2 = 0;
			this.linkInput.Location = new System.Drawing.Point(2, 12);
			this.linkInput.Name = @"linkInput";
			this.linkInput.Size = new System.Drawing.Size(275, 24);
			this.linkInput.TabIndex = 0;
			this.linkInput.ValueEnum = 0;
			this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
			// 
			// taskPanePIP
			// 
			this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
			this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
			this.taskPanePIP.Name = @"taskPanePIP";
			this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
			this.taskPanePIP.TabIndex = 31;
			this.taskPanePIP.Visible = false;
			// 
			// parameterGroupPIP
			// 
			this.parameterGroupPIP.AutoScroll = true;
			this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
			this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
			this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
			this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
			this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
			this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
			this.parameterGroupPIP.Name = @"parameterGroupPIP";
			this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
			this.parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
			this.parameterGroupPIP.TabIndex = 0;
			// 
			// buttonPIPSwap
			// 
			this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonPIPSwap.ButtonWidth = 78;
			this.buttonPIPSwap.Caption = @"Swap";
			this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonPIPSwap.Indent1 = 8;
			this.buttonPIPSwap.Indent2 = 0;
			this.buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
			this.buttonPIPSwap.Name = @"buttonPIPSwap";
			this.buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
			this.buttonPIPSwap.TabIndex = 4;
			this.buttonPIPSwap.ValueEnum = 0;
			this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
			// 
			// paramPIPPosition
			// 
			this.paramPIPPosition.Caption = @"Position";
			this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPPosition.Indent1 = 12;
			this.paramPIPPosition.Indent2 = 135;
			this.paramPIPPosition.Indent3 = 245;
			this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
			this.paramPIPPosition.Name = @"paramPIPPosition";
			this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
			this.paramPIPPosition.TabIndex = 3;
			this.paramPIPPosition.ValueEnum = 0;
			// 
			// paramPIPInput
			// 
			this.paramPIPInput.Caption = @"Input";
			this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPInput.Indent1 = 12;
			this.paramPIPInput.Indent2 = 135;
			this.paramPIPInput.Indent3 = 245;
			this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
			this.paramPIPInput.Name = @"paramPIPInput";
			this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
			this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
			this.paramPIPInput.TabIndex = 2;
			this.paramPIPInput.ValueEnum = 0;
			// 
			// paramPIPMode
			// 
			this.paramPIPMode.Caption = @"PIP Active";
			this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPMode.Indent1 = 16;
			this.paramPIPMode.Indent2 = 0;
			this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
			this.paramPIPMode.Name = @"paramPIPMode";
			this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
			this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
			this.paramPIPMode.TabIndex = 1;
			this.paramPIPMode.ValueEnum = 0;
			// 
			// headingPIPSettings
			// 
			this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPSettings.Caption = @"PIP Settings";
			this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPSettings.Font = new System.Drawing.Font(@"Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
			this.headingPIPSettings.Indent1 = 3;
			this.headingPIPSettings.Indent2 = 0;
			this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
			this.headingPIPSettings.Name = @"headingPIPSettings";
			this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPIPSettings.TabIndex = 5;
			this.headingPIPSettings.TabStop = false;
			this.headingPIPSettings.ValueEnum = 0;
			// 
			// taskPanePicMuteSettings
			// 
			this.taskPanePicMuteSettings.Controls.Add(this.groupPicMuteSettings);
			this.taskPanePicMuteSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePicMuteSettings.Location = new System.Drawing.Point(0, 0);
			this.taskPanePicMuteSettings.Name = @"taskPanePicMuteSettings";
			this.taskPanePicMuteSettings.Size = new System.Drawing.Size(279, 822);
			this.taskPanePicMuteSettings.TabIndex = 13;
			// 
			// groupPicMuteSettings
			// 
			this.groupPicMuteSettings.AutoScroll = true;
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteFadeOut);
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteFadeIn);
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteConfig);
			this.groupPicMuteSettings.Controls.Add(this.headingPicMuteSettings);
			this.groupPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPicMuteSettings.Location = new System.Drawing.Point(0, 0);
			this.groupPicMuteSettings.Name = @"groupPicMuteSettings";
			this.groupPicMuteSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupPicMuteSettings.Size = new System.Drawing.Size(279, 822);
			this.groupPicMuteSettings.TabIndex = 0;
			// 
			// paramPicMuteFadeOut
			// 
			this.paramPicMuteFadeOut.Caption = @"Fade Out Timer";
			this.paramPicMuteFadeOut.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteFadeOut.Indent1 = 12;
			this.paramPicMuteFadeOut.Indent2 = 118;
			this.paramPicMuteFadeOut.Indent3 = 248;
			this.paramPicMuteFadeOut.Location = new System.Drawing.Point(2, 93);
			this.paramPicMuteFadeOut.Name = @"paramPicMuteFadeOut";
			this.paramPicMuteFadeOut.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteFadeOut;
			this.paramPicMuteFadeOut.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteFadeOut.TabIndex = 12;
			this.paramPicMuteFadeOut.ValueEnum = 0;
			// 
			// paramPicMuteFadeIn
			// 
			this.paramPicMuteFadeIn.Caption = @"Fade In Timer";
			this.paramPicMuteFadeIn.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteFadeIn.Indent1 = 12;
			this.paramPicMuteFadeIn.Indent2 = 118;
			this.paramPicMuteFadeIn.Indent3 = 248;
			this.paramPicMuteFadeIn.Location = new System.Drawing.Point(2, 67);
			this.paramPicMuteFadeIn.Name = @"paramPicMuteFadeIn";
			this.paramPicMuteFadeIn.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteFadeIn;
			this.paramPicMuteFadeIn.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteFadeIn.TabIndex = 12;
			this.paramPicMuteFadeIn.ValueEnum = 0;
			// 
			// paramPicMuteConfig
			// 
			this.paramPicMuteConfig.Caption = @"Pic Mute";
			this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteConfig.Indent1 = 12;
			this.paramPicMuteConfig.Indent2 = 118;
			this.paramPicMuteConfig.Indent3 = 248;
			this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 41);
			this.paramPicMuteConfig.Name = @"paramPicMuteConfig";
			this.paramPicMuteConfig.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
			this.paramPicMuteConfig.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteConfig.TabIndex = 12;
			this.paramPicMuteConfig.ValueEnum = 0;
			// 
			// headingPicMuteSettings
			// 
			this.headingPicMuteSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPicMuteSettings.Caption = @"Pic Mute Settings";
			this.headingPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPicMuteSettings.Font = new System.Drawing.Font(@"Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingPicMuteSettings.Image = DRATEREX.Projector.Properties.Resources.lens;
			this.headingPicMuteSettings.Indent1 = 3;
			this.headingPicMuteSettings.Indent2 = 0;
			this.headingPicMuteSettings.Location = new System.Drawing.Point(2, 9);
			this.headingPicMuteSettings.Name = @"headingPicMuteSettings";
			this.headingPicMuteSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPicMuteSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPicMuteSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPicMuteSettings.TabIndex = 0;
			this.headingPicMuteSettings.ValueEnum = 0;
			// 
			// taskPaneWarp
			// 
			this.taskPaneWarp.Controls.Add(this.groupWarp);
			this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
			this.taskPaneWarp.Name = @"taskPaneWarp";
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
			this.groupWarp.Controls.Add(this.paramCustomWarp);
			this.groupWarp.Controls.Add(this.panelWarpSettings);
			this.groupWarp.Controls.Add(this.headingWarpMode);
			this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupWarp.Location = new System.Drawing.Point(0, 0);
			this.groupWarp.Name = @"groupWarp";
			this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupWarp.Size = new System.Drawing.Size(279, 822);
			this.groupWarp.TabIndex = 0;
			// 
			// expandableContainerArc
			// 
			this.expandableContainerArc.Caption = @"Arc";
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
			this.expandableContainerArc.Location = new System.Drawing.Point(2, 272);
			this.expandableContainerArc.Name = @"expandableContainerArc";
			this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerArc.TabIndex = 59;
			// 
			// paramArcRight
			// 
			this.paramArcRight.BackColor = System.Drawing.Color.Transparent;
			this.paramArcRight.Caption = @"Arc Right";
			this.paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcRight.Indent1 = 12;
			this.paramArcRight.Indent2 = 17;
			this.paramArcRight.Indent3 = 222;
			this.paramArcRight.Location = new System.Drawing.Point(0, 179);
			this.paramArcRight.Name = @"paramArcRight";
			this.paramArcRight.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramArcRight.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcRight.Parameter = DRATEREX.Tools.ProjectorCommand.ArcRight;
			this.paramArcRight.Size = new System.Drawing.Size(275, 51);
			this.paramArcRight.TabIndex = 11;
			this.paramArcRight.ValueEnum = 0;
			// 
			// paramArcLeft
			// 
			this.paramArcLeft.BackColor = System.Drawing.Color.Transparent;
			this.paramArcLeft.Caption = @"Arc Left";
			this.paramArcLeft.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcLeft.Indent1 = 12;
			this.paramArcLeft.Indent2 = 17;
			this.paramArcLeft.Indent3 = 222;
			this.paramArcLeft.Location = new System.Drawing.Point(0, 128);
			this.paramArcLeft.Name = @"paramArcLeft";
			this.paramArcLeft.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramArcLeft.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcLeft.Parameter = DRATEREX.Tools.ProjectorCommand.ArcLeft;
			this.paramArcLeft.Size = new System.Drawing.Size(275, 51);
			this.paramArcLeft.TabIndex = 10;
			this.paramArcLeft.ValueEnum = 0;
			// 
			// paramArcBottom
			// 
			this.paramArcBottom.BackColor = System.Drawing.Color.Transparent;
			this.paramArcBottom.Caption = @"Arc Bottom";
			this.paramArcBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcBottom.Indent1 = 12;
			this.paramArcBottom.Indent2 = 17;
			this.paramArcBottom.Indent3 = 222;
			this.paramArcBottom.Location = new System.Drawing.Point(0, 77);
			this.paramArcBottom.Name = @"paramArcBottom";
			this.paramArcBottom.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramArcBottom.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcBottom.Parameter = DRATEREX.Tools.ProjectorCommand.ArcBottom;
			this.paramArcBottom.Size = new System.Drawing.Size(275, 51);
			this.paramArcBottom.TabIndex = 9;
			this.paramArcBottom.ValueEnum = 0;
			// 
			// paramArcTop
			// 
			this.paramArcTop.BackColor = System.Drawing.Color.Transparent;
			this.paramArcTop.Caption = @"Arc Top";
			this.paramArcTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcTop.Indent1 = 12;
			this.paramArcTop.Indent2 = 17;
			this.paramArcTop.Indent3 = 222;
			this.paramArcTop.Location = new System.Drawing.Point(0, 26);
			this.paramArcTop.Name = @"paramArcTop";
			this.paramArcTop.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramArcTop.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcTop.Parameter = DRATEREX.Tools.ProjectorCommand.ArcTop;
			this.paramArcTop.Size = new System.Drawing.Size(275, 51);
			this.paramArcTop.TabIndex = 8;
			this.paramArcTop.ValueEnum = 0;
			// 
			// expandableContainerPincushion
			// 
			this.expandableContainerPincushion.Caption = @"Pin Cushion / Barrel";
			this.expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
			this.expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
			this.expandableContainerPincushion.Controls.Add(this.nudPinBarrelLensThrow);
			this.expandableContainerPincushion.Controls.Add(this.labelPinBarrelLensThrow);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelRotation);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneV);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneH);
			this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
			this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
			this.expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerPincushion.Enabled = false;
			this.expandableContainerPincushion.ExpandedHeight = 308;
			this.expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
			this.expandableContainerPincushion.IsExpanded = false;
			this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 246);
			this.expandableContainerPincushion.Name = @"expandableContainerPincushion";
			this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerPincushion.TabIndex = 55;
			// 
			// nudPinBarrelLensThrow
			// 
			this.nudPinBarrelLensThrow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudPinBarrelLensThrow.DecimalPlaces = 1;
			this.nudPinBarrelLensThrow.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudPinBarrelLensThrow.Location = new System.Drawing.Point(120, 260);
			this.nudPinBarrelLensThrow.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			65536});
			this.nudPinBarrelLensThrow.Name = @"nudPinBarrelLensThrow";
			this.nudPinBarrelLensThrow.Size = new System.Drawing.Size(58, 23);
			this.nudPinBarrelLensThrow.TabIndex = 6;
			this.nudPinBarrelLensThrow.Value = new decimal(new int[] {
			10,
			0,
			0,
			65536});
			// 
			// labelPinBarrelLensThrow
			// 
			this.labelPinBarrelLensThrow.AutoSize = true;
			this.labelPinBarrelLensThrow.Location = new System.Drawing.Point(15, 269);
			this.labelPinBarrelLensThrow.Name = @"labelPinBarrelLensThrow";
			this.labelPinBarrelLensThrow.Size = new System.Drawing.Size(100, 15);
			this.labelPinBarrelLensThrow.TabIndex = 0;
			this.labelPinBarrelLensThrow.Text = @"Lens Throw Ratio:";
			// 
			// paramPinBarrelRotation
			// 
			this.paramPinBarrelRotation.Caption = @"Rotation";
			this.paramPinBarrelRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelRotation.Indent1 = 12;
			this.paramPinBarrelRotation.Indent2 = 17;
			this.paramPinBarrelRotation.Indent3 = 225;
			this.paramPinBarrelRotation.Location = new System.Drawing.Point(0, 209);
			this.paramPinBarrelRotation.Name = @"paramPinBarrelRotation";
			this.paramPinBarrelRotation.NUDIncrement = new decimal(new int[] {
			  1,
			  0,
			  0,
			  0});
			this.paramPinBarrelRotation.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelRotation;
			this.paramPinBarrelRotation.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelRotation.TabIndex = 58;
			this.paramPinBarrelRotation.ValueEnum = 0;
			// 
			// paramPinBarrelKeystoneV
			// 
			this.paramPinBarrelKeystoneV.Caption = @"Vertical keystone";
			this.paramPinBarrelKeystoneV.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelKeystoneV.Indent1 = 12;
			this.paramPinBarrelKeystoneV.Indent2 = 17;
			this.paramPinBarrelKeystoneV.Indent3 = 225;
			this.paramPinBarrelKeystoneV.Location = new System.Drawing.Point(0, 165);
			this.paramPinBarrelKeystoneV.Name = @"paramPinBarrelKeystoneV";
			this.paramPinBarrelKeystoneV.NUDIncrement = new decimal(new int[] {
			  1,
			  0,
			  0,
			  0});
			this.paramPinBarrelKeystoneV.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelVKeystone;
			this.paramPinBarrelKeystoneV.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelKeystoneV.TabIndex = 57;
			this.paramPinBarrelKeystoneV.ValueEnum = 0;
			// 
			// paramPinBarrelKeystoneH
			// 
			this.paramPinBarrelKeystoneH.Caption = @"Horizontal keystone";
			this.paramPinBarrelKeystoneH.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelKeystoneH.Indent1 = 12;
			this.paramPinBarrelKeystoneH.Indent2 = 17;
			this.paramPinBarrelKeystoneH.Indent3 = 225;
			this.paramPinBarrelKeystoneH.Location = new System.Drawing.Point(0, 121);
			this.paramPinBarrelKeystoneH.Name = @"paramPinBarrelKeystoneH";
			this.paramPinBarrelKeystoneH.NUDIncrement = new decimal(new int[] {
			  1,
			  0,
			  0,
			  0});
			this.paramPinBarrelKeystoneH.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelHKeystone;
			this.paramPinBarrelKeystoneH.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelKeystoneH.TabIndex = 56;
			this.paramPinBarrelKeystoneH.ValueEnum = 0;
			// 
			// paramVertPinBarrel
			// 
			this.paramVertPinBarrel.Caption = @"Vertical pin barrel";
			this.paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVertPinBarrel.Indent1 = 12;
			this.paramVertPinBarrel.Indent2 = 17;
			this.paramVertPinBarrel.Indent3 = 225;
			this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
			this.paramVertPinBarrel.Name = @"paramVertPinBarrel";
			this.paramVertPinBarrel.NUDIncrement = new decimal(new int[] {
			  1,
			  0,
			  0,
			  0});
			this.paramVertPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.VPinBarrel;
			this.paramVertPinBarrel.Size = new System.Drawing.Size(275, 44);
			this.paramVertPinBarrel.TabIndex = 55;
			this.paramVertPinBarrel.ValueEnum = 0;
			// 
			// paramHorzPinBarrel
			// 
			this.paramHorzPinBarrel.BackColor = System.Drawing.Color.Transparent;
			this.paramHorzPinBarrel.Caption = @"Horizontal pin barrel";
			this.paramHorzPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHorzPinBarrel.Indent1 = 12;
			this.paramHorzPinBarrel.Indent2 = 17;
			this.paramHorzPinBarrel.Indent3 = 222;
			this.paramHorzPinBarrel.Location = new System.Drawing.Point(0, 26);
			this.paramHorzPinBarrel.Name = @"paramHorzPinBarrel";
			this.paramHorzPinBarrel.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramHorzPinBarrel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramHorzPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.HPinBarrel;
			this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
			this.paramHorzPinBarrel.TabIndex = 7;
			this.paramHorzPinBarrel.ValueEnum = 0;
			// 
			// expandableContainerRotation
			// 
			this.expandableContainerRotation.Caption = @"Rotation";
			this.expandableContainerRotation.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
			this.expandableContainerRotation.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
			this.expandableContainerRotation.Controls.Add(this.paramRotation);
			this.expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerRotation.Enabled = false;
			this.expandableContainerRotation.ExpandedHeight = 88;
			this.expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
			this.expandableContainerRotation.IsExpanded = false;
			this.expandableContainerRotation.Location = new System.Drawing.Point(2, 220);
			this.expandableContainerRotation.Name = @"expandableContainerRotation";
			this.expandableContainerRotation.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerRotation.TabIndex = 54;
			// 
			// paramRotation
			// 
			this.paramRotation.BackColor = System.Drawing.Color.Transparent;
			this.paramRotation.Caption = @"Angle";
			this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRotation.Indent1 = 12;
			this.paramRotation.Indent2 = 17;
			this.paramRotation.Indent3 = 222;
			this.paramRotation.Location = new System.Drawing.Point(0, 26);
			this.paramRotation.Name = @"paramRotation";
			this.paramRotation.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
			this.paramRotation.Size = new System.Drawing.Size(275, 44);
			this.paramRotation.TabIndex = 6;
			this.paramRotation.ValueEnum = 0;
			// 
			// expandableContainerCornerstone
			// 
			this.expandableContainerCornerstone.Caption = @"Cornerstone";
			this.expandableContainerCornerstone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CaptionImage")));
			this.expandableContainerCornerstone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CollapseImage")));
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULX);
			this.expandableContainerCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerCornerstone.Enabled = false;
			this.expandableContainerCornerstone.ExpandedHeight = 399;
			this.expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
			this.expandableContainerCornerstone.IsExpanded = false;
			this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 194);
			this.expandableContainerCornerstone.Name = @"expandableContainerCornerstone";
			this.expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerCornerstone.TabIndex = 52;
			// 
			// param4CornerLRY
			// 
			this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLRY.Caption = @"Low-Right Y";
			this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLRY.Indent1 = 12;
			this.param4CornerLRY.Indent2 = 17;
			this.param4CornerLRY.Indent3 = 216;
			this.param4CornerLRY.Location = new System.Drawing.Point(0, 334);
			this.param4CornerLRY.Name = @"param4CornerLRY";
			this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerLRY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Lower_Right_Y;
			this.param4CornerLRY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLRY.TabIndex = 29;
			this.param4CornerLRY.ValueEnum = 0;
			// 
			// param4CornerLRX
			// 
			this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLRX.Caption = @"Low-Right X";
			this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLRX.Indent1 = 12;
			this.param4CornerLRX.Indent2 = 17;
			this.param4CornerLRX.Indent3 = 216;
			this.param4CornerLRX.Location = new System.Drawing.Point(0, 290);
			this.param4CornerLRX.Name = @"param4CornerLRX";
			this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerLRX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Lower_Right_X;
			this.param4CornerLRX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLRX.TabIndex = 28;
			this.param4CornerLRX.ValueEnum = 0;
			// 
			// param4CornerLLY
			// 
			this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLLY.Caption = @"Low-Left Y";
			this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLLY.Indent1 = 12;
			this.param4CornerLLY.Indent2 = 17;
			this.param4CornerLLY.Indent3 = 216;
			this.param4CornerLLY.Location = new System.Drawing.Point(0, 246);
			this.param4CornerLLY.Name = @"param4CornerLLY";
			this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerLLY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Lower_Left_Y;
			this.param4CornerLLY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLLY.TabIndex = 27;
			this.param4CornerLLY.ValueEnum = 0;
			// 
			// param4CornerLLX
			// 
			this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLLX.Caption = @"Low-Left X";
			this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLLX.Indent1 = 12;
			this.param4CornerLLX.Indent2 = 17;
			this.param4CornerLLX.Indent3 = 216;
			this.param4CornerLLX.Location = new System.Drawing.Point(0, 202);
			this.param4CornerLLX.Name = @"param4CornerLLX";
			this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerLLX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Lower_Left_X;
			this.param4CornerLLX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLLX.TabIndex = 26;
			this.param4CornerLLX.ValueEnum = 0;
			// 
			// param4CornerURY
			// 
			this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerURY.Indent1 = 12;
			this.param4CornerURY.Indent2 = 17;
			this.param4CornerURY.Indent3 = 216;
			this.param4CornerURY.Location = new System.Drawing.Point(0, 158);
			this.param4CornerURY.Name = @"param4CornerURY";
			this.param4CornerURY.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerURY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Up_Right_Y;
			this.param4CornerURY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerURY.TabIndex = 25;
			this.param4CornerURY.ValueEnum = 0;
			// 
			// param4CornerURX
			// 
			this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerURX.Indent1 = 12;
			this.param4CornerURX.Indent2 = 17;
			this.param4CornerURX.Indent3 = 216;
			this.param4CornerURX.Location = new System.Drawing.Point(0, 114);
			this.param4CornerURX.Name = @"param4CornerURX";
			this.param4CornerURX.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerURX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Up_Right_X;
			this.param4CornerURX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerURX.TabIndex = 24;
			this.param4CornerURX.ValueEnum = 0;
			// 
			// param4CornerULY
			// 
			this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULY.Indent1 = 12;
			this.param4CornerULY.Indent2 = 17;
			this.param4CornerULY.Indent3 = 216;
			this.param4CornerULY.Location = new System.Drawing.Point(0, 70);
			this.param4CornerULY.Name = @"param4CornerULY";
			this.param4CornerULY.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerULY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Up_Left_Y;
			this.param4CornerULY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerULY.TabIndex = 23;
			this.param4CornerULY.ValueEnum = 0;
			// 
			// param4CornerULX
			// 
			this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULX.Indent1 = 12;
			this.param4CornerULX.Indent2 = 17;
			this.param4CornerULX.Indent3 = 216;
			this.param4CornerULX.Location = new System.Drawing.Point(0, 26);
			this.param4CornerULX.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.param4CornerULX.Name = @"param4CornerULX";
			this.param4CornerULX.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.param4CornerULX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Up_Left_X;
			this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerULX.TabIndex = 22;
			this.param4CornerULX.ValueEnum = 0;
			// 
			// expandableContainerKeystone
			// 
			this.expandableContainerKeystone.Caption = @"Keystone";
			this.expandableContainerKeystone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
			this.expandableContainerKeystone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
			this.expandableContainerKeystone.Controls.Add(this.nudKeystoneLensThrow);
			this.expandableContainerKeystone.Controls.Add(this.labelKeystoneLensThrow);
			this.expandableContainerKeystone.Controls.Add(this.paramKeystoneRotation);
			this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
			this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
			this.expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerKeystone.Enabled = false;
			this.expandableContainerKeystone.ExpandedHeight = 204;
			this.expandableContainerKeystone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
			this.expandableContainerKeystone.IsExpanded = false;
			this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 168);
			this.expandableContainerKeystone.Name = @"expandableContainerKeystone";
			this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerKeystone.TabIndex = 48;
			// 
			// nudKeystoneLensThrow
			// 
			this.nudKeystoneLensThrow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudKeystoneLensThrow.DecimalPlaces = 1;
			this.nudKeystoneLensThrow.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudKeystoneLensThrow.Location = new System.Drawing.Point(120, 170);
			this.nudKeystoneLensThrow.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			65536});
			this.nudKeystoneLensThrow.Name = @"nudKeystoneLensThrow";
			this.nudKeystoneLensThrow.Size = new System.Drawing.Size(58, 23);
			this.nudKeystoneLensThrow.TabIndex = 6;
			this.nudKeystoneLensThrow.Value = new decimal(new int[] {
			10,
			0,
			0,
			65536});
			// 
			// labelKeystoneLensThrow
			// 
			this.labelKeystoneLensThrow.AutoSize = true;
			this.labelKeystoneLensThrow.Location = new System.Drawing.Point(15, 179);
			this.labelKeystoneLensThrow.Name = @"labelKeystoneLensThrow";
			this.labelKeystoneLensThrow.Size = new System.Drawing.Size(100, 15);
			this.labelKeystoneLensThrow.TabIndex = 0;
			this.labelKeystoneLensThrow.Text = @"Lens Throw Ratio:";
			// 
			// paramKeystoneRotation
			// 
			this.paramKeystoneRotation.BackColor = System.Drawing.Color.Transparent;
			this.paramKeystoneRotation.Caption = @"Rotation";
			this.paramKeystoneRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramKeystoneRotation.Indent1 = 12;
			this.paramKeystoneRotation.Indent2 = 17;
			this.paramKeystoneRotation.Indent3 = 222;
			this.paramKeystoneRotation.Location = new System.Drawing.Point(0, 114);
			this.paramKeystoneRotation.Name = @"paramKeystoneRotation";
			this.paramKeystoneRotation.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramKeystoneRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramKeystoneRotation.Parameter = DRATEREX.Tools.ProjectorCommand.KeyStoneRotation;
			this.paramKeystoneRotation.Size = new System.Drawing.Size(275, 44);
			this.paramKeystoneRotation.TabIndex = 10;
			this.paramKeystoneRotation.ValueEnum = 0;
			// 
			// paramVKeystone
			// 
			this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
			this.paramVKeystone.Caption = @"V-Keystone";
			this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVKeystone.Indent1 = 12;
			this.paramVKeystone.Indent2 = 17;
			this.paramVKeystone.Indent3 = 222;
			this.paramVKeystone.Location = new System.Drawing.Point(0, 70);
			this.paramVKeystone.Name = @"paramVKeystone";
			this.paramVKeystone.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramVKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VKeyStone;
			this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
			this.paramVKeystone.TabIndex = 9;
			this.paramVKeystone.ValueEnum = 0;
			// 
			// paramHKeystone
			// 
			this.paramHKeystone.BackColor = System.Drawing.Color.Transparent;
			this.paramHKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHKeystone.Indent1 = 12;
			this.paramHKeystone.Indent2 = 17;
			this.paramHKeystone.Indent3 = 222;
			this.paramHKeystone.Location = new System.Drawing.Point(0, 26);
			this.paramHKeystone.Name = @"paramHKeystone";
			this.paramHKeystone.NUDIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.paramHKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HKeyStone;
			this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
			this.paramHKeystone.TabIndex = 8;
			this.paramHKeystone.ValueEnum = 0;
			// 
			// paramCustomWarp
			// 
			this.paramCustomWarp.Caption = @"Custom Warp";
			this.paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramCustomWarp.Indent1 = 12;
			this.paramCustomWarp.Indent2 = 110;
			this.paramCustomWarp.Indent3 = 0;
			this.paramCustomWarp.Location = new System.Drawing.Point(2, 116);
			this.paramCustomWarp.Name = @"paramCustomWarp";
			this.paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
			this.paramCustomWarp.Size = new System.Drawing.Size(275, 52);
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
			this.panelWarpSettings.Name = @"panelWarpSettings";
			this.panelWarpSettings.Size = new System.Drawing.Size(275, 75);
			this.panelWarpSettings.TabIndex = 53;
			// 
			// cboWarpMode
			// 
			this.cboWarpMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cboWarpMode.FormattingEnabled = true;
			this.cboWarpMode.Items.AddRange(new object[] {
			@"None",
			@"Keystone",
			@"Cornerstone",
			@"Rotation",
			@"Pincushion",
			@"Arc",
			@"Custom Warp"});
			this.cboWarpMode.Location = new System.Drawing.Point(110, 16);
			this.cboWarpMode.Name = @"cboWarpMode";
			this.cboWarpMode.Size = new System.Drawing.Size(159, 23);
			this.cboWarpMode.TabIndex = 3;
			this.cboWarpMode.SelectedIndexChanged += new System.EventHandler(this.cboWarpMode_SelectedIndexChanged);
			// 
			// buttonResetWarp
			// 
			this.buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonResetWarp.Location = new System.Drawing.Point(10, 45);
			this.buttonResetWarp.Name = @"buttonResetWarp";
			this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
			this.buttonResetWarp.TabIndex = 2;
			this.buttonResetWarp.Text = @"Reset Warp";
			this.buttonResetWarp.UseVisualStyleBackColor = true;
			this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
			// 
			// labelWarpMode
			// 
			this.labelWarpMode.AutoSize = true;
			this.labelWarpMode.Location = new System.Drawing.Point(13, 21);
			this.labelWarpMode.Name = @"labelWarpMode";
			this.labelWarpMode.Size = new System.Drawing.Size(69, 15);
			this.labelWarpMode.TabIndex = 1;
			this.labelWarpMode.Text = @"Warp Mode";
			// 
			// headingWarpMode
			// 
			this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.headingWarpMode.Caption = @"Warp Settings";
			this.headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingWarpMode.Font = new System.Drawing.Font(@"Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
			this.headingWarpMode.Indent1 = 3;
			this.headingWarpMode.Indent2 = 0;
			this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
			this.headingWarpMode.Name = @"headingWarpMode";
			this.headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
			this.headingWarpMode.TabIndex = 39;
			this.headingWarpMode.TabStop = false;
			this.headingWarpMode.ValueEnum = 0;
			// 
			// taskPaneImage
			// 
			this.taskPaneImage.Controls.Add(this.groupImage);
			this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
			this.taskPaneImage.Name = @"taskPaneImage";
			this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
			this.taskPaneImage.TabIndex = 4;
			// 
			// groupImage
			// 
			this.groupImage.AutoScroll = true;
			this.groupImage.Controls.Add(this.linkImageVGASetup);
			this.groupImage.Controls.Add(this.linkImageVideoFilters);
			this.groupImage.Controls.Add(this.linkSizeAndPosition);
			this.groupImage.Controls.Add(this.headingImageFurther);
			this.groupImage.Controls.Add(this.paramFreeze);
		}
	}
}
