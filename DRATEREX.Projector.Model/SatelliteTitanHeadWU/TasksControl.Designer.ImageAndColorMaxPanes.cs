/*
 * Lays out the setup rows, three initially hidden gamut panes of coordinate spinners with Send and
 * Reset buttons, and the image pane.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO.Ports;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// In each decimal array the last int's high word is the scale, so {55,0,0,131072} is 0.55
        /// and {400,0,0,196608} is 0.400.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            paramPicMute.Size = new Size(282, 28);
            paramPicMute.TabIndex = 4;
            paramPicMute.ValueEnum = 0;
            paramPicMuteConfig.Caption = "Pic Mute Setting";
            paramPicMuteConfig.Dock = DockStyle.Top;
            paramPicMuteConfig.Indent1 = 12;
            paramPicMuteConfig.Indent2 = 118;
            paramPicMuteConfig.Indent3 = 248;
            paramPicMuteConfig.Location = new Point(2, 314);
            paramPicMuteConfig.Name = "paramPicMuteConfig";
            paramPicMuteConfig.Parameter = ProjectorCommand.PicMuteConfig;
            paramPicMuteConfig.Size = new Size(282, 35);
            paramPicMuteConfig.TabIndex = 64;
            paramPicMuteConfig.ValueEnum = 0;
            parameterHeading12.BackColor = Color.Transparent;
            parameterHeading12.Caption = "Picture Mute Setup";
            parameterHeading12.Dock = DockStyle.Top;
            parameterHeading12.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold,
                                               GraphicsUnit.Point, 0);
            parameterHeading12.Image = ((Image)(resources.GetObject("parameterHeading12.Image")));
            parameterHeading12.Indent1 = 3;
            parameterHeading12.Indent2 = 0;
            parameterHeading12.Location = new Point(2, 282);
            parameterHeading12.Name = "parameterHeading12";
            parameterHeading12.Padding = new Padding(0, 0, 0, 8);
            parameterHeading12.SeperatorColor = SystemColors.ControlDark;
            parameterHeading12.Size = new Size(282, 32);
            parameterHeading12.TabIndex = 63;
            parameterHeading12.TabStop = false;
            parameterHeading12.ValueEnum = 0;
            paramPower.BackColor = Color.Transparent;
            paramPower.Caption = " Power";
            paramPower.Dock = DockStyle.Top;
            paramPower.Image = ((Image)(resources.GetObject("paramPower.Image")));
            paramPower.Indent1 = 17;
            paramPower.Indent2 = 0;
            paramPower.Location = new Point(2, 254);
            paramPower.Name = "paramPower";
            paramPower.Parameter = ProjectorCommand.Power;
            paramPower.Size = new Size(282, 28);
            paramPower.TabIndex = 3;
            paramPower.ValueEnum = 0;
            paramLaserCal.BackColor = Color.Transparent;
            paramLaserCal.Caption = "Laser Colour CAL";
            paramLaserCal.Dock = DockStyle.Top;
            paramLaserCal.Indent1 = 17;
            paramLaserCal.Indent2 = 0;
            paramLaserCal.Location = new Point(2, 232);
            paramLaserCal.Name = "paramLaserCal";
            paramLaserCal.Parameter = ProjectorCommand.LaserCalibEnable;
            paramLaserCal.Size = new Size(282, 22);
            paramLaserCal.TabIndex = 66;
            paramLaserCal.ValueEnum = 0;
            paramHdmiEQ.BackColor = Color.Transparent;
            paramHdmiEQ.Caption = "HDMI Equalizer";
            paramHdmiEQ.Dock = DockStyle.Top;
            paramHdmiEQ.Indent1 = 12;
            paramHdmiEQ.Indent2 = 118;
            paramHdmiEQ.Indent3 = 248;
            paramHdmiEQ.Location = new Point(2, 191);
            paramHdmiEQ.Name = "paramHdmiEQ";
            paramHdmiEQ.Parameter = ProjectorCommand.HdmiEQ;
            paramHdmiEQ.Size = new Size(282, 41);
            paramHdmiEQ.TabIndex = 65;
            paramHdmiEQ.ValueEnum = 0;
            paramOutputFramerate.Caption = "Output Framerate";
            paramOutputFramerate.Dock = DockStyle.Top;
            paramOutputFramerate.Indent1 = 12;
            paramOutputFramerate.Indent2 = 118;
            paramOutputFramerate.Indent3 = 248;
            paramOutputFramerate.Location = new Point(2, 166);
            paramOutputFramerate.Name = "paramOutputFramerate";
            paramOutputFramerate.Parameter = ProjectorCommand.OutputFramerate;
            paramOutputFramerate.Size = new Size(282, 25);
            paramOutputFramerate.TabIndex = 62;
            paramOutputFramerate.ValueEnum = 0;
            paramSmearReduction.Caption = "Smear Reduction";
            paramSmearReduction.Dock = DockStyle.Top;
            paramSmearReduction.Indent1 = 12;
            paramSmearReduction.Indent2 = 118;
            paramSmearReduction.Indent3 = 248;
            paramSmearReduction.Location = new Point(2, 141);
            paramSmearReduction.Name = "paramSmearReduction";
            paramSmearReduction.Parameter = ProjectorCommand.SmearReduction;
            paramSmearReduction.Size = new Size(282, 25);
            paramSmearReduction.TabIndex = 61;
            paramSmearReduction.ValueEnum = 0;
            paramBlankScreen.BackColor = Color.Transparent;
            paramBlankScreen.Caption = "Blank Screen";
            paramBlankScreen.Dock = DockStyle.Top;
            paramBlankScreen.Indent1 = 12;
            paramBlankScreen.Indent2 = 118;
            paramBlankScreen.Indent3 = 248;
            paramBlankScreen.Location = new Point(2, 116);
            paramBlankScreen.Name = "paramBlankScreen";
            paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
            paramBlankScreen.Size = new Size(282, 25);
            paramBlankScreen.TabIndex = 60;
            paramBlankScreen.ValueEnum = 0;
            paramStartupLogo.BackColor = Color.Transparent;
            paramStartupLogo.Caption = "Startup Logo";
            paramStartupLogo.Dock = DockStyle.Top;
            paramStartupLogo.Indent1 = 12;
            paramStartupLogo.Indent2 = 118;
            paramStartupLogo.Indent3 = 248;
            paramStartupLogo.Location = new Point(2, 91);
            paramStartupLogo.Name = "paramStartupLogo";
            paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
            paramStartupLogo.Size = new Size(282, 25);
            paramStartupLogo.TabIndex = 59;
            paramStartupLogo.ValueEnum = 0;
            paramHighAltitude.Caption = "High Altitude";
            paramHighAltitude.Dock = DockStyle.Top;
            paramHighAltitude.Indent1 = 12;
            paramHighAltitude.Indent2 = 118;
            paramHighAltitude.Indent3 = 248;
            paramHighAltitude.Location = new Point(2, 66);
            paramHighAltitude.Name = "paramHighAltitude";
            paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;
            paramHighAltitude.Size = new Size(282, 25);
            paramHighAltitude.TabIndex = 58;
            paramHighAltitude.ValueEnum = 0;
            paramSetupOrientation.BackColor = Color.Transparent;
            paramSetupOrientation.Caption = "Orientation";
            paramSetupOrientation.Dock = DockStyle.Top;
            paramSetupOrientation.Indent1 = 12;
            paramSetupOrientation.Indent2 = 118;
            paramSetupOrientation.Indent3 = 248;
            paramSetupOrientation.Location = new Point(2, 41);
            paramSetupOrientation.Name = "paramSetupOrientation";
            paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            paramSetupOrientation.Size = new Size(282, 25);
            paramSetupOrientation.TabIndex = 57;
            paramSetupOrientation.ValueEnum = 0;
            headingSetupConfig.BackColor = Color.Transparent;
            headingSetupConfig.Caption = "Setup";
            headingSetupConfig.Dock = DockStyle.Top;
            headingSetupConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold,
                                               GraphicsUnit.Point, 0);
            headingSetupConfig.Image = ((Image)(resources.GetObject("headingSetupConfig.Image")));
            headingSetupConfig.Indent1 = 3;
            headingSetupConfig.Indent2 = 0;
            headingSetupConfig.Location = new Point(2, 9);
            headingSetupConfig.Name = "headingSetupConfig";
            headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
            headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
            headingSetupConfig.Size = new Size(282, 32);
            headingSetupConfig.TabIndex = 0;
            headingSetupConfig.TabStop = false;
            headingSetupConfig.ValueEnum = 0;
            taskPaneColorMaxMCGD.Controls.Add(parameterGroup2);
            taskPaneColorMaxMCGD.Dock = DockStyle.Fill;
            taskPaneColorMaxMCGD.Location = new Point(0, 0);
            taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            taskPaneColorMaxMCGD.Size = new Size(286, 822);
            taskPaneColorMaxMCGD.TabIndex = 36;
            taskPaneColorMaxMCGD.Visible = false;
            parameterGroup2.AutoScroll = true;
            parameterGroup2.Controls.Add(btnResetMCGD);
            parameterGroup2.Controls.Add(btnSendMCGD);
            parameterGroup2.Controls.Add(panel2);
            parameterGroup2.Controls.Add(parameterHeading1);
            parameterGroup2.Dock = DockStyle.Fill;
            parameterGroup2.Location = new Point(0, 0);
            parameterGroup2.Name = "parameterGroup2";
            parameterGroup2.Padding = new Padding(2, 9, 2, 2);
            parameterGroup2.Size = new Size(286, 822);
            parameterGroup2.TabIndex = 1;
            btnResetMCGD.Image = ((Image)(resources.GetObject("btnResetMCGD.Image")));
            btnResetMCGD.Location = new Point(138, 176);
            btnResetMCGD.Name = "btnResetMCGD";
            btnResetMCGD.Size = new Size(115, 40);
            btnResetMCGD.TabIndex = 7;
            btnResetMCGD.Text = "Reset Gamut";
            btnResetMCGD.TextAlign = ContentAlignment.MiddleRight;
            btnResetMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetMCGD.UseVisualStyleBackColor = true;
            btnResetMCGD.Click += buttonResetMCGD_Click;
            btnSendMCGD.Image = ((Image)(resources.GetObject("btnSendMCGD.Image")));
            btnSendMCGD.Location = new Point(17, 176);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new Size(115, 40);
            btnSendMCGD.TabIndex = 6;
            btnSendMCGD.Text = "Send Gamut";
            btnSendMCGD.TextAlign = ContentAlignment.MiddleRight;
            btnSendMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += buttonSendMCGD_Click;
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(tableLayoutPanel1);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(2, 37);
            panel2.Name = "panel2";
            panel2.Size = new Size(282, 137);
            panel2.TabIndex = 9;
            tableLayoutPanel1.BackColor = SystemColors.Window;
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(nudMCGDWY, 2, 3);
            tableLayoutPanel1.Controls.Add(nudMCGDBY, 2, 2);
            tableLayoutPanel1.Controls.Add(nudMCGDGY, 2, 1);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(nudMCGDWX, 1, 3);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(nudMCGDBX, 1, 2);
            tableLayoutPanel1.Controls.Add(label3, 0, 3);
            tableLayoutPanel1.Controls.Add(nudMCGDGX, 1, 1);
            tableLayoutPanel1.Controls.Add(label4, 0, 2);
            tableLayoutPanel1.Controls.Add(nudMCGDRX, 1, 0);
            tableLayoutPanel1.Controls.Add(nudMCGDRY, 2, 0);
            tableLayoutPanel1.Location = new Point(15, 6);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(236, 123);
            tableLayoutPanel1.TabIndex = 46;
            tableLayoutPanel1.Tag = "XC";
            nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDWY.Location = new Point(150, 94);
            nudMCGDWY.Maximum = new decimal(new int[]
                                           {
                                               45,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDWY.Minimum = new decimal(new int[]
                                           {
                                               25,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new Size(58, 23);
            nudMCGDWY.TabIndex = 7;
            nudMCGDWY.Value = new decimal(new int[]
                                         {
                                             25,
                                             0,
                                             0,
                                             131072
                                         });
            nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDBY.Location = new Point(150, 64);
            nudMCGDBY.Maximum = new decimal(new int[]
                                           {
                                               12,
                                               0,
                                               0,
                                                           131072
                                           });
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new Size(58, 23);
            nudMCGDBY.TabIndex = 5;
            nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDGY.Location = new Point(150, 34);
            nudMCGDGY.Maximum = new decimal(new int[]
                                           {
                                               75,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDGY.Minimum = new decimal(new int[]
                                           {
                                               4,
                                               0,
                                               0,
                                               65536
                                           });
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new Size(58, 23);
            nudMCGDGY.TabIndex = 3;
            nudMCGDGY.Value = new decimal(new int[]
                                         {
                                             4,
                                             0,
                                             0,
                                             65536
                                         });
            label1.Location = new Point(4, 1);
            label1.Name = "label1";
            label1.Size = new Size(74, 26);
            label1.TabIndex = 33;
            label1.Text = "Red";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDWX.Location = new Point(85, 94);
            nudMCGDWX.Maximum = new decimal(new int[]
                                           {
                                               4,
                                               0,
                                               0,
                                               65536
                                           });
            nudMCGDWX.Minimum = new decimal(new int[]
                                           {
                                               2,
                                               0,
                                               0,
                                               65536
                                           });
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new Size(58, 23);
            nudMCGDWX.TabIndex = 6;
            nudMCGDWX.Value = new decimal(new int[]
                                         {
                                             2,
                                             0,
                                             0,
                                             65536
                                         });
            label2.Location = new Point(4, 31);
            label2.Name = "label2";
            label2.Size = new Size(73, 26);
            label2.TabIndex = 36;
            label2.Text = "Green";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDBX.Location = new Point(85, 64);
            nudMCGDBX.Maximum = new decimal(new int[]
                                           {
                                               25,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDBX.Minimum = new decimal(new int[]
                                           {
                                               5,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new Size(58, 23);
            nudMCGDBX.TabIndex = 4;
            nudMCGDBX.Value = new decimal(new int[]
                                         {
                                             5,
                                             0,
                                             0,
                                             131072
                                         });
            label3.Location = new Point(4, 91);
            label3.Name = "label3";
            label3.Size = new Size(74, 21);
            label3.TabIndex = 42;
            label3.Text = "White";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDGX.Location = new Point(85, 34);
            nudMCGDGX.Maximum = new decimal(new int[]
                                           {
                                               4,
                                               0,
                                               0,
                                               65536
                                           });
            nudMCGDGX.Minimum = new decimal(new int[]
                                           {
                                               2,
                                               0,
                                               0,
                                               65536
                                           });
            nudMCGDGX.Name = "nudMCGDGX";
            nudMCGDGX.Size = new Size(58, 23);
            nudMCGDGX.TabIndex = 2;
            nudMCGDGX.Value = new decimal(new int[]
                                         {
                                             2,
                                             0,
                                             0,
                                             65536
                                         });
            label4.Location = new Point(4, 61);
            label4.Name = "label4";
            label4.Size = new Size(74, 26);
            label4.TabIndex = 39;
            label4.Text = "Blue";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDRX.Location = new Point(85, 4);
            nudMCGDRX.Maximum = new decimal(new int[]
                                           {
                                               75,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDRX.Minimum = new decimal(new int[]
                                           {
                                               55,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new Size(58, 23);
            nudMCGDRX.TabIndex = 1;
            nudMCGDRX.Value = new decimal(new int[]
                                         {
                                             55,
                                             0,
                                             0,
                                             131072
                                         });
            nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[]
                                             {
                                                 1,
                                                 0,
                                                 0,
                                                 131072
                                             });
            nudMCGDRY.Location = new Point(150, 4);
            nudMCGDRY.Maximum = new decimal(new int[]
                                           {
                                               45,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDRY.Minimum = new decimal(new int[]
                                           {
                                               25,
                                               0,
                                               0,
                                               131072
                                           });
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new Size(58, 23);
            nudMCGDRY.TabIndex = 21;
            nudMCGDRY.Value = new decimal(new int[]
                                         {
                                             25,
                                             0,
                                             0,
                                             131072
                                         });
            parameterHeading1.BackColor = Color.Transparent;
            parameterHeading1.Caption = "MCGD Data";
            parameterHeading1.Dock = DockStyle.Top;
            parameterHeading1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold,
                                              GraphicsUnit.Point, 0);
            parameterHeading1.Image = ((Image)(resources.GetObject("parameterHeading1.Image")));
            parameterHeading1.Indent1 = 3;
            parameterHeading1.Indent2 = 0;
            parameterHeading1.Location = new Point(2, 9);
            parameterHeading1.Name = "parameterHeading1";
            parameterHeading1.Padding = new Padding(0, 0, 0, 12);
            parameterHeading1.SeperatorColor = SystemColors.ControlDark;
            parameterHeading1.Size = new Size(282, 28);
            parameterHeading1.TabIndex = 8;
            parameterHeading1.TabStop = false;
            parameterHeading1.ValueEnum = 0;
            taskPaneColorMaxTCGD1.Controls.Add(parameterGroup3);
            taskPaneColorMaxTCGD1.Dock = DockStyle.Fill;
            taskPaneColorMaxTCGD1.Location = new Point(0, 0);
            taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
            taskPaneColorMaxTCGD1.Size = new Size(286, 822);
            taskPaneColorMaxTCGD1.TabIndex = 37;
            taskPaneColorMaxTCGD1.Visible = false;
            parameterGroup3.AutoScroll = true;
            parameterGroup3.Controls.Add(btnResetTCGD1);
            parameterGroup3.Controls.Add(btnSendTCGD1);
            parameterGroup3.Controls.Add(panel1);
            parameterGroup3.Controls.Add(parameterHeading2);
            parameterGroup3.Dock = DockStyle.Fill;
            parameterGroup3.Location = new Point(0, 0);
            parameterGroup3.Name = "parameterGroup3";
            parameterGroup3.Padding = new Padding(2, 9, 2, 2);
            parameterGroup3.Size = new Size(286, 822);
            parameterGroup3.TabIndex = 1;
            btnResetTCGD1.Image = ((Image)(resources.GetObject("btnResetTCGD1.Image")));
            btnResetTCGD1.Location = new Point(138, 277);
            btnResetTCGD1.Name = "btnResetTCGD1";
            btnResetTCGD1.Size = new Size(115, 40);
            btnResetTCGD1.TabIndex = 4;
            btnResetTCGD1.Text = "Reset Gamut";
            btnResetTCGD1.TextAlign = ContentAlignment.MiddleRight;
            btnResetTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetTCGD1.UseVisualStyleBackColor = true;
            btnResetTCGD1.Click += buttonResetTCGD1_Click;
            btnSendTCGD1.Image = ((Image)(resources.GetObject("btnSendTCGD1.Image")));
            btnSendTCGD1.Location = new Point(17, 277);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new Size(115, 40);
            btnSendTCGD1.TabIndex = 2;
            btnSendTCGD1.Text = "Send Gamut";
            btnSendTCGD1.TextAlign = ContentAlignment.MiddleRight;
            btnSendTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += buttonSendTCGD1_Click;
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(2, 37);
            panel1.Name = "panel1";
            panel1.Size = new Size(282, 234);
            panel1.TabIndex = 5;
            tableLayoutPanel2.BackColor = SystemColors.Window;
            tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(label5, 0, 0);
            tableLayoutPanel2.Controls.Add(nudTCGDCY1, 2, 4);
            tableLayoutPanel2.Controls.Add(nudTCGDCX1, 1, 4);
            tableLayoutPanel2.Controls.Add(label11, 0, 4);
            tableLayoutPanel2.Controls.Add(nudTCGDRX1, 1, 0);
            tableLayoutPanel2.Controls.Add(nudTCGDRY1, 2, 0);
            tableLayoutPanel2.Controls.Add(label7, 0, 1);
            tableLayoutPanel2.Controls.Add(nudTCGDYY1, 2, 3);
            tableLayoutPanel2.Controls.Add(nudTCGDYX1, 1, 3);
            tableLayoutPanel2.Controls.Add(label10, 0, 3);
            tableLayoutPanel2.Controls.Add(nudTCGDBY1, 2, 2);
            tableLayoutPanel2.Controls.Add(nudTCGDGX1, 1, 1);
            tableLayoutPanel2.Controls.Add(nudTCGDBX1, 1, 2);
            tableLayoutPanel2.Controls.Add(nudTCGDGY1, 2, 1);
            tableLayoutPanel2.Controls.Add(label8, 0, 2);
            tableLayoutPanel2.Controls.Add(label9, 0, 5);
            tableLayoutPanel2.Controls.Add(nudTCGDMX1, 1, 5);
            tableLayoutPanel2.Controls.Add(nudTCGDMY1, 2, 5);
            tableLayoutPanel2.Controls.Add(label6, 0, 6);
            tableLayoutPanel2.Controls.Add(nudTCGDWX1, 1, 6);
            tableLayoutPanel2.Controls.Add(nudTCGDWY1, 2, 6);
            tableLayoutPanel2.Location = new Point(15, 6);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
            tableLayoutPanel2.Size = new Size(236, 216);
            tableLayoutPanel2.TabIndex = 6;
            tableLayoutPanel2.Tag = "XC";
            label5.Location = new Point(4, 1);
            label5.Name = "label5";
            label5.Size = new Size(74, 26);
            label5.TabIndex = 0;
            label5.Text = "Red";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDCY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCY1.DecimalPlaces = 3;
            nudTCGDCY1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDCY1.Location = new Point(150, 125);
            nudTCGDCY1.Maximum = new decimal(new int[]
                                            {
                                                425,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCY1.Minimum = new decimal(new int[]
                                            {
                                                225,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCY1.Name = "nudTCGDCY1";
            nudTCGDCY1.Size = new Size(58, 23);
            nudTCGDCY1.TabIndex = 7;
            nudTCGDCY1.Value = new decimal(new int[]
                                          {
                                              25,
                                              0,
                                              0,
                                              131072
                                          });
            nudTCGDCX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCX1.DecimalPlaces = 3;
            nudTCGDCX1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDCX1.Location = new Point(85, 125);
            nudTCGDCX1.Maximum = new decimal(new int[]
                                            {
                                                325,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCX1.Minimum = new decimal(new int[]
                                            {
                                                125,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCX1.Name = "nudTCGDCX1";
            nudTCGDCX1.Size = new Size(58, 23);
            nudTCGDCX1.TabIndex = 6;
            nudTCGDCX1.Value = new decimal(new int[]
                                          {
                                              2,
                                              0,
                                              0,
                                              65536
                                          });
            label11.Location = new Point(4, 122);
            label11.Name = "label11";
            label11.Size = new Size(74, 26);
            label11.TabIndex = 29;
            label11.Text = "Cyan";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDRX1.Location = new Point(85, 4);
            nudTCGDRX1.Maximum = new decimal(new int[]
                                            {
                                                75,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRX1.Minimum = new decimal(new int[]
                                            {
                                                55,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new Size(58, 23);
            nudTCGDRX1.TabIndex = 0;
            nudTCGDRX1.Value = new decimal(new int[]
                                          {
                                              55,
                                              0,
                                              0,
                                              131072
                                          });
            nudTCGDRY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRY1.DecimalPlaces = 3;
            nudTCGDRY1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDRY1.Location = new Point(150, 4);
            nudTCGDRY1.Maximum = new decimal(new int[]
                                            {
                                                45,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRY1.Minimum = new decimal(new int[]
                                            {
                                                25,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRY1.Name = "nudTCGDRY1";
            nudTCGDRY1.Size = new Size(58, 23);
            nudTCGDRY1.TabIndex = 1;
            nudTCGDRY1.Value = new decimal(new int[]
                                          {
                                              25,
                                              0,
                                              0,
                                              131072
                                          });
            label7.Location = new Point(4, 31);
            label7.Name = "label7";
            label7.Size = new Size(74, 26);
            label7.TabIndex = 23;
            label7.Text = "Green";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDYY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYY1.DecimalPlaces = 3;
            nudTCGDYY1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDYY1.Location = new Point(150, 94);
            nudTCGDYY1.Maximum = new decimal(new int[]
                                            {
                                                600,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYY1.Minimum = new decimal(new int[]
                                            {
                                                400,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYY1.Name = "nudTCGDYY1";
            nudTCGDYY1.Size = new Size(58, 23);
            nudTCGDYY1.TabIndex = 7;
            nudTCGDYY1.Value = new decimal(new int[]
                                          {
                                              400,
                                              0,
                                              0,
                                              196608
                                          });
            nudTCGDYX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYX1.DecimalPlaces = 3;
            nudTCGDYX1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDYX1.Location = new Point(85, 94);
            nudTCGDYX1.Maximum = new decimal(new int[]
                                            {
                                                500,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYX1.Minimum = new decimal(new int[]
                                            {
                                                300,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYX1.Name = "nudTCGDYX1";
            nudTCGDYX1.Size = new Size(58, 23);
            nudTCGDYX1.TabIndex = 6;
            nudTCGDYX1.Value = new decimal(new int[]
                                          {
                                              300,
                                              0,
                                              0,
                                              196608
                                          });
            label10.Location = new Point(4, 91);
            label10.Name = "label10";
            label10.Size = new Size(74, 26);
            label10.TabIndex = 29;
            label10.Text = "Yellow";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDBY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBY1.DecimalPlaces = 3;
            nudTCGDBY1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDBY1.Location = new Point(150, 64);
            nudTCGDBY1.Maximum = new decimal(new int[]
                                            {
                                                12,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDBY1.Name = "nudTCGDBY1";
            nudTCGDBY1.Size = new Size(58, 23);
            nudTCGDBY1.TabIndex = 5;
            nudTCGDGX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGX1.DecimalPlaces = 3;
            nudTCGDGX1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDGX1.Location = new Point(85, 34);
            nudTCGDGX1.Maximum = new decimal(new int[]
                                            {
                                                4,
                                                0,
                                                0,
                                                65536
                                            });
            nudTCGDGX1.Minimum = new decimal(new int[]
                                            {
                                                2,
                                                0,
                                                0,
                                                65536
                                            });
            nudTCGDGX1.Name = "nudTCGDGX1";
            nudTCGDGX1.Size = new Size(58, 23);
            nudTCGDGX1.TabIndex = 2;
            nudTCGDGX1.Value = new decimal(new int[]
                                          {
                                              2,
                                              0,
                                              0,
                                              65536
                                          });
            nudTCGDBX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBX1.DecimalPlaces = 3;
            nudTCGDBX1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDBX1.Location = new Point(85, 64);
            nudTCGDBX1.Maximum = new decimal(new int[]
                                            {
                                                25,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDBX1.Minimum = new decimal(new int[]
                                            {
                                                5,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDBX1.Name = "nudTCGDBX1";
            nudTCGDBX1.Size = new Size(58, 23);
            nudTCGDBX1.TabIndex = 4;
            nudTCGDBX1.Value = new decimal(new int[]
                                          {
                                              5,
                                              0,
                                              0,
                                              131072
                                          });
            nudTCGDGY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGY1.DecimalPlaces = 3;
            nudTCGDGY1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDGY1.Location = new Point(150, 34);
            nudTCGDGY1.Maximum = new decimal(new int[]
                                            {
                                                75,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDGY1.Minimum = new decimal(new int[]
                                            {
                                                4,
                                                0,
                                                0,
                                                65536
                                            });
            nudTCGDGY1.Name = "nudTCGDGY1";
            nudTCGDGY1.Size = new Size(58, 23);
            nudTCGDGY1.TabIndex = 3;
            nudTCGDGY1.Value = new decimal(new int[]
                                          {
                                              4,
                                              0,
                                              0,
                                              65536
                                          });
            label8.Location = new Point(4, 61);
            label8.Name = "label8";
            label8.Size = new Size(74, 26);
            label8.TabIndex = 26;
            label8.Text = "Blue";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            label9.Location = new Point(4, 152);
            label9.Name = "label9";
            label9.Size = new Size(74, 26);
            label9.TabIndex = 29;
            label9.Text = "Magenta";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDMX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMX1.DecimalPlaces = 3;
            nudTCGDMX1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDMX1.Location = new Point(85, 155);
            nudTCGDMX1.Maximum = new decimal(new int[]
                                            {
                                                400,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMX1.Minimum = new decimal(new int[]
                                            {
                                                200,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMX1.Name = "nudTCGDMX1";
            nudTCGDMX1.Size = new Size(58, 23);
            nudTCGDMX1.TabIndex = 6;
            nudTCGDMX1.Value = new decimal(new int[]
                                          {
                                              200,
                                              0,
                                              0,
                                              196608
                                          });
            nudTCGDMY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMY1.DecimalPlaces = 3;
            nudTCGDMY1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDMY1.Location = new Point(150, 155);
            nudTCGDMY1.Maximum = new decimal(new int[]
                                            {
                                                250,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMY1.Minimum = new decimal(new int[]
                                            {
                                                50,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMY1.Name = "nudTCGDMY1";
            nudTCGDMY1.Size = new Size(58, 23);
            nudTCGDMY1.TabIndex = 7;
            nudTCGDMY1.Value = new decimal(new int[]
                                          {
                                              25,
                                              0,
                                              0,
                                              131072
                                          });
            label6.Location = new Point(4, 183);
            label6.Name = "label6";
            label6.Size = new Size(74, 26);
            label6.TabIndex = 29;
            label6.Text = "White";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDWX1.Location = new Point(85, 186);
            nudTCGDWX1.Maximum = new decimal(new int[]
                                            {
                                                400,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWX1.Minimum = new decimal(new int[]
                                            {
                                                200,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new Size(58, 23);
            nudTCGDWX1.TabIndex = 6;
            nudTCGDWX1.Value = new decimal(new int[]
                                          {
                                              200,
                                              0,
                                              0,
                                              196608
                                          });
            nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDWY1.Location = new Point(150, 186);
            nudTCGDWY1.Maximum = new decimal(new int[]
                                            {
                                                450,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWY1.Minimum = new decimal(new int[]
                                            {
                                                250,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new Size(58, 23);
            nudTCGDWY1.TabIndex = 7;
            nudTCGDWY1.Value = new decimal(new int[]
                                          {
                                              250,
                                              0,
                                              0,
                                              196608
                                          });
            parameterHeading2.BackColor = Color.Transparent;
            parameterHeading2.Caption = "TCGD User 1 Data";
            parameterHeading2.Dock = DockStyle.Top;
            parameterHeading2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold,
                                              GraphicsUnit.Point, 0);
            parameterHeading2.Image = ((Image)(resources.GetObject("parameterHeading2.Image")));
            parameterHeading2.Indent1 = 3;
            parameterHeading2.Indent2 = 0;
            parameterHeading2.Location = new Point(2, 9);
            parameterHeading2.Name = "parameterHeading2";
            parameterHeading2.Padding = new Padding(0, 0, 0, 12);
            parameterHeading2.SeperatorColor = SystemColors.ControlDark;
            parameterHeading2.Size = new Size(282, 28);
            parameterHeading2.TabIndex = 3;
            parameterHeading2.TabStop = false;
            parameterHeading2.ValueEnum = 0;
            taskPaneColorMaxTCGD2.Controls.Add(parameterGroup4);
            taskPaneColorMaxTCGD2.Dock = DockStyle.Fill;
            taskPaneColorMaxTCGD2.Location = new Point(0, 0);
            taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            taskPaneColorMaxTCGD2.Size = new Size(286, 822);
            taskPaneColorMaxTCGD2.TabIndex = 38;
            taskPaneColorMaxTCGD2.Visible = false;
            parameterGroup4.AutoScroll = true;
            parameterGroup4.Controls.Add(btnResetTCGD2);
            parameterGroup4.Controls.Add(btnSendTCGD2);
            parameterGroup4.Controls.Add(panel4);
            parameterGroup4.Controls.Add(parameterHeading8);
            parameterGroup4.Dock = DockStyle.Fill;
            parameterGroup4.Location = new Point(0, 0);
            parameterGroup4.Name = "parameterGroup4";
            parameterGroup4.Padding = new Padding(2, 9, 2, 2);
            parameterGroup4.Size = new Size(286, 822);
            parameterGroup4.TabIndex = 1;
            btnResetTCGD2.Image = ((Image)(resources.GetObject("btnResetTCGD2.Image")));
            btnResetTCGD2.Location = new Point(138, 276);
            btnResetTCGD2.Name = "btnResetTCGD2";
            btnResetTCGD2.Size = new Size(115, 40);
            btnResetTCGD2.TabIndex = 8;
            btnResetTCGD2.Text = "Reset Gamut";
            btnResetTCGD2.TextAlign = ContentAlignment.MiddleRight;
            btnResetTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetTCGD2.UseVisualStyleBackColor = true;
            btnResetTCGD2.Click += buttonResetTCGD2_Click;
            btnSendTCGD2.Image = ((Image)(resources.GetObject("btnSendTCGD2.Image")));
            btnSendTCGD2.Location = new Point(17, 276);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new Size(115, 40);
            btnSendTCGD2.TabIndex = 6;
            btnSendTCGD2.Text = "Send Gamut";
            btnSendTCGD2.TextAlign = ContentAlignment.MiddleRight;
            btnSendTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += buttonSendTCGD2_Click;
            panel4.BackColor = Color.Transparent;
            panel4.Controls.Add(tableLayoutPanel3);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(2, 37);
            panel4.Name = "panel4";
            panel4.Size = new Size(282, 233);
            panel4.TabIndex = 9;
            tableLayoutPanel3.BackColor = SystemColors.Window;
            tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(label12, 0, 0);
            tableLayoutPanel3.Controls.Add(nudTCGDCY2, 2, 4);
            tableLayoutPanel3.Controls.Add(nudTCGDCX2, 1, 4);
            tableLayoutPanel3.Controls.Add(label18, 0, 4);
            tableLayoutPanel3.Controls.Add(nudTCGDRX2, 1, 0);
            tableLayoutPanel3.Controls.Add(nudTCGDRY2, 2, 0);
            tableLayoutPanel3.Controls.Add(label14, 0, 1);
            tableLayoutPanel3.Controls.Add(nudTCGDBY2, 2, 2);
            tableLayoutPanel3.Controls.Add(nudTCGDGX2, 1, 1);
            tableLayoutPanel3.Controls.Add(nudTCGDBX2, 1, 2);
            tableLayoutPanel3.Controls.Add(nudTCGDGY2, 2, 1);
            tableLayoutPanel3.Controls.Add(label15, 0, 2);
            tableLayoutPanel3.Controls.Add(label13, 0, 6);
            tableLayoutPanel3.Controls.Add(nudTCGDWX2, 1, 6);
            tableLayoutPanel3.Controls.Add(nudTCGDWY2, 2, 6);
            tableLayoutPanel3.Controls.Add(label17, 0, 3);
            tableLayoutPanel3.Controls.Add(nudTCGDYX2, 1, 3);
            tableLayoutPanel3.Controls.Add(nudTCGDYY2, 2, 3);
            tableLayoutPanel3.Controls.Add(label16, 0, 5);
            tableLayoutPanel3.Controls.Add(nudTCGDMX2, 1, 5);
            tableLayoutPanel3.Controls.Add(nudTCGDMY2, 2, 5);
            tableLayoutPanel3.Location = new Point(15, 6);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
            tableLayoutPanel3.Size = new Size(236, 216);
            tableLayoutPanel3.TabIndex = 6;
            tableLayoutPanel3.Tag = "XC";
            label12.Location = new Point(4, 1);
            label12.Name = "label12";
            label12.Size = new Size(74, 26);
            label12.TabIndex = 0;
            label12.Text = "Red";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDCY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCY2.DecimalPlaces = 3;
            nudTCGDCY2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDCY2.Location = new Point(150, 125);
            nudTCGDCY2.Maximum = new decimal(new int[]
                                            {
                                                425,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCY2.Minimum = new decimal(new int[]
                                            {
                                                225,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCY2.Name = "nudTCGDCY2";
            nudTCGDCY2.Size = new Size(58, 23);
            nudTCGDCY2.TabIndex = 7;
            nudTCGDCY2.Value = new decimal(new int[]
                                          {
                                              25,
                                              0,
                                              0,
                                              131072
                                          });
            nudTCGDCX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCX2.DecimalPlaces = 3;
            nudTCGDCX2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDCX2.Location = new Point(85, 125);
            nudTCGDCX2.Maximum = new decimal(new int[]
                                            {
                                                325,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCX2.Minimum = new decimal(new int[]
                                            {
                                                125,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDCX2.Name = "nudTCGDCX2";
            nudTCGDCX2.Size = new Size(58, 23);
            nudTCGDCX2.TabIndex = 6;
            nudTCGDCX2.Value = new decimal(new int[]
                                          {
                                              2,
                                              0,
                                              0,
                                              65536
                                          });
            label18.Location = new Point(4, 122);
            label18.Name = "label18";
            label18.Size = new Size(74, 26);
            label18.TabIndex = 29;
            label18.Text = "Cyan";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX2.DecimalPlaces = 3;
            nudTCGDRX2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDRX2.Location = new Point(85, 4);
            nudTCGDRX2.Maximum = new decimal(new int[]
                                            {
                                                75,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRX2.Minimum = new decimal(new int[]
                                            {
                                                55,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRX2.Name = "nudTCGDRX2";
            nudTCGDRX2.Size = new Size(58, 23);
            nudTCGDRX2.TabIndex = 0;
            nudTCGDRX2.Value = new decimal(new int[]
                                          {
                                              55,
                                              0,
                                              0,
                                              131072
                                          });
            nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRY2.DecimalPlaces = 3;
            nudTCGDRY2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDRY2.Location = new Point(150, 4);
            nudTCGDRY2.Maximum = new decimal(new int[]
                                            {
                                                45,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRY2.Minimum = new decimal(new int[]
                                            {
                                                25,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDRY2.Name = "nudTCGDRY2";
            nudTCGDRY2.Size = new Size(58, 23);
            nudTCGDRY2.TabIndex = 1;
            nudTCGDRY2.Value = new decimal(new int[]
                                          {
                                              25,
                                              0,
                                              0,
                                              131072
                                          });
            label14.Location = new Point(4, 31);
            label14.Name = "label14";
            label14.Size = new Size(74, 26);
            label14.TabIndex = 23;
            label14.Text = "Green";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBY2.DecimalPlaces = 3;
            nudTCGDBY2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDBY2.Location = new Point(150, 64);
            nudTCGDBY2.Maximum = new decimal(new int[]
                                            {
                                                12,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDBY2.Name = "nudTCGDBY2";
            nudTCGDBY2.Size = new Size(58, 23);
            nudTCGDBY2.TabIndex = 5;
            nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGX2.DecimalPlaces = 3;
            nudTCGDGX2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDGX2.Location = new Point(85, 34);
            nudTCGDGX2.Maximum = new decimal(new int[]
                                            {
                                                4,
                                                0,
                                                0,
                                                65536
                                            });
            nudTCGDGX2.Minimum = new decimal(new int[]
                                            {
                                                2,
                                                0,
                                                0,
                                                65536
                                            });
            nudTCGDGX2.Name = "nudTCGDGX2";
            nudTCGDGX2.Size = new Size(58, 23);
            nudTCGDGX2.TabIndex = 2;
            nudTCGDGX2.Value = new decimal(new int[]
                                          {
                                              2,
                                              0,
                                              0,
                                              65536
                                          });
            nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBX2.DecimalPlaces = 3;
            nudTCGDBX2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDBX2.Location = new Point(85, 64);
            nudTCGDBX2.Maximum = new decimal(new int[]
                                            {
                                                25,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDBX2.Minimum = new decimal(new int[]
                                            {
                                                5,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDBX2.Name = "nudTCGDBX2";
            nudTCGDBX2.Size = new Size(58, 23);
            nudTCGDBX2.TabIndex = 4;
            nudTCGDBX2.Value = new decimal(new int[]
                                          {
                                              5,
                                              0,
                                              0,
                                              131072
                                          });
            nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGY2.DecimalPlaces = 3;
            nudTCGDGY2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDGY2.Location = new Point(150, 34);
            nudTCGDGY2.Maximum = new decimal(new int[]
                                            {
                                                75,
                                                0,
                                                0,
                                                131072
                                            });
            nudTCGDGY2.Minimum = new decimal(new int[]
                                            {
                                                4,
                                                0,
                                                0,
                                                65536
                                            });
            nudTCGDGY2.Name = "nudTCGDGY2";
            nudTCGDGY2.Size = new Size(58, 23);
            nudTCGDGY2.TabIndex = 3;
            nudTCGDGY2.Value = new decimal(new int[]
                                          {
                                              4,
                                              0,
                                              0,
                                              65536
                                          });
            label15.Location = new Point(4, 61);
            label15.Name = "label15";
            label15.Size = new Size(74, 26);
            label15.TabIndex = 26;
            label15.Text = "Blue";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            label13.Location = new Point(4, 183);
            label13.Name = "label13";
            label13.Size = new Size(74, 26);
            label13.TabIndex = 29;
            label13.Text = "White";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX2.DecimalPlaces = 3;
            nudTCGDWX2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDWX2.Location = new Point(85, 186);
            nudTCGDWX2.Maximum = new decimal(new int[]
                                            {
                                                400,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWX2.Minimum = new decimal(new int[]
                                            {
                                                200,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWX2.Name = "nudTCGDWX2";
            nudTCGDWX2.Size = new Size(58, 23);
            nudTCGDWX2.TabIndex = 6;
            nudTCGDWX2.Value = new decimal(new int[]
                                          {
                                              200,
                                              0,
                                              0,
                                              196608
                                          });
            nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY2.DecimalPlaces = 3;
            nudTCGDWY2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDWY2.Location = new Point(150, 186);
            nudTCGDWY2.Maximum = new decimal(new int[]
                                            {
                                                450,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWY2.Minimum = new decimal(new int[]
                                            {
                                                250,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDWY2.Name = "nudTCGDWY2";
            nudTCGDWY2.Size = new Size(58, 23);
            nudTCGDWY2.TabIndex = 7;
            nudTCGDWY2.Value = new decimal(new int[]
                                          {
                                              250,
                                              0,
                                              0,
                                              196608
                                          });
            label17.Location = new Point(4, 91);
            label17.Name = "label17";
            label17.Size = new Size(74, 26);
            label17.TabIndex = 29;
            label17.Text = "Yellow";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDYX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYX2.DecimalPlaces = 3;
            nudTCGDYX2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDYX2.Location = new Point(85, 94);
            nudTCGDYX2.Maximum = new decimal(new int[]
                                            {
                                                500,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYX2.Minimum = new decimal(new int[]
                                            {
                                                300,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYX2.Name = "nudTCGDYX2";
            nudTCGDYX2.Size = new Size(58, 23);
            nudTCGDYX2.TabIndex = 6;
            nudTCGDYX2.Value = new decimal(new int[]
                                          {
                                              300,
                                              0,
                                              0,
                                              196608
                                          });
            nudTCGDYY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYY2.DecimalPlaces = 3;
            nudTCGDYY2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDYY2.Location = new Point(150, 94);
            nudTCGDYY2.Maximum = new decimal(new int[]
                                            {
                                                600,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYY2.Minimum = new decimal(new int[]
                                            {
                                                400,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDYY2.Name = "nudTCGDYY2";
            nudTCGDYY2.Size = new Size(58, 23);
            nudTCGDYY2.TabIndex = 7;
            nudTCGDYY2.Value = new decimal(new int[]
                                          {
                                              400,
                                              0,
                                              0,
                                              196608
                                          });
            label16.Location = new Point(4, 152);
            label16.Name = "label16";
            label16.Size = new Size(74, 26);
            label16.TabIndex = 29;
            label16.Text = "Magenta";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            nudTCGDMX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMX2.DecimalPlaces = 3;
            nudTCGDMX2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDMX2.Location = new Point(85, 155);
            nudTCGDMX2.Maximum = new decimal(new int[]
                                            {
                                                400,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMX2.Minimum = new decimal(new int[]
                                            {
                                                200,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMX2.Name = "nudTCGDMX2";
            nudTCGDMX2.Size = new Size(58, 23);
            nudTCGDMX2.TabIndex = 6;
            nudTCGDMX2.Value = new decimal(new int[]
                                          {
                                              200,
                                              0,
                                              0,
                                              196608
                                          });
            nudTCGDMY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMY2.DecimalPlaces = 3;
            nudTCGDMY2.Increment = new decimal(new int[]
                                              {
                                                  1,
                                                  0,
                                                  0,
                                                  131072
                                              });
            nudTCGDMY2.Location = new Point(150, 155);
            nudTCGDMY2.Maximum = new decimal(new int[]
                                            {
                                                250,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMY2.Minimum = new decimal(new int[]
                                            {
                                                50,
                                                0,
                                                0,
                                                196608
                                            });
            nudTCGDMY2.Name = "nudTCGDMY2";
            nudTCGDMY2.Size = new Size(58, 23);
            nudTCGDMY2.TabIndex = 7;
            nudTCGDMY2.Value = new decimal(new int[]
                                          {
                                              25,
                                              0,
                                              0,
                                              131072
                                          });
            parameterHeading8.BackColor = Color.Transparent;
            parameterHeading8.Caption = "TCGD User 2 Data";
            parameterHeading8.Dock = DockStyle.Top;
            parameterHeading8.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold,
                                              GraphicsUnit.Point, 0);
            parameterHeading8.Image = ((Image)(resources.GetObject("parameterHeading8.Image")));
            parameterHeading8.Indent1 = 3;
            parameterHeading8.Indent2 = 0;
            parameterHeading8.Location = new Point(2, 9);
            parameterHeading8.Name = "parameterHeading8";
            parameterHeading8.Padding = new Padding(0, 0, 0, 12);
            parameterHeading8.SeperatorColor = SystemColors.ControlDark;
            parameterHeading8.Size = new Size(282, 28);
            parameterHeading8.TabIndex = 7;
            parameterHeading8.TabStop = false;
            parameterHeading8.ValueEnum = 0;
            taskPaneImage.Controls.Add(groupImage);
            taskPaneImage.Dock = DockStyle.Fill;
            taskPaneImage.Location = new Point(0, 0);
            taskPaneImage.Name = "taskPaneImage";
            taskPaneImage.Size = new Size(286, 822);
            taskPaneImage.TabIndex = 4;
            groupImage.AutoScroll = true;
            groupImage.Controls.Add(paramLightOffTimer);
            groupImage.Controls.Add(paramDynamicBlack);
            groupImage.Controls.Add(paramBrightnessCorrection);
            groupImage.Controls.Add(paramControlFreeze);
            groupImage.Controls.Add(headingImagePicture);
            groupImage.Controls.Add(paramNoiseReduction);
            groupImage.Controls.Add(paramSharpness);
            groupImage.Controls.Add(paramSaturation);
            groupImage.Controls.Add(paramHue);
            groupImage.Controls.Add(headingHue);
            groupImage.Controls.Add(paramContrast);
            groupImage.Controls.Add(paramBrightness);
            groupImage.Controls.Add(paramHdr);
            groupImage.Controls.Add(paramGamma);
            groupImage.Controls.Add(headingBrightness);
            groupImage.Dock = DockStyle.Fill;
            groupImage.Location = new Point(0, 0);
            groupImage.Name = "groupImage";
            groupImage.Padding = new Padding(2, 9, 2, 2);
            groupImage.Size = new Size(286, 822);
            groupImage.TabIndex = 0;
            paramLightOffTimer.BackColor = Color.Transparent;
            paramLightOffTimer.Caption = "Light Off Timer";
            paramLightOffTimer.Dock = DockStyle.Top;
            paramLightOffTimer.Enabled = false;
            paramLightOffTimer.Indent1 = 12;
            paramLightOffTimer.Indent2 = 135;
            paramLightOffTimer.Indent3 = 245;
            paramLightOffTimer.Location = new Point(2, 535);
            paramLightOffTimer.Name = "paramLightOffTimer";
            paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
            paramLightOffTimer.Size = new Size(282, 29);
            paramLightOffTimer.TabIndex = 39;
            paramLightOffTimer.ValueEnum = 0;
            paramDynamicBlack.Caption = "Dynamic Contrast";
            paramDynamicBlack.Dock = DockStyle.Top;
            paramDynamicBlack.Indent1 = 17;
            paramDynamicBlack.Indent2 = 0;
            paramDynamicBlack.Location = new Point(2, 513);
            paramDynamicBlack.Name = "paramDynamicBlack";
            paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
            paramDynamicBlack.Size = new Size(282, 22);
            paramDynamicBlack.TabIndex = 41;
            paramDynamicBlack.ValueEnum = 0;
            paramBrightnessCorrection.BackColor = Color.Transparent;
            paramBrightnessCorrection.Caption = "Amb Bright Correction";
            paramBrightnessCorrection.Dock = DockStyle.Top;
            paramBrightnessCorrection.Indent1 = 12;
            paramBrightnessCorrection.Indent2 = 135;
            paramBrightnessCorrection.Indent3 = 245;
            paramBrightnessCorrection.Location = new Point(2, 468);
            paramBrightnessCorrection.Name = "paramBrightnessCorrection";
            paramBrightnessCorrection.Parameter = ProjectorCommand.BrightnessCorrection;
        }
    }
}
