/*
 * Sets the layout, captions, projector commands and click handlers for the picture, preset, OSD,
 * power, hotkey, blanking, home and geometry panes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
    /// <summary>
    /// Usercontrol with command buttons for task pane 
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse order of Controls.Add, so the heading added last
        /// sits at the top, at y=9.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            // paramBrightnessCorrection
            this.paramBrightnessCorrection.Size = new System.Drawing.Size(282, 45);
            this.paramBrightnessCorrection.TabIndex = 21;
            this.paramBrightnessCorrection.ValueEnum = 0;

            // paramControlFreeze
            this.paramControlFreeze.BackColor = System.Drawing.Color.Transparent;
            this.paramControlFreeze.Caption = "Freeze";
            this.paramControlFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlFreeze.Indent1 = 17;
            this.paramControlFreeze.Indent2 = 0;
            this.paramControlFreeze.Location = new System.Drawing.Point(2, 444);
            this.paramControlFreeze.Name = "paramControlFreeze";
            this.paramControlFreeze.Parameter = DRATEREX.Tools.ProjectorCommand.Freeze;
            this.paramControlFreeze.Size = new System.Drawing.Size(282, 24);
            this.paramControlFreeze.TabIndex = 17;
            this.paramControlFreeze.ValueEnum = 0;

            // headingImagePicture
            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;
            this.headingImagePicture.Location = new System.Drawing.Point(2, 412);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImagePicture.Size = new System.Drawing.Size(282, 32);
            this.headingImagePicture.TabIndex = 16;
            this.headingImagePicture.ValueEnum = 0;

            // paramNoiseReduction
            this.paramNoiseReduction.Caption = "Noise Reduction";
            this.paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramNoiseReduction.Indent1 = 12;
            this.paramNoiseReduction.Indent2 = 135;
            this.paramNoiseReduction.Indent3 = 245;
            this.paramNoiseReduction.Location = new System.Drawing.Point(2, 366);
            this.paramNoiseReduction.Name = "paramNoiseReduction";
            this.paramNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.NoiseReduction;
            this.paramNoiseReduction.Size = new System.Drawing.Size(282, 46);
            this.paramNoiseReduction.TabIndex = 44;
            this.paramNoiseReduction.ValueEnum = 0;

            // paramSharpness
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new System.Drawing.Point(2, 315);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = 1M;
            this.paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size(282, 51);
            this.paramSharpness.TabIndex = 24;
            this.paramSharpness.ValueEnum = 0;

            // paramSaturation
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Caption = "Saturation";
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 277);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = 1M;
            this.paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(282, 38);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;

            // paramHue
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Caption = "Hue";
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 239);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = 1M;
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(282, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.ValueEnum = 0;

            // headingHue
            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 202);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(282, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.ValueEnum = 0;
            this.headingHue.Visible = false;

            // paramContrast
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Caption = "Contrast";
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 146);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = 1M;
            this.paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(282, 56);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;

            // paramBrightness
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Caption = "Brightness";
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 108);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = 1M;
            this.paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(282, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;

            // paramHdr
            this.paramHdr.BackColor = System.Drawing.Color.Transparent;
            this.paramHdr.Caption = "Hdr";
            this.paramHdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHdr.Indent1 = 12;
            this.paramHdr.Indent2 = 135;
            this.paramHdr.Indent3 = 245;
            this.paramHdr.Location = new System.Drawing.Point(2, 77);
            this.paramHdr.Name = "paramHdr";
            this.paramHdr.Parameter = DRATEREX.Tools.ProjectorCommand.Hdr;
            this.paramHdr.Size = new System.Drawing.Size(282, 31);
            this.paramHdr.TabIndex = 20;
            this.paramHdr.ValueEnum = 0;

            // paramGamma
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;
            this.paramGamma.Location = new System.Drawing.Point(2, 46);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(282, 31);
            this.paramGamma.TabIndex = 18;
            this.paramGamma.ValueEnum = 0;

            // headingBrightness
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;
            this.headingBrightness.Location = new System.Drawing.Point(2, 9);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(282, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;

            // taskPaneMemPresets
            this.taskPaneMemPresets.Controls.Add(this.buttonSavePreset);
            this.taskPaneMemPresets.Controls.Add(this.buttonRecallPreset);
            this.taskPaneMemPresets.Controls.Add(this.paramMemoryPreset);
            this.taskPaneMemPresets.Controls.Add(this.headingMemoryPresets);
            this.taskPaneMemPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneMemPresets.Location = new System.Drawing.Point(0, 0);
            this.taskPaneMemPresets.Name = "taskPaneMemPresets";
            this.taskPaneMemPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneMemPresets.Size = new System.Drawing.Size(286, 822);
            this.taskPaneMemPresets.TabIndex = 43;
            this.taskPaneMemPresets.Visible = false;

            // buttonSavePreset
            this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSavePreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonSavePreset.Image")));
            this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new System.Drawing.Size(282, 30);
            this.buttonSavePreset.TabIndex = 7;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);

            // buttonRecallPreset
            this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRecallPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image")));
            this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new System.Drawing.Size(282, 30);
            this.buttonRecallPreset.TabIndex = 6;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
            // paramMemoryPreset
            this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.Load;
            this.paramMemoryPreset.Size = new System.Drawing.Size(282, 40);
            this.paramMemoryPreset.TabIndex = 5;
            this.paramMemoryPreset.ValueEnum = 0;
            // headingMemoryPresets
            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image")));
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new System.Drawing.Size(282, 37);
            this.headingMemoryPresets.TabIndex = 3;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;
            // taskPaneOSD
            this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneOSD.Name = "taskPaneOSD";
            this.taskPaneOSD.Size = new System.Drawing.Size(286, 822);
            this.taskPaneOSD.TabIndex = 29;
            // paramGroupOSDSettings
            this.paramGroupOSDSettings.AutoScroll = true;
            this.paramGroupOSDSettings.Controls.Add(this.parameterButton1);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDPinEnabled);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDRotation);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
            this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
            this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
            this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.paramGroupOSDSettings.Size = new System.Drawing.Size(286, 822);
            this.paramGroupOSDSettings.TabIndex = 1;
            // parameterButton1
            this.parameterButton1.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.parameterButton1.ButtonWidth = 80;
            this.parameterButton1.Caption = "Reset Pin";
            this.parameterButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterButton1.Indent1 = 8;
            this.parameterButton1.Indent2 = 0;
            this.parameterButton1.Location = new System.Drawing.Point(2, 199);
            this.parameterButton1.Name = "parameterButton1";
            this.parameterButton1.Size = new System.Drawing.Size(282, 30);
            this.parameterButton1.TabIndex = 24;
            this.parameterButton1.ValueEnum = 0;
            this.parameterButton1.Visible = false;
            // paramOSDPinEnabled
            this.paramOSDPinEnabled.Caption = " Enable Pin";
            this.paramOSDPinEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDPinEnabled.Indent1 = 17;
            this.paramOSDPinEnabled.Indent2 = 0;
            this.paramOSDPinEnabled.Location = new System.Drawing.Point(2, 167);
            this.paramOSDPinEnabled.Name = "paramOSDPinEnabled";
            this.paramOSDPinEnabled.Parameter = DRATEREX.Tools.ProjectorCommand.OSD_PIN_ENABLE;
            this.paramOSDPinEnabled.Size = new System.Drawing.Size(282, 32);
            this.paramOSDPinEnabled.TabIndex = 11;
            this.paramOSDPinEnabled.ValueEnum = 0;
            this.paramOSDPinEnabled.Visible = false;
            // paramOSDRotation
            this.paramOSDRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDRotation.Caption = "Rotation";
            this.paramOSDRotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDRotation.Indent1 = 12;
            this.paramOSDRotation.Indent2 = 130;
            this.paramOSDRotation.Indent3 = 248;
            this.paramOSDRotation.Location = new System.Drawing.Point(2, 125);
            this.paramOSDRotation.Name = "paramOSDRotation";
            this.paramOSDRotation.Parameter = DRATEREX.Tools.ProjectorCommand.OSDRotation;
            this.paramOSDRotation.Size = new System.Drawing.Size(282, 42);
            this.paramOSDRotation.TabIndex = 10;
            this.paramOSDRotation.ValueEnum = 0;
            // paramOSDTimer
            this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTimer.Caption = "Timer";
            this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDTimer.Indent1 = 12;
            this.paramOSDTimer.Indent2 = 130;
            this.paramOSDTimer.Indent3 = 248;
            this.paramOSDTimer.Location = new System.Drawing.Point(2, 97);
            this.paramOSDTimer.Name = "paramOSDTimer";
            this.paramOSDTimer.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
            this.paramOSDTimer.Size = new System.Drawing.Size(282, 28);
            this.paramOSDTimer.TabIndex = 8;
            this.paramOSDTimer.ValueEnum = 0;
            // paramOSDMenuPos
            this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDMenuPos.Caption = "Position";
            this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDMenuPos.Indent1 = 12;
            this.paramOSDMenuPos.Indent2 = 130;
            this.paramOSDMenuPos.Indent3 = 248;
            this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 69);
            this.paramOSDMenuPos.Name = "paramOSDMenuPos";
            this.paramOSDMenuPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
            this.paramOSDMenuPos.Size = new System.Drawing.Size(282, 28);
            this.paramOSDMenuPos.TabIndex = 5;
            this.paramOSDMenuPos.ValueEnum = 0;
            // paramOSDLanguage
            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDLanguage.Indent1 = 12;
            this.paramOSDLanguage.Indent2 = 130;
            this.paramOSDLanguage.Indent3 = 248;
            this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.MenuLanguage;
            this.paramOSDLanguage.Size = new System.Drawing.Size(282, 28);
            this.paramOSDLanguage.TabIndex = 9;
            this.paramOSDLanguage.ValueEnum = 0;
            // headingOSDSetup
            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingOSDSetup.Indent1 = 3;
            this.headingOSDSetup.Indent2 = 0;
            this.headingOSDSetup.Location = new System.Drawing.Point(2, 9);
            this.headingOSDSetup.Name = "headingOSDSetup";
            this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingOSDSetup.Size = new System.Drawing.Size(282, 32);
            this.headingOSDSetup.TabIndex = 6;
            this.headingOSDSetup.TabStop = false;
            this.headingOSDSetup.ValueEnum = 0;
            // taskPanePower
            this.taskPanePower.Controls.Add(this.paramSchedule2OffTime);
            this.taskPanePower.Controls.Add(this.paramSchedule2OffDay);
            this.taskPanePower.Controls.Add(this.paramSchedule2OnTime);
            this.taskPanePower.Controls.Add(this.paramSchedule2OnDay);
            this.taskPanePower.Controls.Add(this.headingPowerSchedule2);
            this.taskPanePower.Controls.Add(this.paramSchedule1OffTime);
            this.taskPanePower.Controls.Add(this.paramSchedule1OffDay);
            this.taskPanePower.Controls.Add(this.paramSchedule1OnTime);
            this.taskPanePower.Controls.Add(this.paramSchedule1OnDay);
            this.taskPanePower.Controls.Add(this.headingPowerSchedule1);
            this.taskPanePower.Controls.Add(this.paramSchedulePower);
            this.taskPanePower.Controls.Add(this.paramStandByMode);
            this.taskPanePower.Controls.Add(this.paramStandbyPeriod);
            this.taskPanePower.Controls.Add(this.paramInstantStartup);
            this.taskPanePower.Controls.Add(this.paramAutoPowerOff);
            this.taskPanePower.Controls.Add(this.paramAutoPowerOn);
            this.taskPanePower.Controls.Add(this.headingPower);
            this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePower.Location = new System.Drawing.Point(0, 0);
            this.taskPanePower.Name = "taskPanePower";
            this.taskPanePower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPanePower.Size = new System.Drawing.Size(286, 822);
            this.taskPanePower.TabIndex = 40;
            // paramSchedule2OffTime
            this.paramSchedule2OffTime.Caption = "Off Time";
            this.paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffTime.Indent1 = 12;
            this.paramSchedule2OffTime.Indent2 = 130;
            this.paramSchedule2OffTime.Location = new System.Drawing.Point(2, 532);
            this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            this.paramSchedule2OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffTime;
            this.paramSchedule2OffTime.Size = new System.Drawing.Size(282, 27);
            this.paramSchedule2OffTime.TabIndex = 41;
            this.paramSchedule2OffTime.ValueEnum = 0;
            // paramSchedule2OffDay
            this.paramSchedule2OffDay.Caption = "Off Day";
            this.paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffDay.Indent1 = 12;
            this.paramSchedule2OffDay.Indent2 = 130;
            this.paramSchedule2OffDay.Location = new System.Drawing.Point(2, 495);
            this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            this.paramSchedule2OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffDay;
            this.paramSchedule2OffDay.Size = new System.Drawing.Size(282, 37);
            this.paramSchedule2OffDay.TabIndex = 45;
            this.paramSchedule2OffDay.ValueEnum = 0;
            // paramSchedule2OnTime
            this.paramSchedule2OnTime.Caption = "On Time";
            this.paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnTime.Indent1 = 12;
            this.paramSchedule2OnTime.Indent2 = 130;
            this.paramSchedule2OnTime.Location = new System.Drawing.Point(2, 468);
            this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            this.paramSchedule2OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnTime;
            this.paramSchedule2OnTime.Size = new System.Drawing.Size(282, 27);
            this.paramSchedule2OnTime.TabIndex = 40;
            this.paramSchedule2OnTime.ValueEnum = 0;
            // paramSchedule2OnDay
            this.paramSchedule2OnDay.Caption = "On Day";
            this.paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnDay.Indent1 = 12;
            this.paramSchedule2OnDay.Indent2 = 130;
            this.paramSchedule2OnDay.Location = new System.Drawing.Point(2, 431);
            this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            this.paramSchedule2OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnDay;
            this.paramSchedule2OnDay.Size = new System.Drawing.Size(282, 37);
            this.paramSchedule2OnDay.TabIndex = 44;
            this.paramSchedule2OnDay.ValueEnum = 0;
            // headingPowerSchedule2
            this.headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule2.Caption = "Power Schedule 2";
            this.headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPowerSchedule2.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule2.Image")));
            this.headingPowerSchedule2.Indent1 = 3;
            this.headingPowerSchedule2.Indent2 = 0;
            this.headingPowerSchedule2.Location = new System.Drawing.Point(2, 399);
            this.headingPowerSchedule2.Name = "headingPowerSchedule2";
            this.headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule2.Size = new System.Drawing.Size(282, 32);
            this.headingPowerSchedule2.TabIndex = 37;
            this.headingPowerSchedule2.ValueEnum = 0;
            // paramSchedule1OffTime
            this.paramSchedule1OffTime.Caption = "Off Time";
            this.paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffTime.Indent1 = 12;
            this.paramSchedule1OffTime.Indent2 = 130;
            this.paramSchedule1OffTime.Location = new System.Drawing.Point(2, 364);
            this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            this.paramSchedule1OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffTime;
            this.paramSchedule1OffTime.Size = new System.Drawing.Size(282, 35);
            this.paramSchedule1OffTime.TabIndex = 39;
            this.paramSchedule1OffTime.ValueEnum = 0;
            // paramSchedule1OffDay
            this.paramSchedule1OffDay.Caption = "Off Day";
            this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffDay.Indent1 = 12;
            this.paramSchedule1OffDay.Indent2 = 130;
            this.paramSchedule1OffDay.Location = new System.Drawing.Point(2, 327);
            this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            this.paramSchedule1OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffDay;
            this.paramSchedule1OffDay.Size = new System.Drawing.Size(282, 37);
            this.paramSchedule1OffDay.TabIndex = 43;
            this.paramSchedule1OffDay.ValueEnum = 0;
            // paramSchedule1OnTime
            this.paramSchedule1OnTime.Caption = "On Time";
            this.paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnTime.Indent1 = 12;
            this.paramSchedule1OnTime.Indent2 = 130;
            this.paramSchedule1OnTime.Location = new System.Drawing.Point(2, 300);
            this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            this.paramSchedule1OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnTime;
            this.paramSchedule1OnTime.Size = new System.Drawing.Size(282, 27);
            this.paramSchedule1OnTime.TabIndex = 38;
            this.paramSchedule1OnTime.ValueEnum = 0;
            // paramSchedule1OnDay
            this.paramSchedule1OnDay.Caption = "On Day";
            this.paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnDay.Indent1 = 12;
            this.paramSchedule1OnDay.Indent2 = 130;
            this.paramSchedule1OnDay.Location = new System.Drawing.Point(2, 263);
            this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            this.paramSchedule1OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnDay;
            this.paramSchedule1OnDay.Size = new System.Drawing.Size(282, 37);
            this.paramSchedule1OnDay.TabIndex = 42;
            this.paramSchedule1OnDay.ValueEnum = 0;
            // headingPowerSchedule1
            this.headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule1.Caption = "Power Schedule 1";
            this.headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPowerSchedule1.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule1.Image")));
            this.headingPowerSchedule1.Indent1 = 3;
            this.headingPowerSchedule1.Indent2 = 0;
            this.headingPowerSchedule1.Location = new System.Drawing.Point(2, 231);
            this.headingPowerSchedule1.Name = "headingPowerSchedule1";
            this.headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule1.Size = new System.Drawing.Size(282, 32);
            this.headingPowerSchedule1.TabIndex = 36;
            this.headingPowerSchedule1.ValueEnum = 0;
            // paramSchedulePower
            this.paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
            this.paramSchedulePower.Caption = "Schedule Power";
            this.paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedulePower.Indent1 = 17;
            this.paramSchedulePower.Indent2 = 0;
            this.paramSchedulePower.Location = new System.Drawing.Point(2, 201);
            this.paramSchedulePower.Name = "paramSchedulePower";
            this.paramSchedulePower.Parameter = DRATEREX.Tools.ProjectorCommand.SchedulePower;
            this.paramSchedulePower.Size = new System.Drawing.Size(282, 30);
            this.paramSchedulePower.TabIndex = 46;
            this.paramSchedulePower.ValueEnum = 0;
            // paramStandByMode
            this.paramStandByMode.Caption = "Standby Mode";
            this.paramStandByMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandByMode.Indent1 = 12;
            this.paramStandByMode.Indent2 = 118;
            this.paramStandByMode.Indent3 = 248;
            this.paramStandByMode.Location = new System.Drawing.Point(2, 156);
            this.paramStandByMode.Name = "paramStandByMode";
            this.paramStandByMode.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyMode;
            this.paramStandByMode.Size = new System.Drawing.Size(282, 45);
            this.paramStandByMode.TabIndex = 51;
            this.paramStandByMode.ValueEnum = 0;
            // paramStandbyPeriod
            this.paramStandbyPeriod.Caption = "Standby Period";
            this.paramStandbyPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyPeriod.Indent1 = 12;
            this.paramStandbyPeriod.Indent2 = 118;
            this.paramStandbyPeriod.Indent3 = 248;
            this.paramStandbyPeriod.Location = new System.Drawing.Point(2, 128);
            this.paramStandbyPeriod.Name = "paramStandbyPeriod";
            this.paramStandbyPeriod.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyPeriod;
            this.paramStandbyPeriod.Size = new System.Drawing.Size(282, 28);
            this.paramStandbyPeriod.TabIndex = 49;
            this.paramStandbyPeriod.ValueEnum = 0;
            // paramInstantStartup
            this.paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
            this.paramInstantStartup.Caption = "Instant Startup";
            this.paramInstantStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInstantStartup.Indent1 = 17;
            this.paramInstantStartup.Indent2 = 0;
            this.paramInstantStartup.Location = new System.Drawing.Point(2, 106);
            this.paramInstantStartup.Name = "paramInstantStartup";
            this.paramInstantStartup.Parameter = DRATEREX.Tools.ProjectorCommand.InstantStartup;
            this.paramInstantStartup.Size = new System.Drawing.Size(282, 22);
            this.paramInstantStartup.TabIndex = 48;
            this.paramInstantStartup.ValueEnum = 0;
            // paramAutoPowerOff
            this.paramAutoPowerOff.Caption = "Auto Power Off";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 12;
            this.paramAutoPowerOff.Indent2 = 118;
            this.paramAutoPowerOff.Indent3 = 248;
            this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 61);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new System.Drawing.Size(282, 45);
            this.paramAutoPowerOff.TabIndex = 50;
            this.paramAutoPowerOff.ValueEnum = 0;
            // paramAutoPowerOn
            this.paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOn.Caption = "Auto power On";
            this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOn.Indent1 = 17;
            this.paramAutoPowerOn.Indent2 = 0;
            this.paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
            this.paramAutoPowerOn.Name = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerOn.Size = new System.Drawing.Size(282, 20);
            this.paramAutoPowerOn.TabIndex = 33;
            this.paramAutoPowerOn.ValueEnum = 0;
            // headingPower
            this.headingPower.BackColor = System.Drawing.Color.Transparent;
            this.headingPower.Caption = "Power";
            this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingPower.Image = ((System.Drawing.Image)(resources.GetObject("headingPower.Image")));
            this.headingPower.Indent1 = 3;
            this.headingPower.Indent2 = 0;
            this.headingPower.Location = new System.Drawing.Point(2, 9);
            this.headingPower.Name = "headingPower";
            this.headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPower.Size = new System.Drawing.Size(282, 32);
            this.headingPower.TabIndex = 35;
            this.headingPower.ValueEnum = 0;
            // taskPaneHotkey
            this.taskPaneHotkey.Controls.Add(this.paramHotkey3);
            this.taskPaneHotkey.Controls.Add(this.paramHotkey2);
            this.taskPaneHotkey.Controls.Add(this.paramHotkey1);
            this.taskPaneHotkey.Controls.Add(this.paramKeyBacklight);
            this.taskPaneHotkey.Controls.Add(this.headingHotkey);
            this.taskPaneHotkey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHotkey.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHotkey.Name = "taskPaneHotkey";
            this.taskPaneHotkey.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneHotkey.Size = new System.Drawing.Size(286, 822);
            this.taskPaneHotkey.TabIndex = 42;
            // paramHotkey3
            this.paramHotkey3.Caption = "Hotkey3";
            this.paramHotkey3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHotkey3.Indent1 = 12;
            this.paramHotkey3.Indent2 = 90;
            this.paramHotkey3.Indent3 = 248;
            this.paramHotkey3.Location = new System.Drawing.Point(2, 124);
            this.paramHotkey3.Name = "paramHotkey3";
            this.paramHotkey3.Parameter = DRATEREX.Tools.ProjectorCommand.Hotkey3;
            this.paramHotkey3.Size = new System.Drawing.Size(282, 26);
            this.paramHotkey3.TabIndex = 14;
            this.paramHotkey3.ValueEnum = 0;
            // paramHotkey2
            this.paramHotkey2.Caption = "Hotkey2";
            this.paramHotkey2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHotkey2.Indent1 = 12;
            this.paramHotkey2.Indent2 = 90;
            this.paramHotkey2.Indent3 = 248;
            this.paramHotkey2.Location = new System.Drawing.Point(2, 96);
            this.paramHotkey2.Name = "paramHotkey2";
            this.paramHotkey2.Parameter = DRATEREX.Tools.ProjectorCommand.Hotkey2;
            this.paramHotkey2.Size = new System.Drawing.Size(282, 28);
            this.paramHotkey2.TabIndex = 15;
            this.paramHotkey2.ValueEnum = 0;
            // paramHotkey1
            this.paramHotkey1.Caption = "Hotkey1";
            this.paramHotkey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHotkey1.Indent1 = 12;
            this.paramHotkey1.Indent2 = 90;
            this.paramHotkey1.Indent3 = 248;
            this.paramHotkey1.Location = new System.Drawing.Point(2, 68);
            this.paramHotkey1.Name = "paramHotkey1";
            this.paramHotkey1.Parameter = DRATEREX.Tools.ProjectorCommand.Hotkey1;
            this.paramHotkey1.Size = new System.Drawing.Size(282, 28);
            this.paramHotkey1.TabIndex = 16;
            this.paramHotkey1.ValueEnum = 0;
            // paramKeyBacklight
            this.paramKeyBacklight.BackColor = System.Drawing.Color.Transparent;
            this.paramKeyBacklight.Caption = "Key Backlight";
            this.paramKeyBacklight.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramKeyBacklight.Indent1 = 17;
            this.paramKeyBacklight.Indent2 = 0;
            this.paramKeyBacklight.Location = new System.Drawing.Point(2, 41);
            this.paramKeyBacklight.Name = "paramKeyBacklight";
            this.paramKeyBacklight.Parameter = DRATEREX.Tools.ProjectorCommand.KeyBacklight;
            this.paramKeyBacklight.Size = new System.Drawing.Size(282, 27);
            this.paramKeyBacklight.TabIndex = 51;
            this.paramKeyBacklight.ValueEnum = 0;
            // headingHotkey
            this.headingHotkey.BackColor = System.Drawing.Color.Transparent;
            this.headingHotkey.Caption = "Hotkey Function Settings";
            this.headingHotkey.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHotkey.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingHotkey.Image = global::DRATEREX.Projector.Properties.Resources.flame_16_x_16;
            this.headingHotkey.Indent1 = 3;
            this.headingHotkey.Indent2 = 0;
            this.headingHotkey.Location = new System.Drawing.Point(2, 9);
            this.headingHotkey.Name = "headingHotkey";
            this.headingHotkey.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHotkey.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHotkey.Size = new System.Drawing.Size(282, 32);
            this.headingHotkey.TabIndex = 13;
            this.headingHotkey.ValueEnum = 0;
            // taskPaneBlanking
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            // groupBlanking
            this.groupBlanking.AutoScroll = true;
            this.groupBlanking.Controls.Add(this.buttonBlankingReset);
            this.groupBlanking.Controls.Add(this.paramBlankingR);
            this.groupBlanking.Controls.Add(this.paramBlankingL);
            this.groupBlanking.Controls.Add(this.paramBlankingB);
            this.groupBlanking.Controls.Add(this.paramBlankingT);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(286, 822);
            this.groupBlanking.TabIndex = 0;
            // buttonBlankingReset
            this.buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonBlankingReset.ButtonWidth = 78;
            this.buttonBlankingReset.Caption = "Reset";
            this.buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBlankingReset.Indent1 = 6;
            this.buttonBlankingReset.Indent2 = 0;
            this.buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
            this.buttonBlankingReset.Name = "buttonBlankingReset";
            this.buttonBlankingReset.Size = new System.Drawing.Size(282, 30);
            this.buttonBlankingReset.TabIndex = 25;
            this.buttonBlankingReset.ValueEnum = 0;
            this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
            // paramBlankingR
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = 1M;
            this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingR;
            this.paramBlankingR.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingR.TabIndex = 24;
            this.paramBlankingR.ValueEnum = 0;
            // paramBlankingL
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = 1M;
            this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingL;
            this.paramBlankingL.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingL.TabIndex = 23;
            this.paramBlankingL.ValueEnum = 0;
            // paramBlankingB
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = 1M;
            this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingB;
            this.paramBlankingB.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingB.TabIndex = 22;
            this.paramBlankingB.ValueEnum = 0;
            // paramBlankingT
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = 1M;
            this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingT;
            this.paramBlankingT.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingT.TabIndex = 21;
            this.paramBlankingT.ValueEnum = 0;
            // headingBlanking
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
            this.headingBlanking.Indent1 = 3;
            this.headingBlanking.Indent2 = 0;
            this.headingBlanking.Location = new System.Drawing.Point(2, 9);
            this.headingBlanking.Name = "headingBlanking";
            this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBlanking.Size = new System.Drawing.Size(282, 32);
            this.headingBlanking.TabIndex = 0;
            this.headingBlanking.ValueEnum = 0;
            // taskPaneHome
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // groupTasks
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkDiagnostics);
            this.groupTasks.Controls.Add(this.linkSetupNetwork);
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkSetupOSD);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(286, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // linkInformation
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 272);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(282, 24);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // linkDiagnostics
            this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.linkDiagnostics.Caption = "Diagnostics";
            this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
            this.linkDiagnostics.Indent1 = 15;
            this.linkDiagnostics.Indent2 = 0;
            this.linkDiagnostics.Location = new System.Drawing.Point(2, 248);
            this.linkDiagnostics.Name = "linkDiagnostics";
            this.linkDiagnostics.Size = new System.Drawing.Size(282, 24);
            this.linkDiagnostics.TabIndex = 14;
            this.linkDiagnostics.ValueEnum = 0;
            this.linkDiagnostics.Visible = false;
            this.linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
            // linkSetupNetwork
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 226);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(282, 22);
            this.linkSetupNetwork.TabIndex = 27;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // linkSysSetup
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 202);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // linkSetupOSD
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 180);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(282, 22);
            this.linkSetupOSD.TabIndex = 28;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Visible = false;
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // link3DSettings
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 156);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(282, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Visible = false;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // linkLaser
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 132);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(282, 24);
            this.linkLaser.TabIndex = 20;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Visible = false;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLaser_Clicked);
            // linkGeometry
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 108);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(282, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.ValueEnum = 0;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // linkColor
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(282, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.ValueEnum = 0;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // linkImage
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(282, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.ValueEnum = 0;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            // linkLens
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(282, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.ValueEnum = 0;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // linkInput
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(282, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.ValueEnum = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            // taskPaneGeometry
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // groupGeometry
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.parameterHeading6);
            this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramDigitalScan);
            this.groupGeometry.Controls.Add(this.paramDigitalPan);
            this.groupGeometry.Controls.Add(this.paramDigitalZoom);
            this.groupGeometry.Controls.Add(this.headingDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new System.Drawing.Size(286, 822);
            this.groupGeometry.TabIndex = 0;
            // linkGeometryBlanking
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 311);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(282, 29);
            this.linkGeometryBlanking.TabIndex = 10;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
            // parameterHeading6
            this.parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading6.Caption = "Further Settings";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point(2, 285);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size(282, 26);
            this.parameterHeading6.TabIndex = 16;
            this.parameterHeading6.TabStop = false;
            this.parameterHeading6.ValueEnum = 0;
            // buttonResetDigitalZoom
            this.buttonResetDigitalZoom.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth = 80;
            this.buttonResetDigitalZoom.Caption = "Reset";
            this.buttonResetDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1 = 8;
            this.buttonResetDigitalZoom.Indent2 = 0;
            this.buttonResetDigitalZoom.Location = new System.Drawing.Point(2, 255);
            this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size = new System.Drawing.Size(282, 30);
            this.buttonResetDigitalZoom.TabIndex = 23;
            this.buttonResetDigitalZoom.ValueEnum = 0;
            this.buttonResetDigitalZoom.Clicked += new System.EventHandler(this.buttonResetDigitalZoom_Click);
            // paramDigitalScan
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 225;
            this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = 1M;
            this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomScan;
            this.paramDigitalScan.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalScan.TabIndex = 22;
            this.paramDigitalScan.ValueEnum = 0;
            // paramDigitalPan
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 225;
            this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = 1M;
            this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomPan;
            this.paramDigitalPan.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalPan.TabIndex = 21;
            this.paramDigitalPan.ValueEnum = 0;
            // paramDigitalZoom
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 225;
            this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = 1M;
            this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalZoom.TabIndex = 20;
            this.paramDigitalZoom.ValueEnum = 0;
            // headingDigitalZoom
            this.headingDigitalZoom.Caption = "Digital Zoom";
            this.headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDigitalZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingDigitalZoom.Image")));
            this.headingDigitalZoom.Indent1 = 3;
            this.headingDigitalZoom.Indent2 = 0;
            this.headingDigitalZoom.Location = new System.Drawing.Point(2, 103);
            this.headingDigitalZoom.Name = "headingDigitalZoom";
            this.headingDigitalZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDigitalZoom.Size = new System.Drawing.Size(282, 32);
            this.headingDigitalZoom.TabIndex = 19;
            this.headingDigitalZoom.ValueEnum = 0;
            // paramOverscan
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new System.Drawing.Point(2, 68);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(282, 35);
            this.paramOverscan.TabIndex = 18;
            this.paramOverscan.ValueEnum = 0;
            // paramAspectRatio
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
        }
    }
}
