/*
 * Sets up the ColorMax controls and a second gamut coordinate grid, then resumes suspended
 * layouts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Each decimal int array holds a value and its scale, so {55,0,0,131072} means 0.55.
        /// </summary>
        private void InitializeComponentPart7()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			linkColorMaxMCGD.Dock = DockStyle.Top;
			linkColorMaxMCGD.Image = (Image)(resources.GetObject("linkColorMaxMCGD.Image"));
			linkColorMaxMCGD.Indent1 = 14;
			linkColorMaxMCGD.Indent2 = 0;
			linkColorMaxMCGD.Location = new Point(2, 76);
			linkColorMaxMCGD.Name = "linkColorMaxMCGD";
			linkColorMaxMCGD.Size = new Size(275, 25);
			linkColorMaxMCGD.TabIndex = 29;
			linkColorMaxMCGD.ValueEnum = 0;
			linkColorMaxMCGD.Clicked += this.linkColorMaxMCGD_Clicked;
			paramColorMax.BackColor = Color.Transparent;
			paramColorMax.Caption = "ColorMax";
			paramColorMax.DisplayNames = new string[] {
				"HDTV",
				"Peak",
				"User 1",
				"User 2"};
			paramColorMax.Dock = DockStyle.Top;
			paramColorMax.Indent1 = 12;
			paramColorMax.Indent2 = 130;
			paramColorMax.Indent3 = 248;
			paramColorMax.Location = new Point(2, 41);
			paramColorMax.Name = "paramColorMax";
			paramColorMax.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMax;
			paramColorMax.Size = new Size(275, 35);
			paramColorMax.TabIndex = 1;
			paramColorMax.ValueEnum = 0;
			headingColorMax.BackColor = Color.Transparent;
			headingColorMax.Caption = "ColorMax";
			headingColorMax.Dock = DockStyle.Top;
			headingColorMax.Font = new Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			headingColorMax.Image = (Image)(resources.GetObject("headingColorMax.Image"));
			headingColorMax.Indent1 = 3;
			headingColorMax.Indent2 = 0;
			headingColorMax.Location = new Point(2, 9);
			headingColorMax.Name = "headingColorMax";
			headingColorMax.Padding = new Padding(0, 0, 0, 12);
			headingColorMax.SeperatorColor = SystemColors.ControlDark;
			headingColorMax.Size = new Size(275, 32);
			headingColorMax.TabIndex = 0;
			headingColorMax.TabStop = false;
			headingColorMax.ValueEnum = 0;
			taskPaneColorMaxTCGD2.Controls.Add(parameterGroup4);
			taskPaneColorMaxTCGD2.Dock = DockStyle.Fill;
			taskPaneColorMaxTCGD2.Location = new Point(0, 0);
			taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
			taskPaneColorMaxTCGD2.Size = new Size(279, 822);
			taskPaneColorMaxTCGD2.TabIndex = 42;
			taskPaneColorMaxTCGD2.Visible = false;
			parameterGroup4.AutoScroll = true;
			parameterGroup4.Controls.Add(btnResetTCGD2);
			parameterGroup4.Controls.Add(btnSendTCGD2);
			parameterGroup4.Controls.Add(panel4);
			parameterGroup4.Controls.Add(parameterHeading8);
			parameterGroup4.Dock = DockStyle.Fill;
			parameterGroup4.Location = new Point(0, 0);
			parameterGroup4.Name = "parameterGroup4";
			parameterGroup4.Padding = new Padding(2, 9, 2, 2);
			parameterGroup4.Size = new Size(279, 822);
			parameterGroup4.TabIndex = 0;
			btnResetTCGD2.Image = (Image)(resources.GetObject("btnResetTCGD2.Image"));
			btnResetTCGD2.Location = new Point(138, 277);
			btnResetTCGD2.Name = "btnResetTCGD2";
			btnResetTCGD2.Size = new Size(115, 40);
			btnResetTCGD2.TabIndex = 8;
			btnResetTCGD2.Text = "Reset Gamut";
			btnResetTCGD2.TextAlign = ContentAlignment.MiddleRight;
			btnResetTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnResetTCGD2.UseVisualStyleBackColor = true;
			btnResetTCGD2.Click += this.btnResetTCGD2_Click;
			btnSendTCGD2.Image = (Image)(resources.GetObject("btnSendTCGD2.Image"));
			btnSendTCGD2.Location = new Point(17, 277);
			btnSendTCGD2.Name = "btnSendTCGD2";
			btnSendTCGD2.Size = new Size(115, 40);
			btnSendTCGD2.TabIndex = 6;
			btnSendTCGD2.Text = "Send Gamut";
			btnSendTCGD2.TextAlign = ContentAlignment.MiddleRight;
			btnSendTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnSendTCGD2.UseVisualStyleBackColor = true;
			btnSendTCGD2.Click += this.btnSendTCGD2_Click;
			panel4.BackColor = Color.Transparent;
			panel4.Controls.Add(tableLayoutPanel3);
			panel4.Dock = DockStyle.Top;
			panel4.Location = new Point(2, 37);
			panel4.Name = "panel4";
			panel4.Size = new Size(275, 231);
			panel4.TabIndex = 9;
			tableLayoutPanel3.BackColor = SystemColors.Window;
			tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			tableLayoutPanel3.ColumnCount = 3;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.Controls.Add(label12, 0, 0);
			tableLayoutPanel3.Controls.Add(nudTCGDWY2, 2, 3);
			tableLayoutPanel3.Controls.Add(nudTCGDRX2, 1, 0);
			tableLayoutPanel3.Controls.Add(nudTCGDWX2, 1, 3);
			tableLayoutPanel3.Controls.Add(nudTCGDRY2, 2, 0);
			tableLayoutPanel3.Controls.Add(label13, 0, 3);
			tableLayoutPanel3.Controls.Add(label14, 0, 1);
			tableLayoutPanel3.Controls.Add(nudTCGDBY2, 2, 2);
			tableLayoutPanel3.Controls.Add(nudTCGDGX2, 1, 1);
			tableLayoutPanel3.Controls.Add(nudTCGDBX2, 1, 2);
			tableLayoutPanel3.Controls.Add(nudTCGDGY2, 2, 1);
			tableLayoutPanel3.Controls.Add(label15, 0, 2);
			tableLayoutPanel3.Controls.Add(label16, 0, 4);
			tableLayoutPanel3.Controls.Add(nudTCGDMX2, 1, 4);
			tableLayoutPanel3.Controls.Add(nudTCGDMY2, 2, 4);
			tableLayoutPanel3.Controls.Add(label17, 0, 5);
			tableLayoutPanel3.Controls.Add(nudTCGDYX2, 1, 5);
			tableLayoutPanel3.Controls.Add(nudTCGDYY2, 2, 5);
			tableLayoutPanel3.Controls.Add(label18, 0, 6);
			tableLayoutPanel3.Controls.Add(nudTCGDCX2, 1, 6);
			tableLayoutPanel3.Controls.Add(nudTCGDCY2, 2, 6);
			tableLayoutPanel3.Location = new Point(15, 6);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 7;
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
			tableLayoutPanel3.Size = new Size(236, 216);
			tableLayoutPanel3.TabIndex = 6;
			tableLayoutPanel3.Tag = "XC";
			label12.Location = new Point(4, 1);
			label12.Name = "label12";
			label12.Size = new Size(74, 26);
			label12.TabIndex = 0;
			label12.Text = "Red";
			label12.TextAlign = ContentAlignment.MiddleLeft;
			nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDWY2.DecimalPlaces = 3;
			nudTCGDWY2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDWY2.Location = new Point(150, 94);
			nudTCGDWY2.Maximum = new decimal(new int[] {
				45,
				0,
				0,
				131072});
			nudTCGDWY2.Minimum = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			nudTCGDWY2.Name = "nudTCGDWY2";
			nudTCGDWY2.Size = new Size(58, 23);
			nudTCGDWY2.TabIndex = 7;
			nudTCGDWY2.Value = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDRX2.DecimalPlaces = 3;
			nudTCGDRX2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDRX2.Location = new Point(85, 4);
			nudTCGDRX2.Maximum = new decimal(new int[] {
				75,
				0,
				0,
				131072});
			nudTCGDRX2.Minimum = new decimal(new int[] {
				55,
				0,
				0,
				131072});
			nudTCGDRX2.Name = "nudTCGDRX2";
			nudTCGDRX2.Size = new Size(58, 23);
			nudTCGDRX2.TabIndex = 0;
			nudTCGDRX2.Value = new decimal(new int[] {
				55,
				0,
				0,
				131072});
			nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDWX2.DecimalPlaces = 3;
			nudTCGDWX2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDWX2.Location = new Point(85, 94);
			nudTCGDWX2.Maximum = new decimal(new int[] {
				450,
				0,
				0,
				196608});
			nudTCGDWX2.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				65536});
			nudTCGDWX2.Name = "nudTCGDWX2";
			nudTCGDWX2.Size = new Size(58, 23);
			nudTCGDWX2.TabIndex = 6;
			nudTCGDWX2.Value = new decimal(new int[] {
				2,
				0,
				0,
				65536});
			nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDRY2.DecimalPlaces = 3;
			nudTCGDRY2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDRY2.Location = new Point(150, 4);
			nudTCGDRY2.Maximum = new decimal(new int[] {
				45,
				0,
				0,
				131072});
			nudTCGDRY2.Minimum = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			nudTCGDRY2.Name = "nudTCGDRY2";
			nudTCGDRY2.Size = new Size(58, 23);
			nudTCGDRY2.TabIndex = 1;
			nudTCGDRY2.Value = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			label13.Location = new Point(4, 91);
			label13.Name = "label13";
			label13.Size = new Size(74, 26);
			label13.TabIndex = 29;
			label13.Text = "White";
			label13.TextAlign = ContentAlignment.MiddleLeft;
			label14.Location = new Point(4, 31);
			label14.Name = "label14";
			label14.Size = new Size(74, 26);
			label14.TabIndex = 23;
			label14.Text = "Green";
			label14.TextAlign = ContentAlignment.MiddleLeft;
			nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDBY2.DecimalPlaces = 3;
			nudTCGDBY2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDBY2.Location = new Point(150, 64);
			nudTCGDBY2.Maximum = new decimal(new int[] {
				12,
				0,
				0,
				131072});
			nudTCGDBY2.Name = "nudTCGDBY2";
			nudTCGDBY2.Size = new Size(58, 23);
			nudTCGDBY2.TabIndex = 5;
			nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDGX2.DecimalPlaces = 3;
			nudTCGDGX2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDGX2.Location = new Point(85, 34);
			nudTCGDGX2.Maximum = new decimal(new int[] {
				4,
				0,
				0,
				65536});
			nudTCGDGX2.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				65536});
			nudTCGDGX2.Name = "nudTCGDGX2";
			nudTCGDGX2.Size = new Size(58, 23);
			nudTCGDGX2.TabIndex = 2;
			nudTCGDGX2.Value = new decimal(new int[] {
				2,
				0,
				0,
				65536});
			nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDBX2.DecimalPlaces = 3;
			nudTCGDBX2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDBX2.Location = new Point(85, 64);
			nudTCGDBX2.Maximum = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			nudTCGDBX2.Minimum = new decimal(new int[] {
				5,
				0,
				0,
				131072});
			nudTCGDBX2.Name = "nudTCGDBX2";
			nudTCGDBX2.Size = new Size(58, 23);
			nudTCGDBX2.TabIndex = 4;
			nudTCGDBX2.Value = new decimal(new int[] {
				5,
				0,
				0,
				131072});
			nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDGY2.DecimalPlaces = 3;
			nudTCGDGY2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDGY2.Location = new Point(150, 34);
			nudTCGDGY2.Maximum = new decimal(new int[] {
				75,
				0,
				0,
				131072});
			nudTCGDGY2.Minimum = new decimal(new int[] {
				4,
				0,
				0,
				65536});
			nudTCGDGY2.Name = "nudTCGDGY2";
			nudTCGDGY2.Size = new Size(58, 23);
			nudTCGDGY2.TabIndex = 3;
			nudTCGDGY2.Value = new decimal(new int[] {
				4,
				0,
				0,
				65536});
			label15.Location = new Point(4, 61);
			label15.Name = "label15";
			label15.Size = new Size(74, 26);
			label15.TabIndex = 26;
			label15.Text = "Blue";
			label15.TextAlign = ContentAlignment.MiddleLeft;
			label16.Location = new Point(4, 122);
			label16.Name = "label16";
			label16.Size = new Size(74, 26);
			label16.TabIndex = 29;
			label16.Text = "Magenta";
			label16.TextAlign = ContentAlignment.MiddleLeft;
			nudTCGDMX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDMX2.DecimalPlaces = 3;
			nudTCGDMX2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDMX2.Location = new Point(85, 125);
			nudTCGDMX2.Name = "nudTCGDMX2";
			nudTCGDMX2.Size = new Size(58, 23);
			nudTCGDMX2.TabIndex = 6;
			nudTCGDMX2.Value = new decimal(new int[] {
				2,
				0,
				0,
				65536});
			nudTCGDMY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDMY2.DecimalPlaces = 3;
			nudTCGDMY2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDMY2.Location = new Point(150, 125);
			nudTCGDMY2.Name = "nudTCGDMY2";
			nudTCGDMY2.Size = new Size(58, 23);
			nudTCGDMY2.TabIndex = 7;
			nudTCGDMY2.Value = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			label17.Location = new Point(4, 152);
			label17.Name = "label17";
			label17.Size = new Size(74, 26);
			label17.TabIndex = 29;
			label17.Text = "Yellow";
			label17.TextAlign = ContentAlignment.MiddleLeft;
			nudTCGDYX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDYX2.DecimalPlaces = 3;
			nudTCGDYX2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDYX2.Location = new Point(85, 155);
			nudTCGDYX2.Name = "nudTCGDYX2";
			nudTCGDYX2.Size = new Size(58, 23);
			nudTCGDYX2.TabIndex = 6;
			nudTCGDYX2.Value = new decimal(new int[] {
				2,
				0,
				0,
				65536});
			nudTCGDYY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDYY2.DecimalPlaces = 3;
			nudTCGDYY2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDYY2.Location = new Point(150, 155);
			nudTCGDYY2.Name = "nudTCGDYY2";
			nudTCGDYY2.Size = new Size(58, 23);
			nudTCGDYY2.TabIndex = 7;
			nudTCGDYY2.Value = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			label18.Location = new Point(4, 183);
			label18.Name = "label18";
			label18.Size = new Size(74, 26);
			label18.TabIndex = 29;
			label18.Text = "Cyan";
			label18.TextAlign = ContentAlignment.MiddleLeft;
			nudTCGDCX2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDCX2.DecimalPlaces = 3;
			nudTCGDCX2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDCX2.Location = new Point(85, 186);
			nudTCGDCX2.Name = "nudTCGDCX2";
			nudTCGDCX2.Size = new Size(58, 23);
			nudTCGDCX2.TabIndex = 6;
			nudTCGDCX2.Value = new decimal(new int[] {
				2,
				0,
				0,
				65536});
			nudTCGDCY2.BorderStyle = BorderStyle.FixedSingle;
			nudTCGDCY2.DecimalPlaces = 3;
			nudTCGDCY2.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			nudTCGDCY2.Location = new Point(150, 186);
			nudTCGDCY2.Name = "nudTCGDCY2";
			nudTCGDCY2.Size = new Size(58, 23);
			nudTCGDCY2.TabIndex = 7;
			nudTCGDCY2.Value = new decimal(new int[] {
				25,
				0,
				0,
				131072});
			parameterHeading8.BackColor = Color.Transparent;
			parameterHeading8.Caption = "TCGD User 2 Data";
			parameterHeading8.Dock = DockStyle.Top;
			parameterHeading8.Font = new Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			parameterHeading8.Image = (Image)(resources.GetObject("parameterHeading8.Image"));
			parameterHeading8.Indent1 = 3;
			parameterHeading8.Indent2 = 0;
			parameterHeading8.Location = new Point(2, 9);
			parameterHeading8.Name = "parameterHeading8";
			parameterHeading8.Padding = new Padding(0, 0, 0, 12);
			parameterHeading8.SeperatorColor = SystemColors.ControlDark;
			parameterHeading8.Size = new Size(275, 28);
			parameterHeading8.TabIndex = 7;
			parameterHeading8.TabStop = false;
			parameterHeading8.ValueEnum = 0;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Control;
			Controls.Add(panelGroupContainer);
			Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Name = "TasksControl";
			Size = new Size(279, 822);
			panelGroupContainer.ResumeLayout(false);
			taskPaneVideoFilters.ResumeLayout(false);
			groupVideoFilters.ResumeLayout(false);
			taskPaneVGASetup.ResumeLayout(false);
			groupVGASetup.ResumeLayout(false);
			taskPaneWarp.ResumeLayout(false);
			groupWarp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(expandableContainerArc)).EndInit();
			expandableContainerArc.ResumeLayout(false);
			expandableContainerArc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerPincushion)).EndInit();
			expandableContainerPincushion.ResumeLayout(false);
			expandableContainerPincushion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerRotation)).EndInit();
			expandableContainerRotation.ResumeLayout(false);
			expandableContainerRotation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerCornerstone)).EndInit();
			expandableContainerCornerstone.ResumeLayout(false);
			expandableContainerCornerstone.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerKeystone)).EndInit();
			expandableContainerKeystone.ResumeLayout(false);
			expandableContainerKeystone.PerformLayout();
			panelWarpSettings.ResumeLayout(false);
			panelWarpSettings.PerformLayout();
			taskPaneImage.ResumeLayout(false);
			groupImage.ResumeLayout(false);
			taskPanePIP.ResumeLayout(false);
			parameterGroupPIP.ResumeLayout(false);
			taskPaneHome.ResumeLayout(false);
			groupTasks.ResumeLayout(false);
			taskPanePower.ResumeLayout(false);
			groupPower.ResumeLayout(false);
			taskPaneEB.ResumeLayout(false);
			groupEB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(expandableContainerEBBLURGB)).EndInit();
			expandableContainerEBBLURGB.ResumeLayout(false);
			expandableContainerEBBLURGB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerEBBLU)).EndInit();
			expandableContainerEBBLU.ResumeLayout(false);
			expandableContainerEBBLU.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerEBWidth)).EndInit();
			expandableContainerEBWidth.ResumeLayout(false);
			expandableContainerEBWidth.PerformLayout();
			taskPaneNetworkSetup.ResumeLayout(false);
			groupNetworkSetup.ResumeLayout(false);
			taskPaneGeometry.ResumeLayout(false);
			groupGeometry.ResumeLayout(false);
			taskPaneOSD.ResumeLayout(false);
			paramGroupOSDSettings.ResumeLayout(false);
			taskPaneLaser.ResumeLayout(false);
			groupLaser.ResumeLayout(false);
			taskPaneThermalInformation.ResumeLayout(false);
			groupThermalInformation.ResumeLayout(false);
			taskPaneInformation.ResumeLayout(false);
			groupInformation.ResumeLayout(false);
			taskPaneLens.ResumeLayout(false);
			groupLens.ResumeLayout(false);
			panelLensSaveRecall.ResumeLayout(false);
			panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nudLensMemory)).EndInit();
			panelLensMove.ResumeLayout(false);
			panelLensFocus.ResumeLayout(false);
			panelLensZoom.ResumeLayout(false);
			taskPaneSetup.ResumeLayout(false);
			groupSetup.ResumeLayout(false);
			taskPane3D.ResumeLayout(false);
			group3D.ResumeLayout(false);
			taskPaneColor.ResumeLayout(false);
			groupColor.ResumeLayout(false);
			taskPaneSizePos.ResumeLayout(false);
			groupSizePos.ResumeLayout(false);
			taskPaneSystemInformation.ResumeLayout(false);
			groupSystemInformation.ResumeLayout(false);
			taskPanePresets.ResumeLayout(false);
			groupPresets.ResumeLayout(false);
			taskPaneManualColorMatching.ResumeLayout(false);
			groupManualColorMatching.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorWB)).EndInit();
			expandableContainerColorWB.ResumeLayout(false);
			expandableContainerColorWB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorYellow)).EndInit();
			expandableContainerColorYellow.ResumeLayout(false);
			expandableContainerColorYellow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorMagenta)).EndInit();
			expandableContainerColorMagenta.ResumeLayout(false);
			expandableContainerColorMagenta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorCyan)).EndInit();
			expandableContainerColorCyan.ResumeLayout(false);
			expandableContainerColorCyan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorBlue)).EndInit();
			expandableContainerColorBlue.ResumeLayout(false);
			expandableContainerColorBlue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorGreen)).EndInit();
			expandableContainerColorGreen.ResumeLayout(false);
			expandableContainerColorGreen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorRed)).EndInit();
			expandableContainerColorRed.ResumeLayout(false);
			expandableContainerColorRed.PerformLayout();
			taskPaneLiftsAndGains.ResumeLayout(false);
			parameterGroup1.ResumeLayout(false);
			taskPaneIR.ResumeLayout(false);
			groupIR.ResumeLayout(false);
			taskPaneInput.ResumeLayout(false);
			groupInput.ResumeLayout(false);
			taskPaneErrorInformation.ResumeLayout(false);
			groupErrorInformation.ResumeLayout(false);
			taskPaneClockAdjust.ResumeLayout(false);
			groupClockAdjust.ResumeLayout(false);
			taskPaneBlanking.ResumeLayout(false);
			groupBlanking.ResumeLayout(false);
			taskPaneColorMaxTCGD1.ResumeLayout(false);
			parameterGroup3.ResumeLayout(false);
			panel2.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudTCGDWY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCY1)).EndInit();
			taskPaneColorMaxMCGD.ResumeLayout(false);
			parameterGroup2.ResumeLayout(false);
			panel1.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudMCGDWY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDWX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRY)).EndInit();
			taskPaneColorMax.ResumeLayout(false);
			groupColorMax.ResumeLayout(false);
			taskPaneColorMaxTCGD2.ResumeLayout(false);
			parameterGroup4.ResumeLayout(false);
			panel4.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudTCGDWY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCY2)).EndInit();
			ResumeLayout(false);
        }
    }
}
