/*
 * Builds four corner-point sections, each a heading plus X and Y fields bound to projector
 * commands, then ends the panel's suspended layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace DRATEREX.Projector.Model.HIGHlite8000c
{
  public partial class TasksControl : UserControl, ITasksControl
  {
        /// <summary>
        /// ResumeLayout(false) ends each suspension without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.groupEBBLUR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBBLUR.Size = new System.Drawing.Size(279, 822);
            this.groupEBBLUR.TabIndex = 0;
            this.paramEBBLURBRY4.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBRY4.Caption = "Y";
            this.paramEBBLURBRY4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBRY4.Indent1 = 12;
            this.paramEBBLURBRY4.Indent2 = 17;
            this.paramEBBLURBRY4.Indent3 = 220;
            this.paramEBBLURBRY4.Location = new System.Drawing.Point(2, 439);
            this.paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            this.paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBRY4.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY4;
            this.paramEBBLURBRY4.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURBRY4.TabIndex = 7;
            this.paramEBBLURBRX4.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBRX4.Caption = "X";
            this.paramEBBLURBRX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBRX4.Indent1 = 12;
            this.paramEBBLURBRX4.Indent2 = 17;
            this.paramEBBLURBRX4.Indent3 = 220;
            this.paramEBBLURBRX4.Location = new System.Drawing.Point(2, 401);
            this.paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            this.paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBRX4.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX4;
            this.paramEBBLURBRX4.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURBRX4.TabIndex = 6;
            this.headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURBR.Caption = "Lower-Right Point";
            this.headingEBBLURBR.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBR.Image")));
            this.headingEBBLURBR.Indent1 = 3;
            this.headingEBBLURBR.Indent2 = 0;
            this.headingEBBLURBR.Location = new System.Drawing.Point(2, 369);
            this.headingEBBLURBR.Name = "headingEBBLURBR";
            this.headingEBBLURBR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURBR.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLURBR.TabIndex = 9;
            this.headingEBBLURBR.TabStop = false;
            this.paramEBBLURBLY3.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBLY3.Caption = "Y";
            this.paramEBBLURBLY3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBLY3.Indent1 = 12;
            this.paramEBBLURBLY3.Indent2 = 17;
            this.paramEBBLURBLY3.Indent3 = 220;
            this.paramEBBLURBLY3.Location = new System.Drawing.Point(2, 319);
            this.paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            this.paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBLY3.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY3;
            this.paramEBBLURBLY3.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURBLY3.TabIndex = 5;
            this.paramEBBLURBLX3.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBLX3.Caption = "X";
            this.paramEBBLURBLX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBLX3.Indent1 = 12;
            this.paramEBBLURBLX3.Indent2 = 17;
            this.paramEBBLURBLX3.Indent3 = 220;
            this.paramEBBLURBLX3.Location = new System.Drawing.Point(2, 281);
            this.paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            this.paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBLX3.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX3;
            this.paramEBBLURBLX3.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURBLX3.TabIndex = 4;
            this.headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURBL.Caption = "Lower-Left Point";
            this.headingEBBLURBL.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBL.Image")));
            this.headingEBBLURBL.Indent1 = 3;
            this.headingEBBLURBL.Indent2 = 0;
            this.headingEBBLURBL.Location = new System.Drawing.Point(2, 249);
            this.headingEBBLURBL.Name = "headingEBBLURBL";
            this.headingEBBLURBL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURBL.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLURBL.TabIndex = 6;
            this.headingEBBLURBL.TabStop = false;
            this.paramEBBLURTRY2.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTRY2.Caption = "Y";
            this.paramEBBLURTRY2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTRY2.Indent1 = 12;
            this.paramEBBLURTRY2.Indent2 = 17;
            this.paramEBBLURTRY2.Indent3 = 220;
            this.paramEBBLURTRY2.Location = new System.Drawing.Point(2, 199);
            this.paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            this.paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTRY2.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY2;
            this.paramEBBLURTRY2.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURTRY2.TabIndex = 3;
            this.paramEBBLURTRX2.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTRX2.Caption = "X";
            this.paramEBBLURTRX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTRX2.Indent1 = 12;
            this.paramEBBLURTRX2.Indent2 = 17;
            this.paramEBBLURTRX2.Indent3 = 220;
            this.paramEBBLURTRX2.Location = new System.Drawing.Point(2, 161);
            this.paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            this.paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTRX2.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX2;
            this.paramEBBLURTRX2.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURTRX2.TabIndex = 2;
            this.headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUTTR.Caption = "Upper-Right Point";
            this.headingEBBLUTTR.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUTTR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUTTR.Image")));
            this.headingEBBLUTTR.Indent1 = 3;
            this.headingEBBLUTTR.Indent2 = 0;
            this.headingEBBLUTTR.Location = new System.Drawing.Point(2, 129);
            this.headingEBBLUTTR.Name = "headingEBBLUTTR";
            this.headingEBBLUTTR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUTTR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUTTR.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLUTTR.TabIndex = 3;
            this.headingEBBLUTTR.TabStop = false;
            this.paramEBBLURTLY1.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTLY1.Caption = "Y";
            this.paramEBBLURTLY1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTLY1.Indent1 = 12;
            this.paramEBBLURTLY1.Indent2 = 17;
            this.paramEBBLURTLY1.Indent3 = 220;
            this.paramEBBLURTLY1.Location = new System.Drawing.Point(2, 79);
            this.paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            this.paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTLY1.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY1;
            this.paramEBBLURTLY1.Size = new System.Drawing.Size(275, 50);
            this.paramEBBLURTLY1.TabIndex = 1;
            this.paramEBBLURTLX1.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTLX1.Caption = "X";
            this.paramEBBLURTLX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTLX1.Indent1 = 12;
            this.paramEBBLURTLX1.Indent2 = 17;
            this.paramEBBLURTLX1.Indent3 = 220;
            this.paramEBBLURTLX1.Location = new System.Drawing.Point(2, 41);
            this.paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            this.paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTLX1.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX1;
            this.paramEBBLURTLX1.Size = new System.Drawing.Size(275, 38);
            this.paramEBBLURTLX1.TabIndex = 0;
            this.headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURTL.Caption = "Upper-Left Point";
            this.headingEBBLURTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURTL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURTL.Image")));
            this.headingEBBLURTL.Indent1 = 3;
            this.headingEBBLURTL.Indent2 = 0;
            this.headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
            this.headingEBBLURTL.Name = "headingEBBLURTL";
            this.headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURTL.Size = new System.Drawing.Size(275, 32);
            this.headingEBBLURTL.TabIndex = 0;
            this.headingEBBLURTL.TabStop = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.ResumeLayout(false);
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
            this.taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.taskPaneBlanking.ResumeLayout(false);
            this.groupBlanking.ResumeLayout(false);
            this.taskPane3D.ResumeLayout(false);
            this.group3D.ResumeLayout(false);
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
            this.ResumeLayout(false);
        }
  }
}
