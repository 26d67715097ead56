using System;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;

using DRATEREX.Projector.Properties;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			// 
			// groupPicMuteSettings
			// 
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteFadeOut);
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteFadeIn);
			this.groupPicMuteSettings.Controls.Add(this.paramPicMuteConfig);
			this.groupPicMuteSettings.Controls.Add(this.headingPicMuteSettings);
			this.groupPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPicMuteSettings.Location = new System.Drawing.Point(0, 0);
			this.groupPicMuteSettings.Name = "groupPicMuteSettings";
			this.groupPicMuteSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupPicMuteSettings.Size = new System.Drawing.Size(279, 822);
			this.groupPicMuteSettings.TabIndex = 0;
			// 
			// paramPicMuteFadeOut
			// 
			this.paramPicMuteFadeOut.Caption = "Fade Out Timer";
			this.paramPicMuteFadeOut.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteFadeOut.Indent1 = 12;
			this.paramPicMuteFadeOut.Indent2 = 118;
			this.paramPicMuteFadeOut.Indent3 = 248;
			this.paramPicMuteFadeOut.Location = new System.Drawing.Point(2, 93);
			this.paramPicMuteFadeOut.Name = "paramPicMuteFadeOut";
			this.paramPicMuteFadeOut.Parameter = ProjectorCommand.PicMuteMuteFadeOut;
			this.paramPicMuteFadeOut.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteFadeOut.TabIndex = 12;
			this.paramPicMuteFadeOut.ValueEnum = 0;
			// 
			// paramPicMuteFadeIn
			// 
			this.paramPicMuteFadeIn.Caption = "Fade In Timer";
			this.paramPicMuteFadeIn.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteFadeIn.Indent1 = 12;
			this.paramPicMuteFadeIn.Indent2 = 118;
			this.paramPicMuteFadeIn.Indent3 = 248;
			this.paramPicMuteFadeIn.Location = new System.Drawing.Point(2, 67);
			this.paramPicMuteFadeIn.Name = "paramPicMuteFadeIn";
			this.paramPicMuteFadeIn.Parameter = ProjectorCommand.PicMuteFadeIn;
			this.paramPicMuteFadeIn.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteFadeIn.TabIndex = 12;
			this.paramPicMuteFadeIn.ValueEnum = 0;
			// 
			// paramPicMuteConfig
			// 
			this.paramPicMuteConfig.Caption = "Pic Mute";
			this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteConfig.Indent1 = 12;
			this.paramPicMuteConfig.Indent2 = 118;
			this.paramPicMuteConfig.Indent3 = 248;
			this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 41);
			this.paramPicMuteConfig.Name = "paramPicMuteConfig";
			this.paramPicMuteConfig.Parameter = ProjectorCommand.PicMuteMuteMode;
			this.paramPicMuteConfig.Size = new System.Drawing.Size(275, 26);
			this.paramPicMuteConfig.TabIndex = 12;
			this.paramPicMuteConfig.ValueEnum = 0;
			// 
			// headingPicMuteSettings
			// 
			this.headingPicMuteSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPicMuteSettings.Caption = "Pic Mute Settings";
			this.headingPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPicMuteSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingPicMuteSettings.Image = global::DRATEREX.Projector.Properties.Resources.lens;
			this.headingPicMuteSettings.Indent1 = 3;
			this.headingPicMuteSettings.Indent2 = 0;
			this.headingPicMuteSettings.Location = new System.Drawing.Point(2, 9);
			this.headingPicMuteSettings.Name = "headingPicMuteSettings";
			this.headingPicMuteSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPicMuteSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPicMuteSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPicMuteSettings.TabIndex = 0;
			this.headingPicMuteSettings.ValueEnum = 0;
			// 
			// taskPaneWarp
			// 
			this.taskPaneWarp.Controls.Add(this.groupWarp);
			this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
			this.taskPaneWarp.Name = "taskPaneWarp";
			this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
			this.taskPaneWarp.TabIndex = 15;
			// 
			// groupWarp
			// 
			this.groupWarp.AutoScroll = true;
			this.groupWarp.Controls.Add(this.expandableContainerArc);
			this.groupWarp.Controls.Add(this.expandableContainerPincushion);
			this.groupWarp.Controls.Add(this.expandableContainerRotation);
			this.groupWarp.Controls.Add(this.expandableContainerCornerstone);
			this.groupWarp.Controls.Add(this.expandableContainerKeystone);
			this.groupWarp.Controls.Add(this.paramCustomWarp);
			this.groupWarp.Controls.Add(this.panelWarpSettings);
			this.groupWarp.Controls.Add(this.headingWarpMode);
			this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupWarp.Location = new System.Drawing.Point(0, 0);
			this.groupWarp.Name = "groupWarp";
			this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupWarp.Size = new System.Drawing.Size(279, 822);
			this.groupWarp.TabIndex = 0;
			// 
			// expandableContainerArc
			// 
			this.expandableContainerArc.Caption = "Arc";
			this.expandableContainerArc.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CaptionImage")));
			this.expandableContainerArc.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CollapseImage")));
			this.expandableContainerArc.Controls.Add(this.paramArcRight);
			this.expandableContainerArc.Controls.Add(this.paramArcLeft);
			this.expandableContainerArc.Controls.Add(this.paramArcBottom);
			this.expandableContainerArc.Controls.Add(this.paramArcTop);
			this.expandableContainerArc.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerArc.Enabled = false;
			this.expandableContainerArc.ExpandedHeight = 237;
			this.expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
			this.expandableContainerArc.IsExpanded = false;
			this.expandableContainerArc.Location = new System.Drawing.Point(2, 246);
			this.expandableContainerArc.Name = "expandableContainerArc";
			this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerArc.TabIndex = 59;
			// 
			// paramArcRight
			// 
			this.paramArcRight.BackColor = System.Drawing.Color.Transparent;
			this.paramArcRight.Caption = "Arc Right";
			this.paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcRight.Indent1 = 12;
			this.paramArcRight.Indent2 = 17;
			this.paramArcRight.Indent3 = 222;
			this.paramArcRight.Location = new System.Drawing.Point(0, 179);
			this.paramArcRight.Name = "paramArcRight";
			this.paramArcRight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcRight.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcRight.Parameter = ProjectorCommand.ArcRight;
			this.paramArcRight.Size = new System.Drawing.Size(275, 51);
			this.paramArcRight.TabIndex = 11;
			this.paramArcRight.ValueEnum = 0;
			// 
			// paramArcLeft
			// 
			this.paramArcLeft.BackColor = System.Drawing.Color.Transparent;
			this.paramArcLeft.Caption = "Arc Left";
			this.paramArcLeft.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcLeft.Indent1 = 12;
			this.paramArcLeft.Indent2 = 17;
			this.paramArcLeft.Indent3 = 222;
			this.paramArcLeft.Location = new System.Drawing.Point(0, 128);
			this.paramArcLeft.Name = "paramArcLeft";
			this.paramArcLeft.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcLeft.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcLeft.Parameter = ProjectorCommand.ArcLeft;
			this.paramArcLeft.Size = new System.Drawing.Size(275, 51);
			this.paramArcLeft.TabIndex = 10;
			this.paramArcLeft.ValueEnum = 0;
			// 
			// paramArcBottom
			// 
			this.paramArcBottom.BackColor = System.Drawing.Color.Transparent;
			this.paramArcBottom.Caption = "Arc Bottom";
			this.paramArcBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcBottom.Indent1 = 12;
			this.paramArcBottom.Indent2 = 17;
			this.paramArcBottom.Indent3 = 222;
			this.paramArcBottom.Location = new System.Drawing.Point(0, 77);
			this.paramArcBottom.Name = "paramArcBottom";
			this.paramArcBottom.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcBottom.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcBottom.Parameter = ProjectorCommand.ArcBottom;
			this.paramArcBottom.Size = new System.Drawing.Size(275, 51);
			this.paramArcBottom.TabIndex = 9;
			this.paramArcBottom.ValueEnum = 0;
			// 
			// paramArcTop
			// 
			this.paramArcTop.BackColor = System.Drawing.Color.Transparent;
			this.paramArcTop.Caption = "Arc Top";
			this.paramArcTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcTop.Indent1 = 12;
			this.paramArcTop.Indent2 = 17;
			this.paramArcTop.Indent3 = 222;
			this.paramArcTop.Location = new System.Drawing.Point(0, 26);
			this.paramArcTop.Name = "paramArcTop";
			this.paramArcTop.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramArcTop.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcTop.Parameter = ProjectorCommand.ArcTop;
			this.paramArcTop.Size = new System.Drawing.Size(275, 51);
			this.paramArcTop.TabIndex = 8;
			this.paramArcTop.ValueEnum = 0;
			// 
			// expandableContainerPincushion
			// 
			this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
			this.expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
			this.expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
			this.expandableContainerPincushion.Controls.Add(this.nudPinBarrelLensThrow);
			this.expandableContainerPincushion.Controls.Add(this.labelPinBarrelLensThrow);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelRotation);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneV);
			this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneH);
			this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
			this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
			this.expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerPincushion.Enabled = false;
			this.expandableContainerPincushion.ExpandedHeight = 308;
			this.expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
			this.expandableContainerPincushion.IsExpanded = false;
			this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 220);
			this.expandableContainerPincushion.Name = "expandableContainerPincushion";
			this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerPincushion.TabIndex = 55;
			// 
			// nudPinBarrelLensThrow
			// 
			this.nudPinBarrelLensThrow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudPinBarrelLensThrow.DecimalPlaces = 1;
			this.nudPinBarrelLensThrow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudPinBarrelLensThrow.Location = new System.Drawing.Point(120, 260);
			this.nudPinBarrelLensThrow.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.nudPinBarrelLensThrow.Name = "nudPinBarrelLensThrow";
			this.nudPinBarrelLensThrow.Size = new System.Drawing.Size(58, 23);
			this.nudPinBarrelLensThrow.TabIndex = 6;
			this.nudPinBarrelLensThrow.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			// 
			// labelPinBarrelLensThrow
			// 
			this.labelPinBarrelLensThrow.AutoSize = true;
			this.labelPinBarrelLensThrow.Location = new System.Drawing.Point(15, 269);
			this.labelPinBarrelLensThrow.Name = "labelPinBarrelLensThrow";
			this.labelPinBarrelLensThrow.Size = new System.Drawing.Size(100, 15);
			this.labelPinBarrelLensThrow.TabIndex = 0;
			this.labelPinBarrelLensThrow.Text = "Lens Throw Ratio:";
			// 
			// paramPinBarrelRotation
			// 
			this.paramPinBarrelRotation.Caption = "Rotation";
			this.paramPinBarrelRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelRotation.Indent1 = 12;
			this.paramPinBarrelRotation.Indent2 = 17;
			this.paramPinBarrelRotation.Indent3 = 225;
			this.paramPinBarrelRotation.Location = new System.Drawing.Point(0, 209);
			this.paramPinBarrelRotation.Name = "paramPinBarrelRotation";
			this.paramPinBarrelRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPinBarrelRotation.Parameter = ProjectorCommand.PinBarrelRotation;
			this.paramPinBarrelRotation.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelRotation.TabIndex = 58;
			this.paramPinBarrelRotation.ValueEnum = 0;
			// 
			// paramPinBarrelKeystoneV
			// 
			this.paramPinBarrelKeystoneV.Caption = "Vertical keystone";
			this.paramPinBarrelKeystoneV.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelKeystoneV.Indent1 = 12;
			this.paramPinBarrelKeystoneV.Indent2 = 17;
			this.paramPinBarrelKeystoneV.Indent3 = 225;
			this.paramPinBarrelKeystoneV.Location = new System.Drawing.Point(0, 165);
			this.paramPinBarrelKeystoneV.Name = "paramPinBarrelKeystoneV";
			this.paramPinBarrelKeystoneV.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPinBarrelKeystoneV.Parameter = ProjectorCommand.PinBarrelVKeystone;
			this.paramPinBarrelKeystoneV.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelKeystoneV.TabIndex = 57;
			this.paramPinBarrelKeystoneV.ValueEnum = 0;
			// 
			// paramPinBarrelKeystoneH
			// 
			this.paramPinBarrelKeystoneH.Caption = "Horizontal keystone";
			this.paramPinBarrelKeystoneH.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPinBarrelKeystoneH.Indent1 = 12;
			this.paramPinBarrelKeystoneH.Indent2 = 17;
			this.paramPinBarrelKeystoneH.Indent3 = 225;
			this.paramPinBarrelKeystoneH.Location = new System.Drawing.Point(0, 121);
			this.paramPinBarrelKeystoneH.Name = "paramPinBarrelKeystoneH";
			this.paramPinBarrelKeystoneH.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPinBarrelKeystoneH.Parameter = ProjectorCommand.PinBarrelHKeystone;
			this.paramPinBarrelKeystoneH.Size = new System.Drawing.Size(275, 44);
			this.paramPinBarrelKeystoneH.TabIndex = 56;
			this.paramPinBarrelKeystoneH.ValueEnum = 0;
			// 
			// paramVertPinBarrel
			// 
			this.paramVertPinBarrel.Caption = "Vertical pin barrel";
			this.paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVertPinBarrel.Indent1 = 12;
			this.paramVertPinBarrel.Indent2 = 17;
			this.paramVertPinBarrel.Indent3 = 225;
			this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
			this.paramVertPinBarrel.Name = "paramVertPinBarrel";
			this.paramVertPinBarrel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVertPinBarrel.Parameter = ProjectorCommand.VPinBarrelKs;
			this.paramVertPinBarrel.Size = new System.Drawing.Size(275, 44);
			this.paramVertPinBarrel.TabIndex = 55;
			this.paramVertPinBarrel.ValueEnum = 0;
			// 
			// paramHorzPinBarrel
			// 
			this.paramHorzPinBarrel.BackColor = System.Drawing.Color.Transparent;
			this.paramHorzPinBarrel.Caption = "Horizontal pin barrel";
			this.paramHorzPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHorzPinBarrel.Indent1 = 12;
			this.paramHorzPinBarrel.Indent2 = 17;
			this.paramHorzPinBarrel.Indent3 = 225;
			this.paramHorzPinBarrel.Location = new System.Drawing.Point(0, 26);
			this.paramHorzPinBarrel.Name = "paramHorzPinBarrel";
			this.paramHorzPinBarrel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHorzPinBarrel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramHorzPinBarrel.Parameter = ProjectorCommand.HPinBarrelKs;
			this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
			this.paramHorzPinBarrel.TabIndex = 7;
			this.paramHorzPinBarrel.ValueEnum = 0;
			// 
			// expandableContainerRotation
			// 
			this.expandableContainerRotation.Caption = "Rotation";
			this.expandableContainerRotation.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
			this.expandableContainerRotation.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
			this.expandableContainerRotation.Controls.Add(this.paramRotation);
			this.expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerRotation.Enabled = false;
			this.expandableContainerRotation.ExpandedHeight = 88;
			this.expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
			this.expandableContainerRotation.IsExpanded = false;
			this.expandableContainerRotation.Location = new System.Drawing.Point(2, 194);
			this.expandableContainerRotation.Name = "expandableContainerRotation";
			this.expandableContainerRotation.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerRotation.TabIndex = 54;
			// 
			// paramRotation
			// 
			this.paramRotation.BackColor = System.Drawing.Color.Transparent;
			this.paramRotation.Caption = "Angle";
			this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRotation.Indent1 = 12;
			this.paramRotation.Indent2 = 17;
			this.paramRotation.Indent3 = 222;
			this.paramRotation.Location = new System.Drawing.Point(0, 26);
			this.paramRotation.Name = "paramRotation";
			this.paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramRotation.Parameter = ProjectorCommand.Rotation;
			this.paramRotation.Size = new System.Drawing.Size(275, 44);
			this.paramRotation.TabIndex = 6;
			this.paramRotation.ValueEnum = 0;
			// 
			// expandableContainerCornerstone
			// 
			this.expandableContainerCornerstone.Caption = "Cornerstone";
			this.expandableContainerCornerstone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CaptionImage")));
			this.expandableContainerCornerstone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CollapseImage")));
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULX);
			this.expandableContainerCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerCornerstone.Enabled = false;
			this.expandableContainerCornerstone.ExpandedHeight = 399;
			this.expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
			this.expandableContainerCornerstone.IsExpanded = false;
			this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 168);
			this.expandableContainerCornerstone.Name = "expandableContainerCornerstone";
			this.expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerCornerstone.TabIndex = 52;
			// 
			// param4CornerLRY
			// 
			this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLRY.Caption = "Low-Right Y";
			this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLRY.Indent1 = 12;
			this.param4CornerLRY.Indent2 = 17;
			this.param4CornerLRY.Indent3 = 216;
			this.param4CornerLRY.Location = new System.Drawing.Point(0, 334);
			this.param4CornerLRY.Name = "param4CornerLRY";
			this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLRY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLRY.Parameter = ProjectorCommand.Lower_Right_Y;
			this.param4CornerLRY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLRY.TabIndex = 29;
			this.param4CornerLRY.ValueEnum = 0;
			// 
			// param4CornerLRX
			// 
			this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLRX.Caption = "Low-Right X";
			this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLRX.Indent1 = 12;
			this.param4CornerLRX.Indent2 = 17;
			this.param4CornerLRX.Indent3 = 216;
			this.param4CornerLRX.Location = new System.Drawing.Point(0, 290);
			this.param4CornerLRX.Name = "param4CornerLRX";
			this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLRX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLRX.Parameter = ProjectorCommand.Lower_Right_X;
			this.param4CornerLRX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLRX.TabIndex = 28;
			this.param4CornerLRX.ValueEnum = 0;
			// 
			// param4CornerLLY
			// 
			this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLLY.Caption = "Low-Left Y";
			this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLLY.Indent1 = 12;
			this.param4CornerLLY.Indent2 = 17;
			this.param4CornerLLY.Indent3 = 216;
			this.param4CornerLLY.Location = new System.Drawing.Point(0, 246);
			this.param4CornerLLY.Name = "param4CornerLLY";
			this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLLY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLLY.Parameter = ProjectorCommand.Lower_Left_Y;
			this.param4CornerLLY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLLY.TabIndex = 27;
			this.param4CornerLLY.ValueEnum = 0;
			// 
			// param4CornerLLX
			// 
			this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLLX.Caption = "Low-Left X";
			this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLLX.Indent1 = 12;
			this.param4CornerLLX.Indent2 = 17;
			this.param4CornerLLX.Indent3 = 216;
			this.param4CornerLLX.Location = new System.Drawing.Point(0, 202);
			this.param4CornerLLX.Name = "param4CornerLLX";
			this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerLLX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLLX.Parameter = ProjectorCommand.Lower_Left_X;
			this.param4CornerLLX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLLX.TabIndex = 26;
			this.param4CornerLLX.ValueEnum = 0;
			// 
			// param4CornerURY
			// 
			this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerURY.Indent1 = 12;
			this.param4CornerURY.Indent2 = 17;
			this.param4CornerURY.Indent3 = 216;
			this.param4CornerURY.Location = new System.Drawing.Point(0, 158);
			this.param4CornerURY.Name = "param4CornerURY";
			this.param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerURY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerURY.Parameter = ProjectorCommand.Up_Right_Y;
			this.param4CornerURY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerURY.TabIndex = 25;
			this.param4CornerURY.ValueEnum = 0;
			// 
			// param4CornerURX
			// 
			this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerURX.Indent1 = 12;
			this.param4CornerURX.Indent2 = 17;
			this.param4CornerURX.Indent3 = 216;
			this.param4CornerURX.Location = new System.Drawing.Point(0, 114);
			this.param4CornerURX.Name = "param4CornerURX";
			this.param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerURX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerURX.Parameter = ProjectorCommand.Up_Right_X;
			this.param4CornerURX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerURX.TabIndex = 24;
			this.param4CornerURX.ValueEnum = 0;
			// 
			// param4CornerULY
			// 
			this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULY.Indent1 = 12;
			this.param4CornerULY.Indent2 = 17;
			this.param4CornerULY.Indent3 = 216;
			this.param4CornerULY.Location = new System.Drawing.Point(0, 70);
			this.param4CornerULY.Name = "param4CornerULY";
			this.param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerULY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerULY.Parameter = ProjectorCommand.Up_Left_Y;
			this.param4CornerULY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerULY.TabIndex = 23;
			this.param4CornerULY.ValueEnum = 0;
			// 
			// param4CornerULX
			// 
			this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULX.Indent1 = 12;
			this.param4CornerULX.Indent2 = 17;
			this.param4CornerULX.Indent3 = 216;
			this.param4CornerULX.Location = new System.Drawing.Point(0, 26);
			this.param4CornerULX.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.param4CornerULX.Name = "param4CornerULX";
			this.param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param4CornerULX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerULX.Parameter = ProjectorCommand.Up_Left_X;
			this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerULX.TabIndex = 22;
			this.param4CornerULX.ValueEnum = 0;
			// 
			// expandableContainerKeystone
			// 
			this.expandableContainerKeystone.Caption = "Keystone";
			this.expandableContainerKeystone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
			this.expandableContainerKeystone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
			this.expandableContainerKeystone.Controls.Add(this.nudKeystoneLensThrow);
			this.expandableContainerKeystone.Controls.Add(this.labelKeystoneLensThrow);
			this.expandableContainerKeystone.Controls.Add(this.paramKeystoneRotation);
			this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
			this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
			this.expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerKeystone.Enabled = false;
			this.expandableContainerKeystone.ExpandedHeight = 204;
			this.expandableContainerKeystone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
			this.expandableContainerKeystone.IsExpanded = false;
			this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 142);
			this.expandableContainerKeystone.Name = "expandableContainerKeystone";
			this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerKeystone.TabIndex = 48;
			// 
			// nudKeystoneLensThrow
			// 
			this.nudKeystoneLensThrow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudKeystoneLensThrow.DecimalPlaces = 1;
			this.nudKeystoneLensThrow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudKeystoneLensThrow.Location = new System.Drawing.Point(120, 170);
			this.nudKeystoneLensThrow.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.nudKeystoneLensThrow.Name = "nudKeystoneLensThrow";
			this.nudKeystoneLensThrow.Size = new System.Drawing.Size(58, 23);
			this.nudKeystoneLensThrow.TabIndex = 6;
			this.nudKeystoneLensThrow.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			// 
			// labelKeystoneLensThrow
			// 
			this.labelKeystoneLensThrow.AutoSize = true;
			this.labelKeystoneLensThrow.Location = new System.Drawing.Point(15, 179);
			this.labelKeystoneLensThrow.Name = "labelKeystoneLensThrow";
			this.labelKeystoneLensThrow.Size = new System.Drawing.Size(100, 15);
			this.labelKeystoneLensThrow.TabIndex = 0;
			this.labelKeystoneLensThrow.Text = "Lens Throw Ratio:";
			// 
			// paramKeystoneRotation
			// 
			this.paramKeystoneRotation.BackColor = System.Drawing.Color.Transparent;
			this.paramKeystoneRotation.Caption = "Rotation";
			this.paramKeystoneRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramKeystoneRotation.Indent1 = 12;
			this.paramKeystoneRotation.Indent2 = 17;
			this.paramKeystoneRotation.Indent3 = 222;
			this.paramKeystoneRotation.Location = new System.Drawing.Point(0, 114);
			this.paramKeystoneRotation.Name = "paramKeystoneRotation";
			this.paramKeystoneRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramKeystoneRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramKeystoneRotation.Parameter = ProjectorCommand.KeyStoneRotation;
			this.paramKeystoneRotation.Size = new System.Drawing.Size(275, 44);
			this.paramKeystoneRotation.TabIndex = 10;
			this.paramKeystoneRotation.ValueEnum = 0;
			// 
			// paramVKeystone
			// 
			this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
			this.paramVKeystone.Caption = "V-Keystone";
			this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVKeystone.Indent1 = 12;
			this.paramVKeystone.Indent2 = 17;
			this.paramVKeystone.Indent3 = 222;
			this.paramVKeystone.Location = new System.Drawing.Point(0, 70);
			this.paramVKeystone.Name = "paramVKeystone";
			this.paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramVKeystone.Parameter = ProjectorCommand.Vertical;
			this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
			this.paramVKeystone.TabIndex = 9;
			this.paramVKeystone.ValueEnum = 0;
			// 
			// paramHKeystone
			// 
			this.paramHKeystone.BackColor = System.Drawing.Color.Transparent;
			this.paramHKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHKeystone.Indent1 = 12;
			this.paramHKeystone.Indent2 = 17;
			this.paramHKeystone.Indent3 = 222;
			this.paramHKeystone.Location = new System.Drawing.Point(0, 26);
			this.paramHKeystone.Name = "paramHKeystone";
			this.paramHKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramHKeystone.Parameter = ProjectorCommand.Horizontal;
			this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
			this.paramHKeystone.TabIndex = 8;
			this.paramHKeystone.ValueEnum = 0;
			// 
			// paramCustomWarp
			// 
			this.paramCustomWarp.Caption = "Custom Warp";
			this.paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramCustomWarp.Indent1 = 12;
			this.paramCustomWarp.Indent2 = 110;
			this.paramCustomWarp.Indent3 = 0;
			this.paramCustomWarp.Location = new System.Drawing.Point(2, 116);
			this.paramCustomWarp.Name = "paramCustomWarp";
			this.paramCustomWarp.Parameter = ProjectorCommand.WarpCustomMode;
			this.paramCustomWarp.Size = new System.Drawing.Size(275, 26);
			this.paramCustomWarp.TabIndex = 58;
			this.paramCustomWarp.ValueEnum = 0;
			// 
			// panelWarpSettings
			// 
			this.panelWarpSettings.Controls.Add(this.cboWarpMode);
			this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
			this.panelWarpSettings.Controls.Add(this.labelWarpMode);
			this.panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelWarpSettings.Location = new System.Drawing.Point(2, 41);
			this.panelWarpSettings.Name = "panelWarpSettings";
			this.panelWarpSettings.Size = new System.Drawing.Size(275, 75);
			this.panelWarpSettings.TabIndex = 53;
			// 
			// cboWarpMode
			// 
			this.cboWarpMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboWarpMode.FormattingEnabled = true;
			this.cboWarpMode.Items.AddRange(new object[] {
            "None",
            "Keystone",
            "Cornerstone",
            "Rotation",
            "Pincushion",
            "Arc",
            "Custom Warp"});
			this.cboWarpMode.Location = new System.Drawing.Point(110, 16);
			this.cboWarpMode.Name = "cboWarpMode";
			this.cboWarpMode.Size = new System.Drawing.Size(159, 23);
			this.cboWarpMode.TabIndex = 3;
			this.cboWarpMode.SelectedIndexChanged += new System.EventHandler(this.cboWarpMode_SelectedIndexChanged);
			// 
			// buttonResetWarp
			// 
			this.buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonResetWarp.Location = new System.Drawing.Point(10, 45);
			this.buttonResetWarp.Name = "buttonResetWarp";
			this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
			this.buttonResetWarp.TabIndex = 2;
			this.buttonResetWarp.Text = "Reset Warp";
			this.buttonResetWarp.UseVisualStyleBackColor = true;
			this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
			// 
			// labelWarpMode
			// 
			this.labelWarpMode.AutoSize = true;
			this.labelWarpMode.Location = new System.Drawing.Point(13, 21);
			this.labelWarpMode.Name = "labelWarpMode";
			this.labelWarpMode.Size = new System.Drawing.Size(69, 15);
			this.labelWarpMode.TabIndex = 1;
			this.labelWarpMode.Text = "Warp Mode";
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
			this.headingWarpMode.ValueEnum = 0;
			// 
			// taskPaneGeometry
			// 
			this.taskPaneGeometry.Controls.Add(this.groupGeometry);
			this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
			this.taskPaneGeometry.Name = "taskPaneGeometry";
			this.taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
			this.taskPaneGeometry.TabIndex = 6;
			// 
			// groupGeometry
			// 
			this.groupGeometry.AutoScroll = true;
			this.groupGeometry.Controls.Add(this.linkGeometryWarp);
			this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
			this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
			this.groupGeometry.Controls.Add(this.parameterHeading1);
			this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
			this.groupGeometry.Controls.Add(this.paramDigitalScan);
			this.groupGeometry.Controls.Add(this.paramDigitalPan);
			this.groupGeometry.Controls.Add(this.paramDigitalZoom);
			this.groupGeometry.Controls.Add(this.headingDigitalZoom);
			this.groupGeometry.Controls.Add(this.paramOverscan);
			this.groupGeometry.Controls.Add(this.paramAspectRatio);
			this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
			this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupGeometry.Location = new System.Drawing.Point(0, 0);
			this.groupGeometry.Name = "groupGeometry";
			this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupGeometry.Size = new System.Drawing.Size(279, 822);
			this.groupGeometry.TabIndex = 0;
			// 
			// linkGeometryWarp
			// 
			this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometryWarp.Caption = "Warp Settings";
			this.linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
			this.linkGeometryWarp.Indent1 = 17;
			this.linkGeometryWarp.Indent2 = 0;
			this.linkGeometryWarp.Location = new System.Drawing.Point(2, 361);
			this.linkGeometryWarp.Name = "linkGeometryWarp";
			this.linkGeometryWarp.Size = new System.Drawing.Size(275, 25);
			this.linkGeometryWarp.TabIndex = 4;
			this.linkGeometryWarp.ValueEnum = 0;
			this.linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
			// 
			// linkGeometryBlanking
			// 
			this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometryBlanking.Caption = "Adjust Blanking";
			this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
			this.linkGeometryBlanking.Indent1 = 17;
			this.linkGeometryBlanking.Indent2 = 0;
			this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 336);
			this.linkGeometryBlanking.Name = "linkGeometryBlanking";
			this.linkGeometryBlanking.Size = new System.Drawing.Size(275, 25);
			this.linkGeometryBlanking.TabIndex = 3;
			this.linkGeometryBlanking.ValueEnum = 0;
			this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
			// 
			// linkGeometrySizePos
			// 
			this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometrySizePos.Caption = "Adjust Size and Position";
			this.linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
			this.linkGeometrySizePos.Indent1 = 17;
			this.linkGeometrySizePos.Indent2 = 0;
			this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 311);
			this.linkGeometrySizePos.Name = "linkGeometrySizePos";
			this.linkGeometrySizePos.Size = new System.Drawing.Size(275, 25);
			this.linkGeometrySizePos.TabIndex = 2;
			this.linkGeometrySizePos.ValueEnum = 0;
			this.linkGeometrySizePos.Visible = false;
			this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
			// 
			// parameterHeading1
			// 
			this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading1.Caption = "Further Settings";
			this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading1.Indent1 = 3;
			this.parameterHeading1.Indent2 = 0;
			this.parameterHeading1.Location = new System.Drawing.Point(2, 285);
			this.parameterHeading1.Name = "parameterHeading1";
			this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
			this.parameterHeading1.TabIndex = 9;
			this.parameterHeading1.TabStop = false;
			this.parameterHeading1.ValueEnum = 0;
			// 
			// buttonResetDigitalZoom
			// 
			this.buttonResetDigitalZoom.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonResetDigitalZoom.ButtonWidth = 80;
			this.buttonResetDigitalZoom.Caption = "Reset";
			this.buttonResetDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetDigitalZoom.Indent1 = 8;
			this.buttonResetDigitalZoom.Indent2 = 0;
			this.buttonResetDigitalZoom.Location = new System.Drawing.Point(2, 255);
			this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
			this.buttonResetDigitalZoom.Size = new System.Drawing.Size(275, 30);
			this.buttonResetDigitalZoom.TabIndex = 18;
			this.buttonResetDigitalZoom.ValueEnum = 0;
			this.buttonResetDigitalZoom.Clicked += new System.EventHandler(this.buttonResetDigitalZoom_Click);
			// 
			// paramDigitalScan
			// 
			this.paramDigitalScan.Caption = "Scan";
			this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDigitalScan.Indent1 = 12;
			this.paramDigitalScan.Indent2 = 17;
			this.paramDigitalScan.Indent3 = 225;
			this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
			this.paramDigitalScan.Name = "paramDigitalScan";
			this.paramDigitalScan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramDigitalScan.Parameter = ProjectorCommand.Digital_shift;
			this.paramDigitalScan.Size = new System.Drawing.Size(275, 40);
			this.paramDigitalScan.TabIndex = 16;
			this.paramDigitalScan.ValueEnum = 0;
			// 
			// paramDigitalPan
			// 
			this.paramDigitalPan.Caption = "Pan";
			this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDigitalPan.Indent1 = 12;
			this.paramDigitalPan.Indent2 = 17;
			this.paramDigitalPan.Indent3 = 225;
			this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
			this.paramDigitalPan.Name = "paramDigitalPan";
			this.paramDigitalPan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramDigitalPan.Parameter = ProjectorCommand.DigitalPanning;
			this.paramDigitalPan.Size = new System.Drawing.Size(275, 40);
			this.paramDigitalPan.TabIndex = 15;
			this.paramDigitalPan.ValueEnum = 0;
			// 
			// paramDigitalZoom
			// 
			this.paramDigitalZoom.Caption = "Zoom";
			this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDigitalZoom.Indent1 = 12;
			this.paramDigitalZoom.Indent2 = 17;
			this.paramDigitalZoom.Indent3 = 225;
			this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
			this.paramDigitalZoom.Name = "paramDigitalZoom";
			this.paramDigitalZoom.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramDigitalZoom.Parameter = ProjectorCommand.DigitalZoom;
			this.paramDigitalZoom.Size = new System.Drawing.Size(275, 40);
			this.paramDigitalZoom.TabIndex = 14;
			this.paramDigitalZoom.ValueEnum = 0;
			// 
			// headingDigitalZoom
			// 
			this.headingDigitalZoom.Caption = "Digital Zoom";
			this.headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingDigitalZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingDigitalZoom.Image")));
			this.headingDigitalZoom.Indent1 = 3;
			this.headingDigitalZoom.Indent2 = 0;
			this.headingDigitalZoom.Location = new System.Drawing.Point(2, 103);
			this.headingDigitalZoom.Name = "headingDigitalZoom";
			this.headingDigitalZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingDigitalZoom.Size = new System.Drawing.Size(275, 32);
			this.headingDigitalZoom.TabIndex = 13;
			this.headingDigitalZoom.ValueEnum = 0;
			// 
			// paramOverscan
			// 
			this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
			this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOverscan.Indent1 = 12;
			this.paramOverscan.Indent2 = 122;
			this.paramOverscan.Indent3 = 248;
			this.paramOverscan.Location = new System.Drawing.Point(2, 68);
			this.paramOverscan.Name = "paramOverscan";
			this.paramOverscan.Parameter = ProjectorCommand.Overscan_percentage;
			this.paramOverscan.Size = new System.Drawing.Size(275, 35);
			this.paramOverscan.TabIndex = 12;
			this.paramOverscan.ValueEnum = 0;
			// 
			// paramAspectRatio
			// 
			this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
			this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAspectRatio.Indent1 = 12;
			this.paramAspectRatio.Indent2 = 122;
			this.paramAspectRatio.Indent3 = 248;
			this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
			this.paramAspectRatio.Name = "paramAspectRatio";
			this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
			this.paramAspectRatio.Size = new System.Drawing.Size(275, 27);
			this.paramAspectRatio.TabIndex = 0;
			this.paramAspectRatio.ValueEnum = 0;
			// 
			// headingGeometryGeneral
			// 
			this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryGeneral.Caption = "General Settings";
			this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
			this.headingGeometryGeneral.Indent1 = 3;
			this.headingGeometryGeneral.Indent2 = 0;
			this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryGeneral.Name = "headingGeometryGeneral";
			this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
			this.headingGeometryGeneral.TabIndex = 0;
			this.headingGeometryGeneral.TabStop = false;
			this.headingGeometryGeneral.ValueEnum = 0;
			// 
			// taskPaneImage
			// 
			this.taskPaneImage.Controls.Add(this.groupImage);
			this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
			this.taskPaneImage.Name = "taskPaneImage";
			this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
			this.taskPaneImage.TabIndex = 4;
			// 
			// groupImage
			// 
			this.groupImage.AutoScroll = true;
			this.groupImage.Controls.Add(this.linkImageVGASetup);
			this.groupImage.Controls.Add(this.linkImageVideoFilters);
			this.groupImage.Controls.Add(this.linkSizeAndPosition);
			this.groupImage.Controls.Add(this.headingImageFurther);
			this.groupImage.Controls.Add(this.paramFreeze);
			this.groupImage.Controls.Add(this.paramDynamicBlack);
			this.groupImage.Controls.Add(this.paramSmoothPicture);
			this.groupImage.Controls.Add(this.paramLightOffTimer);
			this.groupImage.Controls.Add(this.headingImagePicture);
			this.groupImage.Controls.Add(this.paramSaturation);
			this.groupImage.Controls.Add(this.paramHue);
			this.groupImage.Controls.Add(this.headingHue);
			this.groupImage.Controls.Add(this.paramBrightnessCorrection);
			this.groupImage.Controls.Add(this.paramHdr);
			this.groupImage.Controls.Add(this.paramGamma);
			this.groupImage.Controls.Add(this.paramContrast);
			this.groupImage.Controls.Add(this.paramBrightness);
			this.groupImage.Controls.Add(this.headingBrightness);
			this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupImage.Location = new System.Drawing.Point(0, 0);
			this.groupImage.Name = "groupImage";
			this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupImage.Size = new System.Drawing.Size(279, 822);
			this.groupImage.TabIndex = 0;
			// 
			// linkImageVGASetup
			// 
			this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVGASetup.Caption = "VGA Setup";
			this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
			this.linkImageVGASetup.Indent1 = 17;
			this.linkImageVGASetup.Indent2 = 0;
			this.linkImageVGASetup.Location = new System.Drawing.Point(2, 645);
			this.linkImageVGASetup.Name = "linkImageVGASetup";
			this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
			this.linkImageVGASetup.TabIndex = 7;
			this.linkImageVGASetup.ValueEnum = 0;
			this.linkImageVGASetup.Visible = false;
			this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
			// 
			// linkImageVideoFilters
			// 
			this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVideoFilters.Caption = "Video Filters";
			this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
			this.linkImageVideoFilters.Indent1 = 17;
			this.linkImageVideoFilters.Indent2 = 0;
			this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 621);
			this.linkImageVideoFilters.Name = "linkImageVideoFilters";
			this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
			this.linkImageVideoFilters.TabIndex = 6;
			this.linkImageVideoFilters.ValueEnum = 0;
			this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
			// 
			// linkSizeAndPosition
			// 
			this.linkSizeAndPosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizeAndPosition.Caption = "Adjust Size and Position";
			this.linkSizeAndPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizeAndPosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizeAndPosition.Image")));
			this.linkSizeAndPosition.Indent1 = 17;
			this.linkSizeAndPosition.Indent2 = 0;
			this.linkSizeAndPosition.Location = new System.Drawing.Point(2, 596);
			this.linkSizeAndPosition.Name = "linkSizeAndPosition";
			this.linkSizeAndPosition.Size = new System.Drawing.Size(275, 25);
			this.linkSizeAndPosition.TabIndex = 13;
			this.linkSizeAndPosition.ValueEnum = 0;
			this.linkSizeAndPosition.Visible = false;
			this.linkSizeAndPosition.Clicked += new System.EventHandler(this.linkSizeAndPosition_Clicked);
			// 
			// headingImageFurther
			// 
			this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingImageFurther.Caption = "Further Settings";
			this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
			this.headingImageFurther.Indent1 = 3;
			this.headingImageFurther.Indent2 = 0;
			this.headingImageFurther.Location = new System.Drawing.Point(2, 559);
			this.headingImageFurther.Name = "headingImageFurther";
			this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
			this.headingImageFurther.TabIndex = 8;
			this.headingImageFurther.TabStop = false;
			this.headingImageFurther.ValueEnum = 0;
			// 
			// paramFreeze
			// 
			this.paramFreeze.Caption = "Freeze";
			this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFreeze.Indent1 = 17;
			this.paramFreeze.Indent2 = 0;
			this.paramFreeze.Location = new System.Drawing.Point(2, 521);
			this.paramFreeze.Name = "paramFreeze";
			this.paramFreeze.Parameter = ProjectorCommand.Freeze;
			this.paramFreeze.Size = new System.Drawing.Size(275, 38);
			this.paramFreeze.TabIndex = 10;
			this.paramFreeze.ValueEnum = 0;
			// 
			// paramDynamicBlack
			// 
			this.paramDynamicBlack.Caption = "Dynamic black";
			this.paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDynamicBlack.Indent1 = 17;
			this.paramDynamicBlack.Indent2 = 0;
			this.paramDynamicBlack.Location = new System.Drawing.Point(2, 499);
			this.paramDynamicBlack.Name = "paramDynamicBlack";
			this.paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
			this.paramDynamicBlack.Size = new System.Drawing.Size(275, 22);
			this.paramDynamicBlack.TabIndex = 12;
			this.paramDynamicBlack.ValueEnum = 0;
			// 
			// paramSmoothPicture
			// 
			this.paramSmoothPicture.Caption = "Smooth picture";
			this.paramSmoothPicture.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSmoothPicture.Indent1 = 12;
			this.paramSmoothPicture.Indent2 = 135;
			this.paramSmoothPicture.Indent3 = 245;
			this.paramSmoothPicture.Location = new System.Drawing.Point(2, 461);
			this.paramSmoothPicture.Name = "paramSmoothPicture";
			this.paramSmoothPicture.Parameter = ProjectorCommand.SmoothPicture;
			this.paramSmoothPicture.Size = new System.Drawing.Size(275, 38);
			this.paramSmoothPicture.TabIndex = 14;
			this.paramSmoothPicture.ValueEnum = 0;
			this.paramSmoothPicture.Visible = false;
			// 
			// paramLightOffTimer
			// 
			this.paramLightOffTimer.BackColor = System.Drawing.Color.Transparent;
			this.paramLightOffTimer.Caption = "Light Off Timer";
			this.paramLightOffTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLightOffTimer.Indent1 = 12;
			this.paramLightOffTimer.Indent2 = 135;
			this.paramLightOffTimer.Indent3 = 245;
			this.paramLightOffTimer.Location = new System.Drawing.Point(2, 417);
			this.paramLightOffTimer.Name = "paramLightOffTimer";
			this.paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimeout;
			this.paramLightOffTimer.Size = new System.Drawing.Size(275, 44);
			this.paramLightOffTimer.TabIndex = 2;
			this.paramLightOffTimer.ValueEnum = 0;
			// 
			// headingImagePicture
			// 
			this.headingImagePicture.Caption = "Picture";
			this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
			this.headingImagePicture.Indent1 = 3;
			this.headingImagePicture.Indent2 = 0;
			this.headingImagePicture.Location = new System.Drawing.Point(2, 385);
			this.headingImagePicture.Name = "headingImagePicture";
			this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingImagePicture.Size = new System.Drawing.Size(275, 32);
			this.headingImagePicture.TabIndex = 9;
			this.headingImagePicture.ValueEnum = 0;
			// 
			// paramSaturation
			// 
			this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
			this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSaturation.Indent1 = 12;
			this.paramSaturation.Indent2 = 17;
			this.paramSaturation.Indent3 = 225;
			this.paramSaturation.Location = new System.Drawing.Point(2, 338);
			this.paramSaturation.Name = "paramSaturation";
			this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramSaturation.Parameter = ProjectorCommand.Chroma;
			this.paramSaturation.Size = new System.Drawing.Size(275, 47);
			this.paramSaturation.TabIndex = 4;
			this.paramSaturation.ValueEnum = 0;
			// 
			// paramHue
			// 
			this.paramHue.BackColor = System.Drawing.Color.Transparent;
			this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHue.Indent1 = 12;
			this.paramHue.Indent2 = 17;
			this.paramHue.Indent3 = 225;
			this.paramHue.Location = new System.Drawing.Point(2, 300);
			this.paramHue.Name = "paramHue";
			this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHue.Parameter = ProjectorCommand.Hue;
			this.paramHue.Size = new System.Drawing.Size(275, 38);
			this.paramHue.TabIndex = 3;
			this.paramHue.ValueEnum = 0;
			// 
			// headingHue
			// 
			this.headingHue.BackColor = System.Drawing.Color.Transparent;
			this.headingHue.Caption = "Hue and Saturation";
			this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
			this.headingHue.Indent1 = 3;
			this.headingHue.Indent2 = 0;
			this.headingHue.Location = new System.Drawing.Point(2, 263);
			this.headingHue.Name = "headingHue";
			this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingHue.Size = new System.Drawing.Size(275, 37);
			this.headingHue.TabIndex = 4;
			this.headingHue.TabStop = false;
			this.headingHue.ValueEnum = 0;
			// 
			// paramBrightnessCorrection
			// 
			this.paramBrightnessCorrection.BackColor = System.Drawing.Color.Transparent;
			this.paramBrightnessCorrection.Caption = "Amb Bright Correction";
			this.paramBrightnessCorrection.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBrightnessCorrection.Indent1 = 12;
			this.paramBrightnessCorrection.Indent2 = 135;
			this.paramBrightnessCorrection.Indent3 = 245;
			this.paramBrightnessCorrection.Location = new System.Drawing.Point(2, 219);
			this.paramBrightnessCorrection.Name = "paramBrightnessCorrection";
			this.paramBrightnessCorrection.Parameter = ProjectorCommand.BrightnessAuto;
			this.paramBrightnessCorrection.Size = new System.Drawing.Size(275, 44);
			this.paramBrightnessCorrection.TabIndex = 2;
			this.paramBrightnessCorrection.ValueEnum = 0;
			// 
			// paramHdr
			// 
			this.paramHdr.BackColor = System.Drawing.Color.Transparent;
			this.paramHdr.Caption = "Hdr";
			this.paramHdr.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHdr.Indent1 = 12;
			this.paramHdr.Indent2 = 135;
			this.paramHdr.Indent3 = 245;
			this.paramHdr.Location = new System.Drawing.Point(2, 175);
			this.paramHdr.Name = "paramHdr";
			this.paramHdr.Parameter = ProjectorCommand.Hdr;
			this.paramHdr.Size = new System.Drawing.Size(275, 44);
			this.paramHdr.TabIndex = 2;
			this.paramHdr.ValueEnum = 0;
			this.paramHdr.Visible = false;
			// 
			// paramGamma
			// 
			this.paramGamma.BackColor = System.Drawing.Color.Transparent;
			this.paramGamma.Caption = "Gamma";
			this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGamma.Indent1 = 12;
			this.paramGamma.Indent2 = 135;
			this.paramGamma.Indent3 = 245;
			this.paramGamma.Location = new System.Drawing.Point(2, 131);
			this.paramGamma.Name = "paramGamma";
			this.paramGamma.Parameter = ProjectorCommand.Gamma;
			this.paramGamma.Size = new System.Drawing.Size(275, 44);
			this.paramGamma.TabIndex = 2;
			this.paramGamma.ValueEnum = 0;
			// 
			// paramContrast
			// 
			this.paramContrast.BackColor = System.Drawing.Color.Transparent;
			this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramContrast.Indent1 = 12;
			this.paramContrast.Indent2 = 17;
			this.paramContrast.Indent3 = 225;
			this.paramContrast.Location = new System.Drawing.Point(2, 84);
			this.paramContrast.Name = "paramContrast";
			this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramContrast.Parameter = ProjectorCommand.Contrast;
			this.paramContrast.Size = new System.Drawing.Size(275, 47);
			this.paramContrast.TabIndex = 1;
			this.paramContrast.ValueEnum = 0;
			// 
			// paramBrightness
			// 
			this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
			this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBrightness.Indent1 = 12;
			this.paramBrightness.Indent2 = 17;
			this.paramBrightness.Indent3 = 225;
			this.paramBrightness.Location = new System.Drawing.Point(2, 46);
			this.paramBrightness.Name = "paramBrightness";
			this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBrightness.Parameter = ProjectorCommand.Brightness;
			this.paramBrightness.Size = new System.Drawing.Size(275, 38);
			this.paramBrightness.TabIndex = 0;
		}
	}
}
