namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    using DRATEREX.Projector;

    public partial class TasksControl
        : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramVertPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.VPinBarrel;
            this.paramVertPinBarrel.Size = new System.Drawing.Size(275, 44);
            this.paramVertPinBarrel.TabIndex = 55;
            this.paramVertPinBarrel.ValueEnum = 0;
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
            this.paramHorzPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.HPinBarrel;
            this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
            this.paramHorzPinBarrel.TabIndex = 7;
            this.paramHorzPinBarrel.ValueEnum = 0;
            this.expandableContainerRotation.Caption = "Rotation";
            this.expandableContainerRotation.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
            this.expandableContainerRotation.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
            this.expandableContainerRotation.Controls.Add(this.paramRotation);
            this.expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerRotation.Enabled = false;
            this.expandableContainerRotation.ExpandedHeight = 88;
            this.expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
            this.expandableContainerRotation.IsExpanded = false;
            this.expandableContainerRotation.Location = new System.Drawing.Point(2, 342);
            this.expandableContainerRotation.Name = "expandableContainerRotation";
            this.expandableContainerRotation.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerRotation.TabIndex = 54;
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
            this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 316);
            this.expandableContainerCornerstone.Name = "expandableContainerCornerstone";
            this.expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerCornerstone.TabIndex = 52;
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
            this.expandableContainerKeystone.Caption = "Keystone";
            this.expandableContainerKeystone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
            this.expandableContainerKeystone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
            this.expandableContainerKeystone.Controls.Add(this.paramKeystoneRotation);
            this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
            this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
            this.expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerKeystone.Enabled = false;
            this.expandableContainerKeystone.ExpandedHeight = 174;
            this.expandableContainerKeystone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
            this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 142);
            this.expandableContainerKeystone.Name = "expandableContainerKeystone";
            this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 174);
            this.expandableContainerKeystone.TabIndex = 48;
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
            this.paramKeystoneRotation.Parameter = DRATEREX.Tools.ProjectorCommand.KeyStoneRotation;
            this.paramKeystoneRotation.Size = new System.Drawing.Size(275, 44);
            this.paramKeystoneRotation.TabIndex = 10;
            this.paramKeystoneRotation.ValueEnum = 0;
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
            this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramVKeystone.TabIndex = 9;
            this.paramVKeystone.ValueEnum = 0;
            this.paramHKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramHKeystone.Caption = "H-Keystone";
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
            this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HKeyStone;
            this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramHKeystone.TabIndex = 8;
            this.paramHKeystone.ValueEnum = 0;
            this.panelWarpSettings.Controls.Add(this.cboWarpMode);
            this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
            this.panelWarpSettings.Controls.Add(this.labelWarpMode);
            this.panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWarpSettings.Location = new System.Drawing.Point(2, 67);
            this.panelWarpSettings.Name = "panelWarpSettings";
            this.panelWarpSettings.Size = new System.Drawing.Size(275, 75);
            this.panelWarpSettings.TabIndex = 53;
            this.cboWarpMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonResetWarp.Location = new System.Drawing.Point(193, 45);
            this.buttonResetWarp.Name = "buttonResetWarp";
            this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
            this.buttonResetWarp.TabIndex = 2;
            this.buttonResetWarp.Text = "Reset Warp";
            this.buttonResetWarp.UseVisualStyleBackColor = true;
            this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
            this.labelWarpMode.AutoSize = true;
            this.labelWarpMode.Location = new System.Drawing.Point(13, 21);
            this.labelWarpMode.Name = "labelWarpMode";
            this.labelWarpMode.Size = new System.Drawing.Size(69, 15);
            this.labelWarpMode.TabIndex = 1;
            this.labelWarpMode.Text = "Warp Mode";
            this.paramCustomWarp.Caption = "Custom Warp";
            this.paramCustomWarp.DisplayNames = new string[] {
        "Off",
        "User 1",
        "User 2"};
            this.paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCustomWarp.Indent1 = 12;
            this.paramCustomWarp.Indent2 = 110;
            this.paramCustomWarp.Indent3 = 0;
            this.paramCustomWarp.Location = new System.Drawing.Point(2, 41);
            this.paramCustomWarp.Name = "paramCustomWarp";
            this.paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 26);
            this.paramCustomWarp.TabIndex = 58;
            this.paramCustomWarp.ValueEnum = 0;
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
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
            this.taskPaneImage.TabIndex = 4;
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.linkSizeAndPosition);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramFreeze);
            this.groupImage.Controls.Add(this.paramDynamicBlack);
            this.groupImage.Controls.Add(this.paramLightOffTimer);
            this.groupImage.Controls.Add(this.paramSmoothPicture);
            this.groupImage.Controls.Add(this.paramPictureMode);
            this.groupImage.Controls.Add(this.headingImagePicture);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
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
            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 597);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.ValueEnum = 0;
            this.linkImageVGASetup.Visible = false;
            this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 573);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.ValueEnum = 0;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            this.linkSizeAndPosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizeAndPosition.Caption = "Adjust Size and Position";
            this.linkSizeAndPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizeAndPosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizeAndPosition.Image")));
            this.linkSizeAndPosition.Indent1 = 17;
            this.linkSizeAndPosition.Indent2 = 0;
            this.linkSizeAndPosition.Location = new System.Drawing.Point(2, 548);
            this.linkSizeAndPosition.Name = "linkSizeAndPosition";
            this.linkSizeAndPosition.Size = new System.Drawing.Size(275, 25);
            this.linkSizeAndPosition.TabIndex = 13;
            this.linkSizeAndPosition.ValueEnum = 0;
            this.linkSizeAndPosition.Visible = false;
            this.linkSizeAndPosition.Clicked += new System.EventHandler(this.linkSizeAndPosition_Clicked);
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 511);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.ValueEnum = 0;
            this.paramFreeze.Caption = "Freeze";
            this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFreeze.Indent1 = 17;
            this.paramFreeze.Indent2 = 0;
            this.paramFreeze.Location = new System.Drawing.Point(2, 473);
            this.paramFreeze.Name = "paramFreeze";
            this.paramFreeze.Parameter = DRATEREX.Tools.ProjectorCommand.Freeze;
            this.paramFreeze.Size = new System.Drawing.Size(275, 38);
            this.paramFreeze.TabIndex = 10;
            this.paramFreeze.ValueEnum = 0;
            this.paramDynamicBlack.Caption = "Dynamic black";
            this.paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDynamicBlack.Indent1 = 17;
            this.paramDynamicBlack.Indent2 = 0;
            this.paramDynamicBlack.Location = new System.Drawing.Point(2, 451);
            this.paramDynamicBlack.Name = "paramDynamicBlack";
            this.paramDynamicBlack.Parameter = DRATEREX.Tools.ProjectorCommand.DynamicBlack;
            this.paramDynamicBlack.Size = new System.Drawing.Size(275, 22);
            this.paramDynamicBlack.TabIndex = 12;
            this.paramDynamicBlack.ValueEnum = 0;
            this.paramLightOffTimer.Caption = "Light Off Timer";
            this.paramLightOffTimer.DisplayNames = new string[] {
        "Disable",
        "0.5s",
        "1s",
        "1.5s",
        "2s",
        "3s",
        "5s"};
            this.paramLightOffTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLightOffTimer.Indent1 = 12;
            this.paramLightOffTimer.Indent2 = 135;
            this.paramLightOffTimer.Indent3 = 245;
            this.paramLightOffTimer.Location = new System.Drawing.Point(2, 413);
            this.paramLightOffTimer.Name = "paramLightOffTimer";
            this.paramLightOffTimer.Parameter = DRATEREX.Tools.ProjectorCommand.LightOffTimer;
            this.paramLightOffTimer.Size = new System.Drawing.Size(275, 38);
            this.paramLightOffTimer.TabIndex = 2;
            this.paramLightOffTimer.ValueEnum = 0;
            this.paramSmoothPicture.Caption = "Smooth picture";
            this.paramSmoothPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSmoothPicture.Indent1 = 12;
            this.paramSmoothPicture.Indent2 = 135;
            this.paramSmoothPicture.Indent3 = 245;
            this.paramSmoothPicture.Location = new System.Drawing.Point(2, 385);
            this.paramSmoothPicture.Name = "paramSmoothPicture";
            this.paramSmoothPicture.Parameter = DRATEREX.Tools.ProjectorCommand.SmoothPicture;
            this.paramSmoothPicture.Size = new System.Drawing.Size(275, 28);
            this.paramSmoothPicture.TabIndex = 14;
            this.paramSmoothPicture.ValueEnum = 0;
            this.paramPictureMode.Caption = "Picture mode";
            this.paramPictureMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPictureMode.Indent1 = 12;
            this.paramPictureMode.Indent2 = 135;
            this.paramPictureMode.Indent3 = 245;
            this.paramPictureMode.Location = new System.Drawing.Point(2, 357);
            this.paramPictureMode.Name = "paramPictureMode";
            this.paramPictureMode.Parameter = DRATEREX.Tools.ProjectorCommand.PictureMode;
            this.paramPictureMode.Size = new System.Drawing.Size(275, 28);
            this.paramPictureMode.TabIndex = 11;
            this.paramPictureMode.ValueEnum = 0;
            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;
            this.headingImagePicture.Location = new System.Drawing.Point(2, 325);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImagePicture.Size = new System.Drawing.Size(275, 32);
            this.headingImagePicture.TabIndex = 9;
            this.headingImagePicture.ValueEnum = 0;
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 224;
            this.paramSaturation.Location = new System.Drawing.Point(2, 278);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(275, 47);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 224;
            this.paramHue.Location = new System.Drawing.Point(2, 240);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(275, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.ValueEnum = 0;
            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 203);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(275, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.ValueEnum = 0;
            this.paramHdr.BackColor = System.Drawing.Color.Transparent;
            this.paramHdr.Caption = "Hdr";
            this.paramHdr.DisplayNames = new string[] {
        "Off",
        "Auto",
        "HDR-PQ400",
        "HDR-PQ500",
        "HDR-PQ1000",
        "HDR-HLG"};
            this.paramHdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHdr.Indent1 = 12;
            this.paramHdr.Indent2 = 135;
            this.paramHdr.Indent3 = 245;
            this.paramHdr.Location = new System.Drawing.Point(2, 159);
            this.paramHdr.Name = "paramHdr";
            this.paramHdr.Parameter = DRATEREX.Tools.ProjectorCommand.Hdr;
            this.paramHdr.Size = new System.Drawing.Size(275, 44);
            this.paramHdr.TabIndex = 2;
            this.paramHdr.ValueEnum = 0;
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.DisplayNames = new string[] {
        "1.0",
        "1.8",
        "2.0",
        "2.2",
        "2.35",
        "2.5",
        "S-Curve",
        "DICOM"};
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;
            this.paramGamma.Location = new System.Drawing.Point(2, 131);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(275, 28);
            this.paramGamma.TabIndex = 2;
            this.paramGamma.ValueEnum = 0;
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 224;
            this.paramContrast.Location = new System.Drawing.Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(275, 47);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 224;
            this.paramBrightness.Location = new System.Drawing.Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(275, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;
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
            this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Enabled = false;
            this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
            this.taskPanePIP.TabIndex = 31;
            this.taskPanePIP.Visible = false;
            this.parameterGroupPIP.AutoScroll = true;
            this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
            this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
            this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
            this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
            this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
            this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
            this.parameterGroupPIP.Name = "parameterGroupPIP";
            this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
            this.parameterGroupPIP.TabIndex = 0;
            this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonPIPSwap.ButtonWidth = 78;
            this.buttonPIPSwap.Caption = "Swap";
            this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPIPSwap.Indent1 = 8;
            this.buttonPIPSwap.Indent2 = 0;
            this.buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
            this.buttonPIPSwap.Name = "buttonPIPSwap";
            this.buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
            this.buttonPIPSwap.TabIndex = 4;
            this.buttonPIPSwap.ValueEnum = 0;
            this.buttonPIPSwap.Visible = false;
            this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.DisplayNames = new string[] {
        "Top Left",
        "Top Right",
        "Bottom Left",
        "Bottom Right",
        "PBP"};
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPPosition.ValueEnum = 0;
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.DisplayNames = new string[] {
        "DisplayPort",
        "HDMI 1",
        "HDMI 2",
        "HDBaseT",
        "3G-SDI"};
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
            this.paramPIPInput.TabIndex = 2;
            this.paramPIPInput.ValueEnum = 0;
            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
            this.paramPIPMode.TabIndex = 1;
            this.paramPIPMode.ValueEnum = 0;
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
            this.headingPIPSettings.TabIndex = 5;
            this.headingPIPSettings.TabStop = false;
            this.headingPIPSettings.ValueEnum = 0;
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(279, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkNetworkSetup);
            this.groupTasks.Controls.Add(this.linkVGASetup);
            this.groupTasks.Controls.Add(this.headingTasksSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkMemoryPresets);
            this.groupTasks.Controls.Add(this.linkPIPMode);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkEdgeBlend);
            this.groupTasks.Controls.Add(this.linkVideoFilters);
            this.groupTasks.Controls.Add(this.linkWarpMode);
            this.groupTasks.Controls.Add(this.linkSizePosition);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(279, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.ValueEnum = 0;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
            this.linkVGASetup.Indent1 = 15;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new System.Drawing.Point(2, 390);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.ValueEnum = 0;
            this.linkVGASetup.Visible = false;
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 359);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(275, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            this.headingTasksSetup.ValueEnum = 0;
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 324);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(275, 35);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkMemoryPresets.Caption = "Memory Presets";
            this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkMemoryPresets.Image")));
            this.linkMemoryPresets.Indent1 = 15;
            this.linkMemoryPresets.Indent2 = 0;
            this.linkMemoryPresets.Location = new System.Drawing.Point(2, 300);
            this.linkMemoryPresets.Name = "linkMemoryPresets";
            this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
            this.linkMemoryPresets.TabIndex = 20;
            this.linkMemoryPresets.ValueEnum = 0;
            this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
            this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
            this.linkPIPMode.Indent1 = 15;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
            this.linkPIPMode.TabIndex = 23;
            this.linkPIPMode.ValueEnum = 0;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 252);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(275, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 228);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(275, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.ValueEnum = 0;
            this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
            this.linkVideoFilters.Indent1 = 15;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.ValueEnum = 0;
            this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
            this.linkWarpMode.Indent1 = 15;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.ValueEnum = 0;
            this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
            this.linkSizePosition.Indent1 = 15;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.ValueEnum = 0;
            this.linkSizePosition.Visible = false;
            this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 108);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(275, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.ValueEnum = 0;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(275, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(275, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.ValueEnum = 0;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(275, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.ValueEnum = 0;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(275, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.ValueEnum = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            this.taskPanePower.Controls.Add(this.groupPower);
            this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePower.Location = new System.Drawing.Point(0, 0);
            this.taskPanePower.Name = "taskPanePower";
            this.taskPanePower.Size = new System.Drawing.Size(279, 822);
            this.taskPanePower.TabIndex = 38;
            this.taskPanePower.Visible = false;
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
            this.paramSchedule1OffDay.Caption = "Off Day";
            this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffDay.Indent1 = 12;
            this.paramSchedule1OffDay.Indent2 = 130;
            this.paramSchedule1OffDay.Location = new System.Drawing.Point(2, 267);
            this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
        }
    }
}
