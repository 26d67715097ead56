using System;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    /// <summary>
    /// Provides access to the local, tasks pane controls.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Initialises the third part of the component.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.parameterHeading6.TabIndex = 0;
            this.parameterHeading6.ValueEnum = 0;
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;
            this.groupNetworkSetup.AutoScroll = true;
            this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
            this.groupNetworkSetup.Controls.Add(this.paramLanAmxControl);
            this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
            this.groupNetworkSetup.Controls.Add(this.paramLanPower);
            this.groupNetworkSetup.Controls.Add(this.paramLanMac);
            this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
            this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
            this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramLanIP);
            this.groupNetworkSetup.Controls.Add(this.paramLanMode);
            this.groupNetworkSetup.Controls.Add(this.headingLanProjectorControl);
            this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.groupNetworkSetup.Name = "groupNetworkSetup";
            this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupNetworkSetup.Size = new System.Drawing.Size(279, 822);
            this.groupNetworkSetup.TabIndex = 0;
            this.groupNetworkSetup.Tag = "";
            this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonApplyLan.ButtonWidth = 98;
            this.buttonApplyLan.Caption = "Apply Settings";
            this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonApplyLan.Indent1 = 8;
            this.buttonApplyLan.Indent2 = 0;
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 280);
            this.buttonApplyLan.Name = "buttonApplyLan";
            this.buttonApplyLan.Size = new System.Drawing.Size(275, 38);
            this.buttonApplyLan.TabIndex = 3;
            this.buttonApplyLan.ValueEnum = 0;
            this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
            this.paramLanAmxControl.Caption = "AMX control";
            this.paramLanAmxControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanAmxControl.Indent1 = 16;
            this.paramLanAmxControl.Indent2 = 0;
            this.paramLanAmxControl.Location = new System.Drawing.Point(2, 258);
            this.paramLanAmxControl.Name = "paramLanAmxControl";
            this.paramLanAmxControl.Parameter = ProjectorCommand.LanAmxControl;
            this.paramLanAmxControl.Size = new System.Drawing.Size(275, 22);
            this.paramLanAmxControl.TabIndex = 7;
            this.paramLanAmxControl.ValueEnum = 0;
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "Enable DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Indent1 = 16;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 236);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(275, 22);
            this.paramLanDHCP.TabIndex = 2;
            this.paramLanDHCP.ValueEnum = 0;
            this.paramLanPower.Caption = "Standby Power";
            this.paramLanPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanPower.Indent1 = 16;
            this.paramLanPower.Indent2 = 0;
            this.paramLanPower.Location = new System.Drawing.Point(2, 214);
            this.paramLanPower.Name = "paramLanPower";
            this.paramLanPower.Parameter = DRATEREX.Tools.ProjectorCommand.LanPower;
            this.paramLanPower.Size = new System.Drawing.Size(275, 22);
            this.paramLanPower.TabIndex = 14;
            this.paramLanPower.ValueEnum = 0;
            this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
            this.paramLanMac.Caption = "Mac";
            this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMac.Indent1 = 12;
            this.paramLanMac.Indent2 = 109;
            this.paramLanMac.Location = new System.Drawing.Point(2, 181);
            this.paramLanMac.MultiLineHeight = 21;
            this.paramLanMac.Name = "paramLanMac";
            this.paramLanMac.Parameter = ProjectorCommand.LanMac;
            this.paramLanMac.ReadOnly = false;
            this.paramLanMac.Size = new System.Drawing.Size(275, 33);
            this.paramLanMac.TabIndex = 11;
            this.paramLanMac.TabStop = false;
            this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanMac.ValueEnum = 0;
            this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDNS.Caption = "DNS";
            this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDNS.Indent1 = 12;
            this.paramLanDNS.Indent2 = 109;
            this.paramLanDNS.Location = new System.Drawing.Point(2, 153);
            this.paramLanDNS.MultiLineHeight = 21;
            this.paramLanDNS.Name = "paramLanDNS";
            this.paramLanDNS.Parameter = ProjectorCommand.LanDNS;
            this.paramLanDNS.ReadOnly = false;
            this.paramLanDNS.Size = new System.Drawing.Size(275, 28);
            this.paramLanDNS.TabIndex = 5;
            this.paramLanDNS.TabStop = false;
            this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanDNS.ValueEnum = 0;
            this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
            this.paramLanGateway.Caption = "Gateway";
            this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanGateway.Indent1 = 12;
            this.paramLanGateway.Indent2 = 109;
            this.paramLanGateway.Location = new System.Drawing.Point(2, 125);
            this.paramLanGateway.MultiLineHeight = 21;
            this.paramLanGateway.Name = "paramLanGateway";
            this.paramLanGateway.Parameter = ProjectorCommand.LanGateway;
            this.paramLanGateway.ReadOnly = false;
            this.paramLanGateway.Size = new System.Drawing.Size(275, 28);
            this.paramLanGateway.TabIndex = 4;
            this.paramLanGateway.TabStop = false;
            this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanGateway.ValueEnum = 0;
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 12;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 97);
            this.paramLanSubnet.MultiLineHeight = 21;
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
            this.paramLanSubnet.ReadOnly = false;
            this.paramLanSubnet.Size = new System.Drawing.Size(275, 28);
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TabStop = false;
            this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanSubnet.ValueEnum = 0;
            this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanIP.Caption = "IP Address";
            this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanIP.Indent1 = 12;
            this.paramLanIP.Indent2 = 109;
            this.paramLanIP.Location = new System.Drawing.Point(2, 69);
            this.paramLanIP.MultiLineHeight = 21;
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = ProjectorCommand.LanIP;
            this.paramLanIP.ReadOnly = false;
            this.paramLanIP.Size = new System.Drawing.Size(275, 28);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanIP.ValueEnum = 0;
            this.paramLanMode.Caption = "Network Mode";
            this.paramLanMode.DisplayNames = new string[] {
        "Control",
        "Service"};
            this.paramLanMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMode.Indent1 = 12;
            this.paramLanMode.Indent2 = 109;
            this.paramLanMode.Indent3 = 0;
            this.paramLanMode.Location = new System.Drawing.Point(2, 41);
            this.paramLanMode.Name = "paramLanMode";
            this.paramLanMode.Parameter = ProjectorCommand.NetworkMode;
            this.paramLanMode.Size = new System.Drawing.Size(275, 28);
            this.paramLanMode.TabIndex = 13;
            this.paramLanMode.ValueEnum = 0;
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
            this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPPosition.ValueEnum = 0;
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.DisplayNames = new string[] {
        "HDMI 1",
        "HDMI 2",
        "RGB (VGA)",
        "Component",
        "DisplayPort",
        "HDBaseT",
        "3G-SDI"};
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
            this.paramPIPInput.TabIndex = 2;
            this.paramPIPInput.ValueEnum = 0;
            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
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
            // 
            // taskPaneWarp
            // 
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            this.taskPaneWarp.Name = "taskPaneWarp";
            this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
            this.taskPaneWarp.TabIndex = 15;
            this.groupWarp.AutoScroll = true;
            this.groupWarp.Controls.Add(this.expandableContainerArc);
            this.groupWarp.Controls.Add(this.expandableContainerPincushion);
            this.groupWarp.Controls.Add(this.expandableContainerRotation);
            this.groupWarp.Controls.Add(this.expandableContainerCornerstone);
            this.groupWarp.Controls.Add(this.expandableContainerKeystone);
            this.groupWarp.Controls.Add(this.panelWarpSettings);
            this.groupWarp.Controls.Add(this.paramCustomWarp);
            this.groupWarp.Controls.Add(this.headingWarpMode);
            this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarp.Location = new System.Drawing.Point(0, 0);
            this.groupWarp.Name = "groupWarp";
            this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupWarp.Size = new System.Drawing.Size(279, 822);
            this.groupWarp.TabIndex = 0;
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
            this.expandableContainerArc.Location = new System.Drawing.Point(2, 246);
            this.expandableContainerArc.Name = "expandableContainerArc";
            this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerArc.TabIndex = 59;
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
            this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 220);
            this.expandableContainerPincushion.Name = "expandableContainerPincushion";
            this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerPincushion.TabIndex = 55;
            this.paramVertPinBarrel.Caption = "Vertical pin barrel";
            this.paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVertPinBarrel.Indent1 = 12;
            this.paramVertPinBarrel.Indent2 = 17;
            this.paramVertPinBarrel.Indent3 = 222;
            this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
            this.paramVertPinBarrel.Name = "paramVertPinBarrel";
            this.paramVertPinBarrel.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.paramVertPinBarrel.Parameter = ProjectorCommand.VPinBarrel;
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
            this.paramHorzPinBarrel.Parameter = ProjectorCommand.HPinBarrel;
            this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
            this.paramHorzPinBarrel.TabIndex = 7;
            this.paramHorzPinBarrel.ValueEnum = 0;
            this.expandableContainerRotation.Caption = "Rotation";
            this.expandableContainerRotation.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
            this.expandableContainerRotation.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
            this.expandableContainerRotation.Controls.Add(this.paramRotation);
            this.expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerRotation.Enabled = false;
            this.expandableContainerRotation.ExpandedHeight = 89;
            this.expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
            this.expandableContainerRotation.IsExpanded = false;
            this.expandableContainerRotation.Location = new System.Drawing.Point(2, 194);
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
            this.paramRotation.Parameter = ProjectorCommand.Rotation;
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
            this.expandableContainerCornerstone.ExpandedHeight = 405;
            this.expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
            this.expandableContainerCornerstone.IsExpanded = false;
            this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 168);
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
            this.param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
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
            this.param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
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
            this.param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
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
            this.param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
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
            this.param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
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
            this.param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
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
            this.param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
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
            this.param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
            this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerULX.TabIndex = 22;
            this.param4CornerULX.ValueEnum = 0;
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
            this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 142);
            this.expandableContainerKeystone.Name = "expandableContainerKeystone";
            this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerKeystone.TabIndex = 48;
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
            this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramVKeystone.TabIndex = 9;
            this.paramVKeystone.ValueEnum = 0;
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
            this.paramHKeystone.Parameter = ProjectorCommand.HKeyStone;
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
            this.cboWarpMode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)  | AnchorStyles.Right)));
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
            this.buttonResetWarp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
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
            this.paramCustomWarp.Parameter = ProjectorCommand.WarpCustomMode;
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
            this.paramOSDMessageBox.Caption = "Show messages";
            this.paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMessageBox.Indent1 = 17;
            this.paramOSDMessageBox.Indent2 = 0;
            this.paramOSDMessageBox.Location = new System.Drawing.Point(2, 178);
            this.paramOSDMessageBox.Name = "paramOSDMessageBox";
            this.paramOSDMessageBox.Parameter = ProjectorCommand.OSDMessageBox;
            this.paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
            this.paramOSDMessageBox.TabIndex = 3;
            this.paramOSDMessageBox.ValueEnum = 0;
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
            this.paramOSDTimer.Parameter = ProjectorCommand.OSDTimer;
            this.paramOSDTimer.Size = new System.Drawing.Size(275, 41);
            this.paramOSDTimer.TabIndex = 2;
            this.paramOSDTimer.ValueEnum = 0;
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
            this.paramOSDTransparency.Parameter = ProjectorCommand.OSDTransparency;
            this.paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
            this.paramOSDTransparency.TabIndex = 1;
            this.paramOSDTransparency.ValueEnum = 0;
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
            this.paramOSDMenuPos.Parameter = ProjectorCommand.OSDMenuPos;
            this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
            this.paramOSDMenuPos.TabIndex = 0;
            this.paramOSDMenuPos.ValueEnum = 0;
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
            // taskPaneHome
            // 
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
        }
    }
}
