/*
 * Lays out the thermal, PIP, laser, system, ColorMax, image and lens panes, binding controls to
 * projector commands and click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Expects every control field it touches to be non-null, because it assigns properties
        /// without creating any control.
        /// </summary>
        void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));

            //
            // Nested Heading Controls
            //

            this.headingProjectorInfo.Size = new Size(275, 32);

            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;

            //
            // Task: Image \ Thermal Information
            //

            this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);

            this.taskPaneThermalInformation.Dock = DockStyle.Fill;
            this.taskPaneThermalInformation.Location = new Point(0, 0);

            this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
            this.taskPaneThermalInformation.Size = new Size(279, 822);
            this.taskPaneThermalInformation.TabIndex = 33;
            this.taskPaneThermalInformation.Visible = false;

            //
            // Task: Thermal Information \ Thermal Information
            //

            this.groupThermalInformation.AutoScroll = true;

            this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
            this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
            this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
            this.groupThermalInformation.Controls.Add(this.paramRadiatorInTemp);
            this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
            this.groupThermalInformation.Controls.Add(this.parameterHeading9);

            this.groupThermalInformation.Dock = DockStyle.Fill;
            this.groupThermalInformation.Location = new Point(0, 0);

            this.groupThermalInformation.Name = "groupThermalInformation";
            this.groupThermalInformation.Padding = new Padding(2, 9, 2, 2);
            this.groupThermalInformation.Size = new Size(279, 822);
            this.groupThermalInformation.TabIndex = 0;

            //
            // Param: Thermal Information \ Thermal Information \ Water Pump Speed
            //

            this.paramWaterPumpSpeed.Caption = "Water pump speed";
            this.paramWaterPumpSpeed.Dock = DockStyle.Top;

            this.paramWaterPumpSpeed.Indent1 = 12;
            this.paramWaterPumpSpeed.Indent2 = 120;

            this.paramWaterPumpSpeed.Location  = new Point(2, 176);
            this.paramWaterPumpSpeed.MultiLineHeight = 23;

            this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
            this.paramWaterPumpSpeed.Parameter = ProjectorCommand.WaterPumpSpeed;

            this.paramWaterPumpSpeed.Size = new Size(275, 27);
            this.paramWaterPumpSpeed.TabIndex = 8;
            this.paramWaterPumpSpeed.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramWaterPumpSpeed.ValueEnum = 0;

            //
            // Param: Thermal Information \ Thermal Information \ Laser Bank 2 Temp
            //

            this.paramLaserBank2Temp.Caption = "Laser bank 2";
            this.paramLaserBank2Temp.Dock = DockStyle.Top;

            this.paramLaserBank2Temp.Indent1 = 12;
            this.paramLaserBank2Temp.Indent2 = 120;

            this.paramLaserBank2Temp.Location = new Point(2, 149);
            this.paramLaserBank2Temp.MultiLineHeight = 23;

            this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
            this.paramLaserBank2Temp.Parameter = ProjectorCommand.LaserBank2Temperature;

            this.paramLaserBank2Temp.Size = new Size(275, 27);
            this.paramLaserBank2Temp.TabIndex = 6;
            this.paramLaserBank2Temp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank2Temp.ValueEnum = 0;

            //
            // Param: Thermal Information \ Thermal Information \ Laser Bank 1 Temp
            //

            this.paramLaserBank1Temp.Caption = "Laser bank 1";
            this.paramLaserBank1Temp.Dock = DockStyle.Top;

            this.paramLaserBank1Temp.Indent1 = 12;
            this.paramLaserBank1Temp.Indent2 = 120;

            this.paramLaserBank1Temp.Location = new Point(2, 122);
            this.paramLaserBank1Temp.MultiLineHeight = 23;

            this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
            this.paramLaserBank1Temp.Parameter = ProjectorCommand.LaserBank1Temperature;

            this.paramLaserBank1Temp.Size = new Size(275, 27);
            this.paramLaserBank1Temp.TabIndex = 5;
            this.paramLaserBank1Temp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserBank1Temp.ValueEnum = 0;

            //
            // Param: Thermal Information \ Thermal Information \ DMD Temp
            //

            this.paramDmdTemp.Caption = "DMD";
            this.paramDmdTemp.Dock = DockStyle.Top;

            this.paramDmdTemp.Indent1 = 12;
            this.paramDmdTemp.Indent2 = 120;

            this.paramDmdTemp.Location = new Point(2, 95);
            this.paramDmdTemp.MultiLineHeight = 23;

            this.paramDmdTemp.Name = "paramDmdTemp";
            this.paramDmdTemp.Parameter = ProjectorCommand.DmdTemperature;

            this.paramDmdTemp.Size = new Size(275, 27);
            this.paramDmdTemp.TabIndex = 4;
            this.paramDmdTemp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramDmdTemp.ValueEnum = 0;

            //
            // Param: Thermal Information \ Thermal Information \ Radiator In Temp
            //

            this.paramRadiatorInTemp.Caption = "Radiator in";
            this.paramRadiatorInTemp.Dock = DockStyle.Top;

            this.paramRadiatorInTemp.Indent1 = 12;
            this.paramRadiatorInTemp.Indent2 = 120;

            this.paramRadiatorInTemp.Location = new Point(2, 68);
            this.paramRadiatorInTemp.MultiLineHeight = 23;

            this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
            this.paramRadiatorInTemp.Parameter = ProjectorCommand.RadiatorInTemperature;

            this.paramRadiatorInTemp.Size = new Size(275, 27);
            this.paramRadiatorInTemp.TabIndex = 3;
            this.paramRadiatorInTemp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramRadiatorInTemp.ValueEnum = 0;

            //
            // Param: Thermal Information \ Thermal Information \ Power In Temp
            //

            this.paramPowerInTemp.Caption = "Power in";
            this.paramPowerInTemp.Dock = DockStyle.Top;

            this.paramPowerInTemp.Indent1 = 12;
            this.paramPowerInTemp.Indent2 = 120;

            this.paramPowerInTemp.Location = new Point(2, 41);
            this.paramPowerInTemp.MultiLineHeight = 23;

            this.paramPowerInTemp.Name = "paramPowerInTemp";
            this.paramPowerInTemp.Parameter = ProjectorCommand.PowerInTemperature;

            this.paramPowerInTemp.Size = new Size(275, 27);
            this.paramPowerInTemp.TabIndex = 2;
            this.paramPowerInTemp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerInTemp.ValueEnum = 0;

            //
            // Param: Thermal Information \ Thermal Information \ Heading 9 (Thermal Information)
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
            this.parameterHeading9.ValueEnum = 0;

            //
            // Task: Image \ PIP
            //

            this.taskPanePIP.Controls.Add(this.parameterGroupPIP);

            this.taskPanePIP.Dock = DockStyle.Fill;
            this.taskPanePIP.Location = new Point(0, 0);

            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new Size(279, 822);
            this.taskPanePIP.TabIndex = 31;
            this.taskPanePIP.Visible = false;

            //
            // Task: PIP \ PIP Settings
            //

            this.parameterGroupPIP.AutoScroll = true;

            this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
            this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
            this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
            this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
            this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);

            this.parameterGroupPIP.Dock = DockStyle.Fill;
            this.parameterGroupPIP.Location = new Point(0, 0);

            this.parameterGroupPIP.Name = "parameterGroupPIP";
            this.parameterGroupPIP.Padding = new Padding(2, 8, 2, 2);
            this.parameterGroupPIP.Size = new Size(279, 822);
            this.parameterGroupPIP.TabIndex = 0;

            //
            // Button: PIP Settings \ Swap
            //

            this.buttonPIPSwap.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonPIPSwap.ButtonWidth = 78;

            this.buttonPIPSwap.Caption = "Swap";
            this.buttonPIPSwap.Dock = DockStyle.Top;

            this.buttonPIPSwap.Indent1 = 8;
            this.buttonPIPSwap.Indent2 = 0;

            this.buttonPIPSwap.Location = new Point(2, 126);
            this.buttonPIPSwap.Name = "buttonPIPSwap";

            this.buttonPIPSwap.Size = new Size(275, 30);
            this.buttonPIPSwap.TabIndex = 4;
            this.buttonPIPSwap.ValueEnum = 0;

            //
            // Button: PIP Settings \ Swap \ Event Handlers
            //
            this.buttonPIPSwap.Visible = false;
            this.buttonPIPSwap.Clicked += new EventHandler(this.buttonPIPSwap_Clicked);

            //
            // Param: PIP Settings \ Position
            //

            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.DisplayNames = new string[]
			{
				"Top Left",
				"Top Right",
				"Bottom Left",
                "Bottom Right",
                "PBP"
			};
            this.paramPIPPosition.Dock = DockStyle.Top;

            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;

            this.paramPIPPosition.Location = new Point(2, 96);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;

            this.paramPIPPosition.Size = new Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPPosition.ValueEnum = 0;

            //
            // Param: PIP Settings \ Input
            //

            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.DisplayNames = new string[]
			{
				"DisplayPort",
				"HDMI 1",
				"HDMI 2",
                "HDBaseT",
                "3G-SDI",
			};
            this.paramPIPInput.Dock = DockStyle.Top;

            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;

            this.paramPIPInput.Location = new Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;

            this.paramPIPInput.Size = new Size(275, 30);
            this.paramPIPInput.TabIndex = 2;
            this.paramPIPInput.ValueEnum = 0;

            //
            // Param: PIP Settings \ Mode
            //

            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = DockStyle.Top;

            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;

            this.paramPIPMode.Location = new Point(2, 40);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;

            this.paramPIPMode.Size = new Size(275, 26);
            this.paramPIPMode.TabIndex = 1;
            this.paramPIPMode.ValueEnum = 0;

            //
            // Param: PIP Settings \ PIP Settings
            //

            this.headingPIPSettings.BackColor = Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = DockStyle.Top;
            this.headingPIPSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPSettings.Image = (Image)resources.GetObject("headingPIPSettings.Image");

            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;

            this.headingPIPSettings.Location = new Point(2, 8);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = SystemColors.ControlDark;

            this.headingPIPSettings.Size = new Size(275, 32);
            this.headingPIPSettings.TabIndex = 5;
            this.headingPIPSettings.TabStop = false;
            this.headingPIPSettings.ValueEnum = 0;

            //
            // Task: Settings \ Lamp
            //

            this.taskPaneLaser.Controls.Add(this.groupLaser);

            this.taskPaneLaser.Dock = DockStyle.Fill;
            this.taskPaneLaser.Location = new Point(0, 0);

            this.taskPaneLaser.Name = "taskPaneLaser";
            this.taskPaneLaser.Size = new Size(279, 822);
            this.taskPaneLaser.TabIndex = 13;

            //
            // Task: Lamp \ Lamp
            //

            this.groupLaser.AutoScroll = true;

            this.groupLaser.Controls.Add(this.paramLaserStatus);
            this.groupLaser.Controls.Add(this.paramLaserHours);
            this.groupLaser.Controls.Add(this.headingLamp1);
            this.groupLaser.Controls.Add(this.paramLaserPower);
            this.groupLaser.Controls.Add(this.paramLaserMode);
            this.groupLaser.Controls.Add(this.headingLampMode);

            this.groupLaser.Dock = DockStyle.Fill;
            this.groupLaser.Location = new Point(0, 0);

            this.groupLaser.Name = "groupLaser";
            this.groupLaser.Padding = new Padding(2, 9, 2, 2);
            this.groupLaser.Size = new Size(279, 822);
            this.groupLaser.TabIndex = 0;

            //
            // Param: Lamp \ Lamp \ Lamp Status
            //

            this.paramLaserStatus.BackColor = Color.Transparent;
            this.paramLaserStatus.Caption = "Laser status";
            this.paramLaserStatus.Dock = DockStyle.Top;

            this.paramLaserStatus.Indent1 = 14;
            this.paramLaserStatus.Indent2 = 130;

            this.paramLaserStatus.Location = new Point(2, 176);
            this.paramLaserStatus.MultiLineHeight = 23;
            this.paramLaserStatus.Name = "paramLaserStatus";
            this.paramLaserStatus.Parameter = ProjectorCommand.LaserStatus;

            this.paramLaserStatus.Size = new Size(275, 32);
            this.paramLaserStatus.TabIndex = 12;
            this.paramLaserStatus.TabStop = false;
            this.paramLaserStatus.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserStatus.ValueEnum = 0;
            this.paramLaserStatus.Visible = false;

            //
            // Param: Lamp \ Lamp \ Lamp Hours
            //

            this.paramLaserHours.BackColor = Color.Transparent;
            this.paramLaserHours.Caption = "Laser hours";
            this.paramLaserHours.Dock = DockStyle.Top;

            this.paramLaserHours.Indent1 = 14;
            this.paramLaserHours.Indent2 = 130;

            this.paramLaserHours.Location = new Point(2, 144);
            this.paramLaserHours.MultiLineHeight = 23;
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;

            this.paramLaserHours.Size = new Size(275, 32);
            this.paramLaserHours.TabIndex = 3;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserHours.ValueEnum = 0;

            //
            // Param: Lamp \ Lamp \ Laser Information
            //

            this.headingLamp1.BackColor = Color.Transparent;
            this.headingLamp1.Caption = "Laser Information";
            this.headingLamp1.Dock = DockStyle.Top;
            this.headingLamp1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp1.Image = (Image)resources.GetObject("headingLamp1.Image");

            this.headingLamp1.Indent1 = 3;
            this.headingLamp1.Indent2 = 0;

            this.headingLamp1.Location = new Point(2, 118);
            this.headingLamp1.Name = "headingLamp1";
            this.headingLamp1.Padding = new Padding(0, 0, 0, 8);
            this.headingLamp1.SeperatorColor = SystemColors.ControlDark;

            this.headingLamp1.Size = new Size(275, 26);
            this.headingLamp1.TabIndex = 11;
            this.headingLamp1.TabStop = false;
            this.headingLamp1.ValueEnum = 0;

            //
            // Param: Lamp \ Lamp \ Laser Power
            //

            this.paramLaserPower.BackColor = Color.Transparent;
            this.paramLaserPower.Caption = "Laser power";
            this.paramLaserPower.Dock = DockStyle.Top;

            this.paramLaserPower.Enabled = false;

            this.paramLaserPower.Indent1 = 12;
            this.paramLaserPower.Indent2 = 17;
            this.paramLaserPower.Indent3 = 225;

            this.paramLaserPower.Location = new Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = 1M;
            this.paramLaserPower.Parameter = ProjectorCommand.LaserPower;

            this.paramLaserPower.Size = new Size(275, 42);
            this.paramLaserPower.TabIndex = 1;
            this.paramLaserPower.ValueEnum = 0;

            //
            // Param: Lamp \ Lamp \ Lamp Mode
            //

            this.paramLaserMode.BackColor = Color.Transparent;
            this.paramLaserMode.Caption = "Power mode";
            this.paramLaserMode.DisplayNames = new string[]
			{
				"Eco Mode",
				"Normal Mode",
                "Custom Power Mode"
			};
            this.paramLaserMode.Dock = DockStyle.Top;

            this.paramLaserMode.Indent1 = 12;
            this.paramLaserMode.Indent2 = 109;
            this.paramLaserMode.Indent3 = 248;

            this.paramLaserMode.Location = new Point(2, 41);
            this.paramLaserMode.Name = "paramLaserMode";
            this.paramLaserMode.Parameter = ProjectorCommand.LaserMode;

            this.paramLaserMode.Size = new Size(275, 35);
            this.paramLaserMode.TabIndex = 0;
            this.paramLaserMode.ValueEnum = 0;

            //
            // Param: Lamp \ Lamp \ Lamp Settings
            //

            this.headingLampMode.BackColor = Color.Transparent;
            this.headingLampMode.Caption = "Laser Settings";
            this.headingLampMode.Dock = DockStyle.Top;
            this.headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingLampMode.Image = (Image)resources.GetObject("headingLampMode.Image");

            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;

            this.headingLampMode.Location = new Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = SystemColors.ControlDark;

            this.headingLampMode.Size = new Size(275, 32);
            this.headingLampMode.TabIndex = 0;
            this.headingLampMode.TabStop = false;
            this.headingLampMode.ValueEnum = 0;

            //
            // Task: Image \ System Information
            //

            this.taskPaneSystemInformation.Controls.Add(this.groupSystemInformation);

            this.taskPaneSystemInformation.Dock = DockStyle.Fill;
            this.taskPaneSystemInformation.Location = new Point(0, 0);

            this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
            this.taskPaneSystemInformation.Size = new Size(279, 822);
            this.taskPaneSystemInformation.TabIndex = 32;
            this.taskPaneSystemInformation.Visible = false;

            //
            // Task: System Information \ System Information
            //

            this.groupSystemInformation.AutoScroll = true;

            this.groupSystemInformation.Controls.Add(this.paramPortraitDegree);
            this.groupSystemInformation.Controls.Add(this.paramTiltDegree);
            this.groupSystemInformation.Controls.Add(this.paramTilt);
            this.groupSystemInformation.Controls.Add(this.headerTilt);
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
            // Param: System Information \ System Information \ Portrait Degree
            //

            this.paramPortraitDegree.Caption = "Portrait Degree";
            this.paramPortraitDegree.Dock = DockStyle.Top;

            this.paramPortraitDegree.Indent1 = 12;
            this.paramPortraitDegree.Indent2 = 109;

            this.paramPortraitDegree.Location = new Point(2, 270);
            this.paramPortraitDegree.MultiLineHeight = 23;
            this.paramPortraitDegree.Name = "paramPortraitDegree";
            this.paramPortraitDegree.Parameter = ProjectorCommand.PortraitDegree;

            this.paramPortraitDegree.Size = new Size(275, 35);
            this.paramPortraitDegree.TabIndex = 30;
            this.paramPortraitDegree.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramPortraitDegree.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Tilt Degree
            //

            this.paramTiltDegree.Caption = "Tilt Degree";
            this.paramTiltDegree.Dock = DockStyle.Top;

            this.paramTiltDegree.Indent1 = 12;
            this.paramTiltDegree.Indent2 = 109;

            this.paramTiltDegree.Location = new Point(2, 243);
            this.paramTiltDegree.MultiLineHeight = 23;
            this.paramTiltDegree.Name = "paramTiltDegree";
            this.paramTiltDegree.Parameter = ProjectorCommand.TiltDegree;

            this.paramTiltDegree.Size = new Size(275, 27);
            this.paramTiltDegree.TabIndex = 29;
            this.paramTiltDegree.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramTiltDegree.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Tilt
            //

            this.paramTilt.Caption = "Tilt";
            this.paramTilt.Dock = DockStyle.Top;

            this.paramTilt.Indent1 = 12;
            this.paramTilt.Indent2 = 109;

            this.paramTilt.Location = new Point(2, 216);
            this.paramTilt.MultiLineHeight = 23;
            this.paramTilt.Name = "paramTilt";
            this.paramTilt.Parameter = ProjectorCommand.Tilt;

            this.paramTilt.Size = new Size(275, 27);
            this.paramTilt.TabIndex = 28;
            this.paramTilt.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramTilt.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Header Tilt
            //

            this.headerTilt.Caption = "Tilt Information";
            this.headerTilt.Dock = DockStyle.Top;
            this.headerTilt.Image = (Image)resources.GetObject("headerTilt.Image");

            this.headerTilt.Indent1 = 3;
            this.headerTilt.Indent2 = 0;

            this.headerTilt.Location = new Point(2, 184);
            this.headerTilt.Name = "headerTilt";
            this.headerTilt.Padding = new Padding(0, 0, 0, 8);
            this.headerTilt.SeperatorColor = SystemColors.ControlDark;

            this.headerTilt.Size = new Size(275, 32);
            this.headerTilt.TabIndex = 27;
            this.headerTilt.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Laser Power Info
            //

            this.paramLaserPowerInfo.Caption = "Laser Power Info";
            this.paramLaserPowerInfo.Dock = DockStyle.Top;

            this.paramLaserPowerInfo.Indent1 = 12;
            this.paramLaserPowerInfo.Indent2 = 109;

            this.paramLaserPowerInfo.Location = new Point(2, 149);
            this.paramLaserPowerInfo.MultiLineHeight = 23;
            this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
            this.paramLaserPowerInfo.Parameter = ProjectorCommand.LaserPowerInfo;

            this.paramLaserPowerInfo.Size = new Size(275, 35);
            this.paramLaserPowerInfo.TabIndex = 26;
            this.paramLaserPowerInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserPowerInfo.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Altitude Info
            //

            this.paramAltitudeInfo.Caption = "Altitude Info";
            this.paramAltitudeInfo.Dock = DockStyle.Top;

            this.paramAltitudeInfo.Indent1 = 12;
            this.paramAltitudeInfo.Indent2 = 109;

            this.paramAltitudeInfo.Location = new Point(2, 122);
            this.paramAltitudeInfo.MultiLineHeight = 23;
            this.paramAltitudeInfo.Name = "paramAltitudeInfo";
            this.paramAltitudeInfo.Parameter = ProjectorCommand.AltitudeInfo;

            this.paramAltitudeInfo.Size = new Size(275, 27);
            this.paramAltitudeInfo.TabIndex = 25;
            this.paramAltitudeInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramAltitudeInfo.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ AC Voltage
            //

            this.paramACVoltage.Caption = "AC Voltage";
            this.paramACVoltage.Dock = DockStyle.Top;

            this.paramACVoltage.Indent1 = 12;
            this.paramACVoltage.Indent2 = 109;

            this.paramACVoltage.Location = new Point(2, 95);
            this.paramACVoltage.MultiLineHeight = 23;
            this.paramACVoltage.Name = "paramACVoltage";
            this.paramACVoltage.Parameter = ProjectorCommand.ACVoltage;

            this.paramACVoltage.Size = new Size(275, 27);
            this.paramACVoltage.TabIndex = 19;
            this.paramACVoltage.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramACVoltage.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Pressure
            //

            this.paramAtmosPressure.Caption = "Pressure";
            this.paramAtmosPressure.Dock = DockStyle.Top;

            this.paramAtmosPressure.Indent1 = 12;
            this.paramAtmosPressure.Indent2 = 109;

            this.paramAtmosPressure.Location = new Point(2, 68);
            this.paramAtmosPressure.MultiLineHeight = 23;
            this.paramAtmosPressure.Name = "paramAtmosPressure";
            this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;

            this.paramAtmosPressure.Size = new Size(275, 27);
            this.paramAtmosPressure.TabIndex = 24;
            this.paramAtmosPressure.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosPressure.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Altitude
            //

            this.paramAtmosAltitude.Caption = "Altitude";
            this.paramAtmosAltitude.Dock = DockStyle.Top;

            this.paramAtmosAltitude.Indent1 = 12;
            this.paramAtmosAltitude.Indent2 = 109;

            this.paramAtmosAltitude.Location = new Point(2, 41);
            this.paramAtmosAltitude.MultiLineHeight = 23;
            this.paramAtmosAltitude.Name = "paramAtmosAltitude";
            this.paramAtmosAltitude.Parameter = ProjectorCommand.AtmosphereAltitude;

            this.paramAtmosAltitude.Size = new Size(275, 27);
            this.paramAtmosAltitude.TabIndex = 23;
            this.paramAtmosAltitude.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramAtmosAltitude.ValueEnum = 0;

            //
            // Param: System Information \ System Information \ Heading (System Information)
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
            this.heading.ValueEnum = 0;

            //
            // Task: Image \ ColorMax
            //

            this.taskPaneColorMax.Controls.Add(this.groupColorMax);

            this.taskPaneColorMax.Dock = DockStyle.Fill;
            this.taskPaneColorMax.Location = new Point(0, 0);

            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new Size(279, 822);
            this.taskPaneColorMax.TabIndex = 29;
            this.taskPaneColorMax.Visible = false;

            //
            // Task: ColorMax \ ColorMax
            //

            this.groupColorMax.AutoScroll = true;

            this.groupColorMax.Controls.Add(this.linkColorMaxTCGD2);
            this.groupColorMax.Controls.Add(this.linkColorMaxTCGD1);
            this.groupColorMax.Controls.Add(this.linkColorMaxMCGD);
            this.groupColorMax.Controls.Add(this.paramColorMax);
            this.groupColorMax.Controls.Add(this.headingColorMax);

            this.groupColorMax.Dock = DockStyle.Fill;
            this.groupColorMax.Location = new Point(0, 0);

            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new Size(279, 822);
            this.groupColorMax.TabIndex = 1;

            //
            // Param: ColorMax \ ColorMax \ TCGD 2 Settings
            //

            this.linkColorMaxTCGD2.BackColor = Color.Transparent;
            this.linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
            this.linkColorMaxTCGD2.Dock = DockStyle.Top;
            this.linkColorMaxTCGD2.Image = (Image)resources.GetObject("linkColorMaxTCGD2.Image");

            this.linkColorMaxTCGD2.Indent1 = 14;
            this.linkColorMaxTCGD2.Indent2 = 0;

            this.linkColorMaxTCGD2.Location = new Point(2, 126);
            this.linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";

            this.linkColorMaxTCGD2.Size = new Size(275, 30);
            this.linkColorMaxTCGD2.TabIndex = 31;
            this.linkColorMaxTCGD2.ValueEnum = 0;
            this.linkColorMaxTCGD2.Clicked += new EventHandler(this.linkColorMaxTCGD2_Clicked);

            //
            // Param: ColorMax \ ColorMax \ TCGD 1 Settings
            //

            this.linkColorMaxTCGD1.BackColor = Color.Transparent;
            this.linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
            this.linkColorMaxTCGD1.Dock = DockStyle.Top;
            this.linkColorMaxTCGD1.Image = (Image)resources.GetObject("linkColorMaxTCGD1.Image");

            this.linkColorMaxTCGD1.Indent1 = 14;
            this.linkColorMaxTCGD1.Indent2 = 0;

            this.linkColorMaxTCGD1.Location = new Point(2, 101);
            this.linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";

            this.linkColorMaxTCGD1.Size = new Size(275, 25);
            this.linkColorMaxTCGD1.TabIndex = 30;
            this.linkColorMaxTCGD1.ValueEnum = 0;
            this.linkColorMaxTCGD1.Clicked += new EventHandler(this.linkColorMaxTCGD1_Clicked);

            //
            // Param: ColorMax \ ColorMax \ MCGD Settings
            //

            this.linkColorMaxMCGD.BackColor = Color.Transparent;
            this.linkColorMaxMCGD.Caption = "MCGD Settings";
            this.linkColorMaxMCGD.Dock = DockStyle.Top;
            this.linkColorMaxMCGD.Image = (Image)resources.GetObject("linkColorMaxMCGD.Image");

            this.linkColorMaxMCGD.Indent1 = 14;
            this.linkColorMaxMCGD.Indent2 = 0;

            this.linkColorMaxMCGD.Location = new Point(2, 76);
            this.linkColorMaxMCGD.Name = "linkColorMaxMCGD";

            this.linkColorMaxMCGD.Size = new Size(275, 25);
            this.linkColorMaxMCGD.TabIndex = 29;
            this.linkColorMaxMCGD.ValueEnum = 0;
            this.linkColorMaxMCGD.Clicked += new EventHandler(this.linkColorMaxMCGD_Clicked);

            //
            // Param: ColorMax \ ColorMax \ ColorMax
            //

            this.paramColorMax.BackColor = Color.Transparent;
            this.paramColorMax.Caption = "ColorMax";
            this.paramColorMax.DisplayNames = new string[]
			{
				"REC709",
				"EBU",
				"SMPTE",
				"Peak",
                "User 1",
                "User 2"
			};
            this.paramColorMax.Dock = DockStyle.Top;

            this.paramColorMax.Indent1 = 12;
            this.paramColorMax.Indent2 = 130;
            this.paramColorMax.Indent3 = 248;

            this.paramColorMax.Location = new Point(2, 41);
            this.paramColorMax.Name = "paramColorMax";
            this.paramColorMax.Parameter = ProjectorCommand.ColorMax;

            this.paramColorMax.Size = new Size(275, 35);
            this.paramColorMax.TabIndex = 1;
            this.paramColorMax.ValueEnum = 0;

            //
            // Param: ColorMax \ ColorMax \ Heading 6 (ColorMax)
            //

            this.headingColorMax.BackColor = Color.Transparent;
            this.headingColorMax.Caption = "ColorMax";
            this.headingColorMax.Dock = DockStyle.Top;
            this.headingColorMax.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingColorMax.Image = (Image)resources.GetObject("headingColorMax.Image");

            this.headingColorMax.Indent1 = 3;
            this.headingColorMax.Indent2 = 0;

            this.headingColorMax.Location = new Point(2, 9);
            this.headingColorMax.Name = "headingColorMax";
            this.headingColorMax.Padding = new Padding(0, 0, 0, 12);
            this.headingColorMax.SeperatorColor = SystemColors.ControlDark;

            this.headingColorMax.Size = new Size(275, 32);
            this.headingColorMax.TabIndex = 0;
            this.headingColorMax.TabStop = false;
            this.headingColorMax.ValueEnum = 0;

            //
            // Task: Image \ Image \ Picture
            //

            this.taskPaneImage.Controls.Add(this.groupImage);

            this.taskPaneImage.Dock = DockStyle.Fill;
            this.taskPaneImage.Location = new Point(0, 0);

            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new Size(279, 822);
            this.taskPaneImage.TabIndex = 4;

            //
            // Task: Image \ Image
            //

            this.groupImage.AutoScroll = true;

            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.linkSizeAndPosition);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramFreeze);
            this.groupImage.Controls.Add(this.paramDynamicBlack);
            this.groupImage.Controls.Add(this.paramLightOffTimer);
            this.groupImage.Controls.Add(this.headingImagePicture);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);

            this.groupImage.Dock = DockStyle.Fill;
            this.groupImage.Location = new Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new Padding(2, 9, 2, 2);

            this.groupImage.Size = new Size(279, 822);
            this.groupImage.TabIndex = 0;

            //
            // Param: Image \ Image \ VGA Setup
            //

            this.linkImageVGASetup.BackColor = Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = DockStyle.Top;
            this.linkImageVGASetup.Image = (Image)resources.GetObject("linkImageVGASetup.Image");

            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;

            this.linkImageVGASetup.Location = new Point(2, 509);
            this.linkImageVGASetup.Name = "linkImageVGASetup";

            this.linkImageVGASetup.Size = new Size(275, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.ValueEnum = 0;
            this.linkImageVGASetup.Visible = false;
            this.linkImageVGASetup.Clicked += new EventHandler(this.linkImageVGASetup_Clicked);
            //
            // Param: Image \ Image \ Video Filters
            //

            this.linkImageVideoFilters.BackColor = Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = DockStyle.Top;
            this.linkImageVideoFilters.Image = (Image)resources.GetObject("linkImageVideoFilters.Image");

            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;

            this.linkImageVideoFilters.Location = new Point(2, 485);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";

            this.linkImageVideoFilters.Size = new Size(275, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.ValueEnum = 0;
            this.linkImageVideoFilters.Clicked += new EventHandler(this.linkImageVideoFilters_Clicked);
            //
            // Param: Image \ Image \ Size and Position
            //

            this.linkSizeAndPosition.BackColor = Color.Transparent;
            this.linkSizeAndPosition.Caption = "Adjust Size and Position";
            this.linkSizeAndPosition.Dock = DockStyle.Top;
            this.linkSizeAndPosition.Image = (Image)resources.GetObject("linkSizeAndPosition.Image");

            this.linkSizeAndPosition.Indent1 = 17;
            this.linkSizeAndPosition.Indent2 = 0;

            this.linkSizeAndPosition.Location = new Point(2, 460);
            this.linkSizeAndPosition.Name = "linkSizeAndPosition";

            this.linkSizeAndPosition.Size = new Size(275, 25);
            this.linkSizeAndPosition.TabIndex = 13;
            this.linkSizeAndPosition.ValueEnum = 0;
            this.linkSizeAndPosition.Visible = false;
            this.linkSizeAndPosition.Clicked += new EventHandler(this.linkSizeAndPosition_Clicked);
            //
            // Param: Image \ Image \ Further Settings
            //

            this.headingImageFurther.BackColor = Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = DockStyle.Top;
            this.headingImageFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = (Image)resources.GetObject("headingImageFurther.Image");

            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;

            this.headingImageFurther.Location = new Point(2, 423);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = SystemColors.ControlDark;

            this.headingImageFurther.Size = new Size(275, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.ValueEnum = 0;

            //
            // Param: Image \ Image \ Freeze
            //

            this.paramFreeze.Caption = "Freeze";
            this.paramFreeze.Dock = DockStyle.Top;

            this.paramFreeze.Indent1 = 17;
            this.paramFreeze.Indent2 = 0;

            this.paramFreeze.Location = new Point(2, 385);
            this.paramFreeze.Name = "paramFreeze";
            this.paramFreeze.Parameter = ProjectorCommand.Freeze;

            this.paramFreeze.Size = new Size(275, 38);
            this.paramFreeze.TabIndex = 10;
            this.paramFreeze.ValueEnum = 0;

            //
            // Param: Image \ Image \ Dynamic Black
            //

            this.paramDynamicBlack.Caption = "Dynamic black";
            this.paramDynamicBlack.Dock = DockStyle.Top;

            this.paramDynamicBlack.Indent1 = 17;
            this.paramDynamicBlack.Indent2 = 0;

            this.paramDynamicBlack.Location = new Point(2, 363);
            this.paramDynamicBlack.Name = "paramDynamicBlack";
            this.paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;

            this.paramDynamicBlack.Size = new Size(275, 22);
            this.paramDynamicBlack.TabIndex = 12;
            this.paramDynamicBlack.ValueEnum = 0;
            //
            // Param: Image \ Image \ Light Off Timer
            //

            this.paramLightOffTimer.Caption = "Light off timer";
            this.paramLightOffTimer.DisplayNames = new string[]
			{
				"Disabled",
				"0.5 seconds",
				"1 second",
				"1.5 seconds",
				"2 seconds",
                "3 seconds",
                "4 seconds"
			};
            this.paramLightOffTimer.Dock = DockStyle.Top;

            this.paramLightOffTimer.Indent1 = 12;
            this.paramLightOffTimer.Indent2 = 135;
            this.paramLightOffTimer.Indent3 = 245;

            this.paramLightOffTimer.Location = new Point(2, 329);
            this.paramLightOffTimer.Name = "paramLightOffTimer";
            this.paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;

            this.paramLightOffTimer.Size = new Size(275, 34);
            this.paramLightOffTimer.TabIndex = 15;
            this.paramLightOffTimer.ValueEnum = 0;
            //
            // Param: Image \ Image \ Heading 4 (Picture)
            //

            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = DockStyle.Top;
            this.headingImagePicture.Image = (Image)resources.GetObject("headingImagePicture.Image");

            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;

            this.headingImagePicture.Location = new Point(2, 297);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = SystemColors.ControlDark;

            this.headingImagePicture.Size = new Size(275, 32);
            this.headingImagePicture.TabIndex = 9;
            this.headingImagePicture.ValueEnum = 0;

            //
            // Param: Image \ Image \ Saturation
            //

            this.paramSaturation.BackColor = Color.Transparent;
            this.paramSaturation.Dock = DockStyle.Top;

            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;

            this.paramSaturation.Location = new Point(2, 250);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = 1M;
            this.paramSaturation.Parameter = ProjectorCommand.Saturation;

            this.paramSaturation.Size = new Size(275, 47);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;

            //
            // Param: Image \ Image \ Hue
            //

            this.paramHue.BackColor = Color.Transparent;
            this.paramHue.Dock = DockStyle.Top;

            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;

            this.paramHue.Location = new Point(2, 212);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = 1M;
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;

            this.paramHue.Size = new Size(275, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.ValueEnum = 0;

            //
            // Param: Image \ Image \ Heading 2 (Hue and Saturation)
            //

            this.headingHue.BackColor = Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = DockStyle.Top;
            this.headingHue.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingHue.Image = (Image)resources.GetObject("headingHue.Image");

            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;

            this.headingHue.Location = new Point(2, 175);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = SystemColors.ControlDark;

            this.headingHue.Size = new Size(275, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.ValueEnum = 0;

            //
            // Param: Image \ Image \ Gamma
            //

            this.paramGamma.BackColor = Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.DisplayNames = new string[]
			{
				"1.0",
				"1.8",
				"2.0",
				"2.2",
				"2.35",
				"2.5",
				"S-Curve",
				"DICOM",
				"HDR-PQ400",
				"HDR-PQ500",
                "HDR-PQ1000",
                "HDR-HLG"
			};
            this.paramGamma.Dock = DockStyle.Top;

            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;

            this.paramGamma.Location = new Point(2, 131);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = ProjectorCommand.Gamma;

            this.paramGamma.Size = new Size(275, 44);
            this.paramGamma.TabIndex = 2;
            this.paramGamma.ValueEnum = 0;

            //
            // Param: Image \ Image \ Contrast
            //

            this.paramContrast.BackColor = Color.Transparent;
            this.paramContrast.Dock = DockStyle.Top;

            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;

            this.paramContrast.Location = new Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = 1M;
            this.paramContrast.Parameter = ProjectorCommand.Contrast;

            this.paramContrast.Size = new Size(275, 47);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;

            //
            // Param: Image \ Image \ Brightness
            //

            this.paramBrightness.BackColor = Color.Transparent;
            this.paramBrightness.Dock = DockStyle.Top;

            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;

            this.paramBrightness.Location = new Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = 1M;
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;

            this.paramBrightness.Size = new Size(275, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;

            //
            // Param: Image \ Image \ Heading 1 (Brightness and Contrast)
            //

            this.headingBrightness.BackColor = Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = DockStyle.Top;
            this.headingBrightness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingBrightness.Image = (Image)resources.GetObject("headingBrightness.Image");

            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;

            this.headingBrightness.Location = new Point(2, 9);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = SystemColors.ControlDark;

            this.headingBrightness.Size = new Size(275, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;

            //
            // Task: Settings \ Lens Settings
            //

            this.taskPaneLens.Controls.Add(this.groupLens);

            this.taskPaneLens.Dock = DockStyle.Fill;
            this.taskPaneLens.Location = new Point(0, 0);

            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new Size(279, 822);
            this.taskPaneLens.TabIndex = 3;

            //
            // Task: Lens Settings \ Lens Settings
            //

            this.groupLens.AutoScroll = true;

            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.parameterHeading3);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);

            this.groupLens.Dock = DockStyle.Fill;
            this.groupLens.Location = new Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new Padding(2, 9, 2, 2);

            this.groupLens.Size = new Size(279, 822);
            this.groupLens.TabIndex = 0;

            //
            // Group: Lens Settings \ Lens Settings \ Save / Recall
            //

            this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);

            this.panelLensSaveRecall.Dock = DockStyle.Top;
            this.panelLensSaveRecall.Location = new Point(2, 354);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new Size(275, 109);
            this.panelLensSaveRecall.TabIndex = 10;

            //
            // Button: Clear
            //

            this.buttonLensClear.Image = (Image)resources.GetObject("buttonLensClear.Image");
            this.buttonLensClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonLensClear.Location = new Point(164, 46);
            this.buttonLensClear.Name = "buttonLensClear";
            this.buttonLensClear.Size = new Size(98, 24);
            this.buttonLensClear.TabIndex = 28;
            this.buttonLensClear.Text = "Clear Lens";
            this.buttonLensClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonLensClear.UseVisualStyleBackColor = true;
            this.buttonLensClear.Click += new EventHandler(this.buttonLensClear_Click);

            //
            // Button: Recall
            //

            this.buttonLensRecall.Image = (Image)resources.GetObject("buttonLensRecall.Image");
            this.buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonLensRecall.Location = new Point(12, 73);
            this.buttonLensRecall.Name = "buttonLensRecall";
            this.buttonLensRecall.Size = new Size(98, 24);
            this.buttonLensRecall.TabIndex = 3;
            this.buttonLensRecall.Text = "Recall Lens";
            this.buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonLensRecall.UseVisualStyleBackColor = true;
            this.buttonLensRecall.Click += new EventHandler(this.buttonLensRecall_Click);

            //
            // Button: Save
            //

            this.buttonLensSave.Image = (Image)resources.GetObject("buttonLensSave.Image");
            this.buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonLensSave.Location = new Point(12, 46);
            this.buttonLensSave.Name = "buttonLensSave";
            this.buttonLensSave.Size = new Size(98, 24);
            this.buttonLensSave.TabIndex = 2;
            this.buttonLensSave.Text = "Save Lens";
            this.buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonLensSave.UseVisualStyleBackColor = true;
            this.buttonLensSave.Click += new EventHandler(this.buttonLensSave_Click);

            //
            // NUD: Memory Location
            //

            this.nudLensMemory.Location = new Point(166, 10);
            this.nudLensMemory.Maximum = 10;
            this.nudLensMemory.Minimum = 1;
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            this.nudLensMemory.Value = 1;

            //
            // Label: Memory Slot
            //

            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";

            this.labelSaveLens.Size = new Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";

            //
            // Param: Lens Settings \ Lens Settings \ Heading 3 (Save / Recall)
            //

            this.parameterHeading3.Caption = "Save / Recall";
            this.parameterHeading3.Dock = DockStyle.Top;
            this.parameterHeading3.Image = (Image)resources.GetObject("parameterHeading3.Image");

            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;

            this.parameterHeading3.Location = new Point(2, 328);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading3.SeperatorColor = SystemColors.ControlDark;

            this.parameterHeading3.Size = new Size(275, 26);
            this.parameterHeading3.TabIndex = 8;
            this.parameterHeading3.ValueEnum = 0;

            //
            // Panel: Lens Settings \ Lens Settings \ Move
            //

            this.panelLensMove.BackColor = Color.Transparent;

            this.panelLensMove.Controls.Add(this.paramLensLock);
            this.panelLensMove.Controls.Add(this.buttonLensCenter);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);

            this.panelLensMove.Dock = DockStyle.Top;
            this.panelLensMove.Location = new Point(2, 233);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new Size(275, 95);
            this.panelLensMove.TabIndex = 7;

            //
            // Param: Lens Settings \ Lens Settings \ Lock Lens
            //

            this.paramLensLock.Caption = "Lock lens";

            this.paramLensLock.Indent1 = 0;
            this.paramLensLock.Indent2 = 0;

            this.paramLensLock.Location = new Point(15, 63);
            this.paramLensLock.Name = "paramLensLock";
            this.paramLensLock.Parameter = ProjectorCommand.LensLock;

            this.paramLensLock.Size = new Size(90, 22);
            this.paramLensLock.TabIndex = 5;
            this.paramLensLock.ValueEnum = 0;

            //
            // Button: Move \ Center
            //

            this.buttonLensCenter.Image = (Image)resources.GetObject("buttonLensCenter.Image");
            this.buttonLensCenter.Location = new Point(114, 13);
            this.buttonLensCenter.Name = "buttonLensCenter";
            this.buttonLensCenter.Padding = new Padding(0, 3, 0, 0);

            this.buttonLensCenter.Size = new Size(50, 44);
            this.buttonLensCenter.TabIndex = 2;
            this.buttonLensCenter.TabStop = false;
            this.buttonLensCenter.Text = "Center";
            this.buttonLensCenter.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensCenter.UseVisualStyleBackColor = true;
            this.buttonLensCenter.Click += new EventHandler(this.buttonLensCentre_Click);

            //
            // Button: Move \ Down
            //

            this.buttonLensDown.Image = (Image)resources.GetObject("buttonLensDown.Image");
            this.buttonLensDown.Location = new Point(219, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new Size(46, 44);
            this.buttonLensDown.TabIndex = 4;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new MouseEventHandler(this.buttonLensDown_MouseDown);

            //
            // Button: Move \ Up
            //

            this.buttonLensUp.Image = (Image)resources.GetObject("buttonLensUp.Image");
            this.buttonLensUp.Location = new Point(173, 13);
            this.buttonLensUp.Margin = new Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new Size(45, 44);
            this.buttonLensUp.TabIndex = 3;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new MouseEventHandler(this.buttonLensUp_MouseDown);

            //
            // Button: Move \ Right
            //

            this.buttonLensRight.Image = (Image)resources.GetObject("buttonLensRight.Image");
            this.buttonLensRight.Location = new Point(60, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new Size(45, 44);
            this.buttonLensRight.TabIndex = 1;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new MouseEventHandler(this.buttonLensRight_MouseDown);

            //
            // Button: Move \ Left
            //

            this.buttonLensLeft.Image = (Image)resources.GetObject("buttonLensLeft.Image");
            this.buttonLensLeft.Location = new Point(15, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new Size(45, 44);
            this.buttonLensLeft.TabIndex = 0;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new MouseEventHandler(this.buttonLensLeft_MouseDown);

            //
            // Param: Lens Settings \ Lens Settings \ Heading 6 (Move)
            //

            this.headingLensMove.BackColor = Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = DockStyle.Top;
            this.headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingLensMove.Image = (Image)resources.GetObject("headingLensMove.Image");

            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;

            this.headingLensMove.Location = new Point(2, 207);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = SystemColors.ControlDark;

            this.headingLensMove.Size = new Size(275, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            this.headingLensMove.ValueEnum = 0;

            //
            // Panel: Lens Settings \ Lens Settings \ Focus
            //

            this.panelLensFocus.BackColor = Color.Transparent;

            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);

            this.panelLensFocus.Dock = DockStyle.Top;
            this.panelLensFocus.Location = new Point(2, 133);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new Size(275, 74);
            this.panelLensFocus.TabIndex = 3;

            //
            // Button: Focus \ Far
            //

            this.buttonFocusFar.Image = (Image)resources.GetObject("buttonFocusFar.Image");
            this.buttonFocusFar.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new Size(98, 24);
            this.buttonFocusFar.TabIndex = 1;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new MouseEventHandler(this.buttonFocusFar_MouseDown);

            //
            // Button: Focus \ Near
            //

            this.buttonFocusNear.Image = (Image)resources.GetObject("buttonFocusNear.Image");
            this.buttonFocusNear.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new Size(98, 24);
            this.buttonFocusNear.TabIndex = 0;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new MouseEventHandler(this.buttonFocusNear_MouseDown);

            //
            // Param: Lens Settings \ Lens Settings \ Heading (Focus)
            //

            this.headingLensFocus.BackColor = Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = DockStyle.Top;
            this.headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingLensFocus.Image = (Image)resources.GetObject("headingLensFocus.Image");

            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
        }
    }
}
