using System;
using DRATEREX.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramOSDMenuPos.DisplayNames = new string[]{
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
            this.paramOSDMenuPos.Parameter = (ProjectorCommand.OSDMenuPos);
            this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
            this.paramOSDMenuPos.TabIndex = 0;
            this.paramOSDMenuPos.ValueEnum = 0;
            // 
            // paramOSDLanguage
            // 
            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.DisplayNames = new string[]{
        "English",
        "French",
        "Spanish",
        "German",
        "Portuguese",
        "Simplified Chinese",
        "Traditional Chinese",
        "Japanese",
        "Korean"};
            this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDLanguage.Indent1 = 12;
            this.paramOSDLanguage.Indent2 = 130;
            this.paramOSDLanguage.Indent3 = 248;
            this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = (ProjectorCommand.OSDLanguage);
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
            // taskPaneNetworkSetup
            // 
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            this.groupNetworkSetup.AutoScroll = true;
            this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
            this.groupNetworkSetup.Controls.Add(this.paramLanAmxControl);
            this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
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
            // 
            // buttonApplyLan
            // 
            this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonApplyLan.ButtonWidth = 98;
            this.buttonApplyLan.Caption = "Apply Settings";
            this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonApplyLan.Indent1 = 8;
            this.buttonApplyLan.Indent2 = 0;
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 253);
            this.buttonApplyLan.Name = "buttonApplyLan";
            this.buttonApplyLan.Size = new System.Drawing.Size(275, 38);
            this.buttonApplyLan.TabIndex = 3;
            this.buttonApplyLan.ValueEnum = 0;
            this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
            // 
            // paramLanAmxControl
            // 
            this.paramLanAmxControl.Caption = "AMX control";
            this.paramLanAmxControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanAmxControl.Indent1 = 16;
            this.paramLanAmxControl.Indent2 = 0;
            this.paramLanAmxControl.Location = new System.Drawing.Point(2, 231);
            this.paramLanAmxControl.Name = "paramLanAmxControl";
            this.paramLanAmxControl.Parameter = (ProjectorCommand.LanAmxControl);
            this.paramLanAmxControl.Size = new System.Drawing.Size(275, 22);
            this.paramLanAmxControl.TabIndex = 7;
            this.paramLanAmxControl.ValueEnum = 0;
            // 
            // paramLanDHCP
            // 
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "Enable DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Indent1 = 16;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 209);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = (ProjectorCommand.LanDHCP);
            this.paramLanDHCP.Size = new System.Drawing.Size(275, 22);
            this.paramLanDHCP.TabIndex = 2;
            this.paramLanDHCP.ValueEnum = 0;
            // 
            // paramLanMac
            // 
            this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
            this.paramLanMac.Caption = "Mac";
            this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMac.Indent1 = 12;
            this.paramLanMac.Indent2 = 109;
            this.paramLanMac.Location = new System.Drawing.Point(2, 181);
            this.paramLanMac.MultiLineHeight = 21;
            this.paramLanMac.Name = "paramLanMac";
            this.paramLanMac.Parameter = (ProjectorCommand.LanMac);
            this.paramLanMac.ReadOnly = false;
            this.paramLanMac.Size = new System.Drawing.Size(275, 28);
            this.paramLanMac.TabIndex = 11;
            this.paramLanMac.TabStop = false;
            this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanMac.ValueEnum = 0;
            // 
            // paramLanDNS
            // 
            this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDNS.Caption = "DNS";
            this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDNS.Indent1 = 12;
            this.paramLanDNS.Indent2 = 109;
            this.paramLanDNS.Location = new System.Drawing.Point(2, 153);
            this.paramLanDNS.MultiLineHeight = 21;
            this.paramLanDNS.Name = "paramLanDNS";
            this.paramLanDNS.Parameter = (ProjectorCommand.LanDNS);
            this.paramLanDNS.ReadOnly = false;
            this.paramLanDNS.Size = new System.Drawing.Size(275, 28);
            this.paramLanDNS.TabIndex = 5;
            this.paramLanDNS.TabStop = false;
            this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanDNS.ValueEnum = 0;
            // 
            // paramLanGateway
            // 
            this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
            this.paramLanGateway.Caption = "Gateway";
            this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanGateway.Indent1 = 12;
            this.paramLanGateway.Indent2 = 109;
            this.paramLanGateway.Location = new System.Drawing.Point(2, 125);
            this.paramLanGateway.MultiLineHeight = 21;
            this.paramLanGateway.Name = "paramLanGateway";
            this.paramLanGateway.Parameter = (ProjectorCommand.LanGateway);
            this.paramLanGateway.ReadOnly = false;
            this.paramLanGateway.Size = new System.Drawing.Size(275, 28);
            this.paramLanGateway.TabIndex = 4;
            this.paramLanGateway.TabStop = false;
            this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanGateway.ValueEnum = 0;
            // 
            // paramLanSubnet
            // 
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 12;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 97);
            this.paramLanSubnet.MultiLineHeight = 21;
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = (ProjectorCommand.LanSubnet);
            this.paramLanSubnet.ReadOnly = false;
            this.paramLanSubnet.Size = new System.Drawing.Size(275, 28);
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TabStop = false;
            this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanSubnet.ValueEnum = 0;
            // 
            // paramLanIP
            // 
            this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanIP.Caption = "IP Address";
            this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanIP.Indent1 = 12;
            this.paramLanIP.Indent2 = 109;
            this.paramLanIP.Location = new System.Drawing.Point(2, 69);
            this.paramLanIP.MultiLineHeight = 21;
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = (ProjectorCommand.LanIP);
            this.paramLanIP.ReadOnly = false;
            this.paramLanIP.Size = new System.Drawing.Size(275, 28);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanIP.ValueEnum = 0;
            // 
            // paramLanMode
            // 
            this.paramLanMode.Caption = "Network Mode";
            this.paramLanMode.DisplayNames = new string[]{
        "Control",
        "Service"};
            this.paramLanMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMode.Indent1 = 12;
            this.paramLanMode.Indent2 = 109;
            this.paramLanMode.Indent3 = 0;
            this.paramLanMode.Location = new System.Drawing.Point(2, 41);
            this.paramLanMode.Name = "paramLanMode";
            this.paramLanMode.Parameter = (ProjectorCommand.LanMode);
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
            this.paramLaserStatus.Parameter = (ProjectorCommand.LaserHours);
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
            this.paramLaserHours.Parameter = (ProjectorCommand.LaserHours);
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
            this.paramConstantBrightness.Parameter = (ProjectorCommand.ConstantBrightness);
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
            this.paramLaserPower.Indent3 = 225;
            this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = new decimal(new int[]{
            1,
            0,
            0,
            0});
            this.paramLaserPower.Parameter = (ProjectorCommand.LaserPower);
            this.paramLaserPower.Size = new System.Drawing.Size(275, 42);
            this.paramLaserPower.TabIndex = 1;
            this.paramLaserPower.ValueEnum = 0;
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
            this.paramLaserMode.Parameter = (ProjectorCommand.LaserMode);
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
            // taskPaneMaskSetup
            // 
            this.taskPaneMaskSetup.Controls.Add(this.groupMaskSetup);
            this.taskPaneMaskSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneMaskSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneMaskSetup.Name = "taskPaneMaskSetup";
            this.taskPaneMaskSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneMaskSetup.TabIndex = 43;
            this.taskPaneMaskSetup.Visible = false;
            // 
            // groupMaskSetup
            // 
            this.groupMaskSetup.AutoScroll = true;
            this.groupMaskSetup.Controls.Add(this.paramCustomMask);
            this.groupMaskSetup.Controls.Add(this.paramMaskLayouts);
            this.groupMaskSetup.Controls.Add(this.headingMaskSetup);
            this.groupMaskSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMaskSetup.Location = new System.Drawing.Point(0, 0);
            this.groupMaskSetup.Name = "groupMaskSetup";
            this.groupMaskSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupMaskSetup.Size = new System.Drawing.Size(279, 822);
            this.groupMaskSetup.TabIndex = 0;
            // 
            // paramCustomMask
            // 
            this.paramCustomMask.Caption = "Custom Mask Layout";
            this.paramCustomMask.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCustomMask.Indent1 = 12;
            this.paramCustomMask.Indent2 = 140;
            this.paramCustomMask.Indent3 = 0;
            this.paramCustomMask.Location = new System.Drawing.Point(2, 71);
            this.paramCustomMask.Name = "paramCustomMask";
            this.paramCustomMask.Parameter = (ProjectorCommand.CustomMask);
            this.paramCustomMask.Size = new System.Drawing.Size(275, 26);
            this.paramCustomMask.TabIndex = 4;
            this.paramCustomMask.ValueEnum = 0;
            // 
            // paramMaskLayouts
            // 
            this.paramMaskLayouts.ButtonWidth = 78;
            this.paramMaskLayouts.Caption = "Edit";
            this.paramMaskLayouts.DelayTime = 2000;
            this.paramMaskLayouts.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMaskLayouts.Indent1 = 12;
            this.paramMaskLayouts.Indent2 = 8;
            this.paramMaskLayouts.Label = "Mask Layouts";
            this.paramMaskLayouts.Location = new System.Drawing.Point(2, 41);
            this.paramMaskLayouts.Name = "paramMaskLayouts";
            this.paramMaskLayouts.Size = new System.Drawing.Size(275, 30);
            this.paramMaskLayouts.TabIndex = 3;
            this.paramMaskLayouts.ValueEnum = 0;
            this.paramMaskLayouts.Clicked += new System.EventHandler(this.paramMaskLayouts_Clicked);
            // 
            // headingMaskSetup
            // 
            this.headingMaskSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingMaskSetup.Caption = "Mask Setup";
            this.headingMaskSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMaskSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingMaskSetup.Indent1 = 3;
            this.headingMaskSetup.Indent2 = 0;
            this.headingMaskSetup.Location = new System.Drawing.Point(2, 9);
            this.headingMaskSetup.Name = "headingMaskSetup";
            this.headingMaskSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingMaskSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMaskSetup.Size = new System.Drawing.Size(275, 32);
            this.headingMaskSetup.TabIndex = 5;
            this.headingMaskSetup.TabStop = false;
            this.headingMaskSetup.ValueEnum = 0;
            // 
            // taskPaneThermalInformation
            // 
            this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
            this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
            this.taskPaneThermalInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneThermalInformation.TabIndex = 33;
            this.taskPaneThermalInformation.Visible = false;
            // 
            // groupThermalInformation
            // 
            this.groupThermalInformation.AutoScroll = true;
            this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed2);
            this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed21_24);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed17_20);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed13_16);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed9_12);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed5_8);
            this.groupThermalInformation.Controls.Add(this.paramFanSpeed1_4);
            this.groupThermalInformation.Controls.Add(this.paramPWNbr2Temp);
            this.groupThermalInformation.Controls.Add(this.paramPWNbr1Temp);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
            this.groupThermalInformation.Controls.Add(this.paramDmdTempHot);
            this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
            this.groupThermalInformation.Controls.Add(this.paramRadiatorInTemp);
            this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
            this.groupThermalInformation.Controls.Add(this.parameterHeading9);
            this.groupThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.groupThermalInformation.Name = "groupThermalInformation";
            this.groupThermalInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupThermalInformation.Size = new System.Drawing.Size(279, 822);
            this.groupThermalInformation.TabIndex = 0;
            // 
            // paramWaterPumpSpeed2
            // 
            this.paramWaterPumpSpeed2.Caption = "Water pump spd 2";
            this.paramWaterPumpSpeed2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWaterPumpSpeed2.Indent1 = 12;
            this.paramWaterPumpSpeed2.Indent2 = 120;
            this.paramWaterPumpSpeed2.Location = new System.Drawing.Point(2, 446);
            this.paramWaterPumpSpeed2.MultiLineHeight = 23;
            this.paramWaterPumpSpeed2.Name = "paramWaterPumpSpeed2";
            this.paramWaterPumpSpeed2.Parameter = (ProjectorCommand.WaterPumpSpeed2);
            this.paramWaterPumpSpeed2.Size = new System.Drawing.Size(275, 27);
            this.paramWaterPumpSpeed2.TabIndex = 8;
            this.paramWaterPumpSpeed2.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWaterPumpSpeed2.ValueEnum = 0;
            // 
            // paramWaterPumpSpeed
            // 
            this.paramWaterPumpSpeed.Caption = "Water pump speed";
            this.paramWaterPumpSpeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWaterPumpSpeed.Indent1 = 12;
            this.paramWaterPumpSpeed.Indent2 = 120;
            this.paramWaterPumpSpeed.Location = new System.Drawing.Point(2, 419);
            this.paramWaterPumpSpeed.MultiLineHeight = 23;
            this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
            this.paramWaterPumpSpeed.Parameter = (ProjectorCommand.WaterPumpSpeed);
            this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
            this.paramWaterPumpSpeed.TabIndex = 8;
            this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWaterPumpSpeed.ValueEnum = 0;
            // 
            // paramFanSpeed21_24
            // 
            this.paramFanSpeed21_24.Caption = "Fan 21 - 24";
            this.paramFanSpeed21_24.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed21_24.Indent1 = 12;
            this.paramFanSpeed21_24.Indent2 = 120;
            this.paramFanSpeed21_24.Location = new System.Drawing.Point(2, 392);
            this.paramFanSpeed21_24.MultiLineHeight = 23;
            this.paramFanSpeed21_24.Name = "paramFanSpeed21_24";
            this.paramFanSpeed21_24.Parameter = (ProjectorCommand.FanSpeed21_24);
            this.paramFanSpeed21_24.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed21_24.TabIndex = 8;
            this.paramFanSpeed21_24.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed21_24.ValueEnum = 0;
            // 
            // paramFanSpeed17_20
            // 
            this.paramFanSpeed17_20.Caption = "Fan 17 - 20";
            this.paramFanSpeed17_20.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed17_20.Indent1 = 12;
            this.paramFanSpeed17_20.Indent2 = 120;
            this.paramFanSpeed17_20.Location = new System.Drawing.Point(2, 365);
            this.paramFanSpeed17_20.MultiLineHeight = 23;
            this.paramFanSpeed17_20.Name = "paramFanSpeed17_20";
            this.paramFanSpeed17_20.Parameter = (ProjectorCommand.FanSpeed17_20);
            this.paramFanSpeed17_20.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed17_20.TabIndex = 8;
            this.paramFanSpeed17_20.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed17_20.ValueEnum = 0;
            // 
            // paramFanSpeed13_16
            // 
            this.paramFanSpeed13_16.Caption = "Fan 13 - 16";
            this.paramFanSpeed13_16.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed13_16.Indent1 = 12;
            this.paramFanSpeed13_16.Indent2 = 120;
            this.paramFanSpeed13_16.Location = new System.Drawing.Point(2, 338);
            this.paramFanSpeed13_16.MultiLineHeight = 23;
            this.paramFanSpeed13_16.Name = "paramFanSpeed13_16";
            this.paramFanSpeed13_16.Parameter = (ProjectorCommand.FanSpeed13_16);
            this.paramFanSpeed13_16.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed13_16.TabIndex = 8;
            this.paramFanSpeed13_16.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed13_16.ValueEnum = 0;
            // 
            // paramFanSpeed9_12
            // 
            this.paramFanSpeed9_12.Caption = "Fan 9 - 12";
            this.paramFanSpeed9_12.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed9_12.Indent1 = 12;
            this.paramFanSpeed9_12.Indent2 = 120;
            this.paramFanSpeed9_12.Location = new System.Drawing.Point(2, 311);
            this.paramFanSpeed9_12.MultiLineHeight = 23;
            this.paramFanSpeed9_12.Name = "paramFanSpeed9_12";
            this.paramFanSpeed9_12.Parameter = (ProjectorCommand.FanSpeed9_12);
            this.paramFanSpeed9_12.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed9_12.TabIndex = 8;
            this.paramFanSpeed9_12.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed9_12.ValueEnum = 0;
            // 
            // paramFanSpeed5_8
            // 
            this.paramFanSpeed5_8.Caption = "Fan 5 - 8";
            this.paramFanSpeed5_8.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed5_8.Indent1 = 12;
            this.paramFanSpeed5_8.Indent2 = 120;
            this.paramFanSpeed5_8.Location = new System.Drawing.Point(2, 284);
            this.paramFanSpeed5_8.MultiLineHeight = 23;
            this.paramFanSpeed5_8.Name = "paramFanSpeed5_8";
            this.paramFanSpeed5_8.Parameter = (ProjectorCommand.FanSpeed5_8);
            this.paramFanSpeed5_8.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed5_8.TabIndex = 8;
            this.paramFanSpeed5_8.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed5_8.ValueEnum = 0;
            // 
            // paramFanSpeed1_4
            // 
            this.paramFanSpeed1_4.Caption = "Fan 1 - 4";
            this.paramFanSpeed1_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFanSpeed1_4.Indent1 = 12;
            this.paramFanSpeed1_4.Indent2 = 120;
            this.paramFanSpeed1_4.Location = new System.Drawing.Point(2, 257);
            this.paramFanSpeed1_4.MultiLineHeight = 23;
            this.paramFanSpeed1_4.Name = "paramFanSpeed1_4";
            this.paramFanSpeed1_4.Parameter = (ProjectorCommand.FanSpeed1_4);
            this.paramFanSpeed1_4.Size = new System.Drawing.Size(275, 27);
            this.paramFanSpeed1_4.TabIndex = 8;
            this.paramFanSpeed1_4.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFanSpeed1_4.ValueEnum = 0;
            // 
            // paramPWNbr2Temp
            // 
            this.paramPWNbr2Temp.Caption = "PW#2 Temp";
            this.paramPWNbr2Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPWNbr2Temp.Indent1 = 12;
            this.paramPWNbr2Temp.Indent2 = 120;
            this.paramPWNbr2Temp.Location = new System.Drawing.Point(2, 230);
            this.paramPWNbr2Temp.MultiLineHeight = 23;
            this.paramPWNbr2Temp.Name = "paramPWNbr2Temp";
            this.paramPWNbr2Temp.Parameter = (ProjectorCommand.PWNbr2Temperature);
            this.paramPWNbr2Temp.Size = new System.Drawing.Size(275, 27);
            this.paramPWNbr2Temp.TabIndex = 4;
            this.paramPWNbr2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPWNbr2Temp.ValueEnum = 0;
            // 
            // paramPWNbr1Temp
            // 
            this.paramPWNbr1Temp.Caption = "PW#1 Temp";
            this.paramPWNbr1Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPWNbr1Temp.Indent1 = 12;
            this.paramPWNbr1Temp.Indent2 = 120;
            this.paramPWNbr1Temp.Location = new System.Drawing.Point(2, 203);
            this.paramPWNbr1Temp.MultiLineHeight = 23;
            this.paramPWNbr1Temp.Name = "paramPWNbr1Temp";
            this.paramPWNbr1Temp.Parameter = (ProjectorCommand.PWNbr1Temperature);
            this.paramPWNbr1Temp.Size = new System.Drawing.Size(275, 27);
            this.paramPWNbr1Temp.TabIndex = 4;
            this.paramPWNbr1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPWNbr1Temp.ValueEnum = 0;
            // 
            // paramLaserBank2Temp
            // 
            this.paramLaserBank2Temp.Caption = "Laser bank 2";
            this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank2Temp.Indent1 = 12;
            this.paramLaserBank2Temp.Indent2 = 120;
            this.paramLaserBank2Temp.Location = new System.Drawing.Point(2, 176);
            this.paramLaserBank2Temp.MultiLineHeight = 23;
            this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
            this.paramLaserBank2Temp.Parameter = (ProjectorCommand.LaserBank2Temperature);
            this.paramLaserBank2Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank2Temp.TabIndex = 6;
            this.paramLaserBank2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank2Temp.ValueEnum = 0;
            // 
            // paramLaserBank1Temp
            // 
            this.paramLaserBank1Temp.Caption = "Laser bank 1";
            this.paramLaserBank1Temp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserBank1Temp.Indent1 = 12;
            this.paramLaserBank1Temp.Indent2 = 120;
            this.paramLaserBank1Temp.Location = new System.Drawing.Point(2, 149);
            this.paramLaserBank1Temp.MultiLineHeight = 23;
            this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
            this.paramLaserBank1Temp.Parameter = (ProjectorCommand.LaserBank1Temperature);
            this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
            this.paramLaserBank1Temp.TabIndex = 5;
            this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank1Temp.ValueEnum = 0;
            // 
            // paramDmdTempHot
            // 
            this.paramDmdTempHot.Caption = "DMD Hot";
            this.paramDmdTempHot.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdTempHot.Indent1 = 12;
            this.paramDmdTempHot.Indent2 = 120;
            this.paramDmdTempHot.Location = new System.Drawing.Point(2, 122);
            this.paramDmdTempHot.MultiLineHeight = 23;
            this.paramDmdTempHot.Name = "paramDmdTempHot";
            this.paramDmdTempHot.Parameter = (ProjectorCommand.DmdTemperatureHot);
            this.paramDmdTempHot.Size = new System.Drawing.Size(275, 27);
            this.paramDmdTempHot.TabIndex = 4;
            this.paramDmdTempHot.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTempHot.ValueEnum = 0;
            // 
            // paramDmdTemp
            // 
            this.paramDmdTemp.Caption = "DMD";
            this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdTemp.Indent1 = 12;
            this.paramDmdTemp.Indent2 = 120;
            this.paramDmdTemp.Location = new System.Drawing.Point(2, 95);
            this.paramDmdTemp.MultiLineHeight = 23;
            this.paramDmdTemp.Name = "paramDmdTemp";
            this.paramDmdTemp.Parameter = (ProjectorCommand.DMDTemp);
            this.paramDmdTemp.Size = new System.Drawing.Size(275, 27);
            this.paramDmdTemp.TabIndex = 4;
            this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTemp.ValueEnum = 0;
            // 
            // paramRadiatorInTemp
            // 
            this.paramRadiatorInTemp.Caption = "Radiator in";
            this.paramRadiatorInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRadiatorInTemp.Indent1 = 12;
            this.paramRadiatorInTemp.Indent2 = 120;
            this.paramRadiatorInTemp.Location = new System.Drawing.Point(2, 68);
            this.paramRadiatorInTemp.MultiLineHeight = 23;
            this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
            this.paramRadiatorInTemp.Parameter = (ProjectorCommand.RadiatorInTemperature);
            this.paramRadiatorInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramRadiatorInTemp.TabIndex = 3;
            this.paramRadiatorInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramRadiatorInTemp.ValueEnum = 0;
            // 
            // paramPowerInTemp
            // 
            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 120;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 41);
            this.paramPowerInTemp.MultiLineHeight = 23;
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = (ProjectorCommand.PowerInTemperature);
            this.paramPowerInTemp.Size = new System.Drawing.Size(275, 27);
            this.paramPowerInTemp.TabIndex = 2;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerInTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading9.TabIndex = 1;
            this.parameterHeading9.ValueEnum = 0;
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
            this.linkErrorInformation.ValueEnum = 0;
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
            this.linkThermalInformation.ValueEnum = 0;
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
            this.linkSystemInformation.ValueEnum = 0;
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
            this.parameterHeading10.ValueEnum = 0;
            // 
            // paramPixelClock
            // 
            this.paramPixelClock.BackColor = System.Drawing.Color.Transparent;
            this.paramPixelClock.Caption = "Pixel Clock";
            this.paramPixelClock.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPixelClock.Indent1 = 12;
            this.paramPixelClock.Indent2 = 109;
            this.paramPixelClock.Location = new System.Drawing.Point(2, 297);
            this.paramPixelClock.MultiLineHeight = 23;
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = (ProjectorCommand.PixelClock);
            this.paramPixelClock.Size = new System.Drawing.Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPixelClock.ValueEnum = 0;
            // 
            // paramVRefresh
            // 
            this.paramVRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new System.Drawing.Point(2, 270);
            this.paramVRefresh.MultiLineHeight = 23;
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = (ProjectorCommand.VRefresh);
            this.paramVRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVRefresh.ValueEnum = 0;
            // 
            // paramHRefresh
            // 
            this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new System.Drawing.Point(2, 243);
            this.paramHRefresh.MultiLineHeight = 23;
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = (ProjectorCommand.HRefresh);
            this.paramHRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHRefresh.ValueEnum = 0;
            // 
            // paramSignalInfo
            // 
            this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 216);
            this.paramSignalInfo.MultiLineHeight = 23;
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = (ProjectorCommand.Signal);
            this.paramSignalInfo.Size = new System.Drawing.Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSignalInfo.ValueEnum = 0;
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
            this.headingSignalFormat.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new System.Drawing.Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // paramTotalHours
            // 
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
            this.paramTotalHours.MultiLineHeight = 23;
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = (ProjectorCommand.TotalHours);
            this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = 0;
            // 
            // paramActiveSource
            // 
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
            this.paramActiveSource.MultiLineHeight = 23;
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = (ProjectorCommand.ActiveSource);
            this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramActiveSource.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = (ProjectorCommand.SerialNumber);
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = 0;
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = (ProjectorCommand.ModelName);
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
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
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneSystemInformation
            // 
            this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);
            this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
            this.taskPaneSystemInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSystemInformation.TabIndex = 32;
            this.taskPaneSystemInformation.Visible = false;
            // 
            // groupSystemInformation
            // 
            this.groupSystemInformation.AutoScroll = true;
            this.groupSystemInformation.Controls.Add(this.paramPortraitDegree);
            this.groupSystemInformation.Controls.Add(this.paramTiltDegree);
            this.groupSystemInformation.Controls.Add(this.paramTilt);
            this.groupSystemInformation.Controls.Add(this.headerTilt);
            this.groupSystemInformation.Controls.Add(this.paramLaserPowerInfo);
            this.groupSystemInformation.Controls.Add(this.paramAltitudeInfo);
            this.groupSystemInformation.Controls.Add(this.paramACVoltage);
            this.groupSystemInformation.Controls.Add(this.paramAtmosPressure);
            this.groupSystemInformation.Controls.Add(this.paramAtmosAltitude);
            this.groupSystemInformation.Controls.Add(this.heading);
            this.groupSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.groupSystemInformation.Name = "groupSystemInformation";
            this.groupSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSystemInformation.Size = new System.Drawing.Size(279, 822);
            this.groupSystemInformation.TabIndex = 0;
            // 
            // paramPortraitDegree
            // 
            this.paramPortraitDegree.Caption = "Portrait Degree";
            this.paramPortraitDegree.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPortraitDegree.Indent1 = 12;
            this.paramPortraitDegree.Indent2 = 109;
            this.paramPortraitDegree.Location = new System.Drawing.Point(2, 270);
            this.paramPortraitDegree.MultiLineHeight = 23;
            this.paramPortraitDegree.Name = "paramPortraitDegree";
            this.paramPortraitDegree.Parameter = (ProjectorCommand.PortraitDegree);
            this.paramPortraitDegree.Size = new System.Drawing.Size(275, 35);
            this.paramPortraitDegree.TabIndex = 30;
            this.paramPortraitDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPortraitDegree.ValueEnum = 0;
            // 
            // paramTiltDegree
            // 
            this.paramTiltDegree.Caption = "Tilt Degree";
            this.paramTiltDegree.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTiltDegree.Indent1 = 12;
            this.paramTiltDegree.Indent2 = 109;
            this.paramTiltDegree.Location = new System.Drawing.Point(2, 243);
            this.paramTiltDegree.MultiLineHeight = 23;
            this.paramTiltDegree.Name = "paramTiltDegree";
            this.paramTiltDegree.Parameter = (ProjectorCommand.TiltDegree);
            this.paramTiltDegree.Size = new System.Drawing.Size(275, 27);
            this.paramTiltDegree.TabIndex = 29;
            this.paramTiltDegree.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTiltDegree.ValueEnum = 0;
            // 
            // paramTilt
            // 
            this.paramTilt.Caption = "Tilt";
            this.paramTilt.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTilt.Indent1 = 12;
            this.paramTilt.Indent2 = 109;
            this.paramTilt.Location = new System.Drawing.Point(2, 216);
            this.paramTilt.MultiLineHeight = 23;
            this.paramTilt.Name = "paramTilt";
            this.paramTilt.Parameter = (ProjectorCommand.Tilt);
            this.paramTilt.Size = new System.Drawing.Size(275, 27);
            this.paramTilt.TabIndex = 28;
            this.paramTilt.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTilt.ValueEnum = 0;
            // 
            // headerTilt
            // 
            this.headerTilt.Caption = "Tilt Information";
            this.headerTilt.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerTilt.Image = ((System.Drawing.Image)(resources.GetObject("headerTilt.Image")));
            this.headerTilt.Indent1 = 3;
            this.headerTilt.Indent2 = 0;
            this.headerTilt.Location = new System.Drawing.Point(2, 184);
            this.headerTilt.Name = "headerTilt";
            this.headerTilt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headerTilt.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headerTilt.Size = new System.Drawing.Size(275, 32);
            this.headerTilt.TabIndex = 27;
            this.headerTilt.ValueEnum = 0;
            // 
            // paramLaserPowerInfo
            // 
            this.paramLaserPowerInfo.Caption = "Laser Power Info";
            this.paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPowerInfo.Indent1 = 12;
            this.paramLaserPowerInfo.Indent2 = 109;
            this.paramLaserPowerInfo.Location = new System.Drawing.Point(2, 149);
            this.paramLaserPowerInfo.MultiLineHeight = 23;
            this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
            this.paramLaserPowerInfo.Parameter = (ProjectorCommand.LaserPowerInfo);
            this.paramLaserPowerInfo.Size = new System.Drawing.Size(275, 35);
            this.paramLaserPowerInfo.TabIndex = 26;
            this.paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserPowerInfo.ValueEnum = 0;
            // 
            // paramAltitudeInfo
            // 
            this.paramAltitudeInfo.Caption = "Altitude Info";
            this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAltitudeInfo.Indent1 = 12;
            this.paramAltitudeInfo.Indent2 = 109;
            this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 122);
            this.paramAltitudeInfo.MultiLineHeight = 23;
            this.paramAltitudeInfo.Name = "paramAltitudeInfo";
            this.paramAltitudeInfo.Parameter = (ProjectorCommand.AltitudeInfo);
            this.paramAltitudeInfo.Size = new System.Drawing.Size(275, 27);
            this.paramAltitudeInfo.TabIndex = 25;
            this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAltitudeInfo.ValueEnum = 0;
            // 
            // paramACVoltage
            // 
            this.paramACVoltage.Caption = "AC Voltage";
            this.paramACVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramACVoltage.Indent1 = 12;
            this.paramACVoltage.Indent2 = 109;
            this.paramACVoltage.Location = new System.Drawing.Point(2, 95);
            this.paramACVoltage.MultiLineHeight = 23;
            this.paramACVoltage.Name = "paramACVoltage";
            this.paramACVoltage.Parameter = (ProjectorCommand.ACVoltage);
            this.paramACVoltage.Size = new System.Drawing.Size(275, 27);
            this.paramACVoltage.TabIndex = 19;
            this.paramACVoltage.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramACVoltage.ValueEnum = 0;
            // 
            // paramAtmosPressure
            // 
            this.paramAtmosPressure.Caption = "Pressure";
            this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosPressure.Indent1 = 12;
            this.paramAtmosPressure.Indent2 = 109;
            this.paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
            this.paramAtmosPressure.MultiLineHeight = 23;
            this.paramAtmosPressure.Name = "paramAtmosPressure";
        }
	}
}
