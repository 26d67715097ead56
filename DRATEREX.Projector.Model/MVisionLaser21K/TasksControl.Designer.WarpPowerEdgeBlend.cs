/*
 * Lays out the warp, power and edge-blend panes, binding each parameter control to a
 * ProjectorCommand and wiring their handlers.
 */
namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    using System;
    using System.Windows.Forms;
    using DRATEREX.Projector;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Every control assigned here must already be constructed before this runs, or the first
        /// property set throws.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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
            this.paramArcRight.NUDIncrement = 1m;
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
            this.paramArcLeft.NUDIncrement = 1m;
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
            this.paramArcBottom.NUDIncrement = 1m;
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
            this.paramArcTop.NUDIncrement = 1m;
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
            this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 231);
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
            this.paramVertPinBarrel.Indent3 = 225;
            this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
            this.paramVertPinBarrel.Name = "paramVertPinBarrel";
            this.paramVertPinBarrel.NUDIncrement = 1m;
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
            this.paramHorzPinBarrel.NUDIncrement = 1m;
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
            this.expandableContainerRotation.Location = new System.Drawing.Point(2, 205);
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
            this.paramRotation.NUDIncrement = 1m;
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
            this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 179);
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
            this.param4CornerLRY.NUDIncrement = 1m;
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
            this.param4CornerLRX.NUDIncrement = 1m;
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
            this.param4CornerLLY.NUDIncrement = 1m;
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
            this.param4CornerLLX.NUDIncrement = 1m;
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
            this.param4CornerURY.NUDIncrement = 1m;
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
            this.param4CornerURX.NUDIncrement = 1m;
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
            this.param4CornerULY.NUDIncrement = 1m;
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
            this.param4CornerULX.NUDIncrement = 1m;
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
            this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 153);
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
            this.paramVKeystone.NUDIncrement = 1m;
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
            this.paramHKeystone.NUDIncrement = 1m;
            this.paramHKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HorzKeystone;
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
            this.paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 37);
            this.paramCustomWarp.TabIndex = 61;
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
            "Custom"});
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
            // taskPanePower
            // 
            this.taskPanePower.Controls.Add(this.groupPower);
            this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePower.Location = new System.Drawing.Point(0, 0);
            this.taskPanePower.Name = "taskPanePower";
            this.taskPanePower.Size = new System.Drawing.Size(279, 822);
            this.taskPanePower.TabIndex = 38;
            this.taskPanePower.Visible = false;
            // 
            // groupPower
            // 
            this.groupPower.AutoScroll = true;
            this.groupPower.Controls.Add(this.paramSchedule2OffTime);
            this.groupPower.Controls.Add(this.paramSchedule2OffDay);
            this.groupPower.Controls.Add(this.paramSchedule2OnTime);
            this.groupPower.Controls.Add(this.paramSchedule2OnDay);
            this.groupPower.Controls.Add(this.headingPowerSchedule2);
            this.groupPower.Controls.Add(this.paramSchedule1OffTime);
            this.groupPower.Controls.Add(this.paramSchedule1OffDay);
            this.groupPower.Controls.Add(this.paramSchedule1OnTime);
            this.groupPower.Controls.Add(this.paramSchedule1OnDay);
            this.groupPower.Controls.Add(this.headingPowerSchedule1);
            this.groupPower.Controls.Add(this.paramSchedulePower);
            this.groupPower.Controls.Add(this.headingPowerSchedule);
            this.groupPower.Controls.Add(this.paramAutoPowerOff);
            this.groupPower.Controls.Add(this.paramAutoPowerOn);
            this.groupPower.Controls.Add(this.headingPower);
            this.groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPower.Location = new System.Drawing.Point(0, 0);
            this.groupPower.Name = "groupPower";
            this.groupPower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPower.Size = new System.Drawing.Size(279, 822);
            this.groupPower.TabIndex = 0;
            // 
            // paramSchedule2OffTime
            // 
            this.paramSchedule2OffTime.Caption = "Off Time";
            this.paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffTime.Indent1 = 12;
            this.paramSchedule2OffTime.Indent2 = 130;
            this.paramSchedule2OffTime.Location = new System.Drawing.Point(2, 472);
            this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            this.paramSchedule2OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffTime;
            this.paramSchedule2OffTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OffTime.TabIndex = 28;
            this.paramSchedule2OffTime.ValueEnum = 0;
            // 
            // paramSchedule2OffDay
            // 
            this.paramSchedule2OffDay.Caption = "Off Day";
            this.paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffDay.Indent1 = 12;
            this.paramSchedule2OffDay.Indent2 = 130;
            this.paramSchedule2OffDay.Location = new System.Drawing.Point(2, 435);
            this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            this.paramSchedule2OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffDay;
            this.paramSchedule2OffDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OffDay.TabIndex = 32;
            this.paramSchedule2OffDay.ValueEnum = 0;
            // 
            // paramSchedule2OnTime
            // 
            this.paramSchedule2OnTime.Caption = "On Time";
            this.paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnTime.Indent1 = 12;
            this.paramSchedule2OnTime.Indent2 = 130;
            this.paramSchedule2OnTime.Location = new System.Drawing.Point(2, 408);
            this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            this.paramSchedule2OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnTime;
            this.paramSchedule2OnTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OnTime.TabIndex = 27;
            this.paramSchedule2OnTime.ValueEnum = 0;
            // 
            // paramSchedule2OnDay
            // 
            this.paramSchedule2OnDay.Caption = "On Day";
            this.paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnDay.Indent1 = 12;
            this.paramSchedule2OnDay.Indent2 = 130;
            this.paramSchedule2OnDay.Location = new System.Drawing.Point(2, 371);
            this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            this.paramSchedule2OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnDay;
            this.paramSchedule2OnDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OnDay.TabIndex = 31;
            this.paramSchedule2OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule2
            // 
            this.headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule2.Caption = "Power Schedule 2";
            this.headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule2.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule2.Image")));
            this.headingPowerSchedule2.Indent1 = 3;
            this.headingPowerSchedule2.Indent2 = 0;
            this.headingPowerSchedule2.Location = new System.Drawing.Point(2, 339);
            this.headingPowerSchedule2.Name = "headingPowerSchedule2";
            this.headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule2.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule2.TabIndex = 23;
            this.headingPowerSchedule2.ValueEnum = 0;
            // 
            // paramSchedule1OffTime
            // 
            this.paramSchedule1OffTime.Caption = "Off Time";
            this.paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffTime.Indent1 = 12;
            this.paramSchedule1OffTime.Indent2 = 130;
            this.paramSchedule1OffTime.Location = new System.Drawing.Point(2, 304);
            this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            this.paramSchedule1OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffTime;
            this.paramSchedule1OffTime.Size = new System.Drawing.Size(275, 35);
            this.paramSchedule1OffTime.TabIndex = 26;
            this.paramSchedule1OffTime.ValueEnum = 0;
            // 
            // paramSchedule1OffDay
            // 
            this.paramSchedule1OffDay.Caption = "Off Day";
            this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffDay.Indent1 = 12;
            this.paramSchedule1OffDay.Indent2 = 130;
            this.paramSchedule1OffDay.Location = new System.Drawing.Point(2, 267);
            this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            this.paramSchedule1OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffDay;
            this.paramSchedule1OffDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule1OffDay.TabIndex = 30;
            this.paramSchedule1OffDay.ValueEnum = 0;
            // 
            // paramSchedule1OnTime
            // 
            this.paramSchedule1OnTime.Caption = "On Time";
            this.paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnTime.Indent1 = 12;
            this.paramSchedule1OnTime.Indent2 = 130;
            this.paramSchedule1OnTime.Location = new System.Drawing.Point(2, 240);
            this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            this.paramSchedule1OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnTime;
            this.paramSchedule1OnTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule1OnTime.TabIndex = 25;
            this.paramSchedule1OnTime.ValueEnum = 0;
            // 
            // paramSchedule1OnDay
            // 
            this.paramSchedule1OnDay.Caption = "On Day";
            this.paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnDay.Indent1 = 12;
            this.paramSchedule1OnDay.Indent2 = 130;
            this.paramSchedule1OnDay.Location = new System.Drawing.Point(2, 203);
            this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            this.paramSchedule1OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnDay;
            this.paramSchedule1OnDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule1OnDay.TabIndex = 29;
            this.paramSchedule1OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule1
            // 
            this.headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule1.Caption = "Power Schedule 1";
            this.headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule1.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule1.Image")));
            this.headingPowerSchedule1.Indent1 = 3;
            this.headingPowerSchedule1.Indent2 = 0;
            this.headingPowerSchedule1.Location = new System.Drawing.Point(2, 171);
            this.headingPowerSchedule1.Name = "headingPowerSchedule1";
            this.headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule1.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule1.TabIndex = 22;
            this.headingPowerSchedule1.ValueEnum = 0;
            // 
            // paramSchedulePower
            // 
            this.paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
            this.paramSchedulePower.Caption = "Enable Power Scheduling";
            this.paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedulePower.Indent1 = 17;
            this.paramSchedulePower.Indent2 = 0;
            this.paramSchedulePower.Location = new System.Drawing.Point(2, 135);
            this.paramSchedulePower.Name = "paramSchedulePower";
            this.paramSchedulePower.Parameter = DRATEREX.Tools.ProjectorCommand.SchedulePower;
            this.paramSchedulePower.Size = new System.Drawing.Size(275, 36);
            this.paramSchedulePower.TabIndex = 34;
            this.paramSchedulePower.ValueEnum = 0;
            // 
            // headingPowerSchedule
            // 
            this.headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule.Caption = "Scheduling";
            this.headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule.Image")));
            this.headingPowerSchedule.Indent1 = 3;
            this.headingPowerSchedule.Indent2 = 0;
            this.headingPowerSchedule.Location = new System.Drawing.Point(2, 103);
            this.headingPowerSchedule.Name = "headingPowerSchedule";
            this.headingPowerSchedule.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule.TabIndex = 21;
            this.headingPowerSchedule.ValueEnum = 0;
            // 
            // paramAutoPowerOff
            // 
            this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOff.Caption = "Auto power Off";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 17;
            this.paramAutoPowerOff.Indent2 = 0;
            this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 67);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new System.Drawing.Size(275, 36);
            this.paramAutoPowerOff.TabIndex = 19;
            this.paramAutoPowerOff.ValueEnum = 0;
            // 
            // paramAutoPowerOn
            // 
            this.paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOn.Caption = "Auto power On";
            this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOn.Indent1 = 17;
            this.paramAutoPowerOn.Indent2 = 0;
            this.paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
            this.paramAutoPowerOn.Name = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerOn.Size = new System.Drawing.Size(275, 26);
            this.paramAutoPowerOn.TabIndex = 18;
            this.paramAutoPowerOn.ValueEnum = 0;
            // 
            // headingPower
            // 
            this.headingPower.BackColor = System.Drawing.Color.Transparent;
            this.headingPower.Caption = "Power";
            this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPower.Image = ((System.Drawing.Image)(resources.GetObject("headingPower.Image")));
            this.headingPower.Indent1 = 3;
            this.headingPower.Indent2 = 0;
            this.headingPower.Location = new System.Drawing.Point(2, 9);
            this.headingPower.Name = "headingPower";
            this.headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPower.Size = new System.Drawing.Size(275, 32);
            this.headingPower.TabIndex = 20;
            this.headingPower.ValueEnum = 0;
            // 
            // taskPaneEB
            // 
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEB.TabIndex = 15;
            // 
            // groupEB
            // 
            this.groupEB.AutoScroll = true;
            this.groupEB.Controls.Add(this.expandableContainerEBGamma);
            this.groupEB.Controls.Add(this.expandableContainerEBStart);
            this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
            this.groupEB.Controls.Add(this.expandableContainerEBBLU);
            this.groupEB.Controls.Add(this.expandableContainerEBWidth);
            this.groupEB.Controls.Add(this.buttonEBReset);
            this.groupEB.Controls.Add(this.paramEBAlignPattern);
            this.groupEB.Controls.Add(this.paramEBStatus);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(279, 822);
            this.groupEB.TabIndex = 0;
            // 
            // expandableContainerEBGamma
            // 
            this.expandableContainerEBGamma.Caption = "Gamma Adjustment";
            this.expandableContainerEBGamma.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBGamma.CaptionImage")));
            this.expandableContainerEBGamma.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBGamma.CollapseImage")));
            this.expandableContainerEBGamma.Controls.Add(this.paramEBBLUGammaAdjust);
            this.expandableContainerEBGamma.Controls.Add(this.paramEBGammaAdjust);
            this.expandableContainerEBGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBGamma.ExpandedHeight = 129;
            this.expandableContainerEBGamma.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBGamma.ExpandImage")));
            this.expandableContainerEBGamma.IsExpanded = false;
            this.expandableContainerEBGamma.Location = new System.Drawing.Point(2, 238);
            this.expandableContainerEBGamma.Name = "expandableContainerEBGamma";
            this.expandableContainerEBGamma.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBGamma.TabIndex = 55;
            // 
            // paramEBBLUGammaAdjust
            // 
            this.paramEBBLUGammaAdjust.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUGammaAdjust.Caption = "BLU Gamma Adjust";
            this.paramEBBLUGammaAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUGammaAdjust.Indent1 = 12;
            this.paramEBBLUGammaAdjust.Indent2 = 17;
            this.paramEBBLUGammaAdjust.Indent3 = 220;
            this.paramEBBLUGammaAdjust.LargeChange = 10;
            this.paramEBBLUGammaAdjust.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUGammaAdjust.Name = "paramEBBLUGammaAdjust";
            this.paramEBBLUGammaAdjust.NUDIncrement = 1m;
            this.paramEBBLUGammaAdjust.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUGammaAdjust.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUGammaAdjust;
            this.paramEBBLUGammaAdjust.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUGammaAdjust.TabIndex = 17;
            this.paramEBBLUGammaAdjust.ValueEnum = 0;
            // 
            // paramEBGammaAdjust
            // 
            this.paramEBGammaAdjust.BackColor = System.Drawing.Color.Transparent;
            this.paramEBGammaAdjust.Caption = "Gamma Adjust";
            this.paramEBGammaAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBGammaAdjust.Indent1 = 12;
            this.paramEBGammaAdjust.Indent2 = 17;
            this.paramEBGammaAdjust.Indent3 = 220;
            this.paramEBGammaAdjust.LargeChange = 10;
            this.paramEBGammaAdjust.Location = new System.Drawing.Point(0, 26);
            this.paramEBGammaAdjust.Name = "paramEBGammaAdjust";
            this.paramEBGammaAdjust.NUDIncrement = 1m;
            this.paramEBGammaAdjust.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBGammaAdjust.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendGammaAdjust;
            this.paramEBGammaAdjust.Size = new System.Drawing.Size(275, 43);
            this.paramEBGammaAdjust.TabIndex = 16;
            this.paramEBGammaAdjust.ValueEnum = 0;
            // 
            // expandableContainerEBStart
            // 
            this.expandableContainerEBStart.Caption = "Blend Start Position";
            this.expandableContainerEBStart.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CaptionImage")));
            this.expandableContainerEBStart.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CollapseImage")));
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartR);
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartL);
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartB);
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartT);
            this.expandableContainerEBStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBStart.ExpandedHeight = 211;
            this.expandableContainerEBStart.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.ExpandImage")));
            this.expandableContainerEBStart.IsExpanded = false;
            this.expandableContainerEBStart.Location = new System.Drawing.Point(2, 212);
            this.expandableContainerEBStart.Name = "expandableContainerEBStart";
            this.expandableContainerEBStart.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBStart.TabIndex = 53;
            // 
            // paramEBStartR
            // 
            this.paramEBStartR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStartR.Caption = "Right";
            this.paramEBStartR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStartR.Indent1 = 12;
            this.paramEBStartR.Indent2 = 17;
            this.paramEBStartR.Indent3 = 220;
            this.paramEBStartR.LargeChange = 10;
            this.paramEBStartR.Location = new System.Drawing.Point(0, 155);
            this.paramEBStartR.Name = "paramEBStartR";
            this.paramEBStartR.NUDIncrement = 1m;
            this.paramEBStartR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBStartR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRightStart;
            this.paramEBStartR.Size = new System.Drawing.Size(275, 43);
            this.paramEBStartR.TabIndex = 19;
            this.paramEBStartR.ValueEnum = 0;
            // 
            // paramEBStartL
            // 
            this.paramEBStartL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStartL.Caption = "Left";
            this.paramEBStartL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStartL.Indent1 = 12;
            this.paramEBStartL.Indent2 = 17;
            this.paramEBStartL.Indent3 = 220;
            this.paramEBStartL.LargeChange = 10;
            this.paramEBStartL.Location = new System.Drawing.Point(0, 112);
            this.paramEBStartL.Name = "paramEBStartL";
            this.paramEBStartL.NUDIncrement = 1m;
            this.paramEBStartL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBStartL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeftStart;
            this.paramEBStartL.Size = new System.Drawing.Size(275, 43);
            this.paramEBStartL.TabIndex = 18;
            this.paramEBStartL.ValueEnum = 0;
            // 
            // paramEBStartB
            // 
            this.paramEBStartB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStartB.Caption = "Bottom";
            this.paramEBStartB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStartB.Indent1 = 12;
            this.paramEBStartB.Indent2 = 17;
            this.paramEBStartB.Indent3 = 220;
            this.paramEBStartB.LargeChange = 10;
            this.paramEBStartB.Location = new System.Drawing.Point(0, 69);
            this.paramEBStartB.Name = "paramEBStartB";
            this.paramEBStartB.NUDIncrement = 1m;
            this.paramEBStartB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBStartB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottomStart;
            this.paramEBStartB.Size = new System.Drawing.Size(275, 43);
            this.paramEBStartB.TabIndex = 17;
            this.paramEBStartB.ValueEnum = 0;
            // 
            // paramEBStartT
            // 
            this.paramEBStartT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStartT.Caption = "Top";
            this.paramEBStartT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStartT.Indent1 = 12;
            this.paramEBStartT.Indent2 = 17;
            this.paramEBStartT.Indent3 = 220;
            this.paramEBStartT.LargeChange = 10;
            this.paramEBStartT.Location = new System.Drawing.Point(0, 26);
            this.paramEBStartT.Name = "paramEBStartT";
            this.paramEBStartT.NUDIncrement = 1m;
            this.paramEBStartT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBStartT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTopStart;
            this.paramEBStartT.Size = new System.Drawing.Size(275, 43);
            this.paramEBStartT.TabIndex = 16;
            this.paramEBStartT.ValueEnum = 0;
            // 
            // expandableContainerEBBLURGB
            // 
            this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
            this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUAll);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
            this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLURGB.ExpandedHeight = 211;
            this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
            this.expandableContainerEBBLURGB.IsExpanded = false;
            this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 186);
            this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
            this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLURGB.TabIndex = 52;
            // 
            // paramEBBLUAll
            // 
            this.paramEBBLUAll.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUAll.Caption = "All";
            this.paramEBBLUAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUAll.Indent1 = 12;
            this.paramEBBLUAll.Indent2 = 17;
            this.paramEBBLUAll.Indent3 = 220;
            this.paramEBBLUAll.Location = new System.Drawing.Point(0, 155);
            this.paramEBBLUAll.Name = "paramEBBLUAll";
            this.paramEBBLUAll.NUDIncrement = 1m;
            this.paramEBBLUAll.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUAll.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUAll;
            this.paramEBBLUAll.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUAll.TabIndex = 18;
            this.paramEBBLUAll.ValueEnum = 0;
            this.paramEBBLUAll.ValueChanged += new System.EventHandler(this.paramEBBLUAll_ValueChanged);
            // 
            // paramEBBLUBlue
            // 
            this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBlue.Caption = "Blue";
            this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBlue.Indent1 = 12;
            this.paramEBBLUBlue.Indent2 = 17;
            this.paramEBBLUBlue.Indent3 = 220;
            this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUBlue.Name = "paramEBBLUBlue";
            this.paramEBBLUBlue.NUDIncrement = 1m;
            this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUBlue.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBlue;
            this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUBlue.TabIndex = 14;
            this.paramEBBLUBlue.ValueEnum = 0;
            // 
            // paramEBBLUGreen
            // 
            this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUGreen.Caption = "Green";
            this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUGreen.Indent1 = 12;
            this.paramEBBLUGreen.Indent2 = 17;
            this.paramEBBLUGreen.Indent3 = 220;
            this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUGreen.Name = "paramEBBLUGreen";
            this.paramEBBLUGreen.NUDIncrement = 1m;
            this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUGreen.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUGreen;
            this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUGreen.TabIndex = 16;
            this.paramEBBLUGreen.ValueEnum = 0;
            // 
            // paramEBBLURed
            // 
            this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURed.Caption = "Red";
            this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURed.Indent1 = 12;
            this.paramEBBLURed.Indent2 = 17;
            this.paramEBBLURed.Indent3 = 220;
            this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLURed.Name = "paramEBBLURed";
            this.paramEBBLURed.NUDIncrement = 1m;
            this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLURed.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURed;
            this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLURed.TabIndex = 15;
            this.paramEBBLURed.ValueEnum = 0;
            // 
            // expandableContainerEBBLU
            // 
            this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
            this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage")));
            this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage")));
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
            this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLU.ExpandedHeight = 217;
            this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage")));
            this.expandableContainerEBBLU.IsExpanded = false;
            this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 160);
            this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
            this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLU.TabIndex = 51;
            // 
            // paramEBBLUR
            // 
            this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUR.Caption = "Right";
            this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUR.Indent1 = 12;
            this.paramEBBLUR.Indent2 = 17;
            this.paramEBBLUR.Indent3 = 220;
            this.paramEBBLUR.LargeChange = 4;
            this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
            this.paramEBBLUR.Name = "paramEBBLUR";
            this.paramEBBLUR.NUDIncrement = 1m;
            this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURight;
            this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUR.TabIndex = 9;
            this.paramEBBLUR.ValueEnum = 0;
            // 
            // paramEBBLUL
            // 
            this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUL.Caption = "Left";
            this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUL.Indent1 = 12;
            this.paramEBBLUL.Indent2 = 17;
            this.paramEBBLUL.Indent3 = 220;
            this.paramEBBLUL.LargeChange = 4;
            this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUL.Name = "paramEBBLUL";
            this.paramEBBLUL.NUDIncrement = 1m;
            this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLULeft;
            this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUL.TabIndex = 8;
            this.paramEBBLUL.ValueEnum = 0;
            // 
            // paramEBBLUB
            // 
            this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUB.Caption = "Bottom";
            this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.LargeChange = 2;
            this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = 1m;
            this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom;
            this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUB.TabIndex = 7;
            this.paramEBBLUB.ValueEnum = 0;
            // 
            // paramEBBLUT
            // 
            this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUT.Caption = "Top";
            this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.LargeChange = 2;
            this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = 1m;
            this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop;
            this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUT.TabIndex = 6;
            this.paramEBBLUT.ValueEnum = 0;
            // 
            // expandableContainerEBWidth
            // 
            this.expandableContainerEBWidth.Caption = "Blend Width";
            this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage")));
            this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage")));
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
            this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBWidth.ExpandedHeight = 211;
            this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage")));
            this.expandableContainerEBWidth.IsExpanded = false;
            this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 134);
            this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
            this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBWidth.TabIndex = 50;
            // 
            // paramEBWidthR
            // 
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right blend";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.LargeChange = 10;
            this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = 1m;
            this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRight;
            this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthR.TabIndex = 19;
            this.paramEBWidthR.ValueEnum = 0;
            // 
            // paramEBWidthL
            // 
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left blend";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.LargeChange = 10;
            this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = 1m;
            this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft;
            this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthL.TabIndex = 18;
            this.paramEBWidthL.ValueEnum = 0;
            // 
            // paramEBWidthB
            // 
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom blend";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.LargeChange = 10;
            this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = 1m;
            this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom;
            this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthB.TabIndex = 17;
            this.paramEBWidthB.ValueEnum = 0;
            // 
            // paramEBWidthT
            // 
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top blend";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.LargeChange = 10;
            this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = 1m;
            this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTop;
            this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthT.TabIndex = 16;
            this.paramEBWidthT.ValueEnum = 0;
            // 
            // buttonEBReset
            // 
            this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBReset.ButtonWidth = 78;
            this.buttonEBReset.Caption = "Reset";
            this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBReset.Indent1 = 8;
            this.buttonEBReset.Indent2 = 0;
            this.buttonEBReset.Location = new System.Drawing.Point(2, 92);
            this.buttonEBReset.Name = "buttonEBReset";
            this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
            this.buttonEBReset.TabIndex = 10;
            this.buttonEBReset.ValueEnum = 0;
            this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
            // 
            // paramEBAlignPattern
            // 
            this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramEBAlignPattern.Caption = "Alignment pattern";
            this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBAlignPattern.Indent1 = 15;
            this.paramEBAlignPattern.Indent2 = 0;
            this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 69);
            this.paramEBAlignPattern.Name = "paramEBAlignPattern";
            this.paramEBAlignPattern.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendAlignPattern;
            this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
            this.paramEBAlignPattern.TabIndex = 2;
            this.paramEBAlignPattern.ValueEnum = 0;
            // 
            // paramEBStatus
            // 
            this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStatus.Caption = "Enable Edge Blend";
            this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStatus.Indent1 = 15;
            this.paramEBStatus.Indent2 = 0;
            this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
            this.paramEBStatus.Name = "paramEBStatus";
            this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendStatus;
            this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
            this.paramEBStatus.TabIndex = 57;
            this.paramEBStatus.ValueEnum = 0;
            // 
            // headingEBSettings
            // 
            this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
            this.headingEBSettings.Indent1 = 3;
        }
    }
}
