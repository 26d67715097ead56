using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Private methods

    /// <summary>
    /// Part4 of <see cref="InitializeComponent"/>.
    /// </summary>
    private void InitializeComponentPart4()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
      #region Split Pane ColorMax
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
      this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorMax.Indent1 = 12;
      this.paramColorMax.Indent2 = 130;
      this.paramColorMax.Indent3 = 248;
      this.paramColorMax.Location = new System.Drawing.Point(2, 41);
      this.paramColorMax.Name = "paramColorMax";
      this.paramColorMax.Parameter = ProjectorCommand.ColorMaxmode;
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
      #endregion
      #region Split Pane Color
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
      this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorTemp.Indent1 = 12;
      this.paramColorTemp.Indent2 = 130;
      this.paramColorTemp.Indent3 = 248;
      this.paramColorTemp.Location = new System.Drawing.Point(2, 95);
      this.paramColorTemp.Name = "paramColorTemp";
      this.paramColorTemp.Parameter = ProjectorCommand.ColorTemp;
      this.paramColorTemp.Size = new System.Drawing.Size(275, 35);
      this.paramColorTemp.TabIndex = 1;
      this.paramColorTemp.ValueEnum = 0;
      // 
      // paramColorMode
      // 
      this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
      this.paramColorMode.Caption = "Color Mode";
      this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorMode.Indent1 = 12;
      this.paramColorMode.Indent2 = 130;
      this.paramColorMode.Indent3 = 248;
      this.paramColorMode.Location = new System.Drawing.Point(2, 68);
      this.paramColorMode.Name = "paramColorMode";
      this.paramColorMode.Parameter = ProjectorCommand.ColorMode;
      this.paramColorMode.Size = new System.Drawing.Size(275, 27);
      this.paramColorMode.TabIndex = 2;
      this.paramColorMode.ValueEnum = 0;
      // 
      // paramColorSpace
      // 
      this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
      this.paramColorSpace.Caption = "Color Space";
      this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramColorSpace.Indent1 = 12;
      this.paramColorSpace.Indent2 = 130;
      this.paramColorSpace.Indent3 = 248;
      this.paramColorSpace.Location = new System.Drawing.Point(2, 41);
      this.paramColorSpace.Name = "paramColorSpace";
      this.paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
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
      #endregion
      #region Split Pane Geometry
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
      this.paramDigitalScan.Indent3 = 225;
      this.paramDigitalScan.Location = new System.Drawing.Point(2, 215);
      this.paramDigitalScan.Name = "paramDigitalScan";
      this.paramDigitalScan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramDigitalScan.Parameter = ProjectorCommand.Digital_shift;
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
      this.paramDigitalPan.Indent3 = 225;
      this.paramDigitalPan.Location = new System.Drawing.Point(2, 175);
      this.paramDigitalPan.Name = "paramDigitalPan";
      this.paramDigitalPan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramDigitalPan.Parameter = ProjectorCommand.DigitalPan;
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
      this.paramDigitalZoom.Indent3 = 225;
      this.paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
      this.paramDigitalZoom.Name = "paramDigitalZoom";
      this.paramDigitalZoom.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramDigitalZoom.Parameter = ProjectorCommand.DigitalZoom;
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
      this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramOverscan.Indent1 = 12;
      this.paramOverscan.Indent2 = 122;
      this.paramOverscan.Indent3 = 248;
      this.paramOverscan.Location = new System.Drawing.Point(2, 68);
      this.paramOverscan.Name = "paramOverscan";
      this.paramOverscan.Parameter = ProjectorCommand.Overscan;
      this.paramOverscan.Size = new System.Drawing.Size(275, 35);
      this.paramOverscan.TabIndex = 12;
      this.paramOverscan.ValueEnum = 0;
      // 
      // paramAspectRatio
      // 
      this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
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
      #endregion
      #region Split Pane EB
      this.taskPaneEB.Controls.Add(this.groupEB);
      this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
      this.taskPaneEB.Name = "taskPaneEB";
      this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
      this.taskPaneEB.TabIndex = 7;
      // 
      // groupEB
      // 
      this.groupEB.AutoScroll = true;
      this.groupEB.Controls.Add(this.expandableContainerEBStart);
      this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
      this.groupEB.Controls.Add(this.expandableContainerEBBLU);
      this.groupEB.Controls.Add(this.expandableContainerEBWidth);
      this.groupEB.Controls.Add(this.buttonEBReset);
      this.groupEB.Controls.Add(this.paramEBAlignPattern);
      this.groupEB.Controls.Add(this.paramEBStatus);
      this.groupEB.Controls.Add(this.headingEBSettings);
      this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupEB.Location = new System.Drawing.Point(0, 0);
      this.groupEB.Name = "groupEB";
      this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupEB.Size = new System.Drawing.Size(279, 822);
      this.groupEB.TabIndex = 0;
      // 
      // expandableContainerEBStart
      // 
      this.expandableContainerEBStart.Caption = "Blend Start Position";
      this.expandableContainerEBStart.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CaptionImage")));
      this.expandableContainerEBStart.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CollapseImage")));
      this.expandableContainerEBStart.Controls.Add(this.paramEBStartR);
      this.expandableContainerEBStart.Controls.Add(this.paramEBStartL);
      this.expandableContainerEBStart.Controls.Add(this.paramEBStartB);
      this.expandableContainerEBStart.Controls.Add(this.paramEBStartT);
      this.expandableContainerEBStart.Dock = System.Windows.Forms.DockStyle.Top;
      this.expandableContainerEBStart.ExpandedHeight = 211;
      this.expandableContainerEBStart.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.ExpandImage")));
      this.expandableContainerEBStart.IsExpanded = false;
      this.expandableContainerEBStart.Location = new System.Drawing.Point(2, 212);
      this.expandableContainerEBStart.Name = "expandableContainerEBStart";
      this.expandableContainerEBStart.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerEBStart.TabIndex = 59;
      // 
      // paramEBStartR
      // 
      this.paramEBStartR.BackColor = System.Drawing.Color.Transparent;
      this.paramEBStartR.Caption = "Right";
      this.paramEBStartR.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBStartR.Indent1 = 12;
      this.paramEBStartR.Indent2 = 17;
      this.paramEBStartR.Indent3 = 220;
      this.paramEBStartR.LargeChange = 10;
      this.paramEBStartR.Location = new System.Drawing.Point(0, 155);
      this.paramEBStartR.Name = "paramEBStartR";
      this.paramEBStartR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBStartR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBStartR.Parameter = ProjectorCommand.EBRightBlankingLocation;
      this.paramEBStartR.Size = new System.Drawing.Size(275, 43);
      this.paramEBStartR.TabIndex = 19;
      this.paramEBStartR.ValueEnum = 0;
      // 
      // paramEBStartL
      // 
      this.paramEBStartL.BackColor = System.Drawing.Color.Transparent;
      this.paramEBStartL.Caption = "Left";
      this.paramEBStartL.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBStartL.Indent1 = 12;
      this.paramEBStartL.Indent2 = 17;
      this.paramEBStartL.Indent3 = 220;
      this.paramEBStartL.LargeChange = 10;
      this.paramEBStartL.Location = new System.Drawing.Point(0, 112);
      this.paramEBStartL.Name = "paramEBStartL";
      this.paramEBStartL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBStartL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBStartL.Parameter = ProjectorCommand.EBLeftBlankingLocation;
      this.paramEBStartL.Size = new System.Drawing.Size(275, 43);
      this.paramEBStartL.TabIndex = 18;
      this.paramEBStartL.ValueEnum = 0;
      // 
      // paramEBStartB
      // 
      this.paramEBStartB.BackColor = System.Drawing.Color.Transparent;
      this.paramEBStartB.Caption = "Bottom";
      this.paramEBStartB.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBStartB.Indent1 = 12;
      this.paramEBStartB.Indent2 = 17;
      this.paramEBStartB.Indent3 = 220;
      this.paramEBStartB.LargeChange = 10;
      this.paramEBStartB.Location = new System.Drawing.Point(0, 69);
      this.paramEBStartB.Name = "paramEBStartB";
      this.paramEBStartB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBStartB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBStartB.Parameter = ProjectorCommand.EBBottomBlankingLocation;
      this.paramEBStartB.Size = new System.Drawing.Size(275, 43);
      this.paramEBStartB.TabIndex = 17;
      this.paramEBStartB.ValueEnum = 0;
      // 
      // paramEBStartT
      // 
      this.paramEBStartT.BackColor = System.Drawing.Color.Transparent;
      this.paramEBStartT.Caption = "Top";
      this.paramEBStartT.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBStartT.Indent1 = 12;
      this.paramEBStartT.Indent2 = 17;
      this.paramEBStartT.Indent3 = 220;
      this.paramEBStartT.LargeChange = 10;
      this.paramEBStartT.Location = new System.Drawing.Point(0, 26);
      this.paramEBStartT.Name = "paramEBStartT";
      this.paramEBStartT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBStartT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBStartT.Parameter = ProjectorCommand.EBTopBlankingLocation;
      this.paramEBStartT.Size = new System.Drawing.Size(275, 43);
      this.paramEBStartT.TabIndex = 16;
      this.paramEBStartT.ValueEnum = 0;
      // 
      // expandableContainerEBBLURGB
      // 
      this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
      this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
      this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
      this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllDecrement);
      this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllIncrement);
      this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
      this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
      this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
      this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
      this.expandableContainerEBBLURGB.ExpandedHeight = 211;
      this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
      this.expandableContainerEBBLURGB.IsExpanded = false;
      this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 186);
      this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
      this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerEBBLURGB.TabIndex = 52;
      // 
      // buttonEBAllDecrement
      // 
      this.buttonEBAllDecrement.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.buttonEBAllDecrement.ButtonWidth = 78;
      this.buttonEBAllDecrement.Caption = "All -";
      this.buttonEBAllDecrement.Indent1 = 3;
      this.buttonEBAllDecrement.Indent2 = 0;
      this.buttonEBAllDecrement.Location = new System.Drawing.Point(120, 161);
      this.buttonEBAllDecrement.Name = "buttonEBAllDecrement";
      this.buttonEBAllDecrement.Size = new System.Drawing.Size(251, 30);
      this.buttonEBAllDecrement.TabIndex = 4;
      this.buttonEBAllDecrement.ValueEnum = 0;
      this.buttonEBAllDecrement.Clicked += new System.EventHandler(this.buttonEBAllDecrement_Clicked);
      // 
      // buttonEBAllIncrement
      // 
      this.buttonEBAllIncrement.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.buttonEBAllIncrement.ButtonWidth = 78;
      this.buttonEBAllIncrement.Caption = "All +";
      this.buttonEBAllIncrement.Indent1 = 3;
      this.buttonEBAllIncrement.Indent2 = 0;
      this.buttonEBAllIncrement.Location = new System.Drawing.Point(22, 161);
      this.buttonEBAllIncrement.Name = "buttonEBAllIncrement";
      this.buttonEBAllIncrement.Size = new System.Drawing.Size(98, 30);
      this.buttonEBAllIncrement.TabIndex = 3;
      this.buttonEBAllIncrement.ValueEnum = 0;
      this.buttonEBAllIncrement.Clicked += new System.EventHandler(this.buttonEBAllIncrement_Clicked);
      // 
      // paramEBBLUBlue
      // 
      this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
      this.paramEBBLUBlue.Caption = "Blue";
      this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBBLUBlue.Indent1 = 12;
      this.paramEBBLUBlue.Indent2 = 17;
      this.paramEBBLUBlue.Indent3 = 220;
      this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
      this.paramEBBLUBlue.Name = "paramEBBLUBlue";
      this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBBLUBlue.Parameter = ProjectorCommand.EBBlueGain;
      this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
      this.paramEBBLUBlue.TabIndex = 14;
      this.paramEBBLUBlue.ValueEnum = 0;
      // 
      // paramEBBLUGreen
      // 
      this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
      this.paramEBBLUGreen.Caption = "Green";
      this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBBLUGreen.Indent1 = 12;
      this.paramEBBLUGreen.Indent2 = 17;
      this.paramEBBLUGreen.Indent3 = 220;
      this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
      this.paramEBBLUGreen.Name = "paramEBBLUGreen";
      this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBBLUGreen.Parameter = ProjectorCommand.EBGreenGain;
      this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
      this.paramEBBLUGreen.TabIndex = 16;
      this.paramEBBLUGreen.ValueEnum = 0;
      // 
      // paramEBBLURed
      // 
      this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
      this.paramEBBLURed.Caption = "Red";
      this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBBLURed.Indent1 = 12;
      this.paramEBBLURed.Indent2 = 17;
      this.paramEBBLURed.Indent3 = 220;
      this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
      this.paramEBBLURed.Name = "paramEBBLURed";
      this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBBLURed.Parameter = ProjectorCommand.EBRedGain;
      this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
      this.paramEBBLURed.TabIndex = 15;
      this.paramEBBLURed.ValueEnum = 0;
      // 
      // expandableContainerEBBLU
      // 
      this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
      this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage")));
      this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage")));
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
      this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
      this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
      this.expandableContainerEBBLU.ExpandedHeight = 217;
      this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage")));
      this.expandableContainerEBBLU.IsExpanded = false;
      this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 160);
      this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
      this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerEBBLU.TabIndex = 51;
      // 
      // paramEBBLUR
      // 
      this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
      this.paramEBBLUR.Caption = "Right";
      this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBBLUR.Indent1 = 12;
      this.paramEBBLUR.Indent2 = 17;
      this.paramEBBLUR.Indent3 = 220;
      this.paramEBBLUR.LargeChange = 4;
      this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
      this.paramEBBLUR.Name = "paramEBBLUR";
      this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBBLUR.Parameter = ProjectorCommand.BLRightThickness;
      this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
      this.paramEBBLUR.TabIndex = 9;
      this.paramEBBLUR.ValueEnum = 0;
      // 
      // paramEBBLUL
      // 
      this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
      this.paramEBBLUL.Caption = "Left";
      this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBBLUL.Indent1 = 12;
      this.paramEBBLUL.Indent2 = 17;
      this.paramEBBLUL.Indent3 = 220;
      this.paramEBBLUL.LargeChange = 4;
      this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
      this.paramEBBLUL.Name = "paramEBBLUL";
      this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBBLUL.Parameter = ProjectorCommand.BLLeftThickness;
      this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
      this.paramEBBLUL.TabIndex = 8;
      this.paramEBBLUL.ValueEnum = 0;
      // 
      // paramEBBLUB
      // 
      this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
      this.paramEBBLUB.Caption = "Bottom";
      this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBBLUB.Indent1 = 12;
      this.paramEBBLUB.Indent2 = 17;
      this.paramEBBLUB.Indent3 = 220;
      this.paramEBBLUB.LargeChange = 2;
      this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
      this.paramEBBLUB.Name = "paramEBBLUB";
      this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBBLUB.Parameter = ProjectorCommand.BLBottomThickness;
      this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
      this.paramEBBLUB.TabIndex = 7;
      this.paramEBBLUB.ValueEnum = 0;
      // 
      // paramEBBLUT
      // 
      this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
      this.paramEBBLUT.Caption = "Top";
      this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBBLUT.Indent1 = 12;
      this.paramEBBLUT.Indent2 = 17;
      this.paramEBBLUT.Indent3 = 220;
      this.paramEBBLUT.LargeChange = 2;
      this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
      this.paramEBBLUT.Name = "paramEBBLUT";
      this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBBLUT.Parameter = ProjectorCommand.BLTopThickness;
      this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
      this.paramEBBLUT.TabIndex = 6;
      this.paramEBBLUT.ValueEnum = 0;
      // 
      // expandableContainerEBWidth
      // 
      this.expandableContainerEBWidth.Caption = "Blend Width";
      this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage")));
      this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage")));
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
      this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
      this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
      this.expandableContainerEBWidth.ExpandedHeight = 211;
      this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage")));
      this.expandableContainerEBWidth.IsExpanded = false;
      this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 134);
      this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
      this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
      this.expandableContainerEBWidth.TabIndex = 50;
      // 
      // paramEBWidthR
      // 
      this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
      this.paramEBWidthR.Caption = "Right blend";
      this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBWidthR.Indent1 = 12;
      this.paramEBWidthR.Indent2 = 17;
      this.paramEBWidthR.Indent3 = 220;
      this.paramEBWidthR.LargeChange = 10;
      this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
      this.paramEBWidthR.Name = "paramEBWidthR";
      this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBWidthR.Parameter = ProjectorCommand.EBRightBlankingLength;
      this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
      this.paramEBWidthR.TabIndex = 19;
      this.paramEBWidthR.ValueEnum = 0;
      // 
      // paramEBWidthL
      // 
      this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
      this.paramEBWidthL.Caption = "Left blend";
      this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBWidthL.Indent1 = 12;
      this.paramEBWidthL.Indent2 = 17;
      this.paramEBWidthL.Indent3 = 220;
      this.paramEBWidthL.LargeChange = 10;
      this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
      this.paramEBWidthL.Name = "paramEBWidthL";
      this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBWidthL.Parameter = ProjectorCommand.EBLeftBlankingLength;
      this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
      this.paramEBWidthL.TabIndex = 18;
      this.paramEBWidthL.ValueEnum = 0;
      // 
      // paramEBWidthB
      // 
      this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
      this.paramEBWidthB.Caption = "Bottom blend";
      this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBWidthB.Indent1 = 12;
      this.paramEBWidthB.Indent2 = 17;
      this.paramEBWidthB.Indent3 = 220;
      this.paramEBWidthB.LargeChange = 10;
      this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
      this.paramEBWidthB.Name = "paramEBWidthB";
      this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBWidthB.Parameter = ProjectorCommand.EBBottomBlankingLength;
      this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
      this.paramEBWidthB.TabIndex = 17;
      this.paramEBWidthB.ValueEnum = 0;
      // 
      // paramEBWidthT
      // 
      this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
      this.paramEBWidthT.Caption = "Top blend";
      this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBWidthT.Indent1 = 12;
      this.paramEBWidthT.Indent2 = 17;
      this.paramEBWidthT.Indent3 = 220;
      this.paramEBWidthT.LargeChange = 10;
      this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
      this.paramEBWidthT.Name = "paramEBWidthT";
      this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.paramEBWidthT.Parameter = ProjectorCommand.EBTopBlankingLength;
      this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
      this.paramEBWidthT.TabIndex = 16;
      this.paramEBWidthT.ValueEnum = 0;
      // 
      // buttonEBReset
      // 
      this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
      this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.buttonEBReset.ButtonWidth = 78;
      this.buttonEBReset.Caption = "Reset";
      this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
      this.buttonEBReset.Indent1 = 8;
      this.buttonEBReset.Indent2 = 0;
      this.buttonEBReset.Location = new System.Drawing.Point(2, 92);
      this.buttonEBReset.Name = "buttonEBReset";
      this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
      this.buttonEBReset.TabIndex = 10;
      this.buttonEBReset.ValueEnum = 0;
      this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
      // 
      // paramEBAlignPattern
      // 
      this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
      this.paramEBAlignPattern.Caption = "Alignment pattern";
      this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBAlignPattern.Indent1 = 15;
      this.paramEBAlignPattern.Indent2 = 0;
      this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 69);
      this.paramEBAlignPattern.Name = "paramEBAlignPattern";
      this.paramEBAlignPattern.Parameter = ProjectorCommand.EB_Pattern;
      this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
      this.paramEBAlignPattern.TabIndex = 2;
      this.paramEBAlignPattern.ValueEnum = 0;
      // 
      // paramEBStatus
      // 
      this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
      this.paramEBStatus.Caption = "Enable Edge Blend";
      this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramEBStatus.Indent1 = 15;
      this.paramEBStatus.Indent2 = 0;
      this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
      this.paramEBStatus.Name = "paramEBStatus";
      this.paramEBStatus.Parameter = ProjectorCommand.EbEnabled;
      this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
      this.paramEBStatus.TabIndex = 58;
      this.paramEBStatus.ValueEnum = 0;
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
      this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
      this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
      this.headingEBSettings.TabIndex = 0;
      this.headingEBSettings.TabStop = false;
      this.headingEBSettings.ValueEnum = 0;
      #endregion
      #region Split Pane Power
      this.taskPanePower.Controls.Add(this.groupPower);
      this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPanePower.Location = new System.Drawing.Point(0, 0);
      this.taskPanePower.Name = "taskPanePower";
      this.taskPanePower.Size = new System.Drawing.Size(279, 822);
      this.taskPanePower.TabIndex = 38;
      this.taskPanePower.Visible = false;
      // 
      // groupPower
      // 
      this.groupPower.AutoScroll = true;
      this.groupPower.Controls.Add(this.paramSchedule2OffTime);
      this.groupPower.Controls.Add(this.paramSchedule2OffDay);
      this.groupPower.Controls.Add(this.paramSchedule2OnTime);
      this.groupPower.Controls.Add(this.paramSchedule2OnDay);
      this.groupPower.Controls.Add(this.headingPowerSchedule2);
      this.groupPower.Controls.Add(this.paramSchedule1OffTime);
      this.groupPower.Controls.Add(this.paramSchedule1OffDay);
      this.groupPower.Controls.Add(this.paramSchedule1OnTime);
      this.groupPower.Controls.Add(this.paramSchedule1OnDay);
      this.groupPower.Controls.Add(this.headingPowerSchedule1);
      this.groupPower.Controls.Add(this.paramSchedulePower);
      this.groupPower.Controls.Add(this.headingPowerSchedule);
      this.groupPower.Controls.Add(this.paramAutoPowerOff);
      this.groupPower.Controls.Add(this.paramAutoPowerOn);
      this.groupPower.Controls.Add(this.headingPower);
      this.groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupPower.Location = new System.Drawing.Point(0, 0);
      this.groupPower.Name = "groupPower";
      this.groupPower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupPower.Size = new System.Drawing.Size(279, 822);
      this.groupPower.TabIndex = 0;
      // 
      // paramSchedule2OffTime
      // 
      this.paramSchedule2OffTime.Caption = "Off Time";
      this.paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule2OffTime.Indent1 = 12;
      this.paramSchedule2OffTime.Indent2 = 130;
      this.paramSchedule2OffTime.Location = new System.Drawing.Point(2, 472);
      this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
      this.paramSchedule2OffTime.Parameter = ProjectorCommand.Schedule2OffTime;
      this.paramSchedule2OffTime.Size = new System.Drawing.Size(275, 27);
      this.paramSchedule2OffTime.TabIndex = 28;
      this.paramSchedule2OffTime.ValueEnum = 0;
      // 
      // paramSchedule2OffDay
      // 
      this.paramSchedule2OffDay.Caption = "Off Day";
      this.paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule2OffDay.Indent1 = 12;
      this.paramSchedule2OffDay.Indent2 = 130;
      this.paramSchedule2OffDay.Location = new System.Drawing.Point(2, 435);
      this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
      this.paramSchedule2OffDay.Parameter = ProjectorCommand.Schedule2OffDay;
      this.paramSchedule2OffDay.Size = new System.Drawing.Size(275, 37);
      this.paramSchedule2OffDay.TabIndex = 32;
      this.paramSchedule2OffDay.ValueEnum = 0;
      // 
      // paramSchedule2OnTime
      // 
      this.paramSchedule2OnTime.Caption = "On Time";
      this.paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule2OnTime.Indent1 = 12;
      this.paramSchedule2OnTime.Indent2 = 130;
      this.paramSchedule2OnTime.Location = new System.Drawing.Point(2, 408);
      this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
      this.paramSchedule2OnTime.Parameter = ProjectorCommand.Schedule2OnTime;
      this.paramSchedule2OnTime.Size = new System.Drawing.Size(275, 27);
      this.paramSchedule2OnTime.TabIndex = 27;
      this.paramSchedule2OnTime.ValueEnum = 0;
      // 
      // paramSchedule2OnDay
      // 
      this.paramSchedule2OnDay.Caption = "On Day";
      this.paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule2OnDay.Indent1 = 12;
      this.paramSchedule2OnDay.Indent2 = 130;
      this.paramSchedule2OnDay.Location = new System.Drawing.Point(2, 371);
      this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
      this.paramSchedule2OnDay.Parameter = ProjectorCommand.Schedule2OnDay;
      this.paramSchedule2OnDay.Size = new System.Drawing.Size(275, 37);
      this.paramSchedule2OnDay.TabIndex = 31;
      this.paramSchedule2OnDay.ValueEnum = 0;
      // 
      // headingPowerSchedule2
      // 
      this.headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
      this.headingPowerSchedule2.Caption = "Power Schedule 2";
      this.headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingPowerSchedule2.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule2.Image")));
      this.headingPowerSchedule2.Indent1 = 3;
      this.headingPowerSchedule2.Indent2 = 0;
      this.headingPowerSchedule2.Location = new System.Drawing.Point(2, 339);
      this.headingPowerSchedule2.Name = "headingPowerSchedule2";
      this.headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingPowerSchedule2.Size = new System.Drawing.Size(275, 32);
      this.headingPowerSchedule2.TabIndex = 23;
      this.headingPowerSchedule2.ValueEnum = 0;
      // 
      // paramSchedule1OffTime
      // 
      this.paramSchedule1OffTime.Caption = "Off Time";
      this.paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule1OffTime.Indent1 = 12;
      this.paramSchedule1OffTime.Indent2 = 130;
      this.paramSchedule1OffTime.Location = new System.Drawing.Point(2, 304);
      this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
      this.paramSchedule1OffTime.Parameter = ProjectorCommand.Schedule1OffTime;
      this.paramSchedule1OffTime.Size = new System.Drawing.Size(275, 35);
      this.paramSchedule1OffTime.TabIndex = 26;
      this.paramSchedule1OffTime.ValueEnum = 0;
      // 
      // paramSchedule1OffDay
      // 
      this.paramSchedule1OffDay.Caption = "Off Day";
      this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule1OffDay.Indent1 = 12;
      this.paramSchedule1OffDay.Indent2 = 130;
      this.paramSchedule1OffDay.Location = new System.Drawing.Point(2, 267);
      this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
      this.paramSchedule1OffDay.Parameter = ProjectorCommand.Schedule1OffDay;
      this.paramSchedule1OffDay.Size = new System.Drawing.Size(275, 37);
      this.paramSchedule1OffDay.TabIndex = 30;
      this.paramSchedule1OffDay.ValueEnum = 0;
      // 
      // paramSchedule1OnTime
      // 
      this.paramSchedule1OnTime.Caption = "On Time";
      this.paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule1OnTime.Indent1 = 12;
      this.paramSchedule1OnTime.Indent2 = 130;
      this.paramSchedule1OnTime.Location = new System.Drawing.Point(2, 240);
      this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
      this.paramSchedule1OnTime.Parameter = ProjectorCommand.Schedule1OnTime;
      this.paramSchedule1OnTime.Size = new System.Drawing.Size(275, 27);
      this.paramSchedule1OnTime.TabIndex = 25;
      this.paramSchedule1OnTime.ValueEnum = 0;
      // 
      // paramSchedule1OnDay
      // 
      this.paramSchedule1OnDay.Caption = "On Day";
      this.paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedule1OnDay.Indent1 = 12;
      this.paramSchedule1OnDay.Indent2 = 130;
      this.paramSchedule1OnDay.Location = new System.Drawing.Point(2, 203);
      this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
      this.paramSchedule1OnDay.Parameter = ProjectorCommand.Schedule1OnDay;
      this.paramSchedule1OnDay.Size = new System.Drawing.Size(275, 37);
      this.paramSchedule1OnDay.TabIndex = 29;
      this.paramSchedule1OnDay.ValueEnum = 0;
      // 
      // headingPowerSchedule1
      // 
      this.headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
      this.headingPowerSchedule1.Caption = "Power Schedule 1";
      this.headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingPowerSchedule1.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule1.Image")));
      this.headingPowerSchedule1.Indent1 = 3;
      this.headingPowerSchedule1.Indent2 = 0;
      this.headingPowerSchedule1.Location = new System.Drawing.Point(2, 171);
      this.headingPowerSchedule1.Name = "headingPowerSchedule1";
      this.headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingPowerSchedule1.Size = new System.Drawing.Size(275, 32);
      this.headingPowerSchedule1.TabIndex = 22;
      this.headingPowerSchedule1.ValueEnum = 0;
      // 
      // paramSchedulePower
      // 
      this.paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
      this.paramSchedulePower.Caption = "Enable Power Scheduling";
      this.paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramSchedulePower.Indent1 = 17;
      this.paramSchedulePower.Indent2 = 0;
      this.paramSchedulePower.Location = new System.Drawing.Point(2, 135);
      this.paramSchedulePower.Name = "paramSchedulePower";
      this.paramSchedulePower.Parameter = ProjectorCommand.SchedulePower;
      this.paramSchedulePower.Size = new System.Drawing.Size(275, 36);
      this.paramSchedulePower.TabIndex = 34;
      this.paramSchedulePower.ValueEnum = 0;
      // 
      // headingPowerSchedule
      // 
      this.headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
      this.headingPowerSchedule.Caption = "Scheduling";
      this.headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingPowerSchedule.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingPowerSchedule.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule.Image")));
      this.headingPowerSchedule.Indent1 = 3;
      this.headingPowerSchedule.Indent2 = 0;
      this.headingPowerSchedule.Location = new System.Drawing.Point(2, 103);
      this.headingPowerSchedule.Name = "headingPowerSchedule";
      this.headingPowerSchedule.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingPowerSchedule.Size = new System.Drawing.Size(275, 32);
      this.headingPowerSchedule.TabIndex = 21;
      this.headingPowerSchedule.ValueEnum = 0;
      // 
      // paramAutoPowerOff
      // 
      this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
      this.paramAutoPowerOff.Caption = "Auto power Off";
      this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramAutoPowerOff.Indent1 = 17;
      this.paramAutoPowerOff.Indent2 = 0;
      this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 67);
      this.paramAutoPowerOff.Name = "paramAutoPowerOff";
      this.paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
      this.paramAutoPowerOff.Size = new System.Drawing.Size(275, 36);
      this.paramAutoPowerOff.TabIndex = 19;
      this.paramAutoPowerOff.ValueEnum = 0;
      // 
      // paramAutoPowerOn
      // 
      this.paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
      this.paramAutoPowerOn.Caption = "Auto power On";
      this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramAutoPowerOn.Indent1 = 17;
      this.paramAutoPowerOn.Indent2 = 0;
      this.paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
      this.paramAutoPowerOn.Name = "paramAutoPowerOn";
      this.paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
      this.paramAutoPowerOn.Size = new System.Drawing.Size(275, 26);
      this.paramAutoPowerOn.TabIndex = 18;
      this.paramAutoPowerOn.ValueEnum = 0;
      // 
      // headingPower
      // 
      this.headingPower.BackColor = System.Drawing.Color.Transparent;
      this.headingPower.Caption = "Power";
      this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.headingPower.Image = ((System.Drawing.Image)(resources.GetObject("headingPower.Image")));
      this.headingPower.Indent1 = 3;
      this.headingPower.Indent2 = 0;
      this.headingPower.Location = new System.Drawing.Point(2, 9);
      this.headingPower.Name = "headingPower";
      this.headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingPower.Size = new System.Drawing.Size(275, 32);
      this.headingPower.TabIndex = 20;
      this.headingPower.ValueEnum = 0;
      #endregion
      #region Split Pane Laser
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
      this.groupLaser.Controls.Add(this.paramMubcRefreshTime);
      this.groupLaser.Controls.Add(this.paramMubcGroup);
      this.groupLaser.Controls.Add(this.paramMubcEnable);
      this.groupLaser.Controls.Add(this.headingLaserMubc);
      this.groupLaser.Controls.Add(this.paramLaserStatus);
      this.groupLaser.Controls.Add(this.paramLaserHours);
      this.groupLaser.Controls.Add(this.headingLamp1);
      this.groupLaser.Controls.Add(this.paramConstantBrightnessTarget);
      this.groupLaser.Controls.Add(this.paramConstantBrightnessState);
      this.groupLaser.Controls.Add(this.paramConstantBrightness);
      this.groupLaser.Controls.Add(this.paramLaserPower);
      this.groupLaser.Controls.Add(this.paramLaserMode);
      this.groupLaser.Controls.Add(this.headingLampMode);
      this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupLaser.Location = new System.Drawing.Point(0, 0);
      this.groupLaser.Name = "groupLaser";
      this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      #endregion
    }

    #endregion

  }
}
