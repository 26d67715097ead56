/*
 * Shows a caption beside a text box, read-only by default, and exposes the box text as the
 * control's string value. The Value setter stores the string in base.Value and writes it to the
 * box with EventsEnabled cleared, and the getter reads the box text directly. The caption comes
 * from Caption or the bound parameter's description, and OnLayout stretches the box to the
 * control's right edge.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for ParameterTextBox.
	/// </summary>
	public class ParameterTextBox : ParameterControl
	{
		private Label lblCaption;
		private TextBox textBox;
		private int _multiLineHeight = 20;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;


		#region Constructor
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Creates an instance of ParameterTextBox
		/// </summary>
		/// 	
		public ParameterTextBox()
		{
			// publics
			InitializeComponent();

			// initialise
			Indent1 = 12;			// left of label
			// The designer places the box at 109, and OnLayout moves it to start at this offset.
			Indent2 = 84;			// width of Label - left of text box

		}
		#endregion	// Constructor

		// publics
		#region OnLayout
		protected override void OnLayout(LayoutEventArgs e)
		{
 			// call the base class
			base.OnLayout (e);

			// arrange the controls
			textBox.SetBounds(Indent2, textBox.Top, this.Width - Indent2 - 8, textBox.Height);
			// With the control at Left 0 and width 251, the box runs from 84 for 251 - 84 - 8 =
			// 159 pixels and the label gets 84 - 2 - 12 = 70.
			lblCaption.SetBounds(Indent1, lblCaption.Top, textBox.Left - 2 - Indent1, lblCaption.Height);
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
				// With no caption set, falls back to the bound parameter's description, or to a
				// placeholder before any parameter is bound.
				if (ParameterInfo == null)
					lblCaption.Text = "Caption";			// show something
				else
					lblCaption.Text = ParameterInfo.Description;
			}
			else
				lblCaption.Text = Caption;

		}
		#endregion // OnCaptionChanged

		// display the details of a new parameter
		#region DisplayParameter
		protected override void DisplayParameter(ParameterInfo parameter)
		{
			// if the parameter isn't null, it's not used as a custom control
			if (parameter != null)
			{
				// A null parameter leaves the label text as it was.
				if (Caption == null)			// caption is only used to display the parameter
					lblCaption.Text = parameter.Description;
				else
					lblCaption.Text = Caption;
			}
		}
		#endregion	// displayParameter

		// properties
		#region ReadOnly
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets whether the box is read-only
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool ReadOnly
		{
			// Defaults to true, matching the ReadOnly setting the designer gives the box.
			get {return textBox.ReadOnly;}
			set
			{
				if (value != textBox.ReadOnly)
					textBox.ReadOnly = value;
			}

		}
		#endregion // ReadOnly

		#region TextFont
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the font used to display text in the control
		/// </summary>
		/// 	
		[Category("Appearance")]
		public System.Drawing.Font TextFont
		{
			get {return textBox.Font;}
			set
			{
				if (value != textBox.Font)
					textBox.Font = value;
			}

		}
		#endregion	// TextFont

		#region MultiLine
		/// <summary>
		/// Gets / sets whether the box shows several lines, MultiLineHeight pixels high
		/// </summary>
		[Category("Behavior")]
		[DefaultValue(false)]
		public bool MultiLine
		{
			get {return textBox.Multiline;}
			set
			{
				textBox.Multiline = value;
				if (value)
					textBox.Height = _multiLineHeight;
			}
		}

		/// <summary>
		/// Gets / sets the height of the box when MultiLine is set
		/// </summary>
		[Category("Layout")]
		public int MultiLineHeight
		{
			get {return _multiLineHeight;}
			set
			{
				_multiLineHeight = value;
				if (textBox.Multiline)
					textBox.Height = value;
			}
		}
		#endregion	// MultiLine

		#region Value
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
			// new hides the base Value, so callers holding a ParameterControl reference read
			// base.Value, which only this setter updates.
			get {return textBox.Text;}
			set
			{
				// A value equal to the current text is ignored, so neither base.Value nor the box
				// is rewritten.
				if (value != textBox.Text)
				{
					// update the instance variables
					base.Value = value;
	
					// update the display
					EventsEnabled = false;
					textBox.Text = value;
					EventsEnabled = true;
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

		#region InitializeComponent
		// initialise the control's components
		private void InitializeComponent()
		{
			lblCaption = new Label();
			textBox = new TextBox();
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
			// textBox
			// 
			textBox.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right));
			textBox.BackColor = SystemColors.Window;
			textBox.Location = new Point(109, 2);
			textBox.Name = "textBox";
			textBox.ReadOnly = true;
			textBox.Size = new Size(137, 20);
			textBox.TabIndex = 3;
			// 
			// ParameterTextBox
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(textBox);
			Controls.Add(lblCaption);
			Name = "ParameterTextBox";
			Size = new Size(251, 25);
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion	// InitializeComponent

		#endregion	// resources	
	}
}
