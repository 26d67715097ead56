/*
 * Sets up the color, clock, blanking and 3D controls, then ends initialization and resumes layout.
 */
#pragma warning disable 1591

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
	partial class TasksControl
	{
		private void InitializeComponentPart7() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.paramColorSpace.Caption = "Color Space";
			this.paramColorSpace.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramColorSpace.Indent1  = 12;
			this.paramColorSpace.Indent2  = 130;
			this.paramColorSpace.Indent3  = 248;
			this.paramColorSpace.Location  = new System.Drawing.Point(2, 41);
			this.paramColorSpace.Name  = "paramColorSpace";
			this.paramColorSpace.Parameter  = DRATEREX.Tools.ProjectorCommand.ColorSpace;
			this.paramColorSpace.Size  = new System.Drawing.Size(275, 27);
			this.paramColorSpace.TabIndex  = 0;
			this.paramColorSpace.ValueEnum  = 0;
			// 
			// headingColor
			// 
			this.headingColor.BackColor  = System.Drawing.Color.Transparent;
			this.headingColor.Caption  = "Color Settings";
			this.headingColor.Dock  = System.Windows.Forms.DockStyle.Top;
			this.headingColor.Font  = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingColor.Image  = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
			this.headingColor.Indent1  = 3;
			this.headingColor.Indent2  = 0;
			this.headingColor.Location  = new System.Drawing.Point(2, 9);
			this.headingColor.Name  = "headingColor";
			this.headingColor.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingColor.SeperatorColor  = System.Drawing.SystemColors.ControlDark;
			this.headingColor.Size  = new System.Drawing.Size(275, 32);
			this.headingColor.TabIndex  = 0;
			this.headingColor.TabStop  = false;
			this.headingColor.ValueEnum  = 0;
			// 
			// taskPaneClockAdjust
			// 
			this.taskPaneClockAdjust.Controls.Add(this.groupClockAdjust);
			this.taskPaneClockAdjust.Dock  = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneClockAdjust.Location  = new System.Drawing.Point(0, 0);
			this.taskPaneClockAdjust.Name  = "taskPaneClockAdjust";
			this.taskPaneClockAdjust.Size  = new System.Drawing.Size(279, 822);
			this.taskPaneClockAdjust.TabIndex  = 37;
			this.taskPaneClockAdjust.Visible  = false;
			// 
			// groupClockAdjust
			// 
			this.groupClockAdjust.AutoScroll  = true;
			this.groupClockAdjust.Controls.Add(this.paramClockTimeZone);
			this.groupClockAdjust.Controls.Add(this.paramClockTime);
			this.groupClockAdjust.Controls.Add(this.paramClockDate);
			this.groupClockAdjust.Controls.Add(this.headingClockAdjust);
			this.groupClockAdjust.Dock  = System.Windows.Forms.DockStyle.Fill;
			this.groupClockAdjust.Location  = new System.Drawing.Point(0, 0);
			this.groupClockAdjust.Name  = "groupClockAdjust";
			this.groupClockAdjust.Padding  = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupClockAdjust.Size  = new System.Drawing.Size(279, 822);
			this.groupClockAdjust.TabIndex  = 0;
			// 
			// paramClockTimeZone
			// 
			this.paramClockTimeZone.Caption = "Time Zone";
			this.paramClockTimeZone.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramClockTimeZone.Indent1  = 12;
			this.paramClockTimeZone.Indent2  = 125;
			this.paramClockTimeZone.Indent3  = 230;
			this.paramClockTimeZone.Location  = new System.Drawing.Point(2, 95);
			this.paramClockTimeZone.Name  = "paramClockTimeZone";
			this.paramClockTimeZone.NUDIncrement  = new decimal(new int[] {1, 0, 0, 0});
			this.paramClockTimeZone.Parameter  = DRATEREX.Tools.ProjectorCommand.TimeZone;
			this.paramClockTimeZone.Size  = new System.Drawing.Size(275, 24);
			this.paramClockTimeZone.TabIndex  = 25;
			this.paramClockTimeZone.ValueEnum  = 0;
			this.paramClockTime.Caption  = "Time";
			this.paramClockTime.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramClockTime.Indent1  = 12;
			this.paramClockTime.Indent2  = 130;
			this.paramClockTime.Location  = new System.Drawing.Point(2, 68);
			this.paramClockTime.Name  = "paramClockTime";
			this.paramClockTime.Parameter  = DRATEREX.Tools.ProjectorCommand.Time;
			this.paramClockTime.Size  = new System.Drawing.Size(275, 27);
			this.paramClockTime.TabIndex  = 24;
			this.paramClockTime.ValueEnum  = 0;
			this.paramClockDate.Caption  = "Date";
			this.paramClockDate.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramClockDate.Indent1  = 12;
			this.paramClockDate.Indent2  = 130;
			this.paramClockDate.Location  = new System.Drawing.Point(2, 41);
			this.paramClockDate.Name  = "paramClockDate";
			this.paramClockDate.Parameter  = DRATEREX.Tools.ProjectorCommand.Date;
			this.paramClockDate.Size  = new System.Drawing.Size(275, 27);
			this.paramClockDate.TabIndex  = 23;
			this.paramClockDate.ValueEnum  = 0;
			this.headingClockAdjust.BackColor  = System.Drawing.Color.Transparent;
			this.headingClockAdjust.Caption  = "Clock Adjust";
			this.headingClockAdjust.Dock  = System.Windows.Forms.DockStyle.Top;
			this.headingClockAdjust.Font  = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingClockAdjust.Image  = ((System.Drawing.Image)(resources.GetObject("headingClockAdjust.Image")));
			this.headingClockAdjust.Indent1  = 3;
			this.headingClockAdjust.Indent2  = 0;
			this.headingClockAdjust.Location  = new System.Drawing.Point(2, 9);
			this.headingClockAdjust.Name  = "headingClockAdjust";
			this.headingClockAdjust.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingClockAdjust.SeperatorColor  = System.Drawing.SystemColors.ControlDark;
			this.headingClockAdjust.Size  = new System.Drawing.Size(275, 32);
			this.headingClockAdjust.TabIndex  = 21;
			this.headingClockAdjust.ValueEnum  = 0;
			// 
			// taskPaneBlanking
			// 
			this.taskPaneBlanking.Controls.Add(this.groupBlanking);
			this.taskPaneBlanking.Dock  = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneBlanking.Location  = new System.Drawing.Point(0, 0);
			this.taskPaneBlanking.Name  = "taskPaneBlanking";
			this.taskPaneBlanking.Size  = new System.Drawing.Size(279, 822);
			this.taskPaneBlanking.TabIndex  = 24;
			this.taskPaneBlanking.Visible  = false;
			// 
			// groupBlanking
			// 
			this.groupBlanking.AutoScroll  = true;
			this.groupBlanking.Controls.Add(this.buttonBlankingReset);
			this.groupBlanking.Controls.Add(this.paramBlankingR);
			this.groupBlanking.Controls.Add(this.paramBlankingL);
			this.groupBlanking.Controls.Add(this.paramBlankingB);
			this.groupBlanking.Controls.Add(this.paramBlankingT);
			this.groupBlanking.Controls.Add(this.headingBlanking);
			this.groupBlanking.Dock  = System.Windows.Forms.DockStyle.Fill;
			this.groupBlanking.Location  = new System.Drawing.Point(0, 0);
			this.groupBlanking.Name  = "groupBlanking";
			this.groupBlanking.Padding  = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupBlanking.Size  = new System.Drawing.Size(279, 822);
			this.groupBlanking.TabIndex  = 0;
			// 
			// buttonBlankingReset
			// 
			this.buttonBlankingReset.ButtonAlignment  = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonBlankingReset.ButtonWidth = 78;
			this.buttonBlankingReset.Caption = "Reset";
			this.buttonBlankingReset.Dock  = System.Windows.Forms.DockStyle.Top;
			this.buttonBlankingReset.Indent1  = 6;
			this.buttonBlankingReset.Indent2 = 0;
			this.buttonBlankingReset.Location  = new System.Drawing.Point(2, 217);
			this.buttonBlankingReset.Name  = "buttonBlankingReset";
			this.buttonBlankingReset.Size  = new System.Drawing.Size(275, 30);
			this.buttonBlankingReset.TabIndex  = 5;
			this.buttonBlankingReset.ValueEnum  = 0;
			this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
			// 
			// paramBlankingR
			// 
			this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingR.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingR.Indent1  = 12;
			this.paramBlankingR.Indent2  = 17;
			this.paramBlankingR.Indent3  = 225;
			this.paramBlankingR.Location  = new System.Drawing.Point(2, 173);
			this.paramBlankingR.Name  = "paramBlankingR";
			this.paramBlankingR.NUDIncrement  = new decimal(new int[] {1, 0, 0, 0});
			this.paramBlankingR.Parameter  = DRATEREX.Tools.ProjectorCommand.BlankingRight;
			this.paramBlankingR.Size  = new System.Drawing.Size(275, 44);
			this.paramBlankingR.TabIndex  = 4;
			this.paramBlankingR.ValueEnum  = 0;
			// 
			// paramBlankingL
			// 
			this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingL.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingL.Indent1  = 12;
			this.paramBlankingL.Indent2  = 17;
			this.paramBlankingL.Indent3  = 225;
			this.paramBlankingL.Location  = new System.Drawing.Point(2, 129);
			this.paramBlankingL.Name  = "paramBlankingL";
			this.paramBlankingL.NUDIncrement  = new decimal(new int[] {1, 0, 0, 0});
			this.paramBlankingL.Parameter  = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
			this.paramBlankingL.Size  = new System.Drawing.Size(275, 44);
			this.paramBlankingL.TabIndex  = 3;
			this.paramBlankingL.ValueEnum  = 0;
			// 
			// paramBlankingB
			// 
			this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingB.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingB.Indent1  = 12;
			this.paramBlankingB.Indent2  = 17;
			this.paramBlankingB.Indent3  = 225;
			this.paramBlankingB.Location  = new System.Drawing.Point(2, 85);
			this.paramBlankingB.Name  = "paramBlankingB";
			this.paramBlankingB.NUDIncrement  = new decimal(new int[] {1, 0, 0, 0});
			this.paramBlankingB.Parameter  = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
			this.paramBlankingB.Size  = new System.Drawing.Size(275, 44);
			this.paramBlankingB.TabIndex  = 2;
			this.paramBlankingB.ValueEnum  = 0;
			// 
			// paramBlankingT
			// 
			this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingT.Dock  = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingT.Indent1  = 12;
			this.paramBlankingT.Indent2  = 17;
			this.paramBlankingT.Indent3  = 225;
			this.paramBlankingT.Location  = new System.Drawing.Point(2, 41);
			this.paramBlankingT.Name  = "paramBlankingT";
			this.paramBlankingT.NUDIncrement  = new decimal(new int[] {1, 0, 0, 0});
			this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
			this.paramBlankingT.Size  = new System.Drawing.Size(275, 44);
			this.paramBlankingT.TabIndex  = 1;
			this.paramBlankingT.ValueEnum  = 0;
			// 
			// headingBlanking
			// 
			this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
			this.headingBlanking.Caption = "Blanking";
			this.headingBlanking.Dock  = System.Windows.Forms.DockStyle.Top;
			this.headingBlanking.Font  = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingBlanking.Image  = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			this.headingBlanking.Indent1  = 3;
			this.headingBlanking.Indent2 = 0;
			this.headingBlanking.Location  = new System.Drawing.Point(2, 9);
			this.headingBlanking.Name  = "headingBlanking";
			this.headingBlanking.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingBlanking.SeperatorColor  = System.Drawing.SystemColors.ControlDark;
			this.headingBlanking.Size  = new System.Drawing.Size(275, 32);
			this.headingBlanking.TabIndex  = 0;
			this.headingBlanking.ValueEnum  = 0;
			// 
			// taskPane3D
			// 
			this.taskPane3D.Controls.Add(this.group3D);
			this.taskPane3D.Dock  = System.Windows.Forms.DockStyle.Fill;
			this.taskPane3D.Location  = new System.Drawing.Point(0, 0);
			this.taskPane3D.Name  = "taskPane3D";
			this.taskPane3D.Size  = new System.Drawing.Size(279, 822);
			this.taskPane3D.TabIndex  = 8;
			// 
			// group3D
			// 
			this.group3D.AutoScroll  = true;
			this.group3D.Controls.Add(this.param3DSyncDelay);
			this.group3D.Controls.Add(this.param3DEmitterOutControl);
			this.group3D.Controls.Add(this.param3DEyeSwap);
			this.group3D.Controls.Add(this.param3DDarktime);
			this.group3D.Controls.Add(this.heading3DConfig);
			this.group3D.Controls.Add(this.param3DFormat);
			this.group3D.Controls.Add(this.heading3DEnabled);
			this.group3D.Dock  = System.Windows.Forms.DockStyle.Fill;
			this.group3D.Location  = new System.Drawing.Point(0, 0);
			this.group3D.Name  = "group3D";
			this.group3D.Padding  = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.group3D.Size  = new System.Drawing.Size(279, 822);
			this.group3D.TabIndex  = 0;
			// 
			// param3DSyncDelay
			// 
			this.param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
			this.param3DSyncDelay.Caption = "Sync offset";
			this.param3DSyncDelay.Dock  = System.Windows.Forms.DockStyle.Top;
			this.param3DSyncDelay.Indent1  = 12;
			this.param3DSyncDelay.Indent2  = 17;
			this.param3DSyncDelay.Indent3  = 220;
			this.param3DSyncDelay.Location  = new System.Drawing.Point(2, 204);
			this.param3DSyncDelay.Name  = "param3DSyncDelay";
			this.param3DSyncDelay.NUDIncrement  = new decimal(new int[] {1, 0, 0, 0});
			this.param3DSyncDelay.Parameter  = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
			this.param3DSyncDelay.Size  = new System.Drawing.Size(275, 47);
			this.param3DSyncDelay.TabIndex  = 6;
			this.param3DSyncDelay.ValueEnum  = 0;
			// 
			// param3DEmitterOutControl
			// 
			this.param3DEmitterOutControl.Caption = "Sync reference";
			this.param3DEmitterOutControl.Dock  = System.Windows.Forms.DockStyle.Top;
			this.param3DEmitterOutControl.Enabled  = false;
			this.param3DEmitterOutControl.Indent1  = 12;
			this.param3DEmitterOutControl.Indent2  = 142;
			this.param3DEmitterOutControl.Indent3  = 248;
			this.param3DEmitterOutControl.Location  = new System.Drawing.Point(2, 168);
			this.param3DEmitterOutControl.Name  = "param3DEmitterOutControl";
			this.param3DEmitterOutControl.Parameter  = DRATEREX.Tools.ProjectorCommand.SyncRef3D;
			this.param3DEmitterOutControl.Size  = new System.Drawing.Size(275, 36);
			this.param3DEmitterOutControl.TabIndex  = 7;
			this.param3DEmitterOutControl.ValueEnum  = 0;
			this.param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
			this.param3DEyeSwap.Caption = "Eye swap";
			this.param3DEyeSwap.Dock  = System.Windows.Forms.DockStyle.Top;
			this.param3DEyeSwap.Indent1  = 12;
			this.param3DEyeSwap.Indent2  = 142;
			this.param3DEyeSwap.Indent3  = 248;
			this.param3DEyeSwap.Location  = new System.Drawing.Point(2, 142);
			this.param3DEyeSwap.Name  = "param3DEyeSwap";
			this.param3DEyeSwap.Parameter  = DRATEREX.Tools.ProjectorCommand.Dominance3D;
			this.param3DEyeSwap.Size  = new System.Drawing.Size(275, 26);
			this.param3DEyeSwap.TabIndex  = 5;
			this.param3DEyeSwap.ValueEnum  = 0;
			// 
			// param3DDarktime
			// 
			this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
			this.param3DDarktime.Caption = "Dark time";
			this.param3DDarktime.Dock  = System.Windows.Forms.DockStyle.Top;
			this.param3DDarktime.Indent1  = 12;
			this.param3DDarktime.Indent2  = 142;
			this.param3DDarktime.Indent3  = 248;
			this.param3DDarktime.Location  = new System.Drawing.Point(2, 116);
			this.param3DDarktime.Name  = "param3DDarktime";
			this.param3DDarktime.Parameter  = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
			this.param3DDarktime.Size  = new System.Drawing.Size(275, 26);
			this.param3DDarktime.TabIndex  = 4;
			this.param3DDarktime.ValueEnum  = 0;
			// 
			// heading3DConfig
			// 
			this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
			this.heading3DConfig.Caption = "3D Config";
			this.heading3DConfig.Dock  = System.Windows.Forms.DockStyle.Top;
			this.heading3DConfig.Font  = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading3DConfig.Image  = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
			this.heading3DConfig.Indent1  = 3;
			this.heading3DConfig.Indent2  = 0;
			this.heading3DConfig.Location  = new System.Drawing.Point(2, 84);
			this.heading3DConfig.Name  = "heading3DConfig";
			this.heading3DConfig.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3DConfig.SeperatorColor  = System.Drawing.SystemColors.ControlDark;
			this.heading3DConfig.Size  = new System.Drawing.Size(275, 32);
			this.heading3DConfig.TabIndex  = 2;
			this.heading3DConfig.TabStop  = false;
			this.heading3DConfig.ValueEnum  = 0;
			// 
			// param3DFormat
			// 
			this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
			this.param3DFormat.Caption = "Format";
			this.param3DFormat.Dock  = System.Windows.Forms.DockStyle.Top;
			this.param3DFormat.Indent1  = 12;
			this.param3DFormat.Indent2  = 142;
			this.param3DFormat.Indent3  = 248;
			this.param3DFormat.Location  = new System.Drawing.Point(2, 41);
			this.param3DFormat.Name  = "param3DFormat";
			this.param3DFormat.Parameter  = DRATEREX.Tools.ProjectorCommand.Format3D;
			this.param3DFormat.Size  = new System.Drawing.Size(275, 43);
			this.param3DFormat.TabIndex  = 2;
			this.param3DFormat.ValueEnum  = 0;
			// 
			// heading3DEnabled
			// 
			this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
			this.heading3DEnabled.Caption = "3D Mode";
			this.heading3DEnabled.Dock  = System.Windows.Forms.DockStyle.Top;
			this.heading3DEnabled.Font  = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading3DEnabled.Image  = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
			this.heading3DEnabled.Indent1  = 3;
			this.heading3DEnabled.Indent2  = 0;
			this.heading3DEnabled.Location  = new System.Drawing.Point(2, 9);
			this.heading3DEnabled.Name  = "heading3DEnabled";
			this.heading3DEnabled.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3DEnabled.SeperatorColor  = System.Drawing.SystemColors.ControlDark;
			this.heading3DEnabled.Size  = new System.Drawing.Size(275, 32);
			this.heading3DEnabled.TabIndex  = 0;
			this.heading3DEnabled.ValueEnum  = 0;
			// 
			// TasksControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor  = System.Drawing.SystemColors.Control;
			this.Controls.Add((System.Windows.Forms.Control)this.panelGroupContainer);
			this.Font  = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name  = "TasksControl";
			this.Size  = new System.Drawing.Size(279, 822);
			this.panelGroupContainer.ResumeLayout(false);
			this.taskPanePower.ResumeLayout(false);
			this.groupPower.ResumeLayout(false);
			this.taskPaneEB.ResumeLayout(false);
			this.groupEB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBGamma)).EndInit();
			this.expandableContainerEBGamma.ResumeLayout(false);
			this.expandableContainerEBGamma.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBStart)).EndInit();
			this.expandableContainerEBStart.ResumeLayout(false);
			this.expandableContainerEBStart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
			this.expandableContainerEBBLURGB.ResumeLayout(false);
			this.expandableContainerEBBLURGB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
			this.expandableContainerEBBLU.ResumeLayout(false);
			this.expandableContainerEBBLU.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
			this.expandableContainerEBWidth.ResumeLayout(false);
			this.expandableContainerEBWidth.PerformLayout();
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
			this.taskPaneHome.ResumeLayout(false);
			this.groupTasks.ResumeLayout(false);
			this.taskPaneMaskSetup.ResumeLayout(false);
			this.groupMaskSetup.ResumeLayout(false);
			this.taskPaneSetup.ResumeLayout(false);
			this.groupSetup.ResumeLayout(false);
			this.taskPaneIR.ResumeLayout(false);
			this.groupIR.ResumeLayout(false);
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
			this.taskPaneGeometry.ResumeLayout(false);
			this.groupGeometry.ResumeLayout(false);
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
			this.taskPanePresets.ResumeLayout(false);
			this.groupPresets.ResumeLayout(false);
			this.taskPanePIP.ResumeLayout(false);
			this.parameterGroupPIP.ResumeLayout(false);
			this.taskPaneOSD.ResumeLayout(false);
			this.paramGroupOSDSettings.ResumeLayout(false);
			this.taskPaneNetworkSetup.ResumeLayout(false);
			this.groupNetworkSetup.ResumeLayout(false);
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
			this.taskPaneInput.ResumeLayout(false);
			this.groupInput.ResumeLayout(false);
			this.taskPaneInformation.ResumeLayout(false);
			this.groupInformation.ResumeLayout(false);
			this.taskPaneImage.ResumeLayout(false);
			this.groupImage.ResumeLayout(false);
			this.taskPaneErrorInformation.ResumeLayout(false);
			this.groupErrorInformation.ResumeLayout(false);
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
#pragma warning restore 1591
