using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    public partial class TasksControl
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
            this.paramInstantStartup.Caption = "Instant Startup";
            this.paramInstantStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInstantStartup.Indent1 = 17;
            this.paramInstantStartup.Indent2 = 0;
            this.paramInstantStartup.Location = new System.Drawing.Point(2, 108);
            this.paramInstantStartup.Name = "paramInstantStartup";
            this.paramInstantStartup.Parameter = ProjectorCommand.InstantStartup;
            this.paramInstantStartup.Size = new System.Drawing.Size(282, 22);
            this.paramInstantStartup.TabIndex = 48;
            this.paramInstantStartup.ValueEnum = 0;
            // 
            // paramAutoPowerOff
            // 
            this.paramAutoPowerOff.Caption = "Auto Power Off";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 12;
            this.paramAutoPowerOff.Indent2 = 118;
            this.paramAutoPowerOff.Indent3 = 248;
            this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 63);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
            this.paramAutoPowerOff.Size = new System.Drawing.Size(282, 45);
            this.paramAutoPowerOff.TabIndex = 50;
            this.paramAutoPowerOff.ValueEnum = 0;
            // 
            // paramAutoPowerOn
            // 
            paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOn.Caption = "Auto power On";
            this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOn.Indent1 = 17;
            this.paramAutoPowerOn.Indent2 = 0;
            this.paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
            this.paramAutoPowerOn.Name = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
            this.paramAutoPowerOn.Size = new System.Drawing.Size(282, 22);
            this.paramAutoPowerOn.TabIndex = 33;
            this.paramAutoPowerOn.ValueEnum = 0;
            // 
            // headingPower
            // 
            headingPower.BackColor = System.Drawing.Color.Transparent;
            this.headingPower.Caption = "Power";
            this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingPower.Image = ((System.Drawing.Image) (resources.GetObject("headingPower.Image")));
            this.headingPower.Indent1 = 3;
            this.headingPower.Indent2 = 0;
            this.headingPower.Location = new System.Drawing.Point(2, 9);
            this.headingPower.Name = "headingPower";
            this.headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPower.Size = new System.Drawing.Size(282, 32);
            this.headingPower.TabIndex = 35;
            this.headingPower.ValueEnum = 0;
            // 
            // taskPaneImage
            // 
            taskPaneImage.Controls.Add(groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(286, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            groupImage.AutoScroll = true;
            groupImage.Controls.Add(paramLightOffTimer);
            groupImage.Controls.Add(paramDynamicBlack);
            groupImage.Controls.Add(paramBrightnessCorrection);
            groupImage.Controls.Add(paramSmoothPicture);
            groupImage.Controls.Add(paramControlFreeze);
            groupImage.Controls.Add(headingImagePicture);
            groupImage.Controls.Add(paramNoiseReduction);
            groupImage.Controls.Add(paramSharpness);
            groupImage.Controls.Add(paramSaturation);
            groupImage.Controls.Add(paramHue);
            groupImage.Controls.Add(headingHue);
            groupImage.Controls.Add(paramContrast);
            groupImage.Controls.Add(paramBrightness);
            groupImage.Controls.Add(paramHdr);
            groupImage.Controls.Add(paramGamma);
            groupImage.Controls.Add(headingBrightness);
            groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            groupImage.Location = new System.Drawing.Point(0, 0);
            groupImage.Name = "groupImage";
            groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupImage.Size = new System.Drawing.Size(286, 822);
            groupImage.TabIndex = 0;
            // 
            // paramLightOffTimer
            // 
            paramLightOffTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramLightOffTimer.Caption = "Light Off Timer";
            this.paramLightOffTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLightOffTimer.Enabled = false;
            this.paramLightOffTimer.Indent1 = 12;
            this.paramLightOffTimer.Indent2 = 135;
            this.paramLightOffTimer.Indent3 = 245;
            this.paramLightOffTimer.Location = new System.Drawing.Point(2, 563);
            this.paramLightOffTimer.Name = "paramLightOffTimer";
            this.paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
            this.paramLightOffTimer.Size = new System.Drawing.Size(282, 29);
            this.paramLightOffTimer.TabIndex = 39;
            this.paramLightOffTimer.ValueEnum = 0;
            // 
            // paramDynamicBlack
            // 
            this.paramDynamicBlack.Caption = "Dynamic Contrast";
            this.paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDynamicBlack.Indent1 = 17;
            this.paramDynamicBlack.Indent2 = 0;
            this.paramDynamicBlack.Location = new System.Drawing.Point(2, 541);
            this.paramDynamicBlack.Name = "paramDynamicBlack";
            this.paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
            this.paramDynamicBlack.Size = new System.Drawing.Size(282, 22);
            this.paramDynamicBlack.TabIndex = 41;
            this.paramDynamicBlack.ValueEnum = 0;
            // 
            // paramBrightnessCorrection
            // 
            this.paramBrightnessCorrection.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightnessCorrection.Caption = "Amb Bright Correction";
            this.paramBrightnessCorrection.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightnessCorrection.Indent1 = 12;
            this.paramBrightnessCorrection.Indent2 = 135;
            this.paramBrightnessCorrection.Indent3 = 245;
            this.paramBrightnessCorrection.Location = new System.Drawing.Point(2, 496);
            this.paramBrightnessCorrection.Name = "paramBrightnessCorrection";
            this.paramBrightnessCorrection.Parameter = ProjectorCommand.BrightnessCorrection;
            this.paramBrightnessCorrection.Size = new System.Drawing.Size(282, 45);
            this.paramBrightnessCorrection.TabIndex = 21;
            this.paramBrightnessCorrection.ValueEnum = 0;
            // 
            // paramSmoothPicture
            // 
            this.paramSmoothPicture.Caption = "Smooth picture";
            this.paramSmoothPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSmoothPicture.Indent1 = 12;
            this.paramSmoothPicture.Indent2 = 135;
            this.paramSmoothPicture.Indent3 = 245;
            this.paramSmoothPicture.Location = new System.Drawing.Point(2, 468);
            this.paramSmoothPicture.Name = "paramSmoothPicture";
            this.paramSmoothPicture.Parameter = ProjectorCommand.SmoothPicture;
            this.paramSmoothPicture.Size = new System.Drawing.Size(282, 28);
            this.paramSmoothPicture.TabIndex = 42;
            this.paramSmoothPicture.ValueEnum = 0;
            // 
            // paramControlFreeze
            // 
            paramControlFreeze.BackColor = System.Drawing.Color.Transparent;
            this.paramControlFreeze.Caption = "Freeze";
            this.paramControlFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlFreeze.Indent1 = 17;
            this.paramControlFreeze.Indent2 = 0;
            this.paramControlFreeze.Location = new System.Drawing.Point(2, 444);
            this.paramControlFreeze.Name = "paramControlFreeze";
            this.paramControlFreeze.Parameter = ProjectorCommand.Freeze;
            this.paramControlFreeze.Size = new System.Drawing.Size(282, 24);
            this.paramControlFreeze.TabIndex = 17;
            this.paramControlFreeze.ValueEnum = 0;
            // 
            // headingImagePicture
            // 
            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImagePicture.Image = ((System.Drawing.Image) (resources.GetObject("headingImagePicture.Image")));
            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;
            this.headingImagePicture.Location = new System.Drawing.Point(2, 412);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImagePicture.Size = new System.Drawing.Size(282, 32);
            this.headingImagePicture.TabIndex = 16;
            this.headingImagePicture.ValueEnum = 0;
            // 
            // paramNoiseReduction
            // 
            this.paramNoiseReduction.Caption = "Noise Reduction";
            this.paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramNoiseReduction.Indent1 = 12;
            this.paramNoiseReduction.Indent2 = 135;
            this.paramNoiseReduction.Indent3 = 245;
            this.paramNoiseReduction.Location = new System.Drawing.Point(2, 366);
            this.paramNoiseReduction.Name = "paramNoiseReduction";
            this.paramNoiseReduction.Parameter = ProjectorCommand.NoiseReduction;
            this.paramNoiseReduction.Size = new System.Drawing.Size(282, 46);
            this.paramNoiseReduction.TabIndex = 43;
            this.paramNoiseReduction.ValueEnum = 0;
            // 
            // paramSharpness
            // 
            paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new System.Drawing.Point(2, 315);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = 1M;
            this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size(282, 51);
            this.paramSharpness.TabIndex = 24;
            this.paramSharpness.ValueEnum = 0;
            // 
            // paramSaturation
            // 
            paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Caption = "Saturation";
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 277);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = 1M;
            this.paramSaturation.Parameter = ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(282, 38);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;
            // 
            // paramHue
            // 
            paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Caption = "Hue";
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 239);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = 1M;
            this.paramHue.Parameter = ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(282, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.ValueEnum = 0;
            // 
            // headingHue
            // 
            headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingHue.Image = ((System.Drawing.Image) (resources.GetObject("headingHue.Image")));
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
            // 
            // paramContrast
            // 
            paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Caption = "Contrast";
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 146);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = 1M;
            this.paramContrast.Parameter = ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(282, 56);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;
            // 
            // paramBrightness
            // 
            paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Caption = "Brightness";
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 108);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = 1M;
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(282, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;
            // 
            // paramHdr
            // 
            paramHdr.BackColor = System.Drawing.Color.Transparent;
            this.paramHdr.Caption = "Hdr";
            this.paramHdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHdr.Indent1 = 12;
            this.paramHdr.Indent2 = 135;
            this.paramHdr.Indent3 = 245;
            this.paramHdr.Location = new System.Drawing.Point(2, 77);
            this.paramHdr.Name = "paramHdr";
            this.paramHdr.Parameter = ProjectorCommand.Hdr;
            this.paramHdr.Size = new System.Drawing.Size(282, 31);
            this.paramHdr.TabIndex = 20;
            this.paramHdr.ValueEnum = 0;
            // 
            // paramGamma
            // 
            paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;
            this.paramGamma.Location = new System.Drawing.Point(2, 46);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(282, 31);
            this.paramGamma.TabIndex = 18;
            this.paramGamma.ValueEnum = 0;
            // 
            // headingBrightness
            // 
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingBrightness.Image = ((System.Drawing.Image) (resources.GetObject("headingBrightness.Image")));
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
            // 
            // taskPaneLens
            // 
            taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLens.TabIndex = 3;
            // 
            // groupLens
            // 
            this.groupLens.AutoScroll = true;
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.headingLensSaveRecall);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensNudge);
            this.groupLens.Controls.Add(this.headingLensNudge);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);
            this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLens.Location = new System.Drawing.Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLens.Size = new System.Drawing.Size(286, 822);
            this.groupLens.TabIndex = 0;
            // 
            // panelLensSaveRecall
            // 
            this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 491);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(282, 141);
            this.panelLensSaveRecall.TabIndex = 9;
            // 
            // buttonLensClear
            // 
            this.buttonLensClear.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensClear.Image")));
            this.buttonLensClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensClear.Location = new System.Drawing.Point(12, 106);
            this.buttonLensClear.Name = "buttonLensClear";
            this.buttonLensClear.Size = new System.Drawing.Size(71, 24);
            this.buttonLensClear.TabIndex = 29;
            this.buttonLensClear.Text = "Clear";
            this.buttonLensClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensClear.UseVisualStyleBackColor = true;
            this.buttonLensClear.Click += new System.EventHandler(this.buttonLensClear_Click);
            // 
            // buttonLensCalibrate
            // 
            this.buttonLensCalibrate.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensCalibrate.Image")));
            this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
            this.buttonLensCalibrate.Name = "buttonLensCalibrate";
            this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
            this.buttonLensCalibrate.TabIndex = 21;
            this.buttonLensCalibrate.Text = "Calibrate";
            this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensCalibrate.UseVisualStyleBackColor = true;
            this.buttonLensCalibrate.Visible = false;
            this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
            // 
            // buttonLensSettings
            // 
            this.buttonLensSettings.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensSettings.Image")));
            this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
            this.buttonLensSettings.Name = "buttonLensSettings";
            this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSettings.TabIndex = 20;
            this.buttonLensSettings.Text = "Settings";
            this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSettings.UseVisualStyleBackColor = true;
            this.buttonLensSettings.Visible = false;
            this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
            // 
            // buttonLensRecall
            // 
            this.buttonLensRecall.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensRecall.Image")));
            this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensRecall.Location = new System.Drawing.Point(12, 46);
            this.buttonLensRecall.Name = "buttonLensRecall";
            this.buttonLensRecall.Size = new System.Drawing.Size(71, 24);
            this.buttonLensRecall.TabIndex = 3;
            this.buttonLensRecall.Text = "Load";
            this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensRecall.UseVisualStyleBackColor = true;
            this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
            // 
            // buttonLensSave
            // 
            this.buttonLensSave.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensSave.Image")));
            this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSave.Location = new System.Drawing.Point(12, 76);
            this.buttonLensSave.Name = "buttonLensSave";
            this.buttonLensSave.Size = new System.Drawing.Size(71, 24);
            this.buttonLensSave.TabIndex = 2;
            this.buttonLensSave.Text = "Save";
            this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSave.UseVisualStyleBackColor = true;
            this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
            // 
            // nudLensMemory
            // 
            this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
            this.nudLensMemory.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLensMemory.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            this.nudLensMemory.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSaveLens
            // 
            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";
            // 
            // headingLensSaveRecall
            // 
            this.headingLensSaveRecall.BackColor = System.Drawing.Color.Transparent;
            this.headingLensSaveRecall.Caption = "Lens Memory";
            this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingLensSaveRecall.Image = ((System.Drawing.Image) (resources.GetObject("headingLensSaveRecall.Image")));
            this.headingLensSaveRecall.Indent1 = 3;
            this.headingLensSaveRecall.Indent2 = 0;
            this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 465);
            this.headingLensSaveRecall.Name = "headingLensSaveRecall";
            this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new System.Drawing.Size(282, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
            this.headingLensSaveRecall.ValueEnum = 0;
            // 
            // panelLensMove
            // 
            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add(this.paramLensLock);
            this.panelLensMove.Controls.Add(this.buttonLensCentre2);
            this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point(2, 324);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(282, 141);
            this.panelLensMove.TabIndex = 7;
            // 
            // paramLensLock
            // 
            this.paramLensLock.Caption = "Lock lens";
            this.paramLensLock.Indent1 = 0;
            this.paramLensLock.Indent2 = 0;
            this.paramLensLock.Location = new System.Drawing.Point(12, 10);
            this.paramLensLock.Name = "paramLensLock";
            this.paramLensLock.Parameter = ProjectorCommand.LensLock;
            this.paramLensLock.Size = new System.Drawing.Size(90, 22);
            this.paramLensLock.TabIndex = 10;
            this.paramLensLock.ValueEnum = 0;
            // 
            // buttonLensCentre2
            // 
            this.buttonLensCentre2.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new System.Drawing.Point(111, 38);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
            this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre2.TabIndex = 32;
            this.buttonLensCentre2.Text = "Centre";
            this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre2.UseVisualStyleBackColor = true;
            this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonLensMoveStop
            // 
            this.buttonLensMoveStop.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensMoveStop.Image")));
            this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 87);
            this.buttonLensMoveStop.Name = "buttonLensMoveStop";
            this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
            this.buttonLensMoveStop.TabIndex = 13;
            this.buttonLensMoveStop.TabStop = false;
            this.buttonLensMoveStop.Text = "Stop";
            this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensMoveStop.UseVisualStyleBackColor = true;
            this.buttonLensMoveStop.Visible = false;
            this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensStop_Click);
            // 
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(216, 38);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 30;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
            this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(170, 38);
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 28;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
            this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(57, 38);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 31;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
            this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(12, 38);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 29;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
            this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // headingLensMove
            // 
            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingLensMove.Image = ((System.Drawing.Image) (resources.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 298);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(282, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            this.headingLensMove.ValueEnum = 0;
            // 
            // panelLensNudge
            // 
            this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.panelLensNudge.Controls.Add(this.buttonLensCentre);
            this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
            this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
            this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
            this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
            this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
            this.panelLensNudge.Name = "panelLensNudge";
            this.panelLensNudge.Size = new System.Drawing.Size(282, 71);
            this.panelLensNudge.TabIndex = 5;
            this.panelLensNudge.Visible = false;
            // 
            // buttonLensCentre
            // 
            this.buttonLensCentre.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensCentre.Image")));
            this.buttonLensCentre.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre.Name = "buttonLensCentre";
            this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre.TabIndex = 22;
            this.buttonLensCentre.TabStop = false;
            this.buttonLensCentre.Text = "Centre";
            this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre.UseVisualStyleBackColor = true;
            this.buttonLensCentre.Visible = false;
            this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonNudgeDown
            // 
            this.buttonNudgeDown.Image = ((System.Drawing.Image) (resources.GetObject("buttonNudgeDown.Image")));
            this.buttonNudgeDown.Location = new System.Drawing.Point(216, 13);
            this.buttonNudgeDown.Name = "buttonNudgeDown";
            this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
            this.buttonNudgeDown.TabIndex = 24;
            this.buttonNudgeDown.Text = "Down";
            this.buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeDown.UseVisualStyleBackColor = true;
            this.buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
            // 
            // buttonNudgeUp
            // 
            this.buttonNudgeUp.Image = ((System.Drawing.Image) (resources.GetObject("buttonNudgeUp.Image")));
            this.buttonNudgeUp.Location = new System.Drawing.Point(170, 13);
            this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNudgeUp.Name = "buttonNudgeUp";
            this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeUp.TabIndex = 20;
            this.buttonNudgeUp.Text = "Up";
            this.buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeUp.UseVisualStyleBackColor = true;
            this.buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
            // 
            // buttonNudgeRight
            // 
            this.buttonNudgeRight.Image = ((System.Drawing.Image) (resources.GetObject("buttonNudgeRight.Image")));
            this.buttonNudgeRight.Location = new System.Drawing.Point(57, 13);
            this.buttonNudgeRight.Name = "buttonNudgeRight";
            this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeRight.TabIndex = 23;
            this.buttonNudgeRight.Text = "Right";
            this.buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeRight.UseVisualStyleBackColor = true;
            this.buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
            // 
            // buttonNudgeLeft
            // 
            this.buttonNudgeLeft.Image = ((System.Drawing.Image) (resources.GetObject("buttonNudgeLeft.Image")));
            this.buttonNudgeLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonNudgeLeft.Name = "buttonNudgeLeft";
            this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeLeft.TabIndex = 21;
            this.buttonNudgeLeft.Text = "Left";
            this.buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeLeft.UseVisualStyleBackColor = true;
            this.buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
            // 
            // headingLensNudge
            // 
            this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.headingLensNudge.Caption = "Nudge";
            this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingLensNudge.Image = ((System.Drawing.Image) (resources.GetObject("headingLensNudge.Image")));
            this.headingLensNudge.Indent1 = 3;
            this.headingLensNudge.Indent2 = 0;
            this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
            this.headingLensNudge.Name = "headingLensNudge";
            this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensNudge.Size = new System.Drawing.Size(282, 26);
            this.headingLensNudge.TabIndex = 4;
            this.headingLensNudge.TabStop = false;
            this.headingLensNudge.ValueEnum = 0;
            this.headingLensNudge.Visible = false;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(282, 70);
            this.panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((System.Drawing.Image) (resources.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 5;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
            this.buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((System.Drawing.Image) (resources.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 4;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
            this.buttonFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // headingLensFocus
            // 
            this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingLensFocus.Image = ((System.Drawing.Image) (resources.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size(282, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            this.headingLensFocus.ValueEnum = 0;
            // 
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(282, 70);
            this.panelLensZoom.TabIndex = 1;
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Image = ((System.Drawing.Image) (resources.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomOut.Location = new System.Drawing.Point(12, 36);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom (-)";
            this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
            this.buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Image = ((System.Drawing.Image) (resources.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomIn.Location = new System.Drawing.Point(12, 9);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom (+)";
            this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
            this.buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // headingLensZoom
            // 
            this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.headingLensZoom.Caption = "Zoom";
            this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingLensZoom.Image = ((System.Drawing.Image) (resources.GetObject("headingLensZoom.Image")));
            this.headingLensZoom.Indent1 = 3;
            this.headingLensZoom.Indent2 = 0;
            this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
            this.headingLensZoom.Name = "headingLensZoom";
            this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensZoom.Size = new System.Drawing.Size(282, 26);
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            this.headingLensZoom.ValueEnum = 0;
            // 
            // taskPaneThermalInformation
            // 
            this.taskPaneThermalInformation.Controls.Add(this.paramFansSpeedInfo);
            this.taskPaneThermalInformation.Controls.Add(this.paramPumpSpeed1);
            this.taskPaneThermalInformation.Controls.Add(this.paramDmdBlueTemp);
            this.taskPaneThermalInformation.Controls.Add(this.paramDmdGreenTemp);
            this.taskPaneThermalInformation.Controls.Add(this.paramDmdRedTemp);
            this.taskPaneThermalInformation.Controls.Add(this.paramPowerInTemp);
            this.taskPaneThermalInformation.Controls.Add(this.parameterHeading9);
            this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
            this.taskPaneThermalInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneThermalInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneThermalInformation.TabIndex = 45;
            // 
            // paramFansSpeedInfo
            // 
            this.paramFansSpeedInfo.Caption = "Fans speed";
            this.paramFansSpeedInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFansSpeedInfo.Indent1 = 12;
            this.paramFansSpeedInfo.Indent2 = 120;
            this.paramFansSpeedInfo.Location = new System.Drawing.Point(2, 176);
            this.paramFansSpeedInfo.MultiLine = true;
            this.paramFansSpeedInfo.MultiLineHeight = 80;
            this.paramFansSpeedInfo.Name = "paramFansSpeedInfo";
            this.paramFansSpeedInfo.Parameter = ProjectorCommand.FanSpeedInfo;
            this.paramFansSpeedInfo.Size = new System.Drawing.Size(282, 91);
            this.paramFansSpeedInfo.TabIndex = 16;
            this.paramFansSpeedInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramFansSpeedInfo.ValueEnum = 0;
            this.paramFansSpeedInfo.Visible = false;
            // 
            // paramPumpSpeed1
            // 
            this.paramPumpSpeed1.Caption = "Pump1 speed";
            this.paramPumpSpeed1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPumpSpeed1.Indent1 = 12;
            this.paramPumpSpeed1.Indent2 = 120;
            this.paramPumpSpeed1.Location = new System.Drawing.Point(2, 149);
            this.paramPumpSpeed1.MultiLineHeight = 23;
            this.paramPumpSpeed1.Name = "paramPumpSpeed1";
            this.paramPumpSpeed1.Parameter = ProjectorCommand.WaterPumpSpeed;
            this.paramPumpSpeed1.Size = new System.Drawing.Size(282, 27);
            this.paramPumpSpeed1.TabIndex = 13;
            this.paramPumpSpeed1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramPumpSpeed1.ValueEnum = 0;
            // 
            // paramDmdBlueTemp
            // 
            this.paramDmdBlueTemp.Caption = "DMD Blue Temp";
            this.paramDmdBlueTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdBlueTemp.Indent1 = 12;
            this.paramDmdBlueTemp.Indent2 = 120;
            this.paramDmdBlueTemp.Location = new System.Drawing.Point(2, 122);
            this.paramDmdBlueTemp.MultiLineHeight = 23;
            this.paramDmdBlueTemp.Name = "paramDmdBlueTemp";
            this.paramDmdBlueTemp.Parameter = ProjectorCommand.DmdBlueTemp;
            this.paramDmdBlueTemp.Size = new System.Drawing.Size(282, 27);
            this.paramDmdBlueTemp.TabIndex = 15;
            this.paramDmdBlueTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramDmdBlueTemp.ValueEnum = 0;
            // 
            // paramDmdGreenTemp
            // 
            this.paramDmdGreenTemp.Caption = "DMD Green Temp";
            this.paramDmdGreenTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdGreenTemp.Indent1 = 12;
            this.paramDmdGreenTemp.Indent2 = 120;
            this.paramDmdGreenTemp.Location = new System.Drawing.Point(2, 95);
            this.paramDmdGreenTemp.MultiLineHeight = 23;
            this.paramDmdGreenTemp.Name = "paramDmdGreenTemp";
            this.paramDmdGreenTemp.Parameter = ProjectorCommand.DmdGreenTemp;
            this.paramDmdGreenTemp.Size = new System.Drawing.Size(282, 27);
            this.paramDmdGreenTemp.TabIndex = 14;
            this.paramDmdGreenTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramDmdGreenTemp.ValueEnum = 0;
            // 
            // paramDmdRedTemp
            // 
            this.paramDmdRedTemp.Caption = "DMD Red Temp";
            this.paramDmdRedTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDmdRedTemp.Indent1 = 12;
            this.paramDmdRedTemp.Indent2 = 120;
            this.paramDmdRedTemp.Location = new System.Drawing.Point(2, 68);
            this.paramDmdRedTemp.MultiLineHeight = 23;
            this.paramDmdRedTemp.Name = "paramDmdRedTemp";
            this.paramDmdRedTemp.Parameter = ProjectorCommand.DmdRedTemp;
            this.paramDmdRedTemp.Size = new System.Drawing.Size(282, 27);
            this.paramDmdRedTemp.TabIndex = 12;
            this.paramDmdRedTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramDmdRedTemp.ValueEnum = 0;
            // 
            // paramPowerInTemp
            // 
            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 120;
            this.paramPowerInTemp.Location = new System.Drawing.Point(2, 41);
            this.paramPowerInTemp.MultiLineHeight = 23;
            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = ProjectorCommand.PowerInTemperature;
            this.paramPowerInTemp.Size = new System.Drawing.Size(282, 27);
            this.paramPowerInTemp.TabIndex = 10;
            this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramPowerInTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image) (resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 9;
            this.parameterHeading9.ValueEnum = 0;
            // 
            // taskPaneSystemInformation
            // 
            taskPaneSystemInformation.Controls.Add(paramProjectorColor);
            taskPaneSystemInformation.Controls.Add(paramResolutionX);
            taskPaneSystemInformation.Controls.Add(paramResolutionY);
            taskPaneSystemInformation.Controls.Add(parameterHeading13);
            taskPaneSystemInformation.Controls.Add(paramAltitudeInfo);
            taskPaneSystemInformation.Controls.Add(paramAtmosPressure);
            taskPaneSystemInformation.Controls.Add(paramAtmosAltitude);
            taskPaneSystemInformation.Controls.Add(heading);
            taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneSystemInformation.Location = new System.Drawing.Point(0, 0);
            taskPaneSystemInformation.Name = "taskPaneSystemInformation";
            taskPaneSystemInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            taskPaneSystemInformation.Size = new System.Drawing.Size(286, 822);
            taskPaneSystemInformation.TabIndex = 44;
            // 
            // paramProjectorColor
            // 
            this.paramProjectorColor.Caption = "Projector Color";
            this.paramProjectorColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorColor.Indent1 = 12;
            this.paramProjectorColor.Indent2 = 118;
            this.paramProjectorColor.Indent3 = 248;
            this.paramProjectorColor.Location = new System.Drawing.Point(2, 222);
            this.paramProjectorColor.Name = "paramProjectorColor";
            this.paramProjectorColor.Parameter = ProjectorCommand.ProjectorColor;
            this.paramProjectorColor.Size = new System.Drawing.Size(282, 35);
            this.paramProjectorColor.TabIndex = 59;
            this.paramProjectorColor.ValueEnum = 0;
            // 
            // paramResolutionX
            // 
            this.paramResolutionX.Caption = "Resolution X";
            this.paramResolutionX.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResolutionX.Indent1 = 12;
            this.paramResolutionX.Indent2 = 118;
            this.paramResolutionX.Location = new System.Drawing.Point(2, 193);
            this.paramResolutionX.MultiLineHeight = 23;
            this.paramResolutionX.Name = "paramResolutionX";
            this.paramResolutionX.Parameter = ProjectorCommand.ResolutionX;
            this.paramResolutionX.Size = new System.Drawing.Size(282, 29);
            this.paramResolutionX.TabIndex = 56;
            this.paramResolutionX.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramResolutionX.ValueEnum = 0;
            // 
            // paramResolutionY
            // 
            this.paramResolutionY.Caption = "Resolution Y";
            this.paramResolutionY.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResolutionY.Indent1 = 12;
            this.paramResolutionY.Indent2 = 118;
            this.paramResolutionY.Location = new System.Drawing.Point(2, 168);
            this.paramResolutionY.MultiLineHeight = 23;
            this.paramResolutionY.Name = "paramResolutionY";
            this.paramResolutionY.Parameter = ProjectorCommand.ResolutionY;
            this.paramResolutionY.Size = new System.Drawing.Size(282, 25);
            this.paramResolutionY.TabIndex = 57;
            this.paramResolutionY.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramResolutionY.ValueEnum = 0;
            // 
            // parameterHeading13
            // 
            this.parameterHeading13.Caption = "Miscellaneous Information";
            this.parameterHeading13.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading13.Image = ((System.Drawing.Image) (resources.GetObject("parameterHeading13.Image")));
            this.parameterHeading13.Indent1 = 3;
            this.parameterHeading13.Indent2 = 0;
            this.parameterHeading13.Location = new System.Drawing.Point(2, 136);
            this.parameterHeading13.Name = "parameterHeading13";
            this.parameterHeading13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading13.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading13.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading13.TabIndex = 58;
            this.parameterHeading13.ValueEnum = 0;
            // 
            // paramAltitudeInfo
            // 
            this.paramAltitudeInfo.Caption = "Altitude Info";
            this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAltitudeInfo.Indent1 = 12;
            this.paramAltitudeInfo.Indent2 = 118;
            this.paramAltitudeInfo.Location = new System.Drawing.Point(2, 95);
            this.paramAltitudeInfo.MultiLineHeight = 23;
            this.paramAltitudeInfo.Name = "paramAltitudeInfo";
            this.paramAltitudeInfo.Parameter = ProjectorCommand.AltitudeInfo;
            this.paramAltitudeInfo.Size = new System.Drawing.Size(282, 41);
            this.paramAltitudeInfo.TabIndex = 31;
            this.paramAltitudeInfo.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramAltitudeInfo.ValueEnum = 0;
            // 
            // paramAtmosPressure
            // 
            this.paramAtmosPressure.Caption = "Pressure";
            this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosPressure.Indent1 = 12;
            this.paramAtmosPressure.Indent2 = 118;
            this.paramAtmosPressure.Location = new System.Drawing.Point(2, 68);
            this.paramAtmosPressure.MultiLineHeight = 23;
            this.paramAtmosPressure.Name = "paramAtmosPressure";
            this.paramAtmosPressure.Parameter = ProjectorCommand.AtmospherePressure;
            this.paramAtmosPressure.Size = new System.Drawing.Size(282, 27);
            this.paramAtmosPressure.TabIndex = 30;
            this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramAtmosPressure.ValueEnum = 0;
            // 
            // paramAtmosAltitude
            // 
            this.paramAtmosAltitude.Caption = "Altitude";
            this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAtmosAltitude.Indent1 = 12;
            this.paramAtmosAltitude.Indent2 = 118;
            this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
            this.paramAtmosAltitude.MultiLineHeight = 23;
            this.paramAtmosAltitude.Name = "paramAtmosAltitude";
            this.paramAtmosAltitude.Parameter = ProjectorCommand.AtmosphereAltitude;
            this.paramAtmosAltitude.Size = new System.Drawing.Size(282, 27);
            this.paramAtmosAltitude.TabIndex = 29;
            this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramAtmosAltitude.ValueEnum = 0;
            // 
            // heading
            // 
            this.heading.Caption = "System Information";
            this.heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading.Image = ((System.Drawing.Image) (resources.GetObject("heading.Image")));
            this.heading.Indent1 = 3;
            this.heading.Indent2 = 0;
            this.heading.Location = new System.Drawing.Point(2, 9);
            this.heading.Name = "heading";
            this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading.Size = new System.Drawing.Size(282, 32);
            this.heading.TabIndex = 27;
            this.heading.ValueEnum = 0;
            // 
            // taskPaneSetup
            // 
            taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.parameterLink1);
            this.groupSetup.Controls.Add(this.linkHotkey);
            this.groupSetup.Controls.Add(this.linkInfraredSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.paramScreenPosition);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.headingScreenSettings);
            this.groupSetup.Controls.Add(this.paramPicMute);
            this.groupSetup.Controls.Add(this.paramPicMuteConfig);
            this.groupSetup.Controls.Add(this.parameterHeading12);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.paramLaserCal);
            this.groupSetup.Controls.Add(this.paramHdmiEQ);
            this.groupSetup.Controls.Add(this.paramOutputFramerate);
            this.groupSetup.Controls.Add(this.paramSmearReduction);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(286, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // buttonResetDefaults
            // 
            buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Factory Reset";
            this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 655);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(282, 35);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // linkSetupMemoryPresets
            // 
            linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ((System.Drawing.Image) (resources.GetObject("linkSetupMemoryPresets.Image")));
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
        }
    }
}
