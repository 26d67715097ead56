/*
 * Sets the layout, value limits and click handlers for the colour, gamut and preset panes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Shared;

namespace DRATEREX.Controls.Insight4KLEDIR
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Every control field is used here, so all of them must already exist before this runs.
		/// </summary>
		private void InitializeComponentPart3()
		{
			ComponentResourceManager resources =
				new ComponentResourceManager(typeof(TasksControl));
			this.groupColor.Controls.Add(this.parameterHeading4);
			this.groupColor.Dock = DockStyle.Fill;
			this.groupColor.Location = new Point(0, 0);
			this.groupColor.Name = "groupColor";
			this.groupColor.Padding =
				new Padding(2, 9, 2, 2);
			this.groupColor.Size = new Size(287, 822);
			this.groupColor.TabIndex = 0;
			this.paramBlueDMD.BackColor = Color.Transparent;
			this.paramBlueDMD.Caption = "Blue DMD";
			this.paramBlueDMD.Dock = DockStyle.Top;
			this.paramBlueDMD.Indent1 = 16;
			this.paramBlueDMD.Indent2 = 0;
			this.paramBlueDMD.Location = new Point(2, 709);
			this.paramBlueDMD.Name = "paramBlueDMD";
			this.paramBlueDMD.Parameter =
			ProjectorParameter.InputBlueDigitalOut;
			this.paramBlueDMD.Size = new Size(283, 33);
			this.paramBlueDMD.TabIndex = 8;
			this.paramBlueDMD.Visible = false;
			this.paramGreenDMD.BackColor = Color.Transparent;
			this.paramGreenDMD.Caption = "Green DMD";
			this.paramGreenDMD.Dock = DockStyle.Top;
			this.paramGreenDMD.Indent1 = 16;
			this.paramGreenDMD.Indent2 = 0;
			this.paramGreenDMD.Location = new Point(2, 688);
			this.paramGreenDMD.Name = "paramGreenDMD";
			this.paramGreenDMD.Parameter =
			ProjectorParameter.InputGreenDigitalOut;
			this.paramGreenDMD.Size = new Size(283, 21);
			this.paramGreenDMD.TabIndex = 7;
			this.paramGreenDMD.Visible = false;
			this.paramRedDMD.BackColor = Color.Transparent;
			this.paramRedDMD.Caption = "Red DMD";
			this.paramRedDMD.Dock = DockStyle.Top;
			this.paramRedDMD.Indent1 = 16;
			this.paramRedDMD.Indent2 = 0;
			this.paramRedDMD.Location = new Point(2, 667);
			this.paramRedDMD.Name = "paramRedDMD";
			this.paramRedDMD.Parameter =
			ProjectorParameter.InputRedDigitalOut;
			this.paramRedDMD.Size = new Size(283, 21);
			this.paramRedDMD.TabIndex = 6;
			this.paramRedDMD.Visible = false;
			this.headingRGBDMD.BackColor = Color.Transparent;
			this.headingRGBDMD.Caption = "RGB DMD";
			this.headingRGBDMD.Dock = DockStyle.Top;
			this.headingRGBDMD.Font =
				new Font(
				"Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.headingRGBDMD.Image =
				( (Image)( resources.GetObject("headingRGBDMD.Image") ) );
			this.headingRGBDMD.Indent1 = 3;
			this.headingRGBDMD.Indent2 = 0;
			this.headingRGBDMD.Location = new Point(2, 635);
			this.headingRGBDMD.Name = "headingRGBDMD";
			this.headingRGBDMD.Padding =
				new Padding(0, 0, 0, EBMASK_M);
			this.headingRGBDMD.SeperatorColor =
				SystemColors.ControlDark;
			this.headingRGBDMD.Size = new Size(283, 32);
			this.headingRGBDMD.TabIndex = 11;
			this.headingRGBDMD.TabStop = false;
			this.headingRGBDMD.Visible = false;
			this.paramBlueGain.BackColor = Color.Transparent;
			this.paramBlueGain.Caption = "Blue";
			this.paramBlueGain.Dock = DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new Point(2, 588);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.paramBlueGain.Parameter =
			ProjectorParameter.InputBlueGain;
			this.paramBlueGain.Size = new Size(283, 47);
			this.paramBlueGain.TabIndex = 5;
			this.paramGreenGain.BackColor = Color.Transparent;
			this.paramGreenGain.Caption = "Green";
			this.paramGreenGain.Dock = DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new Point(2, 551);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.paramGreenGain.Parameter =
			ProjectorParameter.InputGreenGain;
			this.paramGreenGain.Size = new Size(283, 37);
			this.paramGreenGain.TabIndex = 4;
			this.paramRedGain.BackColor = Color.Transparent;
			this.paramRedGain.Caption = "Red";
			this.paramRedGain.Dock = DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new Point(2, 514);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.paramRedGain.Parameter =
			ProjectorParameter.InputRedGain;
			this.paramRedGain.Size = new Size(283, 37);
			this.paramRedGain.TabIndex = 3;

			this.headingRGBGain.BackColor = Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = DockStyle.Top;
			this.headingRGBGain.Font =
				new Font(
				"Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.headingRGBGain.Image =
				( (Image)( resources.GetObject("headingRGBGain.Image") ) );
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new Point(2, 482);
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding =
				new Padding(0, 0, 0, 8);
			this.headingRGBGain.SeperatorColor =
				SystemColors.ControlDark;
			this.headingRGBGain.Size = new Size(283, 32);
			this.headingRGBGain.TabIndex = 6;
			this.headingRGBGain.TabStop = false;

			this.paramBlueLift.BackColor = Color.Transparent;
			this.paramBlueLift.Caption = "Blue";
			this.paramBlueLift.Dock = DockStyle.Top;
			this.paramBlueLift.Indent1 = 12;
			this.paramBlueLift.Indent2 = 17;
			this.paramBlueLift.Indent3 = 225;
			this.paramBlueLift.Location = new Point(2, 435);
			this.paramBlueLift.Name = "paramBlueLift";
			this.paramBlueLift.NUDIncrement =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.paramBlueLift.Parameter = ProjectorParameter.InputBlueLift;
			this.paramBlueLift.Size = new Size(283, 47);
			this.paramBlueLift.TabIndex = 2;
			this.paramGreenLift.BackColor = Color.Transparent;
			this.paramGreenLift.Caption = "Green";
			this.paramGreenLift.Dock = DockStyle.Top;
			this.paramGreenLift.Indent1 = 12;
			this.paramGreenLift.Indent2 = 17;
			this.paramGreenLift.Indent3 = 225;
			this.paramGreenLift.Location = new Point(2, 398);
			this.paramGreenLift.Name = "paramGreenLift";
			this.paramGreenLift.NUDIncrement =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.paramGreenLift.Parameter =
			ProjectorParameter.InputGreenLift;
			this.paramGreenLift.Size = new Size(283, 37);
			this.paramGreenLift.TabIndex = 1;
			this.paramRedLift.BackColor = Color.Transparent;
			this.paramRedLift.Caption = "Red";
			this.paramRedLift.Dock = DockStyle.Top;
			this.paramRedLift.Indent1 = 12;
			this.paramRedLift.Indent2 = 17;
			this.paramRedLift.Indent3 = 225;
			this.paramRedLift.Location = new Point(2, 361);
			this.paramRedLift.Name = "paramRedLift";
			this.paramRedLift.NUDIncrement =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.paramRedLift.Parameter =
			ProjectorParameter.InputRedLift;
			this.paramRedLift.Size = new Size(283, 37);
			this.paramRedLift.TabIndex = 0;
			this.headingRGBLifts.BackColor = Color.Transparent;
			this.headingRGBLifts.Caption = "RGB Lifts";
			this.headingRGBLifts.Dock = DockStyle.Top;
			this.headingRGBLifts.Font =
				new Font(
				"Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.headingRGBLifts.Image =
				( (Image)( resources.GetObject("headingRGBLifts.Image") ) );
			this.headingRGBLifts.Indent1 = 3;
			this.headingRGBLifts.Indent2 = 0;
			this.headingRGBLifts.Location = new Point(2, 329);
			this.headingRGBLifts.Name = "headingRGBLifts";
			this.headingRGBLifts.Padding =
				new Padding(0, 0, 0, 8);
			this.headingRGBLifts.SeperatorColor =
				SystemColors.ControlDark;
			this.headingRGBLifts.Size = new Size(283, 32);
			this.headingRGBLifts.TabIndex = 2;
			this.headingRGBLifts.TabStop = false;
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSCr);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSCb);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSy);
			this.panelColorSpaceMatrix.Controls.Add(this.cboCSPresets);
			this.panelColorSpaceMatrix.Controls.Add(this.labelCSPreset);
			this.panelColorSpaceMatrix.Controls.Add(this.labelEnterCS);
			this.panelColorSpaceMatrix.Controls.Add(
				this.tableLayoutCSCMatrix );
			this.panelColorSpaceMatrix.Controls.Add(
				this.buttonApplyCSC );
			this.panelColorSpaceMatrix.Dock = DockStyle.Top;
			this.panelColorSpaceMatrix.Location = new Point(2, 132);
			this.panelColorSpaceMatrix.Name = "panelColorSpaceMatrix";
			this.panelColorSpaceMatrix.Size = new Size(283, 197);
			this.panelColorSpaceMatrix.TabIndex = 16;
			this.labelCSCr.AutoSize = true;
			this.labelCSCr.Font =
				new Font(
				"Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point,
				0 );
			this.labelCSCr.Location = new Point(259, 103);
			this.labelCSCr.Name = "labelCSCr";
			this.labelCSCr.Size = new Size(18, 13);
			this.labelCSCr.TabIndex = 17;
			this.labelCSCr.Text = "Cr";
			this.labelCSCb.AutoSize = true;
			this.labelCSCb.Font =
				new Font(
				"Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point,
				0 );
			this.labelCSCb.Location = new Point(259, 70);
			this.labelCSCb.Name = "labelCSCb";
			this.labelCSCb.Size = new Size(21, 13);
			this.labelCSCb.TabIndex = 16;
			this.labelCSCb.Text = "Cb";
			this.labelCSy.AutoSize = true;
			this.labelCSy.Font =
				new Font(
				"Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point,
				0 );
			this.labelCSy.Location = new Point(259, 38);
			this.labelCSy.Name = "labelCSy";
			this.labelCSy.Size = new Size(12, 13);
			this.labelCSy.TabIndex = 15;
			this.labelCSy.Text = "Y";
			this.cboCSPresets.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCSPresets.FormattingEnabled = true;
			this.cboCSPresets.Items.AddRange(
				new object[]
				{
				"User",
				"RGB",
				"Rec601 Full",
				"Rec601 Limited",
				"Rec709 Limited"
				} );
			this.cboCSPresets.Location = new Point(95, 134);
			this.cboCSPresets.Name = "cboCSPresets";
			this.cboCSPresets.Size = new Size(161, 23);
			this.cboCSPresets.TabIndex = 13;
			this.cboCSPresets.SelectedIndexChanged +=
				new EventHandler(cboCSPresets_SelectedIndexChanged);
			this.labelCSPreset.Location = new Point(3, 142);
			this.labelCSPreset.Name = "labelCSPreset";
			this.labelCSPreset.Size = new Size(86, 15);
			this.labelCSPreset.TabIndex = 12;
			this.labelCSPreset.Text = "Select preset:";
			this.labelEnterCS.AutoSize = true;
			this.labelEnterCS.Location = new Point(3, 5);
			this.labelEnterCS.Name = "labelEnterCS";
			this.labelEnterCS.Size = new Size(167, 15);
			this.labelEnterCS.TabIndex = 11;
			this.labelEnterCS.Text =
				"Enter color space coefficients: ";
			this.tableLayoutCSCMatrix.BackColor =
				SystemColors.Window;
			this.tableLayoutCSCMatrix.CellBorderStyle =
				TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutCSCMatrix.ColumnCount = 4;
			this.tableLayoutCSCMatrix.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutCSCMatrix.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutCSCMatrix.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutCSCMatrix.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSCb, 3, 1 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC7, 0, 3 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC9, 2, 3 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC8, 1, 3 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC1, 0, 0 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC4, 0, 1 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC6, 2, 1 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC2, 1, 0 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC3, 2, 0 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSy, 3, 0 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSCr, 3, 3 );
			this.tableLayoutCSCMatrix.Controls.Add(
				this.nudCSC5, 1, 1 );
			this.tableLayoutCSCMatrix.Location = new Point(6, 29);
			this.tableLayoutCSCMatrix.Name = "tableLayoutCSCMatrix";
			this.tableLayoutCSCMatrix.RowCount = 4;
			this.tableLayoutCSCMatrix.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutCSCMatrix.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutCSCMatrix.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutCSCMatrix.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutCSCMatrix.Size = new Size(250, 99);
			this.tableLayoutCSCMatrix.TabIndex = 10;
			this.tableLayoutCSCMatrix.Tag = "XC";
			this.nudCSCb.Location = new Point(199, 36);
			this.nudCSCb.Maximum =
				new decimal(
				new int[]
				{
				255,
				0,
				0,
				0
				} );
			this.nudCSCb.Name = "nudCSCb";
			this.nudCSCb.Size = new Size(48, 23);
			this.nudCSCb.TabIndex = 10;
			this.nudCSC7.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC7.DecimalPlaces = 4;
			this.nudCSC7.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC7.Location = new Point(4, 70);
			this.nudCSC7.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC7.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC7.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC7.Name = "nudCSC7";
			this.nudCSC7.Size = new Size(58, 23);
			this.nudCSC7.TabIndex = 7;
			this.nudCSC9.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC9.DecimalPlaces = 4;
			this.nudCSC9.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC9.Location = new Point(134, 70);
			this.nudCSC9.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC9.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC9.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC9.Name = "nudCSC9";
			this.nudCSC9.Size = new Size(58, 23);
			this.nudCSC9.TabIndex = 8;
			this.nudCSC8.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC8.DecimalPlaces = 4;
			this.nudCSC8.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC8.Location = new Point(69, 70);
			this.nudCSC8.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC8.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC8.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC8.Name = "nudCSC8";
			this.nudCSC8.Size = new Size(58, 23);
			this.nudCSC8.TabIndex = 7;
			this.nudCSC1.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC1.DecimalPlaces = 4;
			this.nudCSC1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC1.Location = new Point(4, 5);
			this.nudCSC1.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC1.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC1.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC1.Name = "nudCSC1";
			this.nudCSC1.Size = new Size(58, 23);
			this.nudCSC1.TabIndex = 1;
			this.nudCSC4.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC4.DecimalPlaces = 4;
			this.nudCSC4.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC4.Location = new Point(4, 37);
			this.nudCSC4.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC4.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC4.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC4.Name = "nudCSC4";
			this.nudCSC4.Size = new Size(58, 23);
			this.nudCSC4.TabIndex = 4;
			this.nudCSC6.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC6.DecimalPlaces = 4;
			this.nudCSC6.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC6.Location = new Point(134, 37);
			this.nudCSC6.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC6.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC6.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC6.Name = "nudCSC6";
			this.nudCSC6.Size = new Size(58, 23);
			this.nudCSC6.TabIndex = 6;
			this.nudCSC2.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC2.DecimalPlaces = 4;
			this.nudCSC2.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC2.Location = new Point(69, 5);
			this.nudCSC2.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC2.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC2.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC2.Name = "nudCSC2";
			this.nudCSC2.Size = new Size(58, 23);
			this.nudCSC2.TabIndex = 2;
			this.nudCSC3.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC3.DecimalPlaces = 4;
			this.nudCSC3.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC3.Location = new Point(134, 5);
			this.nudCSC3.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC3.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC3.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC3.Name = "nudCSC3";
			this.nudCSC3.Size = new Size(58, 23);
			this.nudCSC3.TabIndex = 1;
			this.nudCSy.Location = new Point(199, 4);
			this.nudCSy.Maximum =
				new decimal(
				new int[]
				{
				255,
				0,
				0,
				0
				} );
			this.nudCSy.Name = "nudCSy";
			this.nudCSy.Size = new Size(48, 23);
			this.nudCSy.TabIndex = 9;
			this.nudCSCr.Location = new Point(199, 69);
			this.nudCSCr.Maximum =
				new decimal(
				new int[]
				{
				255,
				0,
				0,
				0
				} );
			this.nudCSCr.Name = "nudCSCr";
			this.nudCSCr.Size = new Size(48, 23);
			this.nudCSCr.TabIndex = 11;
			this.nudCSC5.BorderStyle = BorderStyle.FixedSingle;
			this.nudCSC5.DecimalPlaces = 4;
			this.nudCSC5.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				196608
				} );
			this.nudCSC5.Location = new Point(69, 37);
			this.nudCSC5.Margin = new Padding(3, 4, 3, 4);
			this.nudCSC5.Maximum =
				new decimal(
				new int[]
				{
				39999,
				0,
				0,
				262144
				} );
			this.nudCSC5.Minimum =
				new decimal(
				new int[]
				{
				40000,
				0,
				0,
				-2147221504
				} );
			this.nudCSC5.Name = "nudCSC5";
			this.nudCSC5.Size = new Size(58, 23);
			this.nudCSC5.TabIndex = 5;
			this.buttonApplyCSC.Location = new Point(170, 163);
			this.buttonApplyCSC.Name = "buttonApplyCSC";
			this.buttonApplyCSC.Size = new Size(86, 23);
			this.buttonApplyCSC.TabIndex = 0;
			this.buttonApplyCSC.Text = "Apply";
			this.buttonApplyCSC.UseVisualStyleBackColor = true;
			this.buttonApplyCSC.Click += new EventHandler(buttonApplyCSC_Click);
			this.headingColor.BackColor = Color.Transparent;
			this.headingColor.Caption =
				"Color Space Converter";
			this.headingColor.Dock = DockStyle.Top;
			this.headingColor.Font =
				new Font(
				"Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.headingColor.Image =
				( (Image)( resources.GetObject("headingColor.Image") ) );
			this.headingColor.Indent1 = 3;
			this.headingColor.Indent2 = 0;
			this.headingColor.Location = new Point(2, 105);
			this.headingColor.Name = "headingColor";
			this.headingColor.Padding =
				new Padding(0, 0, 0, 8);
			this.headingColor.SeperatorColor =
				SystemColors.ControlDark;
			this.headingColor.Size = new Size(283, 27);
			this.headingColor.TabIndex = 0;
			this.headingColor.TabStop = false;
			this.linkColorColorMax.BackColor = Color.Transparent;
			this.linkColorColorMax.Caption =
				"ColorMax Settings";
			this.linkColorColorMax.Dock = DockStyle.Top;
			this.linkColorColorMax.Image =
				( (Image)( resources.GetObject(
			"linkColorColorMax.Image") ) );
			this.linkColorColorMax.Indent1 = 16;
			this.linkColorColorMax.Indent2 = 0;
			this.linkColorColorMax.Location = new Point(2, 68);
			this.linkColorColorMax.Name = "linkColorColorMax";
			this.linkColorColorMax.Size = new Size(283, 37);
			this.linkColorColorMax.TabIndex = 10;
			this.linkColorColorMax.Clicked +=
				new EventHandler(linkColorColorMax_Clicked);
			this.paramGamutTable.BackColor = Color.Transparent;
			this.paramGamutTable.Caption = "Gamut table";
			this.paramGamutTable.DisplayNames =
				new string[]
				{
				"Peak",
				"REC709",
				"REC601",
				"C3200K",
				"C5400K",
				"C6500K",
				"C8000K",
				"C9000K",
				" "
				};
			this.paramGamutTable.Dock = DockStyle.Top;
			this.paramGamutTable.Indent1 = 12;
			this.paramGamutTable.Indent2 = 109;
			this.paramGamutTable.Indent3 = 248;
			this.paramGamutTable.Location = new Point(2, 36);
			this.paramGamutTable.Name = "paramGamutTable";
			this.paramGamutTable.Parameter =
			ProjectorParameter.InputGamutTable;
			this.paramGamutTable.Size = new Size(283, 32);
			this.paramGamutTable.TabIndex = 9;
			this.parameterHeading4.BackColor = Color.Transparent;
			this.parameterHeading4.Caption = "Color Settings";
			this.parameterHeading4.Dock = DockStyle.Top;
			this.parameterHeading4.Font =
				new Font(
				"Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.parameterHeading4.Image =
				( (Image)( resources.GetObject("parameterHeading4.Image") ) );
			this.parameterHeading4.Indent1 = 3;
			this.parameterHeading4.Indent2 = 0;
			this.parameterHeading4.Location = new Point(2, 9);
			this.parameterHeading4.Name = "parameterHeading4";
			this.parameterHeading4.Padding =
				new Padding(0, 0, 0, 8);
			this.parameterHeading4.SeperatorColor =
				SystemColors.ControlDark;
			this.parameterHeading4.Size = new Size(283, 27);
			this.parameterHeading4.TabIndex = 18;
			this.parameterHeading4.TabStop = false;
			this.taskPaneColorMax.Controls.Add(this.groupColorMax);
			this.taskPaneColorMax.Dock = DockStyle.Fill;
			this.taskPaneColorMax.Location = new Point(0, 0);
			this.taskPaneColorMax.Name = "taskPaneColorMax";
			this.taskPaneColorMax.Size = new Size(287, 822);
			this.taskPaneColorMax.TabIndex = 22;
			this.taskPaneColorMax.Visible = false;
			this.groupColorMax.AutoScroll = true;
			this.groupColorMax.Controls.Add(this.panelMCGD);
			this.groupColorMax.Controls.Add(this.headingMCGD);
			this.groupColorMax.Controls.Add(this.panelTCGD1);
			this.groupColorMax.Controls.Add(this.headingTCGD1);
			this.groupColorMax.Dock = DockStyle.Fill;
			this.groupColorMax.Location = new Point(0, 0);
			this.groupColorMax.Name = "groupColorMax";
			this.groupColorMax.Padding =
				new Padding(2, 9, 2, 2);
			this.groupColorMax.Size = new Size(287, 822);
			this.groupColorMax.TabIndex = 0;
			this.panelMCGD.BackColor = Color.Transparent;
			this.panelMCGD.Controls.Add(this.tableLayoutMCGD);
			this.panelMCGD.Controls.Add(this.btnSendMCGD);
			this.panelMCGD.Dock = DockStyle.Top;
			this.panelMCGD.Location = new Point(2, 228);
			this.panelMCGD.Name = "panelMCGD";
			this.panelMCGD.Size = new Size(283, 165);
			this.panelMCGD.TabIndex = 5;
			this.tableLayoutMCGD.BackColor =
				SystemColors.Window;
			this.tableLayoutMCGD.CellBorderStyle =
				TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutMCGD.ColumnCount = 3;
			this.tableLayoutMCGD.ColumnStyles.Add(
				new ColumnStyle(
				SizeType.Absolute, 80f ) );
			this.tableLayoutMCGD.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutMCGD.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDWY, 2, 3 );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDBY, 2, 2 );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDGY, 2, 1 );
			this.tableLayoutMCGD.Controls.Add(
				this.lblMCGDR, 0, 0 );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDWX, 1, 3 );
			this.tableLayoutMCGD.Controls.Add(
				this.lblMCGDG, 0, 1 );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDBX, 1, 2 );
			this.tableLayoutMCGD.Controls.Add(
				this.lblMCGDW, 0, 3 );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDGX, 1, 1 );
			this.tableLayoutMCGD.Controls.Add(
				this.lblMCGDB, 0, 2 );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDRX, 1, 0 );
			this.tableLayoutMCGD.Controls.Add(
				this.nudMCGDRY, 2, 0 );
			this.tableLayoutMCGD.Location = new Point(24, 8);
			this.tableLayoutMCGD.Name = "tableLayoutMCGD";
			this.tableLayoutMCGD.RowCount = 4;
			this.tableLayoutMCGD.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutMCGD.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutMCGD.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutMCGD.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutMCGD.Size = new Size(217, 123);
			this.tableLayoutMCGD.TabIndex = 46;
			this.tableLayoutMCGD.Tag = "XC";
			this.nudMCGDWY.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDWY.DecimalPlaces = 3;
			this.nudMCGDWY.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDWY.Location = new Point(150, 94);
			this.nudMCGDWY.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDWY.Name = "nudMCGDWY";
			this.nudMCGDWY.Size = new Size(58, 23);
			this.nudMCGDWY.TabIndex = 27;
			this.nudMCGDBY.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDBY.DecimalPlaces = 3;
			this.nudMCGDBY.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDBY.Location = new Point(150, 64);
			this.nudMCGDBY.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDBY.Name = "nudMCGDBY";
			this.nudMCGDBY.Size = new Size(58, 23);
			this.nudMCGDBY.TabIndex = 25;
			this.nudMCGDGY.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDGY.DecimalPlaces = 3;
			this.nudMCGDGY.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDGY.Location = new Point(150, 34);
			this.nudMCGDGY.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDGY.Name = "nudMCGDGY";
			this.nudMCGDGY.Size = new Size(58, 23);
			this.nudMCGDGY.TabIndex = 23;
			this.lblMCGDR.Location = new Point(4, 1);
			this.lblMCGDR.Name = "lblMCGDR";
			this.lblMCGDR.Size = new Size(74, 26);
			this.lblMCGDR.TabIndex = 33;
			this.lblMCGDR.Text = "Red";
			this.lblMCGDR.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDWX.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDWX.DecimalPlaces = 3;
			this.nudMCGDWX.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDWX.Location = new Point(85, 94);
			this.nudMCGDWX.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDWX.Name = "nudMCGDWX";
			this.nudMCGDWX.Size = new Size(58, 23);
			this.nudMCGDWX.TabIndex = 26;
			this.lblMCGDG.Location = new Point(4, 31);
			this.lblMCGDG.Name = "lblMCGDG";
			this.lblMCGDG.Size = new Size(73, 26);
			this.lblMCGDG.TabIndex = 36;
			this.lblMCGDG.Text = "Green";
			this.lblMCGDG.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDBX.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDBX.DecimalPlaces = 3;
			this.nudMCGDBX.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDBX.Location = new Point(85, 64);
			this.nudMCGDBX.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDBX.Name = "nudMCGDBX";
			this.nudMCGDBX.Size = new Size(58, 23);
			this.nudMCGDBX.TabIndex = 24;
			this.lblMCGDW.Location = new Point(4, 91);
			this.lblMCGDW.Name = "lblMCGDW";
			this.lblMCGDW.Size = new Size(74, 21);
			this.lblMCGDW.TabIndex = 42;
			this.lblMCGDW.Text = "White";
			this.lblMCGDW.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDGX.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDGX.DecimalPlaces = 3;
			this.nudMCGDGX.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDGX.Location = new Point(85, 34);
			this.nudMCGDGX.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDGX.Name = "nudMCGDGX";
			this.nudMCGDGX.Size = new Size(58, 23);
			this.nudMCGDGX.TabIndex = 22;
			this.lblMCGDB.Location = new Point(4, 61);
			this.lblMCGDB.Name = "lblMCGDB";
			this.lblMCGDB.Size = new Size(74, 26);
			this.lblMCGDB.TabIndex = 39;
			this.lblMCGDB.Text = "Blue";
			this.lblMCGDB.TextAlign = ContentAlignment.MiddleLeft;
			this.nudMCGDRX.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDRX.DecimalPlaces = 3;
			this.nudMCGDRX.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDRX.Location = new Point(85, 4);
			this.nudMCGDRX.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDRX.Name = "nudMCGDRX";
			this.nudMCGDRX.Size = new Size(58, 23);
			this.nudMCGDRX.TabIndex = 20;
			this.nudMCGDRY.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudMCGDRY.DecimalPlaces = 3;
			this.nudMCGDRY.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudMCGDRY.Location = new Point(150, 4);
			this.nudMCGDRY.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudMCGDRY.Name = "nudMCGDRY";
			this.nudMCGDRY.Size = new Size(58, 23);
			this.nudMCGDRY.TabIndex = 21;
			this.btnSendMCGD.Location = new Point(160, 137);
			this.btnSendMCGD.Name = "btnSendMCGD";
			this.btnSendMCGD.Size = new Size(81, 23);
			this.btnSendMCGD.TabIndex = 28;
			this.btnSendMCGD.Text = "Send MCGD";
			this.btnSendMCGD.UseVisualStyleBackColor = true;
			this.btnSendMCGD.Click += new EventHandler(btnSendMCGD_Click);
			this.headingMCGD.BackColor = Color.Transparent;
			this.headingMCGD.Caption = "MCGD Data";
			this.headingMCGD.Dock = DockStyle.Top;
			this.headingMCGD.Font =
				new Font(
				"Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point,
				0 );
			this.headingMCGD.Image =
				( (Image)( resources.GetObject("headingMCGD.Image") ) );
			this.headingMCGD.Indent1 = 3;
			this.headingMCGD.Indent2 = 0;
			this.headingMCGD.Location = new Point(2, 200);
			this.headingMCGD.Name = "headingMCGD";
			this.headingMCGD.Padding =
				new Padding(0, 0, 0, EBMASK_M);
			this.headingMCGD.SeperatorColor =
				SystemColors.ControlDark;
			this.headingMCGD.Size = new Size(283, 28);
			this.headingMCGD.TabIndex = 4;
			this.headingMCGD.TabStop = false;
			this.panelTCGD1.BackColor = Color.Transparent;
			this.panelTCGD1.Controls.Add(this.tableLayoutTCGD1);
			this.panelTCGD1.Controls.Add(this.btnSendTCGD1);
			this.panelTCGD1.Dock = DockStyle.Top;
			this.panelTCGD1.Location = new Point(2, 37);
			this.panelTCGD1.Name = "panelTCGD1";
			this.panelTCGD1.Size = new Size(283, 163);
			this.panelTCGD1.TabIndex = 1;
			this.tableLayoutTCGD1.BackColor =
				SystemColors.Window;
			this.tableLayoutTCGD1.CellBorderStyle =
				TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutTCGD1.ColumnCount = 3;
			this.tableLayoutTCGD1.ColumnStyles.Add(
				new ColumnStyle(
				SizeType.Absolute, 80f ) );
			this.tableLayoutTCGD1.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutTCGD1.ColumnStyles.Add(
				new ColumnStyle() );
			this.tableLayoutTCGD1.Controls.Add(
				this.lblTCGDR1, 0, 0 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDWY1, 2, 3 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDRX1, 1, 0 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDWX1, 1, 3 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDRY1, 2, 0 );
			this.tableLayoutTCGD1.Controls.Add(
				this.lblTCGDW1, 0, 3 );
			this.tableLayoutTCGD1.Controls.Add(
				this.lblTCGDG1, 0, 1 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDBY1, 2, 2 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDGX1, 1, 1 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDBX1, 1, 2 );
			this.tableLayoutTCGD1.Controls.Add(
				this.nudTCGDGY1, 2, 1 );
			this.tableLayoutTCGD1.Controls.Add(
				this.lblTCGDB1, 0, 2 );
			this.tableLayoutTCGD1.Location = new Point(24, 6);
			this.tableLayoutTCGD1.Name = "tableLayoutTCGD1";
			this.tableLayoutTCGD1.RowCount = 4;
			this.tableLayoutTCGD1.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutTCGD1.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutTCGD1.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutTCGD1.RowStyles.Add(
				new RowStyle() );
			this.tableLayoutTCGD1.Size = new Size(217, 122);
			this.tableLayoutTCGD1.TabIndex = 6;
			this.tableLayoutTCGD1.Tag = "XC";
			this.lblTCGDR1.Location = new Point(4, 1);
			this.lblTCGDR1.Name = "lblTCGDR1";
			this.lblTCGDR1.Size = new Size(74, 26);
			this.lblTCGDR1.TabIndex = 0;
			this.lblTCGDR1.Text = "Red";
			this.lblTCGDR1.TextAlign = ContentAlignment.MiddleLeft;
			this.nudTCGDWY1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDWY1.DecimalPlaces = 3;
			this.nudTCGDWY1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDWY1.Location = new Point(150, 94);
			this.nudTCGDWY1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDWY1.Name = "nudTCGDWY1";
			this.nudTCGDWY1.Size = new Size(58, 23);
			this.nudTCGDWY1.TabIndex = 8;
			this.nudTCGDRX1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDRX1.DecimalPlaces = 3;
			this.nudTCGDRX1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDRX1.Location = new Point(85, 4);
			this.nudTCGDRX1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDRX1.Name = "nudTCGDRX1";
			this.nudTCGDRX1.Size = new Size(58, 23);
			this.nudTCGDRX1.TabIndex = 0;
			this.nudTCGDWX1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDWX1.DecimalPlaces = 3;
			this.nudTCGDWX1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDWX1.Location = new Point(85, 94);
			this.nudTCGDWX1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDWX1.Name = "nudTCGDWX1";
			this.nudTCGDWX1.Size = new Size(58, 23);
			this.nudTCGDWX1.TabIndex = 7;
			this.nudTCGDRY1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDRY1.DecimalPlaces = 3;
			this.nudTCGDRY1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDRY1.Location = new Point(150, 4);
			this.nudTCGDRY1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDRY1.Name = "nudTCGDRY1";
			this.nudTCGDRY1.Size = new Size(58, 23);
			this.nudTCGDRY1.TabIndex = 1;
			this.lblTCGDW1.Location = new Point(4, 91);
			this.lblTCGDW1.Name = "lblTCGDW1";
			this.lblTCGDW1.Size = new Size(74, 26);
			this.lblTCGDW1.TabIndex = 29;
			this.lblTCGDW1.Text = "White";
			this.lblTCGDW1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTCGDG1.Location = new Point(4, 31);
			this.lblTCGDG1.Name = "lblTCGDG1";
			this.lblTCGDG1.Size = new Size(74, 26);
			this.lblTCGDG1.TabIndex = 23;
			this.lblTCGDG1.Text = "Green";
			this.lblTCGDG1.TextAlign = ContentAlignment.MiddleLeft;
			this.nudTCGDBY1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDBY1.DecimalPlaces = 3;
			this.nudTCGDBY1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDBY1.Location = new Point(150, 64);
			this.nudTCGDBY1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDBY1.Name = "nudTCGDBY1";
			this.nudTCGDBY1.Size = new Size(58, 23);
			this.nudTCGDBY1.TabIndex = 6;
			this.nudTCGDGX1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDGX1.DecimalPlaces = 3;
			this.nudTCGDGX1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDGX1.Location = new Point(85, 34);
			this.nudTCGDGX1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDGX1.Name = "nudTCGDGX1";
			this.nudTCGDGX1.Size = new Size(58, 23);
			this.nudTCGDGX1.TabIndex = 3;
			this.nudTCGDBX1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDBX1.DecimalPlaces = 3;
			this.nudTCGDBX1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDBX1.Location = new Point(85, 64);
			this.nudTCGDBX1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDBX1.Name = "nudTCGDBX1";
			this.nudTCGDBX1.Size = new Size(58, 23);
			this.nudTCGDBX1.TabIndex = 5;
			this.nudTCGDGY1.BorderStyle =
				BorderStyle.FixedSingle;
			this.nudTCGDGY1.DecimalPlaces = 3;
			this.nudTCGDGY1.Increment =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				131072
				} );
			this.nudTCGDGY1.Location = new Point(150, 34);
			this.nudTCGDGY1.Maximum =
				new decimal(
				new int[]
				{
				1,
				0,
				0,
				0
				} );
			this.nudTCGDGY1.Name = "nudTCGDGY1";
			this.nudTCGDGY1.Size = new Size(58, 23);
			this.nudTCGDGY1.TabIndex = 4;
			this.lblTCGDB1.Location = new Point(4, 61);
			this.lblTCGDB1.Name = "lblTCGDB1";
			this.lblTCGDB1.Size = new Size(74, 26);
			this.lblTCGDB1.TabIndex = 26;
			this.lblTCGDB1.Text = "Blue";
			this.lblTCGDB1.TextAlign = ContentAlignment.MiddleLeft;
			this.btnSendTCGD1.Location = new Point(160, 134);
			this.btnSendTCGD1.Name = "btnSendTCGD1";
			this.btnSendTCGD1.Size = new Size(81, 23);
			this.btnSendTCGD1.TabIndex = 9;
			this.btnSendTCGD1.Text = "Send TCGD";
			this.btnSendTCGD1.UseVisualStyleBackColor = true;
			this.btnSendTCGD1.Click += new EventHandler(btnSendTCGD1_Click);
			this.headingTCGD1.BackColor = Color.Transparent;
			this.headingTCGD1.Caption = "TCGD Data";
			this.headingTCGD1.Dock = DockStyle.Top;
			this.headingTCGD1.Font =
				new Font(
				"Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point,
				0 );
			this.headingTCGD1.Image =
				( (Image)( resources.GetObject("headingTCGD1.Image") ) );
			this.headingTCGD1.Indent1 = 3;
			this.headingTCGD1.Indent2 = 0;
			this.headingTCGD1.Location = new Point(2, 9);
			this.headingTCGD1.Name = "headingTCGD1";
			this.headingTCGD1.Padding =
				new Padding(0, 0, 0, EBMASK_M);
			this.headingTCGD1.SeperatorColor =
				SystemColors.ControlDark;
			this.headingTCGD1.Size = new Size(283, 28);
			this.headingTCGD1.TabIndex = 0;
			this.headingTCGD1.TabStop = false;
			this.taskPaneTOD.Controls.Add(this.groupTOD);
			this.taskPaneTOD.Dock = DockStyle.Fill;
			this.taskPaneTOD.Location = new Point(0, 0);
			this.taskPaneTOD.Name = "taskPaneTOD";
			this.taskPaneTOD.Size = new Size(287, 822);
			this.taskPaneTOD.TabIndex = 27;
			this.taskPaneTOD.Visible = false;
			this.groupTOD.AutoScroll = true;
			this.groupTOD.Controls.Add(this.panelTODPresets);
			this.groupTOD.Controls.Add(this.headingTODPresets);
			this.groupTOD.Controls.Add(this.paramTODBlue);
			this.groupTOD.Controls.Add(this.paramTODGreen);
			this.groupTOD.Controls.Add(this.paramTODRed);
			this.groupTOD.Controls.Add(this.paramTODGlobal);
			this.groupTOD.Controls.Add(this.paramTODIR);
			this.groupTOD.Controls.Add(this.paramTODSlider);
			this.groupTOD.Controls.Add(this.headingTODSettings);
			this.groupTOD.Dock = DockStyle.Fill;
			this.groupTOD.Location = new Point(0, 0);
			this.groupTOD.Name = "groupTOD";
			this.groupTOD.Padding =
				new Padding(2, 9, 2, 2);
			this.groupTOD.Size = new Size(287, 822);
			this.groupTOD.TabIndex = 0;
			this.panelTODPresets.Controls.Add(
				this.tableLayoutPanelTODPresets );
			this.panelTODPresets.Location = new Point(7, 152);
			this.panelTODPresets.Name = "panelTODPresets";
			this.panelTODPresets.Size = new Size(267, 336);
			this.panelTODPresets.TabIndex = 14;
			this.tableLayoutPanelTODPresets.CellBorderStyle =
				TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanelTODPresets.ColumnCount = 3;
			this.tableLayoutPanelTODPresets.ColumnStyles.Add(
				new ColumnStyle(
				SizeType.Percent, 30f ) );
			this.tableLayoutPanelTODPresets.ColumnStyles.Add(
				new ColumnStyle(
				SizeType.Percent, 35f ) );
			this.tableLayoutPanelTODPresets.ColumnStyles.Add(
				new ColumnStyle(
				SizeType.Percent, 35f ) );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall10, 2, 9 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave10, 1, 9 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.label11, 0, 9 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall9, 2, 8 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave9, 1, 8 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset9, 0, 8 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall8, 2, 7 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave8, 1, 7 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset8, 0, 7 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall7, 2, 6 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave7, 1, 6 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset7, 0, 6 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall6, 2, 5 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave6, 1, 5 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset6, 0, 5 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall5, 2, 4 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave5, 1, 4 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset5, 0, 4 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall4, 2, 3 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave4, 1, 3 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset4, 0, 3 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall3, 2, 2 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave3, 1, 2 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset3, 0, 2 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave2, 1, 1 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall2, 2, 1 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODRecall1, 2, 0 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset1, 0, 0 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.labelTODPreset2, 0, 1 );
			this.tableLayoutPanelTODPresets.Controls.Add(
				this.buttonTODSave1, 1, 0 );
			this.tableLayoutPanelTODPresets.Location = new Point(9, 10);
			this.tableLayoutPanelTODPresets.Name =
				"tableLayoutPanelTODPresets";
			this.tableLayoutPanelTODPresets.RowCount = EBMASK_K;
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.RowStyles.Add(
				new RowStyle(
				SizeType.Absolute, 30f ) );
			this.tableLayoutPanelTODPresets.Size = new Size(247, 314);
			this.tableLayoutPanelTODPresets.TabIndex = 0;
			this.buttonTODRecall10.Location = new Point(163, 283);
			this.buttonTODRecall10.Name = "buttonTODRecall10";
			this.buttonTODRecall10.Size = new Size(78, 24);
			this.buttonTODRecall10.TabIndex = 29;
			this.buttonTODRecall10.Tag = "PRESET10";
			this.buttonTODRecall10.Text = "Recall";
			this.buttonTODRecall10.UseVisualStyleBackColor = true;
			this.buttonTODRecall10.Click +=
				new EventHandler(buttonTODRecall_Click);
			this.buttonTODSave10.Location = new Point(77, 283);
			this.buttonTODSave10.Name = "buttonTODSave10";
			this.buttonTODSave10.Size = new Size(78, 24);
			this.buttonTODSave10.TabIndex = 28;
			this.buttonTODSave10.Tag = "PRESET10";
			this.buttonTODSave10.Text = "Save";
			this.buttonTODSave10.UseVisualStyleBackColor = true;
			this.buttonTODSave10.Click +=
				new EventHandler(buttonTODSave_Click);
			this.label11.AutoSize = true;
			this.label11.Location = new Point(4, 280);
			this.label11.Name = "label11";
			this.label11.Padding =
				new Padding(3);
			this.label11.Size = new Size(60, 21);
			this.label11.TabIndex = 27;
			this.label11.Text = "Preset 10";
			this.buttonTODRecall9.Location = new Point(163, 252);
			this.buttonTODRecall9.Name = "buttonTODRecall9";
			this.buttonTODRecall9.Size = new Size(78, 24);
			this.buttonTODRecall9.TabIndex = 26;
			this.buttonTODRecall9.Tag = "PRESET9";
			this.buttonTODRecall9.Text = "Recall";
			this.buttonTODRecall9.UseVisualStyleBackColor = true;
			this.buttonTODRecall9.Click +=
				new EventHandler(buttonTODRecall_Click);
			this.buttonTODSave9.Location = new Point(77, 252);
			this.buttonTODSave9.Name = "buttonTODSave9";
			this.buttonTODSave9.Size = new Size(78, 24);
			this.buttonTODSave9.TabIndex = 25;
			this.buttonTODSave9.Tag = "PRESET9";
			this.buttonTODSave9.Text = "Save";
			this.buttonTODSave9.UseVisualStyleBackColor = true;
			this.buttonTODSave9.Click += new EventHandler(buttonTODSave_Click);
			this.labelTODPreset9.AutoSize = true;
			this.labelTODPreset9.Location = new Point(4, 249);
			this.labelTODPreset9.Name = "labelTODPreset9";
		}
	}
}
