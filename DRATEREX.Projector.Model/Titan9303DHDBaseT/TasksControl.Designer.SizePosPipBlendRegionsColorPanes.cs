/*
 * Sets the layout, captions and projector command of each control on several scrollable pages,
 * each page filling the panel.
 */
namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using DRATEREX.Tools;


	/// <summary>
	/// TasksControl
	/// </summary>
	/// <history>
	/// 15.07.09 initial version
	/// </history>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region members

		#region whatever

		/// <summary>
		/// Each page adds its controls bottom-first, so top docking puts the heading last added at
		/// the top.
		/// </summary>
		private void InitializeComponentPart5()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
			this.paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
			this.paramBlackLevelOffset.Size = new System.Drawing.Size(275, 50);
			this.paramBlackLevelOffset.TabIndex = 5;
			this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
			this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSaturation.Indent1 = 12;
			this.paramSaturation.Indent2 = 17;
			this.paramSaturation.Indent3 = 225;
			this.paramSaturation.Location = new System.Drawing.Point(2, 251);
			this.paramSaturation.Name = "paramSaturation";
			this.paramSaturation.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramSaturation.Parameter = ProjectorCommand.Saturation;
			this.paramSaturation.Size = new System.Drawing.Size(275, 42);
			this.paramSaturation.TabIndex = 4;
			this.paramHue.BackColor = System.Drawing.Color.Transparent;
			this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHue.Indent1 = 12;
			this.paramHue.Indent2 = 17;
			this.paramHue.Indent3 = 225;
			this.paramHue.Location = new System.Drawing.Point(2, 213);
			this.paramHue.Name = "paramHue";
			this.paramHue.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramHue.Parameter = ProjectorCommand.Hue;
			this.paramHue.Size = new System.Drawing.Size(275, 38);
			this.paramHue.TabIndex = 3;
			this.headingHue.BackColor = System.Drawing.Color.Transparent;
			this.headingHue.Caption = "Hue and Saturation";
			this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingHue.Image = (System.Drawing.Image) resources.GetObject("headingHue.Image");
			this.headingHue.Indent1 = 3;
			this.headingHue.Indent2 = 0;
			this.headingHue.Location = new System.Drawing.Point(2, 176);
			this.headingHue.Name = "headingHue";
			this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingHue.Size = new System.Drawing.Size(275, 37);
			this.headingHue.TabIndex = 4;
			this.headingHue.TabStop = false;
			this.paramGamma.BackColor = System.Drawing.Color.Transparent;
			this.paramGamma.Caption = "Gamma";
			this.paramGamma.DisplayNames = new String[]
			{
				"1.0",
				"1.8",
				"2.0",
				"2.2",
				"2.4",
				"2.6",
				"2.8"
			};
			this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGamma.Indent1 = 12;
			this.paramGamma.Indent2 = 135;
			this.paramGamma.Indent3 = 245;
			this.paramGamma.Location = new System.Drawing.Point(2, 126);
			this.paramGamma.Name = "paramGamma";
			this.paramGamma.Parameter = ProjectorCommand.Gamma;
			this.paramGamma.Size = new System.Drawing.Size(275, 50);
			this.paramGamma.TabIndex = 2;
			this.paramContrast.BackColor = System.Drawing.Color.Transparent;
			this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramContrast.Indent1 = 12;
			this.paramContrast.Indent2 = 17;
			this.paramContrast.Indent3 = 225;
			this.paramContrast.Location = new System.Drawing.Point(2, 84);
			this.paramContrast.Name = "paramContrast";
			this.paramContrast.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramContrast.Parameter = ProjectorCommand.Contrast;
			this.paramContrast.Size = new System.Drawing.Size(275, 42);
			this.paramContrast.TabIndex = 1;
			this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
			this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBrightness.Indent1 = 12;
			this.paramBrightness.Indent2 = 17;
			this.paramBrightness.Indent3 = 225;
			this.paramBrightness.Location = new System.Drawing.Point(2, 46);
			this.paramBrightness.Name = "paramBrightness";
			this.paramBrightness.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramBrightness.Parameter = ProjectorCommand.Brightness;
			this.paramBrightness.Size = new System.Drawing.Size(275, 38);
			this.paramBrightness.TabIndex = 0;
			this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
			this.headingBrightness.Caption = "Brightness and Contrast";
			this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingBrightness.Image = (System.Drawing.Image) resources.GetObject("headingBrightness.Image");
			this.headingBrightness.Indent1 = 3;
			this.headingBrightness.Indent2 = 0;
			this.headingBrightness.Location = new System.Drawing.Point(2, 9);
			this.headingBrightness.Name = "headingBrightness";
			this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingBrightness.Size = new System.Drawing.Size(275, 37);
			this.headingBrightness.TabIndex = 0;
			this.headingBrightness.TabStop = false;
			this.headingBrightness.Tag = "XC";
			this.taskPaneSizePos.Controls.Add(this.groupSizePos);
			this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSizePos.Name = "taskPaneSizePos";
			this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSizePos.TabIndex = 23;
			this.taskPaneSizePos.Visible = false;
			this.groupSizePos.AutoScroll = true;
			this.groupSizePos.Controls.Add(this.paramVSize);
			this.groupSizePos.Controls.Add(this.paramHSize);
			this.groupSizePos.Controls.Add(this.paramAspectLock);
			this.groupSizePos.Controls.Add(this.paramVPos);
			this.groupSizePos.Controls.Add(this.paramHPos);
			this.groupSizePos.Controls.Add(this.paramSizePosScope);
			this.groupSizePos.Controls.Add(this.paramSizePosEnable);
			this.groupSizePos.Controls.Add(this.headingGeometryPos);
			this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizePos.Location = new System.Drawing.Point(0, 0);
			this.groupSizePos.Name = "groupSizePos";
			this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSizePos.Size = new System.Drawing.Size(279, 822);
			this.groupSizePos.TabIndex = 0;
			this.paramVSize.BackColor = System.Drawing.Color.Transparent;
			this.paramVSize.Caption = "V-Size";
			this.paramVSize.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVSize.Indent1 = 12;
			this.paramVSize.Indent2 = 17;
			this.paramVSize.Indent3 = 215;
			this.paramVSize.Location = new System.Drawing.Point(2, 276);
			this.paramVSize.Name = "paramVSize";
			this.paramVSize.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramVSize.Parameter = ProjectorCommand.VSize;
			this.paramVSize.Size = new System.Drawing.Size(275, 51);
			this.paramVSize.TabIndex = 19;
			this.paramHSize.BackColor = System.Drawing.Color.Transparent;
			this.paramHSize.Caption = "H-Size";
			this.paramHSize.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHSize.Indent1 = 12;
			this.paramHSize.Indent2 = 17;
			this.paramHSize.Indent3 = 215;
			this.paramHSize.Location = new System.Drawing.Point(2, 232);
			this.paramHSize.Name = "paramHSize";
			this.paramHSize.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramHSize.Parameter = ProjectorCommand.HSize;
			this.paramHSize.Size = new System.Drawing.Size(275, 44);
			this.paramHSize.TabIndex = 18;
			this.paramAspectLock.BackColor = System.Drawing.Color.Transparent;
			this.paramAspectLock.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAspectLock.Indent1 = 17;
			this.paramAspectLock.Indent2 = 0;
			this.paramAspectLock.Location = new System.Drawing.Point(2, 203);
			this.paramAspectLock.Name = "paramAspectLock";
			this.paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
			this.paramAspectLock.Size = new System.Drawing.Size(275, 29);
			this.paramAspectLock.TabIndex = 20;
			this.paramVPos.BackColor = System.Drawing.Color.Transparent;
			this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVPos.Indent1 = 12;
			this.paramVPos.Indent2 = 17;
			this.paramVPos.Indent3 = 215;
			this.paramVPos.Location = new System.Drawing.Point(2, 151);
			this.paramVPos.Name = "paramVPos";
			this.paramVPos.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramVPos.Parameter = ProjectorCommand.VPosition;
			this.paramVPos.Size = new System.Drawing.Size(275, 52);
			this.paramVPos.TabIndex = 15;
			this.paramHPos.BackColor = System.Drawing.Color.Transparent;
			this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHPos.Indent1 = 12;
			this.paramHPos.Indent2 = 17;
			this.paramHPos.Indent3 = 215;
			this.paramHPos.Location = new System.Drawing.Point(2, 109);
			this.paramHPos.Name = "paramHPos";
			this.paramHPos.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramHPos.Parameter = ProjectorCommand.HPosition;
			this.paramHPos.Size = new System.Drawing.Size(275, 42);
			this.paramHPos.TabIndex = 13;
			this.paramSizePosScope.BackColor = System.Drawing.Color.Transparent;
			this.paramSizePosScope.Caption = "Mode Setting";
			this.paramSizePosScope.DisplayNames = new String[]
			{
				"Global",
				"PerMode"
			};
			this.paramSizePosScope.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSizePosScope.Enabled = false;
			this.paramSizePosScope.Indent1 = 12;
			this.paramSizePosScope.Indent2 = 122;
			this.paramSizePosScope.Indent3 = 0;
			this.paramSizePosScope.Location = new System.Drawing.Point(2, 65);
			this.paramSizePosScope.Name = "paramSizePosScope";
			this.paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
			this.paramSizePosScope.Size = new System.Drawing.Size(275, 44);
			this.paramSizePosScope.TabIndex = 17;
			this.paramSizePosEnable.BackColor = System.Drawing.Color.Transparent;
			this.paramSizePosEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSizePosEnable.Indent1 = 17;
			this.paramSizePosEnable.Indent2 = 0;
			this.paramSizePosEnable.Location = new System.Drawing.Point(2, 43);
			this.paramSizePosEnable.Name = "paramSizePosEnable";
			this.paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
			this.paramSizePosEnable.Size = new System.Drawing.Size(275, 22);
			this.paramSizePosEnable.TabIndex = 16;
			this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryPos.Caption = "Size and Position";
			this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingGeometryPos.Image = (System.Drawing.Image) resources.GetObject("headingGeometryPos.Image");
			this.headingGeometryPos.Indent1 = 3;
			this.headingGeometryPos.Indent2 = 0;
			this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryPos.Name = "headingGeometryPos";
			this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			this.headingGeometryPos.TabIndex = 14;
			this.headingGeometryPos.TabStop = false;
			this.taskPanePIP.Controls.Add(this.groupPIP);
			this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
			this.taskPanePIP.Name = "taskPanePIP";
			this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
			this.taskPanePIP.TabIndex = 12;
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
			this.paramPIPCustomVPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPCustomVPosition.Caption = "V-Position";
			this.paramPIPCustomVPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPCustomVPosition.Indent1 = 12;
			this.paramPIPCustomVPosition.Indent2 = 17;
			this.paramPIPCustomVPosition.Indent3 = 224;
			this.paramPIPCustomVPosition.Location = new System.Drawing.Point(2, 303);
			this.paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
			this.paramPIPCustomVPosition.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
			this.paramPIPCustomVPosition.Size = new System.Drawing.Size(275, 60);
			this.paramPIPCustomVPosition.TabIndex = 5;
			this.paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPCustomHPosition.Caption = "H-Position";
			this.paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPCustomHPosition.Indent1 = 12;
			this.paramPIPCustomHPosition.Indent2 = 17;
			this.paramPIPCustomHPosition.Indent3 = 224;
			this.paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
			this.paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
			this.paramPIPCustomHPosition.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
			this.paramPIPCustomHPosition.Size = new System.Drawing.Size(275, 44);
			this.paramPIPCustomHPosition.TabIndex = 4;
			this.headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPCustomPosition.Caption = "PIP Custom Position";
			this.headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingPIPCustomPosition.Image = (System.Drawing.Image) resources.GetObject("headingPIPCustomPosition.Image");
			this.headingPIPCustomPosition.Indent1 = 3;
			this.headingPIPCustomPosition.Indent2 = 0;
			this.headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
			this.headingPIPCustomPosition.Name = "headingPIPCustomPosition";
			this.headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPCustomPosition.Size = new System.Drawing.Size(275, 32);
			this.headingPIPCustomPosition.TabIndex = 6;
			this.headingPIPCustomPosition.TabStop = false;
			this.paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPPosition.Caption = "Position";
			this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPPosition.Indent1 = 12;
			this.paramPIPPosition.Indent2 = 109;
			this.paramPIPPosition.Indent3 = 248;
			this.paramPIPPosition.Location = new System.Drawing.Point(2, 177);
			this.paramPIPPosition.Name = "paramPIPPosition";
			this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new System.Drawing.Size(275, 50);
			this.paramPIPPosition.TabIndex = 3;
			this.paramPIPSize.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPSize.Caption = "Size";
			this.paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPSize.Indent1 = 12;
			this.paramPIPSize.Indent2 = 109;
			this.paramPIPSize.Indent3 = 248;
			this.paramPIPSize.Location = new System.Drawing.Point(2, 150);
			this.paramPIPSize.Name = "paramPIPSize";
			this.paramPIPSize.Parameter = ProjectorCommand.PipSize;
			this.paramPIPSize.Size = new System.Drawing.Size(275, 27);
			this.paramPIPSize.TabIndex = 2;
			this.headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
			this.headingPipSizePosition.Caption = "PIP Size and Position";
			this.headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingPipSizePosition.Image = (System.Drawing.Image) resources.GetObject("headingPipSizePosition.Image");
			this.headingPipSizePosition.Indent1 = 3;
			this.headingPipSizePosition.Indent2 = 0;
			this.headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
			this.headingPipSizePosition.Name = "headingPipSizePosition";
			this.headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPipSizePosition.Size = new System.Drawing.Size(275, 32);
			this.headingPipSizePosition.TabIndex = 3;
			this.headingPipSizePosition.TabStop = false;
			this.paramPIPInput.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPInput.Caption = "Input source";
			this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPInput.Indent1 = 12;
			this.paramPIPInput.Indent2 = 109;
			this.paramPIPInput.Indent3 = 248;
			this.paramPIPInput.Location = new System.Drawing.Point(2, 68);
			this.paramPIPInput.Name = "paramPIPInput";
			this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
			this.paramPIPInput.Size = new System.Drawing.Size(275, 50);
			this.paramPIPInput.TabIndex = 1;
			this.paramPIPMode.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPMode.Caption = "Mode";
			this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPMode.Indent1 = 12;
			this.paramPIPMode.Indent2 = 109;
			this.paramPIPMode.Indent3 = 248;
			this.paramPIPMode.Location = new System.Drawing.Point(2, 41);
			this.paramPIPMode.Name = "paramPIPMode";
			this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
			this.paramPIPMode.Size = new System.Drawing.Size(275, 27);
			this.paramPIPMode.TabIndex = 0;
			this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPSettings.Caption = "PIP Settings";
			this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingPIPSettings.Image = (System.Drawing.Image) resources.GetObject("headingPIPSettings.Image");
			this.headingPIPSettings.Indent1 = 3;
			this.headingPIPSettings.Indent2 = 0;
			this.headingPIPSettings.Location = new System.Drawing.Point(2, 9);
			this.headingPIPSettings.Name = "headingPIPSettings";
			this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPIPSettings.TabIndex = 0;
			this.headingPIPSettings.TabStop = false;
			this.taskPaneEBWidth.Controls.Add(this.groupEBWidth);
			this.taskPaneEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEBWidth.Name = "taskPaneEBWidth";
			this.taskPaneEBWidth.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEBWidth.TabIndex = 18;
			this.groupEBWidth.AutoScroll = true;
			this.groupEBWidth.Controls.Add(this.paramEBWidthR);
			this.groupEBWidth.Controls.Add(this.paramEBWidthL);
			this.groupEBWidth.Controls.Add(this.paramEBWidthB);
			this.groupEBWidth.Controls.Add(this.paramEBWidthT);
			this.groupEBWidth.Controls.Add(this.headingEBWidth);
			this.groupEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEBWidth.Location = new System.Drawing.Point(0, 0);
			this.groupEBWidth.Name = "groupEBWidth";
			this.groupEBWidth.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupEBWidth.Size = new System.Drawing.Size(279, 822);
			this.groupEBWidth.TabIndex = 0;
			this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthR.Caption = "Right Blend Region";
			this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthR.Indent1 = 12;
			this.paramEBWidthR.Indent2 = 17;
			this.paramEBWidthR.Indent3 = 220;
			this.paramEBWidthR.Location = new System.Drawing.Point(2, 173);
			this.paramEBWidthR.Name = "paramEBWidthR";
			this.paramEBWidthR.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
			this.paramEBWidthR.Size = new System.Drawing.Size(275, 50);
			this.paramEBWidthR.TabIndex = 3;
			this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthL.Caption = "Left Blend Region";
			this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthL.Indent1 = 12;
			this.paramEBWidthL.Indent2 = 17;
			this.paramEBWidthL.Indent3 = 220;
			this.paramEBWidthL.Location = new System.Drawing.Point(2, 131);
			this.paramEBWidthL.Name = "paramEBWidthL";
			this.paramEBWidthL.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
			this.paramEBWidthL.Size = new System.Drawing.Size(275, 42);
			this.paramEBWidthL.TabIndex = 2;
			this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthB.Caption = "Bottom Blend Region";
			this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthB.Indent1 = 12;
			this.paramEBWidthB.Indent2 = 17;
			this.paramEBWidthB.Indent3 = 220;
			this.paramEBWidthB.Location = new System.Drawing.Point(2, 89);
			this.paramEBWidthB.Name = "paramEBWidthB";
			this.paramEBWidthB.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
			this.paramEBWidthB.Size = new System.Drawing.Size(275, 42);
			this.paramEBWidthB.TabIndex = 1;
			this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthT.Caption = "Top Blend Region";
			this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthT.Indent1 = 12;
			this.paramEBWidthT.Indent2 = 17;
			this.paramEBWidthT.Indent3 = 220;
			this.paramEBWidthT.Location = new System.Drawing.Point(2, 47);
			this.paramEBWidthT.Name = "paramEBWidthT";
			this.paramEBWidthT.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
			this.paramEBWidthT.Size = new System.Drawing.Size(275, 42);
			this.paramEBWidthT.TabIndex = 0;
			this.headingEBWidth.BackColor = System.Drawing.Color.Transparent;
			this.headingEBWidth.Caption = "Edge Blend Width";
			this.headingEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBWidth.Image = (System.Drawing.Image) resources.GetObject("headingEBWidth.Image");
			this.headingEBWidth.Indent1 = 3;
			this.headingEBWidth.Indent2 = 0;
			this.headingEBWidth.Location = new System.Drawing.Point(2, 9);
			this.headingEBWidth.Name = "headingEBWidth";
			this.headingEBWidth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBWidth.Size = new System.Drawing.Size(275, 38);
			this.headingEBWidth.TabIndex = 0;
			this.headingEBWidth.TabStop = false;
			this.taskPaneEBBLUR.Controls.Add(this.groupEBBLUR);
			this.taskPaneEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEBBLUR.Name = "taskPaneEBBLUR";
			this.taskPaneEBBLUR.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEBBLUR.TabIndex = 20;
			this.groupEBBLUR.AutoScroll = true;
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBRY4);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBRX4);
			this.groupEBBLUR.Controls.Add(this.headingEBBLURBR);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBLY3);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURBLX3);
			this.groupEBBLUR.Controls.Add(this.headingEBBLURBL);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTRY2);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTRX2);
			this.groupEBBLUR.Controls.Add(this.headingEBBLUTTR);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTLY1);
			this.groupEBBLUR.Controls.Add(this.paramEBBLURTLX1);
			this.groupEBBLUR.Controls.Add(this.headingEBBLURTL);
			this.groupEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEBBLUR.Location = new System.Drawing.Point(0, 0);
			this.groupEBBLUR.Name = "groupEBBLUR";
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
			this.paramEBBLURBRY4.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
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
			this.paramEBBLURBRX4.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
			this.paramEBBLURBRX4.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURBRX4.TabIndex = 6;
			this.headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLURBR.Caption = "Lower-Right Point";
			this.headingEBBLURBR.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBBLURBR.Image = (System.Drawing.Image) resources.GetObject("headingEBBLURBR.Image");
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
			this.paramEBBLURBLY3.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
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
			this.paramEBBLURBLX3.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
			this.paramEBBLURBLX3.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURBLX3.TabIndex = 4;
			this.headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLURBL.Caption = "Lower-Left Point";
			this.headingEBBLURBL.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBBLURBL.Image = (System.Drawing.Image) resources.GetObject("headingEBBLURBL.Image");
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
			this.paramEBBLURTRY2.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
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
			this.paramEBBLURTRX2.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
			this.paramEBBLURTRX2.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURTRX2.TabIndex = 2;
			this.headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUTTR.Caption = "Upper-Right Point";
			this.headingEBBLUTTR.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBBLUTTR.Image = (System.Drawing.Image) resources.GetObject("headingEBBLUTTR.Image");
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
			this.paramEBBLURTLY1.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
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
			this.paramEBBLURTLX1.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
			this.paramEBBLURTLX1.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLURTLX1.TabIndex = 0;
			this.headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLURTL.Caption = "Upper-Left Point";
			this.headingEBBLURTL.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBBLURTL.Image = (System.Drawing.Image) resources.GetObject("headingEBBLURTL.Image");
			this.headingEBBLURTL.Indent1 = 3;
			this.headingEBBLURTL.Indent2 = 0;
			this.headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
			this.headingEBBLURTL.Name = "headingEBBLURTL";
			this.headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLURTL.Size = new System.Drawing.Size(275, 32);
			this.headingEBBLURTL.TabIndex = 0;
			this.headingEBBLURTL.TabStop = false;
			this.taskPaneEBBLU.Controls.Add(this.groupEBBLU);
			this.taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEBBLU.Name = "taskPaneEBBLU";
			this.taskPaneEBBLU.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEBBLU.TabIndex = 19;
			this.groupEBBLU.AutoScroll = true;
			this.groupEBBLU.Controls.Add(this.paramEBBLUBR);
			this.groupEBBLU.Controls.Add(this.paramEBBLUBL);
			this.groupEBBLU.Controls.Add(this.paramEBBLUB);
			this.groupEBBLU.Controls.Add(this.headingEBBLUB);
			this.groupEBBLU.Controls.Add(this.paramEBBLUMR);
			this.groupEBBLU.Controls.Add(this.paramEBBLUML);
			this.groupEBBLU.Controls.Add(this.paramEBBLUUnBlended);
			this.groupEBBLU.Controls.Add(this.headingEBBLUM);
			this.groupEBBLU.Controls.Add(this.paramEBBLUTR);
			this.groupEBBLU.Controls.Add(this.paramEBBLUTL);
			this.groupEBBLU.Controls.Add(this.paramEBBLUT);
			this.groupEBBLU.Controls.Add(this.headingEBBLUT);
			this.groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEBBLU.Location = new System.Drawing.Point(0, 0);
			this.groupEBBLU.Name = "groupEBBLU";
			this.groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupEBBLU.Size = new System.Drawing.Size(279, 822);
			this.groupEBBLU.TabIndex = 0;
			this.paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUBR.Caption = "Lower-Right";
			this.paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUBR.Indent1 = 12;
			this.paramEBBLUBR.Indent2 = 17;
			this.paramEBBLUBR.Indent3 = 220;
			this.paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
			this.paramEBBLUBR.Name = "paramEBBLUBR";
			this.paramEBBLUBR.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
			this.paramEBBLUBR.Size = new System.Drawing.Size(275, 49);
			this.paramEBBLUBR.TabIndex = 8;
			this.paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUBL.Caption = "Lower-Left";
			this.paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUBL.Indent1 = 12;
			this.paramEBBLUBL.Indent2 = 17;
			this.paramEBBLUBL.Indent3 = 220;
			this.paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
			this.paramEBBLUBL.Name = "paramEBBLUBL";
			this.paramEBBLUBL.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
			this.paramEBBLUBL.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUBL.TabIndex = 7;
			this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUB.Caption = "Lower-Middle";
			this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUB.Indent1 = 12;
			this.paramEBBLUB.Indent2 = 17;
			this.paramEBBLUB.Indent3 = 220;
			this.paramEBBLUB.Location = new System.Drawing.Point(2, 372);
			this.paramEBBLUB.Name = "paramEBBLUB";
			this.paramEBBLUB.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
			this.paramEBBLUB.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUB.TabIndex = 6;
			this.headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUB.Caption = "Lower Region";
			this.headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBBLUB.Image = (System.Drawing.Image) resources.GetObject("headingEBBLUB.Image");
			this.headingEBBLUB.Indent1 = 3;
			this.headingEBBLUB.Indent2 = 0;
			this.headingEBBLUB.Location = new System.Drawing.Point(2, 335);
			this.headingEBBLUB.Name = "headingEBBLUB";
			this.headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUB.Size = new System.Drawing.Size(275, 37);
			this.headingEBBLUB.TabIndex = 11;
			this.headingEBBLUB.TabStop = false;
			this.paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUMR.Caption = "Middle-Right";
			this.paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUMR.Indent1 = 12;
			this.paramEBBLUMR.Indent2 = 17;
			this.paramEBBLUMR.Indent3 = 220;
			this.paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
			this.paramEBBLUMR.Name = "paramEBBLUMR";
			this.paramEBBLUMR.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
			this.paramEBBLUMR.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLUMR.TabIndex = 5;
			this.paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUML.Caption = "Middle-Left";
			this.paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUML.Indent1 = 12;
			this.paramEBBLUML.Indent2 = 17;
			this.paramEBBLUML.Indent3 = 220;
			this.paramEBBLUML.Location = new System.Drawing.Point(2, 247);
			this.paramEBBLUML.Name = "paramEBBLUML";
			this.paramEBBLUML.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
			this.paramEBBLUML.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUML.TabIndex = 4;
			this.paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUUnBlended.Caption = "Unblended Region";
			this.paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUUnBlended.Indent1 = 12;
			this.paramEBBLUUnBlended.Indent2 = 17;
			this.paramEBBLUUnBlended.Indent3 = 220;
			this.paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
			this.paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
			this.paramEBBLUUnBlended.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
			this.paramEBBLUUnBlended.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUUnBlended.TabIndex = 3;
			this.headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUM.Caption = "Middle Region";
			this.headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBBLUM.Image = (System.Drawing.Image) resources.GetObject("headingEBBLUM.Image");
			this.headingEBBLUM.Indent1 = 3;
			this.headingEBBLUM.Indent2 = 0;
			this.headingEBBLUM.Location = new System.Drawing.Point(2, 172);
			this.headingEBBLUM.Name = "headingEBBLUM";
			this.headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUM.Size = new System.Drawing.Size(275, 37);
			this.headingEBBLUM.TabIndex = 12;
			this.headingEBBLUM.TabStop = false;
			this.paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUTR.Caption = "Upper-Right";
			this.paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUTR.Indent1 = 12;
			this.paramEBBLUTR.Indent2 = 17;
			this.paramEBBLUTR.Indent3 = 220;
			this.paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
			this.paramEBBLUTR.Name = "paramEBBLUTR";
			this.paramEBBLUTR.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
			this.paramEBBLUTR.Size = new System.Drawing.Size(275, 50);
			this.paramEBBLUTR.TabIndex = 2;
			this.paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUTL.Caption = "Upper-Left";
			this.paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUTL.Indent1 = 12;
			this.paramEBBLUTL.Indent2 = 17;
			this.paramEBBLUTL.Indent3 = 220;
			this.paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
			this.paramEBBLUTL.Name = "paramEBBLUTL";
			this.paramEBBLUTL.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
			this.paramEBBLUTL.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUTL.TabIndex = 1;
			this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUT.Caption = "Upper-Middle";
			this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUT.Indent1 = 12;
			this.paramEBBLUT.Indent2 = 17;
			this.paramEBBLUT.Indent3 = 220;
			this.paramEBBLUT.Location = new System.Drawing.Point(2, 46);
			this.paramEBBLUT.Name = "paramEBBLUT";
			this.paramEBBLUT.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
			this.paramEBBLUT.Size = new System.Drawing.Size(275, 38);
			this.paramEBBLUT.TabIndex = 0;
			this.headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
			this.headingEBBLUT.Caption = "Upper Region";
			this.headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingEBBLUT.Image = (System.Drawing.Image) resources.GetObject("headingEBBLUT.Image");
			this.headingEBBLUT.Indent1 = 3;
			this.headingEBBLUT.Indent2 = 0;
			this.headingEBBLUT.Location = new System.Drawing.Point(2, 9);
			this.headingEBBLUT.Name = "headingEBBLUT";
			this.headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBBLUT.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBBLUT.Size = new System.Drawing.Size(275, 37);
			this.headingEBBLUT.TabIndex = 0;
			this.headingEBBLUT.TabStop = false;
			this.taskPaneColor.Controls.Add(this.groupColor);
			this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColor.Name = "taskPaneColor";
			this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
			this.taskPaneColor.TabIndex = 5;
			this.groupColor.AutoScroll = true;
			this.groupColor.Controls.Add(this.paramBlueDMD);
			this.groupColor.Controls.Add(this.paramGreenDMD);
			this.groupColor.Controls.Add(this.paramRedDMD);
			this.groupColor.Controls.Add(this.headingRGBDMD);
			this.groupColor.Controls.Add(this.paramBlueGain);
			this.groupColor.Controls.Add(this.paramGreenGain);
			this.groupColor.Controls.Add(this.paramRedGain);
			this.groupColor.Controls.Add(this.headingRGBGain);
			this.groupColor.Controls.Add(this.paramBlueLift);
			this.groupColor.Controls.Add(this.paramGreenLift);
			this.groupColor.Controls.Add(this.paramRedLift);
			this.groupColor.Controls.Add(this.headingRGBLifts);
			this.groupColor.Controls.Add(this.linkColorColorMax);
			this.groupColor.Controls.Add(this.paramGamutTable);
			this.groupColor.Controls.Add(this.headingColor);
			this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupColor.Location = new System.Drawing.Point(0, 0);
			this.groupColor.Name = "groupColor";
			this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupColor.Size = new System.Drawing.Size(279, 822);
			this.groupColor.TabIndex = 0;
			this.paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueDMD.Caption = "Blue DMD";
			this.paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueDMD.Indent1 = 16;
			this.paramBlueDMD.Indent2 = 0;
			this.paramBlueDMD.Location = new System.Drawing.Point(2, 520);
			this.paramBlueDMD.Name = "paramBlueDMD";
			this.paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
			this.paramBlueDMD.Size = new System.Drawing.Size(275, 33);
			this.paramBlueDMD.TabIndex = 9;
			this.paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenDMD.Caption = "Green DMD";
			this.paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenDMD.Indent1 = 16;
			this.paramGreenDMD.Indent2 = 0;
			this.paramGreenDMD.Location = new System.Drawing.Point(2, 499);
			this.paramGreenDMD.Name = "paramGreenDMD";
			this.paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
			this.paramGreenDMD.Size = new System.Drawing.Size(275, 21);
			this.paramGreenDMD.TabIndex = 13;
			this.paramRedDMD.BackColor = System.Drawing.Color.Transparent;
			this.paramRedDMD.Caption = "Red DMD";
			this.paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedDMD.Indent1 = 16;
			this.paramRedDMD.Indent2 = 0;
			this.paramRedDMD.Location = new System.Drawing.Point(2, 478);
			this.paramRedDMD.Name = "paramRedDMD";
			this.paramRedDMD.Parameter = ProjectorCommand.RedDmd;
			this.paramRedDMD.Size = new System.Drawing.Size(275, 21);
			this.paramRedDMD.TabIndex = 8;
			this.headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBDMD.Caption = "RGB DMD";
			this.headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingRGBDMD.Image = (System.Drawing.Image) resources.GetObject("headingRGBDMD.Image");
			this.headingRGBDMD.Indent1 = 3;
			this.headingRGBDMD.Indent2 = 0;
			this.headingRGBDMD.Location = new System.Drawing.Point(2, 446);
			this.headingRGBDMD.Name = "headingRGBDMD";
			this.headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBDMD.Size = new System.Drawing.Size(275, 32);
			this.headingRGBDMD.TabIndex = 11;
			this.headingRGBDMD.TabStop = false;
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new System.Drawing.Point(2, 389);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(275, 57);
			this.paramBlueGain.TabIndex = 6;
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new System.Drawing.Point(2, 352);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(275, 37);
			this.paramGreenGain.TabIndex = 5;
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new System.Drawing.Point(2, 315);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramRedGain.Parameter = ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(275, 37);
			this.paramRedGain.TabIndex = 4;
			this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingRGBGain.Image = (System.Drawing.Image) resources.GetObject("headingRGBGain.Image");
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new System.Drawing.Point(2, 283);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size(275, 32);
			this.headingRGBGain.TabIndex = 6;
			this.headingRGBGain.TabStop = false;
			this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new System.Drawing.Point(2, 226);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramBlueLift.Parameter = ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new System.Drawing.Size(275, 57);
			this.paramBlueLift.TabIndex = 3;
			this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new System.Drawing.Point(2, 189);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramGreenLift.Parameter = ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new System.Drawing.Size(275, 37);
			this.paramGreenLift.TabIndex = 2;
			this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
			this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new System.Drawing.Point(2, 152);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.paramRedLift.Parameter = ProjectorCommand.RedLift;
			this.paramRedLift.Size = new System.Drawing.Size(275, 37);
			this.paramRedLift.TabIndex = 1;
			this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBLifts.Caption = "RGB Lifts";
			this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			this.headingRGBLifts.Image = (System.Drawing.Image) resources.GetObject("headingRGBLifts.Image");
			this.headingRGBLifts.Indent1 = 3;
			this.headingRGBLifts.Indent2 = 0;
			this.headingRGBLifts.Location = new System.Drawing.Point(2, 120);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBLifts.Size = new System.Drawing.Size(275, 32);
			this.headingRGBLifts.TabIndex = 2;
			this.headingRGBLifts.TabStop = false;
			this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			this.linkColorColorMax.Caption = "ColorMax Settings";
			this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorColorMax.Image = (System.Drawing.Image) resources.GetObject("linkColorColorMax.Image");
			this.linkColorColorMax.Indent1 = 16;
			this.linkColorColorMax.Indent2 = 0;
			this.linkColorColorMax.Location = new System.Drawing.Point(2, 73);
			this.linkColorColorMax.Name = "linkColorColorMax";
			this.linkColorColorMax.Size = new System.Drawing.Size(275, 47);
			this.linkColorColorMax.TabIndex = 15;
			this.linkColorColorMax.Clicked += new EventHandler(this.linkColorColorMax_Clicked);
			this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
			this.paramGamutTable.Caption = "Gamut table";
			this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGamutTable.Indent1 = 12;
			this.paramGamutTable.Indent2 = 109;
			this.paramGamutTable.Indent3 = 248;
			this.paramGamutTable.Location = new System.Drawing.Point(2, 41);
			this.paramGamutTable.Name = "paramGamutTable";
			this.paramGamutTable.Parameter = ProjectorCommand.Gamut;
			this.paramGamutTable.Size = new System.Drawing.Size(275, 32);
			this.paramGamutTable.TabIndex = 0;
			this.headingColor.BackColor = System.Drawing.Color.Transparent;
			this.headingColor.Caption = "Color Settings";
			this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
		}

		#endregion

		#endregion
	}
}
