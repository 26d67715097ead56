using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight2KHead
{
    #region TasksControl Class
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Design generated code
        /// <summary>
        /// Re-initializes UI components
        /// </summary>
        private void InitializeComponentPart5()
        {
            #region InitComponentPart5 Logic
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            // 
            // linkSetupVGA
            // 
            linkSetupVGA.Location = new System.Drawing.Point(2, 180);
            linkSetupVGA.Name = "linkSetupVGA";
            linkSetupVGA.Size = new System.Drawing.Size(282, 22);
            linkSetupVGA.TabIndex = 5;
            linkSetupVGA.Visible = false;
            linkSetupVGA.Clicked += new System.EventHandler(linkSetupVGA_Clicked);
            // 
            // headingSetupFurther
            // 
            headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            headingSetupFurther.Caption = "Further Setup";
            headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingSetupFurther.Image = ((Image)(resources.GetObject("headingSetupFurther.Image")));
            headingSetupFurther.Indent1 = 3;
            headingSetupFurther.Indent2 = 0;
            headingSetupFurther.Location = new System.Drawing.Point(2, 148);
            headingSetupFurther.Name = "headingSetupFurther";
            headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingSetupFurther.Size = new System.Drawing.Size(282, 32);
            headingSetupFurther.TabIndex = 3;
            headingSetupFurther.TabStop = false;
            // 
            // buttonResetDefaults
            // 
            buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            buttonResetDefaults.ButtonWidth = 90;
            buttonResetDefaults.Caption = "Reset Defaults";
            buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            buttonResetDefaults.Indent1 = 17;
            buttonResetDefaults.Indent2 = 0;
            buttonResetDefaults.Location = new System.Drawing.Point(2, 108);
            buttonResetDefaults.Name = "buttonResetDefaults";
            buttonResetDefaults.Size = new System.Drawing.Size(282, 40);
            buttonResetDefaults.TabIndex = 8;
            buttonResetDefaults.Clicked += new System.EventHandler(buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            headingFactoryDefaults.Caption = "Factory Defaults";
            headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingFactoryDefaults.Image = ((Image)(resources.GetObject("headingFactoryDefaults.Image")));
            headingFactoryDefaults.Indent1 = 3;
            headingFactoryDefaults.Indent2 = 0;
            headingFactoryDefaults.Location = new System.Drawing.Point(2, 76);
            headingFactoryDefaults.Name = "headingFactoryDefaults";
            headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingFactoryDefaults.Size = new System.Drawing.Size(282, 32);
            headingFactoryDefaults.TabIndex = 7;
            // 
            // paramSetupOrientation
            // 
            paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            paramSetupOrientation.Caption = "Orientation";
            paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            paramSetupOrientation.Indent1 = 8;
            paramSetupOrientation.Indent2 = 118;
            paramSetupOrientation.Indent3 = 248;
            paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            paramSetupOrientation.Name = "paramSetupOrientation";
            paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            paramSetupOrientation.Size = new System.Drawing.Size(282, 35);
            paramSetupOrientation.TabIndex = 0;
            // 
            // headingSetupConfig
            // 
            headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
            headingSetupConfig.Caption = "Setup";
            headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
            headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingSetupConfig.Image = ((Image)(resources.GetObject("headingSetupConfig.Image")));
            headingSetupConfig.Indent1 = 3;
            headingSetupConfig.Indent2 = 0;
            headingSetupConfig.Location = new System.Drawing.Point(2, 9);
            headingSetupConfig.Name = "headingSetupConfig";
            headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingSetupConfig.Size = new System.Drawing.Size(282, 32);
            headingSetupConfig.TabIndex = 0;
            headingSetupConfig.TabStop = false;
            //  ***PIP***      
            // 
            // taskPanePIP
            // 
            taskPanePIP.Controls.Add(groupPIP);
            taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPanePIP.Location = new System.Drawing.Point(0, 0);
            taskPanePIP.Name = "taskPanePIP";
            taskPanePIP.Size = new System.Drawing.Size(286, 822);
            taskPanePIP.TabIndex = 8;

            // 
            // groupPIP
            // 
            groupPIP.AutoScroll = true;
            groupPIP.Controls.Add(paramPIPCustomVPosition);
            groupPIP.Controls.Add(paramPIPCustomHPosition);
            groupPIP.Controls.Add(headingPIPCustomPosition);
            groupPIP.Controls.Add(paramPIPPosition);
            groupPIP.Controls.Add(paramPIPSize);
            groupPIP.Controls.Add(headingPipSizePosition);
            groupPIP.Controls.Add(paramPIPInput);
            groupPIP.Controls.Add(paramPIPMode);
            groupPIP.Controls.Add(headingPIPSettings);
            groupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPIP.Location = new System.Drawing.Point(0, 0);
            groupPIP.Name = "groupPIP";
            groupPIP.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupPIP.Size = new System.Drawing.Size(286, 822);
            groupPIP.TabIndex = 0;
            // 
            // paramPIPCustomVPosition
            // 
            paramPIPCustomVPosition.BackColor = System.Drawing.Color.Transparent;
            paramPIPCustomVPosition.Caption = "V-Position";
            paramPIPCustomVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            paramPIPCustomVPosition.Indent1 = 8;
            paramPIPCustomVPosition.Indent2 = 17;
            paramPIPCustomVPosition.Indent3 = 224;
            paramPIPCustomVPosition.Location = new System.Drawing.Point(2, 303);
            paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
            paramPIPCustomVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
            paramPIPCustomVPosition.Size = new System.Drawing.Size(282, 60);
            paramPIPCustomVPosition.TabIndex = 5;
            // 
            // paramPIPCustomHPosition
            // 
            paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
            paramPIPCustomHPosition.Caption = "H-Position";
            paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            paramPIPCustomHPosition.Indent1 = 8;
            paramPIPCustomHPosition.Indent2 = 17;
            paramPIPCustomHPosition.Indent3 = 224;
            paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
            paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
            paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
            paramPIPCustomHPosition.Size = new System.Drawing.Size(282, 44);
            paramPIPCustomHPosition.TabIndex = 4;
            // 
            // headingPIPCustomPosition
            // 
            headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
            headingPIPCustomPosition.Caption = "PIP Custom Position";
            headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
            headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPIPCustomPosition.Image = ((Image)(resources.GetObject("headingPIPCustomPosition.Image")));
            headingPIPCustomPosition.Indent1 = 3;
            headingPIPCustomPosition.Indent2 = 0;
            headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
            headingPIPCustomPosition.Name = "headingPIPCustomPosition";
            headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPIPCustomPosition.Size = new System.Drawing.Size(282, 32);
            headingPIPCustomPosition.TabIndex = 6;
            headingPIPCustomPosition.TabStop = false;
            // 
            // paramPIPPosition
            // 
            paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
            paramPIPPosition.Caption = "Position";
            paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            paramPIPPosition.Indent1 = 8;
            paramPIPPosition.Indent2 = 109;
            paramPIPPosition.Indent3 = 248;
            paramPIPPosition.Location = new System.Drawing.Point(2, 177);
            paramPIPPosition.Name = "paramPIPPosition";
            paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            paramPIPPosition.Size = new System.Drawing.Size(282, 50);
            paramPIPPosition.TabIndex = 3;
            // 
            // paramPIPSize
            // 
            paramPIPSize.BackColor = System.Drawing.Color.Transparent;
            paramPIPSize.Caption = "Size";
            paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
            paramPIPSize.Indent1 = 8;
            paramPIPSize.Indent2 = 109;
            paramPIPSize.Indent3 = 248;
            paramPIPSize.Location = new System.Drawing.Point(2, 150);
            paramPIPSize.Name = "paramPIPSize";
            paramPIPSize.Parameter = ProjectorCommand.PipSize;
            paramPIPSize.Size = new System.Drawing.Size(282, 27);
            paramPIPSize.TabIndex = 2;
            // 
            // headingPipSizePosition
            // 
            headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
            headingPipSizePosition.Caption = "PIP Size and Position";
            headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPipSizePosition.Image = ((Image)(resources.GetObject("headingPipSizePosition.Image")));
            headingPipSizePosition.Indent1 = 3;
            headingPipSizePosition.Indent2 = 0;
            headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
            headingPipSizePosition.Name = "headingPipSizePosition";
            headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPipSizePosition.Size = new System.Drawing.Size(282, 32);
            headingPipSizePosition.TabIndex = 3;
            headingPipSizePosition.TabStop = false;
            // 
            // paramPIPInput
            // 
            paramPIPInput.BackColor = System.Drawing.Color.Transparent;
            paramPIPInput.Caption = "Input source";
            paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            paramPIPInput.Indent1 = 8;
            paramPIPInput.Indent2 = 109;
            paramPIPInput.Indent3 = 248;
            paramPIPInput.Location = new System.Drawing.Point(2, 68);
            paramPIPInput.Name = "paramPIPInput";
            paramPIPInput.Parameter = ProjectorCommand.PipInput;
            paramPIPInput.Size = new System.Drawing.Size(282, 50);
            paramPIPInput.TabIndex = 1;
            // 
            // paramPIPMode
            // 
            paramPIPMode.BackColor = System.Drawing.Color.Transparent;
            paramPIPMode.Caption = "Mode";
            paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            paramPIPMode.Indent1 = 8;
            paramPIPMode.Indent2 = 109;
            paramPIPMode.Indent3 = 248;
            paramPIPMode.Location = new System.Drawing.Point(2, 41);
            paramPIPMode.Name = "paramPIPMode";
            paramPIPMode.Parameter = ProjectorCommand.PipMode;
            paramPIPMode.Size = new System.Drawing.Size(282, 27);
            paramPIPMode.TabIndex = 0;
            // 
            // headingPIPSettings
            // 
            headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            headingPIPSettings.Caption = "PIP Settings";
            headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPIPSettings.Image = ((Image)(resources.GetObject("headingPIPSettings.Image")));
            headingPIPSettings.Indent1 = 3;
            headingPIPSettings.Indent2 = 0;
            headingPIPSettings.Location = new System.Drawing.Point(2, 9);
            headingPIPSettings.Name = "headingPIPSettings";
            headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPIPSettings.Size = new System.Drawing.Size(282, 32);
            headingPIPSettings.TabIndex = 0;
            headingPIPSettings.TabStop = false;
            //  ***NETWORK SETTINGS***
            // 
            // taskPaneNetworkSetup
            // 
            taskPaneNetworkSetup.Controls.Add(groupNetworkSetup);
            taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            taskPaneNetworkSetup.Size = new System.Drawing.Size(286, 822);
            taskPaneNetworkSetup.TabIndex = 26;
            taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            groupNetworkSetup.AutoScroll = true;
            groupNetworkSetup.Controls.Add(buttonApplyControl);
            groupNetworkSetup.Controls.Add(paramControlDHCP);
            groupNetworkSetup.Controls.Add(paramControlSubnet);
            groupNetworkSetup.Controls.Add(paramControlIP);
            groupNetworkSetup.Controls.Add(headingControlInterface);
            groupNetworkSetup.Controls.Add(buttonApplyLan);
            groupNetworkSetup.Controls.Add(paramLanDHCP);
            groupNetworkSetup.Controls.Add(paramLanSubnet);
            groupNetworkSetup.Controls.Add(paramLanIP);
            groupNetworkSetup.Controls.Add(headingLanInterface);
            groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
            groupNetworkSetup.Name = "groupNetworkSetup";
            groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupNetworkSetup.Size = new System.Drawing.Size(286, 822);
            groupNetworkSetup.TabIndex = 0;
            groupNetworkSetup.Tag = "";
            // 
            // buttonApplyControl
            // 
            buttonApplyControl.BackColor = System.Drawing.Color.Transparent;
            buttonApplyControl.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonApplyControl.ButtonWidth = 98;
            buttonApplyControl.Caption = "Apply Settings";
            buttonApplyControl.Dock = System.Windows.Forms.DockStyle.Top;
            buttonApplyControl.Indent1 = 8;
            buttonApplyControl.Indent2 = 0;
            buttonApplyControl.Location = new System.Drawing.Point(2, 281);
            buttonApplyControl.Name = "buttonApplyControl";
            buttonApplyControl.Size = new System.Drawing.Size(282, 30);
            buttonApplyControl.TabIndex = 7;
            buttonApplyControl.Visible = false;
            buttonApplyControl.Clicked += new System.EventHandler(buttonApplyControl_Clicked);
            // 
            // paramControlDHCP
            // 
            paramControlDHCP.BackColor = System.Drawing.Color.Transparent;
            paramControlDHCP.Caption = "Enable DHCP";
            paramControlDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            paramControlDHCP.Indent1 = 15;
            paramControlDHCP.Indent2 = 0;
            paramControlDHCP.Location = new System.Drawing.Point(2, 255);
            paramControlDHCP.Name = "paramControlDHCP";
            paramControlDHCP.Parameter = ProjectorCommand.ControlDHCP;
            paramControlDHCP.Size = new System.Drawing.Size(282, 26);
            paramControlDHCP.TabIndex = 6;
            paramControlDHCP.Visible = false;
            // 
            // paramControlSubnet
            // 
            paramControlSubnet.BackColor = System.Drawing.Color.Transparent;
            paramControlSubnet.Caption = "Subnet";
            paramControlSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            paramControlSubnet.Indent1 = 8;
            paramControlSubnet.Indent2 = 109;
            paramControlSubnet.Location = new System.Drawing.Point(2, 223);
            paramControlSubnet.Name = "paramControlSubnet";
            paramControlSubnet.Parameter = ProjectorCommand.ControlSubnet;
            paramControlSubnet.ReadOnly = false;
            paramControlSubnet.Size = new System.Drawing.Size(282, 32);
            paramControlSubnet.TabIndex = 5;
            paramControlSubnet.TabStop = false;
            paramControlSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramControlSubnet.Visible = false;
            // 
            // paramControlIP
            // 
            paramControlIP.BackColor = System.Drawing.Color.Transparent;
            paramControlIP.Caption = "IP Address";
            paramControlIP.Dock = System.Windows.Forms.DockStyle.Top;
            paramControlIP.Indent1 = 8;
            paramControlIP.Indent2 = 109;
            paramControlIP.Location = new System.Drawing.Point(2, 196);
            paramControlIP.Name = "paramControlIP";
            paramControlIP.Parameter = ProjectorCommand.ControlIP;
            paramControlIP.ReadOnly = false;
            paramControlIP.Size = new System.Drawing.Size(282, 27);
            paramControlIP.TabIndex = 4;
            paramControlIP.TabStop = false;
            paramControlIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramControlIP.Visible = false;
            // 
            // headingControlInterface
            // 
            headingControlInterface.BackColor = System.Drawing.Color.Transparent;
            headingControlInterface.Caption = "Control Interface";
            headingControlInterface.Dock = System.Windows.Forms.DockStyle.Top;
            headingControlInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingControlInterface.Image = ((Image)(resources.GetObject("headingControlInterface.Image")));
            headingControlInterface.Indent1 = 1;
            headingControlInterface.Indent2 = 0;
            headingControlInterface.Location = new System.Drawing.Point(2, 164);
            headingControlInterface.Name = "headingControlInterface";
            headingControlInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingControlInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingControlInterface.Size = new System.Drawing.Size(282, 32);
            headingControlInterface.TabIndex = 17;
            headingControlInterface.TabStop = false;
            headingControlInterface.Visible = false;
            // 
            // buttonApplyLan
            // 
            buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
            buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonApplyLan.ButtonWidth = 98;
            buttonApplyLan.Caption = "Apply Settings";
            buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
            buttonApplyLan.Indent1 = 8;
            buttonApplyLan.Indent2 = 0;
            buttonApplyLan.Location = new System.Drawing.Point(2, 126);
            buttonApplyLan.Name = "buttonApplyLan";
            buttonApplyLan.Size = new System.Drawing.Size(282, 38);
            buttonApplyLan.TabIndex = 3;
            buttonApplyLan.Clicked += new System.EventHandler(buttonApplyLan_Clicked);
            // 
            // paramLanDHCP
            // 
            paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            paramLanDHCP.Caption = "Enable DHCP";
            paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            paramLanDHCP.Indent1 = 15;
            paramLanDHCP.Indent2 = 0;
            paramLanDHCP.Location = new System.Drawing.Point(2, 100);
            paramLanDHCP.Name = "paramLanDHCP";
            paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            paramLanDHCP.Size = new System.Drawing.Size(282, 26);
            paramLanDHCP.TabIndex = 2;
            // 
            // paramLanSubnet
            // 
            paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            paramLanSubnet.Caption = "Subnet";
            paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            paramLanSubnet.Indent1 = 8;
            paramLanSubnet.Indent2 = 109;
            paramLanSubnet.Location = new System.Drawing.Point(2, 68);
            paramLanSubnet.Name = "paramLanSubnet";
            paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
            paramLanSubnet.ReadOnly = false;
            paramLanSubnet.Size = new System.Drawing.Size(282, 32);
            paramLanSubnet.TabIndex = 1;
            paramLanSubnet.TabStop = false;
            paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLanIP
            // 
            paramLanIP.BackColor = System.Drawing.Color.Transparent;
            paramLanIP.Caption = "IP Address";
            paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
            paramLanIP.Indent1 = 8;
            paramLanIP.Indent2 = 109;
            paramLanIP.Location = new System.Drawing.Point(2, 41);
            paramLanIP.Name = "paramLanIP";
            paramLanIP.Parameter = ProjectorCommand.LanIP;
            paramLanIP.ReadOnly = false;
            paramLanIP.Size = new System.Drawing.Size(282, 27);
            paramLanIP.TabIndex = 0;
            paramLanIP.TabStop = false;
            paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLanInterface
            // 
            headingLanInterface.BackColor = System.Drawing.Color.Transparent;
            headingLanInterface.Caption = "Lan Interface";
            headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
            headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingLanInterface.Image = ((Image)(resources.GetObject("headingLanInterface.Image")));
            headingLanInterface.Indent1 = 1;
            headingLanInterface.Indent2 = 0;
            headingLanInterface.Location = new System.Drawing.Point(2, 9);
            headingLanInterface.Name = "headingLanInterface";
            headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLanInterface.Size = new System.Drawing.Size(282, 32);
            headingLanInterface.TabIndex = 1;
            headingLanInterface.TabStop = false;
            // ***INPUT CONFIG***
            // 
            // taskPaneInputConfig
            // 
            taskPaneInputConfig.Controls.Add(groupInputConfig);
            taskPaneInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneInputConfig.Location = new System.Drawing.Point(0, 0);
            taskPaneInputConfig.Name = "taskPaneInputConfig";
            taskPaneInputConfig.Size = new System.Drawing.Size(286, 822);
            taskPaneInputConfig.TabIndex = 16;
            // 
            // groupInputConfig
            // 
            groupInputConfig.AutoScroll = true;
            groupInputConfig.Controls.Add(param3GSDI);
            groupInputConfig.Controls.Add(heading3GSDI);
            groupInputConfig.Controls.Add(paramCompSyncType);
            groupInputConfig.Controls.Add(paramCompColorSpace);
            groupInputConfig.Controls.Add(headingComponent);
            groupInputConfig.Controls.Add(paramDVIBoostEQ);
            groupInputConfig.Controls.Add(paramDVIPort);
            groupInputConfig.Controls.Add(paramDigitalRange);
            groupInputConfig.Controls.Add(paramDigitalColorSpace);
            groupInputConfig.Controls.Add(headingDVIHDMI);
            groupInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            groupInputConfig.Location = new System.Drawing.Point(0, 0);
            groupInputConfig.Name = "groupInputConfig";
            groupInputConfig.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupInputConfig.Size = new System.Drawing.Size(286, 822);
            groupInputConfig.TabIndex = 0;
            // 
            // param3GSDI
            // 
            param3GSDI.BackColor = System.Drawing.Color.Transparent;
            param3GSDI.Caption = "3G-SDI";
            param3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            param3GSDI.Indent1 = 8;
            param3GSDI.Indent2 = 109;
            param3GSDI.Indent3 = 248;
            param3GSDI.Location = new System.Drawing.Point(2, 313);
            param3GSDI.Name = "param3GSDI";
            param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
            param3GSDI.Size = new System.Drawing.Size(282, 40);
            param3GSDI.TabIndex = 6;
            // 
            // heading3GSDI
            // 
            heading3GSDI.BackColor = System.Drawing.Color.Transparent;
            heading3GSDI.Caption = "3G-SDI";
            heading3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            heading3GSDI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3GSDI.Image = ((Image)(resources.GetObject("heading3GSDI.Image")));
            heading3GSDI.Indent1 = 3;
            heading3GSDI.Indent2 = 0;
            heading3GSDI.Location = new System.Drawing.Point(2, 281);
            heading3GSDI.Name = "heading3GSDI";
            heading3GSDI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3GSDI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3GSDI.Size = new System.Drawing.Size(282, 32);
            heading3GSDI.TabIndex = 8;
            heading3GSDI.TabStop = false;
            // 
            // paramCompSyncType
            // 
            paramCompSyncType.BackColor = System.Drawing.Color.Transparent;
            paramCompSyncType.Caption = "Sync type";
            paramCompSyncType.Dock = System.Windows.Forms.DockStyle.Top;
            paramCompSyncType.Indent1 = 8;
            paramCompSyncType.Indent2 = 109;
            paramCompSyncType.Indent3 = 248;
            paramCompSyncType.Location = new System.Drawing.Point(2, 233);
            paramCompSyncType.Name = "paramCompSyncType";
            paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
            paramCompSyncType.Size = new System.Drawing.Size(282, 48);
            paramCompSyncType.TabIndex = 5;
            // 
            // paramCompColorSpace
            // 
            paramCompColorSpace.BackColor = System.Drawing.Color.Transparent;
            paramCompColorSpace.Caption = "Color space";
            paramCompColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            paramCompColorSpace.Indent1 = 8;
            paramCompColorSpace.Indent2 = 109;
            paramCompColorSpace.Indent3 = 248;
            paramCompColorSpace.Location = new System.Drawing.Point(2, 206);
            paramCompColorSpace.Name = "paramCompColorSpace";
            paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
            paramCompColorSpace.Size = new System.Drawing.Size(282, 27);
            paramCompColorSpace.TabIndex = 4;
            // 
            // headingComponent
            // 
            headingComponent.BackColor = System.Drawing.Color.Transparent;
            headingComponent.Caption = "Component";
            headingComponent.Dock = System.Windows.Forms.DockStyle.Top;
            headingComponent.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingComponent.Image = ((Image)(resources.GetObject("headingComponent.Image")));
            headingComponent.Indent1 = 3;
            headingComponent.Indent2 = 0;
            headingComponent.Location = new System.Drawing.Point(2, 174);
            headingComponent.Name = "headingComponent";
            headingComponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingComponent.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingComponent.Size = new System.Drawing.Size(282, 32);
            headingComponent.TabIndex = 5;
            headingComponent.TabStop = false;
            // 
            // paramDVIBoostEQ
            // 
            paramDVIBoostEQ.BackColor = System.Drawing.Color.Transparent;
            paramDVIBoostEQ.Caption = "DVI boost";
            paramDVIBoostEQ.Dock = System.Windows.Forms.DockStyle.Top;
            paramDVIBoostEQ.Indent1 = 17;
            paramDVIBoostEQ.Indent2 = 0;
            paramDVIBoostEQ.Location = new System.Drawing.Point(2, 130);
            paramDVIBoostEQ.Name = "paramDVIBoostEQ";
            paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
            paramDVIBoostEQ.Size = new System.Drawing.Size(282, 44);
            paramDVIBoostEQ.TabIndex = 3;
            // 
            // paramDVIPort
            // 
            paramDVIPort.BackColor = System.Drawing.Color.Transparent;
            paramDVIPort.Caption = "DVI port";
            paramDVIPort.Dock = System.Windows.Forms.DockStyle.Top;
            paramDVIPort.Indent1 = 8;
            paramDVIPort.Indent2 = 109;
            paramDVIPort.Indent3 = 248;
            paramDVIPort.Location = new System.Drawing.Point(2, 95);
            paramDVIPort.Name = "paramDVIPort";
            paramDVIPort.Parameter = ProjectorCommand.DviPort;
            paramDVIPort.Size = new System.Drawing.Size(282, 35);
            paramDVIPort.TabIndex = 2;
            // 
            // paramDigitalRange
            // 
            paramDigitalRange.BackColor = System.Drawing.Color.Transparent;
            paramDigitalRange.Caption = "Digital range";
            paramDigitalRange.Dock = System.Windows.Forms.DockStyle.Top;
            paramDigitalRange.Indent1 = 8;
            paramDigitalRange.Indent2 = 109;
            paramDigitalRange.Indent3 = 248;
            paramDigitalRange.Location = new System.Drawing.Point(2, 68);
            paramDigitalRange.Name = "paramDigitalRange";
            paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
            paramDigitalRange.Size = new System.Drawing.Size(282, 27);
            paramDigitalRange.TabIndex = 1;
            // 
            // paramDigitalColorSpace
            // 
            paramDigitalColorSpace.BackColor = System.Drawing.Color.Transparent;
            paramDigitalColorSpace.Caption = "Color space";
            paramDigitalColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            paramDigitalColorSpace.Indent1 = 8;
            paramDigitalColorSpace.Indent2 = 109;
            paramDigitalColorSpace.Indent3 = 248;
            paramDigitalColorSpace.Location = new System.Drawing.Point(2, 41);
            paramDigitalColorSpace.Name = "paramDigitalColorSpace";
            paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
            paramDigitalColorSpace.Size = new System.Drawing.Size(282, 27);
            paramDigitalColorSpace.TabIndex = 0;
            // 
            // headingDVIHDMI
            // 
            headingDVIHDMI.BackColor = System.Drawing.Color.Transparent;
            headingDVIHDMI.Caption = "DVI / HDMI";
            headingDVIHDMI.Dock = System.Windows.Forms.DockStyle.Top;
            headingDVIHDMI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingDVIHDMI.Image = ((Image)(resources.GetObject("headingDVIHDMI.Image")));
            headingDVIHDMI.Indent1 = 3;
            headingDVIHDMI.Indent2 = 0;
            headingDVIHDMI.Location = new System.Drawing.Point(2, 9);
            headingDVIHDMI.Name = "headingDVIHDMI";
            headingDVIHDMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingDVIHDMI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDVIHDMI.Size = new System.Drawing.Size(282, 32);
            headingDVIHDMI.TabIndex = 0;
            headingDVIHDMI.TabStop = false;
            // 
            // taskPaneEBWidth
            // 
            taskPaneEBWidth.Controls.Add(groupEBWidth);
            taskPaneEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
            taskPaneEBWidth.Name = "taskPaneEBWidth";
            taskPaneEBWidth.Size = new System.Drawing.Size(286, 822);
            taskPaneEBWidth.TabIndex = 18;
            // 
            // groupEBWidth
            // 
            groupEBWidth.AutoScroll = true;
            groupEBWidth.Controls.Add(paramEBWidthR);
            groupEBWidth.Controls.Add(paramEBWidthL);
            groupEBWidth.Controls.Add(paramEBWidthB);
            groupEBWidth.Controls.Add(paramEBWidthT);
            groupEBWidth.Controls.Add(headingEBWidth);
            groupEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEBWidth.Location = new System.Drawing.Point(0, 0);
            groupEBWidth.Name = "groupEBWidth";
            groupEBWidth.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEBWidth.Size = new System.Drawing.Size(286, 822);
            groupEBWidth.TabIndex = 0;
            // 
            // paramEBWidthR
            // 
            paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthR.Caption = "Right Blend Region";
            paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthR.Indent1 = 8;
            paramEBWidthR.Indent2 = 17;
            paramEBWidthR.Indent3 = 220;
            paramEBWidthR.Location = new System.Drawing.Point(2, 173);
            paramEBWidthR.Name = "paramEBWidthR";
            paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            paramEBWidthR.Size = new System.Drawing.Size(282, 50);
            paramEBWidthR.TabIndex = 3;
            // 
            // paramEBWidthL
            // 
            paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthL.Caption = "Left Blend Region";
            paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthL.Indent1 = 8;
            paramEBWidthL.Indent2 = 17;
            paramEBWidthL.Indent3 = 220;
            paramEBWidthL.Location = new System.Drawing.Point(2, 131);
            paramEBWidthL.Name = "paramEBWidthL";
            paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            paramEBWidthL.Size = new System.Drawing.Size(282, 42);
            paramEBWidthL.TabIndex = 2;
            // 
            // paramEBWidthB
            // 
            paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthB.Caption = "Bottom Blend Region";
            paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthB.Indent1 = 8;
            paramEBWidthB.Indent2 = 17;
            paramEBWidthB.Indent3 = 220;
            paramEBWidthB.Location = new System.Drawing.Point(2, 89);
            paramEBWidthB.Name = "paramEBWidthB";
            paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            paramEBWidthB.Size = new System.Drawing.Size(282, 42);
            paramEBWidthB.TabIndex = 1;
            // 
            // paramEBWidthT
            // 
            paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthT.Caption = "Top Blend Region";
            paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthT.Indent1 = 8;
            paramEBWidthT.Indent2 = 17;
            paramEBWidthT.Indent3 = 220;
            paramEBWidthT.Location = new System.Drawing.Point(2, 47);
            paramEBWidthT.Name = "paramEBWidthT";
            paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            paramEBWidthT.Size = new System.Drawing.Size(282, 42);
            paramEBWidthT.TabIndex = 0;
            // 
            // headingEBWidth
            // 
            headingEBWidth.BackColor = System.Drawing.Color.Transparent;
            headingEBWidth.Caption = "Edge Blend Width";
            headingEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBWidth.Image = ((Image)(resources.GetObject("headingEBWidth.Image")));
            headingEBWidth.Indent1 = 3;
            headingEBWidth.Indent2 = 0;
            headingEBWidth.Location = new System.Drawing.Point(2, 9);
            headingEBWidth.Name = "headingEBWidth";
            headingEBWidth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBWidth.Size = new System.Drawing.Size(282, 38);
            headingEBWidth.TabIndex = 0;
            headingEBWidth.TabStop = false;
            // 
            // taskPaneEBBLUR
            // 
            taskPaneEBBLUR.Controls.Add(groupEBBLUR);
            taskPaneEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
            taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            taskPaneEBBLUR.Size = new System.Drawing.Size(286, 822);
            taskPaneEBBLUR.TabIndex = 20;
            // 
            // groupEBBLUR
            // 
            groupEBBLUR.AutoScroll = true;
            groupEBBLUR.Controls.Add(paramEBBLURBRY4);
            groupEBBLUR.Controls.Add(paramEBBLURBRX4);
            groupEBBLUR.Controls.Add(headingEBBLURBR);
            groupEBBLUR.Controls.Add(paramEBBLURBLY3);
            groupEBBLUR.Controls.Add(paramEBBLURBLX3);
            groupEBBLUR.Controls.Add(headingEBBLURBL);
            groupEBBLUR.Controls.Add(paramEBBLURTRY2);
            groupEBBLUR.Controls.Add(paramEBBLURTRX2);
            groupEBBLUR.Controls.Add(headingEBBLUTTR);
            groupEBBLUR.Controls.Add(paramEBBLURTLY1);
            groupEBBLUR.Controls.Add(paramEBBLURTLX1);
            groupEBBLUR.Controls.Add(headingEBBLURTL);
            groupEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEBBLUR.Location = new System.Drawing.Point(0, 0);
            groupEBBLUR.Name = "groupEBBLUR";
            groupEBBLUR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEBBLUR.Size = new System.Drawing.Size(286, 822);
            groupEBBLUR.TabIndex = 0;
            // 
            // paramEBBLURBRY4
            // 
            paramEBBLURBRY4.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBRY4.Caption = "Y";
            paramEBBLURBRY4.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBRY4.Indent1 = 8;
            paramEBBLURBRY4.Indent2 = 17;
            paramEBBLURBRY4.Indent3 = 220;
            paramEBBLURBRY4.Location = new System.Drawing.Point(2, 439);
            paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
            paramEBBLURBRY4.Size = new System.Drawing.Size(282, 50);
            paramEBBLURBRY4.TabIndex = 7;
            // 
            // paramEBBLURBRX4
            // 
            paramEBBLURBRX4.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBRX4.Caption = "X";
            paramEBBLURBRX4.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBRX4.Indent1 = 8;
            paramEBBLURBRX4.Indent2 = 17;
            paramEBBLURBRX4.Indent3 = 220;
            paramEBBLURBRX4.Location = new System.Drawing.Point(2, 401);
            paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
            paramEBBLURBRX4.Size = new System.Drawing.Size(282, 38);
            paramEBBLURBRX4.TabIndex = 6;
            // 
            // headingEBBLURBR
            // 
            headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
            headingEBBLURBR.Caption = "Lower-Right Point";
            headingEBBLURBR.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBR.Image = ((Image)(resources.GetObject("headingEBBLURBR.Image")));
            headingEBBLURBR.Indent1 = 3;
            headingEBBLURBR.Indent2 = 0;
            headingEBBLURBR.Location = new System.Drawing.Point(2, 369);
            headingEBBLURBR.Name = "headingEBBLURBR";
            headingEBBLURBR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBBLURBR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLURBR.Size = new System.Drawing.Size(282, 32);
            headingEBBLURBR.TabIndex = 9;
            headingEBBLURBR.TabStop = false;
            // 
            // paramEBBLURBLY3
            // 
            paramEBBLURBLY3.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBLY3.Caption = "Y";
            paramEBBLURBLY3.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBLY3.Indent1 = 8;
            paramEBBLURBLY3.Indent2 = 17;
            paramEBBLURBLY3.Indent3 = 220;
            paramEBBLURBLY3.Location = new System.Drawing.Point(2, 319);
            paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
            paramEBBLURBLY3.Size = new System.Drawing.Size(282, 50);
            paramEBBLURBLY3.TabIndex = 5;
            // 
            // paramEBBLURBLX3
            // 
            paramEBBLURBLX3.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBLX3.Caption = "X";
            paramEBBLURBLX3.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBLX3.Indent1 = 8;
            paramEBBLURBLX3.Indent2 = 17;
            paramEBBLURBLX3.Indent3 = 220;
            paramEBBLURBLX3.Location = new System.Drawing.Point(2, 281);
            paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
            paramEBBLURBLX3.Size = new System.Drawing.Size(282, 38);
            paramEBBLURBLX3.TabIndex = 4;
            // 
            // headingEBBLURBL
            // 
            headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
            headingEBBLURBL.Caption = "Lower-Left Point";
            headingEBBLURBL.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBL.Image = ((Image)(resources.GetObject("headingEBBLURBL.Image")));
            headingEBBLURBL.Indent1 = 3;
            headingEBBLURBL.Indent2 = 0;
            headingEBBLURBL.Location = new System.Drawing.Point(2, 249);
            headingEBBLURBL.Name = "headingEBBLURBL";
            headingEBBLURBL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBBLURBL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLURBL.Size = new System.Drawing.Size(282, 32);
            headingEBBLURBL.TabIndex = 6;
            headingEBBLURBL.TabStop = false;
            // 
            // paramEBBLURTRY2
            // 
            paramEBBLURTRY2.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTRY2.Caption = "Y";
            paramEBBLURTRY2.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTRY2.Indent1 = 8;
            paramEBBLURTRY2.Indent2 = 17;
            paramEBBLURTRY2.Indent3 = 220;
            paramEBBLURTRY2.Location = new System.Drawing.Point(2, 199);
            paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
            paramEBBLURTRY2.Size = new System.Drawing.Size(282, 50);
            paramEBBLURTRY2.TabIndex = 3;
            // 
            // paramEBBLURTRX2
            // 
            paramEBBLURTRX2.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTRX2.Caption = "X";
            paramEBBLURTRX2.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTRX2.Indent1 = 8;
            paramEBBLURTRX2.Indent2 = 17;
            paramEBBLURTRX2.Indent3 = 220;
            paramEBBLURTRX2.Location = new System.Drawing.Point(2, 161);
            paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
            paramEBBLURTRX2.Size = new System.Drawing.Size(282, 38);
            paramEBBLURTRX2.TabIndex = 2;
            // 
            // headingEBBLUTTR
            // 
            headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUTTR.Caption = "Upper-Right Point";
            headingEBBLUTTR.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUTTR.Image = ((Image)(resources.GetObject("headingEBBLUTTR.Image")));
            headingEBBLUTTR.Indent1 = 3;
            headingEBBLUTTR.Indent2 = 0;
            headingEBBLUTTR.Location = new System.Drawing.Point(2, 129);
            headingEBBLUTTR.Name = "headingEBBLUTTR";
            headingEBBLUTTR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBBLUTTR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUTTR.Size = new System.Drawing.Size(282, 32);
            headingEBBLUTTR.TabIndex = 3;
            headingEBBLUTTR.TabStop = false;
            // 
            // paramEBBLURTLY1
            // 
            paramEBBLURTLY1.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTLY1.Caption = "Y";
            paramEBBLURTLY1.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTLY1.Indent1 = 8;
            paramEBBLURTLY1.Indent2 = 17;
            paramEBBLURTLY1.Indent3 = 220;
            paramEBBLURTLY1.Location = new System.Drawing.Point(2, 79);
            paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
            paramEBBLURTLY1.Size = new System.Drawing.Size(282, 50);
            paramEBBLURTLY1.TabIndex = 1;
            // 
            // paramEBBLURTLX1
            // 
            paramEBBLURTLX1.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTLX1.Caption = "X";
            paramEBBLURTLX1.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTLX1.Indent1 = 8;
            paramEBBLURTLX1.Indent2 = 17;
            paramEBBLURTLX1.Indent3 = 220;
            paramEBBLURTLX1.Location = new System.Drawing.Point(2, 41);
            paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
            paramEBBLURTLX1.Size = new System.Drawing.Size(282, 38);
            paramEBBLURTLX1.TabIndex = 0;
            // 
            // headingEBBLURTL
            // 
            headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
            headingEBBLURTL.Caption = "Upper-Left Point";
            headingEBBLURTL.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURTL.Image = ((Image)(resources.GetObject("headingEBBLURTL.Image")));
            headingEBBLURTL.Indent1 = 3;
            headingEBBLURTL.Indent2 = 0;
            headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
            headingEBBLURTL.Name = "headingEBBLURTL";
            headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLURTL.Size = new System.Drawing.Size(282, 32);
            headingEBBLURTL.TabIndex = 0;
            headingEBBLURTL.TabStop = false;
            // 
            // taskPaneEBBLU
            // 
            taskPaneEBBLU.Controls.Add(groupEBBLU);
            taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
            taskPaneEBBLU.Name = "taskPaneEBBLU";
            taskPaneEBBLU.Size = new System.Drawing.Size(286, 822);
            taskPaneEBBLU.TabIndex = 19;
            // 
            // groupEBBLU
            // 
            groupEBBLU.AutoScroll = true;
            groupEBBLU.Controls.Add(paramEBBLUBR);
            groupEBBLU.Controls.Add(paramEBBLUBL);
            groupEBBLU.Controls.Add(paramEBBLUB);
            groupEBBLU.Controls.Add(headingEBBLUB);
            groupEBBLU.Controls.Add(paramEBBLUMR);
            groupEBBLU.Controls.Add(paramEBBLUML);
            groupEBBLU.Controls.Add(paramEBBLUUnBlended);
            groupEBBLU.Controls.Add(headingEBBLUM);
            groupEBBLU.Controls.Add(paramEBBLUTR);
            groupEBBLU.Controls.Add(paramEBBLUTL);
            groupEBBLU.Controls.Add(paramEBBLUT);
            groupEBBLU.Controls.Add(headingEBBLUT);
            groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEBBLU.Location = new System.Drawing.Point(0, 0);
            groupEBBLU.Name = "groupEBBLU";
            groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEBBLU.Size = new System.Drawing.Size(286, 822);
            groupEBBLU.TabIndex = 0;
            // 
            // paramEBBLUBR
            // 
            paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBR.Caption = "Lower-Right";
            paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBR.Indent1 = 8;
            paramEBBLUBR.Indent2 = 17;
            paramEBBLUBR.Indent3 = 220;
            paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
            paramEBBLUBR.Name = "paramEBBLUBR";
            paramEBBLUBR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
            paramEBBLUBR.Size = new System.Drawing.Size(282, 49);
            paramEBBLUBR.TabIndex = 8;
            // 
            // paramEBBLUBL
            // 
            paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBL.Caption = "Lower-Left";
            paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBL.Indent1 = 8;
            paramEBBLUBL.Indent2 = 17;
            paramEBBLUBL.Indent3 = 220;
            paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
            paramEBBLUBL.Name = "paramEBBLUBL";
            paramEBBLUBL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
            paramEBBLUBL.Size = new System.Drawing.Size(282, 38);
            paramEBBLUBL.TabIndex = 7;
            // 
            // paramEBBLUB
            // 
            paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUB.Caption = "Lower-Middle";
            paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUB.Indent1 = 8;
            paramEBBLUB.Indent2 = 17;
            paramEBBLUB.Indent3 = 220;
            paramEBBLUB.Location = new System.Drawing.Point(2, 372);
            paramEBBLUB.Name = "paramEBBLUB";
            paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
            paramEBBLUB.Size = new System.Drawing.Size(282, 38);
            paramEBBLUB.TabIndex = 6;
            // 
            // headingEBBLUB
            // 
            headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUB.Caption = "Lower Region";
            headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUB.Image = ((Image)(resources.GetObject("headingEBBLUB.Image")));
            headingEBBLUB.Indent1 = 3;
            headingEBBLUB.Indent2 = 0;
            headingEBBLUB.Location = new System.Drawing.Point(2, 335);
            headingEBBLUB.Name = "headingEBBLUB";
            headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUB.Size = new System.Drawing.Size(282, 37);
            headingEBBLUB.TabIndex = 12;
            headingEBBLUB.TabStop = false;
            // 
            // paramEBBLUMR
            // 
            paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUMR.Caption = "Middle-Right";
            paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUMR.Indent1 = 8;
            paramEBBLUMR.Indent2 = 17;
            paramEBBLUMR.Indent3 = 220;
            paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
            paramEBBLUMR.Name = "paramEBBLUMR";
            paramEBBLUMR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
            paramEBBLUMR.Size = new System.Drawing.Size(282, 50);
            paramEBBLUMR.TabIndex = 5;
            // 
            // paramEBBLUML
            // 
            paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUML.Caption = "Middle-Left";
            paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUML.Indent1 = 8;
            paramEBBLUML.Indent2 = 17;
            paramEBBLUML.Indent3 = 220;
            paramEBBLUML.Location = new System.Drawing.Point(2, 247);
            paramEBBLUML.Name = "paramEBBLUML";
            paramEBBLUML.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
            paramEBBLUML.Size = new System.Drawing.Size(282, 38);
            paramEBBLUML.TabIndex = 4;
            // 
            // paramEBBLUUnBlended
            // 
            paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUUnBlended.Caption = "Unblended Region";
            paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUUnBlended.Indent1 = 8;
            paramEBBLUUnBlended.Indent2 = 17;
            paramEBBLUUnBlended.Indent3 = 220;
            paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
            paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
            paramEBBLUUnBlended.Size = new System.Drawing.Size(282, 38);
            paramEBBLUUnBlended.TabIndex = 3;
            // 
            // headingEBBLUM
            // 
            headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUM.Caption = "Middle Region";
            headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUM.Image = ((Image)(resources.GetObject("headingEBBLUM.Image")));
            headingEBBLUM.Indent1 = 3;
            headingEBBLUM.Indent2 = 0;
            headingEBBLUM.Location = new System.Drawing.Point(2, 172);
            headingEBBLUM.Name = "headingEBBLUM";
            headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUM.Size = new System.Drawing.Size(282, 37);
            headingEBBLUM.TabIndex = 8;
            headingEBBLUM.TabStop = false;
            // 
            // paramEBBLUTR
            // 
            paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUTR.Caption = "Upper-Right";
            paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUTR.Indent1 = 8;
            paramEBBLUTR.Indent2 = 17;
            paramEBBLUTR.Indent3 = 220;
            paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
            paramEBBLUTR.Name = "paramEBBLUTR";
            paramEBBLUTR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
            paramEBBLUTR.Size = new System.Drawing.Size(282, 50);
            paramEBBLUTR.TabIndex = 2;
            // 
            // paramEBBLUTL
            // 
            paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUTL.Caption = "Upper-Left";
            paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUTL.Indent1 = 8;
            paramEBBLUTL.Indent2 = 17;
            paramEBBLUTL.Indent3 = 220;
            paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
            paramEBBLUTL.Name = "paramEBBLUTL";
            paramEBBLUTL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
            paramEBBLUTL.Size = new System.Drawing.Size(282, 38);
            paramEBBLUTL.TabIndex = 1;
            // 
            // paramEBBLUT
            // 
            paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUT.Caption = "Upper-Middle";
            paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUT.Indent1 = 8;
            paramEBBLUT.Indent2 = 17;
            paramEBBLUT.Indent3 = 220;
            paramEBBLUT.Location = new System.Drawing.Point(2, 46);
            paramEBBLUT.Name = "paramEBBLUT";
            paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
            paramEBBLUT.Size = new System.Drawing.Size(282, 38);
            paramEBBLUT.TabIndex = 0;
            // 
            // headingEBBLUT
            // 
            headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUT.Caption = "Upper Region";
            headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUT.Image = ((Image)(resources.GetObject("headingEBBLUT.Image")));
            headingEBBLUT.Indent1 = 3;
            headingEBBLUT.Indent2 = 0;
            headingEBBLUT.Location = new System.Drawing.Point(2, 9);
            headingEBBLUT.Name = "headingEBBLUT";
            headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingEBBLUT.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUT.Size = new System.Drawing.Size(282, 37);
            headingEBBLUT.TabIndex = 0;
            headingEBBLUT.TabStop = false;
            // 
            // taskPaneEB
            // 
            taskPaneEB.Controls.Add(groupEB);
            taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEB.Location = new System.Drawing.Point(0, 0);
            taskPaneEB.Name = "taskPaneEB";
            taskPaneEB.Size = new System.Drawing.Size(286, 822);
            taskPaneEB.TabIndex = 7;
            // 
            // groupEB
            // 
            groupEB.AutoScroll = true;
            groupEB.Controls.Add(linkEBBLURRegion);
            groupEB.Controls.Add(linkEBBLURegion);
            groupEB.Controls.Add(linkEBWidthRegion);
            groupEB.Controls.Add(headingEBRegions);
            groupEB.Controls.Add(buttonEBApplyDimensions);
            groupEB.Controls.Add(paramEBVPosition);
            groupEB.Controls.Add(paramEBHPosition);
            groupEB.Controls.Add(paramEBArrayHeight);
            #endregion
        }
        #endregion
    }
    #endregion
}
