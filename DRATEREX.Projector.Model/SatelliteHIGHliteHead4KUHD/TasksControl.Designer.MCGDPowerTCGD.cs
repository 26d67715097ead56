namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    partial class TasksControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            //
            // paramNoiseReduction
            //
            paramNoiseReduction.Location = new System.Drawing.Point(2, 556);
            paramNoiseReduction.Name = "paramNoiseReduction";
            paramNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.NoiseReductionLevel;
            paramNoiseReduction.Size = new System.Drawing.Size(282, 46);
            paramNoiseReduction.TabIndex = 44;
            paramNoiseReduction.ValueEnum = 0;
            // 
            // paramControlFreeze
            // 
            paramControlFreeze.BackColor = System.Drawing.Color.Transparent;
            paramControlFreeze.Caption = "Freeze";
            paramControlFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            paramControlFreeze.Indent1 = 17;
            paramControlFreeze.Indent2 = 0;
            paramControlFreeze.Location = new System.Drawing.Point(2, 526);
            paramControlFreeze.Name = "paramControlFreeze";
            paramControlFreeze.Parameter = DRATEREX.Tools.ProjectorCommand.Freeze;
            paramControlFreeze.Size = new System.Drawing.Size(282, 30);
            paramControlFreeze.TabIndex = 17;
            paramControlFreeze.ValueEnum = 0;
            // 
            // paramDynamicBlack
            // 
            paramDynamicBlack.Caption = "Dynamic black";
            paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
            paramDynamicBlack.Indent1 = 17;
            paramDynamicBlack.Indent2 = 0;
            paramDynamicBlack.Location = new System.Drawing.Point(2, 504);
            paramDynamicBlack.Name = "paramDynamicBlack";
            paramDynamicBlack.Parameter = DRATEREX.Tools.ProjectorCommand.DynamicBlack;
            paramDynamicBlack.Size = new System.Drawing.Size(282, 22);
            paramDynamicBlack.TabIndex = 41;
            paramDynamicBlack.ValueEnum = 0;
            // 
            // paramSmoothPicture
            // 
            paramSmoothPicture.Caption = "Smooth picture";
            paramSmoothPicture.Dock = System.Windows.Forms.DockStyle.Top;
            paramSmoothPicture.Indent1 = 12;
            paramSmoothPicture.Indent2 = 135;
            paramSmoothPicture.Indent3 = 245;
            paramSmoothPicture.Location = new System.Drawing.Point(2, 473);
            paramSmoothPicture.Name = "paramSmoothPicture";
            paramSmoothPicture.Parameter = DRATEREX.Tools.ProjectorCommand.SmoothPicture;
            paramSmoothPicture.Size = new System.Drawing.Size(282, 31);
            paramSmoothPicture.TabIndex = 42;
            paramSmoothPicture.ValueEnum = 0;
            // 
            // paramLightOffTimer
            // 
            paramLightOffTimer.BackColor = System.Drawing.Color.Transparent;
            paramLightOffTimer.Caption = "Light Off Timer";
            paramLightOffTimer.Dock = System.Windows.Forms.DockStyle.Top;
            paramLightOffTimer.Indent1 = 12;
            paramLightOffTimer.Indent2 = 135;
            paramLightOffTimer.Indent3 = 245;
            paramLightOffTimer.Location = new System.Drawing.Point(2, 442);
            paramLightOffTimer.Name = "paramLightOffTimer";
            paramLightOffTimer.Parameter = DRATEREX.Tools.ProjectorCommand.LightOffTimer;
            paramLightOffTimer.Size = new System.Drawing.Size(282, 31);
            paramLightOffTimer.TabIndex = 39;
            paramLightOffTimer.ValueEnum = 0;
            // 
            // headingImagePicture
            // 
            headingImagePicture.Caption = "Picture";
            headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
            headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
            headingImagePicture.Indent1 = 3;
            headingImagePicture.Indent2 = 0;
            headingImagePicture.Location = new System.Drawing.Point(2, 410);
            headingImagePicture.Name = "headingImagePicture";
            headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingImagePicture.Size = new System.Drawing.Size(282, 32);
            headingImagePicture.TabIndex = 16;
            headingImagePicture.ValueEnum = 0;
            // 
            // paramSharpness
            // 
            paramSharpness.BackColor = System.Drawing.Color.Transparent;
            paramSharpness.Caption = "Picture Sharpness";
            paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            paramSharpness.Indent1 = 12;
            paramSharpness.Indent2 = 17;
            paramSharpness.Indent3 = 224;
            paramSharpness.Location = new System.Drawing.Point(2, 359);
            paramSharpness.Name = "paramSharpness";
            paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
            paramSharpness.Size = new System.Drawing.Size(282, 51);
            paramSharpness.TabIndex = 24;
            paramSharpness.ValueEnum = 0;
            // 
            // paramSaturation
            // 
            paramSaturation.BackColor = System.Drawing.Color.Transparent;
            paramSaturation.Caption = "Saturation";
            paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramSaturation.Indent1 = 12;
            paramSaturation.Indent2 = 17;
            paramSaturation.Indent3 = 225;
            paramSaturation.Location = new System.Drawing.Point(2, 321);
            paramSaturation.Name = "paramSaturation";
            paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            paramSaturation.Size = new System.Drawing.Size(282, 38);
            paramSaturation.TabIndex = 4;
            paramSaturation.ValueEnum = 0;
            // 
            // paramHue
            // 
            paramHue.BackColor = System.Drawing.Color.Transparent;
            paramHue.Caption = "Hue";
            paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramHue.Indent1 = 12;
            paramHue.Indent2 = 17;
            paramHue.Indent3 = 225;
            paramHue.Location = new System.Drawing.Point(2, 283);
            paramHue.Name = "paramHue";
            paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            paramHue.Size = new System.Drawing.Size(282, 38);
            paramHue.TabIndex = 3;
            paramHue.ValueEnum = 0;
            // 
            // headingHue
            // 
            headingHue.BackColor = System.Drawing.Color.Transparent;
            headingHue.Caption = "Hue and Saturation";
            headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            headingHue.Indent1 = 3;
            headingHue.Indent2 = 0;
            headingHue.Location = new System.Drawing.Point(2, 246);
            headingHue.Name = "headingHue";
            headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingHue.Size = new System.Drawing.Size(282, 37);
            headingHue.TabIndex = 4;
            headingHue.TabStop = false;
            headingHue.ValueEnum = 0;
            headingHue.Visible = false;
            // 
            // paramBrightnessCorrection
            // 
            paramBrightnessCorrection.BackColor = System.Drawing.Color.Transparent;
            paramBrightnessCorrection.Caption = "Amb Bright Correction";
            paramBrightnessCorrection.Dock = System.Windows.Forms.DockStyle.Top;
            paramBrightnessCorrection.Indent1 = 12;
            paramBrightnessCorrection.Indent2 = 135;
            paramBrightnessCorrection.Indent3 = 245;
            paramBrightnessCorrection.Location = new System.Drawing.Point(2, 202);
            paramBrightnessCorrection.Name = "paramBrightnessCorrection";
            paramBrightnessCorrection.Parameter = DRATEREX.Tools.ProjectorCommand.BrightnessCorrection;
            paramBrightnessCorrection.Size = new System.Drawing.Size(282, 44);
            paramBrightnessCorrection.TabIndex = 21;
            paramBrightnessCorrection.ValueEnum = 0;
            // 
            // paramHdr
            // 
            paramHdr.BackColor = System.Drawing.Color.Transparent;
            paramHdr.Caption = "Hdr";
            paramHdr.Dock = System.Windows.Forms.DockStyle.Top;
            paramHdr.Indent1 = 12;
            paramHdr.Indent2 = 135;
            paramHdr.Indent3 = 245;
            paramHdr.Location = new System.Drawing.Point(2, 171);
            paramHdr.Name = "paramHdr";
            paramHdr.Parameter = DRATEREX.Tools.ProjectorCommand.Hdr;
            paramHdr.Size = new System.Drawing.Size(282, 31);
            paramHdr.TabIndex = 20;
            paramHdr.ValueEnum = 0;
            // 
            // paramGamma
            // 
            paramGamma.BackColor = System.Drawing.Color.Transparent;
            paramGamma.Caption = "Gamma";
            paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            paramGamma.Indent1 = 12;
            paramGamma.Indent2 = 135;
            paramGamma.Indent3 = 245;
            paramGamma.Location = new System.Drawing.Point(2, 140);
            paramGamma.Name = "paramGamma";
            paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.GAMMA;
            paramGamma.Size = new System.Drawing.Size(282, 31);
            paramGamma.TabIndex = 18;
            paramGamma.ValueEnum = 0;
            // 
            // paramContrast
            // 
            paramContrast.BackColor = System.Drawing.Color.Transparent;
            paramContrast.Caption = "Contrast";
            paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            paramContrast.Indent1 = 12;
            paramContrast.Indent2 = 17;
            paramContrast.Indent3 = 225;
            paramContrast.Location = new System.Drawing.Point(2, 84);
            paramContrast.Name = "paramContrast";
            paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            paramContrast.Size = new System.Drawing.Size(282, 56);
            paramContrast.TabIndex = 1;
            paramContrast.ValueEnum = 0;
            // 
            // paramBrightness
            // 
            paramBrightness.BackColor = System.Drawing.Color.Transparent;
            paramBrightness.Caption = "Brightness";
            paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            paramBrightness.Indent1 = 12;
            paramBrightness.Indent2 = 17;
            paramBrightness.Indent3 = 225;
            paramBrightness.Location = new System.Drawing.Point(2, 46);
            paramBrightness.Name = "paramBrightness";
            paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            paramBrightness.Size = new System.Drawing.Size(282, 38);
            paramBrightness.TabIndex = 0;
            paramBrightness.ValueEnum = 0;
            // 
            // headingBrightness
            // 
            headingBrightness.BackColor = System.Drawing.Color.Transparent;
            headingBrightness.Caption = "Brightness and Contrast";
            headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
            headingBrightness.Indent1 = 3;
            headingBrightness.Indent2 = 0;
            headingBrightness.Location = new System.Drawing.Point(2, 9);
            headingBrightness.Name = "headingBrightness";
            headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingBrightness.Size = new System.Drawing.Size(282, 37);
            headingBrightness.TabIndex = 0;
            headingBrightness.TabStop = false;
            headingBrightness.Tag = "XC";
            headingBrightness.ValueEnum = 0;
            //
            // taskPaneColorMaxMCGD
            //
            taskPaneColorMaxMCGD.Controls.Add(parameterGroup2);
            taskPaneColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneColorMaxMCGD.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            taskPaneColorMaxMCGD.Size = new System.Drawing.Size(286, 822);
            taskPaneColorMaxMCGD.TabIndex = 36;
            taskPaneColorMaxMCGD.Visible = false;
            //
            // parameterGroup2
            //
            parameterGroup2.AutoScroll = true;
            parameterGroup2.Controls.Add(btnResetMCGD);
            parameterGroup2.Controls.Add(btnSendMCGD);
            parameterGroup2.Controls.Add(panel2);
            parameterGroup2.Controls.Add(parameterHeading1);
            parameterGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            parameterGroup2.Location = new System.Drawing.Point(0, 0);
            parameterGroup2.Name = "parameterGroup2";
            parameterGroup2.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            parameterGroup2.Size = new System.Drawing.Size(286, 822);
            parameterGroup2.TabIndex = 1;
            //
            // btnResetMCGD
            //
            btnResetMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnResetMCGD.Image")));
            btnResetMCGD.Location = new System.Drawing.Point(138, 176);
            btnResetMCGD.Name = "btnResetMCGD";
            btnResetMCGD.Size = new System.Drawing.Size(115, 40);
            btnResetMCGD.TabIndex = 7;
            btnResetMCGD.Text = "Reset Gamut";
            btnResetMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnResetMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnResetMCGD.UseVisualStyleBackColor = true;
            btnResetMCGD.Click += new System.EventHandler(buttonResetMCGD_Click);
            //
            // btnSendMCGD
            //
            btnSendMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMCGD.Image")));
            btnSendMCGD.Location = new System.Drawing.Point(17, 176);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new System.Drawing.Size(115, 40);
            btnSendMCGD.TabIndex = 6;
            btnSendMCGD.Text = "Send Gamut";
            btnSendMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSendMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += new System.EventHandler(buttonSendMCGD_Click);
            //
            // panel2
            //
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(tableLayoutPanel1);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(2, 37);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(282, 137);
            panel2.TabIndex = 9;
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(nudMCGDWY, 2, 3);
            tableLayoutPanel1.Controls.Add(nudMCGDBY, 2, 2);
            tableLayoutPanel1.Controls.Add(nudMCGDGY, 2, 1);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(nudMCGDWX, 1, 3);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(nudMCGDBX, 1, 2);
            tableLayoutPanel1.Controls.Add(label3, 0, 3);
            tableLayoutPanel1.Controls.Add(nudMCGDGX, 1, 1);
            tableLayoutPanel1.Controls.Add(label4, 0, 2);
            tableLayoutPanel1.Controls.Add(nudMCGDRX, 1, 0);
            tableLayoutPanel1.Controls.Add(nudMCGDRY, 2, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(236, 123);
            tableLayoutPanel1.TabIndex = 46;
            tableLayoutPanel1.Tag = "XC";
            //
            // nudMCGDWY
            //
            nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            nudMCGDWY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            nudMCGDWY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            nudMCGDWY.TabIndex = 7;
            nudMCGDWY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            //
            // nudMCGDBY
            //
            nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            nudMCGDBY.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            nudMCGDBY.TabIndex = 5;
            //
            // nudMCGDGY
            //
            nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            nudMCGDGY.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudMCGDGY.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            nudMCGDGY.TabIndex = 3;
            nudMCGDGY.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            //
            // label1
            //
            label1.Location = new System.Drawing.Point(4, 1);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 26);
            label1.TabIndex = 33;
            label1.Text = "Red";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudMCGDWX
            //
            nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            nudMCGDWX.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudMCGDWX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            nudMCGDWX.TabIndex = 6;
            nudMCGDWX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            //
            // label2
            //
            label2.Location = new System.Drawing.Point(4, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 26);
            label2.TabIndex = 36;
            label2.Text = "Green";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudMCGDBX
            //
            nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            nudMCGDBX.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudMCGDBX.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            nudMCGDBX.TabIndex = 4;
            nudMCGDBX.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            //
            // label3
            //
            label3.Location = new System.Drawing.Point(4, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(74, 21);
            label3.TabIndex = 42;
            label3.Text = "White";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudMCGDGX
            //
            nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            nudMCGDGX.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudMCGDGX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            nudMCGDGX.Name = "nudMCGDGX";
            nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            nudMCGDGX.TabIndex = 2;
            nudMCGDGX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            //
            // label4
            //
            label4.Location = new System.Drawing.Point(4, 61);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(74, 26);
            label4.TabIndex = 39;
            label4.Text = "Blue";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudMCGDRX
            //
            nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            nudMCGDRX.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudMCGDRX.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            nudMCGDRX.TabIndex = 1;
            nudMCGDRX.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            //
            // nudMCGDRY
            //
            nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            nudMCGDRY.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            nudMCGDRY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            nudMCGDRY.TabIndex = 21;
            nudMCGDRY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            //
            // parameterHeading1
            //
            parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            parameterHeading1.Caption = "MCGD Data";
            parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            parameterHeading1.Indent1 = 3;
            parameterHeading1.Indent2 = 0;
            parameterHeading1.Location = new System.Drawing.Point(2, 9);
            parameterHeading1.Name = "parameterHeading1";
            parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading1.Size = new System.Drawing.Size(282, 28);
            parameterHeading1.TabIndex = 8;
            parameterHeading1.TabStop = false;
            parameterHeading1.ValueEnum = 0;
            //
            // taskPanePower
            //
            taskPanePower.Controls.Add(paramSchedule2OffTime);
            taskPanePower.Controls.Add(paramSchedule2OffDay);
            taskPanePower.Controls.Add(paramSchedule2OnTime);
            taskPanePower.Controls.Add(paramSchedule2OnDay);
            taskPanePower.Controls.Add(headingPowerSchedule2);
            taskPanePower.Controls.Add(paramSchedule1OffTime);
            taskPanePower.Controls.Add(paramSchedule1OffDay);
            taskPanePower.Controls.Add(paramSchedule1OnTime);
            taskPanePower.Controls.Add(paramSchedule1OnDay);
            taskPanePower.Controls.Add(headingPowerSchedule1);
            taskPanePower.Controls.Add(paramSchedulePower);
            taskPanePower.Controls.Add(paramAutoPowerOff);
            taskPanePower.Controls.Add(paramAutoPowerOn);
            taskPanePower.Controls.Add(headingPower);
            taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPanePower.Location = new System.Drawing.Point(0, 0);
            taskPanePower.Name = "taskPanePower";
            taskPanePower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            taskPanePower.Size = new System.Drawing.Size(286, 822);
            taskPanePower.TabIndex = 40;
            //
            // paramSchedule2OffTime
            //
            paramSchedule2OffTime.Caption = "Off Time";
            paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OffTime.Indent1 = 12;
            paramSchedule2OffTime.Indent2 = 130;
            paramSchedule2OffTime.Location = new System.Drawing.Point(2, 449);
            paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            paramSchedule2OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffTime;
            paramSchedule2OffTime.Size = new System.Drawing.Size(282, 27);
            paramSchedule2OffTime.TabIndex = 41;
            paramSchedule2OffTime.ValueEnum = 0;
            //
            // paramSchedule2OffDay
            //
            paramSchedule2OffDay.Caption = "Off Day";
            paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OffDay.Indent1 = 12;
            paramSchedule2OffDay.Indent2 = 130;
            paramSchedule2OffDay.Location = new System.Drawing.Point(2, 412);
            paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            paramSchedule2OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffDay;
            paramSchedule2OffDay.Size = new System.Drawing.Size(282, 37);
            paramSchedule2OffDay.TabIndex = 45;
            paramSchedule2OffDay.ValueEnum = 0;
            //
            // paramSchedule2OnTime
            //
            paramSchedule2OnTime.Caption = "On Time";
            paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OnTime.Indent1 = 12;
            paramSchedule2OnTime.Indent2 = 130;
            paramSchedule2OnTime.Location = new System.Drawing.Point(2, 385);
            paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            paramSchedule2OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnTime;
            paramSchedule2OnTime.Size = new System.Drawing.Size(282, 27);
            paramSchedule2OnTime.TabIndex = 40;
            paramSchedule2OnTime.ValueEnum = 0;
            //
            // paramSchedule2OnDay
            //
            paramSchedule2OnDay.Caption = "On Day";
            paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule2OnDay.Indent1 = 12;
            paramSchedule2OnDay.Indent2 = 130;
            paramSchedule2OnDay.Location = new System.Drawing.Point(2, 348);
            paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            paramSchedule2OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnDay;
            paramSchedule2OnDay.Size = new System.Drawing.Size(282, 37);
            paramSchedule2OnDay.TabIndex = 44;
            paramSchedule2OnDay.ValueEnum = 0;
            //
            // headingPowerSchedule2
            //
            headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule2.Caption = "Power Schedule 2";
            headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPowerSchedule2.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule2.Image")));
            headingPowerSchedule2.Indent1 = 3;
            headingPowerSchedule2.Indent2 = 0;
            headingPowerSchedule2.Location = new System.Drawing.Point(2, 316);
            headingPowerSchedule2.Name = "headingPowerSchedule2";
            headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule2.Size = new System.Drawing.Size(282, 32);
            headingPowerSchedule2.TabIndex = 37;
            headingPowerSchedule2.ValueEnum = 0;
            //
            // paramSchedule1OffTime
            //
            paramSchedule1OffTime.Caption = "Off Time";
            paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OffTime.Indent1 = 12;
            paramSchedule1OffTime.Indent2 = 130;
            paramSchedule1OffTime.Location = new System.Drawing.Point(2, 281);
            paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            paramSchedule1OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffTime;
            paramSchedule1OffTime.Size = new System.Drawing.Size(282, 35);
            paramSchedule1OffTime.TabIndex = 39;
            paramSchedule1OffTime.ValueEnum = 0;
            //
            // paramSchedule1OffDay
            //
            paramSchedule1OffDay.Caption = "Off Day";
            paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OffDay.Indent1 = 12;
            paramSchedule1OffDay.Indent2 = 130;
            paramSchedule1OffDay.Location = new System.Drawing.Point(2, 244);
            paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            paramSchedule1OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffDay;
            paramSchedule1OffDay.Size = new System.Drawing.Size(282, 37);
            paramSchedule1OffDay.TabIndex = 43;
            paramSchedule1OffDay.ValueEnum = 0;
            //
            // paramSchedule1OnTime
            //
            paramSchedule1OnTime.Caption = "On Time";
            paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OnTime.Indent1 = 12;
            paramSchedule1OnTime.Indent2 = 130;
            paramSchedule1OnTime.Location = new System.Drawing.Point(2, 217);
            paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            paramSchedule1OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnTime;
            paramSchedule1OnTime.Size = new System.Drawing.Size(282, 27);
            paramSchedule1OnTime.TabIndex = 38;
            paramSchedule1OnTime.ValueEnum = 0;
            //
            // paramSchedule1OnDay
            //
            paramSchedule1OnDay.Caption = "On Day";
            paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedule1OnDay.Indent1 = 12;
            paramSchedule1OnDay.Indent2 = 130;
            paramSchedule1OnDay.Location = new System.Drawing.Point(2, 180);
            paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            paramSchedule1OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnDay;
            paramSchedule1OnDay.Size = new System.Drawing.Size(282, 37);
            paramSchedule1OnDay.TabIndex = 42;
            paramSchedule1OnDay.ValueEnum = 0;
            //
            // headingPowerSchedule1
            //
            headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            headingPowerSchedule1.Caption = "Power Schedule 1";
            headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPowerSchedule1.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule1.Image")));
            headingPowerSchedule1.Indent1 = 3;
            headingPowerSchedule1.Indent2 = 0;
            headingPowerSchedule1.Location = new System.Drawing.Point(2, 148);
            headingPowerSchedule1.Name = "headingPowerSchedule1";
            headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPowerSchedule1.Size = new System.Drawing.Size(282, 32);
            headingPowerSchedule1.TabIndex = 36;
            headingPowerSchedule1.ValueEnum = 0;
            //
            // paramSchedulePower
            //
            paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
            paramSchedulePower.Caption = "Schedule Power";
            paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            paramSchedulePower.Indent1 = 17;
            paramSchedulePower.Indent2 = 0;
            paramSchedulePower.Location = new System.Drawing.Point(2, 112);
            paramSchedulePower.Name = "paramSchedulePower";
            paramSchedulePower.Parameter = DRATEREX.Tools.ProjectorCommand.SchedulePower;
            paramSchedulePower.Size = new System.Drawing.Size(282, 36);
            paramSchedulePower.TabIndex = 46;
            paramSchedulePower.ValueEnum = 0;
            //
            // paramAutoPowerOff
            //
            paramAutoPowerOff.Caption = "Auto Power Off";
            paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            paramAutoPowerOff.Indent1 = 12;
            paramAutoPowerOff.Indent2 = 118;
            paramAutoPowerOff.Indent3 = 248;
            paramAutoPowerOff.Location = new System.Drawing.Point(2, 67);
            paramAutoPowerOff.Name = "paramAutoPowerOff";
            paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
            paramAutoPowerOff.Size = new System.Drawing.Size(282, 45);
            paramAutoPowerOff.TabIndex = 51;
            paramAutoPowerOff.ValueEnum = 0;
            //
            // paramAutoPowerOn
            //
            paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            paramAutoPowerOn.Caption = "Auto power On";
            paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            paramAutoPowerOn.Indent1 = 17;
            paramAutoPowerOn.Indent2 = 0;
            paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
            paramAutoPowerOn.Name = "paramAutoPowerOn";
            paramAutoPowerOn.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
            paramAutoPowerOn.Size = new System.Drawing.Size(282, 26);
            paramAutoPowerOn.TabIndex = 33;
            paramAutoPowerOn.ValueEnum = 0;
            //
            // headingPower
            //
            headingPower.BackColor = System.Drawing.Color.Transparent;
            headingPower.Caption = "Power";
            headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingPower.Image = ((System.Drawing.Image)(resources.GetObject("headingPower.Image")));
            headingPower.Indent1 = 3;
            headingPower.Indent2 = 0;
            headingPower.Location = new System.Drawing.Point(2, 9);
            headingPower.Name = "headingPower";
            headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingPower.Size = new System.Drawing.Size(282, 32);
            headingPower.TabIndex = 35;
            headingPower.ValueEnum = 0;
            //
            // taskPaneColorMaxTCGD1
            //
            taskPaneColorMaxTCGD1.Controls.Add(parameterGroup3);
            taskPaneColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneColorMaxTCGD1.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
            taskPaneColorMaxTCGD1.Size = new System.Drawing.Size(286, 822);
            taskPaneColorMaxTCGD1.TabIndex = 37;
            taskPaneColorMaxTCGD1.Visible = false;
            //
            // parameterGroup3
            //
            parameterGroup3.AutoScroll = true;
            parameterGroup3.Controls.Add(btnResetTCGD1);
            parameterGroup3.Controls.Add(btnSendTCGD1);
            parameterGroup3.Controls.Add(panel1);
            parameterGroup3.Controls.Add(parameterHeading2);
            parameterGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            parameterGroup3.Location = new System.Drawing.Point(0, 0);
            parameterGroup3.Name = "parameterGroup3";
            parameterGroup3.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            parameterGroup3.Size = new System.Drawing.Size(286, 822);
            parameterGroup3.TabIndex = 1;
            //
            // btnResetTCGD1
            //
            btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
            btnResetTCGD1.Location = new System.Drawing.Point(138, 281);
            btnResetTCGD1.Name = "btnResetTCGD1";
            btnResetTCGD1.Size = new System.Drawing.Size(115, 40);
            btnResetTCGD1.TabIndex = 4;
            btnResetTCGD1.Text = "Reset Gamut";
            btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnResetTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnResetTCGD1.UseVisualStyleBackColor = true;
            btnResetTCGD1.Click += new System.EventHandler(buttonResetTCGD1_Click);
            //
            // btnSendTCGD1
            //
            btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
            btnSendTCGD1.Location = new System.Drawing.Point(17, 281);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new System.Drawing.Size(115, 40);
            btnSendTCGD1.TabIndex = 2;
            btnSendTCGD1.Text = "Send Gamut";
            btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSendTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += new System.EventHandler(buttonSendTCGD1_Click);
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(2, 37);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(282, 235);
            panel1.TabIndex = 5;
            //
            // tableLayoutPanel2
            //
            tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(label5, 0, 0);
            tableLayoutPanel2.Controls.Add(nudTCGDCY1, 2, 4);
            tableLayoutPanel2.Controls.Add(nudTCGDCX1, 1, 4);
            tableLayoutPanel2.Controls.Add(label11, 0, 4);
            tableLayoutPanel2.Controls.Add(nudTCGDRX1, 1, 0);
            tableLayoutPanel2.Controls.Add(label10, 0, 3);
            tableLayoutPanel2.Controls.Add(nudTCGDRY1, 2, 0);
            tableLayoutPanel2.Controls.Add(nudTCGDYY1, 2, 3);
            tableLayoutPanel2.Controls.Add(nudTCGDYX1, 1, 3);
            tableLayoutPanel2.Controls.Add(label7, 0, 1);
            tableLayoutPanel2.Controls.Add(nudTCGDBY1, 2, 2);
            tableLayoutPanel2.Controls.Add(nudTCGDGX1, 1, 1);
            tableLayoutPanel2.Controls.Add(nudTCGDBX1, 1, 2);
            tableLayoutPanel2.Controls.Add(nudTCGDGY1, 2, 1);
            tableLayoutPanel2.Controls.Add(label8, 0, 2);
            tableLayoutPanel2.Controls.Add(label6, 0, 6);
            tableLayoutPanel2.Controls.Add(nudTCGDWX1, 1, 6);
            tableLayoutPanel2.Controls.Add(nudTCGDWY1, 2, 6);
            tableLayoutPanel2.Controls.Add(label9, 0, 5);
            tableLayoutPanel2.Controls.Add(nudTCGDMX1, 1, 5);
            tableLayoutPanel2.Controls.Add(nudTCGDMY1, 2, 5);
            tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
            tableLayoutPanel2.TabIndex = 6;
            tableLayoutPanel2.Tag = "XC";
            //
            // label5
            //
            label5.Location = new System.Drawing.Point(4, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(74, 26);
            label5.TabIndex = 0;
            label5.Text = "Red";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDCY1
            //
            nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCY1.DecimalPlaces = 3;
            nudTCGDCY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDCY1.Location = new System.Drawing.Point(150, 125);
            nudTCGDCY1.Maximum = new decimal(new int[] {
            425,
            0,
            0,
            196608});
            nudTCGDCY1.Minimum = new decimal(new int[] {
            225,
            0,
            0,
            196608});
            nudTCGDCY1.Name = "nudTCGDCY1";
            nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCY1.TabIndex = 7;
            nudTCGDCY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            //
            // nudTCGDCX1
            //
            nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCX1.DecimalPlaces = 3;
            nudTCGDCX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDCX1.Location = new System.Drawing.Point(85, 125);
            nudTCGDCX1.Maximum = new decimal(new int[] {
            325,
            0,
            0,
            196608});
            nudTCGDCX1.Minimum = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            nudTCGDCX1.Name = "nudTCGDCX1";
            nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCX1.TabIndex = 6;
            nudTCGDCX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            //
            // label11
            //
            label11.Location = new System.Drawing.Point(4, 122);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(74, 26);
            label11.TabIndex = 29;
            label11.Text = "Cyan";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDRX1
            //
            nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudTCGDRX1.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX1.TabIndex = 0;
            nudTCGDRX1.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            //
            // label10
            //
            label10.Location = new System.Drawing.Point(4, 91);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(74, 26);
            label10.TabIndex = 29;
            label10.Text = "Yellow";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDRY1
            //
            nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRY1.DecimalPlaces = 3;
            nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            nudTCGDRY1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudTCGDRY1.Name = "nudTCGDRY1";
            nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY1.TabIndex = 1;
            nudTCGDRY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            //
            // nudTCGDYY1
            //
            nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDYY1.DecimalPlaces = 3;
            nudTCGDYY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDYY1.Location = new System.Drawing.Point(150, 94);
            nudTCGDYY1.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            196608});
            nudTCGDYY1.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            nudTCGDYY1.Name = "nudTCGDYY1";
            nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYY1.TabIndex = 7;
            nudTCGDYY1.Value = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            //
            // nudTCGDYX1
            //
            nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDYX1.DecimalPlaces = 3;
            nudTCGDYX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDYX1.Location = new System.Drawing.Point(85, 94);
            nudTCGDYX1.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            196608});
            nudTCGDYX1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            196608});
            nudTCGDYX1.Name = "nudTCGDYX1";
            nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYX1.TabIndex = 6;
            nudTCGDYX1.Value = new decimal(new int[] {
            300,
            0,
            0,
            196608});
            //
            // label7
            //
            label7.Location = new System.Drawing.Point(4, 31);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(74, 26);
            label7.TabIndex = 23;
            label7.Text = "Green";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDBY1
            //
            nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBY1.DecimalPlaces = 3;
            nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY1.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            nudTCGDBY1.Name = "nudTCGDBY1";
            nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY1.TabIndex = 5;
            //
            // nudTCGDGX1
            //
            nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGX1.DecimalPlaces = 3;
            nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX1.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudTCGDGX1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            nudTCGDGX1.Name = "nudTCGDGX1";
            nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX1.TabIndex = 2;
            nudTCGDGX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            //
            // nudTCGDBX1
            //
            nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBX1.DecimalPlaces = 3;
            nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX1.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            nudTCGDBX1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            nudTCGDBX1.Name = "nudTCGDBX1";
            nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX1.TabIndex = 4;
            nudTCGDBX1.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            //
            // nudTCGDGY1
            //
            nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGY1.DecimalPlaces = 3;
            nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            nudTCGDGY1.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            nudTCGDGY1.Name = "nudTCGDGY1";
            nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY1.TabIndex = 3;
            nudTCGDGY1.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            //
            // label8
            //
            label8.Location = new System.Drawing.Point(4, 61);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(74, 26);
            label8.TabIndex = 26;
            label8.Text = "Blue";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label6
            //
            label6.Location = new System.Drawing.Point(4, 183);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(74, 26);
            label6.TabIndex = 29;
            label6.Text = "White";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDWX1
            //
            nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDWX1.Location = new System.Drawing.Point(85, 186);
            nudTCGDWX1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            nudTCGDWX1.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX1.TabIndex = 6;
            nudTCGDWX1.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            //
            // nudTCGDWY1
            //
            nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDWY1.Location = new System.Drawing.Point(150, 186);
            nudTCGDWY1.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            196608});
            nudTCGDWY1.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY1.TabIndex = 7;
            nudTCGDWY1.Value = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            //
            // label9
            //
            label9.Location = new System.Drawing.Point(4, 152);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(74, 26);
            label9.TabIndex = 29;
            label9.Text = "Magenta";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDMX1
            //
            nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDMX1.DecimalPlaces = 3;
            nudTCGDMX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDMX1.Location = new System.Drawing.Point(85, 155);
            nudTCGDMX1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            nudTCGDMX1.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            nudTCGDMX1.Name = "nudTCGDMX1";
            nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDMX1.TabIndex = 6;
            nudTCGDMX1.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            //
            // nudTCGDMY1
            //
            nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDMY1.DecimalPlaces = 3;
            nudTCGDMY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDMY1.Location = new System.Drawing.Point(150, 155);
            nudTCGDMY1.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            196608});
            nudTCGDMY1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            196608});
            nudTCGDMY1.Name = "nudTCGDMY1";
            nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDMY1.TabIndex = 7;
            nudTCGDMY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            //
            // parameterHeading2
            //
            parameterHeading2.BackColor = System.Drawing.Color.Transparent;
            parameterHeading2.Caption = "TCGD User 1 Data";
            parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
            parameterHeading2.Indent1 = 3;
            parameterHeading2.Indent2 = 0;
            parameterHeading2.Location = new System.Drawing.Point(2, 9);
            parameterHeading2.Name = "parameterHeading2";
            parameterHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading2.Size = new System.Drawing.Size(282, 28);
            parameterHeading2.TabIndex = 3;
            parameterHeading2.TabStop = false;
            parameterHeading2.ValueEnum = 0;
            //
            // taskPaneColorMaxTCGD2
            //
            taskPaneColorMaxTCGD2.Controls.Add(parameterGroup4);
            taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(286, 822);
            taskPaneColorMaxTCGD2.TabIndex = 38;
            taskPaneColorMaxTCGD2.Visible = false;
            //
            // parameterGroup4
            //
            parameterGroup4.AutoScroll = true;
            parameterGroup4.Controls.Add(btnResetTCGD2);
            parameterGroup4.Controls.Add(btnSendTCGD2);
            parameterGroup4.Controls.Add(panel4);
            parameterGroup4.Controls.Add(parameterHeading8);
            parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            parameterGroup4.Location = new System.Drawing.Point(0, 0);
            parameterGroup4.Name = "parameterGroup4";
            parameterGroup4.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            parameterGroup4.Size = new System.Drawing.Size(286, 822);
            parameterGroup4.TabIndex = 1;
            //
            // btnResetTCGD2
            //
            btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
            btnResetTCGD2.Location = new System.Drawing.Point(138, 276);
            btnResetTCGD2.Name = "btnResetTCGD2";
            btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
            btnResetTCGD2.TabIndex = 8;
            btnResetTCGD2.Text = "Reset Gamut";
            btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnResetTCGD2.UseVisualStyleBackColor = true;
            btnResetTCGD2.Click += new System.EventHandler(buttonResetTCGD2_Click);
            //
            // btnSendTCGD2
            //
            btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
            btnSendTCGD2.Location = new System.Drawing.Point(17, 276);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
            btnSendTCGD2.TabIndex = 6;
            btnSendTCGD2.Text = "Send Gamut";
            btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += new System.EventHandler(buttonSendTCGD2_Click);
            //
            // panel4
            //
            panel4.BackColor = System.Drawing.Color.Transparent;
            panel4.Controls.Add(tableLayoutPanel3);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(2, 37);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(282, 233);
            panel4.TabIndex = 9;
            //
            // tableLayoutPanel3
            //
            tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.Controls.Add(label12, 0, 0);
            tableLayoutPanel3.Controls.Add(nudTCGDCY2, 2, 4);
            tableLayoutPanel3.Controls.Add(nudTCGDCX2, 1, 4);
            tableLayoutPanel3.Controls.Add(label18, 0, 4);
            tableLayoutPanel3.Controls.Add(nudTCGDRX2, 1, 0);
            tableLayoutPanel3.Controls.Add(nudTCGDRY2, 2, 0);
            tableLayoutPanel3.Controls.Add(label14, 0, 1);
            tableLayoutPanel3.Controls.Add(nudTCGDBY2, 2, 2);
            tableLayoutPanel3.Controls.Add(nudTCGDGX2, 1, 1);
            tableLayoutPanel3.Controls.Add(nudTCGDBX2, 1, 2);
            tableLayoutPanel3.Controls.Add(nudTCGDGY2, 2, 1);
            tableLayoutPanel3.Controls.Add(label15, 0, 2);
            tableLayoutPanel3.Controls.Add(label13, 0, 6);
            tableLayoutPanel3.Controls.Add(nudTCGDWX2, 1, 6);
            tableLayoutPanel3.Controls.Add(nudTCGDWY2, 2, 6);
            tableLayoutPanel3.Controls.Add(label17, 0, 3);
            tableLayoutPanel3.Controls.Add(nudTCGDYX2, 1, 3);
            tableLayoutPanel3.Controls.Add(nudTCGDYY2, 2, 3);
            tableLayoutPanel3.Controls.Add(label16, 0, 5);
            tableLayoutPanel3.Controls.Add(nudTCGDMX2, 1, 5);
            tableLayoutPanel3.Controls.Add(nudTCGDMY2, 2, 5);
            tableLayoutPanel3.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            tableLayoutPanel3.Size = new System.Drawing.Size(236, 216);
            tableLayoutPanel3.TabIndex = 6;
            tableLayoutPanel3.Tag = "XC";
            //
            // label12
            //
            label12.Location = new System.Drawing.Point(4, 1);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(74, 26);
            label12.TabIndex = 0;
            label12.Text = "Red";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nudTCGDCY2
            //
            nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCY2.DecimalPlaces = 3;
            nudTCGDCY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDCY2.Location = new System.Drawing.Point(150, 125);
            nudTCGDCY2.Maximum = new decimal(new int[] {
            425,
            0,
            0,
            196608});
            nudTCGDCY2.Minimum = new decimal(new int[] {
            225,
            0,
            0,
            196608});
            nudTCGDCY2.Name = "nudTCGDCY2";
            nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDCY2.TabIndex = 7;
            nudTCGDCY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            //
            // nudTCGDCX2
            //
            nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDCX2.DecimalPlaces = 3;
            nudTCGDCX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            nudTCGDCX2.Location = new System.Drawing.Point(85, 125);
            nudTCGDCX2.Maximum = new decimal(new int[] {
            325,
            0,
            0,
            196608});
            nudTCGDCX2.Minimum = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            nudTCGDCX2.Name = "nudTCGDCX2";
            nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDCX2.TabIndex = 6;
            nudTCGDCX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            //
            // label18
            //
            label18.Location = new System.Drawing.Point(4, 122);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(74, 26);
            label18.TabIndex = 29;
            label18.Text = "Cyan";
        }
    }
}
