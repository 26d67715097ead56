/*
 * Sets up the panel's setting rows, readouts, collapsible colour groups and reset buttons, binding
 * each row to a projector parameter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Shared;
using DRATEREX.Projector;

namespace DRATEREX.Controls.HighLiteLaser2
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Top-docked children stack in reverse order of adding, so each group's heading, added
		/// last, sits at the top.
		/// </summary>
		private void InitializeComponentPart2()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
			this.paramStartupLogo.Indent1 = 17;
			this.paramStartupLogo.Indent2 = 0;
			this.paramStartupLogo.Location = new Point(2, 244);
			this.paramStartupLogo.Name = "paramStartupLogo";
			this.paramStartupLogo.Parameter = ProjectorParameter.SetupStartupLogo;
			this.paramStartupLogo.Size = new System.Drawing.Size(275, 36);
			this.paramStartupLogo.TabIndex = 14;
			// 
			// paramAutoSourceInput
			// 
			this.paramAutoSourceInput.BackColor = Color.Transparent;
			this.paramAutoSourceInput.Caption = "Auto Source Input";
			this.paramAutoSourceInput.Dock = DockStyle.Top;
			this.paramAutoSourceInput.Indent1 = 17;
			this.paramAutoSourceInput.Indent2 = 0;
			this.paramAutoSourceInput.Location = new Point(2, 218);
			this.paramAutoSourceInput.Name = "paramAutoSourceInput";
			this.paramAutoSourceInput.Parameter = ProjectorParameter.SetupSourcePriority;
			this.paramAutoSourceInput.Size = new Size(275, 26);
			this.paramAutoSourceInput.TabIndex = 15;
			// 
			// paramHighAltitude
			// 
			this.paramHighAltitude.Caption = "High altitude";
			this.paramHighAltitude.Dock = DockStyle.Top;
			this.paramHighAltitude.Indent1 = 12;
			this.paramHighAltitude.Indent2 = 118;
			this.paramHighAltitude.Indent3 = 248;
			this.paramHighAltitude.Location = new Point(2, 183);
			this.paramHighAltitude.Name = "paramHighAltitude";
			this.paramHighAltitude.Parameter = ProjectorParameter.SetupAltitudeAdjustment;
			this.paramHighAltitude.Size = new Size(275, 35);
			this.paramHighAltitude.TabIndex = 31;
			// 
			// paramScreenSetting
			// 
			this.paramScreenSetting.Caption = "Screen Setting";
			this.paramScreenSetting.DisplayNames = new string[] {
		"16:10",
		"16:9",
		"4:3"};
			this.paramScreenSetting.Dock = DockStyle.Top;
			this.paramScreenSetting.Indent1 = 12;
			this.paramScreenSetting.Indent2 = 118;
			this.paramScreenSetting.Indent3 = 248;
			this.paramScreenSetting.Location = new Point(2, 153);
			this.paramScreenSetting.Name = "paramScreenSetting";
			this.paramScreenSetting.Parameter = ProjectorParameter.SetupScreenSetting;
			this.paramScreenSetting.Size = new Size(275, 30);
			this.paramScreenSetting.TabIndex = 27;
			// 
			// paramBlankScreen
			// 
			this.paramBlankScreen.BackColor = Color.Transparent;
			this.paramBlankScreen.Caption = "Blank Screen";
			this.paramBlankScreen.Dock = DockStyle.Top;
			this.paramBlankScreen.Indent1 = 12;
			this.paramBlankScreen.Indent2 = 118;
			this.paramBlankScreen.Indent3 = 248;
			this.paramBlankScreen.Location = new Point(2, 125);
			this.paramBlankScreen.Name = "paramBlankScreen";
			this.paramBlankScreen.Parameter = ProjectorParameter.SetupBlankScreen;
			this.paramBlankScreen.Size = new Size(275, 28);
			this.paramBlankScreen.TabIndex = 13;
			// 
			// paramTrigger2
			// 
			this.paramTrigger2.BackColor = Color.Transparent;
			this.paramTrigger2.Caption = "Trigger 2";
			this.paramTrigger2.DisplayNames = new string[] {
		"Off",
		"Screen",
		"5:4",
		"4:3",
		"16:10",
		"16:9",
		"1.88",
		"2.35",
		"Theaterscope",
		"Source",
		"Unscaled",
		"RS-232",
		"RS-232 On",
		"RS-232 Off"};
			this.paramTrigger2.Dock = DockStyle.Top;
			this.paramTrigger2.Indent1 = 12;
			this.paramTrigger2.Indent2 = 118;
			this.paramTrigger2.Indent3 = 248;
			this.paramTrigger2.Location = new Point(2, 97);
			this.paramTrigger2.Name = "paramTrigger2";
			this.paramTrigger2.Parameter = ProjectorParameter.SetupTrigger2Out;
			this.paramTrigger2.Size = new Size(275, 28);
			this.paramTrigger2.TabIndex = 1;
			// 
			// paramTrigger1
			// 
			this.paramTrigger1.BackColor = Color.Transparent;
			this.paramTrigger1.Caption = "Trigger 1";
			this.paramTrigger1.DisplayNames = new string[] {
		"Off",
		"Screen",
		"5:4",
		"4:3",
		"16:10",
		"16:9",
		"1.88",
		"2.35",
		"Theaterscope",
		"Source",
		"Unscaled",
		"RS-232",
		"RS-232 On",
		"RS-232 Off"};
			this.paramTrigger1.Dock = DockStyle.Top;
			this.paramTrigger1.Indent1 = 12;
			this.paramTrigger1.Indent2 = 118;
			this.paramTrigger1.Indent3 = 248;
			this.paramTrigger1.Location = new Point(2, 69);
			this.paramTrigger1.Name = "paramTrigger1";
			this.paramTrigger1.Parameter = ProjectorParameter.SetupTrigger1Out;
			this.paramTrigger1.Size = new Size(275, 28);
			this.paramTrigger1.TabIndex = 10;
			// 
			// paramSetupOrientation
			// 
			this.paramSetupOrientation.BackColor = Color.Transparent;
			this.paramSetupOrientation.Caption = "Orientation";
			this.paramSetupOrientation.DisplayNames = new string[] {
		"Front Tabletop",
		"Front Ceiling",
		"Rear Tabletop",
		"Rear Ceiling"};
			this.paramSetupOrientation.Dock = DockStyle.Top;
			this.paramSetupOrientation.Indent1 = 12;
			this.paramSetupOrientation.Indent2 = 118;
			this.paramSetupOrientation.Indent3 = 248;
			this.paramSetupOrientation.Location = new Point(2, 41);
			this.paramSetupOrientation.Name = "paramSetupOrientation";
			this.paramSetupOrientation.Parameter = ProjectorParameter.SetupOrientation;
			this.paramSetupOrientation.Size = new Size(275, 28);
			this.paramSetupOrientation.TabIndex = 0;
			// 
			// headingSetupConfig
			// 
			this.headingSetupConfig.BackColor = Color.Transparent;
			this.headingSetupConfig.Caption = "Setup";
			this.headingSetupConfig.Dock = DockStyle.Top;
			this.headingSetupConfig.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingSetupConfig.Image = (Image)resources.GetObject("headingSetupConfig.Image");
			this.headingSetupConfig.Indent1 = 3;
			this.headingSetupConfig.Indent2 = 0;
			this.headingSetupConfig.Location = new Point(2, 9);
			this.headingSetupConfig.Name = "headingSetupConfig";
			this.headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
			this.headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
			this.headingSetupConfig.Size = new Size(275, 32);
			this.headingSetupConfig.TabIndex = 0;
			this.headingSetupConfig.TabStop = false;
			// 
			// taskPaneSystemInformation
			// 
			this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);
			this.taskPaneSystemInformation.Dock = DockStyle.Fill;
			this.taskPaneSystemInformation.Location = new Point(0, 0);
			this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
			this.taskPaneSystemInformation.Size = new Size(279, 822);
			this.taskPaneSystemInformation.TabIndex = 32;
			this.taskPaneSystemInformation.Visible = false;
			// 
			// groupSystemInformation
			// 
			this.groupSystemInformation.Controls.Add(this.paramLaserPowerInfo);
			this.groupSystemInformation.Controls.Add(this.paramAltitudeInfo);
			this.groupSystemInformation.Controls.Add(this.paramACVoltage);
			this.groupSystemInformation.Controls.Add(this.paramAtmosPressure);
			this.groupSystemInformation.Controls.Add(this.paramAtmosAltitude);
			this.groupSystemInformation.Controls.Add(this.heading);
			this.groupSystemInformation.Dock = DockStyle.Fill;
			this.groupSystemInformation.Location = new Point(0, 0);
			this.groupSystemInformation.Name = "groupSystemInformation";
			this.groupSystemInformation.Padding = new Padding(2, 9, 2, 2);
			this.groupSystemInformation.Size = new Size(279, 822);
			this.groupSystemInformation.TabIndex = 0;
			// 
			// paramLaserPowerInfo
			// 
			this.paramLaserPowerInfo.Caption = "Laser Power Info";
			this.paramLaserPowerInfo.Dock = DockStyle.Top;
			this.paramLaserPowerInfo.Indent1 = 12;
			this.paramLaserPowerInfo.Indent2 = 109;
			this.paramLaserPowerInfo.Location = new Point(2, 149);
			this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
			this.paramLaserPowerInfo.Parameter = ProjectorParameter.InfoLaserPower;
			this.paramLaserPowerInfo.Size = new Size(275, 35);
			this.paramLaserPowerInfo.TabIndex = 26;
			this.paramLaserPowerInfo.TextFont = new Font("Segoe UI", 9f);
			// 
			// paramAltitudeInfo
			// 
			this.paramAltitudeInfo.Caption = "Altitude Info";
			this.paramAltitudeInfo.Dock = DockStyle.Top;
			this.paramAltitudeInfo.Indent1 = 12;
			this.paramAltitudeInfo.Indent2 = 109;
			this.paramAltitudeInfo.Location = new Point(2, 122);
			this.paramAltitudeInfo.Name = "paramAltitudeInfo";
			this.paramAltitudeInfo.Parameter = ProjectorParameter.InfoAltitude;
			this.paramAltitudeInfo.Size = new Size(275, 27);
			this.paramAltitudeInfo.TabIndex = 25;
			this.paramAltitudeInfo.TextFont = new Font("Segoe UI", 9f);
			// 
			// paramACVoltage
			// 
			this.paramACVoltage.Caption = "AC Voltage";
			this.paramACVoltage.Dock = DockStyle.Top;
			this.paramACVoltage.Indent1 = 12;
			this.paramACVoltage.Indent2 = 109;
			this.paramACVoltage.Location = new Point(2, 95);
			this.paramACVoltage.Name = "paramACVoltage";
			this.paramACVoltage.Parameter = ProjectorParameter.InfoAtmosVoltage;
			this.paramACVoltage.Size = new Size(275, 27);
			this.paramACVoltage.TabIndex = 19;
			this.paramACVoltage.TextFont = new Font("Segoe UI", 9f);
			// 
			// paramAtmosPressure
			// 
			this.paramAtmosPressure.Caption = "Pressure";
			this.paramAtmosPressure.Dock = DockStyle.Top;
			this.paramAtmosPressure.Indent1 = 12;
			this.paramAtmosPressure.Indent2 = 109;
			this.paramAtmosPressure.Location = new Point(2, 68);
			this.paramAtmosPressure.Name = "paramAtmosPressure";
			this.paramAtmosPressure.Parameter = ProjectorParameter.InfoAtmosPressure;
			this.paramAtmosPressure.Size = new Size(275, 27);
			this.paramAtmosPressure.TabIndex = 24;
			this.paramAtmosPressure.TextFont = new Font("Segoe UI", 9f);
			// 
			// paramAtmosAltitude
			// 
			this.paramAtmosAltitude.Caption = "Altitude";
			this.paramAtmosAltitude.Dock = DockStyle.Top;
			this.paramAtmosAltitude.Indent1 = 12;
			this.paramAtmosAltitude.Indent2 = 109;
			this.paramAtmosAltitude.Location = new Point(2, 41);
			this.paramAtmosAltitude.Name = "paramAtmosAltitude";
			this.paramAtmosAltitude.Parameter = ProjectorParameter.InfoAtmosAltitude;
			this.paramAtmosAltitude.Size = new Size(275, 27);
			this.paramAtmosAltitude.TabIndex = 23;
			this.paramAtmosAltitude.TextFont = new Font("Segoe UI", 9f);
			// 
			// heading
			// 
			this.heading.Caption = "System Information";
			this.heading.Dock = DockStyle.Top;
			this.heading.Image = (Image)resources.GetObject("heading.Image");
			this.heading.Indent1 = 3;
			this.heading.Indent2 = 0;
			this.heading.Location = new Point(2, 9);
			this.heading.Name = "heading";
			this.heading.Padding = new Padding(0, 0, 0, 8);
			this.heading.SeperatorColor = SystemColors.ControlDark;
			this.heading.Size = new Size(275, 32);
			this.heading.TabIndex = 0;
			// 
			// taskPaneThermalInformation
			// 
			this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
			this.taskPaneThermalInformation.Dock = DockStyle.Fill;
			this.taskPaneThermalInformation.Location = new Point(0, 0);
			this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
			this.taskPaneThermalInformation.Size = new Size(279, 822);
			this.taskPaneThermalInformation.TabIndex = 33;
			this.taskPaneThermalInformation.Visible = false;
			// 
			// groupThermalInformation
			// 
			this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
			this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
			this.groupThermalInformation.Controls.Add(this.parameterHeading9);
			this.groupThermalInformation.Dock = DockStyle.Fill;
			this.groupThermalInformation.Location = new Point(0, 0);
			this.groupThermalInformation.Name = "groupThermalInformation";
			this.groupThermalInformation.Padding = new Padding(2, 9, 2, 2);
			this.groupThermalInformation.Size = new Size(279, 822);
			this.groupThermalInformation.TabIndex = 0;
			// 
			// paramDmdTemp
			// 
			this.paramDmdTemp.Caption = "DMD Temp";
			this.paramDmdTemp.Dock = DockStyle.Top;
			this.paramDmdTemp.Indent1 = 12;
			this.paramDmdTemp.Indent2 = 120;
			this.paramDmdTemp.Location = new Point(2, 68);
			this.paramDmdTemp.Name = "paramDmdTemp";
			this.paramDmdTemp.Parameter = ProjectorParameter.InfoDMDTemp;
			this.paramDmdTemp.Size = new Size(275, 27);
			this.paramDmdTemp.TabIndex = 4;
			this.paramDmdTemp.TextFont = new Font("Segoe UI", 9f);
			// 
			// paramPowerInTemp
			// 
			this.paramPowerInTemp.Caption = "Inlet Temp";
			this.paramPowerInTemp.Dock = DockStyle.Top;
			this.paramPowerInTemp.Indent1 = 12;
			this.paramPowerInTemp.Indent2 = 120;
			this.paramPowerInTemp.Location = new Point(2, 41);
			this.paramPowerInTemp.Name = "paramPowerInTemp";
			this.paramPowerInTemp.Parameter = ProjectorParameter.InfoPowerInTemp;
			this.paramPowerInTemp.Size = new Size(275, 27);
			this.paramPowerInTemp.TabIndex = 2;
			this.paramPowerInTemp.TextFont = new Font("Segoe UI", 9f);
			// 
			// parameterHeading9
			// 
			this.parameterHeading9.Caption = "Thermal Information";
			this.parameterHeading9.Dock = DockStyle.Top;
			this.parameterHeading9.Image = (Image)resources.GetObject("parameterHeading9.Image");
			this.parameterHeading9.Indent1 = 3;
			this.parameterHeading9.Indent2 = 0;
			this.parameterHeading9.Location = new Point(2, 9);
			this.parameterHeading9.Name = "parameterHeading9";
			this.parameterHeading9.Padding = new Padding(0, 0, 0, 8);
			this.parameterHeading9.SeperatorColor = SystemColors.ControlDark;
			this.parameterHeading9.Size = new Size(275, 32);
			this.parameterHeading9.TabIndex = 1;
			// 
			// taskPaneManualColorMatching
			// 
			this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
			this.taskPaneManualColorMatching.Dock = DockStyle.Fill;
			this.taskPaneManualColorMatching.Location = new Point(0, 0);
			this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
			this.taskPaneManualColorMatching.Size = new Size(279, 822);
			this.taskPaneManualColorMatching.TabIndex = 36;
			this.taskPaneManualColorMatching.Visible = false;
			// 
			// groupManualColorMatching
			// 
			this.groupManualColorMatching.Controls.Add(this.buttonResetManualColorMatch);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorWB);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorYellow);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorMagenta);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorCyan);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorBlue);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorGreen);
			this.groupManualColorMatching.Controls.Add(this.expandableContainerColorRed);
			this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
			this.groupManualColorMatching.Dock = DockStyle.Fill;
			this.groupManualColorMatching.Location = new Point(0, 0);
			this.groupManualColorMatching.Name = "groupManualColorMatching";
			this.groupManualColorMatching.Padding = new Padding(2, 9, 2, 2);
			this.groupManualColorMatching.Size = new Size(279, 822);
			this.groupManualColorMatching.TabIndex = 0;
			// 
			// buttonResetManualColorMatch
			// 
			this.buttonResetManualColorMatch.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonResetManualColorMatch.ButtonWidth = 78;
			this.buttonResetManualColorMatch.Caption = "Reset";
			this.buttonResetManualColorMatch.Dock = DockStyle.Top;
			this.buttonResetManualColorMatch.Indent1 = 9;
			this.buttonResetManualColorMatch.Indent2 = 0;
			this.buttonResetManualColorMatch.Location = new Point(2, 223);
			this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
			this.buttonResetManualColorMatch.Size = new Size(275, 30);
			this.buttonResetManualColorMatch.TabIndex = 60;
			this.buttonResetManualColorMatch.Clicked += new EventHandler(this.buttonResetManualColorMatch_Clicked);
			// 
			// expandableContainerColorWB
			// 
			this.expandableContainerColorWB.Caption = "White Balance";
			this.expandableContainerColorWB.CollapseImage = (Image)resources.GetObject("expandableContainerColorWB.CollapseImage");
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
			this.expandableContainerColorWB.Dock = DockStyle.Top;
			this.expandableContainerColorWB.ExpandedHeight = 161;
			this.expandableContainerColorWB.ExpandImage = (Image)resources.GetObject("expandableContainerColorWB.ExpandImage");
			this.expandableContainerColorWB.IsExpanded = false;
			this.expandableContainerColorWB.Location = new Point(2, 197);
			this.expandableContainerColorWB.Name = "expandableContainerColorWB";
			this.expandableContainerColorWB.Size = new Size(275, 26);
			this.expandableContainerColorWB.TabIndex = 59;
			// 
			// paramColorWBBlue
			// 
			this.paramColorWBBlue.Caption = "Blue";
			this.paramColorWBBlue.Dock = DockStyle.Top;
			this.paramColorWBBlue.Indent1 = 12;
			this.paramColorWBBlue.Indent2 = 17;
			this.paramColorWBBlue.Indent3 = 225;
			this.paramColorWBBlue.Location = new Point(0, 114);
			this.paramColorWBBlue.Name = "paramColorWBBlue";
			this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorWBBlue.Parameter = ProjectorParameter.WhiteBalanceBlue;
			this.paramColorWBBlue.Size = new Size(275, 44);
			this.paramColorWBBlue.TabIndex = 57;
			// 
			// paramColorWBGreen
			// 
			this.paramColorWBGreen.Caption = "Green";
			this.paramColorWBGreen.Dock = DockStyle.Top;
			this.paramColorWBGreen.Indent1 = 12;
			this.paramColorWBGreen.Indent2 = 17;
			this.paramColorWBGreen.Indent3 = 225;
			this.paramColorWBGreen.Location = new Point(0, 70);
			this.paramColorWBGreen.Name = "paramColorWBGreen";
			this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorWBGreen.Parameter = ProjectorParameter.WhiteBalanceGreen;
			this.paramColorWBGreen.Size = new Size(275, 44);
			this.paramColorWBGreen.TabIndex = 56;
			// 
			// paramColorWBRed
			// 
			this.paramColorWBRed.Caption = "Red";
			this.paramColorWBRed.Dock = DockStyle.Top;
			this.paramColorWBRed.Indent1 = 12;
			this.paramColorWBRed.Indent2 = 17;
			this.paramColorWBRed.Indent3 = 225;
			this.paramColorWBRed.Location = new Point(0, 26);
			this.paramColorWBRed.Name = "paramColorWBRed";
			this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorWBRed.Parameter = ProjectorParameter.WhiteBalanceRed;
			this.paramColorWBRed.Size = new Size(275, 44);
			this.paramColorWBRed.TabIndex = 55;
			// 
			// expandableContainerColorYellow
			// 
			this.expandableContainerColorYellow.Caption = "Yellow";
			this.expandableContainerColorYellow.CollapseImage = (Image)resources.GetObject("expandableContainerColorYellow.CollapseImage");
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
			this.expandableContainerColorYellow.Dock = DockStyle.Top;
			this.expandableContainerColorYellow.ExpandedHeight = 161;
			this.expandableContainerColorYellow.ExpandImage = (Image)resources.GetObject("expandableContainerColorYellow.ExpandImage");
			this.expandableContainerColorYellow.IsExpanded = false;
			this.expandableContainerColorYellow.Location = new Point(2, 171);
			this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
			this.expandableContainerColorYellow.Size = new Size(275, 26);
			this.expandableContainerColorYellow.TabIndex = 58;
			// 
			// paramColorYellowGain
			// 
			this.paramColorYellowGain.Caption = "Gain";
			this.paramColorYellowGain.Dock = DockStyle.Top;
			this.paramColorYellowGain.Indent1 = 12;
			this.paramColorYellowGain.Indent2 = 17;
			this.paramColorYellowGain.Indent3 = 225;
			this.paramColorYellowGain.Location = new Point(0, 114);
			this.paramColorYellowGain.Name = "paramColorYellowGain";
			this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorYellowGain.Parameter = ProjectorParameter.ColorMatchingYellowGain;
			this.paramColorYellowGain.Size = new Size(275, 44);
			this.paramColorYellowGain.TabIndex = 57;
			// 
			// paramColorYellowSaturation
			// 
			this.paramColorYellowSaturation.Caption = "Saturation";
			this.paramColorYellowSaturation.Dock = DockStyle.Top;
			this.paramColorYellowSaturation.Indent1 = 12;
			this.paramColorYellowSaturation.Indent2 = 17;
			this.paramColorYellowSaturation.Indent3 = 225;
			this.paramColorYellowSaturation.Location = new Point(0, 70);
			this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
			this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorYellowSaturation.Parameter = ProjectorParameter.ColorMatchingYellowSaturation;
			this.paramColorYellowSaturation.Size = new Size(275, 44);
			this.paramColorYellowSaturation.TabIndex = 56;
			// 
			// paramColorYellowHue
			// 
			this.paramColorYellowHue.Caption = "Hue";
			this.paramColorYellowHue.Dock = DockStyle.Top;
			this.paramColorYellowHue.Indent1 = 12;
			this.paramColorYellowHue.Indent2 = 17;
			this.paramColorYellowHue.Indent3 = 225;

			this.paramColorYellowHue.Location = new Point(0, 26);
			this.paramColorYellowHue.Name = "paramColorYellowHue";
			this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorYellowHue.Parameter = ProjectorParameter.ColorMatchingYellowHue;
			this.paramColorYellowHue.Size = new Size(275, 44);
			this.paramColorYellowHue.TabIndex = 55;
			// 
			// expandableContainerColorMagenta
			// 
			this.expandableContainerColorMagenta.Caption = "Magenta";
			this.expandableContainerColorMagenta.CollapseImage = (Image)resources.GetObject("expandableContainerColorMagenta.CollapseImage");
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
			this.expandableContainerColorMagenta.Dock = DockStyle.Top;
			this.expandableContainerColorMagenta.ExpandedHeight = 161;
			this.expandableContainerColorMagenta.ExpandImage = (Image)resources.GetObject("expandableContainerColorMagenta.ExpandImage");

			this.expandableContainerColorMagenta.IsExpanded = false;
			this.expandableContainerColorMagenta.Location = new Point(2, 145);
			this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
			this.expandableContainerColorMagenta.Size = new Size(275, 26);
			this.expandableContainerColorMagenta.TabIndex = 57;
			// 
			// paramColorMagentaGain
			// 
			this.paramColorMagentaGain.Caption = "Gain";
			this.paramColorMagentaGain.Dock = DockStyle.Top;
			this.paramColorMagentaGain.Indent1 = 12;
			this.paramColorMagentaGain.Indent2 = 17;
			this.paramColorMagentaGain.Indent3 = 225;
			this.paramColorMagentaGain.Location = new Point(0, 114);
			this.paramColorMagentaGain.Name = "paramColorMagentaGain";
			this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorMagentaGain.Parameter = ProjectorParameter.ColorMatchingMagentaGain;
			this.paramColorMagentaGain.Size = new Size(275, 44);
			this.paramColorMagentaGain.TabIndex = 57;
			// 
			// paramColorMagentaSaturation
			// 
			this.paramColorMagentaSaturation.Caption = "Saturation";
			this.paramColorMagentaSaturation.Dock = DockStyle.Top;
			this.paramColorMagentaSaturation.Indent1 = 12;
			this.paramColorMagentaSaturation.Indent2 = 17;
			this.paramColorMagentaSaturation.Indent3 = 225;
			this.paramColorMagentaSaturation.Location = new Point(0, 70);
			this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
			this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorMagentaSaturation.Parameter = ProjectorParameter.ColorMatchingMagentaSaturation;
			this.paramColorMagentaSaturation.Size = new Size(275, 44);
			this.paramColorMagentaSaturation.TabIndex = 56;
			// 
			// paramColorMagentaHue
			// 
			this.paramColorMagentaHue.Caption = "Hue";
			this.paramColorMagentaHue.Dock = DockStyle.Top;
			this.paramColorMagentaHue.Indent1 = 12;
			this.paramColorMagentaHue.Indent2 = 17;
			this.paramColorMagentaHue.Indent3 = 225;

			this.paramColorMagentaHue.Location = new Point(0, 26);
			this.paramColorMagentaHue.Name = "paramColorMagentaHue";
			this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorMagentaHue.Parameter = ProjectorParameter.ColorMatchingMagentaHue;
			this.paramColorMagentaHue.Size = new Size(275, 44);
			this.paramColorMagentaHue.TabIndex = 55;
			// 
			// expandableContainerColorCyan
			// 
			this.expandableContainerColorCyan.Caption = "Cyan";
			this.expandableContainerColorCyan.CollapseImage = (Image)resources.GetObject("expandableContainerColorCyan.CollapseImage");
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
			this.expandableContainerColorCyan.Dock = DockStyle.Top;
			this.expandableContainerColorCyan.ExpandedHeight = 161;
			this.expandableContainerColorCyan.ExpandImage = (Image)resources.GetObject("expandableContainerColorCyan.ExpandImage");
			this.expandableContainerColorCyan.IsExpanded = false;
			this.expandableContainerColorCyan.Location = new Point(2, 119);
			this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
			this.expandableContainerColorCyan.Size = new Size(275, 26);
			this.expandableContainerColorCyan.TabIndex = 56;
			// 
			// paramColorCyanGain
			// 
			this.paramColorCyanGain.Caption = "Gain";
			this.paramColorCyanGain.Dock = DockStyle.Top;
			this.paramColorCyanGain.Indent1 = 12;
			this.paramColorCyanGain.Indent2 = 17;
			this.paramColorCyanGain.Indent3 = 225;
			this.paramColorCyanGain.Location = new Point(0, 114);
			this.paramColorCyanGain.Name = "paramColorCyanGain";
			this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorCyanGain.Parameter = ProjectorParameter.ColorMatchingCyanGain;
			this.paramColorCyanGain.Size = new Size(275, 44);
			this.paramColorCyanGain.TabIndex = 57;
			// 
			// paramColorCyanSaturation
			// 
			this.paramColorCyanSaturation.Caption = "Saturation";
			this.paramColorCyanSaturation.Dock = DockStyle.Top;
			this.paramColorCyanSaturation.Indent1 = 12;
			this.paramColorCyanSaturation.Indent2 = 17;
			this.paramColorCyanSaturation.Indent3 = 225;
			this.paramColorCyanSaturation.Location = new Point(0, 70);
			this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorCyanSaturation.Parameter = ProjectorParameter.ColorMatchingCyanSaturation;
			this.paramColorCyanSaturation.Size = new Size(275, 44);
			this.paramColorCyanSaturation.TabIndex = 56;
			// 
			// paramColorCyanHue
			// 
			this.paramColorCyanHue.Caption = "Hue";
			this.paramColorCyanHue.Dock = DockStyle.Top;
			this.paramColorCyanHue.Indent1 = 12;
			this.paramColorCyanHue.Indent2 = 17;
			this.paramColorCyanHue.Indent3 = 225;

			this.paramColorCyanHue.Location = new Point(0, 26);
			this.paramColorCyanHue.Name = "paramColorCyanHue";
			this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorCyanHue.Parameter = ProjectorParameter.ColorMatchingCyanHue;
			this.paramColorCyanHue.Size = new Size(275, 44);
			this.paramColorCyanHue.TabIndex = 55;
			// 
			// expandableContainerColorBlue
			// 
			this.expandableContainerColorBlue.Caption = "Blue";
			this.expandableContainerColorBlue.CollapseImage = (Image)resources.GetObject("expandableContainerColorBlue.CollapseImage");
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
			this.expandableContainerColorBlue.Dock = DockStyle.Top;
			this.expandableContainerColorBlue.ExpandedHeight = 161;
			this.expandableContainerColorBlue.ExpandImage = (Image)resources.GetObject("expandableContainerColorBlue.ExpandImage");
			this.expandableContainerColorBlue.IsExpanded = false;
			this.expandableContainerColorBlue.Location = new Point(2, 93);
			this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
			this.expandableContainerColorBlue.Size = new Size(275, 26);
			this.expandableContainerColorBlue.TabIndex = 55;
			// 
			// paramColorBlueGain
			// 
			this.paramColorBlueGain.Caption = "Gain";
			this.paramColorBlueGain.Dock = DockStyle.Top;
			this.paramColorBlueGain.Indent1 = 12;
			this.paramColorBlueGain.Indent2 = 17;
			this.paramColorBlueGain.Indent3 = 225;
			this.paramColorBlueGain.Location = new Point(0, 114);
			this.paramColorBlueGain.Name = "paramColorBlueGain";
			this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorBlueGain.Parameter = ProjectorParameter.ColorMatchingBlueGain;
			this.paramColorBlueGain.Size = new Size(275, 44);
			this.paramColorBlueGain.TabIndex = 57;
			// 
			// paramColorBlueSaturation
			// 
			this.paramColorBlueSaturation.Caption = "Saturation";
			this.paramColorBlueSaturation.Dock = DockStyle.Top;
			this.paramColorBlueSaturation.Indent1 = 12;
			this.paramColorBlueSaturation.Indent2 = 17;
			this.paramColorBlueSaturation.Indent3 = 225;
			this.paramColorBlueSaturation.Location = new Point(0, 70);
			this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
			this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorBlueSaturation.Parameter = ProjectorParameter.ColorMatchingBlueSaturation;
			this.paramColorBlueSaturation.Size = new Size(275, 44);
			this.paramColorBlueSaturation.TabIndex = 56;
			// 
			// paramColorBlueHue
			// 
			this.paramColorBlueHue.Caption = "Hue";
			this.paramColorBlueHue.Dock = DockStyle.Top;
			this.paramColorBlueHue.Indent1 = 12;
			this.paramColorBlueHue.Indent2 = 17;
			this.paramColorBlueHue.Indent3 = 225;

			this.paramColorBlueHue.Location = new Point(0, 26);
			this.paramColorBlueHue.Name = "paramColorBlueHue";
			this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorBlueHue.Parameter = ProjectorParameter.ColorMatchingBlueHue;
			this.paramColorBlueHue.Size = new Size(275, 44);
			this.paramColorBlueHue.TabIndex = 55;
			// 
			// expandableContainerColorGreen
			// 
			this.expandableContainerColorGreen.Caption = "Green";
			this.expandableContainerColorGreen.CollapseImage = (Image)resources.GetObject("expandableContainerColorGreen.CollapseImage");
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
			this.expandableContainerColorGreen.Dock = DockStyle.Top;
			this.expandableContainerColorGreen.ExpandedHeight = 161;
			this.expandableContainerColorGreen.ExpandImage = (Image)resources.GetObject("expandableContainerColorGreen.ExpandImage");
			this.expandableContainerColorGreen.IsExpanded = false;
			this.expandableContainerColorGreen.Location = new Point(2, 67);
			this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
			this.expandableContainerColorGreen.Size = new Size(275, 26);
			this.expandableContainerColorGreen.TabIndex = 54;
			// 
			// paramColorGreenGain
			// 
			this.paramColorGreenGain.Caption = "Gain";
			this.paramColorGreenGain.Dock = DockStyle.Top;
			this.paramColorGreenGain.Indent1 = 12;
			this.paramColorGreenGain.Indent2 = 17;
			this.paramColorGreenGain.Indent3 = 225;
			this.paramColorGreenGain.Location = new Point(0, 114);
			this.paramColorGreenGain.Name = "paramColorGreenGain";
			this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorGreenGain.Parameter = ProjectorParameter.ColorMatchingGreenGain;
			this.paramColorGreenGain.Size = new Size(275, 44);
			this.paramColorGreenGain.TabIndex = 57;
			// 
			// paramColorGreenSaturation
			// 
			this.paramColorGreenSaturation.Caption = "Saturation";
			this.paramColorGreenSaturation.Dock = DockStyle.Top;
			this.paramColorGreenSaturation.Indent1 = 12;
			this.paramColorGreenSaturation.Indent2 = 17;
			this.paramColorGreenSaturation.Indent3 = 225;
			this.paramColorGreenSaturation.Location = new Point(0, 70);
			this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
			this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorGreenSaturation.Parameter = ProjectorParameter.ColorMatchingGreenSaturation;
			this.paramColorGreenSaturation.Size = new Size(275, 44);
			this.paramColorGreenSaturation.TabIndex = 56;
			// 
			// paramColorGreenHue
			// 
			this.paramColorGreenHue.Caption = "Hue";
			this.paramColorGreenHue.Dock = DockStyle.Top;
			this.paramColorGreenHue.Indent1 = 12;
			this.paramColorGreenHue.Indent2 = 17;
			this.paramColorGreenHue.Indent3 = 225;

			this.paramColorGreenHue.Location = new Point(0, 26);
			this.paramColorGreenHue.Name = "paramColorGreenHue";
			this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorGreenHue.Parameter = ProjectorParameter.ColorMatchingGreenHue;
			this.paramColorGreenHue.Size = new Size(275, 44);
			this.paramColorGreenHue.TabIndex = 55;
			// 
			// expandableContainerColorRed
			// 
			this.expandableContainerColorRed.Caption = "Red";
			this.expandableContainerColorRed.CollapseImage = (Image)resources.GetObject("expandableContainerColorRed.CollapseImage");
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
			this.expandableContainerColorRed.Dock = DockStyle.Top;
			this.expandableContainerColorRed.ExpandedHeight = 161;
			this.expandableContainerColorRed.ExpandImage = (Image)resources.GetObject("expandableContainerColorRed.ExpandImage");
			this.expandableContainerColorRed.IsExpanded = false;
			this.expandableContainerColorRed.Location = new Point(2, 41);
			this.expandableContainerColorRed.Name = "expandableContainerColorRed";
			this.expandableContainerColorRed.Size = new Size(275, 26);
			this.expandableContainerColorRed.TabIndex = 53;
			// 
			// paramColorRedGain
			// 
			this.paramColorRedGain.Caption = "Gain";
			this.paramColorRedGain.Dock = DockStyle.Top;
			this.paramColorRedGain.Indent1 = 12;
			this.paramColorRedGain.Indent2 = 17;
			this.paramColorRedGain.Indent3 = 225;
			this.paramColorRedGain.Location = new Point(0, 114);
			this.paramColorRedGain.Name = "paramColorRedGain";
			this.paramColorRedGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorRedGain.Parameter = ProjectorParameter.ColorMatchingRedGain;
			this.paramColorRedGain.Size = new Size(275, 44);
			this.paramColorRedGain.TabIndex = 57;
			// 
			// paramColorRedSaturation
			// 
			this.paramColorRedSaturation.Caption = "Saturation";
			this.paramColorRedSaturation.Dock = DockStyle.Top;
			this.paramColorRedSaturation.Indent1 = 12;
			this.paramColorRedSaturation.Indent2 = 17;
			this.paramColorRedSaturation.Indent3 = 225;
			this.paramColorRedSaturation.Location = new Point(0, 70);
			this.paramColorRedSaturation.Name = "paramColorRedSaturation";
			this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorRedSaturation.Parameter = ProjectorParameter.ColorMatchingRedSaturation;
			this.paramColorRedSaturation.Size = new Size(275, 44);
			this.paramColorRedSaturation.TabIndex = 56;
			// 
			// paramColorRedHue
			// 
			this.paramColorRedHue.Caption = "Hue";
			this.paramColorRedHue.Dock = DockStyle.Top;
			this.paramColorRedHue.Indent1 = 12;
			this.paramColorRedHue.Indent2 = 17;
			this.paramColorRedHue.Indent3 = 225;
			this.paramColorRedHue.Location = new Point(0, 26);
			this.paramColorRedHue.Name = "paramColorRedHue";
			this.paramColorRedHue.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramColorRedHue.Parameter = ProjectorParameter.ColorMatchingRedHue;
			this.paramColorRedHue.Size = new Size(275, 44);
			this.paramColorRedHue.TabIndex = 55;
			// 
			// headingManualColorMatching
			// 
			this.headingManualColorMatching.BackColor = Color.Transparent;
			this.headingManualColorMatching.Caption = "Manual Color Matching";
			this.headingManualColorMatching.Dock = DockStyle.Top;
			this.headingManualColorMatching.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingManualColorMatching.Image = (Image)resources.GetObject("headingManualColorMatching.Image");
			this.headingManualColorMatching.Indent1 = 3;
			this.headingManualColorMatching.Indent2 = 0;
			this.headingManualColorMatching.Location = new Point(2, 9);
			this.headingManualColorMatching.Name = "headingManualColorMatching";
			this.headingManualColorMatching.Padding = new Padding(0, 0, 0, 8);
			this.headingManualColorMatching.SeperatorColor = SystemColors.ControlDark;
			this.headingManualColorMatching.Size = new Size(275, 32);
			this.headingManualColorMatching.TabIndex = 1;
			this.headingManualColorMatching.TabStop = false;
			// 
			// taskPaneLiftsAndGains
			// 
			this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
			this.taskPaneLiftsAndGains.Dock = DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new Point(0, 0);
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new Padding(0, 9, 0, 0);
			this.taskPaneLiftsAndGains.Size = new Size(279, 822);
			this.taskPaneLiftsAndGains.TabIndex = 39;
			this.taskPaneLiftsAndGains.Visible = false;
			// 
			// parameterGroup1
			// 
			this.parameterGroup1.Controls.Add(this.buttonLiftsGainsReset);
			this.parameterGroup1.Controls.Add(this.paramBlueGain);
			this.parameterGroup1.Controls.Add(this.paramGreenGain);
			this.parameterGroup1.Controls.Add(this.paramRedGain);
			this.parameterGroup1.Controls.Add(this.headingRGBGain);
			this.parameterGroup1.Controls.Add(this.paramBlueLift);
			this.parameterGroup1.Controls.Add(this.paramGreenLift);
			this.parameterGroup1.Controls.Add(this.paramRedLift);
			this.parameterGroup1.Controls.Add(this.headingRGBLifts);
			this.parameterGroup1.Dock = DockStyle.Fill;
			this.parameterGroup1.Location = new Point(0, 9);
			this.parameterGroup1.Name = "parameterGroup1";
			this.parameterGroup1.Size = new System.Drawing.Size(279, 813);
			this.parameterGroup1.TabIndex = 17;
			// 
			// buttonLiftsGainsReset
			// 
			this.buttonLiftsGainsReset.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonLiftsGainsReset.ButtonWidth = 78;
			this.buttonLiftsGainsReset.Caption = "Reset";
			this.buttonLiftsGainsReset.Dock = DockStyle.Top;
			this.buttonLiftsGainsReset.Indent1 = 3;
			this.buttonLiftsGainsReset.Indent2 = 0;
			this.buttonLiftsGainsReset.Location = new Point(0, 294);
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new System.Drawing.Size(279, 30);
			this.buttonLiftsGainsReset.TabIndex = 25;
			this.buttonLiftsGainsReset.Clicked += new EventHandler(this.buttonLiftsGainsReset_Clicked);
			// 
			// paramBlueGain
			// 
			this.paramBlueGain.BackColor = Color.Transparent;
			this.paramBlueGain.Dock = DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new Point(0, 249);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramBlueGain.Parameter = ProjectorParameter.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(279, 45);
			this.paramBlueGain.TabIndex = 24;
			// 
			// paramGreenGain
			// 
			this.paramGreenGain.BackColor = Color.Transparent;
			this.paramGreenGain.Dock = DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new Point(0, 214);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramGreenGain.Parameter = ProjectorParameter.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(279, 35);
			this.paramGreenGain.TabIndex = 23;
			// 
			// paramRedGain
			// 
			this.paramRedGain.BackColor = Color.Transparent;
			this.paramRedGain.Dock = DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new Point(0, 179);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] {
		1,
		0,
		0,
		0});
			this.paramRedGain.Parameter = ProjectorParameter.RedGainGMB;
			this.paramRedGain.Size = new System.Drawing.Size(279, 35);
			this.paramRedGain.TabIndex = 21;
			// 
			// headingRGBGain
			// 
			this.headingRGBGain.BackColor = Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = DockStyle.Top;
			this.headingRGBGain.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingRGBGain.Image = (Image)resources.GetObject("headingRGBGain.Image");
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new Point(0, 147);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor = SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size(279, 32);
			this.headingRGBGain.TabIndex = 22;
		}
	}
}
