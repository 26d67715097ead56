/*
 * Lays out several side panels, binding each row to a projector command or click handler.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
    /// <summary>
    /// <para> Class to describe/represent MTasks model for the application features.</para> 
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region ■■ Windows Form Designer generated code

        /// <summary>
        /// Top-docked rows are added bottom-first, so the last control added to each group appears
        /// at its top.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.groupEB.Controls.Add(this.headingEBArrayDim);
            this.groupEB.Controls.Add(this.paramEBSegmentation);
            this.groupEB.Controls.Add(this.paramEBSCurveLevel);
            this.groupEB.Controls.Add(this.paramEBMode);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(279, 822);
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
            this.linkEBBLURRegion.Size = new System.Drawing.Size(275, 33);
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
            this.linkEBBLURegion.Size = new System.Drawing.Size(275, 22);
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
            this.linkEBWidthRegion.Size = new System.Drawing.Size(275, 21);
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
            this.headingEBRegions.Size = new System.Drawing.Size(275, 35);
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
            this.buttonEBApplyDimensions.Size = new System.Drawing.Size(275, 42);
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
            this.paramEBVPosition.Size = new System.Drawing.Size(275, 46);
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
            this.paramEBHPosition.Size = new System.Drawing.Size(275, 38);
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
            this.paramEBArrayHeight.Size = new System.Drawing.Size(275, 38);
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
            this.paramEBArrayWidth.Size = new System.Drawing.Size(275, 38);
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
            this.headingEBArrayDim.Size = new System.Drawing.Size(275, 38);
            this.headingEBArrayDim.TabIndex = 3;
            this.headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            this.paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSegmentation.Indent1 = 20;
            this.paramEBSegmentation.Indent2 = 0;
            this.paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            this.paramEBSegmentation.Name = "paramEBSegmentation";
            this.paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
            this.paramEBSegmentation.Size = new System.Drawing.Size(275, 41);
            this.paramEBSegmentation.TabIndex = 2;
            // 
            // paramEBSCurveLevel
            // 
            this.paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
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
            this.paramEBSCurveLevel.Size = new System.Drawing.Size(275, 43);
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
            this.paramEBMode.Size = new System.Drawing.Size(275, 38);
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
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            // 
            // taskPaneDiagnostics
            // 
            this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
            this.taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            this.taskPaneDiagnostics.Size = new System.Drawing.Size(279, 822);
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
            this.groupDiagnostics.Size = new System.Drawing.Size(279, 822);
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
            this.paramDMDTemp.Size = new System.Drawing.Size(275, 38);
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
            this.paramInletTemp.Size = new System.Drawing.Size(275, 26);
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
            this.headingDiagnostics.Size = new System.Drawing.Size(275, 38);
            this.headingDiagnostics.TabIndex = 12;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMax.TabIndex = 22;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.panelMCGD);
            this.groupColorMax.Controls.Add(this.headingMCGD);
            this.groupColorMax.Controls.Add(this.panelTCGD2);
            this.groupColorMax.Controls.Add(this.headingTCGD2);
            this.groupColorMax.Controls.Add(this.panelTCGD1);
            this.groupColorMax.Controls.Add(this.headingTCGD1);
            this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColorMax.Location = new System.Drawing.Point(0, 0);
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new System.Drawing.Size(279, 822);
            this.groupColorMax.TabIndex = 0;
            // 
            // panelMCGD
            // 
            this.panelMCGD.BackColor = System.Drawing.Color.Transparent;
            this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
            this.panelMCGD.Controls.Add(this.btnSendMCGD);
            this.panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMCGD.Location = new System.Drawing.Point(2, 419);
            this.panelMCGD.Name = "panelMCGD";
            this.panelMCGD.Size = new System.Drawing.Size(275, 165);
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
            this.headingMCGD.Location = new System.Drawing.Point(2, 391);
            this.headingMCGD.Name = "headingMCGD";
            this.headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMCGD.Size = new System.Drawing.Size(275, 28);
            this.headingMCGD.TabIndex = 4;
            this.headingMCGD.TabStop = false;
            // 
            // panelTCGD2
            // 
            this.panelTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD2.Controls.Add(this.tableLayoutTCGD2);
            this.panelTCGD2.Controls.Add(this.btnSendTCGD2);
            this.panelTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD2.Location = new System.Drawing.Point(2, 228);
            this.panelTCGD2.Name = "panelTCGD2";
            this.panelTCGD2.Size = new System.Drawing.Size(275, 163);
            this.panelTCGD2.TabIndex = 3;
            // 
            // tableLayoutTCGD2
            // 
            this.tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD2.ColumnCount = 3;
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDR2, 0, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWY2, 2, 3);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDG2, 0, 1);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWX2, 1, 3);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDB2, 0, 2);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBY2, 2, 2);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDW2, 0, 3);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBX2, 1, 2);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRX2, 1, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGY2, 2, 1);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRY2, 2, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGX2, 1, 1);
            this.tableLayoutTCGD2.Location = new System.Drawing.Point(24, 6);
            this.tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            this.tableLayoutTCGD2.RowCount = 4;
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.Size = new System.Drawing.Size(217, 122);
            this.tableLayoutTCGD2.TabIndex = 6;
            this.tableLayoutTCGD2.Tag = "XC";
            // 
            // lblTCGDR2
            // 
            this.lblTCGDR2.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR2.Name = "lblTCGDR2";
            this.lblTCGDR2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDR2.TabIndex = 33;
            this.lblTCGDR2.Text = "Red";
            this.lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY2.DecimalPlaces = 3;
            this.nudTCGDWY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY2.TabIndex = 17;
            // 
            // lblTCGDG2
            // 
            this.lblTCGDG2.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG2.Name = "lblTCGDG2";
            this.lblTCGDG2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDG2.TabIndex = 36;
            this.lblTCGDG2.Text = "Green";
            this.lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWX2
            // 
            this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX2.DecimalPlaces = 3;
            this.nudTCGDWX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX2.TabIndex = 16;
            // 
            // lblTCGDB2
            // 
            this.lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB2.Name = "lblTCGDB2";
            this.lblTCGDB2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDB2.TabIndex = 39;
            this.lblTCGDB2.Text = "Blue";
            this.lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY2.DecimalPlaces = 3;
            this.nudTCGDBY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBY2.Name = "nudTCGDBY2";
            this.nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY2.TabIndex = 15;
            // 
            // lblTCGDW2
            // 
            this.lblTCGDW2.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW2.Name = "lblTCGDW2";
            this.lblTCGDW2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDW2.TabIndex = 42;
            this.lblTCGDW2.Text = "White";
            this.lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBX2
            // 
            this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX2.DecimalPlaces = 3;
            this.nudTCGDBX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDBX2.Name = "nudTCGDBX2";
            this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX2.TabIndex = 14;
            // 
            // nudTCGDRX2
            // 
            this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX2.DecimalPlaces = 3;
            this.nudTCGDRX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX2.TabIndex = 10;
            // 
            // nudTCGDGY2
            // 
            this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY2.DecimalPlaces = 3;
            this.nudTCGDGY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY2.TabIndex = 13;
            // 
            // nudTCGDRY2
            // 
            this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY2.DecimalPlaces = 3;
            this.nudTCGDRY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY2.TabIndex = 11;
            // 
            // nudTCGDGX2
            // 
            this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX2.DecimalPlaces = 3;
            this.nudTCGDGX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTCGDGX2.Name = "nudTCGDGX2";
            this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX2.TabIndex = 12;
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Location = new System.Drawing.Point(160, 134);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(81, 23);
            this.btnSendTCGD2.TabIndex = 18;
            this.btnSendTCGD2.Text = "Send TCGD2";
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // 
            // headingTCGD2
            // 
            this.headingTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD2.Caption = "Gamut User 2";
            this.headingTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD2.Image")));
            this.headingTCGD2.Indent1 = 3;
            this.headingTCGD2.Indent2 = 0;
            this.headingTCGD2.Location = new System.Drawing.Point(2, 200);
            this.headingTCGD2.Name = "headingTCGD2";
            this.headingTCGD2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD2.Size = new System.Drawing.Size(275, 28);
            this.headingTCGD2.TabIndex = 2;
            this.headingTCGD2.TabStop = false;
            // 
            // panelTCGD1
            // 
            this.panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
            this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
            this.panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD1.Location = new System.Drawing.Point(2, 37);
            this.panelTCGD1.Name = "panelTCGD1";
            this.panelTCGD1.Size = new System.Drawing.Size(275, 163);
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
            this.btnSendTCGD1.Text = "Send TCGD1";
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD1.Caption = "Gamut User 1";
            this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
            this.headingTCGD1.Indent1 = 3;
            this.headingTCGD1.Indent2 = 0;
            this.headingTCGD1.Location = new System.Drawing.Point(2, 9);
            this.headingTCGD1.Name = "headingTCGD1";
            this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD1.Size = new System.Drawing.Size(275, 28);
            this.headingTCGD1.TabIndex = 0;
            this.headingTCGD1.TabStop = false;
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
            this.groupColor.Controls.Add(this.paramBlueDMD);
            this.groupColor.Controls.Add(this.paramGreenDMD);
            this.groupColor.Controls.Add(this.paramRedDMD);
            this.groupColor.Controls.Add(this.headingRGBDMD);
            this.groupColor.Controls.Add(this.paramBlueGain);
            this.groupColor.Controls.Add(this.paramGreenGain);
            this.groupColor.Controls.Add(this.paramRedGain);
            this.groupColor.Controls.Add(this.headingRGBGain);
            this.groupColor.Controls.Add(this.paramBlueLift);
            this.groupColor.Controls.Add(this.paramGreenLift);
            this.groupColor.Controls.Add(this.paramRedLift);
            this.groupColor.Controls.Add(this.headingRGBLifts);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramGamutTable);
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(279, 822);
            this.groupColor.TabIndex = 0;
            // 
            // paramBlueDMD
            // 
            this.paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueDMD.Caption = "Blue DMD";
            this.paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueDMD.Indent1 = 16;
            this.paramBlueDMD.Indent2 = 0;
            this.paramBlueDMD.Location = new System.Drawing.Point(2, 520);
            this.paramBlueDMD.Name = "paramBlueDMD";
            this.paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
            this.paramBlueDMD.Size = new System.Drawing.Size(275, 33);
            this.paramBlueDMD.TabIndex = 9;
            // 
            // paramGreenDMD
            // 
            this.paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenDMD.Caption = "Green DMD";
            this.paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenDMD.Indent1 = 16;
            this.paramGreenDMD.Indent2 = 0;
            this.paramGreenDMD.Location = new System.Drawing.Point(2, 499);
            this.paramGreenDMD.Name = "paramGreenDMD";
            this.paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
            this.paramGreenDMD.Size = new System.Drawing.Size(275, 21);
            this.paramGreenDMD.TabIndex = 13;
            // 
            // paramRedDMD
            // 
            this.paramRedDMD.BackColor = System.Drawing.Color.Transparent;
            this.paramRedDMD.Caption = "Red DMD";
            this.paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedDMD.Indent1 = 16;
            this.paramRedDMD.Indent2 = 0;
            this.paramRedDMD.Location = new System.Drawing.Point(2, 478);
            this.paramRedDMD.Name = "paramRedDMD";
            this.paramRedDMD.Parameter = ProjectorCommand.RedDmd;
            this.paramRedDMD.Size = new System.Drawing.Size(275, 21);
            this.paramRedDMD.TabIndex = 8;
            // 
            // headingRGBDMD
            // 
            this.headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBDMD.Caption = "RGB DMD";
            this.headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRGBDMD.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBDMD.Image")));
            this.headingRGBDMD.Indent1 = 3;
            this.headingRGBDMD.Indent2 = 0;
            this.headingRGBDMD.Location = new System.Drawing.Point(2, 446);
            this.headingRGBDMD.Name = "headingRGBDMD";
            this.headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBDMD.Size = new System.Drawing.Size(275, 32);
            this.headingRGBDMD.TabIndex = 11;
            this.headingRGBDMD.TabStop = false;
            // 
            // paramBlueGain
            // 
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new System.Drawing.Point(2, 389);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size(275, 57);
            this.paramBlueGain.TabIndex = 6;
            // 
            // paramGreenGain
            // 
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 225;
            this.paramGreenGain.Location = new System.Drawing.Point(2, 352);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size(275, 37);
            this.paramGreenGain.TabIndex = 5;
            // 
            // paramRedGain
            // 
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 225;
            this.paramRedGain.Location = new System.Drawing.Point(2, 315);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size(275, 37);
            this.paramRedGain.TabIndex = 4;
            // 
            // headingRGBGain
            // 
            this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBGain.Caption = "RGB Gain";
            this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
            this.headingRGBGain.Indent1 = 3;
            this.headingRGBGain.Indent2 = 0;
            this.headingRGBGain.Location = new System.Drawing.Point(2, 283);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(275, 32);
            this.headingRGBGain.TabIndex = 6;
            this.headingRGBGain.TabStop = false;
            // 
            // paramBlueLift
            // 
            this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueLift.Indent1 = 12;
            this.paramBlueLift.Indent2 = 17;
            this.paramBlueLift.Indent3 = 225;
            this.paramBlueLift.Location = new System.Drawing.Point(2, 226);
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueLift.Parameter = ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new System.Drawing.Size(275, 57);
            this.paramBlueLift.TabIndex = 3;
            // 
            // paramGreenLift
            // 
            this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenLift.Indent1 = 12;
            this.paramGreenLift.Indent2 = 17;
            this.paramGreenLift.Indent3 = 225;
            this.paramGreenLift.Location = new System.Drawing.Point(2, 189);
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenLift.Parameter = ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new System.Drawing.Size(275, 37);
            this.paramGreenLift.TabIndex = 2;
            // 
            // paramRedLift
            // 
            this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
            this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedLift.Indent1 = 12;
            this.paramRedLift.Indent2 = 17;
            this.paramRedLift.Indent3 = 225;
            this.paramRedLift.Location = new System.Drawing.Point(2, 152);
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedLift.Parameter = ProjectorCommand.RedLift;
            this.paramRedLift.Size = new System.Drawing.Size(275, 37);
            this.paramRedLift.TabIndex = 1;
            // 
            // headingRGBLifts
            // 
            this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBLifts.Caption = "RGB Lifts";
            this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
            this.headingRGBLifts.Indent1 = 3;
            this.headingRGBLifts.Indent2 = 0;
            this.headingRGBLifts.Location = new System.Drawing.Point(2, 120);
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new System.Drawing.Size(275, 32);
            this.headingRGBLifts.TabIndex = 2;
            this.headingRGBLifts.TabStop = false;
            // 
            // linkColorColorMax
            // 
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 16;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 73);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(275, 47);
            this.linkColorColorMax.TabIndex = 15;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramGamutTable
            // 
            this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
            this.paramGamutTable.Caption = "Gamut table";
            this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamutTable.Indent1 = 12;
            this.paramGamutTable.Indent2 = 109;
            this.paramGamutTable.Indent3 = 248;
            this.paramGamutTable.Location = new System.Drawing.Point(2, 41);
            this.paramGamutTable.Name = "paramGamutTable";
            this.paramGamutTable.Parameter = ProjectorCommand.Gamut;
            this.paramGamutTable.Size = new System.Drawing.Size(275, 32);
            this.paramGamutTable.TabIndex = 0;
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
            // 
            // taskPaneBlanking
            // 
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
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
            this.groupBlanking.Controls.Add(this.paramBlankingEnable);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(279, 822);
            this.groupBlanking.TabIndex = 0;
            // 
            // paramBlankingR
            // 
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 209);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingR.Parameter = ProjectorCommand.BlankingRight;
            this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingR.TabIndex = 4;
            // 
            // paramBlankingL
            // 
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 165);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingL.Parameter = ProjectorCommand.BlankingLeft;
            this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingL.TabIndex = 3;
            // 
            // paramBlankingB
            // 
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 121);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingB.Parameter = ProjectorCommand.BlankingBottom;
            this.paramBlankingB.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingB.TabIndex = 2;
            // 
            // paramBlankingT
            // 
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 77);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
            this.paramBlankingT.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingT.TabIndex = 1;
            // 
            // paramBlankingEnable
            // 
            this.paramBlankingEnable.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingEnable.Indent1 = 16;
            this.paramBlankingEnable.Indent2 = 0;
            this.paramBlankingEnable.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingEnable.Name = "paramBlankingEnable";
            this.paramBlankingEnable.Parameter = ProjectorCommand.BlankingEnable;
            this.paramBlankingEnable.Size = new System.Drawing.Size(275, 36);
            this.paramBlankingEnable.TabIndex = 0;
            // 
            // headingBlanking
            // 
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion
    }
}
