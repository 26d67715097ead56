using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
    public partial class ParameterDatePicker : ParameterControl
    {
        /// <summary>
        /// These indents replace the designer positions of 6 and 109 on the first layout.
        /// </summary>
        public ParameterDatePicker()
        {
            InitializeComponent();
            Indent1 = 12;
            Indent2 = 130;
        }

        /// <summary>
        /// Performs layout, aligning controls
        /// </summary>
        /// <param name="e">A [LayoutEventArgs] specifying the layout parameters</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The picker fills to the right edge minus 8. With Width 251 and Indent2 130, its
            // width is 113 and the label width is 130 - 2 - 12 = 116.
            dateTimePicker.SetBounds(Indent2, dateTimePicker.Top, Width - Indent2 - 8, dateTimePicker.Height);
            // Adjust the label to be approximately right justified on its line
            lblCaption.SetBounds(Indent1, lblCaption.Top, dateTimePicker.Left - 2 - Indent1, lblCaption.Height);
        }

        /// <summary>
        /// Performs display update when the Caption is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            base.OnCaptionChanged(sender, args);

            // The caption comes from Caption, then ParameterInfo.Description, then the literal
            // "Caption".
            if (Caption == null)
            {
                if (ParameterInfo == null) lblCaption.Text = "Caption";
                else lblCaption.Text = ParameterInfo.Description;
            }
            else lblCaption.Text = Caption;
        }

        /// <summary>
        /// Event fires when the value in the datepicker changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Programmatic sets through Value mute events, so only user changes reach the event
            // here.
            if (EventsEnabled)
            {
                // Value hides rather than overrides the base property, so base.Value is kept in
                // step for callers typed as ParameterControl.
                base.Value = Value;
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Overrides parent select display parameter method (when a parameter is selected this is triggered)
        /// </summary>
        /// <param name="parameter"></param>
        protected override void DisplayParameter(ParameterInfo parameter)
        {
            if (parameter != null)
            {
                if (Caption == null) lblCaption.Text = parameter.Description;
                else lblCaption.Text = Caption;
            }
        }

        /// <summary>
        /// Gets or sets the date displayed by the ParameterDatePicker control
        /// as a string in the dd:MM:yyyy format
        /// </summary>
        [Category("Behavior"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            get
            {
                return dateTimePicker.Value.ToString("dd:MM:yyyy", CultureInfo.InvariantCulture);
            }
            set
            {
                try
                {
                    // Only a 10-character string that differs from the shown date is applied.
                    // Parse failures, and dates the picker cannot show, are swallowed and leave
                    // the picker unchanged with its events on.
                    if (value != dateTimePicker.Value.ToString("dd:MM:yyyy", CultureInfo.InvariantCulture) && value.Length == 10)
                    {
                        DateTime date = DateTime.ParseExact(value, "dd:MM:yyyy", CultureInfo.InvariantCulture);
                        EventsEnabled = false;
                        try
                        {
                            dateTimePicker.Value = date;
                        }
                        finally
                        {
                            EventsEnabled = true;
                        }
                        base.Value = value;
                    }
                }
                catch
                {
                }
            }
        }
    }
}
