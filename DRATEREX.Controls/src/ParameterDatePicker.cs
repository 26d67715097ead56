/*
 * Shows a caption beside a DateTimePicker and exposes the chosen date as a colon-separated day,
 * month and year string. User changes flow from the picker's ValueChanged handler into base.Value
 * and OnValueChanged. The Value setter parses a string back into the picker with EventsEnabled
 * cleared, so that handler ignores the change. The caption comes from the Caption property or from
 * the bound parameter's description.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using DRATEREX.Projector;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for ParameterDatePicker.
	/// </summary>
	public class ParameterDatePicker : ParameterControl
	{
		private Label lblCaption;
		private DateTimePicker dateTimePicker;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		#region Constructor
		/// <summary>
		/// Creates an instance of the class
		/// </summary>	
		public ParameterDatePicker()
		{
			// publics
			InitializeComponent();

			// initialise
			Indent1 = 12;			// left of label
			// The designer places the picker at 109, and OnLayout moves it to start at this
			// offset.
			Indent2 = 130;			// width of Label - left of text box

		}
		#endregion	// Constructors

		#region OnLayout
		protected override void OnLayout(LayoutEventArgs e)
		{
 			// call the base class
			base.OnLayout (e);

			// arrange the controls - ensure there is an 8 pixel indent from the right hand side of the control
			dateTimePicker.SetBounds(Indent2, dateTimePicker.Top, this.Width - Indent2 - 8, dateTimePicker.Height);
			// With the control at Left 0 and width 251, the picker runs from 130 for 251 - 130 - 8
			// = 113 pixels and the label gets 130 - 2 - 12 = 116.
			lblCaption.SetBounds(Indent1, lblCaption.Top, dateTimePicker.Left - 2 - Indent1, lblCaption.Height);
		}
		#endregion // OnLayout

		#region OnCaptionChanged
		protected override void OnCaptionChanged(object sender, System.EventArgs args)
		{
			// call the base class
			base.OnCaptionChanged (sender, args);

			// display the new caption
			if (Caption == null)
			{
				if(ParameterInfo == null)
					lblCaption.Text = "Caption";
				else
					lblCaption.Text = ParameterInfo.Description;
			}
			else
				lblCaption.Text = Caption;

		}
		#endregion // OnCaptionChanged

		#region dateTimePicker_ValueChanged
		/// <summary>
		/// Reads the picker back through the Value getter, so base.Value receives the formatted
		/// string, not a DateTime.
		/// </summary>
		private void dateTimePicker_ValueChanged(object sender, System.EventArgs e)
		{
			// need to check EventsEnabled flag to avoid recursion when
			// the parameter value is changed outside here
			if (EventsEnabled)
			{
				// update the instance property - this will update the parameter if it's auto-updating
				base.Value = Value;
				OnValueChanged(this, System.EventArgs.Empty);

			}

		}
		#endregion // dateTimePickerValueChanged

		#region DisplayParameter
		// display the details of a new parameter
		protected override void DisplayParameter(ParameterInfo parameter)
		{
			// if the parameter isn't null, it's not used as a custom control
			if (parameter != null)
			{
				if (Caption == null)			// caption is only used to display the parameter
					lblCaption.Text = parameter.Description;
				else
					lblCaption.Text = Caption;
			}
		}
		#endregion	// DisplayParameter

		// properties
		#region Value CustomControl Override
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the custom control's value
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new string Value
		{
			// The format always yields ten characters, a two-digit day, a two-digit month and a
			// four-digit year with colons between, which is the length the setter checks for.
			get {return dateTimePicker.Value.ToString("dd:MM:yyyy", CultureInfo.InvariantCulture);}
			set
			{
				// Any exception, including a null value reaching value.Length, a string
				// DateTime.ParseExact rejects or a date the picker cannot show, is swallowed, and
				// the picker keeps its date with its events on.
				try
				{
					// update the control if value not currently equal to text
					if (value != dateTimePicker.Value.ToString("dd:MM:yyyy", CultureInfo.InvariantCulture))
					{
						// ensure value is valid
						if ( value.Length == 10)
						{
							DateTime date = DateTime.ParseExact(value, "dd:MM:yyyy", CultureInfo.InvariantCulture);

							// update the control
							EventsEnabled = false;
							try
							{
								dateTimePicker.Value = date;
							}
							finally
							{
								EventsEnabled = true;
							}

							// update the instance variables
							base.Value = value;
						}
					}
				}
				catch
				{
				}

			}

		}
		#endregion	// Value

		#region Resources

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		#region dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion	// dispose

		// initialise the control's components
		#region InitializeComponent
		private void InitializeComponent()
		{
			lblCaption = new Label();
			dateTimePicker = new DateTimePicker();
			SuspendLayout();
			// 
			// lblCaption
			// 
			lblCaption.AutoSize = true;
			lblCaption.Location = new Point(6, 7);
			lblCaption.Name = "lblCaption";
			lblCaption.Size = new Size(43, 13);
			lblCaption.TabIndex = 2;
			lblCaption.Text = "Caption";
			lblCaption.TextAlign = ContentAlignment.BottomLeft;
			// 
			// dateTimePicker
			// 
			dateTimePicker.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right));
			dateTimePicker.CustomFormat = "";
			dateTimePicker.Location = new Point(109, 2);
			dateTimePicker.Name = "dateTimePicker";
			dateTimePicker.Size = new Size(137, 20);
			dateTimePicker.TabIndex = 4;
			dateTimePicker.ValueChanged += new System.EventHandler(dateTimePicker_ValueChanged);
			// 
			// ParameterDatePicker
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(dateTimePicker);
			Controls.Add(lblCaption);
			Name = "ParameterDatePicker";
			Size = new Size(251, 25);
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion	// InitializeComponent

		#endregion	// resources

	}
}
