/*
 * Configures the blue, green and red hue, saturation and gain controls, then ends initialization
 * and resumes layout for the nested containers.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Hue is added last, so it docks topmost (y 26) and Gain lowest (y 114).
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramColorBlueGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueGain.TabIndex = 57;
            this.paramColorBlueGain.ValueEnum = 0;
            // 
            // paramColorBlueSaturation
            // 
            this.paramColorBlueSaturation.Caption = "Saturation";
            this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueSaturation.Indent1 = 12;
            this.paramColorBlueSaturation.Indent2 = 17;
            this.paramColorBlueSaturation.Indent3 = 225;
            this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorBlueSaturation;
            this.paramColorBlueSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueSaturation.TabIndex = 56;
            this.paramColorBlueSaturation.ValueEnum = 0;
            // 
            // paramColorBlueHue
            // 
            this.paramColorBlueHue.Caption = "Hue";
            this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueHue.Indent1 = 12;
            this.paramColorBlueHue.Indent2 = 17;
            this.paramColorBlueHue.Indent3 = 225;
            this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorBlueHue.Name = "paramColorBlueHue";
            this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorBlueHue;
            this.paramColorBlueHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueHue.TabIndex = 55;
            this.paramColorBlueHue.ValueEnum = 0;
            // 
            // expandableContainerColorGreen
            // 
            this.expandableContainerColorGreen.Caption = "Green";
            this.expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
            this.expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorGreen.ExpandedHeight = 161;
            this.expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
            this.expandableContainerColorGreen.IsExpanded = false;
            this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 67);
            this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
            this.expandableContainerColorGreen.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorGreen.TabIndex = 108;
            // 
            // paramColorGreenGain
            // 
            this.paramColorGreenGain.Caption = "Gain";
            this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenGain.Indent1 = 12;
            this.paramColorGreenGain.Indent2 = 17;
            this.paramColorGreenGain.Indent3 = 225;
            this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorGreenGain.Name = "paramColorGreenGain";
            this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorGreenGain;
            this.paramColorGreenGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenGain.TabIndex = 57;
            this.paramColorGreenGain.ValueEnum = 0;
            // 
            // paramColorGreenSaturation
            // 
            this.paramColorGreenSaturation.Caption = "Saturation";
            this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenSaturation.Indent1 = 12;
            this.paramColorGreenSaturation.Indent2 = 17;
            this.paramColorGreenSaturation.Indent3 = 225;
            this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorGreenSaturation;
            this.paramColorGreenSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenSaturation.TabIndex = 56;
            this.paramColorGreenSaturation.ValueEnum = 0;
            // 
            // paramColorGreenHue
            // 
            this.paramColorGreenHue.Caption = "Hue";
            this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenHue.Indent1 = 12;
            this.paramColorGreenHue.Indent2 = 17;
            this.paramColorGreenHue.Indent3 = 225;
            this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorGreenHue.Name = "paramColorGreenHue";
            this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorGreenHue;
            this.paramColorGreenHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenHue.TabIndex = 55;
            this.paramColorGreenHue.ValueEnum = 0;
            // 
            // expandableContainerColorRed
            // 
            this.expandableContainerColorRed.Caption = "Red";
            this.expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
            this.expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerColorRed.ExpandedHeight = 161;
            this.expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
            this.expandableContainerColorRed.IsExpanded = false;
            this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 41);
            this.expandableContainerColorRed.Name = "expandableContainerColorRed";
            this.expandableContainerColorRed.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorRed.TabIndex = 107;
            // 
            // paramColorRedGain
            // 
            this.paramColorRedGain.Caption = "Gain";
            this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedGain.Indent1 = 12;
            this.paramColorRedGain.Indent2 = 17;
            this.paramColorRedGain.Indent3 = 225;
            this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorRedGain.Name = "paramColorRedGain";
            this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorRedGain;
            this.paramColorRedGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorRedGain.TabIndex = 57;
            this.paramColorRedGain.ValueEnum = 0;
            // 
            // paramColorRedSaturation
            // 
            this.paramColorRedSaturation.Caption = "Saturation";
            this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedSaturation.Indent1 = 12;
            this.paramColorRedSaturation.Indent2 = 17;
            this.paramColorRedSaturation.Indent3 = 225;
            this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorRedSaturation.Name = "paramColorRedSaturation";
            this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorRedSaturation;
            this.paramColorRedSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorRedSaturation.TabIndex = 56;
            this.paramColorRedSaturation.ValueEnum = 0;
            // 
            // paramColorRedHue
            // 
            this.paramColorRedHue.Caption = "Hue";
            this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedHue.Indent1 = 12;
            this.paramColorRedHue.Indent2 = 17;
            this.paramColorRedHue.Indent3 = 225;
            this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorRedHue.Name = "paramColorRedHue";
            this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorRedHue;
            this.paramColorRedHue.Size = new System.Drawing.Size(282, 44);
            this.paramColorRedHue.TabIndex = 55;
            this.paramColorRedHue.ValueEnum = 0;
            // 
            // headingManualColorMatching
            // 
            this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.headingManualColorMatching.Caption = "Manual Color Matching";
            this.headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
            this.headingManualColorMatching.Indent1 = 3;
            this.headingManualColorMatching.Indent2 = 0;
            this.headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
            this.headingManualColorMatching.Name = "headingManualColorMatching";
            this.headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingManualColorMatching.Size = new System.Drawing.Size(282, 32);
            this.headingManualColorMatching.TabIndex = 106;
            this.headingManualColorMatching.TabStop = false;
            this.headingManualColorMatching.ValueEnum = 0;
            // 
            // TasksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(286, 822);
            this.panelGroupContainer.ResumeLayout(false);
            this.taskPaneSetup.ResumeLayout(false);
            this.groupSetup.ResumeLayout(false);
            this.taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.taskPaneInput.ResumeLayout(false);
            this.groupInput.ResumeLayout(false);
            this.taskPaneInformation.ResumeLayout(false);
            this.groupInformation.ResumeLayout(false);
            this.taskPaneOSD.ResumeLayout(false);
            this.paramGroupOSDSettings.ResumeLayout(false);
            this.taskPane3D.ResumeLayout(false);
            this.group3D.ResumeLayout(false);
            this.taskPaneBlanking.ResumeLayout(false);
            this.groupBlanking.ResumeLayout(false);
            this.taskPaneColorCoeff.ResumeLayout(false);
            this.panelColorSpaceMatrix.ResumeLayout(false);
            this.panelColorSpaceMatrix.PerformLayout();
            this.tableLayoutCSCMatrix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCSCb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSC5)).EndInit();
            this.taskPaneColorMax.ResumeLayout(false);
            this.groupColorMax.ResumeLayout(false);
            this.panelTCGD2.ResumeLayout(false);
            this.tableLayoutTCGD2.ResumeLayout(false);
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
            this.panelTCGD1.ResumeLayout(false);
            this.tableLayoutTCGD1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
            this.panelMCGD.ResumeLayout(false);
            this.tableLayoutMCGD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
            this.taskPaneGeometry.ResumeLayout(false);
            this.groupGeometry.ResumeLayout(false);
            this.taskPaneImage.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            this.taskPaneLens.ResumeLayout(false);
            this.groupLens.ResumeLayout(false);
            this.panelLensSaveRecall.ResumeLayout(false);
            this.panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
            this.panelLensMove.ResumeLayout(false);
            this.panelLensNudge.ResumeLayout(false);
            this.panelLensFocus.ResumeLayout(false);
            this.panelLensZoom.ResumeLayout(false);
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            this.taskPaneNetworkSetup.ResumeLayout(false);
            this.groupNetworkSetup.ResumeLayout(false);
            this.taskPaneLaser.ResumeLayout(false);
            this.groupLaser.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }
    }
}
