/*
 * Sets the layout, captions, projector commands and click handlers for the laser, EDID, thermal,
 * information, lens and network panes.
 */
namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using DRATEREX.Tools;
  using Properties;

  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Each heading is added to its group last because the last Top-docked control added sits
    /// uppermost.
    /// </summary>
    private void InitializeComponentPart5()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
      this.paramLaserPower.Name = "paramLaserPower";
      this.paramLaserPower.NUDIncrement = 1M;
      this.paramLaserPower.Parameter = ProjectorCommand.LampPower;
      this.paramLaserPower.Size = new Size(275, 42);
      this.paramLaserPower.TabIndex = 1;
      this.paramLaserPower.ValueEnum = 0;

      // 
      // paramLaserMode
      // 
      this.paramLaserMode.BackColor = Color.Transparent;
      this.paramLaserMode.Caption = "Power mode";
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
      // headingLampMode
      // 
      this.headingLampMode.BackColor = Color.Transparent;
      this.headingLampMode.Caption = "Laser Settings";
      this.headingLampMode.Dock = DockStyle.Top;
      this.headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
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
      // taskPaneEdidMode
      // 
      this.taskPaneEdidMode.Controls.Add(this.groupEdidMode);
      this.taskPaneEdidMode.Dock = DockStyle.Fill;
      this.taskPaneEdidMode.Location = new Point(0, 0);
      this.taskPaneEdidMode.Name = "taskPaneEdidMode";
      this.taskPaneEdidMode.Size = new Size(279, 822);
      this.taskPaneEdidMode.TabIndex = 13;

      // 
      // groupEdidMode
      // 
      this.groupEdidMode.AutoScroll = true;
      this.groupEdidMode.Controls.Add(this.paramEdidModeHdbt);
      this.groupEdidMode.Controls.Add(this.paramEdidModeDp);
      this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi4);
      this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi3);
      this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi2);
      this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi1);
      this.groupEdidMode.Controls.Add(this.headingEdidMode);
      this.groupEdidMode.Dock = DockStyle.Fill;
      this.groupEdidMode.Location = new Point(0, 0);
      this.groupEdidMode.Name = "groupEdidMode";
      this.groupEdidMode.Padding = new Padding(2, 9, 2, 2);
      this.groupEdidMode.Size = new Size(279, 822);
      this.groupEdidMode.TabIndex = 0;

      // 
      // paramEdidModeHdbt
      // 
      this.paramEdidModeHdbt.Caption = LABEL_HDBaseT;
      this.paramEdidModeHdbt.Dock = DockStyle.Top;
      this.paramEdidModeHdbt.Indent1 = 12;
      this.paramEdidModeHdbt.Indent2 = 118;
      this.paramEdidModeHdbt.Indent3 = 248;
      this.paramEdidModeHdbt.Location = new Point(2, 171);
      this.paramEdidModeHdbt.Name = "paramEdidModeHdbt";
      this.paramEdidModeHdbt.Parameter = ProjectorCommand.EdidModeHdbt;
      this.paramEdidModeHdbt.Size = new Size(275, 26);
      this.paramEdidModeHdbt.TabIndex = 12;
      this.paramEdidModeHdbt.ValueEnum = 0;

      // 
      // paramEdidModeDp
      // 
      this.paramEdidModeDp.Caption = LABEL_DispPort;
      this.paramEdidModeDp.Dock = DockStyle.Top;
      this.paramEdidModeDp.Indent1 = 12;
      this.paramEdidModeDp.Indent2 = 118;
      this.paramEdidModeDp.Indent3 = 248;
      this.paramEdidModeDp.Location = new Point(2, 145);
      this.paramEdidModeDp.Name = "paramEdidModeDp";
      this.paramEdidModeDp.Parameter = ProjectorCommand.EdidModeDp;
      this.paramEdidModeDp.Size = new Size(275, 26);
      this.paramEdidModeDp.TabIndex = 12;
      this.paramEdidModeDp.ValueEnum = 0;

      // 
      // paramEdidModeHdmi4
      // 
      this.paramEdidModeHdmi4.Caption = LABEL_HDMI4;
      this.paramEdidModeHdmi4.Dock = DockStyle.Top;
      this.paramEdidModeHdmi4.Indent1 = 12;
      this.paramEdidModeHdmi4.Indent2 = 118;
      this.paramEdidModeHdmi4.Indent3 = 248;
      this.paramEdidModeHdmi4.Location = new Point(2, 119);
      this.paramEdidModeHdmi4.Name = "paramEdidModeHdmi4";
      this.paramEdidModeHdmi4.Parameter = ProjectorCommand.EdidModeHdmi3d2;
      this.paramEdidModeHdmi4.Size = new Size(275, 26);
      this.paramEdidModeHdmi4.TabIndex = 12;
      this.paramEdidModeHdmi4.ValueEnum = 0;

      // 
      // paramEdidModeHdmi3
      // 
      this.paramEdidModeHdmi3.Caption = LABEL_HDMI3;
      this.paramEdidModeHdmi3.Dock = DockStyle.Top;
      this.paramEdidModeHdmi3.Indent1 = 12;
      this.paramEdidModeHdmi3.Indent2 = 118;
      this.paramEdidModeHdmi3.Indent3 = 248;
      this.paramEdidModeHdmi3.Location = new Point(2, 93);
      this.paramEdidModeHdmi3.Name = "paramEdidModeHdmi3";
      this.paramEdidModeHdmi3.Parameter = ProjectorCommand.EdidModeHdmi3d;
      this.paramEdidModeHdmi3.Size = new Size(275, 26);
      this.paramEdidModeHdmi3.TabIndex = 12;
      this.paramEdidModeHdmi3.ValueEnum = 0;

      // 
      // paramEdidModeHdmi2
      // 
      this.paramEdidModeHdmi2.Caption = LABEL_HDMI2;
      this.paramEdidModeHdmi2.Dock = DockStyle.Top;
      this.paramEdidModeHdmi2.Indent1 = 12;
      this.paramEdidModeHdmi2.Indent2 = 118;
      this.paramEdidModeHdmi2.Indent3 = 248;
      this.paramEdidModeHdmi2.Location = new Point(2, 67);
      this.paramEdidModeHdmi2.Name = "paramEdidModeHdmi2";
      this.paramEdidModeHdmi2.Parameter = ProjectorCommand.EdidModeHdmi2;
      this.paramEdidModeHdmi2.Size = new Size(275, 26);
      this.paramEdidModeHdmi2.TabIndex = 12;
      this.paramEdidModeHdmi2.ValueEnum = 0;

      // 
      // paramEdidModeHdmi1
      // 
      this.paramEdidModeHdmi1.Caption = LABEL_HDMI1;
      this.paramEdidModeHdmi1.Dock = DockStyle.Top;
      this.paramEdidModeHdmi1.Indent1 = 12;
      this.paramEdidModeHdmi1.Indent2 = 118;
      this.paramEdidModeHdmi1.Indent3 = 248;
      this.paramEdidModeHdmi1.Location = new Point(2, 41);
      this.paramEdidModeHdmi1.Name = "paramEdidModeHdmi1";
      this.paramEdidModeHdmi1.Parameter = ProjectorCommand.EdidModeHdmi;
      this.paramEdidModeHdmi1.Size = new Size(275, 26);
      this.paramEdidModeHdmi1.TabIndex = 12;
      this.paramEdidModeHdmi1.ValueEnum = 0;

      // 
      // headingEdidMode
      // 
      this.headingEdidMode.BackColor = Color.Transparent;
      this.headingEdidMode.Caption = "EDID Mode";
      this.headingEdidMode.Dock = DockStyle.Top;
      this.headingEdidMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingEdidMode.Image = Resources.monitor_16x16;
      this.headingEdidMode.Indent1 = 3;
      this.headingEdidMode.Indent2 = 0;
      this.headingEdidMode.Location = new Point(2, 9);
      this.headingEdidMode.Name = "headingEdidMode";
      this.headingEdidMode.Padding = new Padding(0, 0, 0, 8);
      this.headingEdidMode.SeperatorColor = SystemColors.ControlDark;
      this.headingEdidMode.Size = new Size(275, 32);
      this.headingEdidMode.TabIndex = 0;
      this.headingEdidMode.ValueEnum = 0;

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
      // paramWaterPumpSpeed
      // 
      this.paramWaterPumpSpeed.Caption = "Water pump speed";
      this.paramWaterPumpSpeed.Dock = DockStyle.Top;
      this.paramWaterPumpSpeed.Indent1 = 12;
      this.paramWaterPumpSpeed.Indent2 = 120;
      this.paramWaterPumpSpeed.Location = new Point(2, 176);
      this.paramWaterPumpSpeed.MultiLineHeight = 23;
      this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
      this.paramWaterPumpSpeed.Parameter = ProjectorCommand.DiagWaterPumpSpeed;
      this.paramWaterPumpSpeed.Size = new Size(275, 27);
      this.paramWaterPumpSpeed.TabIndex = 8;
      this.paramWaterPumpSpeed.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramWaterPumpSpeed.ValueEnum = 0;

      // 
      // paramLaserBank2Temp
      // 
      this.paramLaserBank2Temp.Caption = "Laser bank 2";
      this.paramLaserBank2Temp.Dock = DockStyle.Top;
      this.paramLaserBank2Temp.Indent1 = 12;
      this.paramLaserBank2Temp.Indent2 = 120;
      this.paramLaserBank2Temp.Location = new Point(2, 149);
      this.paramLaserBank2Temp.MultiLineHeight = 23;
      this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
      this.paramLaserBank2Temp.Parameter = ProjectorCommand.DiagLaserBank2Temp;
      this.paramLaserBank2Temp.Size = new Size(275, 27);
      this.paramLaserBank2Temp.TabIndex = 6;
      this.paramLaserBank2Temp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramLaserBank2Temp.ValueEnum = 0;

      // 
      // paramLaserBank1Temp
      // 
      this.paramLaserBank1Temp.Caption = "Laser bank 1";
      this.paramLaserBank1Temp.Dock = DockStyle.Top;
      this.paramLaserBank1Temp.Indent1 = 12;
      this.paramLaserBank1Temp.Indent2 = 120;
      this.paramLaserBank1Temp.Location = new Point(2, 122);
      this.paramLaserBank1Temp.MultiLineHeight = 23;
      this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
      this.paramLaserBank1Temp.Parameter = ProjectorCommand.DiagLaserBank1Temp;
      this.paramLaserBank1Temp.Size = new Size(275, 27);
      this.paramLaserBank1Temp.TabIndex = 5;
      this.paramLaserBank1Temp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramLaserBank1Temp.ValueEnum = 0;

      // 
      // paramDmdTemp
      // 
      this.paramDmdTemp.Caption = "DMD";
      this.paramDmdTemp.Dock = DockStyle.Top;
      this.paramDmdTemp.Indent1 = 12;
      this.paramDmdTemp.Indent2 = 120;
      this.paramDmdTemp.Location = new Point(2, 95);
      this.paramDmdTemp.MultiLineHeight = 23;
      this.paramDmdTemp.Name = "paramDmdTemp";
      this.paramDmdTemp.Parameter = ProjectorCommand.DiagDmdTemp;
      this.paramDmdTemp.Size = new Size(275, 27);
      this.paramDmdTemp.TabIndex = 4;
      this.paramDmdTemp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramDmdTemp.ValueEnum = 0;

      // 
      // paramRadiatorInTemp
      // 
      this.paramRadiatorInTemp.Caption = "Radiator in";
      this.paramRadiatorInTemp.Dock = DockStyle.Top;
      this.paramRadiatorInTemp.Indent1 = 12;
      this.paramRadiatorInTemp.Indent2 = 120;
      this.paramRadiatorInTemp.Location = new Point(2, 68);
      this.paramRadiatorInTemp.MultiLineHeight = 23;
      this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
      this.paramRadiatorInTemp.Parameter = ProjectorCommand.DiagRadiatorInTemp;
      this.paramRadiatorInTemp.Size = new Size(275, 27);
      this.paramRadiatorInTemp.TabIndex = 3;
      this.paramRadiatorInTemp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramRadiatorInTemp.ValueEnum = 0;

      // 
      // paramPowerInTemp
      // 
      this.paramPowerInTemp.Caption = "Power in";
      this.paramPowerInTemp.Dock = DockStyle.Top;
      this.paramPowerInTemp.Indent1 = 12;
      this.paramPowerInTemp.Indent2 = 120;
      this.paramPowerInTemp.Location = new Point(2, 41);
      this.paramPowerInTemp.MultiLineHeight = 23;
      this.paramPowerInTemp.Name = "paramPowerInTemp";
      this.paramPowerInTemp.Parameter = ProjectorCommand.DiagPowerInTemp;
      this.paramPowerInTemp.Size = new Size(275, 27);
      this.paramPowerInTemp.TabIndex = 2;
      this.paramPowerInTemp.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramPowerInTemp.ValueEnum = 0;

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
      this.parameterHeading9.ValueEnum = 0;

      // 
      // taskPaneInformation
      // 
      this.taskPaneInformation.Controls.Add(this.groupInformation);
      this.taskPaneInformation.Dock = DockStyle.Fill;
      this.taskPaneInformation.Location = new Point(0, 0);
      this.taskPaneInformation.Name = "taskPaneInformation";
      this.taskPaneInformation.Size = new Size(279, 822);
      this.taskPaneInformation.TabIndex = 11;

      // 
      // groupInformation
      // 
      this.groupInformation.AutoScroll = true;
      this.groupInformation.Controls.Add(this.linkErrorInformation);
      this.groupInformation.Controls.Add(this.linkThermalInformation);
      this.groupInformation.Controls.Add(this.linkSystemInformation);
      this.groupInformation.Controls.Add(this.parameterHeading10);
      this.groupInformation.Controls.Add(this.paramPixelClock);
      this.groupInformation.Controls.Add(this.paramVRefresh);
      this.groupInformation.Controls.Add(this.paramHRefresh);
      this.groupInformation.Controls.Add(this.paramSignalInfo);
      this.groupInformation.Controls.Add(this.headingSignalFormat);
      this.groupInformation.Controls.Add(this.paramSoftVersion);
      this.groupInformation.Controls.Add(this.paramTotalHours);
      this.groupInformation.Controls.Add(this.paramActiveSource);
      this.groupInformation.Controls.Add(this.paramProjectorSerial);
      this.groupInformation.Controls.Add(this.paramProjectorModel);
      this.groupInformation.Controls.Add(this.headingProjectorInfo);
      this.groupInformation.Dock = DockStyle.Fill;
      this.groupInformation.Location = new Point(0, 0);
      this.groupInformation.Name = "groupInformation";
      this.groupInformation.Padding = new Padding(2, 9, 2, 2);
      this.groupInformation.Size = new Size(279, 822);
      this.groupInformation.TabIndex = 0;

      // 
      // linkErrorInformation
      // 
      this.linkErrorInformation.Caption = "Error Information";
      this.linkErrorInformation.Dock = DockStyle.Top;
      this.linkErrorInformation.Image = (Image)resources.GetObject("linkErrorInformation.Image");
      this.linkErrorInformation.Indent1 = 15;
      this.linkErrorInformation.Indent2 = 0;
      this.linkErrorInformation.Location = new Point(2, 414);
      this.linkErrorInformation.Name = "linkErrorInformation";
      this.linkErrorInformation.Size = new Size(275, 25);
      this.linkErrorInformation.TabIndex = 30;
      this.linkErrorInformation.ValueEnum = 0;
      this.linkErrorInformation.Clicked += new EventHandler(this.linkErrorInformation_Clicked);

      // 
      // linkThermalInformation
      // 
      this.linkThermalInformation.Caption = "Thermal Information";
      this.linkThermalInformation.Dock = DockStyle.Top;
      this.linkThermalInformation.Enabled = false;
      this.linkThermalInformation.Image = (Image)resources.GetObject("linkThermalInformation.Image");
      this.linkThermalInformation.Indent1 = 15;
      this.linkThermalInformation.Indent2 = 0;
      this.linkThermalInformation.Location = new Point(2, 389);
      this.linkThermalInformation.Name = "linkThermalInformation";
      this.linkThermalInformation.Size = new Size(275, 25);
      this.linkThermalInformation.TabIndex = 28;
      this.linkThermalInformation.ValueEnum = 0;
      this.linkThermalInformation.Visible = false;
      this.linkThermalInformation.Clicked += new EventHandler(this.linkThermalInformation_Clicked);

      // 
      // linkSystemInformation
      // 
      this.linkSystemInformation.Caption = "System Information";
      this.linkSystemInformation.Dock = DockStyle.Top;
      this.linkSystemInformation.Image = (Image)resources.GetObject("linkSystemInformation.Image");
      this.linkSystemInformation.Indent1 = 15;
      this.linkSystemInformation.Indent2 = 0;
      this.linkSystemInformation.Location = new Point(2, 364);
      this.linkSystemInformation.Name = "linkSystemInformation";
      this.linkSystemInformation.Size = new Size(275, 25);
      this.linkSystemInformation.TabIndex = 27;
      this.linkSystemInformation.ValueEnum = 0;
      this.linkSystemInformation.Clicked += new EventHandler(this.linkSystemInformation_Clicked);

      // 
      // parameterHeading10
      // 
      this.parameterHeading10.Caption = "Further Information";
      this.parameterHeading10.Dock = DockStyle.Top;
      this.parameterHeading10.Image = (Image)resources.GetObject("parameterHeading10.Image");
      this.parameterHeading10.Indent1 = 3;
      this.parameterHeading10.Indent2 = 0;
      this.parameterHeading10.Location = new Point(2, 332);
      this.parameterHeading10.Name = "parameterHeading10";
      this.parameterHeading10.Padding = new Padding(0, 0, 0, 8);
      this.parameterHeading10.SeperatorColor = SystemColors.ControlDark;
      this.parameterHeading10.Size = new Size(275, 32);
      this.parameterHeading10.TabIndex = 26;
      this.parameterHeading10.ValueEnum = 0;

      // 
      // paramPixelClock
      // 
      this.paramPixelClock.BackColor = Color.Transparent;
      this.paramPixelClock.Caption = "Pixel Clock";
      this.paramPixelClock.Dock = DockStyle.Top;
      this.paramPixelClock.Indent1 = 12;
      this.paramPixelClock.Indent2 = 109;
      this.paramPixelClock.Location = new Point(2, 297);
      this.paramPixelClock.MultiLineHeight = 23;
      this.paramPixelClock.Name = "paramPixelClock";
      this.paramPixelClock.Parameter = ProjectorCommand.DiagPixelClock;
      this.paramPixelClock.Size = new Size(275, 35);
      this.paramPixelClock.TabIndex = 14;
      this.paramPixelClock.TabStop = false;
      this.paramPixelClock.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramPixelClock.ValueEnum = 0;

      // 
      // paramVRefresh
      // 
      this.paramVRefresh.BackColor = Color.Transparent;
      this.paramVRefresh.Caption = "V-Refresh";
      this.paramVRefresh.Dock = DockStyle.Top;
      this.paramVRefresh.Indent1 = 12;
      this.paramVRefresh.Indent2 = 109;
      this.paramVRefresh.Location = new Point(2, 270);
      this.paramVRefresh.MultiLineHeight = 23;
      this.paramVRefresh.Name = "paramVRefresh";
      this.paramVRefresh.Parameter = ProjectorCommand.DiagVRefresh;
      this.paramVRefresh.Size = new Size(275, 27);
      this.paramVRefresh.TabIndex = 7;
      this.paramVRefresh.TabStop = false;
      this.paramVRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramVRefresh.ValueEnum = 0;

      // 
      // paramHRefresh
      // 
      this.paramHRefresh.BackColor = Color.Transparent;
      this.paramHRefresh.Caption = "H-Refresh";
      this.paramHRefresh.Dock = DockStyle.Top;
      this.paramHRefresh.Indent1 = 12;
      this.paramHRefresh.Indent2 = 109;
      this.paramHRefresh.Location = new Point(2, 243);
      this.paramHRefresh.MultiLineHeight = 23;
      this.paramHRefresh.Name = "paramHRefresh";
      this.paramHRefresh.Parameter = ProjectorCommand.DiagHRefresh;
      this.paramHRefresh.Size = new Size(275, 27);
      this.paramHRefresh.TabIndex = 6;
      this.paramHRefresh.TabStop = false;
      this.paramHRefresh.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramHRefresh.ValueEnum = 0;

      // 
      // paramSignalInfo
      // 
      this.paramSignalInfo.BackColor = Color.Transparent;
      this.paramSignalInfo.Caption = "Signal";
      this.paramSignalInfo.Dock = DockStyle.Top;
      this.paramSignalInfo.Indent1 = 12;
      this.paramSignalInfo.Indent2 = 109;
      this.paramSignalInfo.Location = new Point(2, 216);
      this.paramSignalInfo.MultiLineHeight = 23;
      this.paramSignalInfo.Name = "paramSignalInfo";
      this.paramSignalInfo.Parameter = ProjectorCommand.DiagSignal;
      this.paramSignalInfo.Size = new Size(275, 27);
      this.paramSignalInfo.TabIndex = 5;
      this.paramSignalInfo.TabStop = false;
      this.paramSignalInfo.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramSignalInfo.ValueEnum = 0;

      // 
      // headingSignalFormat
      // 
      this.headingSignalFormat.BackColor = Color.Transparent;
      this.headingSignalFormat.Caption = "Signal Format";
      this.headingSignalFormat.Dock = DockStyle.Top;
      this.headingSignalFormat.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingSignalFormat.Image = (Image)resources.GetObject("headingSignalFormat.Image");
      this.headingSignalFormat.Indent1 = 3;
      this.headingSignalFormat.Indent2 = 0;
      this.headingSignalFormat.Location = new Point(2, 184);
      this.headingSignalFormat.Name = "headingSignalFormat";
      this.headingSignalFormat.Padding = new Padding(0, 0, 0, 8);
      this.headingSignalFormat.SeperatorColor = SystemColors.ControlDark;
      this.headingSignalFormat.Size = new Size(275, 32);
      this.headingSignalFormat.TabIndex = 4;
      this.headingSignalFormat.TabStop = false;
      this.headingSignalFormat.ValueEnum = 0;

      // 
      // paramSoftVersion
      // 
      this.paramSoftVersion.Caption = "Software Version";
      this.paramSoftVersion.Dock = DockStyle.Top;
      this.paramSoftVersion.Indent1 = 12;
      this.paramSoftVersion.Indent2 = 109;
      this.paramSoftVersion.Location = new Point(2, 149);
      this.paramSoftVersion.MultiLineHeight = 23;
      this.paramSoftVersion.Name = "paramSoftVersion";
      this.paramSoftVersion.Size = new Size(275, 35);
      this.paramSoftVersion.TabIndex = 29;
      this.paramSoftVersion.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramSoftVersion.ValueEnum = 0;

      // 
      // paramTotalHours
      // 
      this.paramTotalHours.Caption = "Total Hours";
      this.paramTotalHours.Dock = DockStyle.Top;
      this.paramTotalHours.Indent1 = 12;
      this.paramTotalHours.Indent2 = 109;
      this.paramTotalHours.Location = new Point(2, 122);
      this.paramTotalHours.MultiLineHeight = 23;
      this.paramTotalHours.Name = "paramTotalHours";
      this.paramTotalHours.Parameter = ProjectorCommand.DiagTotalHours;
      this.paramTotalHours.Size = new Size(275, 27);
      this.paramTotalHours.TabIndex = 25;
      this.paramTotalHours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramTotalHours.ValueEnum = 0;

      // 
      // paramActiveSource
      // 
      this.paramActiveSource.BackColor = Color.Transparent;
      this.paramActiveSource.Caption = "Active Source";
      this.paramActiveSource.Dock = DockStyle.Top;
      this.paramActiveSource.Indent1 = 12;
      this.paramActiveSource.Indent2 = 109;
      this.paramActiveSource.Location = new Point(2, 95);
      this.paramActiveSource.MultiLineHeight = 23;
      this.paramActiveSource.Name = "paramActiveSource";
      this.paramActiveSource.Parameter = ProjectorCommand.DiagActiveSource;
      this.paramActiveSource.Size = new Size(275, 27);
      this.paramActiveSource.TabIndex = 17;
      this.paramActiveSource.TabStop = false;
      this.paramActiveSource.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramActiveSource.ValueEnum = 0;

      // 
      // paramProjectorSerial
      // 
      this.paramProjectorSerial.BackColor = Color.Transparent;
      this.paramProjectorSerial.Caption = "Serial no";
      this.paramProjectorSerial.Dock = DockStyle.Top;
      this.paramProjectorSerial.Indent1 = 12;
      this.paramProjectorSerial.Indent2 = 109;
      this.paramProjectorSerial.Location = new Point(2, 68);
      this.paramProjectorSerial.MultiLineHeight = 23;
      this.paramProjectorSerial.Name = "paramProjectorSerial";
      this.paramProjectorSerial.Parameter = ProjectorCommand.SerialNumber;
      this.paramProjectorSerial.Size = new Size(275, 27);
      this.paramProjectorSerial.TabIndex = 13;
      this.paramProjectorSerial.TabStop = false;
      this.paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramProjectorSerial.ValueEnum = 0;

      // 
      // paramProjectorModel
      // 
      this.paramProjectorModel.BackColor = Color.Transparent;
      this.paramProjectorModel.Caption = "Model";
      this.paramProjectorModel.Dock = DockStyle.Top;
      this.paramProjectorModel.Indent1 = 12;
      this.paramProjectorModel.Indent2 = 109;
      this.paramProjectorModel.Location = new Point(2, 41);
      this.paramProjectorModel.MultiLineHeight = 23;
      this.paramProjectorModel.Name = "paramProjectorModel";
      this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
      this.paramProjectorModel.Size = new Size(275, 27);
      this.paramProjectorModel.TabIndex = 12;
      this.paramProjectorModel.TabStop = false;
      this.paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramProjectorModel.ValueEnum = 0;

      // 
      // headingProjectorInfo
      // 
      this.headingProjectorInfo.BackColor = Color.Transparent;
      this.headingProjectorInfo.Caption = "Projector";
      this.headingProjectorInfo.Dock = DockStyle.Top;
      this.headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingProjectorInfo.Image = (Image)resources.GetObject("headingProjectorInfo.Image");
      this.headingProjectorInfo.Indent1 = 3;
      this.headingProjectorInfo.Indent2 = 0;
      this.headingProjectorInfo.Location = new Point(2, 9);
      this.headingProjectorInfo.Name = "headingProjectorInfo";
      this.headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
      this.headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
      this.headingProjectorInfo.Size = new Size(275, 32);
      this.headingProjectorInfo.TabIndex = 11;
      this.headingProjectorInfo.TabStop = false;
      this.headingProjectorInfo.ValueEnum = 0;

      // 
      // taskPaneLens
      // 
      this.taskPaneLens.Controls.Add(this.groupLens);
      this.taskPaneLens.Dock = DockStyle.Fill;
      this.taskPaneLens.Location = new Point(0, 0);
      this.taskPaneLens.Name = "taskPaneLens";
      this.taskPaneLens.Size = new Size(279, 822);
      this.taskPaneLens.TabIndex = 3;

      // 
      // groupLens
      // 
      this.groupLens.AutoScroll = true;
      this.groupLens.Controls.Add(this.nudLensThrow);
      this.groupLens.Controls.Add(this.labelLensThrow);
      this.groupLens.Controls.Add(this.paramLensType);
      this.groupLens.Controls.Add(this.parameterHeading5);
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
      // nudLensThrow
      // 
      this.nudLensThrow.BorderStyle = BorderStyle.FixedSingle;
      this.nudLensThrow.DecimalPlaces = 1;
      this.nudLensThrow.Increment = 0.1M;
      this.nudLensThrow.Location = new Point(120, 530);
      this.nudLensThrow.Minimum = 1M;
      this.nudLensThrow.Name = "nudLensThrow";
      this.nudLensThrow.Size = new Size(58, 23);
      this.nudLensThrow.TabIndex = 6;
      this.nudLensThrow.Value = new decimal(new int[] { 10, 0, 0, 65536 });
      this.nudLensThrow.Visible = false;

      // 
      // labelLensThrow
      // 
      this.labelLensThrow.AutoSize = true;
      this.labelLensThrow.Location = new Point(15, 539);
      this.labelLensThrow.Name = "labelLensThrow";
      this.labelLensThrow.Size = new Size(100, 15);
      this.labelLensThrow.TabIndex = 0;
      this.labelLensThrow.Text = "Lens Throw Ratio:";
      this.labelLensThrow.Visible = false;

      // 
      // paramLensType
      // 
      this.paramLensType.Caption = "Lens type";
      this.paramLensType.Dock = DockStyle.Top;
      this.paramLensType.Indent1 = 12;
      this.paramLensType.Indent2 = 118;
      this.paramLensType.Indent3 = 248;
      this.paramLensType.Location = new Point(2, 489);
      this.paramLensType.Name = "paramLensType";
      this.paramLensType.Parameter = ProjectorCommand.LensType;
      this.paramLensType.Size = new Size(275, 26);
      this.paramLensType.TabIndex = 12;
      this.paramLensType.ValueEnum = 0;

      // 
      // parameterHeading5
      // 
      this.parameterHeading5.Caption = "Further Options";
      this.parameterHeading5.Dock = DockStyle.Top;
      this.parameterHeading5.Image = (Image)resources.GetObject("parameterHeading5.Image");
      this.parameterHeading5.Indent1 = 3;
      this.parameterHeading5.Indent2 = 0;
      this.parameterHeading5.Location = new Point(2, 463);
      this.parameterHeading5.Name = "parameterHeading5";
      this.parameterHeading5.Padding = new Padding(0, 0, 0, 8);
      this.parameterHeading5.SeperatorColor = SystemColors.ControlDark;
      this.parameterHeading5.Size = new Size(275, 26);
      this.parameterHeading5.TabIndex = 11;
      this.parameterHeading5.ValueEnum = 0;

      // 
      // panelLensSaveRecall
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
      // buttonLensClear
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
      // buttonLensRecall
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
      // buttonLensSave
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
      // nudLensMemory
      // 
      this.nudLensMemory.Location = new Point(166, 10);
      this.nudLensMemory.Maximum = 10M;
      this.nudLensMemory.Minimum = 1M;
      this.nudLensMemory.Name = "nudLensMemory";
      this.nudLensMemory.Size = new Size(96, 23);
      this.nudLensMemory.TabIndex = 1;
      this.nudLensMemory.Value = 1M;

      // 
      // labelSaveLens
      // 
      this.labelSaveLens.AutoSize = true;
      this.labelSaveLens.Location = new Point(9, 18);
      this.labelSaveLens.Name = "labelSaveLens";
      this.labelSaveLens.Size = new Size(111, 15);
      this.labelSaveLens.TabIndex = 0;
      this.labelSaveLens.Text = "Select memory slot:";

      // 
      // parameterHeading3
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
      // panelLensMove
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
      // paramLensLock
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
      // buttonLensCenter
      // 
      this.buttonLensCenter.Image = (Image)resources.GetObject("buttonLensCenter.Image");
      this.buttonLensCenter.Location = new Point(114, 13);
      this.buttonLensCenter.Name = "buttonLensCenter";
      this.buttonLensCenter.Padding = new Padding(0, 3, 0, 0);
      this.buttonLensCenter.Size = new Size(58, 44);
      this.buttonLensCenter.TabIndex = 2;
      this.buttonLensCenter.TabStop = false;
      this.buttonLensCenter.Text = "Center";
      this.buttonLensCenter.TextImageRelation = TextImageRelation.ImageAboveText;
      this.buttonLensCenter.UseVisualStyleBackColor = true;
      this.buttonLensCenter.Click += new EventHandler(this.buttonLensCentre_Click);

      // 
      // buttonLensDown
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
      // buttonLensUp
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
      // buttonLensRight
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
      // buttonLensLeft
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
      // headingLensMove
      // 
      this.headingLensMove.BackColor = Color.Transparent;
      this.headingLensMove.Caption = "Move";
      this.headingLensMove.Dock = DockStyle.Top;
      this.headingLensMove.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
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
      // panelLensFocus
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
      // buttonFocusFar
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
      // buttonFocusNear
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
      // headingLensFocus
      // 
      this.headingLensFocus.BackColor = Color.Transparent;
      this.headingLensFocus.Caption = "Focus";
      this.headingLensFocus.Dock = DockStyle.Top;
      this.headingLensFocus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingLensFocus.Image = (Image)resources.GetObject("headingLensFocus.Image");
      this.headingLensFocus.Indent1 = 3;
      this.headingLensFocus.Indent2 = 0;
      this.headingLensFocus.Location = new Point(2, 107);
      this.headingLensFocus.Name = "headingLensFocus";
      this.headingLensFocus.Padding = new Padding(0, 0, 0, 8);
      this.headingLensFocus.SeperatorColor = SystemColors.ControlDark;
      this.headingLensFocus.Size = new Size(275, 26);
      this.headingLensFocus.TabIndex = 2;
      this.headingLensFocus.TabStop = false;
      this.headingLensFocus.ValueEnum = 0;

      // 
      // panelLensZoom
      // 
      this.panelLensZoom.BackColor = Color.Transparent;
      this.panelLensZoom.Controls.Add(this.buttonZoomOut);
      this.panelLensZoom.Controls.Add(this.buttonZoomIn);
      this.panelLensZoom.Dock = DockStyle.Top;
      this.panelLensZoom.Location = new Point(2, 35);
      this.panelLensZoom.Name = "panelLensZoom";
      this.panelLensZoom.Size = new Size(275, 72);
      this.panelLensZoom.TabIndex = 1;

      // 
      // buttonZoomOut
      // 
      this.buttonZoomOut.Image = (Image)resources.GetObject("buttonZoomOut.Image");
      this.buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
      this.buttonZoomOut.Location = new Point(12, 36);
      this.buttonZoomOut.Name = "buttonZoomOut";
      this.buttonZoomOut.Size = new Size(98, 24);
      this.buttonZoomOut.TabIndex = 1;
      this.buttonZoomOut.Text = "Zoom (-)";
      this.buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
      this.buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.buttonZoomOut.UseVisualStyleBackColor = true;
      this.buttonZoomOut.MouseDown += new MouseEventHandler(this.buttonZoomOut_MouseDown);

      // 
      // buttonZoomIn
      // 
      this.buttonZoomIn.Image = (Image)resources.GetObject("buttonZoomIn.Image");
      this.buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
      this.buttonZoomIn.Location = new Point(12, 9);
      this.buttonZoomIn.Name = "buttonZoomIn";
      this.buttonZoomIn.Size = new Size(98, 24);
      this.buttonZoomIn.TabIndex = 0;
      this.buttonZoomIn.Text = "Zoom (+)";
      this.buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
      this.buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.buttonZoomIn.UseVisualStyleBackColor = true;
      this.buttonZoomIn.MouseDown += new MouseEventHandler(this.buttonZoomIn_MouseDown);

      // 
      // headingLensZoom
      // 
      this.headingLensZoom.BackColor = Color.Transparent;
      this.headingLensZoom.Caption = "Zoom";
      this.headingLensZoom.Dock = DockStyle.Top;
      this.headingLensZoom.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingLensZoom.Image = (Image)resources.GetObject("headingLensZoom.Image");
      this.headingLensZoom.Indent1 = 3;
      this.headingLensZoom.Indent2 = 0;
      this.headingLensZoom.Location = new Point(2, 9);
      this.headingLensZoom.Name = "headingLensZoom";
      this.headingLensZoom.Padding = new Padding(0, 0, 0, 8);
      this.headingLensZoom.SeperatorColor = SystemColors.ControlDark;
      this.headingLensZoom.Size = new Size(275, 26);
      this.headingLensZoom.TabIndex = 0;
      this.headingLensZoom.TabStop = false;
      this.headingLensZoom.ValueEnum = 0;

      // 
      // taskPaneNetworkSetup
      // 
      this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
      this.taskPaneNetworkSetup.Dock = DockStyle.Fill;
      this.taskPaneNetworkSetup.Location = new Point(0, 0);
      this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
      this.taskPaneNetworkSetup.Size = new Size(279, 822);
      this.taskPaneNetworkSetup.TabIndex = 26;
      this.taskPaneNetworkSetup.Visible = false;

      // 
      // groupNetworkSetup
      // 
      this.groupNetworkSetup.AutoScroll = true;
      this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
      this.groupNetworkSetup.Controls.Add(this.paramLanAmxControl);
      this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
      this.groupNetworkSetup.Controls.Add(this.paramStandbyPowerNetwork);
      this.groupNetworkSetup.Controls.Add(this.paramLanMac);
      this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
      this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
      this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
      this.groupNetworkSetup.Controls.Add(this.paramLanIP);
      this.groupNetworkSetup.Controls.Add(this.headingLanProjectorControl);
      this.groupNetworkSetup.Dock = DockStyle.Fill;
      this.groupNetworkSetup.Location = new Point(0, 0);
      this.groupNetworkSetup.Name = "groupNetworkSetup";
      this.groupNetworkSetup.Padding = new Padding(2, 9, 2, 2);
      this.groupNetworkSetup.Size = new Size(279, 822);
      this.groupNetworkSetup.TabIndex = 0;
      this.groupNetworkSetup.Tag = "";

      // 
      // buttonApplyLan
      // 
      this.buttonApplyLan.BackColor = Color.Transparent;
      this.buttonApplyLan.ButtonAlignment = HorizontalAlignment.Right;
      this.buttonApplyLan.ButtonWidth = 98;
      this.buttonApplyLan.Caption = "Apply Settings";
      this.buttonApplyLan.Dock = DockStyle.Top;
      this.buttonApplyLan.Indent1 = 8;
      this.buttonApplyLan.Indent2 = 0;
      this.buttonApplyLan.Location = new Point(2, 259);
      this.buttonApplyLan.Name = "buttonApplyLan";
      this.buttonApplyLan.Size = new Size(275, 38);
      this.buttonApplyLan.TabIndex = 3;
      this.buttonApplyLan.ValueEnum = 0;
      this.buttonApplyLan.Clicked += new EventHandler(this.buttonApplyLan_Clicked);

      // 
      // paramLanAmxControl
      // 
      this.paramLanAmxControl.Caption = "AMX control";
      this.paramLanAmxControl.Dock = DockStyle.Top;
      this.paramLanAmxControl.Indent1 = 16;
      this.paramLanAmxControl.Indent2 = 0;
      this.paramLanAmxControl.Location = new Point(2, 237);
      this.paramLanAmxControl.Name = "paramLanAmxControl";
      this.paramLanAmxControl.Parameter = ProjectorCommand.AmxControl;
      this.paramLanAmxControl.Size = new Size(275, 22);
      this.paramLanAmxControl.TabIndex = 7;
      this.paramLanAmxControl.ValueEnum = 0;

      // 
      // paramLanDHCP
      // 
      this.paramLanDHCP.BackColor = Color.Transparent;
      this.paramLanDHCP.Caption = "Enable DHCP";
      this.paramLanDHCP.Dock = DockStyle.Top;
      this.paramLanDHCP.Indent1 = 16;
      this.paramLanDHCP.Indent2 = 0;
      this.paramLanDHCP.Location = new Point(2, 215);
      this.paramLanDHCP.Name = "paramLanDHCP";
      this.paramLanDHCP.Parameter = ProjectorCommand.DHCP;
      this.paramLanDHCP.Size = new Size(275, 22);
      this.paramLanDHCP.TabIndex = 2;
      this.paramLanDHCP.ValueEnum = 0;

      // 
      // paramStandbyPowerNetwork
      // 
      this.paramStandbyPowerNetwork.Caption = "Standby Power";
      this.paramStandbyPowerNetwork.Dock = DockStyle.Top;
      this.paramStandbyPowerNetwork.Indent1 = 12;
      this.paramStandbyPowerNetwork.Indent2 = 109;
      this.paramStandbyPowerNetwork.Indent3 = 248;
      this.paramStandbyPowerNetwork.Location = new Point(2, 181);
      this.paramStandbyPowerNetwork.Name = "paramStandbyPowerNetwork";
      this.paramStandbyPowerNetwork.Parameter = ProjectorCommand.StandbyPower;
      this.paramStandbyPowerNetwork.Size = new Size(275, 34);
      this.paramStandbyPowerNetwork.TabIndex = 33;
      this.paramStandbyPowerNetwork.ValueEnum = 0;

      // 
      // paramLanMac
      // 
      this.paramLanMac.BackColor = Color.Transparent;
      this.paramLanMac.Caption = "Mac";
      this.paramLanMac.Dock = DockStyle.Top;
      this.paramLanMac.Indent1 = 12;
      this.paramLanMac.Indent2 = 109;
      this.paramLanMac.Location = new Point(2, 153);
      this.paramLanMac.MultiLineHeight = 21;
      this.paramLanMac.Name = "paramLanMac";
      this.paramLanMac.Parameter = ProjectorCommand.Net_MAC;
      this.paramLanMac.ReadOnly = false;
      this.paramLanMac.Size = new Size(275, 28);
      this.paramLanMac.TabIndex = 11;
      this.paramLanMac.TabStop = false;
      this.paramLanMac.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramLanMac.ValueEnum = 0;

      // 
      // paramLanDNS
      // 
      this.paramLanDNS.BackColor = Color.Transparent;
      this.paramLanDNS.Caption = "DNS";
      this.paramLanDNS.Dock = DockStyle.Top;
      this.paramLanDNS.Indent1 = 12;
      this.paramLanDNS.Indent2 = 109;
      this.paramLanDNS.Location = new Point(2, 125);
      this.paramLanDNS.MultiLineHeight = 21;
      this.paramLanDNS.Name = "paramLanDNS";
      this.paramLanDNS.Parameter = ProjectorCommand.NetDNS;
      this.paramLanDNS.ReadOnly = false;
      this.paramLanDNS.Size = new Size(275, 28);
      this.paramLanDNS.TabIndex = 5;
      this.paramLanDNS.TabStop = false;
      this.paramLanDNS.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramLanDNS.ValueEnum = 0;

      // 
      // paramLanGateway
      // 
      this.paramLanGateway.BackColor = Color.Transparent;
      this.paramLanGateway.Caption = "Gateway";
      this.paramLanGateway.Dock = DockStyle.Top;
      this.paramLanGateway.Indent1 = 12;
      this.paramLanGateway.Indent2 = 109;
      this.paramLanGateway.Location = new Point(2, 97);
      this.paramLanGateway.MultiLineHeight = 21;
      this.paramLanGateway.Name = "paramLanGateway";
      this.paramLanGateway.Parameter = ProjectorCommand.NetGateway;
      this.paramLanGateway.ReadOnly = false;
      this.paramLanGateway.Size = new Size(275, 28);
      this.paramLanGateway.TabIndex = 4;
      this.paramLanGateway.TabStop = false;
      this.paramLanGateway.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramLanGateway.ValueEnum = 0;

      // 
      // paramLanSubnet
      // 
      this.paramLanSubnet.BackColor = Color.Transparent;
      this.paramLanSubnet.Caption = "Subnet";
      this.paramLanSubnet.Dock = DockStyle.Top;
      this.paramLanSubnet.Indent1 = 12;
      this.paramLanSubnet.Indent2 = 109;
      this.paramLanSubnet.Location = new Point(2, 69);
      this.paramLanSubnet.MultiLineHeight = 21;
      this.paramLanSubnet.Name = "paramLanSubnet";
      this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
      this.paramLanSubnet.ReadOnly = false;
      this.paramLanSubnet.Size = new Size(275, 28);
      this.paramLanSubnet.TabIndex = 1;
      this.paramLanSubnet.TabStop = false;
      this.paramLanSubnet.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramLanSubnet.ValueEnum = 0;

      // 
      // paramLanIP
      // 
      this.paramLanIP.BackColor = Color.Transparent;
      this.paramLanIP.Caption = "IP Address";
      this.paramLanIP.Dock = DockStyle.Top;
      this.paramLanIP.Indent1 = 12;
      this.paramLanIP.Indent2 = 109;
      this.paramLanIP.Location = new Point(2, 41);
      this.paramLanIP.MultiLineHeight = 21;
      this.paramLanIP.Name = "paramLanIP";
      this.paramLanIP.Parameter = ProjectorCommand.LanIP;
      this.paramLanIP.ReadOnly = false;
      this.paramLanIP.Size = new Size(275, 28);
      this.paramLanIP.TabIndex = 0;
      this.paramLanIP.TabStop = false;
      this.paramLanIP.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.paramLanIP.ValueEnum = 0;

      // 
      // headingLanProjectorControl
      // 
      this.headingLanProjectorControl.Caption = "Projector Control";
      this.headingLanProjectorControl.Dock = DockStyle.Top;
      this.headingLanProjectorControl.Image = (Image)resources.GetObject("headingLanProjectorControl.Image");
      this.headingLanProjectorControl.Indent1 = 3;
      this.headingLanProjectorControl.Indent2 = 0;
      this.headingLanProjectorControl.Location = new Point(2, 9);
      this.headingLanProjectorControl.Name = "headingLanProjectorControl";
      this.headingLanProjectorControl.Padding = new Padding(0, 0, 0, 8);
      this.headingLanProjectorControl.SeperatorColor = SystemColors.ControlDark;
      this.headingLanProjectorControl.Size = new Size(275, 32);
      this.headingLanProjectorControl.TabIndex = 8;
      this.headingLanProjectorControl.ValueEnum = 0;

      // 
      // taskPaneSizePos
      // 
      this.taskPaneSizePos.Controls.Add(this.groupSizePos);
      this.taskPaneSizePos.Dock = DockStyle.Fill;
      this.taskPaneSizePos.Location = new Point(0, 0);
      this.taskPaneSizePos.Name = "taskPaneSizePos";
      this.taskPaneSizePos.Size = new Size(279, 822);
      this.taskPaneSizePos.TabIndex = 23;
      this.taskPaneSizePos.Visible = false;

      // 
      // groupSizePos
      // 
      this.groupSizePos.AutoScroll = true;
      this.groupSizePos.Controls.Add(this.headingGeometryPos);
      this.groupSizePos.Dock = DockStyle.Fill;
    }
  }
}
