#pragma warning disable IDE1006 // "Benennungsstile"-Verstoß (Regelverstoß)
namespace DRATEREX.Projector.Model.MVision24000WU
{
    partial class TasksControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            // 
            // expandableContainerRotation
            // 
            expandableContainerRotation.TabIndex = 54;
            // 
            // paramRotation
            // 
            paramRotation.BackColor = System.Drawing.Color.Transparent;
            paramRotation.Caption = "Angle";
            paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
            paramRotation.Indent1 = 12;
            paramRotation.Indent2 = 17;
            paramRotation.Indent3 = 222;
            paramRotation.Location = new System.Drawing.Point(0, 26);
            paramRotation.Name = "paramRotation";
            paramRotation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
            paramRotation.Size = new System.Drawing.Size(275, 44);
            paramRotation.TabIndex = 6;
            paramRotation.ValueEnum = 0;
            // 
            // expandableContainerCornerstone
            // 
            expandableContainerCornerstone.Caption = "Cornerstone";
            expandableContainerCornerstone.CaptionImage = (System.Drawing.Image)resources.GetObject("expandableContainerCornerstone.CaptionImage");
            expandableContainerCornerstone.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerCornerstone.CollapseImage");
            expandableContainerCornerstone.Controls.Add(param4CornerLRY);
            expandableContainerCornerstone.Controls.Add(param4CornerLRX);
            expandableContainerCornerstone.Controls.Add(param4CornerLLY);
            expandableContainerCornerstone.Controls.Add(param4CornerLLX);
            expandableContainerCornerstone.Controls.Add(param4CornerURY);
            expandableContainerCornerstone.Controls.Add(param4CornerURX);
            expandableContainerCornerstone.Controls.Add(param4CornerULY);
            expandableContainerCornerstone.Controls.Add(param4CornerULX);
            expandableContainerCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerCornerstone.Enabled = false;
            expandableContainerCornerstone.ExpandedHeight = 405;
            expandableContainerCornerstone.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerCornerstone.ExpandImage");
            expandableContainerCornerstone.IsExpanded = false;
            expandableContainerCornerstone.Location = new System.Drawing.Point(2, 327);
            expandableContainerCornerstone.Name = "expandableContainerCornerstone";
            expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
            expandableContainerCornerstone.TabIndex = 52;
            // 
            // param4CornerLRY
            // 
            param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRY.Caption = "Low-Right Y";
            param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLRY.Indent1 = 12;
            param4CornerLRY.Indent2 = 17;
            param4CornerLRY.Indent3 = 216;
            param4CornerLRY.Location = new System.Drawing.Point(0, 334);
            param4CornerLRY.Name = "param4CornerLRY";
            param4CornerLRY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLRY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
            param4CornerLRY.Size = new System.Drawing.Size(275, 44);
            param4CornerLRY.TabIndex = 29;
            param4CornerLRY.ValueEnum = 0;
            // 
            // param4CornerLRX
            // 
            param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRX.Caption = "Low-Right X";
            param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLRX.Indent1 = 12;
            param4CornerLRX.Indent2 = 17;
            param4CornerLRX.Indent3 = 216;
            param4CornerLRX.Location = new System.Drawing.Point(0, 290);
            param4CornerLRX.Name = "param4CornerLRX";
            param4CornerLRX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLRX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
            param4CornerLRX.Size = new System.Drawing.Size(275, 44);
            param4CornerLRX.TabIndex = 28;
            param4CornerLRX.ValueEnum = 0;
            // 
            // param4CornerLLY
            // 
            param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLY.Caption = "Low-Left Y";
            param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLLY.Indent1 = 12;
            param4CornerLLY.Indent2 = 17;
            param4CornerLLY.Indent3 = 216;
            param4CornerLLY.Location = new System.Drawing.Point(0, 246);
            param4CornerLLY.Name = "param4CornerLLY";
            param4CornerLLY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLLY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
            param4CornerLLY.Size = new System.Drawing.Size(275, 44);
            param4CornerLLY.TabIndex = 27;
            param4CornerLLY.ValueEnum = 0;
            // 
            // param4CornerLLX
            // 
            param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLX.Caption = "Low-Left X";
            param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLLX.Indent1 = 12;
            param4CornerLLX.Indent2 = 17;
            param4CornerLLX.Indent3 = 216;
            param4CornerLLX.Location = new System.Drawing.Point(0, 202);
            param4CornerLLX.Name = "param4CornerLLX";
            param4CornerLLX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerLLX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
            param4CornerLLX.Size = new System.Drawing.Size(275, 44);
            param4CornerLLX.TabIndex = 26;
            param4CornerLLX.ValueEnum = 0;
            // 
            // param4CornerURY
            // 
            param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURY.Indent1 = 12;
            param4CornerURY.Indent2 = 17;
            param4CornerURY.Indent3 = 216;
            param4CornerURY.Location = new System.Drawing.Point(0, 158);
            param4CornerURY.Name = "param4CornerURY";
            param4CornerURY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerURY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
            param4CornerURY.Size = new System.Drawing.Size(275, 44);
            param4CornerURY.TabIndex = 25;
            param4CornerURY.ValueEnum = 0;
            // 
            // param4CornerURX
            // 
            param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURX.Indent1 = 12;
            param4CornerURX.Indent2 = 17;
            param4CornerURX.Indent3 = 216;
            param4CornerURX.Location = new System.Drawing.Point(0, 114);
            param4CornerURX.Name = "param4CornerURX";
            param4CornerURX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerURX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
            param4CornerURX.Size = new System.Drawing.Size(275, 44);
            param4CornerURX.TabIndex = 24;
            param4CornerURX.ValueEnum = 0;
            // 
            // param4CornerULY
            // 
            param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULY.Indent1 = 12;
            param4CornerULY.Indent2 = 17;
            param4CornerULY.Indent3 = 216;
            param4CornerULY.Location = new System.Drawing.Point(0, 70);
            param4CornerULY.Name = "param4CornerULY";
            param4CornerULY.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerULY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
            param4CornerULY.Size = new System.Drawing.Size(275, 44);
            param4CornerULY.TabIndex = 23;
            param4CornerULY.ValueEnum = 0;
            // 
            // param4CornerULX
            // 
            param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULX.Indent1 = 12;
            param4CornerULX.Indent2 = 17;
            param4CornerULX.Indent3 = 216;
            param4CornerULX.Location = new System.Drawing.Point(0, 26);
            param4CornerULX.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            param4CornerULX.Name = "param4CornerULX";
            param4CornerULX.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            param4CornerULX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
            param4CornerULX.Size = new System.Drawing.Size(275, 44);
            param4CornerULX.TabIndex = 22;
            param4CornerULX.ValueEnum = 0;
            // 
            // expandableContainerKeystone
            // 
            expandableContainerKeystone.Caption = "Keystone";
            expandableContainerKeystone.CaptionImage = (System.Drawing.Image)resources.GetObject("expandableContainerKeystone.CaptionImage");
            expandableContainerKeystone.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerKeystone.CollapseImage");
            expandableContainerKeystone.Controls.Add(paramVKeystone);
            expandableContainerKeystone.Controls.Add(paramHKeystone);
            expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerKeystone.Enabled = false;
            expandableContainerKeystone.ExpandedHeight = 139;
            expandableContainerKeystone.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerKeystone.ExpandImage");
            expandableContainerKeystone.IsExpanded = false;
            expandableContainerKeystone.Location = new System.Drawing.Point(2, 301);
            expandableContainerKeystone.Name = "expandableContainerKeystone";
            expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
            expandableContainerKeystone.TabIndex = 48;
            // 
            // paramVKeystone
            // 
            paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            paramVKeystone.Caption = "V-Keystone";
            paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            paramVKeystone.Indent1 = 12;
            paramVKeystone.Indent2 = 17;
            paramVKeystone.Indent3 = 222;
            paramVKeystone.Location = new System.Drawing.Point(0, 70);
            paramVKeystone.Name = "paramVKeystone";
            paramVKeystone.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramVKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VertKeystone;
            paramVKeystone.Size = new System.Drawing.Size(275, 44);
            paramVKeystone.TabIndex = 9;
            paramVKeystone.ValueEnum = 0;
            // 
            // paramHKeystone
            // 
            paramHKeystone.BackColor = System.Drawing.Color.Transparent;
            paramHKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            paramHKeystone.Indent1 = 12;
            paramHKeystone.Indent2 = 17;
            paramHKeystone.Indent3 = 222;
            paramHKeystone.Location = new System.Drawing.Point(0, 26);
            paramHKeystone.Name = "paramHKeystone";
            paramHKeystone.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramHKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HorzKeystone;
            paramHKeystone.Size = new System.Drawing.Size(275, 44);
            paramHKeystone.TabIndex = 8;
            paramHKeystone.ValueEnum = 0;
            // 
            // paramSliderWarpV
            // 
            paramSliderWarpV.Caption = "Vertical";
            paramSliderWarpV.Dock = System.Windows.Forms.DockStyle.Top;
            paramSliderWarpV.Indent1 = 12;
            paramSliderWarpV.Indent2 = 17;
            paramSliderWarpV.Indent3 = 225;
            paramSliderWarpV.Location = new System.Drawing.Point(2, 246);
            paramSliderWarpV.Name = "paramSliderWarpV";
            paramSliderWarpV.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramSliderWarpV.Parameter = DRATEREX.Tools.ProjectorCommand.WarpVFilter;
            paramSliderWarpV.Size = new System.Drawing.Size(275, 55);
            paramSliderWarpV.TabIndex = 65;
            paramSliderWarpV.ValueEnum = 0;
            // 
            // paramSliderWarpH
            // 
            paramSliderWarpH.Caption = "Horizontal";
            paramSliderWarpH.Dock = System.Windows.Forms.DockStyle.Top;
            paramSliderWarpH.Indent1 = 12;
            paramSliderWarpH.Indent2 = 17;
            paramSliderWarpH.Indent3 = 225;
            paramSliderWarpH.Location = new System.Drawing.Point(2, 206);
            paramSliderWarpH.Name = "paramSliderWarpH";
            paramSliderWarpH.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramSliderWarpH.Parameter = DRATEREX.Tools.ProjectorCommand.WarpHFilter;
            paramSliderWarpH.Size = new System.Drawing.Size(275, 40);
            paramSliderWarpH.TabIndex = 64;
            paramSliderWarpH.ValueEnum = 0;
            // 
            // paramWarpFilter
            // 
            paramWarpFilter.BackColor = System.Drawing.Color.Transparent;
            paramWarpFilter.Caption = "Filter";
            paramWarpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            paramWarpFilter.Indent1 = 12;
            paramWarpFilter.Indent2 = 122;
            paramWarpFilter.Indent3 = 248;
            paramWarpFilter.Location = new System.Drawing.Point(2, 169);
            paramWarpFilter.Name = "paramWarpFilter";
            paramWarpFilter.Parameter = DRATEREX.Tools.ProjectorCommand.WarpFilter;
            paramWarpFilter.Size = new System.Drawing.Size(275, 37);
            paramWarpFilter.TabIndex = 63;
            paramWarpFilter.ValueEnum = 0;
            // 
            // parameterHeading13
            // 
            parameterHeading13.BackColor = System.Drawing.Color.Transparent;
            parameterHeading13.Caption = "Warp Filter";
            parameterHeading13.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading13.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading13.Image = (System.Drawing.Image)resources.GetObject("parameterHeading13.Image");
            parameterHeading13.Indent1 = 3;
            parameterHeading13.Indent2 = 0;
            parameterHeading13.Location = new System.Drawing.Point(2, 137);
            parameterHeading13.Name = "parameterHeading13";
            parameterHeading13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading13.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading13.Size = new System.Drawing.Size(275, 32);
            parameterHeading13.TabIndex = 62;
            parameterHeading13.TabStop = false;
            parameterHeading13.ValueEnum = 0;
            // 
            // paramCustomWarp
            // 
            paramCustomWarp.Caption = "Custom Warp";
            paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
            paramCustomWarp.Indent1 = 12;
            paramCustomWarp.Indent2 = 110;
            paramCustomWarp.Indent3 = 0;
            paramCustomWarp.Location = new System.Drawing.Point(2, 101);
            paramCustomWarp.Name = "paramCustomWarp";
            paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
            paramCustomWarp.Size = new System.Drawing.Size(275, 36);
            paramCustomWarp.TabIndex = 66;
            paramCustomWarp.ValueEnum = 0;
            // 
            // panelWarpSettings
            // 
            panelWarpSettings.Controls.Add(cboWarpMode);
            panelWarpSettings.Controls.Add(buttonResetWarp);
            panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            panelWarpSettings.Location = new System.Drawing.Point(2, 41);
            panelWarpSettings.Name = "panelWarpSettings";
            panelWarpSettings.Size = new System.Drawing.Size(275, 60);
            panelWarpSettings.TabIndex = 53;
            // 
            // buttonResetWarp
            // 
            buttonResetWarp.Location = new System.Drawing.Point(193, 31);
            buttonResetWarp.Name = "buttonResetWarp";
            buttonResetWarp.Size = new System.Drawing.Size(75, 23);
            buttonResetWarp.TabIndex = 2;
            buttonResetWarp.Text = "Reset Warp";
            buttonResetWarp.UseVisualStyleBackColor = true;
            buttonResetWarp.Click += buttonResetWarp_Clicked;
            // 
            // cboWarpMode
            // 
            cboWarpMode.Caption = "Active Warp";
            cboWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            cboWarpMode.Indent1 = 12;
            cboWarpMode.Indent2 = 110;
            cboWarpMode.Indent3 = 0;
            cboWarpMode.Location = new System.Drawing.Point(0, 0);
            cboWarpMode.Name = "cboWarpMode";
            cboWarpMode.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveWarp;
            cboWarpMode.Size = new System.Drawing.Size(275, 26);
            cboWarpMode.TabIndex = 67;
            cboWarpMode.ValueEnum = 0;
            cboWarpMode.ValueChanged += cboWarpMode_ValueChanged;
            // 
            // headingWarpMode
            // 
            headingWarpMode.BackColor = System.Drawing.Color.Transparent;
            headingWarpMode.Caption = "Warp Settings";
            headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingWarpMode.Image = (System.Drawing.Image)resources.GetObject("headingWarpMode.Image");
            headingWarpMode.Indent1 = 3;
            headingWarpMode.Indent2 = 0;
            headingWarpMode.Location = new System.Drawing.Point(2, 9);
            headingWarpMode.Name = "headingWarpMode";
            headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingWarpMode.Size = new System.Drawing.Size(275, 32);
            headingWarpMode.TabIndex = 39;
            headingWarpMode.TabStop = false;
            headingWarpMode.ValueEnum = 0;
            // 
            // taskPaneGeometry
            // 
            taskPaneGeometry.Controls.Add(groupGeometry);
            taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            taskPaneGeometry.Name = "taskPaneGeometry";
            taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
            taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            groupGeometry.AutoScroll = true;
            groupGeometry.Controls.Add(linkGeometryWarp);
            groupGeometry.Controls.Add(linkGeometryBlanking);
            groupGeometry.Controls.Add(linkGeometrySizePos);
            groupGeometry.Controls.Add(parameterHeading1);
            groupGeometry.Controls.Add(buttonResetDigitalZoom);
            groupGeometry.Controls.Add(paramDigitalScan);
            groupGeometry.Controls.Add(paramDigitalPan);
            groupGeometry.Controls.Add(paramDigitalZoom);
            groupGeometry.Controls.Add(headingDigitalZoom);
            groupGeometry.Controls.Add(paramOverscan);
            groupGeometry.Controls.Add(paramAspectRatio);
            groupGeometry.Controls.Add(headingGeometryGeneral);
            groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            groupGeometry.Location = new System.Drawing.Point(0, 0);
            groupGeometry.Name = "groupGeometry";
            groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupGeometry.Size = new System.Drawing.Size(279, 822);
            groupGeometry.TabIndex = 0;
            // 
            // linkGeometryWarp
            // 
            linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
            linkGeometryWarp.Caption = "Warp Settings";
            linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometryWarp.Image = (System.Drawing.Image)resources.GetObject("linkGeometryWarp.Image");
            linkGeometryWarp.Indent1 = 17;
            linkGeometryWarp.Indent2 = 0;
            linkGeometryWarp.Location = new System.Drawing.Point(2, 361);
            linkGeometryWarp.Name = "linkGeometryWarp";
            linkGeometryWarp.Size = new System.Drawing.Size(275, 25);
            linkGeometryWarp.TabIndex = 4;
            linkGeometryWarp.ValueEnum = 0;
            linkGeometryWarp.Clicked += linkGeometryWarp_Clicked;
            // 
            // linkGeometryBlanking
            // 
            linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            linkGeometryBlanking.Caption = "Adjust Blanking";
            linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometryBlanking.Image = (System.Drawing.Image)resources.GetObject("linkGeometryBlanking.Image");
            linkGeometryBlanking.Indent1 = 17;
            linkGeometryBlanking.Indent2 = 0;
            linkGeometryBlanking.Location = new System.Drawing.Point(2, 336);
            linkGeometryBlanking.Name = "linkGeometryBlanking";
            linkGeometryBlanking.Size = new System.Drawing.Size(275, 25);
            linkGeometryBlanking.TabIndex = 3;
            linkGeometryBlanking.ValueEnum = 0;
            linkGeometryBlanking.Clicked += linkGeometryBlanking_Clicked;
            // 
            // linkGeometrySizePos
            // 
            linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            linkGeometrySizePos.Caption = "Adjust Size and Position";
            linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometrySizePos.Image = (System.Drawing.Image)resources.GetObject("linkGeometrySizePos.Image");
            linkGeometrySizePos.Indent1 = 17;
            linkGeometrySizePos.Indent2 = 0;
            linkGeometrySizePos.Location = new System.Drawing.Point(2, 311);
            linkGeometrySizePos.Name = "linkGeometrySizePos";
            linkGeometrySizePos.Size = new System.Drawing.Size(275, 25);
            linkGeometrySizePos.TabIndex = 2;
            linkGeometrySizePos.ValueEnum = 0;
            linkGeometrySizePos.Visible = false;
            linkGeometrySizePos.Clicked += linkGeometrySizePos_Clicked;
            // 
            // parameterHeading1
            // 
            parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            parameterHeading1.Caption = "Further Settings";
            parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading1.Image = (System.Drawing.Image)resources.GetObject("parameterHeading1.Image");
            parameterHeading1.Indent1 = 3;
            parameterHeading1.Indent2 = 0;
            parameterHeading1.Location = new System.Drawing.Point(2, 285);
            parameterHeading1.Name = "parameterHeading1";
            parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading1.Size = new System.Drawing.Size(275, 26);
            parameterHeading1.TabIndex = 9;
            parameterHeading1.TabStop = false;
            parameterHeading1.ValueEnum = 0;
            // 
            // buttonResetDigitalZoom
            // 
            buttonResetDigitalZoom.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonResetDigitalZoom.ButtonWidth = 80;
            buttonResetDigitalZoom.Caption = "Reset";
            buttonResetDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            buttonResetDigitalZoom.Indent1 = 8;
            buttonResetDigitalZoom.Indent2 = 0;
            buttonResetDigitalZoom.Location = new System.Drawing.Point(2, 255);
            buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            buttonResetDigitalZoom.Size = new System.Drawing.Size(275, 30);
            buttonResetDigitalZoom.TabIndex = 18;
            buttonResetDigitalZoom.ValueEnum = 0;
            buttonResetDigitalZoom.Clicked += buttonResetDigitalZoom_Click;
            // 
            // paramDigitalScan
            // 
            paramDigitalScan.Caption = "Scan";
            paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
            paramDigitalScan.Indent1 = 12;
            paramDigitalScan.Indent2 = 17;
            paramDigitalScan.Indent3 = 225;
            paramDigitalScan.Location = new System.Drawing.Point(2, 215);
            paramDigitalScan.Name = "paramDigitalScan";
            paramDigitalScan.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomScan;
            paramDigitalScan.Size = new System.Drawing.Size(275, 40);
            paramDigitalScan.TabIndex = 16;
            paramDigitalScan.ValueEnum = 0;
            // 
            // paramDigitalPan
            // 
            paramDigitalPan.Caption = "Pan";
            paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
            paramDigitalPan.Indent1 = 12;
            paramDigitalPan.Indent2 = 17;
            paramDigitalPan.Indent3 = 225;
            paramDigitalPan.Location = new System.Drawing.Point(2, 175);
            paramDigitalPan.Name = "paramDigitalPan";
            paramDigitalPan.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomPan;
            paramDigitalPan.Size = new System.Drawing.Size(275, 40);
            paramDigitalPan.TabIndex = 15;
            paramDigitalPan.ValueEnum = 0;
            // 
            // paramDigitalZoom
            // 
            paramDigitalZoom.Caption = "Zoom";
            paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            paramDigitalZoom.Indent1 = 12;
            paramDigitalZoom.Indent2 = 17;
            paramDigitalZoom.Indent3 = 225;
            paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
            paramDigitalZoom.Name = "paramDigitalZoom";
            paramDigitalZoom.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
            paramDigitalZoom.Size = new System.Drawing.Size(275, 40);
            paramDigitalZoom.TabIndex = 14;
            paramDigitalZoom.ValueEnum = 0;
            // 
            // headingDigitalZoom
            // 
            headingDigitalZoom.Caption = "Digital Zoom";
            headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            headingDigitalZoom.Image = (System.Drawing.Image)resources.GetObject("headingDigitalZoom.Image");
            headingDigitalZoom.Indent1 = 3;
            headingDigitalZoom.Indent2 = 0;
            headingDigitalZoom.Location = new System.Drawing.Point(2, 103);
            headingDigitalZoom.Name = "headingDigitalZoom";
            headingDigitalZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDigitalZoom.Size = new System.Drawing.Size(275, 32);
            headingDigitalZoom.TabIndex = 13;
            headingDigitalZoom.ValueEnum = 0;
            // 
            // paramOverscan
            // 
            paramOverscan.BackColor = System.Drawing.Color.Transparent;
            paramOverscan.Caption = "Overscan";
            paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            paramOverscan.Indent1 = 12;
            paramOverscan.Indent2 = 122;
            paramOverscan.Indent3 = 248;
            paramOverscan.Location = new System.Drawing.Point(2, 68);
            paramOverscan.Name = "paramOverscan";
            paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
            paramOverscan.Size = new System.Drawing.Size(275, 35);
            paramOverscan.TabIndex = 12;
            paramOverscan.ValueEnum = 0;
            // 
            // paramAspectRatio
            // 
            paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            paramAspectRatio.DisplayNames = new string[] { "5:4", "4:3", "16:10", "16:9", "1.88", "2.35", "TheaterScope", "Source", "Unscaled" };
            paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            paramAspectRatio.Indent1 = 12;
            paramAspectRatio.Indent2 = 122;
            paramAspectRatio.Indent3 = 248;
            paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            paramAspectRatio.Name = "paramAspectRatio";
            paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            paramAspectRatio.Size = new System.Drawing.Size(275, 27);
            paramAspectRatio.TabIndex = 0;
            paramAspectRatio.ValueEnum = 0;
            // 
            // headingGeometryGeneral
            // 
            headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            headingGeometryGeneral.Caption = "General Settings";
            headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingGeometryGeneral.Image = (System.Drawing.Image)resources.GetObject("headingGeometryGeneral.Image");
            headingGeometryGeneral.Indent1 = 3;
            headingGeometryGeneral.Indent2 = 0;
            headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            headingGeometryGeneral.Name = "headingGeometryGeneral";
            headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
            headingGeometryGeneral.TabIndex = 0;
            headingGeometryGeneral.TabStop = false;
            headingGeometryGeneral.ValueEnum = 0;
            // 
            // taskPanePower
            // 
            taskPanePower.Controls.Add(groupPower);
            taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPanePower.Location = new System.Drawing.Point(0, 0);
            taskPanePower.Name = "taskPanePower";
            taskPanePower.Size = new System.Drawing.Size(279, 822);
            taskPanePower.TabIndex = 38;
            taskPanePower.Visible = false;
            // 
            // groupPower
            // 
            groupPower.AutoScroll = true;
            groupPower.Controls.Add(paramSchedule2OffTime);
            groupPower.Controls.Add(paramSchedule2OffDay);
            groupPower.Controls.Add(paramSchedule2OnTime);
            groupPower.Controls.Add(paramSchedule2OnDay);
            groupPower.Controls.Add(headingPowerSchedule2);
            groupPower.Controls.Add(paramSchedule1OffTime);
            groupPower.Controls.Add(paramSchedule1OffDay);
            groupPower.Controls.Add(paramSchedule1OnTime);
            groupPower.Controls.Add(paramSchedule1OnDay);
            groupPower.Controls.Add(headingPowerSchedule1);
            groupPower.Controls.Add(paramSchedulePower);
            groupPower.Controls.Add(headingPowerSchedule);
            groupPower.Controls.Add(paramAutoPowerOff);
            groupPower.Controls.Add(paramAutoPowerOn);
            groupPower.Controls.Add(headingPower);
            groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPower.Location = new System.Drawing.Point(0, 0);
            groupPower.Name = "groupPower";
            groupPower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupPower.Size = new System.Drawing.Size(279, 822);
            groupPower.TabIndex = 0;
            // 
            // paramSchedule2OffTime
            // 
            paramSchedule2OffTime.Caption = "Off Time";
            paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OffTime.Indent1 = 12;
            paramSchedule2OffTime.Indent2 = 130;
            paramSchedule2OffTime.Location = new System.Drawing.Point(2, 472);
            paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            paramSchedule2OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffTime;
            paramSchedule2OffTime.Size = new System.Drawing.Size(275, 27);
            paramSchedule2OffTime.TabIndex = 28;
            paramSchedule2OffTime.ValueEnum = 0;
            // 
            // paramSchedule2OffDay
            // 
            paramSchedule2OffDay.Caption = "Off Day";
            paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OffDay.Indent1 = 12;
            paramSchedule2OffDay.Indent2 = 130;
            paramSchedule2OffDay.Location = new System.Drawing.Point(2, 435);
            paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            paramSchedule2OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffDay;
            paramSchedule2OffDay.Size = new System.Drawing.Size(275, 37);
            paramSchedule2OffDay.TabIndex = 32;
            paramSchedule2OffDay.ValueEnum = 0;
            // 
            // paramSchedule2OnTime
            // 
            paramSchedule2OnTime.Caption = "On Time";
            paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OnTime.Indent1 = 12;
            paramSchedule2OnTime.Indent2 = 130;
            paramSchedule2OnTime.Location = new System.Drawing.Point(2, 408);
            paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            paramSchedule2OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnTime;
            paramSchedule2OnTime.Size = new System.Drawing.Size(275, 27);
            paramSchedule2OnTime.TabIndex = 27;
            paramSchedule2OnTime.ValueEnum = 0;
            // 
            // paramSchedule2OnDay
            // 
            paramSchedule2OnDay.Caption = "On Day";
            paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OnDay.Indent1 = 12;
            paramSchedule2OnDay.Indent2 = 130;
            paramSchedule2OnDay.Location = new System.Drawing.Point(2, 371);
            paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            paramSchedule2OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnDay;
            paramSchedule2OnDay.Size = new System.Drawing.Size(275, 37);
            paramSchedule2OnDay.TabIndex = 31;
            paramSchedule2OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule2
            // 
            headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule2.Caption = "Power Schedule 2";
            headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPowerSchedule2.Image = (System.Drawing.Image)resources.GetObject("headingPowerSchedule2.Image");
            headingPowerSchedule2.Indent1 = 3;
            headingPowerSchedule2.Indent2 = 0;
            headingPowerSchedule2.Location = new System.Drawing.Point(2, 339);
            headingPowerSchedule2.Name = "headingPowerSchedule2";
            headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule2.Size = new System.Drawing.Size(275, 32);
            headingPowerSchedule2.TabIndex = 23;
            headingPowerSchedule2.ValueEnum = 0;
            // 
            // paramSchedule1OffTime
            // 
            paramSchedule1OffTime.Caption = "Off Time";
            paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OffTime.Indent1 = 12;
            paramSchedule1OffTime.Indent2 = 130;
            paramSchedule1OffTime.Location = new System.Drawing.Point(2, 304);
            paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            paramSchedule1OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffTime;
            paramSchedule1OffTime.Size = new System.Drawing.Size(275, 35);
            paramSchedule1OffTime.TabIndex = 26;
            paramSchedule1OffTime.ValueEnum = 0;
            // 
            // paramSchedule1OffDay
            // 
            paramSchedule1OffDay.Caption = "Off Day";
            paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OffDay.Indent1 = 12;
            paramSchedule1OffDay.Indent2 = 130;
            paramSchedule1OffDay.Location = new System.Drawing.Point(2, 267);
            paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            paramSchedule1OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffDay;
            paramSchedule1OffDay.Size = new System.Drawing.Size(275, 37);
            paramSchedule1OffDay.TabIndex = 30;
            paramSchedule1OffDay.ValueEnum = 0;
            // 
            // paramSchedule1OnTime
            // 
            paramSchedule1OnTime.Caption = "On Time";
            paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OnTime.Indent1 = 12;
            paramSchedule1OnTime.Indent2 = 130;
            paramSchedule1OnTime.Location = new System.Drawing.Point(2, 240);
            paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            paramSchedule1OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnTime;
            paramSchedule1OnTime.Size = new System.Drawing.Size(275, 27);
            paramSchedule1OnTime.TabIndex = 25;
            paramSchedule1OnTime.ValueEnum = 0;
            // 
            // paramSchedule1OnDay
            // 
            paramSchedule1OnDay.Caption = "On Day";
            paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OnDay.Indent1 = 12;
            paramSchedule1OnDay.Indent2 = 130;
            paramSchedule1OnDay.Location = new System.Drawing.Point(2, 203);
            paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            paramSchedule1OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnDay;
            paramSchedule1OnDay.Size = new System.Drawing.Size(275, 37);
            paramSchedule1OnDay.TabIndex = 29;
            paramSchedule1OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule1
            // 
            headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule1.Caption = "Power Schedule 1";
            headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPowerSchedule1.Image = (System.Drawing.Image)resources.GetObject("headingPowerSchedule1.Image");
            headingPowerSchedule1.Indent1 = 3;
            headingPowerSchedule1.Indent2 = 0;
            headingPowerSchedule1.Location = new System.Drawing.Point(2, 171);
            headingPowerSchedule1.Name = "headingPowerSchedule1";
            headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule1.Size = new System.Drawing.Size(275, 32);
            headingPowerSchedule1.TabIndex = 22;
            headingPowerSchedule1.ValueEnum = 0;
            // 
            // paramSchedulePower
            // 
            paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
            paramSchedulePower.Caption = "Enable Power Scheduling";
            paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedulePower.Indent1 = 17;
            paramSchedulePower.Indent2 = 0;
            paramSchedulePower.Location = new System.Drawing.Point(2, 135);
            paramSchedulePower.Name = "paramSchedulePower";
            paramSchedulePower.Parameter = DRATEREX.Tools.ProjectorCommand.SchedulePower;
            paramSchedulePower.Size = new System.Drawing.Size(275, 36);
            paramSchedulePower.TabIndex = 34;
            paramSchedulePower.ValueEnum = 0;
            // 
            // headingPowerSchedule
            // 
            headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule.Caption = "Scheduling";
            headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPowerSchedule.Image = (System.Drawing.Image)resources.GetObject("headingPowerSchedule.Image");
            headingPowerSchedule.Indent1 = 3;
            headingPowerSchedule.Indent2 = 0;
            headingPowerSchedule.Location = new System.Drawing.Point(2, 103);
            headingPowerSchedule.Name = "headingPowerSchedule";
            headingPowerSchedule.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule.Size = new System.Drawing.Size(275, 32);
            headingPowerSchedule.TabIndex = 21;
            headingPowerSchedule.ValueEnum = 0;
            // 
            // paramAutoPowerOff
            // 
            paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            paramAutoPowerOff.Caption = "Auto power Off";
            paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            paramAutoPowerOff.Indent1 = 17;
            paramAutoPowerOff.Indent2 = 0;
            paramAutoPowerOff.Location = new System.Drawing.Point(2, 67);
            paramAutoPowerOff.Name = "paramAutoPowerOff";
            paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
            paramAutoPowerOff.Size = new System.Drawing.Size(275, 36);
            paramAutoPowerOff.TabIndex = 19;
            paramAutoPowerOff.ValueEnum = 0;
            // 
            // paramAutoPowerOn
            // 
            paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            paramAutoPowerOn.Caption = "Auto power On";
            paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            paramAutoPowerOn.Indent1 = 17;
            paramAutoPowerOn.Indent2 = 0;
            paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
            paramAutoPowerOn.Name = "paramAutoPowerOn";
            paramAutoPowerOn.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
            paramAutoPowerOn.Size = new System.Drawing.Size(275, 26);
            paramAutoPowerOn.TabIndex = 18;
            paramAutoPowerOn.ValueEnum = 0;
            // 
            // headingPower
            // 
            headingPower.BackColor = System.Drawing.Color.Transparent;
            headingPower.Caption = "Power";
            headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPower.Image = (System.Drawing.Image)resources.GetObject("headingPower.Image");
            headingPower.Indent1 = 3;
            headingPower.Indent2 = 0;
            headingPower.Location = new System.Drawing.Point(2, 9);
            headingPower.Name = "headingPower";
            headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPower.Size = new System.Drawing.Size(275, 32);
            headingPower.TabIndex = 20;
            headingPower.ValueEnum = 0;
            // 
            // taskPaneEB
            // 
            taskPaneEB.Controls.Add(groupEB);
            taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEB.Location = new System.Drawing.Point(0, 0);
            taskPaneEB.Name = "taskPaneEB";
            taskPaneEB.Size = new System.Drawing.Size(279, 822);
            taskPaneEB.TabIndex = 15;
            // 
            // groupEB
            // 
            groupEB.AutoScroll = true;
            groupEB.Controls.Add(expandableContainerEBGamma);
            groupEB.Controls.Add(expandableContainerEBStart);
            groupEB.Controls.Add(expandableContainerEBBLURGB);
            groupEB.Controls.Add(expandableContainerEBBLU);
            groupEB.Controls.Add(expandableContainerEBWidth);
            groupEB.Controls.Add(buttonEBReset);
            groupEB.Controls.Add(paramEBAlignPattern);
            groupEB.Controls.Add(paramEBStatus);
            groupEB.Controls.Add(headingEBSettings);
            groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEB.Location = new System.Drawing.Point(0, 0);
            groupEB.Name = "groupEB";
            groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEB.Size = new System.Drawing.Size(279, 822);
            groupEB.TabIndex = 0;
            // 
            // expandableContainerEBGamma
            // 
            expandableContainerEBGamma.Caption = "Gamma Adjustment";
            expandableContainerEBGamma.CaptionImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBGamma.CaptionImage");
            expandableContainerEBGamma.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBGamma.CollapseImage");
            expandableContainerEBGamma.Controls.Add(paramEBBLUGammaAdjust);
            expandableContainerEBGamma.Controls.Add(paramEBGammaAdjust);
            expandableContainerEBGamma.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerEBGamma.ExpandedHeight = 129;
            expandableContainerEBGamma.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBGamma.ExpandImage");
            expandableContainerEBGamma.IsExpanded = false;
            expandableContainerEBGamma.Location = new System.Drawing.Point(2, 423);
            expandableContainerEBGamma.Name = "expandableContainerEBGamma";
            expandableContainerEBGamma.Size = new System.Drawing.Size(275, 26);
            expandableContainerEBGamma.TabIndex = 55;
            expandableContainerEBGamma.Visible = false;
            // 
            // paramEBBLUGammaAdjust
            // 
            paramEBBLUGammaAdjust.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUGammaAdjust.Caption = "BLU Gamma Adjust";
            paramEBBLUGammaAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUGammaAdjust.Indent1 = 12;
            paramEBBLUGammaAdjust.Indent2 = 17;
            paramEBBLUGammaAdjust.Indent3 = 220;
            paramEBBLUGammaAdjust.LargeChange = 10;
            paramEBBLUGammaAdjust.Location = new System.Drawing.Point(0, 69);
            paramEBBLUGammaAdjust.Name = "paramEBBLUGammaAdjust";
            paramEBBLUGammaAdjust.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUGammaAdjust.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUGammaAdjust.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUGammaAdjust;
            paramEBBLUGammaAdjust.Size = new System.Drawing.Size(275, 43);
            paramEBBLUGammaAdjust.TabIndex = 17;
            paramEBBLUGammaAdjust.ValueEnum = 0;
            // 
            // paramEBGammaAdjust
            // 
            paramEBGammaAdjust.BackColor = System.Drawing.Color.Transparent;
            paramEBGammaAdjust.Caption = "Gamma Adjust";
            paramEBGammaAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBGammaAdjust.Indent1 = 12;
            paramEBGammaAdjust.Indent2 = 17;
            paramEBGammaAdjust.Indent3 = 220;
            paramEBGammaAdjust.LargeChange = 10;
            paramEBGammaAdjust.Location = new System.Drawing.Point(0, 26);
            paramEBGammaAdjust.Name = "paramEBGammaAdjust";
            paramEBGammaAdjust.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBGammaAdjust.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBGammaAdjust.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendGammaAdjust;
            paramEBGammaAdjust.Size = new System.Drawing.Size(275, 43);
            paramEBGammaAdjust.TabIndex = 16;
            paramEBGammaAdjust.ValueEnum = 0;
            // 
            // expandableContainerEBStart
            // 
            expandableContainerEBStart.Caption = "Blend Start Position";
            expandableContainerEBStart.CaptionImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBStart.CaptionImage");
            expandableContainerEBStart.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBStart.CollapseImage");
            expandableContainerEBStart.Controls.Add(paramEBStartR);
            expandableContainerEBStart.Controls.Add(paramEBStartL);
            expandableContainerEBStart.Controls.Add(paramEBStartB);
            expandableContainerEBStart.Controls.Add(paramEBStartT);
            expandableContainerEBStart.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerEBStart.ExpandedHeight = 211;
            expandableContainerEBStart.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBStart.ExpandImage");
            expandableContainerEBStart.IsExpanded = false;
            expandableContainerEBStart.Location = new System.Drawing.Point(2, 397);
            expandableContainerEBStart.Name = "expandableContainerEBStart";
            expandableContainerEBStart.Size = new System.Drawing.Size(275, 26);
            expandableContainerEBStart.TabIndex = 53;
            // 
            // paramEBStartR
            // 
            paramEBStartR.BackColor = System.Drawing.Color.Transparent;
            paramEBStartR.Caption = "Right";
            paramEBStartR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBStartR.Indent1 = 12;
            paramEBStartR.Indent2 = 17;
            paramEBStartR.Indent3 = 220;
            paramEBStartR.LargeChange = 10;
            paramEBStartR.Location = new System.Drawing.Point(0, 155);
            paramEBStartR.Name = "paramEBStartR";
            paramEBStartR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBStartR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBStartR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRightStart;
            paramEBStartR.Size = new System.Drawing.Size(275, 43);
            paramEBStartR.TabIndex = 19;
            paramEBStartR.ValueEnum = 0;
            // 
            // paramEBStartL
            // 
            paramEBStartL.BackColor = System.Drawing.Color.Transparent;
            paramEBStartL.Caption = "Left";
            paramEBStartL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBStartL.Indent1 = 12;
            paramEBStartL.Indent2 = 17;
            paramEBStartL.Indent3 = 220;
            paramEBStartL.LargeChange = 10;
            paramEBStartL.Location = new System.Drawing.Point(0, 112);
            paramEBStartL.Name = "paramEBStartL";
            paramEBStartL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBStartL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBStartL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeftStart;
            paramEBStartL.Size = new System.Drawing.Size(275, 43);
            paramEBStartL.TabIndex = 18;
            paramEBStartL.ValueEnum = 0;
            // 
            // paramEBStartB
            // 
            paramEBStartB.BackColor = System.Drawing.Color.Transparent;
            paramEBStartB.Caption = "Bottom";
            paramEBStartB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBStartB.Indent1 = 12;
            paramEBStartB.Indent2 = 17;
            paramEBStartB.Indent3 = 220;
            paramEBStartB.LargeChange = 10;
            paramEBStartB.Location = new System.Drawing.Point(0, 69);
            paramEBStartB.Name = "paramEBStartB";
            paramEBStartB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBStartB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBStartB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottomStart;
            paramEBStartB.Size = new System.Drawing.Size(275, 43);
            paramEBStartB.TabIndex = 17;
            paramEBStartB.ValueEnum = 0;
            // 
            // paramEBStartT
            // 
            paramEBStartT.BackColor = System.Drawing.Color.Transparent;
            paramEBStartT.Caption = "Top";
            paramEBStartT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBStartT.Indent1 = 12;
            paramEBStartT.Indent2 = 17;
            paramEBStartT.Indent3 = 220;
            paramEBStartT.LargeChange = 10;
            paramEBStartT.Location = new System.Drawing.Point(0, 26);
            paramEBStartT.Name = "paramEBStartT";
            paramEBStartT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBStartT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBStartT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTopStart;
            paramEBStartT.Size = new System.Drawing.Size(275, 43);
            paramEBStartT.TabIndex = 16;
            paramEBStartT.ValueEnum = 0;
            // 
            // expandableContainerEBBLURGB
            // 
            expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            expandableContainerEBBLURGB.CaptionImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBBLURGB.CaptionImage");
            expandableContainerEBBLURGB.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBBLURGB.CollapseImage");
            expandableContainerEBBLURGB.Controls.Add(paramEBBLUAll);
            expandableContainerEBBLURGB.Controls.Add(paramEBBLUBlue);
            expandableContainerEBBLURGB.Controls.Add(paramEBBLUGreen);
            expandableContainerEBBLURGB.Controls.Add(paramEBBLURed);
            expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerEBBLURGB.ExpandedHeight = 211;
            expandableContainerEBBLURGB.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBBLURGB.ExpandImage");
            expandableContainerEBBLURGB.IsExpanded = false;
            expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 371);
            expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
            expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
            expandableContainerEBBLURGB.TabIndex = 52;
            // 
            // paramEBBLUAll
            // 
            paramEBBLUAll.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUAll.Caption = "All";
            paramEBBLUAll.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUAll.Indent1 = 12;
            paramEBBLUAll.Indent2 = 17;
            paramEBBLUAll.Indent3 = 220;
            paramEBBLUAll.Location = new System.Drawing.Point(0, 155);
            paramEBBLUAll.Name = "paramEBBLUAll";
            paramEBBLUAll.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUAll.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUAll.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUAll;
            paramEBBLUAll.Size = new System.Drawing.Size(275, 43);
            paramEBBLUAll.TabIndex = 18;
            paramEBBLUAll.ValueEnum = 0;
            paramEBBLUAll.ValueChanged += paramEBBLUAll_ValueChanged;
            // 
            // paramEBBLUBlue
            // 
            paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBlue.Caption = "Blue";
            paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBlue.Indent1 = 12;
            paramEBBLUBlue.Indent2 = 17;
            paramEBBLUBlue.Indent3 = 220;
            paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
            paramEBBLUBlue.Name = "paramEBBLUBlue";
            paramEBBLUBlue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUBlue.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBlue;
            paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
            paramEBBLUBlue.TabIndex = 14;
            paramEBBLUBlue.ValueEnum = 0;
            // 
            // paramEBBLUGreen
            // 
            paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUGreen.Caption = "Green";
            paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUGreen.Indent1 = 12;
            paramEBBLUGreen.Indent2 = 17;
            paramEBBLUGreen.Indent3 = 220;
            paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
            paramEBBLUGreen.Name = "paramEBBLUGreen";
            paramEBBLUGreen.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUGreen.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUGreen;
            paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
            paramEBBLUGreen.TabIndex = 16;
            paramEBBLUGreen.ValueEnum = 0;
            // 
            // paramEBBLURed
            // 
            paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURed.Caption = "Red";
            paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURed.Indent1 = 12;
            paramEBBLURed.Indent2 = 17;
            paramEBBLURed.Indent3 = 220;
            paramEBBLURed.Location = new System.Drawing.Point(0, 26);
            paramEBBLURed.Name = "paramEBBLURed";
            paramEBBLURed.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLURed.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURed;
            paramEBBLURed.Size = new System.Drawing.Size(275, 43);
            paramEBBLURed.TabIndex = 15;
            paramEBBLURed.ValueEnum = 0;
            // 
            // expandableContainerEBBLU
            // 
            expandableContainerEBBLU.Caption = "Black Level Uplift Area";
            expandableContainerEBBLU.CaptionImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBBLU.CaptionImage");
            expandableContainerEBBLU.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBBLU.CollapseImage");
            expandableContainerEBBLU.Controls.Add(paramEBBLUR);
            expandableContainerEBBLU.Controls.Add(paramEBBLUL);
            expandableContainerEBBLU.Controls.Add(paramEBBLUB);
            expandableContainerEBBLU.Controls.Add(paramEBBLUT);
            expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerEBBLU.ExpandedHeight = 217;
            expandableContainerEBBLU.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBBLU.ExpandImage");
            expandableContainerEBBLU.IsExpanded = false;
            expandableContainerEBBLU.Location = new System.Drawing.Point(2, 345);
            expandableContainerEBBLU.Name = "expandableContainerEBBLU";
            expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
            expandableContainerEBBLU.TabIndex = 51;
            // 
            // paramEBBLUR
            // 
            paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUR.Caption = "Right";
            paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUR.Indent1 = 12;
            paramEBBLUR.Indent2 = 17;
            paramEBBLUR.Indent3 = 220;
            paramEBBLUR.LargeChange = 4;
            paramEBBLUR.Location = new System.Drawing.Point(0, 155);
            paramEBBLUR.Name = "paramEBBLUR";
            paramEBBLUR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURight;
            paramEBBLUR.Size = new System.Drawing.Size(275, 43);
            paramEBBLUR.TabIndex = 9;
            paramEBBLUR.ValueEnum = 0;
            // 
            // paramEBBLUL
            // 
            paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUL.Caption = "Left";
            paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUL.Indent1 = 12;
            paramEBBLUL.Indent2 = 17;
            paramEBBLUL.Indent3 = 220;
            paramEBBLUL.LargeChange = 4;
            paramEBBLUL.Location = new System.Drawing.Point(0, 112);
            paramEBBLUL.Name = "paramEBBLUL";
            paramEBBLUL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLULeft;
            paramEBBLUL.Size = new System.Drawing.Size(275, 43);
            paramEBBLUL.TabIndex = 8;
            paramEBBLUL.ValueEnum = 0;
            // 
            // paramEBBLUB
            // 
            paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUB.Caption = "Bottom";
            paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUB.Indent1 = 12;
            paramEBBLUB.Indent2 = 17;
            paramEBBLUB.Indent3 = 220;
            paramEBBLUB.LargeChange = 2;
            paramEBBLUB.Location = new System.Drawing.Point(0, 69);
            paramEBBLUB.Name = "paramEBBLUB";
            paramEBBLUB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom;
            paramEBBLUB.Size = new System.Drawing.Size(275, 43);
            paramEBBLUB.TabIndex = 7;
            paramEBBLUB.ValueEnum = 0;
            // 
            // paramEBBLUT
            // 
            paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUT.Caption = "Top";
            paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUT.Indent1 = 12;
            paramEBBLUT.Indent2 = 17;
            paramEBBLUT.Indent3 = 220;
            paramEBBLUT.LargeChange = 2;
            paramEBBLUT.Location = new System.Drawing.Point(0, 26);
            paramEBBLUT.Name = "paramEBBLUT";
            paramEBBLUT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop;
            paramEBBLUT.Size = new System.Drawing.Size(275, 43);
            paramEBBLUT.TabIndex = 6;
            paramEBBLUT.ValueEnum = 0;
            // 
            // expandableContainerEBWidth
            // 
            expandableContainerEBWidth.Caption = "Blend Width";
            expandableContainerEBWidth.CaptionImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBWidth.CaptionImage");
            expandableContainerEBWidth.CollapseImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBWidth.CollapseImage");
        }
    }
}
