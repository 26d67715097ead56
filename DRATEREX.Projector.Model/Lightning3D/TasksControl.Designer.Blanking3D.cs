using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart6()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (TasksControl));

          paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
          paramBlankingT.Size = new System.Drawing.Size(275, 44);
          paramBlankingT.TabIndex = 1;

          paramBlankingEnable.BackColor = System.Drawing.Color.Transparent;
          paramBlankingEnable.Dock = System.Windows.Forms.DockStyle.Top;
          paramBlankingEnable.Indent1 = 16;
          paramBlankingEnable.Indent2 = 0;
          paramBlankingEnable.Location = new System.Drawing.Point(2, 41);
          paramBlankingEnable.Name = "paramBlankingEnable";
          paramBlankingEnable.Parameter = ProjectorCommand.BlankingEnable;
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

          #region Task 3D

            taskPane3D.Controls.Add(group3D);
            taskPane3D.Dock = DockStyle.Fill;
            taskPane3D.Location = new System.Drawing.Point(0, 0);
            taskPane3D.Name = "taskPane3D";
            taskPane3D.Size = new System.Drawing.Size(279, 822);
            taskPane3D.TabIndex = 8;

            group3D.AutoScroll = true;
            group3D.Controls.Add(param3DSourceDominance);
            group3D.Controls.Add(param3DSyncPolarity);
            group3D.Controls.Add(param3DSyncOffset);
            group3D.Controls.Add(param3DDarktime);
            group3D.Controls.Add(param3DFormat);
            group3D.Controls.Add(param3DFrameRate);
            group3D.Controls.Add(heading3DConfig);
            group3D.Controls.Add(param3DEnable);
            group3D.Controls.Add(heading3DEnabled);
            group3D.Dock = DockStyle.Fill;
            group3D.Location = new System.Drawing.Point(0, 0);
            group3D.Name = "group3D";
            group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            group3D.Size = new System.Drawing.Size(279, 822);
            group3D.TabIndex = 0;


            param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            param3DSourceDominance.Caption = "Source dominance";
            param3DSourceDominance.Dock = DockStyle.Top;
            param3DSourceDominance.Indent1 = 12;
            param3DSourceDominance.Indent2 = 142;
            param3DSourceDominance.Indent3 = 248;
            param3DSourceDominance.Location = new System.Drawing.Point(2, 275);
            param3DSourceDominance.Name = "param3DSourceDominance";
            param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
            param3DSourceDominance.Size = new System.Drawing.Size(275, 49);
            param3DSourceDominance.TabIndex = 5;

            param3DSyncPolarity.BackColor = System.Drawing.Color.Transparent;
            param3DSyncPolarity.Caption = "Sync polarity";
            param3DSyncPolarity.Dock = DockStyle.Top;
            param3DSyncPolarity.Indent1 = 12;
            param3DSyncPolarity.Indent2 = 142;
            param3DSyncPolarity.Indent3 = 248;
            param3DSyncPolarity.Location = new System.Drawing.Point(2, 247);
            param3DSyncPolarity.Name = "param3DSyncPolarity";
            param3DSyncPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SynchPolarity3D;
            param3DSyncPolarity.Size = new System.Drawing.Size(275, 28);
            param3DSyncPolarity.TabIndex = 7;


            param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            param3DSyncOffset.Caption = "Sync offset";
            param3DSyncOffset.Dock = DockStyle.Top;
            param3DSyncOffset.Indent1 = 12;
            param3DSyncOffset.Indent2 = 17;
            param3DSyncOffset.Indent3 = 220;
            param3DSyncOffset.Location = new System.Drawing.Point(2, 200);
            param3DSyncOffset.Name = "param3DSyncOffset";
            param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            param3DSyncOffset.Size = new System.Drawing.Size(275, 47);
            param3DSyncOffset.TabIndex = 6;

            param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            param3DDarktime.Caption = "Dark time";
            param3DDarktime.DisplayNames = new string[] {
            "Minimum",
            "650 µs",
            "1300 µs",
            "7500 µs"};
            param3DDarktime.Dock = DockStyle.Top;
            param3DDarktime.Indent1 = 12;
            param3DDarktime.Indent2 = 142;
            param3DDarktime.Indent3 = 248;
            param3DDarktime.Location = new System.Drawing.Point(2, 165);
            param3DDarktime.Name = "param3DDarktime";
            param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            param3DDarktime.Size = new System.Drawing.Size(275, 35);
            param3DDarktime.TabIndex = 4;

            param3DFormat.BackColor = System.Drawing.Color.Transparent;
            param3DFormat.Caption = "Format";
            param3DFormat.Dock = DockStyle.Top;
            param3DFormat.Indent1 = 12;
            param3DFormat.Indent2 = 142;
            param3DFormat.Indent3 = 248;
            param3DFormat.Location = new System.Drawing.Point(2, 137);
            param3DFormat.Name = "param3DFormat";
            param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
            param3DFormat.Size = new System.Drawing.Size(275, 28);
            param3DFormat.TabIndex = 2;

            param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            param3DFrameRate.Caption = "Frame rate multiplier";
            param3DFrameRate.Dock = DockStyle.Top;
            param3DFrameRate.Indent1 = 12;
            param3DFrameRate.Indent2 = 142;
            param3DFrameRate.Indent3 = 248;
            param3DFrameRate.Location = new System.Drawing.Point(2, 109);
            param3DFrameRate.Name = "param3DFrameRate";
            param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            param3DFrameRate.Size = new System.Drawing.Size(275, 28);
            param3DFrameRate.TabIndex = 1;

            heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            heading3DConfig.Caption = "3D Config";
            heading3DConfig.Dock = DockStyle.Top;
            heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            heading3DConfig.Indent1 = 3;
            heading3DConfig.Indent2 = 0;
            heading3DConfig.Location = new System.Drawing.Point(2, 77);
            heading3DConfig.Name = "heading3DConfig";
            heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DConfig.Size = new System.Drawing.Size(275, 32);
            heading3DConfig.TabIndex = 2;
            heading3DConfig.TabStop = false;

            param3DEnable.BackColor = System.Drawing.Color.Transparent;
            param3DEnable.Caption = "Enable 3D";
            param3DEnable.Dock = DockStyle.Top;
            param3DEnable.Indent1 = 12;
            param3DEnable.Indent2 = 0;
            param3DEnable.Location = new System.Drawing.Point(2, 41);
            param3DEnable.Name = "param3DEnable";
            param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
            param3DEnable.Size = new System.Drawing.Size(275, 36);
            param3DEnable.TabIndex = 0;

            heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            heading3DEnabled.Caption = "3D Mode";
            heading3DEnabled.Dock = DockStyle.Top;
            heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            heading3DEnabled.Indent1 = 3;
            heading3DEnabled.Indent2 = 0;
            heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            heading3DEnabled.Name = "heading3DEnabled";
            heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DEnabled.Size = new System.Drawing.Size(275, 32);
            heading3DEnabled.TabIndex = 0;


            #endregion

          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.BackColor = System.Drawing.SystemColors.Control;
          this.Controls.Add((System.Windows.Forms.Control) panelGroupContainer);
          this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Name = "TasksControl";
          this.Size = new System.Drawing.Size(279, 822);
          this.panelGroupContainer.ResumeLayout(false);
          this.taskPaneHome.ResumeLayout(false);
          this.groupTasks.ResumeLayout(false);
          this.taskPaneWarp.ResumeLayout(false);
          this.groupWarp.ResumeLayout(false);
          this.taskPaneVideoFilters.ResumeLayout(false);
          this.groupVideoFilters.ResumeLayout(false);
          this.taskPaneVGASetup.ResumeLayout(false);
          this.groupVGASetup.ResumeLayout(false);
          this.taskPaneSizePos.ResumeLayout(false);
          this.groupSizePos.ResumeLayout(false);
          this.taskPaneSetup.ResumeLayout(false);
          this.groupSetup.ResumeLayout(false);
          this.taskPanePIP.ResumeLayout(false);
          this.groupPIP.ResumeLayout(false);
          this.taskPaneNetworkSetup.ResumeLayout(false);
          this.groupNetworkSetup.ResumeLayout(false);
          this.taskPaneLens.ResumeLayout(false);
          this.groupLens.ResumeLayout(false);
          this.panelLensSaveRecall.ResumeLayout(false);
          this.panelLensSaveRecall.PerformLayout();
          this.nudLensMemory.EndInit();
          this.panelLensMove.ResumeLayout(false);
          this.panelLensNudge.ResumeLayout(false);
          this.panelLensFocus.ResumeLayout(false);
          this.panelLensZoom.ResumeLayout(false);
          this.taskPaneLamps.ResumeLayout(false);
          this.groupLamps.ResumeLayout(false);
          this.groupLampAdvanced.ResumeLayout(false);
          this.groupLamp4.ResumeLayout(false);
          this.groupLamp3.ResumeLayout(false);
          this.groupLamp2.ResumeLayout(false);
          this.groupLamp1.ResumeLayout(false);
          this.taskPaneInputConfig.ResumeLayout(false);
          this.groupInputConfig.ResumeLayout(false);
          this.taskPaneInput.ResumeLayout(false);
          this.groupInput.ResumeLayout(false);
          this.taskPaneInformation.ResumeLayout(false);
          this.groupInformation.ResumeLayout(false);
          this.groupInfoLamps.ResumeLayout(false);
          this.group3DInformation.ResumeLayout(false);
          this.taskPaneImage.ResumeLayout(false);
          this.groupImage.ResumeLayout(false);
          this.taskPaneGeometry.ResumeLayout(false);
          this.groupGeometry.ResumeLayout(false);
          this.taskPaneEBWidth.ResumeLayout(false);
          this.groupEBWidth.ResumeLayout(false);
          this.taskPaneEBBLUR.ResumeLayout(false);
          this.groupEBBLUR.ResumeLayout(false);
          this.taskPaneEBBLU.ResumeLayout(false);
          this.groupEBBLU.ResumeLayout(false);
          this.taskPaneEB.ResumeLayout(false);
          this.groupEB.ResumeLayout(false);
          this.taskPaneDiagnostics.ResumeLayout(false);
          this.groupDiagnostics.ResumeLayout(false);
          this.taskPaneColorMax.ResumeLayout(false);
          this.groupColorMax.ResumeLayout(false);
          this.panelMCGD.ResumeLayout(false);
          this.tableLayoutMCGD.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDWY)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDBY)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDGY)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDWX)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDBX)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDGX)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDRX)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudMCGDRY)).EndInit();
          this.panelTCGD2.ResumeLayout(false);
          this.tableLayoutTCGD2.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDWY2)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDWX2)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDBY2)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDBX2)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDRX2)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDGY2)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDRY2)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDGX2)).EndInit();
          this.panelTCGD1.ResumeLayout(false);
          this.tableLayoutTCGD1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDWY1)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDRX1)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDWX1)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDRY1)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDBY1)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDGX1)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDBX1)).EndInit();
          ((System.ComponentModel.ISupportInitialize) (this.nudTCGDGY1)).EndInit();
          this.taskPaneColor.ResumeLayout(false);
          this.groupColor.ResumeLayout(false);
          this.taskPaneBlanking.ResumeLayout(false);
          this.groupBlanking.ResumeLayout(false);
          this.taskPane3D.ResumeLayout(false);
          this.group3D.ResumeLayout(false);
          this.ResumeLayout(false);

        }

    }
}
