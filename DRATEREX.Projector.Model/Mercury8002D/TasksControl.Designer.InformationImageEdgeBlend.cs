using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Mercury8002D
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    using DRATEREX.Controls;


    public partial class TasksControl : UserControl, ITasksControl
    {
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));

            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = DockStyle.Top;
            this.headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new Point(2, 88);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;

            // 
            // paramInput
            // 
            this.paramInput.BackColor = Color.Transparent;
            this.paramInput.Dock = DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = ProjectorCommand.Input2D;
            this.paramInput.Size = new Size(275, 47);
            this.paramInput.TabIndex = 0;
            // 
            // paramInputCaption
            // 
            this.paramInputCaption.BackColor = Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = DockStyle.Top;
            this.paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = SystemColors.ControlDark;
            this.paramInputCaption.Size = new Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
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
            this.groupInformation.Dock = DockStyle.Fill;
            this.groupInformation.Location = new Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new Padding(2, 9, 2, 2);
            this.groupInformation.Size = new Size(279, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // groupInfoLamps
            // 
            this.groupInfoLamps.AutoScroll = true;
            this.groupInfoLamps.BackColor = Color.Transparent;
            this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
            this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
            this.groupInfoLamps.Controls.Add(this.headingLampInfo);
            this.groupInfoLamps.Dock = DockStyle.Top;
            this.groupInfoLamps.Location = new Point(2, 467);
            this.groupInfoLamps.Name = "groupInfoLamps";
            this.groupInfoLamps.Padding = new Padding(2);
            this.groupInfoLamps.Size = new Size(275, 156);
            this.groupInfoLamps.TabIndex = 27;
            // 
            // paramLamp4Serial
            // 
            this.paramLamp4Serial.BackColor = Color.Transparent;
            this.paramLamp4Serial.Caption = "Lamp 4 serial";
            this.paramLamp4Serial.Dock = DockStyle.Top;
            this.paramLamp4Serial.Indent1 = 12;
            this.paramLamp4Serial.Indent2 = 109;
            this.paramLamp4Serial.Location = new Point(2, 115);
            this.paramLamp4Serial.Name = "paramLamp4Serial";
            this.paramLamp4Serial.Parameter = ProjectorCommand.Lamp4Serial;
            this.paramLamp4Serial.Size = new Size(271, 30);
            this.paramLamp4Serial.TabIndex = 30;
            this.paramLamp4Serial.TabStop = false;
            this.paramLamp4Serial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp3Serial
            // 
            this.paramLamp3Serial.BackColor = Color.Transparent;
            this.paramLamp3Serial.Caption = "Lamp 3 serial";
            this.paramLamp3Serial.Dock = DockStyle.Top;
            this.paramLamp3Serial.Indent1 = 12;
            this.paramLamp3Serial.Indent2 = 109;
            this.paramLamp3Serial.Location = new Point(2, 88);
            this.paramLamp3Serial.Name = "paramLamp3Serial";
            this.paramLamp3Serial.Parameter = ProjectorCommand.Lamp3Serial;
            this.paramLamp3Serial.Size = new Size(271, 27);
            this.paramLamp3Serial.TabIndex = 29;
            this.paramLamp3Serial.TabStop = false;
            this.paramLamp3Serial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp2Serial
            // 
            this.paramLamp2Serial.BackColor = Color.Transparent;
            this.paramLamp2Serial.Caption = "Lamp 2 serial";
            this.paramLamp2Serial.Dock = DockStyle.Top;
            this.paramLamp2Serial.Indent1 = 12;
            this.paramLamp2Serial.Indent2 = 109;
            this.paramLamp2Serial.Location = new Point(2, 61);
            this.paramLamp2Serial.Name = "paramLamp2Serial";
            this.paramLamp2Serial.Parameter = ProjectorCommand.Lamp2Serial;
            this.paramLamp2Serial.Size = new Size(271, 27);
            this.paramLamp2Serial.TabIndex = 28;
            this.paramLamp2Serial.TabStop = false;
            this.paramLamp2Serial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLamp1Serial
            // 
            this.paramLamp1Serial.BackColor = Color.Transparent;
            this.paramLamp1Serial.Caption = "Lamp 1 serial";
            this.paramLamp1Serial.Dock = DockStyle.Top;
            this.paramLamp1Serial.Indent1 = 12;
            this.paramLamp1Serial.Indent2 = 109;
            this.paramLamp1Serial.Location = new Point(2, 34);
            this.paramLamp1Serial.Name = "paramLamp1Serial";
            this.paramLamp1Serial.Parameter = ProjectorCommand.Lamp1Serial;
            this.paramLamp1Serial.Size = new Size(271, 27);
            this.paramLamp1Serial.TabIndex = 27;
            this.paramLamp1Serial.TabStop = false;
            this.paramLamp1Serial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingLampInfo
            // 
            this.headingLampInfo.BackColor = Color.Transparent;
            this.headingLampInfo.Caption = "Lamps";
            this.headingLampInfo.Dock = DockStyle.Top;
            this.headingLampInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingLampInfo.Image = ((Image)(resources.GetObject("headingLampInfo.Image")));
            this.headingLampInfo.Indent1 = 3;
            this.headingLampInfo.Indent2 = 0;
            this.headingLampInfo.Location = new Point(2, 2);
            this.headingLampInfo.Name = "headingLampInfo";
            this.headingLampInfo.Padding = new Padding(0, 0, 0, 8);
            this.headingLampInfo.SeperatorColor = SystemColors.ControlDark;
            this.headingLampInfo.Size = new Size(271, 32);
            this.headingLampInfo.TabIndex = 16;
            // 
            // group3DInformation
            // 
            this.group3DInformation.AutoScroll = true;
            this.group3DInformation.BackColor = Color.Transparent;
            this.group3DInformation.Controls.Add(this.param3DBoardID);
            this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
            this.group3DInformation.Controls.Add(this.heading3DInfo);
            this.group3DInformation.Dock = DockStyle.Top;
            this.group3DInformation.Location = new Point(2, 366);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new Padding(2);
            this.group3DInformation.Size = new Size(275, 101);
            this.group3DInformation.TabIndex = 14;
            this.group3DInformation.TabStop = false;
            // 
            // param3DBoardID
            // 
            this.param3DBoardID.BackColor = Color.Transparent;
            this.param3DBoardID.Caption = "3D Board ID";
            this.param3DBoardID.Dock = DockStyle.Top;
            this.param3DBoardID.Indent1 = 12;
            this.param3DBoardID.Indent2 = 109;
            this.param3DBoardID.Location = new Point(2, 61);
            this.param3DBoardID.Name = "param3DBoardID";
            this.param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
            this.param3DBoardID.Size = new Size(271, 33);
            this.param3DBoardID.TabIndex = 13;
            this.param3DBoardID.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // param3DFirmwareVer
            // 
            this.param3DFirmwareVer.BackColor = Color.Transparent;
            this.param3DFirmwareVer.Caption = "3D Firmware";
            this.param3DFirmwareVer.Dock = DockStyle.Top;
            this.param3DFirmwareVer.Indent1 = 12;
            this.param3DFirmwareVer.Indent2 = 109;
            this.param3DFirmwareVer.Location = new Point(2, 34);
            this.param3DFirmwareVer.Name = "param3DFirmwareVer";
            this.param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
            this.param3DFirmwareVer.Size = new Size(271, 27);
            this.param3DFirmwareVer.TabIndex = 12;
            this.param3DFirmwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // heading3DInfo
            // 
            this.heading3DInfo.BackColor = Color.Transparent;
            this.heading3DInfo.Caption = "3D Config";
            this.heading3DInfo.Dock = DockStyle.Top;
            this.heading3DInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.heading3DInfo.Image = ((Image)(resources.GetObject("heading3DInfo.Image")));
            this.heading3DInfo.Indent1 = 3;
            this.heading3DInfo.Indent2 = 0;
            this.heading3DInfo.Location = new Point(2, 2);
            this.heading3DInfo.Name = "heading3DInfo";
            this.heading3DInfo.Padding = new Padding(0, 0, 0, 8);
            this.heading3DInfo.SeperatorColor = SystemColors.ControlDark;
            this.heading3DInfo.Size = new Size(271, 32);
            this.heading3DInfo.TabIndex = 11;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new Point(2, 322);
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new Size(275, 44);
            this.paramSeqVer.TabIndex = 7;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLensVer
            // 
            this.paramLensVer.BackColor = Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = DockStyle.Top;
            this.paramLensVer.Indent1 = 12;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new Point(2, 295);
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new Size(275, 27);
            this.paramLensVer.TabIndex = 6;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramBoardID
            // 
            this.paramBoardID.BackColor = Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new Point(2, 268);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = ProjectorCommand.BoardID;
            this.paramBoardID.Size = new Size(275, 27);
            this.paramBoardID.TabIndex = 5;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingHardwareConfig
            // 
            this.headingHardwareConfig.BackColor = Color.Transparent;
            this.headingHardwareConfig.Caption = "Hardware";
            this.headingHardwareConfig.Dock = DockStyle.Top;
            this.headingHardwareConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingHardwareConfig.Image = ((Image)(resources.GetObject("headingHardwareConfig.Image")));
            this.headingHardwareConfig.Indent1 = 3;
            this.headingHardwareConfig.Indent2 = 0;
            this.headingHardwareConfig.Location = new Point(2, 236);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new Size(275, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new Point(2, 192);
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new Size(275, 44);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware";
            this.paramFirmwareVer.Dock = DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new Point(2, 165);
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new Size(275, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramSoftwareVer
            // 
            this.paramSoftwareVer.BackColor = Color.Transparent;
            this.paramSoftwareVer.Caption = "Interface";
            this.paramSoftwareVer.Dock = DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 12;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new Point(2, 138);
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new Size(275, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingSoftwareConfig
            // 
            this.headingSoftwareConfig.BackColor = Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = DockStyle.Top;
            this.headingSoftwareConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingSoftwareConfig.Image = ((Image)(resources.GetObject("headingSoftwareConfig.Image")));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new Point(2, 106);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new Size(275, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new Size(275, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = DockStyle.Top;
            this.headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = ((Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new Size(275, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = DockStyle.Fill;
            this.taskPaneImage.Location = new Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new Size(279, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramBlackLevelOffset);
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
            // linkImageVGASetup
            // 
            this.linkImageVGASetup.BackColor = Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = DockStyle.Top;
            this.linkImageVGASetup.Image = ((Image)(resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new Point(2, 404);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new Size(275, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.Clicked += this.linkImageVGASetup_Clicked;
            // 
            // linkImageVideoFilters
            // 
            this.linkImageVideoFilters.BackColor = Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = DockStyle.Top;
            this.linkImageVideoFilters.Image = ((Image)(resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new Point(2, 380);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new Size(275, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.Clicked += this.linkImageVideoFilters_Clicked;
            // 
            // headingImageFurther
            // 
            this.headingImageFurther.BackColor = Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = DockStyle.Top;
            this.headingImageFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = ((Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new Point(2, 343);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = SystemColors.ControlDark;
            this.headingImageFurther.Size = new Size(275, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            // 
            // paramBlackLevelOffset
            // 
            this.paramBlackLevelOffset.BackColor = Color.Transparent;
            this.paramBlackLevelOffset.DisplayNames = new[] {
        "0 IRE",
        "7.5 IRE"};
            this.paramBlackLevelOffset.Dock = DockStyle.Top;
            this.paramBlackLevelOffset.Indent1 = 12;
            this.paramBlackLevelOffset.Indent2 = 135;
            this.paramBlackLevelOffset.Indent3 = 245;
            this.paramBlackLevelOffset.Location = new Point(2, 293);
            this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            this.paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
            this.paramBlackLevelOffset.Size = new Size(275, 50);
            this.paramBlackLevelOffset.TabIndex = 5;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = Color.Transparent;
            this.paramSaturation.Dock = DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new Point(2, 251);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramSaturation.Parameter = ProjectorCommand.Saturation;
            this.paramSaturation.Size = new Size(275, 42);
            this.paramSaturation.TabIndex = 4;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = Color.Transparent;
            this.paramHue.Dock = DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new Point(2, 213);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramHue.Parameter = ProjectorCommand.Hue;
            this.paramHue.Size = new Size(275, 38);
            this.paramHue.TabIndex = 3;
            // 
            // headingHue
            // 
            this.headingHue.BackColor = Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = DockStyle.Top;
            this.headingHue.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingHue.Image = ((Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new Point(2, 176);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = SystemColors.ControlDark;
            this.headingHue.Size = new Size(275, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.DisplayNames = new[] {
        "1.0",
        "1.8",
        "2.0",
        "2.2",
        "2.4",
        "2.6",
        "2.8"};
            this.paramGamma.Dock = DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;
            this.paramGamma.Location = new Point(2, 126);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = ProjectorCommand.Gamma;
            this.paramGamma.Size = new Size(275, 50);
            this.paramGamma.TabIndex = 2;
            // 
            // paramContrast
            // 
            this.paramContrast.BackColor = Color.Transparent;
            this.paramContrast.Dock = DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramContrast.Parameter = ProjectorCommand.Contrast;
            this.paramContrast.Size = new Size(275, 42);
            this.paramContrast.TabIndex = 1;
            // 
            // paramBrightness
            // 
            this.paramBrightness.BackColor = Color.Transparent;
            this.paramBrightness.Dock = DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;
            this.paramBrightness.Size = new Size(275, 38);
            this.paramBrightness.TabIndex = 0;
            // 
            // headingBrightness
            // 
            this.headingBrightness.BackColor = Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = DockStyle.Top;
            this.headingBrightness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingBrightness.Image = ((Image)(resources.GetObject("headingBrightness.Image")));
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
            // 
            // taskPaneEBWidth
            // 
            this.taskPaneEBWidth.Controls.Add(this.groupEBWidth);
            this.taskPaneEBWidth.Dock = DockStyle.Fill;
            this.taskPaneEBWidth.Location = new Point(0, 0);
            this.taskPaneEBWidth.Name = "taskPaneEBWidth";
            this.taskPaneEBWidth.Size = new Size(279, 822);
            this.taskPaneEBWidth.TabIndex = 18;
            // 
            // groupEBWidth
            // 
            this.groupEBWidth.AutoScroll = true;
            this.groupEBWidth.Controls.Add(this.paramEBWidthR);
            this.groupEBWidth.Controls.Add(this.paramEBWidthL);
            this.groupEBWidth.Controls.Add(this.paramEBWidthB);
            this.groupEBWidth.Controls.Add(this.paramEBWidthT);
            this.groupEBWidth.Controls.Add(this.headingEBWidth);
            this.groupEBWidth.Dock = DockStyle.Fill;
            this.groupEBWidth.Location = new Point(0, 0);
            this.groupEBWidth.Name = "groupEBWidth";
            this.groupEBWidth.Padding = new Padding(2, 9, 2, 2);
            this.groupEBWidth.Size = new Size(279, 822);
            this.groupEBWidth.TabIndex = 0;
            // 
            // paramEBWidthR
            // 
            this.paramEBWidthR.BackColor = Color.Transparent;
            this.paramEBWidthR.Caption = "Right Blend Region";
            this.paramEBWidthR.Dock = DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.Location = new Point(2, 173);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            this.paramEBWidthR.Size = new Size(275, 50);
            this.paramEBWidthR.TabIndex = 3;
            // 
            // paramEBWidthL
            // 
            this.paramEBWidthL.BackColor = Color.Transparent;
            this.paramEBWidthL.Caption = "Left Blend Region";
            this.paramEBWidthL.Dock = DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.Location = new Point(2, 131);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            this.paramEBWidthL.Size = new Size(275, 42);
            this.paramEBWidthL.TabIndex = 2;
            // 
            // paramEBWidthB
            // 
            this.paramEBWidthB.BackColor = Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom Blend Region";
            this.paramEBWidthB.Dock = DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.Location = new Point(2, 89);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            this.paramEBWidthB.Size = new Size(275, 42);
            this.paramEBWidthB.TabIndex = 1;
            // 
            // paramEBWidthT
            // 
            this.paramEBWidthT.BackColor = Color.Transparent;
            this.paramEBWidthT.Caption = "Top Blend Region";
            this.paramEBWidthT.Dock = DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.Location = new Point(2, 47);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            this.paramEBWidthT.Size = new Size(275, 42);
            this.paramEBWidthT.TabIndex = 0;
            // 
            // headingEBWidth
            // 
            this.headingEBWidth.BackColor = Color.Transparent;
            this.headingEBWidth.Caption = "Edge Blend Width";
            this.headingEBWidth.Dock = DockStyle.Top;
            this.headingEBWidth.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBWidth.Image = ((Image)(resources.GetObject("headingEBWidth.Image")));
            this.headingEBWidth.Indent1 = 3;
            this.headingEBWidth.Indent2 = 0;
            this.headingEBWidth.Location = new Point(2, 9);
            this.headingEBWidth.Name = "headingEBWidth";
            this.headingEBWidth.Padding = new Padding(0, 0, 0, 12);
            this.headingEBWidth.SeperatorColor = SystemColors.ControlDark;
            this.headingEBWidth.Size = new Size(275, 38);
            this.headingEBWidth.TabIndex = 0;
            this.headingEBWidth.TabStop = false;
            // 
            // taskPaneEBBLUR
            // 
            this.taskPaneEBBLUR.Controls.Add(this.groupEBBLUR);
            this.taskPaneEBBLUR.Dock = DockStyle.Fill;
            this.taskPaneEBBLUR.Location = new Point(0, 0);
            this.taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            this.taskPaneEBBLUR.Size = new Size(279, 822);
            this.taskPaneEBBLUR.TabIndex = 20;
            // 
            // groupEBBLUR
            // 
            this.groupEBBLUR.AutoScroll = true;
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBRY4);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBRX4);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURBR);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBLY3);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBLX3);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURBL);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTRY2);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTRX2);
            this.groupEBBLUR.Controls.Add(this.headingEBBLUTTR);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTLY1);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTLX1);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURTL);
            this.groupEBBLUR.Dock = DockStyle.Fill;
            this.groupEBBLUR.Location = new Point(0, 0);
            this.groupEBBLUR.Name = "groupEBBLUR";
            this.groupEBBLUR.Padding = new Padding(2, 9, 2, 2);
            this.groupEBBLUR.Size = new Size(279, 822);
            this.groupEBBLUR.TabIndex = 0;
            // 
            // paramEBBLURBRY4
            // 
            this.paramEBBLURBRY4.BackColor = Color.Transparent;
            this.paramEBBLURBRY4.Caption = "Y";
            this.paramEBBLURBRY4.Dock = DockStyle.Top;
            this.paramEBBLURBRY4.Indent1 = 12;
            this.paramEBBLURBRY4.Indent2 = 17;
            this.paramEBBLURBRY4.Indent3 = 220;
            this.paramEBBLURBRY4.Location = new Point(2, 439);
            this.paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            this.paramEBBLURBRY4.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
            this.paramEBBLURBRY4.Size = new Size(275, 50);
            this.paramEBBLURBRY4.TabIndex = 7;
            // 
            // paramEBBLURBRX4
            // 
            this.paramEBBLURBRX4.BackColor = Color.Transparent;
            this.paramEBBLURBRX4.Caption = "X";
            this.paramEBBLURBRX4.Dock = DockStyle.Top;
            this.paramEBBLURBRX4.Indent1 = 12;
            this.paramEBBLURBRX4.Indent2 = 17;
            this.paramEBBLURBRX4.Indent3 = 220;
            this.paramEBBLURBRX4.Location = new Point(2, 401);
            this.paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            this.paramEBBLURBRX4.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
            this.paramEBBLURBRX4.Size = new Size(275, 38);
            this.paramEBBLURBRX4.TabIndex = 6;
            // 
            // headingEBBLURBR
            // 
            this.headingEBBLURBR.BackColor = Color.Transparent;
            this.headingEBBLURBR.Caption = "Lower-Right Point";
            this.headingEBBLURBR.Dock = DockStyle.Top;
            this.headingEBBLURBR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBR.Image = ((Image)(resources.GetObject("headingEBBLURBR.Image")));
            this.headingEBBLURBR.Indent1 = 3;
            this.headingEBBLURBR.Indent2 = 0;
            this.headingEBBLURBR.Location = new Point(2, 369);
            this.headingEBBLURBR.Name = "headingEBBLURBR";
            this.headingEBBLURBR.Padding = new Padding(0, 0, 0, 12);
            this.headingEBBLURBR.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLURBR.Size = new Size(275, 32);
            this.headingEBBLURBR.TabIndex = 9;
            this.headingEBBLURBR.TabStop = false;
            // 
            // paramEBBLURBLY3
            // 
            this.paramEBBLURBLY3.BackColor = Color.Transparent;
            this.paramEBBLURBLY3.Caption = "Y";
            this.paramEBBLURBLY3.Dock = DockStyle.Top;
            this.paramEBBLURBLY3.Indent1 = 12;
            this.paramEBBLURBLY3.Indent2 = 17;
            this.paramEBBLURBLY3.Indent3 = 220;
            this.paramEBBLURBLY3.Location = new Point(2, 319);
            this.paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            this.paramEBBLURBLY3.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
            this.paramEBBLURBLY3.Size = new Size(275, 50);
            this.paramEBBLURBLY3.TabIndex = 5;
            // 
            // paramEBBLURBLX3
            // 
            this.paramEBBLURBLX3.BackColor = Color.Transparent;
            this.paramEBBLURBLX3.Caption = "X";
            this.paramEBBLURBLX3.Dock = DockStyle.Top;
            this.paramEBBLURBLX3.Indent1 = 12;
            this.paramEBBLURBLX3.Indent2 = 17;
            this.paramEBBLURBLX3.Indent3 = 220;
            this.paramEBBLURBLX3.Location = new Point(2, 281);
            this.paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            this.paramEBBLURBLX3.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
            this.paramEBBLURBLX3.Size = new Size(275, 38);
            this.paramEBBLURBLX3.TabIndex = 4;
            // 
            // headingEBBLURBL
            // 
            this.headingEBBLURBL.BackColor = Color.Transparent;
            this.headingEBBLURBL.Caption = "Lower-Left Point";
            this.headingEBBLURBL.Dock = DockStyle.Top;
            this.headingEBBLURBL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBL.Image = ((Image)(resources.GetObject("headingEBBLURBL.Image")));
            this.headingEBBLURBL.Indent1 = 3;
            this.headingEBBLURBL.Indent2 = 0;
            this.headingEBBLURBL.Location = new Point(2, 249);
            this.headingEBBLURBL.Name = "headingEBBLURBL";
            this.headingEBBLURBL.Padding = new Padding(0, 0, 0, 12);
            this.headingEBBLURBL.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLURBL.Size = new Size(275, 32);
            this.headingEBBLURBL.TabIndex = 6;
            this.headingEBBLURBL.TabStop = false;
            // 
            // paramEBBLURTRY2
            // 
            this.paramEBBLURTRY2.BackColor = Color.Transparent;
            this.paramEBBLURTRY2.Caption = "Y";
            this.paramEBBLURTRY2.Dock = DockStyle.Top;
            this.paramEBBLURTRY2.Indent1 = 12;
            this.paramEBBLURTRY2.Indent2 = 17;
            this.paramEBBLURTRY2.Indent3 = 220;
            this.paramEBBLURTRY2.Location = new Point(2, 199);
            this.paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            this.paramEBBLURTRY2.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
            this.paramEBBLURTRY2.Size = new Size(275, 50);
            this.paramEBBLURTRY2.TabIndex = 3;
            // 
            // paramEBBLURTRX2
            // 
            this.paramEBBLURTRX2.BackColor = Color.Transparent;
            this.paramEBBLURTRX2.Caption = "X";
            this.paramEBBLURTRX2.Dock = DockStyle.Top;
            this.paramEBBLURTRX2.Indent1 = 12;
            this.paramEBBLURTRX2.Indent2 = 17;
            this.paramEBBLURTRX2.Indent3 = 220;
            this.paramEBBLURTRX2.Location = new Point(2, 161);
            this.paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            this.paramEBBLURTRX2.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
            this.paramEBBLURTRX2.Size = new Size(275, 38);
            this.paramEBBLURTRX2.TabIndex = 2;
            // 
            // headingEBBLUTTR
            // 
            this.headingEBBLUTTR.BackColor = Color.Transparent;
            this.headingEBBLUTTR.Caption = "Upper-Right Point";
            this.headingEBBLUTTR.Dock = DockStyle.Top;
            this.headingEBBLUTTR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUTTR.Image = ((Image)(resources.GetObject("headingEBBLUTTR.Image")));
            this.headingEBBLUTTR.Indent1 = 3;
            this.headingEBBLUTTR.Indent2 = 0;
            this.headingEBBLUTTR.Location = new Point(2, 129);
            this.headingEBBLUTTR.Name = "headingEBBLUTTR";
            this.headingEBBLUTTR.Padding = new Padding(0, 0, 0, 12);
            this.headingEBBLUTTR.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUTTR.Size = new Size(275, 32);
            this.headingEBBLUTTR.TabIndex = 3;
            this.headingEBBLUTTR.TabStop = false;
            // 
            // paramEBBLURTLY1
            // 
            this.paramEBBLURTLY1.BackColor = Color.Transparent;
            this.paramEBBLURTLY1.Caption = "Y";
            this.paramEBBLURTLY1.Dock = DockStyle.Top;
            this.paramEBBLURTLY1.Indent1 = 12;
            this.paramEBBLURTLY1.Indent2 = 17;
            this.paramEBBLURTLY1.Indent3 = 220;
            this.paramEBBLURTLY1.Location = new Point(2, 79);
            this.paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            this.paramEBBLURTLY1.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
            this.paramEBBLURTLY1.Size = new Size(275, 50);
            this.paramEBBLURTLY1.TabIndex = 1;
            // 
            // paramEBBLURTLX1
            // 
            this.paramEBBLURTLX1.BackColor = Color.Transparent;
            this.paramEBBLURTLX1.Caption = "X";
            this.paramEBBLURTLX1.Dock = DockStyle.Top;
            this.paramEBBLURTLX1.Indent1 = 12;
            this.paramEBBLURTLX1.Indent2 = 17;
            this.paramEBBLURTLX1.Indent3 = 220;
            this.paramEBBLURTLX1.Location = new Point(2, 41);
            this.paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            this.paramEBBLURTLX1.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
            this.paramEBBLURTLX1.Size = new Size(275, 38);
            this.paramEBBLURTLX1.TabIndex = 0;
            // 
            // headingEBBLURTL
            // 
            this.headingEBBLURTL.BackColor = Color.Transparent;
            this.headingEBBLURTL.Caption = "Upper-Left Point";
            this.headingEBBLURTL.Dock = DockStyle.Top;
            this.headingEBBLURTL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURTL.Image = ((Image)(resources.GetObject("headingEBBLURTL.Image")));
            this.headingEBBLURTL.Indent1 = 3;
            this.headingEBBLURTL.Indent2 = 0;
            this.headingEBBLURTL.Location = new Point(2, 9);
            this.headingEBBLURTL.Name = "headingEBBLURTL";
            this.headingEBBLURTL.Padding = new Padding(0, 0, 0, 12);
            this.headingEBBLURTL.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLURTL.Size = new Size(275, 32);
            this.headingEBBLURTL.TabIndex = 0;
            this.headingEBBLURTL.TabStop = false;
            // 
            // taskPaneEBBLU
            // 
            this.taskPaneEBBLU.Controls.Add(this.groupEBBLU);
            this.taskPaneEBBLU.Dock = DockStyle.Fill;
            this.taskPaneEBBLU.Location = new Point(0, 0);
            this.taskPaneEBBLU.Name = "taskPaneEBBLU";
            this.taskPaneEBBLU.Size = new Size(279, 822);
            this.taskPaneEBBLU.TabIndex = 19;
            // 
            // groupEBBLU
            // 
            this.groupEBBLU.AutoScroll = true;
            this.groupEBBLU.Controls.Add(this.paramEBBLUBR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUBL);
            this.groupEBBLU.Controls.Add(this.paramEBBLUB);
            this.groupEBBLU.Controls.Add(this.headingEBBLUB);
            this.groupEBBLU.Controls.Add(this.paramEBBLUMR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUML);
            this.groupEBBLU.Controls.Add(this.paramEBBLUUnBlended);
            this.groupEBBLU.Controls.Add(this.headingEBBLUM);
            this.groupEBBLU.Controls.Add(this.paramEBBLUTR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUTL);
            this.groupEBBLU.Controls.Add(this.paramEBBLUT);
            this.groupEBBLU.Controls.Add(this.headingEBBLUT);
            this.groupEBBLU.Dock = DockStyle.Fill;
            this.groupEBBLU.Location = new Point(0, 0);
            this.groupEBBLU.Name = "groupEBBLU";
            this.groupEBBLU.Padding = new Padding(2, 9, 2, 2);
            this.groupEBBLU.Size = new Size(279, 822);
            this.groupEBBLU.TabIndex = 0;
            // 
            // paramEBBLUBR
            // 
            this.paramEBBLUBR.BackColor = Color.Transparent;
            this.paramEBBLUBR.Caption = "Lower-Right";
            this.paramEBBLUBR.Dock = DockStyle.Top;
            this.paramEBBLUBR.Indent1 = 12;
            this.paramEBBLUBR.Indent2 = 17;
            this.paramEBBLUBR.Indent3 = 220;
            this.paramEBBLUBR.Location = new Point(2, 448);
            this.paramEBBLUBR.Name = "paramEBBLUBR";
            this.paramEBBLUBR.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
            this.paramEBBLUBR.Size = new Size(275, 49);
            this.paramEBBLUBR.TabIndex = 8;
            // 
            // paramEBBLUBL
            // 
            this.paramEBBLUBL.BackColor = Color.Transparent;
            this.paramEBBLUBL.Caption = "Lower-Left";
            this.paramEBBLUBL.Dock = DockStyle.Top;
            this.paramEBBLUBL.Indent1 = 12;
            this.paramEBBLUBL.Indent2 = 17;
            this.paramEBBLUBL.Indent3 = 220;
            this.paramEBBLUBL.Location = new Point(2, 410);
            this.paramEBBLUBL.Name = "paramEBBLUBL";
            this.paramEBBLUBL.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
            this.paramEBBLUBL.Size = new Size(275, 38);
            this.paramEBBLUBL.TabIndex = 7;
            // 
            // paramEBBLUB
            // 
            this.paramEBBLUB.BackColor = Color.Transparent;
            this.paramEBBLUB.Caption = "Lower-Middle";
            this.paramEBBLUB.Dock = DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.Location = new Point(2, 372);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
            this.paramEBBLUB.Size = new Size(275, 38);
            this.paramEBBLUB.TabIndex = 6;
            // 
            // headingEBBLUB
            // 
            this.headingEBBLUB.BackColor = Color.Transparent;
            this.headingEBBLUB.Caption = "Lower Region";
            this.headingEBBLUB.Dock = DockStyle.Top;
            this.headingEBBLUB.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUB.Image = ((Image)(resources.GetObject("headingEBBLUB.Image")));
            this.headingEBBLUB.Indent1 = 3;
            this.headingEBBLUB.Indent2 = 0;
            this.headingEBBLUB.Location = new Point(2, 335);
            this.headingEBBLUB.Name = "headingEBBLUB";
            this.headingEBBLUB.Padding = new Padding(0, 0, 0, 12);
            this.headingEBBLUB.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUB.Size = new Size(275, 37);
            this.headingEBBLUB.TabIndex = 11;
            this.headingEBBLUB.TabStop = false;
            // 
            // paramEBBLUMR
            // 
            this.paramEBBLUMR.BackColor = Color.Transparent;
            this.paramEBBLUMR.Caption = "Middle-Right";
            this.paramEBBLUMR.Dock = DockStyle.Top;
            this.paramEBBLUMR.Indent1 = 12;
            this.paramEBBLUMR.Indent2 = 17;
            this.paramEBBLUMR.Indent3 = 220;
            this.paramEBBLUMR.Location = new Point(2, 285);
            this.paramEBBLUMR.Name = "paramEBBLUMR";
            this.paramEBBLUMR.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
            this.paramEBBLUMR.Size = new Size(275, 50);
            this.paramEBBLUMR.TabIndex = 5;
            // 
            // paramEBBLUML
            // 
            this.paramEBBLUML.BackColor = Color.Transparent;
            this.paramEBBLUML.Caption = "Middle-Left";
            this.paramEBBLUML.Dock = DockStyle.Top;
            this.paramEBBLUML.Indent1 = 12;
            this.paramEBBLUML.Indent2 = 17;
            this.paramEBBLUML.Indent3 = 220;
            this.paramEBBLUML.Location = new Point(2, 247);
            this.paramEBBLUML.Name = "paramEBBLUML";
            this.paramEBBLUML.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
            this.paramEBBLUML.Size = new Size(275, 38);
            this.paramEBBLUML.TabIndex = 4;
            // 
            // paramEBBLUUnBlended
            // 
            this.paramEBBLUUnBlended.BackColor = Color.Transparent;
            this.paramEBBLUUnBlended.Caption = "Unblended Region";
            this.paramEBBLUUnBlended.Dock = DockStyle.Top;
            this.paramEBBLUUnBlended.Indent1 = 12;
            this.paramEBBLUUnBlended.Indent2 = 17;
            this.paramEBBLUUnBlended.Indent3 = 220;
            this.paramEBBLUUnBlended.Location = new Point(2, 209);
            this.paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            this.paramEBBLUUnBlended.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
            this.paramEBBLUUnBlended.Size = new Size(275, 38);
            this.paramEBBLUUnBlended.TabIndex = 3;
            // 
            // headingEBBLUM
            // 
            this.headingEBBLUM.BackColor = Color.Transparent;
            this.headingEBBLUM.Caption = "Middle Region";
            this.headingEBBLUM.Dock = DockStyle.Top;
            this.headingEBBLUM.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUM.Image = ((Image)(resources.GetObject("headingEBBLUM.Image")));
            this.headingEBBLUM.Indent1 = 3;
            this.headingEBBLUM.Indent2 = 0;
            this.headingEBBLUM.Location = new Point(2, 172);
            this.headingEBBLUM.Name = "headingEBBLUM";
            this.headingEBBLUM.Padding = new Padding(0, 0, 0, 12);
            this.headingEBBLUM.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUM.Size = new Size(275, 37);
            this.headingEBBLUM.TabIndex = 12;
            this.headingEBBLUM.TabStop = false;
            // 
            // paramEBBLUTR
            // 
            this.paramEBBLUTR.BackColor = Color.Transparent;
            this.paramEBBLUTR.Caption = "Upper-Right";
            this.paramEBBLUTR.Dock = DockStyle.Top;
            this.paramEBBLUTR.Indent1 = 12;
            this.paramEBBLUTR.Indent2 = 17;
            this.paramEBBLUTR.Indent3 = 220;
            this.paramEBBLUTR.Location = new Point(2, 122);
            this.paramEBBLUTR.Name = "paramEBBLUTR";
            this.paramEBBLUTR.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
            this.paramEBBLUTR.Size = new Size(275, 50);
            this.paramEBBLUTR.TabIndex = 2;
            // 
            // paramEBBLUTL
            // 
            this.paramEBBLUTL.BackColor = Color.Transparent;
            this.paramEBBLUTL.Caption = "Upper-Left";
            this.paramEBBLUTL.Dock = DockStyle.Top;
            this.paramEBBLUTL.Indent1 = 12;
            this.paramEBBLUTL.Indent2 = 17;
            this.paramEBBLUTL.Indent3 = 220;
            this.paramEBBLUTL.Location = new Point(2, 84);
            this.paramEBBLUTL.Name = "paramEBBLUTL";
            this.paramEBBLUTL.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
            this.paramEBBLUTL.Size = new Size(275, 38);
            this.paramEBBLUTL.TabIndex = 1;
            // 
            // paramEBBLUT
            // 
            this.paramEBBLUT.BackColor = Color.Transparent;
            this.paramEBBLUT.Caption = "Upper-Middle";
            this.paramEBBLUT.Dock = DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.Location = new Point(2, 46);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new decimal(new[] {
        1,
        0,
        0,
        0});
            this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
            this.paramEBBLUT.Size = new Size(275, 38);
            this.paramEBBLUT.TabIndex = 0;
            // 
            // headingEBBLUT
            // 
            this.headingEBBLUT.BackColor = Color.Transparent;
            this.headingEBBLUT.Caption = "Upper Region";
            this.headingEBBLUT.Dock = DockStyle.Top;
            this.headingEBBLUT.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUT.Image = ((Image)(resources.GetObject("headingEBBLUT.Image")));
            this.headingEBBLUT.Indent1 = 3;
            this.headingEBBLUT.Indent2 = 0;
            this.headingEBBLUT.Location = new Point(2, 9);
            this.headingEBBLUT.Name = "headingEBBLUT";
            this.headingEBBLUT.Padding = new Padding(0, 0, 0, 12);
            this.headingEBBLUT.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUT.Size = new Size(275, 37);
            this.headingEBBLUT.TabIndex = 0;
            this.headingEBBLUT.TabStop = false;
            // 
            // taskPaneEB
            // 
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = DockStyle.Fill;
            this.taskPaneEB.Location = new Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new Size(279, 822);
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
        }
    }
}
