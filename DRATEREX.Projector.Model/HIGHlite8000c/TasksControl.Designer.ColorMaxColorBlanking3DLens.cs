/*
 * Lays out the colour-gamut, colour, blanking, 3D and lens panes, docking each section to the top
 * so that controls added last appear highest.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;

using DRATEREX.Projector.Model;

#endregion
 
namespace DRATEREX.Projector.Model.HIGHlite8000c
{
    /// <summary>
    /// Container panel for all settings
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private methods

        /// <summary>
        /// Each coordinate box shows three decimals, steps by 0.01 and runs from 0 to 1.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(
                    typeof(TasksControl));

            // Add control table for MCGD
            this.tableLayoutMCGD.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                    System.Windows.Forms.SizeType.Absolute,
                    80F));
            this.tableLayoutMCGD.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDWY, 2, 3);
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDBY, 2, 2);
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDGY, 2, 1);
            this.tableLayoutMCGD.Controls.Add(
                this.lblMCGDR, 0, 0);
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDWX, 1, 3);
            this.tableLayoutMCGD.Controls.Add(
                this.lblMCGDG, 0, 1);
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDBX, 1, 2);
            this.tableLayoutMCGD.Controls.Add(
                this.lblMCGDW, 0, 3);
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDGX, 1, 1);
            this.tableLayoutMCGD.Controls.Add(
                this.lblMCGDB, 0, 2);
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDRX, 1, 0);
            this.tableLayoutMCGD.Controls.Add(
                this.nudMCGDRY, 2, 0);
            this.tableLayoutMCGD.Location = new System.Drawing.Point(24, 8);
            this.tableLayoutMCGD.Name = "tableLayoutMCGD";
            this.tableLayoutMCGD.RowCount = 4;
            this.tableLayoutMCGD.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutMCGD.Size = new System.Drawing.Size(217, 123);
            this.tableLayoutMCGD.TabIndex = 46;
            this.tableLayoutMCGD.Tag = "XC";
            // nudMCGDWY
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
            // nudMCGDBY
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
            // nudMCGDGY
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
            // lblMCGDR
            this.lblMCGDR.Location = new System.Drawing.Point(4, 1);
            this.lblMCGDR.Name = "lblMCGDR";
            this.lblMCGDR.Size = new System.Drawing.Size(74, 26);
            this.lblMCGDR.TabIndex = 33;
            this.lblMCGDR.Text = "Red";
            this.lblMCGDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudMCGDWX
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
            // lblMCGDG
            this.lblMCGDG.Location = new System.Drawing.Point(4, 31);
            this.lblMCGDG.Name = "lblMCGDG";
            this.lblMCGDG.Size = new System.Drawing.Size(73, 26);
            this.lblMCGDG.TabIndex = 36;
            this.lblMCGDG.Text = "Green";
            this.lblMCGDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudMCGDBX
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
            // lblMCGDW
            this.lblMCGDW.Location = new System.Drawing.Point(4, 91);
            this.lblMCGDW.Name = "lblMCGDW";
            this.lblMCGDW.Size = new System.Drawing.Size(74, 21);
            this.lblMCGDW.TabIndex = 42;
            this.lblMCGDW.Text = "White";
            this.lblMCGDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudMCGDGX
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
            // lblMCGDB
            this.lblMCGDB.Location = new System.Drawing.Point(4, 61);
            this.lblMCGDB.Name = "lblMCGDB";
            this.lblMCGDB.Size = new System.Drawing.Size(74, 26);
            this.lblMCGDB.TabIndex = 39;
            this.lblMCGDB.Text = "Blue";
            this.lblMCGDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudMCGDRX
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
            // nudMCGDRY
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
            // btnSendMCGD
            this.btnSendMCGD.Location = new System.Drawing.Point(160, 137);
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new System.Drawing.Size(81, 23);
            this.btnSendMCGD.TabIndex = 28;
            this.btnSendMCGD.Text = "Send MCGD";
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // headingMCGD
            this.headingMCGD.BackColor = System.Drawing.Color.Transparent;
            this.headingMCGD.Caption = "MCGD Data";
            this.headingMCGD.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingMCGD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingMCGD.Image = ((System.Drawing.Image) (resources.GetObject("headingMCGD.Image")));
            this.headingMCGD.Indent1 = 3;
            this.headingMCGD.Indent2 = 0;
            this.headingMCGD.Location = new System.Drawing.Point(2, 391);
            this.headingMCGD.Name = "headingMCGD";
            this.headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingMCGD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingMCGD.Size = new System.Drawing.Size(275, 28);
            this.headingMCGD.TabIndex = 4;
            this.headingMCGD.TabStop = false;
            // panelTCGD2
            this.panelTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD2.Controls.Add(this.tableLayoutTCGD2);
            this.panelTCGD2.Controls.Add(this.btnSendTCGD2);
            this.panelTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD2.Location = new System.Drawing.Point(2, 228);
            this.panelTCGD2.Name = "panelTCGD2";
            this.panelTCGD2.Size = new System.Drawing.Size(275, 163);
            this.panelTCGD2.TabIndex = 3;
            // tableLayoutTCGD2
            this.tableLayoutTCGD2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD2.ColumnCount = 3;
            this.tableLayoutTCGD2.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                    System.Windows.Forms.SizeType.Absolute,
                    80F));
            this.tableLayoutTCGD2.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD2.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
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
            this.tableLayoutTCGD2.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD2.Size = new System.Drawing.Size(217, 122);
            this.tableLayoutTCGD2.TabIndex = 6;
            this.tableLayoutTCGD2.Tag = "XC";
            // lblTCGDR2
            this.lblTCGDR2.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR2.Name = "lblTCGDR2";
            this.lblTCGDR2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDR2.TabIndex = 33;
            this.lblTCGDR2.Text = "Red";
            this.lblTCGDR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudTCGDWY2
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
            // lblTCGDG2
            this.lblTCGDG2.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG2.Name = "lblTCGDG2";
            this.lblTCGDG2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDG2.TabIndex = 36;
            this.lblTCGDG2.Text = "Green";
            this.lblTCGDG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudTCGDWX2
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
            // lblTCGDB2
            this.lblTCGDB2.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB2.Name = "lblTCGDB2";
            this.lblTCGDB2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDB2.TabIndex = 39;
            this.lblTCGDB2.Text = "Blue";
            this.lblTCGDB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudTCGDBY2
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
            // lblTCGDW2
            this.lblTCGDW2.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW2.Name = "lblTCGDW2";
            this.lblTCGDW2.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDW2.TabIndex = 42;
            this.lblTCGDW2.Text = "White";
            this.lblTCGDW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudTCGDBX2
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
            // nudTCGDRX2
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
            // nudTCGDGY2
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
            // nudTCGDRY2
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
            // nudTCGDGX2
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
            // btnSendTCGD2
            this.btnSendTCGD2.Location = new System.Drawing.Point(160, 134);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(81, 23);
            this.btnSendTCGD2.TabIndex = 18;
            this.btnSendTCGD2.Text = "Send TCGD2";
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // headingTCGD2
            this.headingTCGD2.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD2.Caption = "Gamut User 2";
            this.headingTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingTCGD2.Image = ((System.Drawing.Image) (resources.GetObject("headingTCGD2.Image")));
            this.headingTCGD2.Indent1 = 3;
            this.headingTCGD2.Indent2 = 0;
            this.headingTCGD2.Location = new System.Drawing.Point(2, 200);
            this.headingTCGD2.Name = "headingTCGD2";
            this.headingTCGD2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD2.Size = new System.Drawing.Size(275, 28);
            this.headingTCGD2.TabIndex = 2;
            this.headingTCGD2.TabStop = false;
            // panelTCGD1
            this.panelTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
            this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
            this.panelTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTCGD1.Location = new System.Drawing.Point(2, 37);
            this.panelTCGD1.Name = "panelTCGD1";
            this.panelTCGD1.Size = new System.Drawing.Size(275, 163);
            this.panelTCGD1.TabIndex = 1;
            // tableLayoutTCGD1
            this.tableLayoutTCGD1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutTCGD1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD1.ColumnCount = 3;
            this.tableLayoutTCGD1.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(
                    System.Windows.Forms.SizeType.Absolute,
                    80F));
            this.tableLayoutTCGD1.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTCGD1.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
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
            this.tableLayoutTCGD1.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.RowStyles.Add(
                new System.Windows.Forms.RowStyle());
            this.tableLayoutTCGD1.Size = new System.Drawing.Size(217, 122);
            this.tableLayoutTCGD1.TabIndex = 6;
            this.tableLayoutTCGD1.Tag = "XC";
            // lblTCGDR1
            this.lblTCGDR1.Location = new System.Drawing.Point(4, 1);
            this.lblTCGDR1.Name = "lblTCGDR1";
            this.lblTCGDR1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDR1.TabIndex = 0;
            this.lblTCGDR1.Text = "Red";
            this.lblTCGDR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudTCGDWY1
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
            // nudTCGDRX1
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
            // nudTCGDWX1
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
            // nudTCGDRY1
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
            // lblTCGDW1
            this.lblTCGDW1.Location = new System.Drawing.Point(4, 91);
            this.lblTCGDW1.Name = "lblTCGDW1";
            this.lblTCGDW1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDW1.TabIndex = 29;
            this.lblTCGDW1.Text = "White";
            this.lblTCGDW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblTCGDG1
            this.lblTCGDG1.Location = new System.Drawing.Point(4, 31);
            this.lblTCGDG1.Name = "lblTCGDG1";
            this.lblTCGDG1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDG1.TabIndex = 23;
            this.lblTCGDG1.Text = "Green";
            this.lblTCGDG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // nudTCGDBY1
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
            // nudTCGDGX1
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
            // nudTCGDBX1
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
            // nudTCGDGY1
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
            // lblTCGDB1
            this.lblTCGDB1.Location = new System.Drawing.Point(4, 61);
            this.lblTCGDB1.Name = "lblTCGDB1";
            this.lblTCGDB1.Size = new System.Drawing.Size(74, 26);
            this.lblTCGDB1.TabIndex = 26;
            this.lblTCGDB1.Text = "Blue";
            this.lblTCGDB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnSendTCGD1
            this.btnSendTCGD1.Location = new System.Drawing.Point(160, 134);
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size(81, 23);
            this.btnSendTCGD1.TabIndex = 9;
            this.btnSendTCGD1.Text = "Send TCGD1";
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // headingTCGD1
            this.headingTCGD1.BackColor = System.Drawing.Color.Transparent;
            this.headingTCGD1.Caption = "Gamut User 1";
            this.headingTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTCGD1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingTCGD1.Image = ((System.Drawing.Image) (resources.GetObject("headingTCGD1.Image")));
            this.headingTCGD1.Indent1 = 3;
            this.headingTCGD1.Indent2 = 0;
            this.headingTCGD1.Location = new System.Drawing.Point(2, 9);
            this.headingTCGD1.Name = "headingTCGD1";
            this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTCGD1.Size = new System.Drawing.Size(275, 28);
            this.headingTCGD1.TabIndex = 0;
            this.headingTCGD1.TabStop = false;
            // taskPaneColor
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColor.TabIndex = 5;
            // groupColor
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
            // paramBlueDMD
            this.paramBlueDMD.BackColor = System.Drawing.Color.Transparent;
            this.paramBlueDMD.Caption = "Blue DMD";
            this.paramBlueDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlueDMD.Indent1 = 16;
            this.paramBlueDMD.Indent2 = 0;
            this.paramBlueDMD.Location = new System.Drawing.Point(2, 520);
            this.paramBlueDMD.Name = "paramBlueDMD";
            this.paramBlueDMD.Parameter = DRATEREX.Tools.ProjectorCommand.BlueDmd;
            this.paramBlueDMD.Size = new System.Drawing.Size(275, 33);
            this.paramBlueDMD.TabIndex = 9;
            // paramGreenDMD
            this.paramGreenDMD.BackColor = System.Drawing.Color.Transparent;
            this.paramGreenDMD.Caption = "Green DMD";
            this.paramGreenDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGreenDMD.Indent1 = 16;
            this.paramGreenDMD.Indent2 = 0;
            this.paramGreenDMD.Location = new System.Drawing.Point(2, 499);
            this.paramGreenDMD.Name = "paramGreenDMD";
            this.paramGreenDMD.Parameter = DRATEREX.Tools.ProjectorCommand.GreenDmd;
            this.paramGreenDMD.Size = new System.Drawing.Size(275, 21);
            this.paramGreenDMD.TabIndex = 13;
            // paramRedDMD
            this.paramRedDMD.BackColor = System.Drawing.Color.Transparent;
            this.paramRedDMD.Caption = "Red DMD";
            this.paramRedDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRedDMD.Indent1 = 16;
            this.paramRedDMD.Indent2 = 0;
            this.paramRedDMD.Location = new System.Drawing.Point(2, 478);
            this.paramRedDMD.Name = "paramRedDMD";
            this.paramRedDMD.Parameter = DRATEREX.Tools.ProjectorCommand.RedDmd;
            this.paramRedDMD.Size = new System.Drawing.Size(275, 21);
            this.paramRedDMD.TabIndex = 8;
            // headingRGBDMD
            this.headingRGBDMD.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBDMD.Caption = "RGB DMD";
            this.headingRGBDMD.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBDMD.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingRGBDMD.Image = ((System.Drawing.Image) (resources.GetObject("headingRGBDMD.Image")));
            this.headingRGBDMD.Indent1 = 3;
            this.headingRGBDMD.Indent2 = 0;
            this.headingRGBDMD.Location = new System.Drawing.Point(2, 446);
            this.headingRGBDMD.Name = "headingRGBDMD";
            this.headingRGBDMD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingRGBDMD.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBDMD.Size = new System.Drawing.Size(275, 32);
            this.headingRGBDMD.TabIndex = 11;
            this.headingRGBDMD.TabStop = false;
            // paramBlueGain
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
            this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
            this.paramBlueGain.Size = new System.Drawing.Size(275, 57);
            this.paramBlueGain.TabIndex = 6;
            // paramGreenGain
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
            this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
            this.paramGreenGain.Size = new System.Drawing.Size(275, 37);
            this.paramGreenGain.TabIndex = 5;
            // paramRedGain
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
            this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
            this.paramRedGain.Size = new System.Drawing.Size(275, 37);
            this.paramRedGain.TabIndex = 4;
            // headingRGBGain
            this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBGain.Caption = "RGB Gain";
            this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBGain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingRGBGain.Image = ((System.Drawing.Image) (resources.GetObject("headingRGBGain.Image")));
            this.headingRGBGain.Indent1 = 3;
            this.headingRGBGain.Indent2 = 0;
            this.headingRGBGain.Location = new System.Drawing.Point(2, 283);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(275, 32);
            this.headingRGBGain.TabIndex = 6;
            this.headingRGBGain.TabStop = false;
            // paramBlueLift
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
            this.paramBlueLift.Parameter = DRATEREX.Tools.ProjectorCommand.BlueLift;
            this.paramBlueLift.Size = new System.Drawing.Size(275, 57);
            this.paramBlueLift.TabIndex = 3;
            // paramGreenLift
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
            this.paramGreenLift.Parameter = DRATEREX.Tools.ProjectorCommand.GreenLift;
            this.paramGreenLift.Size = new System.Drawing.Size(275, 37);
            this.paramGreenLift.TabIndex = 2;
            // paramRedLift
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
            this.paramRedLift.Parameter = DRATEREX.Tools.ProjectorCommand.RedLift;
            this.paramRedLift.Size = new System.Drawing.Size(275, 37);
            this.paramRedLift.TabIndex = 1;
            // headingRGBLifts
            this.headingRGBLifts.BackColor = System.Drawing.Color.Transparent;
            this.headingRGBLifts.Caption = "RGB Lifts";
            this.headingRGBLifts.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRGBLifts.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingRGBLifts.Image = ((System.Drawing.Image) (resources.GetObject("headingRGBLifts.Image")));
            this.headingRGBLifts.Indent1 = 3;
            this.headingRGBLifts.Indent2 = 0;
            this.headingRGBLifts.Location = new System.Drawing.Point(2, 120);
            this.headingRGBLifts.Name = "headingRGBLifts";
            this.headingRGBLifts.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBLifts.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBLifts.Size = new System.Drawing.Size(275, 32);
            this.headingRGBLifts.TabIndex = 2;
            this.headingRGBLifts.TabStop = false;
            // linkColorColorMax
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image) (resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 16;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 73);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(275, 47);
            this.linkColorColorMax.TabIndex = 15;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // paramGamutTable
            this.paramGamutTable.BackColor = System.Drawing.Color.Transparent;
            this.paramGamutTable.Caption = "Gamut table";
            this.paramGamutTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamutTable.Indent1 = 12;
            this.paramGamutTable.Indent2 = 109;
            this.paramGamutTable.Indent3 = 248;
            this.paramGamutTable.Location = new System.Drawing.Point(2, 41);
            this.paramGamutTable.Name = "paramGamutTable";
            this.paramGamutTable.Parameter = DRATEREX.Tools.ProjectorCommand.Gamut;
            this.paramGamutTable.Size = new System.Drawing.Size(275, 32);
            this.paramGamutTable.TabIndex = 0;
            // headingColor
            this.headingColor.BackColor = System.Drawing.Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingColor.Image = ((System.Drawing.Image) (resources.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point(2, 9);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size(275, 32);
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            // taskPaneBlanking
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            // groupBlanking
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
            // paramBlankingR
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
            this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
            this.paramBlankingR.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingR.TabIndex = 4;
            // paramBlankingL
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
            this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
            this.paramBlankingL.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingL.TabIndex = 3;
            // paramBlankingB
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
            this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
            this.paramBlankingB.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingB.TabIndex = 2;
            // paramBlankingT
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
            this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
            this.paramBlankingT.Size = new System.Drawing.Size(275, 44);
            this.paramBlankingT.TabIndex = 1;
            // paramBlankingEnable
            this.paramBlankingEnable.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingEnable.Indent1 = 16;
            this.paramBlankingEnable.Indent2 = 0;
            this.paramBlankingEnable.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingEnable.Name = "paramBlankingEnable";
            this.paramBlankingEnable.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingEnable;
            this.paramBlankingEnable.Size = new System.Drawing.Size(275, 36);
            this.paramBlankingEnable.TabIndex = 0;
            // headingBlanking
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingBlanking.Image = ((System.Drawing.Image) (resources.GetObject("headingBlanking.Image")));
            this.headingBlanking.Indent1 = 3;
            this.headingBlanking.Indent2 = 0;
            this.headingBlanking.Location = new System.Drawing.Point(2, 9);
            this.headingBlanking.Name = "headingBlanking";
            this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBlanking.Size = new System.Drawing.Size(275, 32);
            this.headingBlanking.TabIndex = 0;
            //
            // taskPane3D
            //
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(279, 822);
            this.taskPane3D.TabIndex = 8;
            //
            // group3D
            //
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSourceDominance);
            this.group3D.Controls.Add(this.param3DSyncPolarity);
            this.group3D.Controls.Add(this.param3DSyncOffset);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.param3DFrameRate);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DEnable);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(279, 822);
            this.group3D.TabIndex = 0;
            //
            // param3DSourceDominance
            //
            this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            this.param3DSourceDominance.Caption = "Source dominance";
            this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 12;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new System.Drawing.Point(2, 275);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
            this.param3DSourceDominance.Size = new System.Drawing.Size(275, 49);
            this.param3DSourceDominance.TabIndex = 5;
            //
            // param3DSyncPolarity
            //
            this.param3DSyncPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncPolarity.Caption = "Sync polarity";
            this.param3DSyncPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncPolarity.Indent1 = 12;
            this.param3DSyncPolarity.Indent2 = 142;
            this.param3DSyncPolarity.Indent3 = 248;
            this.param3DSyncPolarity.Location = new System.Drawing.Point(2, 247);
            this.param3DSyncPolarity.Name = "param3DSyncPolarity";
            this.param3DSyncPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SynchPolarity3D;
            this.param3DSyncPolarity.Size = new System.Drawing.Size(275, 28);
            this.param3DSyncPolarity.TabIndex = 7;
            //
            // param3DSyncOffset
            //
            this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync offset";
            this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 12;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.Location = new System.Drawing.Point(2, 200);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
            this.param3DSyncOffset.Size = new System.Drawing.Size(275, 47);
            this.param3DSyncOffset.TabIndex = 6;
            //
            // param3DDarktime
            //
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark time";
            this.param3DDarktime.DisplayNames = new string[]{"Minimum", "650 µs", "1300 µs", "7500 µs"};
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 165);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new System.Drawing.Size(275, 35);
            this.param3DDarktime.TabIndex = 4;
            //
            // param3DFormat
            //
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 137);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
            this.param3DFormat.Size = new System.Drawing.Size(275, 28);
            this.param3DFormat.TabIndex = 2;
            //
            // param3DFrameRate
            //
            this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.param3DFrameRate.Caption = "Frame rate multiplier";
            this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFrameRate.Indent1 = 12;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new System.Drawing.Point(2, 109);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
            this.param3DFrameRate.Size = new System.Drawing.Size(275, 28);
            this.param3DFrameRate.TabIndex = 1;
            //
            // heading3DConfig
            //
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.heading3DConfig.Image = ((System.Drawing.Image) (resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(275, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            //
            // param3DEnable
            //
            this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
            this.param3DEnable.Caption = "Enable 3D";
            this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DEnable.Indent1 = 12;
            this.param3DEnable.Indent2 = 0;
            this.param3DEnable.Location = new System.Drawing.Point(2, 41);
            this.param3DEnable.Name = "param3DEnable";
            this.param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
            this.param3DEnable.Size = new System.Drawing.Size(275, 36);
            this.param3DEnable.TabIndex = 0;
            //
            // heading3DEnabled
            //
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.heading3DEnabled.Image = ((System.Drawing.Image) (resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(275, 32);
            this.heading3DEnabled.TabIndex = 0;
            // 
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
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
            this.groupLens.Size = new System.Drawing.Size(279, 822);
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
            this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
            this.panelLensSaveRecall.TabIndex = 9;
            //
            // buttonLensCalibrate
            //
            this.buttonLensCalibrate.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensCalibrate.Image")));
            this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
            this.buttonLensCalibrate.Name = "buttonLensCalibrate";
            this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
            this.buttonLensCalibrate.TabIndex = 15;
            this.buttonLensCalibrate.Text = "Calibrate";
            this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensCalibrate.UseVisualStyleBackColor = true;
            this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
            //
            // buttonLensSettings
            //
            this.buttonLensSettings.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensSettings.Image")));
            this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
            this.buttonLensSettings.Name = "buttonLensSettings";
            this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSettings.TabIndex = 14;
            this.buttonLensSettings.Text = "Settings";
            this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSettings.UseVisualStyleBackColor = true;
            this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
            //
            // buttonLensRecall
            //
            this.buttonLensRecall.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensRecall.Image")));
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
            this.buttonLensSave.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensSave.Image")));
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
            this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.headingLensSaveRecall.Image = ((System.Drawing.Image) (resources.GetObject("headingLensSaveRecall.Image")));
            this.headingLensSaveRecall.Indent1 = 3;
            this.headingLensSaveRecall.Indent2 = 0;
            this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 439);
            this.headingLensSaveRecall.Name = "headingLensSaveRecall";
            this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new System.Drawing.Size(275, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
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
            this.panelLensMove.Size = new System.Drawing.Size(275, 115);
            this.panelLensMove.TabIndex = 7;
            //
            // buttonLensCentre2
            //
            this.buttonLensCentre2.Image = ((System.Drawing.Image) (resources.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
        }

        #endregion
    }
}
