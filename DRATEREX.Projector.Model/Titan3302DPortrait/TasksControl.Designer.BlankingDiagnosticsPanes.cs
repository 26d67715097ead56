/*
 * Sets up the Blanking and Temperature panes, then resumes layout and ends initialization for
 * every pane.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Belongs after the other setup parts, because its EndInit and ResumeLayout calls close
        /// out every pane.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // Part 6: Remaining panels
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            // === Color Header ===
            headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
            headingColor.Indent1 = 3;
            headingColor.Indent2 = 0;
            headingColor.Location = new System.Drawing.Point(2, 9);
            headingColor.Name = "headingColor";
            headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingColor.Size = new System.Drawing.Size(275, 32);
            headingColor.TabIndex = 0;
            headingColor.TabStop = false;

            // === Blanking ===
            taskPaneBlanking.Controls.Add(groupBlanking);
            taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            taskPaneBlanking.Name = "taskPaneBlanking";
            taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
            taskPaneBlanking.TabIndex = 24;
            taskPaneBlanking.Visible = false;

            groupBlanking.AutoScroll = true;
            groupBlanking.Controls.Add(paramBlankingR);
            groupBlanking.Controls.Add(paramBlankingL);
            groupBlanking.Controls.Add(paramBlankingB);
            groupBlanking.Controls.Add(paramBlankingT);
            groupBlanking.Controls.Add(paramBlankingEnable);
            groupBlanking.Controls.Add(headingBlanking);
            groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBlanking.Location = new System.Drawing.Point(0, 0);
            groupBlanking.Name = "groupBlanking";
            groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupBlanking.Size = new System.Drawing.Size(279, 822);
            groupBlanking.TabIndex = 0;

            paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingR.Indent1 = 12;
            paramBlankingR.Indent2 = 17;
            paramBlankingR.Indent3 = 225;
            paramBlankingR.Location = new System.Drawing.Point(2, 209);
            paramBlankingR.Name = "paramBlankingR";
            paramBlankingR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
            paramBlankingR.Size = new System.Drawing.Size(275, 44);
            paramBlankingR.TabIndex = 4;

            paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingL.Indent1 = 12;
            paramBlankingL.Indent2 = 17;
            paramBlankingL.Indent3 = 225;
            paramBlankingL.Location = new System.Drawing.Point(2, 165);
            paramBlankingL.Name = "paramBlankingL";
            paramBlankingL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
            paramBlankingL.Size = new System.Drawing.Size(275, 44);
            paramBlankingL.TabIndex = 3;

            paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingB.Indent1 = 12;
            paramBlankingB.Indent2 = 17;
            paramBlankingB.Indent3 = 225;
            paramBlankingB.Location = new System.Drawing.Point(2, 121);
            paramBlankingB.Name = "paramBlankingB";
            paramBlankingB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
            paramBlankingB.Size = new System.Drawing.Size(275, 44);
            paramBlankingB.TabIndex = 2;

            paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingT.Indent1 = 12;
            paramBlankingT.Indent2 = 17;
            paramBlankingT.Indent3 = 225;
            paramBlankingT.Location = new System.Drawing.Point(2, 77);
            paramBlankingT.Name = "paramBlankingT";
            paramBlankingT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
            paramBlankingT.Size = new System.Drawing.Size(275, 44);
            paramBlankingT.TabIndex = 1;

            paramBlankingEnable.BackColor = System.Drawing.Color.Transparent;
            paramBlankingEnable.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingEnable.Indent1 = 16;
            paramBlankingEnable.Indent2 = 0;
            paramBlankingEnable.Location = new System.Drawing.Point(2, 41);
            paramBlankingEnable.Name = "paramBlankingEnable";
            paramBlankingEnable.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingEnable;
            paramBlankingEnable.Size = new System.Drawing.Size(275, 36);
            paramBlankingEnable.TabIndex = 0;

            headingBlanking.BackColor = System.Drawing.Color.Transparent;
            headingBlanking.Caption = "Blanking";
            headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
            headingBlanking.Indent1 = 3;
            headingBlanking.Indent2 = 0;
            headingBlanking.Location = new System.Drawing.Point(2, 9);
            headingBlanking.Name = "headingBlanking";
            headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingBlanking.Size = new System.Drawing.Size(275, 32);
            headingBlanking.TabIndex = 0;

            // === Diagnostics ===
            taskPaneDiagnostics.Controls.Add(groupDiagnostics);
            taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            taskPaneDiagnostics.Size = new System.Drawing.Size(279, 822);
            taskPaneDiagnostics.TabIndex = 21;

            groupDiagnostics.AutoScroll = true;
            groupDiagnostics.Controls.Add(paramDMDTemp);
            groupDiagnostics.Controls.Add(paramInletTemp);
            groupDiagnostics.Controls.Add(headingDiagnostics);
            groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            groupDiagnostics.Location = new System.Drawing.Point(0, 0);
            groupDiagnostics.Name = "groupDiagnostics";
            groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupDiagnostics.Size = new System.Drawing.Size(279, 822);
            groupDiagnostics.TabIndex = 0;

            paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
            paramDMDTemp.Caption = "DMD";
            paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            paramDMDTemp.Indent1 = 12;
            paramDMDTemp.Indent2 = 118;
            paramDMDTemp.Location = new System.Drawing.Point(2, 73);
            paramDMDTemp.Name = "paramDMDTemp";
            paramDMDTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            paramDMDTemp.Size = new System.Drawing.Size(275, 38);
            paramDMDTemp.TabIndex = 14;
            paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            paramInletTemp.BackColor = System.Drawing.Color.Transparent;
            paramInletTemp.Caption = "Inlet ";
            paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            paramInletTemp.Indent1 = 12;
            paramInletTemp.Indent2 = 118;
            paramInletTemp.Location = new System.Drawing.Point(2, 47);
            paramInletTemp.Name = "paramInletTemp";
            paramInletTemp.Parameter = DRATEREX.Tools.ProjectorCommand.InLetTemp;
            paramInletTemp.Size = new System.Drawing.Size(275, 26);
            paramInletTemp.TabIndex = 13;
            paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
            headingDiagnostics.Caption = "Temperature";
            headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
            headingDiagnostics.Indent1 = 3;
            headingDiagnostics.Indent2 = 0;
            headingDiagnostics.Location = new System.Drawing.Point(2, 9);
            headingDiagnostics.Name = "headingDiagnostics";
            headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDiagnostics.Size = new System.Drawing.Size(275, 38);
            headingDiagnostics.TabIndex = 12;

            // === Main container ===
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);

            panelGroupContainer.ResumeLayout(false);
            taskPaneColorMax.ResumeLayout(false);
            groupColorMax.ResumeLayout(false);
            panelMCGD.ResumeLayout(false);
            tableLayoutMCGD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudMCGDWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDGY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDGX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDRY)).EndInit();
            panelTCGD2.ResumeLayout(false);
            tableLayoutTCGD2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGX2)).EndInit();
            panelTCGD1.ResumeLayout(false);
            tableLayoutTCGD1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGY1)).EndInit();
            taskPaneLens.ResumeLayout(false);
            groupLens.ResumeLayout(false);
            panelLensSaveRecall.ResumeLayout(false);
            panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudLensMemory)).EndInit();
            panelLensMove.ResumeLayout(false);
            panelLensNudge.ResumeLayout(false);
            panelLensFocus.ResumeLayout(false);
            panelLensZoom.ResumeLayout(false);
            taskPaneSetup.ResumeLayout(false);
            groupSetup.ResumeLayout(false);
            taskPaneHome.ResumeLayout(false);
            groupTasks.ResumeLayout(false);
            taskPaneGeometry.ResumeLayout(false);
            groupGeometry.ResumeLayout(false);
            taskPane3D.ResumeLayout(false);
            group3D.ResumeLayout(false);
            taskPaneNetworkSetup.ResumeLayout(false);
            groupNetworkSetup.ResumeLayout(false);
            taskPaneVideoFilters.ResumeLayout(false);
            groupVideoFilters.ResumeLayout(false);
            taskPaneVGASetup.ResumeLayout(false);
            groupVGASetup.ResumeLayout(false);
            taskPaneInput.ResumeLayout(false);
            groupInput.ResumeLayout(false);
            taskPaneInformation.ResumeLayout(false);
            groupInformation.ResumeLayout(false);
            groupInfoLamps.ResumeLayout(false);
            group3DInformation.ResumeLayout(false);
            taskPaneLamps.ResumeLayout(false);
            groupLamps.ResumeLayout(false);
            groupLampAdvanced.ResumeLayout(false);
            groupLamp4.ResumeLayout(false);
            groupLamp3.ResumeLayout(false);
            groupLamp2.ResumeLayout(false);
            groupLamp1.ResumeLayout(false);
            taskPaneEB.ResumeLayout(false);
            groupEB.ResumeLayout(false);
            taskPaneWarp.ResumeLayout(false);
            groupWarp.ResumeLayout(false);
            taskPaneInputConfig.ResumeLayout(false);
            groupInputConfig.ResumeLayout(false);
            taskPaneImage.ResumeLayout(false);
            groupImage.ResumeLayout(false);
            taskPaneSizePos.ResumeLayout(false);
            groupSizePos.ResumeLayout(false);
            taskPanePIP.ResumeLayout(false);
            groupPIP.ResumeLayout(false);
            taskPaneEBWidth.ResumeLayout(false);
            groupEBWidth.ResumeLayout(false);
            taskPaneEBBLUR.ResumeLayout(false);
            groupEBBLUR.ResumeLayout(false);
            taskPaneEBBLU.ResumeLayout(false);
            groupEBBLU.ResumeLayout(false);
            taskPaneColor.ResumeLayout(false);
            groupColor.ResumeLayout(false);
            taskPaneBlanking.ResumeLayout(false);
            groupBlanking.ResumeLayout(false);
            taskPaneDiagnostics.ResumeLayout(false);
            groupDiagnostics.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
