/*
 * Shows seven weekday check boxes beside a caption and maps them to an eight-character digit
 * string through Value. The getter builds the string from the boxes each time, while the setter
 * decodes a string back into boxes with events turned off so that loading does not raise seven
 * change notifications. A user click goes through checkBox_CheckedChanged, which copies the string
 * into base.Value and raises one notification. OnLayout and the Spacing property both call
 * SetCheckBoxBounds, which lines the boxes up from Indent2 and centres each day letter over its
 * box.
 */
#region Using Directives

using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DRATEREX.Projector;

#endregion

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for ParameterDayPicker.
	/// </summary>
	public class ParameterDayPicker : DRATEREX.Controls.ParameterControl
	{
		#region Private Variables
		/// <summary>
		/// Horizontal distance in pixels from one check box's left edge to the next.
		/// </summary>
		private Int32 _spacing = 20;
		#endregion 

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.CheckBox checkBoxSunday;
		private System.Windows.Forms.CheckBox checkBoxMonday;
		private System.Windows.Forms.CheckBox checkBoxTuesday;
		private System.Windows.Forms.CheckBox checkBoxWednesday;
		private System.Windows.Forms.CheckBox checkBoxThursday;
		private System.Windows.Forms.CheckBox checkBoxFriday;
		private System.Windows.Forms.CheckBox checkBoxSaturday;
		private System.Windows.Forms.Label labelSunday;
		private System.Windows.Forms.Label labelMonday;
		private System.Windows.Forms.Label labelTuesday;
		private System.Windows.Forms.Label labelWednesday;
		private System.Windows.Forms.Label labelThursday;
		private System.Windows.Forms.Label labelFriday;
		private System.Windows.Forms.Label labelSaturday;

		#region Constructor

		public ParameterDayPicker()
		{
			InitializeComponent();
			
			// These indents replace the designer positions at the next layout: caption at X 12,
			// Sunday box at X 130.
			Indent1 = 12;
			Indent2 = 130;
		}

		#endregion 

		#region Overrides

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);

			// The caption stretches to stop 2 pixels short of the Sunday box; with Indent1 12 and
			// Sunday at 130 the width is 116.
			lblCaption.SetBounds(Indent1, lblCaption.Top, checkBoxSunday.Left - 2 - Indent1, lblCaption.Height);

			// Make sure the check boxes are positioned as intended
			SetCheckBoxBounds();
		}

		protected override void OnCaptionChanged(Object sender, EventArgs args)
		{
			base.OnCaptionChanged(sender, args);

			// An explicit Caption wins; otherwise the parameter description is used, and the
			// placeholder text when there is no parameter either.
			if (Caption == null)
			{
				if (ParameterInfo == null)
				{
					lblCaption.Text = "Caption";
				}
				else
				{
					lblCaption.Text = ParameterInfo.Description;
				}
			}
			else
			{
				lblCaption.Text = Caption;
			}
		}

		#endregion 

		#region Event Handlers

		/// <summary>
		/// Shared by all seven boxes; the Value setter turns events off, so only user clicks and
		/// other changes made with events on reach base.Value and raise the notification.
		/// </summary>
		private void checkBox_CheckedChanged(Object sender, EventArgs e)
		{
			if (EventsEnabled == true)
			{
				base.Value = Value;

				OnValueChanged(this, EventArgs.Empty);
			}
		}

		#endregion 

		#region Private Methods

		protected override void DisplayParameter(ParameterInfo parameter)
		{
			// A null parameter leaves the current caption text unchanged.
			if (parameter != null)
			{
				if (Caption == null)
				{
					lblCaption.Text = parameter.Description;
				}
				else
				{
					lblCaption.Text = Caption;
				}
			}
		}
		#endregion 

		#region Properties

		[Category("Behavior"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String Value
		{
			get
			{
				// Layout is a leading "0" followed by Saturday through Sunday, one 0/1 digit each,
				// so Sunday is the rightmost digit. Example: Monday and Friday checked gives
				// "00100010".
				StringBuilder value = new StringBuilder("0");
				value.Append(Convert.ToInt32(checkBoxSaturday.Checked).ToString());
				value.Append(Convert.ToInt32(checkBoxFriday.Checked).ToString());
				value.Append(Convert.ToInt32(checkBoxThursday.Checked).ToString());
				value.Append(Convert.ToInt32(checkBoxWednesday.Checked).ToString());
				value.Append(Convert.ToInt32(checkBoxTuesday.Checked).ToString());
				value.Append(Convert.ToInt32(checkBoxMonday.Checked).ToString());
				value.Append(Convert.ToInt32(checkBoxSunday.Checked).ToString());

				return value.ToString();
			}
			set
			{
				// Only an eight-character string that differs from the current boxes is applied;
				// anything else is ignored.
				if (value != null && value != Value && value.Length == 8)
				{
					base.Value = value;

					EventsEnabled = false;
                    Int32 daysInt;

					// The string is read as a number and each position is taken as a 0/1 flag by
					// subtracting powers of ten from the highest down. Example: "00100010" parses
					// to 100010; 100000 is removed for Friday, leaving 10, which checks Monday. A
					// string that does not parse leaves the boxes as they were.
					if (Int32.TryParse(value, out daysInt))
					{
						checkBoxSaturday.Checked = false;
						checkBoxFriday.Checked = false;
						checkBoxThursday.Checked = false;
						checkBoxWednesday.Checked = false;
						checkBoxTuesday.Checked = false;
						checkBoxMonday.Checked = false;
						checkBoxSunday.Checked = false;

                        // The leading digit carries no day and is discarded.
                        if (daysInt >= 10000000)
                        {
                            daysInt = daysInt - 10000000;
                        }
						if (daysInt >= 1000000)
						{
							checkBoxSaturday.Checked = true;
							daysInt = daysInt - 1000000;
						}
						if (daysInt >= 100000)
						{
							checkBoxFriday.Checked = true;
							daysInt = daysInt - 100000;
						}
						if (daysInt >= 10000)
						{
							checkBoxThursday.Checked = true;
							daysInt = daysInt - 10000;
						}
						if (daysInt >= 1000)
						{
							checkBoxWednesday.Checked = true;
							daysInt = daysInt - 1000;
						}
						if (daysInt >= 100)
						{
							checkBoxTuesday.Checked = true;
							daysInt = daysInt - 100;
						}
						if (daysInt >= 10)
						{
							checkBoxMonday.Checked = true;
							daysInt = daysInt - 10;
						}
						if (daysInt >= 1)
						{
							checkBoxSunday.Checked = true;
							daysInt--;
						}
					}
					EventsEnabled = true;
				}
			}
		}

		[Category("Layout"),
		Browsable(true),
		DefaultValue(20),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Int32 Spacing
		{
			get
			{
				return _spacing;
			}
			set
			{
				if (_spacing != value)
				{
					_spacing = value;
					SetCheckBoxBounds();
				}
			}
		}

		private void SetCheckBoxBounds()
		{
			// Sunday is anchored at Indent2 and each following box sits _spacing pixels to the
			// right of the one before; with Indent2 130 and spacing 20, Saturday lands at X 250.
			checkBoxSunday.SetBounds(Indent2, checkBoxSunday.Top, checkBoxSunday.Width, checkBoxSunday.Height);
			checkBoxMonday.SetBounds(checkBoxSunday.Location.X + _spacing, checkBoxMonday.Top, checkBoxMonday.Width, checkBoxMonday.Height);
			checkBoxTuesday.SetBounds(checkBoxMonday.Location.X + _spacing, checkBoxTuesday.Top, checkBoxTuesday.Width, checkBoxTuesday.Height);
			checkBoxWednesday.SetBounds(checkBoxTuesday.Location.X + _spacing, checkBoxWednesday.Top, checkBoxWednesday.Width, checkBoxWednesday.Height);
			checkBoxThursday.SetBounds(checkBoxWednesday.Location.X + _spacing, checkBoxThursday.Top, checkBoxThursday.Width, checkBoxThursday.Height);
			checkBoxFriday.SetBounds(checkBoxThursday.Location.X + _spacing, checkBoxFriday.Top, checkBoxFriday.Width, checkBoxFriday.Height);
			checkBoxSaturday.SetBounds(checkBoxFriday.Location.X + _spacing, checkBoxSaturday.Top, checkBoxSaturday.Width, checkBoxSaturday.Height);

			// Each letter is centred on its box: Sunday's box at 130, 15 wide, with a 14-wide
			// label gives 130 + 7 - 7 = 130, using integer division.
			labelSunday.SetBounds(checkBoxSunday.Location.X + (checkBoxSunday.Width / 2) - (labelSunday.Width / 2), labelSunday.Top, labelSunday.Width, labelSunday.Height);
			labelMonday.SetBounds(checkBoxMonday.Location.X + (checkBoxMonday.Width / 2) - (labelMonday.Width / 2), labelMonday.Top, labelMonday.Width, labelMonday.Height);
			labelTuesday.SetBounds(checkBoxTuesday.Location.X + (checkBoxTuesday.Width / 2) - (labelTuesday.Width / 2), labelTuesday.Top, labelTuesday.Width, labelTuesday.Height);
			labelWednesday.SetBounds(checkBoxWednesday.Location.X + (checkBoxWednesday.Width / 2) - (labelWednesday.Width / 2), labelWednesday.Top, labelWednesday.Width, labelWednesday.Height);
			labelThursday.SetBounds(checkBoxThursday.Location.X + (checkBoxThursday.Width / 2) - (labelThursday.Width / 2), labelThursday.Top, labelThursday.Width, labelThursday.Height);
			labelFriday.SetBounds(checkBoxFriday.Location.X + (checkBoxFriday.Width / 2) - (labelFriday.Width / 2), labelFriday.Top, labelFriday.Width, labelFriday.Height);
			labelSaturday.SetBounds(checkBoxSaturday.Location.X + (checkBoxSaturday.Width / 2) - (labelSaturday.Width / 2), labelSaturday.Top, labelSaturday.Width, labelSaturday.Height);
		}

		#endregion 

		#region IDispose
			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose(Boolean disposing)
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.lblCaption = new System.Windows.Forms.Label();
			this.checkBoxSunday = new System.Windows.Forms.CheckBox();
			this.checkBoxMonday = new System.Windows.Forms.CheckBox();
			this.checkBoxTuesday = new System.Windows.Forms.CheckBox();
			this.checkBoxWednesday = new System.Windows.Forms.CheckBox();
			this.checkBoxThursday = new System.Windows.Forms.CheckBox();
			this.checkBoxFriday = new System.Windows.Forms.CheckBox();
			this.checkBoxSaturday = new System.Windows.Forms.CheckBox();
			this.labelSunday = new System.Windows.Forms.Label();
			this.labelMonday = new System.Windows.Forms.Label();
			this.labelTuesday = new System.Windows.Forms.Label();
			this.labelWednesday = new System.Windows.Forms.Label();
			this.labelThursday = new System.Windows.Forms.Label();
			this.labelFriday = new System.Windows.Forms.Label();
			this.labelSaturday = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblCaption
			// 
			this.lblCaption.AutoSize = true;
			this.lblCaption.Location = new System.Drawing.Point(3, 11);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(43, 13);
			this.lblCaption.TabIndex = 2;
			this.lblCaption.Text = "Caption";
			this.lblCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// checkBoxSunday
			// 
			this.checkBoxSunday.AutoSize = true;
			this.checkBoxSunday.Location = new System.Drawing.Point(105, 19);
			this.checkBoxSunday.Name = "checkBoxSunday";
			this.checkBoxSunday.Size = new System.Drawing.Size(15, 14);
			this.checkBoxSunday.TabIndex = 3;
			this.checkBoxSunday.UseVisualStyleBackColor = true;
			this.checkBoxSunday.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxMonday
			// 
			this.checkBoxMonday.AutoSize = true;
			this.checkBoxMonday.Location = new System.Drawing.Point(126, 19);
			this.checkBoxMonday.Name = "checkBoxMonday";
			this.checkBoxMonday.Size = new System.Drawing.Size(15, 14);
			this.checkBoxMonday.TabIndex = 4;
			this.checkBoxMonday.UseVisualStyleBackColor = true;
			this.checkBoxMonday.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxTuesday
			// 
			this.checkBoxTuesday.AutoSize = true;
			this.checkBoxTuesday.Location = new System.Drawing.Point(147, 19);
			this.checkBoxTuesday.Name = "checkBoxTuesday";
			this.checkBoxTuesday.Size = new System.Drawing.Size(15, 14);
			this.checkBoxTuesday.TabIndex = 5;
			this.checkBoxTuesday.UseVisualStyleBackColor = true;
			this.checkBoxTuesday.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxWednesday
			// 
			this.checkBoxWednesday.AutoSize = true;
			this.checkBoxWednesday.Location = new System.Drawing.Point(168, 19);
			this.checkBoxWednesday.Name = "checkBoxWednesday";
			this.checkBoxWednesday.Size = new System.Drawing.Size(15, 14);
			this.checkBoxWednesday.TabIndex = 6;
			this.checkBoxWednesday.UseVisualStyleBackColor = true;
			this.checkBoxWednesday.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxThursday
			// 
			this.checkBoxThursday.AutoSize = true;
			this.checkBoxThursday.Location = new System.Drawing.Point(189, 19);
			this.checkBoxThursday.Name = "checkBoxThursday";
			this.checkBoxThursday.Size = new System.Drawing.Size(15, 14);
			this.checkBoxThursday.TabIndex = 7;
			this.checkBoxThursday.UseVisualStyleBackColor = true;
			this.checkBoxThursday.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxFriday
			// 
			this.checkBoxFriday.AutoSize = true;
			this.checkBoxFriday.Location = new System.Drawing.Point(210, 19);
			this.checkBoxFriday.Name = "checkBoxFriday";
			this.checkBoxFriday.Size = new System.Drawing.Size(15, 14);
			this.checkBoxFriday.TabIndex = 8;
			this.checkBoxFriday.UseVisualStyleBackColor = true;
			this.checkBoxFriday.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxSaturday
			// 
			this.checkBoxSaturday.AutoSize = true;
			this.checkBoxSaturday.Location = new System.Drawing.Point(231, 19);
			this.checkBoxSaturday.Name = "checkBoxSaturday";
			this.checkBoxSaturday.Size = new System.Drawing.Size(15, 14);
			this.checkBoxSaturday.TabIndex = 9;
			this.checkBoxSaturday.UseVisualStyleBackColor = true;
			this.checkBoxSaturday.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelSunday
			// 
			this.labelSunday.AutoSize = true;
			this.labelSunday.Location = new System.Drawing.Point(105, 3);
			this.labelSunday.Name = "labelSunday";
			this.labelSunday.Size = new System.Drawing.Size(14, 13);
			this.labelSunday.TabIndex = 10;
			this.labelSunday.Text = "S";
			// 
			// labelMonday
			// 
			this.labelMonday.AutoSize = true;
			this.labelMonday.Location = new System.Drawing.Point(125, 3);
			this.labelMonday.Name = "labelMonday";
			this.labelMonday.Size = new System.Drawing.Size(16, 13);
			this.labelMonday.TabIndex = 11;
			this.labelMonday.Text = "M";
			// 
			// labelTuesday
			// 
			this.labelTuesday.AutoSize = true;
			this.labelTuesday.Location = new System.Drawing.Point(147, 3);
			this.labelTuesday.Name = "labelTuesday";
			this.labelTuesday.Size = new System.Drawing.Size(14, 13);
			this.labelTuesday.TabIndex = 12;
			this.labelTuesday.Text = "T";
			// 
			// labelWednesday
			// 
			this.labelWednesday.AutoSize = true;
			this.labelWednesday.Location = new System.Drawing.Point(166, 3);
			this.labelWednesday.Name = "labelWednesday";
			this.labelWednesday.Size = new System.Drawing.Size(18, 13);
			this.labelWednesday.TabIndex = 13;
			this.labelWednesday.Text = "W";
			// 
			// labelThursday
			// 
			this.labelThursday.AutoSize = true;
			this.labelThursday.Location = new System.Drawing.Point(189, 3);
			this.labelThursday.Name = "labelThursday";
			this.labelThursday.Size = new System.Drawing.Size(14, 13);
			this.labelThursday.TabIndex = 14;
			this.labelThursday.Text = "T";
			// 
			// labelFriday
			// 
			this.labelFriday.AutoSize = true;
			this.labelFriday.Location = new System.Drawing.Point(210, 3);
			this.labelFriday.Name = "labelFriday";
			this.labelFriday.Size = new System.Drawing.Size(13, 13);
			this.labelFriday.TabIndex = 15;
			this.labelFriday.Text = "F";
			// 
			// labelSaturday
			// 
			this.labelSaturday.AutoSize = true;
			this.labelSaturday.Location = new System.Drawing.Point(230, 3);
			this.labelSaturday.Name = "labelSaturday";
			this.labelSaturday.Size = new System.Drawing.Size(14, 13);
			this.labelSaturday.TabIndex = 16;
			this.labelSaturday.Text = "S";
			// 
			// ParameterDayPicker
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.labelSaturday);
			this.Controls.Add(this.labelFriday);
			this.Controls.Add(this.labelThursday);
			this.Controls.Add(this.labelWednesday);
			this.Controls.Add(this.labelTuesday);
			this.Controls.Add(this.labelMonday);
			this.Controls.Add(this.labelSunday);
			this.Controls.Add(this.checkBoxSaturday);
			this.Controls.Add(this.checkBoxFriday);
			this.Controls.Add(this.checkBoxThursday);
			this.Controls.Add(this.checkBoxWednesday);
			this.Controls.Add(this.checkBoxTuesday);
			this.Controls.Add(this.checkBoxMonday);
			this.Controls.Add(this.checkBoxSunday);
			this.Controls.Add(this.lblCaption);
			this.Name = "ParameterDayPicker";
			this.Size = new System.Drawing.Size(251, 37);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
