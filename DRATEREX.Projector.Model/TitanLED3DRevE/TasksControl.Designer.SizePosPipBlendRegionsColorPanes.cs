using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart5(){
			var resources = new ComponentResourceManager(typeof (TasksControl));
			paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
			paramBlackLevelOffset.Size = new Size(275, 50);
			paramBlackLevelOffset.TabIndex = 5;
			//
			// paramSaturation
			//
			paramSaturation.BackColor = Color.Transparent;
			paramSaturation.Dock = DockStyle.Top;
			paramSaturation.Indent1 = 12;
			paramSaturation.Indent2 = 17;
			paramSaturation.Indent3 = 225;
			paramSaturation.Location = new Point(2, 251);
			paramSaturation.Name = "paramSaturation";
			paramSaturation.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramSaturation.Parameter = ProjectorCommand.Saturation;
			paramSaturation.Size = new Size(275, 42);
			paramSaturation.TabIndex = 4;
			//
			// paramHue
			//
			paramHue.BackColor = Color.Transparent;
			paramHue.Dock = DockStyle.Top;
			paramHue.Indent1 = 12;
			paramHue.Indent2 = 17;
			paramHue.Indent3 = 225;
			paramHue.Location = new Point(2, 213);
			paramHue.Name = "paramHue";
			paramHue.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramHue.Parameter = ProjectorCommand.Hue;
			paramHue.Size = new Size(275, 38);
			paramHue.TabIndex = 3;
			//
			// headingHue
			//
			headingHue.BackColor = Color.Transparent;
			headingHue.Caption = "Hue and Saturation";
			headingHue.Dock = DockStyle.Top;
			headingHue.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingHue.Image = ((Image) (resources.GetObject("headingHue.Image")));
			headingHue.Indent1 = 3;
			headingHue.Indent2 = 0;
			headingHue.Location = new Point(2, 176);
			headingHue.Name = "headingHue";
			headingHue.Padding = new Padding(0, 0, 0, 9);
			headingHue.SeperatorColor = SystemColors.ControlDark;
			headingHue.Size = new Size(275, 37);
			headingHue.TabIndex = 4;
			headingHue.TabStop = false;
			//
			// paramGamma
			//
			paramGamma.BackColor = Color.Transparent;
			paramGamma.Caption = "Gamma";
			paramGamma.DisplayNames = new[] {"1.0", "1.8", "2.0", "2.2", "2.4", "2.6", "2.8"};
			paramGamma.Dock = DockStyle.Top;
			paramGamma.Indent1 = 12;
			paramGamma.Indent2 = 135;
			paramGamma.Indent3 = 245;
			paramGamma.Location = new Point(2, 126);
			paramGamma.Name = "paramGamma";
			paramGamma.Parameter = ProjectorCommand.Gamma;
			paramGamma.Size = new Size(275, 50);
			paramGamma.TabIndex = 2;
			//
			// paramContrast
			//
			paramContrast.BackColor = Color.Transparent;
			paramContrast.Dock = DockStyle.Top;
			paramContrast.Indent1 = 12;
			paramContrast.Indent2 = 17;
			paramContrast.Indent3 = 225;
			paramContrast.Location = new Point(2, 84);
			paramContrast.Name = "paramContrast";
			paramContrast.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramContrast.Parameter = ProjectorCommand.Contrast;
			paramContrast.Size = new Size(275, 42);
			paramContrast.TabIndex = 1;
			//
			// paramBrightness
			//
			paramBrightness.BackColor = Color.Transparent;
			paramBrightness.Dock = DockStyle.Top;
			paramBrightness.Indent1 = 12;
			paramBrightness.Indent2 = 17;
			paramBrightness.Indent3 = 225;
			paramBrightness.Location = new Point(2, 46);
			paramBrightness.Name = "paramBrightness";
			paramBrightness.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramBrightness.Parameter = ProjectorCommand.Brightness;
			paramBrightness.Size = new Size(275, 38);
			paramBrightness.TabIndex = 0;
			//
			// headingBrightness
			//
			headingBrightness.BackColor = Color.Transparent;
			headingBrightness.Caption = "Brightness and Contrast";
			headingBrightness.Dock = DockStyle.Top;
			headingBrightness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingBrightness.Image = ((Image) (resources.GetObject("headingBrightness.Image")));
			headingBrightness.Indent1 = 3;
			headingBrightness.Indent2 = 0;
			headingBrightness.Location = new Point(2, 9);
			headingBrightness.Name = "headingBrightness";
			headingBrightness.Padding = new Padding(0, 0, 0, 9);
			headingBrightness.SeperatorColor = SystemColors.ControlDark;
			headingBrightness.Size = new Size(275, 37);
			headingBrightness.TabIndex = 0;
			headingBrightness.TabStop = false;
			headingBrightness.Tag = "XC";
			//
			// taskPaneSizePos
			//
			taskPaneSizePos.Controls.Add(groupSizePos);
			taskPaneSizePos.Dock = DockStyle.Fill;
			taskPaneSizePos.Location = new Point(0, 0);
			taskPaneSizePos.Name = "taskPaneSizePos";
			taskPaneSizePos.Size = new Size(279, 822);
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
			groupSizePos.Dock = DockStyle.Fill;
			groupSizePos.Location = new Point(0, 0);
			groupSizePos.Name = "groupSizePos";
			groupSizePos.Padding = new Padding(2, 9, 2, 2);
			groupSizePos.Size = new Size(279, 822);
			groupSizePos.TabIndex = 0;
			//
			// paramVSize
			//
			paramVSize.BackColor = Color.Transparent;
			paramVSize.Caption = "V-Size";
			paramVSize.Dock = DockStyle.Top;
			paramVSize.Indent1 = 12;
			paramVSize.Indent2 = 17;
			paramVSize.Indent3 = 215;
			paramVSize.Location = new Point(2, 276);
			paramVSize.Name = "paramVSize";
			paramVSize.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramVSize.Parameter = ProjectorCommand.VSize;
			paramVSize.Size = new Size(275, 51);
			paramVSize.TabIndex = 19;
			//
			// paramHSize
			//
			paramHSize.BackColor = Color.Transparent;
			paramHSize.Caption = "H-Size";
			paramHSize.Dock = DockStyle.Top;
			paramHSize.Indent1 = 12;
			paramHSize.Indent2 = 17;
			paramHSize.Indent3 = 215;
			paramHSize.Location = new Point(2, 232);
			paramHSize.Name = "paramHSize";
			paramHSize.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramHSize.Parameter = ProjectorCommand.HSize;
			paramHSize.Size = new Size(275, 44);
			paramHSize.TabIndex = 18;
			//
			// paramAspectLock
			//
			paramAspectLock.BackColor = Color.Transparent;
			paramAspectLock.Dock = DockStyle.Top;
			paramAspectLock.Indent1 = 17;
			paramAspectLock.Indent2 = 0;
			paramAspectLock.Location = new Point(2, 203);
			paramAspectLock.Name = "paramAspectLock";
			paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
			paramAspectLock.Size = new Size(275, 29);
			paramAspectLock.TabIndex = 20;
			//
			// paramVPos
			//
			paramVPos.BackColor = Color.Transparent;
			paramVPos.Dock = DockStyle.Top;
			paramVPos.Indent1 = 12;
			paramVPos.Indent2 = 17;
			paramVPos.Indent3 = 215;
			paramVPos.Location = new Point(2, 151);
			paramVPos.Name = "paramVPos";
			paramVPos.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramVPos.Parameter = ProjectorCommand.VPosition;
			paramVPos.Size = new Size(275, 52);
			paramVPos.TabIndex = 15;
			//
			// paramHPos
			//
			paramHPos.BackColor = Color.Transparent;
			paramHPos.Dock = DockStyle.Top;
			paramHPos.Indent1 = 12;
			paramHPos.Indent2 = 17;
			paramHPos.Indent3 = 215;
			paramHPos.Location = new Point(2, 109);
			paramHPos.Name = "paramHPos";
			paramHPos.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramHPos.Parameter = ProjectorCommand.HPosition;
			paramHPos.Size = new Size(275, 42);
			paramHPos.TabIndex = 13;
			//
			// paramSizePosScope
			//
			paramSizePosScope.BackColor = Color.Transparent;
			paramSizePosScope.Caption = "Mode Setting";
			paramSizePosScope.DisplayNames = new[] {"Global", "PerMode"};
			paramSizePosScope.Dock = DockStyle.Top;
			paramSizePosScope.Enabled = false;
			paramSizePosScope.Indent1 = 12;
			paramSizePosScope.Indent2 = 122;
			paramSizePosScope.Indent3 = 0;
			paramSizePosScope.Location = new Point(2, 65);
			paramSizePosScope.Name = "paramSizePosScope";
			paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
			paramSizePosScope.Size = new Size(275, 44);
			paramSizePosScope.TabIndex = 17;
			//
			// paramSizePosEnable
			//
			paramSizePosEnable.BackColor = Color.Transparent;
			paramSizePosEnable.Dock = DockStyle.Top;
			paramSizePosEnable.Indent1 = 17;
			paramSizePosEnable.Indent2 = 0;
			paramSizePosEnable.Location = new Point(2, 43);
			paramSizePosEnable.Name = "paramSizePosEnable";
			paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
			paramSizePosEnable.Size = new Size(275, 22);
			paramSizePosEnable.TabIndex = 16;
			//
			// headingGeometryPos
			//
			headingGeometryPos.BackColor = Color.Transparent;
			headingGeometryPos.Caption = "Size and Position";
			headingGeometryPos.Dock = DockStyle.Top;
			headingGeometryPos.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingGeometryPos.Image = ((Image) (resources.GetObject("headingGeometryPos.Image")));
			headingGeometryPos.Indent1 = 3;
			headingGeometryPos.Indent2 = 0;
			headingGeometryPos.Location = new Point(2, 9);
			headingGeometryPos.Name = "headingGeometryPos";
			headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
			headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
			headingGeometryPos.Size = new Size(275, 34);
			headingGeometryPos.TabIndex = 14;
			headingGeometryPos.TabStop = false;
			//
			// taskPanePIP
			//
			taskPanePIP.Controls.Add(groupPIP);
			taskPanePIP.Dock = DockStyle.Fill;
			taskPanePIP.Location = new Point(0, 0);
			taskPanePIP.Name = "taskPanePIP";
			taskPanePIP.Size = new Size(279, 822);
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
			groupPIP.Dock = DockStyle.Fill;
			groupPIP.Location = new Point(0, 0);
			groupPIP.Name = "groupPIP";
			groupPIP.Padding = new Padding(2, 9, 2, 2);
			groupPIP.Size = new Size(279, 822);
			groupPIP.TabIndex = 0;
			//
			// paramPIPCustomVPosition
			//
			paramPIPCustomVPosition.BackColor = Color.Transparent;
			paramPIPCustomVPosition.Caption = "V-Position";
			paramPIPCustomVPosition.Dock = DockStyle.Top;
			paramPIPCustomVPosition.Indent1 = 12;
			paramPIPCustomVPosition.Indent2 = 17;
			paramPIPCustomVPosition.Indent3 = 224;
			paramPIPCustomVPosition.Location = new Point(2, 303);
			paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
			paramPIPCustomVPosition.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
			paramPIPCustomVPosition.Size = new Size(275, 60);
			paramPIPCustomVPosition.TabIndex = 5;
			//
			// paramPIPCustomHPosition
			//
			paramPIPCustomHPosition.BackColor = Color.Transparent;
			paramPIPCustomHPosition.Caption = "H-Position";
			paramPIPCustomHPosition.Dock = DockStyle.Top;
			paramPIPCustomHPosition.Indent1 = 12;
			paramPIPCustomHPosition.Indent2 = 17;
			paramPIPCustomHPosition.Indent3 = 224;
			paramPIPCustomHPosition.Location = new Point(2, 259);
			paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
			paramPIPCustomHPosition.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
			paramPIPCustomHPosition.Size = new Size(275, 44);
			paramPIPCustomHPosition.TabIndex = 4;
			//
			// headingPIPCustomPosition
			//
			headingPIPCustomPosition.BackColor = Color.Transparent;
			headingPIPCustomPosition.Caption = "PIP Custom Position";
			headingPIPCustomPosition.Dock = DockStyle.Top;
			headingPIPCustomPosition.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingPIPCustomPosition.Image = ((Image) (resources.GetObject("headingPIPCustomPosition.Image")));
			headingPIPCustomPosition.Indent1 = 3;
			headingPIPCustomPosition.Indent2 = 0;
			headingPIPCustomPosition.Location = new Point(2, 227);
			headingPIPCustomPosition.Name = "headingPIPCustomPosition";
			headingPIPCustomPosition.Padding = new Padding(0, 0, 0, 8);
			headingPIPCustomPosition.SeperatorColor = SystemColors.ControlDark;
			headingPIPCustomPosition.Size = new Size(275, 32);
			headingPIPCustomPosition.TabIndex = 6;
			headingPIPCustomPosition.TabStop = false;
			//
			// paramPIPPosition
			//
			paramPIPPosition.BackColor = Color.Transparent;
			paramPIPPosition.Caption = "Position";
			paramPIPPosition.Dock = DockStyle.Top;
			paramPIPPosition.Indent1 = 12;
			paramPIPPosition.Indent2 = 109;
			paramPIPPosition.Indent3 = 248;
			paramPIPPosition.Location = new Point(2, 177);
			paramPIPPosition.Name = "paramPIPPosition";
			paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
			paramPIPPosition.Size = new Size(275, 50);
			paramPIPPosition.TabIndex = 3;
			//
			// paramPIPSize
			//
			paramPIPSize.BackColor = Color.Transparent;
			paramPIPSize.Caption = "Size";
			paramPIPSize.Dock = DockStyle.Top;
			paramPIPSize.Indent1 = 12;
			paramPIPSize.Indent2 = 109;
			paramPIPSize.Indent3 = 248;
			paramPIPSize.Location = new Point(2, 150);
			paramPIPSize.Name = "paramPIPSize";
			paramPIPSize.Parameter = ProjectorCommand.PipSize;
			paramPIPSize.Size = new Size(275, 27);
			paramPIPSize.TabIndex = 2;
			//
			// headingPipSizePosition
			//
			headingPipSizePosition.BackColor = Color.Transparent;
			headingPipSizePosition.Caption = "PIP Size and Position";
			headingPipSizePosition.Dock = DockStyle.Top;
			headingPipSizePosition.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingPipSizePosition.Image = ((Image) (resources.GetObject("headingPipSizePosition.Image")));
			headingPipSizePosition.Indent1 = 3;
			headingPipSizePosition.Indent2 = 0;
			headingPipSizePosition.Location = new Point(2, 118);
			headingPipSizePosition.Name = "headingPipSizePosition";
			headingPipSizePosition.Padding = new Padding(0, 0, 0, 8);
			headingPipSizePosition.SeperatorColor = SystemColors.ControlDark;
			headingPipSizePosition.Size = new Size(275, 32);
			headingPipSizePosition.TabIndex = 3;
			headingPipSizePosition.TabStop = false;
			//
			// paramPIPInput
			//
			paramPIPInput.BackColor = Color.Transparent;
			paramPIPInput.Caption = "Input source";
			paramPIPInput.Dock = DockStyle.Top;
			paramPIPInput.Indent1 = 12;
			paramPIPInput.Indent2 = 109;
			paramPIPInput.Indent3 = 248;
			paramPIPInput.Location = new Point(2, 68);
			paramPIPInput.Name = "paramPIPInput";
			paramPIPInput.Parameter = ProjectorCommand.PipInput;
			paramPIPInput.Size = new Size(275, 50);
			paramPIPInput.TabIndex = 1;
			//
			// paramPIPMode
			//
			paramPIPMode.BackColor = Color.Transparent;
			paramPIPMode.Caption = "Mode";
			paramPIPMode.Dock = DockStyle.Top;
			paramPIPMode.Indent1 = 12;
			paramPIPMode.Indent2 = 109;
			paramPIPMode.Indent3 = 248;
			paramPIPMode.Location = new Point(2, 41);
			paramPIPMode.Name = "paramPIPMode";
			paramPIPMode.Parameter = ProjectorCommand.PipMode;
			paramPIPMode.Size = new Size(275, 27);
			paramPIPMode.TabIndex = 0;
			//
			// headingPIPSettings
			//
			headingPIPSettings.BackColor = Color.Transparent;
			headingPIPSettings.Caption = "PIP Settings";
			headingPIPSettings.Dock = DockStyle.Top;
			headingPIPSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingPIPSettings.Image = ((Image) (resources.GetObject("headingPIPSettings.Image")));
			headingPIPSettings.Indent1 = 3;
			headingPIPSettings.Indent2 = 0;
			headingPIPSettings.Location = new Point(2, 9);
			headingPIPSettings.Name = "headingPIPSettings";
			headingPIPSettings.Padding = new Padding(0, 0, 0, 8);
			headingPIPSettings.SeperatorColor = SystemColors.ControlDark;
			headingPIPSettings.Size = new Size(275, 32);
			headingPIPSettings.TabIndex = 0;
			headingPIPSettings.TabStop = false;
			//
			// taskPaneEBWidth
			//
			taskPaneEBWidth.Controls.Add(groupEBWidth);
			taskPaneEBWidth.Dock = DockStyle.Fill;
			taskPaneEBWidth.Location = new Point(0, 0);
			taskPaneEBWidth.Name = "taskPaneEBWidth";
			taskPaneEBWidth.Size = new Size(279, 822);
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
			groupEBWidth.Dock = DockStyle.Fill;
			groupEBWidth.Location = new Point(0, 0);
			groupEBWidth.Name = "groupEBWidth";
			groupEBWidth.Padding = new Padding(2, 9, 2, 2);
			groupEBWidth.Size = new Size(279, 822);
			groupEBWidth.TabIndex = 0;
			//
			// paramEBWidthR
			//
			paramEBWidthR.BackColor = Color.Transparent;
			paramEBWidthR.Caption = "Right Blend Region";
			paramEBWidthR.Dock = DockStyle.Top;
			paramEBWidthR.Indent1 = 12;
			paramEBWidthR.Indent2 = 17;
			paramEBWidthR.Indent3 = 220;
			paramEBWidthR.Location = new Point(2, 173);
			paramEBWidthR.Name = "paramEBWidthR";
			paramEBWidthR.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
			paramEBWidthR.Size = new Size(275, 50);
			paramEBWidthR.TabIndex = 3;
			//
			// paramEBWidthL
			//
			paramEBWidthL.BackColor = Color.Transparent;
			paramEBWidthL.Caption = "Left Blend Region";
			paramEBWidthL.Dock = DockStyle.Top;
			paramEBWidthL.Indent1 = 12;
			paramEBWidthL.Indent2 = 17;
			paramEBWidthL.Indent3 = 220;
			paramEBWidthL.Location = new Point(2, 131);
			paramEBWidthL.Name = "paramEBWidthL";
			paramEBWidthL.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
			paramEBWidthL.Size = new Size(275, 42);
			paramEBWidthL.TabIndex = 2;
			//
			// paramEBWidthB
			//
			paramEBWidthB.BackColor = Color.Transparent;
			paramEBWidthB.Caption = "Bottom Blend Region";
			paramEBWidthB.Dock = DockStyle.Top;
			paramEBWidthB.Indent1 = 12;
			paramEBWidthB.Indent2 = 17;
			paramEBWidthB.Indent3 = 220;
			paramEBWidthB.Location = new Point(2, 89);
			paramEBWidthB.Name = "paramEBWidthB";
			paramEBWidthB.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
			paramEBWidthB.Size = new Size(275, 42);
			paramEBWidthB.TabIndex = 1;
			//
			// paramEBWidthT
			//
			paramEBWidthT.BackColor = Color.Transparent;
			paramEBWidthT.Caption = "Top Blend Region";
			paramEBWidthT.Dock = DockStyle.Top;
			paramEBWidthT.Indent1 = 12;
			paramEBWidthT.Indent2 = 17;
			paramEBWidthT.Indent3 = 220;
			paramEBWidthT.Location = new Point(2, 47);
			paramEBWidthT.Name = "paramEBWidthT";
			paramEBWidthT.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
			paramEBWidthT.Size = new Size(275, 42);
			paramEBWidthT.TabIndex = 0;
			//
			// headingEBWidth
			//
			headingEBWidth.BackColor = Color.Transparent;
			headingEBWidth.Caption = "Edge Blend Width";
			headingEBWidth.Dock = DockStyle.Top;
			headingEBWidth.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBWidth.Image = ((Image) (resources.GetObject("headingEBWidth.Image")));
			headingEBWidth.Indent1 = 3;
			headingEBWidth.Indent2 = 0;
			headingEBWidth.Location = new Point(2, 9);
			headingEBWidth.Name = "headingEBWidth";
			headingEBWidth.Padding = new Padding(0, 0, 0, 12);
			headingEBWidth.SeperatorColor = SystemColors.ControlDark;
			headingEBWidth.Size = new Size(275, 38);
			headingEBWidth.TabIndex = 0;
			headingEBWidth.TabStop = false;
			//
			// taskPaneEBBLUR
			//
			taskPaneEBBLUR.Controls.Add(groupEBBLUR);
			taskPaneEBBLUR.Dock = DockStyle.Fill;
			taskPaneEBBLUR.Location = new Point(0, 0);
			taskPaneEBBLUR.Name = "taskPaneEBBLUR";
			taskPaneEBBLUR.Size = new Size(279, 822);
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
			groupEBBLUR.Dock = DockStyle.Fill;
			groupEBBLUR.Location = new Point(0, 0);
			groupEBBLUR.Name = "groupEBBLUR";
			groupEBBLUR.Padding = new Padding(2, 9, 2, 2);
			groupEBBLUR.Size = new Size(279, 822);
			groupEBBLUR.TabIndex = 0;
			//
			// paramEBBLURBRY4
			//
			paramEBBLURBRY4.BackColor = Color.Transparent;
			paramEBBLURBRY4.Caption = "Y";
			paramEBBLURBRY4.Dock = DockStyle.Top;
			paramEBBLURBRY4.Indent1 = 12;
			paramEBBLURBRY4.Indent2 = 17;
			paramEBBLURBRY4.Indent3 = 220;
			paramEBBLURBRY4.Location = new Point(2, 439);
			paramEBBLURBRY4.Name = "paramEBBLURBRY4";
			paramEBBLURBRY4.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
			paramEBBLURBRY4.Size = new Size(275, 50);
			paramEBBLURBRY4.TabIndex = 7;
			//
			// paramEBBLURBRX4
			//
			paramEBBLURBRX4.BackColor = Color.Transparent;
			paramEBBLURBRX4.Caption = "X";
			paramEBBLURBRX4.Dock = DockStyle.Top;
			paramEBBLURBRX4.Indent1 = 12;
			paramEBBLURBRX4.Indent2 = 17;
			paramEBBLURBRX4.Indent3 = 220;
			paramEBBLURBRX4.Location = new Point(2, 401);
			paramEBBLURBRX4.Name = "paramEBBLURBRX4";
			paramEBBLURBRX4.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
			paramEBBLURBRX4.Size = new Size(275, 38);
			paramEBBLURBRX4.TabIndex = 6;
			//
			// headingEBBLURBR
			//
			headingEBBLURBR.BackColor = Color.Transparent;
			headingEBBLURBR.Caption = "Lower-Right Point";
			headingEBBLURBR.Dock = DockStyle.Top;
			headingEBBLURBR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBBLURBR.Image = ((Image) (resources.GetObject("headingEBBLURBR.Image")));
			headingEBBLURBR.Indent1 = 3;
			headingEBBLURBR.Indent2 = 0;
			headingEBBLURBR.Location = new Point(2, 369);
			headingEBBLURBR.Name = "headingEBBLURBR";
			headingEBBLURBR.Padding = new Padding(0, 0, 0, 12);
			headingEBBLURBR.SeperatorColor = SystemColors.ControlDark;
			headingEBBLURBR.Size = new Size(275, 32);
			headingEBBLURBR.TabIndex = 9;
			headingEBBLURBR.TabStop = false;
			//
			// paramEBBLURBLY3
			//
			paramEBBLURBLY3.BackColor = Color.Transparent;
			paramEBBLURBLY3.Caption = "Y";
			paramEBBLURBLY3.Dock = DockStyle.Top;
			paramEBBLURBLY3.Indent1 = 12;
			paramEBBLURBLY3.Indent2 = 17;
			paramEBBLURBLY3.Indent3 = 220;
			paramEBBLURBLY3.Location = new Point(2, 319);
			paramEBBLURBLY3.Name = "paramEBBLURBLY3";
			paramEBBLURBLY3.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
			paramEBBLURBLY3.Size = new Size(275, 50);
			paramEBBLURBLY3.TabIndex = 5;
			//
			// paramEBBLURBLX3
			//
			paramEBBLURBLX3.BackColor = Color.Transparent;
			paramEBBLURBLX3.Caption = "X";
			paramEBBLURBLX3.Dock = DockStyle.Top;
			paramEBBLURBLX3.Indent1 = 12;
			paramEBBLURBLX3.Indent2 = 17;
			paramEBBLURBLX3.Indent3 = 220;
			paramEBBLURBLX3.Location = new Point(2, 281);
			paramEBBLURBLX3.Name = "paramEBBLURBLX3";
			paramEBBLURBLX3.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
			paramEBBLURBLX3.Size = new Size(275, 38);
			paramEBBLURBLX3.TabIndex = 4;
			//
			// headingEBBLURBL
			//
			headingEBBLURBL.BackColor = Color.Transparent;
			headingEBBLURBL.Caption = "Lower-Left Point";
			headingEBBLURBL.Dock = DockStyle.Top;
			headingEBBLURBL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBBLURBL.Image = ((Image) (resources.GetObject("headingEBBLURBL.Image")));
			headingEBBLURBL.Indent1 = 3;
			headingEBBLURBL.Indent2 = 0;
			headingEBBLURBL.Location = new Point(2, 249);
			headingEBBLURBL.Name = "headingEBBLURBL";
			headingEBBLURBL.Padding = new Padding(0, 0, 0, 12);
			headingEBBLURBL.SeperatorColor = SystemColors.ControlDark;
			headingEBBLURBL.Size = new Size(275, 32);
			headingEBBLURBL.TabIndex = 6;
			headingEBBLURBL.TabStop = false;
			//
			// paramEBBLURTRY2
			//
			paramEBBLURTRY2.BackColor = Color.Transparent;
			paramEBBLURTRY2.Caption = "Y";
			paramEBBLURTRY2.Dock = DockStyle.Top;
			paramEBBLURTRY2.Indent1 = 12;
			paramEBBLURTRY2.Indent2 = 17;
			paramEBBLURTRY2.Indent3 = 220;
			paramEBBLURTRY2.Location = new Point(2, 199);
			paramEBBLURTRY2.Name = "paramEBBLURTRY2";
			paramEBBLURTRY2.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
			paramEBBLURTRY2.Size = new Size(275, 50);
			paramEBBLURTRY2.TabIndex = 3;
			//
			// paramEBBLURTRX2
			//
			paramEBBLURTRX2.BackColor = Color.Transparent;
			paramEBBLURTRX2.Caption = "X";
			paramEBBLURTRX2.Dock = DockStyle.Top;
			paramEBBLURTRX2.Indent1 = 12;
			paramEBBLURTRX2.Indent2 = 17;
			paramEBBLURTRX2.Indent3 = 220;
			paramEBBLURTRX2.Location = new Point(2, 161);
			paramEBBLURTRX2.Name = "paramEBBLURTRX2";
			paramEBBLURTRX2.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
			paramEBBLURTRX2.Size = new Size(275, 38);
			paramEBBLURTRX2.TabIndex = 2;
			//
			// headingEBBLUTTR
			//
			headingEBBLUTTR.BackColor = Color.Transparent;
			headingEBBLUTTR.Caption = "Upper-Right Point";
			headingEBBLUTTR.Dock = DockStyle.Top;
			headingEBBLUTTR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBBLUTTR.Image = ((Image) (resources.GetObject("headingEBBLUTTR.Image")));
			headingEBBLUTTR.Indent1 = 3;
			headingEBBLUTTR.Indent2 = 0;
			headingEBBLUTTR.Location = new Point(2, 129);
			headingEBBLUTTR.Name = "headingEBBLUTTR";
			headingEBBLUTTR.Padding = new Padding(0, 0, 0, 12);
			headingEBBLUTTR.SeperatorColor = SystemColors.ControlDark;
			headingEBBLUTTR.Size = new Size(275, 32);
			headingEBBLUTTR.TabIndex = 3;
			headingEBBLUTTR.TabStop = false;
			//
			// paramEBBLURTLY1
			//
			paramEBBLURTLY1.BackColor = Color.Transparent;
			paramEBBLURTLY1.Caption = "Y";
			paramEBBLURTLY1.Dock = DockStyle.Top;
			paramEBBLURTLY1.Indent1 = 12;
			paramEBBLURTLY1.Indent2 = 17;
			paramEBBLURTLY1.Indent3 = 220;
			paramEBBLURTLY1.Location = new Point(2, 79);
			paramEBBLURTLY1.Name = "paramEBBLURTLY1";
			paramEBBLURTLY1.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
			paramEBBLURTLY1.Size = new Size(275, 50);
			paramEBBLURTLY1.TabIndex = 1;
			//
			// paramEBBLURTLX1
			//
			paramEBBLURTLX1.BackColor = Color.Transparent;
			paramEBBLURTLX1.Caption = "X";
			paramEBBLURTLX1.Dock = DockStyle.Top;
			paramEBBLURTLX1.Indent1 = 12;
			paramEBBLURTLX1.Indent2 = 17;
			paramEBBLURTLX1.Indent3 = 220;
			paramEBBLURTLX1.Location = new Point(2, 41);
			paramEBBLURTLX1.Name = "paramEBBLURTLX1";
			paramEBBLURTLX1.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
			paramEBBLURTLX1.Size = new Size(275, 38);
			paramEBBLURTLX1.TabIndex = 0;
			//
			// headingEBBLURTL
			//
			headingEBBLURTL.BackColor = Color.Transparent;
			headingEBBLURTL.Caption = "Upper-Left Point";
			headingEBBLURTL.Dock = DockStyle.Top;
			headingEBBLURTL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBBLURTL.Image = ((Image) (resources.GetObject("headingEBBLURTL.Image")));
			headingEBBLURTL.Indent1 = 3;
			headingEBBLURTL.Indent2 = 0;
			headingEBBLURTL.Location = new Point(2, 9);
			headingEBBLURTL.Name = "headingEBBLURTL";
			headingEBBLURTL.Padding = new Padding(0, 0, 0, 12);
			headingEBBLURTL.SeperatorColor = SystemColors.ControlDark;
			headingEBBLURTL.Size = new Size(275, 32);
			headingEBBLURTL.TabIndex = 0;
			headingEBBLURTL.TabStop = false;
			//
			// taskPaneEBBLU
			//
			taskPaneEBBLU.Controls.Add(groupEBBLU);
			taskPaneEBBLU.Dock = DockStyle.Fill;
			taskPaneEBBLU.Location = new Point(0, 0);
			taskPaneEBBLU.Name = "taskPaneEBBLU";
			taskPaneEBBLU.Size = new Size(279, 822);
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
			groupEBBLU.Dock = DockStyle.Fill;
			groupEBBLU.Location = new Point(0, 0);
			groupEBBLU.Name = "groupEBBLU";
			groupEBBLU.Padding = new Padding(2, 9, 2, 2);
			groupEBBLU.Size = new Size(279, 822);
			groupEBBLU.TabIndex = 0;
			//
			// paramEBBLUBR
			//
			paramEBBLUBR.BackColor = Color.Transparent;
			paramEBBLUBR.Caption = "Lower-Right";
			paramEBBLUBR.Dock = DockStyle.Top;
			paramEBBLUBR.Indent1 = 12;
			paramEBBLUBR.Indent2 = 17;
			paramEBBLUBR.Indent3 = 220;
			paramEBBLUBR.Location = new Point(2, 448);
			paramEBBLUBR.Name = "paramEBBLUBR";
			paramEBBLUBR.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
			paramEBBLUBR.Size = new Size(275, 49);
			paramEBBLUBR.TabIndex = 8;
			//
			// paramEBBLUBL
			//
			paramEBBLUBL.BackColor = Color.Transparent;
			paramEBBLUBL.Caption = "Lower-Left";
			paramEBBLUBL.Dock = DockStyle.Top;
			paramEBBLUBL.Indent1 = 12;
			paramEBBLUBL.Indent2 = 17;
			paramEBBLUBL.Indent3 = 220;
			paramEBBLUBL.Location = new Point(2, 410);
			paramEBBLUBL.Name = "paramEBBLUBL";
			paramEBBLUBL.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
			paramEBBLUBL.Size = new Size(275, 38);
			paramEBBLUBL.TabIndex = 7;
			//
			// paramEBBLUB
			//
			paramEBBLUB.BackColor = Color.Transparent;
			paramEBBLUB.Caption = "Lower-Middle";
			paramEBBLUB.Dock = DockStyle.Top;
			paramEBBLUB.Indent1 = 12;
			paramEBBLUB.Indent2 = 17;
			paramEBBLUB.Indent3 = 220;
			paramEBBLUB.Location = new Point(2, 372);
			paramEBBLUB.Name = "paramEBBLUB";
			paramEBBLUB.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
			paramEBBLUB.Size = new Size(275, 38);
			paramEBBLUB.TabIndex = 6;
			//
			// headingEBBLUB
			//
			headingEBBLUB.BackColor = Color.Transparent;
			headingEBBLUB.Caption = "Lower Region";
			headingEBBLUB.Dock = DockStyle.Top;
			headingEBBLUB.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBBLUB.Image = ((Image) (resources.GetObject("headingEBBLUB.Image")));
			headingEBBLUB.Indent1 = 3;
			headingEBBLUB.Indent2 = 0;
			headingEBBLUB.Location = new Point(2, 335);
			headingEBBLUB.Name = "headingEBBLUB";
			headingEBBLUB.Padding = new Padding(0, 0, 0, 12);
			headingEBBLUB.SeperatorColor = SystemColors.ControlDark;
			headingEBBLUB.Size = new Size(275, 37);
			headingEBBLUB.TabIndex = 11;
			headingEBBLUB.TabStop = false;
			//
			// paramEBBLUMR
			//
			paramEBBLUMR.BackColor = Color.Transparent;
			paramEBBLUMR.Caption = "Middle-Right";
			paramEBBLUMR.Dock = DockStyle.Top;
			paramEBBLUMR.Indent1 = 12;
			paramEBBLUMR.Indent2 = 17;
			paramEBBLUMR.Indent3 = 220;
			paramEBBLUMR.Location = new Point(2, 285);
			paramEBBLUMR.Name = "paramEBBLUMR";
			paramEBBLUMR.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
			paramEBBLUMR.Size = new Size(275, 50);
			paramEBBLUMR.TabIndex = 5;
			//
			// paramEBBLUML
			//
			paramEBBLUML.BackColor = Color.Transparent;
			paramEBBLUML.Caption = "Middle-Left";
			paramEBBLUML.Dock = DockStyle.Top;
			paramEBBLUML.Indent1 = 12;
			paramEBBLUML.Indent2 = 17;
			paramEBBLUML.Indent3 = 220;
			paramEBBLUML.Location = new Point(2, 247);
			paramEBBLUML.Name = "paramEBBLUML";
			paramEBBLUML.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
			paramEBBLUML.Size = new Size(275, 38);
			paramEBBLUML.TabIndex = 4;
			//
			// paramEBBLUUnBlended
			//
			paramEBBLUUnBlended.BackColor = Color.Transparent;
			paramEBBLUUnBlended.Caption = "Unblended Region";
			paramEBBLUUnBlended.Dock = DockStyle.Top;
			paramEBBLUUnBlended.Indent1 = 12;
			paramEBBLUUnBlended.Indent2 = 17;
			paramEBBLUUnBlended.Indent3 = 220;
			paramEBBLUUnBlended.Location = new Point(2, 209);
			paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
			paramEBBLUUnBlended.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
			paramEBBLUUnBlended.Size = new Size(275, 38);
			paramEBBLUUnBlended.TabIndex = 3;
			//
			// headingEBBLUM
			//
			headingEBBLUM.BackColor = Color.Transparent;
			headingEBBLUM.Caption = "Middle Region";
			headingEBBLUM.Dock = DockStyle.Top;
			headingEBBLUM.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBBLUM.Image = ((Image) (resources.GetObject("headingEBBLUM.Image")));
			headingEBBLUM.Indent1 = 3;
			headingEBBLUM.Indent2 = 0;
			headingEBBLUM.Location = new Point(2, 172);
			headingEBBLUM.Name = "headingEBBLUM";
			headingEBBLUM.Padding = new Padding(0, 0, 0, 12);
			headingEBBLUM.SeperatorColor = SystemColors.ControlDark;
			headingEBBLUM.Size = new Size(275, 37);
			headingEBBLUM.TabIndex = 12;
			headingEBBLUM.TabStop = false;
			//
			// paramEBBLUTR
			//
			paramEBBLUTR.BackColor = Color.Transparent;
			paramEBBLUTR.Caption = "Upper-Right";
			paramEBBLUTR.Dock = DockStyle.Top;
			paramEBBLUTR.Indent1 = 12;
			paramEBBLUTR.Indent2 = 17;
			paramEBBLUTR.Indent3 = 220;
			paramEBBLUTR.Location = new Point(2, 122);
			paramEBBLUTR.Name = "paramEBBLUTR";
			paramEBBLUTR.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
			paramEBBLUTR.Size = new Size(275, 50);
			paramEBBLUTR.TabIndex = 2;
			//
			// paramEBBLUTL
			//
			paramEBBLUTL.BackColor = Color.Transparent;
			paramEBBLUTL.Caption = "Upper-Left";
			paramEBBLUTL.Dock = DockStyle.Top;
			paramEBBLUTL.Indent1 = 12;
			paramEBBLUTL.Indent2 = 17;
			paramEBBLUTL.Indent3 = 220;
			paramEBBLUTL.Location = new Point(2, 84);
			paramEBBLUTL.Name = "paramEBBLUTL";
			paramEBBLUTL.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
			paramEBBLUTL.Size = new Size(275, 38);
			paramEBBLUTL.TabIndex = 1;
			//
			// paramEBBLUT
			//
			paramEBBLUT.BackColor = Color.Transparent;
			paramEBBLUT.Caption = "Upper-Middle";
			paramEBBLUT.Dock = DockStyle.Top;
			paramEBBLUT.Indent1 = 12;
			paramEBBLUT.Indent2 = 17;
			paramEBBLUT.Indent3 = 220;
			paramEBBLUT.Location = new Point(2, 46);
			paramEBBLUT.Name = "paramEBBLUT";
			paramEBBLUT.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
			paramEBBLUT.Size = new Size(275, 38);
			paramEBBLUT.TabIndex = 0;
			//
			// headingEBBLUT
			//
			headingEBBLUT.BackColor = Color.Transparent;
			headingEBBLUT.Caption = "Upper Region";
			headingEBBLUT.Dock = DockStyle.Top;
			headingEBBLUT.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingEBBLUT.Image = ((Image) (resources.GetObject("headingEBBLUT.Image")));
			headingEBBLUT.Indent1 = 3;
			headingEBBLUT.Indent2 = 0;
			headingEBBLUT.Location = new Point(2, 9);
			headingEBBLUT.Name = "headingEBBLUT";
			headingEBBLUT.Padding = new Padding(0, 0, 0, 12);
			headingEBBLUT.SeperatorColor = SystemColors.ControlDark;
			headingEBBLUT.Size = new Size(275, 37);
			headingEBBLUT.TabIndex = 0;
			headingEBBLUT.TabStop = false;
			//
			// taskPaneColor
			//
			taskPaneColor.Controls.Add(groupColor);
			taskPaneColor.Dock = DockStyle.Fill;
			taskPaneColor.Location = new Point(0, 0);
			taskPaneColor.Name = "taskPaneColor";
			taskPaneColor.Size = new Size(279, 822);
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
			groupColor.Dock = DockStyle.Fill;
			groupColor.Location = new Point(0, 0);
			groupColor.Name = "groupColor";
			groupColor.Padding = new Padding(2, 9, 2, 2);
			groupColor.Size = new Size(279, 822);
			groupColor.TabIndex = 0;
			//
			// paramBlueDMD
			//
			paramBlueDMD.BackColor = Color.Transparent;
			paramBlueDMD.Caption = "Blue DMD";
			paramBlueDMD.Dock = DockStyle.Top;
			paramBlueDMD.Indent1 = 16;
			paramBlueDMD.Indent2 = 0;
			paramBlueDMD.Location = new Point(2, 520);
			paramBlueDMD.Name = "paramBlueDMD";
			paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
			paramBlueDMD.Size = new Size(275, 33);
			paramBlueDMD.TabIndex = 9;
			//
			// paramGreenDMD
			//
			paramGreenDMD.BackColor = Color.Transparent;
			paramGreenDMD.Caption = "Green DMD";
			paramGreenDMD.Dock = DockStyle.Top;
			paramGreenDMD.Indent1 = 16;
			paramGreenDMD.Indent2 = 0;
			paramGreenDMD.Location = new Point(2, 499);
			paramGreenDMD.Name = "paramGreenDMD";
			paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
			paramGreenDMD.Size = new Size(275, 21);
			paramGreenDMD.TabIndex = 13;
			//
			// paramRedDMD
			//
			paramRedDMD.BackColor = Color.Transparent;
			paramRedDMD.Caption = "Red DMD";
			paramRedDMD.Dock = DockStyle.Top;
			paramRedDMD.Indent1 = 16;
			paramRedDMD.Indent2 = 0;
			paramRedDMD.Location = new Point(2, 478);
			paramRedDMD.Name = "paramRedDMD";
			paramRedDMD.Parameter = ProjectorCommand.RedDmd;
			paramRedDMD.Size = new Size(275, 21);
			paramRedDMD.TabIndex = 8;
			//
			// headingRGBDMD
			//
			headingRGBDMD.BackColor = Color.Transparent;
			headingRGBDMD.Caption = "RGB DMD";
			headingRGBDMD.Dock = DockStyle.Top;
			headingRGBDMD.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingRGBDMD.Image = ((Image) (resources.GetObject("headingRGBDMD.Image")));
			headingRGBDMD.Indent1 = 3;
			headingRGBDMD.Indent2 = 0;
			headingRGBDMD.Location = new Point(2, 446);
			headingRGBDMD.Name = "headingRGBDMD";
			headingRGBDMD.Padding = new Padding(0, 0, 0, 12);
			headingRGBDMD.SeperatorColor = SystemColors.ControlDark;
			headingRGBDMD.Size = new Size(275, 32);
			headingRGBDMD.TabIndex = 11;
			headingRGBDMD.TabStop = false;
			//
			// paramBlueGain
			//
			paramBlueGain.BackColor = Color.Transparent;
			paramBlueGain.Dock = DockStyle.Top;
			paramBlueGain.Indent1 = 12;
			paramBlueGain.Indent2 = 17;
			paramBlueGain.Indent3 = 225;
			paramBlueGain.Location = new Point(2, 389);
			paramBlueGain.Name = "paramBlueGain";
			paramBlueGain.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			paramBlueGain.Size = new Size(275, 57);
			paramBlueGain.TabIndex = 6;
			//
			// paramGreenGain
			//
			paramGreenGain.BackColor = Color.Transparent;
			paramGreenGain.Dock = DockStyle.Top;
			paramGreenGain.Indent1 = 12;
			paramGreenGain.Indent2 = 17;
			paramGreenGain.Indent3 = 225;
			paramGreenGain.Location = new Point(2, 352);
			paramGreenGain.Name = "paramGreenGain";
			paramGreenGain.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			paramGreenGain.Size = new Size(275, 37);
			paramGreenGain.TabIndex = 5;
			//
			// paramRedGain
			//
			paramRedGain.BackColor = Color.Transparent;
			paramRedGain.Dock = DockStyle.Top;
			paramRedGain.Indent1 = 12;
			paramRedGain.Indent2 = 17;
			paramRedGain.Indent3 = 225;
			paramRedGain.Location = new Point(2, 315);
			paramRedGain.Name = "paramRedGain";
			paramRedGain.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramRedGain.Parameter = ProjectorCommand.RedGain;
			paramRedGain.Size = new Size(275, 37);
			paramRedGain.TabIndex = 4;
			//
			// headingRGBGain
			//
			headingRGBGain.BackColor = Color.Transparent;
			headingRGBGain.Caption = "RGB Gain";
			headingRGBGain.Dock = DockStyle.Top;
			headingRGBGain.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingRGBGain.Image = ((Image) (resources.GetObject("headingRGBGain.Image")));
			headingRGBGain.Indent1 = 3;
			headingRGBGain.Indent2 = 0;
			headingRGBGain.Location = new Point(2, 283);
			headingRGBGain.Name = "headingRGBGain";
			headingRGBGain.Padding = new Padding(0, 0, 0, 8);
			headingRGBGain.SeperatorColor = SystemColors.ControlDark;
			headingRGBGain.Size = new Size(275, 32);
			headingRGBGain.TabIndex = 6;
			headingRGBGain.TabStop = false;
			//
			// paramBlueLift
			//
			paramBlueLift.BackColor = Color.Transparent;
			paramBlueLift.Dock = DockStyle.Top;
			paramBlueLift.Indent1 = 12;
			paramBlueLift.Indent2 = 17;
			paramBlueLift.Indent3 = 225;
			paramBlueLift.Location = new Point(2, 226);
			paramBlueLift.Name = "paramBlueLift";
			paramBlueLift.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramBlueLift.Parameter = ProjectorCommand.BlueLift;
			paramBlueLift.Size = new Size(275, 57);
			paramBlueLift.TabIndex = 3;
			//
			// paramGreenLift
			//
			paramGreenLift.BackColor = Color.Transparent;
			paramGreenLift.Dock = DockStyle.Top;
			paramGreenLift.Indent1 = 12;
			paramGreenLift.Indent2 = 17;
			paramGreenLift.Indent3 = 225;
			paramGreenLift.Location = new Point(2, 189);
			paramGreenLift.Name = "paramGreenLift";
			paramGreenLift.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramGreenLift.Parameter = ProjectorCommand.GreenLift;
			paramGreenLift.Size = new Size(275, 37);
			paramGreenLift.TabIndex = 2;
			//
			// paramRedLift
			//
			paramRedLift.BackColor = Color.Transparent;
			paramRedLift.Dock = DockStyle.Top;
			paramRedLift.Indent1 = 12;
			paramRedLift.Indent2 = 17;
			paramRedLift.Indent3 = 225;
			paramRedLift.Location = new Point(2, 152);
			paramRedLift.Name = "paramRedLift";
			paramRedLift.NUDIncrement = new decimal(new[] {1, 0, 0, 0});
			paramRedLift.Parameter = ProjectorCommand.RedLift;
			paramRedLift.Size = new Size(275, 37);
			paramRedLift.TabIndex = 1;
			//
			// headingRGBLifts
			//
			headingRGBLifts.BackColor = Color.Transparent;
			headingRGBLifts.Caption = "RGB Lifts";
			headingRGBLifts.Dock = DockStyle.Top;
			headingRGBLifts.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
			headingRGBLifts.Image = ((Image) (resources.GetObject("headingRGBLifts.Image")));
			headingRGBLifts.Indent1 = 3;
			headingRGBLifts.Indent2 = 0;
			headingRGBLifts.Location = new Point(2, 120);
			headingRGBLifts.Name = "headingRGBLifts";
			headingRGBLifts.Padding = new Padding(0, 0, 0, 8);
			headingRGBLifts.SeperatorColor = SystemColors.ControlDark;
			headingRGBLifts.Size = new Size(275, 32);
			headingRGBLifts.TabIndex = 2;
			headingRGBLifts.TabStop = false;
			//
			// linkColorColorMax
			//
			linkColorColorMax.BackColor = Color.Transparent;
			linkColorColorMax.Caption = "ColorMax Settings";
			linkColorColorMax.Dock = DockStyle.Top;
			linkColorColorMax.Image = ((Image) (resources.GetObject("linkColorColorMax.Image")));
			linkColorColorMax.Indent1 = 16;
			linkColorColorMax.Indent2 = 0;
			linkColorColorMax.Location = new Point(2, 73);
			linkColorColorMax.Name = "linkColorColorMax";
			linkColorColorMax.Size = new Size(275, 47);
			linkColorColorMax.TabIndex = 15;
			linkColorColorMax.Clicked += linkColorColorMax_Clicked;
			//
			// paramGamutTable
			//
			paramGamutTable.BackColor = Color.Transparent;
			paramGamutTable.Caption = "Gamut table";
			paramGamutTable.Dock = DockStyle.Top;
			paramGamutTable.Indent1 = 12;
			paramGamutTable.Indent2 = 109;
			paramGamutTable.Indent3 = 248;
			paramGamutTable.Location = new Point(2, 41);
			paramGamutTable.Name = "paramGamutTable";
			paramGamutTable.Parameter = ProjectorCommand.Gamut;
			paramGamutTable.Size = new Size(275, 32);
			paramGamutTable.TabIndex = 0;
			//
			// headingColor
			//
			headingColor.BackColor = Color.Transparent;
			headingColor.Caption = "Color Settings";
			headingColor.Dock = DockStyle.Top;
		}
	}
}
