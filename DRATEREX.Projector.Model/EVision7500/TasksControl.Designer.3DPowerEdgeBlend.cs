/*
 * Lays out the blanking, 3D, power, edge blend and warp panes, binding each row to a projector
 * command.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500 {
    public partial class TasksControl : UserControl, ITasksControl {

        #region Designer Created Code

        /// <summary>
        /// Top-docked children are added bottom row first, so reordering the Controls.Add calls
        /// reorders the rows on screen.
        /// </summary>
        private void InitializeComponentPart2() {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( TasksControl ) );
            paramBlankingB.Size = new System.Drawing.Size( 275, 44 );
            paramBlankingB.TabIndex = 2;
            paramBlankingB.ValueEnum = 0;
            paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlankingT.Indent1 = 12;
            paramBlankingT.Indent2 = 17;
            paramBlankingT.Indent3 = 180;
            paramBlankingT.Location = new System.Drawing.Point( 2, 41 );
            paramBlankingT.Name = "paramBlankingT";
            paramBlankingT.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
            paramBlankingT.Size = new System.Drawing.Size( 275, 44 );
            paramBlankingT.TabIndex = 1;
            paramBlankingT.ValueEnum = 0;
            headingBlanking.BackColor = System.Drawing.Color.Transparent;
            headingBlanking.Caption = "Blanking";
            headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            headingBlanking.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            headingBlanking.Image = ((System.Drawing.Image) (resources.GetObject( "headingBlanking.Image" )));
            headingBlanking.Indent1 = 3;
            headingBlanking.Indent2 = 0;
            headingBlanking.Location = new System.Drawing.Point( 2, 9 );
            headingBlanking.Name = "headingBlanking";
            headingBlanking.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingBlanking.Size = new System.Drawing.Size( 275, 32 );
            headingBlanking.TabIndex = 0;
            headingBlanking.ValueEnum = 0;
            taskPane3D.Controls.Add( group3D );
            taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPane3D.Location = new System.Drawing.Point( 0, 0 );
            taskPane3D.Name = "taskPane3D";
            taskPane3D.Size = new System.Drawing.Size( 279, 822 );
            taskPane3D.TabIndex = 8;
            group3D.AutoScroll = true;
            group3D.Controls.Add( param3DSyncDelay );
            group3D.Controls.Add( param3DEmitterOutControl );
            group3D.Controls.Add( param3DEyeSwap );
            group3D.Controls.Add( param3DDarktime );
            group3D.Controls.Add( param3DDLPLink );
            group3D.Controls.Add( heading3DConfig );
            group3D.Controls.Add( param3DFormat );
            group3D.Controls.Add( heading3DEnabled );
            group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            group3D.Location = new System.Drawing.Point( 0, 0 );
            group3D.Name = "group3D";
            group3D.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            group3D.Size = new System.Drawing.Size( 279, 822 );
            group3D.TabIndex = 0;
            param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
            param3DSyncDelay.Caption = "Sync offset";
            param3DSyncDelay.Dock = System.Windows.Forms.DockStyle.Top;
            param3DSyncDelay.Indent1 = 12;
            param3DSyncDelay.Indent2 = 17;
            param3DSyncDelay.Indent3 = 220;
            param3DSyncDelay.Location = new System.Drawing.Point( 2, 226 );
            param3DSyncDelay.Name = "param3DSyncDelay";
            param3DSyncDelay.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param3DSyncDelay.Parameter = ProjectorCommand.SynchOffset3D;
            param3DSyncDelay.Size = new System.Drawing.Size( 275, 47 );
            param3DSyncDelay.TabIndex = 6;
            param3DSyncDelay.ValueEnum = 0;
            param3DEmitterOutControl.Caption = "Sync reference";
            param3DEmitterOutControl.Dock = System.Windows.Forms.DockStyle.Top;
            param3DEmitterOutControl.Enabled = false;
            param3DEmitterOutControl.Indent1 = 12;
            param3DEmitterOutControl.Indent2 = 142;
            param3DEmitterOutControl.Indent3 = 248;
            param3DEmitterOutControl.Location = new System.Drawing.Point( 2, 190 );
            param3DEmitterOutControl.Name = "param3DEmitterOutControl";
            param3DEmitterOutControl.Parameter = ProjectorCommand.SyncRef3D;
            param3DEmitterOutControl.Size = new System.Drawing.Size( 275, 36 );
            param3DEmitterOutControl.TabIndex = 7;
            param3DEmitterOutControl.ValueEnum = 0;
            param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
            param3DEyeSwap.Caption = "Eye swap";
            param3DEyeSwap.Dock = System.Windows.Forms.DockStyle.Top;
            param3DEyeSwap.Indent1 = 12;
            param3DEyeSwap.Indent2 = 142;
            param3DEyeSwap.Indent3 = 248;
            param3DEyeSwap.Location = new System.Drawing.Point( 2, 164 );
            param3DEyeSwap.Name = "param3DEyeSwap";
            param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
            param3DEyeSwap.Size = new System.Drawing.Size( 275, 26 );
            param3DEyeSwap.TabIndex = 5;
            param3DEyeSwap.ValueEnum = 0;
            param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            param3DDarktime.Caption = "Dark time";
            param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            param3DDarktime.Indent1 = 12;
            param3DDarktime.Indent2 = 142;
            param3DDarktime.Indent3 = 248;
            param3DDarktime.Location = new System.Drawing.Point( 2, 138 );
            param3DDarktime.Name = "param3DDarktime";
            param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            param3DDarktime.Size = new System.Drawing.Size( 275, 26 );
            param3DDarktime.TabIndex = 4;
            param3DDarktime.ValueEnum = 0;
            param3DDLPLink.Caption = "DLP link";
            param3DDLPLink.Dock = System.Windows.Forms.DockStyle.Top;
            param3DDLPLink.Indent1 = 16;
            param3DDLPLink.Indent2 = 0;
            param3DDLPLink.Location = new System.Drawing.Point( 2, 116 );
            param3DDLPLink.Name = "param3DDLPLink";
            param3DDLPLink.Parameter = ProjectorCommand.DLPlink3D;
            param3DDLPLink.Size = new System.Drawing.Size( 275, 22 );
            param3DDLPLink.TabIndex = 8;
            param3DDLPLink.ValueEnum = 0;
            heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            heading3DConfig.Caption = "3D Config";
            heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            heading3DConfig.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            heading3DConfig.Image = ((System.Drawing.Image) (resources.GetObject( "heading3DConfig.Image" )));
            heading3DConfig.Indent1 = 3;
            heading3DConfig.Indent2 = 0;
            heading3DConfig.Location = new System.Drawing.Point( 2, 84 );
            heading3DConfig.Name = "heading3DConfig";
            heading3DConfig.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DConfig.Size = new System.Drawing.Size( 275, 32 );
            heading3DConfig.TabIndex = 2;
            heading3DConfig.TabStop = false;
            heading3DConfig.ValueEnum = 0;
            param3DFormat.BackColor = System.Drawing.Color.Transparent;
            param3DFormat.Caption = "Format";
            param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            param3DFormat.Indent1 = 12;
            param3DFormat.Indent2 = 142;
            param3DFormat.Indent3 = 248;
            param3DFormat.Location = new System.Drawing.Point( 2, 41 );
            param3DFormat.Name = "param3DFormat";
            param3DFormat.Parameter = ProjectorCommand.Format3D;
            param3DFormat.Size = new System.Drawing.Size( 275, 43 );
            param3DFormat.TabIndex = 2;
            param3DFormat.ValueEnum = 0;
            heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            heading3DEnabled.Caption = "3D Mode";
            heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            heading3DEnabled.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            heading3DEnabled.Image = ((System.Drawing.Image) (resources.GetObject( "heading3DEnabled.Image" )));
            heading3DEnabled.Indent1 = 3;
            heading3DEnabled.Indent2 = 0;
            heading3DEnabled.Location = new System.Drawing.Point( 2, 9 );
            heading3DEnabled.Name = "heading3DEnabled";
            heading3DEnabled.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DEnabled.Size = new System.Drawing.Size( 275, 32 );
            heading3DEnabled.TabIndex = 0;
            heading3DEnabled.ValueEnum = 0;
            taskPanePower.Controls.Add( groupPower );
            taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPanePower.Location = new System.Drawing.Point( 0, 0 );
            taskPanePower.Name = "taskPanePower";
            taskPanePower.Size = new System.Drawing.Size( 279, 822 );
            taskPanePower.TabIndex = 38;
            taskPanePower.Visible = false;
            groupPower.AutoScroll = true;
            groupPower.Controls.Add( paramSchedule2OffTime );
            groupPower.Controls.Add( paramSchedule2OffDay );
            groupPower.Controls.Add( paramSchedule2OnTime );
            groupPower.Controls.Add( paramSchedule2OnDay );
            groupPower.Controls.Add( headingPowerSchedule2 );
            groupPower.Controls.Add( paramSchedule1OffTime );
            groupPower.Controls.Add( paramSchedule1OffDay );
            groupPower.Controls.Add( paramSchedule1OnTime );
            groupPower.Controls.Add( paramSchedule1OnDay );
            groupPower.Controls.Add( headingPowerSchedule1 );
            groupPower.Controls.Add( paramSchedulePower );
            groupPower.Controls.Add( headingPowerSchedule );
            groupPower.Controls.Add( paramAutoPowerOff );
            groupPower.Controls.Add( paramAutoPowerOn );
            groupPower.Controls.Add( headingPower );
            groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPower.Location = new System.Drawing.Point( 0, 0 );
            groupPower.Name = "groupPower";
            groupPower.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            groupPower.Size = new System.Drawing.Size( 279, 822 );
            groupPower.TabIndex = 0;
            paramSchedule2OffTime.Caption = "Off Time";
            paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OffTime.Indent1 = 12;
            paramSchedule2OffTime.Indent2 = 130;
            paramSchedule2OffTime.Location = new System.Drawing.Point( 2, 472 );
            paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            paramSchedule2OffTime.Parameter = ProjectorCommand.Schedule2OffTime;
            paramSchedule2OffTime.Size = new System.Drawing.Size( 275, 27 );
            paramSchedule2OffTime.TabIndex = 28;
            paramSchedule2OffTime.ValueEnum = 0;
            paramSchedule2OffDay.Caption = "Off Day";
            paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OffDay.Indent1 = 12;
            paramSchedule2OffDay.Indent2 = 130;
            paramSchedule2OffDay.Location = new System.Drawing.Point( 2, 435 );
            paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            paramSchedule2OffDay.Parameter = ProjectorCommand.Schedule2OffDay;
            paramSchedule2OffDay.Size = new System.Drawing.Size( 275, 37 );
            paramSchedule2OffDay.TabIndex = 32;
            paramSchedule2OffDay.ValueEnum = 0;
            paramSchedule2OnTime.Caption = "On Time";
            paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OnTime.Indent1 = 12;
            paramSchedule2OnTime.Indent2 = 130;
            paramSchedule2OnTime.Location = new System.Drawing.Point( 2, 408 );
            paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            paramSchedule2OnTime.Parameter = ProjectorCommand.Schedule2OnTime;
            paramSchedule2OnTime.Size = new System.Drawing.Size( 275, 27 );
            paramSchedule2OnTime.TabIndex = 27;
            paramSchedule2OnTime.ValueEnum = 0;
            paramSchedule2OnDay.Caption = "On Day";
            paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OnDay.Indent1 = 12;
            paramSchedule2OnDay.Indent2 = 130;
            paramSchedule2OnDay.Location = new System.Drawing.Point( 2, 371 );
            paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            paramSchedule2OnDay.Parameter = ProjectorCommand.Schedule2OnDay;
            paramSchedule2OnDay.Size = new System.Drawing.Size( 275, 37 );
            paramSchedule2OnDay.TabIndex = 31;
            paramSchedule2OnDay.ValueEnum = 0;
            headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule2.Caption = "Power Schedule 2";
            headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule2.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            headingPowerSchedule2.Image = ((System.Drawing.Image) (resources.GetObject( "headingPowerSchedule2.Image" )));
            headingPowerSchedule2.Indent1 = 3;
            headingPowerSchedule2.Indent2 = 0;
            headingPowerSchedule2.Location = new System.Drawing.Point( 2, 339 );
            headingPowerSchedule2.Name = "headingPowerSchedule2";
            headingPowerSchedule2.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule2.Size = new System.Drawing.Size( 275, 32 );
            headingPowerSchedule2.TabIndex = 23;
            headingPowerSchedule2.ValueEnum = 0;
            paramSchedule1OffTime.Caption = "Off Time";
            paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OffTime.Indent1 = 12;
            paramSchedule1OffTime.Indent2 = 130;
            paramSchedule1OffTime.Location = new System.Drawing.Point( 2, 304 );
            paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            paramSchedule1OffTime.Parameter = ProjectorCommand.Schedule1OffTime;
            paramSchedule1OffTime.Size = new System.Drawing.Size( 275, 35 );
            paramSchedule1OffTime.TabIndex = 26;
            paramSchedule1OffTime.ValueEnum = 0;
            paramSchedule1OffDay.Caption = "Off Day";
            paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OffDay.Indent1 = 12;
            paramSchedule1OffDay.Indent2 = 130;
            paramSchedule1OffDay.Location = new System.Drawing.Point( 2, 267 );
            paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            paramSchedule1OffDay.Parameter = ProjectorCommand.Schedule1OffDay;
            paramSchedule1OffDay.Size = new System.Drawing.Size( 275, 37 );
            paramSchedule1OffDay.TabIndex = 30;
            paramSchedule1OffDay.ValueEnum = 0;
            paramSchedule1OnTime.Caption = "On Time";
            paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OnTime.Indent1 = 12;
            paramSchedule1OnTime.Indent2 = 130;
            paramSchedule1OnTime.Location = new System.Drawing.Point( 2, 240 );
            paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            paramSchedule1OnTime.Parameter = ProjectorCommand.Schedule1OnTime;
            paramSchedule1OnTime.Size = new System.Drawing.Size( 275, 27 );
            paramSchedule1OnTime.TabIndex = 25;
            paramSchedule1OnTime.ValueEnum = 0;
            paramSchedule1OnDay.Caption = "On Day";
            paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OnDay.Indent1 = 12;
            paramSchedule1OnDay.Indent2 = 130;
            paramSchedule1OnDay.Location = new System.Drawing.Point( 2, 203 );
            paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            paramSchedule1OnDay.Parameter = ProjectorCommand.Schedule1OnDay;
            paramSchedule1OnDay.Size = new System.Drawing.Size( 275, 37 );
            paramSchedule1OnDay.TabIndex = 29;
            paramSchedule1OnDay.ValueEnum = 0;
            headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule1.Caption = "Power Schedule 1";
            headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule1.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            headingPowerSchedule1.Image = ((System.Drawing.Image) (resources.GetObject( "headingPowerSchedule1.Image" )));
            headingPowerSchedule1.Indent1 = 3;
            headingPowerSchedule1.Indent2 = 0;
            headingPowerSchedule1.Location = new System.Drawing.Point( 2, 171 );
            headingPowerSchedule1.Name = "headingPowerSchedule1";
            headingPowerSchedule1.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule1.Size = new System.Drawing.Size( 275, 32 );
            headingPowerSchedule1.TabIndex = 22;
            headingPowerSchedule1.ValueEnum = 0;
            paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
            paramSchedulePower.Caption = "Enable Power Scheduling";
            paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedulePower.Indent1 = 17;
            paramSchedulePower.Indent2 = 0;
            paramSchedulePower.Location = new System.Drawing.Point( 2, 135 );
            paramSchedulePower.Name = "paramSchedulePower";
            paramSchedulePower.Parameter = ProjectorCommand.SchedulePower;
            paramSchedulePower.Size = new System.Drawing.Size( 275, 36 );
            paramSchedulePower.TabIndex = 35;
            paramSchedulePower.ValueEnum = 0;
            headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule.Caption = "Scheduling";
            headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            headingPowerSchedule.Image = ((System.Drawing.Image) (resources.GetObject( "headingPowerSchedule.Image" )));
            headingPowerSchedule.Indent1 = 3;
            headingPowerSchedule.Indent2 = 0;
            headingPowerSchedule.Location = new System.Drawing.Point( 2, 103 );
            headingPowerSchedule.Name = "headingPowerSchedule";
            headingPowerSchedule.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule.Size = new System.Drawing.Size( 275, 32 );
            headingPowerSchedule.TabIndex = 21;
            headingPowerSchedule.ValueEnum = 0;
            paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            paramAutoPowerOff.Caption = "Auto power Off";
            paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            paramAutoPowerOff.Indent1 = 17;
            paramAutoPowerOff.Indent2 = 0;
            paramAutoPowerOff.Location = new System.Drawing.Point( 2, 67 );
            paramAutoPowerOff.Name = "paramAutoPowerOff";
            paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
            paramAutoPowerOff.Size = new System.Drawing.Size( 275, 36 );
            paramAutoPowerOff.TabIndex = 19;
            paramAutoPowerOff.ValueEnum = 0;
            paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            paramAutoPowerOn.Caption = "Auto power On";
            paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            paramAutoPowerOn.Indent1 = 17;
            paramAutoPowerOn.Indent2 = 0;
            paramAutoPowerOn.Location = new System.Drawing.Point( 2, 41 );
            paramAutoPowerOn.Name = "paramAutoPowerOn";
            paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
            paramAutoPowerOn.Size = new System.Drawing.Size( 275, 26 );
            paramAutoPowerOn.TabIndex = 18;
            paramAutoPowerOn.ValueEnum = 0;
            headingPower.BackColor = System.Drawing.Color.Transparent;
            headingPower.Caption = "Power";
            headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            headingPower.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            headingPower.Image = ((System.Drawing.Image) (resources.GetObject( "headingPower.Image" )));
            headingPower.Indent1 = 3;
            headingPower.Indent2 = 0;
            headingPower.Location = new System.Drawing.Point( 2, 9 );
            headingPower.Name = "headingPower";
            headingPower.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPower.Size = new System.Drawing.Size( 275, 32 );
            headingPower.TabIndex = 20;
            headingPower.ValueEnum = 0;
            taskPaneEB.Controls.Add( groupEB );
            taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEB.Location = new System.Drawing.Point( 0, 0 );
            taskPaneEB.Name = "taskPaneEB";
            taskPaneEB.Size = new System.Drawing.Size( 279, 822 );
            taskPaneEB.TabIndex = 7;
            groupEB.AutoScroll = true;
            groupEB.Controls.Add( expandableContainerEBBLURGB );
            groupEB.Controls.Add( expandableContainerEBBLU );
            groupEB.Controls.Add( expandableContainerEBWidth );
            groupEB.Controls.Add( buttonEBReset );
            groupEB.Controls.Add( paramEBAlignPattern );
            groupEB.Controls.Add( paramEBStatus );
            groupEB.Controls.Add( headingEBSettings );
            groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEB.Location = new System.Drawing.Point( 0, 0 );
            groupEB.Name = "groupEB";
            groupEB.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            groupEB.Size = new System.Drawing.Size( 279, 822 );
            groupEB.TabIndex = 0;
            // 
            // expandableContainerEBBLURGB
            // 
            expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBBLURGB.CaptionImage" )));
            expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBBLURGB.CollapseImage" )));
            expandableContainerEBBLURGB.Controls.Add( paramEBBLUBlue );
            expandableContainerEBBLURGB.Controls.Add( paramEBBLUGreen );
            expandableContainerEBBLURGB.Controls.Add( paramEBBLURed );
            expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerEBBLURGB.ExpandedHeight = 211;
            expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBBLURGB.ExpandImage" )));
            expandableContainerEBBLURGB.IsExpanded = false;
            expandableContainerEBBLURGB.Location = new System.Drawing.Point( 2, 186 );
            expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
            expandableContainerEBBLURGB.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerEBBLURGB.TabIndex = 52;
            // 
            // paramEBBLUBlue
            // 
            paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBlue.Caption = "Blue";
            paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBlue.Indent1 = 12;
            paramEBBLUBlue.Indent2 = 17;
            paramEBBLUBlue.Indent3 = 220;
            paramEBBLUBlue.Location = new System.Drawing.Point( 0, 112 );
            paramEBBLUBlue.Name = "paramEBBLUBlue";
            paramEBBLUBlue.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBBLUBlue.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBBLUBlue.Parameter = ProjectorCommand.EdgeBlendBLUBlue;
            paramEBBLUBlue.Size = new System.Drawing.Size( 275, 43 );
            paramEBBLUBlue.TabIndex = 14;
            paramEBBLUBlue.ValueEnum = 0;
            // 
            // paramEBBLUGreen
            // 
            paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUGreen.Caption = "Green";
            paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUGreen.Indent1 = 12;
            paramEBBLUGreen.Indent2 = 17;
            paramEBBLUGreen.Indent3 = 220;
            paramEBBLUGreen.Location = new System.Drawing.Point( 0, 69 );
            paramEBBLUGreen.Name = "paramEBBLUGreen";
            paramEBBLUGreen.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBBLUGreen.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBBLUGreen.Parameter = ProjectorCommand.EdgeBlendBLUGreen;
            paramEBBLUGreen.Size = new System.Drawing.Size( 275, 43 );
            paramEBBLUGreen.TabIndex = 16;
            paramEBBLUGreen.ValueEnum = 0;
            // 
            // paramEBBLURed
            // 
            paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURed.Caption = "Red";
            paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURed.Indent1 = 12;
            paramEBBLURed.Indent2 = 17;
            paramEBBLURed.Indent3 = 220;
            paramEBBLURed.Location = new System.Drawing.Point( 0, 26 );
            paramEBBLURed.Name = "paramEBBLURed";
            paramEBBLURed.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBBLURed.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBBLURed.Parameter = ProjectorCommand.EdgeBlendBLURed;
            paramEBBLURed.Size = new System.Drawing.Size( 275, 43 );
            paramEBBLURed.TabIndex = 15;
            paramEBBLURed.ValueEnum = 0;
            // 
            // expandableContainerEBBLU
            // 
            expandableContainerEBBLU.Caption = "Black Level Uplift Area";
            expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBBLU.CaptionImage" )));
            expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBBLU.CollapseImage" )));
            expandableContainerEBBLU.Controls.Add( paramEBBLUR );
            expandableContainerEBBLU.Controls.Add( paramEBBLUL );
            expandableContainerEBBLU.Controls.Add( paramEBBLUB );
            expandableContainerEBBLU.Controls.Add( paramEBBLUT );
            expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerEBBLU.ExpandedHeight = 217;
            expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBBLU.ExpandImage" )));
            expandableContainerEBBLU.IsExpanded = false;
            expandableContainerEBBLU.Location = new System.Drawing.Point( 2, 160 );
            expandableContainerEBBLU.Name = "expandableContainerEBBLU";
            expandableContainerEBBLU.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerEBBLU.TabIndex = 51;
            // 
            // paramEBBLUR
            // 
            paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUR.Caption = "Right";
            paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUR.Indent1 = 12;
            paramEBBLUR.Indent2 = 17;
            paramEBBLUR.Indent3 = 220;
            paramEBBLUR.LargeChange = 4;
            paramEBBLUR.Location = new System.Drawing.Point( 0, 155 );
            paramEBBLUR.Name = "paramEBBLUR";
            paramEBBLUR.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBBLUR.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBBLUR.Parameter = ProjectorCommand.EdgeBlendBLURight;
            paramEBBLUR.Size = new System.Drawing.Size( 275, 43 );
            paramEBBLUR.TabIndex = 9;
            paramEBBLUR.ValueEnum = 0;
            // 
            // paramEBBLUL
            // 
            paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUL.Caption = "Left";
            paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUL.Indent1 = 12;
            paramEBBLUL.Indent2 = 17;
            paramEBBLUL.Indent3 = 220;
            paramEBBLUL.LargeChange = 4;
            paramEBBLUL.Location = new System.Drawing.Point( 0, 112 );
            paramEBBLUL.Name = "paramEBBLUL";
            paramEBBLUL.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBBLUL.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBBLUL.Parameter = ProjectorCommand.EdgeBlendBLULeft;
            paramEBBLUL.Size = new System.Drawing.Size( 275, 43 );
            paramEBBLUL.TabIndex = 8;
            paramEBBLUL.ValueEnum = 0;
            // 
            // paramEBBLUB
            // 
            paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUB.Caption = "Bottom";
            paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUB.Indent1 = 12;
            paramEBBLUB.Indent2 = 17;
            paramEBBLUB.Indent3 = 220;
            paramEBBLUB.LargeChange = 2;
            paramEBBLUB.Location = new System.Drawing.Point( 0, 69 );
            paramEBBLUB.Name = "paramEBBLUB";
            paramEBBLUB.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBBLUB.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
            paramEBBLUB.Size = new System.Drawing.Size( 275, 43 );
            paramEBBLUB.TabIndex = 7;
            paramEBBLUB.ValueEnum = 0;
            // 
            // paramEBBLUT
            // 
            paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUT.Caption = "Top";
            paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUT.Indent1 = 12;
            paramEBBLUT.Indent2 = 17;
            paramEBBLUT.Indent3 = 220;
            paramEBBLUT.LargeChange = 2;
            paramEBBLUT.Location = new System.Drawing.Point( 0, 26 );
            paramEBBLUT.Name = "paramEBBLUT";
            paramEBBLUT.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBBLUT.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
            paramEBBLUT.Size = new System.Drawing.Size( 275, 43 );
            paramEBBLUT.TabIndex = 6;
            paramEBBLUT.ValueEnum = 0;
            //
            // expandableContainerEBWidth
            //
            expandableContainerEBWidth.Caption = "Blend Width";
            expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBWidth.CaptionImage" )));
            expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBWidth.CollapseImage" )));
            expandableContainerEBWidth.Controls.Add( paramEBWidthR );
            expandableContainerEBWidth.Controls.Add( paramEBWidthL );
            expandableContainerEBWidth.Controls.Add( paramEBWidthB );
            expandableContainerEBWidth.Controls.Add( paramEBWidthT );
            expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerEBWidth.ExpandedHeight = 211;
            expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerEBWidth.ExpandImage" )));
            expandableContainerEBWidth.IsExpanded = false;
            expandableContainerEBWidth.Location = new System.Drawing.Point( 2, 134 );
            expandableContainerEBWidth.Name = "expandableContainerEBWidth";
            expandableContainerEBWidth.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerEBWidth.TabIndex = 50;
            //
            // paramEBWidthR
            //
            paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthR.Caption = "Right blend";
            paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthR.Indent1 = 12;
            paramEBWidthR.Indent2 = 17;
            paramEBWidthR.Indent3 = 220;
            paramEBWidthR.LargeChange = 10;
            paramEBWidthR.Location = new System.Drawing.Point( 0, 155 );
            paramEBWidthR.Name = "paramEBWidthR";
            paramEBWidthR.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBWidthR.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            paramEBWidthR.Size = new System.Drawing.Size( 275, 43 );
            paramEBWidthR.TabIndex = 19;
            paramEBWidthR.ValueEnum = 0;
            //
            // paramEBWidthL
            //
            paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthL.Caption = "Left blend";
            paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthL.Indent1 = 12;
            paramEBWidthL.Indent2 = 17;
            paramEBWidthL.Indent3 = 220;
            paramEBWidthL.LargeChange = 10;
            paramEBWidthL.Location = new System.Drawing.Point( 0, 112 );
            paramEBWidthL.Name = "paramEBWidthL";
            paramEBWidthL.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBWidthL.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            paramEBWidthL.Size = new System.Drawing.Size( 275, 43 );
            paramEBWidthL.TabIndex = 18;
            paramEBWidthL.ValueEnum = 0;
            //
            // paramEBWidthB
            //
            paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthB.Caption = "Bottom blend";
            paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthB.Indent1 = 12;
            paramEBWidthB.Indent2 = 17;
            paramEBWidthB.Indent3 = 220;
            paramEBWidthB.LargeChange = 10;
            paramEBWidthB.Location = new System.Drawing.Point( 0, 69 );
            paramEBWidthB.Name = "paramEBWidthB";
            paramEBWidthB.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBWidthB.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            paramEBWidthB.Size = new System.Drawing.Size( 275, 43 );
            paramEBWidthB.TabIndex = 17;
            paramEBWidthB.ValueEnum = 0;
            //
            // paramEBWidthT
            //
            paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthT.Caption = "Top blend";
            paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthT.Indent1 = 12;
            paramEBWidthT.Indent2 = 17;
            paramEBWidthT.Indent3 = 220;
            paramEBWidthT.LargeChange = 10;
            paramEBWidthT.Location = new System.Drawing.Point( 0, 26 );
            paramEBWidthT.Name = "paramEBWidthT";
            paramEBWidthT.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramEBWidthT.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            paramEBWidthT.Size = new System.Drawing.Size( 275, 43 );
            paramEBWidthT.TabIndex = 16;
            paramEBWidthT.ValueEnum = 0;
            // 
            // buttonEBReset
            // 
            buttonEBReset.BackColor = System.Drawing.Color.Transparent;
            buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonEBReset.ButtonWidth = 78;
            buttonEBReset.Caption = "Reset";
            buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
            buttonEBReset.Indent1 = 8;
            buttonEBReset.Indent2 = 0;
            buttonEBReset.Location = new System.Drawing.Point( 2, 92 );
            buttonEBReset.Name = "buttonEBReset";
            buttonEBReset.Size = new System.Drawing.Size( 275, 42 );
            buttonEBReset.TabIndex = 10;
            buttonEBReset.ValueEnum = 0;
            buttonEBReset.Clicked += new System.EventHandler( buttonEBReset_Clicked );
            // 
            // paramEBAlignPattern
            // 
            paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
            paramEBAlignPattern.Caption = "Alignment pattern";
            paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBAlignPattern.Indent1 = 15;
            paramEBAlignPattern.Indent2 = 0;
            paramEBAlignPattern.Location = new System.Drawing.Point( 2, 69 );
            paramEBAlignPattern.Name = "paramEBAlignPattern";
            paramEBAlignPattern.Parameter = ProjectorCommand.EdgeBlendAlignPattern;
            paramEBAlignPattern.Size = new System.Drawing.Size( 275, 23 );
            paramEBAlignPattern.TabIndex = 2;
            paramEBAlignPattern.ValueEnum = 0;
            // 
            // paramEBStatus
            // 
            paramEBStatus.BackColor = System.Drawing.Color.Transparent;
            paramEBStatus.Caption = "Enable Edge Blend";
            paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBStatus.Indent1 = 15;
            paramEBStatus.Indent2 = 0;
            paramEBStatus.Location = new System.Drawing.Point( 2, 46 );
            paramEBStatus.Name = "paramEBStatus";
            paramEBStatus.Parameter = ProjectorCommand.EdgeBlendStatus;
            paramEBStatus.Size = new System.Drawing.Size( 275, 23 );
            paramEBStatus.TabIndex = 59;
            paramEBStatus.ValueEnum = 0;
            // 
            // headingEBSettings
            // 
            headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            headingEBSettings.Caption = "Edge Blend Settings";
            headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBSettings.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)) );
            headingEBSettings.Image = ((System.Drawing.Image) (resources.GetObject( "headingEBSettings.Image" )));
            headingEBSettings.Indent1 = 3;
            headingEBSettings.Indent2 = 0;
            headingEBSettings.Location = new System.Drawing.Point( 2, 9 );
            headingEBSettings.Name = "headingEBSettings";
            headingEBSettings.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
            headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBSettings.Size = new System.Drawing.Size( 275, 37 );
            headingEBSettings.TabIndex = 0;
            headingEBSettings.TabStop = false;
            headingEBSettings.ValueEnum = 0;
            taskPaneWarp.Controls.Add( groupWarp );
            taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneWarp.Location = new System.Drawing.Point( 0, 0 );
            taskPaneWarp.Name = "taskPaneWarp";
            taskPaneWarp.Size = new System.Drawing.Size( 279, 822 );
            taskPaneWarp.TabIndex = 15;
            groupWarp.AutoScroll = true;
            groupWarp.Controls.Add( expandableContainerArc );
            groupWarp.Controls.Add( expandableContainerPincushion );
            groupWarp.Controls.Add( expandableContainerRotation );
            groupWarp.Controls.Add( expandableContainerCornerstone );
            groupWarp.Controls.Add( expandableContainerKeystone );
            groupWarp.Controls.Add( paramCustomWarp );
            groupWarp.Controls.Add( panelWarpSettings );
            groupWarp.Controls.Add( headingWarpMode );
            groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            groupWarp.Location = new System.Drawing.Point( 0, 0 );
            groupWarp.Name = "groupWarp";
            groupWarp.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            groupWarp.Size = new System.Drawing.Size( 279, 822 );
            groupWarp.TabIndex = 0;
            // 
            // expandableContainerArc
            // 
            expandableContainerArc.Caption = "Arc";
            expandableContainerArc.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerArc.CaptionImage" )));
            expandableContainerArc.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerArc.CollapseImage" )));
            expandableContainerArc.Controls.Add( paramArcRight );
            expandableContainerArc.Controls.Add( paramArcLeft );
            expandableContainerArc.Controls.Add( paramArcBottom );
            expandableContainerArc.Controls.Add( paramArcTop );
            expandableContainerArc.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerArc.Enabled = false;
            expandableContainerArc.ExpandedHeight = 240;
            expandableContainerArc.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerArc.ExpandImage" )));
            expandableContainerArc.IsExpanded = false;
            expandableContainerArc.Location = new System.Drawing.Point( 2, 266 );
            expandableContainerArc.Name = "expandableContainerArc";
            expandableContainerArc.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerArc.TabIndex = 57;
            // 
            // paramArcRight
            // 
            paramArcRight.BackColor = System.Drawing.Color.Transparent;
            paramArcRight.Caption = "Arc Right";
            paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
            paramArcRight.Indent1 = 12;
            paramArcRight.Indent2 = 17;
            paramArcRight.Indent3 = 222;
            paramArcRight.Location = new System.Drawing.Point( 0, 179 );
            paramArcRight.Name = "paramArcRight";
            paramArcRight.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramArcRight.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramArcRight.Parameter = ProjectorCommand.ArcRight;
            paramArcRight.Size = new System.Drawing.Size( 275, 51 );
            paramArcRight.TabIndex = 11;
            paramArcRight.ValueEnum = 0;
            // 
            // paramArcLeft
            // 
            paramArcLeft.BackColor = System.Drawing.Color.Transparent;
            paramArcLeft.Caption = "Arc Left";
            paramArcLeft.Dock = System.Windows.Forms.DockStyle.Top;
            paramArcLeft.Indent1 = 12;
            paramArcLeft.Indent2 = 17;
            paramArcLeft.Indent3 = 222;
            paramArcLeft.Location = new System.Drawing.Point( 0, 128 );
            paramArcLeft.Name = "paramArcLeft";
            paramArcLeft.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramArcLeft.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramArcLeft.Parameter = ProjectorCommand.ArcLeft;
            paramArcLeft.Size = new System.Drawing.Size( 275, 51 );
            paramArcLeft.TabIndex = 10;
            paramArcLeft.ValueEnum = 0;
            // 
            // paramArcBottom
            // 
            paramArcBottom.BackColor = System.Drawing.Color.Transparent;
            paramArcBottom.Caption = "Arc Bottom";
            paramArcBottom.Dock = System.Windows.Forms.DockStyle.Top;
            paramArcBottom.Indent1 = 12;
            paramArcBottom.Indent2 = 17;
            paramArcBottom.Indent3 = 222;
            paramArcBottom.Location = new System.Drawing.Point( 0, 77 );
            paramArcBottom.Name = "paramArcBottom";
            paramArcBottom.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramArcBottom.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramArcBottom.Parameter = ProjectorCommand.ArcBottom;
            paramArcBottom.Size = new System.Drawing.Size( 275, 51 );
            paramArcBottom.TabIndex = 9;
            paramArcBottom.ValueEnum = 0;
            // 
            // paramArcTop
            // 
            paramArcTop.BackColor = System.Drawing.Color.Transparent;
            paramArcTop.Caption = "Arc Top";
            paramArcTop.Dock = System.Windows.Forms.DockStyle.Top;
            paramArcTop.Indent1 = 12;
            paramArcTop.Indent2 = 17;
            paramArcTop.Indent3 = 222;
            paramArcTop.Location = new System.Drawing.Point( 0, 26 );
            paramArcTop.Name = "paramArcTop";
            paramArcTop.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramArcTop.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramArcTop.Parameter = ProjectorCommand.ArcTop;
            paramArcTop.Size = new System.Drawing.Size( 275, 51 );
            paramArcTop.TabIndex = 8;
            paramArcTop.ValueEnum = 0;
            // 
            // expandableContainerPincushion
            // 
            expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
            expandableContainerPincushion.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerPincushion.CaptionImage" )));
            expandableContainerPincushion.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerPincushion.CollapseImage" )));
            expandableContainerPincushion.Controls.Add( paramVertPinBarrel );
            expandableContainerPincushion.Controls.Add( paramHorzPinBarrel );
            expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerPincushion.Enabled = false;
            expandableContainerPincushion.ExpandedHeight = 130;
            expandableContainerPincushion.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerPincushion.ExpandImage" )));
            expandableContainerPincushion.IsExpanded = false;
            expandableContainerPincushion.Location = new System.Drawing.Point( 2, 240 );
            expandableContainerPincushion.Name = "expandableContainerPincushion";
            expandableContainerPincushion.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerPincushion.TabIndex = 55;
            // 
            // paramVertPinBarrel
            // 
            paramVertPinBarrel.Caption = "Vertical pin barrel";
            paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
            paramVertPinBarrel.Indent1 = 12;
            paramVertPinBarrel.Indent2 = 17;
            paramVertPinBarrel.Indent3 = 180;
            paramVertPinBarrel.Location = new System.Drawing.Point( 0, 77 );
            paramVertPinBarrel.Name = "paramVertPinBarrel";
            paramVertPinBarrel.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramVertPinBarrel.Parameter = ProjectorCommand.VPinBarrel;
            paramVertPinBarrel.Size = new System.Drawing.Size( 275, 44 );
            paramVertPinBarrel.TabIndex = 55;
            paramVertPinBarrel.ValueEnum = 0;
            // 
            // paramHorzPinBarrel
            // 
            paramHorzPinBarrel.BackColor = System.Drawing.Color.Transparent;
            paramHorzPinBarrel.Caption = "Horizontal pin barrel";
            paramHorzPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
            paramHorzPinBarrel.Indent1 = 12;
            paramHorzPinBarrel.Indent2 = 17;
            paramHorzPinBarrel.Indent3 = 222;
            paramHorzPinBarrel.Location = new System.Drawing.Point( 0, 26 );
            paramHorzPinBarrel.Name = "paramHorzPinBarrel";
            paramHorzPinBarrel.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramHorzPinBarrel.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramHorzPinBarrel.Parameter = ProjectorCommand.HPinBarrel;
            paramHorzPinBarrel.Size = new System.Drawing.Size( 275, 51 );
            paramHorzPinBarrel.TabIndex = 7;
            paramHorzPinBarrel.ValueEnum = 0;
            // 
            // expandableContainerRotation
            // 
            expandableContainerRotation.Caption = "Rotation";
            expandableContainerRotation.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerRotation.CaptionImage" )));
            expandableContainerRotation.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerRotation.CollapseImage" )));
            expandableContainerRotation.Controls.Add( paramRotation );
            expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerRotation.Enabled = false;
            expandableContainerRotation.ExpandedHeight = 89;
            expandableContainerRotation.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerRotation.ExpandImage" )));
            expandableContainerRotation.IsExpanded = false;
            expandableContainerRotation.Location = new System.Drawing.Point( 2, 214 );
            expandableContainerRotation.Name = "expandableContainerRotation";
            expandableContainerRotation.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerRotation.TabIndex = 54;
            // 
            // paramRotation
            // 
            paramRotation.BackColor = System.Drawing.Color.Transparent;
            paramRotation.Caption = "Angle";
            paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
            paramRotation.Indent1 = 12;
            paramRotation.Indent2 = 17;
            paramRotation.Indent3 = 222;
            paramRotation.Location = new System.Drawing.Point( 0, 26 );
            paramRotation.Name = "paramRotation";
            paramRotation.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramRotation.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramRotation.Parameter = ProjectorCommand.Rotation;
            paramRotation.Size = new System.Drawing.Size( 275, 44 );
            paramRotation.TabIndex = 6;
            paramRotation.ValueEnum = 0;
            // 
            // expandableContainerCornerstone
            // 
            expandableContainerCornerstone.Caption = "Cornerstone";
            expandableContainerCornerstone.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerCornerstone.CaptionImage" )));
            expandableContainerCornerstone.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerCornerstone.CollapseImage" )));
            expandableContainerCornerstone.Controls.Add( param4CornerLRY );
            expandableContainerCornerstone.Controls.Add( param4CornerLRX );
            expandableContainerCornerstone.Controls.Add( param4CornerLLY );
            expandableContainerCornerstone.Controls.Add( param4CornerLLX );
            expandableContainerCornerstone.Controls.Add( param4CornerURY );
            expandableContainerCornerstone.Controls.Add( param4CornerURX );
            expandableContainerCornerstone.Controls.Add( param4CornerULY );
            expandableContainerCornerstone.Controls.Add( param4CornerULX );
            expandableContainerCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerCornerstone.Enabled = false;
            expandableContainerCornerstone.ExpandedHeight = 405;
            expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerCornerstone.ExpandImage" )));
            expandableContainerCornerstone.IsExpanded = false;
            expandableContainerCornerstone.Location = new System.Drawing.Point( 2, 188 );
            expandableContainerCornerstone.Name = "expandableContainerCornerstone";
            expandableContainerCornerstone.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerCornerstone.TabIndex = 52;
            // 
            // param4CornerLRY
            // 
            param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRY.Caption = "Low-Right Y";
            param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLRY.Indent1 = 12;
            param4CornerLRY.Indent2 = 17;
            param4CornerLRY.Indent3 = 216;
            param4CornerLRY.Location = new System.Drawing.Point( 0, 334 );
            param4CornerLRY.Name = "param4CornerLRY";
            param4CornerLRY.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerLRY.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
            param4CornerLRY.Size = new System.Drawing.Size( 275, 44 );
            param4CornerLRY.TabIndex = 29;
            param4CornerLRY.ValueEnum = 0;
            // 
            // param4CornerLRX
            // 
            param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRX.Caption = "Low-Right X";
            param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLRX.Indent1 = 12;
            param4CornerLRX.Indent2 = 17;
            param4CornerLRX.Indent3 = 216;
            param4CornerLRX.Location = new System.Drawing.Point( 0, 290 );
            param4CornerLRX.Name = "param4CornerLRX";
            param4CornerLRX.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerLRX.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
            param4CornerLRX.Size = new System.Drawing.Size( 275, 44 );
            param4CornerLRX.TabIndex = 28;
            param4CornerLRX.ValueEnum = 0;
            // 
            // param4CornerLLY
            // 
            param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLY.Caption = "Low-Left Y";
            param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLLY.Indent1 = 12;
            param4CornerLLY.Indent2 = 17;
            param4CornerLLY.Indent3 = 216;
            param4CornerLLY.Location = new System.Drawing.Point( 0, 246 );
            param4CornerLLY.Name = "param4CornerLLY";
            param4CornerLLY.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerLLY.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
            param4CornerLLY.Size = new System.Drawing.Size( 275, 44 );
            param4CornerLLY.TabIndex = 27;
            param4CornerLLY.ValueEnum = 0;
            // 
            // param4CornerLLX
            // 
            param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLX.Caption = "Low-Left X";
            param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerLLX.Indent1 = 12;
            param4CornerLLX.Indent2 = 17;
            param4CornerLLX.Indent3 = 216;
            param4CornerLLX.Location = new System.Drawing.Point( 0, 202 );
            param4CornerLLX.Name = "param4CornerLLX";
            param4CornerLLX.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerLLX.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
            param4CornerLLX.Size = new System.Drawing.Size( 275, 44 );
            param4CornerLLX.TabIndex = 26;
            param4CornerLLX.ValueEnum = 0;
            // 
            // param4CornerURY
            // 
            param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURY.Indent1 = 12;
            param4CornerURY.Indent2 = 17;
            param4CornerURY.Indent3 = 216;
            param4CornerURY.Location = new System.Drawing.Point( 0, 158 );
            param4CornerURY.Name = "param4CornerURY";
            param4CornerURY.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerURY.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
            param4CornerURY.Size = new System.Drawing.Size( 275, 44 );
            param4CornerURY.TabIndex = 25;
            param4CornerURY.ValueEnum = 0;
            // 
            // param4CornerURX
            // 
            param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerURX.Indent1 = 12;
            param4CornerURX.Indent2 = 17;
            param4CornerURX.Indent3 = 216;
            param4CornerURX.Location = new System.Drawing.Point( 0, 114 );
            param4CornerURX.Name = "param4CornerURX";
            param4CornerURX.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerURX.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
            param4CornerURX.Size = new System.Drawing.Size( 275, 44 );
            param4CornerURX.TabIndex = 24;
            param4CornerURX.ValueEnum = 0;
            // 
            // param4CornerULY
            // 
            param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULY.Indent1 = 12;
            param4CornerULY.Indent2 = 17;
            param4CornerULY.Indent3 = 216;
            param4CornerULY.Location = new System.Drawing.Point( 0, 70 );
            param4CornerULY.Name = "param4CornerULY";
            param4CornerULY.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerULY.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
            param4CornerULY.Size = new System.Drawing.Size( 275, 44 );
            param4CornerULY.TabIndex = 23;
            param4CornerULY.ValueEnum = 0;
            // 
            // param4CornerULX
            // 
            param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            param4CornerULX.Indent1 = 12;
            param4CornerULX.Indent2 = 17;
            param4CornerULX.Indent3 = 216;
            param4CornerULX.Location = new System.Drawing.Point( 0, 26 );
            param4CornerULX.Margin = new System.Windows.Forms.Padding( 3, 9, 3, 3 );
            param4CornerULX.Name = "param4CornerULX";
            param4CornerULX.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            param4CornerULX.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
            param4CornerULX.Size = new System.Drawing.Size( 275, 44 );
            param4CornerULX.TabIndex = 22;
            param4CornerULX.ValueEnum = 0;
            // 
            // expandableContainerKeystone
            // 
            expandableContainerKeystone.Caption = "Keystone";
            expandableContainerKeystone.CaptionImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerKeystone.CaptionImage" )));
            expandableContainerKeystone.CollapseImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerKeystone.CollapseImage" )));
            expandableContainerKeystone.Controls.Add( paramVKeystone );
            expandableContainerKeystone.Controls.Add( paramHKeystone );
            expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            expandableContainerKeystone.Enabled = false;
            expandableContainerKeystone.ExpandedHeight = 139;
            expandableContainerKeystone.ExpandImage = ((System.Drawing.Image) (resources.GetObject( "expandableContainerKeystone.ExpandImage" )));
            expandableContainerKeystone.IsExpanded = false;
            expandableContainerKeystone.Location = new System.Drawing.Point( 2, 162 );
            expandableContainerKeystone.Name = "expandableContainerKeystone";
            expandableContainerKeystone.Size = new System.Drawing.Size( 275, 26 );
            expandableContainerKeystone.TabIndex = 48;
            // 
            // paramVKeystone
            // 
            paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            paramVKeystone.Caption = "V-Keystone";
            paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            paramVKeystone.Indent1 = 12;
            paramVKeystone.Indent2 = 17;
            paramVKeystone.Indent3 = 222;
            paramVKeystone.Location = new System.Drawing.Point( 0, 70 );
            paramVKeystone.Name = "paramVKeystone";
            paramVKeystone.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramVKeystone.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            paramVKeystone.Size = new System.Drawing.Size( 275, 44 );
            paramVKeystone.TabIndex = 9;
            paramVKeystone.ValueEnum = 0;
            // 
            // paramHKeystone
            // 
            paramHKeystone.BackColor = System.Drawing.Color.Transparent;
            paramHKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            paramHKeystone.Indent1 = 12;
            paramHKeystone.Indent2 = 17;
            paramHKeystone.Indent3 = 222;
            paramHKeystone.Location = new System.Drawing.Point( 0, 26 );
            paramHKeystone.Name = "paramHKeystone";
            paramHKeystone.NUDIncrement = new decimal( new int[] {
			1,
			0,
			0,
			0} );
            paramHKeystone.Padding = new System.Windows.Forms.Padding( 0, 8, 0, 0 );
            paramHKeystone.Parameter = ProjectorCommand.HKeyStone;
            paramHKeystone.Size = new System.Drawing.Size( 275, 44 );
            paramHKeystone.TabIndex = 8;
            paramHKeystone.ValueEnum = 0;
            // 
            // paramCustomWarp
            // 
            paramCustomWarp.Caption = "Custom Warp";
            paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
            paramCustomWarp.Indent1 = 12;
            paramCustomWarp.Indent2 = 110;
            paramCustomWarp.Indent3 = 0;
            paramCustomWarp.Location = new System.Drawing.Point( 2, 116 );
            paramCustomWarp.Name = "paramCustomWarp";
            paramCustomWarp.Parameter = ProjectorCommand.WarpCustomMode;
        }

        #endregion
    }
}
