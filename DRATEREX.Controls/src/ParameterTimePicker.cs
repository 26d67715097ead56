/*
 * Shows a parameter's time of day in an up-down picker limited to hours and minutes, with a
 * caption label to its left. OnLayout places the caption at Indent1 and the picker from Indent2 to
 * the right edge, so the caption gets the gap between them. Caption text comes from Caption when
 * it is set, and otherwise from the attached parameter's description. Value is exchanged as
 * "HH:mm" text. Its setter turns EventsEnabled off while it writes the picker, so
 * timePicker_ValueChanged reports only the user's edits, copying them into base.Value and raising
 * OnValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	/// <summary>
	/// This custom control displays a parameter of time component
	/// as a date time picker set to the type time with
	/// up down butons.
	/// </summary>
	public class ParameterTimePicker : ParameterControl
	{
		//--------------------------------------------------------------
		#region Private Variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblCaption;
		/// <summary>
		/// Set to the custom "HH:mm" format with up-down buttons, so only hours and minutes can be
		/// edited and no calendar drops down.
		/// </summary>
		private System.Windows.Forms.DateTimePicker timePicker;
		#endregion
		//--------------------------------------------------------------
		#region # --- Constructor ---
		/// <summary>
		/// The constructor for the ParameterTimePicker control.
		/// </summary>
		public ParameterTimePicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Set postions
            this.Indent1 = 12;
            // Indent2 is the picker's left edge and overrides its designer position of 109; the
            // caption fills the space from Indent1 up to 2 pixels before it.
            this.Indent2 = 84;
		}
		#endregion
		//--------------------------------------------------------------
		#region # --- OnLayout Event ---
		/// <summary>
		/// This method handles the positioning of child controls.
		/// </summary>
		/// <param name="e">The event args for the event.</param>
		protected override void OnLayout(LayoutEventArgs e)
		{
			// Width is the control's own width, wherever it sits in its parent; for a 251-wide
			// control the picker gets 251 - 84 - 8 = 159 pixels.
			base.OnLayout (e);
			// Create new rect
			timePicker.SetBounds(Indent2,timePicker.Top,this.Width - Indent2 - 8 ,timePicker.Height);	
			// This must run after the picker is placed because it reads timePicker.Left; with
			// Indent1 12 and Indent2 84 the caption is 84 - 2 - 12 = 70 pixels wide.
			lblCaption.SetBounds(Indent1,lblCaption.Top,timePicker.Left - 2 - Indent1,lblCaption.Height);
		}
		#endregion
		//--------------------------------------------------------------
		#region # --- OnCaptionChanged Event ---
		/// <summary>
		/// This method handles any clean up related to updates to the caption.
		/// </summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="args">The event args for the event.</param>
		protected override void OnCaptionChanged(object sender,EventArgs args)
		{
			// A null Caption falls back first to the parameter's description and then to
			// placeholder text; an empty Caption is not null and leaves the label blank.
			base.OnCaptionChanged (sender,args);
			// Check status
			if (this.Caption == null)
			{
				// No projection attached?
				if (this.ParameterInfo == null)
				{
					this.lblCaption.Text = "Caption";
					return;
				}
				this.lblCaption.Text = this.ParameterInfo.Description;
				return;
			}
			this.lblCaption.Text = this.Caption;
		}
		#endregion
		//--------------------------------------------------------------
		#region # --- ValueChanged Event ---
		/// <summary>
		/// This event handles the datepicker valuechanged event
		/// to report any value changes up.
		/// </summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="e">The event args for the event.</param>
		private void timePicker_ValueChanged(object sender, System.EventArgs e)
		{
			// Raise the event up
			if (this.EventsEnabled == true)
			{
				// Save the time string
				base.Value = this.Value;
				// Trigger event
				this.OnValueChanged(this,EventArgs.Empty);
			}
		}
		#endregion
		//--------------------------------------------------------------
		#region # --- DisplayParameter Method ---
		/// <summary>
		/// This method handles the display of the parameter attributes.
		/// </summary>
		/// <param name="parameter">The projector parameter to
		/// reference when getting the attributes.</param>
		protected override void DisplayParameter(ParameterInfo parameter)
		{
			// Projection valid?
			if (parameter != null)
			{
                // Caption displayed?
                if (this.Caption == null)
                    this.lblCaption.Text = parameter.Description;
                else
                    this.lblCaption.Text = this.Caption;
			}
		}
		#endregion
		//--------------------------------------------------------------
		#region ### Public Properties ###
		/// <summary>
		/// This property is used to get or set the control value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("Behavior")]
		public new string Value
		{
			get
			{
				// Always 24-hour with leading zeros and the date dropped, so 2:05 PM reads as
				// "14:05" and the result is always 5 characters.
				return this.timePicker.Value.ToString("HH:mm");
			}
			// Only a new 5-character time is applied: "09:30" is parsed by DateTime.TryParse to
			// today's date at 09:30, while "9:30", "25:00" or null is ignored with no change and
			// no error.
			// base.Value is saved first, then the picker is set with events off so the handler
			// does not raise OnValueChanged for a change made in code.
			set
			{
				// Value changed and valid?
				DateTime time;
				if (value != null && value != this.timePicker.Value.ToString("HH:mm")
					&& value.Length == 5 && DateTime.TryParse(value, out time))
				{
					// Save it
					base.Value = value;
					// Disable any update notifications
					this.EventsEnabled = false;
					// Set The value
					this.timePicker.Value = time;
					// Re enable the update notifications
					this.EventsEnabled = true;
				}
			}
		}
		#endregion
		//--------------------------------------------------------------
		#region # --- Dispose Method ---
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Dispose of the component container
			if( disposing && components != null)
				components.Dispose();

			base.Dispose( disposing );
		}
		#endregion
		//--------------------------------------------------------------
		#region # --- Component Designer Initialisation ---
		/// <summary>
		/// This is the designer created code that initializes the control.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCaption = new System.Windows.Forms.Label();
			this.timePicker = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// lblCaption
			// 
			this.lblCaption.AutoSize = true;
			this.lblCaption.Location = new System.Drawing.Point(6, 7);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(43, 13);
			this.lblCaption.TabIndex = 2;
			this.lblCaption.Text = "Caption";
			this.lblCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// timePicker
			// 
			this.timePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.timePicker.CustomFormat = "HH:mm";
			this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timePicker.Location = new System.Drawing.Point(109, 2);
			this.timePicker.Name = "timePicker";
			this.timePicker.ShowUpDown = true;
			this.timePicker.Size = new System.Drawing.Size(137, 20);
			this.timePicker.TabIndex = 4;
			this.timePicker.ValueChanged += new System.EventHandler(this.timePicker_ValueChanged);
			// 
			// ParameterTimePicker
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.timePicker);
			this.Controls.Add(this.lblCaption);
            this.Name = "ParameterTimePicker";
			this.Size = new System.Drawing.Size(251, 25);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
