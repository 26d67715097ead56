/*
 * Sets the layout of the color-gamut tables, network settings and color-matching panes, and wires
 * their buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {        
		/// <summary>
		/// Every x/y numeric field accepts 0 to 1 in 0.01 steps and shows three decimals.
		/// </summary>
		void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			
			// 
			// panelTCGD2
			// 
			this.panelTCGD2.Size = new System.Drawing.Size(282, 239);
			this.panelTCGD2.TabIndex = 37;
			this.panelTCGD2.Visible = false;
			//
			// btnSendTCGD2
			// 
			this.btnSendTCGD2.Location = new System.Drawing.Point(222, 5);
			this.btnSendTCGD2.Name = "btnSendTCGD2";
			this.btnSendTCGD2.Size = new System.Drawing.Size(50, 23);
			this.btnSendTCGD2.TabIndex = 10;
			this.btnSendTCGD2.Text = "Send";
			this.btnSendTCGD2.UseVisualStyleBackColor = true;
			this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
			// 
			// tableLayoutTCGD2
			// 
			this.tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutTCGD2.ColumnCount = 3;
			this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutTCGD2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutTCGD2.Controls.Add(this.lblTCGDR2, 0, 0);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWY2, 2, 3);
			this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRX2, 1, 0);
			this.tableLayoutTCGD2.Controls.Add(this.nudTCGDWX2, 1, 3);
			this.tableLayoutTCGD2.Controls.Add(this.nudTCGDRY2, 2, 0);
			this.tableLayoutTCGD2.Controls.Add(this.lblTCGDW2, 0, 3);
			this.tableLayoutTCGD2.Controls.Add(this.lblTCGDG2, 0, 1);
			this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBY2, 2, 2);
			this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGX2, 1, 1);
			this.tableLayoutTCGD2.Controls.Add(this.nudTCGDBX2, 1, 2);
			this.tableLayoutTCGD2.Controls.Add(this.nudTCGDGY2, 2, 1);
			this.tableLayoutTCGD2.Controls.Add(this.lblTCGDB2, 0, 2);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDM2, 0, 4);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDMX2, 1, 4);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDMY2, 2, 4);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDY2, 0, 5);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDYX2, 1, 5);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDYY2, 2, 5);
            this.tableLayoutTCGD2.Controls.Add(this.lblTCGDC2, 0, 6);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDCX2, 1, 6);
            this.tableLayoutTCGD2.Controls.Add(this.nudTCGDCY2, 2, 6);
			this.tableLayoutTCGD2.Location = new System.Drawing.Point(20, 6);
			this.tableLayoutTCGD2.Name = "tableLayoutTCGD2";
			this.tableLayoutTCGD2.RowCount = 7;
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());            
            this.tableLayoutTCGD2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.Size = new System.Drawing.Size(193, 211);
			this.tableLayoutTCGD2.TabIndex = 6;
			this.tableLayoutTCGD2.Tag = "XC";
			// 
			// lblTCGDR2
			// 
			this.lblTCGDR2.Location = new System.Drawing.Point(4, 1);
			this.lblTCGDR2.Name = "lblTCGDR2";
			this.lblTCGDR2.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDR2.TabIndex = 0;
			this.lblTCGDR2.Text = "Red";
			this.lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDWY2
			// 
			this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWY2.DecimalPlaces = 3;
			this.nudTCGDWY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDWY2.Location = new System.Drawing.Point(130, 94);
			this.nudTCGDWY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDWY2.Name = "nudTCGDWY2";
			this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWY2.TabIndex = 7;
			// 
			// nudTCGDRX2
			// 
			this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRX2.DecimalPlaces = 3;
			this.nudTCGDRX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDRX2.Location = new System.Drawing.Point(65, 4);
			this.nudTCGDRX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDRX2.Name = "nudTCGDRX2";
			this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRX2.TabIndex = 0;
			// 
			// nudTCGDWX2
			// 
			this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWX2.DecimalPlaces = 3;
			this.nudTCGDWX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDWX2.Location = new System.Drawing.Point(65, 94);
			this.nudTCGDWX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDWX2.Name = "nudTCGDWX2";
			this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWX2.TabIndex = 6;
			// 
			// nudTCGDRY2
			// 
			this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRY2.DecimalPlaces = 3;
			this.nudTCGDRY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDRY2.Location = new System.Drawing.Point(130, 4);
			this.nudTCGDRY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDRY2.Name = "nudTCGDRY2";
			this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRY2.TabIndex = 1;
			// 
			// lblTCGDW2
			// 
			this.lblTCGDW2.Location = new System.Drawing.Point(4, 91);
			this.lblTCGDW2.Name = "lblTCGDW2";
			this.lblTCGDW2.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDW2.TabIndex = 29;
			this.lblTCGDW2.Text = "White";
			this.lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTCGDG2
			// 
			this.lblTCGDG2.Location = new System.Drawing.Point(4, 31);
			this.lblTCGDG2.Name = "lblTCGDG2";
			this.lblTCGDG2.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDG2.TabIndex = 23;
			this.lblTCGDG2.Text = "Green";
			this.lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDBY2
			// 
			this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBY2.DecimalPlaces = 3;
			this.nudTCGDBY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDBY2.Location = new System.Drawing.Point(130, 64);
			this.nudTCGDBY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDBY2.Name = "nudTCGDBY2";
			this.nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBY2.TabIndex = 5;
			// 
			// nudTCGDGX2
			// 
			this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGX2.DecimalPlaces = 3;
			this.nudTCGDGX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDGX2.Location = new System.Drawing.Point(65, 34);
			this.nudTCGDGX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDGX2.Name = "nudTCGDGX2";
			this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGX2.TabIndex = 2;
			// 
			// nudTCGDBX2
			// 
			this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBX2.DecimalPlaces = 3;
			this.nudTCGDBX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDBX2.Location = new System.Drawing.Point(65, 64);
			this.nudTCGDBX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDBX2.Name = "nudTCGDBX2";
			this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBX2.TabIndex = 4;
			// 
			// nudTCGDGY2
			// 
			this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGY2.DecimalPlaces = 3;
			this.nudTCGDGY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDGY2.Location = new System.Drawing.Point(130, 34);
			this.nudTCGDGY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDGY2.Name = "nudTCGDGY2";
			this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGY2.TabIndex = 3;
			// 
			// lblTCGDB2
			// 
			this.lblTCGDB2.Location = new System.Drawing.Point(4, 61);
			this.lblTCGDB2.Name = "lblTCGDB2";
			this.lblTCGDB2.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDB2.TabIndex = 26;
			this.lblTCGDB2.Text = "Blue";
			this.lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCGDM2
            // 
            this.lblTCGDM2.Location = new System.Drawing.Point(4, 121);
            this.lblTCGDM2.Name = "lblTCGDM2";
            this.lblTCGDM2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDM2.TabIndex = 29;
            this.lblTCGDM2.Text = "Magenta";
            this.lblTCGDM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX2
            // 
            this.nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX2.DecimalPlaces = 3;
            this.nudTCGDMX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDMX2.Location = new System.Drawing.Point(65, 124);
            this.nudTCGDMX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDMX2.Name = "nudTCGDMX2";
            this.nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX2.TabIndex = 6;
            // 
            // nudTCGDMY2
            // 
            this.nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY2.DecimalPlaces = 3;
            this.nudTCGDMY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDMY2.Location = new System.Drawing.Point(130, 124);
            this.nudTCGDMY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDMY2.Name = "nudTCGDMY2";
            this.nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY2.TabIndex = 7;
            // 
            // lblTCGDY2
            // 
            this.lblTCGDY2.Location = new System.Drawing.Point(4, 151);
            this.lblTCGDY2.Name = "lblTCGDY2";
            this.lblTCGDY2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDY2.TabIndex = 29;
            this.lblTCGDY2.Text = "Yellow";
            this.lblTCGDY2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX2
            // 
            this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX2.DecimalPlaces = 3;
            this.nudTCGDYX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDYX2.Location = new System.Drawing.Point(65, 154);
            this.nudTCGDYX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDYX2.Name = "nudTCGDYX2";
            this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX2.TabIndex = 6;
            // 
            // nudTCGDYY2
            // 
            this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY2.DecimalPlaces = 3;
            this.nudTCGDYY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDYY2.Location = new System.Drawing.Point(130, 154);
            this.nudTCGDYY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDYY2.Name = "nudTCGDYY2";
            this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY2.TabIndex = 7;
            // 
            // lblTCGDC2
            // 
            this.lblTCGDC2.Location = new System.Drawing.Point(4, 181);
            this.lblTCGDC2.Name = "lblTCGDC2";
            this.lblTCGDC2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDC2.TabIndex = 29;
            this.lblTCGDC2.Text = "Cyan";
            this.lblTCGDC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX2
            // 
            this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX2.DecimalPlaces = 3;
            this.nudTCGDCX2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDCX2.Location = new System.Drawing.Point(65, 184);
            this.nudTCGDCX2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDCX2.Name = "nudTCGDCX2";
            this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX2.TabIndex = 6;
            // 
            // nudTCGDCY2
            // 
            this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY2.DecimalPlaces = 3;
            this.nudTCGDCY2.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.nudTCGDCY2.Location = new System.Drawing.Point(130, 184);
            this.nudTCGDCY2.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.nudTCGDCY2.Name = "nudTCGDCY2";
            this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY2.TabIndex = 7;
			// 
			// parameterHeading8
			// 
			this.parameterHeading8.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading8.Caption = "TCGD User 2 Data";
			this.parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
			this.parameterHeading8.Indent1 = 3;
			this.parameterHeading8.Indent2 = 0;
			this.parameterHeading8.Location = new System.Drawing.Point(2, 430);
			this.parameterHeading8.Name = "parameterHeading8";
			this.parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading8.Size = new System.Drawing.Size(282, 28);
			this.parameterHeading8.TabIndex = 36;
			this.parameterHeading8.TabStop = false;
			this.parameterHeading8.ValueEnum = 0;
			this.parameterHeading8.Visible = false;
			// 
			// panelTCGD1
			// 
			this.panelTCGD1.BackColor = System.Drawing.Color.Transparent;
			this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
			this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
			this.panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTCGD1.Location = new System.Drawing.Point(2, 277);
			this.panelTCGD1.Name = "panelTCGD1";
			this.panelTCGD1.Size = new System.Drawing.Size(282, 153);
			this.panelTCGD1.TabIndex = 7;
			// 
			// tableLayoutTCGD1
			// 
			this.tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutTCGD1.ColumnCount = 3;
			this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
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
			this.tableLayoutTCGD1.Location = new System.Drawing.Point(20, 6);
			this.tableLayoutTCGD1.Name = "tableLayoutTCGD1";
			this.tableLayoutTCGD1.RowCount = 4;
			this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutTCGD1.Size = new System.Drawing.Size(193, 121);
			this.tableLayoutTCGD1.TabIndex = 6;
			this.tableLayoutTCGD1.Tag = "XC";
			// 
			// lblTCGDR1
			// 
			this.lblTCGDR1.Location = new System.Drawing.Point(4, 1);
			this.lblTCGDR1.Name = "lblTCGDR1";
			this.lblTCGDR1.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDR1.TabIndex = 0;
			this.lblTCGDR1.Text = "Red";
			this.lblTCGDR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDWY1
			// 
			this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWY1.DecimalPlaces = 3;
			this.nudTCGDWY1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDWY1.Location = new System.Drawing.Point(130, 94);
			this.nudTCGDWY1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDWY1.Name = "nudTCGDWY1";
			this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWY1.TabIndex = 8;
			// 
			// nudTCGDRX1
			// 
			this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRX1.DecimalPlaces = 3;
			this.nudTCGDRX1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDRX1.Location = new System.Drawing.Point(65, 4);
			this.nudTCGDRX1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDRX1.Name = "nudTCGDRX1";
			this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRX1.TabIndex = 0;
			// 
			// nudTCGDWX1
			// 
			this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDWX1.DecimalPlaces = 3;
			this.nudTCGDWX1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDWX1.Location = new System.Drawing.Point(65, 94);
			this.nudTCGDWX1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDWX1.Name = "nudTCGDWX1";
			this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDWX1.TabIndex = 7;
			// 
			// nudTCGDRY1
			// 
			this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDRY1.DecimalPlaces = 3;
			this.nudTCGDRY1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDRY1.Location = new System.Drawing.Point(130, 4);
			this.nudTCGDRY1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDRY1.Name = "nudTCGDRY1";
			this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDRY1.TabIndex = 1;
			// 
			// lblTCGDW1
			// 
			this.lblTCGDW1.Location = new System.Drawing.Point(4, 91);
			this.lblTCGDW1.Name = "lblTCGDW1";
			this.lblTCGDW1.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDW1.TabIndex = 29;
			this.lblTCGDW1.Text = "White";
			this.lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTCGDG1
			// 
			this.lblTCGDG1.Location = new System.Drawing.Point(4, 31);
			this.lblTCGDG1.Name = "lblTCGDG1";
			this.lblTCGDG1.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDG1.TabIndex = 23;
			this.lblTCGDG1.Text = "Green";
			this.lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTCGDBY1
			// 
			this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBY1.DecimalPlaces = 3;
			this.nudTCGDBY1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDBY1.Location = new System.Drawing.Point(130, 64);
			this.nudTCGDBY1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDBY1.Name = "nudTCGDBY1";
			this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBY1.TabIndex = 6;
			// 
			// nudTCGDGX1
			// 
			this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGX1.DecimalPlaces = 3;
			this.nudTCGDGX1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDGX1.Location = new System.Drawing.Point(65, 34);
			this.nudTCGDGX1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDGX1.Name = "nudTCGDGX1";
			this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGX1.TabIndex = 3;
			// 
			// nudTCGDBX1
			// 
			this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDBX1.DecimalPlaces = 3;
			this.nudTCGDBX1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDBX1.Location = new System.Drawing.Point(65, 64);
			this.nudTCGDBX1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDBX1.Name = "nudTCGDBX1";
			this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDBX1.TabIndex = 5;
			// 
			// nudTCGDGY1
			// 
			this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudTCGDGY1.DecimalPlaces = 3;
			this.nudTCGDGY1.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudTCGDGY1.Location = new System.Drawing.Point(130, 34);
			this.nudTCGDGY1.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudTCGDGY1.Name = "nudTCGDGY1";
			this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
			this.nudTCGDGY1.TabIndex = 4;
			// 
			// lblTCGDB1
			// 
			this.lblTCGDB1.Location = new System.Drawing.Point(4, 61);
			this.lblTCGDB1.Name = "lblTCGDB1";
			this.lblTCGDB1.Size = new System.Drawing.Size(54, 26);
			this.lblTCGDB1.TabIndex = 26;
			this.lblTCGDB1.Text = "Blue";
			this.lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSendTCGD1
			// 
			this.btnSendTCGD1.Location = new System.Drawing.Point(221, 5);
			this.btnSendTCGD1.Name = "btnSendTCGD1";
			this.btnSendTCGD1.Size = new System.Drawing.Size(50, 23);
			this.btnSendTCGD1.TabIndex = 9;
			this.btnSendTCGD1.Text = "Send TCGD";
			this.btnSendTCGD1.UseVisualStyleBackColor = true;
			this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
			// 
			// headingTCGD1
			// 
			this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
			this.headingTCGD1.Caption = "TCGD User 1 Data";
			this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("headingTCGD1.Image")));
			this.headingTCGD1.Indent1 = 3;
			this.headingTCGD1.Indent2 = 0;
			this.headingTCGD1.Location = new System.Drawing.Point(2, 249);
			this.headingTCGD1.Name = "headingTCGD1";
			this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingTCGD1.Size = new System.Drawing.Size(282, 28);
			this.headingTCGD1.TabIndex = 6;
			this.headingTCGD1.TabStop = false;
			this.headingTCGD1.ValueEnum = 0;
			// 
			// paramButtonMCGDFactoryReset
			// 
			this.paramButtonMCGDFactoryReset.BackColor = System.Drawing.Color.Transparent;
			this.paramButtonMCGDFactoryReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.paramButtonMCGDFactoryReset.ButtonWidth = 130;
			this.paramButtonMCGDFactoryReset.Caption = "MCGD Factory Reset";
			this.paramButtonMCGDFactoryReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramButtonMCGDFactoryReset.Indent1 = 17;
			this.paramButtonMCGDFactoryReset.Indent2 = 0;
			this.paramButtonMCGDFactoryReset.Location = new System.Drawing.Point(2, 217);
			this.paramButtonMCGDFactoryReset.Name = "paramButtonMCGDFactoryReset";
			this.paramButtonMCGDFactoryReset.Size = new System.Drawing.Size(282, 32);
			this.paramButtonMCGDFactoryReset.TabIndex = 38;
			this.paramButtonMCGDFactoryReset.ValueEnum = 0;
			this.paramButtonMCGDFactoryReset.Clicked += new System.EventHandler(this.paramButtonMCGDFactoryReset_Clicked);
			// 
			// panelMCGD
			// 
			this.panelMCGD.BackColor = System.Drawing.Color.Transparent;
			this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
			this.panelMCGD.Controls.Add(this.btnSendMCGD);
			this.panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMCGD.Location = new System.Drawing.Point(2, 66);
			this.panelMCGD.Name = "panelMCGD";
			this.panelMCGD.Size = new System.Drawing.Size(282, 151);
			this.panelMCGD.TabIndex = 5;
			// 
			// tableLayoutMCGD
			// 
			this.tableLayoutMCGD.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutMCGD.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutMCGD.ColumnCount = 3;
			this.tableLayoutMCGD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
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
			this.tableLayoutMCGD.Location = new System.Drawing.Point(20, 8);
			this.tableLayoutMCGD.Name = "tableLayoutMCGD";
			this.tableLayoutMCGD.RowCount = 4;
			this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutMCGD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutMCGD.Size = new System.Drawing.Size(193, 121);
			this.tableLayoutMCGD.TabIndex = 46;
			this.tableLayoutMCGD.Tag = "XC";
			// 
			// nudMCGDWY
			// 
			this.nudMCGDWY.DecimalPlaces = 3;
			this.nudMCGDWY.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDWY.Location = new System.Drawing.Point(130, 94);
			this.nudMCGDWY.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDWY.Name = "nudMCGDWY";
			this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDWY.TabIndex = 27;
			// 
			// nudMCGDBY
			// 
			this.nudMCGDBY.DecimalPlaces = 3;
			this.nudMCGDBY.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDBY.Location = new System.Drawing.Point(130, 64);
			this.nudMCGDBY.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDBY.Name = "nudMCGDBY";
			this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDBY.TabIndex = 25;
			// 
			// nudMCGDGY
			// 
			this.nudMCGDGY.DecimalPlaces = 3;
			this.nudMCGDGY.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDGY.Location = new System.Drawing.Point(130, 34);
			this.nudMCGDGY.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDGY.Name = "nudMCGDGY";
			this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDGY.TabIndex = 23;
			// 
			// lblMCGDR
			// 
			this.lblMCGDR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMCGDR.Location = new System.Drawing.Point(4, 1);
			this.lblMCGDR.Name = "lblMCGDR";
			this.lblMCGDR.Size = new System.Drawing.Size(54, 29);
			this.lblMCGDR.TabIndex = 33;
			this.lblMCGDR.Text = "Red";
			this.lblMCGDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDWX
			// 
			this.nudMCGDWX.DecimalPlaces = 3;
			this.nudMCGDWX.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDWX.Location = new System.Drawing.Point(65, 94);
			this.nudMCGDWX.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDWX.Name = "nudMCGDWX";
			this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDWX.TabIndex = 26;
			// 
			// lblMCGDG
			// 
			this.lblMCGDG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMCGDG.Location = new System.Drawing.Point(4, 31);
			this.lblMCGDG.Name = "lblMCGDG";
			this.lblMCGDG.Size = new System.Drawing.Size(54, 29);
			this.lblMCGDG.TabIndex = 36;
			this.lblMCGDG.Text = "Green";
			this.lblMCGDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDBX
			// 
			this.nudMCGDBX.DecimalPlaces = 3;
			this.nudMCGDBX.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDBX.Location = new System.Drawing.Point(65, 64);
			this.nudMCGDBX.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDBX.Name = "nudMCGDBX";
			this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDBX.TabIndex = 24;
			// 
			// lblMCGDW
			// 
			this.lblMCGDW.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMCGDW.Location = new System.Drawing.Point(4, 91);
			this.lblMCGDW.Name = "lblMCGDW";
			this.lblMCGDW.Size = new System.Drawing.Size(54, 29);
			this.lblMCGDW.TabIndex = 42;
			this.lblMCGDW.Text = "White";
			this.lblMCGDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDGX
			// 
			this.nudMCGDGX.DecimalPlaces = 3;
			this.nudMCGDGX.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDGX.Location = new System.Drawing.Point(65, 34);
			this.nudMCGDGX.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDGX.Name = "nudMCGDGX";
			this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDGX.TabIndex = 22;
			// 
			// lblMCGDB
			// 
			this.lblMCGDB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMCGDB.Location = new System.Drawing.Point(4, 61);
			this.lblMCGDB.Name = "lblMCGDB";
			this.lblMCGDB.Size = new System.Drawing.Size(54, 29);
			this.lblMCGDB.TabIndex = 39;
			this.lblMCGDB.Text = "Blue";
			this.lblMCGDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMCGDRX
			// 
			this.nudMCGDRX.DecimalPlaces = 3;
			this.nudMCGDRX.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDRX.Location = new System.Drawing.Point(65, 4);
			this.nudMCGDRX.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDRX.Name = "nudMCGDRX";
			this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDRX.TabIndex = 20;
			// 
			// nudMCGDRY
			// 
			this.nudMCGDRY.DecimalPlaces = 3;
			this.nudMCGDRY.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.nudMCGDRY.Location = new System.Drawing.Point(130, 4);
			this.nudMCGDRY.Maximum = new decimal(new int[] {1, 0, 0, 0});
			this.nudMCGDRY.Name = "nudMCGDRY";
			this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
			this.nudMCGDRY.TabIndex = 21;
			// 
			// btnSendMCGD
			// 
			this.btnSendMCGD.Location = new System.Drawing.Point(221, 7);
			this.btnSendMCGD.Name = "btnSendMCGD";
			this.btnSendMCGD.Size = new System.Drawing.Size(50, 23);
			this.btnSendMCGD.TabIndex = 28;
			this.btnSendMCGD.Text = "Send";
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
			this.headingMCGD.Location = new System.Drawing.Point(2, 38);
			this.headingMCGD.Name = "headingMCGD";
			this.headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingMCGD.Size = new System.Drawing.Size(282, 28);
			this.headingMCGD.TabIndex = 4;
			this.headingMCGD.TabStop = false;
			this.headingMCGD.ValueEnum = 0;
			// 
			// paramColorMax
			// 
			this.paramColorMax.BackColor = System.Drawing.Color.Transparent;
			this.paramColorMax.Caption = "ColorMax";
			this.paramColorMax.DisplayNames = new string[] {
        "REC709",
        "REC2020",
        "DCI-P3",
        "Native",
        "User1",
        "User2"};
			this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMax.Indent1 = 12;
			this.paramColorMax.Indent2 = 130;
			this.paramColorMax.Indent3 = 248;
			this.paramColorMax.Location = new System.Drawing.Point(2, 9);
			this.paramColorMax.Name = "paramColorMax";
			this.paramColorMax.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMax;
			this.paramColorMax.Size = new System.Drawing.Size(282, 29);
			this.paramColorMax.TabIndex = 35;
			this.paramColorMax.ValueEnum = 0;
			this.paramColorMax.Visible = false;
			// 
				// taskPaneNetworkSetup
				// 
				this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
				this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
				this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
				this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
				this.taskPaneNetworkSetup.Size = new System.Drawing.Size(286, 822);
				this.taskPaneNetworkSetup.TabIndex = 26;
				this.taskPaneNetworkSetup.Visible = false;
				// 
				// groupNetworkSetup
				// 
				this.groupNetworkSetup.AutoScroll = true;
				this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
				this.groupNetworkSetup.Controls.Add(this.paramLanAmxControl);
				this.groupNetworkSetup.Controls.Add(this.paramLanMac);
				this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
				this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
				this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
				this.groupNetworkSetup.Controls.Add(this.paramLanIP);
				this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
				this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
				this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
				this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
				this.groupNetworkSetup.Name = "groupNetworkSetup";
				this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
				this.groupNetworkSetup.Size = new System.Drawing.Size(286, 822);
				this.groupNetworkSetup.TabIndex = 0;
				this.groupNetworkSetup.Tag = "";
				// 
				// buttonApplyLan
				// 
				this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
				this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
				this.buttonApplyLan.ButtonWidth = 98;
				this.buttonApplyLan.Caption = "Apply Settings";
				this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
				this.buttonApplyLan.Indent1 = 8;
				this.buttonApplyLan.Indent2 = 0;
				this.buttonApplyLan.Location = new System.Drawing.Point(2, 232);
				this.buttonApplyLan.Name = "buttonApplyLan";
				this.buttonApplyLan.Size = new System.Drawing.Size(282, 38);
				this.buttonApplyLan.TabIndex = 3;
				this.buttonApplyLan.ValueEnum = 0;
				this.buttonApplyLan.Visible = false;
				this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
				// 
				// paramLanAmxControl
				// 
				this.paramLanAmxControl.Caption = "AMX control";
				this.paramLanAmxControl.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramLanAmxControl.Indent1 = 16;
				this.paramLanAmxControl.Indent2 = 0;
				this.paramLanAmxControl.Location = new System.Drawing.Point(2, 210);
				this.paramLanAmxControl.Name = "paramLanAmxControl";
				this.paramLanAmxControl.Parameter = DRATEREX.Tools.ProjectorCommand.LanAmxControl;
				this.paramLanAmxControl.Size = new System.Drawing.Size(282, 22);
				this.paramLanAmxControl.TabIndex = 8;
				this.paramLanAmxControl.ValueEnum = 0;
				this.paramLanAmxControl.Visible = false;
				// 
				// paramLanMac
				// 
				this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
				this.paramLanMac.Caption = "Mac";
				this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramLanMac.Indent1 = 12;
				this.paramLanMac.Indent2 = 109;
				this.paramLanMac.Location = new System.Drawing.Point(2, 182);
				this.paramLanMac.MultiLineHeight = 21;
				this.paramLanMac.Name = "paramLanMac";
				this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;
				this.paramLanMac.ReadOnly = false;
				this.paramLanMac.Size = new System.Drawing.Size(282, 28);
				this.paramLanMac.TabIndex = 14;
				this.paramLanMac.TabStop = false;
				this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.paramLanMac.ValueEnum = 0;
				this.paramLanMac.Visible = false;
				// 
				// paramLanDNS
				// 
				this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
				this.paramLanDNS.Caption = "DNS";
				this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramLanDNS.Indent1 = 12;
				this.paramLanDNS.Indent2 = 109;
				this.paramLanDNS.Location = new System.Drawing.Point(2, 154);
				this.paramLanDNS.MultiLineHeight = 21;
				this.paramLanDNS.Name = "paramLanDNS";
				this.paramLanDNS.Parameter = DRATEREX.Tools.ProjectorCommand.LanDNS;
				this.paramLanDNS.ReadOnly = false;
				this.paramLanDNS.Size = new System.Drawing.Size(282, 28);
				this.paramLanDNS.TabIndex = 13;
				this.paramLanDNS.TabStop = false;
				this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.paramLanDNS.ValueEnum = 0;
				this.paramLanDNS.Visible = false;
				// 
				// paramLanGateway
				// 
				this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
				this.paramLanGateway.Caption = "Gateway";
				this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramLanGateway.Indent1 = 12;
				this.paramLanGateway.Indent2 = 109;
				this.paramLanGateway.Location = new System.Drawing.Point(2, 126);
				this.paramLanGateway.MultiLineHeight = 21;
				this.paramLanGateway.Name = "paramLanGateway";
				this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.LanGateway;
				this.paramLanGateway.ReadOnly = false;
				this.paramLanGateway.Size = new System.Drawing.Size(282, 28);
				this.paramLanGateway.TabIndex = 12;
				this.paramLanGateway.TabStop = false;
				this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.paramLanGateway.ValueEnum = 0;
				this.paramLanGateway.Visible = false;
				// 
				// paramLanSubnet
				// 
				this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
				this.paramLanSubnet.Caption = "Subnet";
				this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramLanSubnet.Indent1 = 12;
				this.paramLanSubnet.Indent2 = 109;
				this.paramLanSubnet.Location = new System.Drawing.Point(2, 94);
				this.paramLanSubnet.MultiLineHeight = 21;
				this.paramLanSubnet.Name = "paramLanSubnet";
				this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnet;
				this.paramLanSubnet.ReadOnly = false;
				this.paramLanSubnet.Size = new System.Drawing.Size(282, 32);
				this.paramLanSubnet.TabIndex = 1;
				this.paramLanSubnet.TabStop = false;
				this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.paramLanSubnet.ValueEnum = 0;
				// 
				// paramLanIP
				// 
				this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
				this.paramLanIP.Caption = "IP Address";
				this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramLanIP.Indent1 = 12;
				this.paramLanIP.Indent2 = 109;
				this.paramLanIP.Location = new System.Drawing.Point(2, 67);
				this.paramLanIP.MultiLineHeight = 21;
				this.paramLanIP.Name = "paramLanIP";
				this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
				this.paramLanIP.ReadOnly = false;
				this.paramLanIP.Size = new System.Drawing.Size(282, 27);
				this.paramLanIP.TabIndex = 0;
				this.paramLanIP.TabStop = false;
				this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.paramLanIP.ValueEnum = 0;
				// 
				// paramLanDHCP
				// 
				this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
				this.paramLanDHCP.Caption = "Enable DHCP";
				this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramLanDHCP.Indent1 = 15;
				this.paramLanDHCP.Indent2 = 0;
				this.paramLanDHCP.Location = new System.Drawing.Point(2, 41);
				this.paramLanDHCP.Name = "paramLanDHCP";
				this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
				this.paramLanDHCP.Size = new System.Drawing.Size(282, 26);
				this.paramLanDHCP.TabIndex = 2;
				this.paramLanDHCP.ValueEnum = 0;
				// 
				// headingLanInterface
				// 
				this.headingLanInterface.BackColor = System.Drawing.Color.Transparent;
				this.headingLanInterface.Caption = "Lan Interface";
				this.headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
				this.headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.headingLanInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingLanInterface.Image")));
				this.headingLanInterface.Indent1 = 1;
				this.headingLanInterface.Indent2 = 0;
				this.headingLanInterface.Location = new System.Drawing.Point(2, 9);
				this.headingLanInterface.Name = "headingLanInterface";
				this.headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
				this.headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
				this.headingLanInterface.Size = new System.Drawing.Size(282, 32);
				this.headingLanInterface.TabIndex = 1;
				this.headingLanInterface.TabStop = false;
				this.headingLanInterface.ValueEnum = 0;
				// 
				// taskPaneManualColorMatching
				// 
				this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
				this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
				this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
				this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
				this.taskPaneManualColorMatching.Size = new System.Drawing.Size(286, 822);
				this.taskPaneManualColorMatching.TabIndex = 28;
				this.taskPaneManualColorMatching.Visible = false;
				// 
				// groupManualColorMatching
				// 
				this.groupManualColorMatching.AutoScroll = true;
				this.groupManualColorMatching.Controls.Add(this.buttonResetManualColorMatch);
				this.groupManualColorMatching.Controls.Add(this.expandableContainerColorWB);
				this.groupManualColorMatching.Controls.Add(this.expandableContainerColorYellow);
				this.groupManualColorMatching.Controls.Add(this.expandableContainerColorMagenta);
				this.groupManualColorMatching.Controls.Add(this.expandableContainerColorCyan);
				this.groupManualColorMatching.Controls.Add(this.expandableContainerColorBlue);
				this.groupManualColorMatching.Controls.Add(this.expandableContainerColorGreen);
				this.groupManualColorMatching.Controls.Add(this.expandableContainerColorRed);
				this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
				this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
				this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
				this.groupManualColorMatching.Name = "groupManualColorMatching";
				this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
				this.groupManualColorMatching.Size = new System.Drawing.Size(286, 822);
				this.groupManualColorMatching.TabIndex = 0;
				// 
				// buttonResetManualColorMatch
				// 
				this.buttonResetManualColorMatch.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
				this.buttonResetManualColorMatch.ButtonWidth = 78;
				this.buttonResetManualColorMatch.Caption = "Reset";
				this.buttonResetManualColorMatch.Dock = System.Windows.Forms.DockStyle.Top;
				this.buttonResetManualColorMatch.Indent1 = 9;
				this.buttonResetManualColorMatch.Indent2 = 0;
				this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 223);
				this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
				this.buttonResetManualColorMatch.Size = new System.Drawing.Size(282, 30);
				this.buttonResetManualColorMatch.TabIndex = 114;
				this.buttonResetManualColorMatch.ValueEnum = 0;
				this.buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);
				// 
				// expandableContainerColorWB
				// 
				this.expandableContainerColorWB.Caption = "White Balance";
				this.expandableContainerColorWB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
				this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
				this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
				this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
				this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
				this.expandableContainerColorWB.ExpandedHeight = 161;
				this.expandableContainerColorWB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
				this.expandableContainerColorWB.IsExpanded = false;
				this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 197);
				this.expandableContainerColorWB.Name = "expandableContainerColorWB";
				this.expandableContainerColorWB.Size = new System.Drawing.Size(282, 26);
				this.expandableContainerColorWB.TabIndex = 113;
				// 
				// paramColorWBBlue
				// 
				this.paramColorWBBlue.Caption = "Blue";
				this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorWBBlue.Indent1 = 12;
				this.paramColorWBBlue.Indent2 = 17;
				this.paramColorWBBlue.Indent3 = 225;
				this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
				this.paramColorWBBlue.Name = "paramColorWBBlue";
				this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
				this.paramColorWBBlue.Size = new System.Drawing.Size(282, 44);
				this.paramColorWBBlue.TabIndex = 57;
				this.paramColorWBBlue.ValueEnum = 0;
				// 
				// paramColorWBGreen
				// 
				this.paramColorWBGreen.Caption = "Green";
				this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorWBGreen.Indent1 = 12;
				this.paramColorWBGreen.Indent2 = 17;
				this.paramColorWBGreen.Indent3 = 225;
				this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
				this.paramColorWBGreen.Name = "paramColorWBGreen";
				this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
				this.paramColorWBGreen.Size = new System.Drawing.Size(282, 44);
				this.paramColorWBGreen.TabIndex = 56;
				this.paramColorWBGreen.ValueEnum = 0;
				// 
				// paramColorWBRed
				// 
				this.paramColorWBRed.Caption = "Red";
				this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorWBRed.Indent1 = 12;
				this.paramColorWBRed.Indent2 = 17;
				this.paramColorWBRed.Indent3 = 225;
				this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
				this.paramColorWBRed.Name = "paramColorWBRed";
				this.paramColorWBRed.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
				this.paramColorWBRed.Size = new System.Drawing.Size(282, 44);
				this.paramColorWBRed.TabIndex = 55;
				this.paramColorWBRed.ValueEnum = 0;
				// 
				// expandableContainerColorYellow
				// 
				this.expandableContainerColorYellow.Caption = "Yellow";
				this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
				this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
				this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
				this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
				this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
				this.expandableContainerColorYellow.ExpandedHeight = 161;
				this.expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
				this.expandableContainerColorYellow.IsExpanded = false;
				this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 171);
				this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
				this.expandableContainerColorYellow.Size = new System.Drawing.Size(282, 26);
				this.expandableContainerColorYellow.TabIndex = 112;
				// 
				// paramColorYellowGain
				// 
				this.paramColorYellowGain.Caption = "Gain";
				this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorYellowGain.Indent1 = 12;
				this.paramColorYellowGain.Indent2 = 17;
				this.paramColorYellowGain.Indent3 = 225;
				this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
				this.paramColorYellowGain.Name = "paramColorYellowGain";
				this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorYellowGain;
				this.paramColorYellowGain.Size = new System.Drawing.Size(282, 44);
				this.paramColorYellowGain.TabIndex = 57;
				this.paramColorYellowGain.ValueEnum = 0;
				// 
				// paramColorYellowSaturation
				// 
				this.paramColorYellowSaturation.Caption = "Saturation";
				this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorYellowSaturation.Indent1 = 12;
				this.paramColorYellowSaturation.Indent2 = 17;
				this.paramColorYellowSaturation.Indent3 = 225;
				this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
				this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
				this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorYellowSaturation;
				this.paramColorYellowSaturation.Size = new System.Drawing.Size(282, 44);
				this.paramColorYellowSaturation.TabIndex = 56;
				this.paramColorYellowSaturation.ValueEnum = 0;
				// 
				// paramColorYellowHue
				// 
				this.paramColorYellowHue.Caption = "Hue";
				this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorYellowHue.Indent1 = 12;
				this.paramColorYellowHue.Indent2 = 17;
				this.paramColorYellowHue.Indent3 = 225;
				this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
				this.paramColorYellowHue.Name = "paramColorYellowHue";
				this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorYellowHue;
				this.paramColorYellowHue.Size = new System.Drawing.Size(282, 44);
				this.paramColorYellowHue.TabIndex = 55;
				this.paramColorYellowHue.ValueEnum = 0;
				// 
				// expandableContainerColorMagenta
				// 
				this.expandableContainerColorMagenta.Caption = "Magenta";
				this.expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
				this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
				this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
				this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
				this.expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
				this.expandableContainerColorMagenta.ExpandedHeight = 161;
				this.expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
				this.expandableContainerColorMagenta.IsExpanded = false;
				this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 145);
				this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
				this.expandableContainerColorMagenta.Size = new System.Drawing.Size(282, 26);
				this.expandableContainerColorMagenta.TabIndex = 111;
				// 
				// paramColorMagentaGain
				// 
				this.paramColorMagentaGain.Caption = "Gain";
				this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorMagentaGain.Indent1 = 12;
				this.paramColorMagentaGain.Indent2 = 17;
				this.paramColorMagentaGain.Indent3 = 225;
				this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
				this.paramColorMagentaGain.Name = "paramColorMagentaGain";
				this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMagentaGain;
				this.paramColorMagentaGain.Size = new System.Drawing.Size(282, 44);
				this.paramColorMagentaGain.TabIndex = 57;
				this.paramColorMagentaGain.ValueEnum = 0;
				// 
				// paramColorMagentaSaturation
				// 
				this.paramColorMagentaSaturation.Caption = "Saturation";
				this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorMagentaSaturation.Indent1 = 12;
				this.paramColorMagentaSaturation.Indent2 = 17;
				this.paramColorMagentaSaturation.Indent3 = 225;
				this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
				this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
				this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMagentaSaturation;
				this.paramColorMagentaSaturation.Size = new System.Drawing.Size(282, 44);
				this.paramColorMagentaSaturation.TabIndex = 56;
				this.paramColorMagentaSaturation.ValueEnum = 0;
				// 
				// paramColorMagentaHue
				// 
				this.paramColorMagentaHue.Caption = "Hue";
				this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorMagentaHue.Indent1 = 12;
				this.paramColorMagentaHue.Indent2 = 17;
				this.paramColorMagentaHue.Indent3 = 225;
				this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
				this.paramColorMagentaHue.Name = "paramColorMagentaHue";
				this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMagentaHue;
				this.paramColorMagentaHue.Size = new System.Drawing.Size(282, 44);
				this.paramColorMagentaHue.TabIndex = 55;
				this.paramColorMagentaHue.ValueEnum = 0;
				// 
				// expandableContainerColorCyan
				// 
				this.expandableContainerColorCyan.Caption = "Cyan";
				this.expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
				this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
				this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
				this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
				this.expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
				this.expandableContainerColorCyan.ExpandedHeight = 161;
				this.expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
				this.expandableContainerColorCyan.IsExpanded = false;
				this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 119);
				this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
				this.expandableContainerColorCyan.Size = new System.Drawing.Size(282, 26);
				this.expandableContainerColorCyan.TabIndex = 110;
				// 
				// paramColorCyanGain
				// 
				this.paramColorCyanGain.Caption = "Gain";
				this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorCyanGain.Indent1 = 12;
				this.paramColorCyanGain.Indent2 = 17;
				this.paramColorCyanGain.Indent3 = 225;
				this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
				this.paramColorCyanGain.Name = "paramColorCyanGain";
				this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorCyanGain;
				this.paramColorCyanGain.Size = new System.Drawing.Size(282, 44);
				this.paramColorCyanGain.TabIndex = 57;
				this.paramColorCyanGain.ValueEnum = 0;
				// 
				// paramColorCyanSaturation
				// 
				this.paramColorCyanSaturation.Caption = "Saturation";
				this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorCyanSaturation.Indent1 = 12;
				this.paramColorCyanSaturation.Indent2 = 17;
				this.paramColorCyanSaturation.Indent3 = 225;
				this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
				this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
				this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.ColorCyanSaturation;
				this.paramColorCyanSaturation.Size = new System.Drawing.Size(282, 44);
				this.paramColorCyanSaturation.TabIndex = 56;
				this.paramColorCyanSaturation.ValueEnum = 0;
				// 
				// paramColorCyanHue
				// 
				this.paramColorCyanHue.Caption = "Hue";
				this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorCyanHue.Indent1 = 12;
				this.paramColorCyanHue.Indent2 = 17;
				this.paramColorCyanHue.Indent3 = 225;
				this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
				this.paramColorCyanHue.Name = "paramColorCyanHue";
				this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.ColorCyanHue;
				this.paramColorCyanHue.Size = new System.Drawing.Size(282, 44);
				this.paramColorCyanHue.TabIndex = 55;
				this.paramColorCyanHue.ValueEnum = 0;
				// 
				// expandableContainerColorBlue
				// 
				this.expandableContainerColorBlue.Caption = "Blue";
				this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
				this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
				this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
				this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
				this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
				this.expandableContainerColorBlue.ExpandedHeight = 161;
				this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
				this.expandableContainerColorBlue.IsExpanded = false;
				this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 93);
				this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
				this.expandableContainerColorBlue.Size = new System.Drawing.Size(282, 26);
				this.expandableContainerColorBlue.TabIndex = 109;
				// 
				// paramColorBlueGain
				// 
				this.paramColorBlueGain.Caption = "Gain";
				this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
				this.paramColorBlueGain.Indent1 = 12;
				this.paramColorBlueGain.Indent2 = 17;
				this.paramColorBlueGain.Indent3 = 225;
				this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
				this.paramColorBlueGain.Name = "paramColorBlueGain";
				this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {
				1,
				0,
				0,
				0});
				this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.ColorBlueGain;
		}
	}
}
