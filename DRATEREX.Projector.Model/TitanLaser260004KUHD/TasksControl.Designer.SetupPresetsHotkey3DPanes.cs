using System;
using System.Drawing;
#pragma warning disable 108
#pragma warning restore 108
#region Using directives

using System.Windows.Forms;
using DRATEREX.Tools;
using DPR = DRATEREX.Projector.Properties.Resources;
using DRATEREX.Projector.Properties;

#endregion
#pragma warning disable 108
#pragma warning restore 108


namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{ 
	public partial class TasksControl : UserControl, ITasksControl {
        private void InitializeComponentPart3() {            
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            //
            // groupImage
            // 
            groupImage.Controls.Add(this.paramDynamicBlack);
            groupImage.Controls.Add(this.paramSmoothPicture);
            groupImage.Controls.Add(this.paramLightOffTimer);
            groupImage.Controls.Add(this.headingImagePicture);
            groupImage.Controls.Add(this.paramSaturation);
            groupImage.Controls.Add(this.paramHue);
            groupImage.Controls.Add(this.headingHue);
            groupImage.Controls.Add(this.paramBrightnessCorrection);
            groupImage.Controls.Add(this.paramHdr);
            groupImage.Controls.Add(this.paramGamma);
            groupImage.Controls.Add(this.paramContrast);
            groupImage.Controls.Add(this.paramBrightness);
            groupImage.Controls.Add(this.headingBrightness);
            groupImage.Dock = DockStyle.Fill;
            groupImage.Location = new Point(0, 0);
            groupImage.Name = "groupImage";
            groupImage.Padding = new Padding(2, 9, 2, 2);
            groupImage.Size = new Size(279, 822);
            groupImage.TabIndex = 0;
            // 
            // linkImageVGASetup
            // 
            linkImageVGASetup.BackColor = Color.Transparent;
            linkImageVGASetup.Caption = "VGA Setup";
            linkImageVGASetup.Dock = DockStyle.Top;
            linkImageVGASetup.Image = (Image)resources.GetObject("linkImageVGASetup.Image");
            linkImageVGASetup.Indent1 = 17;
            linkImageVGASetup.Indent2 = 0;
            linkImageVGASetup.Location = new Point(2, 645);
            linkImageVGASetup.Name = "linkImageVGASetup";
            linkImageVGASetup.Size = new Size(275, 24);
            linkImageVGASetup.TabIndex = 7;
            linkImageVGASetup.ValueEnum = 0;
            linkImageVGASetup.Visible = false;
            linkImageVGASetup.Clicked += new EventHandler(this.linkImageVGASetup_Clicked);
            // 
            // linkImageVideoFilters
            // 
            linkImageVideoFilters.BackColor = Color.Transparent;
            linkImageVideoFilters.Caption = "Video Filters";
            linkImageVideoFilters.Dock = DockStyle.Top;
            linkImageVideoFilters.Image = (Image)resources.GetObject("linkImageVideoFilters.Image");
            linkImageVideoFilters.Indent1 = 17;
            linkImageVideoFilters.Indent2 = 0;
            linkImageVideoFilters.Location = new Point(2, 621);
            linkImageVideoFilters.Name = "linkImageVideoFilters";
            linkImageVideoFilters.Size = new Size(275, 24);
            linkImageVideoFilters.TabIndex = 6;
            linkImageVideoFilters.ValueEnum = 0;
            linkImageVideoFilters.Clicked += new EventHandler(this.linkImageVideoFilters_Clicked);
            // 
            // linkSizeAndPosition
            //
            linkSizeAndPosition.BackColor = Color.Transparent;
            linkSizeAndPosition.Caption = "Adjust Size and Position";
            linkSizeAndPosition.Dock = DockStyle.Top;
            linkSizeAndPosition.Image = (Image)resources.GetObject("linkSizeAndPosition.Image");
            linkSizeAndPosition.Indent1 = 17;
            linkSizeAndPosition.Indent2 = 0;
            linkSizeAndPosition.Location = new Point(2, 596);
            linkSizeAndPosition.Name = "linkSizeAndPosition";
            linkSizeAndPosition.Size = new Size(275, 25);
            linkSizeAndPosition.TabIndex = 13;
            linkSizeAndPosition.ValueEnum = 0;
            linkSizeAndPosition.Visible = false;
            linkSizeAndPosition.Clicked += new EventHandler(this.linkSizeAndPosition_Clicked);
            // 
            // headingImageFurther
            // 
            headingImageFurther.BackColor = Color.Transparent;
            headingImageFurther.Caption = "Further Settings";
            headingImageFurther.Dock = DockStyle.Top;
            headingImageFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingImageFurther.Image = (Image)resources.GetObject("headingImageFurther.Image");
            headingImageFurther.Indent1 = 3;
            headingImageFurther.Indent2 = 0;
            headingImageFurther.Location = new Point(2, 559);
            headingImageFurther.Name = "headingImageFurther";
            headingImageFurther.Padding = new Padding(0, 0, 0, 9);
            headingImageFurther.SeperatorColor = SystemColors.ControlDark;
            headingImageFurther.Size = new Size(275, 37);
            headingImageFurther.TabIndex = 8;
            headingImageFurther.TabStop = false;
            headingImageFurther.ValueEnum = 0;
            // 
            // paramFreeze
            // 
            paramFreeze.Caption = "Freeze";
            paramFreeze.Dock = DockStyle.Top;
            paramFreeze.Indent1 = 17;
            paramFreeze.Indent2 = 0;
            paramFreeze.Location = new Point(2, 521);
            paramFreeze.Name = "paramFreeze";
            paramFreeze.Parameter = ProjectorCommand.Freeze;
            paramFreeze.Size = new Size(275, 38);
            paramFreeze.TabIndex = 10;
            paramFreeze.ValueEnum = 0;
            // 
            // paramDynamicBlack
            // 
            paramDynamicBlack.Caption = "Dynamic black";
            paramDynamicBlack.Dock = DockStyle.Top;
            paramDynamicBlack.Indent1 = 17;
            paramDynamicBlack.Indent2 = 0;
            paramDynamicBlack.Location = new Point(2, 499);
            paramDynamicBlack.Name = "paramDynamicBlack";
            paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
            paramDynamicBlack.Size = new Size(275, 22);
            paramDynamicBlack.TabIndex = 12;
            paramDynamicBlack.ValueEnum = 0;
            // 
            // paramSmoothPicture
            // 
            paramSmoothPicture.Caption = "Smooth picture";
            paramSmoothPicture.Dock = DockStyle.Top;
            paramSmoothPicture.Indent1 = 12;
            paramSmoothPicture.Indent2 = 135;
            paramSmoothPicture.Indent3 = 245;
            paramSmoothPicture.Location = new Point(2, 461);
            paramSmoothPicture.Name = "paramSmoothPicture";
            paramSmoothPicture.Parameter = ProjectorCommand.SmoothPicture;
            paramSmoothPicture.Size = new Size(275, 38);
            paramSmoothPicture.TabIndex = 14;
            paramSmoothPicture.ValueEnum = 0;
            // 
            // paramLightOffTimer
            // 
            paramLightOffTimer.BackColor = Color.Transparent;
            paramLightOffTimer.Caption = "Light Off Timer";
            paramLightOffTimer.Dock = DockStyle.Top;
            paramLightOffTimer.Indent1 = 12;
            paramLightOffTimer.Indent2 = 135;
            paramLightOffTimer.Indent3 = 245;
            paramLightOffTimer.Location = new Point(2, 417);
            paramLightOffTimer.Name = "paramLightOffTimer";
            paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
            paramLightOffTimer.Size = new Size(275, 44);
            paramLightOffTimer.TabIndex = 2;
            paramLightOffTimer.ValueEnum = 0;
            // 
            // headingImagePicture
            // 
            headingImagePicture.Caption = "Picture";
            headingImagePicture.Dock = DockStyle.Top;
            headingImagePicture.Image = (Image)resources.GetObject("headingImagePicture.Image");
            headingImagePicture.Indent1 = 3;
            headingImagePicture.Indent2 = 0;
            headingImagePicture.Location = new Point(2, 385);
            headingImagePicture.Name = "headingImagePicture";
            headingImagePicture.Padding = new Padding(0, 0, 0, 8);
            headingImagePicture.SeperatorColor = SystemColors.ControlDark;
            headingImagePicture.Size = new Size(275, 32);
            headingImagePicture.TabIndex = 9;
            headingImagePicture.ValueEnum = 0;
            // 
            // paramSaturation
            // 
            paramSaturation.BackColor = Color.Transparent;
            paramSaturation.Dock = DockStyle.Top;
            paramSaturation.Indent1 = 12;
            paramSaturation.Indent2 = 17;
            paramSaturation.Indent3 = 220;
            paramSaturation.Location = new Point(2, 338);
            paramSaturation.Name = "paramSaturation";
            paramSaturation.NUDIncrement = 1;
            paramSaturation.Parameter = ProjectorCommand.Saturation;
            paramSaturation.Size = new Size(275, 47);
            paramSaturation.TabIndex = 4;
            paramSaturation.ValueEnum = 0;
            // 
            // paramHue
            // 
            paramHue.BackColor = Color.Transparent;
            paramHue.Dock = DockStyle.Top;
            paramHue.Indent1 = 12;
            paramHue.Indent2 = 17;
            paramHue.Indent3 = 220;
            paramHue.Location = new Point(2, 300);
            paramHue.Name = "paramHue";
            paramHue.NUDIncrement = new decimal( new int[] {
                                            1,
                                            0,
                                            0,
                                            0});
            paramHue.Parameter = ProjectorCommand.Hue;
            paramHue.Size = new Size(275, 38);
            paramHue.TabIndex = 3;
            paramHue.ValueEnum = 0;
            // 
            // headingHue
            // 
            headingHue.BackColor = Color.Transparent;
            headingHue.Caption = "Hue and Saturation";
            headingHue.Dock = DockStyle.Top;
            headingHue.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingHue.Image = (Image)resources.GetObject("headingHue.Image");
            headingHue.Indent1 = 3;
            headingHue.Indent2 = 0;
            headingHue.Location = new Point(2, 263);
            headingHue.Name = "headingHue";
            headingHue.Padding = new Padding(0, 0, 0, 9);
            headingHue.SeperatorColor = SystemColors.ControlDark;
            headingHue.Size = new Size(275, 37);
            headingHue.TabIndex = 4;
            headingHue.TabStop = false;
            headingHue.ValueEnum = 0;
            // 
            // paramBrightnessCorrection
            // 
            paramBrightnessCorrection.BackColor = Color.Transparent;
            paramBrightnessCorrection.Caption = "Amb Bright Correction";
            paramBrightnessCorrection.Dock = DockStyle.Top;
            paramBrightnessCorrection.Indent1 = 12;
            paramBrightnessCorrection.Indent2 = 135;
            paramBrightnessCorrection.Indent3 = 245;
            paramBrightnessCorrection.Location = new Point(2, 219);
            paramBrightnessCorrection.Name = "paramBrightnessCorrection";
            paramBrightnessCorrection.Parameter = ProjectorCommand.BrightnessCorrection;
            paramBrightnessCorrection.Size = new Size(275, 44);
            paramBrightnessCorrection.TabIndex = 2;
            paramBrightnessCorrection.ValueEnum = 0;
            // 
            // paramHdr
            // 
            paramHdr.BackColor = Color.Transparent;
            paramHdr.Caption = "Hdr";
            paramHdr.Dock = DockStyle.Top;
            paramHdr.Indent1 = 12;
            paramHdr.Indent2 = 135;
            paramHdr.Indent3 = 245;
            paramHdr.Location = new Point(2, 175);
            paramHdr.Name = "paramHdr";
            paramHdr.Parameter = ProjectorCommand.GammaHDR;
            paramHdr.Size = new Size(275, 44);
            paramHdr.TabIndex = 2;
            paramHdr.ValueEnum = 0;
            // 
            // paramGamma
            // 
            paramGamma.BackColor = Color.Transparent;
            paramGamma.Caption = "Gamma";
            paramGamma.Dock = DockStyle.Top;
            paramGamma.Indent1 = 12;
            paramGamma.Indent2 = 135;
            paramGamma.Indent3 = 245;
            paramGamma.Location = new Point(2, 131);
            paramGamma.Name = "paramGamma";
            paramGamma.Parameter = ProjectorCommand.Gamma;
            paramGamma.Size = new Size(275, 44);
            paramGamma.TabIndex = 2;
            paramGamma.ValueEnum = 0;
            // 
            // paramContrast
            // 
            paramContrast.BackColor = Color.Transparent;
            paramContrast.Dock = DockStyle.Top;
            paramContrast.Indent1 = 12;
            paramContrast.Indent2 = 17;
            paramContrast.Indent3 = 220;
            paramContrast.Location = new Point(2, 84);
            paramContrast.Name = "paramContrast";
            paramContrast.NUDIncrement = 1;
            paramContrast.Parameter = ProjectorCommand.Contrast;
            paramContrast.Size = new Size(275, 47);
            paramContrast.TabIndex = 1;
            paramContrast.ValueEnum = 0;
            // 
            // paramBrightness
            // 
            paramBrightness.BackColor = Color.Transparent;
            paramBrightness.Dock = DockStyle.Top;
            paramBrightness.Indent1 = 12;
            paramBrightness.Indent2 = 17;
            paramBrightness.Indent3 = 220;
            paramBrightness.Location = new Point(2, 46);
            paramBrightness.Name = "paramBrightness";
            paramBrightness.NUDIncrement = 1;
            paramBrightness.Parameter = ProjectorCommand.Brightness;
            paramBrightness.Size = new Size(275, 38);
            paramBrightness.TabIndex = 0;
            paramBrightness.ValueEnum = 0;
            // 
            // headingBrightness
            // 
            headingBrightness.BackColor = Color.Transparent;
            headingBrightness.Caption = "Brightness and Contrast";
            headingBrightness.Dock = DockStyle.Top;
            headingBrightness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingBrightness.Image = (Image)resources.GetObject("headingBrightness.Image");
            headingBrightness.Indent1 = 3;
            headingBrightness.Indent2 = 0;
            headingBrightness.Location = new Point(2, 9);
            headingBrightness.Name = "headingBrightness";
            headingBrightness.Padding = new Padding(0, 0, 0, 9);
            headingBrightness.SeperatorColor = SystemColors.ControlDark;
            headingBrightness.Size = new Size(275, 37);
            headingBrightness.TabIndex = 0;
            headingBrightness.TabStop = false;
            headingBrightness.Tag = "XC";
            headingBrightness.ValueEnum = 0;
            // 
            // taskPaneOSD
            // 
            taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            taskPaneOSD.Dock = DockStyle.Fill;
            taskPaneOSD.Location = new Point(0, 0);
            taskPaneOSD.Name = "taskPaneOSD";
            taskPaneOSD.Size = new Size(279, 822);
            taskPaneOSD.TabIndex = 28;
            taskPaneOSD.Visible = false;
            // 
            // paramGroupOSDSettings
            // 
            paramGroupOSDSettings.AutoScroll = true;
            paramGroupOSDSettings.Controls.Add(this.paramOSDRotation);
            paramGroupOSDSettings.Controls.Add(this.paramOSDMessageBox);
            paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
            paramGroupOSDSettings.Controls.Add(this.paramOSDTransparency);
            paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
            paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
            paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
            paramGroupOSDSettings.Dock = DockStyle.Fill;
            paramGroupOSDSettings.Location = new Point(0, 0);
            paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            paramGroupOSDSettings.Padding = new Padding(2, 9, 2, 2);
            paramGroupOSDSettings.Size = new Size(279, 822);
            paramGroupOSDSettings.TabIndex = 1;
            // 
            // paramOSDRotation
            // 
            paramOSDRotation.BackColor = Color.Transparent;
            paramOSDRotation.Caption = "Menu Rotation";
            paramOSDRotation.Dock = DockStyle.Top;
            paramOSDRotation.Indent1 = 12;
            paramOSDRotation.Indent2 = 130;
            paramOSDRotation.Indent3 = 248;
            paramOSDRotation.Location = new Point(2, 210);
            paramOSDRotation.Name = "paramOSDRotation";
            paramOSDRotation.Parameter = ProjectorCommand.OSDRotation;
            paramOSDRotation.Size = new Size(275, 41);
            paramOSDRotation.TabIndex = 2;
            paramOSDRotation.ValueEnum = 0;
            // 
            // paramOSDMessageBox
            // 
            paramOSDMessageBox.Caption = "Message Box";
            paramOSDMessageBox.Dock = DockStyle.Top;
            paramOSDMessageBox.Indent1 = 17;
            paramOSDMessageBox.Indent2 = 0;
            paramOSDMessageBox.Location = new Point(2, 178);
            paramOSDMessageBox.Name = "paramOSDMessageBox";
            paramOSDMessageBox.Parameter = ProjectorCommand.OsdMessages;
            paramOSDMessageBox.Size = new Size(275, 32);
            paramOSDMessageBox.TabIndex = 3;
            paramOSDMessageBox.ValueEnum = 0;
            // 
            // paramOSDTimer
            // 
            paramOSDTimer.BackColor = Color.Transparent;
            paramOSDTimer.Caption = "Timer";
            paramOSDTimer.Dock = DockStyle.Top;
            paramOSDTimer.Indent1 = 12;
            paramOSDTimer.Indent2 = 130;
            paramOSDTimer.Indent3 = 248;
            paramOSDTimer.Location = new Point(2, 137);
            paramOSDTimer.Name = "paramOSDTimer";
            paramOSDTimer.Parameter = ProjectorCommand.OSDTimer;
            paramOSDTimer.Size = new Size(275, 41);
            paramOSDTimer.TabIndex = 2;
            paramOSDTimer.ValueEnum = 0;
            // 
            // paramOSDTransparency
            // 
            paramOSDTransparency.BackColor = Color.Transparent;
            paramOSDTransparency.Caption = "Transparency";
            paramOSDTransparency.Dock = DockStyle.Top;
            paramOSDTransparency.Indent1 = 12;
            paramOSDTransparency.Indent2 = 130;
            paramOSDTransparency.Indent3 = 248;
            paramOSDTransparency.Location = new Point(2, 105);
            paramOSDTransparency.Name = "paramOSDTransparency";
            paramOSDTransparency.Parameter = ProjectorCommand.OSDTransparency;
            paramOSDTransparency.Size = new Size(275, 32);
            paramOSDTransparency.TabIndex = 1;
            paramOSDTransparency.ValueEnum = 0;
            // 
            // paramOSDMenuPos
            // 
            paramOSDMenuPos.BackColor = Color.Transparent;
            paramOSDMenuPos.Caption = "Position";
            paramOSDMenuPos.Dock = DockStyle.Top;
            paramOSDMenuPos.Indent1 = 12;
            paramOSDMenuPos.Indent2 = 130;
            paramOSDMenuPos.Indent3 = 248;
            paramOSDMenuPos.Location = new Point(2, 73);
            paramOSDMenuPos.Name = "paramOSDMenuPos";
            paramOSDMenuPos.Parameter = ProjectorCommand.OSDMenuPos;
            paramOSDMenuPos.Size = new Size(275, 32);
            paramOSDMenuPos.TabIndex = 0;
            paramOSDMenuPos.ValueEnum = 0;
            // 
            // paramOSDLanguage
            // 
            paramOSDLanguage.Caption = "Language";
            paramOSDLanguage.Dock = DockStyle.Top;
            paramOSDLanguage.Indent1 = 12;
            paramOSDLanguage.Indent2 = 130;
            paramOSDLanguage.Indent3 = 248;
            paramOSDLanguage.Location = new Point(2, 41);
            paramOSDLanguage.Name = "paramOSDLanguage";
            paramOSDLanguage.Parameter = ProjectorCommand.OSDLanguage;
            paramOSDLanguage.Size = new Size(275, 32);
            paramOSDLanguage.TabIndex = 4;
            paramOSDLanguage.ValueEnum = 0;
            // 
            // headingOSDSetup
            // 
            headingOSDSetup.BackColor = Color.Transparent;
            headingOSDSetup.Caption = "OSD Settings";
            headingOSDSetup.Dock = DockStyle.Top;
            headingOSDSetup.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingOSDSetup.Image = (Image)resources.GetObject("headingOSDSetup.Image");
            headingOSDSetup.Indent1 = 3;
            headingOSDSetup.Indent2 = 0;
            headingOSDSetup.Location = new Point(2, 9);
            headingOSDSetup.Name = "headingOSDSetup";
            headingOSDSetup.Padding = new Padding(0, 0, 0, 8);
            headingOSDSetup.SeperatorColor = SystemColors.ControlDark;
            headingOSDSetup.Size = new Size(275, 32);
            headingOSDSetup.TabIndex = 0;
            headingOSDSetup.TabStop = false;
            headingOSDSetup.ValueEnum = 0;
            // 
            // taskPaneSetup
            // 
            taskPaneSetup.Controls.Add(this.groupSetup);
            taskPaneSetup.Dock = DockStyle.Fill;
            taskPaneSetup.Location = new Point(0, 0);
            taskPaneSetup.Name = "taskPaneSetup";
            taskPaneSetup.Size = new Size(279, 822);
            taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            groupSetup.AutoScroll = true;
            groupSetup.Controls.Add(this.linkEdidMode);
            groupSetup.Controls.Add(this.linkPicMuteSettings);
            groupSetup.Controls.Add(this.linkHotkey);
            groupSetup.Controls.Add(this.linkClockSetup);
            groupSetup.Controls.Add(this.linkPowerSetup);
            groupSetup.Controls.Add(this.linkSetupInfrared);
            groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            groupSetup.Controls.Add(this.linkSetupOSD);
            groupSetup.Controls.Add(this.linkSetupNetwork);
            groupSetup.Controls.Add(this.linkSetupVGA);
            groupSetup.Controls.Add(this.headingSetupFurther);
            groupSetup.Controls.Add(this.buttonResetDefaults);
            groupSetup.Controls.Add(this.headingFactoryDefaults);
            groupSetup.Controls.Add(this.paramOutputFramerate);
            groupSetup.Controls.Add(this.paramSmearReduction);
            groupSetup.Controls.Add(this.paramKeyBacklight);
            groupSetup.Controls.Add(this.paramInstantStartup);
            groupSetup.Controls.Add(this.paramStartupLogo);
            groupSetup.Controls.Add(this.paramAutoSourceInput);
            groupSetup.Controls.Add(this.paramStandbyPeriod);
            groupSetup.Controls.Add(this.paramStandbyPowerSetup);
            groupSetup.Controls.Add(this.paramHighAltitude);
            groupSetup.Controls.Add(this.paramScreenSetting);
            groupSetup.Controls.Add(this.paramBlankScreen);
            groupSetup.Controls.Add(this.paramTrigger2);
            groupSetup.Controls.Add(this.paramTrigger1);
            groupSetup.Controls.Add(this.paramSetupOrientation);
            groupSetup.Controls.Add(this.headingSetupConfig);
            groupSetup.Dock = DockStyle.Fill;
            groupSetup.Location = new Point(0, 0);
            groupSetup.Name = "groupSetup";
            groupSetup.Padding = new Padding(2, 9, 2, 2);
            groupSetup.Size = new Size(279, 822);
            groupSetup.TabIndex = 0;

            // 
            // linkEdidMode
            //
            linkEdidMode.Caption = "EDID Mode";
            linkEdidMode.Dock = DockStyle.Top;
            linkEdidMode.Image = DPR.monitor_16x16;
            linkEdidMode.Indent1 = 15;
            linkEdidMode.Indent2 = 0;
            linkEdidMode.Location = new Point(2, 753);
            linkEdidMode.Name = "linkEdidMode";
            linkEdidMode.Size = new Size(275, 22);
            linkEdidMode.TabIndex = 30;
            linkEdidMode.ValueEnum = 0;
            linkEdidMode.Clicked += new EventHandler(this.linkSetuplinkEdidModeSetup_Clicked);
            // 
            // linkPicMuteSettings
            //
            linkPicMuteSettings.Caption = "Pic Mute Setting";
            linkPicMuteSettings.Dock = DockStyle.Top;
            linkPicMuteSettings.Image = DPR.lens;
            linkPicMuteSettings.Indent1 = 15;
            linkPicMuteSettings.Indent2 = 0;
            linkPicMuteSettings.Location = new Point(2, 731);
            linkPicMuteSettings.Name = "linkPicMuteSettings";
            linkPicMuteSettings.Size = new Size(275, 22);
            linkPicMuteSettings.TabIndex = 30;
            linkPicMuteSettings.ValueEnum = 0;
            linkPicMuteSettings.Clicked += new EventHandler(this.linkSetupPicMuteSettingsSetup_Clicked);
            //
            // linkHotkey
            //
            linkHotkey.Caption = "Hotkey Setup";
            linkHotkey.Dock = DockStyle.Top;
            linkHotkey.Image = DPR.flame_16_x_16;
            linkHotkey.Indent1 = 15;
            linkHotkey.Indent2 = 0;
            linkHotkey.Location = new Point(2, 709);
            linkHotkey.Name = "linkHotkey";
            linkHotkey.Size = new Size(275, 22);
            linkHotkey.TabIndex = 30;
            linkHotkey.ValueEnum = 0;
            linkHotkey.Clicked += new EventHandler(this.linkSetupHotkeySetup_Clicked);
            // 
            // linkClockSetup
            // 
            linkClockSetup.Caption = "Clock Setup";
            linkClockSetup.Dock = DockStyle.Top;
            linkClockSetup.Image = (Image)resources.GetObject("linkClockSetup.Image");
            linkClockSetup.Indent1 = 15;
            linkClockSetup.Indent2 = 0;
            linkClockSetup.Location = new Point(2, 687);
            linkClockSetup.Name = "linkClockSetup";
            linkClockSetup.Size = new Size(275, 22);
            linkClockSetup.TabIndex = 30;
            linkClockSetup.ValueEnum = 0;
            linkClockSetup.Clicked += new EventHandler(this.linkSetupClockSetup_Clicked);
            // 
            // linkPowerSetup
            // 
            linkPowerSetup.Caption = "Power Setup";
            linkPowerSetup.Dock = DockStyle.Top;
            linkPowerSetup.Image = (Image)resources.GetObject("linkPowerSetup.Image");
            linkPowerSetup.Indent1 = 15;
            linkPowerSetup.Indent2 = 0;
            linkPowerSetup.Location = new Point(2, 665);
            linkPowerSetup.Name = "linkPowerSetup";
            linkPowerSetup.Size = new Size(275, 22);
            linkPowerSetup.TabIndex = 29;
            linkPowerSetup.ValueEnum = 0;
            linkPowerSetup.Clicked += new EventHandler(this.linkSetupPowerSetup_Clicked);
            // 
            // linkSetupInfrared
            // 
            linkSetupInfrared.Caption = "Infrared Setup";
            linkSetupInfrared.Dock = DockStyle.Top;
            linkSetupInfrared.Image = (Image)resources.GetObject("linkSetupInfrared.Image");
            linkSetupInfrared.Indent1 = 15;
            linkSetupInfrared.Indent2 = 0;
            linkSetupInfrared.Location = new Point(2, 643);
            linkSetupInfrared.Name = "linkSetupInfrared";
            linkSetupInfrared.Size = new Size(275, 22);
            linkSetupInfrared.TabIndex = 28;
            linkSetupInfrared.ValueEnum = 0;
            linkSetupInfrared.Clicked += new EventHandler(this.linkSetupInfrared_Clicked);
            // 
            // linkSetupMemoryPresets
            // 
            linkSetupMemoryPresets.BackColor = Color.Transparent;
            linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            linkSetupMemoryPresets.Dock = DockStyle.Top;
            linkSetupMemoryPresets.Image = (Image)resources.GetObject("linkSetupMemoryPresets.Image");
            linkSetupMemoryPresets.Indent1 = 15;
            linkSetupMemoryPresets.Indent2 = 0;
            linkSetupMemoryPresets.Location = new Point(2, 621);
            linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            linkSetupMemoryPresets.Size = new Size(275, 22);
            linkSetupMemoryPresets.TabIndex = 25;
            linkSetupMemoryPresets.ValueEnum = 0;
            linkSetupMemoryPresets.Clicked += new EventHandler(this.linkSetupMemoryPresets_Clicked);
            // 
            // linkSetupOSD
            // 
            linkSetupOSD.BackColor = Color.Transparent;
            linkSetupOSD.Caption = "On Screen Display Setup";
            linkSetupOSD.Dock = DockStyle.Top;
            linkSetupOSD.Image = (Image)resources.GetObject("linkSetupOSD.Image");
            linkSetupOSD.Indent1 = 15;
            linkSetupOSD.Indent2 = 0;
            linkSetupOSD.Location = new Point(2, 599);
            linkSetupOSD.Name = "linkSetupOSD";
            linkSetupOSD.Size = new Size(275, 22);
            linkSetupOSD.TabIndex = 24;
            linkSetupOSD.ValueEnum = 0;
            linkSetupOSD.Clicked += new EventHandler(this.linkSetupOSD_Clicked);
            // 
            // linkSetupNetwork
            // 
            linkSetupNetwork.BackColor = Color.Transparent;
            linkSetupNetwork.Caption = "Network Setup";
            linkSetupNetwork.Dock = DockStyle.Top;
            linkSetupNetwork.Image = (Image)resources.GetObject("linkSetupNetwork.Image");
            linkSetupNetwork.Indent1 = 15;
            linkSetupNetwork.Indent2 = 0;
            linkSetupNetwork.Location = new Point(2, 577);
            linkSetupNetwork.Name = "linkSetupNetwork";
            linkSetupNetwork.Size = new Size(275, 22);
            linkSetupNetwork.TabIndex = 9;
            linkSetupNetwork.ValueEnum = 0;
            linkSetupNetwork.Clicked += new EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupVGA
            // 
            linkSetupVGA.BackColor = Color.Transparent;
            linkSetupVGA.Caption = "VGA Setup";
            linkSetupVGA.Dock = DockStyle.Top;
            linkSetupVGA.Image = (Image)resources.GetObject("linkSetupVGA.Image");
            linkSetupVGA.Indent1 = 15;
            linkSetupVGA.Indent2 = 0;
            linkSetupVGA.Location = new Point(2, 555);
            linkSetupVGA.Name = "linkSetupVGA";
            linkSetupVGA.Size = new Size(275, 22);
            linkSetupVGA.TabIndex = 5;
            linkSetupVGA.ValueEnum = 0;
            linkSetupVGA.Visible = false;
            linkSetupVGA.Clicked += new EventHandler(this.linkSetupVGA_Clicked);
            // 
            // headingSetupFurther
            // 
            headingSetupFurther.BackColor = Color.Transparent;
            headingSetupFurther.Caption = "Further Setup";
            headingSetupFurther.Dock = DockStyle.Top;
            headingSetupFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingSetupFurther.Image = (Image)resources.GetObject("headingSetupFurther.Image");
            headingSetupFurther.Indent1 = 3;
            headingSetupFurther.Indent2 = 0;
            headingSetupFurther.Location = new Point(2, 523);
            headingSetupFurther.Name = "headingSetupFurther";
            headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
            headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
            headingSetupFurther.Size = new Size(275, 32);
            headingSetupFurther.TabIndex = 3;
            headingSetupFurther.TabStop = false;
            headingSetupFurther.ValueEnum = 0;
            // 
            // buttonResetDefaults
            // 
            buttonResetDefaults.BackColor = Color.Transparent;
            buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
            buttonResetDefaults.ButtonWidth = 90;
            buttonResetDefaults.Caption = "Reset Defaults";
            buttonResetDefaults.Dock = DockStyle.Top;
            buttonResetDefaults.Indent1 = 17;
            buttonResetDefaults.Indent2 = 0;
            buttonResetDefaults.Location = new Point(2, 477);
            buttonResetDefaults.Name = "buttonResetDefaults";
            buttonResetDefaults.Size = new Size(275, 46);
            buttonResetDefaults.TabIndex = 8;
            buttonResetDefaults.ValueEnum = 0;
            buttonResetDefaults.Clicked += new EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            headingFactoryDefaults.BackColor = Color.Transparent;
            headingFactoryDefaults.Caption = "Factory Defaults";
            headingFactoryDefaults.Dock = DockStyle.Top;
            headingFactoryDefaults.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingFactoryDefaults.Image = (Image)resources.GetObject("headingFactoryDefaults.Image");
            headingFactoryDefaults.Indent1 = 3;
            headingFactoryDefaults.Indent2 = 0;
            headingFactoryDefaults.Location = new Point(2, 445);
            headingFactoryDefaults.Name = "headingFactoryDefaults";
            headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
            headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
            headingFactoryDefaults.Size = new Size(275, 32);
            headingFactoryDefaults.TabIndex = 7;
            headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramOutputFramerate
            // 
            paramOutputFramerate.Caption = "Output Framerate";
            paramOutputFramerate.Dock = DockStyle.Top;
            paramOutputFramerate.Indent1 = 12;
            paramOutputFramerate.Indent2 = 118;
            paramOutputFramerate.Indent3 = 248;
            paramOutputFramerate.Location = new Point(2, 419);
            paramOutputFramerate.Name = "paramOutputFramerate";
            paramOutputFramerate.Parameter = ProjectorCommand.OutputFramerate;
            paramOutputFramerate.Size = new Size(275, 26);
            paramOutputFramerate.TabIndex = 12;
            paramOutputFramerate.ValueEnum = 0;
            // 
            // paramSmearReduction
            // 
            paramSmearReduction.Caption = "Smear Reduction";
            paramSmearReduction.Dock = DockStyle.Top;
            paramSmearReduction.Indent1 = 12;
            paramSmearReduction.Indent2 = 118;
            paramSmearReduction.Indent3 = 248;
            paramSmearReduction.Location = new Point(2, 393);
            paramSmearReduction.Name = "paramSmearReduction";
            paramSmearReduction.Parameter = ProjectorCommand.SmearReduction;
            paramSmearReduction.Size = new Size(275, 26);
            paramSmearReduction.TabIndex = 12;
            paramSmearReduction.ValueEnum = 0;
            // 
            // paramKeyBacklight
            // 
            paramKeyBacklight.BackColor = Color.Transparent;
            paramKeyBacklight.Caption = "Key Backlight";
            paramKeyBacklight.Dock = DockStyle.Top;
            paramKeyBacklight.Indent1 = 17;
            paramKeyBacklight.Indent2 = 0;
            paramKeyBacklight.Location = new Point(2, 361);
            paramKeyBacklight.Name = "paramKeyBacklight";
            paramKeyBacklight.Parameter = ProjectorCommand.KeyBacklight;
            paramKeyBacklight.Size = new Size(275, 32);
            paramKeyBacklight.TabIndex = 33;
            paramKeyBacklight.ValueEnum = 0;
            // 
            // paramInstantStartup
            // 
            paramInstantStartup.BackColor = Color.Transparent;
            paramInstantStartup.Caption = "Instant Startup";
            paramInstantStartup.Dock = DockStyle.Top;
            paramInstantStartup.Indent1 = 17;
            paramInstantStartup.Indent2 = 0;
            paramInstantStartup.Location = new Point(2, 329);
            paramInstantStartup.Name = "paramInstantStartup";
            paramInstantStartup.Parameter = ProjectorCommand.InstantStartup;
            paramInstantStartup.Size = new Size(275, 32);
            paramInstantStartup.TabIndex = 33;
            paramInstantStartup.ValueEnum = 0;
            // 
            // paramStartupLogo
            // 
            paramStartupLogo.BackColor = Color.Transparent;
            paramStartupLogo.Caption = "Startup Logo";
            paramStartupLogo.Dock = DockStyle.Top;
            paramStartupLogo.Indent1 = 12;
            paramStartupLogo.Indent2 = 118;
            paramStartupLogo.Indent3 = 248;
            paramStartupLogo.Location = new Point(2, 297);
            paramStartupLogo.Name = "paramStartupLogo";
            paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
            paramStartupLogo.Size = new Size(275, 32);
            paramStartupLogo.TabIndex = 14;
            paramStartupLogo.ValueEnum = 0;
            // 
            // paramAutoSourceInput
            // 
            paramAutoSourceInput.BackColor = Color.Transparent;
            paramAutoSourceInput.Caption = "Auto Source Input";
            paramAutoSourceInput.Dock = DockStyle.Top;
            paramAutoSourceInput.Indent1 = 17;
            paramAutoSourceInput.Indent2 = 0;
            paramAutoSourceInput.Location = new Point(2, 271);
            paramAutoSourceInput.Name = "paramAutoSourceInput";
            paramAutoSourceInput.Parameter = ProjectorCommand.AutoSource;
            paramAutoSourceInput.Size = new Size(275, 26);
            paramAutoSourceInput.TabIndex = 15;
            paramAutoSourceInput.ValueEnum = 0;
            // 
            // paramStandbyPeriod
            // 
            paramStandbyPeriod.Caption = "Standby Period";
            paramStandbyPeriod.Dock = DockStyle.Top;
            paramStandbyPeriod.Indent1 = 12;
            paramStandbyPeriod.Indent2 = 118;
            paramStandbyPeriod.Indent3 = 248;
            paramStandbyPeriod.Location = new Point(2, 237);
            paramStandbyPeriod.Name = "paramStandbyPeriod";
            paramStandbyPeriod.Parameter = ProjectorCommand.StandbyPeriod;
            paramStandbyPeriod.Size = new Size(275, 34);
            paramStandbyPeriod.TabIndex = 34;
            paramStandbyPeriod.ValueEnum = 0;
            // 
            // paramStandbyPowerSetup
            // 
            paramStandbyPowerSetup.Caption = "Standby Power";
            paramStandbyPowerSetup.Dock = DockStyle.Top;
            paramStandbyPowerSetup.Indent1 = 12;
            paramStandbyPowerSetup.Indent2 = 118;
            paramStandbyPowerSetup.Indent3 = 248;
            paramStandbyPowerSetup.Location = new Point(2, 209);
            paramStandbyPowerSetup.Name = "paramStandbyPowerSetup";
            paramStandbyPowerSetup.Parameter = ProjectorCommand.StandbyPower;
            paramStandbyPowerSetup.Size = new Size(275, 28);
            paramStandbyPowerSetup.TabIndex = 32;
            paramStandbyPowerSetup.ValueEnum = 0;
            // 
            // paramHighAltitude
            // 
            paramHighAltitude.Caption = "High Altitude";
            paramHighAltitude.Dock = DockStyle.Top;
            paramHighAltitude.Indent1 = 12;
            paramHighAltitude.Indent2 = 118;
            paramHighAltitude.Indent3 = 248;
            paramHighAltitude.Location = new Point(2, 181);
            paramHighAltitude.Name = "paramHighAltitude";
            paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;
            paramHighAltitude.Size = new Size(275, 28);
            paramHighAltitude.TabIndex = 31;
            paramHighAltitude.ValueEnum = 0;
            // 
            // paramScreenSetting
            // 
            paramScreenSetting.Caption = "Screen Setting";
            paramScreenSetting.Dock = DockStyle.Top;
            paramScreenSetting.Indent1 = 12;
            paramScreenSetting.Indent2 = 118;
            paramScreenSetting.Indent3 = 248;
            paramScreenSetting.Location = new Point(2, 153);
            paramScreenSetting.Name = "paramScreenSetting";
            paramScreenSetting.Parameter = ProjectorCommand.ScreenSetting;
            paramScreenSetting.Size = new Size(275, 28);
            paramScreenSetting.TabIndex = 27;
            paramScreenSetting.ValueEnum = 0;
            // 
            // paramBlankScreen
            // 
            paramBlankScreen.BackColor = Color.Transparent;
            paramBlankScreen.Caption = "Blank Screen";
            paramBlankScreen.Dock = DockStyle.Top;
            paramBlankScreen.Indent1 = 12;
            paramBlankScreen.Indent2 = 118;
            paramBlankScreen.Indent3 = 248;
            paramBlankScreen.Location = new Point(2, 125);
            paramBlankScreen.Name = "paramBlankScreen";
            paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
            paramBlankScreen.Size = new Size(275, 28);
            paramBlankScreen.TabIndex = 13;
            paramBlankScreen.ValueEnum = 0;
            // 
            // paramTrigger2
            // 
            paramTrigger2.BackColor = Color.Transparent;
            paramTrigger2.Caption = "Trigger 2";
            paramTrigger2.Dock = DockStyle.Top;
            paramTrigger2.Indent1 = 12;
            paramTrigger2.Indent2 = 118;
            paramTrigger2.Indent3 = 248;
            paramTrigger2.Location = new Point(2, 97);
            paramTrigger2.Name = "paramTrigger2";
            paramTrigger2.Parameter = ProjectorCommand.Trigger2;
            paramTrigger2.Size = new Size(275, 28);
            paramTrigger2.TabIndex = 1;
            paramTrigger2.ValueEnum = 0;
            // 
            // paramTrigger1
            // 
            paramTrigger1.BackColor = Color.Transparent;
            paramTrigger1.Caption = "Trigger 1";
            paramTrigger1.Dock = DockStyle.Top;
            paramTrigger1.Indent1 = 12;
            paramTrigger1.Indent2 = 118;
            paramTrigger1.Indent3 = 248;
            paramTrigger1.Location = new Point(2, 69);
            paramTrigger1.Name = "paramTrigger1";
            paramTrigger1.Parameter = ProjectorCommand.Trigger1;
            paramTrigger1.Size = new Size(275, 28);
            paramTrigger1.TabIndex = 10;
            paramTrigger1.ValueEnum = 0;
            // 
            // paramSetupOrientation
            // 
            paramSetupOrientation.BackColor = Color.Transparent;
            paramSetupOrientation.Caption = "Orientation";
            paramSetupOrientation.Dock = DockStyle.Top;
            paramSetupOrientation.Indent1 = 12;
            paramSetupOrientation.Indent2 = 118;
            paramSetupOrientation.Indent3 = 248;
            paramSetupOrientation.Location = new Point(2, 41);
            paramSetupOrientation.Name = "paramSetupOrientation";
            paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            paramSetupOrientation.Size = new Size(275, 28);
            paramSetupOrientation.TabIndex = 0;
            paramSetupOrientation.ValueEnum = 0;
            // 
            // headingSetupConfig
            // 
            headingSetupConfig.BackColor = Color.Transparent;
            headingSetupConfig.Caption = "Setup";
            headingSetupConfig.Dock = DockStyle.Top;
            headingSetupConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingSetupConfig.Image = (Image)resources.GetObject("headingSetupConfig.Image");
            headingSetupConfig.Indent1 = 3;
            headingSetupConfig.Indent2 = 0;
            headingSetupConfig.Location = new Point(2, 9);
            headingSetupConfig.Name = "headingSetupConfig";
            headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
            headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
            headingSetupConfig.Size = new Size(275, 32);
            headingSetupConfig.TabIndex = 0;
            headingSetupConfig.TabStop = false;
            headingSetupConfig.ValueEnum = 0;
            // 
            // taskPanePresets
            // 
            taskPanePresets.Controls.Add(this.groupPresets);
            taskPanePresets.Dock = DockStyle.Fill;
            taskPanePresets.Location = new Point(0, 0);
            taskPanePresets.Name = "taskPanePresets";
            taskPanePresets.Size = new Size(279, 822);
            taskPanePresets.TabIndex = 27;
            taskPanePresets.Visible = false;
            // 
            // groupPresets
            // 
            groupPresets.AutoScroll = true;
            groupPresets.Controls.Add(this.buttonSavePreset);
            groupPresets.Controls.Add(this.buttonRecallPreset);
            groupPresets.Controls.Add(this.paramMemoryPreset);
            groupPresets.Controls.Add(this.headingMemoryPresets);
            groupPresets.Dock = DockStyle.Fill;
            groupPresets.Location = new Point(0, 0);
            groupPresets.Name = "groupPresets";
            groupPresets.Padding = new Padding(2, 9, 2, 2);
            groupPresets.Size = new Size(279, 822);
            groupPresets.TabIndex = 0;
            // 
            // buttonSavePreset
            // 
            buttonSavePreset.ButtonAlignment = HorizontalAlignment.Left;
            buttonSavePreset.ButtonWidth = 100;
            buttonSavePreset.Caption = "Save Preset";
            buttonSavePreset.Dock = DockStyle.Top;
            buttonSavePreset.Image = (Image)resources.GetObject("buttonSavePreset.Image");
            buttonSavePreset.ImageAlign = ContentAlignment.TopLeft;
            buttonSavePreset.Indent1 = 12;
            buttonSavePreset.Indent2 = 0;
            buttonSavePreset.Location = new Point(2, 116);
            buttonSavePreset.Name = "buttonSavePreset";
            buttonSavePreset.Size = new Size(275, 30);
            buttonSavePreset.TabIndex = 4;
            buttonSavePreset.ValueEnum = 0;
            buttonSavePreset.Clicked += new EventHandler(this.buttonSavePreset_Clicked);
            // 
            // buttonRecallPreset
            // 
            buttonRecallPreset.ButtonAlignment = HorizontalAlignment.Left;
            buttonRecallPreset.ButtonWidth = 100;
            buttonRecallPreset.Caption = "Recall Preset";
            buttonRecallPreset.Dock = DockStyle.Top;
            buttonRecallPreset.Image = (Image)resources.GetObject("buttonRecallPreset.Image");
            buttonRecallPreset.ImageAlign = ContentAlignment.TopLeft;
            buttonRecallPreset.Indent1 = 12;
            buttonRecallPreset.Indent2 = 0;
            buttonRecallPreset.Location = new Point(2, 86);
            buttonRecallPreset.Name = "buttonRecallPreset";
            buttonRecallPreset.Size = new Size(275, 30);
            buttonRecallPreset.TabIndex = 3;
            buttonRecallPreset.ValueEnum = 0;
            buttonRecallPreset.Clicked += new EventHandler(this.buttonRecallPreset_Clicked);
            // 
            // paramMemoryPreset
            // 
            paramMemoryPreset.BackColor = Color.Transparent;
            paramMemoryPreset.Caption = "Selected Preset";
            paramMemoryPreset.Dock = DockStyle.Top;
            paramMemoryPreset.Indent1 = 12;
            paramMemoryPreset.Indent2 = 109;
            paramMemoryPreset.Indent3 = 248;
            paramMemoryPreset.Location = new Point(2, 46);
            paramMemoryPreset.Name = "paramMemoryPreset";
            paramMemoryPreset.Parameter = ProjectorCommand.MemoryRecall;
            paramMemoryPreset.Size = new Size(275, 40);
            paramMemoryPreset.TabIndex = 2;
            paramMemoryPreset.ValueEnum = 0;
            // 
            // headingMemoryPresets
            // 
            headingMemoryPresets.BackColor = Color.Transparent;
            headingMemoryPresets.Caption = "Memory Presets";
            headingMemoryPresets.Dock = DockStyle.Top;
            headingMemoryPresets.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingMemoryPresets.Image = (Image)resources.GetObject("headingMemoryPresets.Image");
            headingMemoryPresets.Indent1 = 1;
            headingMemoryPresets.Indent2 = 0;
            headingMemoryPresets.Location = new Point(2, 9);
            headingMemoryPresets.Name = "headingMemoryPresets";
            headingMemoryPresets.Padding = new Padding(0, 0, 0, 8);
            headingMemoryPresets.SeperatorColor = SystemColors.ControlDark;
            headingMemoryPresets.Size = new Size(275, 37);
            headingMemoryPresets.TabIndex = 1;
            headingMemoryPresets.TabStop = false;
            headingMemoryPresets.ValueEnum = 0;
            // 
            // taskPaneHotkey
            // 
            taskPaneHotkey.Controls.Add(this.groupHotkey);
            taskPaneHotkey.Dock = DockStyle.Fill;
            taskPaneHotkey.Location = new Point(0, 0);
            taskPaneHotkey.Name = "taskPaneHotkey";
            taskPaneHotkey.Size = new Size(279, 822);
            taskPaneHotkey.TabIndex = 13;
            // 
            // groupHotkey
            // 
            groupHotkey.AutoScroll = true;
            groupHotkey.Controls.Add(this.paramHotkey3);
            groupHotkey.Controls.Add(this.paramHotkey2);
            groupHotkey.Controls.Add(this.paramHotkey1);
            groupHotkey.Controls.Add(this.headingHotkey);
            groupHotkey.Dock = DockStyle.Fill;
            groupHotkey.Location = new Point(0, 0);
            groupHotkey.Name = "groupHotkey";
            groupHotkey.Padding = new Padding(2, 9, 2, 2);
            groupHotkey.Size = new Size(279, 822);
            groupHotkey.TabIndex = 0;
            // 
            // paramHotkey3
            // 
            paramHotkey3.Caption = "Hotkey3";
            paramHotkey3.Dock = DockStyle.Top;
            paramHotkey3.Indent1 = 12;
            paramHotkey3.Indent2 = 108;
            paramHotkey3.Indent3 = 248;
            paramHotkey3.Location = new Point(2, 93);
            paramHotkey3.Name = "paramHotkey3";
            paramHotkey3.Parameter = ProjectorCommand.Hotkey3;
            paramHotkey3.Size = new Size(275, 26);
            paramHotkey3.TabIndex = 12;
            paramHotkey3.ValueEnum = 0;
            // 
            // paramHotkey2
            // 
            paramHotkey2.Caption = "Hotkey2";
            paramHotkey2.Dock = DockStyle.Top;
            paramHotkey2.Indent1 = 12;
            paramHotkey2.Indent2 = 108;
            paramHotkey2.Indent3 = 248;
            paramHotkey2.Location = new Point(2, 67);
            paramHotkey2.Name = "paramHotkey2";
            paramHotkey2.Parameter = ProjectorCommand.Hotkey2;
            paramHotkey2.Size = new Size(275, 26);
            paramHotkey2.TabIndex = 12;
            paramHotkey2.ValueEnum = 0;
            // 
            // paramHotkey1
            // 
            paramHotkey1.Caption = "Hotkey1";
            paramHotkey1.Dock = DockStyle.Top;
            paramHotkey1.Indent1 = 12;
            paramHotkey1.Indent2 = 108;
            paramHotkey1.Indent3 = 248;
            paramHotkey1.Location = new Point(2, 41);
            paramHotkey1.Name = "paramHotkey1";
            paramHotkey1.Parameter = ProjectorCommand.Hotkey1;
            paramHotkey1.Size = new Size(275, 26);
            paramHotkey1.TabIndex = 12;
            paramHotkey1.ValueEnum = 0;
            // 
            // headingHotkey
            // 
            headingHotkey.BackColor = Color.Transparent;
            headingHotkey.Caption = "Hotkey Settings";
            headingHotkey.Dock = DockStyle.Top;
            headingHotkey.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingHotkey.Image = DPR.flame_16_x_16;
            headingHotkey.Indent1 = 3;
            headingHotkey.Indent2 = 0;
            headingHotkey.Location = new Point(2, 9);
            headingHotkey.Name = "headingHotkey";
            headingHotkey.Padding = new Padding(0, 0, 0, 8);
            headingHotkey.SeperatorColor = SystemColors.ControlDark;
            headingHotkey.Size = new Size(275, 32);
            headingHotkey.TabIndex = 0;
            headingHotkey.ValueEnum = 0;
            // 
            // taskPane3D
            // 
            taskPane3D.Controls.Add(this.group3D);
            taskPane3D.Dock = DockStyle.Fill;
            taskPane3D.Location = new Point(0, 0);
            taskPane3D.Name = "taskPane3D";
            taskPane3D.Size = new Size(279, 822);
            taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            group3D.AutoScroll = true;
            group3D.Controls.Add(this.param3DSyncRefStatus);
            group3D.Controls.Add(this.param3DSyncDelay);
            group3D.Controls.Add(this.param3DEmitterOutControl);
            group3D.Controls.Add(this.param3DEyeSwap);
            group3D.Controls.Add(this.param3DDarktime);
            group3D.Controls.Add(this.heading3DConfig);
            group3D.Controls.Add(this.param3DFormat);
            group3D.Controls.Add(this.heading3DEnabled);
            group3D.Dock = DockStyle.Fill;
            group3D.Location = new Point(0, 0);
            group3D.Name = "group3D";
            group3D.Padding = new Padding(2, 9, 2, 2);
            group3D.Size = new Size(279, 822);
            group3D.TabIndex = 0;
            // 
            // param3DSyncRefStatus
            // 
            param3DSyncRefStatus.BackColor = Color.Transparent;
            param3DSyncRefStatus.Caption = "Sync ref status";
            param3DSyncRefStatus.Dock = DockStyle.Top;
            param3DSyncRefStatus.Indent1 = 14;
            param3DSyncRefStatus.Indent2 = 130;
            param3DSyncRefStatus.Location = new Point(2, 251);
            param3DSyncRefStatus.MultiLineHeight = 23;
            param3DSyncRefStatus.Name = "param3DSyncRefStatus";
            param3DSyncRefStatus.Parameter = ProjectorCommand.StereoscopicSyncRefGr3;
            param3DSyncRefStatus.Size = new Size(275, 32);
            param3DSyncRefStatus.TabIndex = 13;
            param3DSyncRefStatus.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            param3DSyncRefStatus.ValueEnum = 0;
            // 
            // param3DSyncDelay
            // 
            param3DSyncDelay.BackColor = Color.Transparent;
            param3DSyncDelay.Caption = "Sync offset";
            param3DSyncDelay.Dock = DockStyle.Top;
            param3DSyncDelay.Indent1 = 12;
            param3DSyncDelay.Indent2 = 17;
            param3DSyncDelay.Indent3 = 220;
            param3DSyncDelay.Location = new Point(2, 204);
            param3DSyncDelay.Name = "param3DSyncDelay";
            param3DSyncDelay.NUDIncrement = 1;
            param3DSyncDelay.Parameter = ProjectorCommand.StereoscopicSyncOffset;
            param3DSyncDelay.Size = new Size(275, 47);
            param3DSyncDelay.TabIndex = 6;
            param3DSyncDelay.ValueEnum = 0;
            // 
            // param3DEmitterOutControl
            // 
            param3DEmitterOutControl.Caption = "Sync reference";
            param3DEmitterOutControl.Dock = DockStyle.Top;
            param3DEmitterOutControl.Indent1 = 12;
            param3DEmitterOutControl.Indent2 = 142;
            param3DEmitterOutControl.Indent3 = 248;
            param3DEmitterOutControl.Location = new Point(2, 168);
            param3DEmitterOutControl.Name = "param3DEmitterOutControl";
            param3DEmitterOutControl.Parameter = ProjectorCommand.StereoscopicSyncRef;
            param3DEmitterOutControl.Size = new Size(275, 36);
            param3DEmitterOutControl.TabIndex = 7;
            param3DEmitterOutControl.ValueEnum = 0;
            // 
            // param3DEyeSwap
            // 
            param3DEyeSwap.BackColor = Color.Transparent;
            param3DEyeSwap.Caption = "Eye swap";
            param3DEyeSwap.Dock = DockStyle.Top;
            param3DEyeSwap.Indent1 = 12;
            param3DEyeSwap.Indent2 = 142;
            param3DEyeSwap.Indent3 = 248;
            param3DEyeSwap.Location = new Point(2, 142);
            param3DEyeSwap.Name = "param3DEyeSwap";
            param3DEyeSwap.Parameter = ProjectorCommand.StereoscopicDominance;
            param3DEyeSwap.Size = new Size(275, 26);
            param3DEyeSwap.TabIndex = 5;
            param3DEyeSwap.ValueEnum = 0;
            // 
            // param3DDarktime
            // 
            param3DDarktime.BackColor = Color.Transparent;
            param3DDarktime.Caption = "Dark time";
            param3DDarktime.Dock = DockStyle.Top;
            param3DDarktime.Indent1 = 12;
            param3DDarktime.Indent2 = 142;
            param3DDarktime.Indent3 = 248;
            param3DDarktime.Location = new Point(2, 116);
            param3DDarktime.Name = "param3DDarktime";
            param3DDarktime.Parameter = ProjectorCommand.StereoscopicDarkTime;
            param3DDarktime.Size = new Size(275, 26);
            param3DDarktime.TabIndex = 4;
            param3DDarktime.ValueEnum = 0;
            // 
            // heading3DConfig
            // 
            heading3DConfig.BackColor = Color.Transparent;
            heading3DConfig.Caption = "3D Config";
            heading3DConfig.Dock = DockStyle.Top;
            heading3DConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            heading3DConfig.Image = (Image)resources.GetObject("heading3DConfig.Image");
            heading3DConfig.Indent1 = 3;
            heading3DConfig.Indent2 = 0;
            heading3DConfig.Location = new Point(2, 84);
            heading3DConfig.Name = "heading3DConfig";
            heading3DConfig.Padding = new Padding(0, 0, 0, 8);
            heading3DConfig.SeperatorColor = SystemColors.ControlDark;
            heading3DConfig.Size = new Size(275, 32);
            heading3DConfig.TabIndex = 2;
            heading3DConfig.TabStop = false;
            heading3DConfig.ValueEnum = 0;
            // 
            // param3DFormat
            // 
            param3DFormat.BackColor = Color.Transparent;
            param3DFormat.Caption = "Format";
            param3DFormat.Dock = DockStyle.Top;
            param3DFormat.Indent1 = 12;
            param3DFormat.Indent2 = 142;
            param3DFormat.Indent3 = 248;
            param3DFormat.Location = new Point(2, 41);
            param3DFormat.Name = "param3DFormat";
            param3DFormat.Parameter = ProjectorCommand.StereoscopicFormat;
            param3DFormat.Size = new Size(275, 43);
            param3DFormat.TabIndex = 2;
            param3DFormat.ValueEnum = 0;
            // 
            // heading3DEnabled
            // 
            heading3DEnabled.BackColor = Color.Transparent;
            heading3DEnabled.Caption = "3D Mode";
            heading3DEnabled.Dock = DockStyle.Top;
            heading3DEnabled.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            heading3DEnabled.Image = (Image)resources.GetObject("heading3DEnabled.Image");
            heading3DEnabled.Indent1 = 3;
            heading3DEnabled.Indent2 = 0;
            heading3DEnabled.Location = new Point(2, 9);
            heading3DEnabled.Name = "heading3DEnabled";
            heading3DEnabled.Padding = new Padding(0, 0, 0, 8);
            heading3DEnabled.SeperatorColor = SystemColors.ControlDark;
            heading3DEnabled.Size = new Size(275, 32);
            heading3DEnabled.TabIndex = 0;
            heading3DEnabled.ValueEnum = 0;
            // 
            // taskPaneColorMax
            // 
            taskPaneColorMax.Controls.Add(this.groupColorMax);
            taskPaneColorMax.Dock = DockStyle.Fill;
            taskPaneColorMax.Location = new Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Size = new Size(279, 822);
        }
	}
}
