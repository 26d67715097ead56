using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        //-----------------------------------------------------------
        //Private methods for the designer.
        //-----------------------------------------------------------
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            this.nudTCGDGY2.Location = new System.Drawing.Point(130, 34);
            this.nudTCGDGY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY2.TabIndex = 3;
            this.lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB2.Name = "lblTCGDB2";
            this.lblTCGDB2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDB2.TabIndex = 26;
            this.lblTCGDB2.Text = "Blue";
            this.lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTCGDM2.Location = new System.Drawing.Point(4, 121);
            this.lblTCGDM2.Name = "lblTCGDM2";
            this.lblTCGDM2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDM2.TabIndex = 29;
            this.lblTCGDM2.Text = "Magenta";
            this.lblTCGDM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX2.DecimalPlaces = 3;
            this.nudTCGDMX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDMX2.Location = new System.Drawing.Point(65, 124);
            this.nudTCGDMX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDMX2.Name = "nudTCGDMX2";
            this.nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX2.TabIndex = 6;
            this.nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY2.DecimalPlaces = 3;
            this.nudTCGDMY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDMY2.Location = new System.Drawing.Point(130, 124);
            this.nudTCGDMY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDMY2.Name = "nudTCGDMY2";
            this.nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY2.TabIndex = 7;
            this.lblTCGDY2.Location = new System.Drawing.Point(4, 151);
            this.lblTCGDY2.Name = "lblTCGDY2";
            this.lblTCGDY2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDY2.TabIndex = 29;
            this.lblTCGDY2.Text = "Yellow";
            this.lblTCGDY2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX2.DecimalPlaces = 3;
            this.nudTCGDYX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDYX2.Location = new System.Drawing.Point(65, 154);
            this.nudTCGDYX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDYX2.Name = "nudTCGDYX2";
            this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX2.TabIndex = 6;
            this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY2.DecimalPlaces = 3;
            this.nudTCGDYY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDYY2.Location = new System.Drawing.Point(130, 154);
            this.nudTCGDYY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDYY2.Name = "nudTCGDYY2";
            this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY2.TabIndex = 7;
            this.lblTCGDC2.Location = new System.Drawing.Point(4, 181);
            this.lblTCGDC2.Name = "lblTCGDC2";
            this.lblTCGDC2.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDC2.TabIndex = 29;
            this.lblTCGDC2.Text = "Cyan";
            this.lblTCGDC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX2.DecimalPlaces = 3;
            this.nudTCGDCX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDCX2.Location = new System.Drawing.Point(65, 184);
            this.nudTCGDCX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDCX2.Name = "nudTCGDCX2";
            this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX2.TabIndex = 6;
            this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY2.DecimalPlaces = 3;
            this.nudTCGDCY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDCY2.Location = new System.Drawing.Point(130, 184);
            this.nudTCGDCY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDCY2.Name = "nudTCGDCY2";
            this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY2.TabIndex = 7;
            this.parameterHeading8.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading8.Caption = "TCGD User 2 Data";
            this.parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
            this.parameterHeading8.Indent1 = 3;
            this.parameterHeading8.Indent2 = 0;
            this.parameterHeading8.Location = new System.Drawing.Point(2, 482);
            this.parameterHeading8.Name = "parameterHeading8";
            this.parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading8.Size = new System.Drawing.Size(282, 28);
            this.parameterHeading8.TabIndex = 36;
            this.parameterHeading8.TabStop = false;
            this.parameterHeading8.ValueEnum = 0;
            // 
            // panelTCGD1
            // 
            this.panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD1.Controls.Add(this.btnResetTCGD1);
            this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
            this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
            this.panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD1.Location = new System.Drawing.Point(2, 245);
            this.panelTCGD1.Name = "panelTCGD1";
            this.panelTCGD1.Size = new System.Drawing.Size(282, 237);
            this.panelTCGD1.TabIndex = 7;
            // 
            // btnResetTCGD1
            // 
            this.btnResetTCGD1.Location = new System.Drawing.Point(222, 34);
            this.btnResetTCGD1.Name = "btnResetTCGD1";
            this.btnResetTCGD1.Size = new System.Drawing.Size(50, 23);
            this.btnResetTCGD1.TabIndex = 10;
            this.btnResetTCGD1.Text = "Reset";
            this.btnResetTCGD1.UseVisualStyleBackColor = true;
            this.btnResetTCGD1.Click += new System.EventHandler(this.btnResetTCGD1_Click);
            // 
            // tableLayoutTCGD1
            // 
            this.tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD1.ColumnCount = 3;
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDCY1, 2, 6);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDCX1, 1, 6);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDC1, 0, 6);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDYY1, 2, 5);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDYX1, 1, 5);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDY1, 0, 5);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDMY1, 2, 4);
            this.tableLayoutTCGD1.Controls.Add(this.nudTCGDMX1, 1, 4);
            this.tableLayoutTCGD1.Controls.Add(this.lblTCGDM1, 0, 4);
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
            this.tableLayoutTCGD1.RowCount = 7;
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.Size = new System.Drawing.Size(193, 211);
            this.tableLayoutTCGD1.TabIndex = 6;
            this.tableLayoutTCGD1.Tag = "XC";
            // 
            // nudTCGDCY1
            // 
            this.nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY1.DecimalPlaces = 3;
            this.nudTCGDCY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDCY1.Location = new System.Drawing.Point(130, 184);
            this.nudTCGDCY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDCY1.Name = "nudTCGDCY1";
            this.nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY1.TabIndex = 38;
            // 
            // nudTCGDCX1
            // 
            this.nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX1.DecimalPlaces = 3;
            this.nudTCGDCX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDCX1.Location = new System.Drawing.Point(65, 184);
            this.nudTCGDCX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDCX1.Name = "nudTCGDCX1";
            this.nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX1.TabIndex = 37;
            // 
            // lblTCGDC1
            // 
            this.lblTCGDC1.Location = new System.Drawing.Point(4, 181);
            this.lblTCGDC1.Name = "lblTCGDC1";
            this.lblTCGDC1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDC1.TabIndex = 36;
            this.lblTCGDC1.Text = "Cyan";
            this.lblTCGDC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYY1
            // 
            this.nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY1.DecimalPlaces = 3;
            this.nudTCGDYY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDYY1.Location = new System.Drawing.Point(130, 154);
            this.nudTCGDYY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDYY1.Name = "nudTCGDYY1";
            this.nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY1.TabIndex = 35;
            // 
            // nudTCGDYX1
            // 
            this.nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX1.DecimalPlaces = 3;
            this.nudTCGDYX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDYX1.Location = new System.Drawing.Point(65, 154);
            this.nudTCGDYX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDYX1.Name = "nudTCGDYX1";
            this.nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX1.TabIndex = 34;
            // 
            // lblTCGDY1
            // 
            this.lblTCGDY1.Location = new System.Drawing.Point(4, 151);
            this.lblTCGDY1.Name = "lblTCGDY1";
            this.lblTCGDY1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDY1.TabIndex = 33;
            this.lblTCGDY1.Text = "Yellow";
            this.lblTCGDY1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMY1
            // 
            this.nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY1.DecimalPlaces = 3;
            this.nudTCGDMY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDMY1.Location = new System.Drawing.Point(130, 124);
            this.nudTCGDMY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDMY1.Name = "nudTCGDMY1";
            this.nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY1.TabIndex = 32;
            // 
            // nudTCGDMX1
            // 
            this.nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX1.DecimalPlaces = 3;
            this.nudTCGDMX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDMX1.Location = new System.Drawing.Point(65, 124);
            this.nudTCGDMX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDMX1.Name = "nudTCGDMX1";
            this.nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX1.TabIndex = 31;
            // 
            // lblTCGDM1
            // 
            this.lblTCGDM1.Location = new System.Drawing.Point(4, 121);
            this.lblTCGDM1.Name = "lblTCGDM1";
            this.lblTCGDM1.Size = new System.Drawing.Size(54, 26);
            this.lblTCGDM1.TabIndex = 30;
            this.lblTCGDM1.Text = "Magenta";
            this.lblTCGDM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.nudTCGDWY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDWY1.Location = new System.Drawing.Point(130, 94);
            this.nudTCGDWY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDRX1.Location = new System.Drawing.Point(65, 4);
            this.nudTCGDRX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDWX1.Location = new System.Drawing.Point(65, 94);
            this.nudTCGDWX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDRY1.Location = new System.Drawing.Point(130, 4);
            this.nudTCGDRY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.nudTCGDBY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDBY1.Location = new System.Drawing.Point(130, 64);
            this.nudTCGDBY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDGX1.Location = new System.Drawing.Point(65, 34);
            this.nudTCGDGX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDBX1.Location = new System.Drawing.Point(65, 64);
            this.nudTCGDBX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTCGDGY1.Location = new System.Drawing.Point(130, 34);
            this.nudTCGDGY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.headingTCGD1.Location = new System.Drawing.Point(2, 217);
            this.headingTCGD1.Name = "headingTCGD1";
            this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD1.Size = new System.Drawing.Size(282, 28);
            this.headingTCGD1.TabIndex = 6;
            this.headingTCGD1.TabStop = false;
            this.headingTCGD1.ValueEnum = 0;
            // 
            // panelMCGD
            // 
            this.panelMCGD.BackColor = System.Drawing.Color.Transparent;
            this.panelMCGD.Controls.Add(this.btnResetMCGD);
            this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
            this.panelMCGD.Controls.Add(this.btnSendMCGD);
            this.panelMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMCGD.Location = new System.Drawing.Point(2, 66);
            this.panelMCGD.Name = "panelMCGD";
            this.panelMCGD.Size = new System.Drawing.Size(282, 151);
            this.panelMCGD.TabIndex = 5;
            // 
            // btnResetMCGD
            // 
            this.btnResetMCGD.Location = new System.Drawing.Point(222, 36);
            this.btnResetMCGD.Name = "btnResetMCGD";
            this.btnResetMCGD.Size = new System.Drawing.Size(50, 23);
            this.btnResetMCGD.TabIndex = 47;
            this.btnResetMCGD.Text = "Reset";
            this.btnResetMCGD.UseVisualStyleBackColor = true;
            this.btnResetMCGD.Click += new System.EventHandler(this.btnResetMCGD_Click);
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
            this.nudMCGDWY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDWY.Location = new System.Drawing.Point(130, 94);
            this.nudMCGDWY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDBY.Location = new System.Drawing.Point(130, 64);
            this.nudMCGDBY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDGY.Location = new System.Drawing.Point(130, 34);
            this.nudMCGDGY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.nudMCGDWX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDWX.Location = new System.Drawing.Point(65, 94);
            this.nudMCGDWX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.nudMCGDBX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDBX.Location = new System.Drawing.Point(65, 64);
            this.nudMCGDBX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.nudMCGDGX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDGX.Location = new System.Drawing.Point(65, 34);
            this.nudMCGDGX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.nudMCGDRX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDRX.Location = new System.Drawing.Point(65, 4);
            this.nudMCGDRX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMCGDRY.Location = new System.Drawing.Point(130, 4);
            this.nudMCGDRY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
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
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(286, 822);
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.paramBlueGain);
            this.groupColor.Controls.Add(this.paramGreenGain);
            this.groupColor.Controls.Add(this.paramRedGain);
            this.groupColor.Controls.Add(this.headingRGBGain);
            this.groupColor.Controls.Add(this.paramBlueLift);
            this.groupColor.Controls.Add(this.paramGreenLift);
            this.groupColor.Controls.Add(this.paramRedLift);
            this.groupColor.Controls.Add(this.headingRGBLifts);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.parameterHeading4);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(286, 822);
            this.groupColor.TabIndex = 0;
            // 
            // paramBlueGain
            // 
            this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueGain.Caption = "Blue";
            this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueGain.Indent1 = 12;
            this.paramBlueGain.Indent2 = 17;
            this.paramBlueGain.Indent3 = 225;
            this.paramBlueGain.Location = new System.Drawing.Point(2, 446);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size(282, 47);
            this.paramBlueGain.TabIndex = 5;
            this.paramBlueGain.ValueEnum = 0;
            // 
            // paramGreenGain
            // 
            this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenGain.Caption = "Green";
            this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenGain.Indent1 = 12;
            this.paramGreenGain.Indent2 = 17;
            this.paramGreenGain.Indent3 = 225;
            this.paramGreenGain.Location = new System.Drawing.Point(2, 409);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size(282, 37);
            this.paramGreenGain.TabIndex = 4;
            this.paramGreenGain.ValueEnum = 0;
            // 
            // paramRedGain
            // 
            this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
            this.paramRedGain.Caption = "Red";
            this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedGain.Indent1 = 12;
            this.paramRedGain.Indent2 = 17;
            this.paramRedGain.Indent3 = 225;
            this.paramRedGain.Location = new System.Drawing.Point(2, 372);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size(282, 37);
            this.paramRedGain.TabIndex = 3;
            this.paramRedGain.ValueEnum = 0;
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
            this.headingRGBGain.Location = new System.Drawing.Point(2, 340);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
            this.headingRGBGain.TabIndex = 6;
            this.headingRGBGain.TabStop = false;
            this.headingRGBGain.ValueEnum = 0;
            // 
            // paramBlueLift
            // 
            this.paramBlueLift.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueLift.Caption = "Blue";
            this.paramBlueLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueLift.Indent1 = 12;
            this.paramBlueLift.Indent2 = 17;
            this.paramBlueLift.Indent3 = 225;
            this.paramBlueLift.Location = new System.Drawing.Point(2, 293);
            this.paramBlueLift.Name = "paramBlueLift";
            this.paramBlueLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new System.Drawing.Size(282, 47);
            this.paramBlueLift.TabIndex = 2;
            this.paramBlueLift.ValueEnum = 0;
            // 
            // paramGreenLift
            // 
            this.paramGreenLift.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenLift.Caption = "Green";
            this.paramGreenLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenLift.Indent1 = 12;
            this.paramGreenLift.Indent2 = 17;
            this.paramGreenLift.Indent3 = 225;
            this.paramGreenLift.Location = new System.Drawing.Point(2, 256);
            this.paramGreenLift.Name = "paramGreenLift";
            this.paramGreenLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new System.Drawing.Size(282, 37);
            this.paramGreenLift.TabIndex = 1;
            this.paramGreenLift.ValueEnum = 0;
            // 
            // paramRedLift
            // 
            this.paramRedLift.BackColor = System.Drawing.Color.Transparent;
            this.paramRedLift.Caption = "Red";
            this.paramRedLift.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedLift.Indent1 = 12;
            this.paramRedLift.Indent2 = 17;
            this.paramRedLift.Indent3 = 225;
            this.paramRedLift.Location = new System.Drawing.Point(2, 219);
            this.paramRedLift.Name = "paramRedLift";
            this.paramRedLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
            this.paramRedLift.Size = new System.Drawing.Size(282, 37);
            this.paramRedLift.TabIndex = 0;
            this.paramRedLift.ValueEnum = 0;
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
            this.headingRGBLifts.Location = new System.Drawing.Point(2, 187);
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new System.Drawing.Size(282, 32);
            this.headingRGBLifts.TabIndex = 2;
            this.headingRGBLifts.TabStop = false;
            this.headingRGBLifts.ValueEnum = 0;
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
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 32);
            this.linkColorManualColorMatching.TabIndex = 28;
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
            this.linkColorColorMax.Size = new System.Drawing.Size(282, 25);
            this.linkColorColorMax.TabIndex = 10;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramColorMode
            // 
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.DisplayNames = new string[] {
        "ColorMax",
        "Manual Color Matching"};
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point(2, 92);
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new System.Drawing.Size(282, 38);
            this.paramColorMode.TabIndex = 20;
            this.paramColorMode.ValueEnum = 0;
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
            this.paramColorTemp.Location = new System.Drawing.Point(2, 63);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
            this.paramColorTemp.Size = new System.Drawing.Size(282, 29);
            this.paramColorTemp.TabIndex = 19;
            this.paramColorTemp.ValueEnum = 0;
            // 
            // paramColorSpace
            // 
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.DisplayNames = new string[] {
        "Auto",
        "REC 709",
        "REC 2020"};
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point(2, 36);
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size(282, 27);
            this.paramColorSpace.TabIndex = 18;
            this.paramColorSpace.ValueEnum = 0;
            // 
            // parameterHeading4
            // 
            this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading4.Caption = "Color Settings";
            this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading4.Size = new System.Drawing.Size(282, 27);
            this.parameterHeading4.TabIndex = 17;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = 0;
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
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramSharpness);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramKneeSmooth);
            this.groupImage.Controls.Add(this.paramKneeSlope);
            this.groupImage.Controls.Add(this.paramKneePoint);
            this.groupImage.Controls.Add(this.paramKneeOn);
            this.groupImage.Controls.Add(this.paramGammaHdrRange);
            this.groupImage.Controls.Add(this.paramGammaHLG);
            this.groupImage.Controls.Add(this.paramGammaHdrEOTF);
            this.groupImage.Controls.Add(this.paramGammaSDR);
            this.groupImage.Controls.Add(this.paramGammaSel);
            this.groupImage.Controls.Add(this.parameterHeading3);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Controls.Add(this.paramP8);
            this.groupImage.Controls.Add(this.paramFreeze);
            this.groupImage.Controls.Add(this.paramDynamicBlack);
            this.groupImage.Controls.Add(this.headingImagePicture);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(286, 822);
            this.groupImage.TabIndex = 0;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Caption = "Saturation";
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 667);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(282, 42);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;
            // 
            // paramSharpness
            // 
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 225;
            this.paramSharpness.Location = new System.Drawing.Point(2, 631);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new System.Drawing.Size(282, 36);
            this.paramSharpness.TabIndex = 4;
            this.paramSharpness.ValueEnum = 0;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Caption = "Hue";
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 593);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(282, 38);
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
            this.headingHue.Location = new System.Drawing.Point(2, 562);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(282, 31);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.ValueEnum = 0;
            this.headingHue.Visible = false;
            // 
            // paramKneeSmooth
            // 
            this.paramKneeSmooth.BackColor = System.Drawing.Color.Transparent;
            this.paramKneeSmooth.Caption = "Knee Smooth";
            this.paramKneeSmooth.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramKneeSmooth.Indent1 = 12;
            this.paramKneeSmooth.Indent2 = 17;
            this.paramKneeSmooth.Indent3 = 225;
            this.paramKneeSmooth.Location = new System.Drawing.Point(2, 515);
            this.paramKneeSmooth.Name = "paramKneeSmooth";
            this.paramKneeSmooth.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramKneeSmooth.Parameter = DRATEREX.Tools.ProjectorCommand.KneeSmooth;
            this.paramKneeSmooth.Size = new System.Drawing.Size(282, 47);
            this.paramKneeSmooth.TabIndex = 21;
            this.paramKneeSmooth.ValueEnum = 0;
            // 
            // paramKneeSlope
            // 
            this.paramKneeSlope.BackColor = System.Drawing.Color.Transparent;
            this.paramKneeSlope.Caption = "Knee Slope";
            this.paramKneeSlope.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramKneeSlope.Indent1 = 12;
            this.paramKneeSlope.Indent2 = 17;
            this.paramKneeSlope.Indent3 = 225;
            this.paramKneeSlope.Location = new System.Drawing.Point(2, 478);
            this.paramKneeSlope.Name = "paramKneeSlope";
            this.paramKneeSlope.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramKneeSlope.Parameter = DRATEREX.Tools.ProjectorCommand.KneeSlope;
            this.paramKneeSlope.Size = new System.Drawing.Size(282, 37);
            this.paramKneeSlope.TabIndex = 20;
            this.paramKneeSlope.ValueEnum = 0;
            // 
            // paramKneePoint
            // 
            this.paramKneePoint.BackColor = System.Drawing.Color.Transparent;
            this.paramKneePoint.Caption = "Knee Point";
            this.paramKneePoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramKneePoint.Indent1 = 12;
            this.paramKneePoint.Indent2 = 17;
            this.paramKneePoint.Indent3 = 225;
            this.paramKneePoint.Location = new System.Drawing.Point(2, 441);
            this.paramKneePoint.Name = "paramKneePoint";
            this.paramKneePoint.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramKneePoint.Parameter = DRATEREX.Tools.ProjectorCommand.KneePoint;
            this.paramKneePoint.Size = new System.Drawing.Size(282, 37);
            this.paramKneePoint.TabIndex = 19;
            this.paramKneePoint.ValueEnum = 0;
            // 
            // paramKneeOn
            // 
            this.paramKneeOn.Caption = "Knee On";
            this.paramKneeOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramKneeOn.Indent1 = 17;
            this.paramKneeOn.Indent2 = 0;
            this.paramKneeOn.Location = new System.Drawing.Point(2, 415);
            this.paramKneeOn.Name = "paramKneeOn";
            this.paramKneeOn.Parameter = DRATEREX.Tools.ProjectorCommand.KneeOn;
            this.paramKneeOn.Size = new System.Drawing.Size(282, 26);
            this.paramKneeOn.TabIndex = 23;
            this.paramKneeOn.ValueEnum = 0;
            // 
            // paramGammaHdrRange
            // 
            this.paramGammaHdrRange.BackColor = System.Drawing.Color.Transparent;
            this.paramGammaHdrRange.Caption = "Gamma.HDR.Range";
            this.paramGammaHdrRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGammaHdrRange.Indent1 = 12;
            this.paramGammaHdrRange.Indent2 = 135;
            this.paramGammaHdrRange.Indent3 = 245;
            this.paramGammaHdrRange.Location = new System.Drawing.Point(2, 373);
            this.paramGammaHdrRange.Name = "paramGammaHdrRange";
            this.paramGammaHdrRange.Parameter = DRATEREX.Tools.ProjectorCommand.GammaHdrRange;
            this.paramGammaHdrRange.Size = new System.Drawing.Size(282, 42);
            this.paramGammaHdrRange.TabIndex = 18;
            this.paramGammaHdrRange.ValueEnum = 0;
            // 
            // paramGammaHLG
            // 
            this.paramGammaHLG.BackColor = System.Drawing.Color.Transparent;
            this.paramGammaHLG.Caption = "GammaHLG";
            this.paramGammaHLG.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGammaHLG.Indent1 = 12;
            this.paramGammaHLG.Indent2 = 135;
            this.paramGammaHLG.Indent3 = 245;
            this.paramGammaHLG.Location = new System.Drawing.Point(2, 347);
            this.paramGammaHLG.Name = "paramGammaHLG";
            this.paramGammaHLG.Parameter = DRATEREX.Tools.ProjectorCommand.GammaHlg;
            this.paramGammaHLG.Size = new System.Drawing.Size(282, 26);
            this.paramGammaHLG.TabIndex = 17;
            this.paramGammaHLG.ValueEnum = 0;
            // 
            // paramGammaHdrEOTF
            // 
            this.paramGammaHdrEOTF.BackColor = System.Drawing.Color.Transparent;
            this.paramGammaHdrEOTF.Caption = "Gamma.HDR.EOTF";
            this.paramGammaHdrEOTF.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGammaHdrEOTF.Indent1 = 12;
            this.paramGammaHdrEOTF.Indent2 = 135;
            this.paramGammaHdrEOTF.Indent3 = 245;
            this.paramGammaHdrEOTF.Location = new System.Drawing.Point(2, 321);
            this.paramGammaHdrEOTF.Name = "paramGammaHdrEOTF";
            this.paramGammaHdrEOTF.Parameter = DRATEREX.Tools.ProjectorCommand.GammaHdrEOTF;
            this.paramGammaHdrEOTF.Size = new System.Drawing.Size(282, 26);
            this.paramGammaHdrEOTF.TabIndex = 16;
            this.paramGammaHdrEOTF.ValueEnum = 0;
            // 
            // paramGammaSDR
            // 
            this.paramGammaSDR.BackColor = System.Drawing.Color.Transparent;
            this.paramGammaSDR.Caption = "GammaSDR";
            this.paramGammaSDR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGammaSDR.Indent1 = 12;
            this.paramGammaSDR.Indent2 = 135;
            this.paramGammaSDR.Indent3 = 245;
            this.paramGammaSDR.Location = new System.Drawing.Point(2, 295);
            this.paramGammaSDR.Name = "paramGammaSDR";
            this.paramGammaSDR.Parameter = DRATEREX.Tools.ProjectorCommand.GammaSDR;
            this.paramGammaSDR.Size = new System.Drawing.Size(282, 26);
            this.paramGammaSDR.TabIndex = 15;
            this.paramGammaSDR.ValueEnum = 0;
            // 
            // paramGammaSel
            // 
            this.paramGammaSel.BackColor = System.Drawing.Color.Transparent;
            this.paramGammaSel.Caption = "GammaSel";
            this.paramGammaSel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGammaSel.Indent1 = 12;
            this.paramGammaSel.Indent2 = 135;
            this.paramGammaSel.Indent3 = 245;
            this.paramGammaSel.Location = new System.Drawing.Point(2, 269);
            this.paramGammaSel.Name = "paramGammaSel";
            this.paramGammaSel.Parameter = DRATEREX.Tools.ProjectorCommand.GammaSel;
            this.paramGammaSel.Size = new System.Drawing.Size(282, 26);
            this.paramGammaSel.TabIndex = 14;
            this.paramGammaSel.ValueEnum = 0;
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
            this.parameterHeading3.Location = new System.Drawing.Point(2, 238);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(282, 31);
            this.parameterHeading3.TabIndex = 10;
            this.parameterHeading3.TabStop = false;
            this.parameterHeading3.ValueEnum = 0;
            // 
            // paramContrast
            // 
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Caption = "Contrast";
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 188);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramContrast.Parameter = DRATEREX.Tools.ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(282, 50);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;
            // 
            // paramBrightness
            // 
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Caption = "Brightness";
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 150);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(282, 38);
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
            this.headingBrightness.Location = new System.Drawing.Point(2, 119);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(282, 31);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;
            // 
            // paramP8
            // 
            this.paramP8.Caption = "P8 Enable";
            this.paramP8.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramP8.Indent1 = 17;
            this.paramP8.Indent2 = 0;
            this.paramP8.Location = new System.Drawing.Point(2, 87);
            this.paramP8.Name = "paramP8";
            this.paramP8.Parameter = DRATEREX.Tools.ProjectorCommand.P8Enable;
            this.paramP8.Size = new System.Drawing.Size(282, 32);
            this.paramP8.TabIndex = 25;
            this.paramP8.ValueEnum = 0;
            // 
            // paramFreeze
            // 
            this.paramFreeze.Caption = "Freeze";
            this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFreeze.Indent1 = 17;
            this.paramFreeze.Indent2 = 0;
            this.paramFreeze.Location = new System.Drawing.Point(2, 61);
            this.paramFreeze.Name = "paramFreeze";
            this.paramFreeze.Parameter = DRATEREX.Tools.ProjectorCommand.Freeze;
            this.paramFreeze.Size = new System.Drawing.Size(282, 26);
            this.paramFreeze.TabIndex = 24;
            this.paramFreeze.ValueEnum = 0;
            // 
            // paramDynamicBlack
            // 
            this.paramDynamicBlack.Caption = "Dynamic black";
            this.paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDynamicBlack.Indent1 = 17;
            this.paramDynamicBlack.Indent2 = 0;
            this.paramDynamicBlack.Location = new System.Drawing.Point(2, 35);
            this.paramDynamicBlack.Name = "paramDynamicBlack";
            this.paramDynamicBlack.Parameter = DRATEREX.Tools.ProjectorCommand.DynamicBlack;
            this.paramDynamicBlack.Size = new System.Drawing.Size(282, 26);
            this.paramDynamicBlack.TabIndex = 13;
            this.paramDynamicBlack.ValueEnum = 0;
            // 
            // headingImagePicture
            // 
            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("headingImagePicture.Image")));
            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;
            this.headingImagePicture.Location = new System.Drawing.Point(2, 9);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImagePicture.Size = new System.Drawing.Size(282, 26);
            this.headingImagePicture.TabIndex = 11;
            this.headingImagePicture.ValueEnum = 0;
            // 
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
        }

    }
}
