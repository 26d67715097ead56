/*
 * Lays out five side panels and wires their buttons, links and press-and-release lens handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Designer code

        /// <summary>
        /// Top-docked children stack in reverse add order, so each heading, added last, sits
        /// uppermost.
        /// </summary>
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            // 
            // taskPaneSizePos
            // 
            this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSizePos.TabIndex = 23; this.taskPaneSizePos.Visible = false;
            // 
            // groupSizePos
            // 
            this.groupSizePos.AutoScroll = true;
            this.groupSizePos.Controls.Add(this.paramVSize);
            this.groupSizePos.Controls.Add(this.paramHSize);
            this.groupSizePos.Controls.Add(this.paramAspectLock);
            this.groupSizePos.Controls.Add(this.paramVPos);
            this.groupSizePos.Controls.Add(this.paramHPos);
            this.groupSizePos.Controls.Add(this.paramSizePosScope);
            this.groupSizePos.Controls.Add(this.paramSizePosEnable);
            this.groupSizePos.Controls.Add(this.headingGeometryPos);
            this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSizePos.Location = new System.Drawing.Point(0, 0);
            this.groupSizePos.Name = "groupSizePos";
            this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSizePos.Size = new System.Drawing.Size(279, 822);
            this.groupSizePos.TabIndex = 0;
            // 
            // paramVSize
            // 
            this.paramVSize.BackColor = System.Drawing.Color.Transparent;
            this.paramVSize.Caption = "V-Size";
            this.paramVSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVSize.Indent1 = 5;
            this.paramVSize.Indent2 = 17;
            this.paramVSize.Indent3 = 215;
            this.paramVSize.Location = new System.Drawing.Point(2, 276);
            this.paramVSize.Name = "paramVSize";
            this.paramVSize.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramVSize.Parameter = ProjectorCommand.VSize;
            this.paramVSize.Size = new System.Drawing.Size(275, 51);
            this.paramVSize.TabIndex = 19;
            // 
            // paramHSize
            // 
            this.paramHSize.BackColor = System.Drawing.Color.Transparent;
            this.paramHSize.Caption = "H-Size";
            this.paramHSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHSize.Indent1 = 5;
            this.paramHSize.Indent2 = 17;
            this.paramHSize.Indent3 = 215;
            this.paramHSize.Location = new System.Drawing.Point(2, 232);
            this.paramHSize.Name = "paramHSize";
            this.paramHSize.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramHSize.Parameter = ProjectorCommand.HSize;
            this.paramHSize.Size = new System.Drawing.Size(275, 44);
            this.paramHSize.TabIndex = 18;
            // 
            // paramAspectLock
            // 
            this.paramAspectLock.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectLock.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectLock.Indent1 = 17;
            this.paramAspectLock.Indent2 = 0;
            this.paramAspectLock.Location = new System.Drawing.Point(2, 203);
            this.paramAspectLock.Name = "paramAspectLock";
            this.paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
            this.paramAspectLock.Size = new System.Drawing.Size(275, 29);
            this.paramAspectLock.TabIndex = 20;
            // 
            // paramVPos
            // 
            this.paramVPos.BackColor = System.Drawing.Color.Transparent;
            this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVPos.Indent1 = 5;
            this.paramVPos.Indent2 = 17;
            this.paramVPos.Indent3 = 215;
            this.paramVPos.Location = new System.Drawing.Point(2, 151);
            this.paramVPos.Name = "paramVPos";
            this.paramVPos.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramVPos.Parameter = ProjectorCommand.VPosition;
            this.paramVPos.Size = new System.Drawing.Size(275, 52);
            this.paramVPos.TabIndex = 15;
            // 
            // paramHPos
            // 
            this.paramHPos.BackColor = System.Drawing.Color.Transparent;
            this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHPos.Indent1 = 5;
            this.paramHPos.Indent2 = 17;
            this.paramHPos.Indent3 = 215;
            this.paramHPos.Location = new System.Drawing.Point(2, 109);
            this.paramHPos.Name = "paramHPos";
            this.paramHPos.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramHPos.Parameter = ProjectorCommand.HPosition;
            this.paramHPos.Size = new System.Drawing.Size(275, 42);
            this.paramHPos.TabIndex = 19;
            // 
            // paramSizePosScope
            // 
            this.paramSizePosScope.BackColor = System.Drawing.Color.Transparent;
            this.paramSizePosScope.Caption = "Mode Setting";
            this.paramSizePosScope.DisplayNames = new string[] {
        "Global",
        "PerMode"};
            this.paramSizePosScope.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSizePosScope.Enabled = false;
            this.paramSizePosScope.Indent1 = 5;
            this.paramSizePosScope.Indent2 = 122;
            this.paramSizePosScope.Indent3 = 0;
            this.paramSizePosScope.Location = new System.Drawing.Point(2, 65);
            this.paramSizePosScope.Name = "paramSizePosScope";
            this.paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
            this.paramSizePosScope.Size = new System.Drawing.Size(275, 44);
            this.paramSizePosScope.TabIndex = 17;
            // 
            // paramSizePosEnable
            // 
            this.paramSizePosEnable.BackColor = System.Drawing.Color.Transparent;
            this.paramSizePosEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSizePosEnable.Indent1 = 17;
            this.paramSizePosEnable.Indent2 = 0;
            this.paramSizePosEnable.Location = new System.Drawing.Point(2, 43);
            this.paramSizePosEnable.Name = "paramSizePosEnable";
            this.paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
            this.paramSizePosEnable.Size = new System.Drawing.Size(275, 22);
            this.paramSizePosEnable.TabIndex = 16;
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
            this.headingGeometryPos.TabIndex = 23;
            this.headingGeometryPos.TabStop = false;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSetup.TabIndex = 11;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkSetupInputConfig);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramIRAddress);
            this.groupSetup.Controls.Add(this.headingRCUAddress);
            this.groupSetup.Controls.Add(this.paramPicMute);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.paramSystemConfig);
            this.groupSetup.Controls.Add(this.headingSystem);
            this.groupSetup.Controls.Add(this.paramSetupDisplayMode);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(279, 822);
            this.groupSetup.TabIndex = 0;
            //
            // linkSetupInputConfig
            // 
            this.linkSetupInputConfig.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupInputConfig.Caption = "Input Configuration";
            this.linkSetupInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInputConfig.Image")));
            this.linkSetupInputConfig.Indent1 = 15;
            this.linkSetupInputConfig.Indent2 = 0;
            this.linkSetupInputConfig.Location = new System.Drawing.Point(2, 496);
            this.linkSetupInputConfig.Name = "linkSetupInputConfig";
            this.linkSetupInputConfig.Size = new System.Drawing.Size(275, 61);
            this.linkSetupInputConfig.TabIndex = 6;
            this.linkSetupInputConfig.Clicked += new System.EventHandler(this.linkSetupInputConfig_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 474);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
            this.linkSetupNetwork.TabIndex = 9;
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
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 452);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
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
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 420);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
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
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 374);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
            this.buttonResetDefaults.TabIndex = 8;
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
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 342);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            // 
            // paramIRAddress
            // 
            this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
            this.paramIRAddress.Caption = "Address";
            this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramIRAddress.Indent1 = 5;
            this.paramIRAddress.Indent2 = 17;
            this.paramIRAddress.Indent3 = 225;
            this.paramIRAddress.Location = new System.Drawing.Point(2, 286);
            this.paramIRAddress.Name = "paramIRAddress";
            this.paramIRAddress.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramIRAddress.Parameter = ProjectorCommand.IRAddress;
            this.paramIRAddress.Size = new System.Drawing.Size(275, 56);
            this.paramIRAddress.TabIndex = 18;
            // 
            // headingRCUAddress
            // 
            this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
            this.headingRCUAddress.Caption = "IR Remote";
            this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
            this.headingRCUAddress.Indent1 = 3;
            this.headingRCUAddress.Indent2 = 0;
            this.headingRCUAddress.Location = new System.Drawing.Point(2, 254);
            this.headingRCUAddress.Name = "headingRCUAddress";
            this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRCUAddress.Size = new System.Drawing.Size(275, 32);
            this.headingRCUAddress.TabIndex = 19;
            // 
            // paramPicMute
            // 
            this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
            this.paramPicMute.Caption = " Picture Mute";
            this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
            this.paramPicMute.Indent1 = 17;
            this.paramPicMute.Indent2 = 0;
            this.paramPicMute.Location = new System.Drawing.Point(2, 212);
            this.paramPicMute.Name = "paramPicMute";
            this.paramPicMute.Parameter = ProjectorCommand.Shutter;
            this.paramPicMute.Size = new System.Drawing.Size(275, 42);
            this.paramPicMute.TabIndex = 4;
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = " Power On";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 193);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(275, 19);
            this.paramPower.TabIndex = 3;
            // 
            // paramSystemConfig
            // 
            this.paramSystemConfig.BackColor = System.Drawing.Color.Transparent;
            this.paramSystemConfig.Caption = "Configuration";
            this.paramSystemConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSystemConfig.Indent1 = 5;
            this.paramSystemConfig.Indent2 = 118;
            this.paramSystemConfig.Indent3 = 0;
            this.paramSystemConfig.Location = new System.Drawing.Point(2, 148);
            this.paramSystemConfig.Name = "paramSystemConfig";
            this.paramSystemConfig.Parameter = ProjectorCommand.SystemConfig;
            this.paramSystemConfig.Size = new System.Drawing.Size(275, 45);
            this.paramSystemConfig.TabIndex = 2;
            // 
            // headingSystem
            // 
            this.headingSystem.BackColor = System.Drawing.Color.Transparent;
            this.headingSystem.Caption = "System";
            this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
            this.headingSystem.Indent1 = 3;
            this.headingSystem.Indent2 = 0;
            this.headingSystem.Location = new System.Drawing.Point(2, 116);
            this.headingSystem.Name = "headingSystem";
            this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSystem.Size = new System.Drawing.Size(275, 32);
            this.headingSystem.TabIndex = 6;
            this.headingSystem.TabStop = false;
            // 
            // paramSetupDisplayMode
            // 
            this.paramSetupDisplayMode.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupDisplayMode.Caption = "Latency";
            this.paramSetupDisplayMode.DisplayNames = new string[] {
        "Lowest",
        "Best Video"};
            this.paramSetupDisplayMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupDisplayMode.Indent1 = 5;
            this.paramSetupDisplayMode.Indent2 = 118;
            this.paramSetupDisplayMode.Indent3 = 248;
            this.paramSetupDisplayMode.Location = new System.Drawing.Point(2, 68);
            this.paramSetupDisplayMode.Name = "paramSetupDisplayMode";
            this.paramSetupDisplayMode.Parameter = ProjectorCommand.Latency;
            this.paramSetupDisplayMode.Size = new System.Drawing.Size(275, 48);
            this.paramSetupDisplayMode.TabIndex = 1;
            // 
            // paramSetupOrientation
            // 
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 5;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(275, 27);
            this.paramSetupOrientation.TabIndex = 0;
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

            // 
            // taskPanePIP
            // 
            this.taskPanePIP.Controls.Add(this.groupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
            this.taskPanePIP.TabIndex = 5;
            // 
            // groupPIP
            // 
            this.groupPIP.AutoScroll = true;
            this.groupPIP.Controls.Add(this.paramPIPCustomVPosition);
            this.groupPIP.Controls.Add(this.paramPIPCustomHPosition);
            this.groupPIP.Controls.Add(this.headingPIPCustomPosition);
            this.groupPIP.Controls.Add(this.paramPIPPosition);
            this.groupPIP.Controls.Add(this.paramPIPSize);
            this.groupPIP.Controls.Add(this.headingPipSizePosition);
            this.groupPIP.Controls.Add(this.paramPIPInput);
            this.groupPIP.Controls.Add(this.paramPIPMode);
            this.groupPIP.Controls.Add(this.headingPIPSettings);
            this.groupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPIP.Location = new System.Drawing.Point(0, 0);
            this.groupPIP.Name = "groupPIP";
            this.groupPIP.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPIP.Size = new System.Drawing.Size(279, 822);
            this.groupPIP.TabIndex = 0;
            // 
            // paramPIPCustomVPosition
            // 
            this.paramPIPCustomVPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPCustomVPosition.Caption = "V-Position";
            this.paramPIPCustomVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPCustomVPosition.Indent1 = 5;
            this.paramPIPCustomVPosition.Indent2 = 17;
            this.paramPIPCustomVPosition.Indent3 = 224;
            this.paramPIPCustomVPosition.Location = new System.Drawing.Point(2, 303);
            this.paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
            this.paramPIPCustomVPosition.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
            this.paramPIPCustomVPosition.Size = new System.Drawing.Size(275, 60);
            this.paramPIPCustomVPosition.TabIndex = 5;
            // 
            // paramPIPCustomHPosition
            // 
            this.paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPCustomHPosition.Caption = "H-Position";
            this.paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPCustomHPosition.Indent1 = 5;
            this.paramPIPCustomHPosition.Indent2 = 17;
            this.paramPIPCustomHPosition.Indent3 = 224;
            this.paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
            this.paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
            this.paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
            this.paramPIPCustomHPosition.Size = new System.Drawing.Size(275, 44);
            this.paramPIPCustomHPosition.TabIndex = 4;
            // 
            // headingPIPCustomPosition
            // 
            this.headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPCustomPosition.Caption = "PIP Custom Position";
            this.headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPCustomPosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPCustomPosition.Image")));
            this.headingPIPCustomPosition.Indent1 = 3;
            this.headingPIPCustomPosition.Indent2 = 0;
            this.headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
            this.headingPIPCustomPosition.Name = "headingPIPCustomPosition";
            this.headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPCustomPosition.Size = new System.Drawing.Size(275, 32);
            this.headingPIPCustomPosition.TabIndex = 6;
            this.headingPIPCustomPosition.TabStop = false;
            // 
            // paramPIPPosition
            // 
            this.paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 5;
            this.paramPIPPosition.Indent2 = 109;
            this.paramPIPPosition.Indent3 = 248;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 177);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 50);
            this.paramPIPPosition.TabIndex = 3;
            // 
            // paramPIPSize
            // 
            this.paramPIPSize.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPSize.Caption = "Size";
            this.paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPSize.Indent1 = 5;
            this.paramPIPSize.Indent2 = 109;
            this.paramPIPSize.Indent3 = 248;
            this.paramPIPSize.Location = new System.Drawing.Point(2, 150);
            this.paramPIPSize.Name = "paramPIPSize";
            this.paramPIPSize.Parameter = ProjectorCommand.PipSize;
            this.paramPIPSize.Size = new System.Drawing.Size(275, 27);
            this.paramPIPSize.TabIndex = 2;
            // 
            // headingPipSizePosition
            // 
            this.headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPipSizePosition.Caption = "PIP Size and Position";
            this.headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPipSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPipSizePosition.Image")));
            this.headingPipSizePosition.Indent1 = 3;
            this.headingPipSizePosition.Indent2 = 0;
            this.headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
            this.headingPipSizePosition.Name = "headingPipSizePosition";
            this.headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPipSizePosition.Size = new System.Drawing.Size(275, 32);
            this.headingPipSizePosition.TabIndex = 3;
            this.headingPipSizePosition.TabStop = false;
            // 
            // paramPIPInput
            // 
            this.paramPIPInput.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPInput.Caption = "Input source";
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 5;
            this.paramPIPInput.Indent2 = 109;
            this.paramPIPInput.Indent3 = 248;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 68);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(275, 50);
            this.paramPIPInput.TabIndex = 1;
            // 
            // paramPIPMode
            // 
            this.paramPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPMode.Caption = "Mode";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 5;
            this.paramPIPMode.Indent2 = 109;
            this.paramPIPMode.Indent3 = 248;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 41);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size(275, 27);
            this.paramPIPMode.TabIndex = 0;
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
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 9);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
            this.headingPIPSettings.TabIndex = 0;
            this.headingPIPSettings.TabStop = false;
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
            this.paramControlDHCP.Parameter = ProjectorCommand.ControlDHCP;
            this.paramControlDHCP.Size = new System.Drawing.Size(275, 26);
            this.paramControlDHCP.TabIndex = 6;
            // 
            // paramControlSubnet
            // 
            this.paramControlSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramControlSubnet.Caption = "Subnet";
            this.paramControlSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlSubnet.Indent1 = 5;
            this.paramControlSubnet.Indent2 = 109;
            this.paramControlSubnet.Location = new System.Drawing.Point(2, 223);
            this.paramControlSubnet.Name = "paramControlSubnet";
            this.paramControlSubnet.Parameter = ProjectorCommand.ControlSubnet;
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
            this.paramControlIP.Indent1 = 5;
            this.paramControlIP.Indent2 = 109;
            this.paramControlIP.Location = new System.Drawing.Point(2, 196);
            this.paramControlIP.Name = "paramControlIP";
            this.paramControlIP.Parameter = ProjectorCommand.ControlIP;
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
            this.paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(275, 26);
            this.paramLanDHCP.TabIndex = 2;
            // 
            // paramLanSubnet
            // 
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 5;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 68);
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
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
            this.paramLanIP.Indent1 = 5;
            this.paramLanIP.Indent2 = 109;
            this.paramLanIP.Location = new System.Drawing.Point(2, 41);
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = ProjectorCommand.LanIP;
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
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLens.TabIndex = 3;
            // 
            // groupLens
            // 
            this.groupLens.AutoScroll = true;
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.headingLensSaveRecall);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensNudge);
            this.groupLens.Controls.Add(this.headingLensNudge);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);
            this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLens.Location = new System.Drawing.Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLens.Size = new System.Drawing.Size(279, 822);
            this.groupLens.TabIndex = 0;
            // 
            // panelLensSaveRecall
            // 
            this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 465);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
            this.panelLensSaveRecall.TabIndex = 9;
            // 
            // buttonLensCalibrate
            // 
            this.buttonLensCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCalibrate.Image")));
            this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
            this.buttonLensCalibrate.Name = "buttonLensCalibrate";
            this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
            this.buttonLensCalibrate.TabIndex = 29;
            this.buttonLensCalibrate.Text = "Calibrate";
            this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensCalibrate.UseVisualStyleBackColor = true;
            this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
            // 
            // buttonLensSettings
            // 
            this.buttonLensSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSettings.Image")));
            this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
            this.buttonLensSettings.Name = "buttonLensSettings";
            this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSettings.TabIndex = 28;
            this.buttonLensSettings.Text = "Settings";
            this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSettings.UseVisualStyleBackColor = true;
            this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
            // 
            // buttonLensRecall
            // 
            this.buttonLensRecall.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRecall.Image")));
            this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensRecall.Location = new System.Drawing.Point(5, 73);
            this.buttonLensRecall.Name = "buttonLensRecall";
            this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
            this.buttonLensRecall.TabIndex = 3;
            this.buttonLensRecall.Text = "Recall Lens";
            this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensRecall.UseVisualStyleBackColor = true;
            this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
            // 
            // buttonLensSave
            // 
            this.buttonLensSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSave.Image")));
            this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSave.Location = new System.Drawing.Point(5, 46);
            this.buttonLensSave.Name = "buttonLensSave";
            this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSave.TabIndex = 2;
            this.buttonLensSave.Text = "Save Lens";
            this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSave.UseVisualStyleBackColor = true;
            this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
            // 
            // nudLensMemory
            // 
            this.nudLensMemory.Location = new System.Drawing.Point(166, 11);
            this.nudLensMemory.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            // 
            // labelSaveLens
            // 
            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";
            // 
            // headingLensSaveRecall
            // 
            this.headingLensSaveRecall.BackColor = System.Drawing.Color.Transparent;
            this.headingLensSaveRecall.Caption = "Save / Recall";
            this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensSaveRecall.Image = ((System.Drawing.Image)(resources.GetObject("headingLensSaveRecall.Image")));
            this.headingLensSaveRecall.Indent1 = 3;
            this.headingLensSaveRecall.Indent2 = 0;
            this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 439);
            this.headingLensSaveRecall.Name = "headingLensSaveRecall";
            this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new System.Drawing.Size(275, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
                 // 
            // panelLensMove
            // 
            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add(this.buttonLensCentre2);
            this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point(2, 324);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(275, 115);
            this.panelLensMove.TabIndex = 7;
            // 
            // buttonLensCentre2
            // 
            this.buttonLensCentre2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new System.Drawing.Point(111, 19);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
            this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre2.TabIndex = 32;
            this.buttonLensCentre2.TabStop = false;
            this.buttonLensCentre2.Text = "Centre";
            this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre2.UseVisualStyleBackColor = true;
            this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonLensMoveStop
            // 
            this.buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
            this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
            this.buttonLensMoveStop.Name = "buttonLensMoveStop";
            this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
            this.buttonLensMoveStop.TabIndex = 19;
            this.buttonLensMoveStop.TabStop = false;
            this.buttonLensMoveStop.Text = "Stop";
            this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensMoveStop.UseVisualStyleBackColor = true;
            this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensMoveStop_Click);
            // 
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(216, 19);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 30;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
            this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
            // 
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(170, 19);
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 28;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
            this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
            // 
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(57, 19);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 31;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
            this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
            // 
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(5, 19);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 29;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
            this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
            // 
            // headingLensMove
            // 
            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 298);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(275, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            // 
            // panelLensNudge
            // 
            this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.panelLensNudge.Controls.Add(this.buttonLensCentre);
            this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
            this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
            this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
            this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
            this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
            this.panelLensNudge.Name = "panelLensNudge";
            this.panelLensNudge.Size = new System.Drawing.Size(275, 71);
            this.panelLensNudge.TabIndex = 5;
            // 
            // buttonLensCentre
            // 
            this.buttonLensCentre.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
            this.buttonLensCentre.Location = new System.Drawing.Point(111, 19);
            this.buttonLensCentre.Name = "buttonLensCentre";
            this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre.TabIndex = 22;
            this.buttonLensCentre.TabStop = false;
            this.buttonLensCentre.Text = "Centre";
            this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre.UseVisualStyleBackColor = true;
            this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonNudgeDown
            // 
            this.buttonNudgeDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
            this.buttonNudgeDown.Location = new System.Drawing.Point(216, 19);
            this.buttonNudgeDown.Name = "buttonNudgeDown";
            this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
            this.buttonNudgeDown.TabIndex = 24;
            this.buttonNudgeDown.Text = "Down";
            this.buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeDown.UseVisualStyleBackColor = true;
            this.buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
            // 
            // buttonNudgeUp
            // 
            this.buttonNudgeUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
            this.buttonNudgeUp.Location = new System.Drawing.Point(170, 19);
            this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNudgeUp.Name = "buttonNudgeUp";
            this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeUp.TabIndex = 20;
            this.buttonNudgeUp.Text = "Up";
            this.buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeUp.UseVisualStyleBackColor = true;
            this.buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
            // 
            // buttonNudgeRight
            // 
            this.buttonNudgeRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
            this.buttonNudgeRight.Location = new System.Drawing.Point(57, 19);
            this.buttonNudgeRight.Name = "buttonNudgeRight";
            this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeRight.TabIndex = 23;
            this.buttonNudgeRight.Text = "Right";
            this.buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeRight.UseVisualStyleBackColor = true;
            this.buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
            // 
            // buttonNudgeLeft
            // 
            this.buttonNudgeLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
            this.buttonNudgeLeft.Location = new System.Drawing.Point(5, 19);
            this.buttonNudgeLeft.Name = "buttonNudgeLeft";
            this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeLeft.TabIndex = 21;
            this.buttonNudgeLeft.Text = "Left";
            this.buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeLeft.UseVisualStyleBackColor = true;
            this.buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
            // 
            // headingLensNudge
            // 
            this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.headingLensNudge.Caption = "Nudge";
            this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensNudge.Image = ((System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
            this.headingLensNudge.Indent1 = 3;
            this.headingLensNudge.Indent2 = 0;
            this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
            this.headingLensNudge.Name = "headingLensNudge";
            this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensNudge.Size = new System.Drawing.Size(275, 26);
            this.headingLensNudge.TabIndex = 4;
            this.headingLensNudge.TabStop = false;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusStop);
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(275, 70);
            this.panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusStop
            // 
            this.buttonFocusStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
            this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusStop.Location = new System.Drawing.Point(164, 11);
            this.buttonFocusStop.Name = "buttonFocusStop";
            this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusStop.TabIndex = 6;
            this.buttonFocusStop.Text = "Focus Stop";
            this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusStop.UseVisualStyleBackColor = true;
            this.buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
            // 
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(5, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 5;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
            this.buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(5, 11);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 4;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        }

        #endregion
    }
}
