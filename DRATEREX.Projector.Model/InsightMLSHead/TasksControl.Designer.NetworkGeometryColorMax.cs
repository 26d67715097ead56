/*
 * Lays out the side task panes, their parameter rows, headings and links, and wires their click
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.Drawing;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse Add order, so the last control added sits at the
        /// top.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // Resources
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));


            //
            // paramProjectorSerial
            //
            paramProjectorSerial.Caption = "Serial no";
            paramProjectorSerial.Dock = DockStyle.Top;
            paramProjectorSerial.Indent1 = 12;
            paramProjectorSerial.Indent2 = 109;
            paramProjectorSerial.Location = new System.Drawing.Point(2, 95);
            paramProjectorSerial.Name = "paramProjectorSerial";
            paramProjectorSerial.Parameter = ProjectorCommand.Serial;
            paramProjectorSerial.Size = new System.Drawing.Size(282, 38);
            paramProjectorSerial.TabIndex = 13;
            paramProjectorSerial.TabStop = false;
            paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramProjectorModel
            //
            paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            paramProjectorModel.Caption = "Model";
            paramProjectorModel.Dock = DockStyle.Top;
            paramProjectorModel.Indent1 = 12;
            paramProjectorModel.Indent2 = 109;
            paramProjectorModel.Location = new System.Drawing.Point(2, 68);
            paramProjectorModel.Name = "paramProjectorModel";
            paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            paramProjectorModel.TabIndex = 12;
            paramProjectorModel.TabStop = false;
            paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramProjectorName
            //
            paramProjectorName.BackColor = System.Drawing.Color.Transparent;
            paramProjectorName.Caption = "Projector Name";
            paramProjectorName.Dock = DockStyle.Top;
            paramProjectorName.Indent1 = 12;
            paramProjectorName.Indent2 = 109;
            paramProjectorName.Location = new System.Drawing.Point(2, 41);
            paramProjectorName.Name = "paramProjectorName";
            paramProjectorName.Parameter = ProjectorCommand.ProjectorName;
            paramProjectorName.Size = new System.Drawing.Size(282, 27);
            paramProjectorName.TabIndex = 53;
            paramProjectorName.TabStop = false;
            paramProjectorName.TextFont = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // headingProjectorInfo
            //
            headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            headingProjectorInfo.Caption = "Projector";
            headingProjectorInfo.Dock = DockStyle.Top;
            headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingProjectorInfo.Image = resources.GetObject("headingProjectorInfo.Image") as System.Drawing.Image;
            headingProjectorInfo.Indent1 = 3;
            headingProjectorInfo.Indent2 = 0;
            headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            headingProjectorInfo.Name = "headingProjectorInfo";
            headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            headingProjectorInfo.TabIndex = 11;
            headingProjectorInfo.TabStop = false;

            //
            // taskPaneNetworkSetup
            //
            taskPaneNetworkSetup.Controls.Add(groupNetworkSetup);
            taskPaneNetworkSetup.Dock = DockStyle.Fill;
            taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            taskPaneNetworkSetup.Size = new System.Drawing.Size(286, 822);
            taskPaneNetworkSetup.TabIndex = 26;
            taskPaneNetworkSetup.Visible = false;
            //
            // groupNetworkSetup
            //
            groupNetworkSetup.AutoScroll = true;
            groupNetworkSetup.Controls.Add(buttonApplyLan);
            groupNetworkSetup.Controls.Add(paramLanAmxControl);
            groupNetworkSetup.Controls.Add(paramLanMac);
            groupNetworkSetup.Controls.Add(paramLanDNS);
            groupNetworkSetup.Controls.Add(paramLanGateway);
            groupNetworkSetup.Controls.Add(paramLanSubnet);
            groupNetworkSetup.Controls.Add(paramLanIP);
            groupNetworkSetup.Controls.Add(paramLanDHCP);
            groupNetworkSetup.Controls.Add(headingLanInterface);
            groupNetworkSetup.Dock = DockStyle.Fill;
            groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
            groupNetworkSetup.Name = "groupNetworkSetup";
            groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupNetworkSetup.Size = new System.Drawing.Size(286, 822);
            groupNetworkSetup.TabIndex = 0;
            groupNetworkSetup.Tag = "";
            //
            // buttonApplyLan
            //
            buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
            buttonApplyLan.ButtonAlignment = HorizontalAlignment.Right;
            buttonApplyLan.ButtonWidth = 98;
            buttonApplyLan.Caption = "Apply Settings";
            buttonApplyLan.Dock = DockStyle.Top;
            buttonApplyLan.Indent1 = 8;
            buttonApplyLan.Indent2 = 0;
            buttonApplyLan.Location = new System.Drawing.Point(2, 232);
            buttonApplyLan.Name = "buttonApplyLan";
            buttonApplyLan.Size = new System.Drawing.Size(282, 38);
            buttonApplyLan.TabIndex = 3;
            buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
            //
            // paramLanAmxControl
            //
            paramLanAmxControl.Caption = "AMX control";
            paramLanAmxControl.Dock = DockStyle.Top;
            paramLanAmxControl.Indent1 = 16;
            paramLanAmxControl.Indent2 = 0;
            paramLanAmxControl.Location = new System.Drawing.Point(2, 210);
            paramLanAmxControl.Name = "paramLanAmxControl";
            paramLanAmxControl.Parameter = ProjectorCommand.LanAmxControl;
            paramLanAmxControl.Size = new System.Drawing.Size(282, 22);
            paramLanAmxControl.TabIndex = 8;
            paramLanAmxControl.Visible = false;           
            //
            // paramLanMac
            //
            paramLanMac.BackColor = System.Drawing.Color.Transparent;
            paramLanMac.Caption = "Mac";
            paramLanMac.Dock = DockStyle.Top;
            paramLanMac.Indent1 = 12;
            paramLanMac.Indent2 = 109;
            paramLanMac.Location = new System.Drawing.Point(2, 182);
            paramLanMac.Name = "paramLanMac";
            paramLanMac.Parameter = ProjectorCommand.LanMac;
            paramLanMac.ReadOnly = false;
            paramLanMac.Size = new System.Drawing.Size(282, 28);
            paramLanMac.TabIndex = 14;
            paramLanMac.TabStop = false;
            paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramLanDNS
            //
            paramLanDNS.BackColor = System.Drawing.Color.Transparent;
            paramLanDNS.Caption = "DNS";
            paramLanDNS.Dock = DockStyle.Top;
            paramLanDNS.Indent1 = 12;
            paramLanDNS.Indent2 = 109;
            paramLanDNS.Location = new System.Drawing.Point(2, 154);
            paramLanDNS.Name = "paramLanDNS";
            paramLanDNS.Parameter = ProjectorCommand.LanDNS;
            paramLanDNS.ReadOnly = false;
            paramLanDNS.Size = new System.Drawing.Size(282, 28);
            paramLanDNS.TabIndex = 13;
            paramLanDNS.TabStop = false;
            paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramLanGateway
            //
            paramLanGateway.BackColor = System.Drawing.Color.Transparent;
            paramLanGateway.Caption = "Gateway";
            paramLanGateway.Dock = DockStyle.Top;
            paramLanGateway.Indent1 = 12;
            paramLanGateway.Indent2 = 109;
            paramLanGateway.Location = new System.Drawing.Point(2, 126);
            paramLanGateway.Name = "paramLanGateway";
            paramLanGateway.Parameter = ProjectorCommand.LanGateway;
            paramLanGateway.ReadOnly = false;
            paramLanGateway.Size = new System.Drawing.Size(282, 28);
            paramLanGateway.TabIndex = 12;
            paramLanGateway.TabStop = false;
            paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramLanSubnet
            //
            paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            paramLanSubnet.Caption = "Subnet";
            paramLanSubnet.Dock = DockStyle.Top;
            paramLanSubnet.Indent1 = 12;
            paramLanSubnet.Indent2 = 109;
            paramLanSubnet.Location = new System.Drawing.Point(2, 94);
            paramLanSubnet.Name = "paramLanSubnet";
            paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
            paramLanSubnet.ReadOnly = false;
            paramLanSubnet.Size = new System.Drawing.Size(282, 32);
            paramLanSubnet.TabIndex = 1;
            paramLanSubnet.TabStop = false;
            paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramLanIP
            //
            paramLanIP.BackColor = System.Drawing.Color.Transparent;
            paramLanIP.Caption = "IP Address";
            paramLanIP.Dock = DockStyle.Top;
            paramLanIP.Indent1 = 12;
            paramLanIP.Indent2 = 109;
            paramLanIP.Location = new System.Drawing.Point(2, 67);
            paramLanIP.Name = "paramLanIP";
            paramLanIP.Parameter = ProjectorCommand.LanIP;
            paramLanIP.ReadOnly = false;
            paramLanIP.Size = new System.Drawing.Size(282, 27);
            paramLanIP.TabIndex = 0;
            paramLanIP.TabStop = false;
            paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramLanDHCP
            //
            paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            paramLanDHCP.Caption = "Enable DHCP";
            paramLanDHCP.Dock = DockStyle.Top;
            paramLanDHCP.Indent1 = 15;
            paramLanDHCP.Indent2 = 0;
            paramLanDHCP.Location = new System.Drawing.Point(2, 41);
            paramLanDHCP.Name = "paramLanDHCP";
            paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            paramLanDHCP.Size = new System.Drawing.Size(282, 26);
            paramLanDHCP.TabIndex = 2;
            //
            // headingLanInterface
            //
            headingLanInterface.BackColor = System.Drawing.Color.Transparent;
            headingLanInterface.Caption = "Lan Interface";
            headingLanInterface.Dock = DockStyle.Top;
            headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingLanInterface.Image = resources.GetObject("headingLanInterface.Image") as System.Drawing.Image;
            headingLanInterface.Indent1 = 1;
            headingLanInterface.Indent2 = 0;
            headingLanInterface.Location = new System.Drawing.Point(2, 9);
            headingLanInterface.Name = "headingLanInterface";
            headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLanInterface.Size = new System.Drawing.Size(282, 32);
            headingLanInterface.TabIndex = 1;
            headingLanInterface.TabStop = false;
            //
            // taskPaneOSD
            //
            taskPaneOSD.Controls.Add(paramGroupOSDSettings);
            taskPaneOSD.Dock = DockStyle.Fill;
            taskPaneOSD.Location = new System.Drawing.Point(0, 0);
            taskPaneOSD.Name = "taskPaneOSD";
            taskPaneOSD.Size = new System.Drawing.Size(286, 822);
            taskPaneOSD.TabIndex = 29;
            //
            // paramGroupOSDSettings
            //
            paramGroupOSDSettings.AutoScroll = true;
            paramGroupOSDSettings.Controls.Add(paramOSDTimer);
            paramGroupOSDSettings.Controls.Add(paramOSDTransparency);
            paramGroupOSDSettings.Controls.Add(paramOSDMenuPos);
            paramGroupOSDSettings.Controls.Add(paramOSDLanguage);
            paramGroupOSDSettings.Controls.Add(headingOSDSetup);
            paramGroupOSDSettings.Dock = DockStyle.Fill;
            paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
            paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            paramGroupOSDSettings.Size = new System.Drawing.Size(286, 822);
            paramGroupOSDSettings.TabIndex = 1;
            //
            // paramOSDTimer
            //
            paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
            paramOSDTimer.Caption = "Timer";
            paramOSDTimer.DisplayNames = new string[] { "Always on", "10 Seconds", "30 Seconds", "60 Seconds" };
            paramOSDTimer.Dock = DockStyle.Top;
            paramOSDTimer.Indent1 = 12;
            paramOSDTimer.Indent2 = 130;
            paramOSDTimer.Indent3 = 248;
            paramOSDTimer.Location = new System.Drawing.Point(2, 137);
            paramOSDTimer.Name = "paramOSDTimer";
            paramOSDTimer.Parameter = ProjectorCommand.OSDTimer;
            paramOSDTimer.Size = new System.Drawing.Size(282, 41);
            paramOSDTimer.TabIndex = 8;
            //
            // paramOSDTransparency
            //
            paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
            paramOSDTransparency.Caption = "Transparency";
            paramOSDTransparency.DisplayNames = new string[] { "0%", "25%", "50%", "75%" };
            paramOSDTransparency.Dock = DockStyle.Top;
            paramOSDTransparency.Indent1 = 12;
            paramOSDTransparency.Indent2 = 130;
            paramOSDTransparency.Indent3 = 248;
            paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
            paramOSDTransparency.Name = "paramOSDTransparency";
            paramOSDTransparency.Parameter = ProjectorCommand.OSDTransparency;
            paramOSDTransparency.Size = new System.Drawing.Size(282, 32);
            paramOSDTransparency.TabIndex = 7;
            //
            // paramOSDMenuPos
            //
            paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
            paramOSDMenuPos.Caption = "Position";
            paramOSDMenuPos.DisplayNames = new string[] { "Top Left", "Top Right", "Bottom Left", "Bottom Right", "Center" };
            paramOSDMenuPos.Dock = DockStyle.Top;
            paramOSDMenuPos.Indent1 = 12;
            paramOSDMenuPos.Indent2 = 130;            
            paramOSDMenuPos.Indent3 = 248;
            paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
            paramOSDMenuPos.Name = "paramOSDMenuPos";
            paramOSDMenuPos.Parameter = ProjectorCommand.OSDMenuPos;
            paramOSDMenuPos.Size = new System.Drawing.Size(282, 32);
            paramOSDMenuPos.TabIndex = 5;
            //
            // paramOSDLanguage
            //
            paramOSDLanguage.Caption = "Language";
            paramOSDLanguage.DisplayNames = new string[] { "English", "French", "Spanish", "German", "Portuguese", "Simplified Chinese", "Traditional Chinese", "Japanese", "Korean" };
            paramOSDLanguage.Dock = DockStyle.Top;
            paramOSDLanguage.Indent1 = 12;
            paramOSDLanguage.Indent2 = 130;
            paramOSDLanguage.Indent3 = 248;
            paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
            paramOSDLanguage.Name = "paramOSDLanguage";
            paramOSDLanguage.Parameter = ProjectorCommand.OSDLanguage;
            paramOSDLanguage.Size = new System.Drawing.Size(282, 32);
            paramOSDLanguage.TabIndex = 9;
            //
            // headingOSDSetup
            //
            headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            headingOSDSetup.Caption = "OSD Settings";
            headingOSDSetup.Dock = DockStyle.Top;
            headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingOSDSetup.Image = resources.GetObject("headingOSDSetup.Image") as System.Drawing.Image;
            headingOSDSetup.Indent1 = 3;
            headingOSDSetup.Indent2 = 0;
            headingOSDSetup.Location = new System.Drawing.Point(2, 9);
            headingOSDSetup.Name = "headingOSDSetup";
            headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingOSDSetup.Size = new System.Drawing.Size(282, 32);
            headingOSDSetup.TabIndex = 6;
            headingOSDSetup.TabStop = false;


          
            //
            // taskPaneHome
            //
            taskPaneHome.Controls.Add(groupTasks);
            taskPaneHome.Dock = DockStyle.Fill;
            taskPaneHome.Location = new System.Drawing.Point(0, 0);
            taskPaneHome.Name = "taskPaneHome";
            taskPaneHome.Size = new System.Drawing.Size(286, 822);
            taskPaneHome.TabIndex = 0;
            taskPaneHome.TabStop = true;            
            //
            // groupTasks
            //
            groupTasks.AutoScroll = true;
            groupTasks.Controls.Add(linkSysSetup);
            groupTasks.Controls.Add(linkNetworkSetup);
            groupTasks.Controls.Add(headingTasksSetup);
            groupTasks.Controls.Add(linkInformation);
            groupTasks.Controls.Add(link3DSettings);           
            groupTasks.Controls.Add(linkLaser);
            groupTasks.Controls.Add(linkGeometry);           
            groupTasks.Controls.Add(linkColorMax);
            groupTasks.Controls.Add(linkColor);
            groupTasks.Controls.Add(linkImage);
            groupTasks.Controls.Add(linkLens);
            groupTasks.Controls.Add(linkInput);
            groupTasks.Dock = DockStyle.Fill;
            groupTasks.Location = new System.Drawing.Point(0, 0);
            groupTasks.Name = "groupTasks";
            groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            groupTasks.Size = new System.Drawing.Size(286, 822);
            groupTasks.TabIndex = 0;
            groupTasks.Tag = "";
            //
            // linkSysSetup
            //
            linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            linkSysSetup.Caption = "System Setup";
            linkSysSetup.Dock = DockStyle.Top;
            linkSysSetup.Image = resources.GetObject("linkSysSetup.Image") as System.Drawing.Image;
            linkSysSetup.Indent1 = 15;
            linkSysSetup.Indent2 = 0;
            linkSysSetup.Location = new System.Drawing.Point(2, 281);
            linkSysSetup.Name = "linkSysSetup";
            linkSysSetup.Size = new System.Drawing.Size(282, 24);
            linkSysSetup.TabIndex = 19;
            linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            //
            // linkNetworkSetup
            //
            linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            linkNetworkSetup.Caption = "Network Setup";
            linkNetworkSetup.Dock = DockStyle.Top;
            linkNetworkSetup.Image = resources.GetObject("linkNetworkSetup.Image") as System.Drawing.Image;
            linkNetworkSetup.Indent1 = 15;
            linkNetworkSetup.Indent2 = 0;
            linkNetworkSetup.Location = new System.Drawing.Point(2, 259);
            linkNetworkSetup.Name = "linkNetworkSetup";
            linkNetworkSetup.Size = new System.Drawing.Size(282, 22);
            linkNetworkSetup.TabIndex = 18;
            linkNetworkSetup.Visible = false;
            linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            //
            // headingTasksSetup
            //
            headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            headingTasksSetup.Caption = "Setup";
            headingTasksSetup.Dock = DockStyle.Top;
            headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingTasksSetup.Image = resources.GetObject("headingTasksSetup.Image") as System.Drawing.Image;
            headingTasksSetup.Indent1 = 3;
            headingTasksSetup.Indent2 = 0;
            headingTasksSetup.Location = new System.Drawing.Point(2, 228);
            headingTasksSetup.Name = "headingTasksSetup";
            headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTasksSetup.Size = new System.Drawing.Size(282, 31);
            headingTasksSetup.TabIndex = 13;
            headingTasksSetup.TabStop = false;
            //
            // linkInformation
            //
            linkInformation.BackColor = System.Drawing.Color.Transparent;
            linkInformation.Caption = "Information";
            linkInformation.Dock = DockStyle.Top;
            linkInformation.Image = resources.GetObject("linkInformation.Image") as System.Drawing.Image;
            linkInformation.Indent1 = 15;
            linkInformation.Indent2 = 0;
            linkInformation.Location = new System.Drawing.Point(2, 204);
            linkInformation.Name = "linkInformation";
            linkInformation.Size = new System.Drawing.Size(282, 24);
            linkInformation.TabIndex = 15;
            linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            //
            // link3DSettings
            //
            link3DSettings.BackColor = System.Drawing.Color.Transparent;
            link3DSettings.Caption = "3D Settings";
            link3DSettings.Dock = DockStyle.Top;
            link3DSettings.Image = resources.GetObject("link3DSettings.Image") as System.Drawing.Image;
            link3DSettings.Indent1 = 15;
            link3DSettings.Indent2 = 0;
            link3DSettings.Location = new System.Drawing.Point(2, 180);
            link3DSettings.Name = "link3DSettings";
            link3DSettings.Size = new System.Drawing.Size(282, 24);
            link3DSettings.TabIndex = 13;          
            link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            //
            // linkLaser
            //
            linkLaser.BackColor = System.Drawing.Color.Transparent;
            linkLaser.Caption = "Laser";
            linkLaser.Dock = DockStyle.Top;
            linkLaser.Image = resources.GetObject("linkLaser.Image") as System.Drawing.Image;
            linkLaser.Indent1 = 15;
            linkLaser.Indent2 = 0;
            linkLaser.Location = new System.Drawing.Point(2, 156);
            linkLaser.Name = "linkLaser";
            linkLaser.Size = new System.Drawing.Size(282, 24);
            linkLaser.TabIndex = 12;
            linkLaser.Visible = false;
            linkLaser.Clicked += new System.EventHandler(this.linkLaser_Clicked);
            //
            // linkGeometry
            //
            linkGeometry.BackColor = System.Drawing.Color.Transparent;
            linkGeometry.Caption = "Geometry";
            linkGeometry.Dock = DockStyle.Top;
            linkGeometry.Image = resources.GetObject("linkGeometry.Image") as System.Drawing.Image;
            linkGeometry.Indent1 = 15;
            linkGeometry.Indent2 = 0;
            linkGeometry.Location = new System.Drawing.Point(2, 132);
            linkGeometry.Name = "linkGeometry";
            linkGeometry.Size = new System.Drawing.Size(282, 24);
            linkGeometry.TabIndex = 6;
            linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            //
            // linkColorMax
            //
            linkColorMax.BackColor = System.Drawing.Color.Transparent;
            linkColorMax.Caption = "ColorMax";
            linkColorMax.Dock = DockStyle.Top;
            linkColorMax.Image = resources.GetObject("linkColorMax.Image") as System.Drawing.Image;
            linkColorMax.Indent1 = 15;
            linkColorMax.Indent2 = 0;
            linkColorMax.Location = new System.Drawing.Point(2, 108);
            linkColorMax.Name = "linkColorMax";
            linkColorMax.Size = new System.Drawing.Size(282, 24);
            linkColorMax.TabIndex = 5;
            linkColorMax.Visible = false;
            linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
            //
            // linkColor
            //
            linkColor.BackColor = System.Drawing.Color.Transparent;
            linkColor.Caption = "Color";
            linkColor.Dock = DockStyle.Top;
            linkColor.Image = resources.GetObject("linkColor.Image") as System.Drawing.Image;
            linkColor.Indent1 = 15;
            linkColor.Indent2 = 0;
            linkColor.Location = new System.Drawing.Point(2, 84);
            linkColor.Name = "linkColor";
            linkColor.Size = new System.Drawing.Size(282, 24);
            linkColor.TabIndex = 4;
            linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            //
            // linkImage
            //
            linkImage.BackColor = System.Drawing.Color.Transparent;
            linkImage.Caption = "Image";
            linkImage.Dock = DockStyle.Top;
            linkImage.Image = resources.GetObject("linkImage.Image") as System.Drawing.Image;
            linkImage.Indent1 = 15;
            linkImage.Indent2 = 0;
            linkImage.Location = new System.Drawing.Point(2, 60);
            linkImage.Name = "linkImage";
            linkImage.Size = new System.Drawing.Size(282, 24);
            linkImage.TabIndex = 3;
            linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            //
            // linkLens
            //
            linkLens.BackColor = System.Drawing.Color.Transparent;
            linkLens.Caption = "Lens";
            linkLens.Dock = DockStyle.Top;
            linkLens.Image = resources.GetObject("linkLens.Image") as System.Drawing.Image;
            linkLens.Indent1 = 15;
            linkLens.Indent2 = 0;
            linkLens.Location = new System.Drawing.Point(2, 36);
            linkLens.Name = "linkLens";
            linkLens.Size = new System.Drawing.Size(282, 24);
            linkLens.TabIndex = 2;
            linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            //
            // linkInput
            //
            linkInput.BackColor = System.Drawing.Color.Transparent;
            linkInput.Caption = "Input Source";
            linkInput.Dock = DockStyle.Top;
            linkInput.Image = resources.GetObject("linkInput.Image") as System.Drawing.Image;
            linkInput.Indent1 = 15;
            linkInput.Indent2 = 0;
            linkInput.Location = new System.Drawing.Point(2, 12);
            linkInput.Name = "linkInput";
            linkInput.Size = new System.Drawing.Size(282, 24);
            linkInput.TabIndex = 0;
            linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            //
            // taskPane3D
            //
            taskPane3D.Controls.Add(group3D);
            taskPane3D.Dock = DockStyle.Fill;
            taskPane3D.Location = new System.Drawing.Point(0, 0);
            taskPane3D.Name = "taskPane3D";
            taskPane3D.Size = new System.Drawing.Size(286, 822);
            taskPane3D.TabIndex = 8;
            //
            // group3D
            //
            group3D.AutoScroll = true;
            group3D.Controls.Add(param3DSyncOffset);
            group3D.Controls.Add(param3DSyncOutPolarity);
            group3D.Controls.Add(param3DSyncInPolarity);
            group3D.Controls.Add(param3DSyncOutEnable);
            group3D.Controls.Add(param3DSyncInEnable);
            group3D.Controls.Add(parameterHeading5);
            group3D.Controls.Add(param3DDarktime);
            group3D.Controls.Add(param3DFrameRate);
            group3D.Controls.Add(param3DSourceDominance);
            group3D.Controls.Add(param3DFormat);
            group3D.Controls.Add(heading3DConfig);
            group3D.Controls.Add(param3DEnable);
            group3D.Controls.Add(heading3DEnabled);            
            group3D.Dock = DockStyle.Fill;
            group3D.Location = new System.Drawing.Point(0, 0);
            group3D.Name = "group3D";
            group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            group3D.Size = new System.Drawing.Size(286, 822);
            group3D.TabIndex = 0;
            //
            // param3DSyncOffset
            //
            param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSyncOffset.Indent1 = 12;
            param3DSyncOffset.Indent2 = 17;
            param3DSyncOffset.Indent3 = 220;
            param3DSyncOffset.LargeChange = 100;
            param3DSyncOffset.Location = new System.Drawing.Point(2, 414);
            param3DSyncOffset.Name = "param3DSyncOffset";
            param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param3DSyncOffset.Parameter = ProjectorCommand.SynchOffset3D;
            param3DSyncOffset.Size = new System.Drawing.Size(282, 47);
            param3DSyncOffset.SmallChange = 100;
            param3DSyncOffset.TabIndex = 16;
            //
            // param3DSyncOutPolarity
            //
            param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
            param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            param3DSyncOutPolarity.Dock = DockStyle.Top;
            param3DSyncOutPolarity.Indent1 = 12;
            param3DSyncOutPolarity.Indent2 = 142;
            param3DSyncOutPolarity.Indent3 = 248;
            param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 374);
            param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            param3DSyncOutPolarity.Parameter = ProjectorCommand.SyncOutPolarity3D;
            param3DSyncOutPolarity.Size = new System.Drawing.Size(282, 40);
            param3DSyncOutPolarity.TabIndex = 32;
            //
            // param3DSyncInPolarity
            //
            param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
            param3DSyncInPolarity.Caption = "Sync In Polarity";
            param3DSyncInPolarity.Dock = DockStyle.Top;
            param3DSyncInPolarity.Indent1 = 12;
            param3DSyncInPolarity.Indent2 = 142;
            param3DSyncInPolarity.Indent3 = 248;
            param3DSyncInPolarity.Location = new System.Drawing.Point(2, 338);
            param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            param3DSyncInPolarity.Parameter = ProjectorCommand.SyncInPolarity3D;
            param3DSyncInPolarity.Size = new System.Drawing.Size(282, 36);
            param3DSyncInPolarity.TabIndex = 33;
            //
            // param3DSyncOutEnable
            //
            param3DSyncOutEnable.Caption = "Sync Out Enable";
            param3DSyncOutEnable.Dock = DockStyle.Top;
            param3DSyncOutEnable.Indent1 = 16;
            param3DSyncOutEnable.Indent2 = 0;
            param3DSyncOutEnable.Location = new System.Drawing.Point(2, 310);
            param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            param3DSyncOutEnable.Parameter = ProjectorCommand.SyncOutEnabled3D;
            param3DSyncOutEnable.Size = new System.Drawing.Size(282, 28);
            param3DSyncOutEnable.TabIndex = 31;
            //
            // param3DSyncInEnable
            //
            param3DSyncInEnable.Caption = "Sync In Enable";
            param3DSyncInEnable.Dock = DockStyle.Top;
            param3DSyncInEnable.Indent1 = 16;
            param3DSyncInEnable.Indent2 = 0;
            param3DSyncInEnable.Location = new System.Drawing.Point(2, 282);
            param3DSyncInEnable.Name = "param3DSyncInEnable";
            param3DSyncInEnable.Parameter = ProjectorCommand.SyncInEnabled3D;
            param3DSyncInEnable.Size = new System.Drawing.Size(282, 28);
            param3DSyncInEnable.TabIndex = 30;
            //
            // parameterHeading5
            //
            parameterHeading5.BackColor = System.Drawing.Color.Transparent;
            parameterHeading5.Caption = "3D Sync Config";
            parameterHeading5.Dock = DockStyle.Top;
            parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            parameterHeading5.Image = resources.GetObject("parameterHeading5.Image") as System.Drawing.Image;
            parameterHeading5.Indent1 = 3;
            parameterHeading5.Indent2 = 0;
            parameterHeading5.Location = new System.Drawing.Point(2, 250);
            parameterHeading5.Name = "parameterHeading5";
            parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading5.Size = new System.Drawing.Size(282, 32);
            parameterHeading5.TabIndex = 29;
            parameterHeading5.TabStop = false;
            //
            // param3DDarktime
            //
            param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            param3DDarktime.Caption = "Dark Time ( µs )";
            param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            param3DDarktime.Indent1 = 12;
            param3DDarktime.Indent2 = 17;
            param3DDarktime.Indent3 = 220;
            param3DDarktime.LargeChange = 50;
            param3DDarktime.Location = new System.Drawing.Point(2, 203);
            param3DDarktime.Name = "param3DDarktime";
            param3DDarktime.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            param3DDarktime.Size = new System.Drawing.Size(282, 47);
            param3DDarktime.SmallChange = 50;
            param3DDarktime.TabIndex = 28;
            //
            // param3DFrameRate
            //
            param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            param3DFrameRate.Caption = "Frame Rate Multiplier";
            param3DFrameRate.Dock = DockStyle.Top;
            param3DFrameRate.Indent1 = 12;
            param3DFrameRate.Indent2 = 142;
            param3DFrameRate.Indent3 = 248;
            param3DFrameRate.Location = new System.Drawing.Point(2, 165);
            param3DFrameRate.Name = "param3DFrameRate";
            param3DFrameRate.Parameter = ProjectorCommand.FrameMultiplier3D;
            param3DFrameRate.Size = new System.Drawing.Size(282, 38);
            param3DFrameRate.TabIndex = 27;
            //
            // param3DSourceDominance
            //
            param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            param3DSourceDominance.Caption = "Source Dominance";
            param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSourceDominance.Indent1 = 12;
            param3DSourceDominance.Indent2 = 142;
            param3DSourceDominance.Indent3 = 248;
            param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
            param3DSourceDominance.Name = "param3DSourceDominance";
            param3DSourceDominance.Parameter = ProjectorCommand.Dominance3D;
            param3DSourceDominance.Size = new System.Drawing.Size(282, 28);
            param3DSourceDominance.TabIndex = 1;
            //
            // param3DFormat
            //
            param3DFormat.BackColor = System.Drawing.Color.Transparent;
            param3DFormat.Caption = "Format";
            param3DFormat.DisplayNames = new string[] { "Off", "Auto", "Sequential", "Top and Bottom", "Side by Side", "Framepack", "DPir", "DPew" };
            param3DFormat.Dock = DockStyle.Top;
            param3DFormat.Indent1 = 12;
            param3DFormat.Indent2 = 142;
            param3DFormat.Indent3 = 248;
            param3DFormat.Location = new System.Drawing.Point(2, 109);
            param3DFormat.Name = "param3DFormat";
            param3DFormat.Parameter = ProjectorCommand.Format3D;
            param3DFormat.Size = new System.Drawing.Size(282, 28);
            param3DFormat.TabIndex = 26;
            //
            // heading3DConfig
            //
            heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            heading3DConfig.Caption = "3D Config";
            heading3DConfig.Dock = DockStyle.Top;
            heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            heading3DConfig.Image = resources.GetObject("heading3DConfig.Image") as System.Drawing.Image;
            heading3DConfig.Indent1 = 3;
            heading3DConfig.Indent2 = 0;
            heading3DConfig.Location = new System.Drawing.Point(2, 77);
            heading3DConfig.Name = "heading3DConfig";
            heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DConfig.Size = new System.Drawing.Size(282, 32);
            heading3DConfig.TabIndex = 2;
            heading3DConfig.TabStop = false;
            //
            // param3DEnable
            //
            param3DEnable.BackColor = System.Drawing.Color.Transparent;
            param3DEnable.Caption = "Enable 3D";
            param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            param3DEnable.Indent1 = 12;
            param3DEnable.Indent2 = 0;
            param3DEnable.Location = new System.Drawing.Point(2, 41);
            param3DEnable.Name = "param3DEnable";
            param3DEnable.Parameter = ProjectorCommand.Enable3D;
            param3DEnable.Size = new System.Drawing.Size(282, 36);
            param3DEnable.TabIndex = 24;
            //
            // heading3DEnabled
            //
            heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            heading3DEnabled.Caption = "3D Mode";
            heading3DEnabled.Dock = DockStyle.Top;
            heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            heading3DEnabled.Image = resources.GetObject("heading3DEnabled.Image") as System.Drawing.Image;
            heading3DEnabled.Indent1 = 3;
            heading3DEnabled.Indent2 = 0;
            heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            heading3DEnabled.Name = "heading3DEnabled";
            heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DEnabled.Size = new System.Drawing.Size(282, 32);
            heading3DEnabled.TabIndex = 25;

            //
            // taskPaneGeometry
            //
            taskPaneGeometry.Controls.Add(groupGeometry);
            taskPaneGeometry.Dock = DockStyle.Fill;
            taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            taskPaneGeometry.Name = "taskPaneGeometry";
            taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            taskPaneGeometry.TabIndex = 6;
            //
            // groupGeometry
            //
            groupGeometry.AutoScroll = true;
            groupGeometry.Controls.Add(paramScalerCoords);
            groupGeometry.Controls.Add(paramScalerEnabled);
            groupGeometry.Controls.Add(parameterHeading6);
            groupGeometry.Controls.Add(linkGeometryBlanking);
            groupGeometry.Controls.Add(headingGeometryGeneral);
            groupGeometry.Dock = DockStyle.Fill;
            groupGeometry.Location = new System.Drawing.Point(0, 0);
            groupGeometry.Name = "groupGeometry";
            groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupGeometry.Size = new System.Drawing.Size(286, 822);
            groupGeometry.TabIndex = 0;                    
            //
            // paramScalerCoords
            //
            paramScalerCoords.Dock = DockStyle.Top;
            paramScalerCoords.Indent1 = 12;
            paramScalerCoords.Indent2 = 160;
            paramScalerCoords.Location = new System.Drawing.Point(2, 139);
            paramScalerCoords.Name = "paramScalerCoords";
            paramScalerCoords.Parameter = ProjectorCommand.ScalerCoordinates;
            paramScalerCoords.RangeX = 4095;
            paramScalerCoords.RangeY = 2159;
            paramScalerCoords.ResetButtonIndent = 202;
            paramScalerCoords.SelectButtonIndent = 96;
            paramScalerCoords.Size = new System.Drawing.Size(282, 156);
            paramScalerCoords.TabIndex = 17;
            paramScalerCoords.VerticalIndent = 30;            
            //
            // paramScalerEnabled
            //
            paramScalerEnabled.Caption = "Enable Scaler";
            paramScalerEnabled.Dock = DockStyle.Top;
            paramScalerEnabled.Indent1 = 14;
            paramScalerEnabled.Indent2 = 0;
            paramScalerEnabled.Location = new System.Drawing.Point(2, 111);
            paramScalerEnabled.Name = "paramScalerEnabled";
            paramScalerEnabled.Parameter = ProjectorCommand.ScalerEnabled;           
            paramScalerEnabled.Size = new System.Drawing.Size(282, 28);
            paramScalerEnabled.TabIndex = 18;
            paramScalerEnabled.ValueChanged += new System.EventHandler(this.paramScalerEnabled_ValueChanged);
            //
            // parameterHeading6
            //
            parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            parameterHeading6.Caption = "Scaler";
            parameterHeading6.Dock = DockStyle.Top;
            parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            parameterHeading6.Image = resources.GetObject("parameterHeading6.Image") as System.Drawing.Image;
            parameterHeading6.Indent1 = 3;
            parameterHeading6.Indent2 = 0;
            parameterHeading6.Location = new System.Drawing.Point(2, 85);
            parameterHeading6.Name = "parameterHeading6";
            parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading6.Size = new System.Drawing.Size(282, 26);
            parameterHeading6.TabIndex = 19;
            parameterHeading6.TabStop = false;            
            //
            // linkGeometryBlanking
            //
            linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            linkGeometryBlanking.Caption = "Adjust Blanking";
            linkGeometryBlanking.Dock = DockStyle.Top;
            linkGeometryBlanking.Image = resources.GetObject("linkGeometryBlanking.Image") as System.Drawing.Image;
            linkGeometryBlanking.Indent1 = 17;
            linkGeometryBlanking.Indent2 = 0;
            linkGeometryBlanking.Location = new System.Drawing.Point(2, 41);
            linkGeometryBlanking.Name = "linkGeometryBlanking";
            linkGeometryBlanking.Size = new System.Drawing.Size(282, 44);
            linkGeometryBlanking.TabIndex = 10;            
            linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);

            //
            // headingGeometryGeneral
            //
            headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            headingGeometryGeneral.Caption = "Geometry Settings";
            headingGeometryGeneral.Dock = DockStyle.Top;
            headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingGeometryGeneral.Image = resources.GetObject("headingGeometryGeneral.Image") as System.Drawing.Image;
            headingGeometryGeneral.Indent1 = 3;
            headingGeometryGeneral.Indent2 = 0;
            headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            headingGeometryGeneral.Name = "headingGeometryGeneral";
            headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingGeometryGeneral.Size = new System.Drawing.Size(282, 32);
            headingGeometryGeneral.TabIndex = 0;
            headingGeometryGeneral.TabStop = false;            

            //
            // taskPaneColorMax
            //
            taskPaneColorMax.Controls.Add(groupColorMax);
            taskPaneColorMax.Dock = DockStyle.Fill;
            taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Size = new System.Drawing.Size(286, 822);
            taskPaneColorMax.TabIndex = 22;
            taskPaneColorMax.Visible = false;

            //
            // groupColorMax
            //
            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(panelTCGD2);            
            groupColorMax.Controls.Add(parameterHeading8);
            groupColorMax.Controls.Add(panelTCGD1);
            groupColorMax.Controls.Add(headingTCGD1);
            groupColorMax.Controls.Add(paramButtonMCGDFactoryReset);
            groupColorMax.Controls.Add(panelMCGD);
            groupColorMax.Controls.Add(headingMCGD);
            groupColorMax.Controls.Add(paramColorMax);
            groupColorMax.Dock = DockStyle.Fill;
            groupColorMax.Location = new System.Drawing.Point(0, 0);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupColorMax.Size = new System.Drawing.Size(286, 822);
            groupColorMax.TabIndex = 0;

            //
            // panelTCGD2
            //
            panelTCGD2.BackColor = System.Drawing.Color.Transparent;
            panelTCGD2.Controls.Add(btnSendTCGD2);
            panelTCGD2.Controls.Add(tableLayoutTCGD2);
            panelTCGD2.Dock = DockStyle.Top;
            panelTCGD2.Location = new System.Drawing.Point(2, 458);
            panelTCGD2.Name = "panelTCGD2";
            panelTCGD2.Size = new System.Drawing.Size(282, 239);
            panelTCGD2.TabIndex = 37;
            panelTCGD2.Visible = false;            
            //
            // btnSendTCGD2
            //
            btnSendTCGD2.Location = new System.Drawing.Point(222, 5);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new System.Drawing.Size(50, 23);
            btnSendTCGD2.TabIndex = 10;
            btnSendTCGD2.Text = "Send";
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            //
            // tableLayoutTCGD2
            //
            tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD2.ColumnCount = 3;
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD2.Controls.Add(this.lblTCGDR2, 0, 0);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDWY2, 2, 3);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDRX2, 1, 0);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDWX2, 1, 3);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDRY2, 2, 0);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDW2, 0, 3);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDG2, 0, 1);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDBY2, 2, 2);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDGX2, 1, 1);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDBX2, 1, 2);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDGY2, 2, 1);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDB2, 0, 2);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDM2, 0, 4);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDMX2, 1, 4);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDMY2, 2, 4);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDY2, 0, 5);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDYX2, 1, 5);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDYY2, 2, 5);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDC2, 0, 6);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDCX2, 1, 6);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDCY2, 2, 6);
            tableLayoutTCGD2.Location = new System.Drawing.Point(20, 6);
            tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            tableLayoutTCGD2.RowCount = 7;
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.Size = new System.Drawing.Size(193, 211);
            tableLayoutTCGD2.TabIndex = 6;
            tableLayoutTCGD2.Tag = "XC";            
            //
            // lblTCGDR2
            //
            this.lblTCGDR2.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR2.Name = "lblTCGDR2";
            this.lblTCGDR2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDR2.TabIndex = 0;
            this.lblTCGDR2.Text = "Red";
            this.lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDWY2
            //
            this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY2.DecimalPlaces = 3;
            this.nudTCGDWY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDWY2.Location = new System.Drawing.Point(130, 94);
            this.nudTCGDWY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY2.TabIndex = 7;
            //
            // nudTCGDRX2
            //
            this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX2.DecimalPlaces = 3;
            this.nudTCGDRX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDRX2.Location = new System.Drawing.Point(65, 4);
            this.nudTCGDRX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX2.TabIndex = 0;
            //
            // nudTCGDWX2
            //
            this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX2.DecimalPlaces = 3;
            this.nudTCGDWX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDWX2.Location = new System.Drawing.Point(65, 94);
            this.nudTCGDWX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX2.TabIndex = 6;
            //
            // nudTCGDRY2
            //
            this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY2.DecimalPlaces = 3;
            this.nudTCGDRY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDRY2.Location = new System.Drawing.Point(130, 4);
            this.nudTCGDRY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY2.TabIndex = 1;
            //
            // lblTCGDW2
            //
            this.lblTCGDW2.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW2.Name = "lblTCGDW2";
            this.lblTCGDW2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDW2.TabIndex = 29;
            this.lblTCGDW2.Text = "White";
            this.lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblTCGDG2
            //
            this.lblTCGDG2.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG2.Name = "lblTCGDG2";
            this.lblTCGDG2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDG2.TabIndex = 23;
            this.lblTCGDG2.Text = "Green";
            this.lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDBY2
            //
            this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY2.DecimalPlaces = 3;
            this.nudTCGDBY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDBY2.Location = new System.Drawing.Point(130, 64);
            this.nudTCGDBY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDBY2.Name = "nudTCGDBY2";
            this.nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY2.TabIndex = 5;
            //
            // nudTCGDGX2
            //
            this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX2.DecimalPlaces = 3;
            this.nudTCGDGX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDGX2.Location = new System.Drawing.Point(65, 34);
            this.nudTCGDGX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDGX2.Name = "nudTCGDGX2";
            this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX2.TabIndex = 2;
            //
            // nudTCGDBX2
            //
            this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX2.DecimalPlaces = 3;
            this.nudTCGDBX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDBX2.Location = new System.Drawing.Point(65, 64);
            this.nudTCGDBX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDBX2.Name = "nudTCGDBX2";
            this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX2.TabIndex = 4;
            //
            // nudTCGDGY2
            //
            this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY2.DecimalPlaces = 3;
            this.nudTCGDGY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDGY2.Location = new System.Drawing.Point(130, 34);
            this.nudTCGDGY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY2.TabIndex = 3;
            //
            // lblTCGDB2
            //
            this.lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB2.Name = "lblTCGDB2";
            this.lblTCGDB2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDB2.TabIndex = 26;
            this.lblTCGDB2.Text = "Blue";
            this.lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblTCGDM2
            //
            this.lblTCGDM2.Location = new System.Drawing.Point(4, 121);
            this.lblTCGDM2.Name = "lblTCGDM2";
            this.lblTCGDM2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDM2.TabIndex = 29;
            this.lblTCGDM2.Text = "Magenta";
            this.lblTCGDM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDMX2
            //
            this.nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX2.DecimalPlaces = 3;
            this.nudTCGDMX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDMX2.Location = new System.Drawing.Point(65, 124);
            this.nudTCGDMX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDMX2.Name = "nudTCGDMX2";
            this.nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX2.TabIndex = 6;
            //
            // nudTCGDMY2
            //
            this.nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY2.DecimalPlaces = 3;
            this.nudTCGDMY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDMY2.Location = new System.Drawing.Point(130, 124);
            this.nudTCGDMY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDMY2.Name = "nudTCGDMY2";
            this.nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY2.TabIndex = 7;
            //
            // lblTCGDY2
            //
            this.lblTCGDY2.Location = new System.Drawing.Point(4, 151);
            this.lblTCGDY2.Name = "lblTCGDY2";
            this.lblTCGDY2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDY2.TabIndex = 29;
            this.lblTCGDY2.Text = "Yellow";
            this.lblTCGDY2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDYX2
            //
            this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX2.DecimalPlaces = 3;
            this.nudTCGDYX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDYX2.Location = new System.Drawing.Point(65, 154);
            this.nudTCGDYX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDYX2.Name = "nudTCGDYX2";
            this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX2.TabIndex = 6;
            //
            // nudTCGDYY2
            //
            this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY2.DecimalPlaces = 3;
            this.nudTCGDYY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDYY2.Location = new System.Drawing.Point(130, 154);
            this.nudTCGDYY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDYY2.Name = "nudTCGDYY2";
            this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY2.TabIndex = 7;
            //
            // lblTCGDC2
            //
            this.lblTCGDC2.Location = new System.Drawing.Point(4, 181);
            this.lblTCGDC2.Name = "lblTCGDC2";
            this.lblTCGDC2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDC2.TabIndex = 29;
            this.lblTCGDC2.Text = "Cyan";
            this.lblTCGDC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDCX2
            //
            this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX2.DecimalPlaces = 3;
            this.nudTCGDCX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDCX2.Location = new System.Drawing.Point(65, 184);
            this.nudTCGDCX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDCX2.Name = "nudTCGDCX2";
            this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX2.TabIndex = 6;
            //
            // nudTCGDCY2
            //
            this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY2.DecimalPlaces = 3;
            this.nudTCGDCY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDCY2.Location = new System.Drawing.Point(130, 184);
            this.nudTCGDCY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDCY2.Name = "nudTCGDCY2";
            this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY2.TabIndex = 7;
            //
            // parameterHeading8
            //
            parameterHeading8.BackColor = System.Drawing.Color.Transparent;
            parameterHeading8.Caption = "TCGD User 2 Data";
            parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            parameterHeading8.Image = resources.GetObject("parameterHeading8.Image") as System.Drawing.Image;
            parameterHeading8.Indent1 = 3;
            parameterHeading8.Indent2 = 0;
            parameterHeading8.Location = new System.Drawing.Point(2, 430);
            parameterHeading8.Name = "parameterHeading8";
            parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading8.Size = new System.Drawing.Size(282, 28);
            parameterHeading8.TabIndex = 36;
            parameterHeading8.TabStop = false;
            parameterHeading8.Visible = false;

            //
            // panelTCGD1
            //
            panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            panelTCGD1.Controls.Add(tableLayoutTCGD1);
            panelTCGD1.Controls.Add(btnSendTCGD1);
            panelTCGD1.Dock = DockStyle.Top;
            panelTCGD1.Location = new System.Drawing.Point(2, 277);
            panelTCGD1.Name = "panelTCGD1";
            panelTCGD1.Size = new System.Drawing.Size(282, 153);
            panelTCGD1.TabIndex = 7;            
            //
            // tableLayoutTCGD1
            //
            tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD1.ColumnCount = 3;
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD1.Controls.Add(this.lblTCGDR1, 0, 0);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDWY1, 2, 3);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDRX1, 1, 0);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDWX1, 1, 3);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDRY1, 2, 0);
            tableLayoutTCGD1.Controls.Add(this.lblTCGDW1, 0, 3);
        }
    }
}
