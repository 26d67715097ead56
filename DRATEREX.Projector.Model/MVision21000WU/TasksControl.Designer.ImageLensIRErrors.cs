/*
 * Lays out the 3D, image, video filter, blanking, lens, infrared and error panes, binding each row
 * to a projector command and wiring its buttons.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision21000WU
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		#region ComponentDesigner

		/// <summary>
		/// Top-docked rows are added bottom-first, so the last-added heading lands at the top; keep
		/// this order when inserting rows.
		/// </summary>
		private void InitializeComponentPart5()
		{
			this.paramAtmosPressure.Parameter = ProjectorCommand.AtmospherePressure;
			this.paramAtmosPressure.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosPressure.TabIndex = 24;
			this.paramAtmosPressure.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramAtmosPressure.ValueEnum = 0;

			this.paramAtmosAltitude.Caption = "Altitude";
			this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAtmosAltitude.Indent1 = 12;
			this.paramAtmosAltitude.Indent2 = 109;
			this.paramAtmosAltitude.Location = new System.Drawing.Point(2, 41);
			this.paramAtmosAltitude.MultiLineHeight = 23;
			this.paramAtmosAltitude.Name = "paramAtmosAltitude";
			this.paramAtmosAltitude.Parameter = ProjectorCommand.AtmosphereAltitude;
			this.paramAtmosAltitude.Size = new System.Drawing.Size(275, 27);
			this.paramAtmosAltitude.TabIndex = 23;
			this.paramAtmosAltitude.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramAtmosAltitude.ValueEnum = 0;

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.heading.Caption = "System Information";
			this.heading.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
			this.heading.Indent1 = 3;
			this.heading.Indent2 = 0;
			this.heading.Location = new System.Drawing.Point(2, 9);
			this.heading.Name = "heading";
			this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading.Size = new System.Drawing.Size(275, 32);
			this.heading.TabIndex = 0;
			this.heading.ValueEnum = 0;

			this.taskPane3D.Controls.Add(this.group3D);
			this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPane3D.Location = new System.Drawing.Point(0, 0);
			this.taskPane3D.Name = "taskPane3D";
			this.taskPane3D.Size = new System.Drawing.Size(279, 822);
			this.taskPane3D.TabIndex = 8;

			this.group3D.AutoScroll = true;
			this.group3D.Controls.Add(this.param3DSyncDelay);
			this.group3D.Controls.Add(this.paramSyncRef3D);
			this.group3D.Controls.Add(this.param3DEyeSwap);
			this.group3D.Controls.Add(this.param3DDarktime);
			this.group3D.Controls.Add(this.param3DDLPLink);
			this.group3D.Controls.Add(this.heading3DConfig);
			this.group3D.Controls.Add(this.param3DFormat);
			this.group3D.Controls.Add(this.heading3DEnabled);
			this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
			this.group3D.Location = new System.Drawing.Point(0, 0);
			this.group3D.Name = "group3D";
			this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.group3D.Size = new System.Drawing.Size(279, 822);
			this.group3D.TabIndex = 0;

			this.param3DSyncDelay.BackColor = System.Drawing.Color.Transparent;
			this.param3DSyncDelay.Caption = "Sync offset";
			this.param3DSyncDelay.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSyncDelay.Indent1 = 12;
			this.param3DSyncDelay.Indent2 = 17;
			this.param3DSyncDelay.Indent3 = 220;
			this.param3DSyncDelay.Location = new System.Drawing.Point(2, 226);
			this.param3DSyncDelay.Name = "param3DSyncDelay";
			this.param3DSyncDelay.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param3DSyncDelay.Parameter = ProjectorCommand.SynchOffset3D;
			this.param3DSyncDelay.Size = new System.Drawing.Size(275, 47);
			this.param3DSyncDelay.TabIndex = 6;
			this.param3DSyncDelay.ValueEnum = 0;

			this.paramSyncRef3D.Caption = "Sync reference";
			this.paramSyncRef3D.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSyncRef3D.Indent1 = 12;
			this.paramSyncRef3D.Indent2 = 142;
			this.paramSyncRef3D.Indent3 = 248;
			this.paramSyncRef3D.Location = new System.Drawing.Point(2, 190);
			this.paramSyncRef3D.Name = "paramSyncRef3D";
			this.paramSyncRef3D.Parameter = ProjectorCommand.SyncRef3D;
			this.paramSyncRef3D.Size = new System.Drawing.Size(275, 36);
			this.paramSyncRef3D.TabIndex = 7;
			this.paramSyncRef3D.ValueEnum = 0;

			this.param3DEyeSwap.BackColor = System.Drawing.Color.Transparent;
			this.param3DEyeSwap.Caption = "Eye swap";
			this.param3DEyeSwap.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DEyeSwap.Indent1 = 12;
			this.param3DEyeSwap.Indent2 = 142;
			this.param3DEyeSwap.Indent3 = 248;
			this.param3DEyeSwap.Location = new System.Drawing.Point(2, 164);
			this.param3DEyeSwap.Name = "param3DEyeSwap";
			this.param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
			this.param3DEyeSwap.Size = new System.Drawing.Size(275, 26);
			this.param3DEyeSwap.TabIndex = 5;
			this.param3DEyeSwap.ValueEnum = 0;

			this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
			this.param3DDarktime.Caption = "Dark time";
			this.param3DDarktime.DisplayNames = new string[] {
        "0.65 ms",
        "1.3 ms",
        "1.95 ms"};
			this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DDarktime.Indent1 = 12;
			this.param3DDarktime.Indent2 = 142;
			this.param3DDarktime.Indent3 = 248;
			this.param3DDarktime.Location = new System.Drawing.Point(2, 138);
			this.param3DDarktime.Name = "param3DDarktime";
			this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
			this.param3DDarktime.Size = new System.Drawing.Size(275, 26);
			this.param3DDarktime.TabIndex = 4;
			this.param3DDarktime.ValueEnum = 0;

			this.param3DDLPLink.Caption = "DLP link";
			this.param3DDLPLink.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DDLPLink.Indent1 = 16;
			this.param3DDLPLink.Indent2 = 0;
			this.param3DDLPLink.Location = new System.Drawing.Point(2, 116);
			this.param3DDLPLink.Name = "param3DDLPLink";
			this.param3DDLPLink.Parameter = ProjectorCommand.DLPlink3D;
			this.param3DDLPLink.Size = new System.Drawing.Size(275, 22);
			this.param3DDLPLink.TabIndex = 8;
			this.param3DDLPLink.ValueEnum = 0;

			this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
			this.heading3DConfig.Caption = "3D Config";
			this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
			this.heading3DConfig.Indent1 = 3;
			this.heading3DConfig.Indent2 = 0;
			this.heading3DConfig.Location = new System.Drawing.Point(2, 84);
			this.heading3DConfig.Name = "heading3DConfig";
			this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading3DConfig.Size = new System.Drawing.Size(275, 32);
			this.heading3DConfig.TabIndex = 2;
			this.heading3DConfig.TabStop = false;
			this.heading3DConfig.ValueEnum = 0;

			this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
			this.param3DFormat.Caption = "Format";
			this.param3DFormat.DisplayNames = new string[] {
        "Off",
        "Auto",
        "Side by Side (Half)",
        "Top and Bottom",
        "Dual Pipe",
        "Frame Sequential"};
			this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DFormat.Indent1 = 12;
			this.param3DFormat.Indent2 = 142;
			this.param3DFormat.Indent3 = 248;
			this.param3DFormat.Location = new System.Drawing.Point(2, 41);
			this.param3DFormat.Name = "param3DFormat";
			this.param3DFormat.Parameter = ProjectorCommand.Format3D;
			this.param3DFormat.Size = new System.Drawing.Size(275, 43);
			this.param3DFormat.TabIndex = 2;
			this.param3DFormat.ValueEnum = 0;

			this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
			this.heading3DEnabled.Caption = "3D Mode";
			this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
			this.heading3DEnabled.Indent1 = 3;
			this.heading3DEnabled.Indent2 = 0;
			this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
			this.heading3DEnabled.Name = "heading3DEnabled";
			this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading3DEnabled.Size = new System.Drawing.Size(275, 32);
			this.heading3DEnabled.TabIndex = 0;
			this.heading3DEnabled.ValueEnum = 0;

			this.taskPaneImage.Controls.Add(this.groupImage);
			this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
			this.taskPaneImage.Name = "taskPaneImage";
			this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
			this.taskPaneImage.TabIndex = 4;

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

			this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVGASetup.Caption = "VGA Setup";
			this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
			this.linkImageVGASetup.Indent1 = 17;
			this.linkImageVGASetup.Indent2 = 0;
			this.linkImageVGASetup.Location = new System.Drawing.Point(2, 532);
			this.linkImageVGASetup.Name = "linkImageVGASetup";
			this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
			this.linkImageVGASetup.TabIndex = 7;
			this.linkImageVGASetup.ValueEnum = 0;
			this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);

			this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVideoFilters.Caption = "Video Filters";
			this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
			this.linkImageVideoFilters.Indent1 = 17;
			this.linkImageVideoFilters.Indent2 = 0;
			this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 508);
			this.linkImageVideoFilters.Name = "linkImageVideoFilters";
			this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
			this.linkImageVideoFilters.TabIndex = 6;
			this.linkImageVideoFilters.ValueEnum = 0;
			this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);

			this.linkSizeAndPosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizeAndPosition.Caption = "Adjust Size and Position";
			this.linkSizeAndPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizeAndPosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizeAndPosition.Image")));
			this.linkSizeAndPosition.Indent1 = 17;
			this.linkSizeAndPosition.Indent2 = 0;
			this.linkSizeAndPosition.Location = new System.Drawing.Point(2, 483);
			this.linkSizeAndPosition.Name = "linkSizeAndPosition";
			this.linkSizeAndPosition.Size = new System.Drawing.Size(275, 25);
			this.linkSizeAndPosition.TabIndex = 13;
			this.linkSizeAndPosition.ValueEnum = 0;
			this.linkSizeAndPosition.Visible = false;
			this.linkSizeAndPosition.Clicked += new System.EventHandler(this.linkSizeAndPosition_Clicked);

			this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingImageFurther.Caption = "Further Settings";
			this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
			this.headingImageFurther.Indent1 = 3;
			this.headingImageFurther.Indent2 = 0;
			this.headingImageFurther.Location = new System.Drawing.Point(2, 446);
			this.headingImageFurther.Name = "headingImageFurther";
			this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
			this.headingImageFurther.TabIndex = 8;
			this.headingImageFurther.TabStop = false;
			this.headingImageFurther.ValueEnum = 0;

			this.paramFreeze.Caption = "Freeze";
			this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFreeze.Indent1 = 17;
			this.paramFreeze.Indent2 = 0;
			this.paramFreeze.Location = new System.Drawing.Point(2, 408);
			this.paramFreeze.Name = "paramFreeze";
			this.paramFreeze.Parameter = ProjectorCommand.Freeze;
			this.paramFreeze.Size = new System.Drawing.Size(275, 38);
			this.paramFreeze.TabIndex = 10;
			this.paramFreeze.ValueEnum = 0;

			this.paramDynamicBlack.Caption = "Dynamic black";
			this.paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDynamicBlack.Indent1 = 17;
			this.paramDynamicBlack.Indent2 = 0;
			this.paramDynamicBlack.Location = new System.Drawing.Point(2, 386);
			this.paramDynamicBlack.Name = "paramDynamicBlack";
			this.paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
			this.paramDynamicBlack.Size = new System.Drawing.Size(275, 22);
			this.paramDynamicBlack.TabIndex = 12;
			this.paramDynamicBlack.ValueEnum = 0;

			this.paramPictureMode.Caption = "Picture mode";
			this.paramPictureMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPictureMode.Indent1 = 12;
			this.paramPictureMode.Indent2 = 135;
			this.paramPictureMode.Indent3 = 245;
			this.paramPictureMode.Location = new System.Drawing.Point(2, 356);
			this.paramPictureMode.Name = "paramPictureMode";
			this.paramPictureMode.Parameter = ProjectorCommand.PictureMode;
			this.paramPictureMode.Size = new System.Drawing.Size(275, 30);
			this.paramPictureMode.TabIndex = 11;
			this.paramPictureMode.ValueEnum = 0;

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
			this.paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
			this.paramLightOffTimer.Size = new System.Drawing.Size(275, 27);
			this.paramLightOffTimer.TabIndex = 2;
			this.paramLightOffTimer.ValueEnum = 0;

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
			this.paramSaturation.Parameter = ProjectorCommand.Saturation;
			this.paramSaturation.Size = new System.Drawing.Size(275, 47);
			this.paramSaturation.TabIndex = 4;
			this.paramSaturation.ValueEnum = 0;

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
			this.paramHue.Parameter = ProjectorCommand.Hue;
			this.paramHue.Size = new System.Drawing.Size(275, 38);
			this.paramHue.TabIndex = 3;
			this.paramHue.ValueEnum = 0;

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
			this.paramGamma.Parameter = ProjectorCommand.Gamma;
			this.paramGamma.Size = new System.Drawing.Size(275, 44);
			this.paramGamma.TabIndex = 2;
			this.paramGamma.ValueEnum = 0;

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
			this.paramContrast.Parameter = ProjectorCommand.Contrast;
			this.paramContrast.Size = new System.Drawing.Size(275, 47);
			this.paramContrast.TabIndex = 1;
			this.paramContrast.ValueEnum = 0;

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
			this.paramBrightness.Parameter = ProjectorCommand.Brightness;
			this.paramBrightness.Size = new System.Drawing.Size(275, 38);
			this.paramBrightness.TabIndex = 0;
			this.paramBrightness.ValueEnum = 0;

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

			this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
			this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
			this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
			this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
			this.taskPaneVideoFilters.TabIndex = 14;

			this.groupVideoFilters.AutoScroll = true;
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

			this.paramNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			this.paramNoiseReduction.Caption = "Noise Reduction";
			this.paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramNoiseReduction.Indent1 = 12;
			this.paramNoiseReduction.Indent2 = 17;
			this.paramNoiseReduction.Indent3 = 224;
			this.paramNoiseReduction.LargeChange = 1;
			this.paramNoiseReduction.Location = new System.Drawing.Point(2, 130);
			this.paramNoiseReduction.Name = "paramNoiseReduction";
			this.paramNoiseReduction.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramNoiseReduction.Parameter = ProjectorCommand.NoiseReduction;
			this.paramNoiseReduction.Size = new System.Drawing.Size(275, 51);
			this.paramNoiseReduction.TabIndex = 37;
			this.paramNoiseReduction.ValueEnum = 0;

			this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			this.headingNoiseReduction.Caption = "Noise Reduction";
			this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
			this.headingNoiseReduction.Indent1 = 3;
			this.headingNoiseReduction.Indent2 = 0;
			this.headingNoiseReduction.Location = new System.Drawing.Point(2, 95);
			this.headingNoiseReduction.Name = "headingNoiseReduction";
			this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingNoiseReduction.Size = new System.Drawing.Size(275, 35);
			this.headingNoiseReduction.TabIndex = 29;
			this.headingNoiseReduction.TabStop = false;
			this.headingNoiseReduction.ValueEnum = 0;

			this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
			this.paramSharpness.Caption = "Picture Sharpness";
			this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSharpness.Indent1 = 12;
			this.paramSharpness.Indent2 = 17;
			this.paramSharpness.Indent3 = 224;
			this.paramSharpness.Location = new System.Drawing.Point(2, 44);
			this.paramSharpness.Name = "paramSharpness";
			this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
			this.paramSharpness.Size = new System.Drawing.Size(275, 51);
			this.paramSharpness.TabIndex = 1;
			this.paramSharpness.ValueEnum = 0;

			this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
			this.headingSharpness.Caption = "Sharpness Filters";
			this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
			this.headingSharpness.Indent1 = 3;
			this.headingSharpness.Indent2 = 0;
			this.headingSharpness.Location = new System.Drawing.Point(2, 9);
			this.headingSharpness.Name = "headingSharpness";
			this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSharpness.Size = new System.Drawing.Size(275, 35);
			this.headingSharpness.TabIndex = 24;
			this.headingSharpness.TabStop = false;
			this.headingSharpness.ValueEnum = 0;

			this.taskPaneBlanking.Controls.Add(this.groupBlanking);
			this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
			this.taskPaneBlanking.Name = "taskPaneBlanking";
			this.taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
			this.taskPaneBlanking.TabIndex = 24;
			this.taskPaneBlanking.Visible = false;

			this.groupBlanking.AutoScroll = true;
			this.groupBlanking.Controls.Add(this.buttonBlankingReset);
			this.groupBlanking.Controls.Add(this.paramBlankingR);
			this.groupBlanking.Controls.Add(this.paramBlankingL);
			this.groupBlanking.Controls.Add(this.paramBlankingB);
			this.groupBlanking.Controls.Add(this.paramBlankingT);
			this.groupBlanking.Controls.Add(this.headingBlanking);
			this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBlanking.Location = new System.Drawing.Point(0, 0);
			this.groupBlanking.Name = "groupBlanking";
			this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupBlanking.Size = new System.Drawing.Size(279, 822);
			this.groupBlanking.TabIndex = 0;

			this.buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonBlankingReset.ButtonWidth = 78;
			this.buttonBlankingReset.Caption = "Reset";
			this.buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonBlankingReset.Indent1 = 6;
			this.buttonBlankingReset.Indent2 = 0;
			this.buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
			this.buttonBlankingReset.Name = "buttonBlankingReset";
			this.buttonBlankingReset.Size = new System.Drawing.Size(275, 30);
			this.buttonBlankingReset.TabIndex = 5;
			this.buttonBlankingReset.ValueEnum = 0;
			this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);

			this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingR.Indent1 = 12;
			this.paramBlankingR.Indent2 = 17;
			this.paramBlankingR.Indent3 = 225;
			this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
			this.paramBlankingR.Name = "paramBlankingR";
			this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingR.Parameter = ProjectorCommand.BlankingRight;
			this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingR.TabIndex = 4;
			this.paramBlankingR.ValueEnum = 0;

			this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingL.Indent1 = 12;
			this.paramBlankingL.Indent2 = 17;
			this.paramBlankingL.Indent3 = 225;
			this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
			this.paramBlankingL.Name = "paramBlankingL";
			this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingL.Parameter = ProjectorCommand.BlankingLeft;
			this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingL.TabIndex = 3;
			this.paramBlankingL.ValueEnum = 0;

			this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingB.Indent1 = 12;
			this.paramBlankingB.Indent2 = 17;
			this.paramBlankingB.Indent3 = 225;
			this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
			this.paramBlankingB.Name = "paramBlankingB";
			this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingB.Parameter = ProjectorCommand.BlankingBottom;
			this.paramBlankingB.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingB.TabIndex = 2;
			this.paramBlankingB.ValueEnum = 0;

			this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingT.Indent1 = 12;
			this.paramBlankingT.Indent2 = 17;
			this.paramBlankingT.Indent3 = 225;
			this.paramBlankingT.Location = new System.Drawing.Point(2, 41);
			this.paramBlankingT.Name = "paramBlankingT";
			this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
			this.paramBlankingT.Size = new System.Drawing.Size(275, 44);
			this.paramBlankingT.TabIndex = 1;
			this.paramBlankingT.ValueEnum = 0;

			this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
			this.headingBlanking.Caption = "Blanking";
			this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			this.headingBlanking.Indent1 = 3;
			this.headingBlanking.Indent2 = 0;
			this.headingBlanking.Location = new System.Drawing.Point(2, 9);
			this.headingBlanking.Name = "headingBlanking";
			this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingBlanking.Size = new System.Drawing.Size(275, 32);
			this.headingBlanking.TabIndex = 0;
			this.headingBlanking.ValueEnum = 0;

			this.taskPaneLens.Controls.Add(this.groupLens);
			this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLens.Name = "taskPaneLens";
			this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLens.TabIndex = 3;

			this.groupLens.AutoScroll = true;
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
			this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLens.Location = new System.Drawing.Point(0, 0);
			this.groupLens.Name = "groupLens";
			this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLens.Size = new System.Drawing.Size(279, 822);
			this.groupLens.TabIndex = 0;

			this.paramLensType.BackColor = System.Drawing.Color.Transparent;
			this.paramLensType.Caption = "Lens Type";
			this.paramLensType.DisplayNames = new string[] {
        "1:0.9 - 1:1.2",
        "1:1.2 - 1:1.56",
        "1:1.5 - 1:2.0",
        "1:2.0 - 1:4.0",
        "1:4.0 - 1:7.0",
        "1:0.9 - 1:1.2 (encoder)",
        "1:1.2 - 1:1.56(encoder)",
        "1:1.5 - 1:2.0(encoder)",
        "1:2.0 - 1:4.0(encoder)",
        "1:4.0 - 1:7.0(encoder)",
        "Unknown"};
			this.paramLensType.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLensType.Indent1 = 12;
			this.paramLensType.Indent2 = 118;
			this.paramLensType.Indent3 = 228;
			this.paramLensType.Location = new System.Drawing.Point(2, 489);
			this.paramLensType.Name = "paramLensType";
			this.paramLensType.Parameter = ProjectorCommand.LensType;
			this.paramLensType.Size = new System.Drawing.Size(275, 28);
			this.paramLensType.TabIndex = 50;
			this.paramLensType.ValueEnum = 0;

			this.parameterHeading5.Caption = "Lens";
			this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
			this.parameterHeading5.Indent1 = 3;
			this.parameterHeading5.Indent2 = 0;
			this.parameterHeading5.Location = new System.Drawing.Point(2, 463);
			this.parameterHeading5.Name = "parameterHeading5";
			this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading5.Size = new System.Drawing.Size(275, 26);
			this.parameterHeading5.TabIndex = 51;
			this.parameterHeading5.ValueEnum = 0;

			this.panelLensSaveRecall.Controls.Add(this.buttonLensClear);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 354);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
			this.panelLensSaveRecall.TabIndex = 10;

			this.buttonLensClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensClear.Image")));
			this.buttonLensClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensClear.Location = new System.Drawing.Point(164, 46);
			this.buttonLensClear.Name = "buttonLensClear";
			this.buttonLensClear.Size = new System.Drawing.Size(98, 24);
			this.buttonLensClear.TabIndex = 28;
			this.buttonLensClear.Text = "Clear Lens";
			this.buttonLensClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensClear.UseVisualStyleBackColor = true;
			this.buttonLensClear.Click += new System.EventHandler(this.buttonLensClear_Click);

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

			this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
			this.nudLensMemory.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudLensMemory.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudLensMemory.Name = "nudLensMemory";
			this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
			this.nudLensMemory.TabIndex = 1;
			this.nudLensMemory.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

			this.labelSaveLens.AutoSize = true;
			this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
			this.labelSaveLens.Name = "labelSaveLens";
			this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
			this.labelSaveLens.TabIndex = 0;
			this.labelSaveLens.Text = "Select memory slot:";

			this.parameterHeading3.Caption = "Save / Recall";
			this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
			this.parameterHeading3.Indent1 = 3;
			this.parameterHeading3.Indent2 = 0;
			this.parameterHeading3.Location = new System.Drawing.Point(2, 328);
			this.parameterHeading3.Name = "parameterHeading3";
			this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading3.Size = new System.Drawing.Size(275, 26);
			this.parameterHeading3.TabIndex = 8;
			this.parameterHeading3.ValueEnum = 0;

			this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
			this.panelLensMove.Controls.Add(this.paramLensLock);
			this.panelLensMove.Controls.Add(this.buttonLensCenter);
			this.panelLensMove.Controls.Add(this.buttonLensDown);
			this.panelLensMove.Controls.Add(this.buttonLensUp);
			this.panelLensMove.Controls.Add(this.buttonLensRight);
			this.panelLensMove.Controls.Add(this.buttonLensLeft);
			this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensMove.Location = new System.Drawing.Point(2, 233);
			this.panelLensMove.Name = "panelLensMove";
			this.panelLensMove.Size = new System.Drawing.Size(275, 95);
			this.panelLensMove.TabIndex = 7;

			this.paramLensLock.Caption = "Lock lens";
			this.paramLensLock.Indent1 = 0;
			this.paramLensLock.Indent2 = 0;
			this.paramLensLock.Location = new System.Drawing.Point(15, 63);
			this.paramLensLock.Name = "paramLensLock";
			this.paramLensLock.Parameter = ProjectorCommand.LensLock;
			this.paramLensLock.Size = new System.Drawing.Size(90, 22);
			this.paramLensLock.TabIndex = 5;
			this.paramLensLock.ValueEnum = 0;

			this.buttonLensCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCenter.Image")));
			this.buttonLensCenter.Location = new System.Drawing.Point(114, 13);
			this.buttonLensCenter.Name = "buttonLensCenter";
			this.buttonLensCenter.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.buttonLensCenter.Size = new System.Drawing.Size(50, 44);
			this.buttonLensCenter.TabIndex = 2;
			this.buttonLensCenter.TabStop = false;
			this.buttonLensCenter.Text = "Center";
			this.buttonLensCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensCenter.UseVisualStyleBackColor = true;
			this.buttonLensCenter.Click += new System.EventHandler(this.buttonLensCentre_Click);

			this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
			this.buttonLensDown.Location = new System.Drawing.Point(219, 13);
			this.buttonLensDown.Name = "buttonLensDown";
			this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
			this.buttonLensDown.TabIndex = 4;
			this.buttonLensDown.Text = "Down";
			this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensDown.UseVisualStyleBackColor = true;
			this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);

			this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
			this.buttonLensUp.Location = new System.Drawing.Point(173, 13);
			this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLensUp.Name = "buttonLensUp";
			this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
			this.buttonLensUp.TabIndex = 3;
			this.buttonLensUp.Text = "Up";
			this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensUp.UseVisualStyleBackColor = true;
			this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);

			this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
			this.buttonLensRight.Location = new System.Drawing.Point(60, 13);
			this.buttonLensRight.Name = "buttonLensRight";
			this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
			this.buttonLensRight.TabIndex = 1;
			this.buttonLensRight.Text = "Right";
			this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensRight.UseVisualStyleBackColor = true;
			this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);

			this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
			this.buttonLensLeft.Location = new System.Drawing.Point(15, 13);
			this.buttonLensLeft.Name = "buttonLensLeft";
			this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
			this.buttonLensLeft.TabIndex = 0;
			this.buttonLensLeft.Text = "Left";
			this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.buttonLensLeft.UseVisualStyleBackColor = true;
			this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);

			this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
			this.headingLensMove.Caption = "Move";
			this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
			this.headingLensMove.Indent1 = 3;
			this.headingLensMove.Indent2 = 0;
			this.headingLensMove.Location = new System.Drawing.Point(2, 207);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensMove.Size = new System.Drawing.Size(275, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
			this.headingLensMove.ValueEnum = 0;

			this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.panelLensFocus.Controls.Add(this.buttonFocusFar);
			this.panelLensFocus.Controls.Add(this.buttonFocusNear);
			this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensFocus.Location = new System.Drawing.Point(2, 133);
			this.panelLensFocus.Name = "panelLensFocus";
			this.panelLensFocus.Size = new System.Drawing.Size(275, 74);
			this.panelLensFocus.TabIndex = 3;

			this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
			this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
			this.buttonFocusFar.Name = "buttonFocusFar";
			this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusFar.TabIndex = 1;
			this.buttonFocusFar.Text = "Focus Far";
			this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusFar.UseVisualStyleBackColor = true;
			this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);

			this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
			this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
			this.buttonFocusNear.Name = "buttonFocusNear";
			this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
			this.buttonFocusNear.TabIndex = 0;
			this.buttonFocusNear.Text = "Focus Near";
			this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonFocusNear.UseVisualStyleBackColor = true;
			this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);

			this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.headingLensFocus.Caption = "Focus";
			this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
			this.headingLensFocus.Indent1 = 3;
			this.headingLensFocus.Indent2 = 0;
			this.headingLensFocus.Location = new System.Drawing.Point(2, 107);
			this.headingLensFocus.Name = "headingLensFocus";
			this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
			this.headingLensFocus.TabIndex = 2;
			this.headingLensFocus.TabStop = false;
			this.headingLensFocus.ValueEnum = 0;

			this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.panelLensZoom.Controls.Add(this.buttonZoomOut);
			this.panelLensZoom.Controls.Add(this.buttonZoomIn);
			this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
			this.panelLensZoom.Name = "panelLensZoom";
			this.panelLensZoom.Size = new System.Drawing.Size(275, 72);
			this.panelLensZoom.TabIndex = 1;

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

			this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.headingLensZoom.Caption = "Zoom";
			this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.headingLensZoom.ValueEnum = 0;

			this.taskPaneIR.Controls.Add(this.groupIR);
			this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneIR.Location = new System.Drawing.Point(0, 0);
			this.taskPaneIR.Name = "taskPaneIR";
			this.taskPaneIR.Size = new System.Drawing.Size(279, 822);
			this.taskPaneIR.TabIndex = 30;
			this.taskPaneIR.Visible = false;

			this.groupIR.AutoScroll = true;
			this.groupIR.Controls.Add(this.buttonInfraredReset);
			this.groupIR.Controls.Add(this.paramInfraredCode);
			this.groupIR.Controls.Add(this.parameterHeading7);
			this.groupIR.Controls.Add(this.paramInfraredEnable);
			this.groupIR.Controls.Add(this.parameterHeading6);
			this.groupIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupIR.Location = new System.Drawing.Point(0, 0);
			this.groupIR.Name = "groupIR";
			this.groupIR.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
			this.groupIR.Size = new System.Drawing.Size(279, 822);
			this.groupIR.TabIndex = 0;

			this.buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonInfraredReset.ButtonWidth = 78;
			this.buttonInfraredReset.Caption = "Reset";
			this.buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonInfraredReset.Indent1 = 8;
			this.buttonInfraredReset.Indent2 = 0;
			this.buttonInfraredReset.Location = new System.Drawing.Point(2, 152);
			this.buttonInfraredReset.Name = "buttonInfraredReset";
			this.buttonInfraredReset.Size = new System.Drawing.Size(275, 30);
			this.buttonInfraredReset.TabIndex = 3;
			this.buttonInfraredReset.ValueEnum = 0;
			this.buttonInfraredReset.Clicked += new System.EventHandler(this.buttonInfraredReset_Clicked);

			this.paramInfraredCode.Caption = "IR code";
			this.paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredCode.Indent1 = 12;
			this.paramInfraredCode.Indent2 = 17;
			this.paramInfraredCode.Indent3 = 225;
			this.paramInfraredCode.Location = new System.Drawing.Point(2, 108);
			this.paramInfraredCode.Name = "paramInfraredCode";
			this.paramInfraredCode.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramInfraredCode.Parameter = ProjectorCommand.IRCode;
			this.paramInfraredCode.Size = new System.Drawing.Size(275, 44);
			this.paramInfraredCode.TabIndex = 2;
			this.paramInfraredCode.ValueEnum = 0;

			this.parameterHeading7.Caption = "Infrared Code";
			this.parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
			this.parameterHeading7.Indent1 = 3;
			this.parameterHeading7.Indent2 = 0;
			this.parameterHeading7.Location = new System.Drawing.Point(2, 76);
			this.parameterHeading7.Name = "parameterHeading7";
			this.parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading7.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading7.TabIndex = 4;
			this.parameterHeading7.ValueEnum = 0;

			this.paramInfraredEnable.Caption = "Enable IR remote";
			this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredEnable.Indent1 = 16;
			this.paramInfraredEnable.Indent2 = 0;
			this.paramInfraredEnable.Location = new System.Drawing.Point(2, 40);
			this.paramInfraredEnable.Name = "paramInfraredEnable";
			this.paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
			this.paramInfraredEnable.Size = new System.Drawing.Size(275, 36);
			this.paramInfraredEnable.TabIndex = 1;
			this.paramInfraredEnable.ValueEnum = 0;

			this.parameterHeading6.Caption = "Infrared";
			this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
			this.parameterHeading6.Indent1 = 3;
			this.parameterHeading6.Indent2 = 0;
			this.parameterHeading6.Location = new System.Drawing.Point(2, 8);
			this.parameterHeading6.Name = "parameterHeading6";
			this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading6.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading6.TabIndex = 0;
			this.parameterHeading6.ValueEnum = 0;

			this.taskPaneErrorInformation.Controls.Add(this.groupErrorInformation);
			this.taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
			this.taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneErrorInformation.TabIndex = 34;
			this.taskPaneErrorInformation.Visible = false;

			this.groupErrorInformation.AutoScroll = true;
			this.groupErrorInformation.Controls.Add(this.paramErrorCode);
			this.groupErrorInformation.Controls.Add(this.paramErrorStatus);
			this.groupErrorInformation.Controls.Add(this.headingStatus);
			this.groupErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupErrorInformation.Location = new System.Drawing.Point(0, 0);
			this.groupErrorInformation.Name = "groupErrorInformation";
			this.groupErrorInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupErrorInformation.Size = new System.Drawing.Size(279, 822);
			this.groupErrorInformation.TabIndex = 0;

			this.paramErrorCode.Caption = "Error Code";
			this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramErrorCode.Indent1 = 12;
			this.paramErrorCode.Indent2 = 109;
			this.paramErrorCode.Location = new System.Drawing.Point(2, 68);
			this.paramErrorCode.MultiLineHeight = 23;
			this.paramErrorCode.Name = "paramErrorCode";
			this.paramErrorCode.Parameter = ProjectorCommand.ErrorCode;
			this.paramErrorCode.Size = new System.Drawing.Size(275, 35);
			this.paramErrorCode.TabIndex = 27;
			this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramErrorCode.ValueEnum = 0;

			this.paramErrorStatus.Caption = "Status";
			this.paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramErrorStatus.Indent1 = 12;
			this.paramErrorStatus.Indent2 = 109;
			this.paramErrorStatus.Location = new System.Drawing.Point(2, 41);
			this.paramErrorStatus.MultiLineHeight = 23;
			this.paramErrorStatus.Name = "paramErrorStatus";
			this.paramErrorStatus.Parameter = ProjectorCommand.ErrorStatus;
			this.paramErrorStatus.Size = new System.Drawing.Size(275, 27);
			this.paramErrorStatus.TabIndex = 26;
			this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramErrorStatus.ValueEnum = 0;
		}
		#endregion
	}
}
