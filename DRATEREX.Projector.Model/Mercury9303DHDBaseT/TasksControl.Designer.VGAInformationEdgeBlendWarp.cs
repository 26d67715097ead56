/*
 * Builds several task panes, each stacking headings and parameter rows bound to projector
 * commands.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
		/// <summary>
		/// Each group adds its controls bottom-up, because top-docked controls stack with the
		/// last-added one highest.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.paramLumaFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLumaFilter.Indent1 = 12;
			this.paramLumaFilter.Indent2 = 130;
			this.paramLumaFilter.Indent3 = 248;
			this.paramLumaFilter.Location = new System.Drawing.Point(2, 185);
			this.paramLumaFilter.Name = "paramLumaFilter";
			this.paramLumaFilter.Parameter = ProjectorCommand.LumaSharpness;
			this.paramLumaFilter.Size = new System.Drawing.Size(275, 27);
			this.paramLumaFilter.TabIndex = 2;
			this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
			this.paramSharpness.Caption = "Picture Sharpness";
			this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSharpness.Indent1 = 12;
			this.paramSharpness.Indent2 = 17;
			this.paramSharpness.Indent3 = 224;
			this.paramSharpness.Location = new System.Drawing.Point(2, 134);
			this.paramSharpness.Name = "paramSharpness";
			this.paramSharpness.NUDIncrement = new decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
			this.paramSharpness.Size = new System.Drawing.Size(275, 51);
			this.paramSharpness.TabIndex = 1;
			this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
			this.headingSharpness.Caption = "Sharpness Filters";
			this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
			this.headingSharpness.Indent1 = 3;
			this.headingSharpness.Indent2 = 0;
			this.headingSharpness.Location = new System.Drawing.Point(2, 94);
			this.headingSharpness.Name = "headingSharpness";
			this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSharpness.Size = new System.Drawing.Size(275, 40);
			this.headingSharpness.TabIndex = 24;
			this.headingSharpness.TabStop = false;
			// 
			// paramDetail
			// 
			this.paramDetail.BackColor = System.Drawing.Color.Transparent;
			this.paramDetail.Caption = "Detail Level";
			this.paramDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDetail.Indent1 = 12;
			this.paramDetail.Indent2 = 17;
			this.paramDetail.Indent3 = 224;
			this.paramDetail.Location = new System.Drawing.Point(2, 41);
			this.paramDetail.Name = "paramDetail";
			this.paramDetail.NUDIncrement = new decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			this.paramDetail.Parameter = ProjectorCommand.Detail;
			this.paramDetail.Size = new System.Drawing.Size(275, 53);
			this.paramDetail.TabIndex = 0;
			// 
			// headingDetail
			// 
			this.headingDetail.BackColor = System.Drawing.Color.Transparent;
			this.headingDetail.Caption = "Detail Enhancement";
			this.headingDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingDetail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingDetail.Image = ((System.Drawing.Image)(resources.GetObject("headingDetail.Image")));
			this.headingDetail.Indent1 = 3;
			this.headingDetail.Indent2 = 0;
			this.headingDetail.Location = new System.Drawing.Point(2, 9);
			this.headingDetail.Name = "headingDetail";
			this.headingDetail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingDetail.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingDetail.Size = new System.Drawing.Size(275, 32);
			this.headingDetail.TabIndex = 16;
			this.headingDetail.TabStop = false;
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
			this.buttonAutoVGA.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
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
			this.paramHSamples.Parameter = ProjectorCommand.VGASamples;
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
			this.paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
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
			this.paramLamp4Serial.Parameter = ProjectorCommand.Lamp4Serial;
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
			this.paramLamp3Serial.Parameter = ProjectorCommand.Lamp3Serial;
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
			this.paramLamp2Serial.Parameter = ProjectorCommand.Lamp2Serial;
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
			this.paramLamp1Serial.Parameter = ProjectorCommand.Lamp1Serial;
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
			this.param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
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
			this.param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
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
			this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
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
			this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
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
			this.paramBoardID.Parameter = ProjectorCommand.BoardID;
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
			this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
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
			this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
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
			this.paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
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
			this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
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
			this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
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
		}
    }
}
