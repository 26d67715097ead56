using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite660
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// This method is part of the control designer initalization
        /// </summary>
        private void InitializeComponentPart4()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            // 
            // headingSharpness
            // 
            headingSharpness.BackColor = System.Drawing.Color.Transparent;
            headingSharpness.Caption = "Sharpness Filters";
            headingSharpness.Dock = DockStyle.Top;
            headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingSharpness.Image = (System.Drawing.Image)resources.GetObject("headingSharpness.Image");
            headingSharpness.Indent1 = 3;
            headingSharpness.Indent2 = 0;
            headingSharpness.Location = new System.Drawing.Point(2, 94);
            headingSharpness.Name = "headingSharpness";
            headingSharpness.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingSharpness.Size = new System.Drawing.Size(275, 40);
            headingSharpness.TabIndex = 24;
            headingSharpness.TabStop = false;
            // 
            // paramDetail
            // 
            paramDetail.BackColor = System.Drawing.Color.Transparent;
            paramDetail.Caption = "Detail Level";
            paramDetail.Dock = DockStyle.Top;
            paramDetail.Indent1 = EBMASK_M;
            paramDetail.Indent2 = 17;
            paramDetail.Indent3 = 224;
            paramDetail.Location = new System.Drawing.Point(2, 41);
            paramDetail.Name = "paramDetail";
            paramDetail.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramDetail.Parameter = ProjectorCommand.Detail;
            paramDetail.Size = new System.Drawing.Size(275, 53);
            paramDetail.TabIndex = 0;
            // 
            // headingDetail
            // 
            headingDetail.BackColor = System.Drawing.Color.Transparent;
            headingDetail.Caption = "Detail Enhancement";
            headingDetail.Dock = DockStyle.Top;
            headingDetail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingDetail.Image = (System.Drawing.Image)resources.GetObject("headingDetail.Image");
            headingDetail.Indent1 = 3;
            headingDetail.Indent2 = 0;
            headingDetail.Location = new System.Drawing.Point(2, 9);
            headingDetail.Name = "headingDetail";
            headingDetail.Padding = new Padding(0, 0, 0, 8);
            headingDetail.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDetail.Size = new System.Drawing.Size(275, 32);
            headingDetail.TabIndex = 16;
            headingDetail.TabStop = false;
            // 
            // taskPaneVGASetup
            // 
            taskPaneVGASetup.Controls.Add(groupVGASetup);
            taskPaneVGASetup.Dock = DockStyle.Fill;
            taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
            taskPaneVGASetup.Name = "taskPaneVGASetup";
            taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
            taskPaneVGASetup.TabIndex = 17;
            // 
            // groupVGASetup
            // 
            groupVGASetup.AutoScroll = true;
            groupVGASetup.Controls.Add(buttonAutoVGA);
            groupVGASetup.Controls.Add(paramHSamples);
            groupVGASetup.Controls.Add(paramVGAPhase);
            groupVGASetup.Controls.Add(headingVGASetup);
            groupVGASetup.Dock = DockStyle.Fill;
            groupVGASetup.Location = new System.Drawing.Point(0, 0);
            groupVGASetup.Name = "groupVGASetup";
            groupVGASetup.Padding = new Padding(2, 9, 2, 2);
            groupVGASetup.Size = new System.Drawing.Size(279, 822);
            groupVGASetup.TabIndex = 0;
            // 
            // buttonAutoVGA
            // 
            buttonAutoVGA.BackColor = System.Drawing.Color.Transparent;
            buttonAutoVGA.ButtonAlignment = HorizontalAlignment.Left;
            buttonAutoVGA.ButtonWidth = 78;
            buttonAutoVGA.Caption = "Auto Setup";
            buttonAutoVGA.Dock = DockStyle.Top;
            buttonAutoVGA.Indent1 = 17;
            buttonAutoVGA.Indent2 = 0;
            buttonAutoVGA.Location = new System.Drawing.Point(2, 132);
            buttonAutoVGA.Name = "buttonAutoVGA";
            buttonAutoVGA.Size = new System.Drawing.Size(275, 55);
            buttonAutoVGA.TabIndex = 2;
            buttonAutoVGA.Clicked += buttonAutoVGA_Clicked;
            // 
            // paramHSamples
            // 
            paramHSamples.BackColor = System.Drawing.Color.Transparent;
            paramHSamples.Caption = "Total H Samples";
            paramHSamples.Dock = DockStyle.Top;
            paramHSamples.Indent1 = EBMASK_M;
            paramHSamples.Indent2 = 24;
            paramHSamples.Indent3 = 214;
            paramHSamples.Location = new System.Drawing.Point(2, 83);
            paramHSamples.Name = "paramHSamples";
            paramHSamples.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramHSamples.Parameter = ProjectorCommand.VGASamples;
            paramHSamples.Size = new System.Drawing.Size(275, 49);
            paramHSamples.TabIndex = 1;
            // 
            // paramVGAPhase
            // 
            paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
            paramVGAPhase.Caption = "Phase";
            paramVGAPhase.Dock = DockStyle.Top;
            paramVGAPhase.Indent1 = EBMASK_M;
            paramVGAPhase.Indent2 = 24;
            paramVGAPhase.Indent3 = 214;
            paramVGAPhase.Location = new System.Drawing.Point(2, 41);
            paramVGAPhase.Name = "paramVGAPhase";
            paramVGAPhase.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
            paramVGAPhase.Size = new System.Drawing.Size(275, 42);
            paramVGAPhase.TabIndex = 0;
            // 
            // headingVGASetup
            // 
            headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            headingVGASetup.Caption = "VGA Setup";
            headingVGASetup.Dock = DockStyle.Top;
            headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingVGASetup.Image = (System.Drawing.Image)resources.GetObject("headingVGASetup.Image");
            headingVGASetup.Indent1 = 3;
            headingVGASetup.Indent2 = 0;
            headingVGASetup.Location = new System.Drawing.Point(2, 9);
            headingVGASetup.Name = "headingVGASetup";
            headingVGASetup.Padding = new Padding(0, 0, 0, 8);
            headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingVGASetup.Size = new System.Drawing.Size(275, 32);
            headingVGASetup.TabIndex = 20;
            headingVGASetup.TabStop = false;
            // 
            // taskPaneInput
            // 
            taskPaneInput.Controls.Add(groupInput);
            taskPaneInput.Dock = DockStyle.Fill;
            taskPaneInput.Location = new System.Drawing.Point(0, 0);
            taskPaneInput.Margin = new Padding(9, 9 + 49, 3, 3);
            taskPaneInput.Name = "taskPaneInput";
            taskPaneInput.Size = new System.Drawing.Size(279, 822);
            taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            groupInput.AutoScroll = true;
            groupInput.Controls.Add(linkInputVGASetup);
            groupInput.Controls.Add(paramTestPattern);
            groupInput.Controls.Add(headingInputFutherOptions);
            groupInput.Controls.Add(paramInput);
            groupInput.Controls.Add(paramInputCaption);
            groupInput.Dock = DockStyle.Fill;
            groupInput.Location = new System.Drawing.Point(0, 0);
            groupInput.Name = "groupInput";
            groupInput.Padding = new Padding(2, 9, 2, 2);
            groupInput.Size = new System.Drawing.Size(279, 822);
            groupInput.TabIndex = 0;
            groupInput.Tag = "";
            // 
            // linkInputVGASetup
            // 
            linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            linkInputVGASetup.Caption = "VGA Setup";
            linkInputVGASetup.Dock = DockStyle.Top;
            linkInputVGASetup.Enabled = false;
            linkInputVGASetup.Image = (System.Drawing.Image)resources.GetObject("linkInputVGASetup.Image");
            linkInputVGASetup.Indent1 = EBMASK_ALL;
            linkInputVGASetup.Indent2 = 0;
            linkInputVGASetup.Location = new System.Drawing.Point(2, 152);
            linkInputVGASetup.Name = "linkInputVGASetup";
            linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
            linkInputVGASetup.TabIndex = 16;
            linkInputVGASetup.Clicked += linkInputVGASetup_Clicked;
            // 
            // paramTestPattern
            // 
            paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            paramTestPattern.Dock = DockStyle.Top;
            paramTestPattern.Enabled = false;
            paramTestPattern.Indent1 = EBMASK_M;
            paramTestPattern.Indent2 = 109;
            paramTestPattern.Indent3 = 248;
            paramTestPattern.Location = new System.Drawing.Point(2, 120);
            paramTestPattern.Name = "paramTestPattern";
            paramTestPattern.Parameter = ProjectorCommand.TestPattern;
            paramTestPattern.Size = new System.Drawing.Size(275, 32);
            paramTestPattern.TabIndex = 1;
            // 
            // headingInputFutherOptions
            // 
            headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            headingInputFutherOptions.Caption = "Further Options";
            headingInputFutherOptions.Dock = DockStyle.Top;
            headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingInputFutherOptions.Image = (System.Drawing.Image)resources.GetObject("headingInputFutherOptions.Image");
            headingInputFutherOptions.Indent1 = 3;
            headingInputFutherOptions.Indent2 = 0;
            headingInputFutherOptions.Location = new System.Drawing.Point(2, 88);
            headingInputFutherOptions.Name = "headingInputFutherOptions";
            headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
            headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
            headingInputFutherOptions.TabIndex = 17;
            // 
            // paramInput
            // 
            paramInput.BackColor = System.Drawing.Color.Transparent;
            paramInput.Dock = DockStyle.Top;
            paramInput.Indent1 = EBMASK_M;
            paramInput.Indent2 = 109;
            paramInput.Indent3 = 248;
            paramInput.Location = new System.Drawing.Point(2, 41);
            paramInput.Name = "paramInput";
            paramInput.Parameter = ProjectorCommand.Input2D;
            paramInput.Size = new System.Drawing.Size(275, 47);
            paramInput.TabIndex = 0;
            // 
            // paramInputCaption
            // 
            paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            paramInputCaption.Caption = "Input";
            paramInputCaption.Dock = DockStyle.Top;
            paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            paramInputCaption.Image = (System.Drawing.Image)resources.GetObject("paramInputCaption.Image");
            paramInputCaption.Indent1 = 1;
            paramInputCaption.Indent2 = 0;
            paramInputCaption.Location = new System.Drawing.Point(2, 9);
            paramInputCaption.Name = "paramInputCaption";
            paramInputCaption.Padding = new Padding(0, 0, 0, 8);
            paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            paramInputCaption.Size = new System.Drawing.Size(275, 32);
            paramInputCaption.TabIndex = 0;
            paramInputCaption.TabStop = false;
            // 
            // taskPaneLamps
            // 
            taskPaneLamps.Controls.Add(groupLamps);
            taskPaneLamps.Dock = DockStyle.Fill;
            taskPaneLamps.Location = new System.Drawing.Point(0, 0);
            taskPaneLamps.Name = "taskPaneLamps";
            taskPaneLamps.Size = new System.Drawing.Size(279, 822);
            taskPaneLamps.TabIndex = EBMASK_N;
            taskPaneLamps.EnabledChanged += taskPaneLamps_EnabledChanged;
            // 
            // groupLamps
            // 
            groupLamps.AutoScroll = true;
            groupLamps.Controls.Add(groupLampAdvanced);
            groupLamps.Controls.Add(groupLamp4);
            groupLamps.Controls.Add(groupLamp3);
            groupLamps.Controls.Add(groupLamp2);
            groupLamps.Controls.Add(groupLamp1);
            groupLamps.Controls.Add(paramLampPower);
            groupLamps.Controls.Add(paramLampMode);
            groupLamps.Controls.Add(headingLampMode);
            groupLamps.Dock = DockStyle.Fill;
            groupLamps.Location = new System.Drawing.Point(0, 0);
            groupLamps.Name = "groupLamps";
            groupLamps.Padding = new Padding(2, 9, 2, 2);
            groupLamps.Size = new System.Drawing.Size(279, 822);
            groupLamps.TabIndex = 0;
            // 
            // groupLampAdvanced
            // 
            groupLampAdvanced.AutoScroll = true;
            groupLampAdvanced.BackColor = System.Drawing.Color.Transparent;
            groupLampAdvanced.Controls.Add(paramLampConditioning);
            groupLampAdvanced.Controls.Add(paramLampCompLevel);
            groupLampAdvanced.Controls.Add(paramLampCompMode);
            groupLampAdvanced.Controls.Add(headingLampAdvanced);
            groupLampAdvanced.Dock = DockStyle.Top;
            groupLampAdvanced.Location = new System.Drawing.Point(2, 488);
            groupLampAdvanced.Name = "groupLampAdvanced";
            groupLampAdvanced.Padding = new Padding(2);
            groupLampAdvanced.Size = new System.Drawing.Size(275, 152);
            groupLampAdvanced.TabIndex = EBMASK_L;
            // 
            // paramLampConditioning
            // 
            paramLampConditioning.BackColor = System.Drawing.Color.Transparent;
            paramLampConditioning.Dock = DockStyle.Top;
            paramLampConditioning.Indent1 = 20;
            paramLampConditioning.Indent2 = 0;
            paramLampConditioning.Location = new System.Drawing.Point(2, 114);
            paramLampConditioning.Name = "paramLampConditioning";
            paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
            paramLampConditioning.Size = new System.Drawing.Size(271, 32);
            paramLampConditioning.TabIndex = EBMASK_N;
            // 
            // paramLampCompLevel
            // 
            paramLampCompLevel.BackColor = System.Drawing.Color.Transparent;
            paramLampCompLevel.Caption = "Level";
            paramLampCompLevel.Dock = DockStyle.Top;
            paramLampCompLevel.Indent1 = EBMASK_M;
            paramLampCompLevel.Indent2 = 17;
            paramLampCompLevel.Indent3 = 225;
            paramLampCompLevel.Location = new System.Drawing.Point(2, 66);
            paramLampCompLevel.Name = "paramLampCompLevel";
            paramLampCompLevel.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
            paramLampCompLevel.Size = new System.Drawing.Size(271, 48);
            paramLampCompLevel.TabIndex = EBMASK_M;
            // 
            // paramLampCompMode
            // 
            paramLampCompMode.BackColor = System.Drawing.Color.Transparent;
            paramLampCompMode.Caption = "Compensation";
            paramLampCompMode.Dock = DockStyle.Top;
            paramLampCompMode.Indent1 = EBMASK_M;
            paramLampCompMode.Indent2 = 130;
            paramLampCompMode.Indent3 = 0;
            paramLampCompMode.Location = new System.Drawing.Point(2, 31);
            paramLampCompMode.Name = "paramLampCompMode";
            paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
            paramLampCompMode.Size = new System.Drawing.Size(271, 35);
            paramLampCompMode.TabIndex = EBMASK_L;
            // 
            // headingLampAdvanced
            // 
            headingLampAdvanced.BackColor = System.Drawing.Color.Transparent;
            headingLampAdvanced.Caption = "Advanced Settings";
            headingLampAdvanced.Dock = DockStyle.Top;
            headingLampAdvanced.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingLampAdvanced.Image = (System.Drawing.Image)resources.GetObject("headingLampAdvanced.Image");
            headingLampAdvanced.Indent1 = 3;
            headingLampAdvanced.Indent2 = 0;
            headingLampAdvanced.Location = new System.Drawing.Point(2, 2);
            headingLampAdvanced.Name = "headingLampAdvanced";
            headingLampAdvanced.Padding = new Padding(0, 0, 0, 8);
            headingLampAdvanced.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLampAdvanced.Size = new System.Drawing.Size(271, 29);
            headingLampAdvanced.TabIndex = 0;
            // 
            // groupLamp4
            // 
            groupLamp4.AutoScroll = true;
            groupLamp4.BackColor = System.Drawing.Color.Transparent;
            groupLamp4.Controls.Add(paramLamp4Starts);
            groupLamp4.Controls.Add(paramLamp4Hours);
            groupLamp4.Controls.Add(headingLamp4);
            groupLamp4.Dock = DockStyle.Top;
            groupLamp4.Location = new System.Drawing.Point(2, 393);
            groupLamp4.Name = "groupLamp4";
            groupLamp4.Padding = new Padding(2);
            groupLamp4.Size = new System.Drawing.Size(275, 95);
            groupLamp4.TabIndex = 7;
            // 
            // paramLamp4Starts
            // 
            paramLamp4Starts.BackColor = System.Drawing.Color.Transparent;
            paramLamp4Starts.Caption = "Lamp starts";
            paramLamp4Starts.Dock = DockStyle.Top;
            paramLamp4Starts.Indent1 = EBMASK_O;
            paramLamp4Starts.Indent2 = 130;
            paramLamp4Starts.Location = new System.Drawing.Point(2, 55);
            paramLamp4Starts.Name = "paramLamp4Starts";
            paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
            paramLamp4Starts.Size = new System.Drawing.Size(271, 27);
            paramLamp4Starts.TabIndex = 21;
            paramLamp4Starts.TabStop = false;
            paramLamp4Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // paramLamp4Hours
            // 
            paramLamp4Hours.BackColor = System.Drawing.Color.Transparent;
            paramLamp4Hours.Caption = "Lamp hours";
            paramLamp4Hours.Dock = DockStyle.Top;
            paramLamp4Hours.Indent1 = EBMASK_O;
            paramLamp4Hours.Indent2 = 130;
            paramLamp4Hours.Location = new System.Drawing.Point(2, 28);
            paramLamp4Hours.Name = "paramLamp4Hours";
            paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
            paramLamp4Hours.Size = new System.Drawing.Size(271, 27);
            paramLamp4Hours.TabIndex = 20;
            paramLamp4Hours.TabStop = false;
            paramLamp4Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // headingLamp4
            // 
            headingLamp4.BackColor = System.Drawing.Color.Transparent;
            headingLamp4.Caption = "Lamp 4";
            headingLamp4.Dock = DockStyle.Top;
            headingLamp4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingLamp4.Image = (System.Drawing.Image)resources.GetObject("headingLamp4.Image");
            headingLamp4.Indent1 = 3;
            headingLamp4.Indent2 = 0;
            headingLamp4.Location = new System.Drawing.Point(2, 2);
            headingLamp4.Name = "headingLamp4";
            headingLamp4.Padding = new Padding(0, 0, 0, 8);
            headingLamp4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLamp4.Size = new System.Drawing.Size(271, 26);
            headingLamp4.TabIndex = 19;
            headingLamp4.TabStop = false;
            // 
            // groupLamp3
            // 
            groupLamp3.AutoScroll = true;
            groupLamp3.BackColor = System.Drawing.Color.Transparent;
            groupLamp3.Controls.Add(paramLamp3Starts);
            groupLamp3.Controls.Add(paramLamp3Hours);
            groupLamp3.Controls.Add(headingLamp3);
            groupLamp3.Dock = DockStyle.Top;
            groupLamp3.Location = new System.Drawing.Point(2, 298);
            groupLamp3.Name = "groupLamp3";
            groupLamp3.Padding = new Padding(2);
            groupLamp3.Size = new System.Drawing.Size(275, 95);
            groupLamp3.TabIndex = 6;
            // 
            // paramLamp3Starts
            // 
            paramLamp3Starts.BackColor = System.Drawing.Color.Transparent;
            paramLamp3Starts.Caption = "Lamp starts";
            paramLamp3Starts.Dock = DockStyle.Top;
            paramLamp3Starts.Indent1 = EBMASK_O;
            paramLamp3Starts.Indent2 = 130;
            paramLamp3Starts.Location = new System.Drawing.Point(2, 55);
            paramLamp3Starts.Name = "paramLamp3Starts";
            paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
            paramLamp3Starts.Size = new System.Drawing.Size(271, 27);
            paramLamp3Starts.TabIndex = 17;
            paramLamp3Starts.TabStop = false;
            paramLamp3Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // paramLamp3Hours
            // 
            paramLamp3Hours.BackColor = System.Drawing.Color.Transparent;
            paramLamp3Hours.Caption = "Lamp hours";
            paramLamp3Hours.Dock = DockStyle.Top;
            paramLamp3Hours.Indent1 = EBMASK_O;
            paramLamp3Hours.Indent2 = 130;
            paramLamp3Hours.Location = new System.Drawing.Point(2, 28);
            paramLamp3Hours.Name = "paramLamp3Hours";
            paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
            paramLamp3Hours.Size = new System.Drawing.Size(271, 27);
            paramLamp3Hours.TabIndex = 16;
            paramLamp3Hours.TabStop = false;
            paramLamp3Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // headingLamp3
            // 
            headingLamp3.BackColor = System.Drawing.Color.Transparent;
            headingLamp3.Caption = "Lamp 3";
            headingLamp3.Dock = DockStyle.Top;
            headingLamp3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingLamp3.Image = (System.Drawing.Image)resources.GetObject("headingLamp3.Image");
            headingLamp3.Indent1 = 3;
            headingLamp3.Indent2 = 0;
            headingLamp3.Location = new System.Drawing.Point(2, 2);
            headingLamp3.Name = "headingLamp3";
            headingLamp3.Padding = new Padding(0, 0, 0, 8);
            headingLamp3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLamp3.Size = new System.Drawing.Size(271, 26);
            headingLamp3.TabIndex = EBMASK_ALL;
            headingLamp3.TabStop = false;
            // 
            // groupLamp2
            // 
            groupLamp2.AutoScroll = true;
            groupLamp2.BackColor = System.Drawing.Color.Transparent;
            groupLamp2.Controls.Add(paramLamp2Starts);
            groupLamp2.Controls.Add(paramLamp2Hours);
            groupLamp2.Controls.Add(headingLamp2);
            groupLamp2.Dock = DockStyle.Top;
            groupLamp2.Location = new System.Drawing.Point(2, 203);
            groupLamp2.Name = "groupLamp2";
            groupLamp2.Padding = new Padding(2);
            groupLamp2.Size = new System.Drawing.Size(275, 95);
            groupLamp2.TabIndex = 5;
            // 
            // paramLamp2Starts
            // 
            paramLamp2Starts.BackColor = System.Drawing.Color.Transparent;
            paramLamp2Starts.Caption = "Lamp starts";
            paramLamp2Starts.Dock = DockStyle.Top;
            paramLamp2Starts.Indent1 = EBMASK_O;
            paramLamp2Starts.Indent2 = 130;
            paramLamp2Starts.Location = new System.Drawing.Point(2, 55);
            paramLamp2Starts.Name = "paramLamp2Starts";
            paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
            paramLamp2Starts.Size = new System.Drawing.Size(271, 27);
            paramLamp2Starts.TabIndex = EBMASK_N;
            paramLamp2Starts.TabStop = false;
            paramLamp2Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // paramLamp2Hours
            // 
            paramLamp2Hours.BackColor = System.Drawing.Color.Transparent;
            paramLamp2Hours.Caption = "Lamp hours";
            paramLamp2Hours.Dock = DockStyle.Top;
            paramLamp2Hours.Indent1 = EBMASK_O;
            paramLamp2Hours.Indent2 = 130;
            paramLamp2Hours.Location = new System.Drawing.Point(2, 28);
            paramLamp2Hours.Name = "paramLamp2Hours";
            paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
            paramLamp2Hours.Size = new System.Drawing.Size(271, 27);
            paramLamp2Hours.TabIndex = EBMASK_M;
            paramLamp2Hours.TabStop = false;
            paramLamp2Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // headingLamp2
            // 
            headingLamp2.BackColor = System.Drawing.Color.Transparent;
            headingLamp2.Caption = "Lamp 2";
            headingLamp2.Dock = DockStyle.Top;
            headingLamp2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingLamp2.Image = (System.Drawing.Image)resources.GetObject("headingLamp2.Image");
            headingLamp2.Indent1 = 3;
            headingLamp2.Indent2 = 0;
            headingLamp2.Location = new System.Drawing.Point(2, 2);
            headingLamp2.Name = "headingLamp2";
            headingLamp2.Padding = new Padding(0, 0, 0, 8);
            headingLamp2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLamp2.Size = new System.Drawing.Size(271, 26);
            headingLamp2.TabIndex = EBMASK_L;
            headingLamp2.TabStop = false;
            // 
            // groupLamp1
            // 
            groupLamp1.AutoScroll = true;
            groupLamp1.BackColor = System.Drawing.Color.Transparent;
            groupLamp1.Controls.Add(paramLamp1Starts);
            groupLamp1.Controls.Add(paramLamp1Hours);
            groupLamp1.Controls.Add(paramHeading2);
            groupLamp1.Dock = DockStyle.Top;
            groupLamp1.Location = new System.Drawing.Point(2, 108);
            groupLamp1.Name = "groupLamp1";
            groupLamp1.Padding = new Padding(2);
            groupLamp1.Size = new System.Drawing.Size(275, 95);
            groupLamp1.TabIndex = 4;
            // 
            // paramLamp1Starts
            // 
            paramLamp1Starts.BackColor = System.Drawing.Color.Transparent;
            paramLamp1Starts.Caption = "Lamp starts";
            paramLamp1Starts.Dock = DockStyle.Top;
            paramLamp1Starts.Indent1 = EBMASK_O;
            paramLamp1Starts.Indent2 = 130;
            paramLamp1Starts.Location = new System.Drawing.Point(2, 55);
            paramLamp1Starts.Name = "paramLamp1Starts";
            paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
            paramLamp1Starts.Size = new System.Drawing.Size(271, 27);
            paramLamp1Starts.TabIndex = 9;
            paramLamp1Starts.TabStop = false;
            paramLamp1Starts.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // paramLamp1Hours
            // 
            paramLamp1Hours.BackColor = System.Drawing.Color.Transparent;
            paramLamp1Hours.Caption = "Lamp hours";
            paramLamp1Hours.Dock = DockStyle.Top;
            paramLamp1Hours.Indent1 = EBMASK_O;
            paramLamp1Hours.Indent2 = 130;
            paramLamp1Hours.Location = new System.Drawing.Point(2, 28);
            paramLamp1Hours.Name = "paramLamp1Hours";
            paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
            paramLamp1Hours.Size = new System.Drawing.Size(271, 27);
            paramLamp1Hours.TabIndex = 8;
            paramLamp1Hours.TabStop = false;
            paramLamp1Hours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            // 
            // paramHeading2
            // 
            paramHeading2.BackColor = System.Drawing.Color.Transparent;
            paramHeading2.Caption = "Lamp 1";
            paramHeading2.Dock = DockStyle.Top;
            paramHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            paramHeading2.Image = (System.Drawing.Image)resources.GetObject("paramHeading2.Image");
            paramHeading2.Indent1 = 3;
            paramHeading2.Indent2 = 0;
            paramHeading2.Location = new System.Drawing.Point(2, 2);
            paramHeading2.Name = "paramHeading2";
            paramHeading2.Padding = new Padding(0, 0, 0, 8);
            paramHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            paramHeading2.Size = new System.Drawing.Size(271, 26);
            paramHeading2.TabIndex = 7;
            paramHeading2.TabStop = false;
            // 
            // paramLampPower
            // 
            paramLampPower.BackColor = System.Drawing.Color.Transparent;
            paramLampPower.Caption = "Power";
            paramLampPower.Dock = DockStyle.Top;
            paramLampPower.Indent1 = EBMASK_M;
            paramLampPower.Indent2 = 94;
            paramLampPower.Indent3 = 225;
            paramLampPower.Location = new System.Drawing.Point(2, 73);
            paramLampPower.Name = "paramLampPower";
            paramLampPower.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramLampPower.Parameter = ProjectorCommand.LampPower;
            paramLampPower.Size = new System.Drawing.Size(275, 35);
            paramLampPower.TabIndex = 1;
            // 
            // paramLampMode
            // 
            paramLampMode.BackColor = System.Drawing.Color.Transparent;
            paramLampMode.Caption = "Lamp Mode";
            paramLampMode.Dock = DockStyle.Top;
            paramLampMode.Indent1 = EBMASK_M;
            paramLampMode.Indent2 = 100;
            paramLampMode.Indent3 = 230;
            paramLampMode.Location = new System.Drawing.Point(2, 41);
            paramLampMode.Name = "paramLampMode";
            paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
            paramLampMode.Size = new System.Drawing.Size(275, 32);
            paramLampMode.TabIndex = 0;
            // 
            // headingLampMode
            // 
            headingLampMode.BackColor = System.Drawing.Color.Transparent;
            headingLampMode.Caption = "Lamp Settings";
            headingLampMode.Dock = DockStyle.Top;
            headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingLampMode.Image = (System.Drawing.Image)resources.GetObject("headingLampMode.Image");
            headingLampMode.Indent1 = 3;
            headingLampMode.Indent2 = 0;
            headingLampMode.Location = new System.Drawing.Point(2, 9);
            headingLampMode.Name = "headingLampMode";
            headingLampMode.Padding = new Padding(0, 0, 0, 8);
            headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLampMode.Size = new System.Drawing.Size(275, 32);
            headingLampMode.TabIndex = 0;
            headingLampMode.TabStop = false;
            // 
            // taskPaneEB
            // 
            taskPaneEB.Controls.Add(groupEB);
            taskPaneEB.Dock = DockStyle.Fill;
            taskPaneEB.Location = new System.Drawing.Point(0, 0);
            taskPaneEB.Name = "taskPaneEB";
            taskPaneEB.Size = new System.Drawing.Size(279, 822);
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
            groupEB.Controls.Add(paramEBArrayWidth);
            groupEB.Controls.Add(headingEBArrayDim);
            groupEB.Controls.Add(paramEBSegmentation);
            groupEB.Controls.Add(paramEBSCurveLevel);
            groupEB.Controls.Add(paramEBMode);
            groupEB.Controls.Add(headingEBSettings);
            groupEB.Dock = DockStyle.Fill;
            groupEB.Location = new System.Drawing.Point(0, 0);
            groupEB.Name = "groupEB";
            groupEB.Padding = new Padding(2, 9, 2, 2);
            groupEB.Size = new System.Drawing.Size(279, 822);
            groupEB.TabIndex = 0;
            // 
            // linkEBBLURRegion
            // 
            linkEBBLURRegion.BackColor = System.Drawing.Color.Transparent;
            linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
            linkEBBLURRegion.Dock = DockStyle.Top;
            linkEBBLURRegion.Image = (System.Drawing.Image)resources.GetObject("linkEBBLURRegion.Image");
            linkEBBLURRegion.Indent1 = 16;
            linkEBBLURRegion.Indent2 = 0;
            linkEBBLURRegion.Location = new System.Drawing.Point(2, 486);
            linkEBBLURRegion.Name = "linkEBBLURRegion";
            linkEBBLURRegion.Size = new System.Drawing.Size(275, 33);
            linkEBBLURRegion.TabIndex = 9;
            linkEBBLURRegion.Clicked += linkEBBLURRegion_Clicked;
            // 
            // linkEBBLURegion
            // 
            linkEBBLURegion.BackColor = System.Drawing.Color.Transparent;
            linkEBBLURegion.Caption = "Black Level Uplift";
            linkEBBLURegion.Dock = DockStyle.Top;
            linkEBBLURegion.Image = (System.Drawing.Image)resources.GetObject("linkEBBLURegion.Image");
            linkEBBLURegion.Indent1 = 16;
            linkEBBLURegion.Indent2 = 0;
            linkEBBLURegion.Location = new System.Drawing.Point(2, 464);
            linkEBBLURegion.Name = "linkEBBLURegion";
            linkEBBLURegion.Size = new System.Drawing.Size(275, 22);
            linkEBBLURegion.TabIndex = 8;
            linkEBBLURegion.Clicked += linkEBBLURegion_Clicked;
            // 
            // linkEBWidthRegion
            // 
            linkEBWidthRegion.BackColor = System.Drawing.Color.Transparent;
            linkEBWidthRegion.Caption = "Blend Width";
            linkEBWidthRegion.Dock = DockStyle.Top;
            linkEBWidthRegion.Image = (System.Drawing.Image)resources.GetObject("linkEBWidthRegion.Image");
            linkEBWidthRegion.Indent1 = 16;
            linkEBWidthRegion.Indent2 = 0;
            linkEBWidthRegion.Location = new System.Drawing.Point(2, 443);
            linkEBWidthRegion.Name = "linkEBWidthRegion";
            linkEBWidthRegion.Size = new System.Drawing.Size(275, 21);
            linkEBWidthRegion.TabIndex = 7;
            linkEBWidthRegion.Clicked += linkEBWidthRegion_Clicked;
            // 
            // headingEBRegions
            // 
            headingEBRegions.BackColor = System.Drawing.Color.Transparent;
            headingEBRegions.Caption = "Blend Regions";
            headingEBRegions.Dock = DockStyle.Top;
            headingEBRegions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingEBRegions.Image = (System.Drawing.Image)resources.GetObject("headingEBRegions.Image");
            headingEBRegions.Indent1 = 3;
            headingEBRegions.Indent2 = 0;
            headingEBRegions.Location = new System.Drawing.Point(2, 408);
            headingEBRegions.Name = "headingEBRegions";
            headingEBRegions.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBRegions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBRegions.Size = new System.Drawing.Size(275, 35);
            headingEBRegions.TabIndex = 8;
            headingEBRegions.TabStop = false;
            // 
            // buttonEBApplyDimensions
            // 
            buttonEBApplyDimensions.BackColor = System.Drawing.Color.Transparent;
            buttonEBApplyDimensions.ButtonAlignment = HorizontalAlignment.Right;
            buttonEBApplyDimensions.ButtonWidth = 78;
            buttonEBApplyDimensions.Caption = "Apply";
            buttonEBApplyDimensions.Dock = DockStyle.Top;
            buttonEBApplyDimensions.Indent1 = 8;
            buttonEBApplyDimensions.Indent2 = 0;
            buttonEBApplyDimensions.Location = new System.Drawing.Point(2, 366);
            buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            buttonEBApplyDimensions.Size = new System.Drawing.Size(275, 42);
            buttonEBApplyDimensions.TabIndex = EBMASK_K;
            buttonEBApplyDimensions.Clicked += buttonEBApplyDimensions_Clicked;
            // 
            // paramEBVPosition
            // 
            paramEBVPosition.BackColor = System.Drawing.Color.Transparent;
            paramEBVPosition.Caption = "V-Position";
            paramEBVPosition.Dock = DockStyle.Top;
            paramEBVPosition.Indent1 = EBMASK_M;
            paramEBVPosition.Indent2 = 17;
            paramEBVPosition.Indent3 = 228;
            paramEBVPosition.Location = new System.Drawing.Point(2, 320);
            paramEBVPosition.Name = "paramEBVPosition";
            paramEBVPosition.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
            paramEBVPosition.Size = new System.Drawing.Size(275, 46);
            paramEBVPosition.TabIndex = 6;
            // 
            // paramEBHPosition
            // 
            paramEBHPosition.BackColor = System.Drawing.Color.Transparent;
            paramEBHPosition.Caption = "H-Position";
            paramEBHPosition.Dock = DockStyle.Top;
            paramEBHPosition.Indent1 = EBMASK_M;
            paramEBHPosition.Indent2 = 17;
            paramEBHPosition.Indent3 = 228;
            paramEBHPosition.Location = new System.Drawing.Point(2, 282);
            paramEBHPosition.Name = "paramEBHPosition";
            paramEBHPosition.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
            paramEBHPosition.Size = new System.Drawing.Size(275, 38);
            paramEBHPosition.TabIndex = 5;
            // 
            // paramEBArrayHeight
            // 
            paramEBArrayHeight.BackColor = System.Drawing.Color.Transparent;
            paramEBArrayHeight.Caption = "Height";
            paramEBArrayHeight.Dock = DockStyle.Top;
            paramEBArrayHeight.Indent1 = EBMASK_M;
            paramEBArrayHeight.Indent2 = 17;
            paramEBArrayHeight.Indent3 = 228;
            paramEBArrayHeight.Location = new System.Drawing.Point(2, 244);
            paramEBArrayHeight.Name = "paramEBArrayHeight";
            paramEBArrayHeight.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
            paramEBArrayHeight.Size = new System.Drawing.Size(275, 38);
            paramEBArrayHeight.TabIndex = 4;
            // 
            // paramEBArrayWidth
            // 
            paramEBArrayWidth.BackColor = System.Drawing.Color.Transparent;
            paramEBArrayWidth.Caption = "Width";
            paramEBArrayWidth.Dock = DockStyle.Top;
            paramEBArrayWidth.Indent1 = EBMASK_M;
            paramEBArrayWidth.Indent2 = 17;
            paramEBArrayWidth.Indent3 = 228;
            paramEBArrayWidth.Location = new System.Drawing.Point(2, 206);
            paramEBArrayWidth.Name = "paramEBArrayWidth";
            paramEBArrayWidth.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
            paramEBArrayWidth.Size = new System.Drawing.Size(275, 38);
            paramEBArrayWidth.TabIndex = 3;
            // 
            // headingEBArrayDim
            // 
            headingEBArrayDim.BackColor = System.Drawing.Color.Transparent;
            headingEBArrayDim.Caption = "Array Dimensions";
            headingEBArrayDim.Dock = DockStyle.Top;
            headingEBArrayDim.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingEBArrayDim.Image = (System.Drawing.Image)resources.GetObject("headingEBArrayDim.Image");
            headingEBArrayDim.Indent1 = 3;
            headingEBArrayDim.Indent2 = 0;
            headingEBArrayDim.Location = new System.Drawing.Point(2, 168);
            headingEBArrayDim.Name = "headingEBArrayDim";
            headingEBArrayDim.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBArrayDim.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBArrayDim.Size = new System.Drawing.Size(275, 38);
            headingEBArrayDim.TabIndex = 3;
            headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
            paramEBSegmentation.Dock = DockStyle.Top;
            paramEBSegmentation.Indent1 = 20;
            paramEBSegmentation.Indent2 = 0;
            paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            paramEBSegmentation.Name = "paramEBSegmentation";
            paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
            paramEBSegmentation.Size = new System.Drawing.Size(275, 41);
            paramEBSegmentation.TabIndex = 2;
            // 
            // paramEBSCurveLevel
            // 
            paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
            paramEBSCurveLevel.Dock = DockStyle.Top;
            paramEBSCurveLevel.Indent1 = EBMASK_M;
            paramEBSCurveLevel.Indent2 = 17;
            paramEBSCurveLevel.Indent3 = 228;
            paramEBSCurveLevel.Location = new System.Drawing.Point(2, 84);
            paramEBSCurveLevel.Name = "paramEBSCurveLevel";
            paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramEBSCurveLevel.Parameter = ProjectorCommand.SCurvePower;
            paramEBSCurveLevel.Size = new System.Drawing.Size(275, 43);
            paramEBSCurveLevel.TabIndex = 1;
            // 
            // paramEBMode
            // 
            paramEBMode.BackColor = System.Drawing.Color.Transparent;
            paramEBMode.Caption = "Blend mode";
            paramEBMode.Dock = DockStyle.Top;
            paramEBMode.Indent1 = EBMASK_M;
            paramEBMode.Indent2 = 86;
            paramEBMode.Indent3 = 48;
            paramEBMode.Location = new System.Drawing.Point(2, 46);
            paramEBMode.Name = "paramEBMode";
            paramEBMode.Parameter = ProjectorCommand.EdgeBlendBlending;
            paramEBMode.Size = new System.Drawing.Size(275, 38);
            paramEBMode.TabIndex = 0;
            // 
            // headingEBSettings
            // 
            headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            headingEBSettings.Caption = "Edge Blend Settings";
            headingEBSettings.Dock = DockStyle.Top;
            headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingEBSettings.Image = (System.Drawing.Image)resources.GetObject("headingEBSettings.Image");
            headingEBSettings.Indent1 = 3;
            headingEBSettings.Indent2 = 0;
            headingEBSettings.Location = new System.Drawing.Point(2, 9);
            headingEBSettings.Name = "headingEBSettings";
            headingEBSettings.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBSettings.Size = new System.Drawing.Size(275, 37);
            headingEBSettings.TabIndex = 0;
            headingEBSettings.TabStop = false;
            // 
            // taskPaneWarp
            // 
            taskPaneWarp.Controls.Add(groupWarp);
            taskPaneWarp.Dock = DockStyle.Fill;
            taskPaneWarp.Location = new System.Drawing.Point(0, 0);
            taskPaneWarp.Name = "taskPaneWarp";
            taskPaneWarp.Size = new System.Drawing.Size(279, 822);
            taskPaneWarp.TabIndex = EBMASK_ALL;
            // 
            // groupWarp
            // 
            groupWarp.AutoScroll = true;
            groupWarp.Controls.Add(param4CornerLRY);
            groupWarp.Controls.Add(param4CornerLRX);
            groupWarp.Controls.Add(param4CornerLLY);
            groupWarp.Controls.Add(param4CornerLLX);
            groupWarp.Controls.Add(param4CornerURY);
            groupWarp.Controls.Add(param4CornerURX);
            groupWarp.Controls.Add(param4CornerULY);
            groupWarp.Controls.Add(param4CornerULX);
            groupWarp.Controls.Add(headingCornerstone);
            groupWarp.Controls.Add(paramPincushion);
            groupWarp.Controls.Add(paramRotation);
            groupWarp.Controls.Add(headingRotation);
            groupWarp.Controls.Add(paramVKeystone);
            groupWarp.Controls.Add(paramHKeyStone);
            groupWarp.Controls.Add(headingKeystone);
            groupWarp.Controls.Add(paramWarpMap);
            groupWarp.Controls.Add(paramWarpMode);
            groupWarp.Controls.Add(headingWarpMode);
            groupWarp.Dock = DockStyle.Fill;
            groupWarp.Location = new System.Drawing.Point(0, 0);
            groupWarp.Name = "groupWarp";
            groupWarp.Padding = new Padding(2, 9, 2, 2);
            groupWarp.Size = new System.Drawing.Size(279, 822);
            groupWarp.TabIndex = 0;
            // 
            // param4CornerLRY
            // 
            param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRY.Caption = "Low-Right Y";
            param4CornerLRY.Dock = DockStyle.Top;
            param4CornerLRY.Indent1 = EBMASK_M;
            param4CornerLRY.Indent2 = 17;
            param4CornerLRY.Indent3 = 216;
            param4CornerLRY.Location = new System.Drawing.Point(2, 632);
            param4CornerLRY.Name = "param4CornerLRY";
            param4CornerLRY.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
            param4CornerLRY.Size = new System.Drawing.Size(275, 43);
            param4CornerLRY.TabIndex = EBMASK_N;
            // 
            // param4CornerLRX
            // 
            param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLRX.Caption = "Low-Right X";
            param4CornerLRX.Dock = DockStyle.Top;
            param4CornerLRX.Indent1 = EBMASK_M;
            param4CornerLRX.Indent2 = 17;
            param4CornerLRX.Indent3 = 216;
            param4CornerLRX.Location = new System.Drawing.Point(2, 594);
            param4CornerLRX.Name = "param4CornerLRX";
            param4CornerLRX.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
            param4CornerLRX.Size = new System.Drawing.Size(275, 38);
            param4CornerLRX.TabIndex = EBMASK_M;
            // 
            // param4CornerLLY
            // 
            param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLY.Caption = "Low-Left Y";
            param4CornerLLY.Dock = DockStyle.Top;
            param4CornerLLY.Indent1 = EBMASK_M;
            param4CornerLLY.Indent2 = 17;
            param4CornerLLY.Indent3 = 216;
            param4CornerLLY.Location = new System.Drawing.Point(2, 556);
            param4CornerLLY.Name = "param4CornerLLY";
            param4CornerLLY.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
            param4CornerLLY.Size = new System.Drawing.Size(275, 38);
            param4CornerLLY.TabIndex = EBMASK_L;
            // 
            // param4CornerLLX
            // 
            param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            param4CornerLLX.Caption = "Low-Left X";
            param4CornerLLX.Dock = DockStyle.Top;
            param4CornerLLX.Indent1 = EBMASK_M;
            param4CornerLLX.Indent2 = 17;
            param4CornerLLX.Indent3 = 216;
            param4CornerLLX.Location = new System.Drawing.Point(2, 518);
            param4CornerLLX.Name = "param4CornerLLX";
            param4CornerLLX.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
            param4CornerLLX.Size = new System.Drawing.Size(275, 38);
            param4CornerLLX.TabIndex = EBMASK_K;
            // 
            // param4CornerURY
            // 
            param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            param4CornerURY.Dock = DockStyle.Top;
            param4CornerURY.Indent1 = EBMASK_M;
            param4CornerURY.Indent2 = 17;
            param4CornerURY.Indent3 = 216;
            param4CornerURY.Location = new System.Drawing.Point(2, 480);
            param4CornerURY.Name = "param4CornerURY";
            param4CornerURY.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
            param4CornerURY.Size = new System.Drawing.Size(275, 38);
            param4CornerURY.TabIndex = 9;
            // 
            // param4CornerURX
            // 
            param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            param4CornerURX.Dock = DockStyle.Top;
            param4CornerURX.Indent1 = EBMASK_M;
            param4CornerURX.Indent2 = 17;
            param4CornerURX.Indent3 = 216;
            param4CornerURX.Location = new System.Drawing.Point(2, 442);
            param4CornerURX.Name = "param4CornerURX";
            param4CornerURX.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
            param4CornerURX.Size = new System.Drawing.Size(275, 38);
            param4CornerURX.TabIndex = 8;
            // 
            // param4CornerULY
            // 
            param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            param4CornerULY.Dock = DockStyle.Top;
            param4CornerULY.Indent1 = EBMASK_M;
            param4CornerULY.Indent2 = 17;
            param4CornerULY.Indent3 = 216;
            param4CornerULY.Location = new System.Drawing.Point(2, 404);
            param4CornerULY.Name = "param4CornerULY";
            param4CornerULY.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
            param4CornerULY.Size = new System.Drawing.Size(275, 38);
            param4CornerULY.TabIndex = 7;
            // 
            // param4CornerULX
            // 
            param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            param4CornerULX.Dock = DockStyle.Top;
            param4CornerULX.Indent1 = EBMASK_M;
            param4CornerULX.Indent2 = 17;
            param4CornerULX.Indent3 = 216;
            param4CornerULX.Location = new System.Drawing.Point(2, 366);
            param4CornerULX.Name = "param4CornerULX";
            param4CornerULX.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
            param4CornerULX.Size = new System.Drawing.Size(275, 38);
            param4CornerULX.TabIndex = 6;
            // 
            // headingCornerstone
            // 
            headingCornerstone.BackColor = System.Drawing.Color.Transparent;
            headingCornerstone.Caption = "Cornerstone";
            headingCornerstone.Dock = DockStyle.Top;
            headingCornerstone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingCornerstone.Image = (System.Drawing.Image)resources.GetObject("headingCornerstone.Image");
            headingCornerstone.Indent1 = 2;
            headingCornerstone.Indent2 = 0;
            headingCornerstone.Location = new System.Drawing.Point(2, 334);
            headingCornerstone.Name = "headingCornerstone";
            headingCornerstone.Padding = new Padding(0, 0, 0, 8);
            headingCornerstone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingCornerstone.Size = new System.Drawing.Size(275, 32);
            headingCornerstone.TabIndex = 46;
            headingCornerstone.TabStop = false;
            // 
            // paramPincushion
            // 
            paramPincushion.BackColor = System.Drawing.Color.Transparent;
            paramPincushion.Caption = "Pincushion";
            paramPincushion.Dock = DockStyle.Top;
            paramPincushion.Indent1 = EBMASK_M;
            paramPincushion.Indent2 = 17;
            paramPincushion.Indent3 = 222;
            paramPincushion.Location = new System.Drawing.Point(2, 284);
            paramPincushion.Name = "paramPincushion";
            paramPincushion.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramPincushion.Parameter = ProjectorCommand.PinBarrel;
            paramPincushion.Size = new System.Drawing.Size(275, 50);
            paramPincushion.TabIndex = 5;
            // 
            // paramRotation
            // 
            paramRotation.BackColor = System.Drawing.Color.Transparent;
            paramRotation.Dock = DockStyle.Top;
            paramRotation.Indent1 = EBMASK_M;
            paramRotation.Indent2 = 17;
            paramRotation.Indent3 = 222;
            paramRotation.Location = new System.Drawing.Point(2, 243);
            paramRotation.Name = "paramRotation";
            paramRotation.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramRotation.Parameter = ProjectorCommand.Rotation;
            paramRotation.Size = new System.Drawing.Size(275, 41);
            paramRotation.TabIndex = 4;
            // 
            // headingRotation
            // 
            headingRotation.BackColor = System.Drawing.Color.Transparent;
            headingRotation.Caption = "Rotation / Pincushion";
            headingRotation.Dock = DockStyle.Top;
            headingRotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingRotation.Image = (System.Drawing.Image)resources.GetObject("headingRotation.Image");
            headingRotation.Indent1 = 8;
            headingRotation.Indent2 = 0;
            headingRotation.Location = new System.Drawing.Point(2, 207);
            headingRotation.Name = "headingRotation";
            headingRotation.Padding = new Padding(0, 0, 0, 8);
            headingRotation.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRotation.Size = new System.Drawing.Size(275, 36);
            headingRotation.TabIndex = 44;
            headingRotation.TabStop = false;
            // 
            // paramVKeystone
            // 
            paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            paramVKeystone.Dock = DockStyle.Top;
            paramVKeystone.Indent1 = EBMASK_M;
            paramVKeystone.Indent2 = 80;
            paramVKeystone.Indent3 = 222;
            paramVKeystone.Location = new System.Drawing.Point(2, 169);
            paramVKeystone.Name = "paramVKeystone";
            paramVKeystone.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            paramVKeystone.Size = new System.Drawing.Size(275, 38);
            paramVKeystone.TabIndex = 3;
            // 
            // paramHKeyStone
            // 
            paramHKeyStone.BackColor = System.Drawing.Color.Transparent;
            paramHKeyStone.Dock = DockStyle.Top;
            paramHKeyStone.Indent1 = EBMASK_M;
            paramHKeyStone.Indent2 = 80;
            paramHKeyStone.Indent3 = 222;
            paramHKeyStone.Location = new System.Drawing.Point(2, 143);
            paramHKeyStone.Name = "paramHKeyStone";
            paramHKeyStone.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
            paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
            paramHKeyStone.Size = new System.Drawing.Size(275, 26);
            paramHKeyStone.TabIndex = 2;
            // 
            // headingKeystone
            // 
            headingKeystone.BackColor = System.Drawing.Color.Transparent;
            headingKeystone.Caption = "Keystone";
            headingKeystone.Dock = DockStyle.Top;
            headingKeystone.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingKeystone.Image = (System.Drawing.Image)resources.GetObject("headingKeystone.Image");
            headingKeystone.Indent1 = 3;
            headingKeystone.Indent2 = 0;
            headingKeystone.Location = new System.Drawing.Point(2, 111);
            headingKeystone.Name = "headingKeystone";
            headingKeystone.Padding = new Padding(0, 0, 0, 8);
            headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingKeystone.Size = new System.Drawing.Size(275, 32);
            headingKeystone.TabIndex = 41;
            headingKeystone.TabStop = false;
            // 
            // paramWarpMap
            // 
            paramWarpMap.BackColor = System.Drawing.Color.Transparent;
            paramWarpMap.Caption = "Warp map";
            paramWarpMap.Dock = DockStyle.Top;
            paramWarpMap.Indent1 = EBMASK_M;
            paramWarpMap.Indent2 = 117;
            paramWarpMap.Indent3 = 248;
            paramWarpMap.Location = new System.Drawing.Point(2, 68);
            paramWarpMap.Name = "paramWarpMap";
            paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
            paramWarpMap.Size = new System.Drawing.Size(275, 43);
            paramWarpMap.TabIndex = 1;
            // 
            // paramWarpMode
            // 
            paramWarpMode.BackColor = System.Drawing.Color.Transparent;
            paramWarpMode.Caption = "Warp mode";
            paramWarpMode.Dock = DockStyle.Top;
            paramWarpMode.Indent1 = EBMASK_M;
            paramWarpMode.Indent2 = 117;
            paramWarpMode.Indent3 = 248;
            paramWarpMode.Location = new System.Drawing.Point(2, 41);
            paramWarpMode.Name = "paramWarpMode";
            paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
            paramWarpMode.Size = new System.Drawing.Size(275, 27);
            paramWarpMode.TabIndex = 0;
            // 
            // headingWarpMode
            // 
            headingWarpMode.BackColor = System.Drawing.Color.Transparent;
            headingWarpMode.Caption = "Warp Settings";
            headingWarpMode.Dock = DockStyle.Top;
            headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte)(0));
            headingWarpMode.Image = (System.Drawing.Image)resources.GetObject("headingWarpMode.Image");
            headingWarpMode.Indent1 = 3;
            headingWarpMode.Indent2 = 0;
            headingWarpMode.Location = new System.Drawing.Point(2, 9);
            headingWarpMode.Name = "headingWarpMode";
            headingWarpMode.Padding = new Padding(0, 0, 0, 8);
            headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingWarpMode.Size = new System.Drawing.Size(275, 32);
            headingWarpMode.TabIndex = 39;
            headingWarpMode.TabStop = false;
            // 
            // taskPaneInputConfig
            // 
            taskPaneInputConfig.Controls.Add(groupInputConfig);
            taskPaneInputConfig.Dock = DockStyle.Fill;
        }
    }
}
