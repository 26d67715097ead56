/*
 * Configures the lamp, edge-blend, warp, input and image panes. Each control is docked to the top,
 * so the one added last to its group sits at the top.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.HIGHlite7402D
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region UI methods


                /// <summary>
                /// Every control field must already be constructed, because this method only sets
                /// properties, nests controls and attaches Clicked handlers.
                /// </summary>
                private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.groupLamps.Size = new System.Drawing.Size(279, 822);
            this.groupLamps.TabIndex = 0;
            // 
            // groupLampAdvanced
            // 
            this.groupLampAdvanced.AutoScroll = true;
            this.groupLampAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.groupLampAdvanced.Controls.Add(this.paramLampConditioning);
            this.groupLampAdvanced.Controls.Add(this.paramLampCompLevel);
            this.groupLampAdvanced.Controls.Add(this.paramLampCompMode);
            this.groupLampAdvanced.Controls.Add(this.headingLampAdvanced);
            this.groupLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLampAdvanced.Location = new System.Drawing.Point(2, 488);
            this.groupLampAdvanced.Name = "groupLampAdvanced";
            this.groupLampAdvanced.Padding = new System.Windows.Forms.Padding(2);
            this.groupLampAdvanced.Size = new System.Drawing.Size(275, 152);
            this.groupLampAdvanced.TabIndex = 11;
            // 
            // paramLampConditioning
            // 
            this.paramLampConditioning.BackColor = System.Drawing.Color.Transparent;
            this.paramLampConditioning.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLampConditioning.Indent1 = 20;
            this.paramLampConditioning.Indent2 = 0;
            this.paramLampConditioning.Location = new System.Drawing.Point(2, 114);
            this.paramLampConditioning.Name = "paramLampConditioning";
            this.paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
            this.paramLampConditioning.Size = new System.Drawing.Size(271, 32);
            this.paramLampConditioning.TabIndex = 13;
            // 
            // paramLampCompLevel
            // 
            this.paramLampCompLevel.BackColor = System.Drawing.Color.Transparent;
            this.paramLampCompLevel.Caption = "Level";
            this.paramLampCompLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLampCompLevel.Indent1 = 12;
            this.paramLampCompLevel.Indent2 = 17;
            this.paramLampCompLevel.Indent3 = 225;
            this.paramLampCompLevel.Location = new System.Drawing.Point(2, 66);
            this.paramLampCompLevel.Name = "paramLampCompLevel";
            this.paramLampCompLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
            this.paramLampCompLevel.Size = new System.Drawing.Size(271, 48);
            this.paramLampCompLevel.TabIndex = 12;
            // 
            // paramLampCompMode
            // 
            this.paramLampCompMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLampCompMode.Caption = "Compensation";
            this.paramLampCompMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLampCompMode.Indent1 = 12;
            this.paramLampCompMode.Indent2 = 130;
            this.paramLampCompMode.Indent3 = 0;
            this.paramLampCompMode.Location = new System.Drawing.Point(2, 31);
            this.paramLampCompMode.Name = "paramLampCompMode";
            this.paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
            this.paramLampCompMode.Size = new System.Drawing.Size(271, 35);
            this.paramLampCompMode.TabIndex = 11;
            // 
            // headingLampAdvanced
            // 
            this.headingLampAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.headingLampAdvanced.Caption = "Advanced Settings";
            this.headingLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampAdvanced.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampAdvanced.Image = ((System.Drawing.Image)(resources.GetObject("headingLampAdvanced.Image")));
            this.headingLampAdvanced.Indent1 = 3;
            this.headingLampAdvanced.Indent2 = 0;
            this.headingLampAdvanced.Location = new System.Drawing.Point(2, 2);
            this.headingLampAdvanced.Name = "headingLampAdvanced";
            this.headingLampAdvanced.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampAdvanced.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampAdvanced.Size = new System.Drawing.Size(271, 29);
            this.headingLampAdvanced.TabIndex = 0;
            // 
            // groupLamp4
            // 
            this.groupLamp4.AutoScroll = true;
            this.groupLamp4.BackColor = System.Drawing.Color.Transparent;
            this.groupLamp4.Controls.Add(this.paramLamp4Starts);
            this.groupLamp4.Controls.Add(this.paramLamp4Hours);
            this.groupLamp4.Controls.Add(this.headingLamp4);
            this.groupLamp4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLamp4.Location = new System.Drawing.Point(2, 393);
            this.groupLamp4.Name = "groupLamp4";
            this.groupLamp4.Padding = new System.Windows.Forms.Padding(2);
            this.groupLamp4.Size = new System.Drawing.Size(275, 95);
            this.groupLamp4.TabIndex = 7;
            // 
            // paramLamp4Starts
            // 
            this.paramLamp4Starts.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp4Starts.Caption = "Lamp starts";
            this.paramLamp4Starts.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp4Starts.Indent1 = 14;
            this.paramLamp4Starts.Indent2 = 130;
            this.paramLamp4Starts.Location = new System.Drawing.Point(2, 55);
            this.paramLamp4Starts.Name = "paramLamp4Starts";
            this.paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
            this.paramLamp4Starts.Size = new System.Drawing.Size(271, 27);
            this.paramLamp4Starts.TabIndex = 21;
            this.paramLamp4Starts.TabStop = false;
            this.paramLamp4Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp4Hours
            // 
            this.paramLamp4Hours.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp4Hours.Caption = "Lamp hours";
            this.paramLamp4Hours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp4Hours.Indent1 = 14;
            this.paramLamp4Hours.Indent2 = 130;
            this.paramLamp4Hours.Location = new System.Drawing.Point(2, 28);
            this.paramLamp4Hours.Name = "paramLamp4Hours";
            this.paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
            this.paramLamp4Hours.Size = new System.Drawing.Size(271, 27);
            this.paramLamp4Hours.TabIndex = 20;
            this.paramLamp4Hours.TabStop = false;
            this.paramLamp4Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLamp4
            // 
            this.headingLamp4.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp4.Caption = "Lamp 4";
            this.headingLamp4.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp4.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp4.Image")));
            this.headingLamp4.Indent1 = 3;
            this.headingLamp4.Indent2 = 0;
            this.headingLamp4.Location = new System.Drawing.Point(2, 2);
            this.headingLamp4.Name = "headingLamp4";
            this.headingLamp4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp4.Size = new System.Drawing.Size(271, 26);
            this.headingLamp4.TabIndex = 19;
            this.headingLamp4.TabStop = false;
            // 
            // groupLamp3
            // 
            this.groupLamp3.AutoScroll = true;
            this.groupLamp3.BackColor = System.Drawing.Color.Transparent;
            this.groupLamp3.Controls.Add(this.paramLamp3Starts);
            this.groupLamp3.Controls.Add(this.paramLamp3Hours);
            this.groupLamp3.Controls.Add(this.headingLamp3);
            this.groupLamp3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLamp3.Location = new System.Drawing.Point(2, 298);
            this.groupLamp3.Name = "groupLamp3";
            this.groupLamp3.Padding = new System.Windows.Forms.Padding(2);
            this.groupLamp3.Size = new System.Drawing.Size(275, 95);
            this.groupLamp3.TabIndex = 6;
            // 
            // paramLamp3Starts
            // 
            this.paramLamp3Starts.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp3Starts.Caption = "Lamp starts";
            this.paramLamp3Starts.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp3Starts.Indent1 = 14;
            this.paramLamp3Starts.Indent2 = 130;
            this.paramLamp3Starts.Location = new System.Drawing.Point(2, 55);
            this.paramLamp3Starts.Name = "paramLamp3Starts";
            this.paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
            this.paramLamp3Starts.Size = new System.Drawing.Size(271, 27);
            this.paramLamp3Starts.TabIndex = 17;
            this.paramLamp3Starts.TabStop = false;
            this.paramLamp3Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp3Hours
            // 
            this.paramLamp3Hours.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp3Hours.Caption = "Lamp hours";
            this.paramLamp3Hours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp3Hours.Indent1 = 14;
            this.paramLamp3Hours.Indent2 = 130;
            this.paramLamp3Hours.Location = new System.Drawing.Point(2, 28);
            this.paramLamp3Hours.Name = "paramLamp3Hours";
            this.paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
            this.paramLamp3Hours.Size = new System.Drawing.Size(271, 27);
            this.paramLamp3Hours.TabIndex = 16;
            this.paramLamp3Hours.TabStop = false;
            this.paramLamp3Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLamp3
            // 
            this.headingLamp3.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp3.Caption = "Lamp 3";
            this.headingLamp3.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp3.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp3.Image")));
            this.headingLamp3.Indent1 = 3;
            this.headingLamp3.Indent2 = 0;
            this.headingLamp3.Location = new System.Drawing.Point(2, 2);
            this.headingLamp3.Name = "headingLamp3";
            this.headingLamp3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp3.Size = new System.Drawing.Size(271, 26);
            this.headingLamp3.TabIndex = 15;
            this.headingLamp3.TabStop = false;
            // 
            // groupLamp2
            // 
            this.groupLamp2.AutoScroll = true;
            this.groupLamp2.BackColor = System.Drawing.Color.Transparent;
            this.groupLamp2.Controls.Add(this.paramLamp2Starts);
            this.groupLamp2.Controls.Add(this.paramLamp2Hours);
            this.groupLamp2.Controls.Add(this.headingLamp2);
            this.groupLamp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLamp2.Location = new System.Drawing.Point(2, 203);
            this.groupLamp2.Name = "groupLamp2";
            this.groupLamp2.Padding = new System.Windows.Forms.Padding(2);
            this.groupLamp2.Size = new System.Drawing.Size(275, 95);
            this.groupLamp2.TabIndex = 5;
            // 
            // paramLamp2Starts
            // 
            this.paramLamp2Starts.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp2Starts.Caption = "Lamp starts";
            this.paramLamp2Starts.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp2Starts.Indent1 = 14;
            this.paramLamp2Starts.Indent2 = 130;
            this.paramLamp2Starts.Location = new System.Drawing.Point(2, 55);
            this.paramLamp2Starts.Name = "paramLamp2Starts";
            this.paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
            this.paramLamp2Starts.Size = new System.Drawing.Size(271, 27);
            this.paramLamp2Starts.TabIndex = 13;
            this.paramLamp2Starts.TabStop = false;
            this.paramLamp2Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp2Hours
            // 
            this.paramLamp2Hours.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp2Hours.Caption = "Lamp hours";
            this.paramLamp2Hours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp2Hours.Indent1 = 14;
            this.paramLamp2Hours.Indent2 = 130;
            this.paramLamp2Hours.Location = new System.Drawing.Point(2, 28);
            this.paramLamp2Hours.Name = "paramLamp2Hours";
            this.paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
            this.paramLamp2Hours.Size = new System.Drawing.Size(271, 27);
            this.paramLamp2Hours.TabIndex = 12;
            this.paramLamp2Hours.TabStop = false;
            this.paramLamp2Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLamp2
            // 
            this.headingLamp2.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp2.Caption = "Lamp 2";
            this.headingLamp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp2.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp2.Image")));
            this.headingLamp2.Indent1 = 3;
            this.headingLamp2.Indent2 = 0;
            this.headingLamp2.Location = new System.Drawing.Point(2, 2);
            this.headingLamp2.Name = "headingLamp2";
            this.headingLamp2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp2.Size = new System.Drawing.Size(271, 26);
            this.headingLamp2.TabIndex = 11;
            this.headingLamp2.TabStop = false;
            // 
            // groupLamp1
            // 
            this.groupLamp1.AutoScroll = true;
            this.groupLamp1.BackColor = System.Drawing.Color.Transparent;
            this.groupLamp1.Controls.Add(this.paramLamp1Starts);
            this.groupLamp1.Controls.Add(this.paramLamp1Hours);
            this.groupLamp1.Controls.Add(this.paramHeading2);
            this.groupLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLamp1.Location = new System.Drawing.Point(2, 108);
            this.groupLamp1.Name = "groupLamp1";
            this.groupLamp1.Padding = new System.Windows.Forms.Padding(2);
            this.groupLamp1.Size = new System.Drawing.Size(275, 95);
            this.groupLamp1.TabIndex = 4;
            // 
            // paramLamp1Starts
            // 
            this.paramLamp1Starts.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp1Starts.Caption = "Lamp starts";
            this.paramLamp1Starts.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp1Starts.Indent1 = 14;
            this.paramLamp1Starts.Indent2 = 130;
            this.paramLamp1Starts.Location = new System.Drawing.Point(2, 55);
            this.paramLamp1Starts.Name = "paramLamp1Starts";
            this.paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
            this.paramLamp1Starts.Size = new System.Drawing.Size(271, 27);
            this.paramLamp1Starts.TabIndex = 9;
            this.paramLamp1Starts.TabStop = false;
            this.paramLamp1Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp1Hours
            // 
            this.paramLamp1Hours.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp1Hours.Caption = "Lamp hours";
            this.paramLamp1Hours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp1Hours.Indent1 = 14;
            this.paramLamp1Hours.Indent2 = 130;
            this.paramLamp1Hours.Location = new System.Drawing.Point(2, 28);
            this.paramLamp1Hours.Name = "paramLamp1Hours";
            this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
            this.paramLamp1Hours.Size = new System.Drawing.Size(271, 27);
            this.paramLamp1Hours.TabIndex = 8;
            this.paramLamp1Hours.TabStop = false;
            this.paramLamp1Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramHeading2
            // 
            this.paramHeading2.BackColor = System.Drawing.Color.Transparent;
            this.paramHeading2.Caption = "Lamp 1";
            this.paramHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramHeading2.Image = ((System.Drawing.Image)(resources.GetObject("paramHeading2.Image")));
            this.paramHeading2.Indent1 = 3;
            this.paramHeading2.Indent2 = 0;
            this.paramHeading2.Location = new System.Drawing.Point(2, 2);
            this.paramHeading2.Name = "paramHeading2";
            this.paramHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramHeading2.Size = new System.Drawing.Size(271, 26);
            this.paramHeading2.TabIndex = 7;
            this.paramHeading2.TabStop = false;
            // 
            // paramLampPower
            // 
            this.paramLampPower.BackColor = System.Drawing.Color.Transparent;
            this.paramLampPower.Caption = "Power";
            this.paramLampPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLampPower.Indent1 = 12;
            this.paramLampPower.Indent2 = 94;
            this.paramLampPower.Indent3 = 225;
            this.paramLampPower.Location = new System.Drawing.Point(2, 73);
            this.paramLampPower.Name = "paramLampPower";
            this.paramLampPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramLampPower.Parameter = ProjectorCommand.LampPower;
            this.paramLampPower.Size = new System.Drawing.Size(275, 35);
            this.paramLampPower.TabIndex = 1;
            // 
            // paramLampMode
            // 
            this.paramLampMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLampMode.Caption = "Lamp Mode";
            this.paramLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLampMode.Indent1 = 12;
            this.paramLampMode.Indent2 = 100;
            this.paramLampMode.Indent3 = 230;
            this.paramLampMode.Location = new System.Drawing.Point(2, 41);
            this.paramLampMode.Name = "paramLampMode";
            this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
            this.paramLampMode.Size = new System.Drawing.Size(275, 32);
            this.paramLampMode.TabIndex = 0;
            // 
            // headingLampMode
            // 
            this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
            this.headingLampMode.Caption = "Lamp Settings";
            this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;
            this.headingLampMode.Location = new System.Drawing.Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampMode.Size = new System.Drawing.Size(275, 32);
            this.headingLampMode.TabIndex = 0;
            this.headingLampMode.TabStop = false;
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
            this.groupEB.Controls.Add(this.linkEBBLURRegion);
            this.groupEB.Controls.Add(this.linkEBBLURegion);
            this.groupEB.Controls.Add(this.linkEBWidthRegion);
            this.groupEB.Controls.Add(this.headingEBRegions);
            this.groupEB.Controls.Add(this.buttonEBApplyDimensions);
            this.groupEB.Controls.Add(this.paramEBVPosition);
            this.groupEB.Controls.Add(this.paramEBHPosition);
            this.groupEB.Controls.Add(this.paramEBArrayHeight);
            this.groupEB.Controls.Add(this.paramEBArrayWidth);
            this.groupEB.Controls.Add(this.headingEBArrayDim);
            this.groupEB.Controls.Add(this.paramEBSegmentation);
            this.groupEB.Controls.Add(this.paramEBSCurveLevel);
            this.groupEB.Controls.Add(this.paramEBMode);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(279, 822);
            this.groupEB.TabIndex = 0;
            // 
            // linkEBBLURRegion
            // 
            this.linkEBBLURRegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
            this.linkEBBLURRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBBLURRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURRegion.Image")));
            this.linkEBBLURRegion.Indent1 = 16;
            this.linkEBBLURRegion.Indent2 = 0;
            this.linkEBBLURRegion.Location = new System.Drawing.Point(2, 486);
            this.linkEBBLURRegion.Name = "linkEBBLURRegion";
            this.linkEBBLURRegion.Size = new System.Drawing.Size(275, 33);
            this.linkEBBLURRegion.TabIndex = 9;
            this.linkEBBLURRegion.Clicked += new System.EventHandler(this.linkEBBLURRegion_Clicked);
            // 
            // linkEBBLURegion
            // 
            this.linkEBBLURegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBBLURegion.Caption = "Black Level Uplift";
            this.linkEBBLURegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBBLURegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURegion.Image")));
            this.linkEBBLURegion.Indent1 = 16;
            this.linkEBBLURegion.Indent2 = 0;
            this.linkEBBLURegion.Location = new System.Drawing.Point(2, 464);
            this.linkEBBLURegion.Name = "linkEBBLURegion";
            this.linkEBBLURegion.Size = new System.Drawing.Size(275, 22);
            this.linkEBBLURegion.TabIndex = 8;
            this.linkEBBLURegion.Clicked += new System.EventHandler(this.linkEBBLURegion_Clicked);
            // 
            // linkEBWidthRegion
            // 
            this.linkEBWidthRegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBWidthRegion.Caption = "Blend Width";
            this.linkEBWidthRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBWidthRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBWidthRegion.Image")));
            this.linkEBWidthRegion.Indent1 = 16;
            this.linkEBWidthRegion.Indent2 = 0;
            this.linkEBWidthRegion.Location = new System.Drawing.Point(2, 443);
            this.linkEBWidthRegion.Name = "linkEBWidthRegion";
            this.linkEBWidthRegion.Size = new System.Drawing.Size(275, 21);
            this.linkEBWidthRegion.TabIndex = 7;
            this.linkEBWidthRegion.Clicked += new System.EventHandler(this.linkEBWidthRegion_Clicked);
            // 
            // headingEBRegions
            // 
            this.headingEBRegions.BackColor = System.Drawing.Color.Transparent;
            this.headingEBRegions.Caption = "Blend Regions";
            this.headingEBRegions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBRegions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBRegions.Image = ((System.Drawing.Image)(resources.GetObject("headingEBRegions.Image")));
            this.headingEBRegions.Indent1 = 3;
            this.headingEBRegions.Indent2 = 0;
            this.headingEBRegions.Location = new System.Drawing.Point(2, 408);
            this.headingEBRegions.Name = "headingEBRegions";
            this.headingEBRegions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBRegions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBRegions.Size = new System.Drawing.Size(275, 35);
            this.headingEBRegions.TabIndex = 8;
            this.headingEBRegions.TabStop = false;
            // 
            // buttonEBApplyDimensions
            // 
            this.buttonEBApplyDimensions.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBApplyDimensions.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBApplyDimensions.ButtonWidth = 78;
            this.buttonEBApplyDimensions.Caption = "Apply";
            this.buttonEBApplyDimensions.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBApplyDimensions.Indent1 = 8;
            this.buttonEBApplyDimensions.Indent2 = 0;
            this.buttonEBApplyDimensions.Location = new System.Drawing.Point(2, 366);
            this.buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            this.buttonEBApplyDimensions.Size = new System.Drawing.Size(275, 42);
            this.buttonEBApplyDimensions.TabIndex = 10;
            this.buttonEBApplyDimensions.Clicked += new System.EventHandler(this.buttonEBApplyDimensions_Clicked);
            // 
            // paramEBVPosition
            // 
            this.paramEBVPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramEBVPosition.Caption = "V-Position";
            this.paramEBVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBVPosition.Indent1 = 12;
            this.paramEBVPosition.Indent2 = 17;
            this.paramEBVPosition.Indent3 = 228;
            this.paramEBVPosition.Location = new System.Drawing.Point(2, 320);
            this.paramEBVPosition.Name = "paramEBVPosition";
            this.paramEBVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
            this.paramEBVPosition.Size = new System.Drawing.Size(275, 46);
            this.paramEBVPosition.TabIndex = 6;
            // 
            // paramEBHPosition
            // 
            this.paramEBHPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramEBHPosition.Caption = "H-Position";
            this.paramEBHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBHPosition.Indent1 = 12;
            this.paramEBHPosition.Indent2 = 17;
            this.paramEBHPosition.Indent3 = 228;
            this.paramEBHPosition.Location = new System.Drawing.Point(2, 282);
            this.paramEBHPosition.Name = "paramEBHPosition";
            this.paramEBHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
            this.paramEBHPosition.Size = new System.Drawing.Size(275, 38);
            this.paramEBHPosition.TabIndex = 5;
            // 
            // paramEBArrayHeight
            // 
            this.paramEBArrayHeight.BackColor = System.Drawing.Color.Transparent;
            this.paramEBArrayHeight.Caption = "Height";
            this.paramEBArrayHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBArrayHeight.Indent1 = 12;
            this.paramEBArrayHeight.Indent2 = 17;
            this.paramEBArrayHeight.Indent3 = 228;
            this.paramEBArrayHeight.Location = new System.Drawing.Point(2, 244);
            this.paramEBArrayHeight.Name = "paramEBArrayHeight";
            this.paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
            this.paramEBArrayHeight.Size = new System.Drawing.Size(275, 38);
            this.paramEBArrayHeight.TabIndex = 4;
            // 
            // paramEBArrayWidth
            // 
            this.paramEBArrayWidth.BackColor = System.Drawing.Color.Transparent;
            this.paramEBArrayWidth.Caption = "Width";
            this.paramEBArrayWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBArrayWidth.Indent1 = 12;
            this.paramEBArrayWidth.Indent2 = 17;
            this.paramEBArrayWidth.Indent3 = 228;
            this.paramEBArrayWidth.Location = new System.Drawing.Point(2, 206);
            this.paramEBArrayWidth.Name = "paramEBArrayWidth";
            this.paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
            this.paramEBArrayWidth.Size = new System.Drawing.Size(275, 38);
            this.paramEBArrayWidth.TabIndex = 3;
            // 
            // headingEBArrayDim
            // 
            this.headingEBArrayDim.BackColor = System.Drawing.Color.Transparent;
            this.headingEBArrayDim.Caption = "Array Dimensions";
            this.headingEBArrayDim.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBArrayDim.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBArrayDim.Image = ((System.Drawing.Image)(resources.GetObject("headingEBArrayDim.Image")));
            this.headingEBArrayDim.Indent1 = 3;
            this.headingEBArrayDim.Indent2 = 0;
            this.headingEBArrayDim.Location = new System.Drawing.Point(2, 168);
            this.headingEBArrayDim.Name = "headingEBArrayDim";
            this.headingEBArrayDim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBArrayDim.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBArrayDim.Size = new System.Drawing.Size(275, 38);
            this.headingEBArrayDim.TabIndex = 3;
            this.headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            this.paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSegmentation.Indent1 = 20;
            this.paramEBSegmentation.Indent2 = 0;
            this.paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            this.paramEBSegmentation.Name = "paramEBSegmentation";
            this.paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
            this.paramEBSegmentation.Size = new System.Drawing.Size(275, 41);
            this.paramEBSegmentation.TabIndex = 2;
            // 
            // paramEBSCurveLevel
            // 
            this.paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSCurveLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSCurveLevel.Indent1 = 12;
            this.paramEBSCurveLevel.Indent2 = 17;
            this.paramEBSCurveLevel.Indent3 = 228;
            this.paramEBSCurveLevel.Location = new System.Drawing.Point(2, 84);
            this.paramEBSCurveLevel.Name = "paramEBSCurveLevel";
            this.paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBSCurveLevel.Parameter = ProjectorCommand.SCurvePower;
            this.paramEBSCurveLevel.Size = new System.Drawing.Size(275, 43);
            this.paramEBSCurveLevel.TabIndex = 1;
            // 
            // paramEBMode
            // 
            this.paramEBMode.BackColor = System.Drawing.Color.Transparent;
            this.paramEBMode.Caption = "Blend mode";
            this.paramEBMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBMode.Indent1 = 12;
            this.paramEBMode.Indent2 = 86;
            this.paramEBMode.Indent3 = 48;
            this.paramEBMode.Location = new System.Drawing.Point(2, 46);
            this.paramEBMode.Name = "paramEBMode";
            this.paramEBMode.Parameter = ProjectorCommand.EdgeBlendBlending;
            this.paramEBMode.Size = new System.Drawing.Size(275, 38);
            this.paramEBMode.TabIndex = 0;
            // 
            // headingEBSettings
            // 
            this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
            this.headingEBSettings.Indent1 = 3;
            this.headingEBSettings.Indent2 = 0;
            this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
            this.headingEBSettings.Name = "headingEBSettings";
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            // 
            // taskPaneWarp
            // 
            this.taskPaneWarp.Controls.Add(this.groupWarp);
            this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            this.taskPaneWarp.Name = "taskPaneWarp";
            this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
            this.taskPaneWarp.TabIndex = 15;
            // 
            // groupWarp
            // 
            this.groupWarp.AutoScroll = true;
            this.groupWarp.Controls.Add(this.param4CornerLRY);
            this.groupWarp.Controls.Add(this.param4CornerLRX);
            this.groupWarp.Controls.Add(this.param4CornerLLY);
            this.groupWarp.Controls.Add(this.param4CornerLLX);
            this.groupWarp.Controls.Add(this.param4CornerURY);
            this.groupWarp.Controls.Add(this.param4CornerURX);
            this.groupWarp.Controls.Add(this.param4CornerULY);
            this.groupWarp.Controls.Add(this.param4CornerULX);
            this.groupWarp.Controls.Add(this.headingCornerstone);
            this.groupWarp.Controls.Add(this.paramPincushion);
            this.groupWarp.Controls.Add(this.paramRotation);
            this.groupWarp.Controls.Add(this.headingRotation);
            this.groupWarp.Controls.Add(this.paramVKeystone);
            this.groupWarp.Controls.Add(this.paramHKeyStone);
            this.groupWarp.Controls.Add(this.headingKeystone);
            this.groupWarp.Controls.Add(this.paramWarpMap);
            this.groupWarp.Controls.Add(this.paramWarpMode);
            this.groupWarp.Controls.Add(this.headingWarpMode);
            this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarp.Location = new System.Drawing.Point(0, 0);
            this.groupWarp.Name = "groupWarp";
            this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupWarp.Size = new System.Drawing.Size(279, 822);
            this.groupWarp.TabIndex = 0;
            // 
            // param4CornerLRY
            // 
            this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRY.Caption = "Low-Right Y";
            this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRY.Indent1 = 12;
            this.param4CornerLRY.Indent2 = 17;
            this.param4CornerLRY.Indent3 = 216;
            this.param4CornerLRY.Location = new System.Drawing.Point(2, 632);
            this.param4CornerLRY.Name = "param4CornerLRY";
            this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
            this.param4CornerLRY.Size = new System.Drawing.Size(275, 43);
            this.param4CornerLRY.TabIndex = 13;
            // 
            // param4CornerLRX
            // 
            this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRX.Caption = "Low-Right X";
            this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLRX.Indent1 = 12;
            this.param4CornerLRX.Indent2 = 17;
            this.param4CornerLRX.Indent3 = 216;
            this.param4CornerLRX.Location = new System.Drawing.Point(2, 594);
            this.param4CornerLRX.Name = "param4CornerLRX";
            this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
            this.param4CornerLRX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerLRX.TabIndex = 12;
            // 
            // param4CornerLLY
            // 
            this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLY.Caption = "Low-Left Y";
            this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLY.Indent1 = 12;
            this.param4CornerLLY.Indent2 = 17;
            this.param4CornerLLY.Indent3 = 216;
            this.param4CornerLLY.Location = new System.Drawing.Point(2, 556);
            this.param4CornerLLY.Name = "param4CornerLLY";
            this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
            this.param4CornerLLY.Size = new System.Drawing.Size(275, 38);
            this.param4CornerLLY.TabIndex = 11;
            // 
            // param4CornerLLX
            // 
            this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLX.Caption = "Low-Left X";
            this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerLLX.Indent1 = 12;
            this.param4CornerLLX.Indent2 = 17;
            this.param4CornerLLX.Indent3 = 216;
            this.param4CornerLLX.Location = new System.Drawing.Point(2, 518);
            this.param4CornerLLX.Name = "param4CornerLLX";
            this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
            this.param4CornerLLX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerLLX.TabIndex = 10;
            // 
            // param4CornerURY
            // 
            this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerURY.Indent1 = 12;
            this.param4CornerURY.Indent2 = 17;
            this.param4CornerURY.Indent3 = 216;
            this.param4CornerURY.Location = new System.Drawing.Point(2, 480);
            this.param4CornerURY.Name = "param4CornerURY";
            this.param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
            this.param4CornerURY.Size = new System.Drawing.Size(275, 38);
            this.param4CornerURY.TabIndex = 9;
            // 
            // param4CornerURX
            // 
            this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerURX.Indent1 = 12;
            this.param4CornerURX.Indent2 = 17;
            this.param4CornerURX.Indent3 = 216;
            this.param4CornerURX.Location = new System.Drawing.Point(2, 442);
            this.param4CornerURX.Name = "param4CornerURX";
            this.param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
            this.param4CornerURX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerURX.TabIndex = 8;
            // 
            // param4CornerULY
            // 
            this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerULY.Indent1 = 12;
            this.param4CornerULY.Indent2 = 17;
            this.param4CornerULY.Indent3 = 216;
            this.param4CornerULY.Location = new System.Drawing.Point(2, 404);
            this.param4CornerULY.Name = "param4CornerULY";
            this.param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
            this.param4CornerULY.Size = new System.Drawing.Size(275, 38);
            this.param4CornerULY.TabIndex = 7;
            // 
            // param4CornerULX
            // 
            this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
            this.param4CornerULX.Indent1 = 12;
            this.param4CornerULX.Indent2 = 17;
            this.param4CornerULX.Indent3 = 216;
            this.param4CornerULX.Location = new System.Drawing.Point(2, 366);
            this.param4CornerULX.Name = "param4CornerULX";
            this.param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
            this.param4CornerULX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerULX.TabIndex = 6;
            // 
            // headingCornerstone
            // 
            this.headingCornerstone.BackColor = System.Drawing.Color.Transparent;
            this.headingCornerstone.Caption = "Cornerstone";
            this.headingCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingCornerstone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingCornerstone.Image = ((System.Drawing.Image)(resources.GetObject("headingCornerstone.Image")));
            this.headingCornerstone.Indent1 = 2;
            this.headingCornerstone.Indent2 = 0;
            this.headingCornerstone.Location = new System.Drawing.Point(2, 334);
            this.headingCornerstone.Name = "headingCornerstone";
            this.headingCornerstone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingCornerstone.Size = new System.Drawing.Size(275, 32);
            this.headingCornerstone.TabIndex = 46;
            this.headingCornerstone.TabStop = false;
            // 
            // paramPincushion
            // 
            this.paramPincushion.BackColor = System.Drawing.Color.Transparent;
            this.paramPincushion.Caption = "Pincushion";
            this.paramPincushion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPincushion.Indent1 = 12;
            this.paramPincushion.Indent2 = 17;
            this.paramPincushion.Indent3 = 222;
            this.paramPincushion.Location = new System.Drawing.Point(2, 284);
            this.paramPincushion.Name = "paramPincushion";
            this.paramPincushion.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPincushion.Parameter = ProjectorCommand.PinBarrel;
            this.paramPincushion.Size = new System.Drawing.Size(275, 50);
            this.paramPincushion.TabIndex = 5;
            // 
            // paramRotation
            // 
            this.paramRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRotation.Indent1 = 12;
            this.paramRotation.Indent2 = 17;
            this.paramRotation.Indent3 = 222;
            this.paramRotation.Location = new System.Drawing.Point(2, 243);
            this.paramRotation.Name = "paramRotation";
            this.paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRotation.Parameter = ProjectorCommand.Rotation;
            this.paramRotation.Size = new System.Drawing.Size(275, 41);
            this.paramRotation.TabIndex = 4;
            // 
            // headingRotation
            // 
            this.headingRotation.BackColor = System.Drawing.Color.Transparent;
            this.headingRotation.Caption = "Rotation / Pincushion";
            this.headingRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRotation.Image = ((System.Drawing.Image)(resources.GetObject("headingRotation.Image")));
            this.headingRotation.Indent1 = 8;
            this.headingRotation.Indent2 = 0;
            this.headingRotation.Location = new System.Drawing.Point(2, 207);
            this.headingRotation.Name = "headingRotation";
            this.headingRotation.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRotation.Size = new System.Drawing.Size(275, 36);
            this.headingRotation.TabIndex = 44;
            this.headingRotation.TabStop = false;
            // 
            // paramVKeystone
            // 
            this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVKeystone.Indent1 = 12;
            this.paramVKeystone.Indent2 = 80;
            this.paramVKeystone.Indent3 = 222;
            this.paramVKeystone.Location = new System.Drawing.Point(2, 169);
            this.paramVKeystone.Name = "paramVKeystone";
            this.paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 38);
            this.paramVKeystone.TabIndex = 3;
            // 
            // paramHKeyStone
            // 
            this.paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
            this.paramHKeyStone.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHKeyStone.Indent1 = 12;
            this.paramHKeyStone.Indent2 = 80;
            this.paramHKeyStone.Indent3 = 222;
            this.paramHKeyStone.Location = new System.Drawing.Point(2, 143);
            this.paramHKeyStone.Name = "paramHKeyStone";
            this.paramHKeyStone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
            this.paramHKeyStone.Size = new System.Drawing.Size(275, 26);
            this.paramHKeyStone.TabIndex = 2;
            // 
            // headingKeystone
            // 
            this.headingKeystone.BackColor = System.Drawing.Color.Transparent;
            this.headingKeystone.Caption = "Keystone";
            this.headingKeystone.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingKeystone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingKeystone.Image = ((System.Drawing.Image)(resources.GetObject("headingKeystone.Image")));
            this.headingKeystone.Indent1 = 3;
            this.headingKeystone.Indent2 = 0;
            this.headingKeystone.Location = new System.Drawing.Point(2, 111);
            this.headingKeystone.Name = "headingKeystone";
            this.headingKeystone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingKeystone.Size = new System.Drawing.Size(275, 32);
            this.headingKeystone.TabIndex = 41;
            this.headingKeystone.TabStop = false;
            // 
            // paramWarpMap
            // 
            this.paramWarpMap.BackColor = System.Drawing.Color.Transparent;
            this.paramWarpMap.Caption = "Warp map";
            this.paramWarpMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpMap.Indent1 = 12;
            this.paramWarpMap.Indent2 = 117;
            this.paramWarpMap.Indent3 = 248;
            this.paramWarpMap.Location = new System.Drawing.Point(2, 68);
            this.paramWarpMap.Name = "paramWarpMap";
            this.paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
            this.paramWarpMap.Size = new System.Drawing.Size(275, 43);
            this.paramWarpMap.TabIndex = 1;
            // 
            // paramWarpMode
            // 
            this.paramWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.paramWarpMode.Caption = "Warp mode";
            this.paramWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramWarpMode.Indent1 = 12;
            this.paramWarpMode.Indent2 = 117;
            this.paramWarpMode.Indent3 = 248;
            this.paramWarpMode.Location = new System.Drawing.Point(2, 41);
            this.paramWarpMode.Name = "paramWarpMode";
            this.paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
            this.paramWarpMode.Size = new System.Drawing.Size(275, 27);
            this.paramWarpMode.TabIndex = 0;
            // 
            // headingWarpMode
            // 
            this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.headingWarpMode.Caption = "Warp Settings";
            this.headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
            this.headingWarpMode.Indent1 = 3;
            this.headingWarpMode.Indent2 = 0;
            this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
            this.headingWarpMode.Name = "headingWarpMode";
            this.headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
            this.headingWarpMode.TabIndex = 39;
            this.headingWarpMode.TabStop = false;
            // 
            // taskPaneInputConfig
            // 
            this.taskPaneInputConfig.Controls.Add(this.groupInputConfig);
            this.taskPaneInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInputConfig.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInputConfig.Name = "taskPaneInputConfig";
            this.taskPaneInputConfig.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInputConfig.TabIndex = 16;
            // 
            // groupInputConfig
            // 
            this.groupInputConfig.AutoScroll = true;
            this.groupInputConfig.Controls.Add(this.param3GSDI);
            this.groupInputConfig.Controls.Add(this.heading3GSDI);
            this.groupInputConfig.Controls.Add(this.paramCompSyncType);
            this.groupInputConfig.Controls.Add(this.paramCompColorSpace);
            this.groupInputConfig.Controls.Add(this.headingComponent);
            this.groupInputConfig.Controls.Add(this.paramDVIBoostEQ);
            this.groupInputConfig.Controls.Add(this.paramDVIPort);
            this.groupInputConfig.Controls.Add(this.paramDigitalRange);
            this.groupInputConfig.Controls.Add(this.paramDigitalColorSpace);
            this.groupInputConfig.Controls.Add(this.headingDVIHDMI);
            this.groupInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInputConfig.Location = new System.Drawing.Point(0, 0);
            this.groupInputConfig.Name = "groupInputConfig";
            this.groupInputConfig.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInputConfig.Size = new System.Drawing.Size(279, 822);
            this.groupInputConfig.TabIndex = 0;
            // 
            // param3GSDI
            // 
            this.param3GSDI.BackColor = System.Drawing.Color.Transparent;
            this.param3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3GSDI.Indent1 = 12;
            this.param3GSDI.Indent2 = 109;
            this.param3GSDI.Indent3 = 248;
            this.param3GSDI.Location = new System.Drawing.Point(2, 313);
            this.param3GSDI.Name = "param3GSDI";
            this.param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
            this.param3GSDI.Size = new System.Drawing.Size(275, 40);
            this.param3GSDI.TabIndex = 6;
            // 
            // heading3GSDI
            // 
            this.heading3GSDI.BackColor = System.Drawing.Color.Transparent;
            this.heading3GSDI.Caption = "3G-SDI";
            this.heading3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3GSDI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3GSDI.Image = ((System.Drawing.Image)(resources.GetObject("heading3GSDI.Image")));
            this.heading3GSDI.Indent1 = 3;
            this.heading3GSDI.Indent2 = 0;
            this.heading3GSDI.Location = new System.Drawing.Point(2, 281);
            this.heading3GSDI.Name = "heading3GSDI";
            this.heading3GSDI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3GSDI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3GSDI.Size = new System.Drawing.Size(275, 32);
            this.heading3GSDI.TabIndex = 8;
            this.heading3GSDI.TabStop = false;
            // 
            // paramCompSyncType
            // 
            this.paramCompSyncType.BackColor = System.Drawing.Color.Transparent;
            this.paramCompSyncType.Caption = "Sync type";
            this.paramCompSyncType.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCompSyncType.Indent1 = 12;
            this.paramCompSyncType.Indent2 = 109;
            this.paramCompSyncType.Indent3 = 248;
            this.paramCompSyncType.Location = new System.Drawing.Point(2, 233);
            this.paramCompSyncType.Name = "paramCompSyncType";
            this.paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
            this.paramCompSyncType.Size = new System.Drawing.Size(275, 48);
            this.paramCompSyncType.TabIndex = 5;
            // 
            // paramCompColorSpace
            // 
            this.paramCompColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramCompColorSpace.Caption = "Color space";
            this.paramCompColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCompColorSpace.Indent1 = 12;
            this.paramCompColorSpace.Indent2 = 109;
            this.paramCompColorSpace.Indent3 = 248;
            this.paramCompColorSpace.Location = new System.Drawing.Point(2, 206);
            this.paramCompColorSpace.Name = "paramCompColorSpace";
            this.paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
            this.paramCompColorSpace.Size = new System.Drawing.Size(275, 27);
            this.paramCompColorSpace.TabIndex = 4;
            // 
            // headingComponent
            // 
            this.headingComponent.BackColor = System.Drawing.Color.Transparent;
            this.headingComponent.Caption = "Component";
            this.headingComponent.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingComponent.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingComponent.Image = ((System.Drawing.Image)(resources.GetObject("headingComponent.Image")));
            this.headingComponent.Indent1 = 3;
            this.headingComponent.Indent2 = 0;
            this.headingComponent.Location = new System.Drawing.Point(2, 174);
            this.headingComponent.Name = "headingComponent";
            this.headingComponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingComponent.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingComponent.Size = new System.Drawing.Size(275, 32);
            this.headingComponent.TabIndex = 5;
            this.headingComponent.TabStop = false;
            // 
            // paramDVIBoostEQ
            // 
            this.paramDVIBoostEQ.BackColor = System.Drawing.Color.Transparent;
            this.paramDVIBoostEQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDVIBoostEQ.Indent1 = 17;
            this.paramDVIBoostEQ.Indent2 = 0;
            this.paramDVIBoostEQ.Location = new System.Drawing.Point(2, 130);
            this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
            this.paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
            this.paramDVIBoostEQ.Size = new System.Drawing.Size(275, 44);
            this.paramDVIBoostEQ.TabIndex = 3;
            // 
            // paramDVIPort
            // 
            this.paramDVIPort.BackColor = System.Drawing.Color.Transparent;
            this.paramDVIPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDVIPort.Indent1 = 12;
            this.paramDVIPort.Indent2 = 109;
            this.paramDVIPort.Indent3 = 248;
            this.paramDVIPort.Location = new System.Drawing.Point(2, 95);
            this.paramDVIPort.Name = "paramDVIPort";
            this.paramDVIPort.Parameter = ProjectorCommand.DviPort;
            this.paramDVIPort.Size = new System.Drawing.Size(275, 35);
            this.paramDVIPort.TabIndex = 2;
            // 
            // paramDigitalRange
            // 
            this.paramDigitalRange.BackColor = System.Drawing.Color.Transparent;
            this.paramDigitalRange.Caption = "Digital range";
            this.paramDigitalRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalRange.Indent1 = 12;
            this.paramDigitalRange.Indent2 = 109;
            this.paramDigitalRange.Indent3 = 248;
            this.paramDigitalRange.Location = new System.Drawing.Point(2, 68);
            this.paramDigitalRange.Name = "paramDigitalRange";
            this.paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
            this.paramDigitalRange.Size = new System.Drawing.Size(275, 27);
            this.paramDigitalRange.TabIndex = 1;
            // 
            // paramDigitalColorSpace
            // 
            this.paramDigitalColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramDigitalColorSpace.Caption = "Color space";
            this.paramDigitalColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalColorSpace.Indent1 = 12;
            this.paramDigitalColorSpace.Indent2 = 109;
            this.paramDigitalColorSpace.Indent3 = 248;
            this.paramDigitalColorSpace.Location = new System.Drawing.Point(2, 41);
            this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
            this.paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
            this.paramDigitalColorSpace.Size = new System.Drawing.Size(275, 27);
            this.paramDigitalColorSpace.TabIndex = 0;
            // 
            // headingDVIHDMI
            // 
            this.headingDVIHDMI.BackColor = System.Drawing.Color.Transparent;
            this.headingDVIHDMI.Caption = "DVI / HDMI";
            this.headingDVIHDMI.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDVIHDMI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDVIHDMI.Image = ((System.Drawing.Image)(resources.GetObject("headingDVIHDMI.Image")));
            this.headingDVIHDMI.Indent1 = 3;
            this.headingDVIHDMI.Indent2 = 0;
            this.headingDVIHDMI.Location = new System.Drawing.Point(2, 9);
            this.headingDVIHDMI.Name = "headingDVIHDMI";
            this.headingDVIHDMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDVIHDMI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDVIHDMI.Size = new System.Drawing.Size(275, 32);
            this.headingDVIHDMI.TabIndex = 0;
            this.headingDVIHDMI.TabStop = false;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramBlackLevelOffset);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(279, 822);
            this.groupImage.TabIndex = 0;
            // 
            // linkImageVGASetup
            // 
            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 404);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            // 
            // linkImageVideoFilters
            // 
            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 380);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            // 
            // headingImageFurther
            // 
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 343);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            // 
            // paramBlackLevelOffset
            // 
            this.paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            this.paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            this.paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlackLevelOffset.Indent1 = 12;
            this.paramBlackLevelOffset.Indent2 = 135;
            this.paramBlackLevelOffset.Indent3 = 245;
            this.paramBlackLevelOffset.Location = new System.Drawing.Point(2, 293);
            this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
        }

        #endregion
    }
}
