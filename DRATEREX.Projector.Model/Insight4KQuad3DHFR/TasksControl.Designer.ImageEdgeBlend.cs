// Designer layout (InitializeComponent, part 5 of 6) of the task panes, taken from Insight4KLED's TasksControl.Designer.ImageEdgeBlend.cs:
// Insight4KQuad3DHFR declares the same controls and had no piece that creates them.
/*
 * Sets the layout, captions and projector parameter bindings for the info, image and edge-blend
 * panes, and wires link and button clicks to handlers.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Projector;
using System.Drawing;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    #region TasksControl

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region Private

        #region Void InitializeComponentPart5

        /// <summary>
        /// Rows docked Top stack in reverse order of adding, so each group adds its bottom row
        /// first and its heading last.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 322);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(283, 27);
            this.paramBoardID.TabIndex = 5;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 290);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(283, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            // 
            // paramVideoSoftwareVersion
            // 
            this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoSoftwareVersion.Caption = "Video software";
            this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoSoftwareVersion.Indent1 = 12;
            this.paramVideoSoftwareVersion.Indent2 = 109;
            this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 246);
            this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            this.paramVideoSoftwareVersion.Parameter = ProjectorCommand.VideoSoftwareVersion;
            this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(283, 44);
            this.paramVideoSoftwareVersion.TabIndex = 28;
            this.paramVideoSoftwareVersion.TabStop = false;
            this.paramVideoSoftwareVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramVideoBoardId
            // 
            this.paramVideoBoardId.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoBoardId.Caption = "Video Board ID";
            this.paramVideoBoardId.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoBoardId.Indent1 = 12;
            this.paramVideoBoardId.Indent2 = 109;
            this.paramVideoBoardId.Location = new System.Drawing.Point(2, 219);
            this.paramVideoBoardId.Name = "paramVideoBoardId";
            this.paramVideoBoardId.Parameter = ProjectorCommand.VideoBoardId;
            this.paramVideoBoardId.Size = new System.Drawing.Size(283, 27);
            this.paramVideoBoardId.TabIndex = 29;
            this.paramVideoBoardId.TabStop = false;
            this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.paramFactoryROM.Size = new System.Drawing.Size(283, 27);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.paramFirmwareVer.Size = new System.Drawing.Size(283, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.paramSoftwareVer.Size = new System.Drawing.Size(283, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.headingSoftwareConfig.Size = new System.Drawing.Size(283, 32);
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
            this.paramProjectorSerial.Size = new System.Drawing.Size(283, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.paramProjectorModel.Size = new System.Drawing.Size(283, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.headingProjectorInfo.Size = new System.Drawing.Size(283, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            // 
            // taskPaneImage
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(287, 822);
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
            this.groupImage.Controls.Add(this.parameterHeading3);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(287, 822);
            this.groupImage.TabIndex = 0;
            // 
            // linkImageVGASetup
            // 
            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 461);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(283, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.Visible = false;
            this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            // 
            // linkImageVideoFilters
            // 
            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 437);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(283, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.Visible = false;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            // 
            // headingImageFurther
            // 
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 400);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(283, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.Visible = false;
            // 
            // paramBlackLevelOffset
            // 
            this.paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            this.paramBlackLevelOffset.Caption = "Black level";
            this.paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            this.paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlackLevelOffset.Indent1 = 12;
            this.paramBlackLevelOffset.Indent2 = 135;
            this.paramBlackLevelOffset.Indent3 = 245;
            this.paramBlackLevelOffset.Location = new System.Drawing.Point(2, 350);
            this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            this.paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
            this.paramBlackLevelOffset.Size = new System.Drawing.Size(283, 50);
            this.paramBlackLevelOffset.TabIndex = 5;
            this.paramBlackLevelOffset.Visible = false;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Caption = "Saturation";
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 308);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSaturation.Parameter = ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(283, 42);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.Visible = false;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Caption = "Hue";
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 270);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHue.Parameter = ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(283, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.Visible = false;
            // 
            // headingHue
            // 
            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 233);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(283, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.Visible = false;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 17;
            this.paramGamma.Indent3 = 225;
            this.paramGamma.Location = new System.Drawing.Point(2, 177);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGamma.Parameter = ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(283, 56);
            this.paramGamma.TabIndex = 9;
            // 
            // parameterHeading3
            // 
            this.parameterHeading3.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading3.Caption = "Gamma";
            this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;
            this.parameterHeading3.Location = new System.Drawing.Point(2, 140);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(283, 37);
            this.parameterHeading3.TabIndex = 10;
            this.parameterHeading3.TabStop = false;
            // 
            // paramContrast
            // 
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Caption = "Contrast";
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramContrast.Parameter = ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(283, 56);
            this.paramContrast.TabIndex = 1;
            // 
            // paramBrightness
            // 
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Caption = "Brightness";
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(283, 38);
            this.paramBrightness.TabIndex = 0;
            // 
            // headingBrightness
            // 
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;
            this.headingBrightness.Location = new System.Drawing.Point(2, 9);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(283, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            // 
            // taskPaneEBWidth
            this.taskPaneEBWidth.Controls.Add(this.groupEBWidth);
            this.taskPaneEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBWidth.Name = "taskPaneEBWidth";
            this.taskPaneEBWidth.Size = new System.Drawing.Size(287, 822);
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
            this.groupEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEBWidth.Location = new System.Drawing.Point(0, 0);
            this.groupEBWidth.Name = "groupEBWidth";
            this.groupEBWidth.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBWidth.Size = new System.Drawing.Size(287, 822);
            this.groupEBWidth.TabIndex = 0;
            // 
            // paramEBWidthR
            // 
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right Blend Region";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.Location = new System.Drawing.Point(2, 173);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            this.paramEBWidthR.Size = new System.Drawing.Size(283, 50);
            this.paramEBWidthR.TabIndex = 3;
            // 
            // paramEBWidthL
            // 
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left Blend Region";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.Location = new System.Drawing.Point(2, 131);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            this.paramEBWidthL.Size = new System.Drawing.Size(283, 42);
            this.paramEBWidthL.TabIndex = 2;
            // 
            // paramEBWidthB
            // 
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom Blend Region";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.Location = new System.Drawing.Point(2, 89);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            this.paramEBWidthB.Size = new System.Drawing.Size(283, 42);
            this.paramEBWidthB.TabIndex = 1;
            // 
            // paramEBWidthT
            // 
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top Blend Region";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.Location = new System.Drawing.Point(2, 47);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            this.paramEBWidthT.Size = new System.Drawing.Size(283, 42);
            this.paramEBWidthT.TabIndex = 0;
            // 
            // headingEBWidth
            // 
            this.headingEBWidth.BackColor = System.Drawing.Color.Transparent;
            this.headingEBWidth.Caption = "Edge Blend Width";
            this.headingEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBWidth.Image = ((System.Drawing.Image)(resources.GetObject("headingEBWidth.Image")));
            this.headingEBWidth.Indent1 = 3;
            this.headingEBWidth.Indent2 = 0;
            this.headingEBWidth.Location = new System.Drawing.Point(2, 9);
            this.headingEBWidth.Name = "headingEBWidth";
            this.headingEBWidth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBWidth.Size = new System.Drawing.Size(283, 38);
            this.headingEBWidth.TabIndex = 0;
            this.headingEBWidth.TabStop = false;
            // 
            // taskPaneEBBLUR
            // 
            this.taskPaneEBBLUR.Controls.Add(this.groupEBBLUR);
            this.taskPaneEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            this.taskPaneEBBLUR.Size = new System.Drawing.Size(287, 822);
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
            this.groupEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEBBLUR.Location = new System.Drawing.Point(0, 0);
            this.groupEBBLUR.Name = "groupEBBLUR";
            this.groupEBBLUR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBBLUR.Size = new System.Drawing.Size(287, 822);
            this.groupEBBLUR.TabIndex = 0;
            // 
            // paramEBBLURBRY4
            // 
            this.paramEBBLURBRY4.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBRY4.Caption = "Y";
            this.paramEBBLURBRY4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBRY4.Indent1 = 12;
            this.paramEBBLURBRY4.Indent2 = 17;
            this.paramEBBLURBRY4.Indent3 = 220;
            this.paramEBBLURBRY4.Location = new System.Drawing.Point(2, 439);
            this.paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            this.paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
            this.paramEBBLURBRY4.Size = new System.Drawing.Size(283, 50);
            this.paramEBBLURBRY4.TabIndex = 7;
            // 
            // paramEBBLURBRX4
            // 
            this.paramEBBLURBRX4.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBRX4.Caption = "X";
            this.paramEBBLURBRX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBRX4.Indent1 = 12;
            this.paramEBBLURBRX4.Indent2 = 17;
            this.paramEBBLURBRX4.Indent3 = 220;
            this.paramEBBLURBRX4.Location = new System.Drawing.Point(2, 401);
            this.paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            this.paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
            this.paramEBBLURBRX4.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLURBRX4.TabIndex = 6;
            // 
            // headingEBBLURBR
            // 
            this.headingEBBLURBR.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURBR.Caption = "Lower-Right Point";
            this.headingEBBLURBR.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURBR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBR.Image")));
            this.headingEBBLURBR.Indent1 = 3;
            this.headingEBBLURBR.Indent2 = 0;
            this.headingEBBLURBR.Location = new System.Drawing.Point(2, 369);
            this.headingEBBLURBR.Name = "headingEBBLURBR";
            this.headingEBBLURBR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURBR.Size = new System.Drawing.Size(283, 32);
            this.headingEBBLURBR.TabIndex = 9;
            this.headingEBBLURBR.TabStop = false;
            // 
            // paramEBBLURBLY3
            // 
            this.paramEBBLURBLY3.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBLY3.Caption = "Y";
            this.paramEBBLURBLY3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBLY3.Indent1 = 12;
            this.paramEBBLURBLY3.Indent2 = 17;
            this.paramEBBLURBLY3.Indent3 = 220;
            this.paramEBBLURBLY3.Location = new System.Drawing.Point(2, 319);
            this.paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            this.paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
            this.paramEBBLURBLY3.Size = new System.Drawing.Size(283, 50);
            this.paramEBBLURBLY3.TabIndex = 5;
            // 
            // paramEBBLURBLX3
            // 
            this.paramEBBLURBLX3.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURBLX3.Caption = "X";
            this.paramEBBLURBLX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURBLX3.Indent1 = 12;
            this.paramEBBLURBLX3.Indent2 = 17;
            this.paramEBBLURBLX3.Indent3 = 220;
            this.paramEBBLURBLX3.Location = new System.Drawing.Point(2, 281);
            this.paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            this.paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
            this.paramEBBLURBLX3.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLURBLX3.TabIndex = 4;
            // 
            // headingEBBLURBL
            // 
            this.headingEBBLURBL.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURBL.Caption = "Lower-Left Point";
            this.headingEBBLURBL.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURBL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURBL.Image")));
            this.headingEBBLURBL.Indent1 = 3;
            this.headingEBBLURBL.Indent2 = 0;
            this.headingEBBLURBL.Location = new System.Drawing.Point(2, 249);
            this.headingEBBLURBL.Name = "headingEBBLURBL";
            this.headingEBBLURBL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURBL.Size = new System.Drawing.Size(283, 32);
            this.headingEBBLURBL.TabIndex = 6;
            this.headingEBBLURBL.TabStop = false;
            // 
            // paramEBBLURTRY2
            // 
            this.paramEBBLURTRY2.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTRY2.Caption = "Y";
            this.paramEBBLURTRY2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTRY2.Indent1 = 12;
            this.paramEBBLURTRY2.Indent2 = 17;
            this.paramEBBLURTRY2.Indent3 = 220;
            this.paramEBBLURTRY2.Location = new System.Drawing.Point(2, 199);
            this.paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            this.paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
            this.paramEBBLURTRY2.Size = new System.Drawing.Size(283, 50);
            this.paramEBBLURTRY2.TabIndex = 3;
            // 
            // paramEBBLURTRX2
            // 
            this.paramEBBLURTRX2.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTRX2.Caption = "X";
            this.paramEBBLURTRX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTRX2.Indent1 = 12;
            this.paramEBBLURTRX2.Indent2 = 17;
            this.paramEBBLURTRX2.Indent3 = 220;
            this.paramEBBLURTRX2.Location = new System.Drawing.Point(2, 161);
            this.paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            this.paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
            this.paramEBBLURTRX2.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLURTRX2.TabIndex = 2;
            // 
            // headingEBBLUTTR
            // 
            this.headingEBBLUTTR.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUTTR.Caption = "Upper-Right Point";
            this.headingEBBLUTTR.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUTTR.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUTTR.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUTTR.Image")));
            this.headingEBBLUTTR.Indent1 = 3;
            this.headingEBBLUTTR.Indent2 = 0;
            this.headingEBBLUTTR.Location = new System.Drawing.Point(2, 129);
            this.headingEBBLUTTR.Name = "headingEBBLUTTR";
            this.headingEBBLUTTR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUTTR.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUTTR.Size = new System.Drawing.Size(283, 32);
            this.headingEBBLUTTR.TabIndex = 3;
            this.headingEBBLUTTR.TabStop = false;
            // 
            // paramEBBLURTLY1
            // 
            this.paramEBBLURTLY1.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTLY1.Caption = "Y";
            this.paramEBBLURTLY1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTLY1.Indent1 = 12;
            this.paramEBBLURTLY1.Indent2 = 17;
            this.paramEBBLURTLY1.Indent3 = 220;
            this.paramEBBLURTLY1.Location = new System.Drawing.Point(2, 79);
            this.paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            this.paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
            this.paramEBBLURTLY1.Size = new System.Drawing.Size(283, 50);
            this.paramEBBLURTLY1.TabIndex = 1;
            // 
            // paramEBBLURTLX1
            // 
            this.paramEBBLURTLX1.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURTLX1.Caption = "X";
            this.paramEBBLURTLX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURTLX1.Indent1 = 12;
            this.paramEBBLURTLX1.Indent2 = 17;
            this.paramEBBLURTLX1.Indent3 = 220;
            this.paramEBBLURTLX1.Location = new System.Drawing.Point(2, 41);
            this.paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            this.paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
            this.paramEBBLURTLX1.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLURTLX1.TabIndex = 0;
            // 
            // headingEBBLURTL
            // 
            this.headingEBBLURTL.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLURTL.Caption = "Upper-Left Point";
            this.headingEBBLURTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLURTL.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURTL.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLURTL.Image")));
            this.headingEBBLURTL.Indent1 = 3;
            this.headingEBBLURTL.Indent2 = 0;
            this.headingEBBLURTL.Location = new System.Drawing.Point(2, 9);
            this.headingEBBLURTL.Name = "headingEBBLURTL";
            this.headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURTL.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLURTL.Size = new System.Drawing.Size(283, 32);
            this.headingEBBLURTL.TabIndex = 0;
            this.headingEBBLURTL.TabStop = false;
            // 
            // taskPaneEBBLU
            this.taskPaneEBBLU.Controls.Add(this.groupEBBLU);
            this.taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBBLU.Name = "taskPaneEBBLU";
            this.taskPaneEBBLU.Size = new System.Drawing.Size(287, 822);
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
            this.groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEBBLU.Location = new System.Drawing.Point(0, 0);
            this.groupEBBLU.Name = "groupEBBLU";
            this.groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBBLU.Size = new System.Drawing.Size(287, 822);
            this.groupEBBLU.TabIndex = 0;
            // 
            // paramEBBLUBR
            // 
            this.paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBR.Caption = "Lower-Right";
            this.paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBR.Indent1 = 12;
            this.paramEBBLUBR.Indent2 = 17;
            this.paramEBBLUBR.Indent3 = 220;
            this.paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
            this.paramEBBLUBR.Name = "paramEBBLUBR";
            this.paramEBBLUBR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
            this.paramEBBLUBR.Size = new System.Drawing.Size(283, 49);
            this.paramEBBLUBR.TabIndex = 8;
            // 
            // paramEBBLUBL
            // 
            this.paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBL.Caption = "Lower-Left";
            this.paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBL.Indent1 = 12;
            this.paramEBBLUBL.Indent2 = 17;
            this.paramEBBLUBL.Indent3 = 220;
            this.paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
            this.paramEBBLUBL.Name = "paramEBBLUBL";
            this.paramEBBLUBL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
            this.paramEBBLUBL.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLUBL.TabIndex = 7;
            // 
            // paramEBBLUB
            // 
            this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUB.Caption = "Lower-Middle";
            this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.Location = new System.Drawing.Point(2, 372);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
            this.paramEBBLUB.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLUB.TabIndex = 6;
            // 
            // headingEBBLUB
            // 
            this.headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUB.Caption = "Lower Region";
            this.headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUB.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUB.Image")));
            this.headingEBBLUB.Indent1 = 3;
            this.headingEBBLUB.Indent2 = 0;
            this.headingEBBLUB.Location = new System.Drawing.Point(2, 335);
            this.headingEBBLUB.Name = "headingEBBLUB";
            this.headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUB.Size = new System.Drawing.Size(283, 37);
            this.headingEBBLUB.TabIndex = 11;
            this.headingEBBLUB.TabStop = false;
            // 
            // paramEBBLUMR
            // 
            this.paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUMR.Caption = "Middle-Right";
            this.paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUMR.Indent1 = 12;
            this.paramEBBLUMR.Indent2 = 17;
            this.paramEBBLUMR.Indent3 = 220;
            this.paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
            this.paramEBBLUMR.Name = "paramEBBLUMR";
            this.paramEBBLUMR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
            this.paramEBBLUMR.Size = new System.Drawing.Size(283, 50);
            this.paramEBBLUMR.TabIndex = 5;
            // 
            // paramEBBLUML
            // 
            this.paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUML.Caption = "Middle-Left";
            this.paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUML.Indent1 = 12;
            this.paramEBBLUML.Indent2 = 17;
            this.paramEBBLUML.Indent3 = 220;
            this.paramEBBLUML.Location = new System.Drawing.Point(2, 247);
            this.paramEBBLUML.Name = "paramEBBLUML";
            this.paramEBBLUML.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
            this.paramEBBLUML.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLUML.TabIndex = 4;
            // 
            // paramEBBLUUnBlended
            // 
            this.paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUUnBlended.Caption = "Unblended Region";
            this.paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUUnBlended.Indent1 = 12;
            this.paramEBBLUUnBlended.Indent2 = 17;
            this.paramEBBLUUnBlended.Indent3 = 220;
            this.paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
            this.paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            this.paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
            this.paramEBBLUUnBlended.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLUUnBlended.TabIndex = 3;
            // 
            // headingEBBLUM
            // 
            this.headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUM.Caption = "Middle Region";
            this.headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUM.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUM.Image")));
            this.headingEBBLUM.Indent1 = 3;
            this.headingEBBLUM.Indent2 = 0;
            this.headingEBBLUM.Location = new System.Drawing.Point(2, 172);
            this.headingEBBLUM.Name = "headingEBBLUM";
            this.headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUM.Size = new System.Drawing.Size(283, 37);
            this.headingEBBLUM.TabIndex = 12;
            this.headingEBBLUM.TabStop = false;
            // 
            // paramEBBLUTR
            // 
            this.paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUTR.Caption = "Upper-Right";
            this.paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUTR.Indent1 = 12;
            this.paramEBBLUTR.Indent2 = 17;
            this.paramEBBLUTR.Indent3 = 220;
            this.paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
            this.paramEBBLUTR.Name = "paramEBBLUTR";
            this.paramEBBLUTR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
            this.paramEBBLUTR.Size = new System.Drawing.Size(283, 50);
            this.paramEBBLUTR.TabIndex = 2;
            // 
            // paramEBBLUTL
            // 
            this.paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUTL.Caption = "Upper-Left";
            this.paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUTL.Indent1 = 12;
            this.paramEBBLUTL.Indent2 = 17;
            this.paramEBBLUTL.Indent3 = 220;
            this.paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
            this.paramEBBLUTL.Name = "paramEBBLUTL";
            this.paramEBBLUTL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
            this.paramEBBLUTL.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLUTL.TabIndex = 1;
            // 
            // paramEBBLUT
            // 
            this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUT.Caption = "Upper-Middle";
            this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.Location = new System.Drawing.Point(2, 46);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
            this.paramEBBLUT.Size = new System.Drawing.Size(283, 38);
            this.paramEBBLUT.TabIndex = 0;
            // 
            // headingEBBLUT
            // 
            this.headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.headingEBBLUT.Caption = "Upper Region";
            this.headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUT.Image = ((System.Drawing.Image)(resources.GetObject("headingEBBLUT.Image")));
            this.headingEBBLUT.Indent1 = 3;
            this.headingEBBLUT.Indent2 = 0;
            this.headingEBBLUT.Location = new System.Drawing.Point(2, 9);
            this.headingEBBLUT.Name = "headingEBBLUT";
            this.headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUT.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBBLUT.Size = new System.Drawing.Size(283, 37);
            this.headingEBBLUT.TabIndex = 0;
            this.headingEBBLUT.TabStop = false;
            // 
            // taskPaneEB
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new System.Drawing.Size(287, 822);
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
            this.groupEB.Size = new System.Drawing.Size(287, 822);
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
            this.linkEBBLURRegion.Size = new System.Drawing.Size(283, 33);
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
            this.linkEBBLURegion.Size = new System.Drawing.Size(283, 22);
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
            this.linkEBWidthRegion.Size = new System.Drawing.Size(283, 21);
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
            this.headingEBRegions.Size = new System.Drawing.Size(283, 35);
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
            this.buttonEBApplyDimensions.Size = new System.Drawing.Size(283, 42);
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
            this.paramEBVPosition.Size = new System.Drawing.Size(283, 46);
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
            this.paramEBHPosition.Size = new System.Drawing.Size(283, 38);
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
            this.paramEBArrayHeight.Size = new System.Drawing.Size(283, 38);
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
            this.paramEBArrayWidth.Size = new System.Drawing.Size(283, 38);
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
            this.headingEBArrayDim.Size = new System.Drawing.Size(283, 38);
            this.headingEBArrayDim.TabIndex = 3;
            this.headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            this.paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSegmentation.Caption = "Segmentation";
            this.paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSegmentation.Indent1 = 20;
            this.paramEBSegmentation.Indent2 = 0;
            this.paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            this.paramEBSegmentation.Name = "paramEBSegmentation";
            this.paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
            this.paramEBSegmentation.Size = new System.Drawing.Size(283, 41);
            this.paramEBSegmentation.TabIndex = 2;
            this.paramEBSegmentation.Visible = false;
            // 
            // paramEBSCurveLevel
            // 
            this.paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSCurveLevel.Caption = "S-Curve level";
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
            this.paramEBSCurveLevel.Size = new System.Drawing.Size(283, 43);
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
            this.paramEBMode.Size = new System.Drawing.Size(283, 38);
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
        }

        #endregion

        #endregion
    }

    #endregion
}
