/*
 * Lays out the blanking and temperature pages, then ends initialization and resumes layout on
 * every task page and the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED2D {
    public partial class TasksControl {
        private void InitializeComponentPart6() {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColor.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point(2, 9);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size(275, 32);
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            //
            // TaskPaneBlanking
            //
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            //
            // GroupBlanking
            //
            this.groupBlanking.AutoScroll = true;
            this.groupBlanking.Controls.Add(this.paramBlankingR);
            this.groupBlanking.Controls.Add(this.paramBlankingL);
            this.groupBlanking.Controls.Add(this.paramBlankingB);
            this.groupBlanking.Controls.Add(this.paramBlankingT);
            this.groupBlanking.Controls.Add(this.paramBlankingEnable);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(279, 822);
            this.groupBlanking.TabIndex = 0;
            //
            // ParamBlankingR
            //
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 209);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingR.Parameter = ProjectorCommand.BlankingRight;
            this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingR.TabIndex = 4;
            //
            // ParamBlankingL
            //
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 165);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingL.Parameter = ProjectorCommand.BlankingLeft;
            this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingL.TabIndex = 3;
            //
            // ParamBlankingB
            //
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 121);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingB.Parameter = ProjectorCommand.BlankingBottom;
            this.paramBlankingB.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingB.TabIndex = 2;
            //
            // ParamBlankingT
            //
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 77);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
            this.paramBlankingT.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingT.TabIndex = 1;
            //
            // ParamBlankingEnable
            //            
            this.paramBlankingEnable.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingEnable.Indent1 = 16;
            this.paramBlankingEnable.Indent2 = 0;
            this.paramBlankingEnable.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingEnable.Name = "paramBlankingEnable";
            this.paramBlankingEnable.Parameter = ProjectorCommand.BlankingEnable;
            this.paramBlankingEnable.Size = new System.Drawing.Size(275, 36);
            this.paramBlankingEnable.TabIndex = 0;
            //
            // HeadingBlanking
            //
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBlanking.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("headingBlanking.Image")));
            this.headingBlanking.Indent1 = 3;
            this.headingBlanking.Indent2 = 0;
            this.headingBlanking.Location = new System.Drawing.Point(2, 9);
            this.headingBlanking.Name = "headingBlanking";
            this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBlanking.Size = new System.Drawing.Size(275, 32);
            this.headingBlanking.TabIndex = 0;
            //
            //groupDiagnostics
            //
            this.groupDiagnostics.AutoScroll = true;
            this.groupDiagnostics.Controls.Add(this.paramDMDTemp);
            this.groupDiagnostics.Controls.Add(this.paramInletTemp);
            this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
            this.groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.groupDiagnostics.Name = "groupDiagnostics";
            this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupDiagnostics.Size = new System.Drawing.Size(279, 822);
            this.groupDiagnostics.TabIndex = 0;
            //
            // taskPaneDiagnostics
            //
            this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
            this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            this.taskPaneDiagnostics.Size = new System.Drawing.Size(279, 822);
            this.taskPaneDiagnostics.TabIndex = 21;
            //
            //paramDMDTemp
            //
            this.paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 118;
            this.paramDMDTemp.Location = new System.Drawing.Point(2, 73);
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = ProjectorCommand.DMDTemp;
            this.paramDMDTemp.Size = new System.Drawing.Size(275, 38);
            this.paramDMDTemp.TabIndex = 14;
            this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            //paramInletTemp
            //
            this.paramInletTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramInletTemp.Caption = "Inlet ";
            this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInletTemp.Indent1 = 12;
            this.paramInletTemp.Indent2 = 118;
            this.paramInletTemp.Location = new System.Drawing.Point(2, 47);
            this.paramInletTemp.Name = "paramInletTemp";
            this.paramInletTemp.Parameter = ProjectorCommand.InLetTemp;
            this.paramInletTemp.Size = new System.Drawing.Size(275, 26);
            this.paramInletTemp.TabIndex = 13;
            this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // HeadingDiagnostics
            //
            this.headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.headingDiagnostics.Caption = "Temperature";
            this.headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDiagnostics.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("headingDiagnostics.Image")));
            this.headingDiagnostics.Indent1 = 3;
            this.headingDiagnostics.Indent2 = 0;
            this.headingDiagnostics.Location = new System.Drawing.Point(2, 9);
            this.headingDiagnostics.Name = "headingDiagnostics";
            this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDiagnostics.Size = new System.Drawing.Size(275, 38);
            this.headingDiagnostics.TabIndex = 12;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.ResumeLayout(false);
            this.taskPaneColorMax.ResumeLayout(false);
            this.groupColorMax.ResumeLayout(false);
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
            this.panelTCGD2.ResumeLayout(false);
            this.tableLayoutTCGD2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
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
            this.taskPaneLens.ResumeLayout(false);
            this.groupLens.ResumeLayout(false);
            this.panelLensSaveRecall.ResumeLayout(false);
            this.panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
            this.panelLensMove.ResumeLayout(false);
            this.panelLensNudge.ResumeLayout(false);
            this.panelLensFocus.ResumeLayout(false);
            this.panelLensZoom.ResumeLayout(false);
            this.taskPaneSetup.ResumeLayout(false);
            this.groupSetup.ResumeLayout(false);
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            this.taskPaneGeometry.ResumeLayout(false);
            this.groupGeometry.ResumeLayout(false);
            this.taskPane3D.ResumeLayout(false);
            this.group3D.ResumeLayout(false);
            this.taskPaneNetworkSetup.ResumeLayout(false);
            this.groupNetworkSetup.ResumeLayout(false);
            this.taskPaneVideoFilters.ResumeLayout(false);
            this.groupVideoFilters.ResumeLayout(false);
            this.taskPaneVGASetup.ResumeLayout(false);
            this.groupVGASetup.ResumeLayout(false);
            this.taskPaneInput.ResumeLayout(false);
            this.groupInput.ResumeLayout(false);
            this.taskPaneInformation.ResumeLayout(false);
            this.groupInformation.ResumeLayout(false);
            this.groupInfoLamps.ResumeLayout(false);
            this.group3DInformation.ResumeLayout(false);
            this.taskPaneLamps.ResumeLayout(false);
            this.groupLamps.ResumeLayout(false);
            this.groupLampAdvanced.ResumeLayout(false);
            this.groupLamp4.ResumeLayout(false);
            this.groupLamp3.ResumeLayout(false);
            this.groupLamp2.ResumeLayout(false);
            this.groupLamp1.ResumeLayout(false);
            this.taskPaneEB.ResumeLayout(false);
            this.groupEB.ResumeLayout(false);
            this.taskPaneWarp.ResumeLayout(false);
            this.groupWarp.ResumeLayout(false);
            this.taskPaneInputConfig.ResumeLayout(false);
            this.groupInputConfig.ResumeLayout(false);
            this.taskPaneImage.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            this.taskPaneSizePos.ResumeLayout(false);
            this.groupSizePos.ResumeLayout(false);
            this.taskPanePIP.ResumeLayout(false);
            this.groupPIP.ResumeLayout(false);
            this.taskPaneEBWidth.ResumeLayout(false);
            this.groupEBWidth.ResumeLayout(false);
            this.taskPaneEBBLUR.ResumeLayout(false);
            this.groupEBBLUR.ResumeLayout(false);
            this.taskPaneEBBLU.ResumeLayout(false);
            this.groupEBBLU.ResumeLayout(false);
            this.taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.taskPaneBlanking.ResumeLayout(false);
            this.groupBlanking.ResumeLayout(false);
            this.taskPaneDiagnostics.ResumeLayout(false);
            this.groupDiagnostics.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
