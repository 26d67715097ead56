/*
 * Lays out the brightness, size, picture-in-picture, edge blend and colour panes, binding each
 * control to its projector command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    private void InitializeComponentPart5()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (TasksControl));
      this.paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
      this.paramBlackLevelOffset.Size = new Size(275, 50);
      this.paramBlackLevelOffset.TabIndex = 5;
      this.paramSaturation.BackColor = Color.Transparent;
      this.paramSaturation.Dock = DockStyle.Top;
      this.paramSaturation.Indent1 = 14;
      this.paramSaturation.Indent2 = 17;
      this.paramSaturation.Indent3 = 225;
      this.paramSaturation.Location = new Point(2, 251);
      this.paramSaturation.Name = "paramSaturation";
      this.paramSaturation.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramSaturation.Parameter = ProjectorCommand.Saturation;
      this.paramSaturation.Size = new Size(275, 42);
      this.paramSaturation.TabIndex = 4;
      this.paramHue.BackColor = Color.Transparent;
      this.paramHue.Dock = DockStyle.Top;
      this.paramHue.Indent1 = 14;
      this.paramHue.Indent2 = 17;
      this.paramHue.Indent3 = 225;
      this.paramHue.Location = new Point(2, 213);
      this.paramHue.Name = "paramHue";
      this.paramHue.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramHue.Parameter = ProjectorCommand.Hue;
      this.paramHue.Size = new Size(275, 38);
      this.paramHue.TabIndex = 3;
      this.headingHue.BackColor = Color.Transparent;
      this.headingHue.Caption = "Hue and Saturation";
      this.headingHue.Dock = DockStyle.Top;
      this.headingHue.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingHue.Image = (Image) resources.GetObject("headingHue.Image");
      this.headingHue.Indent1 = 3;
      this.headingHue.Indent2 = 0;
      this.headingHue.Location = new Point(2, 176);
      this.headingHue.Name = "headingHue";
      this.headingHue.Padding = new Padding(0, 0, 0, 9);
      this.headingHue.SeperatorColor = SystemColors.ControlDark;
      this.headingHue.Size = new Size(275, 37);
      this.headingHue.TabIndex = 4;
      this.headingHue.TabStop = false;
      this.paramGamma.BackColor = Color.Transparent;
      this.paramGamma.Caption = "Gamma";
      this.paramGamma.DisplayNames = new string[7]
      {
        "1.0",
        "1.8",
        "2.0",
        "2.2",
        "2.4",
        "2.6",
        "2.8"
      };
      this.paramGamma.Dock = DockStyle.Top;
      this.paramGamma.Indent1 = 14;
      this.paramGamma.Indent2 = 135;
      this.paramGamma.Indent3 = 245;
      this.paramGamma.Location = new Point(2, 126);
      this.paramGamma.Name = "paramGamma";
      this.paramGamma.Parameter = ProjectorCommand.Gamma;
      this.paramGamma.Size = new Size(275, 50);
      this.paramGamma.TabIndex = 2;
      this.paramContrast.BackColor = Color.Transparent;
      this.paramContrast.Dock = DockStyle.Top;
      this.paramContrast.Indent1 = 14;
      this.paramContrast.Indent2 = 17;
      this.paramContrast.Indent3 = 225;
      this.paramContrast.Location = new Point(2, 84);
      this.paramContrast.Name = "paramContrast";
      this.paramContrast.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramContrast.Parameter = ProjectorCommand.Contrast;
      this.paramContrast.Size = new Size(275, 42);
      this.paramContrast.TabIndex = 1;
      this.paramBrightness.BackColor = Color.Transparent;
      this.paramBrightness.Dock = DockStyle.Top;
      this.paramBrightness.Indent1 = 14;
      this.paramBrightness.Indent2 = 17;
      this.paramBrightness.Indent3 = 225;
      this.paramBrightness.Location = new Point(2, 46);
      this.paramBrightness.Name = "paramBrightness";
      this.paramBrightness.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramBrightness.Parameter = ProjectorCommand.Brightness;
      this.paramBrightness.Size = new Size(275, 38);
      this.paramBrightness.TabIndex = 0;
      this.headingBrightness.BackColor = Color.Transparent;
      this.headingBrightness.Caption = "Brightness and Contrast";
      this.headingBrightness.Dock = DockStyle.Top;
      this.headingBrightness.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingBrightness.Image = (Image) resources.GetObject("headingBrightness.Image");
      this.headingBrightness.Indent1 = 3;
      this.headingBrightness.Indent2 = 0;
      this.headingBrightness.Location = new Point(2, 9);
      this.headingBrightness.Name = "headingBrightness";
      this.headingBrightness.Padding = new Padding(0, 0, 0, 9);
      this.headingBrightness.SeperatorColor = SystemColors.ControlDark;
      this.headingBrightness.Size = new Size(275, 37);
      this.headingBrightness.TabIndex = 0;
      this.headingBrightness.TabStop = false;
      this.headingBrightness.Tag = (object) "XC";
      this.taskPaneSizePos.Controls.Add((Control) this.groupSizePos);
      this.taskPaneSizePos.Dock = DockStyle.Fill;
      this.taskPaneSizePos.Location = new Point(0, 0);
      this.taskPaneSizePos.Name = "taskPaneSizePos";
      this.taskPaneSizePos.Size = new Size(279, 822);
      this.taskPaneSizePos.TabIndex = 23;
      this.taskPaneSizePos.Visible = false;
      this.groupSizePos.AutoScroll = true;
      this.groupSizePos.Controls.Add((Control) this.paramVSize);
      this.groupSizePos.Controls.Add((Control) this.paramHSize);
      this.groupSizePos.Controls.Add((Control) this.paramAspectLock);
      this.groupSizePos.Controls.Add((Control) this.paramVPos);
      this.groupSizePos.Controls.Add((Control) this.paramHPos);
      this.groupSizePos.Controls.Add((Control) this.paramSizePosScope);
      this.groupSizePos.Controls.Add((Control) this.paramSizePosEnable);
      this.groupSizePos.Controls.Add((Control) this.headingGeometryPos);
      this.groupSizePos.Dock = DockStyle.Fill;
      this.groupSizePos.Location = new Point(0, 0);
      this.groupSizePos.Name = "groupSizePos";
      this.groupSizePos.Padding = new Padding(2, 9, 2, 2);
      this.groupSizePos.Size = new Size(279, 822);
      this.groupSizePos.TabIndex = 0;
      this.paramVSize.BackColor = Color.Transparent;
      this.paramVSize.Caption = "V-Size";
      this.paramVSize.Dock = DockStyle.Top;
      this.paramVSize.Indent1 = 14;
      this.paramVSize.Indent2 = 17;
      this.paramVSize.Indent3 = 215;
      this.paramVSize.Location = new Point(2, 276);
      this.paramVSize.Name = "paramVSize";
      this.paramVSize.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramVSize.Parameter = ProjectorCommand.VSize;
      this.paramVSize.Size = new Size(275, 51);
      this.paramVSize.TabIndex = 19;
      this.paramHSize.BackColor = Color.Transparent;
      this.paramHSize.Caption = "H-Size";
      this.paramHSize.Dock = DockStyle.Top;
      this.paramHSize.Indent1 = 14;
      this.paramHSize.Indent2 = 17;
      this.paramHSize.Indent3 = 215;
      this.paramHSize.Location = new Point(2, 232);
      this.paramHSize.Name = "paramHSize";
      this.paramHSize.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramHSize.Parameter = ProjectorCommand.HSize;
      this.paramHSize.Size = new Size(275, 44);
      this.paramHSize.TabIndex = 18;
      this.paramAspectLock.BackColor = Color.Transparent;
      this.paramAspectLock.Dock = DockStyle.Top;
      this.paramAspectLock.Indent1 = 17;
      this.paramAspectLock.Indent2 = 0;
      this.paramAspectLock.Location = new Point(2, 203);
      this.paramAspectLock.Name = "paramAspectLock";
      this.paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
      this.paramAspectLock.Size = new Size(275, 29);
      this.paramAspectLock.TabIndex = 20;
      this.paramVPos.BackColor = Color.Transparent;
      this.paramVPos.Dock = DockStyle.Top;
      this.paramVPos.Indent1 = 14;
      this.paramVPos.Indent2 = 17;
      this.paramVPos.Indent3 = 215;
      this.paramVPos.Location = new Point(2, 151);
      this.paramVPos.Name = "paramVPos";
      this.paramVPos.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramVPos.Parameter = ProjectorCommand.VPosition;
      this.paramVPos.Size = new Size(275, 52);
      this.paramVPos.TabIndex = EBMASK_ALL;
      this.paramHPos.BackColor = Color.Transparent;
      this.paramHPos.Dock = DockStyle.Top;
      this.paramHPos.Indent1 = 14;
      this.paramHPos.Indent2 = 17;
      this.paramHPos.Indent3 = 215;
      this.paramHPos.Location = new Point(2, 109);
      this.paramHPos.Name = "paramHPos";
      this.paramHPos.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramHPos.Parameter = ProjectorCommand.HPosition;
      this.paramHPos.Size = new Size(275, 42);
      this.paramHPos.TabIndex = EBMASK_N;
      this.paramSizePosScope.BackColor = Color.Transparent;
      this.paramSizePosScope.Caption = "Mode Setting";
      this.paramSizePosScope.DisplayNames = new string[2]
      {
        "Global",
        "PerMode"
      };
      this.paramSizePosScope.Dock = DockStyle.Top;
      this.paramSizePosScope.Enabled = false;
      this.paramSizePosScope.Indent1 = 14;
      this.paramSizePosScope.Indent2 = 122;
      this.paramSizePosScope.Indent3 = 0;
      this.paramSizePosScope.Location = new Point(2, 65);
      this.paramSizePosScope.Name = "paramSizePosScope";
      this.paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
      this.paramSizePosScope.Size = new Size(275, 44);
      this.paramSizePosScope.TabIndex = 17;
      this.paramSizePosEnable.BackColor = Color.Transparent;
      this.paramSizePosEnable.Dock = DockStyle.Top;
      this.paramSizePosEnable.Indent1 = 17;
      this.paramSizePosEnable.Indent2 = 0;
      this.paramSizePosEnable.Location = new Point(2, 43);
      this.paramSizePosEnable.Name = "paramSizePosEnable";
      this.paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
      this.paramSizePosEnable.Size = new Size(275, 22);
      this.paramSizePosEnable.TabIndex = 16;
      this.headingGeometryPos.BackColor = Color.Transparent;
      this.headingGeometryPos.Caption = "Size and Position";
      this.headingGeometryPos.Dock = DockStyle.Top;
      this.headingGeometryPos.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingGeometryPos.Image = (Image) resources.GetObject("headingGeometryPos.Image");
      this.headingGeometryPos.Indent1 = 3;
      this.headingGeometryPos.Indent2 = 0;
      this.headingGeometryPos.Location = new Point(2, 9);
      this.headingGeometryPos.Name = "headingGeometryPos";
      this.headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
      this.headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
      this.headingGeometryPos.Size = new Size(275, 34);
      this.headingGeometryPos.TabIndex = EBMASK_O;
      this.headingGeometryPos.TabStop = false;
      this.taskPanePIP.Controls.Add((Control) this.groupPIP);
      this.taskPanePIP.Dock = DockStyle.Fill;
      this.taskPanePIP.Location = new Point(0, 0);
      this.taskPanePIP.Name = "taskPanePIP";
      this.taskPanePIP.Size = new Size(279, 822);
      this.taskPanePIP.TabIndex = 14;
      this.groupPIP.AutoScroll = true;
      this.groupPIP.Controls.Add((Control) this.paramPIPCustomVPosition);
      this.groupPIP.Controls.Add((Control) this.paramPIPCustomHPosition);
      this.groupPIP.Controls.Add((Control) this.headingPIPCustomPosition);
      this.groupPIP.Controls.Add((Control) this.paramPIPPosition);
      this.groupPIP.Controls.Add((Control) this.paramPIPSize);
      this.groupPIP.Controls.Add((Control) this.headingPipSizePosition);
      this.groupPIP.Controls.Add((Control) this.paramPIPInput);
      this.groupPIP.Controls.Add((Control) this.paramPIPMode);
      this.groupPIP.Controls.Add((Control) this.headingPIPSettings);
      this.groupPIP.Dock = DockStyle.Fill;
      this.groupPIP.Location = new Point(0, 0);
      this.groupPIP.Name = "groupPIP";
      this.groupPIP.Padding = new Padding(2, 9, 2, 2);
      this.groupPIP.Size = new Size(279, 822);
      this.groupPIP.TabIndex = 0;
      this.paramPIPCustomVPosition.BackColor = Color.Transparent;
      this.paramPIPCustomVPosition.Caption = "V-Position";
      this.paramPIPCustomVPosition.Dock = DockStyle.Top;
      this.paramPIPCustomVPosition.Indent1 = 14;
      this.paramPIPCustomVPosition.Indent2 = 17;
      this.paramPIPCustomVPosition.Indent3 = 224;
      this.paramPIPCustomVPosition.Location = new Point(2, 303);
      this.paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
      this.paramPIPCustomVPosition.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
      this.paramPIPCustomVPosition.Size = new Size(275, 60);
      this.paramPIPCustomVPosition.TabIndex = 5;
      this.paramPIPCustomHPosition.BackColor = Color.Transparent;
      this.paramPIPCustomHPosition.Caption = "H-Position";
      this.paramPIPCustomHPosition.Dock = DockStyle.Top;
      this.paramPIPCustomHPosition.Indent1 = 14;
      this.paramPIPCustomHPosition.Indent2 = 17;
      this.paramPIPCustomHPosition.Indent3 = 224;
      this.paramPIPCustomHPosition.Location = new Point(2, 259);
      this.paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
      this.paramPIPCustomHPosition.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
      this.paramPIPCustomHPosition.Size = new Size(275, 44);
      this.paramPIPCustomHPosition.TabIndex = 4;
      this.headingPIPCustomPosition.BackColor = Color.Transparent;
      this.headingPIPCustomPosition.Caption = "PIP Custom Position";
      this.headingPIPCustomPosition.Dock = DockStyle.Top;
      this.headingPIPCustomPosition.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingPIPCustomPosition.Image = (Image) resources.GetObject("headingPIPCustomPosition.Image");
      this.headingPIPCustomPosition.Indent1 = 3;
      this.headingPIPCustomPosition.Indent2 = 0;
      this.headingPIPCustomPosition.Location = new Point(2, 227);
      this.headingPIPCustomPosition.Name = "headingPIPCustomPosition";
      this.headingPIPCustomPosition.Padding = new Padding(0, 0, 0, 8);
      this.headingPIPCustomPosition.SeperatorColor = SystemColors.ControlDark;
      this.headingPIPCustomPosition.Size = new Size(275, 32);
      this.headingPIPCustomPosition.TabIndex = 6;
      this.headingPIPCustomPosition.TabStop = false;
      this.paramPIPPosition.BackColor = Color.Transparent;
      this.paramPIPPosition.Caption = "Position";
      this.paramPIPPosition.Dock = DockStyle.Top;
      this.paramPIPPosition.Indent1 = 14;
      this.paramPIPPosition.Indent2 = 109;
      this.paramPIPPosition.Indent3 = 248;
      this.paramPIPPosition.Location = new Point(2, 177);
      this.paramPIPPosition.Name = "paramPIPPosition";
      this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
      this.paramPIPPosition.Size = new Size(275, 50);
      this.paramPIPPosition.TabIndex = 3;
      this.paramPIPSize.BackColor = Color.Transparent;
      this.paramPIPSize.Caption = "Size";
      this.paramPIPSize.Dock = DockStyle.Top;
      this.paramPIPSize.Indent1 = 14;
      this.paramPIPSize.Indent2 = 109;
      this.paramPIPSize.Indent3 = 248;
      this.paramPIPSize.Location = new Point(2, 150);
      this.paramPIPSize.Name = "paramPIPSize";
      this.paramPIPSize.Parameter = ProjectorCommand.PipSize;
      this.paramPIPSize.Size = new Size(275, 27);
      this.paramPIPSize.TabIndex = 2;
      this.headingPipSizePosition.BackColor = Color.Transparent;
      this.headingPipSizePosition.Caption = "PIP Size and Position";
      this.headingPipSizePosition.Dock = DockStyle.Top;
      this.headingPipSizePosition.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingPipSizePosition.Image = (Image) resources.GetObject("headingPipSizePosition.Image");
      this.headingPipSizePosition.Indent1 = 3;
      this.headingPipSizePosition.Indent2 = 0;
      this.headingPipSizePosition.Location = new Point(2, 118);
      this.headingPipSizePosition.Name = "headingPipSizePosition";
      this.headingPipSizePosition.Padding = new Padding(0, 0, 0, 8);
      this.headingPipSizePosition.SeperatorColor = SystemColors.ControlDark;
      this.headingPipSizePosition.Size = new Size(275, 32);
      this.headingPipSizePosition.TabIndex = 3;
      this.headingPipSizePosition.TabStop = false;
      this.paramPIPInput.BackColor = Color.Transparent;
      this.paramPIPInput.Caption = "Input source";
      this.paramPIPInput.Dock = DockStyle.Top;
      this.paramPIPInput.Indent1 = 14;
      this.paramPIPInput.Indent2 = 109;
      this.paramPIPInput.Indent3 = 248;
      this.paramPIPInput.Location = new Point(2, 68);
      this.paramPIPInput.Name = "paramPIPInput";
      this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
      this.paramPIPInput.Size = new Size(275, 50);
      this.paramPIPInput.TabIndex = 1;
      this.paramPIPMode.BackColor = Color.Transparent;
      this.paramPIPMode.Caption = "Mode";
      this.paramPIPMode.Dock = DockStyle.Top;
      this.paramPIPMode.Indent1 = 14;
      this.paramPIPMode.Indent2 = 109;
      this.paramPIPMode.Indent3 = 248;
      this.paramPIPMode.Location = new Point(2, 41);
      this.paramPIPMode.Name = "paramPIPMode";
      this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
      this.paramPIPMode.Size = new Size(275, 27);
      this.paramPIPMode.TabIndex = 0;
      this.headingPIPSettings.BackColor = Color.Transparent;
      this.headingPIPSettings.Caption = "PIP Settings";
      this.headingPIPSettings.Dock = DockStyle.Top;
      this.headingPIPSettings.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingPIPSettings.Image = (Image) resources.GetObject("headingPIPSettings.Image");
      this.headingPIPSettings.Indent1 = 3;
      this.headingPIPSettings.Indent2 = 0;
      this.headingPIPSettings.Location = new Point(2, 9);
      this.headingPIPSettings.Name = "headingPIPSettings";
      this.headingPIPSettings.Padding = new Padding(0, 0, 0, 8);
      this.headingPIPSettings.SeperatorColor = SystemColors.ControlDark;
      this.headingPIPSettings.Size = new Size(275, 32);
      this.headingPIPSettings.TabIndex = 0;
      this.headingPIPSettings.TabStop = false;
      this.taskPaneEBWidth.Controls.Add((Control) this.groupEBWidth);
      this.taskPaneEBWidth.Dock = DockStyle.Fill;
      this.taskPaneEBWidth.Location = new Point(0, 0);
      this.taskPaneEBWidth.Name = "taskPaneEBWidth";
      this.taskPaneEBWidth.Size = new Size(279, 822);
      this.taskPaneEBWidth.TabIndex = 18;
      this.groupEBWidth.AutoScroll = true;
      this.groupEBWidth.Controls.Add((Control) this.paramEBWidthR);
      this.groupEBWidth.Controls.Add((Control) this.paramEBWidthL);
      this.groupEBWidth.Controls.Add((Control) this.paramEBWidthB);
      this.groupEBWidth.Controls.Add((Control) this.paramEBWidthT);
      this.groupEBWidth.Controls.Add((Control) this.headingEBWidth);
      this.groupEBWidth.Dock = DockStyle.Fill;
      this.groupEBWidth.Location = new Point(0, 0);
      this.groupEBWidth.Name = "groupEBWidth";
      this.groupEBWidth.Padding = new Padding(2, 9, 2, 2);
      this.groupEBWidth.Size = new Size(279, 822);
      this.groupEBWidth.TabIndex = 0;
      this.paramEBWidthR.BackColor = Color.Transparent;
      this.paramEBWidthR.Caption = "Right Blend Region";
      this.paramEBWidthR.Dock = DockStyle.Top;
      this.paramEBWidthR.Indent1 = 14;
      this.paramEBWidthR.Indent2 = 17;
      this.paramEBWidthR.Indent3 = 220;
      this.paramEBWidthR.Location = new Point(2, 173);
      this.paramEBWidthR.Name = "paramEBWidthR";
      this.paramEBWidthR.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
      this.paramEBWidthR.Size = new Size(275, 50);
      this.paramEBWidthR.TabIndex = 3;
      this.paramEBWidthL.BackColor = Color.Transparent;
      this.paramEBWidthL.Caption = "Left Blend Region";
      this.paramEBWidthL.Dock = DockStyle.Top;
      this.paramEBWidthL.Indent1 = 14;
      this.paramEBWidthL.Indent2 = 17;
      this.paramEBWidthL.Indent3 = 220;
      this.paramEBWidthL.Location = new Point(2, 131);
      this.paramEBWidthL.Name = "paramEBWidthL";
      this.paramEBWidthL.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
      this.paramEBWidthL.Size = new Size(275, 42);
      this.paramEBWidthL.TabIndex = 2;
      this.paramEBWidthB.BackColor = Color.Transparent;
      this.paramEBWidthB.Caption = "Bottom Blend Region";
      this.paramEBWidthB.Dock = DockStyle.Top;
      this.paramEBWidthB.Indent1 = 14;
      this.paramEBWidthB.Indent2 = 17;
      this.paramEBWidthB.Indent3 = 220;
      this.paramEBWidthB.Location = new Point(2, 89);
      this.paramEBWidthB.Name = "paramEBWidthB";
      this.paramEBWidthB.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
      this.paramEBWidthB.Size = new Size(275, 42);
      this.paramEBWidthB.TabIndex = 1;
      this.paramEBWidthT.BackColor = Color.Transparent;
      this.paramEBWidthT.Caption = "Top Blend Region";
      this.paramEBWidthT.Dock = DockStyle.Top;
      this.paramEBWidthT.Indent1 = 14;
      this.paramEBWidthT.Indent2 = 17;
      this.paramEBWidthT.Indent3 = 220;
      this.paramEBWidthT.Location = new Point(2, 47);
      this.paramEBWidthT.Name = "paramEBWidthT";
      this.paramEBWidthT.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
      this.paramEBWidthT.Size = new Size(275, 42);
      this.paramEBWidthT.TabIndex = 0;
      this.headingEBWidth.BackColor = Color.Transparent;
      this.headingEBWidth.Caption = "Edge Blend Width";
      this.headingEBWidth.Dock = DockStyle.Top;
      this.headingEBWidth.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBWidth.Image = (Image) resources.GetObject("headingEBWidth.Image");
      this.headingEBWidth.Indent1 = 3;
      this.headingEBWidth.Indent2 = 0;
      this.headingEBWidth.Location = new Point(2, 9);
      this.headingEBWidth.Name = "headingEBWidth";
      this.headingEBWidth.Padding = new Padding(0, 0, 0, 14);
      this.headingEBWidth.SeperatorColor = SystemColors.ControlDark;
      this.headingEBWidth.Size = new Size(275, 38);
      this.headingEBWidth.TabIndex = 0;
      this.headingEBWidth.TabStop = false;
      this.taskPaneEBBLUR.Controls.Add((Control) this.groupEBBLUR);
      this.taskPaneEBBLUR.Dock = DockStyle.Fill;
      this.taskPaneEBBLUR.Location = new Point(0, 0);
      this.taskPaneEBBLUR.Name = "taskPaneEBBLUR";
      this.taskPaneEBBLUR.Size = new Size(279, 822);
      this.taskPaneEBBLUR.TabIndex = 20;
      this.groupEBBLUR.AutoScroll = true;
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURBRY4);
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURBRX4);
      this.groupEBBLUR.Controls.Add((Control) this.headingEBBLURBR);
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURBLY3);
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURBLX3);
      this.groupEBBLUR.Controls.Add((Control) this.headingEBBLURBL);
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURTRY2);
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURTRX2);
      this.groupEBBLUR.Controls.Add((Control) this.headingEBBLUTTR);
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURTLY1);
      this.groupEBBLUR.Controls.Add((Control) this.paramEBBLURTLX1);
      this.groupEBBLUR.Controls.Add((Control) this.headingEBBLURTL);
      this.groupEBBLUR.Dock = DockStyle.Fill;
      this.groupEBBLUR.Location = new Point(0, 0);
      this.groupEBBLUR.Name = "groupEBBLUR";
      this.groupEBBLUR.Padding = new Padding(2, 9, 2, 2);
      this.groupEBBLUR.Size = new Size(279, 822);
      this.groupEBBLUR.TabIndex = 0;
      this.paramEBBLURBRY4.BackColor = Color.Transparent;
      this.paramEBBLURBRY4.Caption = "Y";
      this.paramEBBLURBRY4.Dock = DockStyle.Top;
      this.paramEBBLURBRY4.Indent1 = 14;
      this.paramEBBLURBRY4.Indent2 = 17;
      this.paramEBBLURBRY4.Indent3 = 220;
      this.paramEBBLURBRY4.Location = new Point(2, 439);
      this.paramEBBLURBRY4.Name = "paramEBBLURBRY4";
      this.paramEBBLURBRY4.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
      this.paramEBBLURBRY4.Size = new Size(275, 50);
      this.paramEBBLURBRY4.TabIndex = 7;
      this.paramEBBLURBRX4.BackColor = Color.Transparent;
      this.paramEBBLURBRX4.Caption = "X";
      this.paramEBBLURBRX4.Dock = DockStyle.Top;
      this.paramEBBLURBRX4.Indent1 = 14;
      this.paramEBBLURBRX4.Indent2 = 17;
      this.paramEBBLURBRX4.Indent3 = 220;
      this.paramEBBLURBRX4.Location = new Point(2, 401);
      this.paramEBBLURBRX4.Name = "paramEBBLURBRX4";
      this.paramEBBLURBRX4.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
      this.paramEBBLURBRX4.Size = new Size(275, 38);
      this.paramEBBLURBRX4.TabIndex = 6;
      this.headingEBBLURBR.BackColor = Color.Transparent;
      this.headingEBBLURBR.Caption = "Lower-Right Point";
      this.headingEBBLURBR.Dock = DockStyle.Top;
      this.headingEBBLURBR.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBBLURBR.Image = (Image) resources.GetObject("headingEBBLURBR.Image");
      this.headingEBBLURBR.Indent1 = 3;
      this.headingEBBLURBR.Indent2 = 0;
      this.headingEBBLURBR.Location = new Point(2, 369);
      this.headingEBBLURBR.Name = "headingEBBLURBR";
      this.headingEBBLURBR.Padding = new Padding(0, 0, 0, 14);
      this.headingEBBLURBR.SeperatorColor = SystemColors.ControlDark;
      this.headingEBBLURBR.Size = new Size(275, 32);
      this.headingEBBLURBR.TabIndex = 9;
      this.headingEBBLURBR.TabStop = false;
      this.paramEBBLURBLY3.BackColor = Color.Transparent;
      this.paramEBBLURBLY3.Caption = "Y";
      this.paramEBBLURBLY3.Dock = DockStyle.Top;
      this.paramEBBLURBLY3.Indent1 = 14;
      this.paramEBBLURBLY3.Indent2 = 17;
      this.paramEBBLURBLY3.Indent3 = 220;
      this.paramEBBLURBLY3.Location = new Point(2, 319);
      this.paramEBBLURBLY3.Name = "paramEBBLURBLY3";
      this.paramEBBLURBLY3.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
      this.paramEBBLURBLY3.Size = new Size(275, 50);
      this.paramEBBLURBLY3.TabIndex = 5;
      this.paramEBBLURBLX3.BackColor = Color.Transparent;
      this.paramEBBLURBLX3.Caption = "X";
      this.paramEBBLURBLX3.Dock = DockStyle.Top;
      this.paramEBBLURBLX3.Indent1 = 14;
      this.paramEBBLURBLX3.Indent2 = 17;
      this.paramEBBLURBLX3.Indent3 = 220;
      this.paramEBBLURBLX3.Location = new Point(2, 281);
      this.paramEBBLURBLX3.Name = "paramEBBLURBLX3";
      this.paramEBBLURBLX3.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
      this.paramEBBLURBLX3.Size = new Size(275, 38);
      this.paramEBBLURBLX3.TabIndex = 4;
      this.headingEBBLURBL.BackColor = Color.Transparent;
      this.headingEBBLURBL.Caption = "Lower-Left Point";
      this.headingEBBLURBL.Dock = DockStyle.Top;
      this.headingEBBLURBL.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBBLURBL.Image = (Image) resources.GetObject("headingEBBLURBL.Image");
      this.headingEBBLURBL.Indent1 = 3;
      this.headingEBBLURBL.Indent2 = 0;
      this.headingEBBLURBL.Location = new Point(2, 249);
      this.headingEBBLURBL.Name = "headingEBBLURBL";
      this.headingEBBLURBL.Padding = new Padding(0, 0, 0, 14);
      this.headingEBBLURBL.SeperatorColor = SystemColors.ControlDark;
      this.headingEBBLURBL.Size = new Size(275, 32);
      this.headingEBBLURBL.TabIndex = 6;
      this.headingEBBLURBL.TabStop = false;
      this.paramEBBLURTRY2.BackColor = Color.Transparent;
      this.paramEBBLURTRY2.Caption = "Y";
      this.paramEBBLURTRY2.Dock = DockStyle.Top;
      this.paramEBBLURTRY2.Indent1 = 14;
      this.paramEBBLURTRY2.Indent2 = 17;
      this.paramEBBLURTRY2.Indent3 = 220;
      this.paramEBBLURTRY2.Location = new Point(2, 199);
      this.paramEBBLURTRY2.Name = "paramEBBLURTRY2";
      this.paramEBBLURTRY2.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
      this.paramEBBLURTRY2.Size = new Size(275, 50);
      this.paramEBBLURTRY2.TabIndex = 3;
      this.paramEBBLURTRX2.BackColor = Color.Transparent;
      this.paramEBBLURTRX2.Caption = "X";
      this.paramEBBLURTRX2.Dock = DockStyle.Top;
      this.paramEBBLURTRX2.Indent1 = 14;
      this.paramEBBLURTRX2.Indent2 = 17;
      this.paramEBBLURTRX2.Indent3 = 220;
      this.paramEBBLURTRX2.Location = new Point(2, 161);
      this.paramEBBLURTRX2.Name = "paramEBBLURTRX2";
      this.paramEBBLURTRX2.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
      this.paramEBBLURTRX2.Size = new Size(275, 38);
      this.paramEBBLURTRX2.TabIndex = 2;
      this.headingEBBLUTTR.BackColor = Color.Transparent;
      this.headingEBBLUTTR.Caption = "Upper-Right Point";
      this.headingEBBLUTTR.Dock = DockStyle.Top;
      this.headingEBBLUTTR.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBBLUTTR.Image = (Image) resources.GetObject("headingEBBLUTTR.Image");
      this.headingEBBLUTTR.Indent1 = 3;
      this.headingEBBLUTTR.Indent2 = 0;
      this.headingEBBLUTTR.Location = new Point(2, 129);
      this.headingEBBLUTTR.Name = "headingEBBLUTTR";
      this.headingEBBLUTTR.Padding = new Padding(0, 0, 0, 14);
      this.headingEBBLUTTR.SeperatorColor = SystemColors.ControlDark;
      this.headingEBBLUTTR.Size = new Size(275, 32);
      this.headingEBBLUTTR.TabIndex = 3;
      this.headingEBBLUTTR.TabStop = false;
      this.paramEBBLURTLY1.BackColor = Color.Transparent;
      this.paramEBBLURTLY1.Caption = "Y";
      this.paramEBBLURTLY1.Dock = DockStyle.Top;
      this.paramEBBLURTLY1.Indent1 = 14;
      this.paramEBBLURTLY1.Indent2 = 17;
      this.paramEBBLURTLY1.Indent3 = 220;
      this.paramEBBLURTLY1.Location = new Point(2, 79);
      this.paramEBBLURTLY1.Name = "paramEBBLURTLY1";
      this.paramEBBLURTLY1.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
      this.paramEBBLURTLY1.Size = new Size(275, 50);
      this.paramEBBLURTLY1.TabIndex = 1;
      this.paramEBBLURTLX1.BackColor = Color.Transparent;
      this.paramEBBLURTLX1.Caption = "X";
      this.paramEBBLURTLX1.Dock = DockStyle.Top;
      this.paramEBBLURTLX1.Indent1 = 14;
      this.paramEBBLURTLX1.Indent2 = 17;
      this.paramEBBLURTLX1.Indent3 = 220;
      this.paramEBBLURTLX1.Location = new Point(2, 41);
      this.paramEBBLURTLX1.Name = "paramEBBLURTLX1";
      this.paramEBBLURTLX1.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
      this.paramEBBLURTLX1.Size = new Size(275, 38);
      this.paramEBBLURTLX1.TabIndex = 0;
      this.headingEBBLURTL.BackColor = Color.Transparent;
      this.headingEBBLURTL.Caption = "Upper-Left Point";
      this.headingEBBLURTL.Dock = DockStyle.Top;
      this.headingEBBLURTL.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBBLURTL.Image = (Image) resources.GetObject("headingEBBLURTL.Image");
      this.headingEBBLURTL.Indent1 = 3;
      this.headingEBBLURTL.Indent2 = 0;
      this.headingEBBLURTL.Location = new Point(2, 9);
      this.headingEBBLURTL.Name = "headingEBBLURTL";
      this.headingEBBLURTL.Padding = new Padding(0, 0, 0, 14);
      this.headingEBBLURTL.SeperatorColor = SystemColors.ControlDark;
      this.headingEBBLURTL.Size = new Size(275, 32);
      this.headingEBBLURTL.TabIndex = 0;
      this.headingEBBLURTL.TabStop = false;
      this.taskPaneEBBLU.Controls.Add((Control) this.groupEBBLU);
      this.taskPaneEBBLU.Dock = DockStyle.Fill;
      this.taskPaneEBBLU.Location = new Point(0, 0);
      this.taskPaneEBBLU.Name = "taskPaneEBBLU";
      this.taskPaneEBBLU.Size = new Size(279, 822);
      this.taskPaneEBBLU.TabIndex = 19;
      this.groupEBBLU.AutoScroll = true;
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUBR);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUBL);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUB);
      this.groupEBBLU.Controls.Add((Control) this.headingEBBLUB);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUMR);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUML);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUUnBlended);
      this.groupEBBLU.Controls.Add((Control) this.headingEBBLUM);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUTR);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUTL);
      this.groupEBBLU.Controls.Add((Control) this.paramEBBLUT);
      this.groupEBBLU.Controls.Add((Control) this.headingEBBLUT);
      this.groupEBBLU.Dock = DockStyle.Fill;
      this.groupEBBLU.Location = new Point(0, 0);
      this.groupEBBLU.Name = "groupEBBLU";
      this.groupEBBLU.Padding = new Padding(2, 9, 2, 2);
      this.groupEBBLU.Size = new Size(279, 822);
      this.groupEBBLU.TabIndex = 0;
      this.paramEBBLUBR.BackColor = Color.Transparent;
      this.paramEBBLUBR.Caption = "Lower-Right";
      this.paramEBBLUBR.Dock = DockStyle.Top;
      this.paramEBBLUBR.Indent1 = 14;
      this.paramEBBLUBR.Indent2 = 17;
      this.paramEBBLUBR.Indent3 = 220;
      this.paramEBBLUBR.Location = new Point(2, 448);
      this.paramEBBLUBR.Name = "paramEBBLUBR";
      this.paramEBBLUBR.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
      this.paramEBBLUBR.Size = new Size(275, 49);
      this.paramEBBLUBR.TabIndex = 8;
      this.paramEBBLUBL.BackColor = Color.Transparent;
      this.paramEBBLUBL.Caption = "Lower-Left";
      this.paramEBBLUBL.Dock = DockStyle.Top;
      this.paramEBBLUBL.Indent1 = 14;
      this.paramEBBLUBL.Indent2 = 17;
      this.paramEBBLUBL.Indent3 = 220;
      this.paramEBBLUBL.Location = new Point(2, 410);
      this.paramEBBLUBL.Name = "paramEBBLUBL";
      this.paramEBBLUBL.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
      this.paramEBBLUBL.Size = new Size(275, 38);
      this.paramEBBLUBL.TabIndex = 7;
      this.paramEBBLUB.BackColor = Color.Transparent;
      this.paramEBBLUB.Caption = "Lower-Middle";
      this.paramEBBLUB.Dock = DockStyle.Top;
      this.paramEBBLUB.Indent1 = 14;
      this.paramEBBLUB.Indent2 = 17;
      this.paramEBBLUB.Indent3 = 220;
      this.paramEBBLUB.Location = new Point(2, 372);
      this.paramEBBLUB.Name = "paramEBBLUB";
      this.paramEBBLUB.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
      this.paramEBBLUB.Size = new Size(275, 38);
      this.paramEBBLUB.TabIndex = 6;
      this.headingEBBLUB.BackColor = Color.Transparent;
      this.headingEBBLUB.Caption = "Lower Region";
      this.headingEBBLUB.Dock = DockStyle.Top;
      this.headingEBBLUB.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBBLUB.Image = (Image) resources.GetObject("headingEBBLUB.Image");
      this.headingEBBLUB.Indent1 = 3;
      this.headingEBBLUB.Indent2 = 0;
      this.headingEBBLUB.Location = new Point(2, 335);
      this.headingEBBLUB.Name = "headingEBBLUB";
      this.headingEBBLUB.Padding = new Padding(0, 0, 0, 14);
      this.headingEBBLUB.SeperatorColor = SystemColors.ControlDark;
      this.headingEBBLUB.Size = new Size(275, 37);
      this.headingEBBLUB.TabIndex = EBMASK_L;
      this.headingEBBLUB.TabStop = false;
      this.paramEBBLUMR.BackColor = Color.Transparent;
      this.paramEBBLUMR.Caption = "Middle-Right";
      this.paramEBBLUMR.Dock = DockStyle.Top;
      this.paramEBBLUMR.Indent1 = 14;
      this.paramEBBLUMR.Indent2 = 17;
      this.paramEBBLUMR.Indent3 = 220;
      this.paramEBBLUMR.Location = new Point(2, 285);
      this.paramEBBLUMR.Name = "paramEBBLUMR";
      this.paramEBBLUMR.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
      this.paramEBBLUMR.Size = new Size(275, 50);
      this.paramEBBLUMR.TabIndex = 5;
      this.paramEBBLUML.BackColor = Color.Transparent;
      this.paramEBBLUML.Caption = "Middle-Left";
      this.paramEBBLUML.Dock = DockStyle.Top;
      this.paramEBBLUML.Indent1 = 14;
      this.paramEBBLUML.Indent2 = 17;
      this.paramEBBLUML.Indent3 = 220;
      this.paramEBBLUML.Location = new Point(2, 247);
      this.paramEBBLUML.Name = "paramEBBLUML";
      this.paramEBBLUML.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
      this.paramEBBLUML.Size = new Size(275, 38);
      this.paramEBBLUML.TabIndex = 4;
      this.paramEBBLUUnBlended.BackColor = Color.Transparent;
      this.paramEBBLUUnBlended.Caption = "Unblended Region";
      this.paramEBBLUUnBlended.Dock = DockStyle.Top;
      this.paramEBBLUUnBlended.Indent1 = 14;
      this.paramEBBLUUnBlended.Indent2 = 17;
      this.paramEBBLUUnBlended.Indent3 = 220;
      this.paramEBBLUUnBlended.Location = new Point(2, 209);
      this.paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
      this.paramEBBLUUnBlended.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
      this.paramEBBLUUnBlended.Size = new Size(275, 38);
      this.paramEBBLUUnBlended.TabIndex = 3;
      this.headingEBBLUM.BackColor = Color.Transparent;
      this.headingEBBLUM.Caption = "Middle Region";
      this.headingEBBLUM.Dock = DockStyle.Top;
      this.headingEBBLUM.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBBLUM.Image = (Image) resources.GetObject("headingEBBLUM.Image");
      this.headingEBBLUM.Indent1 = 3;
      this.headingEBBLUM.Indent2 = 0;
      this.headingEBBLUM.Location = new Point(2, 172);
      this.headingEBBLUM.Name = "headingEBBLUM";
      this.headingEBBLUM.Padding = new Padding(0, 0, 0, 14);
      this.headingEBBLUM.SeperatorColor = SystemColors.ControlDark;
      this.headingEBBLUM.Size = new Size(275, 37);
      this.headingEBBLUM.TabIndex = 14;
      this.headingEBBLUM.TabStop = false;
      this.paramEBBLUTR.BackColor = Color.Transparent;
      this.paramEBBLUTR.Caption = "Upper-Right";
      this.paramEBBLUTR.Dock = DockStyle.Top;
      this.paramEBBLUTR.Indent1 = 14;
      this.paramEBBLUTR.Indent2 = 17;
      this.paramEBBLUTR.Indent3 = 220;
      this.paramEBBLUTR.Location = new Point(2, 122);
      this.paramEBBLUTR.Name = "paramEBBLUTR";
      this.paramEBBLUTR.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
      this.paramEBBLUTR.Size = new Size(275, 50);
      this.paramEBBLUTR.TabIndex = 2;
      this.paramEBBLUTL.BackColor = Color.Transparent;
      this.paramEBBLUTL.Caption = "Upper-Left";
      this.paramEBBLUTL.Dock = DockStyle.Top;
      this.paramEBBLUTL.Indent1 = 14;
      this.paramEBBLUTL.Indent2 = 17;
      this.paramEBBLUTL.Indent3 = 220;
      this.paramEBBLUTL.Location = new Point(2, 84);
      this.paramEBBLUTL.Name = "paramEBBLUTL";
      this.paramEBBLUTL.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
      this.paramEBBLUTL.Size = new Size(275, 38);
      this.paramEBBLUTL.TabIndex = 1;
      this.paramEBBLUT.BackColor = Color.Transparent;
      this.paramEBBLUT.Caption = "Upper-Middle";
      this.paramEBBLUT.Dock = DockStyle.Top;
      this.paramEBBLUT.Indent1 = 14;
      this.paramEBBLUT.Indent2 = 17;
      this.paramEBBLUT.Indent3 = 220;
      this.paramEBBLUT.Location = new Point(2, 46);
      this.paramEBBLUT.Name = "paramEBBLUT";
      this.paramEBBLUT.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
      this.paramEBBLUT.Size = new Size(275, 38);
      this.paramEBBLUT.TabIndex = 0;
      this.headingEBBLUT.BackColor = Color.Transparent;
      this.headingEBBLUT.Caption = "Upper Region";
      this.headingEBBLUT.Dock = DockStyle.Top;
      this.headingEBBLUT.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingEBBLUT.Image = (Image) resources.GetObject("headingEBBLUT.Image");
      this.headingEBBLUT.Indent1 = 3;
      this.headingEBBLUT.Indent2 = 0;
      this.headingEBBLUT.Location = new Point(2, 9);
      this.headingEBBLUT.Name = "headingEBBLUT";
      this.headingEBBLUT.Padding = new Padding(0, 0, 0, 14);
      this.headingEBBLUT.SeperatorColor = SystemColors.ControlDark;
      this.headingEBBLUT.Size = new Size(275, 37);
      this.headingEBBLUT.TabIndex = 0;
      this.headingEBBLUT.TabStop = false;
      this.taskPaneColor.Controls.Add((Control) this.groupColor);
      this.taskPaneColor.Dock = DockStyle.Fill;
      this.taskPaneColor.Location = new Point(0, 0);
      this.taskPaneColor.Name = "taskPaneColor";
      this.taskPaneColor.Size = new Size(279, 822);
      this.taskPaneColor.TabIndex = 5;
      this.groupColor.AutoScroll = true;
      this.groupColor.Controls.Add((Control) this.paramBlueDMD);
      this.groupColor.Controls.Add((Control) this.paramGreenDMD);
      this.groupColor.Controls.Add((Control) this.paramRedDMD);
      this.groupColor.Controls.Add((Control) this.headingRGBDMD);
      this.groupColor.Controls.Add((Control) this.paramBlueGain);
      this.groupColor.Controls.Add((Control) this.paramGreenGain);
      this.groupColor.Controls.Add((Control) this.paramRedGain);
      this.groupColor.Controls.Add((Control) this.headingRGBGain);
      this.groupColor.Controls.Add((Control) this.paramBlueLift);
      this.groupColor.Controls.Add((Control) this.paramGreenLift);
      this.groupColor.Controls.Add((Control) this.paramRedLift);
      this.groupColor.Controls.Add((Control) this.headingRGBLifts);
      this.groupColor.Controls.Add((Control) this.linkColorColorMax);
      this.groupColor.Controls.Add((Control) this.paramGamutTable);
      this.groupColor.Controls.Add((Control) this.headingColor);
      this.groupColor.Dock = DockStyle.Fill;
      this.groupColor.Location = new Point(0, 0);
      this.groupColor.Name = "groupColor";
      this.groupColor.Padding = new Padding(2, 9, 2, 2);
      this.groupColor.Size = new Size(279, 822);
      this.groupColor.TabIndex = 0;
      this.paramBlueDMD.BackColor = Color.Transparent;
      this.paramBlueDMD.Caption = "Blue DMD";
      this.paramBlueDMD.Dock = DockStyle.Top;
      this.paramBlueDMD.Indent1 = 16;
      this.paramBlueDMD.Indent2 = 0;
      this.paramBlueDMD.Location = new Point(2, 520);
      this.paramBlueDMD.Name = "paramBlueDMD";
      this.paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
      this.paramBlueDMD.Size = new Size(275, 33);
      this.paramBlueDMD.TabIndex = 9;
      this.paramGreenDMD.BackColor = Color.Transparent;
      this.paramGreenDMD.Caption = "Green DMD";
      this.paramGreenDMD.Dock = DockStyle.Top;
      this.paramGreenDMD.Indent1 = 16;
      this.paramGreenDMD.Indent2 = 0;
      this.paramGreenDMD.Location = new Point(2, 499);
      this.paramGreenDMD.Name = "paramGreenDMD";
      this.paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
      this.paramGreenDMD.Size = new Size(275, 21);
      this.paramGreenDMD.TabIndex = EBMASK_N;
      this.paramRedDMD.BackColor = Color.Transparent;
      this.paramRedDMD.Caption = "Red DMD";
      this.paramRedDMD.Dock = DockStyle.Top;
      this.paramRedDMD.Indent1 = 16;
      this.paramRedDMD.Indent2 = 0;
      this.paramRedDMD.Location = new Point(2, 478);
      this.paramRedDMD.Name = "paramRedDMD";
      this.paramRedDMD.Parameter = ProjectorCommand.RedDmd;
      this.paramRedDMD.Size = new Size(275, 21);
      this.paramRedDMD.TabIndex = 8;
      this.headingRGBDMD.BackColor = Color.Transparent;
      this.headingRGBDMD.Caption = "RGB DMD";
      this.headingRGBDMD.Dock = DockStyle.Top;
      this.headingRGBDMD.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingRGBDMD.Image = (Image) resources.GetObject("headingRGBDMD.Image");
      this.headingRGBDMD.Indent1 = 3;
      this.headingRGBDMD.Indent2 = 0;
      this.headingRGBDMD.Location = new Point(2, 446);
      this.headingRGBDMD.Name = "headingRGBDMD";
      this.headingRGBDMD.Padding = new Padding(0, 0, 0, 14);
      this.headingRGBDMD.SeperatorColor = SystemColors.ControlDark;
      this.headingRGBDMD.Size = new Size(275, 32);
      this.headingRGBDMD.TabIndex = EBMASK_L;
      this.headingRGBDMD.TabStop = false;
      this.paramBlueGain.BackColor = Color.Transparent;
      this.paramBlueGain.Dock = DockStyle.Top;
      this.paramBlueGain.Indent1 = 14;
      this.paramBlueGain.Indent2 = 17;
      this.paramBlueGain.Indent3 = 225;
      this.paramBlueGain.Location = new Point(2, 389);
      this.paramBlueGain.Name = "paramBlueGain";
      this.paramBlueGain.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
      this.paramBlueGain.Size = new Size(275, 57);
      this.paramBlueGain.TabIndex = 6;
      this.paramGreenGain.BackColor = Color.Transparent;
      this.paramGreenGain.Dock = DockStyle.Top;
      this.paramGreenGain.Indent1 = 14;
      this.paramGreenGain.Indent2 = 17;
      this.paramGreenGain.Indent3 = 225;
      this.paramGreenGain.Location = new Point(2, 352);
      this.paramGreenGain.Name = "paramGreenGain";
      this.paramGreenGain.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
      this.paramGreenGain.Size = new Size(275, 37);
      this.paramGreenGain.TabIndex = 5;
      this.paramRedGain.BackColor = Color.Transparent;
      this.paramRedGain.Dock = DockStyle.Top;
      this.paramRedGain.Indent1 = 14;
      this.paramRedGain.Indent2 = 17;
      this.paramRedGain.Indent3 = 225;
      this.paramRedGain.Location = new Point(2, 315);
      this.paramRedGain.Name = "paramRedGain";
      this.paramRedGain.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramRedGain.Parameter = ProjectorCommand.RedGain;
      this.paramRedGain.Size = new Size(275, 37);
      this.paramRedGain.TabIndex = 4;
      this.headingRGBGain.BackColor = Color.Transparent;
      this.headingRGBGain.Caption = "RGB Gain";
      this.headingRGBGain.Dock = DockStyle.Top;
      this.headingRGBGain.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingRGBGain.Image = (Image) resources.GetObject("headingRGBGain.Image");
      this.headingRGBGain.Indent1 = 3;
      this.headingRGBGain.Indent2 = 0;
      this.headingRGBGain.Location = new Point(2, 283);
      this.headingRGBGain.Name = "headingRGBGain";
      this.headingRGBGain.Padding = new Padding(0, 0, 0, 8);
      this.headingRGBGain.SeperatorColor = SystemColors.ControlDark;
      this.headingRGBGain.Size = new Size(275, 32);
      this.headingRGBGain.TabIndex = 6;
      this.headingRGBGain.TabStop = false;
      this.paramBlueLift.BackColor = Color.Transparent;
      this.paramBlueLift.Dock = DockStyle.Top;
      this.paramBlueLift.Indent1 = 14;
      this.paramBlueLift.Indent2 = 17;
      this.paramBlueLift.Indent3 = 225;
      this.paramBlueLift.Location = new Point(2, 226);
      this.paramBlueLift.Name = "paramBlueLift";
      this.paramBlueLift.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramBlueLift.Parameter = ProjectorCommand.BlueLift;
      this.paramBlueLift.Size = new Size(275, 57);
      this.paramBlueLift.TabIndex = 3;
      this.paramGreenLift.BackColor = Color.Transparent;
      this.paramGreenLift.Dock = DockStyle.Top;
      this.paramGreenLift.Indent1 = 14;
      this.paramGreenLift.Indent2 = 17;
      this.paramGreenLift.Indent3 = 225;
      this.paramGreenLift.Location = new Point(2, 189);
      this.paramGreenLift.Name = "paramGreenLift";
      this.paramGreenLift.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramGreenLift.Parameter = ProjectorCommand.GreenLift;
      this.paramGreenLift.Size = new Size(275, 37);
      this.paramGreenLift.TabIndex = 2;
      this.paramRedLift.BackColor = Color.Transparent;
      this.paramRedLift.Dock = DockStyle.Top;
      this.paramRedLift.Indent1 = 14;
      this.paramRedLift.Indent2 = 17;
      this.paramRedLift.Indent3 = 225;
      this.paramRedLift.Location = new Point(2, 152);
      this.paramRedLift.Name = "paramRedLift";
      this.paramRedLift.NUDIncrement = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.paramRedLift.Parameter = ProjectorCommand.RedLift;
      this.paramRedLift.Size = new Size(275, 37);
      this.paramRedLift.TabIndex = 1;
      this.headingRGBLifts.BackColor = Color.Transparent;
      this.headingRGBLifts.Caption = "RGB Lifts";
      this.headingRGBLifts.Dock = DockStyle.Top;
      this.headingRGBLifts.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.headingRGBLifts.Image = (Image) resources.GetObject("headingRGBLifts.Image");
      this.headingRGBLifts.Indent1 = 3;
      this.headingRGBLifts.Indent2 = 0;
      this.headingRGBLifts.Location = new Point(2, 120);
      this.headingRGBLifts.Name = "headingRGBLifts";
      this.headingRGBLifts.Padding = new Padding(0, 0, 0, 8);
      this.headingRGBLifts.SeperatorColor = SystemColors.ControlDark;
      this.headingRGBLifts.Size = new Size(275, 32);
      this.headingRGBLifts.TabIndex = 2;
      this.headingRGBLifts.TabStop = false;
      this.linkColorColorMax.BackColor = Color.Transparent;
      this.linkColorColorMax.Caption = "ColorMax Settings";
      this.linkColorColorMax.Dock = DockStyle.Top;
      this.linkColorColorMax.Image = (Image) resources.GetObject("linkColorColorMax.Image");
      this.linkColorColorMax.Indent1 = 16;
      this.linkColorColorMax.Indent2 = 0;
      this.linkColorColorMax.Location = new Point(2, 73);
      this.linkColorColorMax.Name = "linkColorColorMax";
      this.linkColorColorMax.Size = new Size(275, 47);
      this.linkColorColorMax.TabIndex = EBMASK_ALL;
      this.linkColorColorMax.Clicked += new EventHandler(this.linkColorColorMax_Clicked);
      this.paramGamutTable.BackColor = Color.Transparent;
      this.paramGamutTable.Caption = "Gamut table";
      this.paramGamutTable.Dock = DockStyle.Top;
      this.paramGamutTable.Indent1 = 14;
      this.paramGamutTable.Indent2 = 109;
      this.paramGamutTable.Indent3 = 248;
      this.paramGamutTable.Location = new Point(2, 41);
      this.paramGamutTable.Name = "paramGamutTable";
      this.paramGamutTable.Parameter = ProjectorCommand.Gamut;
      this.paramGamutTable.Size = new Size(275, 32);
      this.paramGamutTable.TabIndex = 0;
      this.headingColor.BackColor = Color.Transparent;
      this.headingColor.Caption = "Color Settings";
      this.headingColor.Dock = DockStyle.Top;
    }
  }
}
