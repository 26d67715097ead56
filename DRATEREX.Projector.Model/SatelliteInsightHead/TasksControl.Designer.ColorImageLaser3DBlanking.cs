/*
 * Lays out the network, color, image, laser, 3D and blanking panes, binding each parameter control
 * to a projector command.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Docked-top children stack in reverse add order; coefficient spinners span -4.0000 to
        /// 3.9999 in 0.001 steps.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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
            this.paramLanAmxControl.Parameter = ProjectorCommand.NETAmxControlStatus;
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
            this.paramLanMac.Parameter = ProjectorCommand.NETLanMac;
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
            this.paramLanDNS.Parameter = ProjectorCommand.NetDNS;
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
            this.paramLanGateway.Parameter = ProjectorCommand.NetGateway;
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
            this.paramLanSubnet.Parameter = ProjectorCommand.NetSubnet;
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
            this.paramLanIP.Parameter = ProjectorCommand.NETIPOfLAN0;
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
            this.paramLanDHCP.Parameter = ProjectorCommand.NetDHCP;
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
            this.groupColor.Controls.Add(this.paramCSPresets);
            this.groupColor.Controls.Add(this.panelColorSpaceMatrix);
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramGamutTable);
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
            this.paramBlueGain.Location = new System.Drawing.Point(2, 483);
            this.paramBlueGain.Name = "paramBlueGain";
            this.paramBlueGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlueGain.Parameter = ProjectorCommand.WhiteBalanceBlueGain;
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
            this.paramGreenGain.Location = new System.Drawing.Point(2, 446);
            this.paramGreenGain.Name = "paramGreenGain";
            this.paramGreenGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGreenGain.Parameter = ProjectorCommand.WhiteBalanceGreenGain;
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
            this.paramRedGain.Location = new System.Drawing.Point(2, 409);
            this.paramRedGain.Name = "paramRedGain";
            this.paramRedGain.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramRedGain.Parameter = ProjectorCommand.WhiteBalanceRedGain;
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
            this.headingRGBGain.Location = new System.Drawing.Point(2, 377);
            this.headingRGBGain.Name = "headingRGBGain";
            this.headingRGBGain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRGBGain.Size = new System.Drawing.Size(282, 32);
            this.headingRGBGain.TabIndex = 6;
            this.headingRGBGain.TabStop = false;
            this.headingRGBGain.ValueEnum = 0;
            // 
            // paramCSPresets
            // 
            this.paramCSPresets.BackColor = System.Drawing.Color.Transparent;
            this.paramCSPresets.Caption = "Select Preset";
            this.paramCSPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCSPresets.Indent1 = 12;
            this.paramCSPresets.Indent2 = 109;
            this.paramCSPresets.Indent3 = 248;
            this.paramCSPresets.Location = new System.Drawing.Point(2, 332);
            this.paramCSPresets.Name = "paramCSPresets";
            this.paramCSPresets.Parameter = ProjectorCommand.ColorSpaceConverter;
            this.paramCSPresets.Size = new System.Drawing.Size(282, 45);
            this.paramCSPresets.TabIndex = 33;
            this.paramCSPresets.ValueEnum = 0;
            // 
            // panelColorSpaceMatrix
            // 
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
            this.panelColorSpaceMatrix.Controls.Add(this.labelCSy);
            this.panelColorSpaceMatrix.Controls.Add(this.buttonApplyCSC);
            this.panelColorSpaceMatrix.Controls.Add(this.label1);
            this.panelColorSpaceMatrix.Controls.Add(this.tableLayoutCSCMatrix);
            this.panelColorSpaceMatrix.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColorSpaceMatrix.Location = new System.Drawing.Point(2, 161);
            this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
            this.panelColorSpaceMatrix.Size = new System.Drawing.Size(282, 171);
            this.panelColorSpaceMatrix.TabIndex = 32;
            // 
            // labelCSCr
            // 
            this.labelCSCr.AutoSize = true;
            this.labelCSCr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCSCr.Location = new System.Drawing.Point(5, 104);
            this.labelCSCr.Name = "labelCSCr";
            this.labelCSCr.Size = new System.Drawing.Size(18, 13);
            this.labelCSCr.TabIndex = 25;
            this.labelCSCr.Text = "Cr";
            // 
            // labelCSCb
            // 
            this.labelCSCb.AutoSize = true;
            this.labelCSCb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCSCb.Location = new System.Drawing.Point(2, 71);
            this.labelCSCb.Name = "labelCSCb";
            this.labelCSCb.Size = new System.Drawing.Size(21, 13);
            this.labelCSCb.TabIndex = 24;
            this.labelCSCb.Text = "Cb";
            // 
            // labelCSy
            // 
            this.labelCSy.AutoSize = true;
            this.labelCSy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCSy.Location = new System.Drawing.Point(7, 39);
            this.labelCSy.Name = "labelCSy";
            this.labelCSy.Size = new System.Drawing.Size(12, 13);
            this.labelCSy.TabIndex = 23;
            this.labelCSy.Text = "Y";
            // 
            // buttonApplyCSC
            // 
            this.buttonApplyCSC.Location = new System.Drawing.Point(193, 137);
            this.buttonApplyCSC.Name = "buttonApplyCSC";
            this.buttonApplyCSC.Size = new System.Drawing.Size(86, 23);
            this.buttonApplyCSC.TabIndex = 18;
            this.buttonApplyCSC.Text = "Apply";
            this.buttonApplyCSC.UseVisualStyleBackColor = true;
            this.buttonApplyCSC.Click += new System.EventHandler(this.buttonApplyCSC_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "Enter color space coefficients: ";
            // 
            // tableLayoutCSCMatrix
            // 
            this.tableLayoutCSCMatrix.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutCSCMatrix.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutCSCMatrix.ColumnCount = 4;
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCb, 3, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC7, 0, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC9, 2, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC8, 1, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC1, 0, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC4, 0, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC6, 2, 1);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC2, 1, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC3, 2, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSy, 3, 0);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSCr, 3, 3);
            this.tableLayoutCSCMatrix.Controls.Add(this.nudCSC5, 1, 1);
            this.tableLayoutCSCMatrix.Location = new System.Drawing.Point(29, 32);
            this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
            this.tableLayoutCSCMatrix.RowCount = 4;
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutCSCMatrix.Size = new System.Drawing.Size(250, 99);
            this.tableLayoutCSCMatrix.TabIndex = 19;
            this.tableLayoutCSCMatrix.Tag = "XC";
            // 
            // nudCSCb
            // 
            this.nudCSCb.Location = new System.Drawing.Point(199, 36);
            this.nudCSCb.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudCSCb.Name = "nudCSCb";
            this.nudCSCb.Size = new System.Drawing.Size(48, 23);
            this.nudCSCb.TabIndex = 10;
            // 
            // nudCSC7
            // 
            this.nudCSC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC7.DecimalPlaces = 4;
            this.nudCSC7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC7.Location = new System.Drawing.Point(4, 70);
            this.nudCSC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC7.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC7.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC7.Name = "nudCSC7";
            this.nudCSC7.Size = new System.Drawing.Size(58, 23);
            this.nudCSC7.TabIndex = 7;
            // 
            // nudCSC9
            // 
            this.nudCSC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC9.DecimalPlaces = 4;
            this.nudCSC9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC9.Location = new System.Drawing.Point(134, 70);
            this.nudCSC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC9.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC9.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC9.Name = "nudCSC9";
            this.nudCSC9.Size = new System.Drawing.Size(58, 23);
            this.nudCSC9.TabIndex = 8;
            // 
            // nudCSC8
            // 
            this.nudCSC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC8.DecimalPlaces = 4;
            this.nudCSC8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC8.Location = new System.Drawing.Point(69, 70);
            this.nudCSC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC8.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC8.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC8.Name = "nudCSC8";
            this.nudCSC8.Size = new System.Drawing.Size(58, 23);
            this.nudCSC8.TabIndex = 7;
            // 
            // nudCSC1
            // 
            this.nudCSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC1.DecimalPlaces = 4;
            this.nudCSC1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC1.Location = new System.Drawing.Point(4, 5);
            this.nudCSC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC1.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC1.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC1.Name = "nudCSC1";
            this.nudCSC1.Size = new System.Drawing.Size(58, 23);
            this.nudCSC1.TabIndex = 1;
            // 
            // nudCSC4
            // 
            this.nudCSC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC4.DecimalPlaces = 4;
            this.nudCSC4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC4.Location = new System.Drawing.Point(4, 37);
            this.nudCSC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC4.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC4.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC4.Name = "nudCSC4";
            this.nudCSC4.Size = new System.Drawing.Size(58, 23);
            this.nudCSC4.TabIndex = 4;
            // 
            // nudCSC6
            // 
            this.nudCSC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC6.DecimalPlaces = 4;
            this.nudCSC6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC6.Location = new System.Drawing.Point(134, 37);
            this.nudCSC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC6.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC6.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC6.Name = "nudCSC6";
            this.nudCSC6.Size = new System.Drawing.Size(58, 23);
            this.nudCSC6.TabIndex = 6;
            // 
            // nudCSC2
            // 
            this.nudCSC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC2.DecimalPlaces = 4;
            this.nudCSC2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC2.Location = new System.Drawing.Point(69, 5);
            this.nudCSC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC2.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC2.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC2.Name = "nudCSC2";
            this.nudCSC2.Size = new System.Drawing.Size(58, 23);
            this.nudCSC2.TabIndex = 2;
            // 
            // nudCSC3
            // 
            this.nudCSC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC3.DecimalPlaces = 4;
            this.nudCSC3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC3.Location = new System.Drawing.Point(134, 5);
            this.nudCSC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC3.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC3.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC3.Name = "nudCSC3";
            this.nudCSC3.Size = new System.Drawing.Size(58, 23);
            this.nudCSC3.TabIndex = 1;
            // 
            // nudCSy
            // 
            this.nudCSy.Location = new System.Drawing.Point(199, 4);
            this.nudCSy.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudCSy.Name = "nudCSy";
            this.nudCSy.Size = new System.Drawing.Size(48, 23);
            this.nudCSy.TabIndex = 9;
            // 
            // nudCSCr
            // 
            this.nudCSCr.Location = new System.Drawing.Point(199, 69);
            this.nudCSCr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudCSCr.Name = "nudCSCr";
            this.nudCSCr.Size = new System.Drawing.Size(48, 23);
            this.nudCSCr.TabIndex = 11;
            // 
            // nudCSC5
            // 
            this.nudCSC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCSC5.DecimalPlaces = 4;
            this.nudCSC5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudCSC5.Location = new System.Drawing.Point(69, 37);
            this.nudCSC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudCSC5.Maximum = new decimal(new int[] {
            39999,
            0,
            0,
            262144});
            this.nudCSC5.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            -2147221504});
            this.nudCSC5.Name = "nudCSC5";
            this.nudCSC5.Size = new System.Drawing.Size(58, 23);
            this.nudCSC5.TabIndex = 5;
            // 
            // headingColor
            // 
            this.headingColor.BackColor = System.Drawing.Color.Transparent;
            this.headingColor.Caption = "Color Space Converter";
            this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point(2, 134);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size(282, 27);
            this.headingColor.TabIndex = 30;
            this.headingColor.TabStop = false;
            this.headingColor.ValueEnum = 0;
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 108);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(282, 26);
            this.linkColorManualColorMatching.TabIndex = 28;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Visible = false;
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
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 68);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(282, 40);
            this.linkColorColorMax.TabIndex = 10;
            this.linkColorColorMax.ValueEnum = 0;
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
            this.paramGamutTable.Location = new System.Drawing.Point(2, 36);
            this.paramGamutTable.Name = "paramGamutTable";
            this.paramGamutTable.Parameter = ProjectorCommand.GamutTable;
            this.paramGamutTable.Size = new System.Drawing.Size(282, 32);
            this.paramGamutTable.TabIndex = 29;
            this.paramGamutTable.ValueEnum = 0;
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
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.parameterHeading3);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Controls.Add(this.paramControlFreeze);
            this.groupImage.Controls.Add(this.headingImagePicture);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(286, 822);
            this.groupImage.TabIndex = 0;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 17;
            this.paramGamma.Indent3 = 225;
            this.paramGamma.Location = new System.Drawing.Point(2, 221);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGamma.Parameter = ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(282, 56);
            this.paramGamma.TabIndex = 14;
            this.paramGamma.ValueEnum = 0;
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
            this.parameterHeading3.Location = new System.Drawing.Point(2, 184);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(282, 37);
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
            this.paramContrast.Location = new System.Drawing.Point(2, 134);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramContrast.Parameter = ProjectorCommand.Contrast;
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
            this.paramBrightness.Location = new System.Drawing.Point(2, 96);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;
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
            this.headingBrightness.Location = new System.Drawing.Point(2, 65);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(282, 31);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;
            // 
            // paramControlFreeze
            // 
            this.paramControlFreeze.BackColor = System.Drawing.Color.Transparent;
            this.paramControlFreeze.Caption = "Freeze";
            this.paramControlFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlFreeze.Indent1 = 15;
            this.paramControlFreeze.Indent2 = 0;
            this.paramControlFreeze.Location = new System.Drawing.Point(2, 35);
            this.paramControlFreeze.Name = "paramControlFreeze";
            this.paramControlFreeze.Parameter = ProjectorCommand.ImageAdjustFreeze;
            this.paramControlFreeze.Size = new System.Drawing.Size(282, 30);
            this.paramControlFreeze.TabIndex = 15;
            this.paramControlFreeze.ValueEnum = 0;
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
            this.taskPaneLaser.Controls.Add(this.groupLaser);
            this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLaser.Name = "taskPaneLaser";
            this.taskPaneLaser.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLaser.TabIndex = 13;
            // 
            // groupLaser
            // 
            this.groupLaser.AutoScroll = true;
            this.groupLaser.Controls.Add(this.paramLaserSerial1);
            this.groupLaser.Controls.Add(this.paramLaserStrike1);
            this.groupLaser.Controls.Add(this.paramLaserHours);
            this.groupLaser.Controls.Add(this.headingLamp1);
            this.groupLaser.Controls.Add(this.paramLaserPower);
            this.groupLaser.Controls.Add(this.paramLaserMode);
            this.groupLaser.Controls.Add(this.headingLampMode);
            this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLaser.Location = new System.Drawing.Point(0, 0);
            this.groupLaser.Name = "groupLaser";
            this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLaser.Size = new System.Drawing.Size(286, 822);
            this.groupLaser.TabIndex = 0;
            // 
            // paramLaserSerial1
            // 
            this.paramLaserSerial1.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserSerial1.Caption = "Laser Serial";
            this.paramLaserSerial1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserSerial1.Indent1 = 14;
            this.paramLaserSerial1.Indent2 = 130;
            this.paramLaserSerial1.Location = new System.Drawing.Point(2, 201);
            this.paramLaserSerial1.MultiLineHeight = 23;
            this.paramLaserSerial1.Name = "paramLaserSerial1";
            this.paramLaserSerial1.Parameter = ProjectorCommand.LampAsset;
            this.paramLaserSerial1.Size = new System.Drawing.Size(282, 32);
            this.paramLaserSerial1.TabIndex = 15;
            this.paramLaserSerial1.TabStop = false;
            this.paramLaserSerial1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserSerial1.ValueEnum = 0;
            // 
            // paramLaserStrike1
            // 
            this.paramLaserStrike1.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserStrike1.Caption = "Laser Strikes";
            this.paramLaserStrike1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserStrike1.Indent1 = 14;
            this.paramLaserStrike1.Indent2 = 130;
            this.paramLaserStrike1.Location = new System.Drawing.Point(2, 169);
            this.paramLaserStrike1.MultiLineHeight = 23;
            this.paramLaserStrike1.Name = "paramLaserStrike1";
            this.paramLaserStrike1.Parameter = ProjectorCommand.SystemStatusLampStrikes;
            this.paramLaserStrike1.Size = new System.Drawing.Size(282, 32);
            this.paramLaserStrike1.TabIndex = 14;
            this.paramLaserStrike1.TabStop = false;
            this.paramLaserStrike1.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserStrike1.ValueEnum = 0;
            // 
            // paramLaserHours
            // 
            this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserHours.Caption = "Laser hours";
            this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserHours.Indent1 = 14;
            this.paramLaserHours.Indent2 = 130;
            this.paramLaserHours.Location = new System.Drawing.Point(2, 137);
            this.paramLaserHours.MultiLineHeight = 23;
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = ProjectorCommand.LaserHours;
            this.paramLaserHours.Size = new System.Drawing.Size(282, 32);
            this.paramLaserHours.TabIndex = 12;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserHours.ValueEnum = 0;
            // 
            // headingLamp1
            // 
            this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp1.Caption = "Laser Information";
            this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
            this.headingLamp1.Indent1 = 3;
            this.headingLamp1.Indent2 = 0;
            this.headingLamp1.Location = new System.Drawing.Point(2, 111);
            this.headingLamp1.Name = "headingLamp1";
            this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp1.Size = new System.Drawing.Size(282, 26);
            this.headingLamp1.TabIndex = 13;
            this.headingLamp1.TabStop = false;
            this.headingLamp1.ValueEnum = 0;
            // 
            // paramLaserPower
            // 
            this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserPower.Caption = "Power";
            this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPower.Indent1 = 12;
            this.paramLaserPower.Indent2 = 94;
            this.paramLaserPower.Indent3 = 225;
            this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramLaserPower.Parameter = ProjectorCommand.LampControl;
            this.paramLaserPower.Size = new System.Drawing.Size(282, 35);
            this.paramLaserPower.TabIndex = 1;
            this.paramLaserPower.ValueEnum = 0;
            // 
            // paramLaserMode
            // 
            this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserMode.Caption = "Mode";
            this.paramLaserMode.DisplayNames = new string[] {
        "Eco Mode",
        "Normal Mode",
        "Custom Mode"};
            this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserMode.Indent1 = 12;
            this.paramLaserMode.Indent2 = 100;
            this.paramLaserMode.Indent3 = 248;
            this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
            this.paramLaserMode.Name = "paramLaserMode";
            this.paramLaserMode.Parameter = ProjectorCommand.LampMode;
            this.paramLaserMode.Size = new System.Drawing.Size(282, 35);
            this.paramLaserMode.TabIndex = 5;
            this.paramLaserMode.ValueEnum = 0;
            this.paramLaserMode.Visible = false;
            // 
            // headingLampMode
            // 
            this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
            this.headingLampMode.Caption = "Laser Settings";
            this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;
            this.headingLampMode.Location = new System.Drawing.Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampMode.Size = new System.Drawing.Size(282, 32);
            this.headingLampMode.TabIndex = 0;
            this.headingLampMode.TabStop = false;
            this.headingLampMode.ValueEnum = 0;
            this.taskPane3D.Controls.Add(this.group3D);
            this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPane3D.Location = new System.Drawing.Point(0, 0);
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new System.Drawing.Size(286, 822);
            this.taskPane3D.TabIndex = 8;
            // 
            // group3D
            // 
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add(this.param3DSyncOffset);
            this.group3D.Controls.Add(this.param3DSyncOutPolarity);
            this.group3D.Controls.Add(this.param3DSyncInPolarity);
            this.group3D.Controls.Add(this.param3DSyncOutEnable);
            this.group3D.Controls.Add(this.param3DSyncInEnable);
            this.group3D.Controls.Add(this.parameterHeading5);
            this.group3D.Controls.Add(this.param3DDarktime);
            this.group3D.Controls.Add(this.param3DFrameRate);
            this.group3D.Controls.Add(this.param3DSourceDominance);
            this.group3D.Controls.Add(this.param3DFormat);
            this.group3D.Controls.Add(this.heading3DConfig);
            this.group3D.Controls.Add(this.param3DEnable);
            this.group3D.Controls.Add(this.heading3DEnabled);
            this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3D.Location = new System.Drawing.Point(0, 0);
            this.group3D.Name = "group3D";
            this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.group3D.Size = new System.Drawing.Size(286, 822);
            this.group3D.TabIndex = 0;
            // 
            // param3DSyncOffset
            // 
            this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
            this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOffset.Indent1 = 12;
            this.param3DSyncOffset.Indent2 = 17;
            this.param3DSyncOffset.Indent3 = 220;
            this.param3DSyncOffset.LargeChange = 100;
            this.param3DSyncOffset.Location = new System.Drawing.Point(2, 414);
            this.param3DSyncOffset.Name = "param3DSyncOffset";
            this.param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DSyncOffset.Parameter = ProjectorCommand.TD3DSyncOffset;
            this.param3DSyncOffset.Size = new System.Drawing.Size(282, 47);
            this.param3DSyncOffset.SmallChange = 100;
            this.param3DSyncOffset.TabIndex = 16;
            this.param3DSyncOffset.ValueEnum = 0;
            // 
            // param3DSyncOutPolarity
            // 
            this.param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncOutPolarity.Caption = "Sync Out Polarity";
            this.param3DSyncOutPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutPolarity.Indent1 = 12;
            this.param3DSyncOutPolarity.Indent2 = 142;
            this.param3DSyncOutPolarity.Indent3 = 248;
            this.param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 374);
            this.param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
            this.param3DSyncOutPolarity.Parameter = ProjectorCommand.TD3DSyncOutPolarity;
            this.param3DSyncOutPolarity.Size = new System.Drawing.Size(282, 40);
            this.param3DSyncOutPolarity.TabIndex = 32;
            this.param3DSyncOutPolarity.ValueEnum = 0;
            // 
            // param3DSyncInPolarity
            // 
            this.param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
            this.param3DSyncInPolarity.Caption = "Sync In Polarity";
            this.param3DSyncInPolarity.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInPolarity.Indent1 = 12;
            this.param3DSyncInPolarity.Indent2 = 142;
            this.param3DSyncInPolarity.Indent3 = 248;
            this.param3DSyncInPolarity.Location = new System.Drawing.Point(2, 338);
            this.param3DSyncInPolarity.Name = "param3DSyncInPolarity";
            this.param3DSyncInPolarity.Parameter = ProjectorCommand.TD3DSyncInPolarity;
            this.param3DSyncInPolarity.Size = new System.Drawing.Size(282, 36);
            this.param3DSyncInPolarity.TabIndex = 33;
            this.param3DSyncInPolarity.ValueEnum = 0;
            // 
            // param3DSyncOutEnable
            // 
            this.param3DSyncOutEnable.Caption = "Sync Out Enable";
            this.param3DSyncOutEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncOutEnable.Indent1 = 16;
            this.param3DSyncOutEnable.Indent2 = 0;
            this.param3DSyncOutEnable.Location = new System.Drawing.Point(2, 310);
            this.param3DSyncOutEnable.Name = "param3DSyncOutEnable";
            this.param3DSyncOutEnable.Parameter = ProjectorCommand.TD3DSyncOutEnable;
            this.param3DSyncOutEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncOutEnable.TabIndex = 31;
            this.param3DSyncOutEnable.ValueEnum = 0;
            // 
            // param3DSyncInEnable
            // 
            this.param3DSyncInEnable.Caption = "Sync In Enable";
            this.param3DSyncInEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSyncInEnable.Indent1 = 16;
            this.param3DSyncInEnable.Indent2 = 0;
            this.param3DSyncInEnable.Location = new System.Drawing.Point(2, 282);
            this.param3DSyncInEnable.Name = "param3DSyncInEnable";
            this.param3DSyncInEnable.Parameter = ProjectorCommand.TD3DSyncInEnable;
            this.param3DSyncInEnable.Size = new System.Drawing.Size(282, 28);
            this.param3DSyncInEnable.TabIndex = 30;
            this.param3DSyncInEnable.ValueEnum = 0;
            // 
            // parameterHeading5
            // 
            this.parameterHeading5.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading5.Caption = "3D Sync Config";
            this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
            this.parameterHeading5.Indent1 = 3;
            this.parameterHeading5.Indent2 = 0;
            this.parameterHeading5.Location = new System.Drawing.Point(2, 250);
            this.parameterHeading5.Name = "parameterHeading5";
            this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading5.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading5.TabIndex = 29;
            this.parameterHeading5.TabStop = false;
            this.parameterHeading5.ValueEnum = 0;
            // 
            // param3DDarktime
            // 
            this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
            this.param3DDarktime.Caption = "Dark Time ( µs )";
            this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 17;
            this.param3DDarktime.Indent3 = 220;
            this.param3DDarktime.LargeChange = 50;
            this.param3DDarktime.Location = new System.Drawing.Point(2, 203);
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.param3DDarktime.Parameter = ProjectorCommand.TD3DDarktime;
            this.param3DDarktime.Size = new System.Drawing.Size(282, 47);
            this.param3DDarktime.SmallChange = 50;
            this.param3DDarktime.TabIndex = 28;
            this.param3DDarktime.ValueEnum = 0;
            // 
            // param3DFrameRate
            // 
            this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.param3DFrameRate.Caption = "Frame Rate Multiplier";
            this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFrameRate.Indent1 = 12;
            this.param3DFrameRate.Indent2 = 142;
            this.param3DFrameRate.Indent3 = 248;
            this.param3DFrameRate.Location = new System.Drawing.Point(2, 165);
            this.param3DFrameRate.Name = "param3DFrameRate";
            this.param3DFrameRate.Parameter = ProjectorCommand.TD3DFrameRate;
            this.param3DFrameRate.Size = new System.Drawing.Size(282, 38);
            this.param3DFrameRate.TabIndex = 27;
            this.param3DFrameRate.ValueEnum = 0;
            // 
            // param3DSourceDominance
            // 
            this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
            this.param3DSourceDominance.Caption = "Source Dominance";
            this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DSourceDominance.Indent1 = 12;
            this.param3DSourceDominance.Indent2 = 142;
            this.param3DSourceDominance.Indent3 = 248;
            this.param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
            this.param3DSourceDominance.Name = "param3DSourceDominance";
            this.param3DSourceDominance.Parameter = ProjectorCommand.TD3DSourceDominance;
            this.param3DSourceDominance.Size = new System.Drawing.Size(282, 28);
            this.param3DSourceDominance.TabIndex = 1;
            this.param3DSourceDominance.ValueEnum = 0;
            // 
            // param3DFormat
            // 
            this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.DisplayNames = new string[] {
        "Off",
        "Auto",
        "Sequential",
        "Top and Bottom",
        "Side by Side",
        "Framepack",
        "DPir",
        "DPew"};
            this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new System.Drawing.Point(2, 109);
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = ProjectorCommand.TD3DFormat;
            this.param3DFormat.Size = new System.Drawing.Size(282, 28);
            this.param3DFormat.TabIndex = 26;
            this.param3DFormat.ValueEnum = 0;
            // 
            // heading3DConfig
            // 
            this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DConfig.Size = new System.Drawing.Size(282, 32);
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.heading3DConfig.ValueEnum = 0;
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
            this.param3DEnable.Parameter = ProjectorCommand.TD3DEnabled;
            this.param3DEnable.Size = new System.Drawing.Size(282, 36);
            this.param3DEnable.TabIndex = 24;
            this.param3DEnable.ValueEnum = 0;
            // 
            // heading3DEnabled
            // 
            this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DEnabled.Size = new System.Drawing.Size(282, 32);
            this.heading3DEnabled.TabIndex = 25;
            this.heading3DEnabled.ValueEnum = 0;
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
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
            this.groupBlanking.Controls.Add(this.paramBlankingCoords);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(286, 822);
            this.groupBlanking.TabIndex = 0;
            // 
            // paramBlankingR
            // 
            this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingR.Indent1 = 12;
            this.paramBlankingR.Indent2 = 17;
            this.paramBlankingR.Indent3 = 225;
            this.paramBlankingR.Location = new System.Drawing.Point(2, 329);
            this.paramBlankingR.Name = "paramBlankingR";
            this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingR.Parameter = ProjectorCommand.ImageAspectCorrectionApertureBlankingRight;
            this.paramBlankingR.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingR.TabIndex = 20;
            this.paramBlankingR.ValueEnum = 0;
            // 
            // paramBlankingL
            // 
            this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingL.Indent1 = 12;
            this.paramBlankingL.Indent2 = 17;
            this.paramBlankingL.Indent3 = 225;
            this.paramBlankingL.Location = new System.Drawing.Point(2, 285);
            this.paramBlankingL.Name = "paramBlankingL";
            this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingL.Parameter = ProjectorCommand.ImageAspectCorrectionApertureBlankingLeft;
            this.paramBlankingL.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingL.TabIndex = 19;
            this.paramBlankingL.ValueEnum = 0;
            // 
            // paramBlankingB
            // 
            this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingB.Indent1 = 12;
            this.paramBlankingB.Indent2 = 17;
            this.paramBlankingB.Indent3 = 225;
            this.paramBlankingB.Location = new System.Drawing.Point(2, 241);
            this.paramBlankingB.Name = "paramBlankingB";
            this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingB.Parameter = ProjectorCommand.ImageAspectCorrectionApertureBlankingBottom;
            this.paramBlankingB.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingB.TabIndex = 18;
            this.paramBlankingB.ValueEnum = 0;
            // 
            // paramBlankingT
            // 
            this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
            this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingT.Indent1 = 12;
            this.paramBlankingT.Indent2 = 17;
            this.paramBlankingT.Indent3 = 225;
            this.paramBlankingT.Location = new System.Drawing.Point(2, 197);
            this.paramBlankingT.Name = "paramBlankingT";
            this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBlankingT.Parameter = ProjectorCommand.ImageAspectCorrectionApertureBlankingTop;
            this.paramBlankingT.Size = new System.Drawing.Size(282, 44);
            this.paramBlankingT.TabIndex = 17;
            this.paramBlankingT.ValueEnum = 0;
            // 
            // paramBlankingCoords
            // 
            this.paramBlankingCoords.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingCoords.Indent1 = 12;
            this.paramBlankingCoords.Indent2 = 160;
            this.paramBlankingCoords.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingCoords.Name = "paramBlankingCoords";
        }
    }
}
