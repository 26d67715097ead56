/*
 * Sets the layout, value ranges and click handlers for the digital zoom, error information and
 * gamut coordinate panes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Initialization

        /// <summary>
        /// Each decimal array keeps its scale in the last int, so {25,0,0,131072} has scale 2 and
        /// means 0.25.
        /// </summary>
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            paramDigitalPan.Caption = "Pan";
            paramDigitalPan.Dock = DockStyle.Top;
            paramDigitalPan.Indent1 = 12;
            paramDigitalPan.Indent2 = 17;
            paramDigitalPan.Indent3 = 225;
            paramDigitalPan.Location = new System.Drawing.Point(2, 175);
            paramDigitalPan.Name = "paramDigitalPan";
            paramDigitalPan.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramDigitalPan.Parameter = ProjectorCommand.DigitalPan;
            paramDigitalPan.Size = new System.Drawing.Size(275, 40);
            paramDigitalPan.TabIndex = 15;
            paramDigitalPan.ValueEnum = 0;
            // 
            // paramDigitalZoom
            // 
            paramDigitalZoom.Caption = "Zoom";
            paramDigitalZoom.Dock = DockStyle.Top;
            paramDigitalZoom.Indent1 = 12;
            paramDigitalZoom.Indent2 = 17;
            paramDigitalZoom.Indent3 = 225;
            paramDigitalZoom.Location = new System.Drawing.Point(2, 135);
            paramDigitalZoom.Name = "paramDigitalZoom";
            paramDigitalZoom.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramDigitalZoom.Parameter = ProjectorCommand.DigitalZoom;
            paramDigitalZoom.Size = new System.Drawing.Size(275, 40);
            paramDigitalZoom.TabIndex = 14;
            paramDigitalZoom.ValueEnum = 0;
            // 
            // headingDigitalZoom
            // 
            headingDigitalZoom.Caption = "Digital Zoom";
            headingDigitalZoom.Dock = DockStyle.Top;
            headingDigitalZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingDigitalZoom.Image")));
            headingDigitalZoom.Indent1 = 3;
            headingDigitalZoom.Indent2 = 0;
            headingDigitalZoom.Location = new System.Drawing.Point(2, 103);
            headingDigitalZoom.Name = "headingDigitalZoom";
            headingDigitalZoom.Padding = new Padding(0, 0, 0, 8);
            headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDigitalZoom.Size = new System.Drawing.Size(275, 32);
            headingDigitalZoom.TabIndex = 13;
            headingDigitalZoom.ValueEnum = 0;
            // 
            // paramOverscan
            // 
            paramOverscan.BackColor = System.Drawing.Color.Transparent;
            paramOverscan.Caption = "Overscan";
            paramOverscan.Dock = DockStyle.Top;
            paramOverscan.Indent1 = 12;
            paramOverscan.Indent2 = 122;
            paramOverscan.Indent3 = 248;
            paramOverscan.Location = new System.Drawing.Point(2, 68);
            paramOverscan.Name = "paramOverscan";
            paramOverscan.Parameter = ProjectorCommand.Overscan;
            paramOverscan.Size = new System.Drawing.Size(275, 35);
            paramOverscan.TabIndex = 12;
            paramOverscan.ValueEnum = 0;
            // 
            // paramAspectRatio
            // 
            paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            paramAspectRatio.DisplayNames = new string[] { "5:4", "4:3", "16:10", "16:9", "1.88", "2.35", "TheaterScope", "Source", "Unscaled" };
            paramAspectRatio.Dock = DockStyle.Top;
            paramAspectRatio.Indent1 = 12;
            paramAspectRatio.Indent2 = 122;
            paramAspectRatio.Indent3 = 248;
            paramAspectRatio.Location = new System.Drawing.Point(2, 41);
            paramAspectRatio.Name = "paramAspectRatio";
            paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            paramAspectRatio.Size = new System.Drawing.Size(275, 27);
            paramAspectRatio.TabIndex = 0;
            paramAspectRatio.ValueEnum = 0;
            // 
            // headingGeometryGeneral
            // 
            headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            headingGeometryGeneral.Caption = "General Settings";
            headingGeometryGeneral.Dock = DockStyle.Top;
            headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
            headingGeometryGeneral.Indent1 = 3;
            headingGeometryGeneral.Indent2 = 0;
            headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
            headingGeometryGeneral.Name = "headingGeometryGeneral";
            headingGeometryGeneral.Padding = new Padding(0, 0, 0, 9);
            headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
            headingGeometryGeneral.TabIndex = 0;
            headingGeometryGeneral.TabStop = false;
            headingGeometryGeneral.ValueEnum = 0;
            // 
            // taskPaneErrorInformation
            // 
            taskPaneErrorInformation.Controls.Add(groupErrorInformation);
            taskPaneErrorInformation.Dock = DockStyle.Fill;
            taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
            taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
            taskPaneErrorInformation.TabIndex = 34;
            taskPaneErrorInformation.Visible = false;
            // 
            // groupErrorInformation
            // 
            groupErrorInformation.AutoScroll = true;
            groupErrorInformation.Controls.Add(paramErrorCode);
            groupErrorInformation.Controls.Add(paramErrorStatus);
            groupErrorInformation.Controls.Add(headingStatus);
            groupErrorInformation.Dock = DockStyle.Fill;
            groupErrorInformation.Location = new System.Drawing.Point(0, 0);
            groupErrorInformation.Name = "groupErrorInformation";
            groupErrorInformation.Padding = new Padding(2, 9, 2, 2);
            groupErrorInformation.Size = new System.Drawing.Size(279, 822);
            groupErrorInformation.TabIndex = 0;
            // 
            // paramErrorCode
            // 
            paramErrorCode.Caption = "Error Code";
            paramErrorCode.Dock = DockStyle.Top;
            paramErrorCode.Indent1 = 12;
            paramErrorCode.Indent2 = 109;
            paramErrorCode.Location = new System.Drawing.Point(2, 68);
            paramErrorCode.MultiLineHeight = 23;
            paramErrorCode.Name = "paramErrorCode";
            paramErrorCode.Parameter = ProjectorCommand.ErrorCode;
            paramErrorCode.Size = new System.Drawing.Size(275, 35);
            paramErrorCode.TabIndex = 27;
            paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramErrorCode.ValueEnum = 0;
            // 
            // paramErrorStatus
            // 
            paramErrorStatus.Caption = "Status";
            paramErrorStatus.Dock = DockStyle.Top;
            paramErrorStatus.Indent1 = 12;
            paramErrorStatus.Indent2 = 109;
            paramErrorStatus.Location = new System.Drawing.Point(2, 41);
            paramErrorStatus.MultiLineHeight = 23;
            paramErrorStatus.Name = "paramErrorStatus";
            paramErrorStatus.Parameter = ProjectorCommand.ErrorStatus;
            paramErrorStatus.Size = new System.Drawing.Size(275, 27);
            paramErrorStatus.TabIndex = 26;
            paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paramErrorStatus.ValueEnum = 0;
            // 
            // headingStatus
            // 
            headingStatus.BackColor = System.Drawing.Color.Transparent;
            headingStatus.Caption = "Error Information";
            headingStatus.Dock = DockStyle.Top;
            headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            headingStatus.Indent1 = 3;
            headingStatus.Indent2 = 0;
            headingStatus.Location = new System.Drawing.Point(2, 9);
            headingStatus.Name = "headingStatus";
            headingStatus.Padding = new Padding(0, 0, 0, 8);
            headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingStatus.Size = new System.Drawing.Size(275, 32);
            headingStatus.TabIndex = 25;
            headingStatus.TabStop = false;
            headingStatus.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD2
            // 
            taskPaneColorMaxTCGD2.Controls.Add(parameterGroup4);
            taskPaneColorMaxTCGD2.Dock = DockStyle.Fill;
            taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(279, 822);
            taskPaneColorMaxTCGD2.TabIndex = 42;
            taskPaneColorMaxTCGD2.Visible = false;
            // 
            // parameterGroup4
            // 
            parameterGroup4.AutoScroll = true;
            parameterGroup4.Controls.Add(btnResetTCGD2);
            parameterGroup4.Controls.Add(btnSendTCGD2);
            parameterGroup4.Controls.Add(panel4);
            parameterGroup4.Controls.Add(parameterHeading8);
            parameterGroup4.Dock = DockStyle.Fill;
            parameterGroup4.Location = new System.Drawing.Point(0, 0);
            parameterGroup4.Name = "parameterGroup4";
            parameterGroup4.Padding = new Padding(2, 9, 2, 2);
            parameterGroup4.Size = new System.Drawing.Size(279, 822);
            parameterGroup4.TabIndex = 0;
            // 
            // btnResetTCGD2
            // 
            btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
            btnResetTCGD2.Location = new System.Drawing.Point(138, 277);
            btnResetTCGD2.Name = "btnResetTCGD2";
            btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
            btnResetTCGD2.TabIndex = 8;
            btnResetTCGD2.Text = "Reset Gamut";
            btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnResetTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetTCGD2.UseVisualStyleBackColor = true;
            btnResetTCGD2.Click += new System.EventHandler(btnResetTCGD2_Click);
            // 
            // btnSendTCGD2
            // 
            btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
            btnSendTCGD2.Location = new System.Drawing.Point(17, 277);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
            btnSendTCGD2.TabIndex = 6;
            btnSendTCGD2.Text = "Send Gamut";
            btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSendTCGD2.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += new System.EventHandler(btnSendTCGD2_Click);
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.Transparent;
            panel4.Controls.Add(tableLayoutPanel3);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new System.Drawing.Point(2, 37);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(275, 231);
            panel4.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(label12, 0, 0);
            tableLayoutPanel3.Controls.Add(nudTCGDWY2, 2, 3);
            tableLayoutPanel3.Controls.Add(nudTCGDRX2, 1, 0);
            tableLayoutPanel3.Controls.Add(nudTCGDWX2, 1, 3);
            tableLayoutPanel3.Controls.Add(nudTCGDRY2, 2, 0);
            tableLayoutPanel3.Controls.Add(label13, 0, 3);
            tableLayoutPanel3.Controls.Add(label14, 0, 1);
            tableLayoutPanel3.Controls.Add(nudTCGDBY2, 2, 2);
            tableLayoutPanel3.Controls.Add(nudTCGDGX2, 1, 1);
            tableLayoutPanel3.Controls.Add(nudTCGDBX2, 1, 2);
            tableLayoutPanel3.Controls.Add(nudTCGDGY2, 2, 1);
            tableLayoutPanel3.Controls.Add(label15, 0, 2);
            tableLayoutPanel3.Controls.Add(label16, 0, 4);
            tableLayoutPanel3.Controls.Add(nudTCGDMX2, 1, 4);
            tableLayoutPanel3.Controls.Add(nudTCGDMY2, 2, 4);
            tableLayoutPanel3.Controls.Add(label17, 0, 5);
            tableLayoutPanel3.Controls.Add(nudTCGDYX2, 1, 5);
            tableLayoutPanel3.Controls.Add(nudTCGDYY2, 2, 5);
            tableLayoutPanel3.Controls.Add(label18, 0, 6);
            tableLayoutPanel3.Controls.Add(nudTCGDCX2, 1, 6);
            tableLayoutPanel3.Controls.Add(nudTCGDCY2, 2, 6);
            tableLayoutPanel3.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
            tableLayoutPanel3.Size = new System.Drawing.Size(236, 216);
            tableLayoutPanel3.TabIndex = 6;
            tableLayoutPanel3.Tag = "XC";
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(4, 1);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(74, 26);
            label12.TabIndex = 0;
            label12.Text = "Red";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY2.DecimalPlaces = 3;
            nudTCGDWY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
            nudTCGDWY2.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudTCGDWY2.Minimum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudTCGDWY2.Name = "nudTCGDWY2";
            nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY2.TabIndex = 7;
            nudTCGDWY2.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // nudTCGDRX2
            // 
            nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX2.DecimalPlaces = 3;
            nudTCGDRX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX2.Maximum = new decimal(new int[] { 75, 0, 0, 131072 });
            nudTCGDRX2.Minimum = new decimal(new int[] { 55, 0, 0, 131072 });
            nudTCGDRX2.Name = "nudTCGDRX2";
            nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX2.TabIndex = 0;
            nudTCGDRX2.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            // 
            // nudTCGDWX2
            // 
            nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX2.DecimalPlaces = 3;
            nudTCGDWX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
            nudTCGDWX2.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudTCGDWX2.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            nudTCGDWX2.Name = "nudTCGDWX2";
            nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX2.TabIndex = 6;
            nudTCGDWX2.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDRY2
            // 
            nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRY2.DecimalPlaces = 3;
            nudTCGDRY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY2.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudTCGDRY2.Minimum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudTCGDRY2.Name = "nudTCGDRY2";
            nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY2.TabIndex = 1;
            nudTCGDRY2.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // label13
            // 
            label13.Location = new System.Drawing.Point(4, 91);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(74, 26);
            label13.TabIndex = 29;
            label13.Text = "White";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(4, 31);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(74, 26);
            label14.TabIndex = 23;
            label14.Text = "Green";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBY2.DecimalPlaces = 3;
            nudTCGDBY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY2.Maximum = new decimal(new int[] { 12, 0, 0, 131072 });
            nudTCGDBY2.Name = "nudTCGDBY2";
            nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY2.TabIndex = 5;
            // 
            // nudTCGDGX2
            // 
            nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGX2.DecimalPlaces = 3;
            nudTCGDGX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX2.Maximum = new decimal(new int[] { 4, 0, 0, 65536 });
            nudTCGDGX2.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            nudTCGDGX2.Name = "nudTCGDGX2";
            nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX2.TabIndex = 2;
            nudTCGDGX2.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDBX2
            // 
            nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBX2.DecimalPlaces = 3;
            nudTCGDBX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX2.Maximum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudTCGDBX2.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            nudTCGDBX2.Name = "nudTCGDBX2";
            nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX2.TabIndex = 4;
            nudTCGDBX2.Value = new decimal(new int[] { 5, 0, 0, 131072 });
            // 
            // nudTCGDGY2
            // 
            nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGY2.DecimalPlaces = 3;
            nudTCGDGY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY2.Maximum = new decimal(new int[] { 75, 0, 0, 131072 });
            nudTCGDGY2.Minimum = new decimal(new int[] { 4, 0, 0, 65536 });
            nudTCGDGY2.Name = "nudTCGDGY2";
            nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY2.TabIndex = 3;
            nudTCGDGY2.Value = new decimal(new int[] { 4, 0, 0, 65536 });
            // 
            // label15
            // 
            label15.Location = new System.Drawing.Point(4, 61);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(74, 26);
            label15.TabIndex = 26;
            label15.Text = "Blue";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.Location = new System.Drawing.Point(4, 122);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(74, 26);
            label16.TabIndex = 29;
            label16.Text = "Magenta";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX2
            // 
            nudTCGDMX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMX2.DecimalPlaces = 3;
            nudTCGDMX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMX2.Location = new System.Drawing.Point(85, 125);
            nudTCGDMX2.Name = "nudTCGDMX2";
            nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDMX2.TabIndex = 6;
            nudTCGDMX2.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDMY2
            // 
            nudTCGDMY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMY2.DecimalPlaces = 3;
            nudTCGDMY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMY2.Location = new System.Drawing.Point(150, 125);
            nudTCGDMY2.Name = "nudTCGDMY2";
            nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDMY2.TabIndex = 7;
            nudTCGDMY2.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // label17
            // 
            label17.Location = new System.Drawing.Point(4, 152);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(74, 26);
            label17.TabIndex = 29;
            label17.Text = "Yellow";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX2
            // 
            nudTCGDYX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYX2.DecimalPlaces = 3;
            nudTCGDYX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYX2.Location = new System.Drawing.Point(85, 155);
            nudTCGDYX2.Name = "nudTCGDYX2";
            nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDYX2.TabIndex = 6;
            nudTCGDYX2.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDYY2
            // 
            nudTCGDYY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYY2.DecimalPlaces = 3;
            nudTCGDYY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYY2.Location = new System.Drawing.Point(150, 155);
            nudTCGDYY2.Name = "nudTCGDYY2";
            nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDYY2.TabIndex = 7;
            nudTCGDYY2.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // label18
            // 
            label18.Location = new System.Drawing.Point(4, 183);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(74, 26);
            label18.TabIndex = 29;
            label18.Text = "Cyan";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX2
            // 
            nudTCGDCX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCX2.DecimalPlaces = 3;
            nudTCGDCX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCX2.Location = new System.Drawing.Point(85, 186);
            nudTCGDCX2.Name = "nudTCGDCX2";
            nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            nudTCGDCX2.TabIndex = 6;
            nudTCGDCX2.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDCY2
            // 
            nudTCGDCY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCY2.DecimalPlaces = 3;
            nudTCGDCY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCY2.Location = new System.Drawing.Point(150, 186);
            nudTCGDCY2.Name = "nudTCGDCY2";
            nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            nudTCGDCY2.TabIndex = 7;
            nudTCGDCY2.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // parameterHeading8
            // 
            parameterHeading8.BackColor = System.Drawing.Color.Transparent;
            parameterHeading8.Caption = "TCGD User 2 Data";
            parameterHeading8.Dock = DockStyle.Top;
            parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
            parameterHeading8.Indent1 = 3;
            parameterHeading8.Indent2 = 0;
            parameterHeading8.Location = new System.Drawing.Point(2, 9);
            parameterHeading8.Name = "parameterHeading8";
            parameterHeading8.Padding = new Padding(0, 0, 0, 12);
            parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading8.Size = new System.Drawing.Size(275, 28);
            parameterHeading8.TabIndex = 7;
            parameterHeading8.TabStop = false;
            parameterHeading8.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD1
            // 
            taskPaneColorMaxTCGD1.Controls.Add(parameterGroup3);
            taskPaneColorMaxTCGD1.Dock = DockStyle.Fill;
            taskPaneColorMaxTCGD1.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
            taskPaneColorMaxTCGD1.Size = new System.Drawing.Size(279, 822);
            taskPaneColorMaxTCGD1.TabIndex = 41;
            taskPaneColorMaxTCGD1.Visible = false;
            // 
            // parameterGroup3
            // 
            parameterGroup3.AutoScroll = true;
            parameterGroup3.Controls.Add(btnResetTCGD1);
            parameterGroup3.Controls.Add(btnSendTCGD1);
            parameterGroup3.Controls.Add(panel2);
            parameterGroup3.Controls.Add(parameterHeading2);
            parameterGroup3.Dock = DockStyle.Fill;
            parameterGroup3.Location = new System.Drawing.Point(0, 0);
            parameterGroup3.Name = "parameterGroup3";
            parameterGroup3.Padding = new Padding(2, 9, 2, 2);
            parameterGroup3.Size = new System.Drawing.Size(279, 822);
            parameterGroup3.TabIndex = 0;
            // 
            // btnResetTCGD1
            // 
            btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
            btnResetTCGD1.Location = new System.Drawing.Point(138, 277);
            btnResetTCGD1.Name = "btnResetTCGD1";
            btnResetTCGD1.Size = new System.Drawing.Size(115, 40);
            btnResetTCGD1.TabIndex = 4;
            btnResetTCGD1.Text = "Reset Gamut";
            btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnResetTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetTCGD1.UseVisualStyleBackColor = true;
            btnResetTCGD1.Click += new System.EventHandler(btnResetTCGD1_Click);
            // 
            // btnSendTCGD1
            // 
            btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
            btnSendTCGD1.Location = new System.Drawing.Point(17, 277);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new System.Drawing.Size(115, 40);
            btnSendTCGD1.TabIndex = 2;
            btnSendTCGD1.Text = "Send Gamut";
            btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSendTCGD1.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += new System.EventHandler(btnSendTCGD1_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(tableLayoutPanel2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new System.Drawing.Point(2, 37);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(275, 231);
            panel2.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(label5, 0, 0);
            tableLayoutPanel2.Controls.Add(nudTCGDWY1, 2, 3);
            tableLayoutPanel2.Controls.Add(nudTCGDRX1, 1, 0);
            tableLayoutPanel2.Controls.Add(nudTCGDWX1, 1, 3);
            tableLayoutPanel2.Controls.Add(nudTCGDRY1, 2, 0);
            tableLayoutPanel2.Controls.Add(label6, 0, 3);
            tableLayoutPanel2.Controls.Add(label7, 0, 1);
            tableLayoutPanel2.Controls.Add(nudTCGDBY1, 2, 2);
            tableLayoutPanel2.Controls.Add(nudTCGDGX1, 1, 1);
            tableLayoutPanel2.Controls.Add(nudTCGDBX1, 1, 2);
            tableLayoutPanel2.Controls.Add(nudTCGDGY1, 2, 1);
            tableLayoutPanel2.Controls.Add(label8, 0, 2);
            tableLayoutPanel2.Controls.Add(label9, 0, 4);
            tableLayoutPanel2.Controls.Add(nudTCGDMX1, 1, 4);
            tableLayoutPanel2.Controls.Add(nudTCGDMY1, 2, 4);
            tableLayoutPanel2.Controls.Add(label10, 0, 5);
            tableLayoutPanel2.Controls.Add(nudTCGDYX1, 1, 5);
            tableLayoutPanel2.Controls.Add(nudTCGDYY1, 2, 5);
            tableLayoutPanel2.Controls.Add(label11, 0, 6);
            tableLayoutPanel2.Controls.Add(nudTCGDCX1, 1, 6);
            tableLayoutPanel2.Controls.Add(nudTCGDCY1, 2, 6);
            tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
            tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
            tableLayoutPanel2.TabIndex = 6;
            tableLayoutPanel2.Tag = "XC";
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(4, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(74, 26);
            label5.TabIndex = 0;
            label5.Text = "Red";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            nudTCGDWY1.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudTCGDWY1.Minimum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWY1.TabIndex = 7;
            nudTCGDWY1.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // nudTCGDRX1
            // 
            nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            nudTCGDRX1.Maximum = new decimal(new int[] { 75, 0, 0, 131072 });
            nudTCGDRX1.Minimum = new decimal(new int[] { 55, 0, 0, 131072 });
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRX1.TabIndex = 0;
            nudTCGDRX1.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            // 
            // nudTCGDWX1
            // 
            nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            nudTCGDWX1.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudTCGDWX1.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDWX1.TabIndex = 6;
            nudTCGDWX1.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDRY1
            // 
            nudTCGDRY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRY1.DecimalPlaces = 3;
            nudTCGDRY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            nudTCGDRY1.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudTCGDRY1.Minimum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudTCGDRY1.Name = "nudTCGDRY1";
            nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDRY1.TabIndex = 1;
            nudTCGDRY1.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(4, 91);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(74, 26);
            label6.TabIndex = 29;
            label6.Text = "White";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(4, 31);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(74, 26);
            label7.TabIndex = 23;
            label7.Text = "Green";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            nudTCGDBY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBY1.DecimalPlaces = 3;
            nudTCGDBY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            nudTCGDBY1.Maximum = new decimal(new int[] { 12, 0, 0, 131072 });
            nudTCGDBY1.Name = "nudTCGDBY1";
            nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBY1.TabIndex = 5;
            // 
            // nudTCGDGX1
            // 
            nudTCGDGX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGX1.DecimalPlaces = 3;
            nudTCGDGX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            nudTCGDGX1.Maximum = new decimal(new int[] { 4, 0, 0, 65536 });
            nudTCGDGX1.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            nudTCGDGX1.Name = "nudTCGDGX1";
            nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGX1.TabIndex = 2;
            nudTCGDGX1.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDBX1
            // 
            nudTCGDBX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBX1.DecimalPlaces = 3;
            nudTCGDBX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            nudTCGDBX1.Maximum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudTCGDBX1.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            nudTCGDBX1.Name = "nudTCGDBX1";
            nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDBX1.TabIndex = 4;
            nudTCGDBX1.Value = new decimal(new int[] { 5, 0, 0, 131072 });
            // 
            // nudTCGDGY1
            // 
            nudTCGDGY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGY1.DecimalPlaces = 3;
            nudTCGDGY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            nudTCGDGY1.Maximum = new decimal(new int[] { 75, 0, 0, 131072 });
            nudTCGDGY1.Minimum = new decimal(new int[] { 4, 0, 0, 65536 });
            nudTCGDGY1.Name = "nudTCGDGY1";
            nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDGY1.TabIndex = 3;
            nudTCGDGY1.Value = new decimal(new int[] { 4, 0, 0, 65536 });
            // 
            // label8
            // 
            label8.Location = new System.Drawing.Point(4, 61);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(74, 26);
            label8.TabIndex = 26;
            label8.Text = "Blue";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.Location = new System.Drawing.Point(4, 122);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(74, 26);
            label9.TabIndex = 29;
            label9.Text = "Magenta";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX1
            // 
            nudTCGDMX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMX1.DecimalPlaces = 3;
            nudTCGDMX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMX1.Location = new System.Drawing.Point(85, 125);
            nudTCGDMX1.Name = "nudTCGDMX1";
            nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDMX1.TabIndex = 6;
            nudTCGDMX1.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDMY1
            // 
            nudTCGDMY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMY1.DecimalPlaces = 3;
            nudTCGDMY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMY1.Location = new System.Drawing.Point(150, 125);
            nudTCGDMY1.Name = "nudTCGDMY1";
            nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDMY1.TabIndex = 7;
            nudTCGDMY1.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // label10
            // 
            label10.Location = new System.Drawing.Point(4, 152);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(74, 26);
            label10.TabIndex = 29;
            label10.Text = "Yellow";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX1
            // 
            nudTCGDYX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYX1.DecimalPlaces = 3;
            nudTCGDYX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYX1.Location = new System.Drawing.Point(85, 155);
            nudTCGDYX1.Name = "nudTCGDYX1";
            nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYX1.TabIndex = 6;
            nudTCGDYX1.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDYY1
            // 
            nudTCGDYY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYY1.DecimalPlaces = 3;
            nudTCGDYY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYY1.Location = new System.Drawing.Point(150, 155);
            nudTCGDYY1.Name = "nudTCGDYY1";
            nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDYY1.TabIndex = 7;
            nudTCGDYY1.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // label11
            // 
            label11.Location = new System.Drawing.Point(4, 183);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(74, 26);
            label11.TabIndex = 29;
            label11.Text = "Cyan";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX1
            // 
            nudTCGDCX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCX1.DecimalPlaces = 3;
            nudTCGDCX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCX1.Location = new System.Drawing.Point(85, 186);
            nudTCGDCX1.Name = "nudTCGDCX1";
            nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCX1.TabIndex = 6;
            nudTCGDCX1.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // nudTCGDCY1
            // 
            nudTCGDCY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCY1.DecimalPlaces = 3;
            nudTCGDCY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCY1.Location = new System.Drawing.Point(150, 186);
            nudTCGDCY1.Name = "nudTCGDCY1";
            nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            nudTCGDCY1.TabIndex = 7;
            nudTCGDCY1.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // parameterHeading2
            // 
            parameterHeading2.BackColor = System.Drawing.Color.Transparent;
            parameterHeading2.Caption = "TCGD User 1 Data";
            parameterHeading2.Dock = DockStyle.Top;
            parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
            parameterHeading2.Indent1 = 3;
            parameterHeading2.Indent2 = 0;
            parameterHeading2.Location = new System.Drawing.Point(2, 9);
            parameterHeading2.Name = "parameterHeading2";
            parameterHeading2.Padding = new Padding(0, 0, 0, 12);
            parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading2.Size = new System.Drawing.Size(275, 28);
            parameterHeading2.TabIndex = 3;
            parameterHeading2.TabStop = false;
            parameterHeading2.ValueEnum = 0;
            // 
            // taskPaneColorMaxMCGD
            // 
            taskPaneColorMaxMCGD.Controls.Add(parameterGroup2);
            taskPaneColorMaxMCGD.Dock = DockStyle.Fill;
            taskPaneColorMaxMCGD.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            taskPaneColorMaxMCGD.Size = new System.Drawing.Size(279, 822);
            taskPaneColorMaxMCGD.TabIndex = 40;
            taskPaneColorMaxMCGD.Visible = false;
            // 
            // parameterGroup2
            // 
            parameterGroup2.AutoScroll = true;
            parameterGroup2.Controls.Add(btnResetMCGD);
            parameterGroup2.Controls.Add(btnSendMCGD);
            parameterGroup2.Controls.Add(panel1);
            parameterGroup2.Controls.Add(parameterHeading4);
            parameterGroup2.Dock = DockStyle.Fill;
            parameterGroup2.Location = new System.Drawing.Point(0, 0);
            parameterGroup2.Name = "parameterGroup2";
            parameterGroup2.Padding = new Padding(2, 9, 2, 2);
            parameterGroup2.Size = new System.Drawing.Size(279, 822);
            parameterGroup2.TabIndex = 0;
            // 
            // btnResetMCGD
            // 
            btnResetMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnResetMCGD.Image")));
            btnResetMCGD.Location = new System.Drawing.Point(138, 176);
            btnResetMCGD.Name = "btnResetMCGD";
            btnResetMCGD.Size = new System.Drawing.Size(115, 40);
            btnResetMCGD.TabIndex = 7;
            btnResetMCGD.Text = "Reset Gamut";
            btnResetMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnResetMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnResetMCGD.UseVisualStyleBackColor = true;
            btnResetMCGD.Click += new System.EventHandler(btnResetMCGD_Click);
            // 
            // btnSendMCGD
            // 
            btnSendMCGD.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMCGD.Image")));
            btnSendMCGD.Location = new System.Drawing.Point(17, 176);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new System.Drawing.Size(115, 40);
            btnSendMCGD.TabIndex = 6;
            btnSendMCGD.Text = "Send Gamut";
            btnSendMCGD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSendMCGD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += new System.EventHandler(btnSendMCGD_Click);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(2, 37);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(275, 137);
            panel1.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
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
            tableLayoutPanel1.Location = new System.Drawing.Point(15, 6);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(236, 123);
            tableLayoutPanel1.TabIndex = 46;
            tableLayoutPanel1.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWY.Location = new System.Drawing.Point(150, 94);
            nudMCGDWY.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudMCGDWY.Minimum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new System.Drawing.Size(58, 23);
            nudMCGDWY.TabIndex = 7;
            nudMCGDWY.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // nudMCGDBY
            // 
            nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBY.Location = new System.Drawing.Point(150, 64);
            nudMCGDBY.Maximum = new decimal(new int[] { 12, 0, 0, 131072 });
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new System.Drawing.Size(58, 23);
            nudMCGDBY.TabIndex = 5;
            // 
            // nudMCGDGY
            // 
            nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGY.Location = new System.Drawing.Point(150, 34);
            nudMCGDGY.Maximum = new decimal(new int[] { 75, 0, 0, 131072 });
            nudMCGDGY.Minimum = new decimal(new int[] { 4, 0, 0, 65536 });
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new System.Drawing.Size(58, 23);
            nudMCGDGY.TabIndex = 3;
            nudMCGDGY.Value = new decimal(new int[] { 4, 0, 0, 65536 });
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(4, 1);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 26);
            label1.TabIndex = 33;
            label1.Text = "Red";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWX.Location = new System.Drawing.Point(85, 94);
            nudMCGDWX.Maximum = new decimal(new int[] { 4, 0, 0, 65536 });
            nudMCGDWX.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new System.Drawing.Size(58, 23);
            nudMCGDWX.TabIndex = 6;
            nudMCGDWX.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(4, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 26);
            label2.TabIndex = 36;
            label2.Text = "Green";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBX.Location = new System.Drawing.Point(85, 64);
            nudMCGDBX.Maximum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudMCGDBX.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new System.Drawing.Size(58, 23);
            nudMCGDBX.TabIndex = 4;
            nudMCGDBX.Value = new decimal(new int[] { 5, 0, 0, 131072 });
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(4, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(74, 21);
            label3.TabIndex = 42;
            label3.Text = "White";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGX.Location = new System.Drawing.Point(85, 34);
            nudMCGDGX.Maximum = new decimal(new int[] { 4, 0, 0, 65536 });
            nudMCGDGX.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            nudMCGDGX.Name = "nudMCGDGX";
            nudMCGDGX.Size = new System.Drawing.Size(58, 23);
            nudMCGDGX.TabIndex = 2;
            nudMCGDGX.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(4, 61);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(74, 26);
            label4.TabIndex = 39;
            label4.Text = "Blue";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRX.Location = new System.Drawing.Point(85, 4);
            nudMCGDRX.Maximum = new decimal(new int[] { 75, 0, 0, 131072 });
            nudMCGDRX.Minimum = new decimal(new int[] { 55, 0, 0, 131072 });
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new System.Drawing.Size(58, 23);
            nudMCGDRX.TabIndex = 1;
            nudMCGDRX.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            // 
            // nudMCGDRY
            // 
            nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRY.Location = new System.Drawing.Point(150, 4);
            nudMCGDRY.Maximum = new decimal(new int[] { 45, 0, 0, 131072 });
            nudMCGDRY.Minimum = new decimal(new int[] { 25, 0, 0, 131072 });
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new System.Drawing.Size(58, 23);
            nudMCGDRY.TabIndex = 21;
            nudMCGDRY.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            // 
            // parameterHeading4
            // 
            parameterHeading4.BackColor = System.Drawing.Color.Transparent;
            parameterHeading4.Caption = "MCGD Data";
            parameterHeading4.Dock = DockStyle.Top;
            parameterHeading4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading4.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading4.Image")));
            parameterHeading4.Indent1 = 3;
            parameterHeading4.Indent2 = 0;
            parameterHeading4.Location = new System.Drawing.Point(2, 9);
            parameterHeading4.Name = "parameterHeading4";
            parameterHeading4.Padding = new Padding(0, 0, 0, 12);
            parameterHeading4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading4.Size = new System.Drawing.Size(275, 28);
            parameterHeading4.TabIndex = 8;
            parameterHeading4.TabStop = false;
            parameterHeading4.ValueEnum = 0;
            // 
            // taskPaneColorMax
            // 
            taskPaneColorMax.Controls.Add(groupColorMax);
            taskPaneColorMax.Dock = DockStyle.Fill;
            taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
            taskPaneColorMax.TabIndex = 29;
            taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(linkColorMaxTCGD2);
            groupColorMax.Controls.Add(linkColorMaxTCGD1);
            groupColorMax.Controls.Add(linkColorMaxMCGD);
            groupColorMax.Controls.Add(paramColorMax);
            groupColorMax.Controls.Add(headingColorMax);
            groupColorMax.Dock = DockStyle.Fill;
            groupColorMax.Location = new System.Drawing.Point(0, 0);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new Padding(2, 9, 2, 2);
            groupColorMax.Size = new System.Drawing.Size(279, 822);
            groupColorMax.TabIndex = 1;
            // 
            // linkColorMaxTCGD2
            // 
            linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
            linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
            linkColorMaxTCGD2.Dock = DockStyle.Top;
            linkColorMaxTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD2.Image")));
            linkColorMaxTCGD2.Indent1 = 14;
            linkColorMaxTCGD2.Indent2 = 0;
            linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 126);
            linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
            linkColorMaxTCGD2.Size = new System.Drawing.Size(275, 30);
            linkColorMaxTCGD2.TabIndex = 31;
            linkColorMaxTCGD2.ValueEnum = 0;
            linkColorMaxTCGD2.Clicked += new System.EventHandler(linkColorMaxTCGD2_Clicked);
            // 
            // linkColorMaxTCGD1
            // 
            linkColorMaxTCGD1.BackColor = System.Drawing.Color.Transparent;
            linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
            linkColorMaxTCGD1.Dock = DockStyle.Top;
            linkColorMaxTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxTCGD1.Image")));
            linkColorMaxTCGD1.Indent1 = 14;
            linkColorMaxTCGD1.Indent2 = 0;
            linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 101);
            linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
            linkColorMaxTCGD1.Size = new System.Drawing.Size(275, 25);
            linkColorMaxTCGD1.TabIndex = 30;
            linkColorMaxTCGD1.ValueEnum = 0;
            linkColorMaxTCGD1.Clicked += new System.EventHandler(linkColorMaxTCGD1_Clicked);
            // 
            // linkColorMaxMCGD
            // 
            linkColorMaxMCGD.BackColor = System.Drawing.Color.Transparent;
            linkColorMaxMCGD.Caption = "MCGD Settings";
            linkColorMaxMCGD.Dock = DockStyle.Top;
            linkColorMaxMCGD.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMaxMCGD.Image")));
            linkColorMaxMCGD.Indent1 = 14;
            linkColorMaxMCGD.Indent2 = 0;
            linkColorMaxMCGD.Location = new System.Drawing.Point(2, 76);
            linkColorMaxMCGD.Name = "linkColorMaxMCGD";
            linkColorMaxMCGD.Size = new System.Drawing.Size(275, 25);
            linkColorMaxMCGD.TabIndex = 29;
            linkColorMaxMCGD.ValueEnum = 0;
            linkColorMaxMCGD.Clicked += new System.EventHandler(linkColorMaxMCGD_Clicked);
            // 
            // paramColorMax
            // 
            paramColorMax.BackColor = System.Drawing.Color.Transparent;
            paramColorMax.Caption = "ColorMax";
            paramColorMax.DisplayNames = new string[] { "HDTV", "Peak", "User 1", "User 2" };
            paramColorMax.Dock = DockStyle.Top;
            paramColorMax.Indent1 = 12;
            paramColorMax.Indent2 = 130;
            paramColorMax.Indent3 = 248;
            paramColorMax.Location = new System.Drawing.Point(2, 41);
            paramColorMax.Name = "paramColorMax";
            paramColorMax.Parameter = ProjectorCommand.ColorMax;
            paramColorMax.Size = new System.Drawing.Size(275, 35);
            paramColorMax.TabIndex = 1;
            paramColorMax.ValueEnum = 0;
            // 
            // headingColorMax
            // 
            headingColorMax.BackColor = System.Drawing.Color.Transparent;
            headingColorMax.Caption = "ColorMax";
            headingColorMax.Dock = DockStyle.Top;
            headingColorMax.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingColorMax.Image = ((System.Drawing.Image)(resources.GetObject("headingColorMax.Image")));
            headingColorMax.Indent1 = 3;
            headingColorMax.Indent2 = 0;
            headingColorMax.Location = new System.Drawing.Point(2, 9);
            headingColorMax.Name = "headingColorMax";
            headingColorMax.Padding = new Padding(0, 0, 0, 12);
            headingColorMax.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingColorMax.Size = new System.Drawing.Size(275, 32);
            headingColorMax.TabIndex = 0;
            headingColorMax.TabStop = false;
            headingColorMax.ValueEnum = 0;
            // 
            // taskPaneColor
            // 
            taskPaneColor.Controls.Add(groupColor);
            taskPaneColor.Dock = DockStyle.Fill;
            taskPaneColor.Location = new System.Drawing.Point(0, 0);
            taskPaneColor.Name = "taskPaneColor";
            taskPaneColor.Size = new System.Drawing.Size(279, 822);
            taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            groupColor.AutoScroll = true;
            groupColor.Controls.Add(linkColorLiftsAndGains);
            groupColor.Controls.Add(linkColorManualColorMatching);
            groupColor.Controls.Add(linkColorColorMax);
            groupColor.Controls.Add(paramColorTemp);
            groupColor.Controls.Add(paramColorMode);
        }

        #endregion
    }
}
