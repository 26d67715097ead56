using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
	/// <summary>
	/// ITasksControl default implementation, defining the task user interface.
	/// </summary>
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Part 5 of the component initialization.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
			paramBlackLevelOffset.Size = new System.Drawing.Size(275, 50);
			paramBlackLevelOffset.TabIndex = 5;
			paramSaturation.BackColor = System.Drawing.Color.Transparent;
			paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			paramSaturation.Indent1 = 12;
			paramSaturation.Indent2 = 17;
			paramSaturation.Indent3 = 225;
			paramSaturation.Location = new System.Drawing.Point(2, 251);
			paramSaturation.Name = "paramSaturation";
			paramSaturation.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramSaturation.Parameter = ProjectorCommand.Saturation;
			paramSaturation.Size = new System.Drawing.Size(275, 42);
			paramSaturation.TabIndex = 4;
			paramHue.BackColor = System.Drawing.Color.Transparent;
			paramHue.Dock = System.Windows.Forms.DockStyle.Top;
			paramHue.Indent1 = 12;
			paramHue.Indent2 = 17;
			paramHue.Indent3 = 225;
			paramHue.Location = new System.Drawing.Point(2, 213);
			paramHue.Name = "paramHue";
			paramHue.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramHue.Parameter = ProjectorCommand.Hue;
			paramHue.Size = new System.Drawing.Size(275, 38);
			paramHue.TabIndex = 3;
			headingHue.BackColor = System.Drawing.Color.Transparent;
			headingHue.Caption = "Hue and Saturation";
			headingHue.Dock = System.Windows.Forms.DockStyle.Top;
			headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingHue.Image = (System.Drawing.Image)(resources.GetObject("headingHue.Image"));
			headingHue.Indent1 = 3;
			headingHue.Indent2 = 0;
			headingHue.Location = new System.Drawing.Point(2, 176);
			headingHue.Name = "headingHue";
			headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingHue.Size = new System.Drawing.Size(275, 37);
			headingHue.TabIndex = 4;
			headingHue.TabStop = false;
			paramGamma.BackColor = System.Drawing.Color.Transparent;
			paramGamma.Caption = "Gamma";
			paramGamma.DisplayNames = new string[] {
		"1.0",
		"1.8",
		"2.0",
		"2.2",
		"2.4",
		"2.6",
		"2.8"};
			paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
			paramGamma.Indent1 = 12;
			paramGamma.Indent2 = 135;
			paramGamma.Indent3 = 245;
			paramGamma.Location = new System.Drawing.Point(2, 126);
			paramGamma.Name = "paramGamma";
			paramGamma.Parameter = ProjectorCommand.Gamma;
			paramGamma.Size = new System.Drawing.Size(275, 50);
			paramGamma.TabIndex = 2;
			paramContrast.BackColor = System.Drawing.Color.Transparent;
			paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
			paramContrast.Indent1 = 12;
			paramContrast.Indent2 = 17;
			paramContrast.Indent3 = 225;
			paramContrast.Location = new System.Drawing.Point(2, 84);
			paramContrast.Name = "paramContrast";
			paramContrast.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramContrast.Parameter = ProjectorCommand.Contrast;
			paramContrast.Size = new System.Drawing.Size(275, 42);
			paramContrast.TabIndex = 1;
			paramBrightness.BackColor = System.Drawing.Color.Transparent;
			paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			paramBrightness.Indent1 = 12;
			paramBrightness.Indent2 = 17;
			paramBrightness.Indent3 = 225;
			paramBrightness.Location = new System.Drawing.Point(2, 46);
			paramBrightness.Name = "paramBrightness";
			paramBrightness.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramBrightness.Parameter = ProjectorCommand.Brightness;
			paramBrightness.Size = new System.Drawing.Size(275, 38);
			paramBrightness.TabIndex = 0;
			headingBrightness.BackColor = System.Drawing.Color.Transparent;
			headingBrightness.Caption = "Brightness and Contrast";
			headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingBrightness.Image = (System.Drawing.Image)(resources.GetObject("headingBrightness.Image"));
			headingBrightness.Indent1 = 3;
			headingBrightness.Indent2 = 0;
			headingBrightness.Location = new System.Drawing.Point(2, 9);
			headingBrightness.Name = "headingBrightness";
			headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingBrightness.Size = new System.Drawing.Size(275, 37);
			headingBrightness.TabIndex = 0;
			headingBrightness.TabStop = false;
			headingBrightness.Tag = "XC";
			//
			// taskPaneSizePos
			//
			taskPaneSizePos.Controls.Add(groupSizePos);
			taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			taskPaneSizePos.Name = "taskPaneSizePos";
			taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			taskPaneSizePos.TabIndex = 23;
			taskPaneSizePos.Visible = false;
			//
			// groupSizePos
			//
			groupSizePos.AutoScroll = true;
			groupSizePos.Controls.Add(paramVSize);
			groupSizePos.Controls.Add(paramHSize);
			groupSizePos.Controls.Add(paramAspectLock);
			groupSizePos.Controls.Add(paramVPos);
			groupSizePos.Controls.Add(paramHPos);
			groupSizePos.Controls.Add(paramSizePosScope);
			groupSizePos.Controls.Add(paramSizePosEnable);
			groupSizePos.Controls.Add(headingGeometryPos);
			groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			groupSizePos.Location = new System.Drawing.Point(0, 0);
			groupSizePos.Name = "groupSizePos";
			groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupSizePos.Size = new System.Drawing.Size(279, 822);
			groupSizePos.TabIndex = 0;
			//
			// paramVSize
			//
			paramVSize.BackColor = System.Drawing.Color.Transparent;
			paramVSize.Caption = "V-Size";
			paramVSize.Dock = System.Windows.Forms.DockStyle.Top;
			paramVSize.Indent1 = 12;
			paramVSize.Indent2 = 17;
			paramVSize.Indent3 = 215;
			paramVSize.Location = new System.Drawing.Point(2, 276);
			paramVSize.Name = "paramVSize";
			paramVSize.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramVSize.Parameter = ProjectorCommand.VSize;
			paramVSize.Size = new System.Drawing.Size(275, 51);
			paramVSize.TabIndex = 19;
			//
			// paramHSize
			//
			paramHSize.BackColor = System.Drawing.Color.Transparent;
			paramHSize.Caption = "H-Size";
			paramHSize.Dock = System.Windows.Forms.DockStyle.Top;
			paramHSize.Indent1 = 12;
			paramHSize.Indent2 = 17;
			paramHSize.Indent3 = 215;
			paramHSize.Location = new System.Drawing.Point(2, 232);
			paramHSize.Name = "paramHSize";
			paramHSize.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramHSize.Parameter = ProjectorCommand.HSize;
			paramHSize.Size = new System.Drawing.Size(275, 44);
			paramHSize.TabIndex = 18;
			//
			// paramAspectLock
			//
			paramAspectLock.BackColor = System.Drawing.Color.Transparent;
			paramAspectLock.Dock = System.Windows.Forms.DockStyle.Top;
			paramAspectLock.Indent1 = 17;
			paramAspectLock.Indent2 = 0;
			paramAspectLock.Location = new System.Drawing.Point(2, 203);
			paramAspectLock.Name = "paramAspectLock";
			paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
			paramAspectLock.Size = new System.Drawing.Size(275, 29);
			paramAspectLock.TabIndex = 20;
			//
			// paramVPos
			//
			paramVPos.BackColor = System.Drawing.Color.Transparent;
			paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
			paramVPos.Indent1 = 12;
			paramVPos.Indent2 = 17;
			paramVPos.Indent3 = 215;
			paramVPos.Location = new System.Drawing.Point(2, 151);
			paramVPos.Name = "paramVPos";
			paramVPos.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramVPos.Parameter = ProjectorCommand.VPosition;
			paramVPos.Size = new System.Drawing.Size(275, 52);
			paramVPos.TabIndex = 15;
			//
			// paramHPos
			//
			paramHPos.BackColor = System.Drawing.Color.Transparent;
			paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
			paramHPos.Indent1 = 12;
			paramHPos.Indent2 = 17;
			paramHPos.Indent3 = 215;
			paramHPos.Location = new System.Drawing.Point(2, 109);
			paramHPos.Name = "paramHPos";
			paramHPos.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramHPos.Parameter = ProjectorCommand.HPosition;
			paramHPos.Size = new System.Drawing.Size(275, 42);
			paramHPos.TabIndex = 13;
			//
			// paramSizePosScope
			//
			paramSizePosScope.BackColor = System.Drawing.Color.Transparent;
			paramSizePosScope.Caption = "Mode Setting";
			paramSizePosScope.DisplayNames = new string[] {
		"Global",
		"PerMode"};
			paramSizePosScope.Dock = System.Windows.Forms.DockStyle.Top;
			paramSizePosScope.Enabled = false;
			paramSizePosScope.Indent1 = 12;
			paramSizePosScope.Indent2 = 122;
			paramSizePosScope.Indent3 = 0;
			paramSizePosScope.Location = new System.Drawing.Point(2, 65);
			paramSizePosScope.Name = "paramSizePosScope";
			paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
			paramSizePosScope.Size = new System.Drawing.Size(275, 44);
			paramSizePosScope.TabIndex = 17;
			//
			// paramSizePosEnable
			//
			paramSizePosEnable.BackColor = System.Drawing.Color.Transparent;
			paramSizePosEnable.Dock = System.Windows.Forms.DockStyle.Top;
			paramSizePosEnable.Indent1 = 17;
			paramSizePosEnable.Indent2 = 0;
			paramSizePosEnable.Location = new System.Drawing.Point(2, 43);
			paramSizePosEnable.Name = "paramSizePosEnable";
			paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
			paramSizePosEnable.Size = new System.Drawing.Size(275, 22);
			paramSizePosEnable.TabIndex = 16;
			//
			// headingGeometryPos
			//
			headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			headingGeometryPos.Caption = "Size and Position";
			headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingGeometryPos.Image = (System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image"));
			headingGeometryPos.Indent1 = 3;
			headingGeometryPos.Indent2 = 0;
			headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			headingGeometryPos.Name = "headingGeometryPos";
			headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			headingGeometryPos.TabIndex = 14;
			headingGeometryPos.TabStop = false;
			//
			// taskPanePIP
			//
			taskPanePIP.Controls.Add(groupPIP);
			taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPanePIP.Location = new System.Drawing.Point(0, 0);
			taskPanePIP.Name = "taskPanePIP";
			taskPanePIP.Size = new System.Drawing.Size(279, 822);
			taskPanePIP.TabIndex = 12;
			//
			// groupPIP
			//
			groupPIP.AutoScroll = true;
			groupPIP.Controls.Add(paramPIPCustomVPosition);
			groupPIP.Controls.Add(paramPIPCustomHPosition);
			groupPIP.Controls.Add(headingPIPCustomPosition);
			groupPIP.Controls.Add(paramPIPPosition);
			groupPIP.Controls.Add(paramPIPSize);
			groupPIP.Controls.Add(headingPipSizePosition);
			groupPIP.Controls.Add(paramPIPInput);
			groupPIP.Controls.Add(paramPIPMode);
			groupPIP.Controls.Add(headingPIPSettings);
			groupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
			groupPIP.Location = new System.Drawing.Point(0, 0);
			groupPIP.Name = "groupPIP";
			groupPIP.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupPIP.Size = new System.Drawing.Size(279, 822);
			groupPIP.TabIndex = 0;
			//
			// paramPIPCustomVPosition
			//
			paramPIPCustomVPosition.BackColor = System.Drawing.Color.Transparent;
			paramPIPCustomVPosition.Caption = "V-Position";
			paramPIPCustomVPosition.Dock = System.Windows.Forms.DockStyle.Top;
			paramPIPCustomVPosition.Indent1 = 12;
			paramPIPCustomVPosition.Indent2 = 17;
			paramPIPCustomVPosition.Indent3 = 224;
			paramPIPCustomVPosition.Location = new System.Drawing.Point(2, 303);
			paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
			paramPIPCustomVPosition.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
			paramPIPCustomVPosition.Size = new System.Drawing.Size(275, 60);
			paramPIPCustomVPosition.TabIndex = 5;
			//
			// paramPIPCustomHPosition
			//
			paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
			paramPIPCustomHPosition.Caption = "H-Position";
			paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
			paramPIPCustomHPosition.Indent1 = 12;
			paramPIPCustomHPosition.Indent2 = 17;
			paramPIPCustomHPosition.Indent3 = 224;
			paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
			paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
			paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
			paramPIPCustomHPosition.Size = new System.Drawing.Size(275, 44);
			paramPIPCustomHPosition.TabIndex = 4;
			//
			// headingPIPCustomPosition
			//
			headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
			headingPIPCustomPosition.Caption = "PIP Custom Position";
			headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
			headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingPIPCustomPosition.Image = (System.Drawing.Image)(resources.GetObject("headingPIPCustomPosition.Image"));
			headingPIPCustomPosition.Indent1 = 3;
			headingPIPCustomPosition.Indent2 = 0;
			headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
			headingPIPCustomPosition.Name = "headingPIPCustomPosition";
			headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingPIPCustomPosition.Size = new System.Drawing.Size(275, 32);
			headingPIPCustomPosition.TabIndex = 6;
			headingPIPCustomPosition.TabStop = false;
			//
			// paramPIPPosition
			//
			paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
			paramPIPPosition.Caption = "Position";
			paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
			paramPIPPosition.Indent1 = 12;
			paramPIPPosition.Indent2 = 109;
			paramPIPPosition.Indent3 = 248;
			paramPIPPosition.Location = new System.Drawing.Point(2, 177);
			paramPIPPosition.Name = "paramPIPPosition";
			paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
			paramPIPPosition.Size = new System.Drawing.Size(275, 50);
			paramPIPPosition.TabIndex = 3;
			//
			// paramPIPSize
			//
			paramPIPSize.BackColor = System.Drawing.Color.Transparent;
			paramPIPSize.Caption = "Size";
			paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
			paramPIPSize.Indent1 = 12;
			paramPIPSize.Indent2 = 109;
			paramPIPSize.Indent3 = 248;
			paramPIPSize.Location = new System.Drawing.Point(2, 150);
			paramPIPSize.Name = "paramPIPSize";
			paramPIPSize.Parameter = ProjectorCommand.PipSize;
			paramPIPSize.Size = new System.Drawing.Size(275, 27);
			paramPIPSize.TabIndex = 2;
			//
			// headingPipSizePosition
			//
			headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
			headingPipSizePosition.Caption = "PIP Size and Position";
			headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingPipSizePosition.Image = (System.Drawing.Image)(resources.GetObject("headingPipSizePosition.Image"));
			headingPipSizePosition.Indent1 = 3;
			headingPipSizePosition.Indent2 = 0;
			headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
			headingPipSizePosition.Name = "headingPipSizePosition";
			headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingPipSizePosition.Size = new System.Drawing.Size(275, 32);
			headingPipSizePosition.TabIndex = 3;
			headingPipSizePosition.TabStop = false;
			//
			// paramPIPInput
			//
			paramPIPInput.BackColor = System.Drawing.Color.Transparent;
			paramPIPInput.Caption = "Input source";
			paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
			paramPIPInput.Indent1 = 12;
			paramPIPInput.Indent2 = 109;
			paramPIPInput.Indent3 = 248;
			paramPIPInput.Location = new System.Drawing.Point(2, 68);
			paramPIPInput.Name = "paramPIPInput";
			paramPIPInput.Parameter = ProjectorCommand.PipInput;
			paramPIPInput.Size = new System.Drawing.Size(275, 50);
			paramPIPInput.TabIndex = 1;
			//
			// paramPIPMode
			//
			paramPIPMode.BackColor = System.Drawing.Color.Transparent;
			paramPIPMode.Caption = "Mode";
			paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			paramPIPMode.Indent1 = 12;
			paramPIPMode.Indent2 = 109;
			paramPIPMode.Indent3 = 248;
			paramPIPMode.Location = new System.Drawing.Point(2, 41);
			paramPIPMode.Name = "paramPIPMode";
			paramPIPMode.Parameter = ProjectorCommand.PipMode;
			paramPIPMode.Size = new System.Drawing.Size(275, 27);
			paramPIPMode.TabIndex = 0;
			//
			// headingPIPSettings
			//
			headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			headingPIPSettings.Caption = "PIP Settings";
			headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingPIPSettings.Image = (System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image"));
			headingPIPSettings.Indent1 = 3;
			headingPIPSettings.Indent2 = 0;
			headingPIPSettings.Location = new System.Drawing.Point(2, 9);
			headingPIPSettings.Name = "headingPIPSettings";
			headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingPIPSettings.Size = new System.Drawing.Size(275, 32);
			headingPIPSettings.TabIndex = 0;
			headingPIPSettings.TabStop = false;
			//
			// taskPaneEBWidth
			//
			taskPaneEBWidth.Controls.Add(groupEBWidth);
			taskPaneEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
			taskPaneEBWidth.Name = "taskPaneEBWidth";
			taskPaneEBWidth.Size = new System.Drawing.Size(279, 822);
			taskPaneEBWidth.TabIndex = 18;
			//
			// groupEBWidth
			//
			groupEBWidth.AutoScroll = true;
			groupEBWidth.Controls.Add(paramEBWidthR);
			groupEBWidth.Controls.Add(paramEBWidthL);
			groupEBWidth.Controls.Add(paramEBWidthB);
			groupEBWidth.Controls.Add(paramEBWidthT);
			groupEBWidth.Controls.Add(headingEBWidth);
			groupEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			groupEBWidth.Location = new System.Drawing.Point(0, 0);
			groupEBWidth.Name = "groupEBWidth";
			groupEBWidth.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupEBWidth.Size = new System.Drawing.Size(279, 822);
			groupEBWidth.TabIndex = 0;
			//
			// paramEBWidthR
			//
			paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
			paramEBWidthR.Caption = "Right Blend Region";
			paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBWidthR.Indent1 = 12;
			paramEBWidthR.Indent2 = 17;
			paramEBWidthR.Indent3 = 220;
			paramEBWidthR.Location = new System.Drawing.Point(2, 173);
			paramEBWidthR.Name = "paramEBWidthR";
			paramEBWidthR.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
			paramEBWidthR.Size = new System.Drawing.Size(275, 50);
			paramEBWidthR.TabIndex = 3;
			//
			// paramEBWidthL
			//
			paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
			paramEBWidthL.Caption = "Left Blend Region";
			paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBWidthL.Indent1 = 12;
			paramEBWidthL.Indent2 = 17;
			paramEBWidthL.Indent3 = 220;
			paramEBWidthL.Location = new System.Drawing.Point(2, 131);
			paramEBWidthL.Name = "paramEBWidthL";
			paramEBWidthL.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
			paramEBWidthL.Size = new System.Drawing.Size(275, 42);
			paramEBWidthL.TabIndex = 2;
			//
			// paramEBWidthB
			//
			paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
			paramEBWidthB.Caption = "Bottom Blend Region";
			paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBWidthB.Indent1 = 12;
			paramEBWidthB.Indent2 = 17;
			paramEBWidthB.Indent3 = 220;
			paramEBWidthB.Location = new System.Drawing.Point(2, 89);
			paramEBWidthB.Name = "paramEBWidthB";
			paramEBWidthB.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
			paramEBWidthB.Size = new System.Drawing.Size(275, 42);
			paramEBWidthB.TabIndex = 1;
			//
			// paramEBWidthT
			//
			paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
			paramEBWidthT.Caption = "Top Blend Region";
			paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBWidthT.Indent1 = 12;
			paramEBWidthT.Indent2 = 17;
			paramEBWidthT.Indent3 = 220;
			paramEBWidthT.Location = new System.Drawing.Point(2, 47);
			paramEBWidthT.Name = "paramEBWidthT";
			paramEBWidthT.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
			paramEBWidthT.Size = new System.Drawing.Size(275, 42);
			paramEBWidthT.TabIndex = 0;
			//
			// headingEBWidth
			//
			headingEBWidth.BackColor = System.Drawing.Color.Transparent;
			headingEBWidth.Caption = "Edge Blend Width";
			headingEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBWidth.Image = (System.Drawing.Image)(resources.GetObject("headingEBWidth.Image"));
			headingEBWidth.Indent1 = 3;
			headingEBWidth.Indent2 = 0;
			headingEBWidth.Location = new System.Drawing.Point(2, 9);
			headingEBWidth.Name = "headingEBWidth";
			headingEBWidth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBWidth.Size = new System.Drawing.Size(275, 38);
			headingEBWidth.TabIndex = 0;
			headingEBWidth.TabStop = false;
			//
			// taskPaneEBBLUR
			//
			taskPaneEBBLUR.Controls.Add(groupEBBLUR);
			taskPaneEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
			taskPaneEBBLUR.Name = "taskPaneEBBLUR";
			taskPaneEBBLUR.Size = new System.Drawing.Size(279, 822);
			taskPaneEBBLUR.TabIndex = 20;
			//
			// groupEBBLUR
			//
			groupEBBLUR.AutoScroll = true;
			groupEBBLUR.Controls.Add(paramEBBLURBRY4);
			groupEBBLUR.Controls.Add(paramEBBLURBRX4);
			groupEBBLUR.Controls.Add(headingEBBLURBR);
			groupEBBLUR.Controls.Add(paramEBBLURBLY3);
			groupEBBLUR.Controls.Add(paramEBBLURBLX3);
			groupEBBLUR.Controls.Add(headingEBBLURBL);
			groupEBBLUR.Controls.Add(paramEBBLURTRY2);
			groupEBBLUR.Controls.Add(paramEBBLURTRX2);
			groupEBBLUR.Controls.Add(headingEBBLUTTR);
			groupEBBLUR.Controls.Add(paramEBBLURTLY1);
			groupEBBLUR.Controls.Add(paramEBBLURTLX1);
			groupEBBLUR.Controls.Add(headingEBBLURTL);
			groupEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
			groupEBBLUR.Location = new System.Drawing.Point(0, 0);
			groupEBBLUR.Name = "groupEBBLUR";
			groupEBBLUR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupEBBLUR.Size = new System.Drawing.Size(279, 822);
			groupEBBLUR.TabIndex = 0;
			//
			// paramEBBLURBRY4
			//
			paramEBBLURBRY4.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURBRY4.Caption = "Y";
			paramEBBLURBRY4.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURBRY4.Indent1 = 12;
			paramEBBLURBRY4.Indent2 = 17;
			paramEBBLURBRY4.Indent3 = 220;
			paramEBBLURBRY4.Location = new System.Drawing.Point(2, 439);
			paramEBBLURBRY4.Name = "paramEBBLURBRY4";
			paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
			paramEBBLURBRY4.Size = new System.Drawing.Size(275, 50);
			paramEBBLURBRY4.TabIndex = 7;
			//
			// paramEBBLURBRX4
			//
			paramEBBLURBRX4.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURBRX4.Caption = "X";
			paramEBBLURBRX4.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURBRX4.Indent1 = 12;
			paramEBBLURBRX4.Indent2 = 17;
			paramEBBLURBRX4.Indent3 = 220;
			paramEBBLURBRX4.Location = new System.Drawing.Point(2, 401);
			paramEBBLURBRX4.Name = "paramEBBLURBRX4";
			paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
			paramEBBLURBRX4.Size = new System.Drawing.Size(275, 38);
			paramEBBLURBRX4.TabIndex = 6;
			//
			// headingEBBLURBR
			//
			headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
			headingEBBLURBR.Caption = "Lower-Right Point";
			headingEBBLURBR.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBBLURBR.Image = (System.Drawing.Image)(resources.GetObject("headingEBBLURBR.Image"));
			headingEBBLURBR.Indent1 = 3;
			headingEBBLURBR.Indent2 = 0;
			headingEBBLURBR.Location = new System.Drawing.Point(2, 369);
			headingEBBLURBR.Name = "headingEBBLURBR";
			headingEBBLURBR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBBLURBR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBBLURBR.Size = new System.Drawing.Size(275, 32);
			headingEBBLURBR.TabIndex = 9;
			headingEBBLURBR.TabStop = false;
			//
			// paramEBBLURBLY3
			//
			paramEBBLURBLY3.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURBLY3.Caption = "Y";
			paramEBBLURBLY3.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURBLY3.Indent1 = 12;
			paramEBBLURBLY3.Indent2 = 17;
			paramEBBLURBLY3.Indent3 = 220;
			paramEBBLURBLY3.Location = new System.Drawing.Point(2, 319);
			paramEBBLURBLY3.Name = "paramEBBLURBLY3";
			paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
			paramEBBLURBLY3.Size = new System.Drawing.Size(275, 50);
			paramEBBLURBLY3.TabIndex = 5;
			//
			// paramEBBLURBLX3
			//
			paramEBBLURBLX3.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURBLX3.Caption = "X";
			paramEBBLURBLX3.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURBLX3.Indent1 = 12;
			paramEBBLURBLX3.Indent2 = 17;
			paramEBBLURBLX3.Indent3 = 220;
			paramEBBLURBLX3.Location = new System.Drawing.Point(2, 281);
			paramEBBLURBLX3.Name = "paramEBBLURBLX3";
			paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
			paramEBBLURBLX3.Size = new System.Drawing.Size(275, 38);
			paramEBBLURBLX3.TabIndex = 4;
			//
			// headingEBBLURBL
			//
			headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
			headingEBBLURBL.Caption = "Lower-Left Point";
			headingEBBLURBL.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBBLURBL.Image = (System.Drawing.Image)(resources.GetObject("headingEBBLURBL.Image"));
			headingEBBLURBL.Indent1 = 3;
			headingEBBLURBL.Indent2 = 0;
			headingEBBLURBL.Location = new System.Drawing.Point(2, 249);
			headingEBBLURBL.Name = "headingEBBLURBL";
			headingEBBLURBL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBBLURBL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBBLURBL.Size = new System.Drawing.Size(275, 32);
			headingEBBLURBL.TabIndex = 6;
			headingEBBLURBL.TabStop = false;
			//
			// paramEBBLURTRY2
			//
			paramEBBLURTRY2.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURTRY2.Caption = "Y";
			paramEBBLURTRY2.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURTRY2.Indent1 = 12;
			paramEBBLURTRY2.Indent2 = 17;
			paramEBBLURTRY2.Indent3 = 220;
			paramEBBLURTRY2.Location = new System.Drawing.Point(2, 199);
			paramEBBLURTRY2.Name = "paramEBBLURTRY2";
			paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
			paramEBBLURTRY2.Size = new System.Drawing.Size(275, 50);
			paramEBBLURTRY2.TabIndex = 3;
			//
			// paramEBBLURTRX2
			//
			paramEBBLURTRX2.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURTRX2.Caption = "X";
			paramEBBLURTRX2.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURTRX2.Indent1 = 12;
			paramEBBLURTRX2.Indent2 = 17;
			paramEBBLURTRX2.Indent3 = 220;
			paramEBBLURTRX2.Location = new System.Drawing.Point(2, 161);
			paramEBBLURTRX2.Name = "paramEBBLURTRX2";
			paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
			paramEBBLURTRX2.Size = new System.Drawing.Size(275, 38);
			paramEBBLURTRX2.TabIndex = 2;
			//
			// headingEBBLUTTR
			//
			headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
			headingEBBLUTTR.Caption = "Upper-Right Point";
			headingEBBLUTTR.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBBLUTTR.Image = (System.Drawing.Image)(resources.GetObject("headingEBBLUTTR.Image"));
			headingEBBLUTTR.Indent1 = 3;
			headingEBBLUTTR.Indent2 = 0;
			headingEBBLUTTR.Location = new System.Drawing.Point(2, 129);
			headingEBBLUTTR.Name = "headingEBBLUTTR";
			headingEBBLUTTR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBBLUTTR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBBLUTTR.Size = new System.Drawing.Size(275, 32);
			headingEBBLUTTR.TabIndex = 3;
			headingEBBLUTTR.TabStop = false;
			//
			// paramEBBLURTLY1
			//
			paramEBBLURTLY1.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURTLY1.Caption = "Y";
			paramEBBLURTLY1.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURTLY1.Indent1 = 12;
			paramEBBLURTLY1.Indent2 = 17;
			paramEBBLURTLY1.Indent3 = 220;
			paramEBBLURTLY1.Location = new System.Drawing.Point(2, 79);
			paramEBBLURTLY1.Name = "paramEBBLURTLY1";
			paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
			paramEBBLURTLY1.Size = new System.Drawing.Size(275, 50);
			paramEBBLURTLY1.TabIndex = 1;
			//
			// paramEBBLURTLX1
			//
			paramEBBLURTLX1.BackColor = System.Drawing.Color.Transparent;
			paramEBBLURTLX1.Caption = "X";
			paramEBBLURTLX1.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLURTLX1.Indent1 = 12;
			paramEBBLURTLX1.Indent2 = 17;
			paramEBBLURTLX1.Indent3 = 220;
			paramEBBLURTLX1.Location = new System.Drawing.Point(2, 41);
			paramEBBLURTLX1.Name = "paramEBBLURTLX1";
			paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
			paramEBBLURTLX1.Size = new System.Drawing.Size(275, 38);
			paramEBBLURTLX1.TabIndex = 0;
			//
			// headingEBBLURTL
			//
			headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
			headingEBBLURTL.Caption = "Upper-Left Point";
			headingEBBLURTL.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBBLURTL.Image = (System.Drawing.Image)(resources.GetObject("headingEBBLURTL.Image"));
			headingEBBLURTL.Indent1 = 3;
			headingEBBLURTL.Indent2 = 0;
			headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
			headingEBBLURTL.Name = "headingEBBLURTL";
			headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBBLURTL.Size = new System.Drawing.Size(275, 32);
			headingEBBLURTL.TabIndex = 0;
			headingEBBLURTL.TabStop = false;
			//
			// taskPaneEBBLU
			//
			taskPaneEBBLU.Controls.Add(groupEBBLU);
			taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
			taskPaneEBBLU.Name = "taskPaneEBBLU";
			taskPaneEBBLU.Size = new System.Drawing.Size(279, 822);
			taskPaneEBBLU.TabIndex = 19;
			//
			// groupEBBLU
			//
			groupEBBLU.AutoScroll = true;
			groupEBBLU.Controls.Add(paramEBBLUBR);
			groupEBBLU.Controls.Add(paramEBBLUBL);
			groupEBBLU.Controls.Add(paramEBBLUB);
			groupEBBLU.Controls.Add(headingEBBLUB);
			groupEBBLU.Controls.Add(paramEBBLUMR);
			groupEBBLU.Controls.Add(paramEBBLUML);
			groupEBBLU.Controls.Add(paramEBBLUUnBlended);
			groupEBBLU.Controls.Add(headingEBBLUM);
			groupEBBLU.Controls.Add(paramEBBLUTR);
			groupEBBLU.Controls.Add(paramEBBLUTL);
			groupEBBLU.Controls.Add(paramEBBLUT);
			groupEBBLU.Controls.Add(headingEBBLUT);
			groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
			groupEBBLU.Location = new System.Drawing.Point(0, 0);
			groupEBBLU.Name = "groupEBBLU";
			groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupEBBLU.Size = new System.Drawing.Size(279, 822);
			groupEBBLU.TabIndex = 0;
			//
			// paramEBBLUBR
			//
			paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUBR.Caption = "Lower-Right";
			paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUBR.Indent1 = 12;
			paramEBBLUBR.Indent2 = 17;
			paramEBBLUBR.Indent3 = 220;
			paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
			paramEBBLUBR.Name = "paramEBBLUBR";
			paramEBBLUBR.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
			paramEBBLUBR.Size = new System.Drawing.Size(275, 49);
			paramEBBLUBR.TabIndex = 8;
			//
			// paramEBBLUBL
			//
			paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUBL.Caption = "Lower-Left";
			paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUBL.Indent1 = 12;
			paramEBBLUBL.Indent2 = 17;
			paramEBBLUBL.Indent3 = 220;
			paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
			paramEBBLUBL.Name = "paramEBBLUBL";
			paramEBBLUBL.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
			paramEBBLUBL.Size = new System.Drawing.Size(275, 38);
			paramEBBLUBL.TabIndex = 7;
			//
			// paramEBBLUB
			//
			paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUB.Caption = "Lower-Middle";
			paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUB.Indent1 = 12;
			paramEBBLUB.Indent2 = 17;
			paramEBBLUB.Indent3 = 220;
			paramEBBLUB.Location = new System.Drawing.Point(2, 372);
			paramEBBLUB.Name = "paramEBBLUB";
			paramEBBLUB.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
			paramEBBLUB.Size = new System.Drawing.Size(275, 38);
			paramEBBLUB.TabIndex = 6;
			//
			// headingEBBLUB
			//
			headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
			headingEBBLUB.Caption = "Lower Region";
			headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBBLUB.Image = (System.Drawing.Image)(resources.GetObject("headingEBBLUB.Image"));
			headingEBBLUB.Indent1 = 3;
			headingEBBLUB.Indent2 = 0;
			headingEBBLUB.Location = new System.Drawing.Point(2, 335);
			headingEBBLUB.Name = "headingEBBLUB";
			headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBBLUB.Size = new System.Drawing.Size(275, 37);
			headingEBBLUB.TabIndex = 11;
			headingEBBLUB.TabStop = false;
			//
			// paramEBBLUMR
			//
			paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUMR.Caption = "Middle-Right";
			paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUMR.Indent1 = 12;
			paramEBBLUMR.Indent2 = 17;
			paramEBBLUMR.Indent3 = 220;
			paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
			paramEBBLUMR.Name = "paramEBBLUMR";
			paramEBBLUMR.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
			paramEBBLUMR.Size = new System.Drawing.Size(275, 50);
			paramEBBLUMR.TabIndex = 5;
			//
			// paramEBBLUML
			//
			paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUML.Caption = "Middle-Left";
			paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUML.Indent1 = 12;
			paramEBBLUML.Indent2 = 17;
			paramEBBLUML.Indent3 = 220;
			paramEBBLUML.Location = new System.Drawing.Point(2, 247);
			paramEBBLUML.Name = "paramEBBLUML";
			paramEBBLUML.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
			paramEBBLUML.Size = new System.Drawing.Size(275, 38);
			paramEBBLUML.TabIndex = 4;
			//
			// paramEBBLUUnBlended
			//
			paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUUnBlended.Caption = "Unblended Region";
			paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUUnBlended.Indent1 = 12;
			paramEBBLUUnBlended.Indent2 = 17;
			paramEBBLUUnBlended.Indent3 = 220;
			paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
			paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
			paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
			paramEBBLUUnBlended.Size = new System.Drawing.Size(275, 38);
			paramEBBLUUnBlended.TabIndex = 3;
			//
			// headingEBBLUM
			//
			headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
			headingEBBLUM.Caption = "Middle Region";
			headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBBLUM.Image = (System.Drawing.Image)(resources.GetObject("headingEBBLUM.Image"));
			headingEBBLUM.Indent1 = 3;
			headingEBBLUM.Indent2 = 0;
			headingEBBLUM.Location = new System.Drawing.Point(2, 172);
			headingEBBLUM.Name = "headingEBBLUM";
			headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBBLUM.Size = new System.Drawing.Size(275, 37);
			headingEBBLUM.TabIndex = 12;
			headingEBBLUM.TabStop = false;
			//
			// paramEBBLUTR
			//
			paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUTR.Caption = "Upper-Right";
			paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUTR.Indent1 = 12;
			paramEBBLUTR.Indent2 = 17;
			paramEBBLUTR.Indent3 = 220;
			paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
			paramEBBLUTR.Name = "paramEBBLUTR";
			paramEBBLUTR.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
			paramEBBLUTR.Size = new System.Drawing.Size(275, 50);
			paramEBBLUTR.TabIndex = 2;
			//
			// paramEBBLUTL
			//
			paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUTL.Caption = "Upper-Left";
			paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUTL.Indent1 = 12;
			paramEBBLUTL.Indent2 = 17;
			paramEBBLUTL.Indent3 = 220;
			paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
			paramEBBLUTL.Name = "paramEBBLUTL";
			paramEBBLUTL.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
			paramEBBLUTL.Size = new System.Drawing.Size(275, 38);
			paramEBBLUTL.TabIndex = 1;
			//
			// paramEBBLUT
			//
			paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
			paramEBBLUT.Caption = "Upper-Middle";
			paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			paramEBBLUT.Indent1 = 12;
			paramEBBLUT.Indent2 = 17;
			paramEBBLUT.Indent3 = 220;
			paramEBBLUT.Location = new System.Drawing.Point(2, 46);
			paramEBBLUT.Name = "paramEBBLUT";
			paramEBBLUT.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
			paramEBBLUT.Size = new System.Drawing.Size(275, 38);
			paramEBBLUT.TabIndex = 0;
			//
			// headingEBBLUT
			//
			headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
			headingEBBLUT.Caption = "Upper Region";
			headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingEBBLUT.Image = (System.Drawing.Image)(resources.GetObject("headingEBBLUT.Image"));
			headingEBBLUT.Indent1 = 3;
			headingEBBLUT.Indent2 = 0;
			headingEBBLUT.Location = new System.Drawing.Point(2, 9);
			headingEBBLUT.Name = "headingEBBLUT";
			headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingEBBLUT.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingEBBLUT.Size = new System.Drawing.Size(275, 37);
			headingEBBLUT.TabIndex = 0;
			headingEBBLUT.TabStop = false;
			//
			// taskPaneColor
			//
			taskPaneColor.Controls.Add(groupColor);
			taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneColor.Location = new System.Drawing.Point(0, 0);
			taskPaneColor.Name = "taskPaneColor";
			taskPaneColor.Size = new System.Drawing.Size(279, 822);
			taskPaneColor.TabIndex = 5;
			//
			// groupColor
			//
			groupColor.AutoScroll = true;
			groupColor.Controls.Add(paramBlueDMD);
			groupColor.Controls.Add(paramGreenDMD);
			groupColor.Controls.Add(paramRedDMD);
			groupColor.Controls.Add(headingRGBDMD);
			groupColor.Controls.Add(paramBlueGain);
			groupColor.Controls.Add(paramGreenGain);
			groupColor.Controls.Add(paramRedGain);
			groupColor.Controls.Add(headingRGBGain);
			groupColor.Controls.Add(paramBlueLift);
			groupColor.Controls.Add(paramGreenLift);
			groupColor.Controls.Add(paramRedLift);
			groupColor.Controls.Add(headingRGBLifts);
			groupColor.Controls.Add(linkColorColorMax);
			groupColor.Controls.Add(paramGamutTable);
			groupColor.Controls.Add(headingColor);
			groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			groupColor.Location = new System.Drawing.Point(0, 0);
			groupColor.Name = "groupColor";
			groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupColor.Size = new System.Drawing.Size(279, 822);
			groupColor.TabIndex = 0;
			//
			// paramBlueDMD
			//
			paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
			paramBlueDMD.Caption = "Blue DMD";
			paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueDMD.Indent1 = 16;
			paramBlueDMD.Indent2 = 0;
			paramBlueDMD.Location = new System.Drawing.Point(2, 520);
			paramBlueDMD.Name = "paramBlueDMD";
			paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
			paramBlueDMD.Size = new System.Drawing.Size(275, 33);
			paramBlueDMD.TabIndex = 9;
			//
			// paramGreenDMD
			//
			paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
			paramGreenDMD.Caption = "Green DMD";
			paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenDMD.Indent1 = 16;
			paramGreenDMD.Indent2 = 0;
			paramGreenDMD.Location = new System.Drawing.Point(2, 499);
			paramGreenDMD.Name = "paramGreenDMD";
			paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
			paramGreenDMD.Size = new System.Drawing.Size(275, 21);
			paramGreenDMD.TabIndex = 13;
			//
			// paramRedDMD
			//
			paramRedDMD.BackColor = System.Drawing.Color.Transparent;
			paramRedDMD.Caption = "Red DMD";
			paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedDMD.Indent1 = 16;
			paramRedDMD.Indent2 = 0;
			paramRedDMD.Location = new System.Drawing.Point(2, 478);
			paramRedDMD.Name = "paramRedDMD";
			paramRedDMD.Parameter = ProjectorCommand.RedDmd;
			paramRedDMD.Size = new System.Drawing.Size(275, 21);
			paramRedDMD.TabIndex = 8;
			//
			// headingRGBDMD
			//
			headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
			headingRGBDMD.Caption = "RGB DMD";
			headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingRGBDMD.Image = (System.Drawing.Image)(resources.GetObject("headingRGBDMD.Image"));
			headingRGBDMD.Indent1 = 3;
			headingRGBDMD.Indent2 = 0;
			headingRGBDMD.Location = new System.Drawing.Point(2, 446);
			headingRGBDMD.Name = "headingRGBDMD";
			headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBDMD.Size = new System.Drawing.Size(275, 32);
			headingRGBDMD.TabIndex = 11;
			headingRGBDMD.TabStop = false;
			//
			// paramBlueGain
			//
			paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueGain.Indent1 = 12;
			paramBlueGain.Indent2 = 17;
			paramBlueGain.Indent3 = 225;
			paramBlueGain.Location = new System.Drawing.Point(2, 389);
			paramBlueGain.Name = "paramBlueGain";
			paramBlueGain.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			paramBlueGain.Size = new System.Drawing.Size(275, 57);
			paramBlueGain.TabIndex = 6;
			//
			// paramGreenGain
			//
			paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenGain.Indent1 = 12;
			paramGreenGain.Indent2 = 17;
			paramGreenGain.Indent3 = 225;
			paramGreenGain.Location = new System.Drawing.Point(2, 352);
			paramGreenGain.Name = "paramGreenGain";
			paramGreenGain.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			paramGreenGain.Size = new System.Drawing.Size(275, 37);
			paramGreenGain.TabIndex = 5;
			//
			// paramRedGain
			//
			paramRedGain.BackColor = System.Drawing.Color.Transparent;
			paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedGain.Indent1 = 12;
			paramRedGain.Indent2 = 17;
			paramRedGain.Indent3 = 225;
			paramRedGain.Location = new System.Drawing.Point(2, 315);
			paramRedGain.Name = "paramRedGain";
			paramRedGain.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramRedGain.Parameter = ProjectorCommand.RedGain;
			paramRedGain.Size = new System.Drawing.Size(275, 37);
			paramRedGain.TabIndex = 4;
			//
			// headingRGBGain
			//
			headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			headingRGBGain.Caption = "RGB Gain";
			headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingRGBGain.Image = (System.Drawing.Image)(resources.GetObject("headingRGBGain.Image"));
			headingRGBGain.Indent1 = 3;
			headingRGBGain.Indent2 = 0;
			headingRGBGain.Location = new System.Drawing.Point(2, 283);
			headingRGBGain.Name = "headingRGBGain";
			headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBGain.Size = new System.Drawing.Size(275, 32);
			headingRGBGain.TabIndex = 6;
			headingRGBGain.TabStop = false;
			//
			// paramBlueLift
			//
			paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlueLift.Indent1 = 12;
			paramBlueLift.Indent2 = 17;
			paramBlueLift.Indent3 = 225;
			paramBlueLift.Location = new System.Drawing.Point(2, 226);
			paramBlueLift.Name = "paramBlueLift";
			paramBlueLift.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramBlueLift.Parameter = ProjectorCommand.BlueLift;
			paramBlueLift.Size = new System.Drawing.Size(275, 57);
			paramBlueLift.TabIndex = 3;
			//
			// paramGreenLift
			//
			paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramGreenLift.Indent1 = 12;
			paramGreenLift.Indent2 = 17;
			paramGreenLift.Indent3 = 225;
			paramGreenLift.Location = new System.Drawing.Point(2, 189);
			paramGreenLift.Name = "paramGreenLift";
			paramGreenLift.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramGreenLift.Parameter = ProjectorCommand.GreenLift;
			paramGreenLift.Size = new System.Drawing.Size(275, 37);
			paramGreenLift.TabIndex = 2;
			//
			// paramRedLift
			//
			paramRedLift.BackColor = System.Drawing.Color.Transparent;
			paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			paramRedLift.Indent1 = 12;
			paramRedLift.Indent2 = 17;
			paramRedLift.Indent3 = 225;
			paramRedLift.Location = new System.Drawing.Point(2, 152);
			paramRedLift.Name = "paramRedLift";
			paramRedLift.NUDIncrement = new decimal(new int[] {
									1,
									0,
									0,
									0});
			paramRedLift.Parameter = ProjectorCommand.RedLift;
			paramRedLift.Size = new System.Drawing.Size(275, 37);
			paramRedLift.TabIndex = 1;
			//
			// headingRGBLifts
			//
			headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
			headingRGBLifts.Caption = "RGB Lifts";
			headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
			headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingRGBLifts.Image = (System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image"));
			headingRGBLifts.Indent1 = 3;
			headingRGBLifts.Indent2 = 0;
			headingRGBLifts.Location = new System.Drawing.Point(2, 120);
			headingRGBLifts.Name = "headingRGBLifts";
			headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingRGBLifts.Size = new System.Drawing.Size(275, 32);
			headingRGBLifts.TabIndex = 2;
			headingRGBLifts.TabStop = false;
			//
			// linkColorColorMax
			//
			linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			linkColorColorMax.Caption = "ColorMax Settings";
			linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorColorMax.Image = (System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image"));
			linkColorColorMax.Indent1 = 16;
			linkColorColorMax.Indent2 = 0;
			linkColorColorMax.Location = new System.Drawing.Point(2, 73);
			linkColorColorMax.Name = "linkColorColorMax";
			linkColorColorMax.Size = new System.Drawing.Size(275, 47);
			linkColorColorMax.TabIndex = 15;
			linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
			//
			// paramGamutTable
			//
			paramGamutTable.BackColor = System.Drawing.Color.Transparent;
			paramGamutTable.Caption = "Gamut table";
			paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
			paramGamutTable.Indent1 = 12;
			paramGamutTable.Indent2 = 109;
			paramGamutTable.Indent3 = 248;
			paramGamutTable.Location = new System.Drawing.Point(2, 41);
			paramGamutTable.Name = "paramGamutTable";
			paramGamutTable.Parameter = ProjectorCommand.Gamut;
			paramGamutTable.Size = new System.Drawing.Size(275, 32);
			paramGamutTable.TabIndex = 0;
			//
			// headingColor
			//
			headingColor.BackColor = System.Drawing.Color.Transparent;
			headingColor.Caption = "Color Settings";
			headingColor.Dock = System.Windows.Forms.DockStyle.Top;
		}
	}
}
