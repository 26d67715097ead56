/*
 * Lays out the captions, resource images, indents and click handlers of the controls in several
 * docked, scrolling task panes.
 */
#pragma warning disable CS1591

using DRATEREX.Tools;
using DRATEREX.Projector.Model.EVisionLaser13KWU;
using DRATEREX.Projector.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse of their Controls.Add order, so each group's
        /// last-added heading sits at the top.
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.headingSignalFormat.Caption = "Signal Format";
            this.headingSignalFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSignalFormat.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSignalFormat.Image = ((System.Drawing.Image)(resources.GetObject("headingSignalFormat.Image")));
            this.headingSignalFormat.Indent1 = 3;
            this.headingSignalFormat.Indent2 = 0;
            this.headingSignalFormat.Location = new System.Drawing.Point(2, 184);
            this.headingSignalFormat.Name = "headingSignalFormat";
            this.headingSignalFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSignalFormat.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSignalFormat.Size = new System.Drawing.Size(275, 32);
            this.headingSignalFormat.TabIndex = 4;
            this.headingSignalFormat.TabStop = false;
            this.headingSignalFormat.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            this.paramSoftVersion.Caption = "Software Version";
            this.paramSoftVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftVersion.Indent1 = 12;
            this.paramSoftVersion.Indent2 = 109;
            this.paramSoftVersion.Location = new System.Drawing.Point(2, 149);
            this.paramSoftVersion.Name = "paramSoftVersion";
            this.paramSoftVersion.Size = new System.Drawing.Size(275, 35);
            this.paramSoftVersion.TabIndex = 29;
            this.paramSoftVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftVersion.ValueEnum = 0;
            // 
            // paramTotalHours
            // 
            this.paramTotalHours.Caption = "Total Hours";
            this.paramTotalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTotalHours.Indent1 = 12;
            this.paramTotalHours.Indent2 = 109;
            this.paramTotalHours.Location = new System.Drawing.Point(2, 122);
            this.paramTotalHours.Name = "paramTotalHours";
            this.paramTotalHours.Parameter = DRATEREX.Tools.ProjectorCommand.TotalHours;
            this.paramTotalHours.Size = new System.Drawing.Size(275, 27);
            this.paramTotalHours.TabIndex = 25;
            this.paramTotalHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramTotalHours.ValueEnum = 0;
            // 
            // paramActiveSource
            // 
            this.paramActiveSource.BackColor = System.Drawing.Color.Transparent;
            this.paramActiveSource.Caption = "Active Source";
            this.paramActiveSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramActiveSource.Indent1 = 12;
            this.paramActiveSource.Indent2 = 109;
            this.paramActiveSource.Location = new System.Drawing.Point(2, 95);
            this.paramActiveSource.Name = "paramActiveSource";
            this.paramActiveSource.Parameter = DRATEREX.Tools.ProjectorCommand.ActiveSource;
            this.paramActiveSource.Size = new System.Drawing.Size(275, 27);
            this.paramActiveSource.TabIndex = 17;
            this.paramActiveSource.TabStop = false;
            this.paramActiveSource.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramActiveSource.ValueEnum = 0;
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
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNumber;
            this.paramProjectorSerial.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = 0;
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
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(275, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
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
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMax.TabIndex = 29;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.linkColorMaxTCGD2);
            this.groupColorMax.Controls.Add(this.linkColorMaxTCGD1);
            this.groupColorMax.Controls.Add(this.linkColorMaxMCGD);
            this.groupColorMax.Controls.Add(this.paramColorMax);
            this.groupColorMax.Controls.Add(this.headingColorMax);
            this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColorMax.Location = new System.Drawing.Point(0, 0);
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new System.Drawing.Size(279, 822);
            this.groupColorMax.TabIndex = 1;
            // 
            // linkColorMaxTCGD2
            // 
            this.linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
            this.linkColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMaxTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD2.Image")));
            this.linkColorMaxTCGD2.Indent1 = 14;
            this.linkColorMaxTCGD2.Indent2 = 0;
            this.linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 126);
            this.linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
            this.linkColorMaxTCGD2.Size = new System.Drawing.Size(275, 30);
            this.linkColorMaxTCGD2.TabIndex = 31;
            this.linkColorMaxTCGD2.ValueEnum = 0;
            this.linkColorMaxTCGD2.Clicked += new System.EventHandler(this.linkColorMaxTCGD2_Clicked);
            // 
            // linkColorMaxTCGD1
            // 
            this.linkColorMaxTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
            this.linkColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMaxTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD1.Image")));
            this.linkColorMaxTCGD1.Indent1 = 14;
            this.linkColorMaxTCGD1.Indent2 = 0;
            this.linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 101);
            this.linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
            this.linkColorMaxTCGD1.Size = new System.Drawing.Size(275, 25);
            this.linkColorMaxTCGD1.TabIndex = 30;
            this.linkColorMaxTCGD1.ValueEnum = 0;
            this.linkColorMaxTCGD1.Clicked += new System.EventHandler(this.linkColorMaxTCGD1_Clicked);
            // 
            // linkColorMaxMCGD
            // 
            this.linkColorMaxMCGD.BackColor = System.Drawing.Color.Transparent;
            this.linkColorMaxMCGD.Caption = "MCGD Settings";
            this.linkColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorMaxMCGD.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxMCGD.Image")));
            this.linkColorMaxMCGD.Indent1 = 14;
            this.linkColorMaxMCGD.Indent2 = 0;
            this.linkColorMaxMCGD.Location = new System.Drawing.Point(2, 76);
            this.linkColorMaxMCGD.Name = "linkColorMaxMCGD";
            this.linkColorMaxMCGD.Size = new System.Drawing.Size(275, 25);
            this.linkColorMaxMCGD.TabIndex = 29;
            this.linkColorMaxMCGD.ValueEnum = 0;
            this.linkColorMaxMCGD.Clicked += new System.EventHandler(this.linkColorMaxMCGD_Clicked);
            // 
            // paramColorMax
            // 
            this.paramColorMax.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMax.Caption = "ColorMax";
            this.paramColorMax.DisplayNames = new string[] {
        "HDTV",
        "Peak",
        "User 1",
        "User 2"};
            this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMax.Indent1 = 12;
            this.paramColorMax.Indent2 = 130;
            this.paramColorMax.Indent3 = 248;
            this.paramColorMax.Location = new System.Drawing.Point(2, 41);
            this.paramColorMax.Name = "paramColorMax";
            this.paramColorMax.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMax;
            this.paramColorMax.Size = new System.Drawing.Size(275, 35);
            this.paramColorMax.TabIndex = 1;
            this.paramColorMax.ValueEnum = 0;
            // 
            // headingColorMax
            // 
            this.headingColorMax.BackColor = System.Drawing.Color.Transparent;
            this.headingColorMax.Caption = "ColorMax";
            this.headingColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColorMax.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColorMax.Image = ((System.Drawing.Image)(resources.GetObject("headingColorMax.Image")));
            this.headingColorMax.Indent1 = 3;
            this.headingColorMax.Indent2 = 0;
            this.headingColorMax.Location = new System.Drawing.Point(2, 9);
            this.headingColorMax.Name = "headingColorMax";
            this.headingColorMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingColorMax.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColorMax.Size = new System.Drawing.Size(275, 32);
            this.headingColorMax.TabIndex = 0;
            this.headingColorMax.TabStop = false;
            this.headingColorMax.ValueEnum = 0;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.linkSizeAndPosition);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramFreeze);
            this.groupImage.Controls.Add(this.paramDynamicBlack);
            this.groupImage.Controls.Add(this.paramPictureMode);
            this.groupImage.Controls.Add(this.paramLightOffTimer);
            this.groupImage.Controls.Add(this.headingImagePicture);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(279, 822);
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
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 539);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.ValueEnum = 0;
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
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 515);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.ValueEnum = 0;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            // 
            // linkSizeAndPosition
            // 
            this.linkSizeAndPosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizeAndPosition.Caption = "Adjust Size and Position";
            this.linkSizeAndPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizeAndPosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizeAndPosition.Image")));
            this.linkSizeAndPosition.Indent1 = 17;
            this.linkSizeAndPosition.Indent2 = 0;
            this.linkSizeAndPosition.Location = new System.Drawing.Point(2, 490);
            this.linkSizeAndPosition.Name = "linkSizeAndPosition";
            this.linkSizeAndPosition.Size = new System.Drawing.Size(275, 25);
            this.linkSizeAndPosition.TabIndex = 13;
            this.linkSizeAndPosition.ValueEnum = 0;
            this.linkSizeAndPosition.Clicked += new System.EventHandler(this.linkSizeAndPosition_Clicked);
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
            this.headingImageFurther.Location = new System.Drawing.Point(2, 453);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.ValueEnum = 0;
            // 
            // paramFreeze
            // 
            this.paramFreeze.Caption = "Freeze";
            this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFreeze.Indent1 = 17;
            this.paramFreeze.Indent2 = 0;
            this.paramFreeze.Location = new System.Drawing.Point(2, 415);
            this.paramFreeze.Name = "paramFreeze";
            this.paramFreeze.Parameter = DRATEREX.Tools.ProjectorCommand.Freeze;
            this.paramFreeze.Size = new System.Drawing.Size(275, 38);
            this.paramFreeze.TabIndex = 10;
            this.paramFreeze.ValueEnum = 0;
            // 
            // paramDynamicBlack
            // 
            this.paramDynamicBlack.Caption = "Dynamic black";
            this.paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDynamicBlack.Indent1 = 17;
            this.paramDynamicBlack.Indent2 = 0;
            this.paramDynamicBlack.Location = new System.Drawing.Point(2, 393);
            this.paramDynamicBlack.Name = "paramDynamicBlack";
            this.paramDynamicBlack.Parameter = DRATEREX.Tools.ProjectorCommand.DynamicBlack;
            this.paramDynamicBlack.Size = new System.Drawing.Size(275, 22);
            this.paramDynamicBlack.TabIndex = 12;
            this.paramDynamicBlack.ValueEnum = 0;
            // 
            // paramPictureMode
            // 
            this.paramPictureMode.Caption = "Picture mode";
            this.paramPictureMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPictureMode.Indent1 = 12;
            this.paramPictureMode.Indent2 = 135;
            this.paramPictureMode.Indent3 = 245;
            this.paramPictureMode.Location = new System.Drawing.Point(2, 355);
            this.paramPictureMode.Name = "paramPictureMode";
            this.paramPictureMode.Parameter = DRATEREX.Tools.ProjectorCommand.PictureMode;
            this.paramPictureMode.Size = new System.Drawing.Size(275, 38);
            this.paramPictureMode.TabIndex = 11;
            this.paramPictureMode.ValueEnum = 0;
            // 
            // paramLightOffTimer
            // 
            this.paramLightOffTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramLightOffTimer.Caption = "Light Off Timer";
            this.paramLightOffTimer.DisplayNames = new string[] {
        "Disable",
        "0.5s",
        "1s",
        "1.5s",
        "2s",
        "3s",
        "4s"};
            this.paramLightOffTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLightOffTimer.Indent1 = 12;
            this.paramLightOffTimer.Indent2 = 135;
            this.paramLightOffTimer.Indent3 = 245;
            this.paramLightOffTimer.Location = new System.Drawing.Point(2, 329);
            this.paramLightOffTimer.Name = "paramLightOffTimer";
            this.paramLightOffTimer.Parameter = DRATEREX.Tools.ProjectorCommand.LightOffTimer;
            this.paramLightOffTimer.Size = new System.Drawing.Size(275, 26);
            this.paramLightOffTimer.TabIndex = 15;
            this.paramLightOffTimer.ValueEnum = 0;
            // 
            // headingImagePicture
            // 
            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;
            this.headingImagePicture.Location = new System.Drawing.Point(2, 297);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImagePicture.Size = new System.Drawing.Size(275, 32);
            this.headingImagePicture.TabIndex = 9;
            this.headingImagePicture.ValueEnum = 0;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 250);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(275, 47);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 212);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(275, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.ValueEnum = 0;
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
            this.headingHue.Location = new System.Drawing.Point(2, 175);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(275, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.ValueEnum = 0;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.DisplayNames = new string[] {
        "1.0",
        "1.8",
        "2.0",
        "2.2",
        "2.35",
        "2.5",
        "S-Curve",
        "DICOM"};
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;
            this.paramGamma.Location = new System.Drawing.Point(2, 131);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(275, 44);
            this.paramGamma.TabIndex = 2;
            this.paramGamma.ValueEnum = 0;
            // 
            // paramContrast
            // 
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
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
            this.paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(275, 47);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;
            // 
            // paramBrightness
            // 
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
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
            this.paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(275, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;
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
            this.headingBrightness.Size = new System.Drawing.Size(275, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkSetupInfrared);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramPicMuteConfig);
            this.groupSetup.Controls.Add(this.paramImageLatency);
            this.groupSetup.Controls.Add(this.paramStandbyModeSetup);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramTrigger2);
            this.groupSetup.Controls.Add(this.paramTrigger1);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(279, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // linkClockSetup
            // 
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkClockSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 591);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(275, 21);
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
            // 
            // linkPowerSetup
            // 
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPowerSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 569);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new System.Drawing.Size(275, 22);
            this.linkPowerSetup.TabIndex = 29;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPowerSetup_Clicked);
            // 
            // linkSetupInfrared
            // 
            this.linkSetupInfrared.Caption = "Infrared Setup";
            this.linkSetupInfrared.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupInfrared.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInfrared.Image")));
            this.linkSetupInfrared.Indent1 = 15;
            this.linkSetupInfrared.Indent2 = 0;
            this.linkSetupInfrared.Location = new System.Drawing.Point(2, 547);
            this.linkSetupInfrared.Name = "linkSetupInfrared";
            this.linkSetupInfrared.Size = new System.Drawing.Size(275, 22);
            this.linkSetupInfrared.TabIndex = 28;
            this.linkSetupInfrared.ValueEnum = 0;
            this.linkSetupInfrared.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
            // 
            // linkSetupMemoryPresets
            // 
            this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupMemoryPresets.Image")));
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 525);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
            this.linkSetupMemoryPresets.TabIndex = 25;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
            // 
            // linkSetupOSD
            // 
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 503);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(275, 22);
            this.linkSetupOSD.TabIndex = 24;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 481);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupVGA
            // 
            this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
            this.linkSetupVGA.Indent1 = 15;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 459);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
            // 
            // headingSetupFurther
            // 
            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 427);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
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
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 381);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 349);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramAutoSourceInput
            // 
            this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 325);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.AutoSource;
            this.paramAutoSourceInput.Size = new System.Drawing.Size(275, 24);
            this.paramAutoSourceInput.TabIndex = 15;
            this.paramAutoSourceInput.ValueEnum = 0;
            // 
            // paramStartupLogo
            // 
            this.paramStartupLogo.Caption = "Startup Logo";
            this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStartupLogo.Indent1 = 12;
            this.paramStartupLogo.Indent2 = 118;
            this.paramStartupLogo.Indent3 = 248;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 297);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new System.Drawing.Size(275, 28);
            this.paramStartupLogo.TabIndex = 49;
            this.paramStartupLogo.ValueEnum = 0;
            // 
            // paramPicMuteConfig
            // 
            this.paramPicMuteConfig.Caption = "Pic Mute Config";
            this.paramPicMuteConfig.DisplayNames = new string[] {
        "DMD",
        "Laser"};
            this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMuteConfig.Indent1 = 12;
            this.paramPicMuteConfig.Indent2 = 118;
            this.paramPicMuteConfig.Indent3 = 0;
            this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 265);
            this.paramPicMuteConfig.Name = "paramPicMuteConfig";
            this.paramPicMuteConfig.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
            this.paramPicMuteConfig.Size = new System.Drawing.Size(275, 32);
            this.paramPicMuteConfig.TabIndex = 32;
            this.paramPicMuteConfig.ValueEnum = 0;
            // 
            // paramImageLatency
            // 
            this.paramImageLatency.Caption = "Latency";
            this.paramImageLatency.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramImageLatency.Indent1 = 12;
            this.paramImageLatency.Indent2 = 118;
            this.paramImageLatency.Indent3 = 248;
            this.paramImageLatency.Location = new System.Drawing.Point(2, 237);
            this.paramImageLatency.Name = "paramImageLatency";
            this.paramImageLatency.Parameter = DRATEREX.Tools.ProjectorCommand.Latency;
            this.paramImageLatency.Size = new System.Drawing.Size(275, 28);
            this.paramImageLatency.TabIndex = 50;
            this.paramImageLatency.ValueEnum = 0;
            // 
            // paramStandbyModeSetup
            // 
            this.paramStandbyModeSetup.Caption = "Standby Mode";
            this.paramStandbyModeSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyModeSetup.Indent1 = 12;
            this.paramStandbyModeSetup.Indent2 = 118;
            this.paramStandbyModeSetup.Indent3 = 248;
            this.paramStandbyModeSetup.Location = new System.Drawing.Point(2, 209);
            this.paramStandbyModeSetup.Name = "paramStandbyModeSetup";
            this.paramStandbyModeSetup.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyMode;
            this.paramStandbyModeSetup.Size = new System.Drawing.Size(275, 28);
            this.paramStandbyModeSetup.TabIndex = 51;
            this.paramStandbyModeSetup.ValueEnum = 0;
            // 
            // paramHighAltitude
            // 
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 181);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(275, 28);
            this.paramHighAltitude.TabIndex = 31;
            this.paramHighAltitude.ValueEnum = 0;
            // 
            // paramScreenSetting
            // 
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.DisplayNames = new string[] {
        "16:10",
        "16:9",
        "4:3",
        "2.35:1"};
            this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new System.Drawing.Point(2, 153);
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
            this.paramScreenSetting.Size = new System.Drawing.Size(275, 28);
            this.paramScreenSetting.TabIndex = 27;
            this.paramScreenSetting.ValueEnum = 0;
            // 
            // paramBlankScreen
            // 
            this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new System.Drawing.Point(2, 125);
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new System.Drawing.Size(275, 28);
            this.paramBlankScreen.TabIndex = 13;
            this.paramBlankScreen.ValueEnum = 0;
            // 
            // paramTrigger2
            // 
            this.paramTrigger2.BackColor = System.Drawing.Color.Transparent;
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
            this.paramTrigger2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTrigger2.Indent1 = 12;
            this.paramTrigger2.Indent2 = 118;
            this.paramTrigger2.Indent3 = 248;
            this.paramTrigger2.Location = new System.Drawing.Point(2, 97);
            this.paramTrigger2.Name = "paramTrigger2";
            this.paramTrigger2.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger2;
            this.paramTrigger2.Size = new System.Drawing.Size(275, 28);
            this.paramTrigger2.TabIndex = 1;
            this.paramTrigger2.ValueEnum = 0;
            // 
            // paramTrigger1
            // 
            this.paramTrigger1.BackColor = System.Drawing.Color.Transparent;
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
            this.paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTrigger1.Indent1 = 12;
            this.paramTrigger1.Indent2 = 118;
            this.paramTrigger1.Indent3 = 248;
            this.paramTrigger1.Location = new System.Drawing.Point(2, 69);
            this.paramTrigger1.Name = "paramTrigger1";
            this.paramTrigger1.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger1;
            this.paramTrigger1.Size = new System.Drawing.Size(275, 28);
            this.paramTrigger1.TabIndex = 10;
            this.paramTrigger1.ValueEnum = 0;
            // 
            // paramSetupOrientation
            // 
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.DisplayNames = new string[] {
        "Front Tabletop",
        "Front Ceiling",
        "Rear Tabletop",
        "Rear Ceiling",
        "Auto Front"};
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(275, 28);
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = 0;
            // 
            // headingSetupConfig
            // 
            this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headingSetupConfig.ValueEnum = 0;
            // 
            // taskPaneLaser
            // 
            this.taskPaneLaser.Controls.Add(this.groupLaser);
            this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLaser.Name = "taskPaneLaser";
            this.taskPaneLaser.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLaser.TabIndex = 13;
            // 
            // groupLaser
            // 
            this.groupLaser.AutoScroll = true;
            this.groupLaser.Controls.Add(this.paramLaserStatus);
            this.groupLaser.Controls.Add(this.paramLaserHours);
            this.groupLaser.Controls.Add(this.headingLamp1);
            this.groupLaser.Controls.Add(this.paramConstantBrightness);
            this.groupLaser.Controls.Add(this.paramLaserPower);
            this.groupLaser.Controls.Add(this.paramLaserMode);
            this.groupLaser.Controls.Add(this.headingLampMode);
            this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLaser.Location = new System.Drawing.Point(0, 0);
            this.groupLaser.Name = "groupLaser";
            this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLaser.Size = new System.Drawing.Size(279, 822);
            this.groupLaser.TabIndex = 0;
            // 
            // paramLaserStatus
            // 
            this.paramLaserStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserStatus.Caption = "Laser status";
            this.paramLaserStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserStatus.Indent1 = 14;
            this.paramLaserStatus.Indent2 = 130;
            this.paramLaserStatus.Location = new System.Drawing.Point(2, 210);
            this.paramLaserStatus.Name = "paramLaserStatus";
            this.paramLaserStatus.Parameter = DRATEREX.Tools.ProjectorCommand.LaserStatus;
            this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
            this.paramLaserStatus.TabIndex = 12;
            this.paramLaserStatus.TabStop = false;
            this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserStatus.ValueEnum = 0;
            this.paramLaserStatus.Visible = false;
            // 
            // paramLaserHours
            // 
            this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserHours.Caption = "Laser hours";
            this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserHours.Indent1 = 14;
            this.paramLaserHours.Indent2 = 130;
            this.paramLaserHours.Location = new System.Drawing.Point(2, 178);
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
            this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
            this.paramLaserHours.TabIndex = 3;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserHours.ValueEnum = 0;
            // 
            // headingLamp1
            // 
            this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp1.Caption = "Laser Information";
            this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
            this.headingLamp1.Indent1 = 3;
            this.headingLamp1.Indent2 = 0;
            this.headingLamp1.Location = new System.Drawing.Point(2, 152);
            this.headingLamp1.Name = "headingLamp1";
            this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp1.Size = new System.Drawing.Size(275, 26);
            this.headingLamp1.TabIndex = 11;
            this.headingLamp1.TabStop = false;
            this.headingLamp1.ValueEnum = 0;
            // 
            // paramConstantBrightness
            // 
            this.paramConstantBrightness.Caption = "Constant brightness";
            this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightness.Indent1 = 16;
            this.paramConstantBrightness.Indent2 = 0;
            this.paramConstantBrightness.Location = new System.Drawing.Point(2, 124);
            this.paramConstantBrightness.Name = "paramConstantBrightness";
            this.paramConstantBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightness;
            this.paramConstantBrightness.Size = new System.Drawing.Size(275, 28);
            this.paramConstantBrightness.TabIndex = 16;
            this.paramConstantBrightness.ValueEnum = 0;
            // 
            // paramLaserPower
            // 
            this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserPower.Caption = "Laser Power";
            this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPower.Enabled = false;
            this.paramLaserPower.Indent1 = 12;
            this.paramLaserPower.Indent2 = 17;
            this.paramLaserPower.Indent3 = 225;
            this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramLaserPower.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPower;
            this.paramLaserPower.Size = new System.Drawing.Size(275, 48);
            this.paramLaserPower.TabIndex = 1;
            this.paramLaserPower.ValueEnum = 0;
            // 
            // paramLaserMode
            // 
            this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserMode.Caption = "Power mode";
            this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserMode.Indent1 = 12;
            this.paramLaserMode.Indent2 = 109;
            this.paramLaserMode.Indent3 = 248;
            this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
            this.paramLaserMode.Name = "paramLaserMode";
            this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LaserMode;
            this.paramLaserMode.Size = new System.Drawing.Size(275, 35);
            this.paramLaserMode.TabIndex = 0;
            this.paramLaserMode.ValueEnum = 0;
            // 
            // headingLampMode
            // 
            this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
            this.headingLampMode.Caption = "Laser Settings";
            this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;
            this.headingLampMode.Location = new System.Drawing.Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampMode.Size = new System.Drawing.Size(275, 32);
            this.headingLampMode.TabIndex = 0;
            this.headingLampMode.TabStop = false;
            this.headingLampMode.ValueEnum = 0;
            // 
            // taskPanePIP
            // 
            this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
            this.taskPanePIP.TabIndex = 31;
            this.taskPanePIP.Visible = false;
            // 
            // parameterGroupPIP
            // 
            this.parameterGroupPIP.AutoScroll = true;
            this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
            this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
            this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
            this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
            this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
            this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
            this.parameterGroupPIP.Name = "parameterGroupPIP";
            this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
            this.parameterGroupPIP.TabIndex = 0;
            // 
            // buttonPIPSwap
            // 
            this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonPIPSwap.ButtonWidth = 78;
            this.buttonPIPSwap.Caption = "Swap";
            this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPIPSwap.Indent1 = 8;
            this.buttonPIPSwap.Indent2 = 0;
            this.buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
            this.buttonPIPSwap.Name = "buttonPIPSwap";
            this.buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
            this.buttonPIPSwap.TabIndex = 4;
            this.buttonPIPSwap.ValueEnum = 0;
            this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
            // 
            // paramPIPPosition
            // 
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.DisplayNames = new string[] {
        "Top Left",
        "Top Right",
        "Bottom Left",
        "Bottom Right",
        "PBP"};
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPPosition.ValueEnum = 0;
            // 
            // paramPIPInput
            // 
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.DisplayNames = new string[] {
        "HDMI 1",
        "HDMI 2",
        "RGB (VGA)",
        "Component",
        "DisplayPort",
        "HDBaseT",
        "3G-SDI"};
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
            this.paramPIPInput.TabIndex = 2;
            this.paramPIPInput.ValueEnum = 0;
            // 
            // paramPIPMode
            // 
            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
            this.paramPIPMode.TabIndex = 1;
            this.paramPIPMode.ValueEnum = 0;
            // 
            // headingPIPSettings
            // 
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
            this.headingPIPSettings.TabIndex = 5;
            this.headingPIPSettings.TabStop = false;
            this.headingPIPSettings.ValueEnum = 0;
            // 
            // taskPaneVideoFilters
            // 
            this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVideoFilters.TabIndex = 14;
            // 
            // groupVideoFilters
            // 
            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add(this.paramResetNoiseReductionButton);
            this.groupVideoFilters.Controls.Add(this.paramVertNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramHorzNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramMosquitoNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramBlockNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramTemporalNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramSharpness);
            this.groupVideoFilters.Controls.Add(this.headingSharpness);
            this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.groupVideoFilters.TabIndex = 0;
            // 
            // paramResetNoiseReductionButton
            // 
            this.paramResetNoiseReductionButton.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.paramResetNoiseReductionButton.ButtonWidth = 78;
            this.paramResetNoiseReductionButton.Caption = "Reset";
            this.paramResetNoiseReductionButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResetNoiseReductionButton.Indent1 = 8;
            this.paramResetNoiseReductionButton.Indent2 = 0;
            this.paramResetNoiseReductionButton.Location = new System.Drawing.Point(2, 316);
            this.paramResetNoiseReductionButton.Name = "paramResetNoiseReductionButton";
            this.paramResetNoiseReductionButton.Size = new System.Drawing.Size(275, 30);
            this.paramResetNoiseReductionButton.TabIndex = 35;
            this.paramResetNoiseReductionButton.ValueEnum = 0;
            this.paramResetNoiseReductionButton.Visible = false;
            this.paramResetNoiseReductionButton.Clicked += new System.EventHandler(this.buttonResetNoiseReduction_Clicked);
            // 
            // paramVertNoiseReduction
            // 
            this.paramVertNoiseReduction.Caption = "Vertical";
            this.paramVertNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramVertNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVertNoiseReduction.Indent1 = 12;
            this.paramVertNoiseReduction.Indent2 = 135;
            this.paramVertNoiseReduction.Indent3 = 245;
            this.paramVertNoiseReduction.Location = new System.Drawing.Point(2, 285);
            this.paramVertNoiseReduction.Name = "paramVertNoiseReduction";
            this.paramVertNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.VerticalNoiseReduction;
            this.paramVertNoiseReduction.Size = new System.Drawing.Size(275, 31);
            this.paramVertNoiseReduction.TabIndex = 34;
            this.paramVertNoiseReduction.ValueEnum = 0;
            this.paramVertNoiseReduction.Visible = false;
            // 
            // paramHorzNoiseReduction
            // 
            this.paramHorzNoiseReduction.Caption = "Horizontal";
            this.paramHorzNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramHorzNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHorzNoiseReduction.Indent1 = 12;
            this.paramHorzNoiseReduction.Indent2 = 135;
            this.paramHorzNoiseReduction.Indent3 = 245;
            this.paramHorzNoiseReduction.Location = new System.Drawing.Point(2, 259);
            this.paramHorzNoiseReduction.Name = "paramHorzNoiseReduction";
        }
    }
}
