/*
 * Lays out the memory preset, power, edge blend, network and information panes of the task
 * control.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

#endregion Using

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Each group adds its controls bottom row first, because top-docked controls stack in
        /// reverse of the order they are added.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size(275, 30);
            this.buttonSavePreset.TabIndex = 4;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);

            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = (System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image"));
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
            this.buttonRecallPreset.TabIndex = 3;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);

            this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.DisplayNames = new string[] {
                "Preset A",
                "Preset B",
                "Preset C",
                "Preset D",
                "Default"};
            this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.RecallMemory;
            this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
            this.paramMemoryPreset.TabIndex = 2;
            this.paramMemoryPreset.ValueEnum = 0;

            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingMemoryPresets.Image = (System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image"));
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new System.Drawing.Size(275, 37);
            this.headingMemoryPresets.TabIndex = 1;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;

            //
            // taskPanePower
            //
            this.taskPanePower.Controls.Add(this.groupPower);
            this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePower.Location = new System.Drawing.Point(0, 0);
            this.taskPanePower.Name = "taskPanePower";
            this.taskPanePower.Size = new System.Drawing.Size(279, 822);
            this.taskPanePower.TabIndex = 38;
            this.taskPanePower.Visible = false;
            //
            // groupPower
            //
            this.groupPower.AutoScroll = true;
            this.groupPower.Controls.Add(this.paramSchedule2OffTime);
            this.groupPower.Controls.Add(this.paramSchedule2OffDay);
            this.groupPower.Controls.Add(this.paramSchedule2OnTime);
            this.groupPower.Controls.Add(this.paramSchedule2OnDay);
            this.groupPower.Controls.Add(this.headingPowerSchedule2);
            this.groupPower.Controls.Add(this.paramSchedule1OffTime);
            this.groupPower.Controls.Add(this.paramSchedule1OffDay);
            this.groupPower.Controls.Add(this.paramSchedule1OnTime);
            this.groupPower.Controls.Add(this.paramSchedule1OnDay);
            this.groupPower.Controls.Add(this.headingPowerSchedule1);
            this.groupPower.Controls.Add(this.paramSchedulePower);
            this.groupPower.Controls.Add(this.headingPowerSchedule);
            this.groupPower.Controls.Add(this.paramAutoPowerOff);
            this.groupPower.Controls.Add(this.paramAutoPowerOn);
            this.groupPower.Controls.Add(this.headingPower);
            this.groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPower.Location = new System.Drawing.Point(0, 0);
            this.groupPower.Name = "groupPower";
            this.groupPower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPower.Size = new System.Drawing.Size(279, 822);
            this.groupPower.TabIndex = 0;
            //
            // paramSchedule2OffTime
            //
            this.paramSchedule2OffTime.Caption = "Off Time";
            this.paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffTime.Indent1 = 12;
            this.paramSchedule2OffTime.Indent2 = 130;
            this.paramSchedule2OffTime.Location = new System.Drawing.Point(2, 472);
            this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            this.paramSchedule2OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffTime;
            this.paramSchedule2OffTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OffTime.TabIndex = 28;
            this.paramSchedule2OffTime.ValueEnum = 0;
            //
            // paramSchedule2OffDay
            //
            this.paramSchedule2OffDay.Caption = "Off Day";
            this.paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffDay.Indent1 = 12;
            this.paramSchedule2OffDay.Indent2 = 130;
            this.paramSchedule2OffDay.Location = new System.Drawing.Point(2, 435);
            this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            this.paramSchedule2OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffDay;
            this.paramSchedule2OffDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OffDay.TabIndex = 32;
            this.paramSchedule2OffDay.ValueEnum = 0;
            //
            // paramSchedule2OnTime
            //
            this.paramSchedule2OnTime.Caption = "On Time";
            this.paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnTime.Indent1 = 12;
            this.paramSchedule2OnTime.Indent2 = 130;
            this.paramSchedule2OnTime.Location = new System.Drawing.Point(2, 408);
            this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            this.paramSchedule2OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnTime;
            this.paramSchedule2OnTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OnTime.TabIndex = 27;
            this.paramSchedule2OnTime.ValueEnum = 0;
            //
            // paramSchedule2OnDay
            //
            this.paramSchedule2OnDay.Caption = "On Day";
            this.paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnDay.Indent1 = 12;
            this.paramSchedule2OnDay.Indent2 = 130;
            this.paramSchedule2OnDay.Location = new System.Drawing.Point(2, 371);
            this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            this.paramSchedule2OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnDay;
            this.paramSchedule2OnDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OnDay.TabIndex = 31;
            this.paramSchedule2OnDay.ValueEnum = 0;
            //
            // headingPowerSchedule2
            //
            this.headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule2.Caption = "Power Schedule 2";
            this.headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule2.Image = (System.Drawing.Image)(resources.GetObject("headingPowerSchedule2.Image"));
            this.headingPowerSchedule2.Indent1 = 3;
            this.headingPowerSchedule2.Indent2 = 0;
            this.headingPowerSchedule2.Location = new System.Drawing.Point(2, 339);
            this.headingPowerSchedule2.Name = "headingPowerSchedule2";
            this.headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule2.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule2.TabIndex = 23;
            this.headingPowerSchedule2.ValueEnum = 0;
            //
            // paramSchedule1OffTime
            //
            this.paramSchedule1OffTime.Caption = "Off Time";
            this.paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffTime.Indent1 = 12;
            this.paramSchedule1OffTime.Indent2 = 130;
            this.paramSchedule1OffTime.Location = new System.Drawing.Point(2, 304);
            this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            this.paramSchedule1OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffTime;
            this.paramSchedule1OffTime.Size = new System.Drawing.Size(275, 35);
            this.paramSchedule1OffTime.TabIndex = 26;
            this.paramSchedule1OffTime.ValueEnum = 0;
            //
            // paramSchedule1OffDay
            //
            this.paramSchedule1OffDay.Caption = "Off Day";
            this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffDay.Indent1 = 12;
            this.paramSchedule1OffDay.Indent2 = 130;
            this.paramSchedule1OffDay.Location = new System.Drawing.Point(2, 267);
            this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            this.paramSchedule1OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffDay;
            this.paramSchedule1OffDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule1OffDay.TabIndex = 30;
            this.paramSchedule1OffDay.ValueEnum = 0;
            //
            // paramSchedule1OnTime
            //
            this.paramSchedule1OnTime.Caption = "On Time";
            this.paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnTime.Indent1 = 12;
            this.paramSchedule1OnTime.Indent2 = 130;
            this.paramSchedule1OnTime.Location = new System.Drawing.Point(2, 240);
            this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            this.paramSchedule1OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnTime;
            this.paramSchedule1OnTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule1OnTime.TabIndex = 25;
            this.paramSchedule1OnTime.ValueEnum = 0;
            //
            // paramSchedule1OnDay
            //
            this.paramSchedule1OnDay.Caption = "On Day";
            this.paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnDay.Indent1 = 12;
            this.paramSchedule1OnDay.Indent2 = 130;
            this.paramSchedule1OnDay.Location = new System.Drawing.Point(2, 203);
            this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            this.paramSchedule1OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnDay;
            this.paramSchedule1OnDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule1OnDay.TabIndex = 29;
            this.paramSchedule1OnDay.ValueEnum = 0;
            //
            // headingPowerSchedule1
            //
            this.headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule1.Caption = "Power Schedule 1";
            this.headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule1.Image = (System.Drawing.Image)(resources.GetObject("headingPowerSchedule1.Image"));
            this.headingPowerSchedule1.Indent1 = 3;
            this.headingPowerSchedule1.Indent2 = 0;
            this.headingPowerSchedule1.Location = new System.Drawing.Point(2, 171);
            this.headingPowerSchedule1.Name = "headingPowerSchedule1";
            this.headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule1.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule1.TabIndex = 22;
            this.headingPowerSchedule1.ValueEnum = 0;
            //
            // paramSchedulePower
            //
            this.paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
            this.paramSchedulePower.Caption = "Enable Power Scheduling";
            this.paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedulePower.Indent1 = 17;
            this.paramSchedulePower.Indent2 = 0;
            this.paramSchedulePower.Location = new System.Drawing.Point(2, 135);
            this.paramSchedulePower.Name = "paramSchedulePower";
            this.paramSchedulePower.Parameter = DRATEREX.Tools.ProjectorCommand.SchedulePower;
            this.paramSchedulePower.Size = new System.Drawing.Size(275, 36);
            this.paramSchedulePower.TabIndex = 35;
            this.paramSchedulePower.ValueEnum = 0;
            //
            // headingPowerSchedule
            //
            this.headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule.Caption = "Scheduling";
            this.headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule.Image = (System.Drawing.Image)(resources.GetObject("headingPowerSchedule.Image"));
            this.headingPowerSchedule.Indent1 = 3;
            this.headingPowerSchedule.Indent2 = 0;
            this.headingPowerSchedule.Location = new System.Drawing.Point(2, 103);
            this.headingPowerSchedule.Name = "headingPowerSchedule";
            this.headingPowerSchedule.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule.TabIndex = 21;
            this.headingPowerSchedule.ValueEnum = 0;
            //
            // paramAutoPowerOff
            //
            this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOff.Caption = "Auto power Off";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 17;
            this.paramAutoPowerOff.Indent2 = 0;
            this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 67);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new System.Drawing.Size(275, 36);
            this.paramAutoPowerOff.TabIndex = 19;
            this.paramAutoPowerOff.ValueEnum = 0;
            //
            // paramAutoPowerOn
            //
            this.paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOn.Caption = "Auto power On";
            this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOn.Indent1 = 17;
            this.paramAutoPowerOn.Indent2 = 0;
            this.paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
            this.paramAutoPowerOn.Name = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerOn.Size = new System.Drawing.Size(275, 26);
            this.paramAutoPowerOn.TabIndex = 18;
            this.paramAutoPowerOn.ValueEnum = 0;
            //
            // headingPower
            //
            this.headingPower.BackColor = System.Drawing.Color.Transparent;
            this.headingPower.Caption = "Power";
            this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPower.Image = (System.Drawing.Image)(resources.GetObject("headingPower.Image"));
            this.headingPower.Indent1 = 3;
            this.headingPower.Indent2 = 0;
            this.headingPower.Location = new System.Drawing.Point(2, 9);
            this.headingPower.Name = "headingPower";
            this.headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPower.Size = new System.Drawing.Size(275, 32);
            this.headingPower.TabIndex = 20;
            this.headingPower.ValueEnum = 0;
            //
            // taskPaneEB
            //
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEB.TabIndex = 7;
            //
            // groupEB
            //
            this.groupEB.AutoScroll = true;
            this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
            this.groupEB.Controls.Add(this.expandableContainerEBBLU);
            this.groupEB.Controls.Add(this.expandableContainerEBWidth);
            this.groupEB.Controls.Add(this.buttonEBReset);
            this.groupEB.Controls.Add(this.paramEBAlignPattern);
            this.groupEB.Controls.Add(this.paramEBStatus);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(279, 822);
            this.groupEB.TabIndex = 0;
            //
            // expandableContainerEBBLURGB
            //
            this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            this.expandableContainerEBBLURGB.CaptionImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage"));
            this.expandableContainerEBBLURGB.CollapseImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage"));
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
            this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLURGB.ExpandedHeight = 211;
            this.expandableContainerEBBLURGB.ExpandImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage"));
            this.expandableContainerEBBLURGB.IsExpanded = false;
            this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 186);
            this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
            this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLURGB.TabIndex = 52;
            //
            // paramEBBLUBlue
            //
            this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBlue.Caption = "Blue";
            this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBlue.Indent1 = 12;
            this.paramEBBLUBlue.Indent2 = 17;
            this.paramEBBLUBlue.Indent3 = 220;
            this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUBlue.Name = "paramEBBLUBlue";
            this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUBlue.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBlue;
            this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUBlue.TabIndex = 14;
            this.paramEBBLUBlue.ValueEnum = 0;
            //
            // paramEBBLUGreen
            //
            this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUGreen.Caption = "Green";
            this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUGreen.Indent1 = 12;
            this.paramEBBLUGreen.Indent2 = 17;
            this.paramEBBLUGreen.Indent3 = 220;
            this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUGreen.Name = "paramEBBLUGreen";
            this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUGreen.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUGreen;
            this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUGreen.TabIndex = 16;
            this.paramEBBLUGreen.ValueEnum = 0;
            //
            // paramEBBLURed
            //
            this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURed.Caption = "Red";
            this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURed.Indent1 = 12;
            this.paramEBBLURed.Indent2 = 17;
            this.paramEBBLURed.Indent3 = 220;
            this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLURed.Name = "paramEBBLURed";
            this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLURed.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURed;
            this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLURed.TabIndex = 15;
            this.paramEBBLURed.ValueEnum = 0;
            //
            // expandableContainerEBBLU
            //
            this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
            this.expandableContainerEBBLU.CaptionImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage"));
            this.expandableContainerEBBLU.CollapseImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage"));
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
            this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLU.ExpandedHeight = 217;
            this.expandableContainerEBBLU.ExpandImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage"));
            this.expandableContainerEBBLU.IsExpanded = false;
            this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 160);
            this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
            this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLU.TabIndex = 51;
            //
            // paramEBBLUR
            //
            this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUR.Caption = "Right";
            this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUR.Indent1 = 12;
            this.paramEBBLUR.Indent2 = 17;
            this.paramEBBLUR.Indent3 = 220;
            this.paramEBBLUR.LargeChange = 4;
            this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
            this.paramEBBLUR.Name = "paramEBBLUR";
            this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURight;
            this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUR.TabIndex = 9;
            this.paramEBBLUR.ValueEnum = 0;
            //
            // paramEBBLUL
            //
            this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUL.Caption = "Left";
            this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUL.Indent1 = 12;
            this.paramEBBLUL.Indent2 = 17;
            this.paramEBBLUL.Indent3 = 220;
            this.paramEBBLUL.LargeChange = 4;
            this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUL.Name = "paramEBBLUL";
            this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLULeft;
            this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUL.TabIndex = 8;
            this.paramEBBLUL.ValueEnum = 0;
            //
            // paramEBBLUB
            //
            this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUB.Caption = "Bottom";
            this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.LargeChange = 2;
            this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom;
            this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUB.TabIndex = 7;
            this.paramEBBLUB.ValueEnum = 0;
            //
            // paramEBBLUT
            //
            this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUT.Caption = "Top";
            this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.LargeChange = 2;
            this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop;
            this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUT.TabIndex = 6;
            this.paramEBBLUT.ValueEnum = 0;
            //
            // expandableContainerEBWidth
            //
            this.expandableContainerEBWidth.Caption = "Blend Width";
            this.expandableContainerEBWidth.CaptionImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage"));
            this.expandableContainerEBWidth.CollapseImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage"));
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
            this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBWidth.ExpandedHeight = 211;
            this.expandableContainerEBWidth.ExpandImage = (System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage"));
            this.expandableContainerEBWidth.IsExpanded = false;
            this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 134);
            this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
            this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBWidth.TabIndex = 50;
            //
            // paramEBWidthR
            //
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right blend";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.LargeChange = 10;
            this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRight;
            this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthR.TabIndex = 19;
            this.paramEBWidthR.ValueEnum = 0;
            //
            // paramEBWidthL
            //
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left blend";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.LargeChange = 10;
            this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft;
            this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthL.TabIndex = 18;
            this.paramEBWidthL.ValueEnum = 0;
            //
            // paramEBWidthB
            //
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom blend";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.LargeChange = 10;
            this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom;
            this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthB.TabIndex = 17;
            this.paramEBWidthB.ValueEnum = 0;
            //
            // paramEBWidthT
            //
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top blend";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.LargeChange = 10;
            this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTop;
            this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthT.TabIndex = 16;
            this.paramEBWidthT.ValueEnum = 0;
            //
            // buttonEBReset
            //
            this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBReset.ButtonWidth = 78;
            this.buttonEBReset.Caption = "Reset";
            this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBReset.Indent1 = 8;
            this.buttonEBReset.Indent2 = 0;
            this.buttonEBReset.Location = new System.Drawing.Point(2, 92);
            this.buttonEBReset.Name = "buttonEBReset";
            this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
            this.buttonEBReset.TabIndex = 10;
            this.buttonEBReset.ValueEnum = 0;
            this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
            //
            // paramEBAlignPattern
            //
            this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramEBAlignPattern.Caption = "Alignment pattern";
            this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBAlignPattern.Indent1 = 15;
            this.paramEBAlignPattern.Indent2 = 0;
            this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 69);
            this.paramEBAlignPattern.Name = "paramEBAlignPattern";
            this.paramEBAlignPattern.Parameter = DRATEREX.Tools.ProjectorCommand.eBAlignmentPattern;
            this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
            this.paramEBAlignPattern.TabIndex = 2;
            this.paramEBAlignPattern.ValueEnum = 0;
            //
            // paramEBStatus
            //
            this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStatus.Caption = "Enable Edge Blend";
            this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStatus.Indent1 = 15;
            this.paramEBStatus.Indent2 = 0;
            this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
            this.paramEBStatus.Name = "paramEBStatus";
            this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendStatus;
            this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
            this.paramEBStatus.TabIndex = 59;
            this.paramEBStatus.ValueEnum = 0;
            //
            // headingEBSettings
            //
            this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBSettings.Image = (System.Drawing.Image)(resources.GetObject("headingEBSettings.Image"));
            this.headingEBSettings.Indent1 = 3;
            this.headingEBSettings.Indent2 = 0;
            this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
            this.headingEBSettings.Name = "headingEBSettings";
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            this.headingEBSettings.ValueEnum = 0;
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
            this.groupNetworkSetup.Controls.Add(this.paramStandbyPowerNetwork);
            this.groupNetworkSetup.Controls.Add(this.paramLanMac);
            this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
            this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
            this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramLanIP);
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
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 259);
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
            this.paramLanAmxControl.Location = new System.Drawing.Point(2, 237);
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
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 215);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(275, 22);
            this.paramLanDHCP.TabIndex = 2;
            this.paramLanDHCP.ValueEnum = 0;
            //
            // paramStandbyPowerNetwork
            //
            this.paramStandbyPowerNetwork.Caption = "Standby Power";
            this.paramStandbyPowerNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPowerNetwork.Indent1 = 12;
            this.paramStandbyPowerNetwork.Indent2 = 109;
            this.paramStandbyPowerNetwork.Indent3 = 248;
            this.paramStandbyPowerNetwork.Location = new System.Drawing.Point(2, 181);
            this.paramStandbyPowerNetwork.Name = "paramStandbyPowerNetwork";
            this.paramStandbyPowerNetwork.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyPower;
            this.paramStandbyPowerNetwork.Size = new System.Drawing.Size(275, 34);
            this.paramStandbyPowerNetwork.TabIndex = 33;
            this.paramStandbyPowerNetwork.ValueEnum = 0;
            //
            // paramLanMac
            //
            this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
            this.paramLanMac.Caption = "Mac";
            this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanMac.Indent1 = 12;
            this.paramLanMac.Indent2 = 109;
            this.paramLanMac.Location = new System.Drawing.Point(2, 153);
            this.paramLanMac.MultiLineHeight = 21;
            this.paramLanMac.Name = "paramLanMac";
            this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;
            this.paramLanMac.ReadOnly = false;
            this.paramLanMac.Size = new System.Drawing.Size(275, 28);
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
            this.paramLanDNS.Location = new System.Drawing.Point(2, 125);
            this.paramLanDNS.MultiLineHeight = 21;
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
            this.paramLanGateway.Location = new System.Drawing.Point(2, 97);
            this.paramLanGateway.MultiLineHeight = 21;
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
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 69);
            this.paramLanSubnet.MultiLineHeight = 21;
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
            this.paramLanIP.Location = new System.Drawing.Point(2, 41);
            this.paramLanIP.MultiLineHeight = 21;
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
            this.paramLanIP.ReadOnly = false;
            this.paramLanIP.Size = new System.Drawing.Size(275, 28);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLanIP.ValueEnum = 0;
            //
            // headingLanProjectorControl
            //
            this.headingLanProjectorControl.Caption = "Projector Control";
            this.headingLanProjectorControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLanProjectorControl.Image = (System.Drawing.Image)(resources.GetObject("headingLanProjectorControl.Image"));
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
            this.groupInformation.Controls.Add(this.paramWarpKey);
            this.groupInformation.Controls.Add(this.paramSoftVersion3);
            this.groupInformation.Controls.Add(this.paramSoftVersion2);
            this.groupInformation.Controls.Add(this.paramSoftVersion1);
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
            this.linkErrorInformation.Image = (System.Drawing.Image)(resources.GetObject("linkErrorInformation.Image"));
            this.linkErrorInformation.Indent1 = 15;
            this.linkErrorInformation.Indent2 = 0;
            this.linkErrorInformation.Location = new System.Drawing.Point(2, 522);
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
            this.linkThermalInformation.Image = (System.Drawing.Image)(resources.GetObject("linkThermalInformation.Image"));
            this.linkThermalInformation.Indent1 = 15;
            this.linkThermalInformation.Indent2 = 0;
            this.linkThermalInformation.Location = new System.Drawing.Point(2, 497);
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
            this.linkSystemInformation.Image = (System.Drawing.Image)(resources.GetObject("linkSystemInformation.Image"));
            this.linkSystemInformation.Indent1 = 15;
            this.linkSystemInformation.Indent2 = 0;
            this.linkSystemInformation.Location = new System.Drawing.Point(2, 472);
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
            this.parameterHeading10.Image = (System.Drawing.Image)(resources.GetObject("parameterHeading10.Image"));
            this.parameterHeading10.Indent1 = 3;
            this.parameterHeading10.Indent2 = 0;
            this.parameterHeading10.Location = new System.Drawing.Point(2, 440);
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
            this.paramPixelClock.Location = new System.Drawing.Point(2, 405);
            this.paramPixelClock.MultiLineHeight = 23;
            this.paramPixelClock.Name = "paramPixelClock";
            this.paramPixelClock.Parameter = DRATEREX.Tools.ProjectorCommand.PixelClock;
            this.paramPixelClock.Size = new System.Drawing.Size(275, 35);
            this.paramPixelClock.TabIndex = 14;
            this.paramPixelClock.TabStop = false;
            this.paramPixelClock.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPixelClock.ValueEnum = 0;
            //
            // paramVRefresh
            //
            this.paramVRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramVRefresh.Caption = "V-Refresh";
            this.paramVRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVRefresh.Indent1 = 12;
            this.paramVRefresh.Indent2 = 109;
            this.paramVRefresh.Location = new System.Drawing.Point(2, 378);
            this.paramVRefresh.MultiLineHeight = 23;
            this.paramVRefresh.Name = "paramVRefresh";
            this.paramVRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.VRefresh;
            this.paramVRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramVRefresh.TabIndex = 7;
            this.paramVRefresh.TabStop = false;
            this.paramVRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVRefresh.ValueEnum = 0;
            //
            // paramHRefresh
            //
            this.paramHRefresh.BackColor = System.Drawing.Color.Transparent;
            this.paramHRefresh.Caption = "H-Refresh";
            this.paramHRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHRefresh.Indent1 = 12;
            this.paramHRefresh.Indent2 = 109;
            this.paramHRefresh.Location = new System.Drawing.Point(2, 351);
            this.paramHRefresh.MultiLineHeight = 23;
            this.paramHRefresh.Name = "paramHRefresh";
            this.paramHRefresh.Parameter = DRATEREX.Tools.ProjectorCommand.HRefresh;
            this.paramHRefresh.Size = new System.Drawing.Size(275, 27);
            this.paramHRefresh.TabIndex = 6;
            this.paramHRefresh.TabStop = false;
            this.paramHRefresh.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHRefresh.ValueEnum = 0;
            //
            // paramSignalInfo
            //
            this.paramSignalInfo.BackColor = System.Drawing.Color.Transparent;
            this.paramSignalInfo.Caption = "Signal";
            this.paramSignalInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSignalInfo.Indent1 = 12;
            this.paramSignalInfo.Indent2 = 109;
            this.paramSignalInfo.Location = new System.Drawing.Point(2, 324);
            this.paramSignalInfo.MultiLineHeight = 23;
            this.paramSignalInfo.Name = "paramSignalInfo";
            this.paramSignalInfo.Parameter = DRATEREX.Tools.ProjectorCommand.Signal;
            this.paramSignalInfo.Size = new System.Drawing.Size(275, 27);
            this.paramSignalInfo.TabIndex = 5;
            this.paramSignalInfo.TabStop = false;
            this.paramSignalInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSignalInfo.ValueEnum = 0;
            //
            // headingSignalFormat
            //
            this.headingSignalFormat.BackColor = System.Drawing.Color.Transparent;
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSignalFormat.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSignalFormat.Image = (System.Drawing.Image)(resources.GetObject("headingSignalFormat.Image"));
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new System.Drawing.Point(2, 292);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSignalFormat.Size = new System.Drawing.Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = 0;
            //
            // paramWarpKey
            //
            this.paramWarpKey.Caption = "Warp Key";
            this.paramWarpKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpKey.Indent1 = 12;
            this.paramWarpKey.Indent2 = 109;
            this.paramWarpKey.Location = new System.Drawing.Point(2, 257);
            this.paramWarpKey.MultiLineHeight = 23;
            this.paramWarpKey.Name = "paramWarpKey";
            this.paramWarpKey.Parameter = DRATEREX.Tools.ProjectorCommand.WarpKey;
            this.paramWarpKey.Size = new System.Drawing.Size(275, 35);
            this.paramWarpKey.TabIndex = 34;
            this.paramWarpKey.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramWarpKey.ValueEnum = 0;
            //
            // paramSoftVersion3
            //
            this.paramSoftVersion3.Caption = "Software Ver. 3";
            this.paramSoftVersion3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion3.Indent1 = 12;
            this.paramSoftVersion3.Indent2 = 109;
            this.paramSoftVersion3.Location = new System.Drawing.Point(2, 230);
            this.paramSoftVersion3.MultiLineHeight = 23;
            this.paramSoftVersion3.Name = "paramSoftVersion3";
            this.paramSoftVersion3.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion3;
            this.paramSoftVersion3.Size = new System.Drawing.Size(275, 27);
            this.paramSoftVersion3.TabIndex = 33;
            this.paramSoftVersion3.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion3.ValueEnum = 0;
            //
            // paramSoftVersion2
            //
            this.paramSoftVersion2.Caption = "Software Ver. 2";
            this.paramSoftVersion2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion2.Indent1 = 12;
            this.paramSoftVersion2.Indent2 = 109;
            this.paramSoftVersion2.Location = new System.Drawing.Point(2, 203);
            this.paramSoftVersion2.MultiLineHeight = 23;
            this.paramSoftVersion2.Name = "paramSoftVersion2";
            this.paramSoftVersion2.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion2;
            this.paramSoftVersion2.Size = new System.Drawing.Size(275, 27);
            this.paramSoftVersion2.TabIndex = 32;
            this.paramSoftVersion2.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion2.ValueEnum = 0;
            //
            // paramSoftVersion1
            //
            this.paramSoftVersion1.Caption = "Software Ver. 1";
            this.paramSoftVersion1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion1.Indent1 = 12;
            this.paramSoftVersion1.Indent2 = 109;
            this.paramSoftVersion1.Location = new System.Drawing.Point(2, 176);
            this.paramSoftVersion1.MultiLineHeight = 23;
            this.paramSoftVersion1.Name = "paramSoftVersion1";
            this.paramSoftVersion1.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion1;
            this.paramSoftVersion1.Size = new System.Drawing.Size(275, 27);
            this.paramSoftVersion1.TabIndex = 31;
            this.paramSoftVersion1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion1.ValueEnum = 0;
            //
            // paramSoftVersion
            //
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new System.Drawing.Size(275, 27);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            //
            // paramTotalHours
            //
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
            this.paramTotalHours.MultiLineHeight = 23;
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = 0;
            //
            // paramActiveSource
            //
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
            this.paramActiveSource.MultiLineHeight = 23;
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramActiveSource.ValueEnum = 0;
            //
            // paramProjectorSerial
            //
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNumber;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = 0;
            //
            // paramProjectorModel
            //
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
            //
            // headingProjectorInfo
            //
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = (System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image"));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        }
    }
}
