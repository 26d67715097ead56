/*
 * Sets the layout, captions, resource images and click handlers for the task panes' controls; each
 * pane holds one scrolling group of top-docked controls.
 */
#pragma warning disable CS1591

#region Using directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.ComponentModel.Design;

#endregion

namespace DRATEREX.Projector.Model.MVisionLaser18K {
  public partial class TasksControl : UserControl, ITasksControl {

    /// <summary>
    /// Controls are docked Top, so the one added last shows at the top: paramInputCaption is added
    /// last and sits at y=9.
    /// </summary>
    private void InitializeComponentPart4() {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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

      // 
      // taskPaneInput
      // 
      this.taskPaneInput.Controls.Add(this.groupInput);
      this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
      this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
      this.taskPaneInput.Name = "taskPaneInput";
      this.taskPaneInput.Size = new System.Drawing.Size(279, 822);
      this.taskPaneInput.TabIndex = 1;
      // 
      // groupInput
      // 
      this.groupInput.AutoScroll = true;
      this.groupInput.Controls.Add(this.linkInputVGASetup);
      this.groupInput.Controls.Add(this.paramTestPattern);
      this.groupInput.Controls.Add(this.headingInputFutherOptions);
      this.groupInput.Controls.Add(this.buttonInputReSync);
      this.groupInput.Controls.Add(this.paramInput);
      this.groupInput.Controls.Add(this.paramInputCaption);
      this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupInput.Location = new System.Drawing.Point(0, 0);
      this.groupInput.Name = "groupInput";
      this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupInput.Size = new System.Drawing.Size(279, 822);
      this.groupInput.TabIndex = 0;
      this.groupInput.Tag = "";
      // 
      // linkInputVGASetup
      // 
      this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
      this.linkInputVGASetup.Caption = "VGA Setup";
      this.linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkInputVGASetup.Enabled = false;
      this.linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
      this.linkInputVGASetup.Indent1 = 15;
      this.linkInputVGASetup.Indent2 = 0;
      this.linkInputVGASetup.Location = new System.Drawing.Point(2, 177);
      this.linkInputVGASetup.Name = "linkInputVGASetup";
      this.linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
      this.linkInputVGASetup.TabIndex = 16;
      this.linkInputVGASetup.ValueEnum = 0;
      this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);

      // 
      // paramTestPattern
      // 
      this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
      this.paramTestPattern.DisplayNames = new string[] {
            "Off",
            "White",
            "Black",
            "Red",
            "Green",
            "Blue",
            "ANSI Checkboard",
            "Crosshatch",
            "V Burst",
            "H Burst",
            "Color Bar",
            "Plunge"};
      this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramTestPattern.Indent1 = 12;
      this.paramTestPattern.Indent2 = 109;
      this.paramTestPattern.Indent3 = 248;
      this.paramTestPattern.Location = new System.Drawing.Point(2, 145);
      this.paramTestPattern.Name = "paramTestPattern";
      this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
      this.paramTestPattern.Size = new System.Drawing.Size(275, 32);
      this.paramTestPattern.TabIndex = 2;
      this.paramTestPattern.ValueEnum = 0;
      // 
      // headingInputFutherOptions
      // 
      this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
      this.headingInputFutherOptions.Caption = "Further Options";
      this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
      this.headingInputFutherOptions.Indent1 = 3;
      this.headingInputFutherOptions.Indent2 = 0;
      this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 113);
      this.headingInputFutherOptions.Name = "headingInputFutherOptions";
      this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
      this.headingInputFutherOptions.TabIndex = 17;
      this.headingInputFutherOptions.ValueEnum = 0;
      // 
      // buttonInputReSync
      // 
      this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.buttonInputReSync.ButtonWidth = 78;
      this.buttonInputReSync.Caption = "ReSync";
      this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
      this.buttonInputReSync.Indent1 = 8;
      this.buttonInputReSync.Indent2 = 0;
      this.buttonInputReSync.Location = new System.Drawing.Point(2, 71);
      this.buttonInputReSync.Name = "buttonInputReSync";
      this.buttonInputReSync.Size = new System.Drawing.Size(275, 42);
      this.buttonInputReSync.TabIndex = 1;
      this.buttonInputReSync.ValueEnum = 0;
      this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);

      // 
      // paramInput
      // 
      this.paramInput.BackColor = System.Drawing.Color.Transparent;
      this.paramInput.DisplayNames = new string[] {
            "HDMI 1",
            "HDMI 2",
            "DisplayPort 1",
            "DisplayPort 2",
            "HDBase T",
            "3G-SDI"};
      this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramInput.Indent1 = 12;
      this.paramInput.Indent2 = 109;
      this.paramInput.Indent3 = 248;
      this.paramInput.Location = new System.Drawing.Point(2, 41);
      this.paramInput.Name = "paramInput";
      this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input;
      this.paramInput.Size = new System.Drawing.Size(275, 30);
      this.paramInput.TabIndex = 0;
      this.paramInput.ValueEnum = 0;
      // 
      // paramInputCaption
      // 
      this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
      this.paramInputCaption.Caption = "Input";
      this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
      this.paramInputCaption.Indent1 = 1;
      this.paramInputCaption.Indent2 = 0;
      this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
      this.paramInputCaption.Name = "paramInputCaption";
      this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.paramInputCaption.Size = new System.Drawing.Size(275, 32);
      this.paramInputCaption.TabIndex = 0;
      this.paramInputCaption.TabStop = false;
      this.paramInputCaption.ValueEnum = 0;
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
      this.linkImageVGASetup.Location = new System.Drawing.Point(2, 505);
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
      this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 481);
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
      this.linkSizeAndPosition.Location = new System.Drawing.Point(2, 456);
      this.linkSizeAndPosition.Name = "linkSizeAndPosition";
      this.linkSizeAndPosition.Size = new System.Drawing.Size(275, 25);
      this.linkSizeAndPosition.TabIndex = 13;
      this.linkSizeAndPosition.ValueEnum = 0;
      this.linkSizeAndPosition.Visible = false;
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
      this.headingImageFurther.Location = new System.Drawing.Point(2, 419);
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
      this.paramFreeze.Location = new System.Drawing.Point(2, 381);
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
      this.paramDynamicBlack.Location = new System.Drawing.Point(2, 359);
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
      this.paramPictureMode.Location = new System.Drawing.Point(2, 329);
      this.paramPictureMode.Name = "paramPictureMode";
      this.paramPictureMode.Parameter = ProjectorCommand.PictureMode;
      this.paramPictureMode.Size = new System.Drawing.Size(275, 30);
      this.paramPictureMode.TabIndex = 11;
      this.paramPictureMode.ValueEnum = 0;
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
      this.paramSaturation.Indent3 = TCGDCY_MINIMUM;
      this.paramSaturation.Location = new System.Drawing.Point(2, TCGDMY_MAXIMUM);
      this.paramSaturation.Name = "paramSaturation";
      this.paramSaturation.NUDIncrement = decimal.One;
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
      this.paramHue.Indent3 = TCGDCY_MINIMUM;
      this.paramHue.Location = new System.Drawing.Point(2, 212);
      this.paramHue.Name = "paramHue";
      this.paramHue.NUDIncrement = decimal.One;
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
      this.paramContrast.Indent3 = TCGDCY_MINIMUM;
      this.paramContrast.Location = new System.Drawing.Point(2, 84);
      this.paramContrast.Name = "paramContrast";
      this.paramContrast.NUDIncrement = decimal.One;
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
      this.paramBrightness.Indent3 = TCGDCY_MINIMUM;
      this.paramBrightness.Location = new System.Drawing.Point(2, 46);
      this.paramBrightness.Name = "paramBrightness";
      this.paramBrightness.NUDIncrement = decimal.One;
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
      // taskPaneHome
      //
      this.taskPaneHome.Controls.Add(this.groupTasks);
      this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
      this.taskPaneHome.Name = "taskPaneHome";
      this.taskPaneHome.Size = new System.Drawing.Size(279, 822);
      this.taskPaneHome.TabIndex = 0;
      this.taskPaneHome.TabStop = true;
      //
      // groupTasks
      //
      this.groupTasks.AutoScroll = true;
      this.groupTasks.Controls.Add(this.linkSysSetup);
      this.groupTasks.Controls.Add(this.linkNetworkSetup);
      this.groupTasks.Controls.Add(this.linkVGASetup);
      this.groupTasks.Controls.Add(this.headingTasksSetup);
      this.groupTasks.Controls.Add(this.linkInformation);
      this.groupTasks.Controls.Add(this.linkMemoryPresets);
      this.groupTasks.Controls.Add(this.linkPIPMode);
      this.groupTasks.Controls.Add(this.link3DSettings);
      this.groupTasks.Controls.Add(this.linkLaser);
      this.groupTasks.Controls.Add(this.linkEdgeBlend);
      this.groupTasks.Controls.Add(this.linkVideoFilters);
      this.groupTasks.Controls.Add(this.linkWarpMode);
      this.groupTasks.Controls.Add(this.linkSizePosition);
      this.groupTasks.Controls.Add(this.linkGeometry);
      this.groupTasks.Controls.Add(this.linkColor);
      this.groupTasks.Controls.Add(this.linkImage);
      this.groupTasks.Controls.Add(this.linkLens);
      this.groupTasks.Controls.Add(this.linkInput);
      this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupTasks.Location = new System.Drawing.Point(0, 0);
      this.groupTasks.Name = "groupTasks";
      this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
      this.groupTasks.Size = new System.Drawing.Size(279, 822);
      this.groupTasks.TabIndex = 0;
      this.groupTasks.Tag = "";
      //
      // linkSysSetup
      //
      this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
      this.linkSysSetup.Caption = "System Setup";
      this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
      this.linkSysSetup.Indent1 = 15;
      this.linkSysSetup.Indent2 = 0;
      this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
      this.linkSysSetup.Name = "linkSysSetup";
      this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
      this.linkSysSetup.TabIndex = 19;
      this.linkSysSetup.ValueEnum = 0;
      this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);

      //
      // linkNetworkSetup
      //
      this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
      this.linkNetworkSetup.Caption = "Network Setup";
      this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
      this.linkNetworkSetup.Indent1 = 15;
      this.linkNetworkSetup.Indent2 = 0;
      this.linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
      this.linkNetworkSetup.Name = "linkNetworkSetup";
      this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
      this.linkNetworkSetup.TabIndex = 18;
      this.linkNetworkSetup.ValueEnum = 0;
      this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);

      //
      // linkVGASetup
      //
      this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
      this.linkVGASetup.Caption = "VGA Setup";
      this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
      this.linkVGASetup.Indent1 = 15;
      this.linkVGASetup.Indent2 = 0;
      this.linkVGASetup.Location = new System.Drawing.Point(2, 390);
      this.linkVGASetup.Name = "linkVGASetup";
      this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
      this.linkVGASetup.TabIndex = 17;
      this.linkVGASetup.ValueEnum = 0;
      this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);

      //
      // headingTasksSetup
      //
      this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
      this.headingTasksSetup.Caption = "Setup";
      this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingTasksSetup.Indent1 = 3;
      this.headingTasksSetup.Indent2 = 0;
      this.headingTasksSetup.Location = new System.Drawing.Point(2, 359);
      this.headingTasksSetup.Name = "headingTasksSetup";
      this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
      this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingTasksSetup.Size = new System.Drawing.Size(275, 31);
      this.headingTasksSetup.TabIndex = 13;
      this.headingTasksSetup.TabStop = false;
      this.headingTasksSetup.ValueEnum = 0;

      //
      // linkInformation
      //
      this.linkInformation.BackColor = System.Drawing.Color.Transparent;
      this.linkInformation.Caption = "Information";
      this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
      this.linkInformation.Indent1 = 15;
      this.linkInformation.Indent2 = 0;
      this.linkInformation.Location = new System.Drawing.Point(2, 324);
      this.linkInformation.Name = "linkInformation";
      this.linkInformation.Size = new System.Drawing.Size(275, 35);
      this.linkInformation.TabIndex = 15;
      this.linkInformation.ValueEnum = 0;
      this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);

      //
      // linkMemoryPresets
      //
      this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
      this.linkMemoryPresets.Caption = "Memory Presets";
      this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkMemoryPresets.Image")));
      this.linkMemoryPresets.Indent1 = 15;
      this.linkMemoryPresets.Indent2 = 0;
      this.linkMemoryPresets.Location = new System.Drawing.Point(2, TCGDYX_MINIMUM);
      this.linkMemoryPresets.Name = "linkMemoryPresets";
      this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
      this.linkMemoryPresets.TabIndex = 20;
      this.linkMemoryPresets.ValueEnum = 0;
      this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);

      //
      // linkPIPMode
      //
      this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
      this.linkPIPMode.Caption = "PIP Mode";
      this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
      this.linkPIPMode.Indent1 = 15;
      this.linkPIPMode.Indent2 = 0;
      this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
      this.linkPIPMode.Name = "linkPIPMode";
      this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
      this.linkPIPMode.TabIndex = 23;
      this.linkPIPMode.ValueEnum = 0;
      this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);

      //
      // link3DSettings
      //
      this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
      this.link3DSettings.Caption = "3D Settings";
      this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
      this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
      this.link3DSettings.Indent1 = 15;
      this.link3DSettings.Indent2 = 0;
      this.link3DSettings.Location = new System.Drawing.Point(2, 252);
      this.link3DSettings.Name = "link3DSettings";
      this.link3DSettings.Size = new System.Drawing.Size(275, 24);
      this.link3DSettings.TabIndex = 13;
      this.link3DSettings.ValueEnum = 0;
      this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);

      //
      // linkLaser
      //
      this.linkLaser.BackColor = System.Drawing.Color.Transparent;
      this.linkLaser.Caption = "Laser";
      this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
      this.linkLaser.Indent1 = 15;
      this.linkLaser.Indent2 = 0;
      this.linkLaser.Location = new System.Drawing.Point(2, 228);
      this.linkLaser.Name = "linkLaser";
      this.linkLaser.Size = new System.Drawing.Size(275, 24);
      this.linkLaser.TabIndex = 12;
      this.linkLaser.ValueEnum = 0;
      this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);

      //
      // linkEdgeBlend
      //
      this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
      this.linkEdgeBlend.Caption = "Edge Blend";
      this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
      this.linkEdgeBlend.Indent1 = 15;
      this.linkEdgeBlend.Indent2 = 0;
      this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
      this.linkEdgeBlend.Name = "linkEdgeBlend";
      this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
      this.linkEdgeBlend.TabIndex = 10;
      this.linkEdgeBlend.ValueEnum = 0;
      this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);

      //
      // linkVideoFilters
      //
      this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
      this.linkVideoFilters.Caption = "Video Filters";
      this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
      this.linkVideoFilters.Indent1 = 15;
      this.linkVideoFilters.Indent2 = 0;
      this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
      this.linkVideoFilters.Name = "linkVideoFilters";
      this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
      this.linkVideoFilters.TabIndex = 9;
      this.linkVideoFilters.ValueEnum = 0;
      this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);

      //
      // linkWarpMode
      //
      this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
      this.linkWarpMode.Caption = "Warp Mode";
      this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
      this.linkWarpMode.Indent1 = 15;
      this.linkWarpMode.Indent2 = 0;
      this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
      this.linkWarpMode.Name = "linkWarpMode";
      this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
      this.linkWarpMode.TabIndex = 8;
      this.linkWarpMode.ValueEnum = 0;
      this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);

      //
      // linkSizePosition
      //
      this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
      this.linkSizePosition.Caption = "Size and Position";
      this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
      this.linkSizePosition.Indent1 = 15;
      this.linkSizePosition.Indent2 = 0;
      this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
      this.linkSizePosition.Name = "linkSizePosition";
      this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
      this.linkSizePosition.TabIndex = 7;
      this.linkSizePosition.ValueEnum = 0;
      this.linkSizePosition.Visible = false;
      this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);

      //
      // linkGeometry
      //
      this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
      this.linkGeometry.Caption = "Geometry";
      this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
      this.linkGeometry.Indent1 = 15;
      this.linkGeometry.Indent2 = 0;
      this.linkGeometry.Location = new System.Drawing.Point(2, 108);
      this.linkGeometry.Name = "linkGeometry";
      this.linkGeometry.Size = new System.Drawing.Size(275, 24);
      this.linkGeometry.TabIndex = 6;
      this.linkGeometry.ValueEnum = 0;
      this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);

      //
      // linkColor
      //
      this.linkColor.BackColor = System.Drawing.Color.Transparent;
      this.linkColor.Caption = "Color";
      this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
      this.linkColor.Indent1 = 15;
      this.linkColor.Indent2 = 0;
      this.linkColor.Location = new System.Drawing.Point(2, 84);
      this.linkColor.Name = "linkColor";
      this.linkColor.Size = new System.Drawing.Size(275, 24);
      this.linkColor.TabIndex = 4;
      this.linkColor.ValueEnum = 0;
      this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);

      //
      // linkImage
      //
      this.linkImage.BackColor = System.Drawing.Color.Transparent;
      this.linkImage.Caption = "Image";
      this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
      this.linkImage.Indent1 = 15;
      this.linkImage.Indent2 = 0;
      this.linkImage.Location = new System.Drawing.Point(2, 60);
      this.linkImage.Name = "linkImage";
      this.linkImage.Size = new System.Drawing.Size(275, 24);
      this.linkImage.TabIndex = 3;
      this.linkImage.ValueEnum = 0;
      this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);

      //
      // linkLens
      //
      this.linkLens.BackColor = System.Drawing.Color.Transparent;
      this.linkLens.Caption = "Lens";
      this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
      this.linkLens.Indent1 = 15;
      this.linkLens.Indent2 = 0;
      this.linkLens.Location = new System.Drawing.Point(2, 36);
      this.linkLens.Name = "linkLens";
      this.linkLens.Size = new System.Drawing.Size(275, 24);
      this.linkLens.TabIndex = 2;
      this.linkLens.ValueEnum = 0;
      this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);

      //
      // linkInput
      //
      this.linkInput.BackColor = System.Drawing.Color.Transparent;
      this.linkInput.Caption = "Input Source";
      this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
      this.linkInput.Indent1 = 15;
      this.linkInput.Indent2 = 0;
      this.linkInput.Location = new System.Drawing.Point(2, 12);
      this.linkInput.Name = "linkInput";
      this.linkInput.Size = new System.Drawing.Size(275, 24);
      this.linkInput.TabIndex = 0;
      this.linkInput.ValueEnum = 0;
      this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);

      //
      // taskPaneGeometry
      //
      this.taskPaneGeometry.Controls.Add(this.groupGeometry);
      this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
      this.taskPaneGeometry.Name = "taskPaneGeometry";
      this.taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
      this.taskPaneGeometry.TabIndex = 6;
      //
      // groupGeometry
      //
      this.groupGeometry.AutoScroll = true;
      this.groupGeometry.Controls.Add(this.linkGeometryWarp);
      this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
      this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
      this.groupGeometry.Controls.Add(this.parameterHeading1);
      this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
      this.groupGeometry.Controls.Add(this.paramDigitalScan);
      this.groupGeometry.Controls.Add(this.paramDigitalPan);
      this.groupGeometry.Controls.Add(this.paramDigitalZoom);
      this.groupGeometry.Controls.Add(this.headingDigitalZoom);
      this.groupGeometry.Controls.Add(this.paramOverscan);
      this.groupGeometry.Controls.Add(this.paramAspectRatio);
      this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
      this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupGeometry.Location = new System.Drawing.Point(0, 0);
      this.groupGeometry.Name = "groupGeometry";
      this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupGeometry.Size = new System.Drawing.Size(279, 822);
      this.groupGeometry.TabIndex = 0;
      //
      // linkGeometryWarp
      //
      this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
      this.linkGeometryWarp.Caption = "Warp Settings";
      this.linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
      this.linkGeometryWarp.Indent1 = 17;
      this.linkGeometryWarp.Indent2 = 0;
      this.linkGeometryWarp.Location = new System.Drawing.Point(2, 361);
      this.linkGeometryWarp.Name = "linkGeometryWarp";
      this.linkGeometryWarp.Size = new System.Drawing.Size(275, 25);
      this.linkGeometryWarp.TabIndex = 4;
      this.linkGeometryWarp.ValueEnum = 0;
      this.linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);

      //
      // linkGeometryBlanking
      //
      this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
      this.linkGeometryBlanking.Caption = "Adjust Blanking";
      this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
      this.linkGeometryBlanking.Indent1 = 17;
      this.linkGeometryBlanking.Indent2 = 0;
      this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 336);
      this.linkGeometryBlanking.Name = "linkGeometryBlanking";
      this.linkGeometryBlanking.Size = new System.Drawing.Size(275, 25);
      this.linkGeometryBlanking.TabIndex = 3;
      this.linkGeometryBlanking.ValueEnum = 0;
      this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);

      //
      // linkGeometrySizePos
      //
      this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
      this.linkGeometrySizePos.Caption = "Adjust Size and Position";
      this.linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
      this.linkGeometrySizePos.Indent1 = 17;
      this.linkGeometrySizePos.Indent2 = 0;
      this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 311);
      this.linkGeometrySizePos.Name = "linkGeometrySizePos";
      this.linkGeometrySizePos.Size = new System.Drawing.Size(275, 25);
      this.linkGeometrySizePos.TabIndex = 2;
      this.linkGeometrySizePos.ValueEnum = 0;
      this.linkGeometrySizePos.Visible = false;
      this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);

      //
      // parameterHeading1
      //
      this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
      this.parameterHeading1.Caption = "Further Settings";
      this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
      this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
      this.parameterHeading1.Indent1 = 3;
      this.parameterHeading1.Indent2 = 0;
      this.parameterHeading1.Location = new System.Drawing.Point(2, 285);
      this.parameterHeading1.Name = "parameterHeading1";
      this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
      this.parameterHeading1.TabIndex = 9;
      this.parameterHeading1.TabStop = false;
      this.parameterHeading1.ValueEnum = 0;
      //
      // buttonResetDigitalZoom
      //
      this.buttonResetDigitalZoom.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.buttonResetDigitalZoom.ButtonWidth = 80;
      this.buttonResetDigitalZoom.Caption = "Reset";
      this.buttonResetDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
      this.buttonResetDigitalZoom.Indent1 = 8;
      this.buttonResetDigitalZoom.Indent2 = 0;
      this.buttonResetDigitalZoom.Location = new System.Drawing.Point(2, 255);
      this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
      this.buttonResetDigitalZoom.Size = new System.Drawing.Size(275, 30);
      this.buttonResetDigitalZoom.TabIndex = 18;
      this.buttonResetDigitalZoom.ValueEnum = 0;
      this.buttonResetDigitalZoom.Clicked += new System.EventHandler(this.buttonResetDigitalZoom_Click);

      //
      // paramDigitalScan
      //
      this.paramDigitalScan.Caption = "Scan";
      this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramDigitalScan.Indent1 = 12;
      this.paramDigitalScan.Indent2 = 17;
      this.paramDigitalScan.Indent3 = TCGDCY_MINIMUM;
      this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
      this.paramDigitalScan.Name = "paramDigitalScan";
      this.paramDigitalScan.NUDIncrement = decimal.One;
      this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomScan;
      this.paramDigitalScan.Size = new System.Drawing.Size(275, 40);
      this.paramDigitalScan.TabIndex = 16;
      this.paramDigitalScan.ValueEnum = 0;
      //
      // paramDigitalPan
      //
      this.paramDigitalPan.Caption = "Pan";
      this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramDigitalPan.Indent1 = 12;
      this.paramDigitalPan.Indent2 = 17;
      this.paramDigitalPan.Indent3 = TCGDCY_MINIMUM;
      this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
      this.paramDigitalPan.Name = "paramDigitalPan";
      this.paramDigitalPan.NUDIncrement = decimal.One;
      this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomPan;
      this.paramDigitalPan.Size = new System.Drawing.Size(275, 40);
      this.paramDigitalPan.TabIndex = 15;
      this.paramDigitalPan.ValueEnum = 0;
      //
      // paramDigitalZoom
      //
      this.paramDigitalZoom.Caption = "Zoom";
      this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramDigitalZoom.Indent1 = 12;
      this.paramDigitalZoom.Indent2 = 17;
      this.paramDigitalZoom.Indent3 = TCGDCY_MINIMUM;
      this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
      this.paramDigitalZoom.Name = "paramDigitalZoom";
      this.paramDigitalZoom.NUDIncrement = decimal.One;
      this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
      this.paramDigitalZoom.Size = new System.Drawing.Size(275, 40);
      this.paramDigitalZoom.TabIndex = 14;
      this.paramDigitalZoom.ValueEnum = 0;
      //
      // headingDigitalZoom
      //
      this.headingDigitalZoom.Caption = "Digital Zoom";
      this.headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingDigitalZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingDigitalZoom.Image")));
      this.headingDigitalZoom.Indent1 = 3;
      this.headingDigitalZoom.Indent2 = 0;
      this.headingDigitalZoom.Location = new System.Drawing.Point(2, 103);
      this.headingDigitalZoom.Name = "headingDigitalZoom";
      this.headingDigitalZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingDigitalZoom.Size = new System.Drawing.Size(275, 32);
      this.headingDigitalZoom.TabIndex = 13;
      this.headingDigitalZoom.ValueEnum = 0;
      //
      // paramOverscan
      //
      this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
      this.paramOverscan.Caption = "Overscan";
      this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramOverscan.Indent1 = 12;
      this.paramOverscan.Indent2 = 122;
      this.paramOverscan.Indent3 = 248;
      this.paramOverscan.Location = new System.Drawing.Point(2, 68);
      this.paramOverscan.Name = "paramOverscan";
      this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
      this.paramOverscan.Size = new System.Drawing.Size(275, 35);
      this.paramOverscan.TabIndex = 12;
      this.paramOverscan.ValueEnum = 0;
      //
      // paramAspectRatio
      //
      this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
      this.paramAspectRatio.DisplayNames = new string[] {
            "5:4",
            "4:3",
            "16:10",
            "16:9",
            "1.88",
            "2.35",
            "TheaterScope",
            "Source",
            "Unscaled"};
      this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramAspectRatio.Indent1 = 12;
      this.paramAspectRatio.Indent2 = 122;
      this.paramAspectRatio.Indent3 = 248;
      this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
      this.paramAspectRatio.Name = "paramAspectRatio";
      this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
      this.paramAspectRatio.Size = new System.Drawing.Size(275, 27);
      this.paramAspectRatio.TabIndex = 0;
      this.paramAspectRatio.ValueEnum = 0;
      //
      // headingGeometryGeneral
      //
      this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
      this.headingGeometryGeneral.Caption = "General Settings";
      this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
      this.headingGeometryGeneral.Indent1 = 3;
      this.headingGeometryGeneral.Indent2 = 0;
      this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
      this.headingGeometryGeneral.Name = "headingGeometryGeneral";
      this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
      this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
      this.headingGeometryGeneral.TabIndex = 0;
      this.headingGeometryGeneral.TabStop = false;
      this.headingGeometryGeneral.ValueEnum = 0;
      //
      // taskPaneErrorInformation
      //
      this.taskPaneErrorInformation.Controls.Add(this.groupErrorInformation);
      this.taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
      this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
      this.taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
      this.taskPaneErrorInformation.TabIndex = 34;
      this.taskPaneErrorInformation.Visible = false;
      //
      // groupErrorInformation
      //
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
      //
      // paramErrorCode
      //
      this.paramErrorCode.Caption = "Error Code";
      this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramErrorCode.Indent1 = 12;
      this.paramErrorCode.Indent2 = 109;
      this.paramErrorCode.Location = new System.Drawing.Point(2, 68);
      this.paramErrorCode.MultiLineHeight = 23;
      this.paramErrorCode.Name = "paramErrorCode";
      this.paramErrorCode.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorCode;
      this.paramErrorCode.Size = new System.Drawing.Size(275, 35);
      this.paramErrorCode.TabIndex = 27;
      this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.paramErrorCode.ValueEnum = 0;
      //
      // paramErrorStatus
      //
      this.paramErrorStatus.Caption = "Status";
      this.paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramErrorStatus.Indent1 = 12;
      this.paramErrorStatus.Indent2 = 109;
      this.paramErrorStatus.Location = new System.Drawing.Point(2, 41);
      this.paramErrorStatus.MultiLineHeight = 23;
      this.paramErrorStatus.Name = "paramErrorStatus";
      this.paramErrorStatus.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorStatus;
      this.paramErrorStatus.Size = new System.Drawing.Size(275, 27);
      this.paramErrorStatus.TabIndex = 26;
      this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.paramErrorStatus.ValueEnum = 0;
      //
      // headingStatus
      //
      this.headingStatus.BackColor = System.Drawing.Color.Transparent;
      this.headingStatus.Caption = "Error Information";
      this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
      this.headingStatus.Indent1 = 3;
      this.headingStatus.Indent2 = 0;
      this.headingStatus.Location = new System.Drawing.Point(2, 9);
      this.headingStatus.Name = "headingStatus";
      this.headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingStatus.Size = new System.Drawing.Size(275, 32);
      this.headingStatus.TabIndex = 25;
      this.headingStatus.TabStop = false;
      this.headingStatus.ValueEnum = 0;
      //
      // taskPaneColor
      //
      this.taskPaneColor.Controls.Add(this.groupColor);
      this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
      this.taskPaneColor.Name = "taskPaneColor";
      this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
      this.taskPaneColor.TabIndex = 5;
      //
      // groupColor
      //
      this.groupColor.AutoScroll = true;
      this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
      this.groupColor.Controls.Add(this.linkColorManualColorMatching);
      this.groupColor.Controls.Add(this.linkColorColorMax);
      this.groupColor.Controls.Add(this.paramColorTemp);
      this.groupColor.Controls.Add(this.paramColorMode);
      this.groupColor.Controls.Add(this.paramColorSpace);
      this.groupColor.Controls.Add(this.headingColor);
      this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupColor.Location = new System.Drawing.Point(0, 0);
      this.groupColor.Name = "groupColor";
      this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupColor.Size = new System.Drawing.Size(279, 822);
      this.groupColor.TabIndex = 0;
      //
      // linkColorLiftsAndGains
      //
      this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
      this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
      this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
      this.linkColorLiftsAndGains.Indent1 = 14;
      this.linkColorLiftsAndGains.Indent2 = 0;
      this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
      this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
      this.linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
      this.linkColorLiftsAndGains.TabIndex = 28;
      this.linkColorLiftsAndGains.ValueEnum = 0;
      this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);

      //
      // linkColorManualColorMatching
      //
      this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
      this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
      this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
      this.linkColorManualColorMatching.Indent1 = 14;
      this.linkColorManualColorMatching.Indent2 = 0;
      this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
      this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
      this.linkColorManualColorMatching.Size = new System.Drawing.Size(275, 25);
      this.linkColorManualColorMatching.TabIndex = 27;
      this.linkColorManualColorMatching.ValueEnum = 0;
      this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);

      //
      // linkColorColorMax
      //
      this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
      this.linkColorColorMax.Caption = "ColorMax Settings";
      this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
      this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
      this.linkColorColorMax.Indent1 = 14;
      this.linkColorColorMax.Indent2 = 0;
      this.linkColorColorMax.Location = new System.Drawing.Point(2, 130);
      this.linkColorColorMax.Name = "linkColorColorMax";
      this.linkColorColorMax.Size = new System.Drawing.Size(275, 25);
      this.linkColorColorMax.TabIndex = 22;
      this.linkColorColorMax.ValueEnum = 0;
      this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);

      //
      // paramColorTemp
      //
      this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
      this.paramColorTemp.Caption = "Color temperature";
      this.paramColorTemp.DisplayNames = new string[] {
            "3200K",
            "5400K",
            "6500K",
            "7500K",
            "9300K",
            "Native"};
      this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorTemp.Indent1 = 12;
      this.paramColorTemp.Indent2 = 130;
      this.paramColorTemp.Indent3 = 248;
      this.paramColorTemp.Location = new System.Drawing.Point(2, 95);
      this.paramColorTemp.Name = "paramColorTemp";
      this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
      this.paramColorTemp.Size = new System.Drawing.Size(275, 35);
      this.paramColorTemp.TabIndex = 1;
      this.paramColorTemp.ValueEnum = 0;
      //
      // paramColorMode
      //
      this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
      this.paramColorMode.Caption = "Color Mode";
      this.paramColorMode.DisplayNames = new string[] {
            "ColorMax",
            "Manual Color Matching",
            "Color Temperature",
            "Gains and Lifts"};
      this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorMode.Indent1 = 12;
      this.paramColorMode.Indent2 = 130;
      this.paramColorMode.Indent3 = 248;
      this.paramColorMode.Location = new System.Drawing.Point(2, 68);
      this.paramColorMode.Name = "paramColorMode";
      this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
      this.paramColorMode.Size = new System.Drawing.Size(275, 27);
      this.paramColorMode.TabIndex = 2;
      this.paramColorMode.ValueEnum = 0;
      //
      // paramColorSpace
      //
      this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
      this.paramColorSpace.Caption = "Color Space";
      this.paramColorSpace.DisplayNames = new string[] {
            "Auto",
            "YPbPr",
            "YCbCr",
            "RGB-PC",
            "RGB-Video"};
      this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorSpace.Indent1 = 12;
      this.paramColorSpace.Indent2 = 130;
      this.paramColorSpace.Indent3 = 248;
      this.paramColorSpace.Location = new System.Drawing.Point(2, 41);
      this.paramColorSpace.Name = "paramColorSpace";
      this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
      this.paramColorSpace.Size = new System.Drawing.Size(275, 27);
      this.paramColorSpace.TabIndex = 0;
      this.paramColorSpace.ValueEnum = 0;
      //
      // headingColor
      //
      this.headingColor.BackColor = System.Drawing.Color.Transparent;
      this.headingColor.Caption = "Color Settings";
      this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
      this.headingColor.Indent1 = 3;
      this.headingColor.Indent2 = 0;
      this.headingColor.Location = new System.Drawing.Point(2, 9);
      this.headingColor.Name = "headingColor";
      this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingColor.Size = new System.Drawing.Size(275, 32);
      this.headingColor.TabIndex = 0;
      this.headingColor.TabStop = false;
      this.headingColor.ValueEnum = 0;

      //
      // taskPaneClockAdjust
      //
      this.taskPaneClockAdjust.Controls.Add(this.groupClockAdjust);
      this.taskPaneClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneClockAdjust.Location = new System.Drawing.Point(0, 0);
      this.taskPaneClockAdjust.Name = "taskPaneClockAdjust";
      this.taskPaneClockAdjust.Size = new System.Drawing.Size(279, 822);
      this.taskPaneClockAdjust.TabIndex = 37;
      this.taskPaneClockAdjust.Visible = false;
      //
      // groupClockAdjust
      //
      this.groupClockAdjust.AutoScroll = true;
      this.groupClockAdjust.Controls.Add(this.paramClockTimeZone);
      this.groupClockAdjust.Controls.Add(this.paramClockTime);
      this.groupClockAdjust.Controls.Add(this.paramClockDate);
      this.groupClockAdjust.Controls.Add(this.headingClockAdjust);
      this.groupClockAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupClockAdjust.Location = new System.Drawing.Point(0, 0);
      this.groupClockAdjust.Name = "groupClockAdjust";
      this.groupClockAdjust.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupClockAdjust.Size = new System.Drawing.Size(279, 822);
      this.groupClockAdjust.TabIndex = 0;
      //
      // paramClockTimeZone
      //
      this.paramClockTimeZone.Caption = "Time Zone";
      this.paramClockTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramClockTimeZone.Indent1 = 12;
      this.paramClockTimeZone.Indent2 = TCGDCX_MINIMUM;
      this.paramClockTimeZone.Indent3 = 230;
      this.paramClockTimeZone.Location = new System.Drawing.Point(2, 95);
      this.paramClockTimeZone.Name = "paramClockTimeZone";
      this.paramClockTimeZone.NUDIncrement = decimal.One;
      this.paramClockTimeZone.Parameter = DRATEREX.Tools.ProjectorCommand.TimeZone;
      this.paramClockTimeZone.Size = new System.Drawing.Size(275, 24);
      this.paramClockTimeZone.TabIndex = 25;
      this.paramClockTimeZone.ValueEnum = 0;
      //
      // paramClockTime
      //
      this.paramClockTime.Caption = "Time";
      this.paramClockTime.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramClockTime.Indent1 = 12;
      this.paramClockTime.Indent2 = 130;
      this.paramClockTime.Location = new System.Drawing.Point(2, 68);
      this.paramClockTime.Name = "paramClockTime";
      this.paramClockTime.Parameter = DRATEREX.Tools.ProjectorCommand.Time;
      this.paramClockTime.Size = new System.Drawing.Size(275, 27);
      this.paramClockTime.TabIndex = 24;
      this.paramClockTime.ValueEnum = 0;
      //
      // paramClockDate
      //
      this.paramClockDate.Caption = "Date";
      this.paramClockDate.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramClockDate.Indent1 = 12;
      this.paramClockDate.Indent2 = 130;
      this.paramClockDate.Location = new System.Drawing.Point(2, 41);
      this.paramClockDate.Name = "paramClockDate";
      this.paramClockDate.Parameter = DRATEREX.Tools.ProjectorCommand.Date;
      this.paramClockDate.Size = new System.Drawing.Size(275, 27);
      this.paramClockDate.TabIndex = 23;
      this.paramClockDate.ValueEnum = 0;
      //
      // headingClockAdjust
      //
      this.headingClockAdjust.BackColor = System.Drawing.Color.Transparent;
      this.headingClockAdjust.Caption = "Clock Adjust";
      this.headingClockAdjust.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingClockAdjust.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    }
  }
}
#pragma warning restore CS1591
