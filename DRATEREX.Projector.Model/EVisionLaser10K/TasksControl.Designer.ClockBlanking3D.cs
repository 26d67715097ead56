namespace DRATEREX.Projector.Model.EVisionLaser10K
{
	using System.Drawing;
	using DRATEREX.Tools;
	using System;
	using System.Windows.Forms;
	
	
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			// Add parameters to container groupColor.
			groupColor.Controls.Add(paramColorSpace);
			groupColor.Controls.Add(headingColor);
			groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			groupColor.Location = new System.Drawing.Point(0, 0);
			groupColor.Name = "groupColor";
			groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupColor.Size = new System.Drawing.Size(279, 822);
			groupColor.TabIndex = 0;
			// 
			// linkColorLiftsAndGains
			// 
			linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
			linkColorLiftsAndGains.Caption = "Lifts and Gains";
			linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
			linkColorLiftsAndGains.Indent1 = 14;
			linkColorLiftsAndGains.Indent2 = 0;
			linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
			linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
			linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
			linkColorLiftsAndGains.TabIndex = 28;
			linkColorLiftsAndGains.ValueEnum = 0;
			linkColorLiftsAndGains.Clicked += new System.EventHandler(linkColorLiftsAndGains_Clicked);
			// 
			// linkColorManualColorMatching
			// 
			linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
			linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
			linkColorManualColorMatching.Indent1 = 14;
			linkColorManualColorMatching.Indent2 = 0;
			linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
			linkColorManualColorMatching.Name = "linkColorManualColorMatching";
			linkColorManualColorMatching.Size = new System.Drawing.Size(275, 25);
			linkColorManualColorMatching.TabIndex = 27;
			linkColorManualColorMatching.ValueEnum = 0;
			linkColorManualColorMatching.Clicked += new System.EventHandler(linkColorManualColorMatching_Clicked);
			// 
			// linkColorColorMax
			// 
			linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			linkColorColorMax.Caption = "ColorMax Settings";
			linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
			linkColorColorMax.Indent1 = 14;
			linkColorColorMax.Indent2 = 0;
			linkColorColorMax.Location = new System.Drawing.Point(2, 130);
			linkColorColorMax.Name = "linkColorColorMax";
			linkColorColorMax.Size = new System.Drawing.Size(275, 25);
			linkColorColorMax.TabIndex = 22;
			linkColorColorMax.ValueEnum = 0;
			linkColorColorMax.Clicked += new System.EventHandler(linkColorColorMax_Clicked);
			// 
			// paramColorTemp
			// 
			paramColorTemp.BackColor = System.Drawing.Color.Transparent;
			paramColorTemp.Caption = "Color temperature";
			paramColorTemp.DisplayNames = new string[] {"3200K", "5400K", "6500K", "7500K", "9300K", "Native"};
			paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorTemp.Indent1 = 12;
			paramColorTemp.Indent2 = 130;
			paramColorTemp.Indent3 = 248;
			paramColorTemp.Location = new System.Drawing.Point(2, 95);
			paramColorTemp.Name = "paramColorTemp";
			paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
			paramColorTemp.Size = new System.Drawing.Size(275, 35);
			paramColorTemp.TabIndex = 1;
			paramColorTemp.ValueEnum = 0;
			// 
			// paramColorMode
			// 
			paramColorMode.BackColor = System.Drawing.Color.Transparent;
			paramColorMode.Caption = "Color Mode";
			paramColorMode.DisplayNames = new string[] {"ColorMax", "Manual Color Matching", "Color Temperature", "Gains and Lifts"};
			paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorMode.Indent1 = 12;
			paramColorMode.Indent2 = 130;
			paramColorMode.Indent3 = 248;
			paramColorMode.Location = new System.Drawing.Point(2, 68);
			paramColorMode.Name = "paramColorMode";
			paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
			paramColorMode.Size = new System.Drawing.Size(275, 27);
			paramColorMode.TabIndex = 2;
			paramColorMode.ValueEnum = 0;
			// 
			// paramColorSpace
			// 
			paramColorSpace.BackColor = System.Drawing.Color.Transparent;
			paramColorSpace.Caption = "Color Space";
			paramColorSpace.DisplayNames = new string[] {"Auto", "YPbPr", "YCbCr", "RGB-PC", "RGB-Video"};
			paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorSpace.Indent1 = 12;
			paramColorSpace.Indent2 = 130;
			paramColorSpace.Indent3 = 248;
			paramColorSpace.Location = new System.Drawing.Point(2, 41);
			paramColorSpace.Name = "paramColorSpace";
			paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
			paramColorSpace.Size = new System.Drawing.Size(275, 27);
			paramColorSpace.TabIndex = 0;
			paramColorSpace.ValueEnum = 0;
			// 
			// headingColor
			// 
			headingColor.BackColor = System.Drawing.Color.Transparent;
			headingColor.Caption = "Color Settings";
			headingColor.Dock = System.Windows.Forms.DockStyle.Top;
			headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
			headingColor.Indent1 = 3;
			headingColor.Indent2 = 0;
			headingColor.Location = new System.Drawing.Point(2, 9);
			headingColor.Name = "headingColor";
			headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingColor.Size = new System.Drawing.Size(275, 32);
			headingColor.TabStop = false;
			headingColor.TabIndex = 0;
			headingColor.ValueEnum = 0;
			// 
			// taskPaneClockAdjust
			// 
			taskPaneClockAdjust.Controls.Add(groupClockAdjust);
			taskPaneClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneClockAdjust.Location = new System.Drawing.Point(0, 0);
			taskPaneClockAdjust.Name = "taskPaneClockAdjust";
			taskPaneClockAdjust.Size = new System.Drawing.Size(279, 822);
			taskPaneClockAdjust.TabIndex = 37;
			taskPaneClockAdjust.Visible = false;
			// 
			// groupClockAdjust
			// 
			groupClockAdjust.AutoScroll = true;
			groupClockAdjust.Controls.Add(paramClockTimeZone);
			groupClockAdjust.Controls.Add(paramClockTime);
			groupClockAdjust.Controls.Add(paramClockDate);
			groupClockAdjust.Controls.Add(headingClockAdjust);
			groupClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
			groupClockAdjust.Location = new System.Drawing.Point(0, 0);
			groupClockAdjust.Name = "groupClockAdjust";
			groupClockAdjust.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupClockAdjust.Size = new System.Drawing.Size(279, 822);
			groupClockAdjust.TabIndex = 0;
			// 
			// paramClockTimeZone
			// 
			paramClockTimeZone.Caption = "Time Zone";
			paramClockTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
			paramClockTimeZone.Indent1 = 12;
			paramClockTimeZone.Indent2 = 125;
			paramClockTimeZone.Indent3 = 230;
			paramClockTimeZone.Location = new System.Drawing.Point(2, 95);
			paramClockTimeZone.Name = "paramClockTimeZone";
			paramClockTimeZone.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			paramClockTimeZone.Parameter = DRATEREX.Tools.ProjectorCommand.TimeZone;
			paramClockTimeZone.Size = new System.Drawing.Size(275, 24);
			paramClockTimeZone.TabIndex = 25;
			paramClockTimeZone.ValueEnum = 0;
			// 
			// paramClockTime
			// 
			paramClockTime.Caption = "Time";
			paramClockTime.Dock = System.Windows.Forms.DockStyle.Top;
			paramClockTime.Indent1 = 12;
			paramClockTime.Indent2 = 130;
			paramClockTime.Location = new System.Drawing.Point(2, 68);
			paramClockTime.Name = "paramClockTime";
			paramClockTime.Parameter = DRATEREX.Tools.ProjectorCommand.Time;
			paramClockTime.Size = new System.Drawing.Size(275, 27);
			paramClockTime.TabIndex = 24;
			paramClockTime.ValueEnum = 0;
			// 
			// paramClockDate
			// 
			paramClockDate.Caption = "Date";
			paramClockDate.Dock = System.Windows.Forms.DockStyle.Top;
			paramClockDate.Indent1 = 12;
			paramClockDate.Indent2 = 130;
			paramClockDate.Location = new System.Drawing.Point(2, 41);
			paramClockDate.Name = "paramClockDate";
			paramClockDate.Parameter = DRATEREX.Tools.ProjectorCommand.Date;
			paramClockDate.Size = new System.Drawing.Size(275, 27);
			paramClockDate.TabIndex = 23;
			paramClockDate.ValueEnum = 0;
			// 
			// headingClockAdjust
			// 
			headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
			headingClockAdjust.Caption = "Clock Adjust";
			headingClockAdjust.Dock = System.Windows.Forms.DockStyle.Top;
			headingClockAdjust.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingClockAdjust.Image = ((System.Drawing.Image)(resources.GetObject("headingClockAdjust.Image")));
			headingClockAdjust.Indent1 = 3;
			headingClockAdjust.Indent2 = 0;
			headingClockAdjust.Location = new System.Drawing.Point(2, 9);
			headingClockAdjust.Name = "headingClockAdjust";
			headingClockAdjust.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingClockAdjust.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingClockAdjust.Size = new System.Drawing.Size(275, 32);
			headingClockAdjust.TabIndex = 21;
			headingClockAdjust.ValueEnum = 0;
			// 
			// taskPaneBlanking
			// 
			taskPaneBlanking.Controls.Add(groupBlanking);
			taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
			taskPaneBlanking.Name = "taskPaneBlanking";
			taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
			taskPaneBlanking.TabIndex = 24;
			taskPaneBlanking.Visible = false;
			// 
			// groupBlanking
			// 
			groupBlanking.AutoScroll = true;
			groupBlanking.Controls.Add(buttonBlankingReset);
			groupBlanking.Controls.Add(paramBlankingR);
			groupBlanking.Controls.Add(paramBlankingL);
			groupBlanking.Controls.Add(paramBlankingB);
			groupBlanking.Controls.Add(paramBlankingT);
			groupBlanking.Controls.Add(headingBlanking);
			groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBlanking.Location = new System.Drawing.Point(0, 0);
			groupBlanking.Name = "groupBlanking";
			groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupBlanking.Size = new System.Drawing.Size(279, 822);
			groupBlanking.TabIndex = 0;
			// 
			// buttonBlankingReset
			// 
			buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			buttonBlankingReset.ButtonWidth = 78;
			buttonBlankingReset.Caption = "Reset";
			buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
			buttonBlankingReset.Indent1 = 6;
			buttonBlankingReset.Indent2 = 0;
			buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
			buttonBlankingReset.Name = "buttonBlankingReset";
			buttonBlankingReset.Size = new System.Drawing.Size(275, 30);
			buttonBlankingReset.TabIndex = 5;
			buttonBlankingReset.ValueEnum = 0;
			buttonBlankingReset.Clicked += new System.EventHandler(buttonBlankingReset_Clicked);
			// 
			// paramBlankingR
			// 
			paramBlankingR.BackColor = System.Drawing.Color.Transparent;
			paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingR.Indent1 = 12;
			paramBlankingR.Indent2 = 17;
			paramBlankingR.Indent3 = 225;
			paramBlankingR.Location = new System.Drawing.Point(2, 173);
			paramBlankingR.Name = "paramBlankingR";
			paramBlankingR.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
			paramBlankingR.Size = new System.Drawing.Size(275, 44);
			paramBlankingR.TabIndex = 4;
			paramBlankingR.ValueEnum = 0;
			// 
			// paramBlankingL
			// 
			paramBlankingL.BackColor = System.Drawing.Color.Transparent;
			paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingL.Indent1 = 12;
			paramBlankingL.Indent2 = 17;
			paramBlankingL.Indent3 = 225;
			paramBlankingL.Location = new System.Drawing.Point(2, 129);
			paramBlankingL.Name = "paramBlankingL";
			paramBlankingL.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
			paramBlankingL.Size = new System.Drawing.Size(275, 44);
			paramBlankingL.TabIndex = 3;
			paramBlankingL.ValueEnum = 0;
			// 
			// paramBlankingB
			// 
			paramBlankingB.BackColor = System.Drawing.Color.Transparent;
			paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingB.Indent1 = 12;
			paramBlankingB.Indent2 = 17;
			paramBlankingB.Indent3 = 225;
			paramBlankingB.Location = new System.Drawing.Point(2, 85);
			paramBlankingB.Name = "paramBlankingB";
			paramBlankingB.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
			paramBlankingB.Size = new System.Drawing.Size(275, 44);
			paramBlankingB.TabIndex = 2;
			paramBlankingB.ValueEnum = 0;
			// 
			// paramBlankingT
			// 
			paramBlankingT.BackColor = System.Drawing.Color.Transparent;
			paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingT.Indent1 = 12;
			paramBlankingT.Indent2 = 17;
			paramBlankingT.Indent3 = 225;
			paramBlankingT.Location = new System.Drawing.Point(2, 41);
			paramBlankingT.Name = "paramBlankingT";
			paramBlankingT.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
			paramBlankingT.Size = new System.Drawing.Size(275, 44);
			paramBlankingT.TabIndex = 1;
			paramBlankingT.ValueEnum = 0;
			// 
			// headingBlanking
			// 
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
			headingBlanking.ValueEnum = 0;
			// 
			// taskPane3D
			// 
			taskPane3D.Controls.Add(group3D);
			taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPane3D.Location = new System.Drawing.Point(0, 0);
			taskPane3D.Name = "taskPane3D";
			taskPane3D.Size = new System.Drawing.Size(279, 822);
			taskPane3D.TabIndex = 8;
			// 
			// group3D
			// 
			group3D.AutoScroll = true;
			group3D.Controls.Add(param3DSyncDelay);
			group3D.Controls.Add(param3DEmitterOutControl);
			group3D.Controls.Add(param3DEyeSwap);
			group3D.Controls.Add(param3DDarktime);
			group3D.Controls.Add(param3DDLPLink);
			group3D.Controls.Add(heading3DConfig);
			group3D.Controls.Add(param3DFormat);
			group3D.Controls.Add(heading3DEnabled);
			group3D.Dock = System.Windows.Forms.DockStyle.Fill;
			group3D.Location = new System.Drawing.Point(0, 0);
			group3D.Name = "group3D";
			group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			group3D.Size = new System.Drawing.Size(279, 822);
			group3D.TabIndex = 0;
			// 
			// param3DSyncDelay
			// 
			param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
			param3DSyncDelay.Caption = "Sync offset";
			param3DSyncDelay.Dock = System.Windows.Forms.DockStyle.Top;
			param3DSyncDelay.Indent1 = 12;
			param3DSyncDelay.Indent2 = 17;
			param3DSyncDelay.Indent3 = 220;
			param3DSyncDelay.Location = new System.Drawing.Point(2, 226);
			param3DSyncDelay.Name = "param3DSyncDelay";
			param3DSyncDelay.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			param3DSyncDelay.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
			param3DSyncDelay.Size = new System.Drawing.Size(275, 47);
			param3DSyncDelay.TabIndex = 6;
			param3DSyncDelay.ValueEnum = 0;
			// 
			// param3DEmitterOutControl
			// 
			param3DEmitterOutControl.Caption = "Sync reference";
			param3DEmitterOutControl.Dock = System.Windows.Forms.DockStyle.Top;
			param3DEmitterOutControl.Enabled = false;
			param3DEmitterOutControl.Indent1 = 12;
			param3DEmitterOutControl.Indent2 = 142;
			param3DEmitterOutControl.Indent3 = 248;
			param3DEmitterOutControl.Location = new System.Drawing.Point(2, 190);
			param3DEmitterOutControl.Name = "param3DEmitterOutControl";
			param3DEmitterOutControl.Parameter = DRATEREX.Tools.ProjectorCommand.SyncRef3D;
			param3DEmitterOutControl.Size = new System.Drawing.Size(275, 36);
			param3DEmitterOutControl.TabIndex = 7;
			param3DEmitterOutControl.ValueEnum = 0;
			// 
			// param3DEyeSwap
			// 
			param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
			param3DEyeSwap.Caption = "Eye swap";
			param3DEyeSwap.Dock = System.Windows.Forms.DockStyle.Top;
			param3DEyeSwap.Indent1 = 12;
			param3DEyeSwap.Indent2 = 142;
			param3DEyeSwap.Indent3 = 248;
			param3DEyeSwap.Location = new System.Drawing.Point(2, 164);
			param3DEyeSwap.Name = "param3DEyeSwap";
			param3DEyeSwap.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
			param3DEyeSwap.Size = new System.Drawing.Size(275, 26);
			param3DEyeSwap.TabIndex = 5;
			param3DEyeSwap.ValueEnum = 0;
			// 
			// param3DDarktime
			// 
			param3DDarktime.BackColor = System.Drawing.Color.Transparent;
			param3DDarktime.Caption = "Dark time";
			param3DDarktime.DisplayNames = new string[] {"0.65 ms", "1.3 ms", "1.95 ms"};
			param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
			param3DDarktime.Indent1 = 12;
			param3DDarktime.Indent2 = 142;
			param3DDarktime.Indent3 = 248;
			param3DDarktime.Location = new System.Drawing.Point(2, 138);
			param3DDarktime.Name = "param3DDarktime";
			param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
			param3DDarktime.Size = new System.Drawing.Size(275, 26);
			param3DDarktime.TabIndex = 4;
			param3DDarktime.ValueEnum = 0;
			// 
			// param3DDLPLink
			// 
			param3DDLPLink.Caption = "DLP link";
			param3DDLPLink.Dock = System.Windows.Forms.DockStyle.Top;
			param3DDLPLink.Indent1 = 16;
			param3DDLPLink.Indent2 = 0;
			param3DDLPLink.Location = new System.Drawing.Point(2, 116);
			param3DDLPLink.Name = "param3DDLPLink";
			param3DDLPLink.Parameter = DRATEREX.Tools.ProjectorCommand.DLPlink3D;
			param3DDLPLink.Size = new System.Drawing.Size(275, 22);
			param3DDLPLink.TabIndex = 8;
			param3DDLPLink.ValueEnum = 0;
			// 
			// heading3DConfig
			// 
			heading3DConfig.BackColor = System.Drawing.Color.Transparent;
			heading3DConfig.Caption = "3D Config";
			heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
			heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
			heading3DConfig.Indent1 = 3;
			heading3DConfig.Indent2 = 0;
			heading3DConfig.Location = new System.Drawing.Point(2, 84);
			heading3DConfig.Name = "heading3DConfig";
			heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			heading3DConfig.Size = new System.Drawing.Size(275, 32);
			heading3DConfig.TabStop = false;
			heading3DConfig.TabIndex = 2;
			heading3DConfig.ValueEnum = 0;
			// 
			// param3DFormat
			// 
			param3DFormat.BackColor = System.Drawing.Color.Transparent;
			param3DFormat.Caption = "Format";
			param3DFormat.DisplayNames = new string[] {"Off", "Auto", "Side by Side (Half)", "Top and Bottom", "Dual Pipe", "Frame Sequential"};
			param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
			param3DFormat.Indent1 = 12;
			param3DFormat.Indent2 = 142;
			param3DFormat.Indent3 = 248;
			param3DFormat.Location = new System.Drawing.Point(2, 41);
			param3DFormat.Name = "param3DFormat";
			param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
			param3DFormat.Size = new System.Drawing.Size(275, 43);
			param3DFormat.TabIndex = 2;
			param3DFormat.ValueEnum = 0;
			// 
			// heading3DEnabled
			// 
			heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
			heading3DEnabled.Caption = "3D Mode";
			heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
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
			heading3DEnabled.ValueEnum = 0;
			// 
			// TasksControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(panelGroupContainer);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TasksControl";
			this.Size = new System.Drawing.Size(279, 822);
			panelGroupContainer.ResumeLayout(false);
			taskPaneLaser.ResumeLayout(false);
			groupLaser.ResumeLayout(false);
			taskPaneInput.ResumeLayout(false);
			groupInput.ResumeLayout(false);
			taskPaneEB.ResumeLayout(false);
			groupEB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(expandableContainerEBBLURGB)).EndInit();
			expandableContainerEBBLURGB.ResumeLayout(false);
			expandableContainerEBBLURGB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerEBBLU)).EndInit();
			expandableContainerEBBLU.ResumeLayout(false);
			expandableContainerEBBLU.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerEBWidth)).EndInit();
			expandableContainerEBWidth.ResumeLayout(false);
			expandableContainerEBWidth.PerformLayout();
			taskPanePower.ResumeLayout(false);
			groupPower.ResumeLayout(false);
			taskPaneImage.ResumeLayout(false);
			groupImage.ResumeLayout(false);
			taskPaneSetup.ResumeLayout(false);
			groupSetup.ResumeLayout(false);
			taskPaneIR.ResumeLayout(false);
			groupIR.ResumeLayout(false);
			taskPaneNetworkSetup.ResumeLayout(false);
			groupNetworkSetup.ResumeLayout(false);
			taskPanePIP.ResumeLayout(false);
			parameterGroupPIP.ResumeLayout(false);
			taskPaneWarp.ResumeLayout(false);
			groupWarp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(expandableContainerArc)).EndInit();
			expandableContainerArc.ResumeLayout(false);
			expandableContainerArc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerPincushion)).EndInit();
			expandableContainerPincushion.ResumeLayout(false);
			expandableContainerPincushion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerRotation)).EndInit();
			expandableContainerRotation.ResumeLayout(false);
			expandableContainerRotation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerCornerstone)).EndInit();
			expandableContainerCornerstone.ResumeLayout(false);
			expandableContainerCornerstone.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerKeystone)).EndInit();
			expandableContainerKeystone.ResumeLayout(false);
			expandableContainerKeystone.PerformLayout();
			panelWarpSettings.ResumeLayout(false);
			panelWarpSettings.PerformLayout();
			taskPaneOSD.ResumeLayout(false);
			paramGroupOSDSettings.ResumeLayout(false);
			taskPaneHome.ResumeLayout(false);
			groupTasks.ResumeLayout(false);
			taskPaneVideoFilters.ResumeLayout(false);
			groupVideoFilters.ResumeLayout(false);
			taskPaneVGASetup.ResumeLayout(false);
			groupVGASetup.ResumeLayout(false);
			taskPaneThermalInformation.ResumeLayout(false);
			groupThermalInformation.ResumeLayout(false);
			taskPaneSystemInformation.ResumeLayout(false);
			groupSystemInformation.ResumeLayout(false);
			taskPaneSizePos.ResumeLayout(false);
			groupSizePos.ResumeLayout(false);
			taskPanePresets.ResumeLayout(false);
			groupPresets.ResumeLayout(false);
			taskPaneManualColorMatching.ResumeLayout(false);
			groupManualColorMatching.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorWB)).EndInit();
			expandableContainerColorWB.ResumeLayout(false);
			expandableContainerColorWB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorYellow)).EndInit();
			expandableContainerColorYellow.ResumeLayout(false);
			expandableContainerColorYellow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorMagenta)).EndInit();
			expandableContainerColorMagenta.ResumeLayout(false);
			expandableContainerColorMagenta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorCyan)).EndInit();
			expandableContainerColorCyan.ResumeLayout(false);
			expandableContainerColorCyan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorBlue)).EndInit();
			expandableContainerColorBlue.ResumeLayout(false);
			expandableContainerColorBlue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorGreen)).EndInit();
			expandableContainerColorGreen.ResumeLayout(false);
			expandableContainerColorGreen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(expandableContainerColorRed)).EndInit();
			expandableContainerColorRed.ResumeLayout(false);
			expandableContainerColorRed.PerformLayout();
			taskPaneLiftsAndGains.ResumeLayout(false);
			parameterGroup1.ResumeLayout(false);
			taskPaneLens.ResumeLayout(false);
			groupLens.ResumeLayout(false);
			panelLensSaveRecall.ResumeLayout(false);
			panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nudLensMemory)).EndInit();
			panelLensMove.ResumeLayout(false);
			panelLensFocus.ResumeLayout(false);
			panelLensZoom.ResumeLayout(false);
			taskPaneInformation.ResumeLayout(false);
			groupInformation.ResumeLayout(false);
			taskPaneGeometry.ResumeLayout(false);
			groupGeometry.ResumeLayout(false);
			taskPaneErrorInformation.ResumeLayout(false);
			groupErrorInformation.ResumeLayout(false);
			taskPaneColorMaxTCGD2.ResumeLayout(false);
			parameterGroup4.ResumeLayout(false);
			panel4.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudTCGDWY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCY2)).EndInit();
			taskPaneColorMaxTCGD1.ResumeLayout(false);
			parameterGroup3.ResumeLayout(false);
			panel2.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudTCGDWY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDWX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDRY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDBX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDGY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDMY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDYY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudTCGDCY1)).EndInit();
			taskPaneColorMaxMCGD.ResumeLayout(false);
			parameterGroup2.ResumeLayout(false);
			panel1.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nudMCGDWY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDWX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDBX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDGX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudMCGDRY)).EndInit();
			taskPaneColorMax.ResumeLayout(false);
			groupColorMax.ResumeLayout(false);
			taskPaneColor.ResumeLayout(false);
			groupColor.ResumeLayout(false);
			taskPaneClockAdjust.ResumeLayout(false);
			groupClockAdjust.ResumeLayout(false);
			taskPaneBlanking.ResumeLayout(false);
			groupBlanking.ResumeLayout(false);
			taskPane3D.ResumeLayout(false);
			group3D.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
