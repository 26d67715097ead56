namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    using System;

    partial class TasksControl
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramArcRight.TabIndex = 11;
            this.paramArcRight.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramArcLeft.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramArcBottom.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramArcTop.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // expandableContainerPincushion
            // 
            this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
            this.expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
            this.expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
            this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelRotation);
            this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneV);
            this.expandableContainerPincushion.Controls.Add(this.paramPinBarrelKeystoneH);
            this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
            this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
            this.expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerPincushion.Enabled = false;
            this.expandableContainerPincushion.ExpandedHeight = 258;
            this.expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
            this.expandableContainerPincushion.IsExpanded = false;
            this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 220);
            this.expandableContainerPincushion.Name = "expandableContainerPincushion";
            this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerPincushion.TabIndex = 55;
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
            this.paramPinBarrelRotation.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelRotation;
            this.paramPinBarrelRotation.Size = new System.Drawing.Size(275, 44);
            this.paramPinBarrelRotation.TabIndex = 58;
            this.paramPinBarrelRotation.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramPinBarrelKeystoneV.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneV;
            this.paramPinBarrelKeystoneV.Size = new System.Drawing.Size(275, 44);
            this.paramPinBarrelKeystoneV.TabIndex = 57;
            this.paramPinBarrelKeystoneV.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramPinBarrelKeystoneH.Parameter = DRATEREX.Tools.ProjectorCommand.PinBarrelKeystoneH;
            this.paramPinBarrelKeystoneH.Size = new System.Drawing.Size(275, 44);
            this.paramPinBarrelKeystoneH.TabIndex = 56;
            this.paramPinBarrelKeystoneH.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramVertPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.VPinBarrel;
            this.paramVertPinBarrel.Size = new System.Drawing.Size(275, 44);
            this.paramVertPinBarrel.TabIndex = 55;
            this.paramVertPinBarrel.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramHorzPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.HPinBarrel;
            this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
            this.paramHorzPinBarrel.TabIndex = 7;
            this.paramHorzPinBarrel.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
            this.paramRotation.Size = new System.Drawing.Size(275, 44);
            this.paramRotation.TabIndex = 6;
            this.paramRotation.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
            this.param4CornerLRY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLRY.TabIndex = 29;
            this.param4CornerLRY.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerLRX.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerLLY.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerLLX.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerURY.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerURX.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerULY.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.param4CornerULX.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // expandableContainerKeystone
            // 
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
            this.expandableContainerKeystone.IsExpanded = false;
            this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 142);
            this.expandableContainerKeystone.Name = "expandableContainerKeystone";
            this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerKeystone.TabIndex = 48;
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
            this.paramKeystoneRotation.Parameter = DRATEREX.Tools.ProjectorCommand.KeyStoneRotation;
            this.paramKeystoneRotation.Size = new System.Drawing.Size(275, 44);
            this.paramKeystoneRotation.TabIndex = 10;
            this.paramKeystoneRotation.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramVKeystone.TabIndex = 9;
            this.paramVKeystone.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HKeyStone;
            this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramHKeystone.TabIndex = 8;
            this.paramHKeystone.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // panelWarpSettings
            // 
            this.panelWarpSettings.Controls.Add(this.cboWarpMode);
            this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
            this.panelWarpSettings.Controls.Add(this.labelWarpMode);
            this.panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWarpSettings.Location = new System.Drawing.Point(2, 67);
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
            // paramCustomWarp
            // 
            this.paramCustomWarp.Caption = "Custom Warp";
            this.paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCustomWarp.Indent1 = 12;
            this.paramCustomWarp.Indent2 = 110;
            this.paramCustomWarp.Indent3 = 0;
            this.paramCustomWarp.Location = new System.Drawing.Point(2, 41);
            this.paramCustomWarp.Name = "paramCustomWarp";
            this.paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 26);
            this.paramCustomWarp.TabIndex = 58;
            this.paramCustomWarp.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.headingWarpMode.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.linkGeometryWarp.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.linkGeometryBlanking.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.linkGeometrySizePos.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.parameterHeading1.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.buttonResetDigitalZoom.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalScan;
            this.paramDigitalScan.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalScan.TabIndex = 16;
            this.paramDigitalScan.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalPan;
            this.paramDigitalPan.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalPan.TabIndex = 15;
            this.paramDigitalPan.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new System.Drawing.Size(275, 40);
            this.paramDigitalZoom.TabIndex = 14;
            this.paramDigitalZoom.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.headingDigitalZoom.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramOverscan
            // 
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new System.Drawing.Point(2, 68);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(275, 35);
            this.paramOverscan.TabIndex = 12;
            this.paramOverscan.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(275, 27);
            this.paramAspectRatio.TabIndex = 0;
            this.paramAspectRatio.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.headingGeometryGeneral.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInformation.TabIndex = 11;
            // 
            // groupInformation
            // 
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.linkErrorInformation);
            this.groupInformation.Controls.Add(this.linkThermalInformation);
            this.groupInformation.Controls.Add(this.linkSystemInformation);
            this.groupInformation.Controls.Add(this.parameterHeading10);
            this.groupInformation.Controls.Add(this.paramPixelClock);
            this.groupInformation.Controls.Add(this.paramVRefresh);
            this.groupInformation.Controls.Add(this.paramHRefresh);
            this.groupInformation.Controls.Add(this.paramSignalInfo);
            this.groupInformation.Controls.Add(this.headingSignalFormat);
            this.groupInformation.Controls.Add(this.paramSoftVersion);
            this.groupInformation.Controls.Add(this.paramTotalHours);
            this.groupInformation.Controls.Add(this.paramActiveSource);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(279, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // linkErrorInformation
            // 
            this.linkErrorInformation.Caption = "Error Information";
            this.linkErrorInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkErrorInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkErrorInformation.Image")));
            this.linkErrorInformation.Indent1 = 15;
            this.linkErrorInformation.Indent2 = 0;
            this.linkErrorInformation.Location = new System.Drawing.Point(2, 414);
            this.linkErrorInformation.Name = "linkErrorInformation";
            this.linkErrorInformation.Size = new System.Drawing.Size(275, 25);
            this.linkErrorInformation.TabIndex = 30;
            this.linkErrorInformation.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            this.linkErrorInformation.Clicked += new System.EventHandler(this.linkErrorInformation_Clicked);
            // 
            // linkThermalInformation
            // 
            this.linkThermalInformation.Caption = "Thermal Information";
            this.linkThermalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkThermalInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkThermalInformation.Image")));
            this.linkThermalInformation.Indent1 = 15;
            this.linkThermalInformation.Indent2 = 0;
            this.linkThermalInformation.Location = new System.Drawing.Point(2, 389);
            this.linkThermalInformation.Name = "linkThermalInformation";
            this.linkThermalInformation.Size = new System.Drawing.Size(275, 25);
            this.linkThermalInformation.TabIndex = 28;
            this.linkThermalInformation.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            this.linkThermalInformation.Clicked += new System.EventHandler(this.linkThermalInformation_Clicked);
            // 
            // linkSystemInformation
            // 
            this.linkSystemInformation.Caption = "System Information";
            this.linkSystemInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSystemInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkSystemInformation.Image")));
            this.linkSystemInformation.Indent1 = 15;
            this.linkSystemInformation.Indent2 = 0;
            this.linkSystemInformation.Location = new System.Drawing.Point(2, 364);
            this.linkSystemInformation.Name = "linkSystemInformation";
            this.linkSystemInformation.Size = new System.Drawing.Size(275, 25);
            this.linkSystemInformation.TabIndex = 27;
            this.linkSystemInformation.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            this.linkSystemInformation.Clicked += new System.EventHandler(this.linkSystemInformation_Clicked);
            // 
            // parameterHeading10
            // 
            this.parameterHeading10.Caption = "Further Information";
            this.parameterHeading10.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading10.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading10.Image")));
            this.parameterHeading10.Indent1 = 3;
            this.parameterHeading10.Indent2 = 0;
            this.parameterHeading10.Location = new System.Drawing.Point(2, 332);
            this.parameterHeading10.Name = "parameterHeading10";
            this.parameterHeading10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading10.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading10.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading10.TabIndex = 26;
            this.parameterHeading10.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramPixelClock
            // 
            this.paramPixelClock.BackColor = System.Drawing.Color.Transparent;
            this.paramPixelClock.Caption = "Pixel Clock";
            this.paramPixelClock.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPixelClock.Indent1 = 12;
            this.paramPixelClock.Indent2 = 109;
            this.paramPixelClock.Location = new System.Drawing.Point(2, 297);
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = DRATEREX.Tools.ProjectorCommand.PixelClock;
            this.paramPixelClock.Size = new System.Drawing.Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPixelClock.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramVRefresh
            // 
            this.paramVRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new System.Drawing.Point(2, 270);
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.VRefresh;
            this.paramVRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVRefresh.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramHRefresh
            // 
            this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new System.Drawing.Point(2, 243);
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.HRefresh;
            this.paramHRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHRefresh.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramSignalInfo
            // 
            this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 216);
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new System.Drawing.Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSignalInfo.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // headingSignalFormat
            // 
            this.headingSignalFormat.BackColor = System.Drawing.Color.Transparent;
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSignalFormat.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSignalFormat.Image = ((System.Drawing.Image)(resources.GetObject("headingSignalFormat.Image")));
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new System.Drawing.Point(2, 184);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSignalFormat.Size = new System.Drawing.Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new System.Drawing.Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramTotalHours
            // 
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramActiveSource
            // 
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramActiveSource.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramLaserStatus.Name = "paramLaserStatus";
            this.paramLaserStatus.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
            this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
            this.paramLaserStatus.TabIndex = 12;
            this.paramLaserStatus.TabStop = false;
            this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserStatus.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
            this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
            this.paramLaserHours.TabIndex = 3;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserHours.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.headingLamp1.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.paramConstantBrightness.TabIndex = 13;
            this.paramConstantBrightness.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramLaserPower
            // 
            this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserPower.Caption = "Laser power";
            this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPower.Enabled = false;
            this.paramLaserPower.Indent1 = 12;
            this.paramLaserPower.Indent2 = 17;
            this.paramLaserPower.Indent3 = 225;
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
            this.paramLaserPower.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // paramLaserMode
            // 
            this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserMode.Caption = "Power mode";
            this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserMode.Indent1 = 12;
            this.paramLaserMode.Indent2 = 109;
            this.paramLaserMode.Indent3 = 248;
            this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
            this.paramLaserMode.Name = "paramLaserMode";
            this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LaserMode;
            this.paramLaserMode.Size = new System.Drawing.Size(275, 35);
            this.paramLaserMode.TabIndex = 0;
            this.paramLaserMode.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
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
            this.headingLampMode.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(279, 822);
            this.groupColor.TabIndex = 0;
            // 
            // linkColorLiftsAndGains
            // 
            this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
            this.linkColorLiftsAndGains.TabIndex = 28;
            this.linkColorLiftsAndGains.ValueEnum = DRATEREX.Projector.DP_Param.ProjParamValueEnum.DEC;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
        }
    }
}
