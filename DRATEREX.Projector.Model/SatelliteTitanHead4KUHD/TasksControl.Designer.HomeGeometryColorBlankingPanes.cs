using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 625);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new System.Drawing.Size(282, 30);
            this.linkSetupMemoryPresets.TabIndex = 52;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
            //
            // parameterLink1
            //
            this.parameterLink1.BackColor = System.Drawing.Color.Transparent;
            this.parameterLink1.Caption = "On Screen Display Setup";
            this.parameterLink1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterLink1.Image = ((System.Drawing.Image)(resources.GetObject("parameterLink1.Image")));
            this.parameterLink1.Indent1 = 15;
            this.parameterLink1.Indent2 = 0;
            this.parameterLink1.Location = new System.Drawing.Point(2, 603);
            this.parameterLink1.Name = "parameterLink1";
            this.parameterLink1.Size = new System.Drawing.Size(282, 22);
            this.parameterLink1.TabIndex = 51;
            this.parameterLink1.ValueEnum = 0;
            this.parameterLink1.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            //
            // linkHotkey
            //
            this.linkHotkey.Caption = "Hotkey Setup";
            this.linkHotkey.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkHotkey.Image = Resources.flame_16_x_16;
            this.linkHotkey.Indent1 = 15;
            this.linkHotkey.Indent2 = 0;
            this.linkHotkey.Location = new System.Drawing.Point(2, 581);
            this.linkHotkey.Name = "linkHotkey";
            this.linkHotkey.Size = new System.Drawing.Size(282, 22);
            this.linkHotkey.TabIndex = 49;
            this.linkHotkey.ValueEnum = 0;
            this.linkHotkey.Clicked += new System.EventHandler(this.linkSetupHotkey_Clicked);
            //
            // linkInfraredSetup
            //
            this.linkInfraredSetup.Caption = "Infrared Setup";
            this.linkInfraredSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInfraredSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInfraredSetup.Image")));
            this.linkInfraredSetup.Indent1 = 15;
            this.linkInfraredSetup.Indent2 = 0;
            this.linkInfraredSetup.Location = new System.Drawing.Point(2, 559);
            this.linkInfraredSetup.Name = "linkInfraredSetup";
            this.linkInfraredSetup.Size = new System.Drawing.Size(282, 22);
            this.linkInfraredSetup.TabIndex = 48;
            this.linkInfraredSetup.ValueEnum = 0;
            this.linkInfraredSetup.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
            //
            // linkPowerSetup
            //
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 537);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new System.Drawing.Size(282, 22);
            this.linkPowerSetup.TabIndex = 45;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPower_Clicked);
            //
            // linkClockSetup
            //
            this.linkClockSetup.Caption = "Date and Clock Setup";
            this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 515);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(282, 22);
            this.linkClockSetup.TabIndex = 39;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClock_Clicked);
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
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 483);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(282, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
            //
            // paramScreenPosition
            //
            this.paramScreenPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramScreenPosition.Caption = "Screen Position";
            this.paramScreenPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScreenPosition.Indent1 = 12;
            this.paramScreenPosition.Indent2 = 17;
            this.paramScreenPosition.Indent3 = 224;
            this.paramScreenPosition.LargeChange = 1;
            this.paramScreenPosition.Location = new System.Drawing.Point(2, 438);
            this.paramScreenPosition.Name = "paramScreenPosition";
            this.paramScreenPosition.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramScreenPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenPosition;
            this.paramScreenPosition.Size = new System.Drawing.Size(282, 45);
            this.paramScreenPosition.TabIndex = 67;
            this.paramScreenPosition.ValueEnum = 0;
            //
            // paramScreenSetting
            //
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new System.Drawing.Point(2, 409);
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenSetting;
            this.paramScreenSetting.Size = new System.Drawing.Size(282, 29);
            this.paramScreenSetting.TabIndex = 44;
            this.paramScreenSetting.ValueEnum = 0;
            //
            // headingScreenSettings
            //
            this.headingScreenSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingScreenSettings.Caption = "Screen Setup";
            this.headingScreenSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingScreenSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingScreenSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingScreenSettings.Image")));
            this.headingScreenSettings.Indent1 = 3;
            this.headingScreenSettings.Indent2 = 0;
            this.headingScreenSettings.Location = new System.Drawing.Point(2, 377);
            this.headingScreenSettings.Name = "headingScreenSettings";
            this.headingScreenSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingScreenSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingScreenSettings.Size = new System.Drawing.Size(282, 32);
            this.headingScreenSettings.TabIndex = 7;
            this.headingScreenSettings.ValueEnum = 0;
            //
            // paramPicMute
            //
            this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
            this.paramPicMute.Caption = "Picture Mute";
            this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
            this.paramPicMute.Indent1 = 17;
            this.paramPicMute.Indent2 = 0;
            this.paramPicMute.Location = new System.Drawing.Point(2, 349);
            this.paramPicMute.Name = "paramPicMute";
            this.paramPicMute.Parameter = DRATEREX.Tools.ProjectorCommand.PictureMute;
            this.paramPicMute.Size = new System.Drawing.Size(282, 28);
            this.paramPicMute.TabIndex = 4;
            this.paramPicMute.ValueEnum = 0;
            //
            // paramPicMuteConfig
            //
            this.paramPicMuteConfig.Caption = "Pic Mute Setting";
            this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMuteConfig.Indent1 = 12;
            this.paramPicMuteConfig.Indent2 = 118;
            this.paramPicMuteConfig.Indent3 = 248;
            this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 314);
            this.paramPicMuteConfig.Name = "paramPicMuteConfig";
            this.paramPicMuteConfig.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
            this.paramPicMuteConfig.Size = new System.Drawing.Size(282, 35);
            this.paramPicMuteConfig.TabIndex = 64;
            this.paramPicMuteConfig.ValueEnum = 0;
            //
            // parameterHeading12
            //
            this.parameterHeading12.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading12.Caption = "Picture Mute Setup";
            this.parameterHeading12.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading12.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading12.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading12.Image")));
            this.parameterHeading12.Indent1 = 3;
            this.parameterHeading12.Indent2 = 0;
            this.parameterHeading12.Location = new System.Drawing.Point(2, 282);
            this.parameterHeading12.Name = "parameterHeading12";
            this.parameterHeading12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading12.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading12.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading12.TabIndex = 63;
            this.parameterHeading12.TabStop = false;
            this.parameterHeading12.ValueEnum = 0;
            //
            // paramPower
            //
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = " Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 254);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(282, 28);
            this.paramPower.TabIndex = 3;
            this.paramPower.ValueEnum = 0;
            //
            // paramLaserCal
            //
            this.paramLaserCal.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserCal.Caption = "Laser Colour CAL";
            this.paramLaserCal.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserCal.Indent1 = 17;
            this.paramLaserCal.Indent2 = 0;
            this.paramLaserCal.Location = new System.Drawing.Point(2, 232);
            this.paramLaserCal.Name = "paramLaserCal";
            this.paramLaserCal.Parameter = DRATEREX.Tools.ProjectorCommand.LaserCalibEnable;
            this.paramLaserCal.Size = new System.Drawing.Size(282, 22);
            this.paramLaserCal.TabIndex = 66;
            this.paramLaserCal.ValueEnum = 0;
            //
            // paramHdmiEQ
            //
            this.paramHdmiEQ.BackColor = System.Drawing.Color.Transparent;
            this.paramHdmiEQ.Caption = "HDMI Equalizer";
            this.paramHdmiEQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHdmiEQ.Indent1 = 12;
            this.paramHdmiEQ.Indent2 = 118;
            this.paramHdmiEQ.Indent3 = 248;
            this.paramHdmiEQ.Location = new System.Drawing.Point(2, 191);
            this.paramHdmiEQ.Name = "paramHdmiEQ";
            this.paramHdmiEQ.Parameter = DRATEREX.Tools.ProjectorCommand.HdmiEQ;
            this.paramHdmiEQ.Size = new System.Drawing.Size(282, 41);
            this.paramHdmiEQ.TabIndex = 65;
            this.paramHdmiEQ.ValueEnum = 0;
            //
            // paramOutputFramerate
            //
            this.paramOutputFramerate.Caption = "Output Framerate";
            this.paramOutputFramerate.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOutputFramerate.Indent1 = 12;
            this.paramOutputFramerate.Indent2 = 118;
            this.paramOutputFramerate.Indent3 = 248;
            this.paramOutputFramerate.Location = new System.Drawing.Point(2, 166);
            this.paramOutputFramerate.Name = "paramOutputFramerate";
            this.paramOutputFramerate.Parameter = DRATEREX.Tools.ProjectorCommand.OutputFramerate;
            this.paramOutputFramerate.Size = new System.Drawing.Size(282, 25);
            this.paramOutputFramerate.TabIndex = 62;
            this.paramOutputFramerate.ValueEnum = 0;
            //
            // paramSmearReduction
            //
            this.paramSmearReduction.Caption = "Smear Reduction";
            this.paramSmearReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSmearReduction.Indent1 = 12;
            this.paramSmearReduction.Indent2 = 118;
            this.paramSmearReduction.Indent3 = 248;
            this.paramSmearReduction.Location = new System.Drawing.Point(2, 141);
            this.paramSmearReduction.Name = "paramSmearReduction";
            this.paramSmearReduction.Parameter = DRATEREX.Tools.ProjectorCommand.SmearReduction;
            this.paramSmearReduction.Size = new System.Drawing.Size(282, 25);
            this.paramSmearReduction.TabIndex = 61;
            this.paramSmearReduction.ValueEnum = 0;
            //
            // paramBlankScreen
            //
            this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new System.Drawing.Point(2, 116);
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new System.Drawing.Size(282, 25);
            this.paramBlankScreen.TabIndex = 60;
            this.paramBlankScreen.ValueEnum = 0;
            //
            // paramStartupLogo
            //
            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 12;
            this.paramStartupLogo.Indent2 = 118;
            this.paramStartupLogo.Indent3 = 248;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 91);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new System.Drawing.Size(282, 25);
            this.paramStartupLogo.TabIndex = 59;
            this.paramStartupLogo.ValueEnum = 0;
            //
            // paramHighAltitude
            //
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 66);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(282, 25);
            this.paramHighAltitude.TabIndex = 58;
            this.paramHighAltitude.ValueEnum = 0;
            //
            // paramSetupOrientation
            //
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(282, 25);
            this.paramSetupOrientation.TabIndex = 57;
            this.paramSetupOrientation.ValueEnum = 0;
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
            this.headingSetupConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;
            //
            // taskPaneMemPresets
            //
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
            //
            // buttonSavePreset
            //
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
            //
            // buttonRecallPreset
            //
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
            //
            // paramMemoryPreset
            //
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
            //
            // headingMemoryPresets
            //
            this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            //
            // taskPaneOSD
            //
            this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneOSD.Name = "taskPaneOSD";
            this.taskPaneOSD.Size = new System.Drawing.Size(286, 822);
            this.taskPaneOSD.TabIndex = 29;
            //
            // paramGroupOSDSettings
            //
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
            //
            // parameterButton1
            //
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
            //
            // paramOSDPinEnabled
            //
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
            //
            // paramOSDRotation
            //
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
            //
            // paramOSDTimer
            //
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
            //
            // paramOSDMenuPos
            //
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
            //
            // paramOSDLanguage
            //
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
            //
            // headingOSDSetup
            //
            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            //
            // taskPaneHotkey
            //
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
            //
            // paramHotkey3
            //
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
            //
            // paramHotkey2
            //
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
            //
            // paramHotkey1
            //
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
            //
            // paramKeyBacklight
            //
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
            //
            // headingHotkey
            //
            this.headingHotkey.BackColor = System.Drawing.Color.Transparent;
            this.headingHotkey.Caption = "Hotkey Function Settings";
            this.headingHotkey.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHotkey.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHotkey.Image = Resources.flame_16_x_16;
            this.headingHotkey.Indent1 = 3;
            this.headingHotkey.Indent2 = 0;
            this.headingHotkey.Location = new System.Drawing.Point(2, 9);
            this.headingHotkey.Name = "headingHotkey";
            this.headingHotkey.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHotkey.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHotkey.Size = new System.Drawing.Size(282, 32);
            this.headingHotkey.TabIndex = 13;
            this.headingHotkey.ValueEnum = 0;
            //
            // taskPaneBlanking
            //
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            //
            // groupBlanking
            //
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
            //
            // buttonBlankingReset
            //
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
            //
            // paramBlankingR
            //
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingR;
            this.paramBlankingR.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingR.TabIndex = 24;
            this.paramBlankingR.ValueEnum = 0;
            //
            // paramBlankingL
            //
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingL;
            this.paramBlankingL.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingL.TabIndex = 23;
            this.paramBlankingL.ValueEnum = 0;
            //
            // paramBlankingB
            //
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingB;
            this.paramBlankingB.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingB.TabIndex = 22;
            this.paramBlankingB.ValueEnum = 0;
            //
            // paramBlankingT
            //
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingT;
            this.paramBlankingT.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingT.TabIndex = 21;
            this.paramBlankingT.ValueEnum = 0;
            //
            // headingBlanking
            //
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            //
            // taskPaneHome
            //
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            //
            // groupTasks
            //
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
            //
            // linkInformation
            //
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
            //
            // linkDiagnostics
            //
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
            //
            // linkSetupNetwork
            //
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
            //
            // linkSysSetup
            //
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
            //
            // linkSetupOSD
            //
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
            //
            // link3DSettings
            //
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
            //
            // linkLaser
            //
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
            //
            // linkGeometry
            //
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
            //
            // linkColor
            //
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
            //
            // linkImage
            //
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
            //
            // linkLens
            //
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
            //
            // linkInput
            //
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
            //
            // taskPaneGeometry
            //
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            this.taskPaneGeometry.TabIndex = 6;
            //
            // groupGeometry
            //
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
            //
            // linkGeometryBlanking
            //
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
            //
            // parameterHeading6
            //
            this.parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading6.Caption = "Further Settings";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            //
            // buttonResetDigitalZoom
            //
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
            //
            // paramDigitalScan
            //
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 225;
            this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomScan;
            this.paramDigitalScan.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalScan.TabIndex = 22;
            this.paramDigitalScan.ValueEnum = 0;
            //
            // paramDigitalPan
            //
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 225;
            this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomPan;
            this.paramDigitalPan.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalPan.TabIndex = 21;
            this.paramDigitalPan.ValueEnum = 0;
            //
            // paramDigitalZoom
            //
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 225;
            this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new System.Drawing.Size(282, 40);
            this.paramDigitalZoom.TabIndex = 20;
            this.paramDigitalZoom.ValueEnum = 0;
            //
            // headingDigitalZoom
            //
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
            //
            // paramOverscan
            //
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
            //
            // paramAspectRatio
            //
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(282, 27);
            this.paramAspectRatio.TabIndex = 17;
            this.paramAspectRatio.ValueEnum = 0;
            //
            // headingGeometryGeneral
            //
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "Geometry Settings";
            this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new System.Drawing.Size(282, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;
            this.headingGeometryGeneral.Visible = false;
            //
            // taskPaneColor
            //
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColor.TabIndex = 5;
            //
            // groupColor
            //
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.parameterHeading11);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.parameterHeading4);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(286, 822);
            this.groupColor.TabIndex = 0;
            //
            // linkColorLiftsAndGains
            //
            this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Gains and Lifts";
            this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 220);
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size(282, 32);
            this.linkColorLiftsAndGains.TabIndex = 38;
            this.linkColorLiftsAndGains.ValueEnum = 0;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);
            //
            // paramColorTemp
            //
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color Temperature";
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point(2, 186);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
            this.paramColorTemp.Size = new System.Drawing.Size(282, 34);
            this.paramColorTemp.TabIndex = 35;
            this.paramColorTemp.ValueEnum = 0;
            //
            // linkColorManualColorMatching
            //
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 158);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 28);
            this.linkColorManualColorMatching.TabIndex = 33;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
            //
            // linkColorColorMax
            //
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 130);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(282, 28);
        }
    }
}
