
namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            nudTCGDMY1.Maximum = new decimal(new int[]{8, 0, 0, 65536});
            nudTCGDMY1.Minimum = new decimal(new int[]{5, 0, 0, 131072});
            nudTCGDMY1.Name = "nudTCGDMY1";
            nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDMY1.TabIndex = 7;
            nudTCGDMY1.Value = new decimal(new int[]{25, 0, 0, 131072});
            //
            // label10
            //
            label10.Location = new System.Drawing.Point(4, 152);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(74, 26);
            label10.TabIndex = 29;
            label10.Text = "Yellow";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDYX1
            //
            nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDYX1.DecimalPlaces = 3;
            nudTCGDYX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
            nudTCGDYX1.Location = new System.Drawing.Point(85, 155);
            nudTCGDYX1.Maximum = new decimal(new int[]{8, 0, 0, 65536});
            nudTCGDYX1.Minimum = new decimal(new int[]{5, 0, 0, 131072});
            nudTCGDYX1.Name = "nudTCGDYX1";
            nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYX1.TabIndex = 6;
            nudTCGDYX1.Value = new decimal(new int[]{2, 0, 0, 65536});
            //
            // nudTCGDYY1
            //
            nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDYY1.DecimalPlaces = 3;
            nudTCGDYY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
            nudTCGDYY1.Location = new System.Drawing.Point(150, 155);
            nudTCGDYY1.Maximum = new decimal(new int[]{8, 0, 0, 65536});
            nudTCGDYY1.Minimum = new decimal(new int[]{5, 0, 0, 131072});
            nudTCGDYY1.Name = "nudTCGDYY1";
            nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYY1.TabIndex = 7;
            nudTCGDYY1.Value = new decimal(new int[]{25, 0, 0, 131072});
            //
            // label11
            //
            label11.Location = new System.Drawing.Point(4, 183);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(74, 26);
            label11.TabIndex = 29;
            label11.Text = "Cyan";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDCX1
            //
            nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCX1.DecimalPlaces = 3;
            nudTCGDCX1.Increment = new decimal(new int[]{1, 0, 0, 131072});
            nudTCGDCX1.Location = new System.Drawing.Point(85, 186);
            nudTCGDCX1.Maximum = new decimal(new int[]{8, 0, 0, 65536});
            nudTCGDCX1.Minimum = new decimal(new int[]{5, 0, 0, 131072});
            nudTCGDCX1.Name = "nudTCGDCX1";
            nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCX1.TabIndex = 6;
            nudTCGDCX1.Value = new decimal(new int[]{2, 0, 0, 65536});
            //
            // nudTCGDCY1
            //
            nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCY1.DecimalPlaces = 3;
            nudTCGDCY1.Increment = new decimal(new int[]{1, 0, 0, 131072});
            nudTCGDCY1.Location = new System.Drawing.Point(150, 186);
            nudTCGDCY1.Maximum = new decimal(new int[]{8, 0, 0, 65536});
            nudTCGDCY1.Minimum = new decimal(new int[]{5, 0, 0, 131072});
            nudTCGDCY1.Name = "nudTCGDCY1";
            nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCY1.TabIndex = 7;
            nudTCGDCY1.Value = new decimal(new int[]{25, 0, 0, 131072});
            //
            // parameterHeading2
            //
            parameterHeading2.BackColor = System.Drawing.Color.Transparent;
            parameterHeading2.Caption = "TCGD User 1 Data";
            parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
            parameterHeading2.Indent1 = 3;
            parameterHeading2.Indent2 = 0;
            parameterHeading2.Location = new System.Drawing.Point(2, 9);
            parameterHeading2.Name = "parameterHeading2";
            parameterHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading2.Size = new System.Drawing.Size(275, 28);
            parameterHeading2.TabIndex = 3;
            parameterHeading2.TabStop = false;
            parameterHeading2.ValueEnum = 0;
            //
            // TasksControl
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);
            panelGroupContainer.ResumeLayout(false);
            taskPaneImage.ResumeLayout(false);
            groupImage.ResumeLayout(false);
            taskPaneWarp.ResumeLayout(false);
            groupWarp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)expandableContainerArc).EndInit();
            expandableContainerArc.ResumeLayout(false);
            expandableContainerArc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerPincushion).EndInit();
            expandableContainerPincushion.ResumeLayout(false);
            expandableContainerPincushion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerRotation).EndInit();
            expandableContainerRotation.ResumeLayout(false);
            expandableContainerRotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerCornerstone).EndInit();
            expandableContainerCornerstone.ResumeLayout(false);
            expandableContainerCornerstone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerKeystone).EndInit();
            expandableContainerKeystone.ResumeLayout(false);
            expandableContainerKeystone.PerformLayout();
            panelWarpSettings.ResumeLayout(false);
            panelWarpSettings.PerformLayout();
            taskPanePower.ResumeLayout(false);
            groupPower.ResumeLayout(false);
            taskPaneEB.ResumeLayout(false);
            groupEB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)expandableContainerEBGamma).EndInit();
            expandableContainerEBGamma.ResumeLayout(false);
            expandableContainerEBGamma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerEBStart).EndInit();
            expandableContainerEBStart.ResumeLayout(false);
            expandableContainerEBStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerEBBLURGB).EndInit();
            expandableContainerEBBLURGB.ResumeLayout(false);
            expandableContainerEBBLURGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerEBBLU).EndInit();
            expandableContainerEBBLU.ResumeLayout(false);
            expandableContainerEBBLU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerEBWidth).EndInit();
            expandableContainerEBWidth.ResumeLayout(false);
            expandableContainerEBWidth.PerformLayout();
            taskPaneLaser.ResumeLayout(false);
            groupLaser.ResumeLayout(false);
            taskPaneSetup.ResumeLayout(false);
            groupSetup.ResumeLayout(false);
            taskPanePIP.ResumeLayout(false);
            parameterGroupPIP.ResumeLayout(false);
            taskPaneColorMax.ResumeLayout(false);
            groupColorMax.ResumeLayout(false);
            taskPaneOSD.ResumeLayout(false);
            paramGroupOSDSettings.ResumeLayout(false);
            taskPaneNetworkSetup.ResumeLayout(false);
            groupNetworkSetup.ResumeLayout(false);
            taskPaneMaskSetup.ResumeLayout(false);
            groupMaskSetup.ResumeLayout(false);
            taskPaneColorMaxMCGD.ResumeLayout(false);
            parameterGroup2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudMCGDWY).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDBY).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDGY).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDWX).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDBX).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDGX).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDRX).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMCGDRY).EndInit();
            taskPaneHome.ResumeLayout(false);
            groupTasks.ResumeLayout(false);
            taskPaneBlanking.ResumeLayout(false);
            groupBlanking.ResumeLayout(false);
            taskPane3D.ResumeLayout(false);
            group3D.ResumeLayout(false);
            taskPaneColor.ResumeLayout(false);
            groupColor.ResumeLayout(false);
            taskPaneSizePos.ResumeLayout(false);
            groupSizePos.ResumeLayout(false);
            taskPaneShutter.ResumeLayout(false);
            groupShutter.ResumeLayout(false);
            taskPaneEdid.ResumeLayout(false);
            groupEdid.ResumeLayout(false);
            taskPaneInformation.ResumeLayout(false);
            groupInformation.ResumeLayout(false);
            taskPaneVideoFilters.ResumeLayout(false);
            groupVideoFilters.ResumeLayout(false);
            taskPaneVGASetup.ResumeLayout(false);
            groupVGASetup.ResumeLayout(false);
            taskPaneLiftsAndGains.ResumeLayout(false);
            parameterGroup1.ResumeLayout(false);
            taskPaneIR.ResumeLayout(false);
            groupIR.ResumeLayout(false);
            taskPaneInput.ResumeLayout(false);
            groupInput.ResumeLayout(false);
            taskPaneGeometry.ResumeLayout(false);
            groupGeometry.ResumeLayout(false);
            taskPaneErrorInformation.ResumeLayout(false);
            groupErrorInformation.ResumeLayout(false);
            taskPaneClockAdjust.ResumeLayout(false);
            groupClockAdjust.ResumeLayout(false);
            taskPaneLens.ResumeLayout(false);
            groupLens.ResumeLayout(false);
            panelLensSaveRecall.ResumeLayout(false);
            panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudLensMemory).EndInit();
            panelLensMove.ResumeLayout(false);
            panelLensFocus.ResumeLayout(false);
            panelLensZoom.ResumeLayout(false);
            taskPaneThermalInformation.ResumeLayout(false);
            groupThermalInformation.ResumeLayout(false);
            taskPaneSystemInformation.ResumeLayout(false);
            groupSystemInformation.ResumeLayout(false);
            taskPanePresets.ResumeLayout(false);
            groupPresets.ResumeLayout(false);
            taskPaneManualColorMatching.ResumeLayout(false);
            groupManualColorMatching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)expandableContainerColorWB).EndInit();
            expandableContainerColorWB.ResumeLayout(false);
            expandableContainerColorWB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerColorYellow).EndInit();
            expandableContainerColorYellow.ResumeLayout(false);
            expandableContainerColorYellow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerColorMagenta).EndInit();
            expandableContainerColorMagenta.ResumeLayout(false);
            expandableContainerColorMagenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerColorCyan).EndInit();
            expandableContainerColorCyan.ResumeLayout(false);
            expandableContainerColorCyan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerColorBlue).EndInit();
            expandableContainerColorBlue.ResumeLayout(false);
            expandableContainerColorBlue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerColorGreen).EndInit();
            expandableContainerColorGreen.ResumeLayout(false);
            expandableContainerColorGreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)expandableContainerColorRed).EndInit();
            expandableContainerColorRed.ResumeLayout(false);
            expandableContainerColorRed.PerformLayout();
            taskPaneColorMaxTCGD2.ResumeLayout(false);
            parameterGroup4.ResumeLayout(false);
            panel4.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudTCGDWY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDWX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDMX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDMY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDYX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDYY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDCX2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDCY2).EndInit();
            taskPaneColorMaxTCGD1.ResumeLayout(false);
            parameterGroup3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudTCGDWY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDWX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDRY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDBX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDGY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDMX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDMY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDYX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDYY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDCX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTCGDCY1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
