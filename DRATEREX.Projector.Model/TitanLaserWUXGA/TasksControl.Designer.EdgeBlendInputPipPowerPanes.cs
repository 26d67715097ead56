using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    //===========================================================================================
	#region class TasksControl

	public partial class TasksControl : UserControl, ITasksControl
	{
        //===========================================================================================
        #region Methods

        private void InitializeComponentPart5()  //PART5
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.parameterGroup2.Controls.Add(this.parameterHeading4);
            this.parameterGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup2.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup2.Name = "parameterGroup2";
            this.parameterGroup2.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup2.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup2.TabIndex = 0;
            // 
            // btnResetMCGD
            // 
            this.btnResetMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnResetMCGD.Image")));
            this.btnResetMCGD.Location = new System.Drawing.Point(138, 176);
            this.btnResetMCGD.Name = "btnResetMCGD";
            this.btnResetMCGD.Size = new System.Drawing.Size(115, 40);
            this.btnResetMCGD.TabIndex = 7;
            this.btnResetMCGD.Text = "Reset Gamut";
            this.btnResetMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetMCGD.UseVisualStyleBackColor = true;
            this.btnResetMCGD.Click += new System.EventHandler(this.btnResetMCGD_Click);
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMCGD.Image")));
            this.btnSendMCGD.Location = new System.Drawing.Point(17, 176);
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new System.Drawing.Size(115, 40);
            this.btnSendMCGD.TabIndex = 6;
            this.btnSendMCGD.Text = "Send Gamut";
            this.btnSendMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendMCGD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new System.EventHandler(this.btnSendMCGD_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 137);
            this.panel1.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDWY, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDBY, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDGY, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDWX, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDBX, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDGX, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDRX, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudMCGDRY, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(236, 123);
            this.tableLayoutPanel1.TabIndex = 46;
            this.tableLayoutPanel1.Tag = "XC";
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
            45,
            0,
            0,
            131072});
            this.nudMCGDWY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWY.TabIndex = 7;
            this.nudMCGDWY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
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
            12,
            0,
            0,
            131072});
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBY.TabIndex = 5;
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
            75,
            0,
            0,
            131072});
            this.nudMCGDGY.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGY.TabIndex = 3;
            this.nudMCGDGY.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 26);
            this.label1.TabIndex = 33;
            this.label1.Text = "Red";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            4,
            0,
            0,
            65536});
            this.nudMCGDWX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDWX.TabIndex = 6;
            this.nudMCGDWX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 26);
            this.label2.TabIndex = 36;
            this.label2.Text = "Green";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            25,
            0,
            0,
            131072});
            this.nudMCGDBX.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDBX.TabIndex = 4;
            this.nudMCGDBX.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 42;
            this.label3.Text = "White";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            4,
            0,
            0,
            65536});
            this.nudMCGDGX.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDGX.TabIndex = 2;
            this.nudMCGDGX.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 26);
            this.label4.TabIndex = 39;
            this.label4.Text = "Blue";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            75,
            0,
            0,
            131072});
            this.nudMCGDRX.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRX.TabIndex = 1;
            this.nudMCGDRX.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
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
            45,
            0,
            0,
            131072});
            this.nudMCGDRY.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            this.nudMCGDRY.TabIndex = 21;
            this.nudMCGDRY.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading4
            // 
            this.parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading4.Caption = "MCGD Data";
            this.parameterHeading4.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            this.parameterHeading4.Indent1 = 3;
            this.parameterHeading4.Indent2 = 0;
            this.parameterHeading4.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading4.Name = "parameterHeading4";
            this.parameterHeading4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading4.Size = new System.Drawing.Size(275, 28);
            this.parameterHeading4.TabIndex = 8;
            this.parameterHeading4.TabStop = false;
            this.parameterHeading4.ValueEnum = 0;
            // 
            // taskPaneEB
            // 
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
            this.paramEBStartR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRightBottom;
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
            this.paramEBStartL.Parameter = ProjectorCommand.BlankingLeftTop;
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
            this.paramEBStartB.Parameter = ProjectorCommand.BlankingBottomRight;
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
            this.paramEBStartT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTopLeft;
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
            this.paramEBBLUBlue.Parameter = ProjectorCommand.EbPatternBlue;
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
            this.paramEBBLUGreen.Parameter = ProjectorCommand.EbPatternGreen;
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
            this.paramEBBLURed.Parameter = ProjectorCommand.EbPatternRed;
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
            this.paramEBBLUR.Parameter = ProjectorCommand.EbBluBlockRight;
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
            this.paramEBBLUL.Parameter = ProjectorCommand.EbBluBlockLeft;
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
            this.paramEBBLUB.Parameter = ProjectorCommand.EbBluBlockBottom;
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
            this.paramEBBLUT.Parameter = ProjectorCommand.EbBluBlockTop;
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
            this.paramEBWidthR.Parameter = ProjectorCommand.EbBlankingRightBottom;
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
            this.paramEBWidthL.Parameter = ProjectorCommand.EbBlankingLeftTop;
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
            this.paramEBWidthB.Parameter = ProjectorCommand.EbBlankingBottomRight;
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
            this.paramEBWidthT.Parameter = ProjectorCommand.EbBlankingTopLeft;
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
            this.paramEBStatus.Parameter = ProjectorCommand.EbEnable;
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
            this.linkInputVGASetup.Visible = false;
            this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 145);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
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
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = ProjectorCommand.INPUT_SOURCE;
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
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            this.paramPIPPosition.ValueEnum = 0;
            // 
            // paramPIPInput
            // 
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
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
            this.paramPIPMode.Parameter = ProjectorCommand.PipModeExtended;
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
            // taskPanePower
            // 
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
            this.paramSchedule2OffTime.Parameter = ProjectorCommand.ScheduleOffTimeTwo;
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
            this.paramSchedule2OffDay.Parameter = ProjectorCommand.ScheduleOffDayTwo;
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
            this.paramSchedule2OnTime.Parameter = ProjectorCommand.ScheduleOnTimeTwo;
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
            this.paramSchedule2OnDay.Parameter = ProjectorCommand.ScheduleOnDayTwo;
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
            this.paramSchedule1OffTime.Parameter = ProjectorCommand.ScheduleOffTimeOne;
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
            this.paramSchedule1OffDay.Parameter = ProjectorCommand.ScheduleOffDayOne;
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
            this.paramSchedule1OnTime.Parameter = ProjectorCommand.ScheduleOnTimeOne;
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
            this.paramSchedule1OnDay.Parameter = ProjectorCommand.ScheduleOnDayOne;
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
            this.paramSchedulePower.Parameter = ProjectorCommand.ScheduleOn;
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
            this.paramAutoPowerOff.Parameter = ProjectorCommand.AutomaticPowerSaving;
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
            this.paramAutoPowerOn.Parameter = ProjectorCommand.AutomaticPowerOn;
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
            // 
            // taskPaneEdidMode
            // 
            this.taskPaneEdidMode.Controls.Add(this.groupEdidMode);
            this.taskPaneEdidMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEdidMode.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEdidMode.Name = "taskPaneEdidMode";
            this.taskPaneEdidMode.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEdidMode.TabIndex = 13;
            // 
            // groupEdidMode
            // 
            this.groupEdidMode.AutoScroll = true;
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdbt);
            this.groupEdidMode.Controls.Add(this.paramEdidModeDp);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi4);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi3);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi2);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi1);
            this.groupEdidMode.Controls.Add(this.headingEdidMode);
            this.groupEdidMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEdidMode.Location = new System.Drawing.Point(0, 0);
            this.groupEdidMode.Name = "groupEdidMode";
            this.groupEdidMode.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEdidMode.Size = new System.Drawing.Size(279, 822);
            this.groupEdidMode.TabIndex = 0;
            // 
            // paramEdidModeHdbt
            // 
            this.paramEdidModeHdbt.Caption = "HDBaseT";
            this.paramEdidModeHdbt.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdbt.Indent1 = 12;
            this.paramEdidModeHdbt.Indent2 = 118;
            this.paramEdidModeHdbt.Indent3 = 248;
            this.paramEdidModeHdbt.Location = new System.Drawing.Point(2, 171);
            this.paramEdidModeHdbt.Name = "paramEdidModeHdbt";
            this.paramEdidModeHdbt.Parameter = ProjectorCommand.EdidModeHdbt;
            this.paramEdidModeHdbt.Size = new System.Drawing.Size(275, 26);
            this.paramEdidModeHdbt.TabIndex = 12;
            this.paramEdidModeHdbt.ValueEnum = 0;
            // 
            // paramEdidModeDp
            // 
            this.paramEdidModeDp.Caption = "DisplayPort";
            this.paramEdidModeDp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeDp.Indent1 = 12;
            this.paramEdidModeDp.Indent2 = 118;
            this.paramEdidModeDp.Indent3 = 248;
        }
        #endregion	// Methods
	}
    //-------------------------------------------------------------------------------------
    #endregion	// TasksControl
}
