/*
 * Shows a multi-valued parameter as a caption label beside a drop-down list, and the list's
 * selected index is the parameter's value. When the base class supplies metadata, DisplayParameter
 * fills the list from DisplayNames or from the parameter's enumeration names. It can also
 * preselect the Default with events muted. Selection changes made by the user or through Value are
 * copied into the base Value as an int and announced through ValueChanged. A cleared selection
 * (index -1) is never reported. Value assignments are clamped to the metadata's Minimum..Maximum
 * range once a parameter is set, and OnLayout places the label from Indent1 and the list from
 * Indent2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	/// <summary>
    /// A ParameterControl showing a multi-valued parameter
	/// </summary>
    public class ParameterComboBox : ParameterControl, ISupportInitialize
    {
        /// <summary>
        /// When set, these names take precedence over the metadata's enumeration names. They are
        /// read only inside DisplayParameter, so a later change shows up only when the parameter is
        /// displayed again.
        /// </summary>
        private string[] _displayNames;
        /// <summary>
        /// Controls whether DisplayParameter preselects the Default. The constructor sets it to
        /// true.
        /// </summary>
        private bool _initDefaultValue;
        private int _indent3;
        private List<KeyValuePair<int, string>> _dataSource;
        private bool _bound;
        private IContainer components;
        private Label lblCaption;
        private ComboBox cboValues;

        /// <summary>
        /// Initializes a new instance of the ParameterComboBox class
        /// </summary>
        public ParameterComboBox()
        {
            InitializeComponent();
            _initDefaultValue = true;
            Indent1 = 12;
            Indent2 = 84;
            cboValues.SelectedIndexChanged += new EventHandler(cboValues_SelectedIndexChanged);
        }

        /// <summary>
        /// Sets default selection in the list box
        /// </summary>
        public void ResetValue()
        {
            // Does nothing until metadata is loaded. A non-enumerated parameter goes to index 0.
            // Both paths go through the clamping Value setter, which raises ValueChanged if the
            // selection actually moves.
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
            // The selection handler ignores index -1, so after clearing, the base Value still
            // holds the last selected index.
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
            // Width is in the control's own coordinates. Example with the control's
            // default width 253: the list spans 84 to 245 (width 161), and the label is given 84 -
            // 12 - 2 = 70 pixels, ending 2 pixels before the list.
            cboValues.SetBounds(Indent2, cboValues.Top, Width - Indent2 - 8 , cboValues.Height);
            lblCaption.SetBounds(Indent1, lblCaption.Top, cboValues.Left - Indent1 - 2 , lblCaption.Height);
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
            // Index -1, from ResetSelection or an emptied list, is not propagated to base Value or
            // ValueChanged.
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
            // The items are rebuilt on every call, so repeated displays never duplicate entries.
            // If there are neither DisplayNames nor enumeration names, the list stays empty.
            cboValues.Items.Clear();
            if (_dataSource != null)
                cboValues.Items.AddRange(_dataSource.Select(kv => (object)kv.Value).ToArray());
            else if (_displayNames != null)
                cboValues.Items.AddRange(_displayNames);
            else if (parameter.IsEnumerated)
                cboValues.Items.AddRange(parameter.EnumNames);

            if (_initDefaultValue && parameter.Default < cboValues.Items.Count)
            {
                EventsEnabled = false;
                // Default is used as a list index, so it is selected only when it lies within the
                // items just added. With events off, the handler still stores base Value but no
                // ValueChanged fires.
                cboValues.SelectedIndex = parameter.Default;
                EventsEnabled = true;
            }
            if (Caption != null)
                lblCaption.Text = Caption;
            else
                lblCaption.Text = (parameter as ParameterInfo).Description;
        }

        /// <summary>
        /// Gets a ComboBox object collection
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboBox.ObjectCollection Items
        {
            // Exposes the live item collection, so callers can edit it directly; the next
            // DisplayParameter call clears it again.
            get { return cboValues.Items; }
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
        /// Gets or sets the (key, name) entries listed instead of DisplayNames; RedrawList shows them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<KeyValuePair<int, string>> ComboBoxDataSource
        {
            set { _dataSource = value; }
            get { return _dataSource; }
        }

        /// <summary>
        /// Refills the list from ComboBoxDataSource, keeping the selected position where it still exists.
        /// </summary>
        public void RedrawList()
        {
            if (_dataSource == null) return;
            int selected = cboValues.SelectedIndex;
            EventsEnabled = false;
            cboValues.BeginUpdate();
            cboValues.Items.Clear();
            cboValues.Items.AddRange(_dataSource.Select(kv => (object)kv.Value).ToArray());
            cboValues.SelectedIndex = selected < cboValues.Items.Count ? selected : -1;
            cboValues.EndUpdate();
            EventsEnabled = true;
        }

        /// <summary>
        /// Gets the key of the ComboBoxDataSource entry at a list position, or -1 when there is none.
        /// </summary>
        public int GetKeyFromDataSourceIndex(int index)
        {
            if (_dataSource == null || index < 0 || index >= _dataSource.Count) return -1;
            return _dataSource[index].Key;
        }

        /// <summary>
        /// Adds an entry bound to value to ComboBoxDataSource and the list. The first call replaces the entries
        /// given before.
        /// </summary>
        public void RuntimeBind(int value, string text = null)
        {
            if (!_bound)
            {
                _dataSource = new List<KeyValuePair<int, string>>();
                cboValues.Items.Clear();
                _bound = true;
            }
            _dataSource.Add(new KeyValuePair<int, string>(value, text ?? string.Empty));
            cboValues.Items.Add(text ?? string.Empty);
        }

        /// <summary>
        /// Orders the ComboBoxDataSource entries by their bound value (entries of equal value keep their order)
        /// and refills the list.
        /// </summary>
        public void Sort()
        {
            if (_dataSource == null) return;
            _dataSource = _dataSource.OrderBy(kv => kv.Key).ToList();
            RedrawList();
        }

        public void BeginInit()
        {
            cboValues.BeginUpdate();
        }

        public void EndInit()
        {
            cboValues.EndUpdate();
        }

        /// <summary>
        /// Gets or sets option to initialize the control with the default value (Default = True)
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool EnableDefaultValue
        {
            set { _initDefaultValue = value; }
            get { return _initDefaultValue; }
        }

        /// <summary>
        /// Gets or sets the control third indent
        /// </summary>
        [Category("Layout")]
        public int Indent3
        {
            set 
            {
                if (value != _indent3)
                {
                    _indent3 = value;
                    PerformLayout();
                }
            }
            get { return _indent3; }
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
                // The raw value is compared before clamping, so an out-of-range number still
                // enters this block even when its clamped result equals the current index.
                if (value != cboValues.SelectedIndex)
                {
                    int newValue = value;
                    // Clamped to the parameter's range once its info is loaded, else (a parameter the table
                    // lacks) to the list's own items. Example with Minimum 0 and Maximum 3: assigning 7
                    // stores and selects 3, and assigning -2 selects 0.
                    if (ParameterInfo != null)
                        newValue = Math.Min(Math.Max(value, ParameterInfo.Minimum), ParameterInfo.Maximum);
                    else
                        newValue = Math.Min(Math.Max(value, -1), cboValues.Items.Count - 1);
                    base.Value = newValue;
                    // Setting the index fires the selection handler, which stores base Value again
                    // and raises ValueChanged.
                    cboValues.SelectedIndex = newValue;
                }
            }
            // Returns -1 while nothing is selected, even though base Value may still hold an older
            // index.
            get { return cboValues.SelectedIndex; }
        }

        /// <summary>
        /// Gets or sets the enum value of the selected item: its key in ComboBoxDataSource, else the value of the
        /// parameter's enum member at that index (the index itself when the parameter is no enum).
        /// </summary>
        [Browsable(false)]
        public override int ValueEnum
        {
            set
            {
                // The designer sets it before the control has its parameter: that value is only kept.
                base.ValueEnum = value;
                if (ParameterInfo == null) return;
                int index = _dataSource != null ? _dataSource.FindIndex(kv => kv.Key == value) : Array.IndexOf(EnumValues(), value);
                Value = index >= 0 ? index : value;
            }
            get
            {
                int index = cboValues.SelectedIndex;
                if (ParameterInfo == null) return base.ValueEnum;
                if (index < 0) return index;
                if (_dataSource != null) return _dataSource[index].Key;
                int[] values = EnumValues();
                return index < values.Length ? values[index] : index;
            }
        }

        private int[] EnumValues()
        {
            return ParameterInfo.Type.IsEnum
                ? Enum.GetValues(ParameterInfo.Type).Cast<object>().Select(v => Convert.ToInt32(v)).ToArray() : new int[0];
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
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new Point(6, 9);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(43, 13);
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
            // ParameterComboBox
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.cboValues);
            this.Controls.Add(this.lblCaption);
            this.Name = "ParameterComboBox";
            this.Size = new Size(253, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
