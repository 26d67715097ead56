using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;

namespace DRATEREX.Projector.Model.QuadVL
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart6()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.headingGeometryPos.Caption = "Size and Position";
            this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
            this.headingGeometryPos.Indent1 = 3;
            this.headingGeometryPos.Indent2 = 0;
            this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryPos.Name = "headingGeometryPos";
            this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
            this.headingGeometryPos.TabIndex = 14;
            this.headingGeometryPos.TabStop = false;
            // 
            // taskPanePIP
            // 
            this.taskPanePIP.Controls.Add(this.groupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
            this.taskPanePIP.TabIndex = 12;
            // 
            // groupPIP
            // 
            this.groupPIP.AutoScroll = true;
            this.groupPIP.Controls.Add(this.paramPIPCustomVPosition);
            this.groupPIP.Controls.Add(this.paramPIPCustomHPosition);
            this.groupPIP.Controls.Add(this.headingPIPCustomPosition);
            this.groupPIP.Controls.Add(this.paramPIPPosition);
            this.groupPIP.Controls.Add(this.paramPIPSize);
            this.groupPIP.Controls.Add(this.headingPipSizePosition);
            this.groupPIP.Controls.Add(this.paramPIPInput);
            this.groupPIP.Controls.Add(this.paramPIPMode);
            this.groupPIP.Controls.Add(this.headingPIPSettings);
            this.groupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPIP.Location = new System.Drawing.Point(0, 0);
            this.groupPIP.Name = "groupPIP";
            this.groupPIP.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPIP.Size = new System.Drawing.Size(279, 822);
            this.groupPIP.TabIndex = 0;
            // 
            // paramPIPCustomVPosition
            // 
            this.paramPIPCustomVPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPCustomVPosition.Caption = "V-Position";
            this.paramPIPCustomVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPCustomVPosition.Indent1 = 12;
            this.paramPIPCustomVPosition.Indent2 = 17;
            this.paramPIPCustomVPosition.Indent3 = 224;
            this.paramPIPCustomVPosition.Location = new System.Drawing.Point(2, 303);
            this.paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
            this.paramPIPCustomVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPIPCustomVPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipVPosition;
            this.paramPIPCustomVPosition.Size = new System.Drawing.Size(275, 60);
            this.paramPIPCustomVPosition.TabIndex = 5;
            // 
            // paramPIPCustomHPosition
            // 
            this.paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPCustomHPosition.Caption = "H-Position";
            this.paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPCustomHPosition.Indent1 = 12;
            this.paramPIPCustomHPosition.Indent2 = 17;
            this.paramPIPCustomHPosition.Indent3 = 224;
            this.paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
            this.paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
            this.paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPIPCustomHPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipHPosition;
            this.paramPIPCustomHPosition.Size = new System.Drawing.Size(275, 44);
            this.paramPIPCustomHPosition.TabIndex = 4;
            // 
            // headingPIPCustomPosition
            // 
            this.headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPCustomPosition.Caption = "PIP Custom Position";
            this.headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPCustomPosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPCustomPosition.Image")));
            this.headingPIPCustomPosition.Indent1 = 3;
            this.headingPIPCustomPosition.Indent2 = 0;
            this.headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
            this.headingPIPCustomPosition.Name = "headingPIPCustomPosition";
            this.headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPCustomPosition.Size = new System.Drawing.Size(275, 32);
            this.headingPIPCustomPosition.TabIndex = 6;
            this.headingPIPCustomPosition.TabStop = false;
            // 
            // paramPIPPosition
            // 
            this.paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 109;
            this.paramPIPPosition.Indent3 = 248;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 177);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 50);
            this.paramPIPPosition.TabIndex = 3;
            // 
            // paramPIPSize
            // 
            this.paramPIPSize.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPSize.Caption = "Size";
            this.paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPSize.Indent1 = 12;
            this.paramPIPSize.Indent2 = 109;
            this.paramPIPSize.Indent3 = 248;
            this.paramPIPSize.Location = new System.Drawing.Point(2, 150);
            this.paramPIPSize.Name = "paramPIPSize";
            this.paramPIPSize.Parameter = DRATEREX.Tools.ProjectorCommand.PipSize;
            this.paramPIPSize.Size = new System.Drawing.Size(275, 27);
            this.paramPIPSize.TabIndex = 2;
            // 
            // headingPipSizePosition
            // 
            this.headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPipSizePosition.Caption = "PIP Size and Position";
            this.headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPipSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPipSizePosition.Image")));
            this.headingPipSizePosition.Indent1 = 3;
            this.headingPipSizePosition.Indent2 = 0;
            this.headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
            this.headingPipSizePosition.Name = "headingPipSizePosition";
            this.headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPipSizePosition.Size = new System.Drawing.Size(275, 32);
            this.headingPipSizePosition.TabIndex = 3;
            this.headingPipSizePosition.TabStop = false;
            // 
            // paramPIPInput
            // 
            this.paramPIPInput.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPInput.Caption = "Input source";
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 109;
            this.paramPIPInput.Indent3 = 248;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 68);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(275, 50);
            this.paramPIPInput.TabIndex = 1;
            // 
            // paramPIPMode
            // 
            this.paramPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPMode.Caption = "Mode";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 12;
            this.paramPIPMode.Indent2 = 109;
            this.paramPIPMode.Indent3 = 248;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 41);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size(275, 27);
            this.paramPIPMode.TabIndex = 0;
            // 
            // headingPIPSettings
            // 
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 9);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
            this.headingPIPSettings.TabIndex = 0;
            this.headingPIPSettings.TabStop = false;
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
            this.ResumeLayout(false);
		}

		#endregion
	}
}
