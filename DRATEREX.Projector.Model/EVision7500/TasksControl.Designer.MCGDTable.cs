namespace DRATEREX.Projector.Model.EVision7500
{
    partial class TasksControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.parameterGroup2.Controls.Add(this.btnResetMCGD);
            this.parameterGroup2.Controls.Add(this.btnSendMCGD);
            this.parameterGroup2.Controls.Add(this.panel1);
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
            // TasksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.ResumeLayout(false);
            this.taskPaneColorMax.ResumeLayout(false);
            this.groupColorMax.ResumeLayout(false);
            this.taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.taskPaneClockAdjust.ResumeLayout(false);
            this.groupClockAdjust.ResumeLayout(false);
            this.taskPaneBlanking.ResumeLayout(false);
            this.groupBlanking.ResumeLayout(false);
            this.taskPane3D.ResumeLayout(false);
            this.group3D.ResumeLayout(false);
            this.taskPanePower.ResumeLayout(false);
            this.groupPower.ResumeLayout(false);
            this.taskPaneEB.ResumeLayout(false);
            this.groupEB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
            this.expandableContainerEBBLURGB.ResumeLayout(false);
            this.expandableContainerEBBLURGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
            this.expandableContainerEBBLU.ResumeLayout(false);
            this.expandableContainerEBBLU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
            this.expandableContainerEBWidth.ResumeLayout(false);
            this.expandableContainerEBWidth.PerformLayout();
            this.taskPaneWarp.ResumeLayout(false);
            this.groupWarp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerArc)).EndInit();
            this.expandableContainerArc.ResumeLayout(false);
            this.expandableContainerArc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).EndInit();
            this.expandableContainerPincushion.ResumeLayout(false);
            this.expandableContainerPincushion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).EndInit();
            this.expandableContainerRotation.ResumeLayout(false);
            this.expandableContainerRotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).EndInit();
            this.expandableContainerCornerstone.ResumeLayout(false);
            this.expandableContainerCornerstone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).EndInit();
            this.expandableContainerKeystone.ResumeLayout(false);
            this.expandableContainerKeystone.PerformLayout();
            this.panelWarpSettings.ResumeLayout(false);
            this.panelWarpSettings.PerformLayout();
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            this.taskPaneVideoFilters.ResumeLayout(false);
            this.groupVideoFilters.ResumeLayout(false);
            this.taskPaneVGASetup.ResumeLayout(false);
            this.groupVGASetup.ResumeLayout(false);
            this.taskPaneThermalInformation.ResumeLayout(false);
            this.groupThermalInformation.ResumeLayout(false);
            this.taskPaneSystemInformation.ResumeLayout(false);
            this.groupSystemInformation.ResumeLayout(false);
            this.taskPaneSizePos.ResumeLayout(false);
            this.groupSizePos.ResumeLayout(false);
            this.taskPaneSetup.ResumeLayout(false);
            this.groupSetup.ResumeLayout(false);
            this.taskPanePresets.ResumeLayout(false);
            this.groupPresets.ResumeLayout(false);
            this.taskPanePIP.ResumeLayout(false);
            this.parameterGroupPIP.ResumeLayout(false);
            this.taskPaneOSD.ResumeLayout(false);
            this.paramGroupOSDSettings.ResumeLayout(false);
            this.taskPaneNetworkSetup.ResumeLayout(false);
            this.groupNetworkSetup.ResumeLayout(false);
            this.taskPaneManualColorMatching.ResumeLayout(false);
            this.groupManualColorMatching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorWB)).EndInit();
            this.expandableContainerColorWB.ResumeLayout(false);
            this.expandableContainerColorWB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorYellow)).EndInit();
            this.expandableContainerColorYellow.ResumeLayout(false);
            this.expandableContainerColorYellow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorMagenta)).EndInit();
            this.expandableContainerColorMagenta.ResumeLayout(false);
            this.expandableContainerColorMagenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorCyan)).EndInit();
            this.expandableContainerColorCyan.ResumeLayout(false);
            this.expandableContainerColorCyan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorBlue)).EndInit();
            this.expandableContainerColorBlue.ResumeLayout(false);
            this.expandableContainerColorBlue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorGreen)).EndInit();
            this.expandableContainerColorGreen.ResumeLayout(false);
            this.expandableContainerColorGreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorRed)).EndInit();
            this.expandableContainerColorRed.ResumeLayout(false);
            this.expandableContainerColorRed.PerformLayout();
            this.taskPaneLiftsAndGains.ResumeLayout(false);
            this.parameterGroup1.ResumeLayout(false);
            this.taskPaneLens.ResumeLayout(false);
            this.groupLens.ResumeLayout(false);
            this.panelLensSaveRecall.ResumeLayout(false);
            this.panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
            this.panelLensMove.ResumeLayout(false);
            this.panelLensFocus.ResumeLayout(false);
            this.panelLensZoom.ResumeLayout(false);
            this.taskPaneLaser.ResumeLayout(false);
            this.groupLaser.ResumeLayout(false);
            this.taskPaneIR.ResumeLayout(false);
            this.groupIR.ResumeLayout(false);
            this.taskPaneInput.ResumeLayout(false);
            this.groupInput.ResumeLayout(false);
            this.taskPaneInformation.ResumeLayout(false);
            this.groupInformation.ResumeLayout(false);
            this.taskPaneImage.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            this.taskPaneGeometry.ResumeLayout(false);
            this.groupGeometry.ResumeLayout(false);
            this.taskPaneErrorInformation.ResumeLayout(false);
            this.groupErrorInformation.ResumeLayout(false);
            this.taskPaneColorMaxTCGD2.ResumeLayout(false);
            this.parameterGroup4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).EndInit();
            this.taskPaneColorMaxTCGD1.ResumeLayout(false);
            this.parameterGroup3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).EndInit();
            this.taskPaneColorMaxMCGD.ResumeLayout(false);
            this.parameterGroup2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
