/*
 * Sets up hidden, docked task panes for thermal, network, OSD, geometry, system and color
 * settings, binding each row to a projector command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
	#region TasksControl

	public partial class TasksControl : UserControl, ITasksControl
	{
        #region Designer generated code

        /// <summary>
        /// Each group's Controls.Add order runs bottom-up, because the last Top-docked control
        /// added sits highest, so the heading is added last.
        /// </summary>
        private void InitializeComponentPart5()
        {
	        var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
	        this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
	        this.paramEBStatus.Indent1 = 15;
	        this.paramEBStatus.Indent2 = 0;
	        this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
	        this.paramEBStatus.Name = "paramEBStatus";
	        this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendStatus;
	        this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
	        this.paramEBStatus.TabIndex = 58;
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
			this.headingEBSettings.Indent2 = 0;
			this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
			this.headingEBSettings.Name = "headingEBSettings";
			this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
			this.headingEBSettings.TabIndex = 0;
			this.headingEBSettings.TabStop = false;
			this.headingEBSettings.ValueEnum = 0;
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
			this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
			this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
			this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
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
			// paramWaterPumpSpeed
			//
			this.paramWaterPumpSpeed.Caption = "Water pump speed";
			this.paramWaterPumpSpeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWaterPumpSpeed.Indent1 = 12;
			this.paramWaterPumpSpeed.Indent2 = 120;
			this.paramWaterPumpSpeed.Location = new System.Drawing.Point(2, 176);
			this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
			this.paramWaterPumpSpeed.Parameter = DRATEREX.Tools.ProjectorCommand.WaterPumpSpeed;
			this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
			this.paramWaterPumpSpeed.TabIndex = 8;
			this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramWaterPumpSpeed.ValueEnum = 0;
			//
			// paramLaserBank2Temp
			//
			this.paramLaserBank2Temp.Caption = "Laser bank 2";
			this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserBank2Temp.Indent1 = 12;
			this.paramLaserBank2Temp.Indent2 = 120;
			this.paramLaserBank2Temp.Location = new System.Drawing.Point(2, 149);
			this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
			this.paramLaserBank2Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank2Temperature;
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
			this.paramLaserBank1Temp.Location = new System.Drawing.Point(2, 122);
			this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
			this.paramLaserBank1Temp.Parameter = DRATEREX.Tools.ProjectorCommand.LaserBank1Temperature;
			this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
			this.paramLaserBank1Temp.TabIndex = 5;
			this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserBank1Temp.ValueEnum = 0;
			//
			// paramDmdTemp
			//
			this.paramDmdTemp.Caption = "DMD";
			this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDmdTemp.Indent1 = 12;
			this.paramDmdTemp.Indent2 = 120;
			this.paramDmdTemp.Location = new System.Drawing.Point(2, 95);
			this.paramDmdTemp.Name = "paramDmdTemp";
			this.paramDmdTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdTemperature;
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
			this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
			this.paramRadiatorInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.RadiatorInTemperature;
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
			this.paramPowerInTemp.Name = "paramPowerInTemp";
			this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.PowerInTemperature;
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
			this.groupNetworkSetup.Controls.Add(this.paramStandbyPowerNetwork);
			this.groupNetworkSetup.Controls.Add(this.paramLanMac);
			this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
			this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
			this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
			this.groupNetworkSetup.Controls.Add(this.paramLanIP);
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
			this.buttonApplyLan.Location = new System.Drawing.Point(2, 259);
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
			this.paramLanAmxControl.Location = new System.Drawing.Point(2, 237);
			this.paramLanAmxControl.Name = "paramLanAmxControl";
			this.paramLanAmxControl.Parameter = DRATEREX.Tools.ProjectorCommand.LanAmxControl;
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
			this.paramLanDHCP.Location = new System.Drawing.Point(2, 215);
			this.paramLanDHCP.Name = "paramLanDHCP";
			this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
			this.paramLanDHCP.Size = new System.Drawing.Size(275, 22);
			this.paramLanDHCP.TabIndex = 2;
			this.paramLanDHCP.ValueEnum = 0;
			//
			// paramStandbyPowerNetwork
			//
			this.paramStandbyPowerNetwork.Caption = "Standby Power";
			this.paramStandbyPowerNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramStandbyPowerNetwork.Indent1 = 12;
			this.paramStandbyPowerNetwork.Indent2 = 109;
			this.paramStandbyPowerNetwork.Indent3 = 248;
			this.paramStandbyPowerNetwork.Location = new System.Drawing.Point(2, 181);
			this.paramStandbyPowerNetwork.Name = "paramStandbyPowerNetwork";
			this.paramStandbyPowerNetwork.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyPower;
			this.paramStandbyPowerNetwork.Size = new System.Drawing.Size(275, 34);
			this.paramStandbyPowerNetwork.TabIndex = 33;
			this.paramStandbyPowerNetwork.ValueEnum = 0;
			//
			// paramLanMac
			//
			this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
			this.paramLanMac.Caption = "Mac";
			this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanMac.Indent1 = 12;
			this.paramLanMac.Indent2 = 109;
			this.paramLanMac.Location = new System.Drawing.Point(2, 153);
			this.paramLanMac.Name = "paramLanMac";
			this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;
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
			this.paramLanDNS.Location = new System.Drawing.Point(2, 125);
			this.paramLanDNS.Name = "paramLanDNS";
			this.paramLanDNS.Parameter = DRATEREX.Tools.ProjectorCommand.LanDNS;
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
			this.paramLanGateway.Location = new System.Drawing.Point(2, 97);
			this.paramLanGateway.Name = "paramLanGateway";
			this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.LanGateway;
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
			this.paramLanSubnet.Location = new System.Drawing.Point(2, 69);
			this.paramLanSubnet.Name = "paramLanSubnet";
			this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnet;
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
			this.paramLanIP.Location = new System.Drawing.Point(2, 41);
			this.paramLanIP.Name = "paramLanIP";
			this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
			this.paramLanIP.ReadOnly = false;
			this.paramLanIP.Size = new System.Drawing.Size(275, 28);
			this.paramLanIP.TabIndex = 0;
			this.paramLanIP.TabStop = false;
			this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLanIP.ValueEnum = 0;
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
        "Spanish",
        "German",
        "Simplified Chinese",
        "Japanese",
        "Korean"};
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
			// taskPaneSizePos
			//
			this.taskPaneSizePos.Controls.Add(this.groupSizePos);
			this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSizePos.Name = "taskPaneSizePos";
			this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSizePos.TabIndex = 23;
			this.taskPaneSizePos.Visible = false;
			//
			// groupSizePos
			//
			this.groupSizePos.AutoScroll = true;
			this.groupSizePos.Controls.Add(this.headingGeometryPos);
			this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizePos.Location = new System.Drawing.Point(0, 0);
			this.groupSizePos.Name = "groupSizePos";
			this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSizePos.Size = new System.Drawing.Size(279, 822);
			this.groupSizePos.TabIndex = 0;
			//
			// headingGeometryPos
			//
			this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryPos.Caption = "Size and Position";
			this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
			this.headingGeometryPos.Indent1 = 3;
			this.headingGeometryPos.Indent2 = 0;
			this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryPos.Name = "headingGeometryPos";
			this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			this.headingGeometryPos.TabIndex = 14;
			this.headingGeometryPos.TabStop = false;
			this.headingGeometryPos.ValueEnum = 0;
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
			this.paramPortraitDegree.Name = "paramPortraitDegree";
			this.paramPortraitDegree.Parameter = DRATEREX.Tools.ProjectorCommand.PortraitDegree;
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
			this.paramTiltDegree.Name = "paramTiltDegree";
			this.paramTiltDegree.Parameter = DRATEREX.Tools.ProjectorCommand.TiltDegree;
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
			this.paramTilt.Name = "paramTilt";
			this.paramTilt.Parameter = DRATEREX.Tools.ProjectorCommand.Tilt;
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
			this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
			this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPowerInfo;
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
			this.paramAltitudeInfo.Name = "paramAltitudeInfo";
			this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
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
			this.paramACVoltage.Name = "paramACVoltage";
			this.paramACVoltage.Parameter = DRATEREX.Tools.ProjectorCommand.ACVoltage;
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
			this.paramAtmosPressure.Name = "paramAtmosPressure";
			this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;
			this.paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosPressure.TabIndex = 24;
			this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramAtmosPressure.ValueEnum = 0;
			//
			// paramAtmosAltitude
			//
			this.paramAtmosAltitude.Caption = "Altitude";
			this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAtmosAltitude.Indent1 = 12;
			this.paramAtmosAltitude.Indent2 = 109;
			this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
			this.paramAtmosAltitude.Name = "paramAtmosAltitude";
			this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
			this.paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosAltitude.TabIndex = 23;
			this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramAtmosAltitude.ValueEnum = 0;
			//
			// heading
			//
			this.heading.Caption = "System Information";
			this.heading.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
			this.heading.Indent1 = 3;
			this.heading.Indent2 = 0;
			this.heading.Location = new System.Drawing.Point(2, 9);
			this.heading.Name = "heading";
			this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading.Size = new System.Drawing.Size(275, 32);
			this.heading.TabIndex = 0;
			this.heading.ValueEnum = 0;
			//
			// taskPaneManualColorMatching
			//
			this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
			this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
			this.taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
			this.taskPaneManualColorMatching.TabIndex = 36;
			this.taskPaneManualColorMatching.Visible = false;
			//
			// groupManualColorMatching
			//
			this.groupManualColorMatching.AutoScroll = true;
			this.groupManualColorMatching.Controls.Add(this.buttonResetManualColorMatch);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorWB);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorYellow);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorMagenta);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorCyan);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorBlue);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorGreen);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorRed);
			this.groupManualColorMatching.Controls.Add(this.paramAutoTestPattern);
			this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
			this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.groupManualColorMatching.Name = "groupManualColorMatching";
			this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
			this.groupManualColorMatching.TabIndex = 0;
			//
			// buttonResetManualColorMatch
			//
			this.buttonResetManualColorMatch.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonResetManualColorMatch.ButtonWidth = 78;
			this.buttonResetManualColorMatch.Caption = "Reset";
			this.buttonResetManualColorMatch.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetManualColorMatch.Indent1 = 9;
			this.buttonResetManualColorMatch.Indent2 = 0;
			this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 253);
			this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
			this.buttonResetManualColorMatch.Size = new System.Drawing.Size(275, 30);
			this.buttonResetManualColorMatch.TabIndex = 60;
			this.buttonResetManualColorMatch.ValueEnum = 0;
			this.buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);
			//
			// expandableContainerColorWB
			//
			this.expandableContainerColorWB.Caption = "White Balance";
			this.expandableContainerColorWB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
			this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorWB.ExpandedHeight = 161;
			this.expandableContainerColorWB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
			this.expandableContainerColorWB.IsExpanded = false;
			this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
			this.expandableContainerColorWB.Name = "expandableContainerColorWB";
			this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorWB.TabIndex = 59;
			//
			// paramColorWBBlue
			//
			this.paramColorWBBlue.Caption = "Blue";
			this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBBlue.Indent1 = 12;
			this.paramColorWBBlue.Indent2 = 17;
			this.paramColorWBBlue.Indent3 = 110;
			this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
			this.paramColorWBBlue.Name = "paramColorWBBlue";
			this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
			this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBBlue.TabIndex = 57;
			this.paramColorWBBlue.ValueEnum = 0;
			//
			// paramColorWBGreen
			//
			this.paramColorWBGreen.Caption = "Green";
			this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBGreen.Indent1 = 12;
			this.paramColorWBGreen.Indent2 = 17;
			this.paramColorWBGreen.Indent3 = 110;
			this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
			this.paramColorWBGreen.Name = "paramColorWBGreen";
			this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
			this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBGreen.TabIndex = 56;
			this.paramColorWBGreen.ValueEnum = 0;
			//
			// paramColorWBRed
			//
			this.paramColorWBRed.Caption = "Red";
			this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBRed.Indent1 = 12;
			this.paramColorWBRed.Indent2 = 17;
			this.paramColorWBRed.Indent3 = 110;
			this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
			this.paramColorWBRed.Name = "paramColorWBRed";
			this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
			this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBRed.TabIndex = 55;
			this.paramColorWBRed.ValueEnum = 0;
			//
			// expandableContainerColorYellow
			//
			this.expandableContainerColorYellow.Caption = "Yellow";
			this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
			this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorYellow.ExpandedHeight = 161;
			this.expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
			this.expandableContainerColorYellow.IsExpanded = false;
			this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
			this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
			this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorYellow.TabIndex = 58;
			//
			// paramColorYellowGain
			//
			this.paramColorYellowGain.Caption = "Gain";
			this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowGain.Indent1 = 12;
			this.paramColorYellowGain.Indent2 = 17;
			this.paramColorYellowGain.Indent3 = 110;
			this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorYellowGain.Name = "paramColorYellowGain";
			this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
			this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowGain.TabIndex = 57;
			this.paramColorYellowGain.ValueEnum = 0;
			//
			// paramColorYellowSaturation
			//
			this.paramColorYellowSaturation.Caption = "Saturation";
			this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowSaturation.Indent1 = 12;
			this.paramColorYellowSaturation.Indent2 = 17;
			this.paramColorYellowSaturation.Indent3 = 110;
			this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
			this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
			this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowSaturation.TabIndex = 56;
			this.paramColorYellowSaturation.ValueEnum = 0;
			//
			// paramColorYellowHue
			//
			this.paramColorYellowHue.Caption = "Hue";
			this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowHue.Indent1 = 12;
			this.paramColorYellowHue.Indent2 = 17;
			this.paramColorYellowHue.Indent3 = 110;
			this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorYellowHue.Name = "paramColorYellowHue";
			this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
			this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowHue.TabIndex = 55;
			this.paramColorYellowHue.ValueEnum = 0;
			//
			// expandableContainerColorMagenta
			//
			this.expandableContainerColorMagenta.Caption = "Magenta";
			this.expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
			this.expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorMagenta.ExpandedHeight = 161;
			this.expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
			this.expandableContainerColorMagenta.IsExpanded = false;
			this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
			this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
			this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorMagenta.TabIndex = 57;
			//
			// paramColorMagentaGain
			//
			this.paramColorMagentaGain.Caption = "Gain";
			this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaGain.Indent1 = 12;
			this.paramColorMagentaGain.Indent2 = 17;
			this.paramColorMagentaGain.Indent3 = 110;
			this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorMagentaGain.Name = "paramColorMagentaGain";
			this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
			this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaGain.TabIndex = 57;
			this.paramColorMagentaGain.ValueEnum = 0;
			//
			// paramColorMagentaSaturation
			//
			this.paramColorMagentaSaturation.Caption = "Saturation";
			this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaSaturation.Indent1 = 12;
			this.paramColorMagentaSaturation.Indent2 = 17;
			this.paramColorMagentaSaturation.Indent3 = 110;
			this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
			this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
			this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaSaturation.TabIndex = 56;
			this.paramColorMagentaSaturation.ValueEnum = 0;
			//
			// paramColorMagentaHue
			//
			this.paramColorMagentaHue.Caption = "Hue";
			this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaHue.Indent1 = 12;
			this.paramColorMagentaHue.Indent2 = 17;
			this.paramColorMagentaHue.Indent3 = 110;
			this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorMagentaHue.Name = "paramColorMagentaHue";
			this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
			this.paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaHue.TabIndex = 55;
			this.paramColorMagentaHue.ValueEnum = 0;
			//
			// expandableContainerColorCyan
			//
			this.expandableContainerColorCyan.Caption = "Cyan";
			this.expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
			this.expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorCyan.ExpandedHeight = 161;
			this.expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
			this.expandableContainerColorCyan.IsExpanded = false;
			this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
			this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
			this.expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorCyan.TabIndex = 56;
			//
			// paramColorCyanGain
			//
			this.paramColorCyanGain.Caption = "Gain";
			this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanGain.Indent1 = 12;
			this.paramColorCyanGain.Indent2 = 17;
			this.paramColorCyanGain.Indent3 = 110;
			this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorCyanGain.Name = "paramColorCyanGain";
			this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
			this.paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanGain.TabIndex = 57;
			this.paramColorCyanGain.ValueEnum = 0;
			//
			// paramColorCyanSaturation
			//
			this.paramColorCyanSaturation.Caption = "Saturation";
			this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanSaturation.Indent1 = 12;
			this.paramColorCyanSaturation.Indent2 = 17;
			this.paramColorCyanSaturation.Indent3 = 110;
			this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
			this.paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanSaturation.TabIndex = 56;
			this.paramColorCyanSaturation.ValueEnum = 0;
			//
			// paramColorCyanHue
			//
			this.paramColorCyanHue.Caption = "Hue";
			this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanHue.Indent1 = 12;
			this.paramColorCyanHue.Indent2 = 17;
			this.paramColorCyanHue.Indent3 = 110;
			this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorCyanHue.Name = "paramColorCyanHue";
			this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
			this.paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanHue.TabIndex = 55;
			this.paramColorCyanHue.ValueEnum = 0;
			//
			// expandableContainerColorBlue
			//
			this.expandableContainerColorBlue.Caption = "Blue";
			this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
			this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorBlue.ExpandedHeight = 161;
			this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
			this.expandableContainerColorBlue.IsExpanded = false;
			this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
			this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
			this.expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorBlue.TabIndex = 55;
			//
			// paramColorBlueGain
			//
			this.paramColorBlueGain.Caption = "Gain";
			this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueGain.Indent1 = 12;
			this.paramColorBlueGain.Indent2 = 17;
			this.paramColorBlueGain.Indent3 = 110;
			this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorBlueGain.Name = "paramColorBlueGain";
			this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
			this.paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueGain.TabIndex = 57;
			this.paramColorBlueGain.ValueEnum = 0;
			//
			// paramColorBlueSaturation
			//
			this.paramColorBlueSaturation.Caption = "Saturation";
			this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueSaturation.Indent1 = 12;
			this.paramColorBlueSaturation.Indent2 = 17;
			this.paramColorBlueSaturation.Indent3 = 110;
			this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
			this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
			this.paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueSaturation.TabIndex = 56;
			this.paramColorBlueSaturation.ValueEnum = 0;
			//
			// paramColorBlueHue
			//
			this.paramColorBlueHue.Caption = "Hue";
			this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueHue.Indent1 = 12;
			this.paramColorBlueHue.Indent2 = 17;
			this.paramColorBlueHue.Indent3 = 110;
			this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorBlueHue.Name = "paramColorBlueHue";
			this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
			this.paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueHue.TabIndex = 55;
			this.paramColorBlueHue.ValueEnum = 0;
			//
			// expandableContainerColorGreen
			//
			this.expandableContainerColorGreen.Caption = "Green";
			this.expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
			this.expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorGreen.ExpandedHeight = 161;
			this.expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
			this.expandableContainerColorGreen.IsExpanded = false;
			this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
			this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
			this.expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorGreen.TabIndex = 54;
			//
			// paramColorGreenGain
			//
			this.paramColorGreenGain.Caption = "Gain";
			this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenGain.Indent1 = 12;
			this.paramColorGreenGain.Indent2 = 17;
			this.paramColorGreenGain.Indent3 = 110;
			this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorGreenGain.Name = "paramColorGreenGain";
			this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
			this.paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenGain.TabIndex = 57;
			this.paramColorGreenGain.ValueEnum = 0;
			//
			// paramColorGreenSaturation
			//
			this.paramColorGreenSaturation.Caption = "Saturation";
			this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenSaturation.Indent1 = 12;
			this.paramColorGreenSaturation.Indent2 = 17;
			this.paramColorGreenSaturation.Indent3 = 110;
			this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
			this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
			this.paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenSaturation.TabIndex = 56;
			this.paramColorGreenSaturation.ValueEnum = 0;
			//
			// paramColorGreenHue
			//
			this.paramColorGreenHue.Caption = "Hue";
			this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenHue.Indent1 = 12;
			this.paramColorGreenHue.Indent2 = 17;
			this.paramColorGreenHue.Indent3 = 110;
			this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorGreenHue.Name = "paramColorGreenHue";
			this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
			this.paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenHue.TabIndex = 55;
			this.paramColorGreenHue.ValueEnum = 0;
			//
			// expandableContainerColorRed
			//
			this.expandableContainerColorRed.Caption = "Red";
			this.expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
			this.expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorRed.ExpandedHeight = 161;
			this.expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
			this.expandableContainerColorRed.IsExpanded = false;
			this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
			this.expandableContainerColorRed.Name = "expandableContainerColorRed";
			this.expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorRed.TabIndex = 53;
			//
			// paramColorRedGain
			//
			this.paramColorRedGain.Caption = "Gain";
			this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedGain.Indent1 = 12;
			this.paramColorRedGain.Indent2 = 17;
			this.paramColorRedGain.Indent3 = 110;
			this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorRedGain.Name = "paramColorRedGain";
			this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
			this.paramColorRedGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedGain.TabIndex = 57;
			this.paramColorRedGain.ValueEnum = 0;
			//
			// paramColorRedSaturation
			//
			this.paramColorRedSaturation.Caption = "Saturation";
			this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedSaturation.Indent1 = 12;
			this.paramColorRedSaturation.Indent2 = 17;
			this.paramColorRedSaturation.Indent3 = 110;
			this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorRedSaturation.Name = "paramColorRedSaturation";
			this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
			this.paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedSaturation.TabIndex = 56;
			this.paramColorRedSaturation.ValueEnum = 0;
			//
			// paramColorRedHue
			//
			this.paramColorRedHue.Caption = "Hue";
			this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedHue.Indent1 = 12;
			this.paramColorRedHue.Indent2 = 17;
			this.paramColorRedHue.Indent3 = 110;
			this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorRedHue.Name = "paramColorRedHue";
			this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
			this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
			this.paramColorRedHue.Size = new System.Drawing.Size(275, 44);
		}
        #endregion Designer generated code

    }
	#endregion

}
