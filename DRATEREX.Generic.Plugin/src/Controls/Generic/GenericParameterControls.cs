/*
 * The Generic TasksControl's page controls: DRATEREX.Controls' Parameter* controls that carry the
 * Creator parameter's Format (the text sent to the projector) instead of a ProjectorCommand. Written
 * from the TasksControl's calls; only the members it uses are added.
 */
using System;
using System.Windows.Forms;

namespace DRATEREX.Controls.Generic
{
    /// <summary>
    /// A page control bound to a Creator parameter by its Format.
    /// </summary>
    public interface GenericParameterControl
    {
        string ParameterFormat { get; set; }
        bool Enabled { get; set; }
    }

    public class GenericParameterHeading : ParameterHeading
    {
    }

    public class GenericParameterCheckBox : ParameterCheckBox, GenericParameterControl
    {
        public string ParameterFormat { get; set; }

        /// <summary>
        /// The control's TypeData, "checked,unchecked" (e.g. "on,off"): the two values sent for the two states.
        /// </summary>
        public string Data { get; set; }

        public string DataTrue
        {
            get { return Data == null ? null : Data.Split(',')[0]; }
        }

        public string DataFalse
        {
            get { return Data == null || !Data.Contains(",") ? null : Data.Split(',')[1]; }
        }
    }

    public class GenericParameterSlider : ParameterSlider, GenericParameterControl
    {
        public string ParameterFormat { get; set; }

        /// <summary>
        /// The Creator gives the scale as a number; the slider scales by whole numbers.
        /// </summary>
        public new double ScaleFactor
        {
            get { return base.ScaleFactor; }
            set { base.ScaleFactor = (int)value; }
        }
    }

    public class GenericParameterTextBox : ParameterTextBox, GenericParameterControl
    {
        /// <summary>
        /// Text typed into the box is entered by Return or by leaving the box, and raises ValueChanged when it differs
        /// from the value last entered or written by the Value setter (which keeps it in ParameterControl.Value).
        /// ParameterTextBox itself raises nothing: the plug-ins' handlers of its ValueChanged send ParameterControl.Value.
        /// </summary>
        public GenericParameterTextBox()
        {
            Control box = Controls["textBox"];
            box.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Return) Entered(); };
            box.Leave += (sender, e) => Entered();
        }

        private void Entered()
        {
            ParameterControl control = this;
            if (Value == (control.Value as string ?? "")) return;
            control.Value = Value;
            OnValueChanged(this, EventArgs.Empty);
        }

        public string ParameterFormat { get; set; }
    }

    public class GenericParameterComboBox : ParameterComboBox, GenericParameterControl
    {
        public GenericParameterComboBox()
        {
            DisplayNames = new string[0];
        }

        public string ParameterFormat { get; set; }

        /// <summary>
        /// The Guid of the custom type whose items the list shows.
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// The names listed; with no ProjectorCommand behind the control, they fill the list at once.
        /// </summary>
        public new string[] DisplayNames
        {
            get { return base.DisplayNames; }
            set
            {
                base.DisplayNames = value;
                Items.Clear();
                Items.AddRange(value);
            }
        }
    }

    public class GenericParameterDatePicker : ParameterDatePicker, GenericParameterControl
    {
        public string ParameterFormat { get; set; }
    }

    public class GenericParameterDayPicker : ParameterDayPicker, GenericParameterControl
    {
        public string ParameterFormat { get; set; }
    }

    public class GenericParameterTimePicker : ParameterTimePicker, GenericParameterControl
    {
        public string ParameterFormat { get; set; }
    }

    public class GenericParameterButton : ParameterButtonWithLabel, GenericParameterControl
    {
        public delegate void GenericButtonClickedEventHandler(string format);

        /// <summary>
        /// Raised with the button's ParameterFormat.
        /// </summary>
        public new event GenericButtonClickedEventHandler Clicked;

        public GenericParameterButton()
        {
            base.Clicked += (sender, e) => Clicked?.Invoke(ParameterFormat);
        }

        public string ParameterFormat { get; set; }
    }

    public class GenericParameterLink : ParameterLink
    {
        public delegate void GenericLinkClickedEventHandler(int id, LinkLabel.Link link);

        /// <summary>
        /// Raised with the target page's index and the file link.
        /// </summary>
        public new event GenericLinkClickedEventHandler Clicked;

        public GenericParameterLink()
        {
            base.Clicked += (sender, e) => Clicked?.Invoke(TargetPageId, FileLinkData);
        }

        public int TargetPageId { get; set; }

        public LinkLabel.Link FileLinkData { get; set; }
    }
}
