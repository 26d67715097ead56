/*
 * Sets captions, layout, projector command bindings and click handlers for several task panes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Controls added last to a top-docked group appear highest, so each group adds its heading
    /// last.
    /// </summary>
    private void InitializeComponentPart3()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
      this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
      this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
      this.linkSetupOSD.Caption = "On Screen Display Setup";
      this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
      this.linkSetupOSD.Indent1 = 15;
      this.linkSetupOSD.Indent2 = 0;
      this.linkSetupOSD.Location = new System.Drawing.Point(2, 505);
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
      this.linkSetupNetwork.Location = new System.Drawing.Point(2, 483);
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
      this.linkSetupVGA.Location = new System.Drawing.Point(2, 461);
      this.linkSetupVGA.Name = "linkSetupVGA";
      this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
      this.linkSetupVGA.TabIndex = 5;
      this.linkSetupVGA.ValueEnum = 0;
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
      this.headingSetupFurther.Location = new System.Drawing.Point(2, 429);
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
      this.buttonResetDefaults.Location = new System.Drawing.Point(2, 383);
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
      this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 351);
      this.headingFactoryDefaults.Name = "headingFactoryDefaults";
      this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
      this.headingFactoryDefaults.TabIndex = 7;
      this.headingFactoryDefaults.ValueEnum = 0;
      // 
      // paramAutoSourceInput
      // 
      this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
      this.paramAutoSourceInput.Caption = "Auto Source Input";
      this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramAutoSourceInput.Indent1 = 17;
      this.paramAutoSourceInput.Indent2 = 0;
      this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 327);
      this.paramAutoSourceInput.Name = "paramAutoSourceInput";
      this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.AutoSource;
      this.paramAutoSourceInput.Size = new System.Drawing.Size(275, 24);
      this.paramAutoSourceInput.TabIndex = 15;
      this.paramAutoSourceInput.ValueEnum = 0;
      // 
      // paramNoSignalLightOff
      // 
      this.paramNoSignalLightOff.BackColor = System.Drawing.Color.Transparent;
      this.paramNoSignalLightOff.Caption = "No Signal Light Off";
      this.paramNoSignalLightOff.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramNoSignalLightOff.Indent1 = 12;
      this.paramNoSignalLightOff.Indent2 = 168;
      this.paramNoSignalLightOff.Indent3 = 248;
      this.paramNoSignalLightOff.Location = new System.Drawing.Point(2, 291);
      this.paramNoSignalLightOff.Name = "paramNoSignalLightOff";
      this.paramNoSignalLightOff.Parameter = DRATEREX.Tools.ProjectorCommand.NoSignalLightOff;
      this.paramNoSignalLightOff.Size = new System.Drawing.Size(275, 36);
      this.paramNoSignalLightOff.TabIndex = 49;
      this.paramNoSignalLightOff.ValueEnum = 0;
      // 
      // paramStartupLogo
      // 
      this.paramStartupLogo.Caption = "Startup Logo";
      this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramStartupLogo.Indent1 = 12;
      this.paramStartupLogo.Indent2 = 118;
      this.paramStartupLogo.Indent3 = 248;
      this.paramStartupLogo.Location = new System.Drawing.Point(2, 263);
      this.paramStartupLogo.Name = "paramStartupLogo";
      this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
      this.paramStartupLogo.Size = new System.Drawing.Size(275, 28);
      this.paramStartupLogo.TabIndex = 48;
      this.paramStartupLogo.ValueEnum = 0;
      // 
      // paramPicMuteConfig
      // 
      this.paramPicMuteConfig.Caption = "Pic Mute Config";
      this.paramPicMuteConfig.DisplayNames = new string[] {
        "DMD",
        "Laser"};
      this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramPicMuteConfig.Indent1 = 12;
      this.paramPicMuteConfig.Indent2 = 118;
      this.paramPicMuteConfig.Indent3 = 0;
      this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 237);
      this.paramPicMuteConfig.Name = "paramPicMuteConfig";
      this.paramPicMuteConfig.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
      this.paramPicMuteConfig.Size = new System.Drawing.Size(275, 26);
      this.paramPicMuteConfig.TabIndex = 32;
      this.paramPicMuteConfig.ValueEnum = 0;
      // 
      // paramImageLatency
      // 
      this.paramImageLatency.Caption = "Latency";
      this.paramImageLatency.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramImageLatency.Indent1 = 12;
      this.paramImageLatency.Indent2 = 118;
      this.paramImageLatency.Indent3 = 248;
      this.paramImageLatency.Location = new System.Drawing.Point(2, 209);
      this.paramImageLatency.Name = "paramImageLatency";
      this.paramImageLatency.Parameter = DRATEREX.Tools.ProjectorCommand.Latency;
      this.paramImageLatency.Size = new System.Drawing.Size(275, 28);
      this.paramImageLatency.TabIndex = 50;
      this.paramImageLatency.ValueEnum = 0;
      // 
      // paramStandbyModeSetup
      // 
      this.paramStandbyModeSetup.Caption = "Standby Mode";
      this.paramStandbyModeSetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramStandbyModeSetup.Indent1 = 12;
      this.paramStandbyModeSetup.Indent2 = 118;
      this.paramStandbyModeSetup.Indent3 = 248;
      this.paramStandbyModeSetup.Location = new System.Drawing.Point(2, 181);
      this.paramStandbyModeSetup.Name = "paramStandbyModeSetup";
      this.paramStandbyModeSetup.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyMode;
      this.paramStandbyModeSetup.Size = new System.Drawing.Size(275, 28);
      this.paramStandbyModeSetup.TabIndex = 51;
      this.paramStandbyModeSetup.ValueEnum = 0;
      // 
      // paramHighAltitude
      // 
      this.paramHighAltitude.Caption = "High Altitude";
      this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramHighAltitude.Indent1 = 12;
      this.paramHighAltitude.Indent2 = 118;
      this.paramHighAltitude.Indent3 = 248;
      this.paramHighAltitude.Location = new System.Drawing.Point(2, 153);
      this.paramHighAltitude.Name = "paramHighAltitude";
      this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
      this.paramHighAltitude.Size = new System.Drawing.Size(275, 28);
      this.paramHighAltitude.TabIndex = 31;
      this.paramHighAltitude.ValueEnum = 0;
      // 
      // paramScreenSetting
      // 
      this.paramScreenSetting.Caption = "Screen Setting";
      this.paramScreenSetting.DisplayNames = new string[] {
        "16:10",
        "16:9",
        "4:3",
        "2.35:1"};
      this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramScreenSetting.Indent1 = 12;
      this.paramScreenSetting.Indent2 = 118;
      this.paramScreenSetting.Indent3 = 248;
      this.paramScreenSetting.Location = new System.Drawing.Point(2, 125);
      this.paramScreenSetting.Name = "paramScreenSetting";
      this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenSetting;
      this.paramScreenSetting.Size = new System.Drawing.Size(275, 28);
      this.paramScreenSetting.TabIndex = 27;
      this.paramScreenSetting.ValueEnum = 0;
      // 
      // paramBlankScreen
      // 
      this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
      this.paramBlankScreen.Caption = "Blank Screen";
      this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramBlankScreen.Indent1 = 12;
      this.paramBlankScreen.Indent2 = 118;
      this.paramBlankScreen.Indent3 = 248;
      this.paramBlankScreen.Location = new System.Drawing.Point(2, 97);
      this.paramBlankScreen.Name = "paramBlankScreen";
      this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
      this.paramBlankScreen.Size = new System.Drawing.Size(275, 28);
      this.paramBlankScreen.TabIndex = 13;
      this.paramBlankScreen.ValueEnum = 0;
      // 
      // paramTrigger1
      // 
      this.paramTrigger1.BackColor = System.Drawing.Color.Transparent;
      this.paramTrigger1.Caption = "Trigger 1";
      this.paramTrigger1.DisplayNames = new string[] {
        "Off",
        "Screen",
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "Theaterscope",
        "Source",
        "Unscaled",
        "RS-232",
        "RS-232 On",
        "RS-232 Off"};
      this.paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramTrigger1.Indent1 = 12;
      this.paramTrigger1.Indent2 = 118;
      this.paramTrigger1.Indent3 = 248;
      this.paramTrigger1.Location = new System.Drawing.Point(2, 69);
      this.paramTrigger1.Name = "paramTrigger1";
      this.paramTrigger1.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger1;
      this.paramTrigger1.Size = new System.Drawing.Size(275, 28);
      this.paramTrigger1.TabIndex = 10;
      this.paramTrigger1.ValueEnum = 0;
      // 
      // paramSetupOrientation
      // 
      this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
      this.paramSetupOrientation.Caption = "Orientation";
      this.paramSetupOrientation.DisplayNames = new string[] {
        "Front Tabletop",
        "Front Ceiling",
        "Rear Tabletop",
        "Rear Ceiling",
        "Auto Front"};
      this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSetupOrientation.Indent1 = 12;
      this.paramSetupOrientation.Indent2 = 118;
      this.paramSetupOrientation.Indent3 = 248;
      this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
      this.paramSetupOrientation.Name = "paramSetupOrientation";
      this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
      this.paramSetupOrientation.Size = new System.Drawing.Size(275, 28);
      this.paramSetupOrientation.TabIndex = 0;
      this.paramSetupOrientation.ValueEnum = 0;
      // 
      // headingSetupConfig
      // 
      this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
      this.headingSetupConfig.Caption = "Setup";
      this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
      this.headingSetupConfig.Indent1 = 3;
      this.headingSetupConfig.Indent2 = 0;
      this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
      this.headingSetupConfig.Name = "headingSetupConfig";
      this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingSetupConfig.Size = new System.Drawing.Size(275, 32);
      this.headingSetupConfig.TabIndex = 0;
      this.headingSetupConfig.TabStop = false;
      this.headingSetupConfig.ValueEnum = 0;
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
      this.buttonApplyLan.Location = new System.Drawing.Point(2, 258);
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
      this.paramLanAmxControl.Location = new System.Drawing.Point(2, 236);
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
      this.paramLanDHCP.Location = new System.Drawing.Point(2, 214);
      this.paramLanDHCP.Name = "paramLanDHCP";
      this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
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
      this.paramLanMac.Name = "paramLanMac";
      this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;
      this.paramLanMac.ReadOnly = false;
      this.paramLanMac.Size = new System.Drawing.Size(275, 33);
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
      this.paramLanGateway.Location = new System.Drawing.Point(2, 125);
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
      this.paramLanSubnet.Location = new System.Drawing.Point(2, 97);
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
      this.paramLanIP.Location = new System.Drawing.Point(2, 69);
      this.paramLanIP.Name = "paramLanIP";
      this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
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
      this.paramLanMode.DisplayNames = new string[] {
        "Control",
        "Service"};
      this.paramLanMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLanMode.Indent1 = 12;
      this.paramLanMode.Indent2 = 109;
      this.paramLanMode.Indent3 = 0;
      this.paramLanMode.Location = new System.Drawing.Point(2, 41);
      this.paramLanMode.Name = "paramLanMode";
      this.paramLanMode.Parameter = DRATEREX.Tools.ProjectorCommand.NetworkMode;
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
      this.group3D.Controls.Add(this.param3DSyncDelay);
      this.group3D.Controls.Add(this.paramSyncRef3D);
      this.group3D.Controls.Add(this.param3DEyeSwap);
      this.group3D.Controls.Add(this.param3DDarktime);
      this.group3D.Controls.Add(this.param3DDLPLink);
      this.group3D.Controls.Add(this.heading3DConfig);
      this.group3D.Controls.Add(this.param3DFormat);
      this.group3D.Controls.Add(this.heading3DEnabled);
      this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
      this.group3D.Location = new System.Drawing.Point(0, 0);
      this.group3D.Name = "group3D";
      this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.group3D.Size = new System.Drawing.Size(279, 822);
      this.group3D.TabIndex = 0;
      // 
      // param3DSyncDelay
      // 
      this.param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
      this.param3DSyncDelay.Caption = "Sync offset";
      this.param3DSyncDelay.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DSyncDelay.Indent1 = 12;
      this.param3DSyncDelay.Indent2 = 17;
      this.param3DSyncDelay.Indent3 = 220;
      this.param3DSyncDelay.Location = new System.Drawing.Point(2, 226);
      this.param3DSyncDelay.Name = "param3DSyncDelay";
      this.param3DSyncDelay.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param3DSyncDelay.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
      this.param3DSyncDelay.Size = new System.Drawing.Size(275, 47);
      this.param3DSyncDelay.TabIndex = 6;
      this.param3DSyncDelay.ValueEnum = 0;
      // 
      // paramSyncRef3D
      // 
      this.paramSyncRef3D.Caption = "Sync reference";
      this.paramSyncRef3D.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSyncRef3D.Indent1 = 12;
      this.paramSyncRef3D.Indent2 = 142;
      this.paramSyncRef3D.Indent3 = 248;
      this.paramSyncRef3D.Location = new System.Drawing.Point(2, 190);
      this.paramSyncRef3D.Name = "paramSyncRef3D";
      this.paramSyncRef3D.Parameter = DRATEREX.Tools.ProjectorCommand.SyncRef3D;
      this.paramSyncRef3D.Size = new System.Drawing.Size(275, 36);
      this.paramSyncRef3D.TabIndex = 7;
      this.paramSyncRef3D.ValueEnum = 0;
      // 
      // param3DEyeSwap
      // 
      this.param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
      this.param3DEyeSwap.Caption = "Eye swap";
      this.param3DEyeSwap.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DEyeSwap.Indent1 = 12;
      this.param3DEyeSwap.Indent2 = 142;
      this.param3DEyeSwap.Indent3 = 248;
      this.param3DEyeSwap.Location = new System.Drawing.Point(2, 164);
      this.param3DEyeSwap.Name = "param3DEyeSwap";
      this.param3DEyeSwap.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
      this.param3DEyeSwap.Size = new System.Drawing.Size(275, 26);
      this.param3DEyeSwap.TabIndex = 5;
      this.param3DEyeSwap.ValueEnum = 0;
      // 
      // param3DDarktime
      // 
      this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
      this.param3DDarktime.Caption = "Dark time";
      this.param3DDarktime.DisplayNames = new string[] {
        "0.65 ms",
        "1.3 ms",
        "1.95 ms"};
      this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DDarktime.Indent1 = 12;
      this.param3DDarktime.Indent2 = 142;
      this.param3DDarktime.Indent3 = 248;
      this.param3DDarktime.Location = new System.Drawing.Point(2, 138);
      this.param3DDarktime.Name = "param3DDarktime";
      this.param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
      this.param3DDarktime.Size = new System.Drawing.Size(275, 26);
      this.param3DDarktime.TabIndex = 4;
      this.param3DDarktime.ValueEnum = 0;
      // 
      // param3DDLPLink
      // 
      this.param3DDLPLink.Caption = "DLP link";
      this.param3DDLPLink.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DDLPLink.Indent1 = 16;
      this.param3DDLPLink.Indent2 = 0;
      this.param3DDLPLink.Location = new System.Drawing.Point(2, 116);
      this.param3DDLPLink.Name = "param3DDLPLink";
      this.param3DDLPLink.Parameter = DRATEREX.Tools.ProjectorCommand.DLPlink3D;
      this.param3DDLPLink.Size = new System.Drawing.Size(275, 22);
      this.param3DDLPLink.TabIndex = 8;
      this.param3DDLPLink.ValueEnum = 0;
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
      this.heading3DConfig.Location = new System.Drawing.Point(2, 84);
      this.heading3DConfig.Name = "heading3DConfig";
      this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.heading3DConfig.Size = new System.Drawing.Size(275, 32);
      this.heading3DConfig.TabIndex = 2;
      this.heading3DConfig.TabStop = false;
      this.heading3DConfig.ValueEnum = 0;
      // 
      // param3DFormat
      // 
      this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
      this.param3DFormat.Caption = "Format";
      this.param3DFormat.DisplayNames = new string[] {
        "Off",
        "Auto",
        "Side by Side (Half)",
        "Top and Bottom",
        "Dual Pipe",
        "Frame Sequential"};
      this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DFormat.Indent1 = 12;
      this.param3DFormat.Indent2 = 142;
      this.param3DFormat.Indent3 = 248;
      this.param3DFormat.Location = new System.Drawing.Point(2, 41);
      this.param3DFormat.Name = "param3DFormat";
      this.param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
      this.param3DFormat.Size = new System.Drawing.Size(275, 43);
      this.param3DFormat.TabIndex = 2;
      this.param3DFormat.ValueEnum = 0;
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
      this.heading3DEnabled.ValueEnum = 0;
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
      this.groupVideoFilters.Controls.Add(this.paramResetNoiseReductionButton);
      this.groupVideoFilters.Controls.Add(this.paramVertNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.paramHorzNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.paramMosquitoNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.paramBlockNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.paramTemporalNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.paramNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
      this.groupVideoFilters.Controls.Add(this.paramSharpness);
      this.groupVideoFilters.Controls.Add(this.headingSharpness);
      this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
      this.groupVideoFilters.Name = "groupVideoFilters";
      this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
      this.groupVideoFilters.TabIndex = 0;
      // 
      // paramResetNoiseReductionButton
      // 
      this.paramResetNoiseReductionButton.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.paramResetNoiseReductionButton.ButtonWidth = 78;
      this.paramResetNoiseReductionButton.Caption = "Reset";
      this.paramResetNoiseReductionButton.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramResetNoiseReductionButton.Indent1 = 8;
      this.paramResetNoiseReductionButton.Indent2 = 0;
      this.paramResetNoiseReductionButton.Location = new System.Drawing.Point(2, 316);
      this.paramResetNoiseReductionButton.Name = "paramResetNoiseReductionButton";
      this.paramResetNoiseReductionButton.Size = new System.Drawing.Size(275, 30);
      this.paramResetNoiseReductionButton.TabIndex = 35;
      this.paramResetNoiseReductionButton.ValueEnum = 0;
      this.paramResetNoiseReductionButton.Visible = false;
      this.paramResetNoiseReductionButton.Clicked += new System.EventHandler(this.buttonResetNoiseReduction_Clicked);
      // 
      // paramVertNoiseReduction
      // 
      this.paramVertNoiseReduction.Caption = "Vertical";
      this.paramVertNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
      this.paramVertNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramVertNoiseReduction.Indent1 = 12;
      this.paramVertNoiseReduction.Indent2 = 135;
      this.paramVertNoiseReduction.Indent3 = 245;
      this.paramVertNoiseReduction.Location = new System.Drawing.Point(2, 285);
      this.paramVertNoiseReduction.Name = "paramVertNoiseReduction";
      this.paramVertNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.VerticalNoiseReduction;
      this.paramVertNoiseReduction.Size = new System.Drawing.Size(275, 31);
      this.paramVertNoiseReduction.TabIndex = 34;
      this.paramVertNoiseReduction.ValueEnum = 0;
      this.paramVertNoiseReduction.Visible = false;
      // 
      // paramHorzNoiseReduction
      // 
      this.paramHorzNoiseReduction.Caption = "Horizontal";
      this.paramHorzNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
      this.paramHorzNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramHorzNoiseReduction.Indent1 = 12;
      this.paramHorzNoiseReduction.Indent2 = 135;
      this.paramHorzNoiseReduction.Indent3 = 245;
      this.paramHorzNoiseReduction.Location = new System.Drawing.Point(2, 259);
      this.paramHorzNoiseReduction.Name = "paramHorzNoiseReduction";
      this.paramHorzNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.HorizontalNoiseReduction;
      this.paramHorzNoiseReduction.Size = new System.Drawing.Size(275, 26);
      this.paramHorzNoiseReduction.TabIndex = 33;
      this.paramHorzNoiseReduction.ValueEnum = 0;
      this.paramHorzNoiseReduction.Visible = false;
      // 
      // paramMosquitoNoiseReduction
      // 
      this.paramMosquitoNoiseReduction.Caption = "Mosquito";
      this.paramMosquitoNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
      this.paramMosquitoNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramMosquitoNoiseReduction.Indent1 = 12;
      this.paramMosquitoNoiseReduction.Indent2 = 135;
      this.paramMosquitoNoiseReduction.Indent3 = 245;
      this.paramMosquitoNoiseReduction.Location = new System.Drawing.Point(2, 233);
      this.paramMosquitoNoiseReduction.Name = "paramMosquitoNoiseReduction";
      this.paramMosquitoNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.MosquitoNoiseReduction;
      this.paramMosquitoNoiseReduction.Size = new System.Drawing.Size(275, 26);
      this.paramMosquitoNoiseReduction.TabIndex = 32;
      this.paramMosquitoNoiseReduction.ValueEnum = 0;
      this.paramMosquitoNoiseReduction.Visible = false;
      // 
      // paramBlockNoiseReduction
      // 
      this.paramBlockNoiseReduction.Caption = "Block";
      this.paramBlockNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
      this.paramBlockNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramBlockNoiseReduction.Indent1 = 12;
      this.paramBlockNoiseReduction.Indent2 = 135;
      this.paramBlockNoiseReduction.Indent3 = 245;
      this.paramBlockNoiseReduction.Location = new System.Drawing.Point(2, 207);
      this.paramBlockNoiseReduction.Name = "paramBlockNoiseReduction";
      this.paramBlockNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.BlockNoiseReduction;
      this.paramBlockNoiseReduction.Size = new System.Drawing.Size(275, 26);
      this.paramBlockNoiseReduction.TabIndex = 31;
      this.paramBlockNoiseReduction.ValueEnum = 0;
      this.paramBlockNoiseReduction.Visible = false;
      // 
      // paramTemporalNoiseReduction
      // 
      this.paramTemporalNoiseReduction.Caption = "Temporal";
      this.paramTemporalNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
      this.paramTemporalNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramTemporalNoiseReduction.Indent1 = 12;
      this.paramTemporalNoiseReduction.Indent2 = 135;
      this.paramTemporalNoiseReduction.Indent3 = 245;
      this.paramTemporalNoiseReduction.Location = new System.Drawing.Point(2, 181);
      this.paramTemporalNoiseReduction.Name = "paramTemporalNoiseReduction";
      this.paramTemporalNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.TemporalNoiseReduction;
      this.paramTemporalNoiseReduction.Size = new System.Drawing.Size(275, 26);
      this.paramTemporalNoiseReduction.TabIndex = 30;
      this.paramTemporalNoiseReduction.ValueEnum = 0;
      this.paramTemporalNoiseReduction.Visible = false;
      // 
      // paramNoiseReduction
      // 
      this.paramNoiseReduction.BackColor = System.Drawing.Color.Transparent;
      this.paramNoiseReduction.Caption = "Noise Reduction";
      this.paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramNoiseReduction.Indent1 = 12;
      this.paramNoiseReduction.Indent2 = 17;
      this.paramNoiseReduction.Indent3 = 224;
      this.paramNoiseReduction.LargeChange = 1;
      this.paramNoiseReduction.Location = new System.Drawing.Point(2, 130);
      this.paramNoiseReduction.Name = "paramNoiseReduction";
      this.paramNoiseReduction.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.NoiseReduction;
      this.paramNoiseReduction.Size = new System.Drawing.Size(275, 51);
      this.paramNoiseReduction.TabIndex = 36;
      this.paramNoiseReduction.ValueEnum = 0;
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
      this.headingNoiseReduction.Location = new System.Drawing.Point(2, 95);
      this.headingNoiseReduction.Name = "headingNoiseReduction";
      this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
      this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingNoiseReduction.Size = new System.Drawing.Size(275, 35);
      this.headingNoiseReduction.TabIndex = 29;
      this.headingNoiseReduction.TabStop = false;
      this.headingNoiseReduction.ValueEnum = 0;
      // 
      // paramSharpness
      // 
      this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
      this.paramSharpness.Caption = "Picture Sharpness";
      this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSharpness.Indent1 = 12;
      this.paramSharpness.Indent2 = 17;
      this.paramSharpness.Indent3 = 224;
      this.paramSharpness.Location = new System.Drawing.Point(2, 44);
      this.paramSharpness.Name = "paramSharpness";
      this.paramSharpness.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
      this.paramSharpness.Size = new System.Drawing.Size(275, 51);
      this.paramSharpness.TabIndex = 1;
      this.paramSharpness.ValueEnum = 0;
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
      this.headingSharpness.Location = new System.Drawing.Point(2, 9);
      this.headingSharpness.Name = "headingSharpness";
      this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
      this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingSharpness.Size = new System.Drawing.Size(275, 35);
      this.headingSharpness.TabIndex = 24;
      this.headingSharpness.TabStop = false;
      this.headingSharpness.ValueEnum = 0;
      // 
      // taskPanePIP
      // 
      this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
      this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
      this.taskPanePIP.Name = "taskPanePIP";
      this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
      this.taskPanePIP.TabIndex = 31;
      this.taskPanePIP.Visible = false;
      // 
      // parameterGroupPIP
      // 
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
      // 
      // buttonPIPSwap
      // 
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
      // 
      // paramPIPPosition
      // 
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
      // 
      // paramPIPInput
      // 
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
      this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
      this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
      this.paramPIPInput.TabIndex = 2;
      this.paramPIPInput.ValueEnum = 0;
      // 
      // paramPIPMode
      // 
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
      // 
      // headingPIPSettings
      // 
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
      this.paramPixelClock.Name = "paramPixelClock";
      this.paramPixelClock.Parameter = DRATEREX.Tools.ProjectorCommand.PixelClock;
    }
  }
}
