/*
 * Sets the layout, captions and projector command bindings for the power, 3D, colour, filter,
 * picture-in-picture, network, on-screen menu and edge blend panes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    public partial class TasksControl:
        UserControl,
        ITasksControl
    {
        /// <summary>
        /// Each group adds its controls bottom-first because Top docking stacks the last-added
        /// control highest, so reordering the Controls.Add calls reorders the pane.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( TasksControl ) );
            this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffDay.Indent1 = 12;
            this.paramSchedule1OffDay.Indent2 = 130;
            this.paramSchedule1OffDay.Location = new System.Drawing.Point( 2, 266 );
            this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            this.paramSchedule1OffDay.Parameter = ProjectorCommand.Schedule1OffDay;
            this.paramSchedule1OffDay.Size = new System.Drawing.Size( 275, 37 );
            this.paramSchedule1OffDay.TabIndex = 30;
            this.paramSchedule1OnTime.Caption = "On Time";
            this.paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnTime.Indent1 = 12;
            this.paramSchedule1OnTime.Indent2 = 130;
            this.paramSchedule1OnTime.Location = new System.Drawing.Point( 2, 239 );
            this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            this.paramSchedule1OnTime.Parameter = ProjectorCommand.Schedule1OnTime;
            this.paramSchedule1OnTime.Size = new System.Drawing.Size( 275, 27 );
            this.paramSchedule1OnTime.TabIndex = 25;
            this.paramSchedule1OnDay.Caption = "On Day";
            this.paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnDay.Indent1 = 12;
            this.paramSchedule1OnDay.Indent2 = 130;
            this.paramSchedule1OnDay.Location = new System.Drawing.Point( 2, 202 );
            this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            this.paramSchedule1OnDay.Parameter = ProjectorCommand.Schedule1OnDay;
            this.paramSchedule1OnDay.Size = new System.Drawing.Size( 275, 37 );
            this.paramSchedule1OnDay.TabIndex = 29;
            this.headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule1.Caption = "Power Schedule 1";
            this.headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule1.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingPowerSchedule1.Image = ( (System.Drawing.Image)( resources.GetObject( "headingPowerSchedule1.Image" ) ) );
            this.headingPowerSchedule1.Indent1 = 3;
            this.headingPowerSchedule1.Indent2 = 0;
            this.headingPowerSchedule1.Location = new System.Drawing.Point( 2, 170 );
            this.headingPowerSchedule1.Name = "headingPowerSchedule1";
            this.headingPowerSchedule1.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule1.Size = new System.Drawing.Size( 275, 32 );
            this.headingPowerSchedule1.TabIndex = 22;
            this.paramSchedulePower.Caption = "Power";
            this.paramSchedulePower.DisplayNames = new string[] { "Off",
                "On"};
            this.paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedulePower.Indent1 = 12;
            this.paramSchedulePower.Indent2 = 130;
            this.paramSchedulePower.Indent3 = 0;
            this.paramSchedulePower.Location = new System.Drawing.Point( 2, 135 );
            this.paramSchedulePower.Name = "paramSchedulePower";
            this.paramSchedulePower.Parameter = ProjectorCommand.SchedulePower;
            this.paramSchedulePower.Size = new System.Drawing.Size( 275, 35 );
            this.paramSchedulePower.TabIndex = 24;
            this.headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule.Caption = "Scheduling";
            this.headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingPowerSchedule.Image = ( (System.Drawing.Image)( resources.GetObject( "headingPowerSchedule.Image" ) ) );
            this.headingPowerSchedule.Indent1 = 3;
            this.headingPowerSchedule.Indent2 = 0;
            this.headingPowerSchedule.Location = new System.Drawing.Point( 2, 103 );
            this.headingPowerSchedule.Name = "headingPowerSchedule";
            this.headingPowerSchedule.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule.Size = new System.Drawing.Size( 275, 32 );
            this.headingPowerSchedule.TabIndex = 21;
            this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOff.Caption = "Auto power Off";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 17;
            this.paramAutoPowerOff.Indent2 = 0;
            this.paramAutoPowerOff.Location = new System.Drawing.Point( 2, 67 );
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new System.Drawing.Size( 275, 36 );
            this.paramAutoPowerOff.TabIndex = 19;
            this.paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOn.Caption = "Auto power On";
            this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOn.Indent1 = 17;
            this.paramAutoPowerOn.Indent2 = 0;
            this.paramAutoPowerOn.Location = new System.Drawing.Point( 2, 41 );
            this.paramAutoPowerOn.Name = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerOn.Size = new System.Drawing.Size( 275, 26 );
            this.paramAutoPowerOn.TabIndex = 18;
            this.headingPower.BackColor = System.Drawing.Color.Transparent;
            this.headingPower.Caption = "Power";
            this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPower.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingPower.Image = ( (System.Drawing.Image)( resources.GetObject( "headingPower.Image" ) ) );
            this.headingPower.Indent1 = 3;
            this.headingPower.Indent2 = 0;
            this.headingPower.Location = new System.Drawing.Point( 2, 9 );
            this.headingPower.Name = "headingPower";
            this.headingPower.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPower.Size = new System.Drawing.Size( 275, 32 );
            this.headingPower.TabIndex = 20;
            this.taskPane3D.Controls.Add( this.group3D );
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point( 0, 0 );
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size( 279, 822 );
            this.taskPane3D.TabIndex = 8;
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add( this.param3DSyncDelay );
            this.group3D.Controls.Add( this.param3DEmitterOutControl );
            this.group3D.Controls.Add( this.param3DEyeSwap );
            this.group3D.Controls.Add( this.param3DDarktime );
            this.group3D.Controls.Add( this.param3DDLPLink );
            this.group3D.Controls.Add( this.heading3DConfig );
            this.group3D.Controls.Add( this.param3DFormat );
            this.group3D.Controls.Add( this.heading3DEnabled );
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point( 0, 0 );
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.group3D.Size = new System.Drawing.Size( 279, 822 );
            this.group3D.TabIndex = 0;
            this.param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncDelay.Caption = "Sync offset";
            this.param3DSyncDelay.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncDelay.Indent1 = 12;
            this.param3DSyncDelay.Indent2 = 17;
            this.param3DSyncDelay.Indent3 = 220;
            this.param3DSyncDelay.Location = new System.Drawing.Point( 2, 226 );
            this.param3DSyncDelay.Name = "param3DSyncDelay";
            this.param3DSyncDelay.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.param3DSyncDelay.Parameter = ProjectorCommand.SynchOffset3D;
            this.param3DSyncDelay.Size = new System.Drawing.Size( 275, 47 );
            this.param3DSyncDelay.TabIndex = 6;
            this.param3DEmitterOutControl.Caption = "Sync reference";
            this.param3DEmitterOutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEmitterOutControl.Indent1 = 12;
            this.param3DEmitterOutControl.Indent2 = 142;
            this.param3DEmitterOutControl.Indent3 = 248;
            this.param3DEmitterOutControl.Location = new System.Drawing.Point( 2, 190 );
            this.param3DEmitterOutControl.Name = "param3DEmitterOutControl";
            this.param3DEmitterOutControl.Parameter = ProjectorCommand.SyncRef3D;
            this.param3DEmitterOutControl.Size = new System.Drawing.Size( 275, 36 );
            this.param3DEmitterOutControl.TabIndex = 7;
            this.param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
            this.param3DEyeSwap.Caption = "Eye swap";
            this.param3DEyeSwap.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEyeSwap.Indent1 = 12;
            this.param3DEyeSwap.Indent2 = 142;
            this.param3DEyeSwap.Indent3 = 248;
            this.param3DEyeSwap.Location = new System.Drawing.Point( 2, 164 );
            this.param3DEyeSwap.Name = "param3DEyeSwap";
            this.param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
            this.param3DEyeSwap.Size = new System.Drawing.Size( 275, 26 );
            this.param3DEyeSwap.TabIndex = 5;
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark time";
            this.param3DDarktime.DisplayNames = new string[] { "0.65 ms",
                "1.3 ms",
                "1.95 ms"};
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new System.Drawing.Point( 2, 138 );
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size( 275, 26 );
            this.param3DDarktime.TabIndex = 4;
            this.param3DDLPLink.Caption = "DLP link";
            this.param3DDLPLink.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDLPLink.Indent1 = 16;
            this.param3DDLPLink.Indent2 = 0;
            this.param3DDLPLink.Location = new System.Drawing.Point( 2, 116 );
            this.param3DDLPLink.Name = "param3DDLPLink";
            this.param3DDLPLink.Parameter = ProjectorCommand.DLPlink3D;
            this.param3DDLPLink.Size = new System.Drawing.Size( 275, 22 );
            this.param3DDLPLink.TabIndex = 8;
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.heading3DConfig.Image = ( (System.Drawing.Image)( resources.GetObject( "heading3DConfig.Image" ) ) );
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point( 2, 84 );
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size( 275, 32 );
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.DisplayNames = new string[] { "Off",
                "Dual Pipe",
                "Frame Sequential"};
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point( 2, 41 );
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size( 275, 43 );
            this.param3DFormat.TabIndex = 2;
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.heading3DEnabled.Image = ( (System.Drawing.Image)( resources.GetObject( "heading3DEnabled.Image" ) ) );
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point( 2, 9 );
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size( 275, 32 );
            this.heading3DEnabled.TabIndex = 0;
            this.taskPaneColor.Controls.Add( this.groupColor );
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneColor.TabIndex = 5;
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add( this.linkColorLiftsAndGains );
            this.groupColor.Controls.Add( this.linkColorManualColorMatching );
            this.groupColor.Controls.Add( this.linkColorColorMax );
            this.groupColor.Controls.Add( this.paramColorTemp );
            this.groupColor.Controls.Add( this.paramColorMode );
            this.groupColor.Controls.Add( this.paramColorSpace );
            this.groupColor.Controls.Add( this.headingColor );
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point( 0, 0 );
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupColor.Size = new System.Drawing.Size( 279, 822 );
            this.groupColor.TabIndex = 0;
            this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ( (System.Drawing.Image)( resources.GetObject( "linkColorLiftsAndGains.Image" ) ) );
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point( 2, 180 );
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size( 275, 30 );
            this.linkColorLiftsAndGains.TabIndex = 28;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler( this.linkColorLiftsAndGains_Clicked );
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ( (System.Drawing.Image)( resources.GetObject( "linkColorManualColorMatching.Image" ) ) );
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point( 2, 155 );
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size( 275, 25 );
            this.linkColorManualColorMatching.TabIndex = 27;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler( this.linkColorManualColorMatching_Clicked );
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ( (System.Drawing.Image)( resources.GetObject( "linkColorColorMax.Image" ) ) );
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point( 2, 130 );
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size( 275, 25 );
            this.linkColorColorMax.TabIndex = 22;
            this.linkColorColorMax.Clicked += new System.EventHandler( this.linkColorColorMax_Clicked );
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.DisplayNames = new string[] { "3200K",
                "5400K",
                "6500K",
                "7500K",
                "9300K",
                "Native"};
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point( 2, 95 );
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = ProjectorCommand.ColorTemp;
            this.paramColorTemp.Size = new System.Drawing.Size( 275, 35 );
            this.paramColorTemp.TabIndex = 1;
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.DisplayNames = new string[] { "ColorMax",
                "Manual Color Matching",
                "Color Temperature",
                "Lifts and Gains"};
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point( 2, 68 );
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new System.Drawing.Size( 275, 27 );
            this.paramColorMode.TabIndex = 2;
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.DisplayNames = new string[] { "Auto",
                "YPbPr",
                "YCbCr",
                "RGB-PC",
                "RGB-Video"};
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point( 2, 41 );
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size( 275, 27 );
            this.paramColorSpace.TabIndex = 0;
            this.headingColor.BackColor = System.Drawing.Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColor.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingColor.Image = ( (System.Drawing.Image)( resources.GetObject( "headingColor.Image" ) ) );
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point( 2, 9 );
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size( 275, 32 );
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            this.taskPaneVideoFilters.Controls.Add( this.groupVideoFilters );
            this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneVideoFilters.TabIndex = 14;
            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add( this.paramNoiseReductionLevel );
            this.groupVideoFilters.Controls.Add( this.headingNoiseReduction );
            this.groupVideoFilters.Controls.Add( this.paramSharpness );
            this.groupVideoFilters.Controls.Add( this.headingSharpness );
            this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new System.Drawing.Point( 0, 0 );
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupVideoFilters.Size = new System.Drawing.Size( 279, 822 );
            this.groupVideoFilters.TabIndex = 0;
            this.paramNoiseReductionLevel.Caption = "Level";
            this.paramNoiseReductionLevel.DisplayNames = new string[] { "Off",
                "Low",
                "Middle",
                "High"};
            this.paramNoiseReductionLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramNoiseReductionLevel.Indent1 = 12;
            this.paramNoiseReductionLevel.Indent2 = 135;
            this.paramNoiseReductionLevel.Indent3 = 245;
            this.paramNoiseReductionLevel.Location = new System.Drawing.Point( 2, 130 );
            this.paramNoiseReductionLevel.Name = "paramNoiseReductionLevel";
            this.paramNoiseReductionLevel.Parameter = ProjectorCommand.NoiseReductionLevel;
            this.paramNoiseReductionLevel.Size = new System.Drawing.Size( 275, 26 );
            this.paramNoiseReductionLevel.TabIndex = 30;
            this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
            this.headingNoiseReduction.Caption = "Noise Reduction";
            this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingNoiseReduction.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingNoiseReduction.Image = ( (System.Drawing.Image)( resources.GetObject( "headingNoiseReduction.Image" ) ) );
            this.headingNoiseReduction.Indent1 = 3;
            this.headingNoiseReduction.Indent2 = 0;
            this.headingNoiseReduction.Location = new System.Drawing.Point( 2, 95 );
            this.headingNoiseReduction.Name = "headingNoiseReduction";
            this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
            this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingNoiseReduction.Size = new System.Drawing.Size( 275, 35 );
            this.headingNoiseReduction.TabIndex = 29;
            this.headingNoiseReduction.TabStop = false;
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new System.Drawing.Point( 2, 44 );
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size( 275, 51 );
            this.paramSharpness.TabIndex = 1;
            this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
            this.headingSharpness.Caption = "Sharpness Filters";
            this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSharpness.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingSharpness.Image = ( (System.Drawing.Image)( resources.GetObject( "headingSharpness.Image" ) ) );
            this.headingSharpness.Indent1 = 3;
            this.headingSharpness.Indent2 = 0;
            this.headingSharpness.Location = new System.Drawing.Point( 2, 9 );
            this.headingSharpness.Name = "headingSharpness";
            this.headingSharpness.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
            this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSharpness.Size = new System.Drawing.Size( 275, 35 );
            this.headingSharpness.TabIndex = 24;
            this.headingSharpness.TabStop = false;
            this.taskPanePIP.Controls.Add( this.parameterGroupPIP );
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Location = new System.Drawing.Point( 0, 0 );
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size( 279, 822 );
            this.taskPanePIP.TabIndex = 31;
            this.taskPanePIP.Visible = false;
            this.parameterGroupPIP.AutoScroll = true;
            this.parameterGroupPIP.Controls.Add( this.buttonPIPSwap );
            this.parameterGroupPIP.Controls.Add( this.paramPIPPosition );
            this.parameterGroupPIP.Controls.Add( this.paramPIPInput );
            this.parameterGroupPIP.Controls.Add( this.paramPIPMode );
            this.parameterGroupPIP.Controls.Add( this.headingPIPSettings );
            this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroupPIP.Location = new System.Drawing.Point( 0, 0 );
            this.parameterGroupPIP.Name = "parameterGroupPIP";
            this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding( 2, 8, 2, 2 );
            this.parameterGroupPIP.Size = new System.Drawing.Size( 279, 822 );
            this.parameterGroupPIP.TabIndex = 0;
            this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonPIPSwap.ButtonWidth = 78;
            this.buttonPIPSwap.Caption = "Swap";
            this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPIPSwap.Indent1 = 8;
            this.buttonPIPSwap.Indent2 = 0;
            this.buttonPIPSwap.Location = new System.Drawing.Point( 2, 126 );
            this.buttonPIPSwap.Name = "buttonPIPSwap";
            this.buttonPIPSwap.Size = new System.Drawing.Size( 275, 30 );
            this.buttonPIPSwap.TabIndex = 4;
            this.buttonPIPSwap.Clicked += new System.EventHandler( this.buttonPIPSwap_Clicked );
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.DisplayNames = new string[] { "Top Left",
                "Top Right",
                "Bottom Left",
                "Bottom Right",
                "PBP"};
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;
            this.paramPIPPosition.Location = new System.Drawing.Point( 2, 96 );
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size( 275, 30 );
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.DisplayNames = new string[] { "DisplayPort",
                "HDMI 1",
                "HDMI 2",
                "HDBaseT",
                "3G-SDI"};
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new System.Drawing.Point( 2, 66 );
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size( 275, 30 );
            this.paramPIPInput.TabIndex = 2;
            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;
            this.paramPIPMode.Location = new System.Drawing.Point( 2, 40 );
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size( 275, 26 );
            this.paramPIPMode.TabIndex = 1;
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingPIPSettings.Image = ( (System.Drawing.Image)( resources.GetObject( "headingPIPSettings.Image" ) ) );
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point( 2, 8 );
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size( 275, 32 );
            this.headingPIPSettings.TabIndex = 5;
            this.headingPIPSettings.TabStop = false;
            this.taskPaneNetworkSetup.Controls.Add( this.groupNetworkSetup );
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;
            this.groupNetworkSetup.AutoScroll = true;
            this.groupNetworkSetup.Controls.Add( this.buttonApplyLan );
            this.groupNetworkSetup.Controls.Add( this.paramLanAmxControl );
            this.groupNetworkSetup.Controls.Add( this.paramLanDHCP );
            this.groupNetworkSetup.Controls.Add( this.paramStandbyPowerNetwork );
            this.groupNetworkSetup.Controls.Add( this.paramLanMac );
            this.groupNetworkSetup.Controls.Add( this.paramLanDNS );
            this.groupNetworkSetup.Controls.Add( this.paramLanGateway );
            this.groupNetworkSetup.Controls.Add( this.paramLanSubnet );
            this.groupNetworkSetup.Controls.Add( this.paramLanIP );
            this.groupNetworkSetup.Controls.Add( this.headingLanProjectorControl );
            this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNetworkSetup.Location = new System.Drawing.Point( 0, 0 );
            this.groupNetworkSetup.Name = "groupNetworkSetup";
            this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupNetworkSetup.Size = new System.Drawing.Size( 279, 822 );
            this.groupNetworkSetup.TabIndex = 0;
            this.groupNetworkSetup.Tag = "";
            this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonApplyLan.ButtonWidth = 98;
            this.buttonApplyLan.Caption = "Apply Settings";
            this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonApplyLan.Indent1 = 8;
            this.buttonApplyLan.Indent2 = 0;
            this.buttonApplyLan.Location = new System.Drawing.Point( 2, 259 );
            this.buttonApplyLan.Name = "buttonApplyLan";
            this.buttonApplyLan.Size = new System.Drawing.Size( 275, 38 );
            this.buttonApplyLan.TabIndex = 3;
            this.buttonApplyLan.Clicked += new System.EventHandler( this.buttonApplyLan_Clicked );
            this.paramLanAmxControl.Caption = "AMX control";
            this.paramLanAmxControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanAmxControl.Indent1 = 16;
            this.paramLanAmxControl.Indent2 = 0;
            this.paramLanAmxControl.Location = new System.Drawing.Point( 2, 237 );
            this.paramLanAmxControl.Name = "paramLanAmxControl";
            this.paramLanAmxControl.Parameter = ProjectorCommand.LanAmxControl;
            this.paramLanAmxControl.Size = new System.Drawing.Size( 275, 22 );
            this.paramLanAmxControl.TabIndex = 7;
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "Enable DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Indent1 = 16;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point( 2, 215 );
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size( 275, 22 );
            this.paramLanDHCP.TabIndex = 2;
            this.paramStandbyPowerNetwork.Caption = "Standby Power";
            this.paramStandbyPowerNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPowerNetwork.Indent1 = 12;
            this.paramStandbyPowerNetwork.Indent2 = 109;
            this.paramStandbyPowerNetwork.Indent3 = 248;
            this.paramStandbyPowerNetwork.Location = new System.Drawing.Point( 2, 181 );
            this.paramStandbyPowerNetwork.Name = "paramStandbyPowerNetwork";
            this.paramStandbyPowerNetwork.Parameter = ProjectorCommand.StandbyPower;
            this.paramStandbyPowerNetwork.Size = new System.Drawing.Size( 275, 34 );
            this.paramStandbyPowerNetwork.TabIndex = 33;
            this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
            this.paramLanMac.Caption = "Mac";
            this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMac.Indent1 = 12;
            this.paramLanMac.Indent2 = 109;
            this.paramLanMac.Location = new System.Drawing.Point( 2, 153 );
            this.paramLanMac.Name = "paramLanMac";
            this.paramLanMac.Parameter = ProjectorCommand.LanMac;
            this.paramLanMac.ReadOnly = false;
            this.paramLanMac.Size = new System.Drawing.Size( 275, 28 );
            this.paramLanMac.TabIndex = 11;
            this.paramLanMac.TabStop = false;
            this.paramLanMac.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDNS.Caption = "DNS";
            this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDNS.Indent1 = 12;
            this.paramLanDNS.Indent2 = 109;
            this.paramLanDNS.Location = new System.Drawing.Point( 2, 125 );
            this.paramLanDNS.Name = "paramLanDNS";
            this.paramLanDNS.Parameter = ProjectorCommand.LanDNS;
            this.paramLanDNS.ReadOnly = false;
            this.paramLanDNS.Size = new System.Drawing.Size( 275, 28 );
            this.paramLanDNS.TabIndex = 5;
            this.paramLanDNS.TabStop = false;
            this.paramLanDNS.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
            this.paramLanGateway.Caption = "Gateway";
            this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanGateway.Indent1 = 12;
            this.paramLanGateway.Indent2 = 109;
            this.paramLanGateway.Location = new System.Drawing.Point( 2, 97 );
            this.paramLanGateway.Name = "paramLanGateway";
            this.paramLanGateway.Parameter = ProjectorCommand.LanGateway;
            this.paramLanGateway.ReadOnly = false;
            this.paramLanGateway.Size = new System.Drawing.Size( 275, 28 );
            this.paramLanGateway.TabIndex = 4;
            this.paramLanGateway.TabStop = false;
            this.paramLanGateway.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 12;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point( 2, 69 );
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
            this.paramLanSubnet.ReadOnly = false;
            this.paramLanSubnet.Size = new System.Drawing.Size( 275, 28 );
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TabStop = false;
            this.paramLanSubnet.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanIP.Caption = "IP Address";
            this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanIP.Indent1 = 12;
            this.paramLanIP.Indent2 = 109;
            this.paramLanIP.Location = new System.Drawing.Point( 2, 41 );
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = ProjectorCommand.LanIP;
            this.paramLanIP.ReadOnly = false;
            this.paramLanIP.Size = new System.Drawing.Size( 275, 28 );
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingLanProjectorControl.Caption = "Projector Control";
            this.headingLanProjectorControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLanProjectorControl.Image = ( (System.Drawing.Image)( resources.GetObject( "headingLanProjectorControl.Image" ) ) );
            this.headingLanProjectorControl.Indent1 = 3;
            this.headingLanProjectorControl.Indent2 = 0;
            this.headingLanProjectorControl.Location = new System.Drawing.Point( 2, 9 );
            this.headingLanProjectorControl.Name = "headingLanProjectorControl";
            this.headingLanProjectorControl.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingLanProjectorControl.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLanProjectorControl.Size = new System.Drawing.Size( 275, 32 );
            this.headingLanProjectorControl.TabIndex = 8;
            this.taskPaneOSD.Controls.Add( this.paramGroupOSDSettings );
            this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneOSD.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneOSD.Name = "taskPaneOSD";
            this.taskPaneOSD.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneOSD.TabIndex = 28;
            this.taskPaneOSD.Visible = false;
            this.paramGroupOSDSettings.AutoScroll = true;
            this.paramGroupOSDSettings.Controls.Add( this.paramOSDMessageBox );
            this.paramGroupOSDSettings.Controls.Add( this.paramOSDTimer );
            this.paramGroupOSDSettings.Controls.Add( this.paramOSDTransparency );
            this.paramGroupOSDSettings.Controls.Add( this.paramOSDMenuPos );
            this.paramGroupOSDSettings.Controls.Add( this.paramOSDLanguage );
            this.paramGroupOSDSettings.Controls.Add( this.headingOSDSetup );
            this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramGroupOSDSettings.Location = new System.Drawing.Point( 0, 0 );
            this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.paramGroupOSDSettings.Size = new System.Drawing.Size( 279, 822 );
            this.paramGroupOSDSettings.TabIndex = 1;
            this.paramOSDMessageBox.Caption = "Show messages";
            this.paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMessageBox.Indent1 = 17;
            this.paramOSDMessageBox.Indent2 = 0;
            this.paramOSDMessageBox.Location = new System.Drawing.Point( 2, 178 );
            this.paramOSDMessageBox.Name = "paramOSDMessageBox";
            this.paramOSDMessageBox.Parameter = ProjectorCommand.OSDMessageBox;
            this.paramOSDMessageBox.Size = new System.Drawing.Size( 275, 32 );
            this.paramOSDMessageBox.TabIndex = 3;
            this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTimer.Caption = "Timer";
            this.paramOSDTimer.DisplayNames = new string[] { "Always on",
                "10 Seconds",
                "30 Seconds",
                "60 Seconds"};
            this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDTimer.Indent1 = 12;
            this.paramOSDTimer.Indent2 = 130;
            this.paramOSDTimer.Indent3 = 248;
            this.paramOSDTimer.Location = new System.Drawing.Point( 2, 137 );
            this.paramOSDTimer.Name = "paramOSDTimer";
            this.paramOSDTimer.Parameter = ProjectorCommand.OSDTimer;
            this.paramOSDTimer.Size = new System.Drawing.Size( 275, 41 );
            this.paramOSDTimer.TabIndex = 2;
            this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTransparency.Caption = "Transparency";
            this.paramOSDTransparency.DisplayNames = new string[] { "0%",
                "25%",
                "50%",
                "75%"};
            this.paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDTransparency.Indent1 = 12;
            this.paramOSDTransparency.Indent2 = 130;
            this.paramOSDTransparency.Indent3 = 248;
            this.paramOSDTransparency.Location = new System.Drawing.Point( 2, 105 );
            this.paramOSDTransparency.Name = "paramOSDTransparency";
            this.paramOSDTransparency.Parameter = ProjectorCommand.OSDTransparency;
            this.paramOSDTransparency.Size = new System.Drawing.Size( 275, 32 );
            this.paramOSDTransparency.TabIndex = 1;
            this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDMenuPos.Caption = "Position";
            this.paramOSDMenuPos.DisplayNames = new string[] { "Top Left",
                "Top Right",
                "Bottom Left",
                "Bottom Right",
                "Center"};
            this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMenuPos.Indent1 = 12;
            this.paramOSDMenuPos.Indent2 = 130;
            this.paramOSDMenuPos.Indent3 = 248;
            this.paramOSDMenuPos.Location = new System.Drawing.Point( 2, 73 );
            this.paramOSDMenuPos.Name = "paramOSDMenuPos";
            this.paramOSDMenuPos.Parameter = ProjectorCommand.OSDMenuPos;
            this.paramOSDMenuPos.Size = new System.Drawing.Size( 275, 32 );
            this.paramOSDMenuPos.TabIndex = 0;
            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.DisplayNames = new string[] { "English",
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
            this.paramOSDLanguage.Location = new System.Drawing.Point( 2, 41 );
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = ProjectorCommand.OSDLanguage;
            this.paramOSDLanguage.Size = new System.Drawing.Size( 275, 32 );
            this.paramOSDLanguage.TabIndex = 4;
            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingOSDSetup.Image = ( (System.Drawing.Image)( resources.GetObject( "headingOSDSetup.Image" ) ) );
            this.headingOSDSetup.Indent1 = 3;
            this.headingOSDSetup.Indent2 = 0;
            this.headingOSDSetup.Location = new System.Drawing.Point( 2, 9 );
            this.headingOSDSetup.Name = "headingOSDSetup";
            this.headingOSDSetup.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingOSDSetup.Size = new System.Drawing.Size( 275, 32 );
            this.headingOSDSetup.TabIndex = 0;
            this.headingOSDSetup.TabStop = false;
            this.taskPaneEB.Controls.Add( this.groupEB );
            this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEB.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneEB.TabIndex = 7;
            this.groupEB.AutoScroll = true;
            this.groupEB.Controls.Add( this.expandableContainerEBBLURGB );
            this.groupEB.Controls.Add( this.expandableContainerEBBLU );
            this.groupEB.Controls.Add( this.expandableContainerEBWidth );
            this.groupEB.Controls.Add( this.buttonEBReset );
            this.groupEB.Controls.Add( this.paramEBAlignPattern );
            this.groupEB.Controls.Add( this.paramEBStatus );
            this.groupEB.Controls.Add( this.headingEBSettings );
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point( 0, 0 );
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupEB.Size = new System.Drawing.Size( 279, 822 );
            this.groupEB.TabIndex = 0;
            this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            this.expandableContainerEBBLURGB.CaptionImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBBLURGB.CaptionImage" ) ) );
            this.expandableContainerEBBLURGB.CollapseImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBBLURGB.CollapseImage" ) ) );
            this.expandableContainerEBBLURGB.Controls.Add( this.paramEBBLUBlue );
            this.expandableContainerEBBLURGB.Controls.Add( this.paramEBBLUGreen );
            this.expandableContainerEBBLURGB.Controls.Add( this.paramEBBLURed );
            this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLURGB.ExpandedHeight = 211;
            this.expandableContainerEBBLURGB.ExpandImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBBLURGB.ExpandImage" ) ) );
            this.expandableContainerEBBLURGB.IsExpanded = false;
            this.expandableContainerEBBLURGB.Location = new System.Drawing.Point( 2, 199 );
            this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
            this.expandableContainerEBBLURGB.Size = new System.Drawing.Size( 275, 26 );
            this.expandableContainerEBBLURGB.TabIndex = 52;
            this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBlue.Caption = "Blue";
            this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBlue.Indent1 = 12;
            this.paramEBBLUBlue.Indent2 = 17;
            this.paramEBBLUBlue.Indent3 = 220;
            this.paramEBBLUBlue.Location = new System.Drawing.Point( 0, 112 );
            this.paramEBBLUBlue.Name = "paramEBBLUBlue";
            this.paramEBBLUBlue.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBBLUBlue.Parameter = ProjectorCommand.EdgeBlendBLUBlue;
            this.paramEBBLUBlue.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBBLUBlue.TabIndex = 14;
            this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUGreen.Caption = "Green";
            this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUGreen.Indent1 = 12;
            this.paramEBBLUGreen.Indent2 = 17;
            this.paramEBBLUGreen.Indent3 = 220;
            this.paramEBBLUGreen.Location = new System.Drawing.Point( 0, 69 );
            this.paramEBBLUGreen.Name = "paramEBBLUGreen";
            this.paramEBBLUGreen.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBBLUGreen.Parameter = ProjectorCommand.EdgeBlendBLUGreen;
            this.paramEBBLUGreen.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBBLUGreen.TabIndex = 16;
            this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURed.Caption = "Red";
            this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURed.Indent1 = 12;
            this.paramEBBLURed.Indent2 = 17;
            this.paramEBBLURed.Indent3 = 220;
            this.paramEBBLURed.Location = new System.Drawing.Point( 0, 26 );
            this.paramEBBLURed.Name = "paramEBBLURed";
            this.paramEBBLURed.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBBLURed.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBBLURed.Parameter = ProjectorCommand.EdgeBlendBLURed;
            this.paramEBBLURed.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBBLURed.TabIndex = 15;
            this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
            this.expandableContainerEBBLU.CaptionImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBBLU.CaptionImage" ) ) );
            this.expandableContainerEBBLU.CollapseImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBBLU.CollapseImage" ) ) );
            this.expandableContainerEBBLU.Controls.Add( this.paramEBBLUR );
            this.expandableContainerEBBLU.Controls.Add( this.paramEBBLUL );
            this.expandableContainerEBBLU.Controls.Add( this.paramEBBLUB );
            this.expandableContainerEBBLU.Controls.Add( this.paramEBBLUT );
            this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLU.ExpandedHeight = 217;
            this.expandableContainerEBBLU.ExpandImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBBLU.ExpandImage" ) ) );
            this.expandableContainerEBBLU.IsExpanded = false;
            this.expandableContainerEBBLU.Location = new System.Drawing.Point( 2, 173 );
            this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
            this.expandableContainerEBBLU.Size = new System.Drawing.Size( 275, 26 );
            this.expandableContainerEBBLU.TabIndex = 51;
            this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUR.Caption = "Right";
            this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUR.Indent1 = 12;
            this.paramEBBLUR.Indent2 = 17;
            this.paramEBBLUR.Indent3 = 220;
            this.paramEBBLUR.LargeChange = 4;
            this.paramEBBLUR.Location = new System.Drawing.Point( 0, 155 );
            this.paramEBBLUR.Name = "paramEBBLUR";
            this.paramEBBLUR.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBBLUR.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBBLUR.Parameter = ProjectorCommand.EdgeBlendBLURight;
            this.paramEBBLUR.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBBLUR.TabIndex = 9;
            this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUL.Caption = "Left";
            this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUL.Indent1 = 12;
            this.paramEBBLUL.Indent2 = 17;
            this.paramEBBLUL.Indent3 = 220;
            this.paramEBBLUL.LargeChange = 4;
            this.paramEBBLUL.Location = new System.Drawing.Point( 0, 112 );
            this.paramEBBLUL.Name = "paramEBBLUL";
            this.paramEBBLUL.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBBLUL.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBBLUL.Parameter = ProjectorCommand.EdgeBlendBLULeft;
            this.paramEBBLUL.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBBLUL.TabIndex = 8;
            this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUB.Caption = "Bottom";
            this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.LargeChange = 2;
            this.paramEBBLUB.Location = new System.Drawing.Point( 0, 69 );
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBBLUB.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
            this.paramEBBLUB.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBBLUB.TabIndex = 7;
            this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUT.Caption = "Top";
            this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.LargeChange = 2;
            this.paramEBBLUT.Location = new System.Drawing.Point( 0, 26 );
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBBLUT.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
            this.paramEBBLUT.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBBLUT.TabIndex = 6;
            this.expandableContainerEBWidth.Caption = "Blend Width";
            this.expandableContainerEBWidth.CaptionImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBWidth.CaptionImage" ) ) );
            this.expandableContainerEBWidth.CollapseImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBWidth.CollapseImage" ) ) );
            this.expandableContainerEBWidth.Controls.Add( this.paramEBWidthR );
            this.expandableContainerEBWidth.Controls.Add( this.paramEBWidthL );
            this.expandableContainerEBWidth.Controls.Add( this.paramEBWidthB );
            this.expandableContainerEBWidth.Controls.Add( this.paramEBWidthT );
            this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBWidth.ExpandedHeight = 211;
            this.expandableContainerEBWidth.ExpandImage = ( (System.Drawing.Image)( resources.GetObject( "expandableContainerEBWidth.ExpandImage" ) ) );
            this.expandableContainerEBWidth.IsExpanded = false;
            this.expandableContainerEBWidth.Location = new System.Drawing.Point( 2, 147 );
            this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
            this.expandableContainerEBWidth.Size = new System.Drawing.Size( 275, 26 );
            this.expandableContainerEBWidth.TabIndex = 50;
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right blend";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.LargeChange = 10;
            this.paramEBWidthR.Location = new System.Drawing.Point( 0, 155 );
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBWidthR.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            this.paramEBWidthR.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBWidthR.TabIndex = 19;
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left blend";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.LargeChange = 10;
            this.paramEBWidthL.Location = new System.Drawing.Point( 0, 112 );
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBWidthL.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            this.paramEBWidthL.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBWidthL.TabIndex = 18;
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom blend";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.LargeChange = 10;
            this.paramEBWidthB.Location = new System.Drawing.Point( 0, 69 );
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBWidthB.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            this.paramEBWidthB.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBWidthB.TabIndex = 17;
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top blend";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.LargeChange = 10;
            this.paramEBWidthT.Location = new System.Drawing.Point( 0, 26 );
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramEBWidthT.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            this.paramEBWidthT.Size = new System.Drawing.Size( 275, 43 );
            this.paramEBWidthT.TabIndex = 16;
            this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBReset.ButtonWidth = 78;
            this.buttonEBReset.Caption = "Reset";
            this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBReset.Indent1 = 8;
            this.buttonEBReset.Indent2 = 0;
            this.buttonEBReset.Location = new System.Drawing.Point( 2, 105 );
            this.buttonEBReset.Name = "buttonEBReset";
            this.buttonEBReset.Size = new System.Drawing.Size( 275, 42 );
            this.buttonEBReset.TabIndex = 10;
            this.buttonEBReset.Clicked += new System.EventHandler( this.buttonEBReset_Clicked );
            this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramEBAlignPattern.Caption = "Alignment pattern";
            this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBAlignPattern.Indent1 = 15;
            this.paramEBAlignPattern.Indent2 = 0;
            this.paramEBAlignPattern.Location = new System.Drawing.Point( 2, 82 );
            this.paramEBAlignPattern.Name = "paramEBAlignPattern";
            this.paramEBAlignPattern.Parameter = ProjectorCommand.EdgeBlendAlignPattern;
            this.paramEBAlignPattern.Size = new System.Drawing.Size( 275, 23 );
            this.paramEBAlignPattern.TabIndex = 2;
            this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStatus.Caption = "Edge Blend Status";
            this.paramEBStatus.DisplayNames = new string[] { "Disabled",
                "Enabled"};
            this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStatus.Indent1 = 12;
            this.paramEBStatus.Indent2 = 156;
            this.paramEBStatus.Indent3 = 248;
            this.paramEBStatus.Location = new System.Drawing.Point( 2, 46 );
            this.paramEBStatus.Name = "paramEBStatus";
            this.paramEBStatus.Parameter = ProjectorCommand.EdgeBlendStatus;
            this.paramEBStatus.Size = new System.Drawing.Size( 275, 36 );
            this.paramEBStatus.TabIndex = 11;
            this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBSettings.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.headingEBSettings.Image = ( (System.Drawing.Image)( resources.GetObject( "headingEBSettings.Image" ) ) );
            this.headingEBSettings.Indent1 = 3;
            this.headingEBSettings.Indent2 = 0;
            this.headingEBSettings.Location = new System.Drawing.Point( 2, 9 );
            this.headingEBSettings.Name = "headingEBSettings";
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
            this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBSettings.Size = new System.Drawing.Size( 275, 37 );
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            this.taskPaneSizePos.Controls.Add( this.groupSizePos );
            this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSizePos.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneSizePos.Name = "taskPaneSizePos";
        }
    }
}
