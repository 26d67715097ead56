using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector.Model;

namespace DRATEREX.Projector.Model.Titan6603D
{
    /// <summary>
    /// Summary description for TasksControl.
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new System.Drawing.Point(2, 133);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            // 
            // paramOverscan
            // 
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 17;
            this.paramOverscan.Indent3 = 225;
            this.paramOverscan.Location = new System.Drawing.Point(2, 77);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramOverscan.Parameter = global::DRATEREX.Tools.ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(275, 56);
            this.paramOverscan.TabIndex = 1;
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
            this.paramAspectRatio.Parameter = global::DRATEREX.Tools.ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(275, 36);
            this.paramAspectRatio.TabIndex = 0;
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
            // 
            // taskPane3D
            // 
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(279, 822);
            this.taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSourceDominance);
            this.group3D.Controls.Add(this.param3DSyncPolarity);
            this.group3D.Controls.Add(this.param3DSyncOffset);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.param3DFrameRate);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DEnable);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(279, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSourceDominance
            // 
            this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            this.param3DSourceDominance.Caption = "Source dominance";
            this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 12;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new System.Drawing.Point(2, 275);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = global::DRATEREX.Tools.ProjectorCommand.Dominance3D;
            this.param3DSourceDominance.Size = new System.Drawing.Size(275, 49);
            this.param3DSourceDominance.TabIndex = 5;
            // 
            // param3DSyncPolarity
            // 
            this.param3DSyncPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncPolarity.Caption = "Sync polarity";
            this.param3DSyncPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncPolarity.Indent1 = 12;
            this.param3DSyncPolarity.Indent2 = 142;
            this.param3DSyncPolarity.Indent3 = 248;
            this.param3DSyncPolarity.Location = new System.Drawing.Point(2, 247);
            this.param3DSyncPolarity.Name = "param3DSyncPolarity";
            this.param3DSyncPolarity.Parameter = global::DRATEREX.Tools.ProjectorCommand.SynchPolarity3D;
            this.param3DSyncPolarity.Size = new System.Drawing.Size(275, 28);
            this.param3DSyncPolarity.TabIndex = 7;
            // 
            // param3DSyncOffset
            // 
            this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync offset";
            this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 12;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.Location = new System.Drawing.Point(2, 200);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DSyncOffset.Parameter = global::DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            this.param3DSyncOffset.Size = new System.Drawing.Size(275, 47);
            this.param3DSyncOffset.TabIndex = 6;
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark time";
            this.param3DDarktime.DisplayNames = new string[] {
        "Minimum",
        "650 µs",
        "1300 µs",
        "7500 µs"};
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 165);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = global::DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(275, 35);
            this.param3DDarktime.TabIndex = 4;
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 137);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = global::DRATEREX.Tools.ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(275, 28);
            this.param3DFormat.TabIndex = 2;
            // 
            // param3DFrameRate
            // 
            this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.param3DFrameRate.Caption = "Frame rate multiplier";
            this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFrameRate.Indent1 = 12;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new System.Drawing.Point(2, 109);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = global::DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            this.param3DFrameRate.Size = new System.Drawing.Size(275, 28);
            this.param3DFrameRate.TabIndex = 1;
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(275, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            // 
            // param3DEnable
            // 
            this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
            this.param3DEnable.Caption = "Enable 3D";
            this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEnable.Indent1 = 12;
            this.param3DEnable.Indent2 = 0;
            this.param3DEnable.Location = new System.Drawing.Point(2, 41);
            this.param3DEnable.Name = "param3DEnable";
            this.param3DEnable.Parameter = global::DRATEREX.Tools.ProjectorCommand.Enable3D;
            this.param3DEnable.Size = new System.Drawing.Size(275, 36);
            this.param3DEnable.TabIndex = 0;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(275, 32);
            this.heading3DEnabled.TabIndex = 0;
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
            this.groupNetworkSetup.Controls.Add(this.buttonApplyControl);
            this.groupNetworkSetup.Controls.Add(this.paramControlDHCP);
            this.groupNetworkSetup.Controls.Add(this.paramControlSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramControlIP);
            this.groupNetworkSetup.Controls.Add(this.headingControlInterface);
            this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
            this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
            this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramLanIP);
            this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
            this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.groupNetworkSetup.Name = "groupNetworkSetup";
            this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupNetworkSetup.Size = new System.Drawing.Size(279, 822);
            this.groupNetworkSetup.TabIndex = 0;
            this.groupNetworkSetup.Tag = "";
            // 
            // buttonApplyControl
            // 
            this.buttonApplyControl.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyControl.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonApplyControl.ButtonWidth = 98;
            this.buttonApplyControl.Caption = "Apply Settings";
            this.buttonApplyControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonApplyControl.Indent1 = 8;
            this.buttonApplyControl.Indent2 = 0;
            this.buttonApplyControl.Location = new System.Drawing.Point(2, 281);
            this.buttonApplyControl.Name = "buttonApplyControl";
            this.buttonApplyControl.Size = new System.Drawing.Size(275, 30);
            this.buttonApplyControl.TabIndex = 7;
            this.buttonApplyControl.Clicked += new System.EventHandler(this.buttonApplyControl_Clicked);
            // 
            // paramControlDHCP
            // 
            this.paramControlDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramControlDHCP.Caption = "Enable DHCP";
            this.paramControlDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlDHCP.Indent1 = 15;
            this.paramControlDHCP.Indent2 = 0;
            this.paramControlDHCP.Location = new System.Drawing.Point(2, 255);
            this.paramControlDHCP.Name = "paramControlDHCP";
            this.paramControlDHCP.Parameter = global::DRATEREX.Tools.ProjectorCommand.ControlDHCP;
            this.paramControlDHCP.Size = new System.Drawing.Size(275, 26);
            this.paramControlDHCP.TabIndex = 6;
            // 
            // paramControlSubnet
            // 
            this.paramControlSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramControlSubnet.Caption = "Subnet";
            this.paramControlSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlSubnet.Indent1 = 12;
            this.paramControlSubnet.Indent2 = 109;
            this.paramControlSubnet.Location = new System.Drawing.Point(2, 223);
            this.paramControlSubnet.Name = "paramControlSubnet";
            this.paramControlSubnet.Parameter = global::DRATEREX.Tools.ProjectorCommand.ControlSubnet;
            this.paramControlSubnet.ReadOnly = false;
            this.paramControlSubnet.Size = new System.Drawing.Size(275, 32);
            this.paramControlSubnet.TabIndex = 5;
            this.paramControlSubnet.TabStop = false;
            this.paramControlSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramControlIP
            // 
            this.paramControlIP.BackColor = System.Drawing.Color.Transparent;
            this.paramControlIP.Caption = "IP Address";
            this.paramControlIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlIP.Indent1 = 12;
            this.paramControlIP.Indent2 = 109;
            this.paramControlIP.Location = new System.Drawing.Point(2, 196);
            this.paramControlIP.Name = "paramControlIP";
            this.paramControlIP.Parameter = global::DRATEREX.Tools.ProjectorCommand.ControlIP;
            this.paramControlIP.ReadOnly = false;
            this.paramControlIP.Size = new System.Drawing.Size(275, 27);
            this.paramControlIP.TabIndex = 4;
            this.paramControlIP.TabStop = false;
            this.paramControlIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingControlInterface
            // 
            this.headingControlInterface.BackColor = System.Drawing.Color.Transparent;
            this.headingControlInterface.Caption = "Control Interface";
            this.headingControlInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingControlInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingControlInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingControlInterface.Image")));
            this.headingControlInterface.Indent1 = 1;
            this.headingControlInterface.Indent2 = 0;
            this.headingControlInterface.Location = new System.Drawing.Point(2, 164);
            this.headingControlInterface.Name = "headingControlInterface";
            this.headingControlInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingControlInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingControlInterface.Size = new System.Drawing.Size(275, 32);
            this.headingControlInterface.TabIndex = 17;
            this.headingControlInterface.TabStop = false;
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
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 126);
            this.buttonApplyLan.Name = "buttonApplyLan";
            this.buttonApplyLan.Size = new System.Drawing.Size(275, 38);
            this.buttonApplyLan.TabIndex = 3;
            this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
            // 
            // paramLanDHCP
            // 
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "Enable DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Indent1 = 15;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 100);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = global::DRATEREX.Tools.ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(275, 26);
            this.paramLanDHCP.TabIndex = 2;
            // 
            // paramLanSubnet
            // 
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 12;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 68);
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = global::DRATEREX.Tools.ProjectorCommand.LanSubnet;
            this.paramLanSubnet.ReadOnly = false;
            this.paramLanSubnet.Size = new System.Drawing.Size(275, 32);
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TabStop = false;
            this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramLanIP.Parameter = global::DRATEREX.Tools.ProjectorCommand.LanIP;
            this.paramLanIP.ReadOnly = false;
            this.paramLanIP.Size = new System.Drawing.Size(275, 27);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headingLanInterface.Size = new System.Drawing.Size(275, 32);
            this.headingLanInterface.TabIndex = 1;
            this.headingLanInterface.TabStop = false;
            // 
            // taskPaneVideoFilters
            // 
            this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVideoFilters.TabIndex = 14;
            // 
            // groupVideoFilters
            // 
            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add(this.paramCCS);
            this.groupVideoFilters.Controls.Add(this.paramMpegNR);
            this.groupVideoFilters.Controls.Add(this.paramRecursiveNR);
            this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramChromaFilter);
            this.groupVideoFilters.Controls.Add(this.paramLumaFilter);
            this.groupVideoFilters.Controls.Add(this.paramSharpness);
            this.groupVideoFilters.Controls.Add(this.headingSharpness);
            this.groupVideoFilters.Controls.Add(this.paramDetail);
            this.groupVideoFilters.Controls.Add(this.headingDetail);
            this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.groupVideoFilters.TabIndex = 0;
            // 
            // paramCCS
            // 
            this.paramCCS.BackColor = System.Drawing.Color.Transparent;
            this.paramCCS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCCS.Indent1 = 17;
            this.paramCCS.Indent2 = 0;
            this.paramCCS.Location = new System.Drawing.Point(2, 369);
            this.paramCCS.Name = "paramCCS";
            this.paramCCS.Parameter = global::DRATEREX.Tools.ProjectorCommand.CCSEnabled;
            this.paramCCS.Size = new System.Drawing.Size(275, 62);
            this.paramCCS.TabIndex = 6;
            // 
            // paramMpegNR
            // 
            this.paramMpegNR.BackColor = System.Drawing.Color.Transparent;
            this.paramMpegNR.Caption = "Mosquito NR";
            this.paramMpegNR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMpegNR.Indent1 = 12;
            this.paramMpegNR.Indent2 = 130;
            this.paramMpegNR.Indent3 = 248;
            this.paramMpegNR.Location = new System.Drawing.Point(2, 329);
            this.paramMpegNR.Name = "paramMpegNR";
            this.paramMpegNR.Parameter = global::DRATEREX.Tools.ProjectorCommand.MosquitoNR;
            this.paramMpegNR.Size = new System.Drawing.Size(275, 40);
            this.paramMpegNR.TabIndex = 5;
            // 
            // paramRecursiveNR
            // 
            this.paramRecursiveNR.BackColor = System.Drawing.Color.Transparent;
            this.paramRecursiveNR.Caption = "Recursive NR";
            this.paramRecursiveNR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRecursiveNR.Indent1 = 12;
            this.paramRecursiveNR.Indent2 = 130;
            this.paramRecursiveNR.Indent3 = 248;
            this.paramRecursiveNR.Location = new System.Drawing.Point(2, 302);
            this.paramRecursiveNR.Name = "paramRecursiveNR";
            this.paramRecursiveNR.Parameter = global::DRATEREX.Tools.ProjectorCommand.RecursiveNR;
            this.paramRecursiveNR.Size = new System.Drawing.Size(275, 27);
            this.paramRecursiveNR.TabIndex = 4;
            // 
            // headingNoiseReduction
            // 
            this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
            this.headingNoiseReduction.Caption = "Noise Reduction";
            this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
            this.headingNoiseReduction.Indent1 = 3;
            this.headingNoiseReduction.Indent2 = 0;
            this.headingNoiseReduction.Location = new System.Drawing.Point(2, 263);
            this.headingNoiseReduction.Name = "headingNoiseReduction";
            this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingNoiseReduction.Size = new System.Drawing.Size(275, 39);
            this.headingNoiseReduction.TabIndex = 29;
            this.headingNoiseReduction.TabStop = false;
            // 
            // paramChromaFilter
            // 
            this.paramChromaFilter.BackColor = System.Drawing.Color.Transparent;
            this.paramChromaFilter.Caption = "Chroma Sharpness";
            this.paramChromaFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramChromaFilter.Indent1 = 12;
            this.paramChromaFilter.Indent2 = 130;
            this.paramChromaFilter.Indent3 = 248;
            this.paramChromaFilter.Location = new System.Drawing.Point(2, 212);
            this.paramChromaFilter.Name = "paramChromaFilter";
            this.paramChromaFilter.Parameter = global::DRATEREX.Tools.ProjectorCommand.ChromaSharpness;
            this.paramChromaFilter.Size = new System.Drawing.Size(275, 51);
            this.paramChromaFilter.TabIndex = 3;
            // 
            // paramLumaFilter
            // 
            this.paramLumaFilter.BackColor = System.Drawing.Color.Transparent;
            this.paramLumaFilter.Caption = "Luma Sharpness";
            this.paramLumaFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLumaFilter.Indent1 = 12;
            this.paramLumaFilter.Indent2 = 130;
            this.paramLumaFilter.Indent3 = 248;
            this.paramLumaFilter.Location = new System.Drawing.Point(2, 185);
            this.paramLumaFilter.Name = "paramLumaFilter";
            this.paramLumaFilter.Parameter = global::DRATEREX.Tools.ProjectorCommand.LumaSharpness;
            this.paramLumaFilter.Size = new System.Drawing.Size(275, 27);
            this.paramLumaFilter.TabIndex = 2;
            // 
            // paramSharpness
            // 
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new System.Drawing.Point(2, 134);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSharpness.Parameter = global::DRATEREX.Tools.ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size(275, 51);
            this.paramSharpness.TabIndex = 1;
            // 
            // headingSharpness
            // 
            this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
            this.headingSharpness.Caption = "Sharpness Filters";
            this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
            this.headingSharpness.Indent1 = 3;
            this.headingSharpness.Indent2 = 0;
            this.headingSharpness.Location = new System.Drawing.Point(2, 94);
            this.headingSharpness.Name = "headingSharpness";
            this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSharpness.Size = new System.Drawing.Size(275, 40);
            this.headingSharpness.TabIndex = 24;
            this.headingSharpness.TabStop = false;
            // 
            // paramDetail
            // 
            this.paramDetail.BackColor = System.Drawing.Color.Transparent;
            this.paramDetail.Caption = "Detail Level";
            this.paramDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDetail.Indent1 = 12;
            this.paramDetail.Indent2 = 17;
            this.paramDetail.Indent3 = 224;
            this.paramDetail.Location = new System.Drawing.Point(2, 41);
            this.paramDetail.Name = "paramDetail";
            this.paramDetail.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramDetail.Parameter = global::DRATEREX.Tools.ProjectorCommand.Detail;
            this.paramDetail.Size = new System.Drawing.Size(275, 53);
            this.paramDetail.TabIndex = 0;
            // 
            // headingDetail
            // 
            this.headingDetail.BackColor = System.Drawing.Color.Transparent;
            this.headingDetail.Caption = "Detail Enhancement";
            this.headingDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDetail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDetail.Image = ((System.Drawing.Image)(resources.GetObject("headingDetail.Image")));
            this.headingDetail.Indent1 = 3;
            this.headingDetail.Indent2 = 0;
            this.headingDetail.Location = new System.Drawing.Point(2, 9);
            this.headingDetail.Name = "headingDetail";
            this.headingDetail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDetail.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDetail.Size = new System.Drawing.Size(275, 32);
            this.headingDetail.TabIndex = 16;
            this.headingDetail.TabStop = false;
            // 
            // taskPaneVGASetup
            // 
            this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
            this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVGASetup.Name = "taskPaneVGASetup";
            this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVGASetup.TabIndex = 17;
            // 
            // groupVGASetup
            // 
            this.groupVGASetup.AutoScroll = true;
            this.groupVGASetup.Controls.Add(this.buttonAutoVGA);
            this.groupVGASetup.Controls.Add(this.paramHSamples);
            this.groupVGASetup.Controls.Add(this.paramVGAPhase);
            this.groupVGASetup.Controls.Add(this.headingVGASetup);
            this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
            this.groupVGASetup.Name = "groupVGASetup";
            this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVGASetup.Size = new System.Drawing.Size(279, 822);
            this.groupVGASetup.TabIndex = 0;
            // 
            // buttonAutoVGA
            // 
            this.buttonAutoVGA.BackColor = System.Drawing.Color.Transparent;
            this.buttonAutoVGA.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonAutoVGA.ButtonWidth = 78;
            this.buttonAutoVGA.Caption = "Auto Setup";
            this.buttonAutoVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonAutoVGA.Indent1 = 17;
            this.buttonAutoVGA.Indent2 = 0;
            this.buttonAutoVGA.Location = new System.Drawing.Point(2, 132);
            this.buttonAutoVGA.Name = "buttonAutoVGA";
            this.buttonAutoVGA.Size = new System.Drawing.Size(275, 55);
            this.buttonAutoVGA.TabIndex = 2;
            this.buttonAutoVGA.Clicked += new System.EventHandler(this.buttonAutoVGA_Clicked);
            // 
            // paramHSamples
            // 
            this.paramHSamples.BackColor = System.Drawing.Color.Transparent;
            this.paramHSamples.Caption = "Total H Samples";
            this.paramHSamples.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHSamples.Indent1 = 12;
            this.paramHSamples.Indent2 = 24;
            this.paramHSamples.Indent3 = 214;
            this.paramHSamples.Location = new System.Drawing.Point(2, 83);
            this.paramHSamples.Name = "paramHSamples";
            this.paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHSamples.Parameter = global::DRATEREX.Tools.ProjectorCommand.VGASamples;
            this.paramHSamples.Size = new System.Drawing.Size(275, 49);
            this.paramHSamples.TabIndex = 1;
            // 
            // paramVGAPhase
            // 
            this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
            this.paramVGAPhase.Caption = "Phase";
            this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVGAPhase.Indent1 = 12;
            this.paramVGAPhase.Indent2 = 24;
            this.paramVGAPhase.Indent3 = 214;
            this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
            this.paramVGAPhase.Name = "paramVGAPhase";
            this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVGAPhase.Parameter = global::DRATEREX.Tools.ProjectorCommand.VGAPhase;
            this.paramVGAPhase.Size = new System.Drawing.Size(275, 42);
            this.paramVGAPhase.TabIndex = 0;
            // 
            // headingVGASetup
            // 
            this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.headingVGASetup.Caption = "VGA Setup";
            this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
            this.headingVGASetup.Indent1 = 3;
            this.headingVGASetup.Indent2 = 0;
            this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
            this.headingVGASetup.Name = "headingVGASetup";
            this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingVGASetup.Size = new System.Drawing.Size(275, 32);
            this.headingVGASetup.TabIndex = 20;
            this.headingVGASetup.TabStop = false;
            // 
            // taskPaneInput
            // 
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.linkInputVGASetup);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(279, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            // 
            // linkInputVGASetup
            // 
            this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkInputVGASetup.Caption = "VGA Setup";
            this.linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputVGASetup.Enabled = false;
            this.linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
            this.linkInputVGASetup.Indent1 = 15;
            this.linkInputVGASetup.Indent2 = 0;
            this.linkInputVGASetup.Location = new System.Drawing.Point(2, 152);
            this.linkInputVGASetup.Name = "linkInputVGASetup";
            this.linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkInputVGASetup.TabIndex = 16;
            this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Enabled = false;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 120);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = global::DRATEREX.Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(275, 32);
            this.paramTestPattern.TabIndex = 1;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 88);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            // 
            // paramInput
            // 
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = global::DRATEREX.Tools.ProjectorCommand.Input2D;
            this.paramInput.Size = new System.Drawing.Size(275, 47);
            this.paramInput.TabIndex = 0;
            // 
            // paramInputCaption
            // 
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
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
            this.groupInformation.Controls.Add(this.groupInfoLamps);
            this.groupInformation.Controls.Add(this.group3DInformation);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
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
            // groupInfoLamps
            // 
            this.groupInfoLamps.AutoScroll = true;
            this.groupInfoLamps.BackColor = System.Drawing.Color.Transparent;
            this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
            this.groupInfoLamps.Controls.Add(this.headingLampInfo);
            this.groupInfoLamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupInfoLamps.Location = new System.Drawing.Point(2, 467);
            this.groupInfoLamps.Name = "groupInfoLamps";
            this.groupInfoLamps.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupInfoLamps.Size = new System.Drawing.Size(275, 156);
            this.groupInfoLamps.TabIndex = 27;
            // 
            // paramLamp4Serial
            // 
            this.paramLamp4Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp4Serial.Caption = "Lamp 4 serial";
            this.paramLamp4Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp4Serial.Indent1 = 12;
            this.paramLamp4Serial.Indent2 = 109;
            this.paramLamp4Serial.Location = new System.Drawing.Point(2, 115);
            this.paramLamp4Serial.Name = "paramLamp4Serial";
            this.paramLamp4Serial.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp4Serial;
            this.paramLamp4Serial.Size = new System.Drawing.Size(271, 30);
            this.paramLamp4Serial.TabIndex = 30;
            this.paramLamp4Serial.TabStop = false;
            this.paramLamp4Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp3Serial
            // 
            this.paramLamp3Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp3Serial.Caption = "Lamp 3 serial";
            this.paramLamp3Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp3Serial.Indent1 = 12;
            this.paramLamp3Serial.Indent2 = 109;
            this.paramLamp3Serial.Location = new System.Drawing.Point(2, 88);
            this.paramLamp3Serial.Name = "paramLamp3Serial";
            this.paramLamp3Serial.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp3Serial;
            this.paramLamp3Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp3Serial.TabIndex = 29;
            this.paramLamp3Serial.TabStop = false;
            this.paramLamp3Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp2Serial
            // 
            this.paramLamp2Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp2Serial.Caption = "Lamp 2 serial";
            this.paramLamp2Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp2Serial.Indent1 = 12;
            this.paramLamp2Serial.Indent2 = 109;
            this.paramLamp2Serial.Location = new System.Drawing.Point(2, 61);
            this.paramLamp2Serial.Name = "paramLamp2Serial";
            this.paramLamp2Serial.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp2Serial;
            this.paramLamp2Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp2Serial.TabIndex = 28;
            this.paramLamp2Serial.TabStop = false;
            this.paramLamp2Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp1Serial
            // 
            this.paramLamp1Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp1Serial.Caption = "Lamp 1 serial";
            this.paramLamp1Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp1Serial.Indent1 = 12;
            this.paramLamp1Serial.Indent2 = 109;
            this.paramLamp1Serial.Location = new System.Drawing.Point(2, 34);
            this.paramLamp1Serial.Name = "paramLamp1Serial";
            this.paramLamp1Serial.Parameter = global::DRATEREX.Tools.ProjectorCommand.Lamp1Serial;
            this.paramLamp1Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp1Serial.TabIndex = 27;
            this.paramLamp1Serial.TabStop = false;
            this.paramLamp1Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLampInfo
            // 
            this.headingLampInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingLampInfo.Caption = "Lamps";
            this.headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingLampInfo.Image")));
            this.headingLampInfo.Indent1 = 3;
            this.headingLampInfo.Indent2 = 0;
            this.headingLampInfo.Location = new System.Drawing.Point(2, 2);
            this.headingLampInfo.Name = "headingLampInfo";
            this.headingLampInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampInfo.Size = new System.Drawing.Size(271, 32);
            this.headingLampInfo.TabIndex = 16;
            // 
            // group3DInformation
            // 
            this.group3DInformation.AutoScroll = true;
            this.group3DInformation.BackColor = System.Drawing.Color.Transparent;
            this.group3DInformation.Controls.Add(this.param3DBoardID);
            this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
            this.group3DInformation.Controls.Add(this.heading3DInfo);
            this.group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.group3DInformation.Location = new System.Drawing.Point(2, 366);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.group3DInformation.Size = new System.Drawing.Size(275, 101);
            this.group3DInformation.TabIndex = 14;
            this.group3DInformation.TabStop = false;
            // 
            // param3DBoardID
            // 
            this.param3DBoardID.BackColor = System.Drawing.Color.Transparent;
            this.param3DBoardID.Caption = "3D Board ID";
            this.param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DBoardID.Indent1 = 12;
            this.param3DBoardID.Indent2 = 109;
            this.param3DBoardID.Location = new System.Drawing.Point(2, 61);
            this.param3DBoardID.Name = "param3DBoardID";
            this.param3DBoardID.Parameter = global::DRATEREX.Tools.ProjectorCommand.BoardID3D;
            this.param3DBoardID.Size = new System.Drawing.Size(271, 33);
            this.param3DBoardID.TabIndex = 13;
            this.param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // param3DFirmwareVer
            // 
            this.param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.param3DFirmwareVer.Caption = "3D Firmware";
            this.param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFirmwareVer.Indent1 = 12;
            this.param3DFirmwareVer.Indent2 = 109;
            this.param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
            this.param3DFirmwareVer.Name = "param3DFirmwareVer";
            this.param3DFirmwareVer.Parameter = global::DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D;
            this.param3DFirmwareVer.Size = new System.Drawing.Size(271, 27);
            this.param3DFirmwareVer.TabIndex = 12;
            this.param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // heading3DInfo
            // 
            this.heading3DInfo.BackColor = System.Drawing.Color.Transparent;
            this.heading3DInfo.Caption = "3D Config";
            this.heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
            this.heading3DInfo.Indent1 = 3;
            this.heading3DInfo.Indent2 = 0;
            this.heading3DInfo.Location = new System.Drawing.Point(2, 2);
            this.heading3DInfo.Name = "heading3DInfo";
            this.heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DInfo.Size = new System.Drawing.Size(271, 32);
            this.heading3DInfo.TabIndex = 11;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 322);
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = global::DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(275, 44);
            this.paramSeqVer.TabIndex = 7;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLensVer
            // 
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = 12;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 295);
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = global::DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(275, 27);
            this.paramLensVer.TabIndex = 6;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramBoardID
            // 
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 268);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = global::DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(275, 27);
            this.paramBoardID.TabIndex = 5;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingHardwareConfig
            // 
            this.headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingHardwareConfig.Caption = "Hardware";
            this.headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
            this.headingHardwareConfig.Indent1 = 3;
            this.headingHardwareConfig.Indent2 = 0;
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 236);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(275, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 192);
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = global::DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(275, 44);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = global::DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(275, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramSoftwareVer
            // 
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Interface";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 12;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = global::DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(275, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingSoftwareConfig
            // 
            this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 106);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(275, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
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
            this.paramProjectorSerial.Parameter = global::DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramProjectorModel.Parameter = global::DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // 
            // taskPaneLamps
            // 
            this.taskPaneLamps.Controls.Add(this.groupLamps);
            this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLamps.Name = "taskPaneLamps";
            this.taskPaneLamps.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLamps.TabIndex = 13;
            this.taskPaneLamps.EnabledChanged += new System.EventHandler(this.taskPaneLamps_EnabledChanged);
            // 
            // groupLamps
            // 
            this.groupLamps.AutoScroll = true;
            this.groupLamps.Controls.Add(this.groupLampAdvanced);
            this.groupLamps.Controls.Add(this.groupLamp4);
            this.groupLamps.Controls.Add(this.groupLamp3);
            this.groupLamps.Controls.Add(this.groupLamp2);
            this.groupLamps.Controls.Add(this.groupLamp1);
            this.groupLamps.Controls.Add(this.paramLampPower);
            this.groupLamps.Controls.Add(this.paramLampMode);
            this.groupLamps.Controls.Add(this.headingLampMode);
            this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLamps.Location = new System.Drawing.Point(0, 0);
            this.groupLamps.Name = "groupLamps";
            this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
        }
    }
}
