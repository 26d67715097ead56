using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad {

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl 
    {

        void InitializeComponentPart7() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.param3DEmitterOutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEmitterOutControl.Enabled = false;
            this.param3DEmitterOutControl.Indent1 = 12;
            this.param3DEmitterOutControl.Indent2 = 142;
            this.param3DEmitterOutControl.Indent3 = 248;
            this.param3DEmitterOutControl.Location = new System.Drawing.Point(2, 190);
            this.param3DEmitterOutControl.Name = "param3DEmitterOutControl";
            this.param3DEmitterOutControl.Parameter = ProjectorCommand.SyncRef3D;
            this.param3DEmitterOutControl.Size = new System.Drawing.Size(275, 36);
            this.param3DEmitterOutControl.TabIndex = 7;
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
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark time";
            this.param3DDarktime.DisplayNames = new string[] {
        "0.65 ms",
        "1.3 ms",
        "1.95 ms",
        "2.5 ms"};
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 138);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(275, 26);
            this.param3DDarktime.TabIndex = 4;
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
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.DisplayNames = new string[] {
        "Off",
        "Auto",
        "Side by Side (Half)",
        "Top and Bottom",
        "Dual Pipe",
        "Frame Sequential"};
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 41);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(275, 43);
            this.param3DFormat.TabIndex = 2;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(275, 32);
            this.heading3DEnabled.TabIndex = 0;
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
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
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
            this.taskPaneVideoFilters.ResumeLayout(false);
            this.groupVideoFilters.ResumeLayout(false);
            this.taskPaneVGASetup.ResumeLayout(false);
            this.groupVGASetup.ResumeLayout(false);
            this.taskPaneThermalInformation.ResumeLayout(false);
            this.groupThermalInformation.ResumeLayout(false);
            this.taskPaneSystemInformation.ResumeLayout(false);
            this.groupSystemInformation.ResumeLayout(false);
            this.taskPaneSizePos.ResumeLayout(false);
            this.groupSizePos.ResumeLayout(false);
            this.taskPaneSetup.ResumeLayout(false);
            this.groupSetup.ResumeLayout(false);
            this.taskPanePresets.ResumeLayout(false);
            this.groupPresets.ResumeLayout(false);
            this.taskPanePower.ResumeLayout(false);
            this.groupPower.ResumeLayout(false);
            this.taskPanePIP.ResumeLayout(false);
            this.parameterGroupPIP.ResumeLayout(false);
            this.taskPaneOSD.ResumeLayout(false);
            this.paramGroupOSDSettings.ResumeLayout(false);
            this.taskPaneNetworkSetup.ResumeLayout(false);
            this.groupNetworkSetup.ResumeLayout(false);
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
            this.taskPaneLens.ResumeLayout(false);
            this.groupLens.ResumeLayout(false);
            this.panelLensSaveRecall.ResumeLayout(false);
            this.panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
            this.panelLensMove.ResumeLayout(false);
            this.panelLensFocus.ResumeLayout(false);
            this.panelLensZoom.ResumeLayout(false);
            this.taskPaneLaser.ResumeLayout(false);
            this.groupLaser.ResumeLayout(false);
            this.taskPaneLamps.ResumeLayout(false);
            this.parameterGroup5.ResumeLayout(false);
            this.taskPaneLampInformation.ResumeLayout(false);
            this.parameterGroup6.ResumeLayout(false);
            this.taskPaneIR.ResumeLayout(false);
            this.groupIR.ResumeLayout(false);
            this.taskPaneInput.ResumeLayout(false);
            this.groupInput.ResumeLayout(false);
            this.taskPaneInformation.ResumeLayout(false);
            this.groupInformation.ResumeLayout(false);
            this.taskPaneImage.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            this.taskPaneGeometry.ResumeLayout(false);
            this.groupGeometry.ResumeLayout(false);
            this.taskPaneErrorInformation.ResumeLayout(false);
            this.groupErrorInformation.ResumeLayout(false);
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
            this.taskPaneColorMax.ResumeLayout(false);
            this.groupColorMax.ResumeLayout(false);
            this.taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.taskPaneClockAdjust.ResumeLayout(false);
            this.groupClockAdjust.ResumeLayout(false);
            this.taskPaneBlanking.ResumeLayout(false);
            this.groupBlanking.ResumeLayout(false);
            this.taskPane3D.ResumeLayout(false);
            this.group3D.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
