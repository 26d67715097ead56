/*
 * Sets the captions, docking, indents, bound projector commands and nesting for the sharpness,
 * VGA, input, information, lamp and warp panels.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    public partial class TasksControl
    {
        /// <summary>
        /// Children docked to the top stack in reverse add order, so each heading, added last,
        /// appears first.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));

            paramLumaFilter.TabIndex = 2;
            paramSharpness.BackColor = Color.Transparent;
            paramSharpness.Caption = "Picture Sharpness";
            paramSharpness.Dock = DockStyle.Top;
            paramSharpness.Indent1 = 12;
            paramSharpness.Indent2 = 17;
            paramSharpness.Indent3 = 224;
            paramSharpness.Location = new Point(2, 134);
            paramSharpness.Name = "paramSharpness";
            paramSharpness.NUDIncrement = new decimal(new[] {
                1,
                0,
                0,
                0});
            paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
            paramSharpness.Size = new Size(275, 51);
            paramSharpness.TabIndex = 1;
            headingSharpness.BackColor = Color.Transparent;
            headingSharpness.Caption = "Sharpness Filters";
            headingSharpness.Dock = DockStyle.Top;
            headingSharpness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingSharpness.Image = (Image)resources.GetObject("headingSharpness.Image");
            headingSharpness.Indent1 = 3;
            headingSharpness.Indent2 = 0;
            headingSharpness.Location = new Point(2, 94);
            headingSharpness.Name = "headingSharpness";
            headingSharpness.Padding = new Padding(0, 0, 0, 12);
            headingSharpness.SeperatorColor = SystemColors.ControlDark;
            headingSharpness.Size = new Size(275, 40);
            headingSharpness.TabIndex = 24;
            headingSharpness.TabStop = false;
            paramDetail.BackColor = Color.Transparent;
            paramDetail.Caption = "Detail Level";
            paramDetail.Dock = DockStyle.Top;
            paramDetail.Indent1 = 12;
            paramDetail.Indent2 = 17;
            paramDetail.Indent3 = 224;
            paramDetail.Location = new Point(2, 41);
            paramDetail.Name = "paramDetail";
            paramDetail.NUDIncrement = new decimal(new int[] {
                1,
                0,
                0,
                0});
            paramDetail.Parameter = DRATEREX.Tools.ProjectorCommand.Detail;
            paramDetail.Size = new Size(275, 53);
            paramDetail.TabIndex = 0;
            headingDetail.BackColor = Color.Transparent;
            headingDetail.Caption = "Detail Enhancement";
            headingDetail.Dock = DockStyle.Top;
            headingDetail.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headingDetail.Image = (Image)resources.GetObject("headingDetail.Image");
            headingDetail.Indent1 = 3;
            headingDetail.Indent2 = 0;
            headingDetail.Location = new Point(2, 9);
            headingDetail.Name = "headingDetail";
            headingDetail.Padding = new Padding(0, 0, 0, 8);
            headingDetail.SeperatorColor = SystemColors.ControlDark;
            headingDetail.Size = new Size(275, 32);
            headingDetail.TabIndex = 16;
            headingDetail.TabStop = false;

            //
            // taskPaneVGASetup
            //
            this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
            this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVGASetup.Name = "taskPaneVGASetup";
            this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVGASetup.TabIndex = 17;

            //
            // groupVGASetup
            //
            this.groupVGASetup.AutoScroll = true;
            this.groupVGASetup.Controls.Add(this.buttonAutoVGA);
            this.groupVGASetup.Controls.Add(this.paramHSamples);
            this.groupVGASetup.Controls.Add(this.paramVGAPhase);
            this.groupVGASetup.Controls.Add(this.headingVGASetup);
            this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
            this.groupVGASetup.Name = "groupVGASetup";
            this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVGASetup.Size = new System.Drawing.Size(279, 822);
            this.groupVGASetup.TabIndex = 0;

            //
            // buttonAutoVGA
            //
            this.buttonAutoVGA.BackColor = System.Drawing.Color.Transparent;
            this.buttonAutoVGA.ButtonAlignment = new System.Windows.Forms.HorizontalAlignment();
            this.buttonAutoVGA.ButtonWidth = 78;
            this.buttonAutoVGA.Caption = "Auto Setup";
            this.buttonAutoVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonAutoVGA.Indent1 = 17;
            this.buttonAutoVGA.Indent2 = 0;
            this.buttonAutoVGA.Location = new System.Drawing.Point(2, 132);
            this.buttonAutoVGA.Name = "buttonAutoVGA";
            this.buttonAutoVGA.Size = new System.Drawing.Size(275, 55);
            this.buttonAutoVGA.TabIndex = 2;
            this.buttonAutoVGA.Clicked += new System.EventHandler(this.buttonAutoVGA_Clicked);

            //
            // paramHSamples
            //
            this.paramHSamples.BackColor = System.Drawing.Color.Transparent;
            this.paramHSamples.Caption = "Total H Samples";
            this.paramHSamples.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHSamples.Indent1 = 12;
            this.paramHSamples.Indent2 = 24;
            this.paramHSamples.Indent3 = 214;
            this.paramHSamples.Location = new System.Drawing.Point(2, 83);
            this.paramHSamples.Name = "paramHSamples";
            this.paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHSamples.Parameter = DRATEREX.Tools.ProjectorCommand.VGASamples;
            this.paramHSamples.Size = new System.Drawing.Size(275, 49);
            this.paramHSamples.TabIndex = 1;

            //
            // paramVGAPhase
            //
            this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
            this.paramVGAPhase.Caption = "Phase";
            this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVGAPhase.Indent1 = 12;
            this.paramVGAPhase.Indent2 = 24;
            this.paramVGAPhase.Indent3 = 214;
            this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
            this.paramVGAPhase.Name = "paramVGAPhase";
            this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVGAPhase.Parameter = DRATEREX.Tools.ProjectorCommand.VGAPhase;
            this.paramVGAPhase.Size = new System.Drawing.Size(275, 42);
            this.paramVGAPhase.TabIndex = 0;

            //
            // headingVGASetup
            //
            this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.headingVGASetup.Caption = "VGA Setup";
            this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
            this.headingVGASetup.Indent1 = 3;
            this.headingVGASetup.Indent2 = 0;
            this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
            this.headingVGASetup.Name = "headingVGASetup";
            this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingVGASetup.Size = new System.Drawing.Size(275, 32);
            this.headingVGASetup.TabIndex = 20;
            this.headingVGASetup.TabStop = false;

            //
            // taskPaneInput
            //
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInput.TabIndex = 1;

            //
            // groupInput
            //
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.linkInputVGASetup);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(279, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";

            //
            // linkInputVGASetup
            //
            this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkInputVGASetup.Caption = "VGA Setup";
            this.linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputVGASetup.Enabled = false;
            this.linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
            this.linkInputVGASetup.Indent1 = 15;
            this.linkInputVGASetup.Indent2 = 0;
            this.linkInputVGASetup.Location = new System.Drawing.Point(2, 152);
            this.linkInputVGASetup.Name = "linkInputVGASetup";
            this.linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkInputVGASetup.TabIndex = 16;
            this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);

            //
            // paramTestPattern
            //
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Enabled = false;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 120);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(275, 32);
            this.paramTestPattern.TabIndex = 1;

            //
            // headingInputFutherOptions
            //
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 88);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;

            //
            // paramInput
            //
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input2D;
            this.paramInput.Size = new System.Drawing.Size(275, 47);
            this.paramInput.TabIndex = 0;

            //
            // paramInputCaption
            //
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;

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
            this.groupInformation.Controls.Add(this.groupInfoLamps);
            this.groupInformation.Controls.Add(this.group3DInformation);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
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
            // groupInfoLamps
            //
            this.groupInfoLamps.AutoScroll = true;
            this.groupInfoLamps.BackColor = System.Drawing.Color.Transparent;
            this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
            this.groupInfoLamps.Controls.Add(this.headingLampInfo);
            this.groupInfoLamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupInfoLamps.Location = new System.Drawing.Point(2, 467);
            this.groupInfoLamps.Name = "groupInfoLamps";
            this.groupInfoLamps.Padding = new System.Windows.Forms.Padding(2);
            this.groupInfoLamps.Size = new System.Drawing.Size(275, 156);
            this.groupInfoLamps.TabIndex = 27;

            //
            // paramLamp4Serial
            //
            this.paramLamp4Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp4Serial.Caption = "Lamp 4 serial";
            this.paramLamp4Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp4Serial.Indent1 = 12;
            this.paramLamp4Serial.Indent2 = 109;
            this.paramLamp4Serial.Location = new System.Drawing.Point(2, 115);
            this.paramLamp4Serial.Name = "paramLamp4Serial";
            this.paramLamp4Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Serial;
            this.paramLamp4Serial.Size = new System.Drawing.Size(271, 30);
            this.paramLamp4Serial.TabIndex = 30;
            this.paramLamp4Serial.TabStop = false;
            this.paramLamp4Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramLamp3Serial
            //
            this.paramLamp3Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp3Serial.Caption = "Lamp 3 serial";
            this.paramLamp3Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp3Serial.Indent1 = 12;
            this.paramLamp3Serial.Indent2 = 109;
            this.paramLamp3Serial.Location = new System.Drawing.Point(2, 88);
            this.paramLamp3Serial.Name = "paramLamp3Serial";
            this.paramLamp3Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp3Serial;
            this.paramLamp3Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp3Serial.TabIndex = 29;
            this.paramLamp3Serial.TabStop = false;
            this.paramLamp3Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramLamp2Serial
            //
            this.paramLamp2Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp2Serial.Caption = "Lamp 2 serial";
            this.paramLamp2Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp2Serial.Indent1 = 12;
            this.paramLamp2Serial.Indent2 = 109;
            this.paramLamp2Serial.Location = new System.Drawing.Point(2, 61);
            this.paramLamp2Serial.Name = "paramLamp2Serial";
            this.paramLamp2Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp2Serial;
            this.paramLamp2Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp2Serial.TabIndex = 28;
            this.paramLamp2Serial.TabStop = false;
            this.paramLamp2Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramLamp1Serial
            //
            this.paramLamp1Serial.BackColor = System.Drawing.Color.Transparent;
            this.paramLamp1Serial.Caption = "Lamp 1 serial";
            this.paramLamp1Serial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLamp1Serial.Indent1 = 12;
            this.paramLamp1Serial.Indent2 = 109;
            this.paramLamp1Serial.Location = new System.Drawing.Point(2, 34);
            this.paramLamp1Serial.Name = "paramLamp1Serial";
            this.paramLamp1Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Serial;
            this.paramLamp1Serial.Size = new System.Drawing.Size(271, 27);
            this.paramLamp1Serial.TabIndex = 27;
            this.paramLamp1Serial.TabStop = false;
            this.paramLamp1Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // headingLampInfo
            //
            this.headingLampInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingLampInfo.Caption = "Lamps";
            this.headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingLampInfo.Image")));
            this.headingLampInfo.Indent1 = 3;
            this.headingLampInfo.Indent2 = 0;
            this.headingLampInfo.Location = new System.Drawing.Point(2, 2);
            this.headingLampInfo.Name = "headingLampInfo";
            this.headingLampInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampInfo.Size = new System.Drawing.Size(271, 32);
            this.headingLampInfo.TabIndex = 16;

            //
            // group3DInformation
            //
            this.group3DInformation.AutoScroll = true;
            this.group3DInformation.BackColor = System.Drawing.Color.Transparent;
            this.group3DInformation.Controls.Add(this.param3DBoardID);
            this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
            this.group3DInformation.Controls.Add(this.heading3DInfo);
            this.group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.group3DInformation.Location = new System.Drawing.Point(2, 366);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new System.Windows.Forms.Padding(2);
            this.group3DInformation.Size = new System.Drawing.Size(275, 101);
            this.group3DInformation.TabIndex = 14;
            this.group3DInformation.TabStop = false;

            //
            // param3DBoardID
            //
            this.param3DBoardID.BackColor = System.Drawing.Color.Transparent;
            this.param3DBoardID.Caption = "3D Board ID";
            this.param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DBoardID.Indent1 = 12;
            this.param3DBoardID.Indent2 = 109;
            this.param3DBoardID.Location = new System.Drawing.Point(2, 61);
            this.param3DBoardID.Name = "param3DBoardID";
            this.param3DBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID3D;
            this.param3DBoardID.Size = new System.Drawing.Size(271, 33);
            this.param3DBoardID.TabIndex = 13;
            this.param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // param3DFirmwareVer
            //
            this.param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.param3DFirmwareVer.Caption = "3D Firmware";
            this.param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFirmwareVer.Indent1 = 12;
            this.param3DFirmwareVer.Indent2 = 109;
            this.param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
            this.param3DFirmwareVer.Name = "param3DFirmwareVer";
            this.param3DFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D;
            this.param3DFirmwareVer.Size = new System.Drawing.Size(271, 27);
            this.param3DFirmwareVer.TabIndex = 12;
            this.param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // heading3DInfo
            //
            this.heading3DInfo.BackColor = System.Drawing.Color.Transparent;
            this.heading3DInfo.Caption = "3D Config";
            this.heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
            this.heading3DInfo.Indent1 = 3;
            this.heading3DInfo.Indent2 = 0;
            this.heading3DInfo.Location = new System.Drawing.Point(2, 2);
            this.heading3DInfo.Name = "heading3DInfo";
            this.heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DInfo.Size = new System.Drawing.Size(271, 32);
            this.heading3DInfo.TabIndex = 11;

            //
            // paramSeqVer
            //
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 322);
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(275, 44);
            this.paramSeqVer.TabIndex = 7;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramLensVer
            //
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = 12;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 295);
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(275, 27);
            this.paramLensVer.TabIndex = 6;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramBoardID
            //
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 268);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(275, 27);
            this.paramBoardID.TabIndex = 5;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // headingHardwareConfig
            //
            this.headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingHardwareConfig.Caption = "Hardware";
            this.headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
            this.headingHardwareConfig.Indent1 = 3;
            this.headingHardwareConfig.Indent2 = 0;
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 236);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(275, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;

            //
            // paramFactoryROM
            //
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 192);
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(275, 44);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramFirmwareVer
            //
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(275, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramSoftwareVer
            //
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Interface";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 12;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(275, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // headingSoftwareConfig
            //
            this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 106);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(275, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;

            //
            // paramProjectorSerial
            //
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // paramProjectorModel
            //
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //
            // headingProjectorInfo
            //
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;

            //
            // taskPaneLamps
            //
            this.taskPaneLamps.Controls.Add(this.groupLamps);
            this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLamps.Name = "taskPaneLamps";
            this.taskPaneLamps.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLamps.TabIndex = 13;
            this.taskPaneLamps.EnabledChanged += new System.EventHandler(this.taskPaneLamps_EnabledChanged);

            //
            // groupLamps
            //
            this.groupLamps.AutoScroll = true;
            this.groupLamps.Controls.Add(this.groupLampAdvanced);
            this.groupLamps.Controls.Add(this.groupLamp4);
            this.groupLamps.Controls.Add(this.groupLamp3);
            this.groupLamps.Controls.Add(this.groupLamp2);
            this.groupLamps.Controls.Add(this.groupLamp1);
            this.groupLamps.Controls.Add(this.paramLampPower);
            this.groupLamps.Controls.Add(this.paramLampMode);
            this.groupLamps.Controls.Add(this.headingLampMode);
            this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLamps.Location = new System.Drawing.Point(0, 0);
            this.groupLamps.Name = "groupLamps";
            this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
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
            this.paramLampConditioning.Parameter = DRATEREX.Tools.ProjectorCommand.Conditioning;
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
            this.paramLampCompLevel.Parameter = DRATEREX.Tools.ProjectorCommand.Compensation;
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
            this.paramLampCompMode.Parameter = DRATEREX.Tools.ProjectorCommand.CompensationMode;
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
            this.paramLamp4Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Starts;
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
            this.paramLamp4Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Hours;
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
            this.paramLamp3Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp3Starts;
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
            this.paramLamp3Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp3Hours;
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
            this.paramLamp2Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp2Starts;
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
            this.paramLamp2Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp2Hours;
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
            this.paramLamp1Starts.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Starts;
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
            this.paramLamp1Hours.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Hours;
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
            this.paramLampPower.Parameter = DRATEREX.Tools.ProjectorCommand.LampPower;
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
            this.paramLampMode.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Mode;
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
            this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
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
            this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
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
            this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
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
            this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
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
            this.param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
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
            this.param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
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
            this.param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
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
            this.param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
            this.param4CornerULX.Size = new System.Drawing.Size(275, 38);
            this.param4CornerULX.TabIndex = 6;
        }
    }
}
