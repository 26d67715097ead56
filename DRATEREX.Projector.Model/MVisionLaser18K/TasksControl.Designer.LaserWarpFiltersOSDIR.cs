/*
 * Lays out the laser, warp, filter, VGA, OSD, colour and infrared panes, binding each parameter
 * control to a ProjectorCommand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using Control = System.Windows.Forms.Control;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse of their Controls.Add order, so the last-added
        /// heading appears first.
        /// </summary>
        private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.paramLanMode.Indent1 = 12;
			this.paramLanMode.Indent2 = 109;
			this.paramLanMode.Indent3 = 0;
			this.paramLanMode.Location = new System.Drawing.Point(2, 41);
			this.paramLanMode.Name = "paramLanMode";
			this.paramLanMode.Parameter = DRATEREX.Tools.ProjectorCommand.LanMode;
			this.paramLanMode.Size = new System.Drawing.Size(275, 28);
			this.paramLanMode.TabIndex = 13;
			this.paramLanMode.ValueEnum = 0;
			// 
			// headingLanProjectorControl
			// 
			this.headingLanProjectorControl.Caption = "Projector Control";
			this.headingLanProjectorControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLanProjectorControl.Image = ((System.Drawing.Image)(resources.GetObject("headingLanProjectorControl.Image")));
			this.headingLanProjectorControl.Indent1 = 3;
			this.headingLanProjectorControl.Indent2 = 0;
			this.headingLanProjectorControl.Location = new System.Drawing.Point(2, 9);
			this.headingLanProjectorControl.Name = "headingLanProjectorControl";
			this.headingLanProjectorControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLanProjectorControl.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLanProjectorControl.Size = new System.Drawing.Size(275, 32);
			this.headingLanProjectorControl.TabIndex = 8;
			this.headingLanProjectorControl.ValueEnum = 0;
			// 
			// taskPaneLaser
			// 
			this.taskPaneLaser.Controls.Add(this.groupLaser);
			this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLaser.Name = "taskPaneLaser";
			this.taskPaneLaser.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLaser.TabIndex = 13;
			// 
			// groupLaser
			// 
			this.groupLaser.AutoScroll = true;
			this.groupLaser.Controls.Add(this.paramLaserStatus);
			this.groupLaser.Controls.Add(this.paramLaserHours);
			this.groupLaser.Controls.Add(this.headingLamp1);
			this.groupLaser.Controls.Add(this.paramConstantBrightness);
			this.groupLaser.Controls.Add(this.paramLaserPower);
			this.groupLaser.Controls.Add(this.paramLaserMode);
			this.groupLaser.Controls.Add(this.headingLampMode);
			this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLaser.Location = new System.Drawing.Point(0, 0);
			this.groupLaser.Name = "groupLaser";
			this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLaser.Size = new System.Drawing.Size(279, 822);
			this.groupLaser.TabIndex = 0;
			// 
			// paramLaserStatus
			// 
			this.paramLaserStatus.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserStatus.Caption = "Laser status";
			this.paramLaserStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserStatus.Indent1 = 14;
			this.paramLaserStatus.Indent2 = 130;
			this.paramLaserStatus.Location = new System.Drawing.Point(2, 204);
			this.paramLaserStatus.MultiLineHeight = 23;
			this.paramLaserStatus.Name = "paramLaserStatus";
			this.paramLaserStatus.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
			this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
			this.paramLaserStatus.TabIndex = 12;
			this.paramLaserStatus.TabStop = false;
			this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserStatus.ValueEnum = 0;
			this.paramLaserStatus.Visible = false;
			// 
			// paramLaserHours
			// 
			this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserHours.Caption = "Laser hours";
			this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserHours.Indent1 = 14;
			this.paramLaserHours.Indent2 = 130;
			this.paramLaserHours.Location = new System.Drawing.Point(2, 172);
			this.paramLaserHours.MultiLineHeight = 23;
			this.paramLaserHours.Name = "paramLaserHours";
			this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
			this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
			this.paramLaserHours.TabIndex = 3;
			this.paramLaserHours.TabStop = false;
			this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserHours.ValueEnum = 0;
			// 
			// headingLamp1
			// 
			this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp1.Caption = "Laser Information";
			this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
			this.headingLamp1.Indent1 = 3;
			this.headingLamp1.Indent2 = 0;
			this.headingLamp1.Location = new System.Drawing.Point(2, 146);
			this.headingLamp1.Name = "headingLamp1";
			this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp1.Size = new System.Drawing.Size(275, 26);
			this.headingLamp1.TabIndex = 11;
			this.headingLamp1.TabStop = false;
			this.headingLamp1.ValueEnum = 0;
			// 
			// paramConstantBrightness
			// 
			this.paramConstantBrightness.Caption = "Constant brightness";
			this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramConstantBrightness.Indent1 = 16;
			this.paramConstantBrightness.Indent2 = 0;
			this.paramConstantBrightness.Location = new System.Drawing.Point(2, 118);
			this.paramConstantBrightness.Name = "paramConstantBrightness";
			this.paramConstantBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightness;
			this.paramConstantBrightness.Size = new System.Drawing.Size(275, 28);
			this.paramConstantBrightness.TabIndex = 14;
			this.paramConstantBrightness.ValueEnum = 0;
			// 
			// paramLaserPower
			// 
			this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserPower.Caption = "Laser Power";
			this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserPower.Enabled = false;
			this.paramLaserPower.Indent1 = 12;
			this.paramLaserPower.Indent2 = 17;
			this.paramLaserPower.Indent3 = -127;
			this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
			this.paramLaserPower.Name = "paramLaserPower";
			this.paramLaserPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramLaserPower.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPower;
			this.paramLaserPower.Size = new System.Drawing.Size(275, 42);
			this.paramLaserPower.TabIndex = 1;
			this.paramLaserPower.ValueEnum = 0;
			// 
			// paramLaserMode
			// 
			this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserMode.Caption = "Power mode";
			this.paramLaserMode.DisplayNames = new string[] {
        "Eco Mode",
        "Normal Mode",
        "Custom Power Mode"};
			this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserMode.Indent1 = 12;
			this.paramLaserMode.Indent2 = 109;
			this.paramLaserMode.Indent3 = 248;
			this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
			this.paramLaserMode.Name = "paramLaserMode";
			this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LaserMode;
			this.paramLaserMode.Size = new System.Drawing.Size(275, 35);
			this.paramLaserMode.TabIndex = 0;
			this.paramLaserMode.ValueEnum = 0;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "Laser Settings";
			this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new System.Drawing.Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new System.Drawing.Size(275, 32);
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;
			this.headingLampMode.ValueEnum = 0;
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
			this.expandableContainerArc.ExpandedHeight = 240;
			this.expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
			this.expandableContainerArc.IsExpanded = false;
			this.expandableContainerArc.Location = new System.Drawing.Point(2, 220);
			this.expandableContainerArc.Name = "expandableContainerArc";
			this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerArc.TabIndex = 60;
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
			this.paramArcRight.Parameter = DRATEREX.Tools.ProjectorCommand.ArcRight;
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
			this.paramArcLeft.Parameter = DRATEREX.Tools.ProjectorCommand.ArcLeft;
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
			this.paramArcBottom.Parameter = DRATEREX.Tools.ProjectorCommand.ArcBottom;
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
			this.paramArcTop.Parameter = DRATEREX.Tools.ProjectorCommand.ArcTop;
			this.paramArcTop.Size = new System.Drawing.Size(275, 51);
			this.paramArcTop.TabIndex = 8;
			this.paramArcTop.ValueEnum = 0;
			// 
			// expandableContainerPincushion
			// 
			this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
			this.expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
			this.expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
			this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
			this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
			this.expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerPincushion.Enabled = false;
			this.expandableContainerPincushion.ExpandedHeight = 130;
			this.expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
			this.expandableContainerPincushion.IsExpanded = false;
			this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 194);
			this.expandableContainerPincushion.Name = "expandableContainerPincushion";
			this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerPincushion.TabIndex = 55;
			// 
			// paramVertPinBarrel
			// 
			this.paramVertPinBarrel.Caption = "Vertical pin barrel";
			this.paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVertPinBarrel.Indent1 = 12;
			this.paramVertPinBarrel.Indent2 = 17;
			this.paramVertPinBarrel.Indent3 = -127;
			this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
			this.paramVertPinBarrel.Name = "paramVertPinBarrel";
			this.paramVertPinBarrel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVertPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.VertPinBarrel;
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
			this.paramHorzPinBarrel.Indent3 = 222;
			this.paramHorzPinBarrel.Location = new System.Drawing.Point(0, 26);
			this.paramHorzPinBarrel.Name = "paramHorzPinBarrel";
			this.paramHorzPinBarrel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHorzPinBarrel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramHorzPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.HorzPinBarrel;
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
			this.expandableContainerRotation.ExpandedHeight = 89;
			this.expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
			this.expandableContainerRotation.IsExpanded = false;
			this.expandableContainerRotation.Location = new System.Drawing.Point(2, 168);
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
			this.paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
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
			this.expandableContainerCornerstone.ExpandedHeight = 405;
			this.expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
			this.expandableContainerCornerstone.IsExpanded = false;
			this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 142);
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
			this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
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
			this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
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
			this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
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
			this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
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
			this.param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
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
			this.param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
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
			this.param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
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
			this.param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
			this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerULX.TabIndex = 22;
			this.param4CornerULX.ValueEnum = 0;
			// 
			// expandableContainerKeystone
			// 
			this.expandableContainerKeystone.Caption = "Keystone";
			this.expandableContainerKeystone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
			this.expandableContainerKeystone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
			this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
			this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
			this.expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerKeystone.Enabled = false;
			this.expandableContainerKeystone.ExpandedHeight = 139;
			this.expandableContainerKeystone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
			this.expandableContainerKeystone.IsExpanded = false;
			this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 116);
			this.expandableContainerKeystone.Name = "expandableContainerKeystone";
			this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerKeystone.TabIndex = 48;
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
			this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VertKeystone;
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
			this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HorzKeystone;
			this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
			this.paramHKeystone.TabIndex = 8;
			this.paramHKeystone.ValueEnum = 0;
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
            "Arc"});
			this.cboWarpMode.Location = new System.Drawing.Point(110, 16);
			this.cboWarpMode.Name = "cboWarpMode";
			this.cboWarpMode.Size = new System.Drawing.Size(159, 23);
			this.cboWarpMode.TabIndex = 3;
			this.cboWarpMode.SelectedIndexChanged += new System.EventHandler(this.cboWarpMode_SelectedIndexChanged);
			// 
			// buttonResetWarp
			// 
			this.buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonResetWarp.Location = new System.Drawing.Point(193, 45);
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
			// taskPaneVideoFilters
			// 
			this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
			this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
			this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
			this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
			this.taskPaneVideoFilters.TabIndex = 14;
			// 
			// groupVideoFilters
			// 
			this.groupVideoFilters.AutoScroll = true;
			this.groupVideoFilters.Controls.Add(this.paramNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.paramSharpness);
			this.groupVideoFilters.Controls.Add(this.headingSharpness);
			this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
			this.groupVideoFilters.Name = "groupVideoFilters";
			this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
			this.groupVideoFilters.TabIndex = 0;
			// 
			// paramNoiseReduction
			// 
			this.paramNoiseReduction.Caption = "Noise Reduction";
			this.paramNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
			this.paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramNoiseReduction.Indent1 = 12;
			this.paramNoiseReduction.Indent2 = 135;
			this.paramNoiseReduction.Indent3 = 245;
			this.paramNoiseReduction.Location = new System.Drawing.Point(2, 130);
			this.paramNoiseReduction.Name = "paramNoiseReduction";
			this.paramNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.NoiseReduction;
			this.paramNoiseReduction.Size = new System.Drawing.Size(275, 26);
			this.paramNoiseReduction.TabIndex = 30;
			this.paramNoiseReduction.ValueEnum = 0;
			// 
			// headingNoiseReduction
			// 
			this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			this.headingNoiseReduction.Caption = "Noise Reduction";
			this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
			this.headingNoiseReduction.Indent1 = 3;
			this.headingNoiseReduction.Indent2 = 0;
			this.headingNoiseReduction.Location = new System.Drawing.Point(2, 95);
			this.headingNoiseReduction.Name = "headingNoiseReduction";
			this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingNoiseReduction.Size = new System.Drawing.Size(275, 35);
			this.headingNoiseReduction.TabIndex = 29;
			this.headingNoiseReduction.TabStop = false;
			this.headingNoiseReduction.ValueEnum = 0;
			// 
			// paramSharpness
			// 
			this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
			this.paramSharpness.Caption = "Picture Sharpness";
			this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSharpness.Indent1 = 12;
			this.paramSharpness.Indent2 = 17;
			this.paramSharpness.Indent3 = 224;
			this.paramSharpness.Location = new System.Drawing.Point(2, 44);
			this.paramSharpness.Name = "paramSharpness";
			this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
			this.paramSharpness.Size = new System.Drawing.Size(275, 51);
			this.paramSharpness.TabIndex = 1;
			this.paramSharpness.ValueEnum = 0;
			// 
			// headingSharpness
			// 
			this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
			this.headingSharpness.Caption = "Sharpness Filters";
			this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
			this.headingSharpness.Indent1 = 3;
			this.headingSharpness.Indent2 = 0;
			this.headingSharpness.Location = new System.Drawing.Point(2, 9);
			this.headingSharpness.Name = "headingSharpness";
			this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSharpness.Size = new System.Drawing.Size(275, 35);
			this.headingSharpness.TabIndex = 24;
			this.headingSharpness.TabStop = false;
			this.headingSharpness.ValueEnum = 0;
			// 
			// taskPaneVGASetup
			// 
			this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
			this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneVGASetup.Name = "taskPaneVGASetup";
			this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneVGASetup.TabIndex = 17;
			// 
			// groupVGASetup
			// 
			this.groupVGASetup.AutoScroll = true;
			this.groupVGASetup.Controls.Add(this.paramVGASyncLevel);
			this.groupVGASetup.Controls.Add(this.paramVGATracking);
			this.groupVGASetup.Controls.Add(this.paramVGAPhase);
			this.groupVGASetup.Controls.Add(this.headingVGASetup);
			this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
			this.groupVGASetup.Name = "groupVGASetup";
			this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupVGASetup.Size = new System.Drawing.Size(279, 822);
			this.groupVGASetup.TabIndex = 0;
			// 
			// paramVGASyncLevel
			// 
			this.paramVGASyncLevel.BackColor = System.Drawing.Color.Transparent;
			this.paramVGASyncLevel.Caption = "Sync Level";
			this.paramVGASyncLevel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGASyncLevel.Indent1 = 12;
			this.paramVGASyncLevel.Indent2 = 24;
			this.paramVGASyncLevel.Indent3 = 214;
			this.paramVGASyncLevel.Location = new System.Drawing.Point(2, 129);
			this.paramVGASyncLevel.Name = "paramVGASyncLevel";
			this.paramVGASyncLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVGASyncLevel.Parameter = DRATEREX.Tools.ProjectorCommand.VGASyncLevel;
			this.paramVGASyncLevel.Size = new System.Drawing.Size(275, 44);
			this.paramVGASyncLevel.TabIndex = 21;
			this.paramVGASyncLevel.ValueEnum = 0;
			// 
			// paramVGATracking
			// 
			this.paramVGATracking.BackColor = System.Drawing.Color.Transparent;
			this.paramVGATracking.Caption = "Tracking";
			this.paramVGATracking.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGATracking.Indent1 = 12;
			this.paramVGATracking.Indent2 = 24;
			this.paramVGATracking.Indent3 = 214;
			this.paramVGATracking.Location = new System.Drawing.Point(2, 85);
			this.paramVGATracking.Name = "paramVGATracking";
			this.paramVGATracking.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVGATracking.Parameter = DRATEREX.Tools.ProjectorCommand.VGATracking;
			this.paramVGATracking.Size = new System.Drawing.Size(275, 44);
			this.paramVGATracking.TabIndex = 1;
			this.paramVGATracking.ValueEnum = 0;
			// 
			// paramVGAPhase
			// 
			this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
			this.paramVGAPhase.Caption = "Phase";
			this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGAPhase.Indent1 = 12;
			this.paramVGAPhase.Indent2 = 24;
			this.paramVGAPhase.Indent3 = 214;
			this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
			this.paramVGAPhase.Name = "paramVGAPhase";
			this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVGAPhase.Parameter = DRATEREX.Tools.ProjectorCommand.VGAPhase;
			this.paramVGAPhase.Size = new System.Drawing.Size(275, 44);
			this.paramVGAPhase.TabIndex = 0;
			this.paramVGAPhase.ValueEnum = 0;
			// 
			// headingVGASetup
			// 
			this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.headingVGASetup.Caption = "VGA Setup";
			this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
			this.headingVGASetup.Indent1 = 3;
			this.headingVGASetup.Indent2 = 0;
			this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
			this.headingVGASetup.Name = "headingVGASetup";
			this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingVGASetup.Size = new System.Drawing.Size(275, 32);
			this.headingVGASetup.TabIndex = 20;
			this.headingVGASetup.TabStop = false;
			this.headingVGASetup.ValueEnum = 0;
			// 
			// taskPaneOSD
			// 
			this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
			this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
			this.taskPaneOSD.Name = "taskPaneOSD";
			this.taskPaneOSD.Size = new System.Drawing.Size(279, 822);
			this.taskPaneOSD.TabIndex = 28;
			this.taskPaneOSD.Visible = false;
			// 
			// paramGroupOSDSettings
			// 
			this.paramGroupOSDSettings.AutoScroll = true;
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDMessageBox);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDTransparency);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
			this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
			this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
			this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
			this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.paramGroupOSDSettings.Size = new System.Drawing.Size(279, 822);
			this.paramGroupOSDSettings.TabIndex = 1;
			// 
			// paramOSDMessageBox
			// 
			this.paramOSDMessageBox.Caption = "Show messages";
			this.paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDMessageBox.Indent1 = 17;
			this.paramOSDMessageBox.Indent2 = 0;
			this.paramOSDMessageBox.Location = new System.Drawing.Point(2, 178);
			this.paramOSDMessageBox.Name = "paramOSDMessageBox";
			this.paramOSDMessageBox.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMessageBox;
			this.paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
			this.paramOSDMessageBox.TabIndex = 3;
			this.paramOSDMessageBox.ValueEnum = 0;
			// 
			// paramOSDTimer
			// 
			this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTimer.Caption = "Timer";
			this.paramOSDTimer.DisplayNames = new string[] {
        "Always on",
        "10 Seconds",
        "30 Seconds",
        "60 Seconds"};
			this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTimer.Indent1 = 12;
			this.paramOSDTimer.Indent2 = 130;
			this.paramOSDTimer.Indent3 = 248;
			this.paramOSDTimer.Location = new System.Drawing.Point(2, 137);
			this.paramOSDTimer.Name = "paramOSDTimer";
			this.paramOSDTimer.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
			this.paramOSDTimer.Size = new System.Drawing.Size(275, 41);
			this.paramOSDTimer.TabIndex = 2;
			this.paramOSDTimer.ValueEnum = 0;
			// 
			// paramOSDTransparency
			// 
			this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTransparency.Caption = "Transparency";
			this.paramOSDTransparency.DisplayNames = new string[] {
        "0%",
        "25%",
        "50%",
        "75%"};
			this.paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTransparency.Indent1 = 12;
			this.paramOSDTransparency.Indent2 = 130;
			this.paramOSDTransparency.Indent3 = 248;
			this.paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
			this.paramOSDTransparency.Name = "paramOSDTransparency";
			this.paramOSDTransparency.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTransparency;
			this.paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
			this.paramOSDTransparency.TabIndex = 1;
			this.paramOSDTransparency.ValueEnum = 0;
			// 
			// paramOSDMenuPos
			// 
			this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDMenuPos.Caption = "Position";
			this.paramOSDMenuPos.DisplayNames = new string[] {
        "Top Left",
        "Top Right",
        "Bottom Left",
        "Bottom Right",
        "Center"};
			this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDMenuPos.Indent1 = 12;
			this.paramOSDMenuPos.Indent2 = 130;
			this.paramOSDMenuPos.Indent3 = 248;
			this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
			this.paramOSDMenuPos.Name = "paramOSDMenuPos";
			this.paramOSDMenuPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
			this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
			this.paramOSDMenuPos.TabIndex = 0;
			this.paramOSDMenuPos.ValueEnum = 0;
			// 
			// paramOSDLanguage
			// 
			this.paramOSDLanguage.Caption = "Language";
			this.paramOSDLanguage.DisplayNames = new string[] {
        "English",
        "French",
        "German",
        "Spanish",
        "Simplified Chinese"};
			this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDLanguage.Indent1 = 12;
			this.paramOSDLanguage.Indent2 = 130;
			this.paramOSDLanguage.Indent3 = 248;
			this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
			this.paramOSDLanguage.Name = "paramOSDLanguage";
			this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
			this.paramOSDLanguage.Size = new System.Drawing.Size(275, 32);
			this.paramOSDLanguage.TabIndex = 4;
			this.paramOSDLanguage.ValueEnum = 0;
			// 
			// headingOSDSetup
			// 
			this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingOSDSetup.Caption = "OSD Settings";
			this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingOSDSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingOSDSetup.Image")));
			this.headingOSDSetup.Indent1 = 3;
			this.headingOSDSetup.Indent2 = 0;
			this.headingOSDSetup.Location = new System.Drawing.Point(2, 9);
			this.headingOSDSetup.Name = "headingOSDSetup";
			this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingOSDSetup.Size = new System.Drawing.Size(275, 32);
			this.headingOSDSetup.TabIndex = 0;
			this.headingOSDSetup.TabStop = false;
			this.headingOSDSetup.ValueEnum = 0;
			// 
			// taskPaneLiftsAndGains
			// 
			this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
			this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLiftsAndGains.TabIndex = 39;
			this.taskPaneLiftsAndGains.Visible = false;
			// 
			// parameterGroup1
			// 
			this.parameterGroup1.AutoScroll = true;
			this.parameterGroup1.Controls.Add(this.buttonLiftsGainsReset);
			this.parameterGroup1.Controls.Add(this.paramBlueGain);
			this.parameterGroup1.Controls.Add(this.paramGreenGain);
			this.parameterGroup1.Controls.Add(this.paramRedGain);
			this.parameterGroup1.Controls.Add(this.headingRGBGain);
			this.parameterGroup1.Controls.Add(this.paramBlueLift);
			this.parameterGroup1.Controls.Add(this.paramGreenLift);
			this.parameterGroup1.Controls.Add(this.paramRedLift);
			this.parameterGroup1.Controls.Add(this.headingRGBLifts);
			this.parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroup1.Location = new System.Drawing.Point(0, 9);
			this.parameterGroup1.Name = "parameterGroup1";
			this.parameterGroup1.Size = new System.Drawing.Size(279, 813);
			this.parameterGroup1.TabIndex = 17;
			// 
			// buttonLiftsGainsReset
			// 
			this.buttonLiftsGainsReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonLiftsGainsReset.ButtonWidth = 78;
			this.buttonLiftsGainsReset.Caption = "Reset";
			this.buttonLiftsGainsReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonLiftsGainsReset.Indent1 = 3;
			this.buttonLiftsGainsReset.Indent2 = 0;
			this.buttonLiftsGainsReset.Location = new System.Drawing.Point(0, 294);
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new System.Drawing.Size(279, 30);
			this.buttonLiftsGainsReset.TabIndex = 25;
			this.buttonLiftsGainsReset.ValueEnum = 0;
			this.buttonLiftsGainsReset.Clicked += new System.EventHandler(this.buttonLiftsGainsReset_Clicked);
			// 
			// paramBlueGain
			// 
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = -127;
			this.paramBlueGain.Location = new System.Drawing.Point(0, 249);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(279, 45);
			this.paramBlueGain.TabIndex = 24;
			this.paramBlueGain.ValueEnum = 0;
			// 
			// paramGreenGain
			// 
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = -127;
			this.paramGreenGain.Location = new System.Drawing.Point(0, 214);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(279, 35);
			this.paramGreenGain.TabIndex = 23;
			this.paramGreenGain.ValueEnum = 0;
			// 
			// paramRedGain
			// 
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = -127;
			this.paramRedGain.Location = new System.Drawing.Point(0, 179);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(279, 35);
			this.paramRedGain.TabIndex = 21;
			this.paramRedGain.ValueEnum = 0;
			// 
			// headingRGBGain
			// 
			this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new System.Drawing.Point(0, 147);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size(279, 32);
			this.headingRGBGain.TabIndex = 22;
			this.headingRGBGain.TabStop = false;
			this.headingRGBGain.ValueEnum = 0;
			// 
			// paramBlueLift
			// 
			this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = -127;
			this.paramBlueLift.Location = new System.Drawing.Point(0, 102);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
			this.paramBlueLift.Size = new System.Drawing.Size(279, 45);
			this.paramBlueLift.TabIndex = 20;
			this.paramBlueLift.ValueEnum = 0;
			// 
			// paramGreenLift
			// 
			this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = -127;
			this.paramGreenLift.Location = new System.Drawing.Point(0, 67);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
			this.paramGreenLift.Size = new System.Drawing.Size(279, 35);
			this.paramGreenLift.TabIndex = 19;
			this.paramGreenLift.ValueEnum = 0;
			// 
			// paramRedLift
			// 
			this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
			this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = -127;
			this.paramRedLift.Location = new System.Drawing.Point(0, 32);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
			this.paramRedLift.Size = new System.Drawing.Size(279, 35);
			this.paramRedLift.TabIndex = 18;
			this.paramRedLift.ValueEnum = 0;
			// 
			// headingRGBLifts
			// 
			this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBLifts.Caption = "RGB Lifts";
			this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
			this.headingRGBLifts.Indent1 = 3;
			this.headingRGBLifts.Indent2 = 0;
			this.headingRGBLifts.Location = new System.Drawing.Point(0, 0);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBLifts.Size = new System.Drawing.Size(279, 32);
			this.headingRGBLifts.TabIndex = 17;
			this.headingRGBLifts.TabStop = false;
			this.headingRGBLifts.ValueEnum = 0;
			// 
			// taskPaneIR
			// 
			this.taskPaneIR.Controls.Add(this.groupIR);
			this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneIR.Location = new System.Drawing.Point(0, 0);
			this.taskPaneIR.Name = "taskPaneIR";
			this.taskPaneIR.Size = new System.Drawing.Size(279, 822);
			this.taskPaneIR.TabIndex = 30;
			this.taskPaneIR.Visible = false;
			// 
			// groupIR
			// 
			this.groupIR.AutoScroll = true;
			this.groupIR.Controls.Add(this.buttonInfraredReset);
			this.groupIR.Controls.Add(this.paramInfraredCode);
			this.groupIR.Controls.Add(this.parameterHeading7);
			this.groupIR.Controls.Add(this.paramInfraredEnable);
			this.groupIR.Controls.Add(this.parameterHeading6);
			this.groupIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupIR.Location = new System.Drawing.Point(0, 0);
			this.groupIR.Name = "groupIR";
			this.groupIR.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
			this.groupIR.Size = new System.Drawing.Size(279, 822);
			this.groupIR.TabIndex = 0;
			// 
			// buttonInfraredReset
			// 
			this.buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonInfraredReset.ButtonWidth = 78;
			this.buttonInfraredReset.Caption = "Reset";
			this.buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonInfraredReset.Indent1 = 8;
			this.buttonInfraredReset.Indent2 = 0;
			this.buttonInfraredReset.Location = new System.Drawing.Point(2, 152);
			this.buttonInfraredReset.Name = "buttonInfraredReset";
			this.buttonInfraredReset.Size = new System.Drawing.Size(275, 30);
			this.buttonInfraredReset.TabIndex = 3;
			this.buttonInfraredReset.ValueEnum = 0;
			this.buttonInfraredReset.Clicked += new System.EventHandler(this.buttonInfraredReset_Clicked);
			// 
			// paramInfraredCode
			// 
			this.paramInfraredCode.Caption = "IR code";
			this.paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredCode.Indent1 = 12;
			this.paramInfraredCode.Indent2 = 17;
			this.paramInfraredCode.Indent3 = -127;
			this.paramInfraredCode.Location = new System.Drawing.Point(2, 108);
			this.paramInfraredCode.Name = "paramInfraredCode";
			this.paramInfraredCode.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramInfraredCode.Parameter = DRATEREX.Tools.ProjectorCommand.IRCode;
			this.paramInfraredCode.Size = new System.Drawing.Size(275, 44);
			this.paramInfraredCode.TabIndex = 2;
			this.paramInfraredCode.ValueEnum = 0;
			// 
			// parameterHeading7
			// 
			this.parameterHeading7.Caption = "Infrared Code";
			this.parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
			this.parameterHeading7.Indent1 = 3;
			this.parameterHeading7.Indent2 = 0;
			this.parameterHeading7.Location = new System.Drawing.Point(2, 76);
			this.parameterHeading7.Name = "parameterHeading7";
			this.parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading7.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading7.TabIndex = 4;
			this.parameterHeading7.ValueEnum = 0;
			// 
			// paramInfraredEnable
			// 
			this.paramInfraredEnable.Caption = "Enable IR remote";
			this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredEnable.Indent1 = 16;
			this.paramInfraredEnable.Indent2 = 0;
			this.paramInfraredEnable.Location = new System.Drawing.Point(2, 40);
			this.paramInfraredEnable.Name = "paramInfraredEnable";
			this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
			this.paramInfraredEnable.Size = new System.Drawing.Size(275, 36);
			this.paramInfraredEnable.TabIndex = 1;
			this.paramInfraredEnable.ValueEnum = 0;
			// 
			// parameterHeading6
			// 
			this.parameterHeading6.Caption = "Infrared";
			this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
		}
    }
}
