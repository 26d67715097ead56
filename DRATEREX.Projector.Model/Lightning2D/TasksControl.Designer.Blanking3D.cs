/*
 * Sets up the blanking and 3D parameter rows, each tied to a projector command, then resumes
 * layout and ends initialization on every page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning2D
{
    /// <summary>
    /// Control for dynamic taskbar control
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// With top docking, the control added last shows first, so heading3DEnabled appears at the
        /// top. The ResumeLayout and EndInit calls must stay after all property settings.
        /// </summary>
        void InitializeComponentPart6()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

			// 
			// paramBlankingT
			// 
			paramBlankingT.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlankingTop;
			paramBlankingT.Size = new global::System.Drawing.Size(275, 44);
			paramBlankingT.TabIndex = 1;
			// 
			// paramBlankingEnable
			// 
			paramBlankingEnable.BackColor = global::System.Drawing.Color.Transparent;
			paramBlankingEnable.Dock = global::System.Windows.Forms.DockStyle.Top;
			paramBlankingEnable.Indent1 = 16;
			paramBlankingEnable.Indent2 = 0;
			paramBlankingEnable.Location = new global::System.Drawing.Point(2, 41);
			paramBlankingEnable.Name = "paramBlankingEnable";
			paramBlankingEnable.Parameter = global::DRATEREX.Tools.ProjectorCommand.BlankingEnable;
			paramBlankingEnable.Size = new global::System.Drawing.Size(275, 36);
			paramBlankingEnable.TabIndex = 0;
			// 
			// headingBlanking
			// 
			headingBlanking.BackColor = global::System.Drawing.Color.Transparent;
			headingBlanking.Caption = "Blanking";
			headingBlanking.Dock = global::System.Windows.Forms.DockStyle.Top;
			headingBlanking.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			headingBlanking.Image = ((global::System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			headingBlanking.Indent1 = 3;
			headingBlanking.Indent2 = 0;
			headingBlanking.Location = new global::System.Drawing.Point(2, 9);
			headingBlanking.Name = "headingBlanking";
			headingBlanking.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			headingBlanking.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			headingBlanking.Size = new global::System.Drawing.Size(275, 32);
			headingBlanking.TabIndex = 0;
			// 
			// taskPane3D
			// 
			taskPane3D.Controls.Add(group3D);
			taskPane3D.Dock = global::System.Windows.Forms.DockStyle.Fill;
			taskPane3D.Location = new Point(0, 0);
			taskPane3D.Name = "taskPane3D";
			taskPane3D.Size = new global::System.Drawing.Size(279, 822);
			taskPane3D.TabIndex = 8;
			// 
			// group3D
			// 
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
			group3D.Dock = global::System.Windows.Forms.DockStyle.Fill;
			group3D.Location = new global::System.Drawing.Point(0, 0);
			group3D.Name = "group3D";
			group3D.Padding = new global::System.Windows.Forms.Padding(2, 9, 2, 2);
			group3D.Size = new global::System.Drawing.Size(279, 822);
			group3D.TabIndex = 0;
			// 
			// param3DSourceDominance
			// 
			param3DSourceDominance.BackColor = global::System.Drawing.Color.Transparent;
			param3DSourceDominance.Caption = "Source dominance";
			param3DSourceDominance.Dock = global::System.Windows.Forms.DockStyle.Top;
			param3DSourceDominance.Indent1 = 12;
			param3DSourceDominance.Indent2 = 142;
			param3DSourceDominance.Indent3 = 248;
			param3DSourceDominance.Location = new global::System.Drawing.Point(2, 275);
			param3DSourceDominance.Name = "param3DSourceDominance";
			param3DSourceDominance.Parameter = global::DRATEREX.Tools.ProjectorCommand.Dominance3D;
			param3DSourceDominance.Size = new global::System.Drawing.Size(275, 49);
			param3DSourceDominance.TabIndex = 5;
			// 
			// param3DSyncPolarity
			// 
			param3DSyncPolarity.BackColor = global::System.Drawing.Color.Transparent;
			param3DSyncPolarity.Caption = "Sync polarity";
			param3DSyncPolarity.Dock = global::System.Windows.Forms.DockStyle.Top;
			param3DSyncPolarity.Indent1 = 12;
			param3DSyncPolarity.Indent2 = 142;
			param3DSyncPolarity.Indent3 = 248;
			param3DSyncPolarity.Location = new global::System.Drawing.Point(2, 247);
			param3DSyncPolarity.Name = "param3DSyncPolarity";
			param3DSyncPolarity.Parameter = global::DRATEREX.Tools.ProjectorCommand.SynchPolarity3D;
			param3DSyncPolarity.Size = new global::System.Drawing.Size(275, 28);
			param3DSyncPolarity.TabIndex = 7;
			// 
			// param3DSyncOffset
			// 
			param3DSyncOffset.BackColor = global::System.Drawing.Color.Transparent;
			param3DSyncOffset.Caption = "Sync offset";
			param3DSyncOffset.Dock = global::System.Windows.Forms.DockStyle.Top;
			param3DSyncOffset.Indent1 = 12;
			param3DSyncOffset.Indent2 = 17;
			param3DSyncOffset.Indent3 = 220;
			param3DSyncOffset.Location = new global::System.Drawing.Point(2, 200);
			param3DSyncOffset.Name = "param3DSyncOffset";
			param3DSyncOffset.NUDIncrement = new global::System.Decimal(new int[] {
			1,
			0,
			0,
			0});
			param3DSyncOffset.Parameter = global::DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
			param3DSyncOffset.Size = new global::System.Drawing.Size(275, 47);
			param3DSyncOffset.TabIndex = 6;
			// 
			// param3DDarktime
			// 
			param3DDarktime.BackColor = global::System.Drawing.Color.Transparent;
			param3DDarktime.Caption = "Dark time";
			param3DDarktime.DisplayNames = new string[] {
        "Minimum",
        "650 µs",
        "1300 µs",
        "7500 µs"};
			param3DDarktime.Dock = global::System.Windows.Forms.DockStyle.Top;
			param3DDarktime.Indent1 = global::DRATEREX.Projector.Model.Lightning2D.TasksControl.EBMASK_M;
			param3DDarktime.Indent2 = 142;
			param3DDarktime.Indent3 = 248;
			param3DDarktime.Location = new global::System.Drawing.Point(2, 165);
			param3DDarktime.Name = "param3DDarktime";
			param3DDarktime.Parameter = global::DRATEREX.Tools.ProjectorCommand.DarkTime3D;
			param3DDarktime.Size = new global::System.Drawing.Size(275, 35);
			param3DDarktime.TabIndex = 4;
			// 
			// param3DFormat
			// 
			param3DFormat.BackColor = global::System.Drawing.Color.Transparent;
			param3DFormat.Caption = "Format";
			param3DFormat.Dock = global::System.Windows.Forms.DockStyle.Top;
			param3DFormat.Indent1 = 12;
			param3DFormat.Indent2 = 142;
			param3DFormat.Indent3 = 248;
			param3DFormat.Location = new global::System.Drawing.Point(2, 137);
			param3DFormat.Name = "param3DFormat";
			param3DFormat.Parameter = global::DRATEREX.Tools.ProjectorCommand.Format3D;
			param3DFormat.Size = new global::System.Drawing.Size(275, 28);
			param3DFormat.TabIndex = 2;
			// 
			// param3DFrameRate
			// 
			param3DFrameRate.BackColor = global::System.Drawing.Color.Transparent;
			param3DFrameRate.Caption = "Frame rate multiplier";
			param3DFrameRate.Dock = global::System.Windows.Forms.DockStyle.Top;
			param3DFrameRate.Indent1 = 12;
			param3DFrameRate.Indent2 = 142;
			param3DFrameRate.Indent3 = 248;
			param3DFrameRate.Location = new global::System.Drawing.Point(2, 109);
			param3DFrameRate.Name = "param3DFrameRate";
			param3DFrameRate.Parameter = global::DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
			param3DFrameRate.Size = new global::System.Drawing.Size(275, 28);
			param3DFrameRate.TabIndex = 1;
			// 
			// heading3DConfig
			// 
			heading3DConfig.BackColor = global::System.Drawing.Color.Transparent;
			heading3DConfig.Caption = "3D Config";
			heading3DConfig.Dock = global::System.Windows.Forms.DockStyle.Top;
			heading3DConfig.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			heading3DConfig.Image = ((global::System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
			heading3DConfig.Indent1 = 3;
			heading3DConfig.Indent2 = 0;
			heading3DConfig.Location = new global::System.Drawing.Point(2, 77);
			heading3DConfig.Name = "heading3DConfig";
			heading3DConfig.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			heading3DConfig.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			heading3DConfig.Size = new global::System.Drawing.Size(275, 32);
			heading3DConfig.TabIndex = 2;
			heading3DConfig.TabStop = false;
			// 
			// param3DEnable
			// 
			param3DEnable.BackColor = global::System.Drawing.Color.Transparent;
			param3DEnable.Caption = "Enable 3D";
			param3DEnable.Dock = global::System.Windows.Forms.DockStyle.Top;
			param3DEnable.Indent1 = 12;
			param3DEnable.Indent2 = 0;
			param3DEnable.Location = new global::System.Drawing.Point(2, 41);
			param3DEnable.Name = "param3DEnable";
			param3DEnable.Parameter = global::DRATEREX.Tools.ProjectorCommand.Enable3D;
			param3DEnable.Size = new global::System.Drawing.Size(275, 36);
			param3DEnable.TabIndex = 0;
			// 
			// heading3DEnabled
			// 
			heading3DEnabled.BackColor = global::System.Drawing.Color.Transparent;
			heading3DEnabled.Caption = "3D Mode";
			heading3DEnabled.Dock = global::System.Windows.Forms.DockStyle.Top;
			heading3DEnabled.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			heading3DEnabled.Image = ((global::System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
			heading3DEnabled.Indent1 = 3;
			heading3DEnabled.Indent2 = 0;
			heading3DEnabled.Location = new global::System.Drawing.Point(2, 9);
			heading3DEnabled.Name = "heading3DEnabled";
			heading3DEnabled.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
			heading3DEnabled.SeperatorColor = global::System.Drawing.SystemColors.ControlDark;
			heading3DEnabled.Size = new global::System.Drawing.Size(275, 32);
			heading3DEnabled.TabIndex = 0;

			//  
			// TasksControl 
			//  
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = global::System.Drawing.SystemColors.Control;
			this.Controls.Add(panelGroupContainer);
			this.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "TasksControl";
			this.Size = new global::System.Drawing.Size(279, 822);
			panelGroupContainer.ResumeLayout(false);
			taskPaneHome.ResumeLayout(false);
			groupTasks.ResumeLayout(false);
			taskPaneWarp.ResumeLayout(false);
			groupWarp.ResumeLayout(false);
			taskPaneVideoFilters.ResumeLayout(false);
			groupVideoFilters.ResumeLayout(false);
			taskPaneVGASetup.ResumeLayout(false);
			groupVGASetup.ResumeLayout(false);
			taskPaneSizePos.ResumeLayout(false);
			groupSizePos.ResumeLayout(false);
			taskPaneSetup.ResumeLayout(false);
			groupSetup.ResumeLayout(false);
			taskPanePIP.ResumeLayout(false);
			groupPIP.ResumeLayout(false);
			taskPaneNetworkSetup.ResumeLayout(false);
			groupNetworkSetup.ResumeLayout(false);
			taskPaneLens.ResumeLayout(false);
			groupLens.ResumeLayout(false);
			panelLensSaveRecall.ResumeLayout(false);
			panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nudLensMemory)).EndInit();
			panelLensMove.ResumeLayout(false);
			panelLensNudge.ResumeLayout(false);
			panelLensFocus.ResumeLayout(false);
			panelLensZoom.ResumeLayout(false);
			taskPaneLamps.ResumeLayout(false);
			groupLamps.ResumeLayout(false);
			groupLampAdvanced.ResumeLayout(false);
			groupLamp4.ResumeLayout(false);
			groupLamp3.ResumeLayout(false);
			groupLamp2.ResumeLayout(false);
			groupLamp1.ResumeLayout(false);
			taskPaneInputConfig.ResumeLayout(false);
			groupInputConfig.ResumeLayout(false);
			taskPaneInput.ResumeLayout(false);
			groupInput.ResumeLayout(false);
			taskPaneInformation.ResumeLayout(false);
			groupInformation.ResumeLayout(false);
			groupInfoLamps.ResumeLayout(false);
			group3DInformation.ResumeLayout(false);
			taskPaneImage.ResumeLayout(false);
			groupImage.ResumeLayout(false);
			taskPaneGeometry.ResumeLayout(false);
			groupGeometry.ResumeLayout(false);
			taskPaneEBWidth.ResumeLayout(false);
			groupEBWidth.ResumeLayout(false);
			taskPaneEBBLUR.ResumeLayout(false);
			groupEBBLUR.ResumeLayout(false);
			taskPaneEBBLU.ResumeLayout(false);
			groupEBBLU.ResumeLayout(false);
			taskPaneEB.ResumeLayout(false);
			groupEB.ResumeLayout(false);
			taskPaneDiagnostics.ResumeLayout(false);
			groupDiagnostics.ResumeLayout(false);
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
			taskPaneColor.ResumeLayout(false);
			groupColor.ResumeLayout(false);
			taskPaneBlanking.ResumeLayout(false);
			groupBlanking.ResumeLayout(false);
			taskPane3D.ResumeLayout(false);
			group3D.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
