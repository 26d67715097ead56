namespace DRATEREX.Projector.Model.Titan410004KUHD
{
	using System.Windows.Forms;
	using System.Drawing;

	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRATEREX.Projector.Model.Titan410004KUHD.TasksControl));
			this.nudTCGDMY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this.label17.Location = new System.Drawing.Point(4, 152);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(74, 26);
			this.label17.TabIndex = 29;
			this.label17.Text = "Yellow";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDYX2.DecimalPlaces = 3;
			this.nudTCGDYX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDYX2.Location = new System.Drawing.Point(85, 155);
			this.nudTCGDYX2.Maximum = new decimal(new int[] {
            TCGDYX_MAXIMUM,
            0,
            0,
            196608});
			this.nudTCGDYX2.Minimum = new decimal(new int[] {
            TCGDYX_MINIMUM,
            0,
            0,
            196608});
			this.nudTCGDYX2.Name = "nudTCGDYX2";
			this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDYX2.TabIndex = 6;
			this.nudTCGDYX2.Value = new decimal(new int[] {
            TCGDYX_MINIMUM,
            0,
            0,
            196608});
			this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDYY2.DecimalPlaces = 3;
			this.nudTCGDYY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDYY2.Location = new System.Drawing.Point(150, 155);
			this.nudTCGDYY2.Maximum = new decimal(new int[] {
            TCGDYY_MAXIMUM,
            0,
            0,
            196608});
			this.nudTCGDYY2.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
			this.nudTCGDYY2.Name = "nudTCGDYY2";
			this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDYY2.TabIndex = 7;
			this.nudTCGDYY2.Value = new decimal(new int[] {
            400,
            0,
            0,
            196608});
			this.label18.Location = new System.Drawing.Point(4, 183);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(74, 26);
			this.label18.TabIndex = 29;
			this.label18.Text = "Cyan";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDCX2.DecimalPlaces = 3;
			this.nudTCGDCX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDCX2.Location = new System.Drawing.Point(85, 186);
			this.nudTCGDCX2.Maximum = new decimal(new int[] {
            TCGDCX_MAXIMUM,
            0,
            0,
            196608});
			this.nudTCGDCX2.Minimum = new decimal(new int[] {
            TCGDCX_MINIMUM,
            0,
            0,
            196608});
			this.nudTCGDCX2.Name = "nudTCGDCX2";
			this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDCX2.TabIndex = 6;
			this.nudTCGDCX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDCY2.DecimalPlaces = 3;
			this.nudTCGDCY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudTCGDCY2.Location = new System.Drawing.Point(150, 186);
			this.nudTCGDCY2.Maximum = new decimal(new int[] {
            TCGDCY_MAXIMUM,
            0,
            0,
            196608});
			this.nudTCGDCY2.Minimum = new decimal(new int[] {
            TCGDCY_MINIMUM,
            0,
            0,
            196608});
			this.nudTCGDCY2.Name = "nudTCGDCY2";
			this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDCY2.TabIndex = 7;
			this.nudTCGDCY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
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
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panelGroupContainer);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TasksControl";
			this.Size = new System.Drawing.Size(279, 822);
			this.panelGroupContainer.ResumeLayout(false);
			this.taskPanePicMuteSettings.ResumeLayout(false);
			this.groupPicMuteSettings.ResumeLayout(false);
			this.taskPaneWarp.ResumeLayout(false);
			this.groupWarp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerArc)).EndInit();
			this.expandableContainerArc.ResumeLayout(false);
			this.expandableContainerArc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).EndInit();
			this.expandableContainerPincushion.ResumeLayout(false);
			this.expandableContainerPincushion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPinBarrelLensThrow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).EndInit();
			this.expandableContainerRotation.ResumeLayout(false);
			this.expandableContainerRotation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).EndInit();
			this.expandableContainerCornerstone.ResumeLayout(false);
			this.expandableContainerCornerstone.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).EndInit();
			this.expandableContainerKeystone.ResumeLayout(false);
			this.expandableContainerKeystone.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudKeystoneLensThrow)).EndInit();
			this.panelWarpSettings.ResumeLayout(false);
			this.panelWarpSettings.PerformLayout();
			this.taskPaneImage.ResumeLayout(false);
			this.groupImage.ResumeLayout(false);
			this.taskPaneOSD.ResumeLayout(false);
			this.paramGroupOSDSettings.ResumeLayout(false);
			this.taskPaneSetup.ResumeLayout(false);
			this.groupSetup.ResumeLayout(false);
			this.taskPaneVideoFilters.ResumeLayout(false);
			this.groupVideoFilters.ResumeLayout(false);
			this.taskPanePresets.ResumeLayout(false);
			this.groupPresets.ResumeLayout(false);
			this.taskPaneHotkey.ResumeLayout(false);
			this.groupHotkey.ResumeLayout(false);
			this.taskPane3D.ResumeLayout(false);
			this.group3D.ResumeLayout(false);
			this.taskPaneColorMax.ResumeLayout(false);
			this.groupColorMax.ResumeLayout(false);
			this.taskPaneGeometry.ResumeLayout(false);
			this.groupGeometry.ResumeLayout(false);
			this.taskPaneColor.ResumeLayout(false);
			this.groupColor.ResumeLayout(false);
			this.taskPaneHome.ResumeLayout(false);
			this.groupTasks.ResumeLayout(false);
			this.taskPaneEB.ResumeLayout(false);
			this.groupEB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBStart)).EndInit();
			this.expandableContainerEBStart.ResumeLayout(false);
			this.expandableContainerEBStart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
			this.expandableContainerEBBLURGB.ResumeLayout(false);
			this.expandableContainerEBBLURGB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
			this.expandableContainerEBBLU.ResumeLayout(false);
			this.expandableContainerEBBLU.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
			this.expandableContainerEBWidth.ResumeLayout(false);
			this.expandableContainerEBWidth.PerformLayout();
			this.taskPanePIP.ResumeLayout(false);
			this.parameterGroupPIP.ResumeLayout(false);
			this.taskPanePower.ResumeLayout(false);
			this.groupPower.ResumeLayout(false);
			this.taskPaneInput.ResumeLayout(false);
			this.groupInput.ResumeLayout(false);
			this.groupInput.PerformLayout();
			this.taskPaneLaser.ResumeLayout(false);
			this.groupLaser.ResumeLayout(false);
			this.taskPaneEdidMode.ResumeLayout(false);
			this.groupEdidMode.ResumeLayout(false);
			this.taskPaneThermalInformation.ResumeLayout(false);
			this.groupThermalInformation.ResumeLayout(false);
			this.taskPaneInformation.ResumeLayout(false);
			this.groupInformation.ResumeLayout(false);
			this.taskPaneLens.ResumeLayout(false);
			this.groupLens.ResumeLayout(false);
			this.groupLens.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensThrow)).EndInit();
			this.panelLensSaveRecall.ResumeLayout(false);
			this.panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
			this.panelLensMove.ResumeLayout(false);
			this.panelLensFocus.ResumeLayout(false);
			this.panelLensZoom.ResumeLayout(false);
			this.taskPaneNetworkSetup.ResumeLayout(false);
			this.groupNetworkSetup.ResumeLayout(false);
			this.taskPaneSizePos.ResumeLayout(false);
			this.groupSizePos.ResumeLayout(false);
			this.taskPaneVGASetup.ResumeLayout(false);
			this.groupVGASetup.ResumeLayout(false);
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
