using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Titan47000WU
{
    partial class TasksControl
    {


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramVertPinBarrel.Name = "paramVertPinBarrel";
            // 
            // paramVertPinBarrel
            // 
            this.paramVertPinBarrel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVertPinBarrel.Parameter = ProjectorCommand.Pin_Barrel_V;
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
            this.paramHorzPinBarrel.Parameter = ProjectorCommand.Pin_Barrel_H;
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
            this.expandableContainerRotation.Location = new System.Drawing.Point(2, 220);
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
            this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 194);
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
            this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 168);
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
            this.paramVKeystone.Parameter = ProjectorCommand.Keystone_V;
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
            this.paramHKeystone.Parameter = ProjectorCommand.Keystone_H;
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
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 52);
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
            this.buttonResetWarp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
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
            this.paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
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
            this.paramSaturation.Indent3 = 223;
            this.paramSaturation.Location = new System.Drawing.Point(2, 338);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSaturation.Parameter = ProjectorCommand.Satutation;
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
            this.paramHue.Indent3 = 223;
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
            this.paramBrightnessCorrection.Parameter = ProjectorCommand.Brightness_Mode;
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
            this.paramHdr.Parameter = ProjectorCommand.Gamma_flaggingEOTF;
            this.paramHdr.Size = new System.Drawing.Size(275, 44);
            this.paramHdr.TabIndex = 2;
            this.paramHdr.ValueEnum = 0;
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
            this.paramContrast.Indent3 = 223;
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
            this.paramBrightness.Indent3 = 223;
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
            this.paramBrightness.ValueEnum = 0;
            // 
            // headingBrightness
            // 
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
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
            this.headingBrightness.ValueEnum = 0;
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
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDRotation);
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
            // paramOSDRotation
            // 
            this.paramOSDRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDRotation.Caption = "Menu Rotation";
            this.paramOSDRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDRotation.Indent1 = 12;
            this.paramOSDRotation.Indent2 = 130;
            this.paramOSDRotation.Indent3 = 248;
            this.paramOSDRotation.Location = new System.Drawing.Point(2, 210);
            this.paramOSDRotation.Name = "paramOSDRotation";
            this.paramOSDRotation.Parameter = ProjectorCommand.OSDRotation;
            this.paramOSDRotation.Size = new System.Drawing.Size(275, 41);
            this.paramOSDRotation.TabIndex = 2;
            this.paramOSDRotation.ValueEnum = 0;
            // 
            // paramOSDMessageBox
            // 
            this.paramOSDMessageBox.Caption = "Message Box";
            this.paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMessageBox.Indent1 = 17;
            this.paramOSDMessageBox.Indent2 = 0;
            this.paramOSDMessageBox.Location = new System.Drawing.Point(2, 178);
            this.paramOSDMessageBox.Name = "paramOSDMessageBox";
            this.paramOSDMessageBox.Parameter = ProjectorCommand.Display_Messages;
            this.paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
            this.paramOSDMessageBox.TabIndex = 3;
            this.paramOSDMessageBox.ValueEnum = 0;
            // 
            // paramOSDTimer
            // 
            this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTimer.Caption = "Timer";
            this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDTimer.Indent1 = 12;
            this.paramOSDTimer.Indent2 = 130;
            this.paramOSDTimer.Indent3 = 248;
            this.paramOSDTimer.Location = new System.Drawing.Point(2, 137);
            this.paramOSDTimer.Name = "paramOSDTimer";
            this.paramOSDTimer.Parameter = ProjectorCommand.Menu_Timer;
            this.paramOSDTimer.Size = new System.Drawing.Size(275, 41);
            this.paramOSDTimer.TabIndex = 2;
            this.paramOSDTimer.ValueEnum = 0;
            // 
            // paramOSDTransparency
            // 
            this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTransparency.Caption = "Transparency";
            this.paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDTransparency.Indent1 = 12;
            this.paramOSDTransparency.Indent2 = 130;
            this.paramOSDTransparency.Indent3 = 248;
            this.paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
            this.paramOSDTransparency.Name = "paramOSDTransparency";
            this.paramOSDTransparency.Parameter = ProjectorCommand.Background;
            this.paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
            this.paramOSDTransparency.TabIndex = 1;
            this.paramOSDTransparency.ValueEnum = 0;
            // 
            // paramOSDMenuPos
            // 
            this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDMenuPos.Caption = "Position";
            this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMenuPos.Indent1 = 12;
            this.paramOSDMenuPos.Indent2 = 130;
            this.paramOSDMenuPos.Indent3 = 248;
            this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
            this.paramOSDMenuPos.Name = "paramOSDMenuPos";
            this.paramOSDMenuPos.Parameter = ProjectorCommand.Menu_Location;
            this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
            this.paramOSDMenuPos.TabIndex = 0;
            this.paramOSDMenuPos.ValueEnum = 0;
            // 
            // paramOSDLanguage
            // 
            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDLanguage.Indent1 = 12;
            this.paramOSDLanguage.Indent2 = 130;
            this.paramOSDLanguage.Indent3 = 248;
            this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = ProjectorCommand.Language;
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
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkEdidMode);
            this.groupSetup.Controls.Add(this.linkPicMuteSettings);
            this.groupSetup.Controls.Add(this.linkHotkey);
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkSetupInfrared);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramOutputFramerate);
            this.groupSetup.Controls.Add(this.paramSmearReduction);
            this.groupSetup.Controls.Add(this.paramKeyBacklight);
            this.groupSetup.Controls.Add(this.paramInstantStartup);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramStandbyPeriod);
            this.groupSetup.Controls.Add(this.paramStandbyPowerSetup);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramTrigger2);
            this.groupSetup.Controls.Add(this.paramTrigger1);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(279, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // linkEdidMode
            // 
            this.linkEdidMode.Caption = "EDID Mode";
            this.linkEdidMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdidMode.Image = DRATEREX.Projector.Properties.Resources.monitor_16x16;
            this.linkEdidMode.Indent1 = 15;
            this.linkEdidMode.Indent2 = 0;
            this.linkEdidMode.Location = new System.Drawing.Point(2, 753);
            this.linkEdidMode.Name = "linkEdidMode";
            this.linkEdidMode.Size = new System.Drawing.Size(275, 22);
            this.linkEdidMode.TabIndex = 30;
            this.linkEdidMode.ValueEnum = 0;
            this.linkEdidMode.Clicked += new System.EventHandler(this.linkSetuplinkEdidModeSetup_Clicked);
            // 
            // linkPicMuteSettings
            // 
            this.linkPicMuteSettings.Caption = "Pic Mute Setting";
            this.linkPicMuteSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPicMuteSettings.Image = DRATEREX.Projector.Properties.Resources.lens;
            this.linkPicMuteSettings.Indent1 = 15;
            this.linkPicMuteSettings.Indent2 = 0;
            this.linkPicMuteSettings.Location = new System.Drawing.Point(2, 731);
            this.linkPicMuteSettings.Name = "linkPicMuteSettings";
            this.linkPicMuteSettings.Size = new System.Drawing.Size(275, 22);
            this.linkPicMuteSettings.TabIndex = 30;
            this.linkPicMuteSettings.ValueEnum = 0;
            this.linkPicMuteSettings.Clicked += new System.EventHandler(this.linkSetupPicMuteSettingsSetup_Clicked);
            // 
            // linkHotkey
            // 
            this.linkHotkey.Caption = "Hotkey Setup";
            this.linkHotkey.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkHotkey.Image = DRATEREX.Projector.Properties.Resources.flame_16_x_16;
            this.linkHotkey.Indent1 = 15;
            this.linkHotkey.Indent2 = 0;
            this.linkHotkey.Location = new System.Drawing.Point(2, 709);
            this.linkHotkey.Name = "linkHotkey";
            this.linkHotkey.Size = new System.Drawing.Size(275, 22);
            this.linkHotkey.TabIndex = 30;
            this.linkHotkey.ValueEnum = 0;
            this.linkHotkey.Clicked += new System.EventHandler(this.linkSetupHotkeySetup_Clicked);
            // 
            // linkClockSetup
            // 
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 687);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(275, 22);
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
            // 
            // linkPowerSetup
            // 
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 665);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new System.Drawing.Size(275, 22);
            this.linkPowerSetup.TabIndex = 29;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPowerSetup_Clicked);
            // 
            // linkSetupInfrared
            // 
            this.linkSetupInfrared.Caption = "Infrared Setup";
            this.linkSetupInfrared.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupInfrared.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInfrared.Image")));
            this.linkSetupInfrared.Indent1 = 15;
            this.linkSetupInfrared.Indent2 = 0;
            this.linkSetupInfrared.Location = new System.Drawing.Point(2, 643);
            this.linkSetupInfrared.Name = "linkSetupInfrared";
            this.linkSetupInfrared.Size = new System.Drawing.Size(275, 22);
            this.linkSetupInfrared.TabIndex = 28;
            this.linkSetupInfrared.ValueEnum = 0;
            this.linkSetupInfrared.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
            // 
            // linkSetupMemoryPresets
            // 
            this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupMemoryPresets.Image")));
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 621);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
            this.linkSetupMemoryPresets.TabIndex = 25;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
            // 
            // linkSetupOSD
            // 
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 599);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(275, 22);
            this.linkSetupOSD.TabIndex = 24;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 577);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupVGA
            // 
            this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
            this.linkSetupVGA.Indent1 = 15;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 555);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Visible = false;
            this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
            // 
            // headingSetupFurther
            // 
            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 523);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
            // 
            // buttonResetDefaults
            // 
            this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 477);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 445);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramOutputFramerate
            // 
            this.paramOutputFramerate.Caption = "Output Framerate";
            this.paramOutputFramerate.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOutputFramerate.Indent1 = 12;
            this.paramOutputFramerate.Indent2 = 118;
            this.paramOutputFramerate.Indent3 = 248;
            this.paramOutputFramerate.Location = new System.Drawing.Point(2, 419);
            this.paramOutputFramerate.Name = "paramOutputFramerate";
            this.paramOutputFramerate.Parameter = ProjectorCommand.OutputFramerate;
            this.paramOutputFramerate.Size = new System.Drawing.Size(275, 26);
            this.paramOutputFramerate.TabIndex = 12;
            this.paramOutputFramerate.ValueEnum = 0;
            // 
            // paramSmearReduction
            // 
            this.paramSmearReduction.Caption = "Smear Reduction";
            this.paramSmearReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSmearReduction.Indent1 = 12;
            this.paramSmearReduction.Indent2 = 118;
            this.paramSmearReduction.Indent3 = 248;
            this.paramSmearReduction.Location = new System.Drawing.Point(2, 393);
            this.paramSmearReduction.Name = "paramSmearReduction";
            this.paramSmearReduction.Parameter = ProjectorCommand.SmearReduction;
            this.paramSmearReduction.Size = new System.Drawing.Size(275, 26);
            this.paramSmearReduction.TabIndex = 12;
            this.paramSmearReduction.ValueEnum = 0;
            // 
            // paramKeyBacklight
            // 
            this.paramKeyBacklight.BackColor = System.Drawing.Color.Transparent;
            this.paramKeyBacklight.Caption = "Key Backlight";
            this.paramKeyBacklight.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramKeyBacklight.Indent1 = 17;
            this.paramKeyBacklight.Indent2 = 0;
            this.paramKeyBacklight.Location = new System.Drawing.Point(2, 361);
            this.paramKeyBacklight.Name = "paramKeyBacklight";
            this.paramKeyBacklight.Parameter = ProjectorCommand.KeyBacklight;
            this.paramKeyBacklight.Size = new System.Drawing.Size(275, 32);
            this.paramKeyBacklight.TabIndex = 33;
            this.paramKeyBacklight.ValueEnum = 0;
            // 
            // paramInstantStartup
            // 
            this.paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
            this.paramInstantStartup.Caption = "Instant Startup";
            this.paramInstantStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInstantStartup.Indent1 = 17;
            this.paramInstantStartup.Indent2 = 0;
            this.paramInstantStartup.Location = new System.Drawing.Point(2, 329);
            this.paramInstantStartup.Name = "paramInstantStartup";
            this.paramInstantStartup.Parameter = ProjectorCommand.InstantStartup;
            this.paramInstantStartup.Size = new System.Drawing.Size(275, 32);
            this.paramInstantStartup.TabIndex = 33;
            this.paramInstantStartup.ValueEnum = 0;
            // 
            // paramStartupLogo
            // 
            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 12;
            this.paramStartupLogo.Indent2 = 118;
            this.paramStartupLogo.Indent3 = 248;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 297);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = ProjectorCommand.Logo;
            this.paramStartupLogo.Size = new System.Drawing.Size(275, 32);
            this.paramStartupLogo.TabIndex = 14;
            this.paramStartupLogo.ValueEnum = 0;
            // 
            // paramAutoSourceInput
            // 
            this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 271);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = ProjectorCommand.PowerOnSource;
            this.paramAutoSourceInput.Size = new System.Drawing.Size(275, 26);
            this.paramAutoSourceInput.TabIndex = 15;
            this.paramAutoSourceInput.ValueEnum = 0;
            // 
            // paramStandbyPeriod
            // 
            this.paramStandbyPeriod.Caption = "Standby Period";
            this.paramStandbyPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPeriod.Indent1 = 12;
            this.paramStandbyPeriod.Indent2 = 118;
            this.paramStandbyPeriod.Indent3 = 248;
            this.paramStandbyPeriod.Location = new System.Drawing.Point(2, 237);
            this.paramStandbyPeriod.Name = "paramStandbyPeriod";
            this.paramStandbyPeriod.Parameter = ProjectorCommand.StandbyPeriod;
            this.paramStandbyPeriod.Size = new System.Drawing.Size(275, 34);
            this.paramStandbyPeriod.TabIndex = 34;
            this.paramStandbyPeriod.ValueEnum = 0;
            // 
            // paramStandbyPowerSetup
            // 
            this.paramStandbyPowerSetup.Caption = "Standby Power";
            this.paramStandbyPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPowerSetup.Indent1 = 12;
            this.paramStandbyPowerSetup.Indent2 = 118;
            this.paramStandbyPowerSetup.Indent3 = 248;
            this.paramStandbyPowerSetup.Location = new System.Drawing.Point(2, 209);
            this.paramStandbyPowerSetup.Name = "paramStandbyPowerSetup";
            this.paramStandbyPowerSetup.Parameter = ProjectorCommand.StandbyPower;
            this.paramStandbyPowerSetup.Size = new System.Drawing.Size(275, 28);
            this.paramStandbyPowerSetup.TabIndex = 32;
            this.paramStandbyPowerSetup.ValueEnum = 0;
            // 
            // paramHighAltitude
            // 
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 181);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = ProjectorCommand.Altitude1;
        }

        #endregion
    }
}
