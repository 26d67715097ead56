/*
 * Builds the information, lens and setup panes; among top-docked children, the one added last sits
 * highest.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite660
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{

		/// <summary>
		/// Only sets properties and wires handlers, so every control field must already exist
		/// before this runs.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

			this.taskPaneInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneInformation.TabIndex = 3;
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
			this.paramLamp4Serial.Parameter = ProjectorCommand.Lamp4Serial;
			this.paramLamp4Serial.Size = new System.Drawing.Size(271, 30);
			this.paramLamp4Serial.TabIndex = 30;
			this.paramLamp4Serial.TabStop = false;
			this.paramLamp4Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramLamp3Serial.Parameter = ProjectorCommand.Lamp3Serial;
			this.paramLamp3Serial.Size = new System.Drawing.Size(271, 27);
			this.paramLamp3Serial.TabIndex = 29;
			this.paramLamp3Serial.TabStop = false;
			this.paramLamp3Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramLamp2Serial.Parameter = ProjectorCommand.Lamp2Serial;
			this.paramLamp2Serial.Size = new System.Drawing.Size(271, 27);
			this.paramLamp2Serial.TabIndex = 28;
			this.paramLamp2Serial.TabStop = false;
			this.paramLamp2Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramLamp1Serial.Parameter = ProjectorCommand.Lamp1Serial;
			this.paramLamp1Serial.Size = new System.Drawing.Size(271, 27);
			this.paramLamp1Serial.TabIndex = 27;
			this.paramLamp1Serial.TabStop = false;
			this.paramLamp1Serial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			// 
			// headingLampInfo
			// 
			this.headingLampInfo.BackColor = System.Drawing.Color.Transparent;
			this.headingLampInfo.Caption = "Lamps";
			this.headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.group3DInformation.TabIndex = 26;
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
			this.param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
			this.param3DBoardID.Size = new System.Drawing.Size(271, 33);
			this.param3DBoardID.TabIndex = 29;
			this.param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
			this.param3DFirmwareVer.Size = new System.Drawing.Size(271, 27);
			this.param3DFirmwareVer.TabIndex = 12;
			this.param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			// 
			// heading3DInfo
			// 
			this.heading3DInfo.BackColor = System.Drawing.Color.Transparent;
			this.heading3DInfo.Caption = "3D Config";
			this.heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
			this.heading3DInfo.Indent1 = 3;
			this.heading3DInfo.Indent2 = 0;
			this.heading3DInfo.Location = new System.Drawing.Point(2, 2);
			this.heading3DInfo.Name = "heading3DInfo";
			this.heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading3DInfo.Size = new System.Drawing.Size(271, 32);
			this.heading3DInfo.TabIndex = 3;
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
			this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
			this.paramSeqVer.Size = new System.Drawing.Size(275, 44);
			this.paramSeqVer.TabIndex = 7;
			this.paramSeqVer.TabStop = false;
			this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
			this.paramLensVer.Size = new System.Drawing.Size(275, 27);
			this.paramLensVer.TabIndex = 6;
			this.paramLensVer.TabStop = false;
			this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramBoardID.Parameter = ProjectorCommand.BoardID;
			this.paramBoardID.Size = new System.Drawing.Size(275, 27);
			this.paramBoardID.TabIndex = 5;
			this.paramBoardID.TabStop = false;
			this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			// 
			// headingHardwareConfig
			// 
			this.headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
			this.headingHardwareConfig.Caption = "Hardware";
			this.headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
			this.paramFactoryROM.Size = new System.Drawing.Size(275, 44);
			this.paramFactoryROM.TabIndex = 3;
			this.paramFactoryROM.TabStop = false;
			this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
			this.paramFirmwareVer.Size = new System.Drawing.Size(275, 27);
			this.paramFirmwareVer.TabIndex = 2;
			this.paramFirmwareVer.TabStop = false;
			this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
			this.paramSoftwareVer.Size = new System.Drawing.Size(275, 27);
			this.paramSoftwareVer.TabIndex = 1;
			this.paramSoftwareVer.TabStop = false;
			this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			// 
			// headingSoftwareConfig
			// 
			this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
			this.headingSoftwareConfig.Caption = "Software";
			this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
			this.paramProjectorSerial.Size = new System.Drawing.Size(275, 38);
			this.paramProjectorSerial.TabIndex = 29;
			this.paramProjectorSerial.TabStop = false;
			this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
			this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
			this.paramProjectorModel.TabIndex = 12;
			this.paramProjectorModel.TabStop = false;
			this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			// 
			// headingProjectorInfo
			// 
			this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
			this.headingProjectorInfo.Caption = "Projector";
			this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
			this.headingProjectorInfo.Indent1 = 3;
			this.headingProjectorInfo.Indent2 = 0;
			this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
			this.headingProjectorInfo.Name = "headingProjectorInfo";
			this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
			this.headingProjectorInfo.TabIndex = 3;
			this.headingProjectorInfo.TabStop = false;
			// 
			// taskPaneLens
			// 
			this.taskPaneLens.Controls.Add(this.groupLens);
			this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLens.Name = "taskPaneLens";
			this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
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
			this.groupLens.Size = new System.Drawing.Size(279, 822);
			this.groupLens.TabIndex = 0;
			// 
			// panelLensSaveRecall
			// 
			this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 465);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
			this.panelLensSaveRecall.TabIndex = 9;
			// 
			// buttonLensCalibrate
			// 
			this.buttonLensCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCalibrate.Image")));
			this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
			this.buttonLensCalibrate.Name = "buttonLensCalibrate";
			this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
			this.buttonLensCalibrate.TabIndex = 5;
			this.buttonLensCalibrate.Text = "Calibrate";
			this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensCalibrate.UseVisualStyleBackColor = true;
			this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
			// 
			// buttonLensSettings
			// 
			this.buttonLensSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSettings.Image")));
			this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
			this.buttonLensSettings.Name = "buttonLensSettings";
			this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
			this.buttonLensSettings.TabIndex = 4;
			this.buttonLensSettings.Text = "Settings";
			this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensSettings.UseVisualStyleBackColor = true;
			this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
			// 
			// buttonLensRecall
			// 
			this.buttonLensRecall.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRecall.Image")));
			this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensRecall.Location = new System.Drawing.Point(12, 73);
			this.buttonLensRecall.Name = "buttonLensRecall";
			this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
			this.buttonLensRecall.TabIndex = 3;
			this.buttonLensRecall.Text = "Recall Lens";
			this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensRecall.UseVisualStyleBackColor = true;
			this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
			// 
			// buttonLensSave
			// 
			this.buttonLensSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSave.Image")));
			this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSave.Location = new System.Drawing.Point(12, 46);
			this.buttonLensSave.Name = "buttonLensSave";
			this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
			this.buttonLensSave.TabIndex = 2;
			this.buttonLensSave.Text = "Save Lens";
			this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensSave.UseVisualStyleBackColor = true;
			this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
			// 
			// nudLensMemory
			// 
			this.nudLensMemory.Location = new System.Drawing.Point(166, 15);
			this.nudLensMemory.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.nudLensMemory.Name = "nudLensMemory";
			this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
			this.nudLensMemory.TabIndex = 1;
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
			this.headingLensSaveRecall.Caption = "Save / Recall";
			this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLensSaveRecall.Image = ((System.Drawing.Image)(resources.GetObject("headingLensSaveRecall.Image")));
			this.headingLensSaveRecall.Indent1 = 3;
			this.headingLensSaveRecall.Indent2 = 0;
			this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 439);
			this.headingLensSaveRecall.Name = "headingLensSaveRecall";
			this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensSaveRecall.Size = new System.Drawing.Size(275, 26);
			this.headingLensSaveRecall.TabIndex = 8;
			this.headingLensSaveRecall.TabStop = false;
			// 
			// panelLensMove
			// 
			this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
			this.panelLensMove.Controls.Add(this.buttonLensCentre2);
			this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensMove.Location = new System.Drawing.Point(2, 324);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new System.Drawing.Size(275, 115);
			this.panelLensMove.TabIndex = 7;
			// 
			// buttonLensCentre2
			// 
			this.buttonLensCentre2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
			this.buttonLensCentre2.Location = new System.Drawing.Point(111, 15);
			this.buttonLensCentre2.Name = "buttonLensCentre2";
			this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
			this.buttonLensCentre2.TabIndex = 32;
			this.buttonLensCentre2.TabStop = false;
			this.buttonLensCentre2.Text = "Centre";
			this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCentre2.UseVisualStyleBackColor = true;
			this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonLensMoveStop
			// 
			this.buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
			this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
			this.buttonLensMoveStop.Name = "buttonLensMoveStop";
			this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
			this.buttonLensMoveStop.TabIndex = 12;
			this.buttonLensMoveStop.TabStop = false;
			this.buttonLensMoveStop.Text = "Stop";
			this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensMoveStop.UseVisualStyleBackColor = true;
			this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensMoveStop_Click);
			// 
			// buttonLensDown
			// 
			this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
			this.buttonLensDown.Location = new System.Drawing.Point(216, 15);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
			this.buttonLensDown.TabIndex = 30;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
			this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
			// 
			// buttonLensUp
			// 
			this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
			this.buttonLensUp.Location = new System.Drawing.Point(170, 15);
			this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
			this.buttonLensUp.TabIndex = 28;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
			this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
			// 
			// buttonLensRight
			// 
			this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
			this.buttonLensRight.Location = new System.Drawing.Point(57, 15);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
			this.buttonLensRight.TabIndex = 31;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
			this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
			// 
			// buttonLensLeft
			// 
			this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
			this.buttonLensLeft.Location = new System.Drawing.Point(12, 15);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
			this.buttonLensLeft.TabIndex = 29;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
			this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
			// 
			// headingLensMove
			// 
			this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
			this.headingLensMove.Caption = "Move";
			this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
			this.headingLensMove.Indent1 = 3;
			this.headingLensMove.Indent2 = 0;
			this.headingLensMove.Location = new System.Drawing.Point(2, 298);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensMove.Size = new System.Drawing.Size(275, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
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
			this.panelLensNudge.Size = new System.Drawing.Size(275, 71);
			this.panelLensNudge.TabIndex = 5;
			// 
			// buttonLensCentre
			// 
			this.buttonLensCentre.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
			this.buttonLensCentre.Location = new System.Drawing.Point(111, 15);
			this.buttonLensCentre.Name = "buttonLensCentre";
			this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
			this.buttonLensCentre.TabIndex = 22;
			this.buttonLensCentre.TabStop = false;
			this.buttonLensCentre.Text = "Centre";
			this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCentre.UseVisualStyleBackColor = true;
			this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonNudgeDown
			// 
			this.buttonNudgeDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
			this.buttonNudgeDown.Location = new System.Drawing.Point(216, 15);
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
			this.buttonNudgeUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
			this.buttonNudgeUp.Location = new System.Drawing.Point(170, 15);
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
			this.buttonNudgeRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
			this.buttonNudgeRight.Location = new System.Drawing.Point(57, 15);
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
			this.buttonNudgeLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
			this.buttonNudgeLeft.Location = new System.Drawing.Point(12, 15);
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
			this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLensNudge.Image = ((System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
			this.headingLensNudge.Indent1 = 3;
			this.headingLensNudge.Indent2 = 0;
			this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
			this.headingLensNudge.Name = "headingLensNudge";
			this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensNudge.Size = new System.Drawing.Size(275, 26);
			this.headingLensNudge.TabIndex = 4;
			this.headingLensNudge.TabStop = false;
			// 
			// panelLensFocus
			// 
			this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.panelLensFocus.Controls.Add(this.buttonFocusStop);
			this.panelLensFocus.Controls.Add(this.buttonFocusFar);
			this.panelLensFocus.Controls.Add(this.buttonFocusNear);
			this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
			this.panelLensFocus.Name = "panelLensFocus";
			this.panelLensFocus.Size = new System.Drawing.Size(275, 70);
			this.panelLensFocus.TabIndex = 3;
			// 
			// buttonFocusStop
			// 
			this.buttonFocusStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
			this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusStop.Location = new System.Drawing.Point(164, 15);
			this.buttonFocusStop.Name = "buttonFocusStop";
			this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusStop.TabIndex = 6;
			this.buttonFocusStop.Text = "Focus Stop";
			this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusStop.UseVisualStyleBackColor = true;
			this.buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
			// 
			// buttonFocusFar
			// 
			this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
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
			this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
			this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusNear.Location = new System.Drawing.Point(12, 9);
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
			this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
			this.headingLensFocus.Indent1 = 3;
			this.headingLensFocus.Indent2 = 0;
			this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
			this.headingLensFocus.Name = "headingLensFocus";
			this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
			this.headingLensFocus.TabIndex = 2;
			this.headingLensFocus.TabStop = false;
			// 
			// panelLensZoom
			// 
			this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.panelLensZoom.Controls.Add(this.buttonZoomStop);
			this.panelLensZoom.Controls.Add(this.buttonZoomOut);
			this.panelLensZoom.Controls.Add(this.buttonZoomIn);
			this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
			this.panelLensZoom.Name = "panelLensZoom";
			this.panelLensZoom.Size = new System.Drawing.Size(275, 70);
			this.panelLensZoom.TabIndex = 1;
			// 
			// buttonZoomStop
			// 
			this.buttonZoomStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomStop.Image")));
			this.buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonZoomStop.Location = new System.Drawing.Point(164, 9);
			this.buttonZoomStop.Name = "buttonZoomStop";
			this.buttonZoomStop.Size = new System.Drawing.Size(98, 24);
			this.buttonZoomStop.TabIndex = 2;
			this.buttonZoomStop.Text = "Zoom Stop";
			this.buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonZoomStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonZoomStop.UseVisualStyleBackColor = true;
			this.buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
			// 
			// buttonZoomOut
			// 
			this.buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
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
			this.buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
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
			this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLensZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingLensZoom.Image")));
			this.headingLensZoom.Indent1 = 3;
			this.headingLensZoom.Indent2 = 0;
			this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
			this.headingLensZoom.Name = "headingLensZoom";
			this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensZoom.Size = new System.Drawing.Size(275, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;
			// 
			// taskPaneSetup
			// 
			this.taskPaneSetup.Controls.Add(this.groupSetup);
			this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSetup.Name = "taskPaneSetup";
			this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSetup.TabIndex = 13;
			// 
			// groupSetup
			// 
			this.groupSetup.AutoScroll = true;
			this.groupSetup.Controls.Add(this.linkSetupInputConfig);
			this.groupSetup.Controls.Add(this.linkSetupNetwork);
			this.groupSetup.Controls.Add(this.linkSetupVGA);
			this.groupSetup.Controls.Add(this.headingSetupFurther);
			this.groupSetup.Controls.Add(this.buttonResetDefaults);
			this.groupSetup.Controls.Add(this.headingFactoryDefaults);
			this.groupSetup.Controls.Add(this.paramIRAddress);
			this.groupSetup.Controls.Add(this.headingRCUAddress);
			this.groupSetup.Controls.Add(this.paramPicMute);
			this.groupSetup.Controls.Add(this.paramPower);
			this.groupSetup.Controls.Add(this.paramSystemConfig);
			this.groupSetup.Controls.Add(this.headingSystem);
			this.groupSetup.Controls.Add(this.paramSetupDisplayMode);
			this.groupSetup.Controls.Add(this.paramSetupOrientation);
			this.groupSetup.Controls.Add(this.headingSetupConfig);
			this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSetup.Location = new System.Drawing.Point(0, 0);
			this.groupSetup.Name = "groupSetup";
			this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSetup.Size = new System.Drawing.Size(279, 822);
			this.groupSetup.TabIndex = 0;
			// 
			// linkSetupInputConfig
			// 
			this.linkSetupInputConfig.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupInputConfig.Caption = "Input Configuration";
			this.linkSetupInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInputConfig.Image")));
			this.linkSetupInputConfig.Indent1 = 0;
			this.linkSetupInputConfig.Indent2 = 0;
			this.linkSetupInputConfig.Location = new System.Drawing.Point(2, 496);
			this.linkSetupInputConfig.Name = "linkSetupInputConfig";
			this.linkSetupInputConfig.Size = new System.Drawing.Size(275, 61);
			this.linkSetupInputConfig.TabIndex = 9;
			this.linkSetupInputConfig.Clicked += new System.EventHandler(this.linkSetupInputConfig_Clicked);
			// 
			// linkSetupNetwork
			// 
			this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupNetwork.Caption = "Network Setup";
			this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
			this.linkSetupNetwork.Indent1 = 0;
			this.linkSetupNetwork.Indent2 = 0;
			this.linkSetupNetwork.Location = new System.Drawing.Point(2, 474);
			this.linkSetupNetwork.Name = "linkSetupNetwork";
			this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
			this.linkSetupNetwork.TabIndex = 8;
			this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
			// 
			// linkSetupVGA
			// 
			this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupVGA.Caption = "VGA Setup";
			this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
			this.linkSetupVGA.Indent1 = 0;
			this.linkSetupVGA.Indent2 = 0;
			this.linkSetupVGA.Location = new System.Drawing.Point(2, 452);
			this.linkSetupVGA.Name = "linkSetupVGA";
			this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
			this.linkSetupVGA.TabIndex = 7;
			this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
			// 
			// headingSetupFurther
			// 
			this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupFurther.Caption = "Further Setup";
			this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
			this.headingSetupFurther.Indent1 = 3;
			this.headingSetupFurther.Indent2 = 0;
			this.headingSetupFurther.Location = new System.Drawing.Point(2, 420);
			this.headingSetupFurther.Name = "headingSetupFurther";
			this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
			this.headingSetupFurther.TabIndex = 3;
			this.headingSetupFurther.TabStop = false;
			// 
			// buttonResetDefaults
			// 
			this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
			this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonResetDefaults.ButtonWidth = 90;
			this.buttonResetDefaults.Caption = "Reset Defaults";
			this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetDefaults.Indent1 = 17;
			this.buttonResetDefaults.Indent2 = 0;
			this.buttonResetDefaults.Location = new System.Drawing.Point(2, 374);
			this.buttonResetDefaults.Name = "buttonResetDefaults";
			this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
			this.buttonResetDefaults.TabIndex = 6;
			this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
			// 
			// headingFactoryDefaults
			// 
			this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
			this.headingFactoryDefaults.Caption = "Factory Defaults";
			this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
			this.headingFactoryDefaults.Indent1 = 3;
			this.headingFactoryDefaults.Indent2 = 0;
			this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 342);
			this.headingFactoryDefaults.Name = "headingFactoryDefaults";
			this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
			this.headingFactoryDefaults.TabIndex = 7;
			// 
			// paramIRAddress
			// 
			this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
			this.paramIRAddress.Caption = "Address";
			this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramIRAddress.Indent1 = 12;
			this.paramIRAddress.Indent2 = 17;
			this.paramIRAddress.Indent3 = 225;
			this.paramIRAddress.Location = new System.Drawing.Point(2, 286);
			this.paramIRAddress.Name = "paramIRAddress";
			this.paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramIRAddress.Parameter = ProjectorCommand.IRAddress;
			this.paramIRAddress.Size = new System.Drawing.Size(275, 56);
			this.paramIRAddress.TabIndex = 5;
			// 
			// headingRCUAddress
			// 
			this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
			this.headingRCUAddress.Caption = "IR Remote";
			this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
			this.headingRCUAddress.Indent1 = 3;
			this.headingRCUAddress.Indent2 = 0;
			this.headingRCUAddress.Location = new System.Drawing.Point(2, 254);
			this.headingRCUAddress.Name = "headingRCUAddress";
			this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRCUAddress.Size = new System.Drawing.Size(275, 32);
			this.headingRCUAddress.TabIndex = 7;
			// 
			// paramPicMute
			// 
			this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
			this.paramPicMute.Caption = " Picture Mute";
			this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
			this.paramPicMute.Indent1 = 17;
			this.paramPicMute.Indent2 = 0;
			this.paramPicMute.Location = new System.Drawing.Point(2, 212);
			this.paramPicMute.Name = "paramPicMute";
			this.paramPicMute.Parameter = ProjectorCommand.Shutter;
			this.paramPicMute.Size = new System.Drawing.Size(275, 42);
			this.paramPicMute.TabIndex = 4;
			// 
			// paramPower
			// 
			this.paramPower.BackColor = System.Drawing.Color.Transparent;
			this.paramPower.Caption = " Power On";
			this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
			this.paramPower.Indent1 = 17;
			this.paramPower.Indent2 = 0;
			this.paramPower.Location = new System.Drawing.Point(2, 193);
			this.paramPower.Name = "paramPower";
			this.paramPower.Parameter = ProjectorCommand.Power;
			this.paramPower.Size = new System.Drawing.Size(275, 19);
			this.paramPower.TabIndex = 3;
			// 
			// paramSystemConfig
			// 
			this.paramSystemConfig.BackColor = System.Drawing.Color.Transparent;
			this.paramSystemConfig.Caption = "Configuration";
			this.paramSystemConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSystemConfig.Indent1 = 12;
			this.paramSystemConfig.Indent2 = 118;
			this.paramSystemConfig.Indent3 = 0;
			this.paramSystemConfig.Location = new System.Drawing.Point(2, 148);
			this.paramSystemConfig.Name = "paramSystemConfig";
			this.paramSystemConfig.Parameter = ProjectorCommand.SystemConfig;
			this.paramSystemConfig.Size = new System.Drawing.Size(275, 45);
			this.paramSystemConfig.TabIndex = 2;
			// 
			// headingSystem
			// 
			this.headingSystem.BackColor = System.Drawing.Color.Transparent;
			this.headingSystem.Caption = "System";
			this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
			this.headingSystem.Indent1 = 3;
			this.headingSystem.Indent2 = 0;
			this.headingSystem.Location = new System.Drawing.Point(2, 116);
			this.headingSystem.Name = "headingSystem";
			this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSystem.Size = new System.Drawing.Size(275, 32);
			this.headingSystem.TabIndex = 6;
			this.headingSystem.TabStop = false;
			// 
			// paramSetupDisplayMode
			// 
			this.paramSetupDisplayMode.BackColor = System.Drawing.Color.Transparent;
			this.paramSetupDisplayMode.Caption = "Latency";
			this.paramSetupDisplayMode.DisplayNames = new string[] {
        "Lowest",
        "Best Video"};
			this.paramSetupDisplayMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSetupDisplayMode.Indent1 = 12;
			this.paramSetupDisplayMode.Indent2 = 118;
			this.paramSetupDisplayMode.Indent3 = 248;
			this.paramSetupDisplayMode.Location = new System.Drawing.Point(2, 68);
			this.paramSetupDisplayMode.Name = "paramSetupDisplayMode";
			this.paramSetupDisplayMode.Parameter = ProjectorCommand.Latency;
			this.paramSetupDisplayMode.Size = new System.Drawing.Size(275, 48);
			this.paramSetupDisplayMode.TabIndex = 1;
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
			this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
			this.paramSetupOrientation.Size = new System.Drawing.Size(275, 27);
			this.paramSetupOrientation.TabIndex = 0;
			// 
			// headingSetupConfig
			// 
			this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupConfig.Caption = "Setup";
			this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
			this.headingSetupConfig.Indent1 = 3;
			this.headingSetupConfig.Indent2 = 0;
			this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
			this.headingSetupConfig.Name = "headingSetupConfig";
			this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupConfig.Size = new System.Drawing.Size(275, 32);
			this.headingSetupConfig.TabIndex = 0;
			this.headingSetupConfig.TabStop = false;
			// 
			// taskPaneImage
			// 
			this.taskPaneImage.Controls.Add(this.groupImage);
			this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
			this.taskPaneImage.Name = "taskPaneImage";
			this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
		}
	}
}
