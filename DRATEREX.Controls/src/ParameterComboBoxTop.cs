/*
 * Behaves like the side-by-side combo box but lays out differently. OnLayout keeps the list's
 * right edge fixed and moves its left edge to Indent2. When metadata arrives from the base class,
 * DisplayParameter rebuilds the list from DisplayNames or the enumeration names and can preselect
 * the Default silently. Selection changes feed base Value and ValueChanged, except for a cleared
 * selection. The Value setter here always clamps against the metadata range, so ParameterInfo has
 * to be loaded before Value is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	/// <summary>
    /// A ParameterControl showing a multi-valued parameter (Caption at top)
	/// </summary>
    public class ParameterComboBoxTop : ParameterControl
    {
        /// <summary>
        /// When set, these names take precedence over the enumeration names. They are read only in
        /// DisplayParameter.
        /// </summary>
        private string[] _displayNames;
        private bool _initDefaultValue;
        private IContainer components;
        private Label lblCaption;
        private ComboBox cboValues;

        /// <summary>
        /// Initializes a new instance of the ParameterComboBoxTop class
        /// </summary>
        public ParameterComboBoxTop()
        {
            InitializeComponent();
            _initDefaultValue = true;
            Indent1 = 12;
            Indent2 = 17;
            cboValues.SelectedIndexChanged += new EventHandler(cboValues_SelectedIndexChanged);
        }

        /// <summary>
        /// Sets default selection in the list box
        /// </summary>
        public void ResetValue()
        {
            // Does nothing until metadata is loaded. Both branches go through the clamping Value
            // setter.
            if (ParameterInfo != null)
            {
                if ((ParameterInfo as ParameterInfo).IsEnumerated)
                    Value = (ParameterInfo as ParameterInfo).Default;
                else
                    Value = 0;
            }
        }

        /// <summary>
        /// Clears the list box selection
        /// </summary>
        public void ResetSelection()
        {
            // The handler skips index -1, so base Value keeps the last selected index.
            if (cboValues.SelectedIndex >= 0)
            {
               EventsEnabled = false; 
               cboValues.SelectedIndex = -1;
               EventsEnabled = true;
            }
        }

        /// <summary>
        /// Raises the Layout event
        /// </summary>
        /// <param name="e">A LayoutEventArgs that contains the event data</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The width is computed from the list's current right edge, so that edge stays in
            // place. With the designer bounds 109..248 and Indent2 of 17, the list becomes
            // 17..248, width 231.
            cboValues.SetBounds(Indent2, cboValues.Top, cboValues.Right - Indent2, cboValues.Height);
            // The label gets whatever width remains between Indent1 and 2 pixels before the list's
            // new left edge.
            lblCaption.SetBounds(Indent1, lblCaption.Top, cboValues.Left - Indent1 - 2, lblCaption.Height);
        }

        /// <summary>
        /// Raises the CaptionChanged event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="args">EventArgs that contain the event data</param>
        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            base.OnCaptionChanged(sender, args);
            if (Caption != null)
                lblCaption.Text = Caption;
            else
            {
                if (ParameterInfo != null)
                    lblCaption.Text = (ParameterInfo as ParameterInfo).Description;
                else
                    lblCaption.Text = "Caption";
            }
        }

        private void cboValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (-1) is never copied to base Value or reported.
            if (cboValues.SelectedIndex >= 0)
            {
                base.Value = cboValues.SelectedIndex;
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Initialize control default value, list box content and label text
        /// </summary>
        /// <param name="parameter">The ParameterInfo of the parameter associated with the control</param>
        protected override void DisplayParameter(ParameterInfo parameter)
        {
            // Rebuilt on every call, so entries never accumulate. Without DisplayNames or
            // enumeration names the list stays empty.
            cboValues.Items.Clear();
            if (_displayNames != null)
                cboValues.Items.AddRange(_displayNames);
            else if (parameter.IsEnumerated)
                cboValues.Items.AddRange(parameter.EnumNames);

            if (_initDefaultValue && parameter.Default < cboValues.Items.Count)
            {
                EventsEnabled = false;
                // Default serves as a list index, so it is selected only when it fits the items
                // just added. With events muted, base Value is still stored but no ValueChanged is
                // raised.
                cboValues.SelectedIndex = parameter.Default;
                EventsEnabled = true;
            }
            if (Caption != null)
                lblCaption.Text = Caption;
            else
                lblCaption.Text = (parameter as ParameterInfo).Description;
        }

        /// <summary>
        /// Gets or sets option to initialize the control with the default value (Default = True)
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool EnableDefaultValue
        {
            get { return _initDefaultValue; }
            set { _initDefaultValue = value; }
        }

        /// <summary>
        /// Gets or sets a string array of the names to display with each parameter value
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(null)]
        public string[] DisplayNames
        {
            set { _displayNames = value; }
            get { return _displayNames;  }
        }

        /// <summary>
        /// Gets or sets the combo box value
        /// </summary>
        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Value
        {
            set
            {
                // The unclamped value is compared with the current index.
                if (value != cboValues.SelectedIndex)
                {
                    // Example with Minimum 1 and Maximum 4: assigning 0 selects index 1, and
                    // assigning 9 selects 4. Until a parameter is shown, the list's own items are
                    // the limits.
                    int newValue = ParameterInfo != null
                        ? Math.Min(Math.Max(value, ParameterInfo.Minimum), ParameterInfo.Maximum)
                        : Math.Min(Math.Max(value, -1), cboValues.Items.Count - 1);
                    base.Value = newValue;
                    // Fires the selection handler, which stores base Value again and raises
                    // ValueChanged when events are enabled.
                    cboValues.SelectedIndex = newValue;
                }
            }
            get { return cboValues.SelectedIndex; }
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCaption = new Label();
            this.cboValues = new ComboBox();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new Point(6, 1);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(100, 19);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Caption";
            this.lblCaption.TextAlign = ContentAlignment.BottomLeft;
            // 
            // cboValues
            // 
            this.cboValues.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboValues.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboValues.FormattingEnabled = true;
            this.cboValues.Location = new Point(109, 2);
            this.cboValues.Name = "cboValues";
            this.cboValues.Size = new Size(139, 21);
            this.cboValues.TabIndex = 2;
            // 
            // ParameterComboBoxTop
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.cboValues);
            this.Controls.Add(this.lblCaption);
            this.Name = "ParameterComboBoxTop";
            this.Size = new Size(253, 26);
            this.ResumeLayout(false);
        }
    }
}
