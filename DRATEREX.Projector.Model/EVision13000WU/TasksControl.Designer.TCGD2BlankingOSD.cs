/*
 * Sets designer properties for the task link list and several mostly hidden task panes, each
 * docked to fill the same 279 by 822 area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU {
	#region TasksControl

	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl {

		/// <summary>
		/// In these decimal arrays the fourth element carries the scale, so 131072 means two
		/// decimal places and {1,0,0,131072} is 0.01.
		/// </summary>
		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.groupTasks.Controls.Add(this.linkWarpMode);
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
			this.linkSysSetup.Location = new System.Drawing.Point(2, 412);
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
			this.linkNetworkSetup.Location = new System.Drawing.Point(2, 390);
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
			this.linkVGASetup.Location = new System.Drawing.Point(2, 366);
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
			this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
			this.headingTasksSetup.Indent1 = 3;
			this.headingTasksSetup.Indent2 = 0;
			this.headingTasksSetup.Location = new System.Drawing.Point(2, 335);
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
			this.linkInformation.Location = new System.Drawing.Point(2, 300);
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
			this.linkMemoryPresets.Location = new System.Drawing.Point(2, 276);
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
			this.linkPIPMode.Location = new System.Drawing.Point(2, 252);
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
			this.link3DSettings.Location = new System.Drawing.Point(2, 228);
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
			this.linkLaser.Location = new System.Drawing.Point(2, 204);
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
			this.linkEdgeBlend.Location = new System.Drawing.Point(2, 180);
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
			this.linkVideoFilters.Location = new System.Drawing.Point(2, 156);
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
			this.linkWarpMode.Location = new System.Drawing.Point(2, 132);
			this.linkWarpMode.Name = "linkWarpMode";
			this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
			this.linkWarpMode.TabIndex = 8;
			this.linkWarpMode.ValueEnum = 0;
			this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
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
			// taskPaneColorMaxTCGD2
			// 
			this.taskPaneColorMaxTCGD2.Controls.Add(this.parameterGroup4);
			this.taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
			this.taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(279, 822);
			this.taskPaneColorMaxTCGD2.TabIndex = 42;
			this.taskPaneColorMaxTCGD2.Visible = false;
			// 
			// parameterGroup4
			// 
			this.parameterGroup4.AutoScroll = true;
			this.parameterGroup4.Controls.Add(this.btnResetTCGD2);
			this.parameterGroup4.Controls.Add(this.btnSendTCGD2);
			this.parameterGroup4.Controls.Add(this.panel4);
			this.parameterGroup4.Controls.Add(this.parameterHeading8);
			this.parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroup4.Location = new System.Drawing.Point(0, 0);
			this.parameterGroup4.Name = "parameterGroup4";
			this.parameterGroup4.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.parameterGroup4.Size = new System.Drawing.Size(279, 822);
			this.parameterGroup4.TabIndex = 0;
			// 
			// btnResetTCGD2
			// 
			this.btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
			this.btnResetTCGD2.Location = new System.Drawing.Point(138, 277);
			this.btnResetTCGD2.Name = "btnResetTCGD2";
			this.btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
			this.btnResetTCGD2.TabIndex = 8;
			this.btnResetTCGD2.Text = "Reset Gamut";
			this.btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnResetTCGD2.UseVisualStyleBackColor = true;
			this.btnResetTCGD2.Click += new System.EventHandler(this.btnResetTCGD2_Click);
			// 
			// btnSendTCGD2
			// 
			this.btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
			this.btnSendTCGD2.Location = new System.Drawing.Point(17, 277);
			this.btnSendTCGD2.Name = "btnSendTCGD2";
			this.btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
			this.btnSendTCGD2.TabIndex = 6;
			this.btnSendTCGD2.Text = "Send Gamut";
			this.btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSendTCGD2.UseVisualStyleBackColor = true;
			this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Transparent;
			this.panel4.Controls.Add(this.tableLayoutPanel3);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(2, 37);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(275, 231);
			this.panel4.TabIndex = 9;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.label12, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDWY2, 2, 3);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDRX2, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDWX2, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDRY2, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.label13, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.label14, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDBY2, 2, 2);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDGX2, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDBX2, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDGY2, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.label15, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.label16, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDMX2, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDMY2, 2, 4);
			this.tableLayoutPanel3.Controls.Add(this.label17, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDYX2, 1, 5);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDYY2, 2, 5);
			this.tableLayoutPanel3.Controls.Add(this.label18, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDCX2, 1, 6);
			this.tableLayoutPanel3.Controls.Add(this.nudTCGDCY2, 2, 6);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(15, 6);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 7;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(236, 216);
			this.tableLayoutPanel3.TabIndex = 6;
			this.tableLayoutPanel3.Tag = "XC";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(4, 1);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(74, 26);
			this.label12.TabIndex = 0;
			this.label12.Text = "Red";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDWY2
			// 
			this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWY2.DecimalPlaces = 3;
			this.nudTCGDWY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
			this.nudTCGDWY2.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
			this.nudTCGDWY2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this.nudTCGDWY2.Name = "nudTCGDWY2";
			this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWY2.TabIndex = 7;
			this.nudTCGDWY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			// 
			// nudTCGDRX2
			// 
			this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRX2.DecimalPlaces = 3;
			this.nudTCGDRX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
			this.nudTCGDRX2.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
			this.nudTCGDRX2.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
			this.nudTCGDRX2.Name = "nudTCGDRX2";
			this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRX2.TabIndex = 0;
			this.nudTCGDRX2.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
			// 
			// nudTCGDWX2
			// 
			this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWX2.DecimalPlaces = 3;
			this.nudTCGDWX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
			this.nudTCGDWX2.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
			this.nudTCGDWX2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			this.nudTCGDWX2.Name = "nudTCGDWX2";
			this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWX2.TabIndex = 6;
			this.nudTCGDWX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			// 
			// nudTCGDRY2
			// 
			this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRY2.DecimalPlaces = 3;
			this.nudTCGDRY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
			this.nudTCGDRY2.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
			this.nudTCGDRY2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this.nudTCGDRY2.Name = "nudTCGDRY2";
			this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRY2.TabIndex = 1;
			this.nudTCGDRY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(4, 91);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(74, 26);
			this.label13.TabIndex = 29;
			this.label13.Text = "White";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(4, 31);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(74, 26);
			this.label14.TabIndex = 23;
			this.label14.Text = "Green";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDBY2
			// 
			this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBY2.DecimalPlaces = 3;
			this.nudTCGDBY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
			this.nudTCGDBY2.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
			this.nudTCGDBY2.Name = "nudTCGDBY2";
			this.nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBY2.TabIndex = 5;
			// 
			// nudTCGDGX2
			// 
			this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGX2.DecimalPlaces = 3;
			this.nudTCGDGX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
			this.nudTCGDGX2.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
			this.nudTCGDGX2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			this.nudTCGDGX2.Name = "nudTCGDGX2";
			this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGX2.TabIndex = 2;
			this.nudTCGDGX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			// 
			// nudTCGDBX2
			// 
			this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBX2.DecimalPlaces = 3;
			this.nudTCGDBX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
			this.nudTCGDBX2.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this.nudTCGDBX2.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.nudTCGDBX2.Name = "nudTCGDBX2";
			this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBX2.TabIndex = 4;
			this.nudTCGDBX2.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			// 
			// nudTCGDGY2
			// 
			this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGY2.DecimalPlaces = 3;
			this.nudTCGDGY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
			this.nudTCGDGY2.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
			this.nudTCGDGY2.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
			this.nudTCGDGY2.Name = "nudTCGDGY2";
			this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGY2.TabIndex = 3;
			this.nudTCGDGY2.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(4, 61);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(74, 26);
			this.label15.TabIndex = 26;
			this.label15.Text = "Blue";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(4, 122);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(74, 26);
			this.label16.TabIndex = 29;
			this.label16.Text = "Magenta";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDMX2
			// 
			this.nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDMX2.DecimalPlaces = 3;
			this.nudTCGDMX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDMX2.Location = new System.Drawing.Point(85, 125);
			this.nudTCGDMX2.Name = "nudTCGDMX2";
			this.nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDMX2.TabIndex = 6;
			this.nudTCGDMX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			// 
			// nudTCGDMY2
			// 
			this.nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDMY2.DecimalPlaces = 3;
			this.nudTCGDMY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDMY2.Location = new System.Drawing.Point(150, 125);
			this.nudTCGDMY2.Name = "nudTCGDMY2";
			this.nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDMY2.TabIndex = 7;
			this.nudTCGDMY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(4, 152);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(74, 26);
			this.label17.TabIndex = 29;
			this.label17.Text = "Yellow";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDYX2
			// 
			this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDYX2.DecimalPlaces = 3;
			this.nudTCGDYX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDYX2.Location = new System.Drawing.Point(85, 155);
			this.nudTCGDYX2.Name = "nudTCGDYX2";
			this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDYX2.TabIndex = 6;
			this.nudTCGDYX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			// 
			// nudTCGDYY2
			// 
			this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDYY2.DecimalPlaces = 3;
			this.nudTCGDYY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDYY2.Location = new System.Drawing.Point(150, 155);
			this.nudTCGDYY2.Name = "nudTCGDYY2";
			this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDYY2.TabIndex = 7;
			this.nudTCGDYY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(4, 183);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(74, 26);
			this.label18.TabIndex = 29;
			this.label18.Text = "Cyan";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDCX2
			// 
			this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDCX2.DecimalPlaces = 3;
			this.nudTCGDCX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDCX2.Location = new System.Drawing.Point(85, 186);
			this.nudTCGDCX2.Name = "nudTCGDCX2";
			this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDCX2.TabIndex = 6;
			this.nudTCGDCX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			// 
			// nudTCGDCY2
			// 
			this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDCY2.DecimalPlaces = 3;
			this.nudTCGDCY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDCY2.Location = new System.Drawing.Point(150, 186);
			this.nudTCGDCY2.Name = "nudTCGDCY2";
			this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDCY2.TabIndex = 7;
			this.nudTCGDCY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			// 
			// parameterHeading8
			// 
			this.parameterHeading8.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading8.Caption = "TCGD User 2 Data";
			this.parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
			this.parameterHeading8.Indent1 = 3;
			this.parameterHeading8.Indent2 = 0;
			this.parameterHeading8.Location = new System.Drawing.Point(2, 9);
			this.parameterHeading8.Name = "parameterHeading8";
			this.parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading8.Size = new System.Drawing.Size(275, 28);
			this.parameterHeading8.TabIndex = 7;
			this.parameterHeading8.TabStop = false;
			this.parameterHeading8.ValueEnum = 0;
			// 
			// taskPaneBlanking
			// 
			this.taskPaneBlanking.Controls.Add(this.groupBlanking);
			this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
			this.taskPaneBlanking.Name = "taskPaneBlanking";
			this.taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
			this.taskPaneBlanking.TabIndex = 24;
			this.taskPaneBlanking.Visible = false;
			// 
			// groupBlanking
			// 
			this.groupBlanking.AutoScroll = true;
			this.groupBlanking.Controls.Add(this.buttonBlankingReset);
			this.groupBlanking.Controls.Add(this.paramBlankingR);
			this.groupBlanking.Controls.Add(this.paramBlankingL);
			this.groupBlanking.Controls.Add(this.paramBlankingB);
			this.groupBlanking.Controls.Add(this.paramBlankingT);
			this.groupBlanking.Controls.Add(this.headingBlanking);
			this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBlanking.Location = new System.Drawing.Point(0, 0);
			this.groupBlanking.Name = "groupBlanking";
			this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupBlanking.Size = new System.Drawing.Size(279, 822);
			this.groupBlanking.TabIndex = 0;
			// 
			// buttonBlankingReset
			// 
			this.buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonBlankingReset.ButtonWidth = 78;
			this.buttonBlankingReset.Caption = "Reset";
			this.buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonBlankingReset.Indent1 = 6;
			this.buttonBlankingReset.Indent2 = 0;
			this.buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
			this.buttonBlankingReset.Name = "buttonBlankingReset";
			this.buttonBlankingReset.Size = new System.Drawing.Size(275, 30);
			this.buttonBlankingReset.TabIndex = 5;
			this.buttonBlankingReset.ValueEnum = 0;
			this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
			// 
			// paramBlankingR
			// 
			this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingR.Indent1 = 12;
			this.paramBlankingR.Indent2 = 17;
			this.paramBlankingR.Indent3 = 225;
			this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
			this.paramBlankingR.Name = "paramBlankingR";
			this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
			this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingR.TabIndex = 4;
			this.paramBlankingR.ValueEnum = 0;
			// 
			// paramBlankingL
			// 
			this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingL.Indent1 = 12;
			this.paramBlankingL.Indent2 = 17;
			this.paramBlankingL.Indent3 = 225;
			this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
			this.paramBlankingL.Name = "paramBlankingL";
			this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
			this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingL.TabIndex = 3;
			this.paramBlankingL.ValueEnum = 0;
			// 
			// paramBlankingB
			// 
			this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingB.Indent1 = 12;
			this.paramBlankingB.Indent2 = 17;
			this.paramBlankingB.Indent3 = 225;
			this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
			this.paramBlankingB.Name = "paramBlankingB";
			this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
			this.paramBlankingB.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingB.TabIndex = 2;
			this.paramBlankingB.ValueEnum = 0;
			// 
			// paramBlankingT
			// 
			this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingT.Indent1 = 12;
			this.paramBlankingT.Indent2 = 17;
			this.paramBlankingT.Indent3 = 225;
			this.paramBlankingT.Location = new System.Drawing.Point(2, 41);
			this.paramBlankingT.Name = "paramBlankingT";
			this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
			this.paramBlankingT.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingT.TabIndex = 1;
			this.paramBlankingT.ValueEnum = 0;
			// 
			// headingBlanking
			// 
			this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
			this.headingBlanking.Caption = "Blanking";
			this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			this.headingBlanking.Indent1 = 3;
			this.headingBlanking.Indent2 = 0;
			this.headingBlanking.Location = new System.Drawing.Point(2, 9);
			this.headingBlanking.Name = "headingBlanking";
			this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingBlanking.Size = new System.Drawing.Size(275, 32);
			this.headingBlanking.TabIndex = 0;
			this.headingBlanking.ValueEnum = 0;
			// 
			// taskPaneOSD
			// 
			this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
			this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
			this.taskPaneOSD.Name = "taskPaneOSD";
			this.taskPaneOSD.Size = new System.Drawing.Size(279, 822);
			this.taskPaneOSD.TabIndex = 28;
			this.taskPaneOSD.Visible = false;
			// 
			// paramGroupOSDSettings
			// 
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
			// 
			// paramOSDMessageBox
			// 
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
			// 
			// paramOSDTimer
			// 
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
			// 
			// paramOSDTransparency
			// 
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
			// 
			// paramOSDMenuPos
			// 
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
			// 
			// paramOSDLanguage
			// 
			this.paramOSDLanguage.Caption = "Language";
			this.paramOSDLanguage.DisplayNames = new string[] {
        "English",
        "French",
        "Spanish",
        "German",
        "Portuguese",
        "Simplified Chinese",
        "Traditional Chinese",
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
			// 
			// headingOSDSetup
			// 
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
			// taskPanePresets
			// 
			this.taskPanePresets.Controls.Add(this.groupPresets);
			this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePresets.Location = new System.Drawing.Point(0, 0);
			this.taskPanePresets.Name = "taskPanePresets";
			this.taskPanePresets.Size = new System.Drawing.Size(279, 822);
			this.taskPanePresets.TabIndex = 27;
			this.taskPanePresets.Visible = false;
			// 
			// groupPresets
			// 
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
			this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.RecallPreset;
			this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
			this.paramMemoryPreset.TabIndex = 2;
			this.paramMemoryPreset.ValueEnum = 0;
			// 
			// headingMemoryPresets
			// 
			this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.headingMemoryPresets.Caption = "Memory Presets";
			this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			// taskPaneManualColorMatching
			// 
			this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
			this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
			this.taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
			this.taskPaneManualColorMatching.TabIndex = 36;
			this.taskPaneManualColorMatching.Visible = false;
			// 
			// groupManualColorMatching
			// 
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
			// 
			// buttonResetManualColorMatch
			// 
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
			// 
			// expandableContainerColorWB
			// 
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
			// 
			// paramColorWBBlue
			// 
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
			this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
			this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBBlue.TabIndex = 57;
			this.paramColorWBBlue.ValueEnum = 0;
			// 
			// paramColorWBGreen
			// 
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
			this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
			this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBGreen.TabIndex = 56;
			this.paramColorWBGreen.ValueEnum = 0;
			// 
			// paramColorWBRed
			// 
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
			this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
			this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBRed.TabIndex = 55;
			this.paramColorWBRed.ValueEnum = 0;
			// 
			// expandableContainerColorYellow
			// 
			this.expandableContainerColorYellow.Caption = "Yellow";
			this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
		}

	}

	#endregion TasksControl
}
