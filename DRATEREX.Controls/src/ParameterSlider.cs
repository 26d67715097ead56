/*
 * Shows a caption, a trackbar and a numeric box side by side for one integer setting, and keeps
 * the two inputs in step through their ValueChanged handlers. The trackbar holds the raw value and
 * its range. The numeric box shows that value multiplied by the scale factor, and dividing the box
 * value by the factor moves the trackbar back. Limits and the starting value come from the bound
 * ParameterInfo in DisplayParameter, or from SetUnboundLimits, which makes clamping use the
 * trackbar's own range. Changes reach the base class through base.Value and reach subscribers
 * through OnValueChanged, with EventsEnabled cleared around updates made by code.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	public class ParameterSlider : ParameterControl
	{
		// instance variables
		private System.ComponentModel.Container components;
		private Label lblCaption;
		private TrackBarEx trackBarValue;
		private NumericUpDownEx nudValue;
		/// <summary>
		/// Multiplier from the trackbar value to the numeric box value. Both ValueChanged handlers
		/// divide by it, so a factor of 0 throws DivideByZeroException there.
		/// </summary>
		private int 	_scaleFactor;
		private int 	_indent3;		// left of numeric up/down control
		/// <summary>
		/// Set only by SetUnboundLimits and never cleared in this class. While true, Value and
		/// ScaleFactor take their limits from the trackbar instead of ParameterInfo.
		/// </summary>
		private bool	_unbound;


		/// <summary>
		/// Creates an instance of the class
		/// </summary>	
		#region Constructor
		public ParameterSlider()
		{
			// publics
			InitializeComponent();

			// initialise
			_scaleFactor = 1;
			Indent1 		= 12;		// left of label
			Indent2 		= 78;		// left of trackbar
			// Starts at the numeric box's designer position (228), so layout keeps the box there
			// until Indent3 is assigned.
			_indent3		= nudValue.Left;

		}
		#endregion					// constructor

		// publics
		#region OnLayout
		protected override void OnLayout(LayoutEventArgs e)
		{
 			// call the base class
			base.OnLayout (e);

			// arrange the controls
			nudValue.SetBounds(_indent3, nudValue.Top, this.Width - _indent3 - 8, nudValue.Height);
			// Sized after the numeric box because its width is measured to nudValue.Left. With the
			// control at Left 0, width 272 and Indent3 228, the box is 272 - 228 - 8 = 36 wide and
			// the trackbar runs from 78 for 228 - 78 - 1 = 149 pixels.
			trackBarValue.SetBounds(Indent2, trackBarValue.Top, nudValue.Left - Indent2 - 1, trackBarValue.Height);
			// The label fills the gap up to the trackbar, 78 - 12 - 2 = 64 pixels in the same
			// example, so it has to be sized after the trackbar.
			lblCaption.SetBounds(Indent1, lblCaption.Top, trackBarValue.Left - Indent1 - 2, lblCaption.Height);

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

		#region nudValue_ValueChanged
		/// <summary>
		/// Integer division maps the box back onto the trackbar, so with ScaleFactor 10 a box value
		/// of 57 gives position 5. The decimal is cast to int before dividing, which drops any
		/// fraction.
		/// </summary>
		private void nudValue_ValueChanged(object sender, System.EventArgs e)
		{
			// update the trackbar from the numeric up / down
			trackBarValue.Value = (int)(nudValue.Value) / _scaleFactor; 

			// notify subscribers
			OnValueChanged(this, System.EventArgs.Empty);
		}
		#endregion //nudValue_ValueChanged

		#region trackBarValue_ValueChanged
		/// <summary>
		/// Copies the trackbar position into base.Value on every change. It rewrites the numeric
		/// box only when the box no longer maps to the same position, so with ScaleFactor 10 a box
		/// at 57 and a trackbar at 5 count as in step and the box keeps 57.
		/// </summary>
		private void trackBarValue_ValueChanged(object sender, System.EventArgs e)
		{
			// call  the base class
			base.Value = trackBarValue.Value;

			// update the display
			if ( trackBarValue.Value != (int)(nudValue.Value) / _scaleFactor)
			{
				// The assignment below re-enters nudValue_ValueChanged, which then runs with
				// EventsEnabled false and writes back the position the trackbar already holds.
				EventsEnabled = false;
				nudValue.Value = (decimal) (trackBarValue.Value * _scaleFactor);
				EventsEnabled = true;

				// if we made a change by the mouse wheel, raise the value changed event
				if (trackBarValue.ScrollKeysActive == true)
					OnValueChanged(this, System.EventArgs.Empty);

			}

		}
		#endregion // trackBarValue_ValueChanged

		#region trackBarValue_MouseCaptureChanged
		/// <summary>
		/// Capture turns false when the mouse button is released after pressing on the trackbar, so
		/// a drag ends with one OnValueChanged call. During the drag, trackBarValue_ValueChanged
		/// raises the event itself only while ScrollKeysActive is true.
		/// </summary>
		private void trackBarValue_MouseCaptureChanged(object sender, System.EventArgs e)
		{
			// raise value change event, if the mouse has been released after clicking and dragging
			if (trackBarValue.Capture == false)
				OnValueChanged(this, System.EventArgs.Empty);

		}
		#endregion // trackBarValue_MouseCaptureChanged


						
		#region SetUnboundLimits
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Set limits on the control when it's unbound.
		/// If this is called, the control will not affect the parameter.
		/// </summary>
		/// <param name="minimum">lower limit</param>
		/// <param name="maximum">upper limit</param>
		/// <param name="defaultValue">initial value</param>
		/// 	
		public void SetUnboundLimits(int minimum, int maximum, int defaultValue)
		{
			// set flag
			_unbound = true;

			// define the limits
			trackBarValue.Minimum = minimum;
			trackBarValue.Maximum = maximum;
			// The numeric box gets the trackbar range times the scale factor, so limits 0..100
			// with ScaleFactor 10 give 0..1000.
			nudValue.Minimum = (decimal) (minimum * _scaleFactor);
			nudValue.Maximum = (decimal) (maximum * _scaleFactor);

			// set the initial value
			EventsEnabled = false;
			// trackBarValue_ValueChanged still runs for this assignment: it copies the starting
			// value into base.Value and scales it into the numeric box.
			trackBarValue.Value = defaultValue;
			EventsEnabled = true;

		}
		#endregion	// SetUnboundLimits

		// display the details of a new parameter
		#region DisplayParameter
		protected override void DisplayParameter(ParameterInfo parameter)
		{
			// define the limits
			trackBarValue.Minimum = parameter.Minimum;
			// Needs a non-null parameter, whose Minimum and Maximum become the trackbar range, as
			// SetUnboundLimits does for explicit limits.
			trackBarValue.Maximum = parameter.Maximum;
			nudValue.Minimum = (decimal) (parameter.Minimum * _scaleFactor);
			nudValue.Maximum = (decimal) (parameter.Maximum * _scaleFactor);

			// set the initial value
			EventsEnabled = false;
			// The trackbar starts at the parameter's Default, which trackBarValue_ValueChanged
			// then copies into base.Value and the numeric box.
			trackBarValue.Value = parameter.Default;
			EventsEnabled = true;

			// display the caption
			if (Caption == null)
				lblCaption.Text = parameter.Description;
			else
				lblCaption.Text = Caption;
		}
		#endregion	// displayParameter

		// properties
		#region Indent3
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the left offset of the numeric up/down control
		/// </summary>
		/// 	
		[Category("Layout")]
		public int Indent3
		{
			get {return _indent3;}
			set
			{
				if (value != _indent3)
				{
					_indent3 = value;
					// Re-runs OnLayout so the numeric box, trackbar and label are placed again
					// from the new offset.
					PerformLayout();
				}
			}

		}
		#endregion	// Indent3

		#region TickMarks
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets whether the trackbar displays tick marks
		/// </summary>
		/// 	
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(false)]
		public bool TickMarks
		{
			get {return trackBarValue.TickMarks;}
			set
			{
				if (value != trackBarValue.TickMarks)
					trackBarValue.TickMarks = value;
			}

		}
		#endregion	// TickMarks

		#region ReadOnly
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets whether the control is read-only
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get {return nudValue.ReadOnly;}
			set
			{
				if (value != nudValue.ReadOnly)
					nudValue.ReadOnly = value;
			}

		}
		#endregion	// ReadOnly

		#region TickStyle
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets a value indicating when the control displays tick marks  in relation to the scale
		/// </summary>
		/// 	
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(TickStyle.Both)]
		public TickStyle TickStyle
		{
			get {return trackBarValue.TickStyle;}
			set
			{
				if (value != trackBarValue.TickStyle)
					trackBarValue.TickStyle = value;
			}

		}
		#endregion	// TickStyle

		#region TickFrequency
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the number of tick marks between the beginning and
		/// the end of the trackbar control.
		/// </summary>
		/// 	
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(1)]
		public int TickFrequency
		{
			get {return trackBarValue.TickFrequency;}
			set
			{
				if (value != trackBarValue.TickFrequency)
					trackBarValue.TickFrequency = value;
			}

		}
		#endregion	// TickFrequency

		#region NUDIncrement
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the increment / decrement value for the control and it's child trackbar control
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(1)]
		public decimal NUDIncrement
		{
			// Changes only the numeric box's step. The trackbar's step comes from SmallChange and
			// LargeChange.
			get {return nudValue.Increment;}
			set
			{
				if (value != nudValue.Increment)
					nudValue.Increment = value;
			}

		}
		#endregion	// NUDIncrement

		#region Scalefactor
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the scale factor between the value and its displayed value
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(1)]
		public int ScaleFactor
		{
			get {return _scaleFactor;}
			set
			{
				// When the factor changes, the numeric box range and value are rescaled from the
				// raw trackbar values, and the trackbar position itself is left as it is.
				if (value != _scaleFactor)
				{
					// update the reference
					_scaleFactor = value;

					// update the display
					if (_unbound == false)
					{
						// While bound but before any parameter is shown, only the field changes,
						// and DisplayParameter applies the factor later.
						if (ParameterInfo != null)
						{
							EventsEnabled = false;
 							// For example, a parameter range of 0..100 with the trackbar at 40 and
 							// factor 5 gives a box range of 0..500 showing 200.
 							nudValue.Minimum = (decimal) (ParameterInfo.Minimum * _scaleFactor);
							nudValue.Maximum = (decimal) (ParameterInfo.Maximum * _scaleFactor);
							nudValue.Value = (decimal) (trackBarValue.Value * _scaleFactor);
							EventsEnabled = true;
						}
					}
					else
					{
						// unbound
						EventsEnabled = false;
						// When unbound, the trackbar limits set by SetUnboundLimits are the base
						// for the scaled range.
						nudValue.Minimum = (decimal) (trackBarValue.Minimum * _scaleFactor);
						nudValue.Maximum = (decimal) (trackBarValue.Maximum * _scaleFactor);
						nudValue.Value = (decimal) (trackBarValue.Value * _scaleFactor);
						EventsEnabled = true;
					}

				}
			}

		}
		#endregion	// ScaleFactor

		#region SmallChange
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the amount that the position of the slider moves when you click the scroll arrows
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(1)]
		public int SmallChange
		{
			get {return trackBarValue.SmallChange;}
			set
			{
				if (value != trackBarValue.SmallChange)
				trackBarValue.SmallChange = value;
			}

		}
		#endregion	// SmallChange

		#region LargeChange
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the number of positions that the slider moves in response to mouse clicks
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(5)]
		public int LargeChange
		{
			get {return trackBarValue.LargeChange;}
			set
			{
				if (value != trackBarValue.LargeChange)
					trackBarValue.LargeChange = value;
			}

		}
		#endregion	// LargeChange

		#region Value CustomControl Override
		//////////////////////////////////////////////////////////////////////////////////
		///
		/// <summary>
		/// Gets / sets the control's value
		/// </summary>
		/// 	
		[Category("Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new int Value
		{
			// new hides the base Value instead of overriding it, so callers holding a
			// ParameterControl reference read base.Value, which this setter and
			// trackBarValue_ValueChanged keep in step.
			get {return trackBarValue.Value;}
			set
			{
				// Out-of-range requests are clamped, not rejected, so with limits 0..100, setting
				// 150 stores 100. Until a parameter is shown, the trackbar's limits are used.
				if (value != trackBarValue.Value)
				{
					int val;

					// constrain the value
					if (_unbound==false && ParameterInfo != null)
						val = Math.Min(Math.Max(value, ParameterInfo.Minimum), ParameterInfo.Maximum);
					else
						val = Math.Min(Math.Max(value, trackBarValue.Minimum), trackBarValue.Maximum);

					// update the fields
					base.Value = val;
					// Setting the trackbar last runs trackBarValue_ValueChanged, which stores
					// base.Value again and rescales the numeric box.
					trackBarValue.Value = val;
				}
			}

		}
		#endregion	// Value

		#region Resources

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose, and the base call follows in
			// both cases.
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
			trackBarValue = new TrackBarEx();
			nudValue = new NumericUpDownEx();
			((System.ComponentModel.ISupportInitialize)(trackBarValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nudValue)).BeginInit();
			SuspendLayout();
			// 
			// lblCaption
			// 
			lblCaption.Location = new Point(6, 5);
			lblCaption.Name = "lblCaption";
			lblCaption.Size = new Size(67, 13);
			lblCaption.TabIndex = 0;
			lblCaption.Text = "Caption";
			lblCaption.TextAlign = ContentAlignment.BottomLeft;
			// 
			// trackBarValue
			// 
			trackBarValue.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right));
			trackBarValue.AutoSize = false;
			trackBarValue.FixedLength = true;
			trackBarValue.Location = new Point(79, 2);
			trackBarValue.Name = "trackBarValue";
			trackBarValue.Size = new Size(148, 18);
			trackBarValue.TabIndex = 1;
			trackBarValue.ThumbLength = 16;
			trackBarValue.TickMarks = false;
			trackBarValue.TickStyle = TickStyle.Both;
			trackBarValue.Transparent = true;
			trackBarValue.ValueChanged += new System.EventHandler(trackBarValue_ValueChanged);
			trackBarValue.MouseCaptureChanged += new System.EventHandler(trackBarValue_MouseCaptureChanged);
			// 
			// nudValue
			// 
			nudValue.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			nudValue.BorderStyle = BorderStyle.FixedSingle;
			nudValue.EnableAcceleration = false;
			nudValue.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			nudValue.InterceptArrowKeys = false;
			nudValue.Location = new Point(228, 2);
			nudValue.Name = "nudValue";
			nudValue.Size = new Size(39, 18);
			nudValue.TabIndex = 2;
			nudValue.TabStop = false;
			nudValue.ValueChanged += new System.EventHandler(nudValue_ValueChanged);
			// 
			// ParameterSlider
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(nudValue);
			Controls.Add(trackBarValue);
			Controls.Add(lblCaption);
			Name = "ParameterSlider";
			Size = new Size(272, 24);
			((System.ComponentModel.ISupportInitialize)(trackBarValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nudValue)).EndInit();
			ResumeLayout(false);

		}
		#endregion

		#endregion	// resources

	}
}
