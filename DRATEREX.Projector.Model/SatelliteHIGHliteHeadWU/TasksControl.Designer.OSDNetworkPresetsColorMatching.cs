/*
 * Lays out several task panes whose rows each tie a caption to a projector command.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Threading;
using System.Net.Sockets;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children are added bottom-first, so each pane's heading, added last, sits at
        /// the top.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point(2, 9);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size(282, 32);
            this.headingStatus.TabIndex = 28;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;
            // 
            // taskPaneSystemInformation
            // 
            this.taskPaneSystemInformation.Controls.Add(this.paramResolutionX);
            this.taskPaneSystemInformation.Controls.Add(this.paramResolutionY);
            this.taskPaneSystemInformation.Controls.Add(this.paramLaserPowerInfo);
            this.taskPaneSystemInformation.Controls.Add(this.paramAltitudeInfo);
            this.taskPaneSystemInformation.Controls.Add(this.paramAtmosPressure);
            this.taskPaneSystemInformation.Controls.Add(this.paramAtmosAltitude);
            this.taskPaneSystemInformation.Controls.Add(this.heading);
            this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
            this.taskPaneSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneSystemInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneSystemInformation.TabIndex = 44;
            // 
            // paramResolutionX
            // 
            this.paramResolutionX.Caption = "Resolution X";
            this.paramResolutionX.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResolutionX.Indent1 = 12;
            this.paramResolutionX.Indent2 = 118;
            this.paramResolutionX.Location = new System.Drawing.Point(2, 182);
            this.paramResolutionX.MultiLineHeight = 23;
            this.paramResolutionX.Name = "paramResolutionX";
            this.paramResolutionX.Parameter = DRATEREX.Tools.ProjectorCommand.ResolutionY;
            this.paramResolutionX.Size = new System.Drawing.Size(282, 35);
            this.paramResolutionX.TabIndex = 56;
            this.paramResolutionX.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramResolutionX.ValueEnum = 0;
            // 
            // paramResolutionY
            // 
            this.paramResolutionY.Caption = "Resolution Y";
            this.paramResolutionY.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResolutionY.Indent1 = 12;
            this.paramResolutionY.Indent2 = 118;
            this.paramResolutionY.Location = new System.Drawing.Point(2, 157);
            this.paramResolutionY.MultiLineHeight = 23;
            this.paramResolutionY.Name = "paramResolutionY";
            this.paramResolutionY.Parameter = DRATEREX.Tools.ProjectorCommand.ResolutionX;
            this.paramResolutionY.Size = new System.Drawing.Size(282, 25);
            this.paramResolutionY.TabIndex = 57;
            this.paramResolutionY.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramResolutionY.ValueEnum = 0;
            // 
            // paramLaserPowerInfo
            // 
            this.paramLaserPowerInfo.Caption = "Laser Power Info";
            this.paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPowerInfo.Indent1 = 12;
            this.paramLaserPowerInfo.Indent2 = 118;
            this.paramLaserPowerInfo.Location = new System.Drawing.Point(2, 122);
            this.paramLaserPowerInfo.MultiLineHeight = 23;
            this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
            this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPowerInfo;
            this.paramLaserPowerInfo.Size = new System.Drawing.Size(282, 35);
            this.paramLaserPowerInfo.TabIndex = 32;
            this.paramLaserPowerInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserPowerInfo.ValueEnum = 0;
            // 
            // paramAltitudeInfo
            // 
            this.paramAltitudeInfo.Caption = "Altitude Info";
            this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAltitudeInfo.Indent1 = 12;
            this.paramAltitudeInfo.Indent2 = 118;
            this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 95);
            this.paramAltitudeInfo.MultiLineHeight = 23;
            this.paramAltitudeInfo.Name = "paramAltitudeInfo";
            this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
            this.paramAltitudeInfo.Size = new System.Drawing.Size(282, 27);
            this.paramAltitudeInfo.TabIndex = 31;
            this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAltitudeInfo.ValueEnum = 0;
            // 
            // paramAtmosPressure
            // 
            this.paramAtmosPressure.Caption = "Pressure";
            this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosPressure.Indent1 = 12;
            this.paramAtmosPressure.Indent2 = 118;
            this.paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
            this.paramAtmosPressure.MultiLineHeight = 23;
            this.paramAtmosPressure.Name = "paramAtmosPressure";
            this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;
            this.paramAtmosPressure.Size = new System.Drawing.Size(282, 27);
            this.paramAtmosPressure.TabIndex = 30;
            this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosPressure.ValueEnum = 0;
            // 
            // paramAtmosAltitude
            // 
            this.paramAtmosAltitude.Caption = "Altitude";
            this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosAltitude.Indent1 = 12;
            this.paramAtmosAltitude.Indent2 = 118;
            this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
            this.paramAtmosAltitude.MultiLineHeight = 23;
            this.paramAtmosAltitude.Name = "paramAtmosAltitude";
            this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
            this.paramAtmosAltitude.Size = new System.Drawing.Size(282, 27);
            this.paramAtmosAltitude.TabIndex = 29;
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
            this.heading.Size = new System.Drawing.Size(282, 32);
            this.heading.TabIndex = 27;
            this.heading.ValueEnum = 0;
            // 
            // taskPaneOSD
            // 
            this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneOSD.Name = "taskPaneOSD";
            this.taskPaneOSD.Size = new System.Drawing.Size(286, 822);
            this.taskPaneOSD.TabIndex = 29;
            // 
            // paramGroupOSDSettings
            // 
            this.paramGroupOSDSettings.AutoScroll = true;
            this.paramGroupOSDSettings.Controls.Add(this.parameterButton1);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDPinEnabled);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDRotation);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
            this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
            this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
            this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.paramGroupOSDSettings.Size = new System.Drawing.Size(286, 822);
            this.paramGroupOSDSettings.TabIndex = 1;
            // 
            // parameterButton1
            // 
            this.parameterButton1.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.parameterButton1.ButtonWidth = 80;
            this.parameterButton1.Caption = "Reset Pin";
            this.parameterButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterButton1.Indent1 = 8;
            this.parameterButton1.Indent2 = 0;
            this.parameterButton1.Location = new System.Drawing.Point(2, 199);
            this.parameterButton1.Name = "parameterButton1";
            this.parameterButton1.Size = new System.Drawing.Size(282, 30);
            this.parameterButton1.TabIndex = 24;
            this.parameterButton1.ValueEnum = 0;
            this.parameterButton1.Visible = false;
            // 
            // paramOSDPinEnabled
            // 
            this.paramOSDPinEnabled.Caption = " Enable Pin";
            this.paramOSDPinEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDPinEnabled.Indent1 = 17;
            this.paramOSDPinEnabled.Indent2 = 0;
            this.paramOSDPinEnabled.Location = new System.Drawing.Point(2, 167);
            this.paramOSDPinEnabled.Name = "paramOSDPinEnabled";
            this.paramOSDPinEnabled.Parameter = DRATEREX.Tools.ProjectorCommand.OSD_PIN_ENABLE;
            this.paramOSDPinEnabled.Size = new System.Drawing.Size(282, 32);
            this.paramOSDPinEnabled.TabIndex = 11;
            this.paramOSDPinEnabled.ValueEnum = 0;
            this.paramOSDPinEnabled.Visible = false;
            // 
            // paramOSDRotation
            // 
            this.paramOSDRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDRotation.Caption = "Rotation";
            this.paramOSDRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDRotation.Indent1 = 12;
            this.paramOSDRotation.Indent2 = 130;
            this.paramOSDRotation.Indent3 = 248;
            this.paramOSDRotation.Location = new System.Drawing.Point(2, 125);
            this.paramOSDRotation.Name = "paramOSDRotation";
            this.paramOSDRotation.Parameter = DRATEREX.Tools.ProjectorCommand.OSDRotation;
            this.paramOSDRotation.Size = new System.Drawing.Size(282, 42);
            this.paramOSDRotation.TabIndex = 10;
            this.paramOSDRotation.ValueEnum = 0;
            // 
            // paramOSDTimer
            // 
            this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTimer.Caption = "Timer";
            this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDTimer.Indent1 = 12;
            this.paramOSDTimer.Indent2 = 130;
            this.paramOSDTimer.Indent3 = 248;
            this.paramOSDTimer.Location = new System.Drawing.Point(2, 97);
            this.paramOSDTimer.Name = "paramOSDTimer";
            this.paramOSDTimer.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
            this.paramOSDTimer.Size = new System.Drawing.Size(282, 28);
            this.paramOSDTimer.TabIndex = 8;
            this.paramOSDTimer.ValueEnum = 0;
            // 
            // paramOSDMenuPos
            // 
            this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDMenuPos.Caption = "Position";
            this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMenuPos.Indent1 = 12;
            this.paramOSDMenuPos.Indent2 = 130;
            this.paramOSDMenuPos.Indent3 = 248;
            this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 69);
            this.paramOSDMenuPos.Name = "paramOSDMenuPos";
            this.paramOSDMenuPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
            this.paramOSDMenuPos.Size = new System.Drawing.Size(282, 28);
            this.paramOSDMenuPos.TabIndex = 5;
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
            this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
            this.paramOSDLanguage.Size = new System.Drawing.Size(282, 28);
            this.paramOSDLanguage.TabIndex = 9;
            this.paramOSDLanguage.ValueEnum = 0;
            // 
            // headingOSDSetup
            // 
            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingOSDSetup.Indent1 = 3;
            this.headingOSDSetup.Indent2 = 0;
            this.headingOSDSetup.Location = new System.Drawing.Point(2, 9);
            this.headingOSDSetup.Name = "headingOSDSetup";
            this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingOSDSetup.Size = new System.Drawing.Size(282, 32);
            this.headingOSDSetup.TabIndex = 6;
            this.headingOSDSetup.TabStop = false;
            this.headingOSDSetup.ValueEnum = 0;
            // 
            // taskPaneNetworkSetup
            // 
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            this.groupNetworkSetup.AutoScroll = true;
            this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
            this.groupNetworkSetup.Controls.Add(this.paramLanMac);
            this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
            this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
            this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramLanIP);
            this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
            this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
            this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.groupNetworkSetup.Name = "groupNetworkSetup";
            this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupNetworkSetup.Size = new System.Drawing.Size(286, 822);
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
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 192);
            this.buttonApplyLan.Name = "buttonApplyLan";
            this.buttonApplyLan.Size = new System.Drawing.Size(282, 38);
            this.buttonApplyLan.TabIndex = 3;
            this.buttonApplyLan.ValueEnum = 0;
            this.buttonApplyLan.Visible = false;
            this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
            // 
            // paramLanMac
            // 
            this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
            this.paramLanMac.Caption = "Mac";
            this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMac.Indent1 = 12;
            this.paramLanMac.Indent2 = 109;
            this.paramLanMac.Location = new System.Drawing.Point(2, 167);
            this.paramLanMac.MultiLineHeight = 21;
            this.paramLanMac.Name = "paramLanMac";
            this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;
            this.paramLanMac.Size = new System.Drawing.Size(282, 25);
            this.paramLanMac.TabIndex = 14;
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
            this.paramLanDNS.Location = new System.Drawing.Point(2, 142);
            this.paramLanDNS.MultiLineHeight = 21;
            this.paramLanDNS.Name = "paramLanDNS";
            this.paramLanDNS.Parameter = DRATEREX.Tools.ProjectorCommand.LanDNS;
            this.paramLanDNS.Size = new System.Drawing.Size(282, 25);
            this.paramLanDNS.TabIndex = 13;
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
            this.paramLanGateway.Location = new System.Drawing.Point(2, 117);
            this.paramLanGateway.MultiLineHeight = 21;
            this.paramLanGateway.Name = "paramLanGateway";
            this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.LanGateway;
            this.paramLanGateway.Size = new System.Drawing.Size(282, 25);
            this.paramLanGateway.TabIndex = 12;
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
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 92);
            this.paramLanSubnet.MultiLineHeight = 21;
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnet;
            this.paramLanSubnet.Size = new System.Drawing.Size(282, 25);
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
            this.paramLanIP.Location = new System.Drawing.Point(2, 67);
            this.paramLanIP.MultiLineHeight = 21;
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
            this.paramLanIP.Size = new System.Drawing.Size(282, 25);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanIP.ValueEnum = 0;
            // 
            // paramLanDHCP
            // 
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "Enable DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Enabled = false;
            this.paramLanDHCP.Indent1 = 15;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 41);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(282, 26);
            this.paramLanDHCP.TabIndex = 2;
            this.paramLanDHCP.ValueEnum = 0;
            // 
            // headingLanInterface
            // 
            this.headingLanInterface.BackColor = System.Drawing.Color.Transparent;
            this.headingLanInterface.Caption = "Lan Interface";
            this.headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLanInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingLanInterface.Image")));
            this.headingLanInterface.Indent1 = 1;
            this.headingLanInterface.Indent2 = 0;
            this.headingLanInterface.Location = new System.Drawing.Point(2, 9);
            this.headingLanInterface.Name = "headingLanInterface";
            this.headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLanInterface.Size = new System.Drawing.Size(282, 32);
            this.headingLanInterface.TabIndex = 1;
            this.headingLanInterface.TabStop = false;
            this.headingLanInterface.ValueEnum = 0;
            // 
            // taskPaneMemPresets
            // 
            this.taskPaneMemPresets.Controls.Add(this.buttonSavePreset);
            this.taskPaneMemPresets.Controls.Add(this.buttonRecallPreset);
            this.taskPaneMemPresets.Controls.Add(this.paramMemoryPreset);
            this.taskPaneMemPresets.Controls.Add(this.headingMemoryPresets);
            this.taskPaneMemPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneMemPresets.Location = new System.Drawing.Point(0, 0);
            this.taskPaneMemPresets.Name = "taskPaneMemPresets";
            this.taskPaneMemPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneMemPresets.Size = new System.Drawing.Size(286, 822);
            this.taskPaneMemPresets.TabIndex = 43;
            this.taskPaneMemPresets.Visible = false;
            // 
            // buttonSavePreset
            // 
            this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSavePreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonSavePreset.Image")));
            this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size(282, 30);
            this.buttonSavePreset.TabIndex = 7;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);
            // 
            // buttonRecallPreset
            // 
            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image")));
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size(282, 30);
            this.buttonRecallPreset.TabIndex = 6;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
            // 
            // paramMemoryPreset
            // 
            this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.RecallPreset;
            this.paramMemoryPreset.Size = new System.Drawing.Size(282, 40);
            this.paramMemoryPreset.TabIndex = 5;
            this.paramMemoryPreset.ValueEnum = 0;
            // 
            // headingMemoryPresets
            // 
            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image")));
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new System.Drawing.Size(282, 37);
            this.headingMemoryPresets.TabIndex = 3;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;
            // 
            // taskPaneManColorMatch
            // 
            this.taskPaneManColorMatch.Controls.Add(this.buttonResetManualColorMatch);
            this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorWB);
            this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorYellow);
            this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorMagenta);
            this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorCyan);
            this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorBlue);
            this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorGreen);
            this.taskPaneManColorMatch.Controls.Add(this.expandableContainerColorRed);
            this.taskPaneManColorMatch.Controls.Add(this.paramAutoTestPattern);
            this.taskPaneManColorMatch.Controls.Add(this.headingManualColorMatching);
            this.taskPaneManColorMatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneManColorMatch.Location = new System.Drawing.Point(0, 0);
            this.taskPaneManColorMatch.Name = "taskPaneManColorMatch";
            this.taskPaneManColorMatch.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneManColorMatch.Size = new System.Drawing.Size(286, 822);
            this.taskPaneManColorMatch.TabIndex = 32;
            this.taskPaneManColorMatch.Visible = false;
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
            this.buttonResetManualColorMatch.Size = new System.Drawing.Size(282, 30);
            this.buttonResetManualColorMatch.TabIndex = 70;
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
            this.expandableContainerColorWB.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorWB.TabIndex = 69;
            // 
            // paramColorWBBlue
            // 
            this.paramColorWBBlue.Caption = "Blue";
            this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBBlue.Indent1 = 12;
            this.paramColorWBBlue.Indent2 = 17;
            this.paramColorWBBlue.Indent3 = 225;
            this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
            this.paramColorWBBlue.Name = "paramColorWBBlue";
            this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
            this.paramColorWBBlue.Size = new System.Drawing.Size(282, 44);
            this.paramColorWBBlue.TabIndex = 57;
            this.paramColorWBBlue.ValueEnum = 0;
            // 
            // paramColorWBGreen
            // 
            this.paramColorWBGreen.Caption = "Green";
            this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBGreen.Indent1 = 12;
            this.paramColorWBGreen.Indent2 = 17;
            this.paramColorWBGreen.Indent3 = 225;
            this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
            this.paramColorWBGreen.Name = "paramColorWBGreen";
            this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
            this.paramColorWBGreen.Size = new System.Drawing.Size(282, 44);
            this.paramColorWBGreen.TabIndex = 56;
            this.paramColorWBGreen.ValueEnum = 0;
            // 
            // paramColorWBRed
            // 
            this.paramColorWBRed.Caption = "Red";
            this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorWBRed.Indent1 = 12;
            this.paramColorWBRed.Indent2 = 17;
            this.paramColorWBRed.Indent3 = 225;
            this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
            this.paramColorWBRed.Name = "paramColorWBRed";
            this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
            this.paramColorWBRed.Size = new System.Drawing.Size(282, 44);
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
            this.expandableContainerColorYellow.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorYellow.TabIndex = 68;
            // 
            // paramColorYellowGain
            // 
            this.paramColorYellowGain.Caption = "Gain";
            this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowGain.Indent1 = 12;
            this.paramColorYellowGain.Indent2 = 17;
            this.paramColorYellowGain.Indent3 = 225;
            this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorYellowGain.Name = "paramColorYellowGain";
            this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
            this.paramColorYellowGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorYellowGain.TabIndex = 57;
            this.paramColorYellowGain.ValueEnum = 0;
            // 
            // paramColorYellowSaturation
            // 
            this.paramColorYellowSaturation.Caption = "Saturation";
            this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowSaturation.Indent1 = 12;
            this.paramColorYellowSaturation.Indent2 = 17;
            this.paramColorYellowSaturation.Indent3 = 225;
            this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
            this.paramColorYellowSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorYellowSaturation.TabIndex = 56;
            this.paramColorYellowSaturation.ValueEnum = 0;
            // 
            // paramColorYellowHue
            // 
            this.paramColorYellowHue.Caption = "Hue";
            this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorYellowHue.Indent1 = 12;
            this.paramColorYellowHue.Indent2 = 17;
            this.paramColorYellowHue.Indent3 = 225;
            this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorYellowHue.Name = "paramColorYellowHue";
            this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
            this.paramColorYellowHue.Size = new System.Drawing.Size(282, 44);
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
            this.expandableContainerColorMagenta.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorMagenta.TabIndex = 67;
            // 
            // paramColorMagentaGain
            // 
            this.paramColorMagentaGain.Caption = "Gain";
            this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaGain.Indent1 = 12;
            this.paramColorMagentaGain.Indent2 = 17;
            this.paramColorMagentaGain.Indent3 = 225;
            this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorMagentaGain.Name = "paramColorMagentaGain";
            this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
            this.paramColorMagentaGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorMagentaGain.TabIndex = 57;
            this.paramColorMagentaGain.ValueEnum = 0;
            // 
            // paramColorMagentaSaturation
            // 
            this.paramColorMagentaSaturation.Caption = "Saturation";
            this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaSaturation.Indent1 = 12;
            this.paramColorMagentaSaturation.Indent2 = 17;
            this.paramColorMagentaSaturation.Indent3 = 225;
            this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
            this.paramColorMagentaSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorMagentaSaturation.TabIndex = 56;
            this.paramColorMagentaSaturation.ValueEnum = 0;
            // 
            // paramColorMagentaHue
            // 
            this.paramColorMagentaHue.Caption = "Hue";
            this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMagentaHue.Indent1 = 12;
            this.paramColorMagentaHue.Indent2 = 17;
            this.paramColorMagentaHue.Indent3 = 225;
            this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorMagentaHue.Name = "paramColorMagentaHue";
            this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
            this.paramColorMagentaHue.Size = new System.Drawing.Size(282, 44);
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
            this.expandableContainerColorCyan.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorCyan.TabIndex = 66;
            // 
            // paramColorCyanGain
            // 
            this.paramColorCyanGain.Caption = "Gain";
            this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanGain.Indent1 = 12;
            this.paramColorCyanGain.Indent2 = 17;
            this.paramColorCyanGain.Indent3 = 225;
            this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorCyanGain.Name = "paramColorCyanGain";
            this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
            this.paramColorCyanGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorCyanGain.TabIndex = 57;
            this.paramColorCyanGain.ValueEnum = 0;
            // 
            // paramColorCyanSaturation
            // 
            this.paramColorCyanSaturation.Caption = "Saturation";
            this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanSaturation.Indent1 = 12;
            this.paramColorCyanSaturation.Indent2 = 17;
            this.paramColorCyanSaturation.Indent3 = 225;
            this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
            this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
            this.paramColorCyanSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorCyanSaturation.TabIndex = 56;
            this.paramColorCyanSaturation.ValueEnum = 0;
            // 
            // paramColorCyanHue
            // 
            this.paramColorCyanHue.Caption = "Hue";
            this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorCyanHue.Indent1 = 12;
            this.paramColorCyanHue.Indent2 = 17;
            this.paramColorCyanHue.Indent3 = 225;
            this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorCyanHue.Name = "paramColorCyanHue";
            this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
            this.paramColorCyanHue.Size = new System.Drawing.Size(282, 44);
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
            this.expandableContainerColorBlue.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorBlue.TabIndex = 65;
            // 
            // paramColorBlueGain
            // 
            this.paramColorBlueGain.Caption = "Gain";
            this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueGain.Indent1 = 12;
            this.paramColorBlueGain.Indent2 = 17;
            this.paramColorBlueGain.Indent3 = 225;
            this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorBlueGain.Name = "paramColorBlueGain";
            this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
            this.paramColorBlueGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueGain.TabIndex = 57;
            this.paramColorBlueGain.ValueEnum = 0;
            // 
            // paramColorBlueSaturation
            // 
            this.paramColorBlueSaturation.Caption = "Saturation";
            this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueSaturation.Indent1 = 12;
            this.paramColorBlueSaturation.Indent2 = 17;
            this.paramColorBlueSaturation.Indent3 = 225;
            this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
            this.paramColorBlueSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorBlueSaturation.TabIndex = 56;
            this.paramColorBlueSaturation.ValueEnum = 0;
            // 
            // paramColorBlueHue
            // 
            this.paramColorBlueHue.Caption = "Hue";
            this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorBlueHue.Indent1 = 12;
            this.paramColorBlueHue.Indent2 = 17;
            this.paramColorBlueHue.Indent3 = 225;
            this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorBlueHue.Name = "paramColorBlueHue";
            this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
            this.paramColorBlueHue.Size = new System.Drawing.Size(282, 44);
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
            this.expandableContainerColorGreen.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorGreen.TabIndex = 64;
            // 
            // paramColorGreenGain
            // 
            this.paramColorGreenGain.Caption = "Gain";
            this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenGain.Indent1 = 12;
            this.paramColorGreenGain.Indent2 = 17;
            this.paramColorGreenGain.Indent3 = 225;
            this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
            this.paramColorGreenGain.Name = "paramColorGreenGain";
            this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
            this.paramColorGreenGain.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenGain.TabIndex = 57;
            this.paramColorGreenGain.ValueEnum = 0;
            // 
            // paramColorGreenSaturation
            // 
            this.paramColorGreenSaturation.Caption = "Saturation";
            this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenSaturation.Indent1 = 12;
            this.paramColorGreenSaturation.Indent2 = 17;
            this.paramColorGreenSaturation.Indent3 = 225;
            this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
            this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
            this.paramColorGreenSaturation.Size = new System.Drawing.Size(282, 44);
            this.paramColorGreenSaturation.TabIndex = 56;
            this.paramColorGreenSaturation.ValueEnum = 0;
            // 
            // paramColorGreenHue
            // 
            this.paramColorGreenHue.Caption = "Hue";
            this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorGreenHue.Indent1 = 12;
            this.paramColorGreenHue.Indent2 = 17;
            this.paramColorGreenHue.Indent3 = 225;
            this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
            this.paramColorGreenHue.Name = "paramColorGreenHue";
            this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
            this.paramColorGreenHue.Size = new System.Drawing.Size(282, 44);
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
            this.expandableContainerColorRed.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.expandableContainerColorRed.Size = new System.Drawing.Size(282, 26);
            this.expandableContainerColorRed.TabIndex = 63;
            // 
            // paramColorRedGain
            // 
            this.paramColorRedGain.Caption = "Gain";
            this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedGain.Indent1 = 12;
            this.paramColorRedGain.Indent2 = 17;
            this.paramColorRedGain.Indent3 = 225;
            this.paramColorRedGain.Location = new System.Drawing.Point(2, 114);
            this.paramColorRedGain.Name = "paramColorRedGain";
            this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
            this.paramColorRedGain.Size = new System.Drawing.Size(280, 44);
            this.paramColorRedGain.TabIndex = 57;
            this.paramColorRedGain.ValueEnum = 0;
            // 
            // paramColorRedSaturation
            // 
            this.paramColorRedSaturation.Caption = "Saturation";
            this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedSaturation.Indent1 = 12;
            this.paramColorRedSaturation.Indent2 = 17;
            this.paramColorRedSaturation.Indent3 = 225;
            this.paramColorRedSaturation.Location = new System.Drawing.Point(2, 70);
            this.paramColorRedSaturation.Name = "paramColorRedSaturation";
            this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
            this.paramColorRedSaturation.Size = new System.Drawing.Size(280, 44);
            this.paramColorRedSaturation.TabIndex = 56;
            this.paramColorRedSaturation.ValueEnum = 0;
            // 
            // paramColorRedHue
            // 
            this.paramColorRedHue.Caption = "Hue";
            this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorRedHue.Indent1 = 12;
            this.paramColorRedHue.Indent2 = 17;
            this.paramColorRedHue.Indent3 = 225;
            this.paramColorRedHue.Location = new System.Drawing.Point(2, 26);
            this.paramColorRedHue.Name = "paramColorRedHue";
            this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
            this.paramColorRedHue.Size = new System.Drawing.Size(280, 44);
            this.paramColorRedHue.TabIndex = 55;
            this.paramColorRedHue.ValueEnum = 0;
            // 
            // paramAutoTestPattern
            // 
            this.paramAutoTestPattern.Caption = "Auto Test Pattern";
            this.paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoTestPattern.Indent1 = 17;
            this.paramAutoTestPattern.Indent2 = 0;
            this.paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
            this.paramAutoTestPattern.Name = "paramAutoTestPattern";
            this.paramAutoTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.AutoTestPattern;
            this.paramAutoTestPattern.Size = new System.Drawing.Size(282, 30);
            this.paramAutoTestPattern.TabIndex = 71;
            this.paramAutoTestPattern.ValueEnum = 0;
            this.paramAutoTestPattern.Visible = false;
            // 
            // headingManualColorMatching
            // 
            this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.headingManualColorMatching.Caption = "Manual Color Matching";
            this.headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
            this.headingManualColorMatching.Indent1 = 3;
            this.headingManualColorMatching.Indent2 = 0;
            this.headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
            this.headingManualColorMatching.Name = "headingManualColorMatching";
            this.headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingManualColorMatching.Size = new System.Drawing.Size(282, 32);
            this.headingManualColorMatching.TabIndex = 62;
            this.headingManualColorMatching.TabStop = false;
            this.headingManualColorMatching.ValueEnum = 0;
            // 
            // taskPaneLiftsAndGains
            // 
            this.taskPaneLiftsAndGains.Controls.Add(this.buttonLiftsGainsReset);
            this.taskPaneLiftsAndGains.Controls.Add(this.paramBlueGain);
            this.taskPaneLiftsAndGains.Controls.Add(this.paramGreenGain);
            this.taskPaneLiftsAndGains.Controls.Add(this.paramRedGain);
            this.taskPaneLiftsAndGains.Controls.Add(this.headingRGBGain);
            this.taskPaneLiftsAndGains.Controls.Add(this.paramBlueLift);
            this.taskPaneLiftsAndGains.Controls.Add(this.paramGreenLift);
            this.taskPaneLiftsAndGains.Controls.Add(this.paramRedLift);
            this.taskPaneLiftsAndGains.Controls.Add(this.headingRGBLifts);
            this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
            this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLiftsAndGains.TabIndex = 34;
            this.taskPaneLiftsAndGains.Visible = false;
            // 
            // buttonLiftsGainsReset
            // 
            this.buttonLiftsGainsReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonLiftsGainsReset.ButtonWidth = 78;
            this.buttonLiftsGainsReset.Caption = "Reset";
            this.buttonLiftsGainsReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonLiftsGainsReset.Indent1 = 3;
            this.buttonLiftsGainsReset.Indent2 = 0;
            this.buttonLiftsGainsReset.Location = new System.Drawing.Point(2, 315);
            this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
            this.buttonLiftsGainsReset.Size = new System.Drawing.Size(282, 30);
            this.buttonLiftsGainsReset.TabIndex = 26;
            this.buttonLiftsGainsReset.ValueEnum = 0;
            this.buttonLiftsGainsReset.Clicked += new System.EventHandler(this.buttonLiftsGainsReset_Clicked);
            // 
            // paramBlueGain
            // 
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Caption = "Blue";
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new System.Drawing.Point(2, 268);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.GainBlue;
            this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
            this.paramBlueGain.TabIndex = 9;
            this.paramBlueGain.ValueEnum = 0;
            // 
            // paramGreenGain
            // 
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Caption = "Green";
            this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 225;
            this.paramGreenGain.Location = new System.Drawing.Point(2, 231);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GainGreen;
            this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
            this.paramGreenGain.TabIndex = 8;
            this.paramGreenGain.ValueEnum = 0;
            // 
            // paramRedGain
            // 
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Caption = "Red";
            this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 225;
            this.paramRedGain.Location = new System.Drawing.Point(2, 194);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.GainRed;
            this.paramRedGain.Size = new System.Drawing.Size(282, 37);
            this.paramRedGain.TabIndex = 7;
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
            this.headingRGBGain.Location = new System.Drawing.Point(2, 162);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
            this.headingRGBGain.TabIndex = 10;
            this.headingRGBGain.TabStop = false;
            this.headingRGBGain.ValueEnum = 0;
            // 
            // paramBlueLift
            // 
            this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueLift.Caption = "Blue";
            this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueLift.Indent1 = 12;
            this.paramBlueLift.Indent2 = 17;
            this.paramBlueLift.Indent3 = 225;
            this.paramBlueLift.Location = new System.Drawing.Point(2, 115);
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.LiftBlue;
            this.paramBlueLift.Size = new System.Drawing.Size(282, 47);
            this.paramBlueLift.TabIndex = 5;
            this.paramBlueLift.ValueEnum = 0;
            // 
            // paramGreenLift
            // 
            this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenLift.Caption = "Green";
            this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenLift.Indent1 = 12;
            this.paramGreenLift.Indent2 = 17;
            this.paramGreenLift.Indent3 = 225;
            this.paramGreenLift.Location = new System.Drawing.Point(2, 78);
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.LiftGreen;
            this.paramGreenLift.Size = new System.Drawing.Size(282, 37);
            this.paramGreenLift.TabIndex = 4;
            this.paramGreenLift.ValueEnum = 0;
            // 
            // paramRedLift
            // 
            this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
            this.paramRedLift.Caption = "Red";
            this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedLift.Indent1 = 12;
            this.paramRedLift.Indent2 = 17;
            this.paramRedLift.Indent3 = 225;
            this.paramRedLift.Location = new System.Drawing.Point(2, 41);
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.LiftRed;
            this.paramRedLift.Size = new System.Drawing.Size(282, 37);
        }
    }
}
