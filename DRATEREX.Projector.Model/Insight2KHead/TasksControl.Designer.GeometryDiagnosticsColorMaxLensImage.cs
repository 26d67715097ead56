/*
 * Lays out the geometry, diagnostics, colour, lens and image task panes and hooks their buttons to
 * handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight2KHead
{
    /// <summary>
    /// User control for displaying user control tasks.
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked controls stack in reverse of the order they are added, so each heading added
        /// after its panel sits above it.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.parameterHeading4.TabStop = false;
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size(286, 822);
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(linkGeometryWarp);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
            this.groupGeometry.Controls.Add(this.parameterHeading1);
            this.groupGeometry.Controls.Add(this.paramScalerCoords);
            this.groupGeometry.Controls.Add(this.paramScalerEnabled);
            this.groupGeometry.Controls.Add(this.parameterHeading6);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point(0, 0);
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupGeometry.Size = new System.Drawing.Size(286, 822);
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
            this.linkGeometryWarp.Location = new System.Drawing.Point(2, 417);
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new System.Drawing.Size(282, 33);
            this.linkGeometryWarp.TabIndex = 5;
            this.linkGeometryWarp.Visible = false;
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
            this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 393);
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size(282, 24);
            this.linkGeometryBlanking.TabIndex = 10;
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
            this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 369);
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new System.Drawing.Size(282, 24);
            this.linkGeometrySizePos.TabIndex = 8;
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
            this.parameterHeading1.Location = new System.Drawing.Point(2, 343);
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size(282, 26);
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            // 
            // paramScalerCoords
            // 
            this.paramScalerCoords.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScalerCoords.Indent1 = 12;
            this.paramScalerCoords.Indent2 = 160;
            this.paramScalerCoords.Location = new System.Drawing.Point(2, 187);
            this.paramScalerCoords.Name = "paramScalerCoords";
            this.paramScalerCoords.Parameter = ProjectorCommand.ScalerCoordinates;
            this.paramScalerCoords.RangeX = 4095;
            this.paramScalerCoords.RangeY = 2159;
            this.paramScalerCoords.ResetButtonIndent = 202;
            this.paramScalerCoords.SelectButtonIndent = 96;
            this.paramScalerCoords.Size = new System.Drawing.Size(282, 156);
            this.paramScalerCoords.TabIndex = 14;
            this.paramScalerCoords.VerticalIndent = 30;
            // 
            // paramScalerEnabled
            // 
            this.paramScalerEnabled.Caption = "Enable Scaler";
            this.paramScalerEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramScalerEnabled.Indent1 = 14;
            this.paramScalerEnabled.Indent2 = 0;
            this.paramScalerEnabled.Location = new System.Drawing.Point(2, 159);
            this.paramScalerEnabled.Name = "paramScalerEnabled";
            this.paramScalerEnabled.Parameter = ProjectorCommand.ScalerEnabled;
            this.paramScalerEnabled.Size = new System.Drawing.Size(282, 28);
            this.paramScalerEnabled.TabIndex = 15;
            this.paramScalerEnabled.ValueChanged += new System.EventHandler(this.paramScalerEnabled_ValueChanged);
            // 
            // parameterHeading6
            // 
            this.parameterHeading6.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading6.Caption = "Scaler";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading6.Image")));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point(2, 133);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size(282, 26);
            this.parameterHeading6.TabIndex = 16;
            this.parameterHeading6.TabStop = false;
            // 
            // paramOverscan
            // 
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 17;
            this.paramOverscan.Indent3 = 225;
            this.paramOverscan.Location = new System.Drawing.Point(2, 77);
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramOverscan.Parameter = ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size(282, 56);
            this.paramOverscan.TabIndex = 1;
            this.paramOverscan.Visible = false;
            // 
            // paramAspectRatio
            // 
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.Caption = "Aspect ratio";
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size(282, 36);
            this.paramAspectRatio.TabIndex = 0;
            this.paramAspectRatio.Visible = false;
            // 
            // headingGeometryGeneral
            // 
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "Geometry Settings";
            this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new System.Drawing.Size(282, 32);
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.Visible = false;
            // 
            // taskPaneDiagnostics
            // 
            this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
            this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            this.taskPaneDiagnostics.Size = new System.Drawing.Size(286, 822);
            this.taskPaneDiagnostics.TabIndex = 21;
            // 
            // groupDiagnostics
            // 
            this.groupDiagnostics.AutoScroll = true;
            this.groupDiagnostics.Controls.Add(this.paramDMDTemp);
            this.groupDiagnostics.Controls.Add(this.paramInletTemp);
            this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
            this.groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.groupDiagnostics.Name = "groupDiagnostics";
            this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupDiagnostics.Size = new System.Drawing.Size(286, 822);
            this.groupDiagnostics.TabIndex = 0;
            // 
            // paramDMDTemp
            // 
            this.paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 118;
            this.paramDMDTemp.Location = new System.Drawing.Point(2, 73);
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = ProjectorCommand.DMDTemp;
            this.paramDMDTemp.Size = new System.Drawing.Size(282, 38);
            this.paramDMDTemp.TabIndex = 14;
            this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramInletTemp
            // 
            this.paramInletTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramInletTemp.Caption = "Inlet ";
            this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInletTemp.Indent1 = 12;
            this.paramInletTemp.Indent2 = 118;
            this.paramInletTemp.Location = new System.Drawing.Point(2, 47);
            this.paramInletTemp.Name = "paramInletTemp";
            this.paramInletTemp.Parameter = ProjectorCommand.InLetTemp;
            this.paramInletTemp.Size = new System.Drawing.Size(282, 26);
            this.paramInletTemp.TabIndex = 13;
            this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingDiagnostics
            // 
            this.headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.headingDiagnostics.Caption = "Temperature";
            this.headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
            this.headingDiagnostics.Indent1 = 3;
            this.headingDiagnostics.Indent2 = 0;
            this.headingDiagnostics.Location = new System.Drawing.Point(2, 9);
            this.headingDiagnostics.Name = "headingDiagnostics";
            this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDiagnostics.Size = new System.Drawing.Size(282, 38);
            this.headingDiagnostics.TabIndex = 12;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColorMax.TabIndex = 22;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.panelMCGD);
            this.groupColorMax.Controls.Add(this.headingMCGD);
            this.groupColorMax.Controls.Add(this.panelTCGD1);
            this.groupColorMax.Controls.Add(this.headingTCGD1);
            this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColorMax.Location = new System.Drawing.Point(0, 0);
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new System.Drawing.Size(286, 822);
            this.groupColorMax.TabIndex = 0;
            // 
            // panelMCGD
            // 
            this.panelMCGD.BackColor = System.Drawing.Color.Transparent;
            this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
            this.panelMCGD.Controls.Add(this.btnSendMCGD);
            this.panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMCGD.Location = new System.Drawing.Point(2, 228);
            this.panelMCGD.Name = "panelMCGD";
            this.panelMCGD.Size = new System.Drawing.Size(282, 165);
            this.panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            this.tableLayoutMCGD.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutMCGD.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutMCGD.ColumnCount = 3;
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDWY, 2, 3);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDBY, 2, 2);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDGY, 2, 1);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDR, 0, 0);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDWX, 1, 3);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDG, 0, 1);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDBX, 1, 2);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDW, 0, 3);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDGX, 1, 1);
            this.tableLayoutMCGD.Controls.Add(this.lblMCGDB, 0, 2);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDRX, 1, 0);
            this.tableLayoutMCGD.Controls.Add(this.nudMCGDRY, 2, 0);
            this.tableLayoutMCGD.Location = new System.Drawing.Point(24, 8);
            this.tableLayoutMCGD.Name = "tableLayoutMCGD";
            this.tableLayoutMCGD.RowCount = 4;
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.Size = new System.Drawing.Size(217, 123);
            this.tableLayoutMCGD.TabIndex = 46;
            this.tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            this.nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            this.nudMCGDWY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            this.nudMCGDBY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            this.nudMCGDGY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGY.TabIndex = 23;
            // 
            // lblMCGDR
            // 
            this.lblMCGDR.Location = new System.Drawing.Point(4, 1);
            this.lblMCGDR.Name = "lblMCGDR";
            this.lblMCGDR.Size = new System.Drawing.Size(74, 26);
            this.lblMCGDR.TabIndex = 33;
            this.lblMCGDR.Text = "Red";
            this.lblMCGDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            this.nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            this.nudMCGDWX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWX.TabIndex = 26;
            // 
            // lblMCGDG
            // 
            this.lblMCGDG.Location = new System.Drawing.Point(4, 31);
            this.lblMCGDG.Name = "lblMCGDG";
            this.lblMCGDG.Size = new System.Drawing.Size(73, 26);
            this.lblMCGDG.TabIndex = 36;
            this.lblMCGDG.Text = "Green";
            this.lblMCGDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            this.nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            this.nudMCGDBX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBX.TabIndex = 24;
            // 
            // lblMCGDW
            // 
            this.lblMCGDW.Location = new System.Drawing.Point(4, 91);
            this.lblMCGDW.Name = "lblMCGDW";
            this.lblMCGDW.Size = new System.Drawing.Size(74, 21);
            this.lblMCGDW.TabIndex = 42;
            this.lblMCGDW.Text = "White";
            this.lblMCGDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            this.nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            this.nudMCGDGX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGX.TabIndex = 22;
            // 
            // lblMCGDB
            // 
            this.lblMCGDB.Location = new System.Drawing.Point(4, 61);
            this.lblMCGDB.Name = "lblMCGDB";
            this.lblMCGDB.Size = new System.Drawing.Size(74, 26);
            this.lblMCGDB.TabIndex = 39;
            this.lblMCGDB.Text = "Blue";
            this.lblMCGDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            this.nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            this.nudMCGDRX.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            this.nudMCGDRY.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRY.TabIndex = 21;
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Location = new System.Drawing.Point(160, 137);
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new System.Drawing.Size(81, 23);
            this.btnSendMCGD.TabIndex = 28;
            this.btnSendMCGD.Text = "Send MCGD";
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // 
            // headingMCGD
            // 
            this.headingMCGD.BackColor = System.Drawing.Color.Transparent;
            this.headingMCGD.Caption = "MCGD Data";
            this.headingMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMCGD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingMCGD.Image = ((System.Drawing.Image)(resources.GetObject("headingMCGD.Image")));
            this.headingMCGD.Indent1 = 3;
            this.headingMCGD.Indent2 = 0;
            this.headingMCGD.Location = new System.Drawing.Point(2, 200);
            this.headingMCGD.Name = "headingMCGD";
            this.headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMCGD.Size = new System.Drawing.Size(282, 28);
            this.headingMCGD.TabIndex = 4;
            this.headingMCGD.TabStop = false;
            // 
            // panelTCGD1
            // 
            this.panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
            this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
            this.panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD1.Location = new System.Drawing.Point(2, 37);
            this.panelTCGD1.Name = "panelTCGD1";
            this.panelTCGD1.Size = new System.Drawing.Size(282, 163);
            this.panelTCGD1.TabIndex = 1;
            // 
            // tableLayoutTCGD1
            // 
            this.tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD1.ColumnCount = 3;
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDR1, 0, 0);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWY1, 2, 3);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRX1, 1, 0);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDWX1, 1, 3);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDRY1, 2, 0);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDW1, 0, 3);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDG1, 0, 1);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBY1, 2, 2);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGX1, 1, 1);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDBX1, 1, 2);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDGY1, 2, 1);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDB1, 0, 2);
            this.tableLayoutTCGD1.Location = new System.Drawing.Point(24, 6);
            this.tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            this.tableLayoutTCGD1.RowCount = 4;
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.Size = new System.Drawing.Size(217, 122);
            this.tableLayoutTCGD1.TabIndex = 6;
            this.tableLayoutTCGD1.Tag = "XC";
            // 
            // lblTCGDR1
            // 
            this.lblTCGDR1.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR1.Name = "lblTCGDR1";
            this.lblTCGDR1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDR1.TabIndex = 0;
            this.lblTCGDR1.Text = "Red";
            this.lblTCGDR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY1.DecimalPlaces = 3;
            this.nudTCGDWY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY1.TabIndex = 1;
            // 
            // lblTCGDW1
            // 
            this.lblTCGDW1.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW1.Name = "lblTCGDW1";
            this.lblTCGDW1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDW1.TabIndex = 29;
            this.lblTCGDW1.Text = "White";
            this.lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            this.lblTCGDG1.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG1.Name = "lblTCGDG1";
            this.lblTCGDG1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDG1.TabIndex = 23;
            this.lblTCGDG1.Text = "Green";
            this.lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY1.DecimalPlaces = 3;
            this.nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGY1.Name = "nudTCGDGY1";
            this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY1.TabIndex = 4;
            // 
            // lblTCGDB1
            // 
            this.lblTCGDB1.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB1.Name = "lblTCGDB1";
            this.lblTCGDB1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDB1.TabIndex = 26;
            this.lblTCGDB1.Text = "Blue";
            this.lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
            this.btnSendTCGD1.TabIndex = 9;
            this.btnSendTCGD1.Text = "Send TCGD";
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD1.Caption = "TCGD Data";
            this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
            this.headingTCGD1.Indent1 = 3;
            this.headingTCGD1.Indent2 = 0;
            this.headingTCGD1.Location = new System.Drawing.Point(2, 9);
            this.headingTCGD1.Name = "headingTCGD1";
            this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD1.Size = new System.Drawing.Size(282, 28);
            this.headingTCGD1.TabIndex = 0;
            this.headingTCGD1.TabStop = false;
            // 
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLens.TabIndex = 3;
            // 
            // groupLens
            // 
            this.groupLens.AutoScroll = true;
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.headingLensSaveRecall);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensNudge);
            this.groupLens.Controls.Add(this.headingLensNudge);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);
            this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLens.Location = new System.Drawing.Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLens.Size = new System.Drawing.Size(286, 822);
            this.groupLens.TabIndex = 0;
            // 
            // panelLensSaveRecall
            // 
            this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 465);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(282, 109);
            this.panelLensSaveRecall.TabIndex = 9;
            this.panelLensSaveRecall.Visible = false;
            // 
            // buttonLensCalibrate
            // 
            this.buttonLensCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCalibrate.Image")));
            this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
            this.buttonLensCalibrate.Name = "buttonLensCalibrate";
            this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
            this.buttonLensCalibrate.TabIndex = 21;
            this.buttonLensCalibrate.Text = "Calibrate";
            this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensCalibrate.UseVisualStyleBackColor = true;
            this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
            // 
            // buttonLensSettings
            // 
            this.buttonLensSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSettings.Image")));
            this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
            this.buttonLensSettings.Name = "buttonLensSettings";
            this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSettings.TabIndex = 20;
            this.buttonLensSettings.Text = "Settings";
            this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSettings.UseVisualStyleBackColor = true;
            this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
            // 
            // buttonLensRecall
            // 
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
            // 
            // buttonLensSave
            // 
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
            // 
            // nudLensMemory
            // 
            this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
            this.nudLensMemory.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            // 
            // labelSaveLens
            // 
            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";
            // 
            // headingLensSaveRecall
            // 
            this.headingLensSaveRecall.BackColor = System.Drawing.Color.Transparent;
            this.headingLensSaveRecall.Caption = "Save / Recall";
            this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensSaveRecall.Image = ((System.Drawing.Image)(resources.GetObject("headingLensSaveRecall.Image")));
            this.headingLensSaveRecall.Indent1 = 3;
            this.headingLensSaveRecall.Indent2 = 0;
            this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 439);
            this.headingLensSaveRecall.Name = "headingLensSaveRecall";
            this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new System.Drawing.Size(282, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
            this.headingLensSaveRecall.Visible = false;
            // 
            // panelLensMove
            // 
            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add(this.buttonLensCentre2);
            this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point(2, 324);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(282, 115);
            this.panelLensMove.TabIndex = 7;
            // 
            // buttonLensCentre2
            // 
            this.buttonLensCentre2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
            this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre2.TabIndex = 32;
            this.buttonLensCentre2.TabStop = false;
            this.buttonLensCentre2.Text = "Centre";
            this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre2.UseVisualStyleBackColor = true;
            this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonLensMoveStop
            // 
            this.buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
            this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
            this.buttonLensMoveStop.Name = "buttonLensMoveStop";
            this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
            this.buttonLensMoveStop.TabIndex = 13;
            this.buttonLensMoveStop.TabStop = false;
            this.buttonLensMoveStop.Text = "Stop";
            this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensMoveStop.UseVisualStyleBackColor = true;
            this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensMoveStop_Click);
            // 
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(216, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 30;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
            this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
            // 
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(170, 13);
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 28;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
            this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
            // 
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(57, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 31;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
            this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
            // 
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 29;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
            this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
            // 
            // headingLensMove
            // 
            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 298);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(282, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            // 
            // panelLensNudge
            // 
            this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.panelLensNudge.Controls.Add(this.buttonLensCentre);
            this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
            this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
            this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
            this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
            this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
            this.panelLensNudge.Name = "panelLensNudge";
            this.panelLensNudge.Size = new System.Drawing.Size(282, 71);
            this.panelLensNudge.TabIndex = 5;
            // 
            // buttonLensCentre
            // 
            this.buttonLensCentre.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
            this.buttonLensCentre.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre.Name = "buttonLensCentre";
            this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre.TabIndex = 22;
            this.buttonLensCentre.TabStop = false;
            this.buttonLensCentre.Text = "Centre";
            this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre.UseVisualStyleBackColor = true;
            this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonNudgeDown
            // 
            this.buttonNudgeDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
            this.buttonNudgeDown.Location = new System.Drawing.Point(216, 13);
            this.buttonNudgeDown.Name = "buttonNudgeDown";
            this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
            this.buttonNudgeDown.TabIndex = 24;
            this.buttonNudgeDown.Text = "Down";
            this.buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeDown.UseVisualStyleBackColor = true;
            this.buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
            // 
            // buttonNudgeUp
            // 
            this.buttonNudgeUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
            this.buttonNudgeUp.Location = new System.Drawing.Point(170, 13);
            this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNudgeUp.Name = "buttonNudgeUp";
            this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeUp.TabIndex = 20;
            this.buttonNudgeUp.Text = "Up";
            this.buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeUp.UseVisualStyleBackColor = true;
            this.buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
            // 
            // buttonNudgeRight
            // 
            this.buttonNudgeRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
            this.buttonNudgeRight.Location = new System.Drawing.Point(57, 13);
            this.buttonNudgeRight.Name = "buttonNudgeRight";
            this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeRight.TabIndex = 23;
            this.buttonNudgeRight.Text = "Right";
            this.buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeRight.UseVisualStyleBackColor = true;
            this.buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
            // 
            // buttonNudgeLeft
            // 
            this.buttonNudgeLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
            this.buttonNudgeLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonNudgeLeft.Name = "buttonNudgeLeft";
            this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeLeft.TabIndex = 21;
            this.buttonNudgeLeft.Text = "Left";
            this.buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeLeft.UseVisualStyleBackColor = true;
            this.buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
            // 
            // headingLensNudge
            // 
            this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.headingLensNudge.Caption = "Nudge";
            this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensNudge.Image = ((System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
            this.headingLensNudge.Indent1 = 3;
            this.headingLensNudge.Indent2 = 0;
            this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
            this.headingLensNudge.Name = "headingLensNudge";
            this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensNudge.Size = new System.Drawing.Size(282, 26);
            this.headingLensNudge.TabIndex = 4;
            this.headingLensNudge.TabStop = false;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusStop);
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(282, 70);
            this.panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusStop
            // 
            this.buttonFocusStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
            this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusStop.Location = new System.Drawing.Point(164, 10);
            this.buttonFocusStop.Name = "buttonFocusStop";
            this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusStop.TabIndex = 6;
            this.buttonFocusStop.Text = "Focus Stop";
            this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusStop.UseVisualStyleBackColor = true;
            this.buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
            // 
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 5;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
            this.buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 4;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
            this.buttonFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // headingLensFocus
            // 
            this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size(282, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            // 
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomStop);
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(282, 70);
            this.panelLensZoom.TabIndex = 1;
            // 
            // buttonZoomStop
            // 
            this.buttonZoomStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomStop.Image")));
            this.buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomStop.Location = new System.Drawing.Point(164, 9);
            this.buttonZoomStop.Name = "buttonZoomStop";
            this.buttonZoomStop.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomStop.TabIndex = 2;
            this.buttonZoomStop.Text = "Zoom Stop";
            this.buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomStop.UseVisualStyleBackColor = true;
            this.buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
            // 
            // buttonZoomOut
            // 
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
            this.buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // buttonZoomIn
            // 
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
            this.buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // headingLensZoom
            // 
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
            this.headingLensZoom.Size = new System.Drawing.Size(282, 26);
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(286, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.parameterHeading3);
            this.groupImage.Controls.Add(this.paramContrast);
        }
    }
}
