/*
 * Builds each side pane as a group that fills it, with rows docked to the top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Lightning3D
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
	    #region XAML

		/// <summary>
		/// Headings are added to each group last so they dock topmost, so changing the order of the
		/// Add calls changes the order of the rows.
		/// </summary>
		private void InitializeComponentPart5()
		{
		    System.ComponentModel.ComponentResourceManager resources =
		        new System.ComponentModel.ComponentResourceManager(typeof (TasksControl));
		    groupEB.Controls.Add(this.paramEBSCurveLevel);
		    groupEB.Controls.Add(this.paramEBMode);
		    groupEB.Controls.Add(this.headingEBSettings);
		    groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
		    groupEB.Location = new System.Drawing.Point(0, 0);
		    groupEB.Name = "groupEB";
		    groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
		    groupEB.Size = new System.Drawing.Size(279, 822);
		    groupEB.TabIndex = 0;
            //
            // linkEBBLURRegion
            // 
            linkEBBLURRegion.BackColor = System.Drawing.Color.Transparent;
            linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
		    linkEBBLURRegion.Dock = System.Windows.Forms.DockStyle.Top;
            linkEBBLURRegion.Image =((System.Drawing.Image)(resources.GetObject("linkEBBLURRegion.Image")));
            linkEBBLURRegion.Indent1 = 16;
            linkEBBLURRegion.Indent2 = 0;
            linkEBBLURRegion.Location = new System.Drawing.Point(2, 486);
            linkEBBLURRegion.Name = "linkEBBLURRegion";
            linkEBBLURRegion.Size = new System.Drawing.Size(275, 33);
            linkEBBLURRegion.TabIndex = 9;
            linkEBBLURRegion.Clicked += new System.EventHandler(this.linkEBBLURRegion_Clicked);
		    
            // 
            // linkEBBLURegion
            // 
            linkEBBLURegion.BackColor = System.Drawing.Color.Transparent;
            linkEBBLURegion.Caption = "Black Level Uplift";
		    linkEBBLURegion.Dock = System.Windows.Forms.DockStyle.Top;
            linkEBBLURegion.Image =((System.Drawing.Image)(resources.GetObject("linkEBBLURegion.Image")));
            linkEBBLURegion.Indent1 = 16;
            linkEBBLURegion.Indent2 = 0;
            linkEBBLURegion.Location = new System.Drawing.Point(2, 464);
            linkEBBLURegion.Name = "linkEBBLURegion";
            linkEBBLURegion.Size = new System.Drawing.Size(275, 22);
            linkEBBLURegion.TabIndex = 8;
            linkEBBLURegion.Clicked += new System.EventHandler(this.linkEBBLURegion_Clicked);
		    // 
            // linkEBWidthRegion
            // 
            linkEBWidthRegion.BackColor = System.Drawing.Color.Transparent;
            linkEBWidthRegion.Caption = "Blend Width";
		    linkEBWidthRegion.Dock = System.Windows.Forms.DockStyle.Top;
            linkEBWidthRegion.Image =((System.Drawing.Image)(resources.GetObject("linkEBWidthRegion.Image")));
            linkEBWidthRegion.Indent1 = 16;
            linkEBWidthRegion.Indent2 = 0;
            linkEBWidthRegion.Location = new System.Drawing.Point(2, 443);
            linkEBWidthRegion.Name = "linkEBWidthRegion";
            linkEBWidthRegion.Size = new System.Drawing.Size(275, 21);
            linkEBWidthRegion.TabIndex = 7;
            linkEBWidthRegion.Clicked += new System.EventHandler(this.linkEBWidthRegion_Clicked);
		    
            // 
            // headingEBRegions
            // 
            headingEBRegions.BackColor = System.Drawing.Color.Transparent;
            headingEBRegions.Caption = "Blend Regions";
		    headingEBRegions.Dock = System.Windows.Forms.DockStyle.Top;
		    headingEBRegions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingEBRegions.Image =((System.Drawing.Image)(resources.GetObject("headingEBRegions.Image")));
            headingEBRegions.Indent1 = 3;
            headingEBRegions.Indent2 = 0;
            headingEBRegions.Location = new System.Drawing.Point(2, 408);
            headingEBRegions.Name = "headingEBRegions";
            headingEBRegions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBRegions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBRegions.Size = new System.Drawing.Size(275, 35);
            headingEBRegions.TabIndex = 8;
            headingEBRegions.TabStop = false;
            // 
            // buttonEBApplyDimensions
            // 
            buttonEBApplyDimensions.BackColor = System.Drawing.Color.Transparent;
            buttonEBApplyDimensions.ButtonAlignment =  System.Windows.Forms.HorizontalAlignment.Right;
            buttonEBApplyDimensions.ButtonWidth = 78;
            buttonEBApplyDimensions.Caption = "Apply";
            buttonEBApplyDimensions.Dock = System.Windows.Forms.DockStyle.Top;
            buttonEBApplyDimensions.Indent1 = 8;
            buttonEBApplyDimensions.Indent2 = 0;
            buttonEBApplyDimensions.Location = new System.Drawing.Point(2, 366);
            buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            buttonEBApplyDimensions.Size = new System.Drawing.Size(275, 42);
            buttonEBApplyDimensions.TabIndex = 10;
            buttonEBApplyDimensions.Clicked += new System.EventHandler(this.buttonEBApplyDimensions_Clicked);
		    // 
            // paramEBVPosition
            // 
            paramEBVPosition.BackColor = System.Drawing.Color.Transparent;
            paramEBVPosition.Caption = "V-Position";
		    paramEBVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBVPosition.Indent1 = 12;
            paramEBVPosition.Indent2 = 17;
            paramEBVPosition.Indent3 = 228;
            paramEBVPosition.Location = new System.Drawing.Point(2, 320);
            paramEBVPosition.Name = "paramEBVPosition";
            paramEBVPosition.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
            paramEBVPosition.Size = new System.Drawing.Size(275, 46);
            paramEBVPosition.TabIndex = 6;
            // 
            // paramEBHPosition
            // 
            paramEBHPosition.BackColor = System.Drawing.Color.Transparent;
            paramEBHPosition.Caption = "H-Position";
		    paramEBHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBHPosition.Indent1 = 12;
            paramEBHPosition.Indent2 = 17;
            paramEBHPosition.Indent3 = 228;
            paramEBHPosition.Location = new System.Drawing.Point(2, 282);
            paramEBHPosition.Name = "paramEBHPosition";
            paramEBHPosition.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
            paramEBHPosition.Size = new System.Drawing.Size(275, 38);
            paramEBHPosition.TabIndex = 5;
	        // 
            // paramEBArrayHeight
            // 
            paramEBArrayHeight.BackColor = System.Drawing.Color.Transparent;
		    paramEBArrayHeight.Caption = "Height";
		    paramEBArrayHeight.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBArrayHeight.Indent1 = 12;
            paramEBArrayHeight.Indent2 = 17;
            paramEBArrayHeight.Indent3 = 228;
            paramEBArrayHeight.Location = new System.Drawing.Point(2, 244);
            paramEBArrayHeight.Name = "paramEBArrayHeight";
            paramEBArrayHeight.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
            paramEBArrayHeight.Size = new System.Drawing.Size(275, 38);
            paramEBArrayHeight.TabIndex = 4;
		    
		    
            // 
            // paramEBArrayWidth
            // 
            paramEBArrayWidth.BackColor = System.Drawing.Color.Transparent;
		    paramEBArrayWidth.Caption = "Width";
		    paramEBArrayWidth.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBArrayWidth.Indent1 = 12;
            paramEBArrayWidth.Indent2 = 17;
            paramEBArrayWidth.Indent3 = 228;
            paramEBArrayWidth.Location = new System.Drawing.Point(2, 206);
            paramEBArrayWidth.Name = "paramEBArrayWidth";
            paramEBArrayWidth.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
            paramEBArrayWidth.Size = new System.Drawing.Size(275, 38);
            paramEBArrayWidth.TabIndex = 3;
            // 
            // headingEBArrayDim
            // 
            headingEBArrayDim.BackColor = System.Drawing.Color.Transparent;
		    headingEBArrayDim.Caption = "Array Dimensions";
		    headingEBArrayDim.Dock = System.Windows.Forms.DockStyle.Top;
		    headingEBArrayDim.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingEBArrayDim.Image =((System.Drawing.Image)(resources.GetObject("headingEBArrayDim.Image")));
            headingEBArrayDim.Indent1 = 3;
            headingEBArrayDim.Indent2 = 0;
            headingEBArrayDim.Location = new System.Drawing.Point(2, 168);
            headingEBArrayDim.Name = "headingEBArrayDim";
            headingEBArrayDim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBArrayDim.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBArrayDim.Size = new System.Drawing.Size(275, 38);
            headingEBArrayDim.TabIndex = 3;
            headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
		    paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBSegmentation.Indent1 = 20;
            paramEBSegmentation.Indent2 = 0;
            paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            paramEBSegmentation.Name = "paramEBSegmentation";
            paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
            paramEBSegmentation.Size = new System.Drawing.Size(275, 41);
            paramEBSegmentation.TabIndex = 2;
            // 
            // paramEBSCurveLevel
            // 
            paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
		    paramEBSCurveLevel.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBSCurveLevel.Indent1 = 12;
            paramEBSCurveLevel.Indent2 = 17;
            paramEBSCurveLevel.Indent3 = 228;
            paramEBSCurveLevel.Location = new System.Drawing.Point(2, 84);
            paramEBSCurveLevel.Name = "paramEBSCurveLevel";
            paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramEBSCurveLevel.Parameter = ProjectorCommand.SCurvePower;
            paramEBSCurveLevel.Size = new System.Drawing.Size(275, 43);
            paramEBSCurveLevel.TabIndex = 1;
            // 
            // paramEBMode
            // 
            paramEBMode.BackColor = System.Drawing.Color.Transparent;
            paramEBMode.Caption = "Blend mode";
		    paramEBMode.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBMode.Indent1 = 12;
            paramEBMode.Indent2 = 86;
            paramEBMode.Indent3 = 48;
            paramEBMode.Location = new System.Drawing.Point(2, 46);
            paramEBMode.Name = "paramEBMode";
            paramEBMode.Parameter = ProjectorCommand.EdgeBlendBlending;
            paramEBMode.Size = new System.Drawing.Size(275, 38);
            paramEBMode.TabIndex = 0;
            // 
            // headingEBSettings
            // 
            headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            headingEBSettings.Caption = "Edge Blend Settings";
		    headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
		    headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingEBSettings.Indent1 = 3;
            headingEBSettings.Indent2 = 0;
            headingEBSettings.Location = new System.Drawing.Point(2, 9);
            headingEBSettings.Name = "headingEBSettings";
            headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
		    headingEBSettings.Image =((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
		    headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
		    headingEBSettings.Size = new System.Drawing.Size(275, 37);
            headingEBSettings.TabIndex = 0;
            headingEBSettings.TabStop = false;
            // 
            // taskPaneDiagnostics
            // 
            taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
            taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            taskPaneDiagnostics.Size = new System.Drawing.Size(279, 822);
            taskPaneDiagnostics.TabIndex = 21;
            // 
            // groupDiagnostics
            // 
            groupDiagnostics.AutoScroll = true;
            groupDiagnostics.Controls.Add(this.paramDMDTemp);
            groupDiagnostics.Controls.Add(this.paramInletTemp);
            groupDiagnostics.Controls.Add(this.headingDiagnostics);
            groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            groupDiagnostics.Location = new System.Drawing.Point(0, 0);
            groupDiagnostics.Name = "groupDiagnostics";
            groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupDiagnostics.Size = new System.Drawing.Size(279, 822);
            groupDiagnostics.TabIndex = 0;
            // 
            // paramDMDTemp
            // 
            paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
            paramDMDTemp.Caption = "DMD";
            paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            paramDMDTemp.Indent1 = 12;
            paramDMDTemp.Indent2 = 118;
            paramDMDTemp.Location = new System.Drawing.Point(2, 73);
            paramDMDTemp.Name = "paramDMDTemp";
            paramDMDTemp.Parameter = ProjectorCommand.DMDTemp;
            paramDMDTemp.Size = new System.Drawing.Size(275, 38);
            paramDMDTemp.TabIndex = 14;
            paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // paramInletTemp
            // 
            paramInletTemp.BackColor = System.Drawing.Color.Transparent;
            paramInletTemp.Caption = "Inlet ";
            paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            paramInletTemp.Indent1 = 12;
            paramInletTemp.Indent2 = 118;
            paramInletTemp.Location = new System.Drawing.Point(2, 47);
            paramInletTemp.Name = "paramInletTemp";
            paramInletTemp.Parameter = ProjectorCommand.InLetTemp;
            paramInletTemp.Size = new System.Drawing.Size(275, 26);
            paramInletTemp.TabIndex = 13;
            paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // headingDiagnostics
            // 
            headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
            headingDiagnostics.Caption = "Temperature";
            headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
            headingDiagnostics.Indent1 = 3;
            headingDiagnostics.Indent2 = 0;
            headingDiagnostics.Location = new System.Drawing.Point(2, 9);
            headingDiagnostics.Name = "headingDiagnostics";
            headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDiagnostics.Size = new System.Drawing.Size(275, 38);
            headingDiagnostics.TabIndex = 12;
            // 
            // taskPaneColorMax
            // 
            taskPaneColorMax.Controls.Add(this.groupColorMax);
            taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            taskPaneColorMax.TabIndex = 22;
            taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(this.panelMCGD);
            groupColorMax.Controls.Add(this.headingMCGD);
            groupColorMax.Controls.Add(this.panelTCGD2);
            groupColorMax.Controls.Add(this.headingTCGD2);
            groupColorMax.Controls.Add(this.panelTCGD1);
            groupColorMax.Controls.Add(this.headingTCGD1);
            groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
            groupColorMax.Location = new System.Drawing.Point(0, 0);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupColorMax.Size = new System.Drawing.Size(279, 822);
            groupColorMax.TabIndex = 0;
            // 
            // panelMCGD
            // 
            panelMCGD.BackColor = System.Drawing.Color.Transparent;
            panelMCGD.Controls.Add(this.tableLayoutMCGD);
            panelMCGD.Controls.Add(this.btnSendMCGD);
            panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            panelMCGD.Location = new System.Drawing.Point(2, 419);
            panelMCGD.Name = "panelMCGD";
            panelMCGD.Size = new System.Drawing.Size(275, 165);
            panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            tableLayoutMCGD.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutMCGD.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutMCGD.ColumnCount = 3;
            tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutMCGD.Controls.Add(this.nudMCGDWY, 2, 3);
            tableLayoutMCGD.Controls.Add(this.nudMCGDBY, 2, 2);
            tableLayoutMCGD.Controls.Add(this.nudMCGDGY, 2, 1);
            tableLayoutMCGD.Controls.Add(this.lblMCGDR, 0, 0);
            tableLayoutMCGD.Controls.Add(this.nudMCGDWX, 1, 3);
            tableLayoutMCGD.Controls.Add(this.lblMCGDG, 0, 1);
            tableLayoutMCGD.Controls.Add(this.nudMCGDBX, 1, 2);
            tableLayoutMCGD.Controls.Add(this.lblMCGDW, 0, 3);
            tableLayoutMCGD.Controls.Add(this.nudMCGDGX, 1, 1);
            tableLayoutMCGD.Controls.Add(this.lblMCGDB, 0, 2);
            tableLayoutMCGD.Controls.Add(this.nudMCGDRX, 1, 0);
            tableLayoutMCGD.Controls.Add(this.nudMCGDRY, 2, 0);
            tableLayoutMCGD.Location = new System.Drawing.Point(24, 8);
            tableLayoutMCGD.Name = "tableLayoutMCGD";
            tableLayoutMCGD.RowCount = 4;
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutMCGD.Size = new System.Drawing.Size(217, 123);
            tableLayoutMCGD.TabIndex = 46;
            tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            nudMCGDWY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            nudMCGDWY.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            nudMCGDBY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            nudMCGDBY.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            nudMCGDGY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            nudMCGDGY.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            nudMCGDGY.TabIndex = 23;
            // 
            // lblMCGDR
            // 
            lblMCGDR.Location = new System.Drawing.Point(4, 1);
            lblMCGDR.Name = "lblMCGDR";
            lblMCGDR.Size = new System.Drawing.Size(74, 26);
            lblMCGDR.TabIndex = 33;
            lblMCGDR.Text = "Red";
            lblMCGDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            nudMCGDWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            nudMCGDWX.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            nudMCGDWX.TabIndex = 26;
            // 
            // lblMCGDG
            // 
            lblMCGDG.Location = new System.Drawing.Point(4, 31);
            lblMCGDG.Name = "lblMCGDG";
            lblMCGDG.Size = new System.Drawing.Size(73, 26);
            lblMCGDG.TabIndex = 36;
            lblMCGDG.Text = "Green";
            lblMCGDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            nudMCGDBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            nudMCGDBX.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            nudMCGDBX.TabIndex = 24;
            // 
            // lblMCGDW
            // 
            lblMCGDW.Location = new System.Drawing.Point(4, 91);
            lblMCGDW.Name = "lblMCGDW";
            lblMCGDW.Size = new System.Drawing.Size(74, 21);
            lblMCGDW.TabIndex = 42;
            lblMCGDW.Text = "White";
            lblMCGDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            nudMCGDGX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            nudMCGDGX.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDGX.Name = "nudMCGDGX";
            nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            nudMCGDGX.TabIndex = 22;
            // 
            // lblMCGDB
            // 
            lblMCGDB.Location = new System.Drawing.Point(4, 61);
            lblMCGDB.Name = "lblMCGDB";
            lblMCGDB.Size = new System.Drawing.Size(74, 26);
            lblMCGDB.TabIndex = 39;
            lblMCGDB.Text = "Blue";
            lblMCGDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            nudMCGDRX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            nudMCGDRX.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            nudMCGDRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[] {1,0,0,131072});
            nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            nudMCGDRY.Maximum = new decimal(new int[] {1,0,0,0});
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            nudMCGDRY.TabIndex = 21;
            // 
            // btnSendMCGD
            // 
            btnSendMCGD.Location = new System.Drawing.Point(160, 137);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new System.Drawing.Size(81, 23);
            btnSendMCGD.TabIndex = 28;
            btnSendMCGD.Text = "Send MCGD";
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // 
            // headingMCGD
            // 
            headingMCGD.BackColor = System.Drawing.Color.Transparent;
            headingMCGD.Caption = "MCGD Data";
            headingMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            headingMCGD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingMCGD.Image = ((System.Drawing.Image)(resources.GetObject("headingMCGD.Image")));
            headingMCGD.Indent1 = 3;
            headingMCGD.Indent2 = 0;
            headingMCGD.Location = new System.Drawing.Point(2, 391);
            headingMCGD.Name = "headingMCGD";
            headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingMCGD.Size = new System.Drawing.Size(275, 28);
            headingMCGD.TabIndex = 4;
            headingMCGD.TabStop = false;
            // 
            // panelTCGD2
            // 
            panelTCGD2.BackColor = System.Drawing.Color.Transparent;
            panelTCGD2.Controls.Add(this.tableLayoutTCGD2);
            panelTCGD2.Controls.Add(this.btnSendTCGD2);
            panelTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            panelTCGD2.Location = new System.Drawing.Point(2, 228);
            panelTCGD2.Name = "panelTCGD2";
            panelTCGD2.Size = new System.Drawing.Size(275, 163);
            panelTCGD2.TabIndex = 3;
            // 
            // tableLayoutTCGD2
            // 
            tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD2.ColumnCount = 3;
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD2.Controls.Add(this.lblTCGDR2, 0, 0);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDWY2, 2, 3);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDG2, 0, 1);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDWX2, 1, 3);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDB2, 0, 2);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDBY2, 2, 2);
            tableLayoutTCGD2.Controls.Add(this.lblTCGDW2, 0, 3);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDBX2, 1, 2);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDRX2, 1, 0);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDGY2, 2, 1);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDRY2, 2, 0);
            tableLayoutTCGD2.Controls.Add(this.nudTCGDGX2, 1, 1);
            tableLayoutTCGD2.Location = new System.Drawing.Point(24, 6);
            tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            tableLayoutTCGD2.RowCount = 4;
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD2.Size = new System.Drawing.Size(217, 122);
            tableLayoutTCGD2.TabIndex = 6;
            tableLayoutTCGD2.Tag = "XC";
            // 
            // lblTCGDR2
            // 
            lblTCGDR2.Location = new System.Drawing.Point(4, 1);
            lblTCGDR2.Name = "lblTCGDR2";
            lblTCGDR2.Size = new System.Drawing.Size(74, 26);
            lblTCGDR2.TabIndex = 33;
            lblTCGDR2.Text = "Red";
            lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWY2.DecimalPlaces = 3;
            nudTCGDWY2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
            nudTCGDWY2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDWY2.Name = "nudTCGDWY2";
            nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY2.TabIndex = 17;
            // 
            // lblTCGDG2
            // 
            lblTCGDG2.Location = new System.Drawing.Point(4, 31);
            lblTCGDG2.Name = "lblTCGDG2";
            lblTCGDG2.Size = new System.Drawing.Size(74, 26);
            lblTCGDG2.TabIndex = 36;
            lblTCGDG2.Text = "Green";
            lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWX2
            // 
            nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWX2.DecimalPlaces = 3;
            nudTCGDWX2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
            nudTCGDWX2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDWX2.Name = "nudTCGDWX2";
            nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX2.TabIndex = 16;
            // 
            // lblTCGDB2
            // 
            lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            lblTCGDB2.Name = "lblTCGDB2";
            lblTCGDB2.Size = new System.Drawing.Size(74, 26);
            lblTCGDB2.TabIndex = 39;
            lblTCGDB2.Text = "Blue";
            lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBY2.DecimalPlaces = 3;
            nudTCGDBY2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDBY2.Name = "nudTCGDBY2";
            nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY2.TabIndex = EBMASK_ALL;
            // 
            // lblTCGDW2
            // 
            lblTCGDW2.Location = new System.Drawing.Point(4, 91);
            lblTCGDW2.Name = "lblTCGDW2";
            lblTCGDW2.Size = new System.Drawing.Size(74, 26);
            lblTCGDW2.TabIndex = 42;
            lblTCGDW2.Text = "White";
            lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBX2
            // 
            nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBX2.DecimalPlaces = 3;
            nudTCGDBX2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDBX2.Name = "nudTCGDBX2";
            nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX2.TabIndex = 14;
            // 
            // nudTCGDRX2
            // 
            nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRX2.DecimalPlaces = 3;
            nudTCGDRX2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDRX2.Name = "nudTCGDRX2";
            nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX2.TabIndex = 10;
            // 
            // nudTCGDGY2
            // 
            nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGY2.DecimalPlaces = 3;
            nudTCGDGY2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDGY2.Name = "nudTCGDGY2";
            nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY2.TabIndex = 13;
            // 
            // nudTCGDRY2
            // 
            nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRY2.DecimalPlaces = 3;
            nudTCGDRY2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDRY2.Name = "nudTCGDRY2";
            nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY2.TabIndex = 11;
            // 
            // nudTCGDGX2
            // 
            nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGX2.DecimalPlaces = 3;
            nudTCGDGX2.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX2.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDGX2.Name = "nudTCGDGX2";
            nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX2.TabIndex = 12;
            // 
            // btnSendTCGD2
            // 
            btnSendTCGD2.Location = new System.Drawing.Point(160, 134);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new System.Drawing.Size(81, 23);
            btnSendTCGD2.TabIndex = 18;
            btnSendTCGD2.Text = "Send TCGD2";
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // 
            // headingTCGD2
            // 
            headingTCGD2.BackColor = System.Drawing.Color.Transparent;
            headingTCGD2.Caption = "Gamut User 2";
            headingTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            headingTCGD2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD2.Image")));
            headingTCGD2.Indent1 = 3;
            headingTCGD2.Indent2 = 0;
            headingTCGD2.Location = new System.Drawing.Point(2, 200);
            headingTCGD2.Name = "headingTCGD2";
            headingTCGD2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingTCGD2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTCGD2.Size = new System.Drawing.Size(275, 28);
            headingTCGD2.TabIndex = 2;
            headingTCGD2.TabStop = false;
            // 
            // panelTCGD1
            // 
            panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
            panelTCGD1.Controls.Add(this.btnSendTCGD1);
            panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            panelTCGD1.Location = new System.Drawing.Point(2, 37);
            panelTCGD1.Name = "panelTCGD1";
            panelTCGD1.Size = new System.Drawing.Size(275, 163);
            panelTCGD1.TabIndex = 1;
            // 
            // tableLayoutTCGD1
            // 
            tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD1.ColumnCount = 3;
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutTCGD1.Controls.Add(this.lblTCGDR1, 0, 0);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDWY1, 2, 3);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDRX1, 1, 0);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDWX1, 1, 3);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDRY1, 2, 0);
            tableLayoutTCGD1.Controls.Add(this.lblTCGDW1, 0, 3);
            tableLayoutTCGD1.Controls.Add(this.lblTCGDG1, 0, 1);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDBY1, 2, 2);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDGX1, 1, 1);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDBX1, 1, 2);
            tableLayoutTCGD1.Controls.Add(this.nudTCGDGY1, 2, 1);
            tableLayoutTCGD1.Controls.Add(this.lblTCGDB1, 0, 2);
            tableLayoutTCGD1.Location = new System.Drawing.Point(24, 6);
            tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            tableLayoutTCGD1.RowCount = 4;
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutTCGD1.Size = new System.Drawing.Size(217, 122);
            tableLayoutTCGD1.TabIndex = 6;
            tableLayoutTCGD1.Tag = "XC";
            // 
            // lblTCGDR1
            // 
            lblTCGDR1.Location = new System.Drawing.Point(4, 1);
            lblTCGDR1.Name = "lblTCGDR1";
            lblTCGDR1.Size = new System.Drawing.Size(74, 26);
            lblTCGDR1.TabIndex = 0;
            lblTCGDR1.Text = "Red";
            lblTCGDR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            nudTCGDWY1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            nudTCGDWX1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDRY1.DecimalPlaces = 3;
            nudTCGDRY1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDRY1.Name = "nudTCGDRY1";
            nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY1.TabIndex = 1;
            // 
            // lblTCGDW1
            // 
            lblTCGDW1.Location = new System.Drawing.Point(4, 91);
            lblTCGDW1.Name = "lblTCGDW1";
            lblTCGDW1.Size = new System.Drawing.Size(74, 26);
            lblTCGDW1.TabIndex = 29;
            lblTCGDW1.Text = "White";
            lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            lblTCGDG1.Location = new System.Drawing.Point(4, 31);
            lblTCGDG1.Name = "lblTCGDG1";
            lblTCGDG1.Size = new System.Drawing.Size(74, 26);
            lblTCGDG1.TabIndex = 23;
            lblTCGDG1.Text = "Green";
            lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBY1.DecimalPlaces = 3;
            nudTCGDBY1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDBY1.Name = "nudTCGDBY1";
            nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGX1.DecimalPlaces = 3;
            nudTCGDGX1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDGX1.Name = "nudTCGDGX1";
            nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDBX1.DecimalPlaces = 3;
            nudTCGDBX1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDBX1.Name = "nudTCGDBX1";
            nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nudTCGDGY1.DecimalPlaces = 3;
            nudTCGDGY1.Increment = new decimal(new int[] {1,0,0,131072});
            nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY1.Maximum = new decimal(new int[] {1,0,0,0});
            nudTCGDGY1.Name = "nudTCGDGY1";
            nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY1.TabIndex = 4;
            // 
            // lblTCGDB1
            // 
            lblTCGDB1.Location = new System.Drawing.Point(4, 61);
            lblTCGDB1.Name = "lblTCGDB1";
            lblTCGDB1.Size = new System.Drawing.Size(74, 26);
            lblTCGDB1.TabIndex = 26;
            lblTCGDB1.Text = "Blue";
            lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
            btnSendTCGD1.TabIndex = 9;
            btnSendTCGD1.Text = "Send TCGD1";
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            headingTCGD1.BackColor = System.Drawing.Color.Transparent;
            headingTCGD1.Caption = "Gamut User 1";
            headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
            headingTCGD1.Indent1 = 3;
            headingTCGD1.Indent2 = 0;
            headingTCGD1.Location = new System.Drawing.Point(2, 9);
            headingTCGD1.Name = "headingTCGD1";
            headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingTCGD1.Size = new System.Drawing.Size(275, 28);
            headingTCGD1.TabIndex = 0;
            headingTCGD1.TabStop = false;
            // 
            // taskPaneColor
            // 
            taskPaneColor.Controls.Add(this.groupColor);
            taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneColor.Location = new System.Drawing.Point(0, 0);
            taskPaneColor.Name = "taskPaneColor";
            taskPaneColor.Size = new System.Drawing.Size(279, 822);
            taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            groupColor.AutoScroll = true;
            groupColor.Controls.Add(this.paramBlueDMD);
            groupColor.Controls.Add(this.paramGreenDMD);
            groupColor.Controls.Add(this.paramRedDMD);
            groupColor.Controls.Add(this.headingRGBDMD);
            groupColor.Controls.Add(this.paramBlueGain);
            groupColor.Controls.Add(this.paramGreenGain);
            groupColor.Controls.Add(this.paramRedGain);
            groupColor.Controls.Add(this.headingRGBGain);
            groupColor.Controls.Add(this.paramBlueLift);
            groupColor.Controls.Add(this.paramGreenLift);
            groupColor.Controls.Add(this.paramRedLift);
            groupColor.Controls.Add(this.headingRGBLifts);
            groupColor.Controls.Add(this.linkColorColorMax);
            groupColor.Controls.Add(this.paramGamutTable);
            groupColor.Controls.Add(this.headingColor);
            groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            groupColor.Location = new System.Drawing.Point(0, 0);
            groupColor.Name = "groupColor";
            groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupColor.Size = new System.Drawing.Size(279, 822);
            groupColor.TabIndex = 0;
            // 
            // paramBlueDMD
            // 
            paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
            paramBlueDMD.Caption = "Blue DMD";
            paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlueDMD.Indent1 = 16;
            paramBlueDMD.Indent2 = 0;
            paramBlueDMD.Location = new System.Drawing.Point(2, 520);
            paramBlueDMD.Name = "paramBlueDMD";
            paramBlueDMD.Parameter = ProjectorCommand.BlueDmd;
            paramBlueDMD.Size = new System.Drawing.Size(275, 33);
            paramBlueDMD.TabIndex = 9;
            // 
            // paramGreenDMD
            // 
            paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
            paramGreenDMD.Caption = "Green DMD";
            paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
            paramGreenDMD.Indent1 = 16;
            paramGreenDMD.Indent2 = 0;
            paramGreenDMD.Location = new System.Drawing.Point(2, 499);
            paramGreenDMD.Name = "paramGreenDMD";
            paramGreenDMD.Parameter = ProjectorCommand.GreenDmd;
            paramGreenDMD.Size = new System.Drawing.Size(275, 21);
            paramGreenDMD.TabIndex = 13;
            // 
            // paramRedDMD
            // 
            paramRedDMD.BackColor = System.Drawing.Color.Transparent;
            paramRedDMD.Caption = "Red DMD";
            paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
            paramRedDMD.Indent1 = 16;
            paramRedDMD.Indent2 = 0;
            paramRedDMD.Location = new System.Drawing.Point(2, 478);
            paramRedDMD.Name = "paramRedDMD";
            paramRedDMD.Parameter = ProjectorCommand.RedDmd;
            paramRedDMD.Size = new System.Drawing.Size(275, 21);
            paramRedDMD.TabIndex = 8;
            // 
            // headingRGBDMD
            // 
            headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
            headingRGBDMD.Caption = "RGB DMD";
            headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
            headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingRGBDMD.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBDMD.Image")));
            headingRGBDMD.Indent1 = 3;
            headingRGBDMD.Indent2 = 0;
            headingRGBDMD.Location = new System.Drawing.Point(2, 446);
            headingRGBDMD.Name = "headingRGBDMD";
            headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRGBDMD.Size = new System.Drawing.Size(275, 32);
            headingRGBDMD.TabIndex = 11;
            headingRGBDMD.TabStop = false;
            // 
            // paramBlueGain
            // 
            paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlueGain.Indent1 = 12;
            paramBlueGain.Indent2 = 17;
            paramBlueGain.Indent3 = 225;
            paramBlueGain.Location = new System.Drawing.Point(2, 389);
            paramBlueGain.Name = "paramBlueGain";
            paramBlueGain.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramBlueGain.Parameter = ProjectorCommand.BlueGain;
            paramBlueGain.Size = new System.Drawing.Size(275, 57);
            paramBlueGain.TabIndex = 6;
            // 
            // paramGreenGain
            // 
            paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramGreenGain.Indent1 = 12;
            paramGreenGain.Indent2 = 17;
            paramGreenGain.Indent3 = 225;
            paramGreenGain.Location = new System.Drawing.Point(2, 352);
            paramGreenGain.Name = "paramGreenGain";
            paramGreenGain.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramGreenGain.Parameter = ProjectorCommand.GreenGain;
            paramGreenGain.Size = new System.Drawing.Size(275, 37);
            paramGreenGain.TabIndex = 5;
            // 
            // paramRedGain
            // 
            paramRedGain.BackColor = System.Drawing.Color.Transparent;
            paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            paramRedGain.Indent1 = 12;
            paramRedGain.Indent2 = 17;
            paramRedGain.Indent3 = 225;
            paramRedGain.Location = new System.Drawing.Point(2, 315);
            paramRedGain.Name = "paramRedGain";
            paramRedGain.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramRedGain.Parameter = ProjectorCommand.RedGain;
            paramRedGain.Size = new System.Drawing.Size(275, 37);
            paramRedGain.TabIndex = 4;
            // 
            // headingRGBGain
            // 
            headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            headingRGBGain.Caption = "RGB Gain";
            headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingRGBGain.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBGain.Image")));
            headingRGBGain.Indent1 = 3;
            headingRGBGain.Indent2 = 0;
            headingRGBGain.Location = new System.Drawing.Point(2, 283);
            headingRGBGain.Name = "headingRGBGain";
            headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRGBGain.Size = new System.Drawing.Size(275, 32);
            headingRGBGain.TabIndex = 6;
            headingRGBGain.TabStop = false;
            // 
            // paramBlueLift
            // 
            paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlueLift.Indent1 = 12;
            paramBlueLift.Indent2 = 17;
            paramBlueLift.Indent3 = 225;
            paramBlueLift.Location = new System.Drawing.Point(2, 226);
            paramBlueLift.Name = "paramBlueLift";
            paramBlueLift.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramBlueLift.Parameter = ProjectorCommand.BlueLift;
            paramBlueLift.Size = new System.Drawing.Size(275, 57);
            paramBlueLift.TabIndex = 3;
            // 
            // paramGreenLift
            // 
            paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
            paramGreenLift.Indent1 = 12;
            paramGreenLift.Indent2 = 17;
            paramGreenLift.Indent3 = 225;
            paramGreenLift.Location = new System.Drawing.Point(2, 189);
            paramGreenLift.Name = "paramGreenLift";
            paramGreenLift.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramGreenLift.Parameter = ProjectorCommand.GreenLift;
            paramGreenLift.Size = new System.Drawing.Size(275, 37);
            paramGreenLift.TabIndex = 2;
            // 
            // paramRedLift
            // 
            paramRedLift.BackColor = System.Drawing.Color.Transparent;
            paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
            paramRedLift.Indent1 = 12;
            paramRedLift.Indent2 = 17;
            paramRedLift.Indent3 = 225;
            paramRedLift.Location = new System.Drawing.Point(2, 152);
            paramRedLift.Name = "paramRedLift";
            paramRedLift.NUDIncrement = new decimal(new int[] {1,0,0,0});
            paramRedLift.Parameter = ProjectorCommand.RedLift;
            paramRedLift.Size = new System.Drawing.Size(275, 37);
            paramRedLift.TabIndex = 1;
            // 
            // headingRGBLifts
            // 
            headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            headingRGBLifts.Caption = "RGB Lifts";
            headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
            headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingRGBLifts.Image = ((System.Drawing.Image)(resources.GetObject("headingRGBLifts.Image")));
            headingRGBLifts.Indent1 = 3;
            headingRGBLifts.Indent2 = 0;
            headingRGBLifts.Location = new System.Drawing.Point(2, 120);
            headingRGBLifts.Name = "headingRGBLifts";
            headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingRGBLifts.Size = new System.Drawing.Size(275, 32);
            headingRGBLifts.TabIndex = 2;
            headingRGBLifts.TabStop = false;
            // 
            // linkColorColorMax
            // 
            linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            linkColorColorMax.Caption = "ColorMax Settings";
            linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            linkColorColorMax.Indent1 = 16;
            linkColorColorMax.Indent2 = 0;
            linkColorColorMax.Location = new System.Drawing.Point(2, 73);
            linkColorColorMax.Name = "linkColorColorMax";
            linkColorColorMax.Size = new System.Drawing.Size(275, 47);
            linkColorColorMax.TabIndex = EBMASK_ALL;
            linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramGamutTable
            // 
            paramGamutTable.BackColor = System.Drawing.Color.Transparent;
            paramGamutTable.Caption = "Gamut table";
            paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
            paramGamutTable.Indent1 = 12;
            paramGamutTable.Indent2 = 109;
            paramGamutTable.Indent3 = 248;
            paramGamutTable.Location = new System.Drawing.Point(2, 41);
            paramGamutTable.Name = "paramGamutTable";
            paramGamutTable.Parameter = ProjectorCommand.Gamut;
            paramGamutTable.Size = new System.Drawing.Size(275, 32);
            paramGamutTable.TabIndex = 0;
            // 
            // headingColor
            // 
            headingColor.BackColor = System.Drawing.Color.Transparent;
            headingColor.Caption = "Color Settings";
            headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
            headingColor.Indent1 = 3;
            headingColor.Indent2 = 0;
            headingColor.Location = new System.Drawing.Point(2, 9);
            headingColor.Name = "headingColor";
            headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingColor.Size = new System.Drawing.Size(275, 32);
            headingColor.TabIndex = 0;
            headingColor.TabStop = false;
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
            this.groupBlanking.Dock = DockStyle.Fill;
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
            this.paramBlankingR.NUDIncrement = new decimal(new int[] {1,0,0,0});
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
            this.paramBlankingL.NUDIncrement = new decimal(new int[] {1,0,0,0});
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
            this.paramBlankingB.NUDIncrement = new decimal(new int[] {1,0,0,0});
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
            this.paramBlankingT.NUDIncrement = new decimal(new int[] {1,0,0,0});
        }

        #endregion XAML
    }
}
