/*
 * Lays out the panel's info, image and edge-blend panes, binding each row to a projector command.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Images load from TasksControl resources, keyed by control name.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var resources =  new global::System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            heading3DInfo.Padding = new Padding(0, 0, 0, 8);
            heading3DInfo.SeperatorColor = SystemColors.ControlDark;
            heading3DInfo.Size = new Size(279, 32);
            heading3DInfo.TabIndex = EBMASK_L;
            //
            // paramSeqVer
            //
            paramSeqVer.BackColor = Color.Transparent;
            paramSeqVer.Caption = "Sequences";
            paramSeqVer.Dock = DockStyle.Top;
            paramSeqVer.Indent1 = EBMASK_M;
            paramSeqVer.Indent2 = 109;
            paramSeqVer.Location = new Point(2, 376);
            paramSeqVer.Name = "paramSeqVer";
            paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
            paramSeqVer.Size = new Size(283, 44);
            paramSeqVer.TabIndex = 7;
            paramSeqVer.TabStop = false;
            paramSeqVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramLensVer
            //
            paramLensVer.BackColor = Color.Transparent;
            paramLensVer.Caption = "Lens mount";
            paramLensVer.Dock = DockStyle.Top;
            paramLensVer.Indent1 = EBMASK_M;
            paramLensVer.Indent2 = 109;
            paramLensVer.Location = new Point(2, 349);
            paramLensVer.Name = "paramLensVer";
            paramLensVer.Parameter = ProjectorCommand.LensVersion;
            paramLensVer.Size = new Size(283, 27);
            paramLensVer.TabIndex = 6;
            paramLensVer.TabStop = false;
            paramLensVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramBoardID
            //
            paramBoardID.BackColor = Color.Transparent;
            paramBoardID.Caption = "Hardware";
            paramBoardID.Dock = DockStyle.Top;
            paramBoardID.Indent1 = EBMASK_M;
            paramBoardID.Indent2 = 109;
            paramBoardID.Location = new Point(2, 322);
            paramBoardID.Name = "paramBoardID";
            paramBoardID.Parameter = ProjectorCommand.BoardID;
            paramBoardID.Size = new Size(283, 27);
            paramBoardID.TabIndex = 5;
            paramBoardID.TabStop = false;
            paramBoardID.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // headingHardwareConfig
            //
            headingHardwareConfig.BackColor = Color.Transparent;
            headingHardwareConfig.Caption = "Hardware";
            headingHardwareConfig.Dock = DockStyle.Top;
            headingHardwareConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingHardwareConfig.Image = (Image)resources.GetObject("headingHardwareConfig.Image");
            headingHardwareConfig.Indent1 = 3;
            headingHardwareConfig.Indent2 = 0;
            headingHardwareConfig.Location = new Point(2, 290);
            headingHardwareConfig.Name = "headingHardwareConfig";
            headingHardwareConfig.Padding = new Padding(0, 0, 0, 8);
            headingHardwareConfig.SeperatorColor = SystemColors.ControlDark;
            headingHardwareConfig.Size = new Size(283, 32);
            headingHardwareConfig.TabIndex = 4;
            headingHardwareConfig.TabStop = false;
            //
            // paramVideoSoftwareVersion
            //
            paramVideoSoftwareVersion.BackColor = Color.Transparent;
            paramVideoSoftwareVersion.Caption = "Video software";
            paramVideoSoftwareVersion.Dock = DockStyle.Top;
            paramVideoSoftwareVersion.Indent1 = EBMASK_M;
            paramVideoSoftwareVersion.Indent2 = 109;
            paramVideoSoftwareVersion.Location = new Point(2, 246);
            paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            paramVideoSoftwareVersion.Parameter = ProjectorCommand.VideoSoftwareVersion;
            paramVideoSoftwareVersion.Size = new Size(283, 44);
            paramVideoSoftwareVersion.TabIndex = 28;
            paramVideoSoftwareVersion.TabStop = false;
            paramVideoSoftwareVersion.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramVideoBoardId
            //
            paramVideoBoardId.BackColor = Color.Transparent;
            paramVideoBoardId.Caption = "Video Board ID";
            paramVideoBoardId.Dock = DockStyle.Top;
            paramVideoBoardId.Indent1 = EBMASK_M;
            paramVideoBoardId.Indent2 = 109;
            paramVideoBoardId.Location = new Point(2, 219);
            paramVideoBoardId.Name = "paramVideoBoardId";
            paramVideoBoardId.Parameter = ProjectorCommand.VideoBoardId;
            paramVideoBoardId.Size = new Size(283, 27);
            paramVideoBoardId.TabIndex = 30;
            paramVideoBoardId.TabStop = false;
            paramVideoBoardId.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramFactoryROM
            //
            paramFactoryROM.BackColor = Color.Transparent;
            paramFactoryROM.Caption = "Factory ROM";
            paramFactoryROM.Dock = DockStyle.Top;
            paramFactoryROM.Indent1 = EBMASK_M;
            paramFactoryROM.Indent2 = 109;
            paramFactoryROM.Location = new Point(2, 192);
            paramFactoryROM.Name = "paramFactoryROM";
            paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
            paramFactoryROM.Size = new Size(283, 27);
            paramFactoryROM.TabIndex = 3;
            paramFactoryROM.TabStop = false;
            paramFactoryROM.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramFirmwareVer
            //
            paramFirmwareVer.BackColor = Color.Transparent;
            paramFirmwareVer.Caption = "Firmware";
            paramFirmwareVer.Dock = DockStyle.Top;
            paramFirmwareVer.Indent1 = EBMASK_M;
            paramFirmwareVer.Indent2 = 109;
            paramFirmwareVer.Location = new Point(2, 165);
            paramFirmwareVer.Name = "paramFirmwareVer";
            paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
            paramFirmwareVer.Size = new Size(283, 27);
            paramFirmwareVer.TabIndex = 2;
            paramFirmwareVer.TabStop = false;
            paramFirmwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramSoftwareVer
            //
            paramSoftwareVer.BackColor = Color.Transparent;
            paramSoftwareVer.Caption = "Interface";
            paramSoftwareVer.Dock = DockStyle.Top;
            paramSoftwareVer.Indent1 = EBMASK_M;
            paramSoftwareVer.Indent2 = 109;
            paramSoftwareVer.Location = new Point(2, 138);
            paramSoftwareVer.Name = "paramSoftwareVer";
            paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
            paramSoftwareVer.Size = new Size(283, 27);
            paramSoftwareVer.TabIndex = 1;
            paramSoftwareVer.TabStop = false;
            paramSoftwareVer.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // headingSoftwareConfig
            //
            headingSoftwareConfig.BackColor = Color.Transparent;
            headingSoftwareConfig.Caption = "Software";
            headingSoftwareConfig.Dock = DockStyle.Top;
            headingSoftwareConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingSoftwareConfig.Image = (Image)resources.GetObject("headingSoftwareConfig.Image");
            headingSoftwareConfig.Indent1 = 3;
            headingSoftwareConfig.Indent2 = 0;
            headingSoftwareConfig.Location = new Point(2, 106);
            headingSoftwareConfig.Name = "headingSoftwareConfig";
            headingSoftwareConfig.Padding = new Padding(0, 0, 0, 8);
            headingSoftwareConfig.SeperatorColor = SystemColors.ControlDark;
            headingSoftwareConfig.Size = new Size(283, 32);
            headingSoftwareConfig.TabIndex = 0;
            headingSoftwareConfig.TabStop = false;
            //
            // paramProjectorSerial
            //
            paramProjectorSerial.BackColor = Color.Transparent;
            paramProjectorSerial.Caption = "Serial no";
            paramProjectorSerial.Dock = DockStyle.Top;
            paramProjectorSerial.Indent1 = EBMASK_M;
            paramProjectorSerial.Indent2 = 109;
            paramProjectorSerial.Location = new Point(2, 68);
            paramProjectorSerial.Name = "paramProjectorSerial";
            paramProjectorSerial.Parameter = ProjectorCommand.Serial;
            paramProjectorSerial.Size = new Size(283, 38);
            paramProjectorSerial.TabIndex = EBMASK_N;
            paramProjectorSerial.TabStop = false;
            paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // paramProjectorModel
            //
            paramProjectorModel.BackColor = Color.Transparent;
            paramProjectorModel.Caption = "Model";
            paramProjectorModel.Dock = DockStyle.Top;
            paramProjectorModel.Indent1 = EBMASK_M;
            paramProjectorModel.Indent2 = 109;
            paramProjectorModel.Location = new Point(2, 41);
            paramProjectorModel.Name = "paramProjectorModel";
            paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            paramProjectorModel.Size = new Size(283, 27);
            paramProjectorModel.TabIndex = EBMASK_M;
            paramProjectorModel.TabStop = false;
            paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            //
            // headingProjectorInfo
            //
            headingProjectorInfo.BackColor = Color.Transparent;
            headingProjectorInfo.Caption = "Projector";
            headingProjectorInfo.Dock = DockStyle.Top;
            headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingProjectorInfo.Image = (Image)resources.GetObject("headingProjectorInfo.Image");
            headingProjectorInfo.Indent1 = 3;
            headingProjectorInfo.Indent2 = 0;
            headingProjectorInfo.Location = new Point(2, 9);
            headingProjectorInfo.Name = "headingProjectorInfo";
            headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
            headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
            headingProjectorInfo.Size = new Size(283, 32);
            headingProjectorInfo.TabIndex = EBMASK_L;
            headingProjectorInfo.TabStop = false;
            //
            // taskPaneImage
            //
            taskPaneImage.Controls.Add(groupImage);
            taskPaneImage.Dock = DockStyle.Fill;
            taskPaneImage.Location = new Point(0, 0);
            taskPaneImage.Name = "taskPaneImage";
            taskPaneImage.Size = new Size(287, 822);
            taskPaneImage.TabIndex = 4;
            //
            // groupImage
            //
            groupImage.AutoScroll = true;
            groupImage.Controls.Add(linkImageVGASetup);
            groupImage.Controls.Add(linkImageVideoFilters);
            groupImage.Controls.Add(headingImageFurther);
            groupImage.Controls.Add(paramBlackLevelOffset);
            groupImage.Controls.Add(paramSaturation);
            groupImage.Controls.Add(paramHue);
            groupImage.Controls.Add(headingHue);
            groupImage.Controls.Add(paramGamma);
            groupImage.Controls.Add(parameterHeading3);
            groupImage.Controls.Add(paramContrast);
            groupImage.Controls.Add(paramBrightness);
            groupImage.Controls.Add(headingBrightness);
            groupImage.Dock = DockStyle.Fill;
            groupImage.Location = new Point(0, 0);
            groupImage.Name = "groupImage";
            groupImage.Padding = new Padding(2, 9, 2, 2);
            groupImage.Size = new Size(287, 822);
            groupImage.TabIndex = 0;
            //
            // linkImageVGASetup
            //
            linkImageVGASetup.BackColor = Color.Transparent;
            linkImageVGASetup.Caption = "VGA Setup";
            linkImageVGASetup.Dock = DockStyle.Top;
            linkImageVGASetup.Image = (Image)resources.GetObject("linkImageVGASetup.Image");
            linkImageVGASetup.Indent1 = 17;
            linkImageVGASetup.Indent2 = 0;
            linkImageVGASetup.Location = new Point(2, 461);
            linkImageVGASetup.Name = "linkImageVGASetup";
            linkImageVGASetup.Size = new Size(283, 24);
            linkImageVGASetup.TabIndex = 7;
            linkImageVGASetup.Visible = false;
            linkImageVGASetup.Clicked += new System.EventHandler(linkImageVGASetup_Clicked);
            //
            // linkImageVideoFilters
            //
            linkImageVideoFilters.BackColor = Color.Transparent;
            linkImageVideoFilters.Caption = "Video Filters";
            linkImageVideoFilters.Dock = DockStyle.Top;
            linkImageVideoFilters.Image = (Image)resources.GetObject("linkImageVideoFilters.Image");
            linkImageVideoFilters.Indent1 = 17;
            linkImageVideoFilters.Indent2 = 0;
            linkImageVideoFilters.Location = new Point(2, 437);
            linkImageVideoFilters.Name = "linkImageVideoFilters";
            linkImageVideoFilters.Size = new Size(283, 24);
            linkImageVideoFilters.TabIndex = 6;
            linkImageVideoFilters.Visible = false;
            linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            //
            // headingImageFurther
            //
            headingImageFurther.BackColor = Color.Transparent;
            headingImageFurther.Caption = "Further Settings";
            headingImageFurther.Dock = DockStyle.Top;
            headingImageFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingImageFurther.Image = (Image)resources.GetObject("headingImageFurther.Image");
            headingImageFurther.Indent1 = 3;
            headingImageFurther.Indent2 = 0;
            headingImageFurther.Location = new Point(2, 400);
            headingImageFurther.Name = "headingImageFurther";
            headingImageFurther.Padding = new Padding(0, 0, 0, 9);
            headingImageFurther.SeperatorColor = SystemColors.ControlDark;
            headingImageFurther.Size = new Size(283, 37);
            headingImageFurther.TabIndex = 8;
            headingImageFurther.TabStop = false;
            headingImageFurther.Visible = false;
            //
            // paramBlackLevelOffset
            //
            paramBlackLevelOffset.BackColor = Color.Transparent;
            paramBlackLevelOffset.Caption = "Black level";
            paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            paramBlackLevelOffset.Dock = DockStyle.Top;
            paramBlackLevelOffset.Indent1 = EBMASK_M;
            paramBlackLevelOffset.Indent2 = 135;
            paramBlackLevelOffset.Indent3 = 245;
            paramBlackLevelOffset.Location = new Point(2, 350);
            paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
            paramBlackLevelOffset.Size = new Size(283, 50);
            paramBlackLevelOffset.TabIndex = 5;
            paramBlackLevelOffset.Visible = false;
            //
            // paramSaturation
            //
            paramSaturation.BackColor = Color.Transparent;
            paramSaturation.Caption = "Saturation";
            paramSaturation.Dock = DockStyle.Top;
            paramSaturation.Indent1 = EBMASK_M;
            paramSaturation.Indent2 = 17;
            paramSaturation.Indent3 = 225;
            paramSaturation.Location = new Point(2, 308);
            paramSaturation.Name = "paramSaturation";
            paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramSaturation.Parameter = ProjectorCommand.Saturation;
            paramSaturation.Size = new Size(283, 42);
            paramSaturation.TabIndex = 4;
            paramSaturation.Visible = false;
            //
            // paramHue
            //
            paramHue.BackColor = Color.Transparent;
            paramHue.Caption = "Hue";
            paramHue.Dock = DockStyle.Top;
            paramHue.Indent1 = EBMASK_M;
            paramHue.Indent2 = 17;
            paramHue.Indent3 = 225;
            paramHue.Location = new Point(2, 270);
            paramHue.Name = "paramHue";
            paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramHue.Parameter = ProjectorCommand.Hue;
            paramHue.Size = new Size(283, 38);
            paramHue.TabIndex = 3;
            paramHue.Visible = false;
            //
            // headingHue
            //
            headingHue.BackColor = Color.Transparent;
            headingHue.Caption = "Hue and Saturation";
            headingHue.Dock = DockStyle.Top;
            headingHue.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingHue.Image = (Image)resources.GetObject("headingHue.Image");
            headingHue.Indent1 = 3;
            headingHue.Indent2 = 0;
            headingHue.Location = new Point(2, 233);
            headingHue.Name = "headingHue";
            headingHue.Padding = new Padding(0, 0, 0, 9);
            headingHue.SeperatorColor = SystemColors.ControlDark;
            headingHue.Size = new Size(283, 37);
            headingHue.TabIndex = 4;
            headingHue.TabStop = false;
            headingHue.Visible = false;
            //
            // paramGamma
            //
            paramGamma.BackColor = Color.Transparent;
            paramGamma.Caption = "Gamma";
            paramGamma.Dock = DockStyle.Top;
            paramGamma.Indent1 = EBMASK_M;
            paramGamma.Indent2 = 17;
            paramGamma.Indent3 = 225;
            paramGamma.Location = new Point(2, 177);
            paramGamma.Name = "paramGamma";
            paramGamma.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramGamma.Parameter = ProjectorCommand.Gamma;
            paramGamma.Size = new Size(283, 56);
            paramGamma.TabIndex = 9;
            //
            // parameterHeading3
            //
            parameterHeading3.BackColor = Color.Transparent;
            parameterHeading3.Caption = "Gamma";
            parameterHeading3.Dock = DockStyle.Top;
            parameterHeading3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            parameterHeading3.Image = (Image)resources.GetObject("parameterHeading3.Image");
            parameterHeading3.Indent1 = 3;
            parameterHeading3.Indent2 = 0;
            parameterHeading3.Location = new Point(2, 140);
            parameterHeading3.Name = "parameterHeading3";
            parameterHeading3.Padding = new Padding(0, 0, 0, 9);
            parameterHeading3.SeperatorColor = SystemColors.ControlDark;
            parameterHeading3.Size = new Size(283, 37);
            parameterHeading3.TabIndex = EBMASK_K;
            parameterHeading3.TabStop = false;
            //
            // paramContrast
            //
            paramContrast.BackColor = Color.Transparent;
            paramContrast.Caption = "Contrast";
            paramContrast.Dock = DockStyle.Top;
            paramContrast.Indent1 = EBMASK_M;
            paramContrast.Indent2 = 17;
            paramContrast.Indent3 = 225;
            paramContrast.Location = new Point(2, 84);
            paramContrast.Name = "paramContrast";
            paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramContrast.Parameter = ProjectorCommand.Contrast;
            paramContrast.Size = new Size(283, 56);
            paramContrast.TabIndex = 1;
            //
            // paramBrightness
            //
            paramBrightness.BackColor = Color.Transparent;
            paramBrightness.Caption = "Brightness";
            paramBrightness.Dock = DockStyle.Top;
            paramBrightness.Indent1 = EBMASK_M;
            paramBrightness.Indent2 = 17;
            paramBrightness.Indent3 = 225;
            paramBrightness.Location = new Point(2, 46);
            paramBrightness.Name = "paramBrightness";
            paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramBrightness.Parameter = ProjectorCommand.Brightness;
            paramBrightness.Size = new Size(283, 38);
            paramBrightness.TabIndex = 0;
            //
            // headingBrightness
            //
            headingBrightness.BackColor = Color.Transparent;
            headingBrightness.Caption = "Brightness and Contrast";
            headingBrightness.Dock = DockStyle.Top;
            headingBrightness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingBrightness.Image = (Image)resources.GetObject("headingBrightness.Image");
            headingBrightness.Indent1 = 3;
            headingBrightness.Indent2 = 0;
            headingBrightness.Location = new Point(2, 9);
            headingBrightness.Name = "headingBrightness";
            headingBrightness.Padding = new Padding(0, 0, 0, 9);
            headingBrightness.SeperatorColor = SystemColors.ControlDark;
            headingBrightness.Size = new Size(283, 37);
            headingBrightness.TabIndex = 0;
            headingBrightness.TabStop = false;
            headingBrightness.Tag = "XC";
            //
            // taskPaneEBWidth
            //
            taskPaneEBWidth.Controls.Add(groupEBWidth);
            taskPaneEBWidth.Dock = DockStyle.Fill;
            taskPaneEBWidth.Location = new Point(0, 0);
            taskPaneEBWidth.Name = "taskPaneEBWidth";
            taskPaneEBWidth.Size = new Size(287, 822);
            taskPaneEBWidth.TabIndex = 18;
            //
            // groupEBWidth
            //
            groupEBWidth.AutoScroll = true;
            groupEBWidth.Controls.Add(paramEBWidthR);
            groupEBWidth.Controls.Add(paramEBWidthL);
            groupEBWidth.Controls.Add(paramEBWidthB);
            groupEBWidth.Controls.Add(paramEBWidthT);
            groupEBWidth.Controls.Add(headingEBWidth);
            groupEBWidth.Dock = DockStyle.Fill;
            groupEBWidth.Location = new Point(0, 0);
            groupEBWidth.Name = "groupEBWidth";
            groupEBWidth.Padding = new Padding(2, 9, 2, 2);
            groupEBWidth.Size = new Size(287, 822);
            groupEBWidth.TabIndex = 0;
            //
            // paramEBWidthR
            //
            paramEBWidthR.BackColor = Color.Transparent;
            paramEBWidthR.Caption = "Right Blend Region";
            paramEBWidthR.Dock = DockStyle.Top;
            paramEBWidthR.Indent1 = EBMASK_M;
            paramEBWidthR.Indent2 = 17;
            paramEBWidthR.Indent3 = 220;
            paramEBWidthR.Location = new Point(2, 173);
            paramEBWidthR.Name = "paramEBWidthR";
            paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            paramEBWidthR.Size = new Size(283, 50);
            paramEBWidthR.TabIndex = 3;
            //
            // paramEBWidthL
            //
            paramEBWidthL.BackColor = Color.Transparent;
            paramEBWidthL.Caption = "Left Blend Region";
            paramEBWidthL.Dock = DockStyle.Top;
            paramEBWidthL.Indent1 = EBMASK_M;
            paramEBWidthL.Indent2 = 17;
            paramEBWidthL.Indent3 = 220;
            paramEBWidthL.Location = new Point(2, 131);
            paramEBWidthL.Name = "paramEBWidthL";
            paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            paramEBWidthL.Size = new Size(283, 42);
            paramEBWidthL.TabIndex = 2;
            //
            // paramEBWidthB
            //
            paramEBWidthB.BackColor = Color.Transparent;
            paramEBWidthB.Caption = "Bottom Blend Region";
            paramEBWidthB.Dock = DockStyle.Top;
            paramEBWidthB.Indent1 = EBMASK_M;
            paramEBWidthB.Indent2 = 17;
            paramEBWidthB.Indent3 = 220;
            paramEBWidthB.Location = new Point(2, 89);
            paramEBWidthB.Name = "paramEBWidthB";
            paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            paramEBWidthB.Size = new Size(283, 42);
            paramEBWidthB.TabIndex = 1;
            //
            // paramEBWidthT
            //
            paramEBWidthT.BackColor = Color.Transparent;
            paramEBWidthT.Caption = "Top Blend Region";
            paramEBWidthT.Dock = DockStyle.Top;
            paramEBWidthT.Indent1 = EBMASK_M;
            paramEBWidthT.Indent2 = 17;
            paramEBWidthT.Indent3 = 220;
            paramEBWidthT.Location = new Point(2, 47);
            paramEBWidthT.Name = "paramEBWidthT";
            paramEBWidthT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            paramEBWidthT.Size = new Size(283, 42);
            paramEBWidthT.TabIndex = 0;
            //
            // headingEBWidth
            //
            headingEBWidth.BackColor = Color.Transparent;
            headingEBWidth.Caption = "Edge Blend Width";
            headingEBWidth.Dock = DockStyle.Top;
            headingEBWidth.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBWidth.Image = ((Image)(resources.GetObject("headingEBWidth.Image")));
            headingEBWidth.Indent1 = 3;
            headingEBWidth.Indent2 = 0;
            headingEBWidth.Location = new Point(2, 9);
            headingEBWidth.Name = "headingEBWidth";
            headingEBWidth.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBWidth.SeperatorColor = SystemColors.ControlDark;
            headingEBWidth.Size = new Size(283, 38);
            headingEBWidth.TabIndex = 0;
            headingEBWidth.TabStop = false;
            //
            // taskPaneEBBLUR
            //
            taskPaneEBBLUR.Controls.Add(groupEBBLUR);
            taskPaneEBBLUR.Dock = DockStyle.Fill;
            taskPaneEBBLUR.Location = new Point(0, 0);
            taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            taskPaneEBBLUR.Size = new Size(287, 822);
            taskPaneEBBLUR.TabIndex = 20;
            //
            // groupEBBLUR
            //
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
            groupEBBLUR.Dock = DockStyle.Fill;
            groupEBBLUR.Location = new Point(0, 0);
            groupEBBLUR.Name = "groupEBBLUR";
            groupEBBLUR.Padding = new Padding(2, 9, 2, 2);
            groupEBBLUR.Size = new Size(287, 822);
            groupEBBLUR.TabIndex = 0;
            //
            // paramEBBLURBRY4
            //
            paramEBBLURBRY4.BackColor = Color.Transparent;
            paramEBBLURBRY4.Caption = "Y";
            paramEBBLURBRY4.Dock = DockStyle.Top;
            paramEBBLURBRY4.Indent1 = EBMASK_M;
            paramEBBLURBRY4.Indent2 = 17;
            paramEBBLURBRY4.Indent3 = 220;
            paramEBBLURBRY4.Location = new Point(2, 439);
            paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            paramEBBLURBRY4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBRY4.Parameter = ProjectorCommand.EdgeBlendBLUY4;
            paramEBBLURBRY4.Size = new Size(283, 50);
            paramEBBLURBRY4.TabIndex = 7;
            //
            // paramEBBLURBRX4
            //
            paramEBBLURBRX4.BackColor = Color.Transparent;
            paramEBBLURBRX4.Caption = "X";
            paramEBBLURBRX4.Dock = DockStyle.Top;
            paramEBBLURBRX4.Indent1 = EBMASK_M;
            paramEBBLURBRX4.Indent2 = 17;
            paramEBBLURBRX4.Indent3 = 220;
            paramEBBLURBRX4.Location = new Point(2, 401);
            paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            paramEBBLURBRX4.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBRX4.Parameter = ProjectorCommand.EdgeBlendBLUX4;
            paramEBBLURBRX4.Size = new Size(283, 38);
            paramEBBLURBRX4.TabIndex = 6;
            //
            // headingEBBLURBR
            //
            headingEBBLURBR.BackColor = Color.Transparent;
            headingEBBLURBR.Caption = "Lower-Right Point";
            headingEBBLURBR.Dock = DockStyle.Top;
            headingEBBLURBR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBR.Image = (Image)resources.GetObject("headingEBBLURBR.Image");
            headingEBBLURBR.Indent1 = 3;
            headingEBBLURBR.Indent2 = 0;
            headingEBBLURBR.Location = new Point(2, 369);
            headingEBBLURBR.Name = "headingEBBLURBR";
            headingEBBLURBR.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBBLURBR.SeperatorColor = SystemColors.ControlDark;
            headingEBBLURBR.Size = new Size(283, 32);
            headingEBBLURBR.TabIndex = 9;
            headingEBBLURBR.TabStop = false;
            //
            // paramEBBLURBLY3
            //
            paramEBBLURBLY3.BackColor = Color.Transparent;
            paramEBBLURBLY3.Caption = "Y";
            paramEBBLURBLY3.Dock = DockStyle.Top;
            paramEBBLURBLY3.Indent1 = EBMASK_M;
            paramEBBLURBLY3.Indent2 = 17;
            paramEBBLURBLY3.Indent3 = 220;
            paramEBBLURBLY3.Location = new Point(2, 319);
            paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            paramEBBLURBLY3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBLY3.Parameter = ProjectorCommand.EdgeBlendBLUY3;
            paramEBBLURBLY3.Size = new Size(283, 50);
            paramEBBLURBLY3.TabIndex = 5;
            //
            // paramEBBLURBLX3
            //
            paramEBBLURBLX3.BackColor = Color.Transparent;
            paramEBBLURBLX3.Caption = "X";
            paramEBBLURBLX3.Dock = DockStyle.Top;
            paramEBBLURBLX3.Indent1 = EBMASK_M;
            paramEBBLURBLX3.Indent2 = 17;
            paramEBBLURBLX3.Indent3 = 220;
            paramEBBLURBLX3.Location = new Point(2, 281);
            paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            paramEBBLURBLX3.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURBLX3.Parameter = ProjectorCommand.EdgeBlendBLUX3;
            paramEBBLURBLX3.Size = new Size(283, 38);
            paramEBBLURBLX3.TabIndex = 4;
            //
            // headingEBBLURBL
            //
            headingEBBLURBL.BackColor = Color.Transparent;
            headingEBBLURBL.Caption = "Lower-Left Point";
            headingEBBLURBL.Dock = DockStyle.Top;
            headingEBBLURBL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBL.Image = (Image)resources.GetObject("headingEBBLURBL.Image");
            headingEBBLURBL.Indent1 = 3;
            headingEBBLURBL.Indent2 = 0;
            headingEBBLURBL.Location = new Point(2, 249);
            headingEBBLURBL.Name = "headingEBBLURBL";
            headingEBBLURBL.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBBLURBL.SeperatorColor = SystemColors.ControlDark;
            headingEBBLURBL.Size = new Size(283, 32);
            headingEBBLURBL.TabIndex = 6;
            headingEBBLURBL.TabStop = false;
            //
            // paramEBBLURTRY2
            //
            paramEBBLURTRY2.BackColor = Color.Transparent;
            paramEBBLURTRY2.Caption = "Y";
            paramEBBLURTRY2.Dock = DockStyle.Top;
            paramEBBLURTRY2.Indent1 = EBMASK_M;
            paramEBBLURTRY2.Indent2 = 17;
            paramEBBLURTRY2.Indent3 = 220;
            paramEBBLURTRY2.Location = new Point(2, 199);
            paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            paramEBBLURTRY2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTRY2.Parameter = ProjectorCommand.EdgeBlendBLUY2;
            paramEBBLURTRY2.Size = new Size(283, 50);
            paramEBBLURTRY2.TabIndex = 3;
            //
            // paramEBBLURTRX2
            //
            paramEBBLURTRX2.BackColor = Color.Transparent;
            paramEBBLURTRX2.Caption = "X";
            paramEBBLURTRX2.Dock = DockStyle.Top;
            paramEBBLURTRX2.Indent1 = EBMASK_M;
            paramEBBLURTRX2.Indent2 = 17;
            paramEBBLURTRX2.Indent3 = 220;
            paramEBBLURTRX2.Location = new Point(2, 161);
            paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            paramEBBLURTRX2.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTRX2.Parameter = ProjectorCommand.EdgeBlendBLUX2;
            paramEBBLURTRX2.Size = new Size(283, 38);
            paramEBBLURTRX2.TabIndex = 2;
            //
            // headingEBBLUTTR
            //
            headingEBBLUTTR.BackColor = Color.Transparent;
            headingEBBLUTTR.Caption = "Upper-Right Point";
            headingEBBLUTTR.Dock = DockStyle.Top;
            headingEBBLUTTR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUTTR.Image = (Image)resources.GetObject("headingEBBLUTTR.Image");
            headingEBBLUTTR.Indent1 = 3;
            headingEBBLUTTR.Indent2 = 0;
            headingEBBLUTTR.Location = new Point(2, 129);
            headingEBBLUTTR.Name = "headingEBBLUTTR";
            headingEBBLUTTR.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBBLUTTR.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUTTR.Size = new Size(283, 32);
            headingEBBLUTTR.TabIndex = 3;
            headingEBBLUTTR.TabStop = false;
            //
            // paramEBBLURTLY1
            //
            paramEBBLURTLY1.BackColor = Color.Transparent;
            paramEBBLURTLY1.Caption = "Y";
            paramEBBLURTLY1.Dock = DockStyle.Top;
            paramEBBLURTLY1.Indent1 = EBMASK_M;
            paramEBBLURTLY1.Indent2 = 17;
            paramEBBLURTLY1.Indent3 = 220;
            paramEBBLURTLY1.Location = new Point(2, 79);
            paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            paramEBBLURTLY1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTLY1.Parameter = ProjectorCommand.EdgeBlendBLUY1;
            paramEBBLURTLY1.Size = new Size(283, 50);
            paramEBBLURTLY1.TabIndex = 1;
            //
            // paramEBBLURTLX1
            //
            paramEBBLURTLX1.BackColor = Color.Transparent;
            paramEBBLURTLX1.Caption = "X";
            paramEBBLURTLX1.Dock = DockStyle.Top;
            paramEBBLURTLX1.Indent1 = EBMASK_M;
            paramEBBLURTLX1.Indent2 = 17;
            paramEBBLURTLX1.Indent3 = 220;
            paramEBBLURTLX1.Location = new Point(2, 41);
            paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            paramEBBLURTLX1.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLURTLX1.Parameter = ProjectorCommand.EdgeBlendBLUX1;
            paramEBBLURTLX1.Size = new Size(283, 38);
            paramEBBLURTLX1.TabIndex = 0;
            //
            // headingEBBLURTL
            //
            headingEBBLURTL.BackColor = Color.Transparent;
            headingEBBLURTL.Caption = "Upper-Left Point";
            headingEBBLURTL.Dock = DockStyle.Top;
            headingEBBLURTL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURTL.Image = (Image)resources.GetObject("headingEBBLURTL.Image");
            headingEBBLURTL.Indent1 = 3;
            headingEBBLURTL.Indent2 = 0;
            headingEBBLURTL.Location = new Point(2, 9);
            headingEBBLURTL.Name = "headingEBBLURTL";
            headingEBBLURTL.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBBLURTL.SeperatorColor = SystemColors.ControlDark;
            headingEBBLURTL.Size = new Size(283, 32);
            headingEBBLURTL.TabIndex = 0;
            headingEBBLURTL.TabStop = false;
            //
            // taskPaneEBBLU
            //
            taskPaneEBBLU.Controls.Add(groupEBBLU);
            taskPaneEBBLU.Dock = DockStyle.Fill;
            taskPaneEBBLU.Location = new Point(0, 0);
            taskPaneEBBLU.Name = "taskPaneEBBLU";
            taskPaneEBBLU.Size = new Size(287, 822);
            taskPaneEBBLU.TabIndex = 19;
            //
            // groupEBBLU
            //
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
            groupEBBLU.Dock = DockStyle.Fill;
            groupEBBLU.Location = new Point(0, 0);
            groupEBBLU.Name = "groupEBBLU";
            groupEBBLU.Padding = new Padding(2, 9, 2, 2);
            groupEBBLU.Size = new Size(287, 822);
            groupEBBLU.TabIndex = 0;
            //
            // paramEBBLUBR
            //
            paramEBBLUBR.BackColor = Color.Transparent;
            paramEBBLUBR.Caption = "Lower-Right";
            paramEBBLUBR.Dock = DockStyle.Top;
            paramEBBLUBR.Indent1 = EBMASK_M;
            paramEBBLUBR.Indent2 = 17;
            paramEBBLUBR.Indent3 = 220;
            paramEBBLUBR.Location = new Point(2, 448);
            paramEBBLUBR.Name = "paramEBBLUBR";
            paramEBBLUBR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUBR.Parameter = ProjectorCommand.EdgeBlendBLUBottomRight;
            paramEBBLUBR.Size = new Size(283, 49);
            paramEBBLUBR.TabIndex = 8;
            //
            // paramEBBLUBL
            //
            paramEBBLUBL.BackColor = Color.Transparent;
            paramEBBLUBL.Caption = "Lower-Left";
            paramEBBLUBL.Dock = DockStyle.Top;
            paramEBBLUBL.Indent1 = EBMASK_M;
            paramEBBLUBL.Indent2 = 17;
            paramEBBLUBL.Indent3 = 220;
            paramEBBLUBL.Location = new Point(2, 410);
            paramEBBLUBL.Name = "paramEBBLUBL";
            paramEBBLUBL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUBL.Parameter = ProjectorCommand.EdgeBlendBLUBottomLeft;
            paramEBBLUBL.Size = new Size(283, 38);
            paramEBBLUBL.TabIndex = 7;
            //
            // paramEBBLUB
            //
            paramEBBLUB.BackColor = Color.Transparent;
            paramEBBLUB.Caption = "Lower-Middle";
            paramEBBLUB.Dock = DockStyle.Top;
            paramEBBLUB.Indent1 = EBMASK_M;
            paramEBBLUB.Indent2 = 17;
            paramEBBLUB.Indent3 = 220;
            paramEBBLUB.Location = new Point(2, 372);
            paramEBBLUB.Name = "paramEBBLUB";
            paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
            paramEBBLUB.Size = new Size(283, 38);
            paramEBBLUB.TabIndex = 6;
            //
            // headingEBBLUB
            //
            headingEBBLUB.BackColor = Color.Transparent;
            headingEBBLUB.Caption = "Lower Region";
            headingEBBLUB.Dock = DockStyle.Top;
            headingEBBLUB.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUB.Image = (Image)resources.GetObject("headingEBBLUB.Image");
            headingEBBLUB.Indent1 = 3;
            headingEBBLUB.Indent2 = 0;
            headingEBBLUB.Location = new Point(2, 335);
            headingEBBLUB.Name = "headingEBBLUB";
            headingEBBLUB.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBBLUB.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUB.Size = new Size(283, 37);
            headingEBBLUB.TabIndex = EBMASK_L;
            headingEBBLUB.TabStop = false;
            //
            // paramEBBLUMR
            //
            paramEBBLUMR.BackColor = Color.Transparent;
            paramEBBLUMR.Caption = "Middle-Right";
            paramEBBLUMR.Dock = DockStyle.Top;
            paramEBBLUMR.Indent1 = EBMASK_M;
            paramEBBLUMR.Indent2 = 17;
            paramEBBLUMR.Indent3 = 220;
            paramEBBLUMR.Location = new Point(2, 285);
            paramEBBLUMR.Name = "paramEBBLUMR";
            paramEBBLUMR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUMR.Parameter = ProjectorCommand.EdgeBlendBLUMiddleRight;
            paramEBBLUMR.Size = new Size(283, 50);
            paramEBBLUMR.TabIndex = 5;
            //
            // paramEBBLUML
            //
            paramEBBLUML.BackColor = Color.Transparent;
            paramEBBLUML.Caption = "Middle-Left";
            paramEBBLUML.Dock = DockStyle.Top;
            paramEBBLUML.Indent1 = EBMASK_M;
            paramEBBLUML.Indent2 = 17;
            paramEBBLUML.Indent3 = 220;
            paramEBBLUML.Location = new Point(2, 247);
            paramEBBLUML.Name = "paramEBBLUML";
            paramEBBLUML.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUML.Parameter = ProjectorCommand.EdgeBlendBLUMiddleLeft;
            paramEBBLUML.Size = new Size(283, 38);
            paramEBBLUML.TabIndex = 4;
            //
            // paramEBBLUUnBlended
            //
            paramEBBLUUnBlended.BackColor = Color.Transparent;
            paramEBBLUUnBlended.Caption = "Unblended Region";
            paramEBBLUUnBlended.Dock = DockStyle.Top;
            paramEBBLUUnBlended.Indent1 = EBMASK_M;
            paramEBBLUUnBlended.Indent2 = 17;
            paramEBBLUUnBlended.Indent3 = 220;
            paramEBBLUUnBlended.Location = new Point(2, 209);
            paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUUnBlended.Parameter = ProjectorCommand.EdgeBlendBLUUnBlended;
            paramEBBLUUnBlended.Size = new Size(283, 38);
            paramEBBLUUnBlended.TabIndex = 3;
            //
            // headingEBBLUM
            //
            headingEBBLUM.BackColor = Color.Transparent;
            headingEBBLUM.Caption = "Middle Region";
            headingEBBLUM.Dock = DockStyle.Top;
            headingEBBLUM.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUM.Image = (Image)resources.GetObject("headingEBBLUM.Image");
            headingEBBLUM.Indent1 = 3;
            headingEBBLUM.Indent2 = 0;
            headingEBBLUM.Location = new Point(2, 172);
            headingEBBLUM.Name = "headingEBBLUM";
            headingEBBLUM.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBBLUM.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUM.Size = new Size(283, 37);
            headingEBBLUM.TabIndex = EBMASK_M;
            headingEBBLUM.TabStop = false;
            //
            // paramEBBLUTR
            //
            paramEBBLUTR.BackColor = Color.Transparent;
            paramEBBLUTR.Caption = "Upper-Right";
            paramEBBLUTR.Dock = DockStyle.Top;
            paramEBBLUTR.Indent1 = EBMASK_M;
            paramEBBLUTR.Indent2 = 17;
            paramEBBLUTR.Indent3 = 220;
            paramEBBLUTR.Location = new Point(2, 122);
            paramEBBLUTR.Name = "paramEBBLUTR";
            paramEBBLUTR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUTR.Parameter = ProjectorCommand.EdgeBlendBLUTopRight;
            paramEBBLUTR.Size = new Size(283, 50);
            paramEBBLUTR.TabIndex = 2;
            //
            // paramEBBLUTL
            //
            paramEBBLUTL.BackColor = Color.Transparent;
            paramEBBLUTL.Caption = "Upper-Left";
            paramEBBLUTL.Dock = DockStyle.Top;
            paramEBBLUTL.Indent1 = EBMASK_M;
            paramEBBLUTL.Indent2 = 17;
            paramEBBLUTL.Indent3 = 220;
            paramEBBLUTL.Location = new Point(2, 84);
            paramEBBLUTL.Name = "paramEBBLUTL";
            paramEBBLUTL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUTL.Parameter = ProjectorCommand.EdgeBlendBLUTopLeft;
            paramEBBLUTL.Size = new Size(283, 38);
            paramEBBLUTL.TabIndex = 1;
            //
            // paramEBBLUT
            //
            paramEBBLUT.BackColor = Color.Transparent;
            paramEBBLUT.Caption = "Upper-Middle";
            paramEBBLUT.Dock = DockStyle.Top;
            paramEBBLUT.Indent1 = EBMASK_M;
            paramEBBLUT.Indent2 = 17;
            paramEBBLUT.Indent3 = 220;
            paramEBBLUT.Location = new Point(2, 46);
            paramEBBLUT.Name = "paramEBBLUT";
            paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
            paramEBBLUT.Size = new Size(283, 38);
            paramEBBLUT.TabIndex = 0;
            //
            // headingEBBLUT
            //
            headingEBBLUT.BackColor = Color.Transparent;
            headingEBBLUT.Caption = "Upper Region";
            headingEBBLUT.Dock = DockStyle.Top;
            headingEBBLUT.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUT.Image = (Image)resources.GetObject("headingEBBLUT.Image");
            headingEBBLUT.Indent1 = 3;
            headingEBBLUT.Indent2 = 0;
            headingEBBLUT.Location = new Point(2, 9);
            headingEBBLUT.Name = "headingEBBLUT";
            headingEBBLUT.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBBLUT.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUT.Size = new Size(283, 37);
            headingEBBLUT.TabIndex = 0;
            headingEBBLUT.TabStop = false;
            //
            // taskPaneEB
            //
            taskPaneEB.Controls.Add(groupEB);
            taskPaneEB.Dock = DockStyle.Fill;
            taskPaneEB.Location = new Point(0, 0);
            taskPaneEB.Name = "taskPaneEB";
            taskPaneEB.Size = new Size(287, 822);
            taskPaneEB.TabIndex = 7;
            //
            // groupEB
            //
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
            groupEB.Controls.Add(paramEBSCurveLevel);
            groupEB.Controls.Add(paramEBMode);
            groupEB.Controls.Add(headingEBSettings);
            groupEB.Dock = DockStyle.Fill;
            groupEB.Location = new Point(0, 0);
            groupEB.Name = "groupEB";
            groupEB.Padding = new Padding(2, 9, 2, 2);
            groupEB.Size = new Size(287, 822);
            groupEB.TabIndex = 0;
            //
            // linkEBBLURRegion
            //
            linkEBBLURRegion.BackColor = Color.Transparent;
            linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
            linkEBBLURRegion.Dock = DockStyle.Top;
            linkEBBLURRegion.Image = (Image)resources.GetObject("linkEBBLURRegion.Image");
            linkEBBLURRegion.Indent1 = 16;
            linkEBBLURRegion.Indent2 = 0;
            linkEBBLURRegion.Location = new Point(2, 486);
            linkEBBLURRegion.Name = "linkEBBLURRegion";
            linkEBBLURRegion.Size = new Size(283, 33);
            linkEBBLURRegion.TabIndex = 9;
            linkEBBLURRegion.Clicked += new EventHandler(linkEBBLURRegion_Clicked);
            //
            // linkEBBLURegion
            //
            linkEBBLURegion.BackColor = Color.Transparent;
            linkEBBLURegion.Caption = "Black Level Uplift";
            linkEBBLURegion.Dock = DockStyle.Top;
            linkEBBLURegion.Image = (Image)resources.GetObject("linkEBBLURegion.Image");
            linkEBBLURegion.Indent1 = 16;
            linkEBBLURegion.Indent2 = 0;
            linkEBBLURegion.Location = new Point(2, 464);
            linkEBBLURegion.Name = "linkEBBLURegion";
            linkEBBLURegion.Size = new Size(283, 22);
            linkEBBLURegion.TabIndex = 8;
            linkEBBLURegion.Clicked += new EventHandler(linkEBBLURegion_Clicked);
            //
            // linkEBWidthRegion
            //
            linkEBWidthRegion.BackColor = Color.Transparent;
            linkEBWidthRegion.Caption = "Blend Width";
            linkEBWidthRegion.Dock = DockStyle.Top;
            linkEBWidthRegion.Image = (Image)resources.GetObject("linkEBWidthRegion.Image");
            linkEBWidthRegion.Indent1 = 16;
            linkEBWidthRegion.Indent2 = 0;
            linkEBWidthRegion.Location = new Point(2, 443);
            linkEBWidthRegion.Name = "linkEBWidthRegion";
            linkEBWidthRegion.Size = new Size(283, 21);
            linkEBWidthRegion.TabIndex = 7;
            linkEBWidthRegion.Clicked += new EventHandler(this.linkEBWidthRegion_Clicked);
            //
            // headingEBRegions
            //
            headingEBRegions.BackColor = Color.Transparent;
            headingEBRegions.Caption = "Blend Regions";
            headingEBRegions.Dock = DockStyle.Top;
            headingEBRegions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBRegions.Image = (Image)resources.GetObject("headingEBRegions.Image");
            headingEBRegions.Indent1 = 3;
            headingEBRegions.Indent2 = 0;
            headingEBRegions.Location = new Point(2, 408);
            headingEBRegions.Name = "headingEBRegions";
            headingEBRegions.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBRegions.SeperatorColor = SystemColors.ControlDark;
            headingEBRegions.Size = new Size(283, 35);
            headingEBRegions.TabIndex = 8;
            headingEBRegions.TabStop = false;
            //
            // buttonEBApplyDimensions
            //
            buttonEBApplyDimensions.BackColor = Color.Transparent;
            buttonEBApplyDimensions.ButtonAlignment = HorizontalAlignment.Right;
            buttonEBApplyDimensions.ButtonWidth = 78;
            buttonEBApplyDimensions.Caption = "Apply";
            buttonEBApplyDimensions.Dock = DockStyle.Top;
            buttonEBApplyDimensions.Indent1 = 8;
            buttonEBApplyDimensions.Indent2 = 0;
            buttonEBApplyDimensions.Location = new Point(2, 366);
            buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            buttonEBApplyDimensions.Size = new Size(283, 42);
            buttonEBApplyDimensions.TabIndex = EBMASK_K;
            buttonEBApplyDimensions.Clicked += new EventHandler(buttonEBApplyDimensions_Clicked);
            //
            // paramEBVPosition
            //
            paramEBVPosition.BackColor = Color.Transparent;
            paramEBVPosition.Caption = "V-Position";
            paramEBVPosition.Dock = DockStyle.Top;
            paramEBVPosition.Indent1 = EBMASK_M;
            paramEBVPosition.Indent2 = 17;
            paramEBVPosition.Indent3 = 228;
            paramEBVPosition.Location = new Point(2, 320);
            paramEBVPosition.Name = "paramEBVPosition";
            paramEBVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
            paramEBVPosition.Size = new Size(283, 46);
            paramEBVPosition.TabIndex = 6;
            //
            // paramEBHPosition
            //
            paramEBHPosition.BackColor = Color.Transparent;
            paramEBHPosition.Caption = "H-Position";
            paramEBHPosition.Dock = DockStyle.Top;
            paramEBHPosition.Indent1 = EBMASK_M;
            paramEBHPosition.Indent2 = 17;
            paramEBHPosition.Indent3 = 228;
            paramEBHPosition.Location = new Point(2, 282);
            paramEBHPosition.Name = "paramEBHPosition";
            paramEBHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
            paramEBHPosition.Size = new Size(283, 38);
            paramEBHPosition.TabIndex = 5;
            //
            // paramEBArrayHeight
            //
            paramEBArrayHeight.BackColor = Color.Transparent;
            paramEBArrayHeight.Caption = "Height";
            paramEBArrayHeight.Dock = DockStyle.Top;
            paramEBArrayHeight.Indent1 = EBMASK_M;
            paramEBArrayHeight.Indent2 = 17;
            paramEBArrayHeight.Indent3 = 228;
            paramEBArrayHeight.Location = new Point(2, 244);
            paramEBArrayHeight.Name = "paramEBArrayHeight";
            paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
            paramEBArrayHeight.Size = new Size(283, 38);
            paramEBArrayHeight.TabIndex = 4;
            //
            // paramEBArrayWidth
            //
            paramEBArrayWidth.BackColor = Color.Transparent;
            paramEBArrayWidth.Caption = "Width";
            paramEBArrayWidth.Dock = DockStyle.Top;
            paramEBArrayWidth.Indent1 = EBMASK_M;
            paramEBArrayWidth.Indent2 = 17;
            paramEBArrayWidth.Indent3 = 228;
            paramEBArrayWidth.Location = new Point(2, 206);
            paramEBArrayWidth.Name = "paramEBArrayWidth";
            paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
            paramEBArrayWidth.Size = new Size(283, 38);
            paramEBArrayWidth.TabIndex = 3;
            //
            // headingEBArrayDim
            //
            headingEBArrayDim.BackColor = Color.Transparent;
            headingEBArrayDim.Caption = "Array Dimensions";
            headingEBArrayDim.Dock = DockStyle.Top;
            headingEBArrayDim.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBArrayDim.Image = (Image)resources.GetObject("headingEBArrayDim.Image");
            headingEBArrayDim.Indent1 = 3;
            headingEBArrayDim.Indent2 = 0;
            headingEBArrayDim.Location = new Point(2, 168);
            headingEBArrayDim.Name = "headingEBArrayDim";
            headingEBArrayDim.Padding = new Padding(0, 0, 0, EBMASK_M);
            headingEBArrayDim.SeperatorColor = SystemColors.ControlDark;
            headingEBArrayDim.Size = new Size(283, 38);
            headingEBArrayDim.TabIndex = 3;
            headingEBArrayDim.TabStop = false;
            //
            // paramEBSegmentation
            //
            paramEBSegmentation.BackColor = Color.Transparent;
            paramEBSegmentation.Caption = "Segmentation";
            paramEBSegmentation.Dock = DockStyle.Top;
            paramEBSegmentation.Indent1 = 20;
            paramEBSegmentation.Indent2 = 0;
            paramEBSegmentation.Location = new Point(2, 127);
            paramEBSegmentation.Name = "paramEBSegmentation";
            paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
            paramEBSegmentation.Size = new Size(283, 41);
            paramEBSegmentation.TabIndex = 2;
            paramEBSegmentation.Visible = false;
            //
            // paramEBSCurveLevel
            //
            paramEBSCurveLevel.BackColor = Color.Transparent;
            paramEBSCurveLevel.Caption = "S-Curve level";
            paramEBSCurveLevel.Dock = DockStyle.Top;
            paramEBSCurveLevel.Indent1 = EBMASK_M;
            paramEBSCurveLevel.Indent2 = 17;
            paramEBSCurveLevel.Indent3 = 228;
            paramEBSCurveLevel.Location = new Point(2, 84);
        }
    }
}
