/*
 * Sets layout, captions, resource images, projector command bindings and event handlers for the
 * lens, lamp, input and information panes.
 */
namespace DRATEREX.Projector.Model.Titan9303D;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

/// <summary>User control containing all tasks.</summary>
public partial class TasksControl
{
	/// <summary>
	/// Zoom and focus buttons act on mouse press and release; only Zoom Stop uses Click.
	/// </summary>
	private void InitializeComponentPart3()
	{
		var res = new ComponentResourceManager(typeof(TasksControl));

		this.buttonFocusNear.UseVisualStyleBackColor = true;
		this.buttonFocusNear.MouseDown += this.buttonFocusNear_MouseDown;
		this.buttonFocusNear.MouseUp += this.buttonFocus_MouseUp;

		//
		// headingLensFocus
		//
		this.headingLensFocus.BackColor = Color.Transparent;
		this.headingLensFocus.Caption = "Focus";
		this.headingLensFocus.Dock = DockStyle.Top;
		this.headingLensFocus.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLensFocus.Image = (Image)res.GetObject("headingLensFocus.Image");
		this.headingLensFocus.Indent1 = 3;
		this.headingLensFocus.Indent2 = 0;
		this.headingLensFocus.Location = new(2, 105);
		this.headingLensFocus.Name = "headingLensFocus";
		this.headingLensFocus.Padding = new(0, 0, 0, 8);
		this.headingLensFocus.SeperatorColor = SystemColors.ControlDark;
		this.headingLensFocus.Size = new(275, 26);
		this.headingLensFocus.TabIndex = 2;
		this.headingLensFocus.TabStop = false;

		//
		// panelLensZoom
		//
		this.panelLensZoom.BackColor = Color.Transparent;
		this.panelLensZoom.Controls.Add(this.buttonZoomStop);
		this.panelLensZoom.Controls.Add(this.buttonZoomOut);
		this.panelLensZoom.Controls.Add(this.buttonZoomIn);
		this.panelLensZoom.Dock = DockStyle.Top;
		this.panelLensZoom.Location = new(2, 35);
		this.panelLensZoom.Name = "panelLensZoom";
		this.panelLensZoom.Size = new(275, 70);
		this.panelLensZoom.TabIndex = 1;
		
		//
		// buttonZoomStop
		//
		this.buttonZoomStop.Image = (Image)res.GetObject("buttonZoomStop.Image");
		this.buttonZoomStop.ImageAlign = ContentAlignment.MiddleLeft;
		this.buttonZoomStop.Location = new(164, 9);
		this.buttonZoomStop.Name = "buttonZoomStop";
		this.buttonZoomStop.Size = new(98, 24);
		this.buttonZoomStop.TabIndex = 2;
		this.buttonZoomStop.Text = "Zoom Stop";
		this.buttonZoomStop.TextAlign = ContentAlignment.MiddleRight;
		this.buttonZoomStop.TextImageRelation = TextImageRelation.ImageBeforeText;
		this.buttonZoomStop.UseVisualStyleBackColor = true;
		this.buttonZoomStop.Click += this.buttonZoomStop_Click;
		
		//
		// buttonZoomOut
		//
		this.buttonZoomOut.Image = (Image)res.GetObject("buttonZoomOut.Image");
		this.buttonZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
		this.buttonZoomOut.Location = new(12, 36);
		this.buttonZoomOut.Name = "buttonZoomOut";
		this.buttonZoomOut.Size = new(98, 24);
		this.buttonZoomOut.TabIndex = 1;
		this.buttonZoomOut.Text = "Zoom (-)";
		this.buttonZoomOut.TextAlign = ContentAlignment.MiddleRight;
		this.buttonZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
		this.buttonZoomOut.UseVisualStyleBackColor = true;
		this.buttonZoomOut.MouseDown += this.buttonZoomOut_MouseDown;
		this.buttonZoomOut.MouseUp += this.buttonZoom_MouseUp;

		//
		// buttonZoomIn
		//
		this.buttonZoomIn.Image = (Image)res.GetObject("buttonZoomIn.Image");
		this.buttonZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
		this.buttonZoomIn.Location = new(12, 9);
		this.buttonZoomIn.Name = "buttonZoomIn";
		this.buttonZoomIn.Size = new(98, 24);
		this.buttonZoomIn.TabIndex = 0;
		this.buttonZoomIn.Text = "Zoom (+)";
		this.buttonZoomIn.TextAlign = ContentAlignment.MiddleRight;
		this.buttonZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
		this.buttonZoomIn.UseVisualStyleBackColor = true;
		this.buttonZoomIn.MouseDown += this.buttonZoomIn_MouseDown;
		this.buttonZoomIn.MouseUp += this.buttonZoom_MouseUp;
		
		//
		// headingLensZoom
		//
		this.headingLensZoom.BackColor = Color.Transparent;
		this.headingLensZoom.Caption = "Zoom";
		this.headingLensZoom.Dock = DockStyle.Top;
		this.headingLensZoom.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLensZoom.Image = (Image)res.GetObject("headingLensZoom.Image");
		this.headingLensZoom.Indent1 = 3;
		this.headingLensZoom.Indent2 = 0;
		this.headingLensZoom.Location = new(2, 9);
		this.headingLensZoom.Name = "headingLensZoom";
		this.headingLensZoom.Padding = new(0, 0, 0, 8);
		this.headingLensZoom.SeperatorColor = SystemColors.ControlDark;
		this.headingLensZoom.Size = new(275, 26);
		this.headingLensZoom.TabIndex = 0;
		this.headingLensZoom.TabStop = false;
		
		//
		// taskPaneLamps
		//
		this.taskPaneLamps.Controls.Add(this.groupLamps);
		this.taskPaneLamps.Dock = DockStyle.Fill;
		this.taskPaneLamps.Location = new(0, 0);
		this.taskPaneLamps.Name = "taskPaneLamps";
		this.taskPaneLamps.Size = new(279, 822);
		this.taskPaneLamps.TabIndex = 13;
		this.taskPaneLamps.EnabledChanged += this.taskPaneLamps_EnabledChanged;
		
		//
		// groupLamps
		//
		this.groupLamps.AutoScroll = true;
		this.groupLamps.Controls.Add(this.groupLampAdvanced);
		this.groupLamps.Controls.Add(this.groupLamp4);
		this.groupLamps.Controls.Add(this.groupLamp3);
		this.groupLamps.Controls.Add(this.groupLamp2);
		this.groupLamps.Controls.Add(this.groupLamp1);
		this.groupLamps.Controls.Add(this.paramLampPower);
		this.groupLamps.Controls.Add(this.paramLampMode);
		this.groupLamps.Controls.Add(this.headingLampMode);
		this.groupLamps.Dock = DockStyle.Fill;
		this.groupLamps.Location = new(0, 0);
		this.groupLamps.Name = "groupLamps";
		this.groupLamps.Padding = new(2, 9, 2, 2);
		this.groupLamps.Size = new(279, 822);
		this.groupLamps.TabIndex = 0;
		
		//
		// groupLampAdvanced
		//
		this.groupLampAdvanced.AutoScroll = true;
		this.groupLampAdvanced.BackColor = Color.Transparent;
		this.groupLampAdvanced.Controls.Add(this.paramLampConditioning);
		this.groupLampAdvanced.Controls.Add(this.paramLampCompLevel);
		this.groupLampAdvanced.Controls.Add(this.paramLampCompMode);
		this.groupLampAdvanced.Controls.Add(this.headingLampAdvanced);
		this.groupLampAdvanced.Dock = DockStyle.Top;
		this.groupLampAdvanced.Location = new(2, 488);
		this.groupLampAdvanced.Name = "groupLampAdvanced";
		this.groupLampAdvanced.Padding = new(2);
		this.groupLampAdvanced.Size = new(275, 152);
		this.groupLampAdvanced.TabIndex = 11;
		
		//
		// paramLampConditioning
		//
		this.paramLampConditioning.BackColor = Color.Transparent;
		this.paramLampConditioning.Dock = DockStyle.Top;
		this.paramLampConditioning.Indent1 = 20;
		this.paramLampConditioning.Indent2 = 0;
		this.paramLampConditioning.Location = new(2, 114);
		this.paramLampConditioning.Name = "paramLampConditioning";
		this.paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
		this.paramLampConditioning.Size = new(271, 32);
		this.paramLampConditioning.TabIndex = 13;

		//
		// paramLampCompLevel
		//
		this.paramLampCompLevel.BackColor = Color.Transparent;
		this.paramLampCompLevel.Caption = "Level";
		this.paramLampCompLevel.Dock = DockStyle.Top;
		this.paramLampCompLevel.Indent1 = 12;
		this.paramLampCompLevel.Indent2 = 17;
		this.paramLampCompLevel.Indent3 = 225;
		this.paramLampCompLevel.Location = new(2, 66);
		this.paramLampCompLevel.Name = "paramLampCompLevel";
		this.paramLampCompLevel.NUDIncrement = new(new int[] { 1, 0, 0, 0 });
		this.paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
		this.paramLampCompLevel.Size = new(271, 48);
		this.paramLampCompLevel.TabIndex = 12;
		
		//
		// paramLampCompMode
		//
		this.paramLampCompMode.BackColor = Color.Transparent;
		this.paramLampCompMode.Caption = "Compensation";
		this.paramLampCompMode.Dock = DockStyle.Top;
		this.paramLampCompMode.Indent1 = 12;
		this.paramLampCompMode.Indent2 = 130;
		this.paramLampCompMode.Indent3 = 0;
		this.paramLampCompMode.Location = new(2, 31);
		this.paramLampCompMode.Name = "paramLampCompMode";
		this.paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
		this.paramLampCompMode.Size = new(271, 35);
		this.paramLampCompMode.TabIndex = 11;
		
		//
		// headingLampAdvanced
		//
		this.headingLampAdvanced.BackColor = Color.Transparent;
		this.headingLampAdvanced.Caption = "Advanced Settings";
		this.headingLampAdvanced.Dock = DockStyle.Top;
		this.headingLampAdvanced.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLampAdvanced.Image = (Image)res.GetObject("headingLampAdvanced.Image");
		this.headingLampAdvanced.Indent1 = 3;
		this.headingLampAdvanced.Indent2 = 0;
		this.headingLampAdvanced.Location = new(2, 2);
		this.headingLampAdvanced.Name = "headingLampAdvanced";
		this.headingLampAdvanced.Padding = new(0, 0, 0, 8);
		this.headingLampAdvanced.SeperatorColor = SystemColors.ControlDark;
		this.headingLampAdvanced.Size = new(271, 29);
		this.headingLampAdvanced.TabIndex = 0;

		//
		// groupLamp4
		//
		this.groupLamp4.AutoScroll = true;
		this.groupLamp4.BackColor = Color.Transparent;
		this.groupLamp4.Controls.Add(this.paramLamp4Starts);
		this.groupLamp4.Controls.Add(this.paramLamp4Hours);
		this.groupLamp4.Controls.Add(this.headingLamp4);
		this.groupLamp4.Dock = DockStyle.Top;
		this.groupLamp4.Location = new(2, 393);
		this.groupLamp4.Name = "groupLamp4";
		this.groupLamp4.Padding = new(2);
		this.groupLamp4.Size = new(275, 95);
		this.groupLamp4.TabIndex = 7;
		
		//
		// paramLamp4Starts
		//
		this.paramLamp4Starts.BackColor = Color.Transparent;
		this.paramLamp4Starts.Caption = "Lamp starts";
		this.paramLamp4Starts.Dock = DockStyle.Top;
		this.paramLamp4Starts.Indent1 = ICON_INDENT;
		this.paramLamp4Starts.Indent2 = 130;
		this.paramLamp4Starts.Location = new(2, 55);
		this.paramLamp4Starts.Name = "paramLamp4Starts";
		this.paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
		this.paramLamp4Starts.Size = new(271, 27);
		this.paramLamp4Starts.TabIndex = 21;
		this.paramLamp4Starts.TabStop = false;
		this.paramLamp4Starts.TextFont = new("Segoe UI", 9);
		
		//
		// paramLamp4Hours
		//
		this.paramLamp4Hours.BackColor = Color.Transparent;
		this.paramLamp4Hours.Caption = "Lamp hours";
		this.paramLamp4Hours.Dock = DockStyle.Top;
		this.paramLamp4Hours.Indent1 = ICON_INDENT;
		this.paramLamp4Hours.Indent2 = 130;
		this.paramLamp4Hours.Location = new(2, 28);
		this.paramLamp4Hours.Name = "paramLamp4Hours";
		this.paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
		this.paramLamp4Hours.Size = new(271, 27);
		this.paramLamp4Hours.TabIndex = 20;
		this.paramLamp4Hours.TabStop = false;
		this.paramLamp4Hours.TextFont = new("Segoe UI", 9);

		//
		// headingLamp4
		//
		this.headingLamp4.BackColor = Color.Transparent;
		this.headingLamp4.Caption = "Lamp 4";
		this.headingLamp4.Dock = DockStyle.Top;
		this.headingLamp4.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLamp4.Image = (Image)res.GetObject("headingLamp4.Image");
		this.headingLamp4.Indent1 = 3;
		this.headingLamp4.Indent2 = 0;
		this.headingLamp4.Location = new(2, 2);
		this.headingLamp4.Name = "headingLamp4";
		this.headingLamp4.Padding = new(0, 0, 0, 8);
		this.headingLamp4.SeperatorColor = SystemColors.ControlDark;
		this.headingLamp4.Size = new(271, 26);
		this.headingLamp4.TabIndex = 19;
		this.headingLamp4.TabStop = false;
		
		//
		// groupLamp3
		//
		this.groupLamp3.AutoScroll = true;
		this.groupLamp3.BackColor = Color.Transparent;
		this.groupLamp3.Controls.Add(this.paramLamp3Starts);
		this.groupLamp3.Controls.Add(this.paramLamp3Hours);
		this.groupLamp3.Controls.Add(this.headingLamp3);
		this.groupLamp3.Dock = DockStyle.Top;
		this.groupLamp3.Location = new(2, 298);
		this.groupLamp3.Name = "groupLamp3";
		this.groupLamp3.Padding = new(2);
		this.groupLamp3.Size = new(275, 95);
		this.groupLamp3.TabIndex = 6;

		//
		// paramLamp3Starts
		//
		this.paramLamp3Starts.BackColor = Color.Transparent;
		this.paramLamp3Starts.Caption = "Lamp starts";
		this.paramLamp3Starts.Dock = DockStyle.Top;
		this.paramLamp3Starts.Indent1 = ICON_INDENT;
		this.paramLamp3Starts.Indent2 = 130;
		this.paramLamp3Starts.Location = new(2, 55);
		this.paramLamp3Starts.Name = "paramLamp3Starts";
		this.paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
		this.paramLamp3Starts.Size = new(271, 27);
		this.paramLamp3Starts.TabIndex = 17;
		this.paramLamp3Starts.TabStop = false;
		this.paramLamp3Starts.TextFont = new("Segoe UI", 9);
		
		//
		// paramLamp3Hours
		//
		this.paramLamp3Hours.BackColor = Color.Transparent;
		this.paramLamp3Hours.Caption = "Lamp hours";
		this.paramLamp3Hours.Dock = DockStyle.Top;
		this.paramLamp3Hours.Indent1 = ICON_INDENT;
		this.paramLamp3Hours.Indent2 = 130;
		this.paramLamp3Hours.Location = new(2, 28);
		this.paramLamp3Hours.Name = "paramLamp3Hours";
		this.paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
		this.paramLamp3Hours.Size = new(271, 27);
		this.paramLamp3Hours.TabIndex = 16;
		this.paramLamp3Hours.TabStop = false;
		this.paramLamp3Hours.TextFont = new("Segoe UI", 9);

		//
		// headingLamp3
		//
		this.headingLamp3.BackColor = Color.Transparent;
		this.headingLamp3.Caption = "Lamp 3";
		this.headingLamp3.Dock = DockStyle.Top;
		this.headingLamp3.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLamp3.Image = (Image)res.GetObject("headingLamp3.Image");
		this.headingLamp3.Indent1 = 3;
		this.headingLamp3.Indent2 = 0;
		this.headingLamp3.Location = new(2, 2);
		this.headingLamp3.Name = "headingLamp3";
		this.headingLamp3.Padding = new(0, 0, 0, 8);
		this.headingLamp3.SeperatorColor = SystemColors.ControlDark;
		this.headingLamp3.Size = new(271, 26);
		this.headingLamp3.TabIndex = 15;
		this.headingLamp3.TabStop = false;
		
		//
		// groupLamp2
		//
		this.groupLamp2.AutoScroll = true;
		this.groupLamp2.BackColor = Color.Transparent;
		this.groupLamp2.Controls.Add(this.paramLamp2Starts);
		this.groupLamp2.Controls.Add(this.paramLamp2Hours);
		this.groupLamp2.Controls.Add(this.headingLamp2);
		this.groupLamp2.Dock = DockStyle.Top;
		this.groupLamp2.Location = new(2, 203);
		this.groupLamp2.Name = "groupLamp2";
		this.groupLamp2.Padding = new(2);
		this.groupLamp2.Size = new(275, 95);
		this.groupLamp2.TabIndex = 5;
		
		//
		// paramLamp2Starts
		//
		this.paramLamp2Starts.BackColor = Color.Transparent;
		this.paramLamp2Starts.Caption = "Lamp starts";
		this.paramLamp2Starts.Dock = DockStyle.Top;
		this.paramLamp2Starts.Indent1 = ICON_INDENT;
		this.paramLamp2Starts.Indent2 = 130;
		this.paramLamp2Starts.Location = new(2, 55);
		this.paramLamp2Starts.Name = "paramLamp2Starts";
		this.paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
		this.paramLamp2Starts.Size = new(271, 27);
		this.paramLamp2Starts.TabIndex = 13;
		this.paramLamp2Starts.TabStop = false;
		this.paramLamp2Starts.TextFont = new("Segoe UI", 9);
		
		//
		// paramLamp2Hours
		//
		this.paramLamp2Hours.BackColor = Color.Transparent;
		this.paramLamp2Hours.Caption = "Lamp hours";
		this.paramLamp2Hours.Dock = DockStyle.Top;
		this.paramLamp2Hours.Indent1 = ICON_INDENT;
		this.paramLamp2Hours.Indent2 = 130;
		this.paramLamp2Hours.Location = new(2, 28);
		this.paramLamp2Hours.Name = "paramLamp2Hours";
		this.paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
		this.paramLamp2Hours.Size = new(271, 27);
		this.paramLamp2Hours.TabIndex = 12;
		this.paramLamp2Hours.TabStop = false;
		this.paramLamp2Hours.TextFont = new("Segoe UI", 9);

		//
		// headingLamp2
		//
		this.headingLamp2.BackColor = Color.Transparent;
		this.headingLamp2.Caption = "Lamp 2";
		this.headingLamp2.Dock = DockStyle.Top;
		this.headingLamp2.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLamp2.Image = (Image)res.GetObject("headingLamp2.Image");
		this.headingLamp2.Indent1 = 3;
		this.headingLamp2.Indent2 = 0;
		this.headingLamp2.Location = new(2, 2);
		this.headingLamp2.Name = "headingLamp2";
		this.headingLamp2.Padding = new(0, 0, 0, 8);
		this.headingLamp2.SeperatorColor = SystemColors.ControlDark;
		this.headingLamp2.Size = new(271, 26);
		this.headingLamp2.TabIndex = 11;
		this.headingLamp2.TabStop = false;
		
		//
		// groupLamp1
		//
		this.groupLamp1.AutoScroll = true;
		this.groupLamp1.BackColor = Color.Transparent;
		this.groupLamp1.Controls.Add(this.paramLamp1Starts);
		this.groupLamp1.Controls.Add(this.paramLamp1Hours);
		this.groupLamp1.Controls.Add(this.paramHeading2);
		this.groupLamp1.Dock = DockStyle.Top;
		this.groupLamp1.Location = new(2, 108);
		this.groupLamp1.Name = "groupLamp1";
		this.groupLamp1.Padding = new(2);
		this.groupLamp1.Size = new(275, 95);
		this.groupLamp1.TabIndex = 4;
		
		//
		// paramLamp1Starts
		//
		this.paramLamp1Starts.BackColor = Color.Transparent;
		this.paramLamp1Starts.Caption = "Lamp starts";
		this.paramLamp1Starts.Dock = DockStyle.Top;
		this.paramLamp1Starts.Indent1 = ICON_INDENT;
		this.paramLamp1Starts.Indent2 = 130;
		this.paramLamp1Starts.Location = new(2, 55);
		this.paramLamp1Starts.Name = "paramLamp1Starts";
		this.paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
		this.paramLamp1Starts.Size = new(271, 27);
		this.paramLamp1Starts.TabIndex = 9;
		this.paramLamp1Starts.TabStop = false;
		this.paramLamp1Starts.TextFont = new("Segoe UI", 9);
		
		//
		// paramLamp1Hours
		//
		this.paramLamp1Hours.BackColor = Color.Transparent;
		this.paramLamp1Hours.Caption = "Lamp hours";
		this.paramLamp1Hours.Dock = DockStyle.Top;
		this.paramLamp1Hours.Indent1 = ICON_INDENT;
		this.paramLamp1Hours.Indent2 = 130;
		this.paramLamp1Hours.Location = new(2, 28);
		this.paramLamp1Hours.Name = "paramLamp1Hours";
		this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
		this.paramLamp1Hours.Size = new(271, 27);
		this.paramLamp1Hours.TabIndex = 8;
		this.paramLamp1Hours.TabStop = false;
		this.paramLamp1Hours.TextFont = new("Segoe UI", 9);

		//
		// paramHeading2
		//
		this.paramHeading2.BackColor = Color.Transparent;
		this.paramHeading2.Caption = "Lamp 1";
		this.paramHeading2.Dock = DockStyle.Top;
		this.paramHeading2.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.paramHeading2.Image = (Image)res.GetObject("paramHeading2.Image");
		this.paramHeading2.Indent1 = 3;
		this.paramHeading2.Indent2 = 0;
		this.paramHeading2.Location = new(2, 2);
		this.paramHeading2.Name = "paramHeading2";
		this.paramHeading2.Padding = new(0, 0, 0, 8);
		this.paramHeading2.SeperatorColor = SystemColors.ControlDark;
		this.paramHeading2.Size = new(271, 26);
		this.paramHeading2.TabIndex = 7;
		this.paramHeading2.TabStop = false;
		
		//
		// paramLampPower
		//
		this.paramLampPower.BackColor = Color.Transparent;
		this.paramLampPower.Caption = "Power";
		this.paramLampPower.Dock = DockStyle.Top;
		this.paramLampPower.Indent1 = 12;
		this.paramLampPower.Indent2 = 94;
		this.paramLampPower.Indent3 = 225;
		this.paramLampPower.Location = new(2, 73);
		this.paramLampPower.Name = "paramLampPower";
		this.paramLampPower.NUDIncrement = new(new int[] { 1, 0, 0, 0 });
		this.paramLampPower.Parameter = ProjectorCommand.LampPower;
		this.paramLampPower.Size = new(275, 35);
		this.paramLampPower.TabIndex = 1;
		
		//
		// paramLampMode
		//
		this.paramLampMode.BackColor = Color.Transparent;
		this.paramLampMode.Caption = "Lamp Mode";
		this.paramLampMode.Dock = DockStyle.Top;
		this.paramLampMode.Indent1 = 12;
		this.paramLampMode.Indent2 = 100;
		this.paramLampMode.Indent3 = 230;
		this.paramLampMode.Location = new(2, 41);
		this.paramLampMode.Name = "paramLampMode";
		this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
		this.paramLampMode.Size = new(275, 32);
		this.paramLampMode.TabIndex = 0;
		
		//
		// headingLampMode
		//
		this.headingLampMode.BackColor = Color.Transparent;
		this.headingLampMode.Caption = "Lamp Settings";
		this.headingLampMode.Dock = DockStyle.Top;
		this.headingLampMode.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLampMode.Image = (Image)res.GetObject("headingLampMode.Image");
		this.headingLampMode.Indent1 = 3;
		this.headingLampMode.Indent2 = 0;
		this.headingLampMode.Location = new(2, 9);
		this.headingLampMode.Name = "headingLampMode";
		this.headingLampMode.Padding = new(0, 0, 0, 8);
		this.headingLampMode.SeperatorColor = SystemColors.ControlDark;
		this.headingLampMode.Size = new(275, 32);
		this.headingLampMode.TabIndex = 0;
		this.headingLampMode.TabStop = false;

		//
		// taskPaneInputConfig
		//
		this.taskPaneInputConfig.Controls.Add(this.groupInputConfig);
		this.taskPaneInputConfig.Dock = DockStyle.Fill;
		this.taskPaneInputConfig.Location = new(0, 0);
		this.taskPaneInputConfig.Name = "taskPaneInputConfig";
		this.taskPaneInputConfig.Size = new(279, 822);
		this.taskPaneInputConfig.TabIndex = 16;
		
		//
		// groupInputConfig
		//
		this.groupInputConfig.AutoScroll = true;
		this.groupInputConfig.Controls.Add(this.param3GSDI);
		this.groupInputConfig.Controls.Add(this.heading3GSDI);
		this.groupInputConfig.Controls.Add(this.paramCompSyncType);
		this.groupInputConfig.Controls.Add(this.paramCompColorSpace);
		this.groupInputConfig.Controls.Add(this.headingComponent);
		this.groupInputConfig.Controls.Add(this.paramDVIBoostEQ);
		this.groupInputConfig.Controls.Add(this.paramDVIPort);
		this.groupInputConfig.Controls.Add(this.paramDigitalRange);
		this.groupInputConfig.Controls.Add(this.paramDigitalColorSpace);
		this.groupInputConfig.Controls.Add(this.headingDVIHDMI);
		this.groupInputConfig.Dock = DockStyle.Fill;
		this.groupInputConfig.Location = new(0, 0);
		this.groupInputConfig.Name = "groupInputConfig";
		this.groupInputConfig.Padding = new(2, 9, 2, 2);
		this.groupInputConfig.Size = new(279, 822);
		this.groupInputConfig.TabIndex = 0;
		
		//
		// param3GSDI
		//
		this.param3GSDI.BackColor = Color.Transparent;
		this.param3GSDI.Dock = DockStyle.Top;
		this.param3GSDI.Indent1 = 12;
		this.param3GSDI.Indent2 = 109;
		this.param3GSDI.Indent3 = 248;
		this.param3GSDI.Location = new(2, 313);
		this.param3GSDI.Name = "param3GSDI";
		this.param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
		this.param3GSDI.Size = new(275, 40);
		this.param3GSDI.TabIndex = 6;
		
		//
		// heading3GSDI
		//
		this.heading3GSDI.BackColor = Color.Transparent;
		this.heading3GSDI.Caption = "3G-SDI";
		this.heading3GSDI.Dock = DockStyle.Top;
		this.heading3GSDI.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.heading3GSDI.Image = (Image)res.GetObject("heading3GSDI.Image");
		this.heading3GSDI.Indent1 = 3;
		this.heading3GSDI.Indent2 = 0;
		this.heading3GSDI.Location = new(2, 281);
		this.heading3GSDI.Name = "heading3GSDI";
		this.heading3GSDI.Padding = new(0, 0, 0, 8);
		this.heading3GSDI.SeperatorColor = SystemColors.ControlDark;
		this.heading3GSDI.Size = new(275, 32);
		this.heading3GSDI.TabIndex = 8;
		this.heading3GSDI.TabStop = false;
		
		//
		// paramCompSyncType
		//
		this.paramCompSyncType.BackColor = Color.Transparent;
		this.paramCompSyncType.Caption = "Sync type";
		this.paramCompSyncType.Dock = DockStyle.Top;
		this.paramCompSyncType.Indent1 = 12;
		this.paramCompSyncType.Indent2 = 109;
		this.paramCompSyncType.Indent3 = 248;
		this.paramCompSyncType.Location = new(2, 233);
		this.paramCompSyncType.Name = "paramCompSyncType";
		this.paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
		this.paramCompSyncType.Size = new(275, 48);
		this.paramCompSyncType.TabIndex = 5;
		
		//
		// paramCompColorSpace
		//
		this.paramCompColorSpace.BackColor = Color.Transparent;
		this.paramCompColorSpace.Caption = "Color space";
		this.paramCompColorSpace.Dock = DockStyle.Top;
		this.paramCompColorSpace.Indent1 = 12;
		this.paramCompColorSpace.Indent2 = 109;
		this.paramCompColorSpace.Indent3 = 248;
		this.paramCompColorSpace.Location = new(2, 206);
		this.paramCompColorSpace.Name = "paramCompColorSpace";
		this.paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
		this.paramCompColorSpace.Size = new(275, 27);
		this.paramCompColorSpace.TabIndex = 4;
		
		//
		// headingComponent
		//
		this.headingComponent.BackColor = Color.Transparent;
		this.headingComponent.Caption = "Component";
		this.headingComponent.Dock = DockStyle.Top;
		this.headingComponent.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingComponent.Image = (Image)res.GetObject("headingComponent.Image");
		this.headingComponent.Indent1 = 3;
		this.headingComponent.Indent2 = 0;
		this.headingComponent.Location = new(2, 174);
		this.headingComponent.Name = "headingComponent";
		this.headingComponent.Padding = new(0, 0, 0, 8);
		this.headingComponent.SeperatorColor = SystemColors.ControlDark;
		this.headingComponent.Size = new(275, 32);
		this.headingComponent.TabIndex = 5;
		this.headingComponent.TabStop = false;
		
		//
		// paramDVIBoostEQ
		//
		this.paramDVIBoostEQ.BackColor = Color.Transparent;
		this.paramDVIBoostEQ.Dock = DockStyle.Top;
		this.paramDVIBoostEQ.Indent1 = 17;
		this.paramDVIBoostEQ.Indent2 = 0;
		this.paramDVIBoostEQ.Location = new(2, 130);
		this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
		this.paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
		this.paramDVIBoostEQ.Size = new(275, 44);
		this.paramDVIBoostEQ.TabIndex = 3;
		
		//
		// paramDVIPort
		//
		this.paramDVIPort.BackColor = Color.Transparent;
		this.paramDVIPort.Dock = DockStyle.Top;
		this.paramDVIPort.Indent1 = 12;
		this.paramDVIPort.Indent2 = 109;
		this.paramDVIPort.Indent3 = 248;
		this.paramDVIPort.Location = new(2, 95);
		this.paramDVIPort.Name = "paramDVIPort";
		this.paramDVIPort.Parameter = ProjectorCommand.DviPort;
		this.paramDVIPort.Size = new(275, 35);
		this.paramDVIPort.TabIndex = 2;
		
		//
		// paramDigitalRange
		//
		this.paramDigitalRange.BackColor = Color.Transparent;
		this.paramDigitalRange.Caption = "Digital range";
		this.paramDigitalRange.Dock = DockStyle.Top;
		this.paramDigitalRange.Indent1 = 12;
		this.paramDigitalRange.Indent2 = 109;
		this.paramDigitalRange.Indent3 = 248;
		this.paramDigitalRange.Location = new(2, 68);
		this.paramDigitalRange.Name = "paramDigitalRange";
		this.paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
		this.paramDigitalRange.Size = new(275, 27);
		this.paramDigitalRange.TabIndex = 1;

		//
		// paramDigitalColorSpace
		//
		this.paramDigitalColorSpace.BackColor = Color.Transparent;
		this.paramDigitalColorSpace.Caption = "Color space";
		this.paramDigitalColorSpace.Dock = DockStyle.Top;
		this.paramDigitalColorSpace.Indent1 = 12;
		this.paramDigitalColorSpace.Indent2 = 109;
		this.paramDigitalColorSpace.Indent3 = 248;
		this.paramDigitalColorSpace.Location = new(2, 41);
		this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
		this.paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
		this.paramDigitalColorSpace.Size = new(275, 27);
		this.paramDigitalColorSpace.TabIndex = 0;

		//
		// headingDVIHDMI
		//
		this.headingDVIHDMI.BackColor = Color.Transparent;
		this.headingDVIHDMI.Caption = "DVI / HDMI";
		this.headingDVIHDMI.Dock = DockStyle.Top;
		this.headingDVIHDMI.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingDVIHDMI.Image = (Image)res.GetObject("headingDVIHDMI.Image");
		this.headingDVIHDMI.Indent1 = 3;
		this.headingDVIHDMI.Indent2 = 0;
		this.headingDVIHDMI.Location = new(2, 9);
		this.headingDVIHDMI.Name = "headingDVIHDMI";
		this.headingDVIHDMI.Padding = new(0, 0, 0, 8);
		this.headingDVIHDMI.SeperatorColor = SystemColors.ControlDark;
		this.headingDVIHDMI.Size = new(275, 32);
		this.headingDVIHDMI.TabIndex = 0;
		this.headingDVIHDMI.TabStop = false;

		//
		// taskPaneInput
		//
		this.taskPaneInput.Controls.Add(this.groupInput);
		this.taskPaneInput.Dock = DockStyle.Fill;
		this.taskPaneInput.Location = new(0, 0);
		this.taskPaneInput.Margin = new(9, 58, 3, 3);
		this.taskPaneInput.Name = "taskPaneInput";
		this.taskPaneInput.Size = new(279, 822);
		this.taskPaneInput.TabIndex = 1;

		//
		// groupInput
		//
		this.groupInput.AutoScroll = true;
		this.groupInput.Controls.Add(this.linkInputVGASetup);
		this.groupInput.Controls.Add(this.paramTestPattern);
		this.groupInput.Controls.Add(this.headingInputFutherOptions);
		this.groupInput.Controls.Add(this.paramInput);
		this.groupInput.Controls.Add(this.paramInputCaption);
		this.groupInput.Dock = DockStyle.Fill;
		this.groupInput.Location = new(0, 0);
		this.groupInput.Name = "groupInput";
		this.groupInput.Padding = new(2, 9, 2, 2);
		this.groupInput.Size = new(279, 822);
		this.groupInput.TabIndex = 0;
		this.groupInput.Tag = "";
		
		//
		// linkInputVGASetup
		//
		this.linkInputVGASetup.BackColor = Color.Transparent;
		this.linkInputVGASetup.Caption = "VGA Setup";
		this.linkInputVGASetup.Dock = DockStyle.Top;
		this.linkInputVGASetup.Enabled = false;
		this.linkInputVGASetup.Image = (Image)res.GetObject("linkInputVGASetup.Image");
		this.linkInputVGASetup.Indent1 = 15;
		this.linkInputVGASetup.Indent2 = 0;
		this.linkInputVGASetup.Location = new(2, 152);
		this.linkInputVGASetup.Name = "linkInputVGASetup";
		this.linkInputVGASetup.Size = new(275, 24);
		this.linkInputVGASetup.TabIndex = 16;
		this.linkInputVGASetup.Clicked += this.linkInputVGASetup_Clicked;
		
		//
		// paramTestPattern
		//
		this.paramTestPattern.BackColor = Color.Transparent;
		this.paramTestPattern.Dock = DockStyle.Top;
		this.paramTestPattern.Enabled = false;
		this.paramTestPattern.Indent1 = 12;
		this.paramTestPattern.Indent2 = 109;
		this.paramTestPattern.Indent3 = 248;
		this.paramTestPattern.Location = new(2, 120);
		this.paramTestPattern.Name = "paramTestPattern";
		this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
		this.paramTestPattern.Size = new(275, 32);
		this.paramTestPattern.TabIndex = 1;
		
		//
		// headingInputFutherOptions
		//
		this.headingInputFutherOptions.BackColor = Color.Transparent;
		this.headingInputFutherOptions.Caption = "Further Options";
		this.headingInputFutherOptions.Dock = DockStyle.Top;
		this.headingInputFutherOptions.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingInputFutherOptions.Image = (Image)res.GetObject("headingInputFutherOptions.Image");
		this.headingInputFutherOptions.Indent1 = 3;
		this.headingInputFutherOptions.Indent2 = 0;
		this.headingInputFutherOptions.Location = new(2, 88);
		this.headingInputFutherOptions.Name = "headingInputFutherOptions";
		this.headingInputFutherOptions.Padding = new(0, 0, 0, 8);
		this.headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
		this.headingInputFutherOptions.Size = new(275, 32);
		this.headingInputFutherOptions.TabIndex = 17;
		
		//
		// paramInput
		//
		this.paramInput.BackColor = Color.Transparent;
		this.paramInput.Dock = DockStyle.Top;
		this.paramInput.Indent1 = 12;
		this.paramInput.Indent2 = 109;
		this.paramInput.Indent3 = 248;
		this.paramInput.Location = new(2, 41);
		this.paramInput.Name = "paramInput";
		this.paramInput.Parameter = ProjectorCommand.Input2D;
		this.paramInput.Size = new(275, 47);
		this.paramInput.TabIndex = 0;

		//
		// paramInputCaption
		//
		this.paramInputCaption.BackColor = Color.Transparent;
		this.paramInputCaption.Caption = "Input";
		this.paramInputCaption.Dock = DockStyle.Top;
		this.paramInputCaption.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.paramInputCaption.Image = (Image)res.GetObject("paramInputCaption.Image");
		this.paramInputCaption.Indent1 = 1;
		this.paramInputCaption.Indent2 = 0;
		this.paramInputCaption.Location = new(2, 9);
		this.paramInputCaption.Name = "paramInputCaption";
		this.paramInputCaption.Padding = new(0, 0, 0, 8);
		this.paramInputCaption.SeperatorColor = SystemColors.ControlDark;
		this.paramInputCaption.Size = new(275, 32);
		this.paramInputCaption.TabIndex = 0;
		this.paramInputCaption.TabStop = false;

		//
		// taskPaneInformation
		//
		this.taskPaneInformation.Controls.Add(this.groupInformation);
		this.taskPaneInformation.Dock = DockStyle.Fill;
		this.taskPaneInformation.Location = new(0, 0);
		this.taskPaneInformation.Name = "taskPaneInformation";
		this.taskPaneInformation.Size = new(279, 822);
		this.taskPaneInformation.TabIndex = 11;
		
		//
		// groupInformation
		//
		this.groupInformation.AutoScroll = true;
		this.groupInformation.Controls.Add(this.groupInfoLamps);
		this.groupInformation.Controls.Add(this.group3DInformation);
		this.groupInformation.Controls.Add(this.paramSeqVer);
		this.groupInformation.Controls.Add(this.paramLensVer);
		this.groupInformation.Controls.Add(this.paramBoardID);
		this.groupInformation.Controls.Add(this.headingHardwareConfig);
		this.groupInformation.Controls.Add(this.paramFactoryROM);
		this.groupInformation.Controls.Add(this.paramFirmwareVer);
		this.groupInformation.Controls.Add(this.paramSoftwareVer);
		this.groupInformation.Controls.Add(this.headingSoftwareConfig);
		this.groupInformation.Controls.Add(this.paramProjectorSerial);
		this.groupInformation.Controls.Add(this.paramProjectorModel);
		this.groupInformation.Controls.Add(this.headingProjectorInfo);
		this.groupInformation.Dock = DockStyle.Fill;
		this.groupInformation.Location = new(0, 0);
		this.groupInformation.Name = "groupInformation";
		this.groupInformation.Padding = new(2, 9, 2, 2);
		this.groupInformation.Size = new(279, 822);
		this.groupInformation.TabIndex = 0;
		
		//
		// groupInfoLamps
		//
		this.groupInfoLamps.AutoScroll = true;
		this.groupInfoLamps.BackColor = Color.Transparent;
		this.groupInfoLamps.Controls.Add(this.paramLamp4Serial);
		this.groupInfoLamps.Controls.Add(this.paramLamp3Serial);
		this.groupInfoLamps.Controls.Add(this.paramLamp2Serial);
		this.groupInfoLamps.Controls.Add(this.paramLamp1Serial);
		this.groupInfoLamps.Controls.Add(this.headingLampInfo);
		this.groupInfoLamps.Dock = DockStyle.Top;
		this.groupInfoLamps.Location = new(2, 467);
		this.groupInfoLamps.Name = "groupInfoLamps";
		this.groupInfoLamps.Padding = new(2);
		this.groupInfoLamps.Size = new(275, 156);
		this.groupInfoLamps.TabIndex = 27;

		//
		// paramLamp4Serial
		//
		this.paramLamp4Serial.BackColor = Color.Transparent;
		this.paramLamp4Serial.Caption = "Lamp 4 serial";
		this.paramLamp4Serial.Dock = DockStyle.Top;
		this.paramLamp4Serial.Indent1 = 12;
		this.paramLamp4Serial.Indent2 = 109;
		this.paramLamp4Serial.Location = new(2, 115);
		this.paramLamp4Serial.Name = "paramLamp4Serial";
		this.paramLamp4Serial.Parameter = ProjectorCommand.Lamp4Serial;
		this.paramLamp4Serial.Size = new(271, 30);
		this.paramLamp4Serial.TabIndex = 30;
		this.paramLamp4Serial.TabStop = false;
		this.paramLamp4Serial.TextFont = new("Segoe UI", 9);
		
		//
		// paramLamp3Serial
		//
		this.paramLamp3Serial.BackColor = Color.Transparent;
		this.paramLamp3Serial.Caption = "Lamp 3 serial";
		this.paramLamp3Serial.Dock = DockStyle.Top;
		this.paramLamp3Serial.Indent1 = 12;
		this.paramLamp3Serial.Indent2 = 109;
		this.paramLamp3Serial.Location = new(2, 88);
		this.paramLamp3Serial.Name = "paramLamp3Serial";
		this.paramLamp3Serial.Parameter = ProjectorCommand.Lamp3Serial;
		this.paramLamp3Serial.Size = new(271, 27);
		this.paramLamp3Serial.TabIndex = 29;
		this.paramLamp3Serial.TabStop = false;
		this.paramLamp3Serial.TextFont = new("Segoe UI", 9);

		//
		// paramLamp2Serial
		//
		this.paramLamp2Serial.BackColor = Color.Transparent;
		this.paramLamp2Serial.Caption = "Lamp 2 serial";
		this.paramLamp2Serial.Dock = DockStyle.Top;
		this.paramLamp2Serial.Indent1 = 12;
		this.paramLamp2Serial.Indent2 = 109;
		this.paramLamp2Serial.Location = new(2, 61);
		this.paramLamp2Serial.Name = "paramLamp2Serial";
		this.paramLamp2Serial.Parameter = ProjectorCommand.Lamp2Serial;
		this.paramLamp2Serial.Size = new(271, 27);
		this.paramLamp2Serial.TabIndex = 28;
		this.paramLamp2Serial.TabStop = false;
		this.paramLamp2Serial.TextFont = new("Segoe UI", 9);

		//
		// paramLamp1Serial
		//
		this.paramLamp1Serial.BackColor = Color.Transparent;
		this.paramLamp1Serial.Caption = "Lamp 1 serial";
		this.paramLamp1Serial.Dock = DockStyle.Top;
		this.paramLamp1Serial.Indent1 = 12;
		this.paramLamp1Serial.Indent2 = 109;
		this.paramLamp1Serial.Location = new(2, 34);
		this.paramLamp1Serial.Name = "paramLamp1Serial";
		this.paramLamp1Serial.Parameter = ProjectorCommand.Lamp1Serial;
		this.paramLamp1Serial.Size = new(271, 27);
		this.paramLamp1Serial.TabIndex = 27;
		this.paramLamp1Serial.TabStop = false;
		this.paramLamp1Serial.TextFont = new("Segoe UI", 9);

		//
		// headingLampInfo
		//
		this.headingLampInfo.BackColor = Color.Transparent;
		this.headingLampInfo.Caption = "Lamps";
		this.headingLampInfo.Dock = DockStyle.Top;
		this.headingLampInfo.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingLampInfo.Image = (Image)res.GetObject("headingLampInfo.Image");
		this.headingLampInfo.Indent1 = 3;
		this.headingLampInfo.Indent2 = 0;
		this.headingLampInfo.Location = new(2, 2);
		this.headingLampInfo.Name = "headingLampInfo";
		this.headingLampInfo.Padding = new(0, 0, 0, 8);
		this.headingLampInfo.SeperatorColor = SystemColors.ControlDark;
		this.headingLampInfo.Size = new(271, 32);
		this.headingLampInfo.TabIndex = 16;

		//
		// group3DInformation
		//
		this.group3DInformation.AutoScroll = true;
		this.group3DInformation.BackColor = Color.Transparent;
		this.group3DInformation.Controls.Add(this.param3DBoardID);
		this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
		this.group3DInformation.Controls.Add(this.heading3DInfo);
		this.group3DInformation.Dock = DockStyle.Top;
		this.group3DInformation.Location = new(2, 366);
		this.group3DInformation.Name = "group3DInformation";
		this.group3DInformation.Padding = new(2);
		this.group3DInformation.Size = new(275, 101);
		this.group3DInformation.TabIndex = ICON_INDENT;
		this.group3DInformation.TabStop = false;
		
		//
		// param3DBoardID
		//
		this.param3DBoardID.BackColor = Color.Transparent;
		this.param3DBoardID.Caption = "3D Board ID";
		this.param3DBoardID.Dock = DockStyle.Top;
		this.param3DBoardID.Indent1 = 12;
		this.param3DBoardID.Indent2 = 109;
		this.param3DBoardID.Location = new(2, 61);
		this.param3DBoardID.Name = "param3DBoardID";
		this.param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
		this.param3DBoardID.Size = new(271, 33);
		this.param3DBoardID.TabIndex = 13;
		this.param3DBoardID.TextFont = new("Segoe UI", 9);

		//
		// param3DFirmwareVer
		//
		this.param3DFirmwareVer.BackColor = Color.Transparent;
		this.param3DFirmwareVer.Caption = "3D Firmware";
		this.param3DFirmwareVer.Dock = DockStyle.Top;
		this.param3DFirmwareVer.Indent1 = 12;
		this.param3DFirmwareVer.Indent2 = 109;
		this.param3DFirmwareVer.Location = new(2, 34);
		this.param3DFirmwareVer.Name = "param3DFirmwareVer";
		this.param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
		this.param3DFirmwareVer.Size = new(271, 27);
		this.param3DFirmwareVer.TabIndex = 12;
		this.param3DFirmwareVer.TextFont = new("Segoe UI", 9);

		//
		// heading3DInfo
		//
		this.heading3DInfo.BackColor = Color.Transparent;
		this.heading3DInfo.Caption = "3D Config";
		this.heading3DInfo.Dock = DockStyle.Top;
		this.heading3DInfo.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.heading3DInfo.Image = (Image)res.GetObject("heading3DInfo.Image");
		this.heading3DInfo.Indent1 = 3;
		this.heading3DInfo.Indent2 = 0;
		this.heading3DInfo.Location = new(2, 2);
		this.heading3DInfo.Name = "heading3DInfo";
		this.heading3DInfo.Padding = new(0, 0, 0, 8);
		this.heading3DInfo.SeperatorColor = SystemColors.ControlDark;
		this.heading3DInfo.Size = new(271, 32);
		this.heading3DInfo.TabIndex = 11;

		//
		// paramSeqVer
		//
		this.paramSeqVer.BackColor = Color.Transparent;
		this.paramSeqVer.Caption = "Sequences";
		this.paramSeqVer.Dock = DockStyle.Top;
		this.paramSeqVer.Indent1 = 12;
		this.paramSeqVer.Indent2 = 109;
		this.paramSeqVer.Location = new(2, 322);
		this.paramSeqVer.Name = "paramSeqVer";
		this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
		this.paramSeqVer.Size = new(275, 44);
		this.paramSeqVer.TabIndex = 7;
		this.paramSeqVer.TabStop = false;
		this.paramSeqVer.TextFont = new("Segoe UI", 9);
		
		//
		// paramLensVer
		//
		this.paramLensVer.BackColor = Color.Transparent;
		this.paramLensVer.Caption = "Lens mount";
		this.paramLensVer.Dock = DockStyle.Top;
		this.paramLensVer.Indent1 = 12;
		this.paramLensVer.Indent2 = 109;
		this.paramLensVer.Location = new(2, 295);
		this.paramLensVer.Name = "paramLensVer";
		this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
		this.paramLensVer.Size = new(275, 27);
		this.paramLensVer.TabIndex = 6;
		this.paramLensVer.TabStop = false;
		this.paramLensVer.TextFont = new("Segoe UI", 9);
		
		//
		// paramBoardID
		//
		this.paramBoardID.BackColor = Color.Transparent;
		this.paramBoardID.Caption = "Hardware";
		this.paramBoardID.Dock = DockStyle.Top;
		this.paramBoardID.Indent1 = 12;
		this.paramBoardID.Indent2 = 109;
		this.paramBoardID.Location = new(2, 268);
		this.paramBoardID.Name = "paramBoardID";
		this.paramBoardID.Parameter = ProjectorCommand.BoardID;
		this.paramBoardID.Size = new(275, 27);
		this.paramBoardID.TabIndex = 5;
		this.paramBoardID.TabStop = false;
		this.paramBoardID.TextFont = new("Segoe UI", 9);
		
		//
		// headingHardwareConfig
		//
		this.headingHardwareConfig.BackColor = Color.Transparent;
		this.headingHardwareConfig.Caption = "Hardware";
		this.headingHardwareConfig.Dock = DockStyle.Top;
		this.headingHardwareConfig.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingHardwareConfig.Image = (Image)res.GetObject("headingHardwareConfig.Image");
		this.headingHardwareConfig.Indent1 = 3;
		this.headingHardwareConfig.Indent2 = 0;
		this.headingHardwareConfig.Location = new(2, 236);
		this.headingHardwareConfig.Name = "headingHardwareConfig";
		this.headingHardwareConfig.Padding = new(0, 0, 0, 8);
		this.headingHardwareConfig.SeperatorColor = SystemColors.ControlDark;
		this.headingHardwareConfig.Size = new(275, 32);
		this.headingHardwareConfig.TabIndex = 4;
		this.headingHardwareConfig.TabStop = false;

		//
		// paramFactoryROM
		//
		this.paramFactoryROM.BackColor = Color.Transparent;
		this.paramFactoryROM.Caption = "Factory ROM";
		this.paramFactoryROM.Dock = DockStyle.Top;
		this.paramFactoryROM.Indent1 = 12;
		this.paramFactoryROM.Indent2 = 109;
		this.paramFactoryROM.Location = new(2, 192);
		this.paramFactoryROM.Name = "paramFactoryROM";
		this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
		this.paramFactoryROM.Size = new(275, 44);
		this.paramFactoryROM.TabIndex = 3;
		this.paramFactoryROM.TabStop = false;
		this.paramFactoryROM.TextFont = new("Segoe UI", 9);

		//
		// paramFirmwareVer
		//
		this.paramFirmwareVer.BackColor = Color.Transparent;
		this.paramFirmwareVer.Caption = "Firmware";
		this.paramFirmwareVer.Dock = DockStyle.Top;
		this.paramFirmwareVer.Indent1 = 12;
		this.paramFirmwareVer.Indent2 = 109;
		this.paramFirmwareVer.Location = new(2, 165);
		this.paramFirmwareVer.Name = "paramFirmwareVer";
		this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
		this.paramFirmwareVer.Size = new(275, 27);
		this.paramFirmwareVer.TabIndex = 2;
		this.paramFirmwareVer.TabStop = false;
		this.paramFirmwareVer.TextFont = new("Segoe UI", 9);

		//
		// paramSoftwareVer
		//
		this.paramSoftwareVer.BackColor = Color.Transparent;
		this.paramSoftwareVer.Caption = "Interface";
		this.paramSoftwareVer.Dock = DockStyle.Top;
		this.paramSoftwareVer.Indent1 = 12;
		this.paramSoftwareVer.Indent2 = 109;
		this.paramSoftwareVer.Location = new(2, 138);
		this.paramSoftwareVer.Name = "paramSoftwareVer";
		this.paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
		this.paramSoftwareVer.Size = new(275, 27);
		this.paramSoftwareVer.TabIndex = 1;
		this.paramSoftwareVer.TabStop = false;
		this.paramSoftwareVer.TextFont = new("Segoe UI", 9);

		//
		// headingSoftwareConfig
		//
		this.headingSoftwareConfig.BackColor = Color.Transparent;
		this.headingSoftwareConfig.Caption = "Software";
		this.headingSoftwareConfig.Dock = DockStyle.Top;
		this.headingSoftwareConfig.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingSoftwareConfig.Image = (Image)res.GetObject("headingSoftwareConfig.Image");
		this.headingSoftwareConfig.Indent1 = 3;
		this.headingSoftwareConfig.Indent2 = 0;
		this.headingSoftwareConfig.Location = new(2, 106);
		this.headingSoftwareConfig.Name = "headingSoftwareConfig";
		this.headingSoftwareConfig.Padding = new(0, 0, 0, 8);
		this.headingSoftwareConfig.SeperatorColor = SystemColors.ControlDark;
		this.headingSoftwareConfig.Size = new(275, 32);
		this.headingSoftwareConfig.TabIndex = 0;
		this.headingSoftwareConfig.TabStop = false;
		
		//
		// paramProjectorSerial
		//
		this.paramProjectorSerial.BackColor = Color.Transparent;
		this.paramProjectorSerial.Caption = "Serial no";
		this.paramProjectorSerial.Dock = DockStyle.Top;
		this.paramProjectorSerial.Indent1 = 12;
		this.paramProjectorSerial.Indent2 = 109;
		this.paramProjectorSerial.Location = new(2, 68);
		this.paramProjectorSerial.Name = "paramProjectorSerial";
		this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
		this.paramProjectorSerial.Size = new(275, 38);
		this.paramProjectorSerial.TabIndex = 13;
		this.paramProjectorSerial.TabStop = false;
		this.paramProjectorSerial.TextFont = new("Segoe UI", 9);
		
		//
		// paramProjectorModel
		//
		this.paramProjectorModel.BackColor = Color.Transparent;
		this.paramProjectorModel.Caption = "Model";
		this.paramProjectorModel.Dock = DockStyle.Top;
		this.paramProjectorModel.Indent1 = 12;
		this.paramProjectorModel.Indent2 = 109;
		this.paramProjectorModel.Location = new(2, 41);
		this.paramProjectorModel.Name = "paramProjectorModel";
		this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
		this.paramProjectorModel.Size = new(275, 27);
		this.paramProjectorModel.TabIndex = 12;
		this.paramProjectorModel.TabStop = false;
		this.paramProjectorModel.TextFont = new("Segoe UI", 9);
		
		//
		// headingProjectorInfo
		//
		this.headingProjectorInfo.BackColor = Color.Transparent;
		this.headingProjectorInfo.Caption = "Projector";
		this.headingProjectorInfo.Dock = DockStyle.Top;
		this.headingProjectorInfo.Font = new("Segoe UI Semibold", 9, FontStyle.Bold);
		this.headingProjectorInfo.Image = (Image)res.GetObject("headingProjectorInfo.Image");
		this.headingProjectorInfo.Indent1 = 3;
		this.headingProjectorInfo.Indent2 = 0;
		this.headingProjectorInfo.Location = new(2, 9);
		this.headingProjectorInfo.Name = "headingProjectorInfo";
		this.headingProjectorInfo.Padding = new(0, 0, 0, 8);
		this.headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
		this.headingProjectorInfo.Size = new(275, 32);
		this.headingProjectorInfo.TabIndex = 11;
		this.headingProjectorInfo.TabStop = false;

		//
		// taskPaneImage
		//
		this.taskPaneImage.Controls.Add(this.groupImage);
		this.taskPaneImage.Dock = DockStyle.Fill;
		this.taskPaneImage.Location = new(0, 0);
		this.taskPaneImage.Name = "taskPaneImage";
		this.taskPaneImage.Size = new(279, 822);
		this.taskPaneImage.TabIndex = 4;
		
		//
		// groupImage
		//
		this.groupImage.AutoScroll = true;
		this.groupImage.Controls.Add(this.linkImageVGASetup);
		this.groupImage.Controls.Add(this.linkImageVideoFilters);
		this.groupImage.Controls.Add(this.headingImageFurther);
		this.groupImage.Controls.Add(this.paramBlackLevelOffset);
		this.groupImage.Controls.Add(this.paramSaturation);
	}
}
