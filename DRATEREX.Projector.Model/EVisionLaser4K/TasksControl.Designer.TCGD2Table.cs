/*
 * Lays out a seven-row grid of labelled X/Y decimal spinners per color, then finishes
 * initialization and resumes layout for every panel.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Decimal arrays encode value and scale, so {25,0,0,131072} is 0.25 and {2,0,0,65536} is
        /// 0.2.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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
            // TasksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.ResumeLayout(false);
            this.taskPaneInput.ResumeLayout(false);
            this.groupInput.ResumeLayout(false);
            this.taskPaneImage.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            this.taskPanePIP.ResumeLayout(false);
            this.parameterGroupPIP.ResumeLayout(false);
            this.taskPane3D.ResumeLayout(false);
            this.group3D.ResumeLayout(false);
            this.taskPanePresets.ResumeLayout(false);
            this.groupPresets.ResumeLayout(false);
            this.taskPaneSetup.ResumeLayout(false);
            this.groupSetup.ResumeLayout(false);
            this.taskPaneVideoFilters.ResumeLayout(false);
            this.groupVideoFilters.ResumeLayout(false);
            this.taskPaneWarp.ResumeLayout(false);
            this.groupWarp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerArc)).EndInit();
            this.expandableContainerArc.ResumeLayout(false);
            this.expandableContainerArc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).EndInit();
            this.expandableContainerPincushion.ResumeLayout(false);
            this.expandableContainerPincushion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).EndInit();
            this.expandableContainerRotation.ResumeLayout(false);
            this.expandableContainerRotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).EndInit();
            this.expandableContainerCornerstone.ResumeLayout(false);
            this.expandableContainerCornerstone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).EndInit();
            this.expandableContainerKeystone.ResumeLayout(false);
            this.expandableContainerKeystone.PerformLayout();
            this.panelWarpSettings.ResumeLayout(false);
            this.panelWarpSettings.PerformLayout();
            this.taskPaneGeometry.ResumeLayout(false);
            this.groupGeometry.ResumeLayout(false);
            this.taskPaneInformation.ResumeLayout(false);
            this.groupInformation.ResumeLayout(false);
            this.taskPaneLaser.ResumeLayout(false);
            this.groupLaser.ResumeLayout(false);
            this.taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.taskPaneColorMax.ResumeLayout(false);
            this.groupColorMax.ResumeLayout(false);
            this.taskPaneLens.ResumeLayout(false);
            this.groupLens.ResumeLayout(false);
            this.panelLensSaveRecall.ResumeLayout(false);
            this.panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
            this.panelLensMove.ResumeLayout(false);
            this.panelLensFocus.ResumeLayout(false);
            this.panelLensZoom.ResumeLayout(false);
            this.taskPaneVGASetup.ResumeLayout(false);
            this.groupVGASetup.ResumeLayout(false);
            this.taskPanePower.ResumeLayout(false);
            this.groupPower.ResumeLayout(false);
            this.taskPaneEB.ResumeLayout(false);
            this.groupEB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
            this.expandableContainerEBBLURGB.ResumeLayout(false);
            this.expandableContainerEBBLURGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
            this.expandableContainerEBBLU.ResumeLayout(false);
            this.expandableContainerEBBLU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
            this.expandableContainerEBWidth.ResumeLayout(false);
            this.expandableContainerEBWidth.PerformLayout();
            this.taskPaneThermalInformation.ResumeLayout(false);
            this.groupThermalInformation.ResumeLayout(false);
            this.taskPaneNetworkSetup.ResumeLayout(false);
            this.groupNetworkSetup.ResumeLayout(false);
            this.taskPaneOSD.ResumeLayout(false);
            this.paramGroupOSDSettings.ResumeLayout(false);
            this.taskPaneSizePos.ResumeLayout(false);
            this.groupSizePos.ResumeLayout(false);
            this.taskPaneSystemInformation.ResumeLayout(false);
            this.groupSystemInformation.ResumeLayout(false);
            this.taskPaneManualColorMatching.ResumeLayout(false);
            this.groupManualColorMatching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorWB)).EndInit();
            this.expandableContainerColorWB.ResumeLayout(false);
            this.expandableContainerColorWB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorYellow)).EndInit();
            this.expandableContainerColorYellow.ResumeLayout(false);
            this.expandableContainerColorYellow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorMagenta)).EndInit();
            this.expandableContainerColorMagenta.ResumeLayout(false);
            this.expandableContainerColorMagenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorCyan)).EndInit();
            this.expandableContainerColorCyan.ResumeLayout(false);
            this.expandableContainerColorCyan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorBlue)).EndInit();
            this.expandableContainerColorBlue.ResumeLayout(false);
            this.expandableContainerColorBlue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorGreen)).EndInit();
            this.expandableContainerColorGreen.ResumeLayout(false);
            this.expandableContainerColorGreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorRed)).EndInit();
            this.expandableContainerColorRed.ResumeLayout(false);
            this.expandableContainerColorRed.PerformLayout();
            this.taskPaneLiftsAndGains.ResumeLayout(false);
            this.parameterGroup1.ResumeLayout(false);
            this.taskPaneIR.ResumeLayout(false);
            this.groupIR.ResumeLayout(false);
            this.taskPaneErrorInformation.ResumeLayout(false);
            this.groupErrorInformation.ResumeLayout(false);
            this.taskPaneClockAdjust.ResumeLayout(false);
            this.groupClockAdjust.ResumeLayout(false);
            this.taskPaneBlanking.ResumeLayout(false);
            this.groupBlanking.ResumeLayout(false);
            this.taskPaneColorMaxTCGD1.ResumeLayout(false);
            this.parameterGroup3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).EndInit();
            this.taskPaneColorMaxMCGD.ResumeLayout(false);
            this.parameterGroup2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
            this.taskPaneColorMaxTCGD2.ResumeLayout(false);
            this.parameterGroup4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
