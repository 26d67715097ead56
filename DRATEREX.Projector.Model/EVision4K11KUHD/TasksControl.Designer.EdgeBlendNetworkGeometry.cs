/*
 * Sets captions, layout, projector commands and click handlers for the power schedule, edge blend,
 * network, geometry, OSD, laser and thermal panes.
 */
#pragma warning disable 1591

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using DRATEREX.Projector.Properties;
    using DRATEREX.Tools;

    #endregion


    #region TasksControl
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region InitializeComponentPart3()
        /// <summary>
        /// Images come from the control's resource file by name, and the last Top-docked child
        /// added to a group sits highest.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            this.paramSchedule1OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffDay;;
            this.paramSchedule1OffDay.Size  = new Size( 275 , 37 );
            this.paramSchedule1OffDay.TabIndex  = 30;
            this.paramSchedule1OffDay.ValueEnum  = 0;
            this.paramSchedule1OnTime.Caption  = "On Time";
            this.paramSchedule1OnTime.Dock  = DockStyle.Top;
            this.paramSchedule1OnTime.Indent1  = 12;
            this.paramSchedule1OnTime.Indent2  = 130;
            this.paramSchedule1OnTime.Location  = new Point( 2 , 240 );
            this.paramSchedule1OnTime.Name  = "paramSchedule1OnTime";
            this.paramSchedule1OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnTime;;
            this.paramSchedule1OnTime.Size  = new Size( 275 , 27 );
            this.paramSchedule1OnTime.TabIndex  = 25;
            this.paramSchedule1OnTime.ValueEnum  = 0;
            this.paramSchedule1OnDay.Caption  = "On Day";
            this.paramSchedule1OnDay.Dock  = DockStyle.Top;
            this.paramSchedule1OnDay.Indent1  = 12;
            this.paramSchedule1OnDay.Indent2  = 130;
            this.paramSchedule1OnDay.Location  = new Point( 2 , 203 );
            this.paramSchedule1OnDay.Name  = "paramSchedule1OnDay";
            this.paramSchedule1OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnDay;;
            this.paramSchedule1OnDay.Size  = new Size( 275 , 37 );
            this.paramSchedule1OnDay.TabIndex  = 29;
            this.paramSchedule1OnDay.ValueEnum  = 0;
            this.headingPowerSchedule1.BackColor  = Color.Transparent;
            this.headingPowerSchedule1.Caption  = "Power Schedule 1";
            this.headingPowerSchedule1.Dock  = DockStyle.Top;
            this.headingPowerSchedule1.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingPowerSchedule1.Image  = ( (Image)( resources.GetObject( "headingPowerSchedule1.Image" ) ) );
            this.headingPowerSchedule1.Indent1  = 3;
            this.headingPowerSchedule1.Indent2  = 0;
            this.headingPowerSchedule1.Location  = new Point( 2 , 171 );
            this.headingPowerSchedule1.Name  = "headingPowerSchedule1";
            this.headingPowerSchedule1.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingPowerSchedule1.SeperatorColor  = SystemColors.ControlDark;
            this.headingPowerSchedule1.Size  = new Size( 275 , 32 );
            this.headingPowerSchedule1.TabIndex  = 22;
            this.headingPowerSchedule1.ValueEnum  = 0;
            this.paramSchedulePower.BackColor  = Color.Transparent;
            this.paramSchedulePower.Caption  = "Enable Power Scheduling";
            this.paramSchedulePower.Dock  = DockStyle.Top;
            this.paramSchedulePower.Indent1  = 17;
            this.paramSchedulePower.Indent2  = 0;
            this.paramSchedulePower.Location  = new Point( 2 , 135 );
            this.paramSchedulePower.Name  = "paramSchedulePower";
            this.paramSchedulePower.Parameter = DRATEREX.Tools.ProjectorCommand.SchedulePower;;
            this.paramSchedulePower.Size  = new Size( 275 , 36 );
            this.paramSchedulePower.TabIndex  = 34;
            this.paramSchedulePower.ValueEnum  = 0;
            this.headingPowerSchedule.BackColor  = Color.Transparent;
            this.headingPowerSchedule.Caption  = "Scheduling";
            this.headingPowerSchedule.Dock  = DockStyle.Top;
            this.headingPowerSchedule.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingPowerSchedule.Image  = ( (Image)( resources.GetObject( "headingPowerSchedule.Image" ) ) );
            this.headingPowerSchedule.Indent1  = 3;
            this.headingPowerSchedule.Indent2  = 0;
            this.headingPowerSchedule.Location  = new Point( 2 , 103 );
            this.headingPowerSchedule.Name  = "headingPowerSchedule";
            this.headingPowerSchedule.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingPowerSchedule.SeperatorColor  = SystemColors.ControlDark;
            this.headingPowerSchedule.Size  = new Size( 275 , 32 );
            this.headingPowerSchedule.TabIndex  = 21;
            this.headingPowerSchedule.ValueEnum  = 0;
            this.paramAutoPowerOff.BackColor  = Color.Transparent;
            this.paramAutoPowerOff.Caption  = "Auto power Off";
            this.paramAutoPowerOff.Dock  = DockStyle.Top;
            this.paramAutoPowerOff.Indent1  = 17;
            this.paramAutoPowerOff.Indent2  = 0;
            this.paramAutoPowerOff.Location  = new Point( 2 , 67 );
            this.paramAutoPowerOff.Name  = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter  = ProjectorCommand.AutoPowerOff;;
            this.paramAutoPowerOff.Size  = new Size( 275 , 36 );
            this.paramAutoPowerOff.TabIndex  = 19;
            this.paramAutoPowerOff.ValueEnum  = 0;
            this.paramAutoPowerOn.BackColor  = Color.Transparent;
            this.paramAutoPowerOn.Caption  = "Auto power On";
            this.paramAutoPowerOn.Dock  = DockStyle.Top;
            this.paramAutoPowerOn.Indent1  = 17;
            this.paramAutoPowerOn.Indent2  = 0;
            this.paramAutoPowerOn.Location  = new Point( 2 , 41 );
            this.paramAutoPowerOn.Name  = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter  = ProjectorCommand.AutoPowerOn;;
            this.paramAutoPowerOn.Size  = new Size( 275 , 26 );
            this.paramAutoPowerOn.TabIndex  = 18;
            this.paramAutoPowerOn.ValueEnum  = 0;
            this.headingPower.BackColor  = Color.Transparent;
            this.headingPower.Caption  = "Power";
            this.headingPower.Dock  = DockStyle.Top;
            this.headingPower.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingPower.Image  = ( (Image)( resources.GetObject( "headingPower.Image" ) ) );
            this.headingPower.Indent1  = 3;
            this.headingPower.Indent2  = 0;
            this.headingPower.Location  = new Point( 2 , 9 );
            this.headingPower.Name  = "headingPower";
            this.headingPower.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingPower.SeperatorColor  = SystemColors.ControlDark;
            this.headingPower.Size  = new Size( 275 , 32 );
            this.headingPower.TabIndex  = 20;
            this.headingPower.ValueEnum  = 0;
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock  = DockStyle.Fill;
            this.taskPaneEB.Location  = new Point( 0 , 0 );
            this.taskPaneEB.Name  = "taskPaneEB";
            this.taskPaneEB.Size  = new Size( 279 , 822 );
            this.taskPaneEB.TabIndex  = 7;
            this.groupEB.AutoScroll  = true;
            this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
            this.groupEB.Controls.Add(this.expandableContainerEBBLU);
            this.groupEB.Controls.Add(this.expandableContainerEBWidth);
            this.groupEB.Controls.Add(this.buttonEBReset);
            this.groupEB.Controls.Add(this.paramEBAlignPattern);
            this.groupEB.Controls.Add(this.paramEBStatus);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock  = DockStyle.Fill;
            this.groupEB.Location  = new Point( 0 , 0 );
            this.groupEB.Name  = "groupEB";
            this.groupEB.Padding  = new Padding( 2, 9, 2, 2 );
            this.groupEB.Size  = new Size( 279 , 822 );
            this.groupEB.TabIndex  = 0;
            this.expandableContainerEBBLURGB.Caption  = "Black Level Uplift";
            this.expandableContainerEBBLURGB.CaptionImage  = ( (Image)( resources.GetObject( "expandableContainerEBBLURGB.CaptionImage" ) ) );
            this.expandableContainerEBBLURGB.CollapseImage  = ( (Image)( resources.GetObject( "expandableContainerEBBLURGB.CollapseImage" ) ) );
            this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllDecrement);
            this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllIncrement);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
            this.expandableContainerEBBLURGB.Dock  = DockStyle.Top;
            this.expandableContainerEBBLURGB.ExpandedHeight  = 211;
            this.expandableContainerEBBLURGB.ExpandImage  = ( (Image)( resources.GetObject( "expandableContainerEBBLURGB.ExpandImage" ) ) );
            this.expandableContainerEBBLURGB.IsExpanded  = false;
            this.expandableContainerEBBLURGB.Location  = new Point( 2 , 186 );
            this.expandableContainerEBBLURGB.Name  = "expandableContainerEBBLURGB";
            this.expandableContainerEBBLURGB.Size  = new Size( 275 , 26 );
            this.expandableContainerEBBLURGB.TabIndex  = 52;
            this.buttonEBAllDecrement.ButtonAlignment  = HorizontalAlignment.Left;
            this.buttonEBAllDecrement.ButtonWidth  = 78;
            this.buttonEBAllDecrement.Caption  = "All -";
            this.buttonEBAllDecrement.Indent1  = 3;
            this.buttonEBAllDecrement.Indent2  = 0;
            this.buttonEBAllDecrement.Location  = new Point( 120 , 161 );
            this.buttonEBAllDecrement.Name  = "buttonEBAllDecrement";
            this.buttonEBAllDecrement.Size  = new Size( 251 , 30 );
            this.buttonEBAllDecrement.TabIndex  = 4;
            this.buttonEBAllDecrement.ValueEnum  = 0;
            this.buttonEBAllDecrement.Clicked += new System.EventHandler( this.buttonEBAllDecrement_Clicked );
            this.buttonEBAllIncrement.ButtonAlignment  = HorizontalAlignment.Left;
            this.buttonEBAllIncrement.ButtonWidth  = 78;
            this.buttonEBAllIncrement.Caption  = "All +";
            this.buttonEBAllIncrement.Indent1  = 3;
            this.buttonEBAllIncrement.Indent2  = 0;
            this.buttonEBAllIncrement.Location  = new Point( 22 , 161 );
            this.buttonEBAllIncrement.Name  = "buttonEBAllIncrement";
            this.buttonEBAllIncrement.Size  = new Size( 98 , 30 );
            this.buttonEBAllIncrement.TabIndex  = 3;
            this.buttonEBAllIncrement.ValueEnum  = 0;
            this.buttonEBAllIncrement.Clicked += new System.EventHandler( this.buttonEBAllIncrement_Clicked );
            this.paramEBBLUBlue.BackColor  = Color.Transparent;
            this.paramEBBLUBlue.Caption  = "Blue";
            this.paramEBBLUBlue.Dock  = DockStyle.Top;
            this.paramEBBLUBlue.Indent1  = 12;
            this.paramEBBLUBlue.Indent2  = 17;
            this.paramEBBLUBlue.Indent3  = 220;
            this.paramEBBLUBlue.Location  = new Point( 0 , 112 );
            this.paramEBBLUBlue.Name  = "paramEBBLUBlue";
            this.paramEBBLUBlue.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBBLUBlue.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBBLUBlue.Parameter  = ProjectorCommand.EdgeBlendBLUBlue;;
            this.paramEBBLUBlue.Size  = new Size( 275 , 43 );
            this.paramEBBLUBlue.TabIndex  = 14;
            this.paramEBBLUBlue.ValueEnum  = 0;
            this.paramEBBLUGreen.BackColor  = Color.Transparent;
            this.paramEBBLUGreen.Caption  = "Green";
            this.paramEBBLUGreen.Dock  = DockStyle.Top;
            this.paramEBBLUGreen.Indent1  = 12;
            this.paramEBBLUGreen.Indent2  = 17;
            this.paramEBBLUGreen.Indent3  = 220;
            this.paramEBBLUGreen.Location  = new Point( 0 , 69 );
            this.paramEBBLUGreen.Name  = "paramEBBLUGreen";
            this.paramEBBLUGreen.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBBLUGreen.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBBLUGreen.Parameter  = ProjectorCommand.EdgeBlendBLUGreen;;
            this.paramEBBLUGreen.Size  = new Size( 275 , 43 );
            this.paramEBBLUGreen.TabIndex  = 16;
            this.paramEBBLUGreen.ValueEnum  = 0;
            this.paramEBBLURed.BackColor  = Color.Transparent;
            this.paramEBBLURed.Caption  = "Red";
            this.paramEBBLURed.Dock  = DockStyle.Top;
            this.paramEBBLURed.Indent1  = 12;
            this.paramEBBLURed.Indent2  = 17;
            this.paramEBBLURed.Indent3  = 220;
            this.paramEBBLURed.Location  = new Point( 0 , 26 );
            this.paramEBBLURed.Name  = "paramEBBLURed";
            this.paramEBBLURed.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBBLURed.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBBLURed.Parameter  = ProjectorCommand.EdgeBlendBLURed;;
            this.paramEBBLURed.Size  = new Size( 275 , 43 );
            this.paramEBBLURed.TabIndex  = 15;
            this.paramEBBLURed.ValueEnum  = 0;
            this.expandableContainerEBBLU.Caption  = "Black Level Uplift Area";
            this.expandableContainerEBBLU.CaptionImage  = ( (Image)( resources.GetObject( "expandableContainerEBBLU.CaptionImage" ) ) );
            this.expandableContainerEBBLU.CollapseImage  = ( (Image)( resources.GetObject( "expandableContainerEBBLU.CollapseImage" ) ) );
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
            this.expandableContainerEBBLU.Dock  = DockStyle.Top;
            this.expandableContainerEBBLU.ExpandedHeight  = 217;
            this.expandableContainerEBBLU.ExpandImage  = ( (Image)( resources.GetObject( "expandableContainerEBBLU.ExpandImage" ) ) );
            this.expandableContainerEBBLU.IsExpanded  = false;
            this.expandableContainerEBBLU.Location  = new Point( 2 , 160 );
            this.expandableContainerEBBLU.Name  = "expandableContainerEBBLU";
            this.expandableContainerEBBLU.Size  = new Size( 275 , 26 );
            this.expandableContainerEBBLU.TabIndex  = 51;
            this.paramEBBLUR.BackColor  = Color.Transparent;
            this.paramEBBLUR.Caption  = "Right";
            this.paramEBBLUR.Dock  = DockStyle.Top;
            this.paramEBBLUR.Indent1  = 12;
            this.paramEBBLUR.Indent2  = 17;
            this.paramEBBLUR.Indent3  = 220;
            this.paramEBBLUR.LargeChange  = 4;
            this.paramEBBLUR.Location  = new Point( 0 , 155 );
            this.paramEBBLUR.Name  = "paramEBBLUR";
            this.paramEBBLUR.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBBLUR.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBBLUR.Parameter  = ProjectorCommand.EdgeBlendBLURight;;
            this.paramEBBLUR.Size  = new Size( 275 , 43 );
            this.paramEBBLUR.TabIndex  = 9;
            this.paramEBBLUR.ValueEnum  = 0;
            this.paramEBBLUL.BackColor  = Color.Transparent;
            this.paramEBBLUL.Caption  = "Left";
            this.paramEBBLUL.Dock  = DockStyle.Top;
            this.paramEBBLUL.Indent1  = 12;
            this.paramEBBLUL.Indent2  = 17;
            this.paramEBBLUL.Indent3  = 220;
            this.paramEBBLUL.LargeChange  = 4;
            this.paramEBBLUL.Location  = new Point( 0 , 112 );
            this.paramEBBLUL.Name  = "paramEBBLUL";
            this.paramEBBLUL.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBBLUL.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBBLUL.Parameter  = ProjectorCommand.EdgeBlendBLULeft;;
            this.paramEBBLUL.Size  = new Size( 275 , 43 );
            this.paramEBBLUL.TabIndex  = 8;
            this.paramEBBLUL.ValueEnum  = 0;
            this.paramEBBLUB.BackColor  = Color.Transparent;
            this.paramEBBLUB.Caption  = "Bottom";
            this.paramEBBLUB.Dock  = DockStyle.Top;
            this.paramEBBLUB.Indent1  = 12;
            this.paramEBBLUB.Indent2  = 17;
            this.paramEBBLUB.Indent3  = 220;
            this.paramEBBLUB.LargeChange  = 2;
            this.paramEBBLUB.Location  = new Point( 0 , 69 );
            this.paramEBBLUB.Name  = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBBLUB.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBBLUB.Parameter  = ProjectorCommand.EdgeBlendBLUBottom;;
            this.paramEBBLUB.Size  = new Size( 275 , 43 );
            this.paramEBBLUB.TabIndex  = 7;
            this.paramEBBLUB.ValueEnum  = 0;
            this.paramEBBLUT.BackColor  = Color.Transparent;
            this.paramEBBLUT.Caption  = "Top";
            this.paramEBBLUT.Dock  = DockStyle.Top;
            this.paramEBBLUT.Indent1  = 12;
            this.paramEBBLUT.Indent2  = 17;
            this.paramEBBLUT.Indent3  = 220;
            this.paramEBBLUT.LargeChange  = 2;
            this.paramEBBLUT.Location  = new Point( 0 , 26 );
            this.paramEBBLUT.Name  = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBBLUT.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBBLUT.Parameter  = ProjectorCommand.EdgeBlendBLUTop;;
            this.paramEBBLUT.Size  = new Size( 275 , 43 );
            this.paramEBBLUT.TabIndex  = 6;
            this.paramEBBLUT.ValueEnum  = 0;
            this.expandableContainerEBWidth.Caption  = "Blend Width";
            this.expandableContainerEBWidth.CaptionImage  = ( (Image)( resources.GetObject( "expandableContainerEBWidth.CaptionImage" ) ) );
            this.expandableContainerEBWidth.CollapseImage  = ( (Image)( resources.GetObject( "expandableContainerEBWidth.CollapseImage" ) ) );
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
            this.expandableContainerEBWidth.Dock  = DockStyle.Top;
            this.expandableContainerEBWidth.ExpandedHeight  = 211;
            this.expandableContainerEBWidth.ExpandImage  = ( (Image)( resources.GetObject( "expandableContainerEBWidth.ExpandImage" ) ) );
            this.expandableContainerEBWidth.IsExpanded  = false;
            this.expandableContainerEBWidth.Location  = new Point( 2 , 134 );
            this.expandableContainerEBWidth.Name  = "expandableContainerEBWidth";
            this.expandableContainerEBWidth.Size  = new Size( 275 , 26 );
            this.expandableContainerEBWidth.TabIndex  = 50;
            this.paramEBWidthR.BackColor  = Color.Transparent;
            this.paramEBWidthR.Caption  = "Right blend";
            this.paramEBWidthR.Dock  = DockStyle.Top;
            this.paramEBWidthR.Indent1  = 12;
            this.paramEBWidthR.Indent2  = 17;
            this.paramEBWidthR.Indent3  = 220;
            this.paramEBWidthR.LargeChange  = 10;
            this.paramEBWidthR.Location  = new Point( 0 , 155 );
            this.paramEBWidthR.Name  = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBWidthR.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRight;;
            this.paramEBWidthR.Size  = new Size( 275 , 43 );
            this.paramEBWidthR.TabIndex  = 19;
            this.paramEBWidthR.ValueEnum  = 0;
            this.paramEBWidthL.BackColor  = Color.Transparent;
            this.paramEBWidthL.Caption  = "Left blend";
            this.paramEBWidthL.Dock  = DockStyle.Top;
            this.paramEBWidthL.Indent1  = 12;
            this.paramEBWidthL.Indent2  = 17;
            this.paramEBWidthL.Indent3  = 220;
            this.paramEBWidthL.LargeChange  = 10;
            this.paramEBWidthL.Location  = new Point( 0 , 112 );
            this.paramEBWidthL.Name  = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBWidthL.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft;;
            this.paramEBWidthL.Size  = new Size( 275 , 43 );
            this.paramEBWidthL.TabIndex  = 18;
            this.paramEBWidthL.ValueEnum  = 0;
            this.paramEBWidthB.BackColor  = Color.Transparent;
            this.paramEBWidthB.Caption  = "Bottom blend";
            this.paramEBWidthB.Dock  = DockStyle.Top;
            this.paramEBWidthB.Indent1  = 12;
            this.paramEBWidthB.Indent2  = 17;
            this.paramEBWidthB.Indent3  = 220;
            this.paramEBWidthB.LargeChange  = 10;
            this.paramEBWidthB.Location  = new Point( 0 , 69 );
            this.paramEBWidthB.Name  = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBWidthB.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom;;
            this.paramEBWidthB.Size  = new Size( 275 , 43 );
            this.paramEBWidthB.TabIndex  = 17;
            this.paramEBWidthB.ValueEnum  = 0;
            this.paramEBWidthT.BackColor  = Color.Transparent;
            this.paramEBWidthT.Caption  = "Top blend";
            this.paramEBWidthT.Dock  = DockStyle.Top;
            this.paramEBWidthT.Indent1  = 12;
            this.paramEBWidthT.Indent2  = 17;
            this.paramEBWidthT.Indent3  = 220;
            this.paramEBWidthT.LargeChange  = 10;
            this.paramEBWidthT.Location  = new Point( 0 , 26 );
            this.paramEBWidthT.Name  = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramEBWidthT.Padding  = new Padding( 0, 8, 0, 0 );
            this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTop;;
            this.paramEBWidthT.Size  = new Size( 275 , 43 );
            this.paramEBWidthT.TabIndex  = 16;
            this.paramEBWidthT.ValueEnum  = 0;
            this.buttonEBReset.BackColor  = Color.Transparent;
            this.buttonEBReset.ButtonAlignment  = HorizontalAlignment.Right;
            this.buttonEBReset.ButtonWidth  = 78;
            this.buttonEBReset.Caption  = "Reset";
            this.buttonEBReset.Dock  = DockStyle.Top;
            this.buttonEBReset.Indent1  = 8;
            this.buttonEBReset.Indent2  = 0;
            this.buttonEBReset.Location  = new Point( 2 , 92 );
            this.buttonEBReset.Name  = "buttonEBReset";
            this.buttonEBReset.Size  = new Size( 275 , 42 );
            this.buttonEBReset.TabIndex  = 10;
            this.buttonEBReset.ValueEnum  = 0;
            this.buttonEBReset.Clicked += new System.EventHandler( this.buttonEBReset_Clicked );
            this.paramEBAlignPattern.BackColor  = Color.Transparent;
            this.paramEBAlignPattern.Caption  = "Alignment pattern";
            this.paramEBAlignPattern.Dock  = DockStyle.Top;
            this.paramEBAlignPattern.Indent1  = 15;
            this.paramEBAlignPattern.Indent2  = 0;
            this.paramEBAlignPattern.Location  = new Point( 2 , 69 );
            this.paramEBAlignPattern.Name  = "paramEBAlignPattern";
            this.paramEBAlignPattern.Parameter  = ProjectorCommand.EdgeBlendAlignPattern;;
            this.paramEBAlignPattern.Size  = new Size( 275 , 23 );
            this.paramEBAlignPattern.TabIndex  = 2;
            this.paramEBAlignPattern.ValueEnum  = 0;
            this.paramEBStatus.BackColor  = Color.Transparent;
            this.paramEBStatus.Caption  = "Enable Edge Blend";
            this.paramEBStatus.Dock  = DockStyle.Top;
            this.paramEBStatus.Indent1  = 15;
            this.paramEBStatus.Indent2  = 0;
            this.paramEBStatus.Location  = new Point( 2 , 46 );
            this.paramEBStatus.Name  = "paramEBStatus";
            this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendStatus;;
            this.paramEBStatus.Size  = new Size( 275 , 23 );
            this.paramEBStatus.TabIndex  = 58;
            this.paramEBStatus.ValueEnum  = 0;
            this.headingEBSettings.BackColor  = Color.Transparent;
            this.headingEBSettings.Caption  = "Edge Blend Settings";
            this.headingEBSettings.Dock  = DockStyle.Top;
            this.headingEBSettings.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingEBSettings.Image  = ( (Image)( resources.GetObject( "headingEBSettings.Image" ) ) );
            this.headingEBSettings.Indent1  = 3;
            this.headingEBSettings.Indent2  = 0;
            this.headingEBSettings.Location  = new Point( 2 , 9 );
            this.headingEBSettings.Name  = "headingEBSettings";
            this.headingEBSettings.Padding  = new Padding( 0, 0, 0, 12 );
            this.headingEBSettings.SeperatorColor  = SystemColors.ControlDark;
            this.headingEBSettings.Size  = new Size( 275 , 37 );
            this.headingEBSettings.TabIndex  = 0;
            this.headingEBSettings.TabStop  = false;
            this.headingEBSettings.ValueEnum  = 0;
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock  = DockStyle.Fill;
            this.taskPaneNetworkSetup.Location  = new Point( 0 , 0 );
            this.taskPaneNetworkSetup.Name  = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size  = new Size( 279 , 822 );
            this.taskPaneNetworkSetup.TabIndex  = 26;
            this.taskPaneNetworkSetup.Visible  = false;
            this.groupNetworkSetup.AutoScroll  = true;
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
            this.groupNetworkSetup.Dock  = DockStyle.Fill;
            this.groupNetworkSetup.Location  = new Point( 0 , 0 );
            this.groupNetworkSetup.Name  = "groupNetworkSetup";
            this.groupNetworkSetup.Padding  = new Padding( 2, 9, 2, 2 );
            this.groupNetworkSetup.Size  = new Size( 279 , 822 );
            this.groupNetworkSetup.TabIndex  = 0;
            this.groupNetworkSetup.Tag  = "";
            this.buttonApplyLan.BackColor  = Color.Transparent;
            this.buttonApplyLan.ButtonAlignment  = HorizontalAlignment.Right;
            this.buttonApplyLan.ButtonWidth  = 98;
            this.buttonApplyLan.Caption  = "Apply Settings";
            this.buttonApplyLan.Dock  = DockStyle.Top;
            this.buttonApplyLan.Indent1  = 8;
            this.buttonApplyLan.Indent2  = 0;
            this.buttonApplyLan.Location  = new Point( 2 , 259 );
            this.buttonApplyLan.Name  = "buttonApplyLan";
            this.buttonApplyLan.Size  = new Size( 275 , 38 );
            this.buttonApplyLan.TabIndex  = 3;
            this.buttonApplyLan.ValueEnum  = 0;
            this.buttonApplyLan.Clicked += new System.EventHandler( this.buttonApplyLan_Clicked );
            this.paramLanAmxControl.Caption  = "AMX control";
            this.paramLanAmxControl.Dock  = DockStyle.Top;
            this.paramLanAmxControl.Indent1  = 16;
            this.paramLanAmxControl.Indent2  = 0;
            this.paramLanAmxControl.Location  = new Point( 2 , 237 );
            this.paramLanAmxControl.Name  = "paramLanAmxControl";
            this.paramLanAmxControl.Parameter = DRATEREX.Tools.ProjectorCommand.LanAmxControl;;
            this.paramLanAmxControl.Size  = new Size( 275 , 22 );
            this.paramLanAmxControl.TabIndex  = 7;
            this.paramLanAmxControl.ValueEnum  = 0;
            this.paramLanAmxControl.Visible = false;;;
            this.paramLanDHCP.BackColor  = Color.Transparent;
            this.paramLanDHCP.Caption  = "Enable DHCP";
            this.paramLanDHCP.Dock  = DockStyle.Top;
            this.paramLanDHCP.Indent1  = 16;
            this.paramLanDHCP.Indent2  = 0;
            this.paramLanDHCP.Location  = new Point( 2 , 215 );
            this.paramLanDHCP.Name  = "paramLanDHCP";
            this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;;
            this.paramLanDHCP.Size  = new Size( 275 , 22 );
            this.paramLanDHCP.TabIndex  = 2;
            this.paramLanDHCP.ValueEnum  = 0;
            this.paramStandbyPowerNetwork.Caption  = "Standby Power";
            this.paramStandbyPowerNetwork.Dock  = DockStyle.Top;
            this.paramStandbyPowerNetwork.Indent1  = 12;
            this.paramStandbyPowerNetwork.Indent2  = 109;
            this.paramStandbyPowerNetwork.Indent3  = 248;
            this.paramStandbyPowerNetwork.Location  = new Point( 2 , 181 );
            this.paramStandbyPowerNetwork.Name  = "paramStandbyPowerNetwork";
            this.paramStandbyPowerNetwork.Parameter  = ProjectorCommand.StandbyPower;;
            this.paramStandbyPowerNetwork.Size  = new Size( 275 , 34 );
            this.paramStandbyPowerNetwork.TabIndex  = 33;
            this.paramStandbyPowerNetwork.ValueEnum  = 0;
            this.paramLanMac.BackColor  = Color.Transparent;
            this.paramLanMac.Caption  = "Mac";
            this.paramLanMac.Dock  = DockStyle.Top;
            this.paramLanMac.Indent1  = 12;
            this.paramLanMac.Indent2  = 109;
            this.paramLanMac.Location  = new Point( 2 , 153 );
            this.paramLanMac.Name  = "paramLanMac";
            this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;;
            this.paramLanMac.ReadOnly = false;;
            this.paramLanMac.Size  = new Size( 275 , 28 );
            this.paramLanMac.TabIndex  = 11;
            this.paramLanMac.TabStop = false;;
            this.paramLanMac.TextFont  = new Font( "Courier New" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.paramLanMac.ValueEnum  = 0;
            this.paramLanDNS.BackColor  = Color.Transparent;
            this.paramLanDNS.Caption  = "DNS";
            this.paramLanDNS.Dock  = DockStyle.Top;
            this.paramLanDNS.Indent1  = 12;
            this.paramLanDNS.Indent2  = 109;
            this.paramLanDNS.Location  = new Point( 2 , 125 );
            this.paramLanDNS.Name  = "paramLanDNS";
            this.paramLanDNS.Parameter  = ProjectorCommand.LanDNS;;
            this.paramLanDNS.ReadOnly = false;;
            this.paramLanDNS.Size  = new Size( 275 , 28 );
            this.paramLanDNS.TabIndex  = 5;
            this.paramLanDNS.TabStop = false;;
            this.paramLanDNS.TextFont  = new Font( "Courier New" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.paramLanDNS.ValueEnum  = 0;
            this.paramLanGateway.BackColor  = Color.Transparent;
            this.paramLanGateway.Caption  = "Gateway";
            this.paramLanGateway.Dock  = DockStyle.Top;
            this.paramLanGateway.Indent1  = 12;
            this.paramLanGateway.Indent2  = 109;
            this.paramLanGateway.Location  = new Point( 2 , 97 );
            this.paramLanGateway.Name  = "paramLanGateway";
            this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.LanGateway;;
            this.paramLanGateway.ReadOnly = false;;
            this.paramLanGateway.Size  = new Size( 275 , 28 );
            this.paramLanGateway.TabIndex  = 4;
            this.paramLanGateway.TabStop = false;;
            this.paramLanGateway.TextFont  = new Font( "Courier New" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.paramLanGateway.ValueEnum  = 0;
            this.paramLanSubnet.BackColor  = Color.Transparent;
            this.paramLanSubnet.Caption  = "Subnet";
            this.paramLanSubnet.Dock  = DockStyle.Top;
            this.paramLanSubnet.Indent1  = 12;
            this.paramLanSubnet.Indent2  = 109;
            this.paramLanSubnet.Location  = new Point( 2 , 69 );
            this.paramLanSubnet.Name  = "paramLanSubnet";
            this.paramLanSubnet.Parameter  = ProjectorCommand.LanSubnet;;
            this.paramLanSubnet.ReadOnly = false;;
            this.paramLanSubnet.Size  = new Size( 275 , 28 );
            this.paramLanSubnet.TabIndex  = 1;
            this.paramLanSubnet.TabStop = false;;
            this.paramLanSubnet.TextFont  = new Font( "Courier New" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.paramLanSubnet.ValueEnum  = 0;
            this.paramLanIP.BackColor  = Color.Transparent;
            this.paramLanIP.Caption  = "IP Address";
            this.paramLanIP.Dock  = DockStyle.Top;
            this.paramLanIP.Indent1  = 12;
            this.paramLanIP.Indent2  = 109;
            this.paramLanIP.Location  = new Point( 2 , 41 );
            this.paramLanIP.Name  = "paramLanIP";
            this.paramLanIP.Parameter  = ProjectorCommand.LanIP;;
            this.paramLanIP.ReadOnly = false;;
            this.paramLanIP.Size  = new Size( 275 , 28 );
            this.paramLanIP.TabIndex  = 0;
            this.paramLanIP.TabStop = false;;
            this.paramLanIP.TextFont  = new Font( "Courier New" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.paramLanIP.ValueEnum  = 0;
            this.headingLanProjectorControl.Caption  = "Projector Control";
            this.headingLanProjectorControl.Dock  = DockStyle.Top;
            this.headingLanProjectorControl.Image  = ( (Image)( resources.GetObject( "headingLanProjectorControl.Image" ) ) );
            this.headingLanProjectorControl.Indent1  = 3;
            this.headingLanProjectorControl.Indent2  = 0;
            this.headingLanProjectorControl.Location  = new Point( 2 , 9 );
            this.headingLanProjectorControl.Name  = "headingLanProjectorControl";
            this.headingLanProjectorControl.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingLanProjectorControl.SeperatorColor  = SystemColors.ControlDark;
            this.headingLanProjectorControl.Size  = new Size( 275 , 32 );
            this.headingLanProjectorControl.TabIndex  = 8;
            this.headingLanProjectorControl.ValueEnum  = 0;
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock  = DockStyle.Fill;
            this.taskPaneGeometry.Location  = new Point( 0 , 0 );
            this.taskPaneGeometry.Name  = "taskPaneGeometry";
            this.taskPaneGeometry.Size  = new Size( 279 , 822 );
            this.taskPaneGeometry.TabIndex  = 6;
            this.groupGeometry.AutoScroll  = true;
            this.groupGeometry.Controls.Add(this.linkGeometryWarp);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
            this.groupGeometry.Controls.Add(this.parameterHeading1);
            this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramDigitalScan);
            this.groupGeometry.Controls.Add(this.paramDigitalPan);
            this.groupGeometry.Controls.Add(this.paramDigitalZoom);
            this.groupGeometry.Controls.Add(this.headingDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock  = DockStyle.Fill;
            this.groupGeometry.Location  = new Point( 0 , 0 );
            this.groupGeometry.Name  = "groupGeometry";
            this.groupGeometry.Padding  = new Padding( 2, 9, 2, 2 );
            this.groupGeometry.Size  = new Size( 279 , 822 );
            this.groupGeometry.TabIndex  = 0;
            this.linkGeometryWarp.BackColor  = Color.Transparent;
            this.linkGeometryWarp.Caption  = "Warp Settings";
            this.linkGeometryWarp.Dock  = DockStyle.Top;
            this.linkGeometryWarp.Image  = ((Image) (resources .GetObject("linkGeometryWarp.Image" ) ));
            this.linkGeometryWarp.Indent1  = 17;
            this.linkGeometryWarp.Indent2  = 0;
            this.linkGeometryWarp.Location  = new Point( 2 , 361 );
            this.linkGeometryWarp.Name  = "linkGeometryWarp";
            this.linkGeometryWarp.Size  = new Size( 275 , 25 );
            this.linkGeometryWarp.TabIndex  = 4;
            this.linkGeometryWarp.ValueEnum  = 0;
            this.linkGeometryWarp.Clicked += new System.EventHandler( this.linkGeometryWarp_Clicked );
            this.linkGeometryBlanking.BackColor  = Color.Transparent;
            this.linkGeometryBlanking.Caption  = "Adjust Blanking";
            this.linkGeometryBlanking.Dock  = DockStyle.Top;
            this.linkGeometryBlanking.Image  = ((Image) (resources .GetObject("linkGeometryBlanking.Image" ) ));
            this.linkGeometryBlanking.Indent1  = 17;
            this.linkGeometryBlanking.Indent2  = 0;
            this.linkGeometryBlanking.Location  = new Point( 2 , 336 );
            this.linkGeometryBlanking.Name  = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size  = new Size( 275 , 25 );
            this.linkGeometryBlanking.TabIndex  = 3;
            this.linkGeometryBlanking.ValueEnum  = 0;
            this.linkGeometryBlanking.Clicked += new System.EventHandler( this.linkGeometryBlanking_Clicked );
            this.linkGeometrySizePos.BackColor  = Color.Transparent;
            this.linkGeometrySizePos.Caption  = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock  = DockStyle.Top;
            this.linkGeometrySizePos.Image  = ((Image) (resources .GetObject("linkGeometrySizePos.Image" ) ));
            this.linkGeometrySizePos.Indent1  = 17;
            this.linkGeometrySizePos.Indent2  = 0;
            this.linkGeometrySizePos.Location  = new Point( 2 , 311 );
            this.linkGeometrySizePos.Name  = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size  = new Size( 275 , 25 );
            this.linkGeometrySizePos.TabIndex  = 2;
            this.linkGeometrySizePos.ValueEnum  = 0;
            this.linkGeometrySizePos.Visible = false;;
            this.linkGeometrySizePos.Clicked += new System.EventHandler( this.linkGeometrySizePos_Clicked );
            this.parameterHeading1.BackColor  = Color.Transparent;
            this.parameterHeading1.Caption  = "Further Settings";
            this.parameterHeading1.Dock  = DockStyle.Top;
            this.parameterHeading1.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.parameterHeading1.Indent1  = 3;
            this.parameterHeading1.Indent2  = 0;
            this.parameterHeading1.Location  = new Point( 2 , 285 );
            this.parameterHeading1.Name  = "parameterHeading1";
            this.parameterHeading1.Padding  = new Padding( 0, 0, 0, 8 );
            this.parameterHeading1.SeperatorColor  = SystemColors.ControlDark;
            this.parameterHeading1.Size  = new Size( 275 , 26 );
            this.parameterHeading1.TabIndex  = 9;
            this.parameterHeading1.TabStop = false;;
            this.parameterHeading1.ValueEnum  = 0;
            this.buttonResetDigitalZoom.ButtonAlignment  = HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth  = 80;
            this.buttonResetDigitalZoom.Caption  = "Reset";
            this.buttonResetDigitalZoom.Dock  = DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1  = 8;
            this.buttonResetDigitalZoom.Indent2  = 0;
            this.buttonResetDigitalZoom.Location  = new Point( 2 , 255 );
            this.buttonResetDigitalZoom.Name  = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size  = new Size( 275 , 30 );
            this.buttonResetDigitalZoom.TabIndex  = 18;
            this.buttonResetDigitalZoom.ValueEnum  = 0;
            this.buttonResetDigitalZoom.Clicked += new System.EventHandler( this.buttonResetDigitalZoom_Click );
            this.paramDigitalScan.Caption  = "Scan";
            this.paramDigitalScan.Dock  = DockStyle.Top;
            this.paramDigitalScan.Indent1  = 12;
            this.paramDigitalScan.Indent2  = 17;
            this.paramDigitalScan.Indent3  = 220;
            this.paramDigitalScan.Location  = new Point( 2 , 215 );
            this.paramDigitalScan.Name  = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramDigitalScan.Parameter  = ProjectorCommand.DigitalScan;;
            this.paramDigitalScan.Size  = new Size( 275 , 40 );
            this.paramDigitalScan.TabIndex  = 16;
            this.paramDigitalScan.ValueEnum  = 0;
            this.paramDigitalPan.Caption  = "Pan";
            this.paramDigitalPan.Dock  = DockStyle.Top;
            this.paramDigitalPan.Indent1  = 12;
            this.paramDigitalPan.Indent2  = 17;
            this.paramDigitalPan.Indent3  = 220;
            this.paramDigitalPan.Location  = new Point( 2 , 175 );
            this.paramDigitalPan.Name  = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramDigitalPan.Parameter  = ProjectorCommand.DigitalPan;;
            this.paramDigitalPan.Size  = new Size( 275 , 40 );
            this.paramDigitalPan.TabIndex  = 15;
            this.paramDigitalPan.ValueEnum  = 0;
            this.paramDigitalZoom.Caption  = "Zoom";
            this.paramDigitalZoom.Dock  = DockStyle.Top;
            this.paramDigitalZoom.Indent1  = 12;
            this.paramDigitalZoom.Indent2  = 17;
            this.paramDigitalZoom.Indent3  = 220;
            this.paramDigitalZoom.Location  = new Point( 2 , 135 );
            this.paramDigitalZoom.Name  = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement  = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.paramDigitalZoom.Parameter  = ProjectorCommand.DigitalZoom;;
            this.paramDigitalZoom.Size  = new Size( 275 , 40 );
            this.paramDigitalZoom.TabIndex  = 14;
            this.paramDigitalZoom.ValueEnum  = 0;
            this.headingDigitalZoom.Caption  = "Digital Zoom";
            this.headingDigitalZoom.Dock  = DockStyle.Top;
            this.headingDigitalZoom.Image  = ( (Image)( resources.GetObject( "headingDigitalZoom.Image" ) ) );
            this.headingDigitalZoom.Indent1  = 3;
            this.headingDigitalZoom.Indent2  = 0;
            this.headingDigitalZoom.Location  = new Point( 2 , 103 );
            this.headingDigitalZoom.Name  = "headingDigitalZoom";
            this.headingDigitalZoom.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingDigitalZoom.SeperatorColor  = SystemColors.ControlDark;
            this.headingDigitalZoom.Size  = new Size( 275 , 32 );
            this.headingDigitalZoom.TabIndex  = 13;
            this.headingDigitalZoom.ValueEnum  = 0;
            this.paramOverscan.BackColor  = Color.Transparent;
            this.paramOverscan.Caption  = "Overscan";
            this.paramOverscan.Dock  = DockStyle.Top;
            this.paramOverscan.Indent1  = 12;
            this.paramOverscan.Indent2  = 122;
            this.paramOverscan.Indent3  = 248;
            this.paramOverscan.Location  = new Point( 2 , 68 );
            this.paramOverscan.Name  = "paramOverscan";
            this.paramOverscan.Parameter  = ProjectorCommand.Overscan;;
            this.paramOverscan.Size  = new Size( 275 , 35 );
            this.paramOverscan.TabIndex  = 12;
            this.paramOverscan.ValueEnum  = 0;
            this.paramAspectRatio.BackColor  = Color.Transparent;
            this.paramAspectRatio.DisplayNames = new [] {
                "5:4",
                "4:3",
                "16:10",
                "16:9",
                "1.88",
                "2.35",
                "TheaterScope",
                "Source",
                "Unscaled"};
            this.paramAspectRatio.Dock  = DockStyle.Top;
            this.paramAspectRatio.Indent1  = 12;
            this.paramAspectRatio.Indent2  = 122;
            this.paramAspectRatio.Indent3  = 248;
            this.paramAspectRatio.Location  = new Point( 2 , 41 );
            this.paramAspectRatio.Name  = "paramAspectRatio";
            this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;;
            this.paramAspectRatio.Size  = new Size( 275 , 27 );
            this.paramAspectRatio.TabIndex  = 0;
            this.paramAspectRatio.ValueEnum  = 0;
            this.headingGeometryGeneral.BackColor  = Color.Transparent;
            this.headingGeometryGeneral.Caption  = "General Settings";
            this.headingGeometryGeneral.Dock  = DockStyle.Top;
            this.headingGeometryGeneral.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingGeometryGeneral.Image  = ( (Image)( resources.GetObject( "headingGeometryGeneral.Image" ) ) );
            this.headingGeometryGeneral.Indent1  = 3;
            this.headingGeometryGeneral.Indent2  = 0;
            this.headingGeometryGeneral.Location  = new Point( 2 , 9 );
            this.headingGeometryGeneral.Name  = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding  = new Padding( 0, 0, 0, 9 );
            this.headingGeometryGeneral.SeperatorColor  = SystemColors.ControlDark;
            this.headingGeometryGeneral.Size  = new Size( 275 , 32 );
            this.headingGeometryGeneral.TabIndex  = 0;
            this.headingGeometryGeneral.TabStop = false;;
            this.headingGeometryGeneral.ValueEnum  = 0;
            this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            this.taskPaneOSD.Dock  = DockStyle.Fill;
            this.taskPaneOSD.Location  = new Point( 0 , 0 );
            this.taskPaneOSD.Name  = "taskPaneOSD";
            this.taskPaneOSD.Size  = new Size( 279 , 822 );
            this.taskPaneOSD.TabIndex  = 28;
            this.taskPaneOSD.Visible  = false;
            this.paramGroupOSDSettings.AutoScroll  = true;
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDMessageBox);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDTransparency);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
            this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
            this.paramGroupOSDSettings.Dock  = DockStyle.Fill;
            this.paramGroupOSDSettings.Location  = new Point( 0 , 0 );
            this.paramGroupOSDSettings.Name  = "paramGroupOSDSettings";
            this.paramGroupOSDSettings.Padding  = new Padding( 2, 9, 2, 2 );
            this.paramGroupOSDSettings.Size  = new Size( 279 , 822 );
            this.paramGroupOSDSettings.TabIndex  = 1;
            this.paramOSDMessageBox.Caption  = "Show messages";
            this.paramOSDMessageBox.Dock  = DockStyle.Top;
            this.paramOSDMessageBox.Indent1  = 17;
            this.paramOSDMessageBox.Indent2  = 0;
            this.paramOSDMessageBox.Location  = new Point( 2 , 178 );
            this.paramOSDMessageBox.Name  = "paramOSDMessageBox";
            this.paramOSDMessageBox.Parameter  = ProjectorCommand.OSDMessageBox;;
            this.paramOSDMessageBox.Size  = new Size( 275 , 32 );
            this.paramOSDMessageBox.TabIndex  = 3;
            this.paramOSDMessageBox.ValueEnum  = 0;
            this.paramOSDTimer.BackColor  = Color.Transparent;
            this.paramOSDTimer.Caption  = "Timer";
            this.paramOSDTimer.DisplayNames = new [] {
                "Always on",
                "10 Seconds",
                "30 Seconds",
                "60 Seconds"};
            this.paramOSDTimer.Dock  = DockStyle.Top;
            this.paramOSDTimer.Indent1  = 12;
            this.paramOSDTimer.Indent2  = 130;
            this.paramOSDTimer.Indent3  = 248;
            this.paramOSDTimer.Location  = new Point( 2 , 137 );
            this.paramOSDTimer.Name  = "paramOSDTimer";
            this.paramOSDTimer.Parameter  = ProjectorCommand.OSDTimer;;
            this.paramOSDTimer.Size  = new Size( 275 , 41 );
            this.paramOSDTimer.TabIndex  = 2;
            this.paramOSDTimer.ValueEnum  = 0;
            this.paramOSDTransparency.BackColor  = Color.Transparent;
            this.paramOSDTransparency.Caption  = "Transparency";
            this.paramOSDTransparency.DisplayNames = new [] {
                "0%",
                "25%",
                "50%",
                "75%"};
            this.paramOSDTransparency.Dock  = DockStyle.Top;
            this.paramOSDTransparency.Indent1  = 12;
            this.paramOSDTransparency.Indent2  = 130;
            this.paramOSDTransparency.Indent3  = 248;
            this.paramOSDTransparency.Location  = new Point( 2 , 105 );
            this.paramOSDTransparency.Name  = "paramOSDTransparency";
            this.paramOSDTransparency.Parameter  = ProjectorCommand.OSDTransparency;;
            this.paramOSDTransparency.Size  = new Size( 275 , 32 );
            this.paramOSDTransparency.TabIndex  = 1;
            this.paramOSDTransparency.ValueEnum  = 0;
            this.paramOSDMenuPos.BackColor  = Color.Transparent;
            this.paramOSDMenuPos.Caption  = "Position";
            this.paramOSDMenuPos.DisplayNames = new [] {
                "Top Left",
                "Top Right",
                "Bottom Left",
                "Bottom Right",
                "Center"};
            this.paramOSDMenuPos.Dock  = DockStyle.Top;
            this.paramOSDMenuPos.Indent1  = 12;
            this.paramOSDMenuPos.Indent2  = 130;
            this.paramOSDMenuPos.Indent3  = 248;
            this.paramOSDMenuPos.Location  = new Point( 2 , 73 );
            this.paramOSDMenuPos.Name  = "paramOSDMenuPos";
            this.paramOSDMenuPos.Parameter  = ProjectorCommand.OSDMenuPos;;
            this.paramOSDMenuPos.Size  = new Size( 275 , 32 );
            this.paramOSDMenuPos.TabIndex  = 0;
            this.paramOSDMenuPos.ValueEnum  = 0;
            this.paramOSDLanguage.Caption  = "Language";
            this.paramOSDLanguage.DisplayNames = new [] {
                "English",
                "French",
                "Spanish",
                "German",
                "Portuguese",
                "Simplified Chinese",
                "Traditional Chinese",
                "Japanese",
                "Korean"};
            this.paramOSDLanguage.Dock  = DockStyle.Top;
            this.paramOSDLanguage.Indent1  = 12;
            this.paramOSDLanguage.Indent2  = 130;
            this.paramOSDLanguage.Indent3  = 248;
            this.paramOSDLanguage.Location  = new Point( 2 , 41 );
            this.paramOSDLanguage.Name  = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter  = ProjectorCommand.OSDLanguage;;
            this.paramOSDLanguage.Size  = new Size( 275 , 32 );
            this.paramOSDLanguage.TabIndex  = 4;
            this.paramOSDLanguage.ValueEnum  = 0;
            this.headingOSDSetup.BackColor  = Color.Transparent;
            this.headingOSDSetup.Caption  = "OSD Settings";
            this.headingOSDSetup.Dock  = DockStyle.Top;
            this.headingOSDSetup.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingOSDSetup.Image  = ( (Image)( resources.GetObject( "headingOSDSetup.Image" ) ) );
            this.headingOSDSetup.Indent1  = 3;
            this.headingOSDSetup.Indent2  = 0;
            this.headingOSDSetup.Location  = new Point( 2 , 9 );
            this.headingOSDSetup.Name  = "headingOSDSetup";
            this.headingOSDSetup.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingOSDSetup.SeperatorColor  = SystemColors.ControlDark;
            this.headingOSDSetup.Size  = new Size( 275 , 32 );
            this.headingOSDSetup.TabIndex  = 0;
            this.headingOSDSetup.TabStop = false;;
            this.headingOSDSetup.ValueEnum  = 0;
            this.taskPaneLaser.Controls.Add(this.groupLaser);
            this.taskPaneLaser.Dock  = DockStyle.Fill;
            this.taskPaneLaser.Location  = new Point( 0 , 0 );
            this.taskPaneLaser.Name  = "taskPaneLaser";
            this.taskPaneLaser.Size  = new Size( 279 , 822 );
            this.taskPaneLaser.TabIndex  = 13;
            this.groupLaser.AutoScroll  = true;
            this.groupLaser.Controls.Add(this.paramLaserStatus);
            this.groupLaser.Controls.Add(this.paramLaserHours);
            this.groupLaser.Controls.Add(this.headingLamp1);
            this.groupLaser.Controls.Add(this.paramConstantBrightness);
            this.groupLaser.Controls.Add(this.paramLaserPower);
            this.groupLaser.Controls.Add(this.paramLaserMode);
            this.groupLaser.Controls.Add(this.headingLampMode);
            this.groupLaser.Dock  = DockStyle.Fill;
            this.groupLaser.Location  = new Point( 0 , 0 );
            this.groupLaser.Name  = "groupLaser";
            this.groupLaser.Padding  = new Padding( 2, 9, 2, 2 );
            this.groupLaser.Size  = new Size( 279 , 822 );
            this.groupLaser.TabIndex  = 0;
            this.paramLaserStatus.BackColor  = Color.Transparent;
            this.paramLaserStatus.Caption  = "Laser status";
            this.paramLaserStatus.Dock  = DockStyle.Top;
            this.paramLaserStatus.Indent1  = 14;
            this.paramLaserStatus.Indent2  = 130;
            this.paramLaserStatus.Location  = new Point( 2 , 204 );
            this.paramLaserStatus.Name  = "paramLaserStatus";
            this.paramLaserStatus.Parameter  = ProjectorCommand.LaserStatus;;
            this.paramLaserStatus.Size  = new Size( 275 , 32 );
            this.paramLaserStatus.TabIndex  = 12;
            this.paramLaserStatus.TabStop = false;;
            this.paramLaserStatus.TextFont  = new Font( "Segoe UI" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.paramLaserStatus.ValueEnum  = 0;
            this.paramLaserStatus.Visible = false;;
            this.paramLaserHours.BackColor  = Color.Transparent;
            this.paramLaserHours.Caption  = "Laser hours";
            this.paramLaserHours.Dock  = DockStyle.Top;
            this.paramLaserHours.Indent1  = 14;
            this.paramLaserHours.Indent2  = 130;
            this.paramLaserHours.Location  = new Point( 2 , 172 );
            this.paramLaserHours.Name  = "paramLaserHours";
            this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;;
            this.paramLaserHours.Size  = new Size( 275 , 32 );
            this.paramLaserHours.TabIndex  = 3;
            this.paramLaserHours.TabStop = false;;
            this.paramLaserHours.TextFont  = new Font( "Segoe UI" , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.paramLaserHours.ValueEnum  = 0;
            this.headingLamp1.BackColor  = Color.Transparent;
            this.headingLamp1.Caption  = "Laser Information";
            this.headingLamp1.Dock  = DockStyle.Top;
            this.headingLamp1.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingLamp1.Image  = ( (Image)( resources.GetObject( "headingLamp1.Image" ) ) );
            this.headingLamp1.Indent1  = 3;
            this.headingLamp1.Indent2  = 0;
            this.headingLamp1.Location  = new Point( 2 , 146 );
            this.headingLamp1.Name  = "headingLamp1";
            this.headingLamp1.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingLamp1.SeperatorColor  = SystemColors.ControlDark;
            this.headingLamp1.Size  = new Size( 275 , 26 );
            this.headingLamp1.TabIndex  = 11;
            this.headingLamp1.TabStop = false;;
            this.headingLamp1.ValueEnum  = 0;
            this.paramConstantBrightness.Caption  = "Constant brightness";
            this.paramConstantBrightness.Dock  = DockStyle.Top;
            this.paramConstantBrightness.Indent1  = 16;
            this.paramConstantBrightness.Indent2  = 0;
            this.paramConstantBrightness.Location  = new Point( 2 , 118 );
            this.paramConstantBrightness.Name  = "paramConstantBrightness";
            this.paramConstantBrightness.Parameter  = ProjectorCommand.ConstantBrightness;;
            this.paramConstantBrightness.Size  = new Size( 275 , 28 );
            this.paramConstantBrightness.TabIndex  = 13;
            this.paramConstantBrightness.ValueEnum  = 0;
            this.paramLaserPower.BackColor  = Color.Transparent;
            this.paramLaserPower.Caption  = "Laser power";
            this.paramLaserPower.Dock  = DockStyle.Top;
            this.paramLaserPower.Enabled = false;;
            this.paramLaserPower.Indent1  = 12;
            this.paramLaserPower.Indent2  = 17;
            this.paramLaserPower.Indent3  = 220;
            this.paramLaserPower.Location  = new Point( 2 , 76 );
            this.paramLaserPower.Name  = "paramLaserPower";
            this.paramLaserPower.NUDIncrement  = new decimal( new int[] { 1, 0, 0, 0 });
            this.paramLaserPower.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPower;;
            this.paramLaserPower.Size  = new Size( 275 , 42 );
            this.paramLaserPower.TabIndex  = 1;
            this.paramLaserPower.ValueEnum  = 0;
            this.paramLaserMode.BackColor  = Color.Transparent;
            this.paramLaserMode.Caption  = "Power mode";
            this.paramLaserMode.DisplayNames = new [] {
                "Eco Mode",
                "Normal Mode",
                "Custom Power Mode"};
            this.paramLaserMode.Dock  = DockStyle.Top;
            this.paramLaserMode.Indent1  = 12;
            this.paramLaserMode.Indent2  = 109;
            this.paramLaserMode.Indent3  = 248;
            this.paramLaserMode.Location  = new Point( 2 , 41 );
            this.paramLaserMode.Name  = "paramLaserMode";
            this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LaserMode;;
            this.paramLaserMode.Size  = new Size( 275 , 35 );
            this.paramLaserMode.TabIndex  = 0;
            this.paramLaserMode.ValueEnum  = 0;
            this.headingLampMode.BackColor  = Color.Transparent;
            this.headingLampMode.Caption  = "Laser Settings";
            this.headingLampMode.Dock  = DockStyle.Top;
            this.headingLampMode.Font  = new Font( "Segoe UI Semibold" , 9F , FontStyle.Bold , GraphicsUnit.Point , ( (Byte)( 0 ) ) );
            this.headingLampMode.Image  = ( (Image)( resources.GetObject( "headingLampMode.Image" ) ) );
            this.headingLampMode.Indent1  = 3;
            this.headingLampMode.Indent2  = 0;
            this.headingLampMode.Location  = new Point( 2 , 9 );
            this.headingLampMode.Name  = "headingLampMode";
            this.headingLampMode.Padding  = new Padding( 0, 0, 0, 8 );
            this.headingLampMode.SeperatorColor  = SystemColors.ControlDark;
            this.headingLampMode.Size  = new Size( 275 , 32 );
            this.headingLampMode.TabIndex  = 0;
            this.headingLampMode.TabStop = false;;
            this.headingLampMode.ValueEnum  = 0;
            this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
            this.taskPaneThermalInformation.Dock  = DockStyle.Fill;
            this.taskPaneThermalInformation.Location  = new Point( 0 , 0 );
            this.taskPaneThermalInformation.Name  = "taskPaneThermalInformation";
            this.taskPaneThermalInformation.Size  = new Size( 279 , 822 );
            this.taskPaneThermalInformation.TabIndex  = 33;
            this.taskPaneThermalInformation.Visible  = false;
            this.groupThermalInformation.AutoScroll  = true;
            this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
            this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
            this.groupThermalInformation.Controls.Add(this.paramRadiatorInTemp);
            this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
            this.groupThermalInformation.Controls.Add(this.parameterHeading9);
            this.groupThermalInformation.Dock  = DockStyle.Fill;
            this.groupThermalInformation.Location  = new Point( 0 , 0 );
            this.groupThermalInformation.Name  = "groupThermalInformation";
            this.groupThermalInformation.Padding  = new Padding( 2, 9, 2, 2 );
            this.groupThermalInformation.Size  = new Size( 279 , 822 );
            this.groupThermalInformation.TabIndex  = 0;
            this.paramWaterPumpSpeed.Caption  = "Water pump speed";
            this.paramWaterPumpSpeed.Dock  = DockStyle.Top;
        }
        #endregion
    }
    #endregion
}
