/*
 * Lays out the information, OSD, 3D, blanking and color-coefficient task panes.
 */
namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Each group adds its rows bottom-first because top docking places the last-added row at
        /// the top.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            
            this.taskPaneInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInformation.TabIndex = 11;
            // 
            // groupInformation
            // 
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.paramDMDTemp);
            this.groupInformation.Controls.Add(this.paramExhaustTemp);
            this.groupInformation.Controls.Add(this.paramInletTemp);
            this.groupInformation.Controls.Add(this.paramICPTemp);
            this.groupInformation.Controls.Add(this.parameterHeading9);
            this.groupInformation.Controls.Add(this.paramPowerCycles);
            this.groupInformation.Controls.Add(this.paramInterlockStatus);
            this.groupInformation.Controls.Add(this.paramStandbyHours);
            this.groupInformation.Controls.Add(this.heading);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramVideoSoftwareVersion);
            this.groupInformation.Controls.Add(this.paramVideoBoardId);
            this.groupInformation.Controls.Add(this.paramRouterVer);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftVersion);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.paramProjectorName);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(286, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // paramDMDTemp
            // 
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 109;
            this.paramDMDTemp.Location = new System.Drawing.Point(2, 720);
            this.paramDMDTemp.MultiLineHeight = 23;
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            this.paramDMDTemp.Size = new System.Drawing.Size(282, 27);
            this.paramDMDTemp.TabIndex = 38;
            this.paramDMDTemp.TabStop = false;
            this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramDMDTemp.ValueEnum = 0;
            // 
            // paramExhaustTemp
            // 
            this.paramExhaustTemp.Caption = "Exhaust";
            this.paramExhaustTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramExhaustTemp.Indent1 = 12;
            this.paramExhaustTemp.Indent2 = 109;
            this.paramExhaustTemp.Location = new System.Drawing.Point(2, 693);
            this.paramExhaustTemp.MultiLineHeight = 23;
            this.paramExhaustTemp.Name = "paramExhaustTemp";
            this.paramExhaustTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ExhaustTemp;
            this.paramExhaustTemp.Size = new System.Drawing.Size(282, 27);
            this.paramExhaustTemp.TabIndex = 49;
            this.paramExhaustTemp.TabStop = false;
            this.paramExhaustTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramExhaustTemp.ValueEnum = 0;
            // 
            // paramInletTemp
            // 
            this.paramInletTemp.Caption = "Inlet";
            this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInletTemp.Indent1 = 12;
            this.paramInletTemp.Indent2 = 109;
            this.paramInletTemp.Location = new System.Drawing.Point(2, 666);
            this.paramInletTemp.MultiLineHeight = 23;
            this.paramInletTemp.Name = "paramInletTemp";
            this.paramInletTemp.Parameter = DRATEREX.Tools.ProjectorCommand.InLetTemp;
            this.paramInletTemp.Size = new System.Drawing.Size(282, 27);
            this.paramInletTemp.TabIndex = 50;
            this.paramInletTemp.TabStop = false;
            this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramInletTemp.ValueEnum = 0;
            // 
            // paramICPTemp
            // 
            this.paramICPTemp.Caption = "ICP";
            this.paramICPTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramICPTemp.Indent1 = 12;
            this.paramICPTemp.Indent2 = 109;
            this.paramICPTemp.Location = new System.Drawing.Point(2, 639);
            this.paramICPTemp.MultiLineHeight = 23;
            this.paramICPTemp.Name = "paramICPTemp";
            this.paramICPTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ICPTemp;
            this.paramICPTemp.Size = new System.Drawing.Size(282, 27);
            this.paramICPTemp.TabIndex = 55;
            this.paramICPTemp.TabStop = false;
            this.paramICPTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramICPTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 607);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 36;
            this.parameterHeading9.ValueEnum = 0;
            // 
            // paramPowerCycles
            // 
            this.paramPowerCycles.Caption = "Power Cycles";
            this.paramPowerCycles.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerCycles.Indent1 = 12;
            this.paramPowerCycles.Indent2 = 109;
            this.paramPowerCycles.Location = new System.Drawing.Point(2, 562);
            this.paramPowerCycles.MultiLineHeight = 23;
            this.paramPowerCycles.Name = "paramPowerCycles";
            this.paramPowerCycles.Parameter = DRATEREX.Tools.ProjectorCommand.PowerCycles;
            this.paramPowerCycles.Size = new System.Drawing.Size(282, 45);
            this.paramPowerCycles.TabIndex = 37;
            this.paramPowerCycles.TabStop = false;
            this.paramPowerCycles.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramPowerCycles.ValueEnum = 0;
            // 
            // paramInterlockStatus
            // 
            this.paramInterlockStatus.Caption = "Interlock Status";
            this.paramInterlockStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInterlockStatus.Indent1 = 12;
            this.paramInterlockStatus.Indent2 = 109;
            this.paramInterlockStatus.Location = new System.Drawing.Point(2, 535);
            this.paramInterlockStatus.MultiLineHeight = 23;
            this.paramInterlockStatus.Name = "paramInterlockStatus";
            this.paramInterlockStatus.Parameter = DRATEREX.Tools.ProjectorCommand.InterlockStatus;
            this.paramInterlockStatus.Size = new System.Drawing.Size(282, 27);
            this.paramInterlockStatus.TabIndex = 52;
            this.paramInterlockStatus.TabStop = false;
            this.paramInterlockStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramInterlockStatus.ValueEnum = 0;
            // 
            // paramStandbyHours
            // 
            this.paramStandbyHours.Caption = "Standby Hours";
            this.paramStandbyHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyHours.Indent1 = 12;
            this.paramStandbyHours.Indent2 = 109;
            this.paramStandbyHours.Location = new System.Drawing.Point(2, 508);
            this.paramStandbyHours.MultiLineHeight = 23;
            this.paramStandbyHours.Name = "paramStandbyHours";
            this.paramStandbyHours.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyHours;
            this.paramStandbyHours.Size = new System.Drawing.Size(282, 27);
            this.paramStandbyHours.TabIndex = 32;
            this.paramStandbyHours.TabStop = false;
            this.paramStandbyHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramStandbyHours.ValueEnum = 0;
            // 
            // heading
            // 
            this.heading.Caption = "System Information";
            this.heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
            this.heading.Indent1 = 3;
            this.heading.Indent2 = 0;
            this.heading.Location = new System.Drawing.Point(2, 476);
            this.heading.Name = "heading";
            this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading.Size = new System.Drawing.Size(282, 32);
            this.heading.TabIndex = 34;
            this.heading.ValueEnum = 0;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 431);
            this.paramSeqVer.MultiLineHeight = 23;
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(282, 45);
            this.paramSeqVer.TabIndex = 44;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramSeqVer.ValueEnum = 0;
            // 
            // paramLensVer
            // 
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = 12;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 404);
            this.paramLensVer.MultiLineHeight = 23;
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(282, 27);
            this.paramLensVer.TabIndex = 45;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramLensVer.ValueEnum = 0;
            // 
            // paramBoardID
            // 
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 377);
            this.paramBoardID.MultiLineHeight = 23;
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(282, 27);
            this.paramBoardID.TabIndex = 43;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramBoardID.ValueEnum = 0;
            // 
            // headingHardwareConfig
            // 
            this.headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingHardwareConfig.Caption = "Hardware";
            this.headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
            this.headingHardwareConfig.Indent1 = 3;
            this.headingHardwareConfig.Indent2 = 0;
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 345);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingHardwareConfig.TabIndex = 42;
            this.headingHardwareConfig.TabStop = false;
            this.headingHardwareConfig.ValueEnum = 0;
            // 
            // paramVideoSoftwareVersion
            // 
            this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoSoftwareVersion.Caption = "Video software";
            this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoSoftwareVersion.Indent1 = 12;
            this.paramVideoSoftwareVersion.Indent2 = 109;
            this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 300);
            this.paramVideoSoftwareVersion.MultiLineHeight = 23;
            this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            this.paramVideoSoftwareVersion.Parameter = DRATEREX.Tools.ProjectorCommand.VideoSoftwareVersion;
            this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(282, 45);
            this.paramVideoSoftwareVersion.TabIndex = 40;
            this.paramVideoSoftwareVersion.TabStop = false;
            this.paramVideoSoftwareVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramVideoSoftwareVersion.ValueEnum = 0;
            // 
            // paramVideoBoardId
            // 
            this.paramVideoBoardId.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoBoardId.Caption = "Video Board ID";
            this.paramVideoBoardId.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoBoardId.Indent1 = 12;
            this.paramVideoBoardId.Indent2 = 109;
            this.paramVideoBoardId.Location = new System.Drawing.Point(2, 273);
            this.paramVideoBoardId.MultiLineHeight = 23;
            this.paramVideoBoardId.Name = "paramVideoBoardId";
            this.paramVideoBoardId.Parameter = DRATEREX.Tools.ProjectorCommand.VideoBoardId;
            this.paramVideoBoardId.Size = new System.Drawing.Size(282, 27);
            this.paramVideoBoardId.TabIndex = 41;
            this.paramVideoBoardId.TabStop = false;
            this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramVideoBoardId.ValueEnum = 0;
            // 
            // paramRouterVer
            // 
            this.paramRouterVer.BackColor = System.Drawing.Color.Transparent;
            this.paramRouterVer.Caption = "Router Version";
            this.paramRouterVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRouterVer.Indent1 = 12;
            this.paramRouterVer.Indent2 = 109;
            this.paramRouterVer.Location = new System.Drawing.Point(2, 246);
            this.paramRouterVer.MultiLineHeight = 23;
            this.paramRouterVer.Name = "paramRouterVer";
            this.paramRouterVer.Parameter = DRATEREX.Tools.ProjectorCommand.RouterVersion;
            this.paramRouterVer.Size = new System.Drawing.Size(282, 27);
            this.paramRouterVer.TabIndex = 51;
            this.paramRouterVer.TabStop = false;
            this.paramRouterVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramRouterVer.ValueEnum = 0;
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 219);
            this.paramFactoryROM.MultiLineHeight = 23;
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(282, 27);
            this.paramFactoryROM.TabIndex = 46;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramFactoryROM.ValueEnum = 0;
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware Version";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 192);
            this.paramFirmwareVer.MultiLineHeight = 23;
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramFirmwareVer.TabIndex = 48;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramFirmwareVer.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 165);
            this.paramSoftVersion.MultiLineHeight = 23;
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftVersion.Size = new System.Drawing.Size(282, 27);
            this.paramSoftVersion.TabIndex = 31;
            this.paramSoftVersion.TabStop = false;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // headingSoftwareConfig
            // 
            this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 133);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSoftwareConfig.TabIndex = 47;
            this.headingSoftwareConfig.TabStop = false;
            this.headingSoftwareConfig.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 95);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNumber;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramProjectorSerial.ValueEnum = 0;
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramProjectorModel.ValueEnum = 0;
            // 
            // paramProjectorName
            // 
            this.paramProjectorName.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorName.Caption = "Projector Name";
            this.paramProjectorName.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorName.Indent1 = 12;
            this.paramProjectorName.Indent2 = 109;
            this.paramProjectorName.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorName.MultiLineHeight = 23;
            this.paramProjectorName.Name = "paramProjectorName";
            this.paramProjectorName.Parameter = DRATEREX.Tools.ProjectorCommand.ProjectorName;
            this.paramProjectorName.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorName.TabIndex = 53;
            this.paramProjectorName.TabStop = false;
            this.paramProjectorName.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.paramProjectorName.ValueEnum = 0;
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneOSD
            // 
            this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneOSD.Name = "taskPaneOSD";
            this.taskPaneOSD.Size = new System.Drawing.Size(286, 822);
            this.taskPaneOSD.TabIndex = 29;
            // 
            // paramGroupOSDSettings
            // 
            this.paramGroupOSDSettings.AutoScroll = true;
            this.paramGroupOSDSettings.Controls.Add(this.parameterOSDVersion);
            this.paramGroupOSDSettings.Controls.Add(this.parameterOSDZoom);
            this.paramGroupOSDSettings.Controls.Add(this.parameterOSDInputSource);
            this.paramGroupOSDSettings.Controls.Add(this.parameterOSDNotification);
            this.paramGroupOSDSettings.Controls.Add(this.parameterOSDTimeout);
            this.paramGroupOSDSettings.Controls.Add(this.parameterOSDPos);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
            this.paramGroupOSDSettings.Controls.Add(this.parameterOSDEnable);
            this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
            this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
            this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.paramGroupOSDSettings.Size = new System.Drawing.Size(286, 822);
            this.paramGroupOSDSettings.TabIndex = 1;
            // 
            // parameterOSDVersion
            // 
            this.parameterOSDVersion.BackColor = System.Drawing.Color.Transparent;
            this.parameterOSDVersion.Caption = "Version";
            this.parameterOSDVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterOSDVersion.Indent1 = 12;
            this.parameterOSDVersion.Indent2 = 109;
            this.parameterOSDVersion.Location = new System.Drawing.Point(2, 276);
            this.parameterOSDVersion.MultiLineHeight = 23;
            this.parameterOSDVersion.Name = "parameterOSDVersion";
            this.parameterOSDVersion.Parameter = DRATEREX.Tools.ProjectorCommand.Easystart;
            this.parameterOSDVersion.Size = new System.Drawing.Size(282, 27);
            this.parameterOSDVersion.TabIndex = 60;
            this.parameterOSDVersion.TabStop = false;
            this.parameterOSDVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.parameterOSDVersion.ValueEnum = 0;
            // 
            // parameterOSDZoom
            // 
            this.parameterOSDZoom.Caption = "Zoom";
            this.parameterOSDZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterOSDZoom.Indent1 = 16;
            this.parameterOSDZoom.Indent2 = 0;
            this.parameterOSDZoom.Location = new System.Drawing.Point(2, 246);
            this.parameterOSDZoom.Name = "parameterOSDZoom";
            this.parameterOSDZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigtialZoomer;
            this.parameterOSDZoom.Size = new System.Drawing.Size(282, 30);
            this.parameterOSDZoom.TabIndex = 59;
            this.parameterOSDZoom.ValueEnum = 0;
            // 
            // parameterOSDInputSource
            // 
            this.parameterOSDInputSource.Caption = "Input Source Change";
            this.parameterOSDInputSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterOSDInputSource.Indent1 = 16;
            this.parameterOSDInputSource.Indent2 = 0;
            this.parameterOSDInputSource.Location = new System.Drawing.Point(2, 216);
            this.parameterOSDInputSource.Name = "parameterOSDInputSource";
            this.parameterOSDInputSource.Parameter = DRATEREX.Tools.ProjectorCommand.EsaystartSettings;
            this.parameterOSDInputSource.Size = new System.Drawing.Size(282, 30);
            this.parameterOSDInputSource.TabIndex = 58;
            this.parameterOSDInputSource.ValueEnum = 0;
            // 
            // parameterOSDNotification
            // 
            this.parameterOSDNotification.Caption = "Show Confirmation";
            this.parameterOSDNotification.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterOSDNotification.Indent1 = 16;
            this.parameterOSDNotification.Indent2 = 0;
            this.parameterOSDNotification.Location = new System.Drawing.Point(2, 186);
            this.parameterOSDNotification.Name = "parameterOSDNotification";
            this.parameterOSDNotification.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMessageBox;
            this.parameterOSDNotification.Size = new System.Drawing.Size(282, 30);
            this.parameterOSDNotification.TabIndex = 56;
            this.parameterOSDNotification.ValueEnum = 0;
            // 
            // parameterOSDTimeout
            // 
            this.parameterOSDTimeout.BackColor = System.Drawing.Color.Transparent;
            this.parameterOSDTimeout.Caption = "Timeout";
            this.parameterOSDTimeout.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterOSDTimeout.Indent1 = 12;
            this.parameterOSDTimeout.Indent2 = 17;
            this.parameterOSDTimeout.Indent3 = 225;
            this.parameterOSDTimeout.Location = new System.Drawing.Point(2, 135);
            this.parameterOSDTimeout.Name = "parameterOSDTimeout";
            this.parameterOSDTimeout.NUDIncrement = new decimal(new int[] { 10, 0, 0, 0 });
            this.parameterOSDTimeout.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
            this.parameterOSDTimeout.Size = new System.Drawing.Size(282, 51);
            this.parameterOSDTimeout.TabIndex = 57;
            this.parameterOSDTimeout.ValueEnum = 0;
            // 
            // parameterOSDPos
            // 
            this.parameterOSDPos.BackColor = System.Drawing.Color.Transparent;
            this.parameterOSDPos.Caption = "Position";
            this.parameterOSDPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterOSDPos.Indent1 = 12;
            this.parameterOSDPos.Indent2 = 130;
            this.parameterOSDPos.Indent3 = 248;
            this.parameterOSDPos.Location = new System.Drawing.Point(2, 103);
            this.parameterOSDPos.Name = "parameterOSDPos";
            this.parameterOSDPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
            this.parameterOSDPos.Size = new System.Drawing.Size(282, 32);
            this.parameterOSDPos.TabIndex = 55;
            this.parameterOSDPos.ValueEnum = 0;
            // 
            // paramOSDLanguage
            // 
            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.DisplayNames = new string[] {
        "English",
        "French",
        "Spanish",
        "German",
        "Portuguese",
        "Simplified Chinese",
        "Traditional Chinese",
        "Japanese",
        "Korean"};
            this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOSDLanguage.Indent1 = 12;
            this.paramOSDLanguage.Indent2 = 130;
            this.paramOSDLanguage.Indent3 = 248;
            this.paramOSDLanguage.Location = new System.Drawing.Point(2, 71);
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
            this.paramOSDLanguage.Size = new System.Drawing.Size(282, 32);
            this.paramOSDLanguage.TabIndex = 9;
            this.paramOSDLanguage.ValueEnum = 0;
            this.paramOSDLanguage.Visible = false;
            // 
            // parameterOSDEnable
            // 
            this.parameterOSDEnable.Caption = "Enable";
            this.parameterOSDEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterOSDEnable.Indent1 = 16;
            this.parameterOSDEnable.Indent2 = 0;
            this.parameterOSDEnable.Location = new System.Drawing.Point(2, 41);
            this.parameterOSDEnable.Name = "parameterOSDEnable";
            this.parameterOSDEnable.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuDisplay;
            this.parameterOSDEnable.Size = new System.Drawing.Size(282, 30);
            this.parameterOSDEnable.TabIndex = 38;
            this.parameterOSDEnable.ValueEnum = 0;
            // 
            // headingOSDSetup
            // 
            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingOSDSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingOSDSetup.Image")));
            this.headingOSDSetup.Indent1 = 3;
            this.headingOSDSetup.Indent2 = 0;
            this.headingOSDSetup.Location = new System.Drawing.Point(2, 9);
            this.headingOSDSetup.Name = "headingOSDSetup";
            this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingOSDSetup.Size = new System.Drawing.Size(282, 32);
            this.headingOSDSetup.TabIndex = 6;
            this.headingOSDSetup.TabStop = false;
            this.headingOSDSetup.ValueEnum = 0;
            // 
            // taskPane3D
            // 
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(286, 822);
            this.taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSyncOffset);
            this.group3D.Controls.Add(this.param3DSyncOutPolarity);
            this.group3D.Controls.Add(this.param3DSyncInPolarity);
            this.group3D.Controls.Add(this.param3DSyncOutEnable);
            this.group3D.Controls.Add(this.param3DSyncInEnable);
            this.group3D.Controls.Add(this.parameterHeading5);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DFrameRate);
            this.group3D.Controls.Add(this.param3DSourceDominance);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DEnable);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(286, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSyncOffset
            // 
            this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 12;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.LargeChange = 100;
            this.param3DSyncOffset.Location = new System.Drawing.Point(2, 399);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            this.param3DSyncOffset.Size = new System.Drawing.Size(282, 47);
            this.param3DSyncOffset.SmallChange = 100;
            this.param3DSyncOffset.TabIndex = 16;
            this.param3DSyncOffset.ValueEnum = 0;
            // 
            // param3DSyncOutPolarity
            // 
            this.param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            this.param3DSyncOutPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutPolarity.Indent1 = 12;
            this.param3DSyncOutPolarity.Indent2 = 142;
            this.param3DSyncOutPolarity.Indent3 = 248;
            this.param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 359);
            this.param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            this.param3DSyncOutPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D;
            this.param3DSyncOutPolarity.Size = new System.Drawing.Size(282, 40);
            this.param3DSyncOutPolarity.TabIndex = 32;
            this.param3DSyncOutPolarity.ValueEnum = 0;
            // 
            // param3DSyncInPolarity
            // 
            this.param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncInPolarity.Caption = "Sync In Polarity";
            this.param3DSyncInPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInPolarity.Indent1 = 12;
            this.param3DSyncInPolarity.Indent2 = 142;
            this.param3DSyncInPolarity.Indent3 = 248;
            this.param3DSyncInPolarity.Location = new System.Drawing.Point(2, 323);
            this.param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            this.param3DSyncInPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D;
            this.param3DSyncInPolarity.Size = new System.Drawing.Size(282, 36);
            this.param3DSyncInPolarity.TabIndex = 33;
            this.param3DSyncInPolarity.ValueEnum = 0;
            // 
            // param3DSyncOutEnable
            // 
            this.param3DSyncOutEnable.Caption = "Sync Out Enable";
            this.param3DSyncOutEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutEnable.Indent1 = 16;
            this.param3DSyncOutEnable.Indent2 = 0;
            this.param3DSyncOutEnable.Location = new System.Drawing.Point(2, 295);
            this.param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            this.param3DSyncOutEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D;
            this.param3DSyncOutEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncOutEnable.TabIndex = 31;
            this.param3DSyncOutEnable.ValueEnum = 0;
            // 
            // param3DSyncInEnable
            // 
            this.param3DSyncInEnable.Caption = "Sync In Enable";
            this.param3DSyncInEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInEnable.Indent1 = 16;
            this.param3DSyncInEnable.Indent2 = 0;
            this.param3DSyncInEnable.Location = new System.Drawing.Point(2, 267);
            this.param3DSyncInEnable.Name = "param3DSyncInEnable";
            this.param3DSyncInEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D;
            this.param3DSyncInEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncInEnable.TabIndex = 30;
            this.param3DSyncInEnable.ValueEnum = 0;
            // 
            // parameterHeading5
            // 
            this.parameterHeading5.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading5.Caption = "3D Sync Config";
            this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new System.Drawing.Point(2, 235);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading5.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading5.TabIndex = 29;
            this.parameterHeading5.TabStop = false;
            this.parameterHeading5.ValueEnum = 0;
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "3D Dark Time";
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 197);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(282, 38);
            this.param3DDarktime.TabIndex = 34;
            this.param3DDarktime.ValueEnum = 0;
            // 
            // param3DFrameRate
            // 
            this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.param3DFrameRate.Caption = "Frame Rate Multiplier";
            this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFrameRate.Indent1 = 12;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new System.Drawing.Point(2, 165);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            this.param3DFrameRate.Size = new System.Drawing.Size(282, 32);
            this.param3DFrameRate.TabIndex = 27;
            this.param3DFrameRate.ValueEnum = 0;
            // 
            // param3DSourceDominance
            // 
            this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            this.param3DSourceDominance.Caption = "Source Dominance";
            this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 12;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
            this.param3DSourceDominance.Size = new System.Drawing.Size(282, 28);
            this.param3DSourceDominance.TabIndex = 1;
            this.param3DSourceDominance.ValueEnum = 0;
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 109);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(282, 28);
            this.param3DFormat.TabIndex = 26;
            this.param3DFormat.ValueEnum = 0;
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(282, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.heading3DConfig.ValueEnum = 0;
            // 
            // param3DEnable
            // 
            this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
            this.param3DEnable.Caption = "Enable 3D";
            this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEnable.Indent1 = 12;
            this.param3DEnable.Indent2 = 0;
            this.param3DEnable.Location = new System.Drawing.Point(2, 41);
            this.param3DEnable.Name = "param3DEnable";
            this.param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
            this.param3DEnable.Size = new System.Drawing.Size(282, 36);
            this.param3DEnable.TabIndex = 24;
            this.param3DEnable.ValueEnum = 0;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(282, 32);
            this.heading3DEnabled.TabIndex = 25;
            this.heading3DEnabled.ValueEnum = 0;
            // 
            // taskPaneBlanking
            // 
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            // 
            // groupBlanking
            // 
            this.groupBlanking.AutoScroll = true;
            this.groupBlanking.Controls.Add(this.paramBlankingR);
            this.groupBlanking.Controls.Add(this.paramBlankingL);
            this.groupBlanking.Controls.Add(this.paramBlankingB);
            this.groupBlanking.Controls.Add(this.paramBlankingT);
            this.groupBlanking.Controls.Add(this.paramBlankingCoords);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(286, 822);
            this.groupBlanking.TabIndex = 0;
            // 
            // paramBlankingR
            // 
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 329);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
            this.paramBlankingR.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingR.TabIndex = 20;
            this.paramBlankingR.ValueEnum = 0;
            // 
            // paramBlankingL
            // 
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 285);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
            this.paramBlankingL.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingL.TabIndex = 19;
            this.paramBlankingL.ValueEnum = 0;
            // 
            // paramBlankingB
            // 
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 241);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
            this.paramBlankingB.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingB.TabIndex = 18;
            this.paramBlankingB.ValueEnum = 0;
            // 
            // paramBlankingT
            // 
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 197);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
            this.paramBlankingT.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingT.TabIndex = 17;
            this.paramBlankingT.ValueEnum = 0;
            // 
            // paramBlankingCoords
            // 
            this.paramBlankingCoords.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingCoords.Indent1 = 12;
            this.paramBlankingCoords.Indent2 = 160;
            this.paramBlankingCoords.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingCoords.Name = "paramBlankingCoords";
            this.paramBlankingCoords.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingCoordinates;
            this.paramBlankingCoords.RangeX = 4095;
            this.paramBlankingCoords.RangeY = 2159;
            this.paramBlankingCoords.ResetButtonIndent = 202;
            this.paramBlankingCoords.SelectButtonIndent = 96;
            this.paramBlankingCoords.Size = new System.Drawing.Size(282, 156);
            this.paramBlankingCoords.TabIndex = 22;
            this.paramBlankingCoords.ValueEnum = 0;
            this.paramBlankingCoords.VerticalIndent = 30;
            // 
            // headingBlanking
            // 
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
            this.headingBlanking.Indent1 = 3;
            this.headingBlanking.Indent2 = 0;
            this.headingBlanking.Location = new System.Drawing.Point(2, 9);
            this.headingBlanking.Name = "headingBlanking";
            this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBlanking.Size = new System.Drawing.Size(282, 32);
            this.headingBlanking.TabIndex = 0;
            this.headingBlanking.ValueEnum = 0;
            // 
            // taskPaneColorCoeff
            // 
            this.taskPaneColorCoeff.Controls.Add(this.paramCSPresets);
            this.taskPaneColorCoeff.Controls.Add(this.panelColorSpaceMatrix);
            this.taskPaneColorCoeff.Controls.Add(this.headingColor);
            this.taskPaneColorCoeff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorCoeff.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorCoeff.Name = "taskPaneColorCoeff";
            this.taskPaneColorCoeff.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.taskPaneColorCoeff.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColorCoeff.TabIndex = 30;
            this.taskPaneColorCoeff.Visible = false;
            // 
            // paramCSPresets
            // 
            this.paramCSPresets.BackColor = System.Drawing.Color.Transparent;
            this.paramCSPresets.Caption = "Color Space";
            this.paramCSPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCSPresets.Indent1 = 12;
            this.paramCSPresets.Indent2 = 109;
            this.paramCSPresets.Indent3 = 248;
            this.paramCSPresets.Location = new System.Drawing.Point(2, 211);
            this.paramCSPresets.Name = "paramCSPresets";
            this.paramCSPresets.Parameter = DRATEREX.Tools.ProjectorCommand.ColorspacePresets;
            this.paramCSPresets.Size = new System.Drawing.Size(282, 45);
            this.paramCSPresets.TabIndex = 36;
            this.paramCSPresets.ValueEnum = 0;
            // 
            // panelColorSpaceMatrix
            // 
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSy);
            this.panelColorSpaceMatrix.Controls.Add(this.label1);
            this.panelColorSpaceMatrix.Controls.Add(this.tableLayoutCSCMatrix);
            this.panelColorSpaceMatrix.Controls.Add(this.buttonApplyCSC);
            this.panelColorSpaceMatrix.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColorSpaceMatrix.Location = new System.Drawing.Point(2, 36);
            this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
            this.panelColorSpaceMatrix.Size = new System.Drawing.Size(282, 175);
            this.panelColorSpaceMatrix.TabIndex = 33;
            // 
            // labelCSCr
            // 
            this.labelCSCr.AutoSize = true;
            this.labelCSCr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelCSCr.Location = new System.Drawing.Point(5, 104);
            this.labelCSCr.Name = "labelCSCr";
            this.labelCSCr.Size = new System.Drawing.Size(18, 13);
            this.labelCSCr.TabIndex = 25;
            this.labelCSCr.Text = "Cr";
            // 
            // labelCSCb
            // 
            this.labelCSCb.AutoSize = true;
            this.labelCSCb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelCSCb.Location = new System.Drawing.Point(3, 72);
            this.labelCSCb.Name = "labelCSCb";
            this.labelCSCb.Size = new System.Drawing.Size(21, 13);
            this.labelCSCb.TabIndex = 24;
            this.labelCSCb.Text = "Cb";
            // 
            // labelCSy
            // 
            this.labelCSy.AutoSize = true;
            this.labelCSy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelCSy.Location = new System.Drawing.Point(7, 40);
            this.labelCSy.Name = "labelCSy";
            this.labelCSy.Size = new System.Drawing.Size(12, 13);
            this.labelCSy.TabIndex = 23;
            this.labelCSy.Text = "Y";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "Enter color space coefficients: ";
            // 
            // tableLayoutCSCMatrix
            // 
            this.tableLayoutCSCMatrix.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutCSCMatrix.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutCSCMatrix.ColumnCount = 4;
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCb, 3, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC7, 0, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC9, 2, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC8, 1, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC1, 0, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC4, 0, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC6, 2, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC2, 1, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC3, 2, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSy, 3, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCr, 3, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC5, 1, 1);
            this.tableLayoutCSCMatrix.Location = new System.Drawing.Point(29, 32);
            this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
            this.tableLayoutCSCMatrix.RowCount = 4;
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.Size = new System.Drawing.Size(250, 99);
            this.tableLayoutCSCMatrix.TabIndex = 19;
            this.tableLayoutCSCMatrix.Tag = "XC";
            // 
            // nudCSCb
            // 
            this.nudCSCb.Location = new System.Drawing.Point(199, 36);
            this.nudCSCb.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudCSCb.Name = "nudCSCb";
            this.nudCSCb.Size = new System.Drawing.Size(48, 23);
            this.nudCSCb.TabIndex = 10;
            // 
            // nudCSC7
            // 
            this.nudCSC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC7.DecimalPlaces = 4;
            this.nudCSC7.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC7.Location = new System.Drawing.Point(4, 70);
            this.nudCSC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC7.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC7.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC7.Name = "nudCSC7";
            this.nudCSC7.Size = new System.Drawing.Size(58, 23);
            this.nudCSC7.TabIndex = 7;
            // 
            // nudCSC9
            // 
            this.nudCSC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC9.DecimalPlaces = 4;
            this.nudCSC9.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC9.Location = new System.Drawing.Point(134, 70);
            this.nudCSC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC9.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC9.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC9.Name = "nudCSC9";
            this.nudCSC9.Size = new System.Drawing.Size(58, 23);
            this.nudCSC9.TabIndex = 8;
            // 
            // nudCSC8
            // 
            this.nudCSC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC8.DecimalPlaces = 4;
            this.nudCSC8.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC8.Location = new System.Drawing.Point(69, 70);
            this.nudCSC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC8.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC8.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC8.Name = "nudCSC8";
            this.nudCSC8.Size = new System.Drawing.Size(58, 23);
            this.nudCSC8.TabIndex = 7;
            // 
            // nudCSC1
            // 
            this.nudCSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC1.DecimalPlaces = 4;
            this.nudCSC1.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC1.Location = new System.Drawing.Point(4, 5);
            this.nudCSC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC1.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC1.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC1.Name = "nudCSC1";
            this.nudCSC1.Size = new System.Drawing.Size(58, 23);
            this.nudCSC1.TabIndex = 1;
            // 
            // nudCSC4
            // 
            this.nudCSC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC4.DecimalPlaces = 4;
            this.nudCSC4.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC4.Location = new System.Drawing.Point(4, 37);
            this.nudCSC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC4.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC4.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC4.Name = "nudCSC4";
            this.nudCSC4.Size = new System.Drawing.Size(58, 23);
            this.nudCSC4.TabIndex = 4;
            // 
            // nudCSC6
            // 
            this.nudCSC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC6.DecimalPlaces = 4;
            this.nudCSC6.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC6.Location = new System.Drawing.Point(134, 37);
            this.nudCSC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC6.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC6.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC6.Name = "nudCSC6";
            this.nudCSC6.Size = new System.Drawing.Size(58, 23);
            this.nudCSC6.TabIndex = 6;
            // 
            // nudCSC2
            // 
            this.nudCSC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC2.DecimalPlaces = 4;
            this.nudCSC2.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC2.Location = new System.Drawing.Point(69, 5);
            this.nudCSC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC2.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC2.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC2.Name = "nudCSC2";
            this.nudCSC2.Size = new System.Drawing.Size(58, 23);
            this.nudCSC2.TabIndex = 2;
            // 
            // nudCSC3
            // 
            this.nudCSC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC3.DecimalPlaces = 4;
            this.nudCSC3.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCSC3.Location = new System.Drawing.Point(134, 5);
            this.nudCSC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC3.Maximum = new decimal(new int[] { 39999, 0, 0, 262144 });
            this.nudCSC3.Minimum = new decimal(new int[] { 40000, 0, 0, -2147221504 });
            this.nudCSC3.Name = "nudCSC3";
            this.nudCSC3.Size = new System.Drawing.Size(58, 23);
            this.nudCSC3.TabIndex = 1;
            // 
            // nudCSy
            // 
            this.nudCSy.Location = new System.Drawing.Point(199, 4);
            this.nudCSy.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudCSy.Name = "nudCSy";
            this.nudCSy.Size = new System.Drawing.Size(48, 23);
            this.nudCSy.TabIndex = 9;
            // 
            // nudCSCr
            // 
            this.nudCSCr.Location = new System.Drawing.Point(199, 69);
        }
    }
}
