/*
 * Sets up the 3D, blanking, freeze and picture controls, then resumes every pane's layout.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.SuperQuadQuaralin {
  public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl {
    private void InitializeComponentPart6() {
      System.ComponentModel.ComponentResourceManager resources
        = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
      this.headingBlanking.Caption = "Blanking";
      this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingBlanking.Font = new System.Drawing.Font(
        "Segoe UI Semibold",
        9F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
      this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
      this.headingBlanking.Indent1 = 3;
      this.headingBlanking.Indent2 = 0;
      this.headingBlanking.Location = new System.Drawing.Point(2, 9);
      this.headingBlanking.Name = "headingBlanking";
      this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingBlanking.SeperatorColor
        = System.Drawing.SystemColors.ControlDark;
      this.headingBlanking.Size = new System.Drawing.Size(275, 32);
      this.headingBlanking.TabIndex = 0;
      // 
      // taskPane3D
      // 
      this.taskPane3D.Controls.Add(this.group3D);
      this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPane3D.Location = new System.Drawing.Point(0, 0);
      this.taskPane3D.Name = "taskPane3D";
      this.taskPane3D.Size = new System.Drawing.Size(279, 822);
      this.taskPane3D.TabIndex = 8;
      // 
      // group3D
      // 
      this.group3D.AutoScroll = true;
      this.group3D.Controls.Add(this.param3DSourceDominance);
      this.group3D.Controls.Add(this.param3DSyncPolarity);
      this.group3D.Controls.Add(this.param3DSyncOffset);
      this.group3D.Controls.Add(this.param3DDarktime);
      this.group3D.Controls.Add(this.param3DFormat);
      this.group3D.Controls.Add(this.param3DFrameRate);
      this.group3D.Controls.Add(this.heading3DConfig);
      this.group3D.Controls.Add(this.param3DEnable);
      this.group3D.Controls.Add(this.heading3DEnabled);
      this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
      this.group3D.Location = new System.Drawing.Point(0, 0);
      this.group3D.Name = "group3D";
      this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.group3D.Size = new System.Drawing.Size(279, 822);
      this.group3D.TabIndex = 0;
      // 
      // param3DSourceDominance
      // 
      this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
      this.param3DSourceDominance.Caption = "Source dominance";
      this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DSourceDominance.Indent1 = 12;
      this.param3DSourceDominance.Indent2 = 142;
      this.param3DSourceDominance.Indent3 = 248;
      this.param3DSourceDominance.Location = new System.Drawing.Point(2, 275);
      this.param3DSourceDominance.Name = "param3DSourceDominance";
      this.param3DSourceDominance.Parameter = ProjectorCommand.Dominance3D;
      this.param3DSourceDominance.Size = new System.Drawing.Size(275, 49);
      this.param3DSourceDominance.TabIndex = 5;
      // 
      // param3DSyncPolarity
      // 
      this.param3DSyncPolarity.BackColor = System.Drawing.Color.Transparent;
      this.param3DSyncPolarity.Caption = "Sync polarity";
      this.param3DSyncPolarity.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DSyncPolarity.Indent1 = 12;
      this.param3DSyncPolarity.Indent2 = 142;
      this.param3DSyncPolarity.Indent3 = 248;
      this.param3DSyncPolarity.Location = new System.Drawing.Point(2, 247);
      this.param3DSyncPolarity.Name = "param3DSyncPolarity";
      this.param3DSyncPolarity.Parameter
        = ProjectorCommand.SynchPolarity3D;
      this.param3DSyncPolarity.Size = new System.Drawing.Size(275, 28);
      this.param3DSyncPolarity.TabIndex = 7;
      // 
      // param3DSyncOffset
      // 
      this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
      this.param3DSyncOffset.Caption = "Sync offset";
      this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DSyncOffset.Indent1 = 12;
      this.param3DSyncOffset.Indent2 = 17;
      this.param3DSyncOffset.Indent3 = 220;
      this.param3DSyncOffset.Location = new System.Drawing.Point(2, 200);
      this.param3DSyncOffset.Name = "param3DSyncOffset";
      this.param3DSyncOffset.NUDIncrement
        = new decimal(new int[] { 1, 0, 0, 0 });
      this.param3DSyncOffset.Parameter = ProjectorCommand.SynchOffset3D;
      this.param3DSyncOffset.Size = new System.Drawing.Size(275, 47);
      this.param3DSyncOffset.TabIndex = 6;
      // 
      // param3DDarktime
      // 
      this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
      this.param3DDarktime.Caption = "Dark time";
      this.param3DDarktime.DisplayNames = new string[] {
            "Minimum",
            "650 µs",
            "1300 µs",
            "7500 µs"};
      this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DDarktime.Indent1 = 12;
      this.param3DDarktime.Indent2 = 142;
      this.param3DDarktime.Indent3 = 248;
      this.param3DDarktime.Location = new System.Drawing.Point(2, 165);
      this.param3DDarktime.Name = "param3DDarktime";
      this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
      this.param3DDarktime.Size = new System.Drawing.Size(275, 35);
      this.param3DDarktime.TabIndex = 4;
      // 
      // param3DFormat
      // 
      this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
      this.param3DFormat.Caption = "Format";
      this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DFormat.Indent1 = 12;
      this.param3DFormat.Indent2 = 142;
      this.param3DFormat.Indent3 = 248;
      this.param3DFormat.Location = new System.Drawing.Point(2, 137);
      this.param3DFormat.Name = "param3DFormat";
      this.param3DFormat.Parameter = ProjectorCommand.Format3D;
      this.param3DFormat.Size = new System.Drawing.Size(275, 28);
      this.param3DFormat.TabIndex = 2;
      // 
      // param3DFrameRate
      // 
      this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
      this.param3DFrameRate.Caption = "Frame rate multiplier";
      this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DFrameRate.Indent1 = 12;
      this.param3DFrameRate.Indent2 = 142;
      this.param3DFrameRate.Indent3 = 248;
      this.param3DFrameRate.Location = new System.Drawing.Point(2, 109);
      this.param3DFrameRate.Name = "param3DFrameRate";
      this.param3DFrameRate.Parameter
        = ProjectorCommand.FrameMultiplier3D;
      this.param3DFrameRate.Size = new System.Drawing.Size(275, 28);
      this.param3DFrameRate.TabIndex = 1;
      // 
      // heading3DConfig
      // 
      this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
      this.heading3DConfig.Caption = "3D Config";
      this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
      this.heading3DConfig.Font = new System.Drawing.Font(
        "Segoe UI Semibold",
        9F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
      this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
      this.heading3DConfig.Indent1 = 3;
      this.heading3DConfig.Indent2 = 0;
      this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
      this.heading3DConfig.Name = "heading3DConfig";
      this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.heading3DConfig.SeperatorColor
        = System.Drawing.SystemColors.ControlDark;
      this.heading3DConfig.Size = new System.Drawing.Size(275, 32);
      this.heading3DConfig.TabIndex = 2;
      this.heading3DConfig.TabStop = false;
      // 
      // param3DEnable
      // 
      this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
      this.param3DEnable.Caption = "Enable 3D";
      this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DEnable.Indent1 = 12;
      this.param3DEnable.Indent2 = 0;
      this.param3DEnable.Location = new System.Drawing.Point(2, 41);
      this.param3DEnable.Name = "param3DEnable";
      this.param3DEnable.Parameter = ProjectorCommand.Enable3D;
      this.param3DEnable.Size = new System.Drawing.Size(275, 36);
      this.param3DEnable.TabIndex = 0;
      // 
      // heading3DEnabled
      // 
      this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
      this.heading3DEnabled.Caption = "3D Mode";
      this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
      this.heading3DEnabled.Font = new System.Drawing.Font(
        "Segoe UI Semibold",
        9F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
      this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
      this.heading3DEnabled.Indent1 = 3;
      this.heading3DEnabled.Indent2 = 0;
      this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
      this.heading3DEnabled.Name = "heading3DEnabled";
      this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.heading3DEnabled.SeperatorColor
        = System.Drawing.SystemColors.ControlDark;
      this.heading3DEnabled.Size = new System.Drawing.Size(275, 32);
      this.heading3DEnabled.TabIndex = 0;
      // 
      // paramFreeze
      // 
      this.paramFreeze.Caption = "Freeze";
      this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramFreeze.Indent1 = 17;
      this.paramFreeze.Indent2 = 0;
      this.paramFreeze.Location = new System.Drawing.Point(2, 380);
      this.paramFreeze.Name = "paramFreeze";
      this.paramFreeze.Parameter = ProjectorCommand.Freeze;
      this.paramFreeze.Size = new System.Drawing.Size(275, 34);
      this.paramFreeze.TabIndex = 12;
      // 
      // headingImagePicture
      // 
      this.headingImagePicture.BackColor = System.Drawing.Color.Transparent;
      this.headingImagePicture.Caption = "Picture";
      this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingImagePicture.Font = new System.Drawing.Font(
        "Segoe UI Semibold",
        9F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
      this.headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
      this.headingImagePicture.Indent1 = 3;
      this.headingImagePicture.Indent2 = 0;
      this.headingImagePicture.Location = new System.Drawing.Point(2, 343);
      this.headingImagePicture.Name = "headingImagePicture";
      this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
      this.headingImagePicture.SeperatorColor
        = System.Drawing.SystemColors.ControlDark;
      this.headingImagePicture.Size = new System.Drawing.Size(275, 37);
      this.headingImagePicture.TabIndex = 11;
      this.headingImagePicture.TabStop = false;
      // 
      // TasksControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.panelGroupContainer);
      this.Font
        = new System.Drawing.Font(
          "Segoe UI",
          9F,
          System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ((byte)(0)));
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
      ((System.ComponentModel.ISupportInitialize)(this
        .nudLensMemory)).EndInit();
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
      this.ResumeLayout(false);
    }
  }
}
