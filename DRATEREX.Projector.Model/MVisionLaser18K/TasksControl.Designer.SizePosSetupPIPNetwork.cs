namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Tools;

    /// <summary>
    /// The TasksControl class
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods

        /// <summary>
        /// Additional component initialization
        /// </summary>
        private void InitializeComponentPart2()
        {
            // Create portable resource manager.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));

            //
            // paramSchedule2OffTime
            //
            this.paramSchedule2OffTime.Indent2 = 130;
            this.paramSchedule2OffTime.Location = new Point(2, 472);
            this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            this.paramSchedule2OffTime.Parameter = ProjectorCommand.Schedule2OffTime;
            this.paramSchedule2OffTime.Size = new Size(275, 27);
            this.paramSchedule2OffTime.TabIndex = 28;
            this.paramSchedule2OffTime.ValueEnum = 0;

            //
            // paramSchedule2OffDay
            //
            this.paramSchedule2OffDay.Caption = "Off Day";
            this.paramSchedule2OffDay.Dock = DockStyle.Top;
            this.paramSchedule2OffDay.Indent1 = 12;
            this.paramSchedule2OffDay.Indent2 = 130;
            this.paramSchedule2OffDay.Location = new Point(2, 435);
            this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            this.paramSchedule2OffDay.Parameter = ProjectorCommand.Schedule2OffDay;
            this.paramSchedule2OffDay.Size = new Size(275, 37);
            this.paramSchedule2OffDay.TabIndex = 32;
            this.paramSchedule2OffDay.ValueEnum = 0;

            //
            // paramSchedule2OnTime
            //
            this.paramSchedule2OnTime.Caption = "On Time";
            this.paramSchedule2OnTime.Dock = DockStyle.Top;
            this.paramSchedule2OnTime.Indent1 = 12;
            this.paramSchedule2OnTime.Indent2 = 130;
            this.paramSchedule2OnTime.Location = new Point(2, 408);
            this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            this.paramSchedule2OnTime.Parameter = ProjectorCommand.Schedule2OnTime;
            this.paramSchedule2OnTime.Size = new Size(275, 27);
            this.paramSchedule2OnTime.TabIndex = 27;
            this.paramSchedule2OnTime.ValueEnum = 0;

            //
            // paramSchedule2OnDay
            //
            this.paramSchedule2OnDay.Caption = "On Day";
            this.paramSchedule2OnDay.Dock = DockStyle.Top;
            this.paramSchedule2OnDay.Indent1 = 12;
            this.paramSchedule2OnDay.Indent2 = 130;
            this.paramSchedule2OnDay.Location = new Point(2, 371);
            this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            this.paramSchedule2OnDay.Parameter = ProjectorCommand.Schedule2OnDay;
            this.paramSchedule2OnDay.Size = new Size(275, 37);
            this.paramSchedule2OnDay.TabIndex = 31;
            this.paramSchedule2OnDay.ValueEnum = 0;

            //
            // headingPowerSchedule2
            //
            this.headingPowerSchedule2.BackColor = Color.Transparent;
            this.headingPowerSchedule2.Caption = "Power Schedule 2";
            this.headingPowerSchedule2.Dock = DockStyle.Top;
            this.headingPowerSchedule2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPowerSchedule2.Image = (Image)resources.GetObject("headingPowerSchedule2.Image");
            this.headingPowerSchedule2.Indent1 = 3;
            this.headingPowerSchedule2.Indent2 = 0;
            this.headingPowerSchedule2.Location = new Point(2, 339);
            this.headingPowerSchedule2.Name = "headingPowerSchedule2";
            this.headingPowerSchedule2.Padding = new Padding(0, 0, 0, 8);
            this.headingPowerSchedule2.SeperatorColor = SystemColors.ControlDark;
            this.headingPowerSchedule2.Size = new Size(275, 32);
            this.headingPowerSchedule2.TabIndex = 23;
            this.headingPowerSchedule2.ValueEnum = 0;

            //
            // paramSchedule1OffTime
            //
            this.paramSchedule1OffTime.Caption = "Off Time";
            this.paramSchedule1OffTime.Dock = DockStyle.Top;
            this.paramSchedule1OffTime.Indent1 = 12;
            this.paramSchedule1OffTime.Indent2 = 130;
            this.paramSchedule1OffTime.Location = new Point(2, 304);
            this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            this.paramSchedule1OffTime.Parameter = ProjectorCommand.Schedule1OffTime;
            this.paramSchedule1OffTime.Size = new Size(275, 35);
            this.paramSchedule1OffTime.TabIndex = 26;
            this.paramSchedule1OffTime.ValueEnum = 0;

            //
            // paramSchedule1OffDay
            //
            this.paramSchedule1OffDay.Caption = "Off Day";
            this.paramSchedule1OffDay.Dock = DockStyle.Top;
            this.paramSchedule1OffDay.Indent1 = 12;
            this.paramSchedule1OffDay.Indent2 = 130;
            this.paramSchedule1OffDay.Location = new Point(2, 267);
            this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            this.paramSchedule1OffDay.Parameter = ProjectorCommand.Schedule1OffDay;
            this.paramSchedule1OffDay.Size = new Size(275, 37);
            this.paramSchedule1OffDay.TabIndex = 30;
            this.paramSchedule1OffDay.ValueEnum = 0;

            //
            // paramSchedule1OnTime
            //
            this.paramSchedule1OnTime.Caption = "On Time";
            this.paramSchedule1OnTime.Dock = DockStyle.Top;
            this.paramSchedule1OnTime.Indent1 = 12;
            this.paramSchedule1OnTime.Indent2 = 130;
            this.paramSchedule1OnTime.Location = new Point(2, 240);
            this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            this.paramSchedule1OnTime.Parameter = ProjectorCommand.Schedule1OnTime;
            this.paramSchedule1OnTime.Size = new Size(275, 27);
            this.paramSchedule1OnTime.TabIndex = 25;
            this.paramSchedule1OnTime.ValueEnum = 0;

            //
            // paramSchedule1OnDay
            //
            this.paramSchedule1OnDay.Caption = "On Day";
            this.paramSchedule1OnDay.Dock = DockStyle.Top;
            this.paramSchedule1OnDay.Indent1 = 12;
            this.paramSchedule1OnDay.Indent2 = 130;
            this.paramSchedule1OnDay.Location = new Point(2, 203);
            this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            this.paramSchedule1OnDay.Parameter = ProjectorCommand.Schedule1OnDay;
            this.paramSchedule1OnDay.Size = new Size(275, 37);
            this.paramSchedule1OnDay.TabIndex = 29;
            this.paramSchedule1OnDay.ValueEnum = 0;

            //
            // headingPowerSchedule1
            //
            this.headingPowerSchedule1.BackColor = Color.Transparent;
            this.headingPowerSchedule1.Caption = "Power Schedule 1";
            this.headingPowerSchedule1.Dock = DockStyle.Top;
            this.headingPowerSchedule1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPowerSchedule1.Image = (Image)resources.GetObject("headingPowerSchedule1.Image");
            this.headingPowerSchedule1.Indent1 = 3;
            this.headingPowerSchedule1.Indent2 = 0;
            this.headingPowerSchedule1.Location = new Point(2, 171);
            this.headingPowerSchedule1.Name = "headingPowerSchedule1";
            this.headingPowerSchedule1.Padding = new Padding(0, 0, 0, 8);
            this.headingPowerSchedule1.SeperatorColor = SystemColors.ControlDark;
            this.headingPowerSchedule1.Size = new Size(275, 32);
            this.headingPowerSchedule1.TabIndex = 22;
            this.headingPowerSchedule1.ValueEnum = 0;

            //
            // paramSchedulePower
            //
            this.paramSchedulePower.BackColor = Color.Transparent;
            this.paramSchedulePower.Caption = "Enable Power Scheduling";
            this.paramSchedulePower.Dock = DockStyle.Top;
            this.paramSchedulePower.Indent1 = 17;
            this.paramSchedulePower.Indent2 = 0;
            this.paramSchedulePower.Location = new Point(2, 135);
            this.paramSchedulePower.Name = "paramSchedulePower";
            this.paramSchedulePower.Parameter = ProjectorCommand.SchedulePower;
            this.paramSchedulePower.Size = new Size(275, 36);
            this.paramSchedulePower.TabIndex = 33;
            this.paramSchedulePower.ValueEnum = 0;

            //
            // headingPowerSchedule
            //
            this.headingPowerSchedule.BackColor = Color.Transparent;
            this.headingPowerSchedule.Caption = "Scheduling";
            this.headingPowerSchedule.Dock = DockStyle.Top;
            this.headingPowerSchedule.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPowerSchedule.Image = (Image)resources.GetObject("headingPowerSchedule.Image");
            this.headingPowerSchedule.Indent1 = 3;
            this.headingPowerSchedule.Indent2 = 0;
            this.headingPowerSchedule.Location = new Point(2, 103);
            this.headingPowerSchedule.Name = "headingPowerSchedule";
            this.headingPowerSchedule.Padding = new Padding(0, 0, 0, 8);
            this.headingPowerSchedule.SeperatorColor = SystemColors.ControlDark;
            this.headingPowerSchedule.Size = new Size(275, 32);
            this.headingPowerSchedule.TabIndex = 21;
            this.headingPowerSchedule.ValueEnum = 0;

            //
            // paramAutoPowerOff
            //
            this.paramAutoPowerOff.BackColor = Color.Transparent;
            this.paramAutoPowerOff.Caption = "Auto power Off";
            this.paramAutoPowerOff.Dock = DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 17;
            this.paramAutoPowerOff.Indent2 = 0;
            this.paramAutoPowerOff.Location = new Point(2, 67);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new Size(275, 36);
            this.paramAutoPowerOff.TabIndex = 19;
            this.paramAutoPowerOff.ValueEnum = 0;

            //
            // paramAutoPowerOn
            //
            this.paramAutoPowerOn.BackColor = Color.Transparent;
            this.paramAutoPowerOn.Caption = "Auto power On";
            this.paramAutoPowerOn.Dock = DockStyle.Top;
            this.paramAutoPowerOn.Indent1 = 17;
            this.paramAutoPowerOn.Indent2 = 0;
            this.paramAutoPowerOn.Location = new Point(2, 41);
            this.paramAutoPowerOn.Name = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerOn.Size = new Size(275, 26);
            this.paramAutoPowerOn.TabIndex = 18;
            this.paramAutoPowerOn.ValueEnum = 0;

            //
            // headingPower
            //
            this.headingPower.BackColor = Color.Transparent;
            this.headingPower.Caption = "Power";
            this.headingPower.Dock = DockStyle.Top;
            this.headingPower.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPower.Image = (Image)resources.GetObject("headingPower.Image");
            this.headingPower.Indent1 = 3;
            this.headingPower.Indent2 = 0;
            this.headingPower.Location = new Point(2, 9);
            this.headingPower.Name = "headingPower";
            this.headingPower.Padding = new Padding(0, 0, 0, 8);
            this.headingPower.SeperatorColor = SystemColors.ControlDark;
            this.headingPower.Size = new Size(275, 32);
            this.headingPower.TabIndex = 20;
            this.headingPower.ValueEnum = 0;

            //
            // taskPaneSizePos
            //
            this.taskPaneSizePos.Controls.Add(this.groupSizePos);
            this.taskPaneSizePos.Dock = DockStyle.Fill;
            this.taskPaneSizePos.Location = new Point(0, 0);
            this.taskPaneSizePos.Name = "taskPaneSizePos";
            this.taskPaneSizePos.Size = new Size(279, 822);
            this.taskPaneSizePos.TabIndex = 23;
            this.taskPaneSizePos.Visible = false;

            //
            // groupSizePos
            //
            this.groupSizePos.AutoScroll = true;
            this.groupSizePos.Controls.Add(this.headingGeometryPos);
            this.groupSizePos.Dock = DockStyle.Fill;
            this.groupSizePos.Location = new Point(0, 0);
            this.groupSizePos.Name = "groupSizePos";
            this.groupSizePos.Padding = new Padding(2, 9, 2, 2);
            this.groupSizePos.Size = new Size(279, 822);
            this.groupSizePos.TabIndex = 0;

            //
            // headingGeometryPos
            //
            this.headingGeometryPos.BackColor = Color.Transparent;
            this.headingGeometryPos.Caption = "Size and Position";
            this.headingGeometryPos.Dock = DockStyle.Top;
            this.headingGeometryPos.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingGeometryPos.Image = (Image)resources.GetObject("headingGeometryPos.Image");
            this.headingGeometryPos.Indent1 = 3;
            this.headingGeometryPos.Indent2 = 0;
            this.headingGeometryPos.Location = new Point(2, 9);
            this.headingGeometryPos.Name = "headingGeometryPos";
            this.headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
            this.headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
            this.headingGeometryPos.Size = new Size(275, 34);
            this.headingGeometryPos.TabIndex = 14;
            this.headingGeometryPos.TabStop = false;
            this.headingGeometryPos.ValueEnum = 0;

            //
            // taskPaneSetup
            //
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = DockStyle.Fill;
            this.taskPaneSetup.Location = new Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new Size(279, 822);
            this.taskPaneSetup.TabIndex = 10;

            //
            // groupSetup
            //
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkSetupInfrared);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramImageLatency);
            this.groupSetup.Controls.Add(this.paramStandbyModeSetup);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramCoolingCondition);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramTrigger2);
            this.groupSetup.Controls.Add(this.paramTrigger1);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = DockStyle.Fill;
            this.groupSetup.Location = new Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new Padding(2, 9, 2, 2);
            this.groupSetup.Size = new Size(279, 822);
            this.groupSetup.TabIndex = 0;

            //
            // linkClockSetup
            //
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = DockStyle.Top;
            this.linkClockSetup.Image = (Image)resources.GetObject("linkClockSetup.Image");
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new Point(2, 610);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new Size(275, 22);
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);

            //
            // linkPowerSetup
            //
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = DockStyle.Top;
            this.linkPowerSetup.Image = (Image)resources.GetObject("linkPowerSetup.Image");
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new Point(2, 588);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new Size(275, 22);
            this.linkPowerSetup.TabIndex = 29;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPowerSetup_Clicked);

            //
            // linkSetupInfrared
            //
            this.linkSetupInfrared.Caption = "Infrared Setup";
            this.linkSetupInfrared.Dock = DockStyle.Top;
            this.linkSetupInfrared.Image = (Image)resources.GetObject("linkSetupInfrared.Image");
            this.linkSetupInfrared.Indent1 = 15;
            this.linkSetupInfrared.Indent2 = 0;
            this.linkSetupInfrared.Location = new Point(2, 566);
            this.linkSetupInfrared.Name = "linkSetupInfrared";
            this.linkSetupInfrared.Size = new Size(275, 22);
            this.linkSetupInfrared.TabIndex = 28;
            this.linkSetupInfrared.ValueEnum = 0;
            this.linkSetupInfrared.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);

            //
            // linkSetupMemoryPresets
            //
            this.linkSetupMemoryPresets.BackColor = Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = DockStyle.Top;
            this.linkSetupMemoryPresets.Image = (Image)resources.GetObject("linkSetupMemoryPresets.Image");
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new Point(2, 544);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new Size(275, 22);
            this.linkSetupMemoryPresets.TabIndex = 25;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);

            //
            // linkSetupOSD
            //
            this.linkSetupOSD.BackColor = Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = DockStyle.Top;
            this.linkSetupOSD.Image = (Image)resources.GetObject("linkSetupOSD.Image");
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new Point(2, 522);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new Size(275, 22);
            this.linkSetupOSD.TabIndex = 24;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);

            //
            // linkSetupNetwork
            //
            this.linkSetupNetwork.BackColor = Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = DockStyle.Top;
            this.linkSetupNetwork.Image = (Image)resources.GetObject("linkSetupNetwork.Image");
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new Point(2, 500);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new Size(275, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);

            //
            // linkSetupVGA
            //
            this.linkSetupVGA.BackColor = Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = DockStyle.Top;
            this.linkSetupVGA.Image = (Image)resources.GetObject("linkSetupVGA.Image");
            this.linkSetupVGA.Indent1 = 15;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new Point(2, 478);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);

            //
            // headingSetupFurther
            //
            this.headingSetupFurther.BackColor = Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = DockStyle.Top;
            this.headingSetupFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingSetupFurther.Image = (Image)resources.GetObject("headingSetupFurther.Image");
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new Point(2, 446);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
            this.headingSetupFurther.Size = new Size(275, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;

            //
            // buttonResetDefaults
            //
            this.buttonResetDefaults.BackColor = Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new Point(2, 400);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new Size(275, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);

            //
            // headingFactoryDefaults
            //
            this.headingFactoryDefaults.BackColor = Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = DockStyle.Top;
            this.headingFactoryDefaults.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingFactoryDefaults.Image = (Image)resources.GetObject("headingFactoryDefaults.Image");
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new Point(2, 368);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new Size(275, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;

            //
            // paramStartupLogo
            //
            this.paramStartupLogo.BackColor = Color.Transparent;
            this.paramStartupLogo.Caption = "Display Startup Logo";
            this.paramStartupLogo.Dock = DockStyle.Top;
            this.paramStartupLogo.Indent1 = 17;
            this.paramStartupLogo.Indent2 = 0;
            this.paramStartupLogo.Location = new Point(2, 332);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new Size(275, 36);
            this.paramStartupLogo.TabIndex = 14;
            this.paramStartupLogo.ValueEnum = 0;

            //
            // paramAutoSourceInput
            //
            this.paramAutoSourceInput.BackColor = Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new Point(2, 306);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = ProjectorCommand.AutoSource;
            this.paramAutoSourceInput.Size = new Size(275, 26);
            this.paramAutoSourceInput.TabIndex = 15;
            this.paramAutoSourceInput.ValueEnum = 0;

            //
            // paramImageLatency
            //
            this.paramImageLatency.Caption = "Latency";
            this.paramImageLatency.Dock = DockStyle.Top;
            this.paramImageLatency.Indent1 = 12;
            this.paramImageLatency.Indent2 = 118;
            this.paramImageLatency.Indent3 = 248;
            this.paramImageLatency.Location = new Point(2, 271);
            this.paramImageLatency.Name = "paramImageLatency";
            this.paramImageLatency.Parameter = ProjectorCommand.Latency;
            this.paramImageLatency.Size = new Size(275, 35);
            this.paramImageLatency.TabIndex = 36;
            this.paramImageLatency.ValueEnum = 0;

            //
            // paramStandbyModeSetup
            //
            this.paramStandbyModeSetup.Caption = "Standby Mode";
            this.paramStandbyModeSetup.Dock = DockStyle.Top;
            this.paramStandbyModeSetup.Indent1 = 12;
            this.paramStandbyModeSetup.Indent2 = 118;
            this.paramStandbyModeSetup.Indent3 = 248;
            this.paramStandbyModeSetup.Location = new Point(2, 241);
            this.paramStandbyModeSetup.Name = "paramStandbyModeSetup";
            this.paramStandbyModeSetup.Parameter = ProjectorCommand.StandbyMode;
            this.paramStandbyModeSetup.Size = new Size(275, 30);
            this.paramStandbyModeSetup.TabIndex = 35;
            this.paramStandbyModeSetup.ValueEnum = 0;

            //
            // paramHighAltitude
            //
            this.paramHighAltitude.Caption = "High altitude";
            this.paramHighAltitude.Dock = DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new Point(2, 211);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new Size(275, 30);
            this.paramHighAltitude.TabIndex = 31;
            this.paramHighAltitude.ValueEnum = 0;

            //
            // paramScreenSetting
            //
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.DisplayNames = new string[] {
        "16:10",
        "16:9",
        "4:3"};
            this.paramScreenSetting.Dock = DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new Point(2, 181);
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = ProjectorCommand.ScreenSetting;
            this.paramScreenSetting.Size = new Size(275, 30);
            this.paramScreenSetting.TabIndex = 27;
            this.paramScreenSetting.ValueEnum = 0;

            //
            // paramCoolingCondition
            //
            this.paramCoolingCondition.Caption = "Cooling Condition";
            this.paramCoolingCondition.Dock = DockStyle.Top;
            this.paramCoolingCondition.Indent1 = 12;
            this.paramCoolingCondition.Indent2 = 118;
            this.paramCoolingCondition.Indent3 = 248;
            this.paramCoolingCondition.Location = new Point(2, 153);
            this.paramCoolingCondition.Name = "paramCoolingCondition";
            this.paramCoolingCondition.Parameter = ProjectorCommand.CoolingCondition;
            this.paramCoolingCondition.Size = new Size(275, 28);
            this.paramCoolingCondition.TabIndex = 26;
            this.paramCoolingCondition.ValueEnum = 0;

            //
            // paramBlankScreen
            //
            this.paramBlankScreen.BackColor = Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new Point(2, 125);
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new Size(275, 28);
            this.paramBlankScreen.TabIndex = 13;
            this.paramBlankScreen.ValueEnum = 0;

            //
            // paramTrigger2
            //
            this.paramTrigger2.BackColor = Color.Transparent;
            this.paramTrigger2.Caption = "Trigger 2";
            this.paramTrigger2.DisplayNames = new string[] {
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
            this.paramTrigger2.Dock = DockStyle.Top;
            this.paramTrigger2.Indent1 = 12;
            this.paramTrigger2.Indent2 = 118;
            this.paramTrigger2.Indent3 = 248;
            this.paramTrigger2.Location = new Point(2, 97);
            this.paramTrigger2.Name = "paramTrigger2";
            this.paramTrigger2.Parameter = ProjectorCommand.Trigger2;
            this.paramTrigger2.Size = new Size(275, 28);
            this.paramTrigger2.TabIndex = 1;
            this.paramTrigger2.ValueEnum = 0;

            //
            // paramTrigger1
            //
            this.paramTrigger1.BackColor = Color.Transparent;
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
            this.paramTrigger1.Dock = DockStyle.Top;
            this.paramTrigger1.Indent1 = 12;
            this.paramTrigger1.Indent2 = 118;
            this.paramTrigger1.Indent3 = 248;
            this.paramTrigger1.Location = new Point(2, 69);
            this.paramTrigger1.Name = "paramTrigger1";
            this.paramTrigger1.Parameter = ProjectorCommand.Trigger1;
            this.paramTrigger1.Size = new Size(275, 28);
            this.paramTrigger1.TabIndex = 10;
            this.paramTrigger1.ValueEnum = 0;

            //
            // paramSetupOrientation
            //
            this.paramSetupOrientation.BackColor = Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.DisplayNames = new string[] {
        "Front Tabletop",
        "Front Ceiling",
        "Rear Tabletop",
        "Rear Ceiling",
        "Auto Front"};
            this.paramSetupOrientation.Dock = DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new Size(275, 28);
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = 0;

            //
            // headingSetupConfig
            //
            this.headingSetupConfig.BackColor = Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = DockStyle.Top;
            this.headingSetupConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingSetupConfig.Image = (Image)resources.GetObject("headingSetupConfig.Image");
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new Point(2, 9);
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
            this.headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
            this.headingSetupConfig.Size = new Size(275, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;

            //
            // taskPaneInformation
            //
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = DockStyle.Fill;
            this.taskPaneInformation.Location = new Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new Size(279, 822);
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
            this.groupInformation.Dock = DockStyle.Fill;
            this.groupInformation.Location = new Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new Padding(2, 9, 2, 2);
            this.groupInformation.Size = new Size(279, 822);
            this.groupInformation.TabIndex = 0;

            //
            // linkErrorInformation
            //
            this.linkErrorInformation.Caption = "Error Information";
            this.linkErrorInformation.Dock = DockStyle.Top;
            this.linkErrorInformation.Image = (Image)resources.GetObject("linkErrorInformation.Image");
            this.linkErrorInformation.Indent1 = 15;
            this.linkErrorInformation.Indent2 = 0;
            this.linkErrorInformation.Location = new Point(2, 414);
            this.linkErrorInformation.Name = "linkErrorInformation";
            this.linkErrorInformation.Size = new Size(275, 25);
            this.linkErrorInformation.TabIndex = 30;
            this.linkErrorInformation.ValueEnum = 0;
            this.linkErrorInformation.Clicked += new System.EventHandler(this.linkErrorInformation_Clicked);

            //
            // linkThermalInformation
            //
            this.linkThermalInformation.Caption = "Thermal Information";
            this.linkThermalInformation.Dock = DockStyle.Top;
            this.linkThermalInformation.Enabled = false;
            this.linkThermalInformation.Image = (Image)resources.GetObject("linkThermalInformation.Image");
            this.linkThermalInformation.Indent1 = 15;
            this.linkThermalInformation.Indent2 = 0;
            this.linkThermalInformation.Location = new Point(2, 389);
            this.linkThermalInformation.Name = "linkThermalInformation";
            this.linkThermalInformation.Size = new Size(275, 25);
            this.linkThermalInformation.TabIndex = 28;
            this.linkThermalInformation.ValueEnum = 0;
            this.linkThermalInformation.Visible = false;
            this.linkThermalInformation.Clicked += new System.EventHandler(this.linkThermalInformation_Clicked);

            //
            // linkSystemInformation
            //
            this.linkSystemInformation.Caption = "System Information";
            this.linkSystemInformation.Dock = DockStyle.Top;
            this.linkSystemInformation.Image = (Image)resources.GetObject("linkSystemInformation.Image");
            this.linkSystemInformation.Indent1 = 15;
            this.linkSystemInformation.Indent2 = 0;
            this.linkSystemInformation.Location = new Point(2, 364);
            this.linkSystemInformation.Name = "linkSystemInformation";
            this.linkSystemInformation.Size = new Size(275, 25);
            this.linkSystemInformation.TabIndex = 27;
            this.linkSystemInformation.ValueEnum = 0;
            this.linkSystemInformation.Clicked += new System.EventHandler(this.linkSystemInformation_Clicked);

            //
            // parameterHeading10
            //
            this.parameterHeading10.Caption = "Further Information";
            this.parameterHeading10.Dock = DockStyle.Top;
            this.parameterHeading10.Image = (Image)resources.GetObject("parameterHeading10.Image");
            this.parameterHeading10.Indent1 = 3;
            this.parameterHeading10.Indent2 = 0;
            this.parameterHeading10.Location = new Point(2, 332);
            this.parameterHeading10.Name = "parameterHeading10";
            this.parameterHeading10.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading10.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading10.Size = new Size(275, 32);
            this.parameterHeading10.TabIndex = 26;
            this.parameterHeading10.ValueEnum = 0;

            //
            // paramPixelClock
            //
            this.paramPixelClock.BackColor = Color.Transparent;
            this.paramPixelClock.Caption = "Pixel Clock";
            this.paramPixelClock.Dock = DockStyle.Top;
            this.paramPixelClock.Indent1 = 12;
            this.paramPixelClock.Indent2 = 109;
            this.paramPixelClock.Location = new Point(2, 297);
            this.paramPixelClock.MultiLineHeight = 23;
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = ProjectorCommand.PixelClock;
            this.paramPixelClock.Size = new Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramPixelClock.ValueEnum = 0;

            //
            // paramVRefresh
            //
            this.paramVRefresh.BackColor = Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new Point(2, 270);
            this.paramVRefresh.MultiLineHeight = 23;
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = ProjectorCommand.VRefresh;
            this.paramVRefresh.Size = new Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramVRefresh.ValueEnum = 0;

            //
            // paramHRefresh
            //
            this.paramHRefresh.BackColor = Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new Point(2, 243);
            this.paramHRefresh.MultiLineHeight = 23;
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = ProjectorCommand.HRefresh;
            this.paramHRefresh.Size = new Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramHRefresh.ValueEnum = 0;

            //
            // paramSignalInfo
            //
            this.paramSignalInfo.BackColor = Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new Point(2, 216);
            this.paramSignalInfo.MultiLineHeight = 23;
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramSignalInfo.ValueEnum = 0;

            //
            // headingSignalFormat
            //
            this.headingSignalFormat.BackColor = Color.Transparent;
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = DockStyle.Top;
            this.headingSignalFormat.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingSignalFormat.Image = (Image)resources.GetObject("headingSignalFormat.Image");
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new Point(2, 184);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = SystemColors.ControlDark;
            this.headingSignalFormat.Size = new Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = 0;

            //
            // paramSoftVersion
            //
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new Point(2, 149);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramSoftVersion.ValueEnum = 0;

            //
            // paramTotalHours
            //
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new Point(2, 122);
            this.paramTotalHours.MultiLineHeight = 23;
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramTotalHours.ValueEnum = 0;

            //
            // paramActiveSource
            //
            this.paramActiveSource.BackColor = Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new Point(2, 95);
            this.paramActiveSource.MultiLineHeight = 23;
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramActiveSource.ValueEnum = 0;

            //
            // paramProjectorSerial
            //
            this.paramProjectorSerial.BackColor = Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new Point(2, 68);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = ProjectorCommand.SerialNumber;
            this.paramProjectorSerial.Size = new Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramProjectorSerial.ValueEnum = 0;

            //
            // paramProjectorModel
            //
            this.paramProjectorModel.BackColor = Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new Point(2, 41);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.paramProjectorModel.ValueEnum = 0;

            //
            // headingProjectorInfo
            //
            this.headingProjectorInfo.BackColor = Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = DockStyle.Top;
            this.headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingProjectorInfo.Image = (Image)resources.GetObject("headingProjectorInfo.Image");
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;

            //
            // taskPanePIP
            //
            this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
            this.taskPanePIP.Dock = DockStyle.Fill;
            this.taskPanePIP.Location = new Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new Size(279, 822);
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
            this.parameterGroupPIP.Dock = DockStyle.Fill;
            this.parameterGroupPIP.Location = new Point(0, 0);
            this.parameterGroupPIP.Name = "parameterGroupPIP";
            this.parameterGroupPIP.Padding = new Padding(2, 8, 2, 2);
            this.parameterGroupPIP.Size = new Size(279, 822);
            this.parameterGroupPIP.TabIndex = 0;

            //
            // buttonPIPSwap
            //
            this.buttonPIPSwap.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonPIPSwap.ButtonWidth = 78;
            this.buttonPIPSwap.Caption = "Swap";
            this.buttonPIPSwap.Dock = DockStyle.Top;
            this.buttonPIPSwap.Indent1 = 8;
            this.buttonPIPSwap.Indent2 = 0;
            this.buttonPIPSwap.Location = new Point(2, 126);
            this.buttonPIPSwap.Name = "buttonPIPSwap";
            this.buttonPIPSwap.Size = new Size(275, 30);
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
            this.paramPIPPosition.Dock = DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;
            this.paramPIPPosition.Location = new Point(2, 96);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPPosition.ValueEnum = 0;

            //
            // paramPIPInput
            //
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.DisplayNames = new string[] {
        "HDMI 1",
        "HDMI 2",
        "DisplayPort 1",
        "DisplayPort 2",
        "HDBaseT",
        "3G-SDI"};
            this.paramPIPInput.Dock = DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new Size(275, 30);
            this.paramPIPInput.TabIndex = 2;
            this.paramPIPInput.ValueEnum = 0;

            //
            // paramPIPMode
            //
            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = DockStyle.Top;
            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;
            this.paramPIPMode.Location = new Point(2, 40);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new Size(275, 26);
            this.paramPIPMode.TabIndex = 1;
            this.paramPIPMode.ValueEnum = 0;

            //
            // headingPIPSettings
            //
            this.headingPIPSettings.BackColor = Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = DockStyle.Top;
            this.headingPIPSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPIPSettings.Image = (Image)resources.GetObject("headingPIPSettings.Image");
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new Point(2, 8);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = SystemColors.ControlDark;
            this.headingPIPSettings.Size = new Size(275, 32);
            this.headingPIPSettings.TabIndex = 5;
            this.headingPIPSettings.TabStop = false;
            this.headingPIPSettings.ValueEnum = 0;

            //
            // taskPaneNetworkSetup
            //
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new Size(279, 822);
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;

            //
            // groupNetworkSetup
            //
            this.groupNetworkSetup.AutoScroll = true;
            this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
            this.groupNetworkSetup.Controls.Add(this.paramLanAmxControl);
            this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
            this.groupNetworkSetup.Controls.Add(this.paramStandbyModeNetwork);
            this.groupNetworkSetup.Controls.Add(this.paramLanMac);
            this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
            this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
            this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramLanIP);
            this.groupNetworkSetup.Controls.Add(this.paramLanMode);
            this.groupNetworkSetup.Controls.Add(this.headingLanProjectorControl);
            this.groupNetworkSetup.Dock = DockStyle.Fill;
            this.groupNetworkSetup.Location = new Point(0, 0);
            this.groupNetworkSetup.Name = "groupNetworkSetup";
            this.groupNetworkSetup.Padding = new Padding(2, 9, 2, 2);
            this.groupNetworkSetup.Size = new Size(279, 822);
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
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 287);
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
            this.paramLanAmxControl.Location = new System.Drawing.Point(2, 265);
            this.paramLanAmxControl.Name = "paramLanAmxControl";
            this.paramLanAmxControl.Parameter = ProjectorCommand.LanAmxControl;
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
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 243);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(275, 22);
            this.paramLanDHCP.TabIndex = 2;
            this.paramLanDHCP.ValueEnum = 0;

            //
            // paramStandbyModeNetwork
            //
            this.paramStandbyModeNetwork.Caption = "Standby Mode";
            this.paramStandbyModeNetwork.Dock = DockStyle.Top;
            this.paramStandbyModeNetwork.Indent1 = 12;
            this.paramStandbyModeNetwork.Indent2 = 109;
            this.paramStandbyModeNetwork.Indent3 = 248;
            this.paramStandbyModeNetwork.Location = new Point(2, 209);
            this.paramStandbyModeNetwork.Name = "paramStandbyModeNetwork";
            this.paramStandbyModeNetwork.Parameter = ProjectorCommand.StandbyMode;
            this.paramStandbyModeNetwork.Size = new Size(275, 34);
            this.paramStandbyModeNetwork.TabIndex = 34;
            this.paramStandbyModeNetwork.ValueEnum = 0;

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
            this.paramLanMac.Parameter = ProjectorCommand.LanMac;
            this.paramLanMac.ReadOnly = false;
            this.paramLanMac.Size = new System.Drawing.Size(275, 28);
            this.paramLanMac.TabIndex = 11;
            this.paramLanMac.TabStop = false;
            this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramLanDNS.Parameter = ProjectorCommand.LanDNS;
            this.paramLanDNS.ReadOnly = false;
            this.paramLanDNS.Size = new System.Drawing.Size(275, 28);
            this.paramLanDNS.TabIndex = 5;
            this.paramLanDNS.TabStop = false;
            this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramLanGateway.Parameter = ProjectorCommand.LanGateway;
            this.paramLanGateway.ReadOnly = false;
            this.paramLanGateway.Size = new System.Drawing.Size(275, 28);
            this.paramLanGateway.TabIndex = 4;
            this.paramLanGateway.TabStop = false;
            this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
            this.paramLanSubnet.ReadOnly = false;
            this.paramLanSubnet.Size = new System.Drawing.Size(275, 28);
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TabStop = false;
            this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramLanIP.Parameter = ProjectorCommand.LanIP;
            this.paramLanIP.ReadOnly = false;
            this.paramLanIP.Size = new System.Drawing.Size(275, 28);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanIP.ValueEnum = 0;

            //
            // paramLanMode
            //
            this.paramLanMode.Caption = "Network Mode";
            this.paramLanMode.DisplayNames = new string[] {
                "Control",
                "Service"};
            this.paramLanMode.Dock = System.Windows.Forms.DockStyle.Top;
        }

        #endregion
    }
}
