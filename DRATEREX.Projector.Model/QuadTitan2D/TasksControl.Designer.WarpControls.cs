/*
 * Configures the geometry rows and their headings, then resumes every pane's layout and ends
 * numeric-control initialization.
 */
#region USING_DIRECTIVES

using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;


#endregion

namespace DRATEREX.Projector.Model.QuadTitan2D
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// ResumeLayout(false) skips immediate layout passes, so the panes are laid out later.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager
				(typeof(DRATEREX.Projector.Model.QuadTitan2D.TasksControl));

			// 
			// param4CornerURX
			// 
			this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerURX.Indent1 = 12;
			this.param4CornerURX.Indent2 = 17;
			this.param4CornerURX.Indent3 = 216;
			this.param4CornerURX.Location = new System.Drawing.Point(2, 442);
			this.param4CornerURX.Name = "param4CornerURX";
			this.param4CornerURX.NUDIncrement = new decimal(new int[] {	1, 0, 0, 0});
			this.param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
			this.param4CornerURX.Size = new System.Drawing.Size(275, 38);
			this.param4CornerURX.TabIndex = 8;
			// 
			// param4CornerULY
			// 
			this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULY.Indent1 = 12;
			this.param4CornerULY.Indent2 = 17;
			this.param4CornerULY.Indent3 = 216;
			this.param4CornerULY.Location = new System.Drawing.Point(2, 404);
			this.param4CornerULY.Name = "param4CornerULY";
			this.param4CornerULY.NUDIncrement = new decimal(new int[] {	1, 0, 0, 0});
			this.param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
			this.param4CornerULY.Size = new System.Drawing.Size(275, 38);
			this.param4CornerULY.TabIndex = 7;
			// 
			// param4CornerULX
			// 
			this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULX.Indent1 = 12;
			this.param4CornerULX.Indent2 = 17;
			this.param4CornerULX.Indent3 = 216;
			this.param4CornerULX.Location = new System.Drawing.Point(2, 366);
			this.param4CornerULX.Name = "param4CornerULX";
			this.param4CornerULX.NUDIncrement = new decimal(new int[] {	1, 0, 0, 0});
			this.param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
			this.param4CornerULX.Size = new System.Drawing.Size(275, 38);
			this.param4CornerULX.TabIndex = 6;
			// 
			// headingCornerstone
			// 
			this.headingCornerstone.BackColor = System.Drawing.Color.Transparent;
			this.headingCornerstone.Caption = "Cornerstone";
			this.headingCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingCornerstone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingCornerstone.Image = ((System.Drawing.Image)(resources.GetObject("headingCornerstone.Image")));
			this.headingCornerstone.Indent1 = 2;
			this.headingCornerstone.Indent2 = 0;
			this.headingCornerstone.Location = new System.Drawing.Point(2, 334);
			this.headingCornerstone.Name = "headingCornerstone";
			this.headingCornerstone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingCornerstone.Size = new System.Drawing.Size(275, 32);
			this.headingCornerstone.TabIndex = 46;
			this.headingCornerstone.TabStop = false;
			// 
			// paramPincushion
			// 
			this.paramPincushion.BackColor = System.Drawing.Color.Transparent;
			this.paramPincushion.Caption = "Pincushion";
			this.paramPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPincushion.Indent1 = 12;
			this.paramPincushion.Indent2 = 17;
			this.paramPincushion.Indent3 = 222;
			this.paramPincushion.Location = new System.Drawing.Point(2, 284);
			this.paramPincushion.Name = "paramPincushion";
			this.paramPincushion.NUDIncrement = new decimal(new int[] {	1, 0, 0, 0});
			this.paramPincushion.Parameter = ProjectorCommand.PinBarrel;
			this.paramPincushion.Size = new System.Drawing.Size(275, 50);
			this.paramPincushion.TabIndex = 5;
			// 
			// paramRotation
			// 
			this.paramRotation.BackColor = System.Drawing.Color.Transparent;
			this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRotation.Indent1 = 12;
			this.paramRotation.Indent2 = 17;
			this.paramRotation.Indent3 = 222;
			this.paramRotation.Location = new System.Drawing.Point(2, 243);
			this.paramRotation.Name = "paramRotation";
			this.paramRotation.NUDIncrement = new decimal(new int[] {	1, 0, 0, 0});
			this.paramRotation.Parameter = ProjectorCommand.Rotation;
			this.paramRotation.Size = new System.Drawing.Size(275, 41);
			this.paramRotation.TabIndex = 4;
			// 
			// headingRotation
			// 
			this.headingRotation.BackColor = System.Drawing.Color.Transparent;
			this.headingRotation.Caption = "Rotation / Pincushion";
			this.headingRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRotation.Image = ((System.Drawing.Image)(resources.GetObject("headingRotation.Image")));
			this.headingRotation.Indent1 = 8;
			this.headingRotation.Indent2 = 0;
			this.headingRotation.Location = new System.Drawing.Point(2, 207);
			this.headingRotation.Name = "headingRotation";
			this.headingRotation.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRotation.Size = new System.Drawing.Size(275, 36);
			this.headingRotation.TabIndex = 44;
			this.headingRotation.TabStop = false;
			// 
			// paramVKeystone
			// 
			this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
			this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVKeystone.Indent1 = 12;
			this.paramVKeystone.Indent2 = 80;
			this.paramVKeystone.Indent3 = 222;
			this.paramVKeystone.Location = new System.Drawing.Point(2, 169);
			this.paramVKeystone.Name = "paramVKeystone";
			this.paramVKeystone.NUDIncrement = new decimal(new int[] {	1, 0, 0, 0});
			this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
			this.paramVKeystone.Size = new System.Drawing.Size(275, 38);
			this.paramVKeystone.TabIndex = 3;
			// 
			// paramHKeyStone
			// 
			this.paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
			this.paramHKeyStone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHKeyStone.Indent1 = 12;
			this.paramHKeyStone.Indent2 = 80;
			this.paramHKeyStone.Indent3 = 222;
			this.paramHKeyStone.Location = new System.Drawing.Point(2, 143);
			this.paramHKeyStone.Name = "paramHKeyStone";
			this.paramHKeyStone.NUDIncrement = new decimal(new int[] {	1, 0, 0, 0});
			this.paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
			this.paramHKeyStone.Size = new System.Drawing.Size(275, 26);
			this.paramHKeyStone.TabIndex = 2;
			// 
			// headingKeystone
			// 
			this.headingKeystone.BackColor = System.Drawing.Color.Transparent;
			this.headingKeystone.Caption = "Keystone";
			this.headingKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingKeystone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingKeystone.Image = ((System.Drawing.Image)(resources.GetObject("headingKeystone.Image")));
			this.headingKeystone.Indent1 = 3;
			this.headingKeystone.Indent2 = 0;
			this.headingKeystone.Location = new System.Drawing.Point(2, 111);
			this.headingKeystone.Name = "headingKeystone";
			this.headingKeystone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingKeystone.Size = new System.Drawing.Size(275, 32);
			this.headingKeystone.TabIndex = 41;
			this.headingKeystone.TabStop = false;
			// 
			// paramWarpMap
			// 
			this.paramWarpMap.BackColor = System.Drawing.Color.Transparent;
			this.paramWarpMap.Caption = "Warp map";
			this.paramWarpMap.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWarpMap.Indent1 = 12;
			this.paramWarpMap.Indent2 = 117;
			this.paramWarpMap.Indent3 = 248;
			this.paramWarpMap.Location = new System.Drawing.Point(2, 68);
			this.paramWarpMap.Name = "paramWarpMap";
			this.paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
			this.paramWarpMap.Size = new System.Drawing.Size(275, 43);
			this.paramWarpMap.TabIndex = 1;
			// 
			// paramWarpMode
			// 
			this.paramWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.paramWarpMode.Caption = "Warp mode";
			this.paramWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWarpMode.Indent1 = 12;
			this.paramWarpMode.Indent2 = 117;
			this.paramWarpMode.Indent3 = 248;
			this.paramWarpMode.Location = new System.Drawing.Point(2, 41);
			this.paramWarpMode.Name = "paramWarpMode";
			this.paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
			this.paramWarpMode.Size = new System.Drawing.Size(275, 27);
			this.paramWarpMode.TabIndex = 0;
			// 
			// headingWarpMode
			// 
			this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.headingWarpMode.Caption = "Warp Settings";
			this.headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
			this.headingWarpMode.Indent1 = 3;
			this.headingWarpMode.Indent2 = 0;
			this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
			this.headingWarpMode.Name = "headingWarpMode";
			this.headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
			this.headingWarpMode.TabIndex = 39;
			this.headingWarpMode.TabStop = false;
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
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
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
			this.taskPaneHome.ResumeLayout(false);
			this.groupTasks.ResumeLayout(false);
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
			this.taskPaneWarp.ResumeLayout(false);
			this.groupWarp.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
