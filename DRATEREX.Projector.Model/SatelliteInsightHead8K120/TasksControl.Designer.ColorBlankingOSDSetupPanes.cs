/*
 * Lays out the task menu of links and the color, blanking, color-space coefficient, OSD and setup
 * panes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Top-docked rows stack in reverse order, so the last control added to a group shows
		/// first.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRATEREX.Projector.Model.SatelliteInsightHead8K120.TasksControl));
			this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
			this.taskPaneHome.TabIndex = 0;
			this.taskPaneHome.TabStop = true;
// 
// groupTasks
// 
this.groupTasks.AutoScroll = true;
this.groupTasks.Controls.Add(this.linkSysSetup);
this.groupTasks.Controls.Add(this.linkNetworkSetup);
this.groupTasks.Controls.Add(this.headingTasksSetup);
this.groupTasks.Controls.Add(this.linkInformation);
this.groupTasks.Controls.Add(this.link3DSettings);
this.groupTasks.Controls.Add(this.linkLaser);
this.groupTasks.Controls.Add(this.linkGeometry);
this.groupTasks.Controls.Add(this.linkColorMax);
this.groupTasks.Controls.Add(this.linkColor);
this.groupTasks.Controls.Add(this.linkImage);
this.groupTasks.Controls.Add(this.linkLens);
this.groupTasks.Controls.Add(this.linkInput);
this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupTasks.Location = new System.Drawing.Point(0, 0);
this.groupTasks.Name = "groupTasks";
this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
this.groupTasks.Size = new System.Drawing.Size(286, 822);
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
this.linkSysSetup.Location = new System.Drawing.Point(2, 281);
this.linkSysSetup.Name = "linkSysSetup";
this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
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
this.linkNetworkSetup.Location = new System.Drawing.Point(2, 259);
this.linkNetworkSetup.Name = "linkNetworkSetup";
this.linkNetworkSetup.Size = new System.Drawing.Size(282, 22);
this.linkNetworkSetup.TabIndex = 18;
this.linkNetworkSetup.ValueEnum = 0;
this.linkNetworkSetup.Visible = false;
this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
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
this.headingTasksSetup.Location = new System.Drawing.Point(2, 228);
this.headingTasksSetup.Name = "headingTasksSetup";
this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingTasksSetup.Size = new System.Drawing.Size(282, 31);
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
this.linkInformation.Location = new System.Drawing.Point(2, 204);
this.linkInformation.Name = "linkInformation";
this.linkInformation.Size = new System.Drawing.Size(282, 24);
this.linkInformation.TabIndex = 15;
this.linkInformation.ValueEnum = 0;
this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
// 
// link3DSettings
// 
this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
this.link3DSettings.Caption = "3D Settings";
this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
this.link3DSettings.Indent1 = 15;
this.link3DSettings.Indent2 = 0;
this.link3DSettings.Location = new System.Drawing.Point(2, 180);
this.link3DSettings.Name = "link3DSettings";
this.link3DSettings.Size = new System.Drawing.Size(282, 24);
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
this.linkLaser.Location = new System.Drawing.Point(2, 156);
this.linkLaser.Name = "linkLaser";
this.linkLaser.Size = new System.Drawing.Size(282, 24);
this.linkLaser.TabIndex = 12;
this.linkLaser.ValueEnum = 0;
this.linkLaser.Visible = false;
this.linkLaser.Clicked += new System.EventHandler(this.linkLaser_Clicked);
// 
// linkGeometry
// 
this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
this.linkGeometry.Caption = "Geometry";
this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
this.linkGeometry.Indent1 = 15;
this.linkGeometry.Indent2 = 0;
this.linkGeometry.Location = new System.Drawing.Point(2, 132);
this.linkGeometry.Name = "linkGeometry";
this.linkGeometry.Size = new System.Drawing.Size(282, 24);
this.linkGeometry.TabIndex = 6;
this.linkGeometry.ValueEnum = 0;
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
this.linkColorMax.Location = new System.Drawing.Point(2, 108);
this.linkColorMax.Name = "linkColorMax";
this.linkColorMax.Size = new System.Drawing.Size(282, 24);
this.linkColorMax.TabIndex = 5;
this.linkColorMax.ValueEnum = 0;
this.linkColorMax.Visible = false;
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
this.linkColor.Location = new System.Drawing.Point(2, 84);
this.linkColor.Name = "linkColor";
this.linkColor.Size = new System.Drawing.Size(282, 24);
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
this.linkImage.Size = new System.Drawing.Size(282, 24);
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
this.linkLens.Size = new System.Drawing.Size(282, 24);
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
this.linkInput.Size = new System.Drawing.Size(282, 24);
this.linkInput.TabIndex = 0;
this.linkInput.ValueEnum = 0;
this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
// 
// taskPaneColor
// 
this.taskPaneColor.Controls.Add(this.groupColor);
this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
this.taskPaneColor.Name = "taskPaneColor";
this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
this.taskPaneColor.TabIndex = 5;
// 
// groupColor
// 
this.groupColor.AutoScroll = true;
this.groupColor.Controls.Add(this.paramBlueGain);
this.groupColor.Controls.Add(this.paramGreenGain);
this.groupColor.Controls.Add(this.paramRedGain);
this.groupColor.Controls.Add(this.headingRGBGain);
this.groupColor.Controls.Add(this.linkColorManualColorMatching);
this.groupColor.Controls.Add(this.linkColorCoeff);
this.groupColor.Controls.Add(this.linkColorColorMax);
this.groupColor.Controls.Add(this.paramColorSamplingFormat);
this.groupColor.Controls.Add(this.paramGamutTable);
this.groupColor.Controls.Add(this.parameterHeading4);
this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupColor.Location = new System.Drawing.Point(0, 0);
this.groupColor.Name = "groupColor";
this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.groupColor.Size = new System.Drawing.Size(286, 822);
this.groupColor.TabIndex = 0;
// 
// paramBlueGain
// 
this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
this.paramBlueGain.Caption = "Blue";
this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
this.paramBlueGain.Indent1 = 12;
this.paramBlueGain.Indent2 = 17;
this.paramBlueGain.Indent3 = 225;
this.paramBlueGain.Location = new System.Drawing.Point(2, 299);
this.paramBlueGain.Name = "paramBlueGain";
this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
this.paramBlueGain.TabIndex = 5;
this.paramBlueGain.ValueEnum = 0;
// 
// paramGreenGain
// 
this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
this.paramGreenGain.Caption = "Green";
this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
this.paramGreenGain.Indent1 = 12;
this.paramGreenGain.Indent2 = 17;
this.paramGreenGain.Indent3 = 225;
this.paramGreenGain.Location = new System.Drawing.Point(2, 262);
this.paramGreenGain.Name = "paramGreenGain";
this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
this.paramGreenGain.TabIndex = 4;
this.paramGreenGain.ValueEnum = 0;
// 
// paramRedGain
// 
this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
this.paramRedGain.Caption = "Red";
this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
this.paramRedGain.Indent1 = 12;
this.paramRedGain.Indent2 = 17;
this.paramRedGain.Indent3 = 225;
this.paramRedGain.Location = new System.Drawing.Point(2, 225);
this.paramRedGain.Name = "paramRedGain";
this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
this.paramRedGain.Size = new System.Drawing.Size(282, 37);
this.paramRedGain.TabIndex = 3;
this.paramRedGain.ValueEnum = 0;
// 
// headingRGBGain
// 
this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
this.headingRGBGain.Caption = "RGB Gain";
this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
this.headingRGBGain.Indent1 = 3;
this.headingRGBGain.Indent2 = 0;
this.headingRGBGain.Location = new System.Drawing.Point(2, 193);
this.headingRGBGain.Name = "headingRGBGain";
this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
this.headingRGBGain.TabIndex = 6;
this.headingRGBGain.TabStop = false;
this.headingRGBGain.ValueEnum = 0;
// 
// linkColorManualColorMatching
// 
this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
this.linkColorManualColorMatching.Indent1 = 14;
this.linkColorManualColorMatching.Indent2 = 0;
this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 161);
this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 32);
this.linkColorManualColorMatching.TabIndex = 28;
this.linkColorManualColorMatching.ValueEnum = 0;
this.linkColorManualColorMatching.Visible = false;
this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
// 
// linkColorCoeff
// 
this.linkColorCoeff.BackColor = System.Drawing.Color.Transparent;
this.linkColorCoeff.Caption = "Color Space Coefficients";
this.linkColorCoeff.Dock = System.Windows.Forms.DockStyle.Top;
this.linkColorCoeff.Image = ((System.Drawing.Image)(resources.GetObject("linkColorCoeff.Image")));
this.linkColorCoeff.Indent1 = 16;
this.linkColorCoeff.Indent2 = 0;
this.linkColorCoeff.Location = new System.Drawing.Point(2, 124);
this.linkColorCoeff.Name = "linkColorCoeff";
this.linkColorCoeff.Size = new System.Drawing.Size(282, 37);
this.linkColorCoeff.TabIndex = 30;
this.linkColorCoeff.ValueEnum = 0;
this.linkColorCoeff.Clicked += new System.EventHandler(this.linkColorCoeff_Clicked);
// 
// linkColorColorMax
// 
this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
this.linkColorColorMax.Caption = "ColorMax Settings";
this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
this.linkColorColorMax.Indent1 = 16;
this.linkColorColorMax.Indent2 = 0;
this.linkColorColorMax.Location = new System.Drawing.Point(2, 100);
this.linkColorColorMax.Name = "linkColorColorMax";
this.linkColorColorMax.Size = new System.Drawing.Size(282, 24);
this.linkColorColorMax.TabIndex = 10;
this.linkColorColorMax.ValueEnum = 0;
this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
// 
// paramColorSamplingFormat
// 
this.paramColorSamplingFormat.BackColor = System.Drawing.Color.Transparent;
this.paramColorSamplingFormat.Caption = "Color Sampling";
this.paramColorSamplingFormat.Dock = System.Windows.Forms.DockStyle.Top;
this.paramColorSamplingFormat.Indent1 = 12;
this.paramColorSamplingFormat.Indent2 = 109;
this.paramColorSamplingFormat.Indent3 = 248;
this.paramColorSamplingFormat.Location = new System.Drawing.Point(2, 68);
this.paramColorSamplingFormat.Name = "paramColorSamplingFormat";
this.paramColorSamplingFormat.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSamplingFormat;
this.paramColorSamplingFormat.Size = new System.Drawing.Size(282, 32);
this.paramColorSamplingFormat.TabIndex = 31;
this.paramColorSamplingFormat.ValueEnum = 0;
// 
// paramGamutTable
// 
this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
this.paramGamutTable.Caption = "Color Preset";
this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
this.paramGamutTable.Indent1 = 12;
this.paramGamutTable.Indent2 = 109;
this.paramGamutTable.Indent3 = 248;
this.paramGamutTable.Location = new System.Drawing.Point(2, 36);
this.paramGamutTable.Name = "paramGamutTable";
this.paramGamutTable.Parameter = DRATEREX.Tools.ProjectorCommand.Gamut;
this.paramGamutTable.Size = new System.Drawing.Size(282, 32);
this.paramGamutTable.TabIndex = 29;
this.paramGamutTable.ValueEnum = 0;
// 
// parameterHeading4
// 
this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
this.parameterHeading4.Caption = "Color Settings";
this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
this.parameterHeading4.Indent1 = 3;
this.parameterHeading4.Indent2 = 0;
this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
this.parameterHeading4.Name = "parameterHeading4";
this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.parameterHeading4.Size = new System.Drawing.Size(282, 27);
this.parameterHeading4.TabIndex = 17;
this.parameterHeading4.TabStop = false;
this.parameterHeading4.ValueEnum = 0;
// 
// taskPaneBlanking
// 
this.taskPaneBlanking.Controls.Add(this.groupBlanking);
this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
this.taskPaneBlanking.Name = "taskPaneBlanking";
this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
this.taskPaneBlanking.TabIndex = 24;
this.taskPaneBlanking.Visible = false;
// 
// groupBlanking
// 
this.groupBlanking.AutoScroll = true;
this.groupBlanking.Controls.Add(this.paramBlankingR);
this.groupBlanking.Controls.Add(this.paramBlankingL);
this.groupBlanking.Controls.Add(this.paramBlankingB);
this.groupBlanking.Controls.Add(this.paramBlankingT);
this.groupBlanking.Controls.Add(this.paramBlankingCoords);
this.groupBlanking.Controls.Add(this.headingBlanking);
this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBlanking.Location = new System.Drawing.Point(0, 0);
this.groupBlanking.Name = "groupBlanking";
this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.groupBlanking.Size = new System.Drawing.Size(286, 822);
this.groupBlanking.TabIndex = 0;
// 
// paramBlankingR
// 
this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
this.paramBlankingR.Indent1 = 12;
this.paramBlankingR.Indent2 = 17;
this.paramBlankingR.Indent3 = 225;
this.paramBlankingR.Location = new System.Drawing.Point(2, 329);
this.paramBlankingR.Name = "paramBlankingR";
this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingR;
this.paramBlankingR.Size = new System.Drawing.Size(282, 44);
this.paramBlankingR.TabIndex = 20;
this.paramBlankingR.ValueEnum = 0;
// 
// paramBlankingL
// 
this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
this.paramBlankingL.Indent1 = 12;
this.paramBlankingL.Indent2 = 17;
this.paramBlankingL.Indent3 = 225;
this.paramBlankingL.Location = new System.Drawing.Point(2, 285);
this.paramBlankingL.Name = "paramBlankingL";
this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingL;
this.paramBlankingL.Size = new System.Drawing.Size(282, 44);
this.paramBlankingL.TabIndex = 19;
this.paramBlankingL.ValueEnum = 0;
// 
// paramBlankingB
// 
this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
this.paramBlankingB.Indent1 = 12;
this.paramBlankingB.Indent2 = 17;
this.paramBlankingB.Indent3 = 225;
this.paramBlankingB.Location = new System.Drawing.Point(2, 241);
this.paramBlankingB.Name = "paramBlankingB";
this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingB;
this.paramBlankingB.Size = new System.Drawing.Size(282, 44);
this.paramBlankingB.TabIndex = 18;
this.paramBlankingB.ValueEnum = 0;
// 
// paramBlankingT
// 
this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
this.paramBlankingT.Indent1 = 12;
this.paramBlankingT.Indent2 = 17;
this.paramBlankingT.Indent3 = 225;
this.paramBlankingT.Location = new System.Drawing.Point(2, 197);
this.paramBlankingT.Name = "paramBlankingT";
this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingT;
this.paramBlankingT.Size = new System.Drawing.Size(282, 44);
this.paramBlankingT.TabIndex = 17;
this.paramBlankingT.ValueEnum = 0;
// 
// paramBlankingCoords
// 
this.paramBlankingCoords.Dock = System.Windows.Forms.DockStyle.Top;
this.paramBlankingCoords.Indent1 = 12;
this.paramBlankingCoords.Indent2 = 160;
this.paramBlankingCoords.Location = new System.Drawing.Point(2, 41);
this.paramBlankingCoords.Name = "paramBlankingCoords";
this.paramBlankingCoords.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingCoordinates;
this.paramBlankingCoords.RangeX = 4095;
this.paramBlankingCoords.RangeY = 2159;
this.paramBlankingCoords.ResetButtonIndent = 202;
this.paramBlankingCoords.SelectButtonIndent = 96;
this.paramBlankingCoords.Size = new System.Drawing.Size(282, 156);
this.paramBlankingCoords.TabIndex = 22;
this.paramBlankingCoords.ValueEnum = 0;
this.paramBlankingCoords.VerticalIndent = 30;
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
this.headingBlanking.Size = new System.Drawing.Size(282, 32);
this.headingBlanking.TabIndex = 0;
this.headingBlanking.ValueEnum = 0;
// 
// taskPaneColorCoeff
// 
this.taskPaneColorCoeff.Controls.Add(this.paramCSPresets);
this.taskPaneColorCoeff.Controls.Add(this.panelColorSpaceMatrix);
this.taskPaneColorCoeff.Controls.Add(this.headingColor);
this.taskPaneColorCoeff.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneColorCoeff.Location = new System.Drawing.Point(0, 0);
this.taskPaneColorCoeff.Name = "taskPaneColorCoeff";
this.taskPaneColorCoeff.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.taskPaneColorCoeff.Size = new System.Drawing.Size(286, 822);
this.taskPaneColorCoeff.TabIndex = 30;
this.taskPaneColorCoeff.Visible = false;
// 
// paramCSPresets
// 
this.paramCSPresets.BackColor = System.Drawing.Color.Transparent;
this.paramCSPresets.Caption = "Color Space";
this.paramCSPresets.Dock = System.Windows.Forms.DockStyle.Top;
this.paramCSPresets.Indent1 = 12;
this.paramCSPresets.Indent2 = 109;
this.paramCSPresets.Indent3 = 248;
this.paramCSPresets.Location = new System.Drawing.Point(2, 211);
this.paramCSPresets.Name = "paramCSPresets";
this.paramCSPresets.Parameter = DRATEREX.Tools.ProjectorCommand.ColorspacePresets;
this.paramCSPresets.Size = new System.Drawing.Size(282, 45);
this.paramCSPresets.TabIndex = 36;
this.paramCSPresets.ValueEnum = 0;
// 
// panelColorSpaceMatrix
// 
this.panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
this.panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
this.panelColorSpaceMatrix.Controls.Add(this.labelCSy);
this.panelColorSpaceMatrix.Controls.Add(this.label1);
this.panelColorSpaceMatrix.Controls.Add(this.tableLayoutCSCMatrix);
this.panelColorSpaceMatrix.Controls.Add(this.buttonApplyCSC);
this.panelColorSpaceMatrix.Dock = System.Windows.Forms.DockStyle.Top;
this.panelColorSpaceMatrix.Location = new System.Drawing.Point(2, 36);
this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
this.panelColorSpaceMatrix.Size = new System.Drawing.Size(282, 175);
this.panelColorSpaceMatrix.TabIndex = 33;
// 
// labelCSCr
// 
this.labelCSCr.AutoSize = true;
this.labelCSCr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.labelCSCr.Location = new System.Drawing.Point(5, 104);
this.labelCSCr.Name = "labelCSCr";
this.labelCSCr.Size = new System.Drawing.Size(18, 13);
this.labelCSCr.TabIndex = 25;
this.labelCSCr.Text = "Cr";
// 
// labelCSCb
// 
this.labelCSCb.AutoSize = true;
this.labelCSCb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.labelCSCb.Location = new System.Drawing.Point(3, 72);
this.labelCSCb.Name = "labelCSCb";
this.labelCSCb.Size = new System.Drawing.Size(21, 13);
this.labelCSCb.TabIndex = 24;
this.labelCSCb.Text = "Cb";
// 
// labelCSy
// 
this.labelCSy.AutoSize = true;
this.labelCSy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.labelCSy.Location = new System.Drawing.Point(7, 40);
this.labelCSy.Name = "labelCSy";
this.labelCSy.Size = new System.Drawing.Size(12, 13);
this.labelCSy.TabIndex = 23;
this.labelCSy.Text = "Y";
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(3, 5);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(167, 15);
this.label1.TabIndex = 20;
this.label1.Text = "Enter color space coefficients: ";
// 
// tableLayoutCSCMatrix
// 
this.tableLayoutCSCMatrix.BackColor = System.Drawing.SystemColors.Window;
this.tableLayoutCSCMatrix.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
this.tableLayoutCSCMatrix.ColumnCount = 4;
this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCb, 3, 1);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC7, 0, 3);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC9, 2, 3);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC8, 1, 3);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC1, 0, 0);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC4, 0, 1);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC6, 2, 1);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC2, 1, 0);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC3, 2, 0);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSy, 3, 0);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCr, 3, 3);
this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC5, 1, 1);
this.tableLayoutCSCMatrix.Location = new System.Drawing.Point(29, 32);
this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
this.tableLayoutCSCMatrix.RowCount = 4;
this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutCSCMatrix.Size = new System.Drawing.Size(250, 99);
this.tableLayoutCSCMatrix.TabIndex = 19;
this.tableLayoutCSCMatrix.Tag = "XC";
// 
// nudCSCb
// 
this.nudCSCb.Location = new System.Drawing.Point(199, 36);
this.nudCSCb.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
this.nudCSCb.Name = "nudCSCb";
this.nudCSCb.Size = new System.Drawing.Size(48, 23);
this.nudCSCb.TabIndex = 10;
// 
// nudCSC7
// 
this.nudCSC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC7.DecimalPlaces = 4;
this.nudCSC7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC7.Location = new System.Drawing.Point(4, 70);
this.nudCSC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC7.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC7.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC7.Name = "nudCSC7";
this.nudCSC7.Size = new System.Drawing.Size(58, 23);
this.nudCSC7.TabIndex = 7;
// 
// nudCSC9
// 
this.nudCSC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC9.DecimalPlaces = 4;
this.nudCSC9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC9.Location = new System.Drawing.Point(134, 70);
this.nudCSC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC9.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC9.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC9.Name = "nudCSC9";
this.nudCSC9.Size = new System.Drawing.Size(58, 23);
this.nudCSC9.TabIndex = 8;
// 
// nudCSC8
// 
this.nudCSC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC8.DecimalPlaces = 4;
this.nudCSC8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC8.Location = new System.Drawing.Point(69, 70);
this.nudCSC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC8.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC8.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC8.Name = "nudCSC8";
this.nudCSC8.Size = new System.Drawing.Size(58, 23);
this.nudCSC8.TabIndex = 7;
// 
// nudCSC1
// 
this.nudCSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC1.DecimalPlaces = 4;
this.nudCSC1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC1.Location = new System.Drawing.Point(4, 5);
this.nudCSC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC1.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC1.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC1.Name = "nudCSC1";
this.nudCSC1.Size = new System.Drawing.Size(58, 23);
this.nudCSC1.TabIndex = 1;
// 
// nudCSC4
// 
this.nudCSC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC4.DecimalPlaces = 4;
this.nudCSC4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC4.Location = new System.Drawing.Point(4, 37);
this.nudCSC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC4.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC4.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC4.Name = "nudCSC4";
this.nudCSC4.Size = new System.Drawing.Size(58, 23);
this.nudCSC4.TabIndex = 4;
// 
// nudCSC6
// 
this.nudCSC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC6.DecimalPlaces = 4;
this.nudCSC6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC6.Location = new System.Drawing.Point(134, 37);
this.nudCSC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC6.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC6.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC6.Name = "nudCSC6";
this.nudCSC6.Size = new System.Drawing.Size(58, 23);
this.nudCSC6.TabIndex = 6;
// 
// nudCSC2
// 
this.nudCSC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC2.DecimalPlaces = 4;
this.nudCSC2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC2.Location = new System.Drawing.Point(69, 5);
this.nudCSC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC2.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC2.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC2.Name = "nudCSC2";
this.nudCSC2.Size = new System.Drawing.Size(58, 23);
this.nudCSC2.TabIndex = 2;
// 
// nudCSC3
// 
this.nudCSC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC3.DecimalPlaces = 4;
this.nudCSC3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC3.Location = new System.Drawing.Point(134, 5);
this.nudCSC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC3.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC3.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC3.Name = "nudCSC3";
this.nudCSC3.Size = new System.Drawing.Size(58, 23);
this.nudCSC3.TabIndex = 1;
// 
// nudCSy
// 
this.nudCSy.Location = new System.Drawing.Point(199, 4);
this.nudCSy.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
this.nudCSy.Name = "nudCSy";
this.nudCSy.Size = new System.Drawing.Size(48, 23);
this.nudCSy.TabIndex = 9;
// 
// nudCSCr
// 
this.nudCSCr.Location = new System.Drawing.Point(199, 69);
this.nudCSCr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
this.nudCSCr.Name = "nudCSCr";
this.nudCSCr.Size = new System.Drawing.Size(48, 23);
this.nudCSCr.TabIndex = 11;
// 
// nudCSC5
// 
this.nudCSC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nudCSC5.DecimalPlaces = 4;
this.nudCSC5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
this.nudCSC5.Location = new System.Drawing.Point(69, 37);
this.nudCSC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.nudCSC5.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
this.nudCSC5.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
this.nudCSC5.Name = "nudCSC5";
this.nudCSC5.Size = new System.Drawing.Size(58, 23);
this.nudCSC5.TabIndex = 5;
// 
// buttonApplyCSC
// 
this.buttonApplyCSC.Location = new System.Drawing.Point(193, 137);
this.buttonApplyCSC.Name = "buttonApplyCSC";
this.buttonApplyCSC.Size = new System.Drawing.Size(86, 23);
this.buttonApplyCSC.TabIndex = 18;
this.buttonApplyCSC.Text = "Apply";
this.buttonApplyCSC.UseVisualStyleBackColor = true;
this.buttonApplyCSC.Click += new System.EventHandler(this.buttonApplyCSC_Click);
// 
// headingColor
// 
this.headingColor.BackColor = System.Drawing.Color.Transparent;
this.headingColor.Caption = "Color Space Converter";
this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
this.headingColor.Indent1 = 3;
this.headingColor.Indent2 = 0;
this.headingColor.Location = new System.Drawing.Point(2, 9);
this.headingColor.Name = "headingColor";
this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingColor.Size = new System.Drawing.Size(282, 27);
this.headingColor.TabIndex = 35;
this.headingColor.TabStop = false;
this.headingColor.ValueEnum = 0;
// 
// taskPaneOSD
// 
this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
this.taskPaneOSD.Name = "taskPaneOSD";
this.taskPaneOSD.Size = new System.Drawing.Size(286, 822);
this.taskPaneOSD.TabIndex = 29;
// 
// paramGroupOSDSettings
// 
this.paramGroupOSDSettings.AutoScroll = true;
this.paramGroupOSDSettings.Controls.Add(this.parameterOSDVersion);
this.paramGroupOSDSettings.Controls.Add(this.parameterOSDZoom);
this.paramGroupOSDSettings.Controls.Add(this.parameterOSDInputSource);
this.paramGroupOSDSettings.Controls.Add(this.parameterOSDNotification);
this.paramGroupOSDSettings.Controls.Add(this.parameterOSDTimeout);
this.paramGroupOSDSettings.Controls.Add(this.parameterOSDPos);
this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
this.paramGroupOSDSettings.Controls.Add(this.parameterOSDEnable);
this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.paramGroupOSDSettings.Size = new System.Drawing.Size(286, 822);
this.paramGroupOSDSettings.TabIndex = 1;
// 
// parameterOSDVersion
// 
this.parameterOSDVersion.BackColor = System.Drawing.Color.Transparent;
this.parameterOSDVersion.Caption = "Version";
this.parameterOSDVersion.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterOSDVersion.Indent1 = 12;
this.parameterOSDVersion.Indent2 = 109;
this.parameterOSDVersion.Location = new System.Drawing.Point(2, 276);
this.parameterOSDVersion.MultiLineHeight = 23;
this.parameterOSDVersion.Name = "parameterOSDVersion";
this.parameterOSDVersion.Parameter = DRATEREX.Tools.ProjectorCommand.Easystart;
this.parameterOSDVersion.Size = new System.Drawing.Size(282, 27);
this.parameterOSDVersion.TabIndex = 54;
this.parameterOSDVersion.TabStop = false;
this.parameterOSDVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.parameterOSDVersion.ValueEnum = 0;
// 
// parameterOSDZoom
// 
this.parameterOSDZoom.Caption = "Zoom";
this.parameterOSDZoom.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterOSDZoom.Indent1 = 16;
this.parameterOSDZoom.Indent2 = 0;
this.parameterOSDZoom.Location = new System.Drawing.Point(2, 246);
this.parameterOSDZoom.Name = "parameterOSDZoom";
this.parameterOSDZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigtialZoomer;
this.parameterOSDZoom.Size = new System.Drawing.Size(282, 30);
this.parameterOSDZoom.TabIndex = 43;
this.parameterOSDZoom.ValueEnum = 0;
// 
// parameterOSDInputSource
// 
this.parameterOSDInputSource.Caption = "Input Source Change";
this.parameterOSDInputSource.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterOSDInputSource.Indent1 = 16;
this.parameterOSDInputSource.Indent2 = 0;
this.parameterOSDInputSource.Location = new System.Drawing.Point(2, 216);
this.parameterOSDInputSource.Name = "parameterOSDInputSource";
this.parameterOSDInputSource.Parameter = DRATEREX.Tools.ProjectorCommand.EsaystartSettings;
this.parameterOSDInputSource.Size = new System.Drawing.Size(282, 30);
this.parameterOSDInputSource.TabIndex = 41;
this.parameterOSDInputSource.ValueEnum = 0;
// 
// parameterOSDNotification
// 
this.parameterOSDNotification.Caption = "Show Confirmation";
this.parameterOSDNotification.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterOSDNotification.Indent1 = 16;
this.parameterOSDNotification.Indent2 = 0;
this.parameterOSDNotification.Location = new System.Drawing.Point(2, 186);
this.parameterOSDNotification.Name = "parameterOSDNotification";
this.parameterOSDNotification.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMessageBox;
this.parameterOSDNotification.Size = new System.Drawing.Size(282, 30);
this.parameterOSDNotification.TabIndex = 38;
this.parameterOSDNotification.ValueEnum = 0;
// 
// parameterOSDTimeout
// 
this.parameterOSDTimeout.BackColor = System.Drawing.Color.Transparent;
this.parameterOSDTimeout.Caption = "Timeout";
this.parameterOSDTimeout.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterOSDTimeout.Indent1 = 12;
this.parameterOSDTimeout.Indent2 = 17;
this.parameterOSDTimeout.Indent3 = 225;
this.parameterOSDTimeout.Location = new System.Drawing.Point(2, 135);
this.parameterOSDTimeout.Name = "parameterOSDTimeout";
this.parameterOSDTimeout.NUDIncrement = new decimal(new int[] {
            10,
            0,
            0,
            0});
this.parameterOSDTimeout.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
this.parameterOSDTimeout.Size = new System.Drawing.Size(282, 51);
this.parameterOSDTimeout.TabIndex = 40;
this.parameterOSDTimeout.ValueEnum = 0;
// 
// parameterOSDPos
// 
this.parameterOSDPos.BackColor = System.Drawing.Color.Transparent;
this.parameterOSDPos.Caption = "Position";
this.parameterOSDPos.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterOSDPos.Indent1 = 12;
this.parameterOSDPos.Indent2 = 130;
this.parameterOSDPos.Indent3 = 248;
this.parameterOSDPos.Location = new System.Drawing.Point(2, 103);
this.parameterOSDPos.Name = "parameterOSDPos";
this.parameterOSDPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
this.parameterOSDPos.Size = new System.Drawing.Size(282, 32);
this.parameterOSDPos.TabIndex = 5;
this.parameterOSDPos.ValueEnum = 0;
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
this.paramOSDLanguage.Location = new System.Drawing.Point(2, 71);
this.paramOSDLanguage.Name = "paramOSDLanguage";
this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
this.paramOSDLanguage.Size = new System.Drawing.Size(282, 32);
this.paramOSDLanguage.TabIndex = 9;
this.paramOSDLanguage.ValueEnum = 0;
this.paramOSDLanguage.Visible = false;
// 
// parameterOSDEnable
// 
this.parameterOSDEnable.Caption = "Enable";
this.parameterOSDEnable.Dock = System.Windows.Forms.DockStyle.Top;
this.parameterOSDEnable.Indent1 = 16;
this.parameterOSDEnable.Indent2 = 0;
this.parameterOSDEnable.Location = new System.Drawing.Point(2, 41);
this.parameterOSDEnable.Name = "parameterOSDEnable";
this.parameterOSDEnable.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuDisplay;
this.parameterOSDEnable.Size = new System.Drawing.Size(282, 30);
this.parameterOSDEnable.TabIndex = 37;
this.parameterOSDEnable.ValueEnum = 0;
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
this.headingOSDSetup.Size = new System.Drawing.Size(282, 32);
this.headingOSDSetup.TabIndex = 6;
this.headingOSDSetup.TabStop = false;
this.headingOSDSetup.ValueEnum = 0;
// 
// taskPaneSetup
// 
this.taskPaneSetup.Controls.Add(this.groupSetup);
this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
this.taskPaneSetup.Name = "taskPaneSetup";
this.taskPaneSetup.Size = new System.Drawing.Size(286, 822);
this.taskPaneSetup.TabIndex = 10;
// 
// groupSetup
// 
this.groupSetup.AutoScroll = true;
this.groupSetup.Controls.Add(this.linkSetupNetwork);
this.groupSetup.Controls.Add(this.linkSetupOSD);
this.groupSetup.Controls.Add(this.headingSetupFurther);
this.groupSetup.Controls.Add(this.buttonResetDefaults);
this.groupSetup.Controls.Add(this.headingFactoryDefaults);
this.groupSetup.Controls.Add(this.paramIRAddress);
this.groupSetup.Controls.Add(this.paramInfraredEnable);
this.groupSetup.Controls.Add(this.headingRCUAddress);
this.groupSetup.Controls.Add(this.buttonIdentify);
this.groupSetup.Controls.Add(this.paramShutter);
this.groupSetup.Controls.Add(this.paramPower);
this.groupSetup.Controls.Add(this.headingSystem);
this.groupSetup.Controls.Add(this.paramHighAltitude);
this.groupSetup.Controls.Add(this.paramSetupOrientation);
this.groupSetup.Controls.Add(this.headingSetupConfig);
this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupSetup.Location = new System.Drawing.Point(0, 0);
this.groupSetup.Name = "groupSetup";
this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.groupSetup.Size = new System.Drawing.Size(286, 822);
this.groupSetup.TabIndex = 0;
// 
// linkSetupNetwork
// 
this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
this.linkSetupNetwork.Caption = "Network Setup";
this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
this.linkSetupNetwork.Indent1 = 15;
this.linkSetupNetwork.Indent2 = 0;
this.linkSetupNetwork.Location = new System.Drawing.Point(2, 491);
this.linkSetupNetwork.Name = "linkSetupNetwork";
this.linkSetupNetwork.Size = new System.Drawing.Size(282, 22);
this.linkSetupNetwork.TabIndex = 9;
this.linkSetupNetwork.ValueEnum = 0;
this.linkSetupNetwork.Visible = false;
this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
// 
// linkSetupOSD
// 
this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
this.linkSetupOSD.Caption = "On Screen Display Setup";
this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
this.linkSetupOSD.Indent1 = 15;
this.linkSetupOSD.Indent2 = 0;
this.linkSetupOSD.Location = new System.Drawing.Point(2, 463);
this.linkSetupOSD.Name = "linkSetupOSD";
this.linkSetupOSD.Size = new System.Drawing.Size(282, 28);
this.linkSetupOSD.TabIndex = 25;
this.linkSetupOSD.ValueEnum = 0;
this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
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
this.headingSetupFurther.Location = new System.Drawing.Point(2, 431);
this.headingSetupFurther.Name = "headingSetupFurther";
this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingSetupFurther.Size = new System.Drawing.Size(282, 32);
this.headingSetupFurther.TabIndex = 3;
this.headingSetupFurther.TabStop = false;
this.headingSetupFurther.ValueEnum = 0;
// 
// buttonResetDefaults
// 
this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
this.buttonResetDefaults.ButtonWidth = 92;
this.buttonResetDefaults.Caption = "Reset Defaults";
this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
this.buttonResetDefaults.Indent1 = 17;
this.buttonResetDefaults.Indent2 = 0;
this.buttonResetDefaults.Location = new System.Drawing.Point(2, 385);
this.buttonResetDefaults.Name = "buttonResetDefaults";
this.buttonResetDefaults.Size = new System.Drawing.Size(282, 46);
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
this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 353);
this.headingFactoryDefaults.Name = "headingFactoryDefaults";
this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingFactoryDefaults.Size = new System.Drawing.Size(282, 32);
this.headingFactoryDefaults.TabIndex = 7;
this.headingFactoryDefaults.ValueEnum = 0;
this.headingFactoryDefaults.Visible = false;
// 
// paramIRAddress
// 
this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
this.paramIRAddress.Caption = "Address";
this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
this.paramIRAddress.Indent1 = 12;
this.paramIRAddress.Indent2 = 17;
this.paramIRAddress.Indent3 = 225;
this.paramIRAddress.Location = new System.Drawing.Point(2, 296);
this.paramIRAddress.Name = "paramIRAddress";
this.paramIRAddress.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
this.paramIRAddress.Parameter = DRATEREX.Tools.ProjectorCommand.IRAddress;
this.paramIRAddress.Size = new System.Drawing.Size(282, 57);
this.paramIRAddress.TabIndex = 39;
this.paramIRAddress.ValueEnum = 0;
// 
// paramInfraredEnable
// 
this.paramInfraredEnable.Caption = "Enable IR remote";
this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
this.paramInfraredEnable.Indent1 = 16;
this.paramInfraredEnable.Indent2 = 0;
this.paramInfraredEnable.Location = new System.Drawing.Point(2, 266);
this.paramInfraredEnable.Name = "paramInfraredEnable";
this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
this.paramInfraredEnable.Size = new System.Drawing.Size(282, 30);
this.paramInfraredEnable.TabIndex = 36;
this.paramInfraredEnable.ValueEnum = 0;
// 
// headingRCUAddress
// 
this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
this.headingRCUAddress.Caption = "IR Remote";
this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
this.headingRCUAddress.Indent1 = 3;
this.headingRCUAddress.Indent2 = 0;
this.headingRCUAddress.Location = new System.Drawing.Point(2, 234);
this.headingRCUAddress.Name = "headingRCUAddress";
this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingRCUAddress.Size = new System.Drawing.Size(282, 32);
this.headingRCUAddress.TabIndex = 15;
this.headingRCUAddress.ValueEnum = 0;
// 
// buttonIdentify
// 
this.buttonIdentify.BackColor = System.Drawing.Color.Transparent;
this.buttonIdentify.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
this.buttonIdentify.ButtonWidth = 110;
this.buttonIdentify.Caption = "Identify Projector";
this.buttonIdentify.Dock = System.Windows.Forms.DockStyle.Top;
this.buttonIdentify.Indent1 = 17;
this.buttonIdentify.Indent2 = 0;
this.buttonIdentify.Location = new System.Drawing.Point(2, 195);
this.buttonIdentify.Name = "buttonIdentify";
this.buttonIdentify.Size = new System.Drawing.Size(282, 39);
this.buttonIdentify.TabIndex = 41;
this.buttonIdentify.ValueEnum = 0;
this.buttonIdentify.Clicked += new System.EventHandler(this.buttonIdentify_Clicked);
// 
// paramShutter
// 
this.paramShutter.BackColor = System.Drawing.Color.Transparent;
this.paramShutter.Caption = "Shutter";
this.paramShutter.Dock = System.Windows.Forms.DockStyle.Top;
this.paramShutter.Indent1 = 17;
this.paramShutter.Indent2 = 0;
this.paramShutter.Location = new System.Drawing.Point(2, 165);
this.paramShutter.Name = "paramShutter";
this.paramShutter.Parameter = DRATEREX.Tools.ProjectorCommand.Shutter;
this.paramShutter.Size = new System.Drawing.Size(282, 30);
this.paramShutter.TabIndex = 38;
this.paramShutter.ValueEnum = 0;
// 
// paramPower
// 
this.paramPower.BackColor = System.Drawing.Color.Transparent;
this.paramPower.Caption = "Power";
this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
this.paramPower.Indent1 = 17;
this.paramPower.Indent2 = 0;
this.paramPower.Location = new System.Drawing.Point(2, 142);
this.paramPower.Name = "paramPower";
this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.Power;
this.paramPower.Size = new System.Drawing.Size(282, 23);
this.paramPower.TabIndex = 3;
this.paramPower.ValueEnum = 0;
// 
// headingSystem
// 
this.headingSystem.BackColor = System.Drawing.Color.Transparent;
this.headingSystem.Caption = "System";
this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
this.headingSystem.Indent1 = 3;
this.headingSystem.Indent2 = 0;
this.headingSystem.Location = new System.Drawing.Point(2, 110);
this.headingSystem.Name = "headingSystem";
this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingSystem.Size = new System.Drawing.Size(282, 32);
this.headingSystem.TabIndex = 6;
this.headingSystem.TabStop = false;
this.headingSystem.ValueEnum = 0;
// 
// paramHighAltitude
// 
this.paramHighAltitude.Caption = "High Altitude";
this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
this.paramHighAltitude.Indent1 = 16;
this.paramHighAltitude.Indent2 = 0;
this.paramHighAltitude.Location = new System.Drawing.Point(2, 80);
this.paramHighAltitude.Name = "paramHighAltitude";
this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
this.paramHighAltitude.Size = new System.Drawing.Size(282, 30);
this.paramHighAltitude.TabIndex = 40;
this.paramHighAltitude.ValueEnum = 0;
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
this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
this.paramSetupOrientation.Size = new System.Drawing.Size(282, 39);
this.paramSetupOrientation.TabIndex = 0;
this.paramSetupOrientation.ValueEnum = 0;
// 
// headingSetupConfig
// 
this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
this.headingSetupConfig.Caption = "Setup";
this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
}
    }
}
