/*
 * Configures projector info rows, image, geometry and edge-blend controls, binding each row to a
 * projector command and stacking them into scrollable task panes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Drawing = System.Drawing;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Lightning2D
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Component Designer generated code

		/// <summary>
		/// Controls are added to each group in reverse order, because Dock Top lays out the
		/// last-added control first, so each heading ends up on top.
		/// </summary>
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Model.Lightning2D.TasksControl));
            paramLamp3Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramLamp2Serial.BackColor = System.Drawing.Color.Transparent;
            paramLamp2Serial.Caption = "Lamp 2 serial";
            paramLamp2Serial.Dock = System.Windows.Forms.DockStyle.Top;
            paramLamp2Serial.Indent1 = 12;
            paramLamp2Serial.Indent2 = 109;
            paramLamp2Serial.Location = new System.Drawing.Point(2, 61);
            paramLamp2Serial.Name = "paramLamp2Serial";
            paramLamp2Serial.Parameter = ProjectorCommand.Lamp2Serial;
            paramLamp2Serial.Size = new System.Drawing.Size(271, 27);
            paramLamp2Serial.TabIndex = 28;
            paramLamp2Serial.TabStop = false;
            paramLamp2Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramLamp1Serial.BackColor = System.Drawing.Color.Transparent;
            paramLamp1Serial.Caption = "Lamp 1 serial";
            paramLamp1Serial.Dock = System.Windows.Forms.DockStyle.Top;
            paramLamp1Serial.Indent1 = 12;
            paramLamp1Serial.Indent2 = 109;
            paramLamp1Serial.Location = new System.Drawing.Point(2, 34);
            paramLamp1Serial.Name = "paramLamp1Serial";
            paramLamp1Serial.Parameter = ProjectorCommand.Lamp1Serial;
            paramLamp1Serial.Size = new System.Drawing.Size(271, 27);
            paramLamp1Serial.TabIndex = 27;
            paramLamp1Serial.TabStop = false;
            paramLamp1Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingLampInfo.BackColor = System.Drawing.Color.Transparent;
            headingLampInfo.Caption = "Lamps";
            headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
            headingLampInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingLampInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingLampInfo.Image")));
            headingLampInfo.Indent1 = 3;
            headingLampInfo.Indent2 = 0;
            headingLampInfo.Location = new System.Drawing.Point(2, 2);
            headingLampInfo.Name = "headingLampInfo";
            headingLampInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingLampInfo.Size = new System.Drawing.Size(271, 32);
            headingLampInfo.TabIndex = 16;
            group3DInformation.AutoScroll = true;
            group3DInformation.BackColor = System.Drawing.Color.Transparent;
            group3DInformation.Controls.Add(param3DBoardID);
            group3DInformation.Controls.Add(param3DFirmwareVer);
            group3DInformation.Controls.Add(heading3DInfo);
            group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
            group3DInformation.Location = new System.Drawing.Point(2, 366);
            group3DInformation.Name = "group3DInformation";
            group3DInformation.Padding = new System.Windows.Forms.Padding(2);
            group3DInformation.Size = new System.Drawing.Size(275, 101);
            group3DInformation.TabIndex = 14;
            group3DInformation.TabStop = false;
            param3DBoardID.BackColor = System.Drawing.Color.Transparent;
            param3DBoardID.Caption = "3D Board ID";
            param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            param3DBoardID.Indent1 = 12;
            param3DBoardID.Indent2 = 109;
            param3DBoardID.Location = new System.Drawing.Point(2, 61);
            param3DBoardID.Name = "param3DBoardID";
            param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
            param3DBoardID.Size = new System.Drawing.Size(271, 33);
            param3DBoardID.TabIndex = 13;
            param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            param3DFirmwareVer.Caption = "3D Firmware";
            param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            param3DFirmwareVer.Indent1 = 12;
            param3DFirmwareVer.Indent2 = 109;
            param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
            param3DFirmwareVer.Name = "param3DFirmwareVer";
            param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
            param3DFirmwareVer.Size = new System.Drawing.Size(271, 27);
            param3DFirmwareVer.TabIndex = 12;
            param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3DInfo.BackColor = System.Drawing.Color.Transparent;
            heading3DInfo.Caption = "3D Config";
            heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
            heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
            heading3DInfo.Indent1 = 3;
            heading3DInfo.Indent2 = 0;
            heading3DInfo.Location = new System.Drawing.Point(2, 2);
            heading3DInfo.Name = "heading3DInfo";
            heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3DInfo.Size = new System.Drawing.Size(271, 32);
            heading3DInfo.TabIndex = 11;
            paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            paramSeqVer.Caption = "Sequences";
            paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            paramSeqVer.Indent1 = 12;
            paramSeqVer.Indent2 = 109;
            paramSeqVer.Location = new System.Drawing.Point(2, 322);
            paramSeqVer.Name = "paramSeqVer";
            paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
            paramSeqVer.Size = new System.Drawing.Size(275, 44);
            paramSeqVer.TabIndex = 7;
            paramSeqVer.TabStop = false;
            paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramLensVer.BackColor = System.Drawing.Color.Transparent;
            paramLensVer.Caption = "Lens mount";
            paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            paramLensVer.Indent1 = 12;
            paramLensVer.Indent2 = 109;
            paramLensVer.Location = new System.Drawing.Point(2, 295);
            paramLensVer.Name = "paramLensVer";
            paramLensVer.Parameter = ProjectorCommand.LensVersion;
            paramLensVer.Size = new System.Drawing.Size(275, 27);
            paramLensVer.TabIndex = 6;
            paramLensVer.TabStop = false;
            paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramBoardID.BackColor = System.Drawing.Color.Transparent;
            paramBoardID.Caption = "Hardware";
            paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            paramBoardID.Indent1 = 12;
            paramBoardID.Indent2 = 109;
            paramBoardID.Location = new System.Drawing.Point(2, 268);
            paramBoardID.Name = "paramBoardID";
            paramBoardID.Parameter = ProjectorCommand.BoardID;
            paramBoardID.Size = new System.Drawing.Size(275, 27);
            paramBoardID.TabIndex = 5;
            paramBoardID.TabStop = false;
            paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
            headingHardwareConfig.Caption = "Hardware";
            headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
            headingHardwareConfig.Indent1 = 3;
            headingHardwareConfig.Indent2 = 0;
            headingHardwareConfig.Location = new System.Drawing.Point(2, 236);
            headingHardwareConfig.Name = "headingHardwareConfig";
            headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingHardwareConfig.Size = new System.Drawing.Size(275, 32);
            headingHardwareConfig.TabIndex = 4;
            headingHardwareConfig.TabStop = false;
            paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            paramFactoryROM.Caption = "Factory ROM";
            paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            paramFactoryROM.Indent1 = 12;
            paramFactoryROM.Indent2 = 109;
            paramFactoryROM.Location = new System.Drawing.Point(2, 192);
            paramFactoryROM.Name = "paramFactoryROM";
            paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
            paramFactoryROM.Size = new System.Drawing.Size(275, 44);
            paramFactoryROM.TabIndex = 3;
            paramFactoryROM.TabStop = false;
            paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            paramFirmwareVer.Caption = "Firmware";
            paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            paramFirmwareVer.Indent1 = 12;
            paramFirmwareVer.Indent2 = 109;
            paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
            paramFirmwareVer.Name = "paramFirmwareVer";
            paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
            paramFirmwareVer.Size = new System.Drawing.Size(275, 27);
            paramFirmwareVer.TabIndex = 2;
            paramFirmwareVer.TabStop = false;
            paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            paramSoftwareVer.Caption = "Interface";
            paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            paramSoftwareVer.Indent1 = 12;
            paramSoftwareVer.Indent2 = 109;
            paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
            paramSoftwareVer.Name = "paramSoftwareVer";
            paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
            paramSoftwareVer.Size = new System.Drawing.Size(275, 27);
            paramSoftwareVer.TabIndex = 1;
            paramSoftwareVer.TabStop = false;
            paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            headingSoftwareConfig.Caption = "Software";
            headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
            headingSoftwareConfig.Indent1 = 3;
            headingSoftwareConfig.Indent2 = 0;
            headingSoftwareConfig.Location = new System.Drawing.Point(2, 106);
            headingSoftwareConfig.Name = "headingSoftwareConfig";
            headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingSoftwareConfig.Size = new System.Drawing.Size(275, 32);
            headingSoftwareConfig.TabIndex = 0;
            headingSoftwareConfig.TabStop = false;
            paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            paramProjectorSerial.Caption = "Serial no";
            paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            paramProjectorSerial.Indent1 = 12;
            paramProjectorSerial.Indent2 = 109;
            paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            paramProjectorSerial.Name = "paramProjectorSerial";
            paramProjectorSerial.Parameter = ProjectorCommand.Serial;
            paramProjectorSerial.Size = new System.Drawing.Size(275, 38);
            paramProjectorSerial.TabIndex = 13;
            paramProjectorSerial.TabStop = false;
            paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            paramProjectorModel.Caption = "Model";
            paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            paramProjectorModel.Indent1 = 12;
            paramProjectorModel.Indent2 = 109;
            paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            paramProjectorModel.Name = "paramProjectorModel";
            paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            paramProjectorModel.TabIndex = 12;
            paramProjectorModel.TabStop = false;
            paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            headingProjectorInfo.Caption = "Projector";
            headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            headingProjectorInfo.Indent1 = 3;
            headingProjectorInfo.Indent2 = 0;
            headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            headingProjectorInfo.Name = "headingProjectorInfo";
            headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
            headingProjectorInfo.TabIndex = 11;
            headingProjectorInfo.TabStop = false;
            taskPaneImage.Controls.Add(groupImage);
            taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneImage.Location = new System.Drawing.Point(0, 0);
            taskPaneImage.Name = "taskPaneImage";
            taskPaneImage.Size = new System.Drawing.Size(279, 822);
            taskPaneImage.TabIndex = 4;
            groupImage.AutoScroll = true;
            groupImage.Controls.Add(linkImageVGASetup);
            groupImage.Controls.Add(linkImageVideoFilters);
            groupImage.Controls.Add(headingImageFurther);
            groupImage.Controls.Add(paramBlackLevelOffset);
            groupImage.Controls.Add(paramSaturation);
            groupImage.Controls.Add(paramHue);
            groupImage.Controls.Add(headingHue);
            groupImage.Controls.Add(paramGamma);
            groupImage.Controls.Add(paramContrast);
            groupImage.Controls.Add(paramBrightness);
            groupImage.Controls.Add(headingBrightness);
            groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            groupImage.Location = new System.Drawing.Point(0, 0);
            groupImage.Name = "groupImage";
            groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupImage.Size = new System.Drawing.Size(279, 822);
            groupImage.TabIndex = 0;
            linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            linkImageVGASetup.Caption = "VGA Setup";
            linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            linkImageVGASetup.Indent1 = 17;
            linkImageVGASetup.Indent2 = 0;
            linkImageVGASetup.Location = new System.Drawing.Point(2, 404);
            linkImageVGASetup.Name = "linkImageVGASetup";
            linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
            linkImageVGASetup.TabIndex = 7;
            linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            linkImageVideoFilters.Caption = "Video Filters";
            linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            linkImageVideoFilters.Indent1 = 17;
            linkImageVideoFilters.Indent2 = 0;
            linkImageVideoFilters.Location = new System.Drawing.Point(2, 380);
            linkImageVideoFilters.Name = "linkImageVideoFilters";
            linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
            linkImageVideoFilters.TabIndex = 6;
            linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            headingImageFurther.Caption = "Further Settings";
            headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            headingImageFurther.Indent1 = 3;
            headingImageFurther.Indent2 = 0;
            headingImageFurther.Location = new System.Drawing.Point(2, 343);
            headingImageFurther.Name = "headingImageFurther";
            headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingImageFurther.Size = new System.Drawing.Size(275, 37);
            headingImageFurther.TabIndex = 8;
            headingImageFurther.TabStop = false;
            paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlackLevelOffset.Indent1 = 12;
            paramBlackLevelOffset.Indent2 = 135;
            paramBlackLevelOffset.Indent3 = 245;
            paramBlackLevelOffset.Location = new System.Drawing.Point(2, 293);
            paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
            paramBlackLevelOffset.Size = new System.Drawing.Size(275, 50);
            paramBlackLevelOffset.TabIndex = 5;
            paramSaturation.BackColor = System.Drawing.Color.Transparent;
            paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramSaturation.Indent1 = 12;
            paramSaturation.Indent2 = 17;
            paramSaturation.Indent3 = 225;
            paramSaturation.Location = new System.Drawing.Point(2, 251);
            paramSaturation.Name = "paramSaturation";
            paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramSaturation.Parameter = ProjectorCommand.Saturation;
            paramSaturation.Size = new System.Drawing.Size(275, 42);
            paramSaturation.TabIndex = 4;
            paramHue.BackColor = System.Drawing.Color.Transparent;
            paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramHue.Indent1 = 12;
            paramHue.Indent2 = 17;
            paramHue.Indent3 = 225;
            paramHue.Location = new System.Drawing.Point(2, 213);
            paramHue.Name = "paramHue";
            paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramHue.Parameter = ProjectorCommand.Hue;
            paramHue.Size = new System.Drawing.Size(275, 38);
            paramHue.TabIndex = 3;
            headingHue.BackColor = System.Drawing.Color.Transparent;
            headingHue.Caption = "Hue and Saturation";
            headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            headingHue.Indent1 = 3;
            headingHue.Indent2 = 0;
            headingHue.Location = new System.Drawing.Point(2, 176);
            headingHue.Name = "headingHue";
            headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingHue.Size = new System.Drawing.Size(275, 37);
            headingHue.TabIndex = 4;
            headingHue.TabStop = false;
            paramGamma.BackColor = System.Drawing.Color.Transparent;
            paramGamma.Caption = "Gamma";
            paramGamma.DisplayNames = new string[] {
        "1.0",
        "1.8",
        "2.0",
        "2.2",
        "2.4",
        "2.6",
        "2.8"};
            paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            paramGamma.Indent1 = 12;
            paramGamma.Indent2 = 135;
            paramGamma.Indent3 = 245;
            paramGamma.Location = new System.Drawing.Point(2, 126);
            paramGamma.Name = "paramGamma";
            paramGamma.Parameter = ProjectorCommand.Gamma;
            paramGamma.Size = new System.Drawing.Size(275, 50);
            paramGamma.TabIndex = 2;
            paramContrast.BackColor = System.Drawing.Color.Transparent;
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
            paramContrast.Parameter = ProjectorCommand.Contrast;
            paramContrast.Size = new System.Drawing.Size(275, 42);
            paramContrast.TabIndex = 1;
            paramBrightness.BackColor = System.Drawing.Color.Transparent;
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
            paramBrightness.Parameter = ProjectorCommand.Brightness;
            paramBrightness.Size = new System.Drawing.Size(275, 38);
            paramBrightness.TabIndex = 0;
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
            headingBrightness.Size = new System.Drawing.Size(275, 37);
            headingBrightness.TabIndex = 0;
            headingBrightness.TabStop = false;
            headingBrightness.Tag = "XC";
            taskPaneGeometry.Controls.Add(groupGeometry);
            taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            taskPaneGeometry.Name = "taskPaneGeometry";
            taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
            taskPaneGeometry.TabIndex = 6;
            groupGeometry.AutoScroll = true;
            groupGeometry.Controls.Add(linkGeometryWarp);
            groupGeometry.Controls.Add(linkGeometryBlanking);
            groupGeometry.Controls.Add(linkGeometrySizePos);
            groupGeometry.Controls.Add(parameterHeading1);
            groupGeometry.Controls.Add(paramOverscan);
            groupGeometry.Controls.Add(paramAspectRatio);
            groupGeometry.Controls.Add(headingGeometryGeneral);
            groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            groupGeometry.Location = new System.Drawing.Point(0, 0);
            groupGeometry.Name = "groupGeometry";
            groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupGeometry.Size = new System.Drawing.Size(279, 822);
            groupGeometry.TabIndex = 0;
            linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
            linkGeometryWarp.Caption = "Warp Settings";
            linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
            linkGeometryWarp.Indent1 = 17;
            linkGeometryWarp.Indent2 = 0;
            linkGeometryWarp.Location = new System.Drawing.Point(2, 207);
            linkGeometryWarp.Name = "linkGeometryWarp";
            linkGeometryWarp.Size = new System.Drawing.Size(275, 24);
            linkGeometryWarp.TabIndex = 5;
            linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
            linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            linkGeometryBlanking.Caption = "Adjust Blanking";
            linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
            linkGeometryBlanking.Indent1 = 17;
            linkGeometryBlanking.Indent2 = 0;
            linkGeometryBlanking.Location = new System.Drawing.Point(2, 183);
            linkGeometryBlanking.Name = "linkGeometryBlanking";
            linkGeometryBlanking.Size = new System.Drawing.Size(275, 24);
            linkGeometryBlanking.TabIndex = 10;
            linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
            linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            linkGeometrySizePos.Caption = "Adjust Size and Position";
            linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
            linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
            linkGeometrySizePos.Indent1 = 17;
            linkGeometrySizePos.Indent2 = 0;
            linkGeometrySizePos.Location = new System.Drawing.Point(2, 159);
            linkGeometrySizePos.Name = "linkGeometrySizePos";
            linkGeometrySizePos.Size = new System.Drawing.Size(275, 24);
            linkGeometrySizePos.TabIndex = 8;
            linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
            parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            parameterHeading1.Caption = "Further Settings";
            parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
            parameterHeading1.Indent1 = 3;
            parameterHeading1.Indent2 = 0;
            parameterHeading1.Location = new System.Drawing.Point(2, 133);
            parameterHeading1.Name = "parameterHeading1";
            parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading1.Size = new System.Drawing.Size(275, 26);
            parameterHeading1.TabIndex = 9;
            parameterHeading1.TabStop = false;
            paramOverscan.BackColor = System.Drawing.Color.Transparent;
            paramOverscan.Caption = "Overscan";
            paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            paramOverscan.Indent1 = 12;
            paramOverscan.Indent2 = 17;
            paramOverscan.Indent3 = 225;
            paramOverscan.Location = new System.Drawing.Point(2, 77);
            paramOverscan.Name = "paramOverscan";
            paramOverscan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramOverscan.Parameter = ProjectorCommand.Overscan;
            paramOverscan.Size = new System.Drawing.Size(275, 56);
            paramOverscan.TabIndex = 1;
            paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            paramAspectRatio.Indent1 = 12;
            paramAspectRatio.Indent2 = 122;
            paramAspectRatio.Indent3 = 248;
            paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            paramAspectRatio.Name = "paramAspectRatio";
            paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            paramAspectRatio.Size = new System.Drawing.Size(275, 36);
            paramAspectRatio.TabIndex = 0;
            headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            headingGeometryGeneral.Caption = "General Settings";
            headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            headingGeometryGeneral.Indent1 = 3;
            headingGeometryGeneral.Indent2 = 0;
            headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            headingGeometryGeneral.Name = "headingGeometryGeneral";
            headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
            headingGeometryGeneral.TabIndex = 0;
            headingGeometryGeneral.TabStop = false;
            taskPaneEBWidth.Controls.Add(groupEBWidth);
            taskPaneEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
            taskPaneEBWidth.Name = "taskPaneEBWidth";
            taskPaneEBWidth.Size = new System.Drawing.Size(279, 822);
            taskPaneEBWidth.TabIndex = 18;
            groupEBWidth.AutoScroll = true;
            groupEBWidth.Controls.Add(paramEBWidthR);
            groupEBWidth.Controls.Add(paramEBWidthL);
            groupEBWidth.Controls.Add(paramEBWidthB);
            groupEBWidth.Controls.Add(paramEBWidthT);
            groupEBWidth.Controls.Add(headingEBWidth);
            groupEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEBWidth.Location = new System.Drawing.Point(0, 0);
            groupEBWidth.Name = "groupEBWidth";
            groupEBWidth.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEBWidth.Size = new System.Drawing.Size(279, 822);
            groupEBWidth.TabIndex = 0;
            paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthR.Caption = "Right Blend Region";
            paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthR.Indent1 = 12;
            paramEBWidthR.Indent2 = 17;
            paramEBWidthR.Indent3 = 220;
            paramEBWidthR.Location = new System.Drawing.Point(2, 173);
            paramEBWidthR.Name = "paramEBWidthR";
            paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            paramEBWidthR.Size = new System.Drawing.Size(275, 50);
            paramEBWidthR.TabIndex = 3;
            paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthL.Caption = "Left Blend Region";
            paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthL.Indent1 = 12;
            paramEBWidthL.Indent2 = 17;
            paramEBWidthL.Indent3 = 220;
            paramEBWidthL.Location = new System.Drawing.Point(2, 131);
            paramEBWidthL.Name = "paramEBWidthL";
            paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            paramEBWidthL.Size = new System.Drawing.Size(275, 42);
            paramEBWidthL.TabIndex = 2;
            paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthB.Caption = "Bottom Blend Region";
            paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthB.Indent1 = 12;
            paramEBWidthB.Indent2 = 17;
            paramEBWidthB.Indent3 = 220;
            paramEBWidthB.Location = new System.Drawing.Point(2, 89);
            paramEBWidthB.Name = "paramEBWidthB";
            paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            paramEBWidthB.Size = new System.Drawing.Size(275, 42);
            paramEBWidthB.TabIndex = 1;
            paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            paramEBWidthT.Caption = "Top Blend Region";
            paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBWidthT.Indent1 = 12;
            paramEBWidthT.Indent2 = 17;
            paramEBWidthT.Indent3 = 220;
            paramEBWidthT.Location = new System.Drawing.Point(2, 47);
            paramEBWidthT.Name = "paramEBWidthT";
            paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            paramEBWidthT.Size = new System.Drawing.Size(275, 42);
            paramEBWidthT.TabIndex = 0;
            headingEBWidth.BackColor = System.Drawing.Color.Transparent;
            headingEBWidth.Caption = "Edge Blend Width";
            headingEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBWidth.Image = ((System.Drawing.Image)(resources.GetObject("headingEBWidth.Image")));
            headingEBWidth.Indent1 = 3;
            headingEBWidth.Indent2 = 0;
            headingEBWidth.Location = new System.Drawing.Point(2, 9);
            headingEBWidth.Name = "headingEBWidth";
            headingEBWidth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBWidth.Size = new System.Drawing.Size(275, 38);
            headingEBWidth.TabIndex = 0;
            headingEBWidth.TabStop = false;
            taskPaneEBBLUR.Controls.Add(groupEBBLUR);
            taskPaneEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
            taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            taskPaneEBBLUR.Size = new System.Drawing.Size(279, 822);
            taskPaneEBBLUR.TabIndex = 20;
            groupEBBLUR.AutoScroll = true;
            groupEBBLUR.Controls.Add(paramEBBLURBRY4);
            groupEBBLUR.Controls.Add(paramEBBLURBRX4);
            groupEBBLUR.Controls.Add(headingEBBLURBR);
            groupEBBLUR.Controls.Add(paramEBBLURBLY3);
            groupEBBLUR.Controls.Add(paramEBBLURBLX3);
            groupEBBLUR.Controls.Add(headingEBBLURBL);
            groupEBBLUR.Controls.Add(paramEBBLURTRY2);
            groupEBBLUR.Controls.Add(paramEBBLURTRX2);
            groupEBBLUR.Controls.Add(headingEBBLUTTR);
            groupEBBLUR.Controls.Add(paramEBBLURTLY1);
            groupEBBLUR.Controls.Add(paramEBBLURTLX1);
            groupEBBLUR.Controls.Add(headingEBBLURTL);
            groupEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEBBLUR.Location = new System.Drawing.Point(0, 0);
            groupEBBLUR.Name = "groupEBBLUR";
            groupEBBLUR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEBBLUR.Size = new System.Drawing.Size(279, 822);
            groupEBBLUR.TabIndex = 0;
            paramEBBLURBRY4.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBRY4.Caption = "Y";
            paramEBBLURBRY4.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBRY4.Indent1 = 12;
            paramEBBLURBRY4.Indent2 = 17;
            paramEBBLURBRY4.Indent3 = 220;
            paramEBBLURBRY4.Location = new System.Drawing.Point(2, 439);
            paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
            paramEBBLURBRY4.Size = new System.Drawing.Size(275, 50);
            paramEBBLURBRY4.TabIndex = 7;
            paramEBBLURBRX4.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBRX4.Caption = "X";
            paramEBBLURBRX4.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBRX4.Indent1 = 12;
            paramEBBLURBRX4.Indent2 = 17;
            paramEBBLURBRX4.Indent3 = 220;
            paramEBBLURBRX4.Location = new System.Drawing.Point(2, 401);
            paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
            paramEBBLURBRX4.Size = new System.Drawing.Size(275, 38);
            paramEBBLURBRX4.TabIndex = 6;
            headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
            headingEBBLURBR.Caption = "Lower-Right Point";
            headingEBBLURBR.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBR.Image")));
            headingEBBLURBR.Indent1 = 3;
            headingEBBLURBR.Indent2 = 0;
            headingEBBLURBR.Location = new System.Drawing.Point(2, 369);
            headingEBBLURBR.Name = "headingEBBLURBR";
            headingEBBLURBR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLURBR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLURBR.Size = new System.Drawing.Size(275, 32);
            headingEBBLURBR.TabIndex = 9;
            headingEBBLURBR.TabStop = false;
            paramEBBLURBLY3.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBLY3.Caption = "Y";
            paramEBBLURBLY3.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBLY3.Indent1 = 12;
            paramEBBLURBLY3.Indent2 = 17;
            paramEBBLURBLY3.Indent3 = 220;
            paramEBBLURBLY3.Location = new System.Drawing.Point(2, 319);
            paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
            paramEBBLURBLY3.Size = new System.Drawing.Size(275, 50);
            paramEBBLURBLY3.TabIndex = 5;
            paramEBBLURBLX3.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURBLX3.Caption = "X";
            paramEBBLURBLX3.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURBLX3.Indent1 = 12;
            paramEBBLURBLX3.Indent2 = 17;
            paramEBBLURBLX3.Indent3 = 220;
            paramEBBLURBLX3.Location = new System.Drawing.Point(2, 281);
            paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
            paramEBBLURBLX3.Size = new System.Drawing.Size(275, 38);
            paramEBBLURBLX3.TabIndex = 4;
            headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
            headingEBBLURBL.Caption = "Lower-Left Point";
            headingEBBLURBL.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBL.Image")));
            headingEBBLURBL.Indent1 = 3;
            headingEBBLURBL.Indent2 = 0;
            headingEBBLURBL.Location = new System.Drawing.Point(2, 249);
            headingEBBLURBL.Name = "headingEBBLURBL";
            headingEBBLURBL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLURBL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLURBL.Size = new System.Drawing.Size(275, 32);
            headingEBBLURBL.TabIndex = 6;
            headingEBBLURBL.TabStop = false;
            paramEBBLURTRY2.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTRY2.Caption = "Y";
            paramEBBLURTRY2.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTRY2.Indent1 = 12;
            paramEBBLURTRY2.Indent2 = 17;
            paramEBBLURTRY2.Indent3 = 220;
            paramEBBLURTRY2.Location = new System.Drawing.Point(2, 199);
            paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
            paramEBBLURTRY2.Size = new System.Drawing.Size(275, 50);
            paramEBBLURTRY2.TabIndex = 3;
            paramEBBLURTRX2.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTRX2.Caption = "X";
            paramEBBLURTRX2.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTRX2.Indent1 = 12;
            paramEBBLURTRX2.Indent2 = 17;
            paramEBBLURTRX2.Indent3 = 220;
            paramEBBLURTRX2.Location = new System.Drawing.Point(2, 161);
            paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
            paramEBBLURTRX2.Size = new System.Drawing.Size(275, 38);
            paramEBBLURTRX2.TabIndex = 2;
            headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUTTR.Caption = "Upper-Right Point";
            headingEBBLUTTR.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUTTR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUTTR.Image")));
            headingEBBLUTTR.Indent1 = 3;
            headingEBBLUTTR.Indent2 = 0;
            headingEBBLUTTR.Location = new System.Drawing.Point(2, 129);
            headingEBBLUTTR.Name = "headingEBBLUTTR";
            headingEBBLUTTR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLUTTR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUTTR.Size = new System.Drawing.Size(275, 32);
            headingEBBLUTTR.TabIndex = 3;
            headingEBBLUTTR.TabStop = false;
            paramEBBLURTLY1.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTLY1.Caption = "Y";
            paramEBBLURTLY1.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTLY1.Indent1 = 12;
            paramEBBLURTLY1.Indent2 = 17;
            paramEBBLURTLY1.Indent3 = 220;
            paramEBBLURTLY1.Location = new System.Drawing.Point(2, 79);
            paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
            paramEBBLURTLY1.Size = new System.Drawing.Size(275, 50);
            paramEBBLURTLY1.TabIndex = 1;
            paramEBBLURTLX1.BackColor = System.Drawing.Color.Transparent;
            paramEBBLURTLX1.Caption = "X";
            paramEBBLURTLX1.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLURTLX1.Indent1 = 12;
            paramEBBLURTLX1.Indent2 = 17;
            paramEBBLURTLX1.Indent3 = 220;
            paramEBBLURTLX1.Location = new System.Drawing.Point(2, 41);
            paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
            paramEBBLURTLX1.Size = new System.Drawing.Size(275, 38);
            paramEBBLURTLX1.TabIndex = 0;
            headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
            headingEBBLURTL.Caption = "Upper-Left Point";
            headingEBBLURTL.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURTL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURTL.Image")));
            headingEBBLURTL.Indent1 = 3;
            headingEBBLURTL.Indent2 = 0;
            headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
            headingEBBLURTL.Name = "headingEBBLURTL";
            headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLURTL.Size = new System.Drawing.Size(275, 32);
            headingEBBLURTL.TabIndex = 0;
            headingEBBLURTL.TabStop = false;
            taskPaneEBBLU.Controls.Add(groupEBBLU);
            taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
            taskPaneEBBLU.Name = "taskPaneEBBLU";
            taskPaneEBBLU.Size = new System.Drawing.Size(279, 822);
            taskPaneEBBLU.TabIndex = 19;
            groupEBBLU.AutoScroll = true;
            groupEBBLU.Controls.Add(paramEBBLUBR);
            groupEBBLU.Controls.Add(paramEBBLUBL);
            groupEBBLU.Controls.Add(paramEBBLUB);
            groupEBBLU.Controls.Add(headingEBBLUB);
            groupEBBLU.Controls.Add(paramEBBLUMR);
            groupEBBLU.Controls.Add(paramEBBLUML);
            groupEBBLU.Controls.Add(paramEBBLUUnBlended);
            groupEBBLU.Controls.Add(headingEBBLUM);
            groupEBBLU.Controls.Add(paramEBBLUTR);
            groupEBBLU.Controls.Add(paramEBBLUTL);
            groupEBBLU.Controls.Add(paramEBBLUT);
            groupEBBLU.Controls.Add(headingEBBLUT);
            groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEBBLU.Location = new System.Drawing.Point(0, 0);
            groupEBBLU.Name = "groupEBBLU";
            groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEBBLU.Size = new System.Drawing.Size(279, 822);
            groupEBBLU.TabIndex = 0;
            paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBR.Caption = "Lower-Right";
            paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBR.Indent1 = 12;
            paramEBBLUBR.Indent2 = 17;
            paramEBBLUBR.Indent3 = 220;
            paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
            paramEBBLUBR.Name = "paramEBBLUBR";
            paramEBBLUBR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
            paramEBBLUBR.Size = new System.Drawing.Size(275, 49);
            paramEBBLUBR.TabIndex = 8;
            paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBL.Caption = "Lower-Left";
            paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBL.Indent1 = 12;
            paramEBBLUBL.Indent2 = 17;
            paramEBBLUBL.Indent3 = 220;
            paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
            paramEBBLUBL.Name = "paramEBBLUBL";
            paramEBBLUBL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
            paramEBBLUBL.Size = new System.Drawing.Size(275, 38);
            paramEBBLUBL.TabIndex = 7;
            paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUB.Caption = "Lower-Middle";
            paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUB.Indent1 = 12;
            paramEBBLUB.Indent2 = 17;
            paramEBBLUB.Indent3 = 220;
            paramEBBLUB.Location = new System.Drawing.Point(2, 372);
            paramEBBLUB.Name = "paramEBBLUB";
            paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
            paramEBBLUB.Size = new System.Drawing.Size(275, 38);
            paramEBBLUB.TabIndex = 6;
            headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUB.Caption = "Lower Region";
            headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUB.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUB.Image")));
            headingEBBLUB.Indent1 = 3;
            headingEBBLUB.Indent2 = 0;
            headingEBBLUB.Location = new System.Drawing.Point(2, 335);
            headingEBBLUB.Name = "headingEBBLUB";
            headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUB.Size = new System.Drawing.Size(275, 37);
            headingEBBLUB.TabIndex = 11;
            headingEBBLUB.TabStop = false;
            paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUMR.Caption = "Middle-Right";
            paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUMR.Indent1 = 12;
            paramEBBLUMR.Indent2 = 17;
            paramEBBLUMR.Indent3 = 220;
            paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
            paramEBBLUMR.Name = "paramEBBLUMR";
            paramEBBLUMR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
            paramEBBLUMR.Size = new System.Drawing.Size(275, 50);
            paramEBBLUMR.TabIndex = 5;
            paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUML.Caption = "Middle-Left";
            paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUML.Indent1 = 12;
            paramEBBLUML.Indent2 = 17;
            paramEBBLUML.Indent3 = 220;
            paramEBBLUML.Location = new System.Drawing.Point(2, 247);
            paramEBBLUML.Name = "paramEBBLUML";
            paramEBBLUML.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
            paramEBBLUML.Size = new System.Drawing.Size(275, 38);
            paramEBBLUML.TabIndex = 4;
            paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUUnBlended.Caption = "Unblended Region";
            paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUUnBlended.Indent1 = 12;
            paramEBBLUUnBlended.Indent2 = 17;
            paramEBBLUUnBlended.Indent3 = 220;
            paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
            paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
            paramEBBLUUnBlended.Size = new System.Drawing.Size(275, 38);
            paramEBBLUUnBlended.TabIndex = 3;
            headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUM.Caption = "Middle Region";
            headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUM.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUM.Image")));
            headingEBBLUM.Indent1 = 3;
            headingEBBLUM.Indent2 = 0;
            headingEBBLUM.Location = new System.Drawing.Point(2, 172);
            headingEBBLUM.Name = "headingEBBLUM";
            headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUM.Size = new System.Drawing.Size(275, 37);
            headingEBBLUM.TabIndex = 12;
            headingEBBLUM.TabStop = false;
            paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUTR.Caption = "Upper-Right";
            paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUTR.Indent1 = 12;
            paramEBBLUTR.Indent2 = 17;
            paramEBBLUTR.Indent3 = 220;
            paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
            paramEBBLUTR.Name = "paramEBBLUTR";
            paramEBBLUTR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
            paramEBBLUTR.Size = new System.Drawing.Size(275, 50);
            paramEBBLUTR.TabIndex = 2;
            paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUTL.Caption = "Upper-Left";
            paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUTL.Indent1 = 12;
            paramEBBLUTL.Indent2 = 17;
            paramEBBLUTL.Indent3 = 220;
            paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
            paramEBBLUTL.Name = "paramEBBLUTL";
            paramEBBLUTL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
            paramEBBLUTL.Size = new System.Drawing.Size(275, 38);
            paramEBBLUTL.TabIndex = 1;
            paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUT.Caption = "Upper-Middle";
            paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUT.Indent1 = 12;
            paramEBBLUT.Indent2 = 17;
            paramEBBLUT.Indent3 = 220;
            paramEBBLUT.Location = new System.Drawing.Point(2, 46);
            paramEBBLUT.Name = "paramEBBLUT";
            paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
            paramEBBLUT.Size = new System.Drawing.Size(275, 38);
            paramEBBLUT.TabIndex = 0;
            headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUT.Caption = "Upper Region";
            headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUT.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUT.Image")));
            headingEBBLUT.Indent1 = 3;
            headingEBBLUT.Indent2 = 0;
            headingEBBLUT.Location = new System.Drawing.Point(2, 9);
            headingEBBLUT.Name = "headingEBBLUT";
            headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLUT.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUT.Size = new System.Drawing.Size(275, 37);
            headingEBBLUT.TabIndex = 0;
            headingEBBLUT.TabStop = false;
            taskPaneEB.Controls.Add(groupEB);
            taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEB.Location = new System.Drawing.Point(0, 0);
            taskPaneEB.Name = "taskPaneEB";
            taskPaneEB.Size = new System.Drawing.Size(279, 822);
            taskPaneEB.TabIndex = 7;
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
        }

		#endregion
    }
}
