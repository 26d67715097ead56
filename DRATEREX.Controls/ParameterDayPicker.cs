/*
 * Edits a set of weekdays as an eight-character string of 0/1 digits, with one check box per day
 * from Sunday to Saturday under single-letter labels. The Value setter decodes a string into the
 * boxes while change events are switched off. The getter rebuilds the string from the boxes, so a
 * value read back has the same layout as one written. A box the user toggles goes through one
 * shared handler, which stores the rebuilt string in the base value and raises the change
 * notification.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.ComponentModel;

namespace DRATEREX.Controls
{
    public class ParameterDayPicker : ParameterControl
    {
        #region Constructor

        /// <summary>
        /// Indents are set after InitializeComponent, so the next layout pass replaces the designer
        /// positions of the boxes and labels, starting Sunday at Indent2 = 130.
        /// </summary>
        public ParameterDayPicker()
        {
            InitializeComponent();

            Indent1 = 12;
            Indent2 = 130;
        }

        #endregion Constructor

        #region Designer related code

        /// <summary>
        /// The caption gets the space from Indent1 up to 2 px left of the Sunday box, using the
        /// box's position before SetCheckBoxBounds moves it; with Indent1 = 12 and Sunday at 130
        /// the caption is 116 px wide.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            lblCaption.SetBounds(Indent1, lblCaption.Top, checkBoxSunday.Left - 2 - Indent1, lblCaption.Height);
            SetCheckBoxBounds();
        }

        /// <summary>
        /// An explicit Caption wins; otherwise the bound parameter's Description is used, and with
        /// neither the label shows the text "Caption".
        /// </summary>
        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            base.OnCaptionChanged(sender, args);

            if (Caption == null)
            {
                if (ParameterInfo == null)
                    lblCaption.Text = "Caption";
                else
                    lblCaption.Text = ParameterInfo.Description;
            }
            else
                lblCaption.Text = Caption;
        }

        /// <summary>
        /// All seven boxes share this handler. The Value setter turns EventsEnabled off, so
        /// decoding a string raises no notifications; a user click rebuilds the string through the
        /// Value getter and stores it in the base value before listeners are told.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (EventsEnabled)
            {
                base.Value = Value;
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A null parameter leaves the caption as it is, and an explicit Caption still takes
        /// precedence over the Description.
        /// </summary>
        protected override void DisplayParameter(ParameterInfo parameter)
        {
            if (parameter == null) return;

            if (Caption == null)
                lblCaption.Text = parameter.Description;
            else
                lblCaption.Text = Caption;
        }

        #endregion Designer related code

        #region Operation related code

        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            set
            {
                // This compares against the string rebuilt from the boxes, so writing the value
                // already shown changes nothing.
                if (value == Value) return;
                // Null or any string that is not exactly eight characters is ignored silently,
                // with no exception.
                if (value == null || value.Length != 8) return;

                base.Value = value;

                // This keeps the shared CheckedChanged handler quiet while the boxes are cleared
                // and set one by one.
                EventsEnabled = false;

                int dayDigits;

                // A string that does not parse as a number leaves the boxes as they were. When it
                // parses, every box is cleared first, so days missing from the new value end up
                // unchecked.
                if (Int32.TryParse(value, out dayDigits))
                {
                    checkBoxSaturday.Checked = false;
                    checkBoxFriday.Checked = false;
                    checkBoxThursday.Checked = false;
                    checkBoxWednesday.Checked = false;
                    checkBoxTuesday.Checked = false;
                    checkBoxMonday.Checked = false;
                    checkBoxSunday.Checked = false;

                    // The first digit carries no day and is dropped. Each later digit is expected
                    // to be 0 or 1 and is peeled off from the highest place down: "00100101"
                    // parses to 100101, which checks Friday (leaving 101), then Tuesday (leaving
                    // 1), then Sunday.
                    if (dayDigits >= 10000000) dayDigits -= 10000000;

                    if (dayDigits >= 1000000)
                    {
                        checkBoxSaturday.Checked = true;
                        dayDigits -= 1000000;
                    }
                    if (dayDigits >= 100000)
                    {
                        checkBoxFriday.Checked = true;
                        dayDigits -= 100000;
                    }
                    if (dayDigits >= 10000)
                    {
                        checkBoxThursday.Checked = true;
                        dayDigits -= 10000;
                    }
                    if (dayDigits >= 1000)
                    {
                        checkBoxWednesday.Checked = true;
                        dayDigits -= 1000;
                    }
                    if (dayDigits >= 100)
                    {
                        checkBoxTuesday.Checked = true;
                        dayDigits -= 100;
                    }
                    if (dayDigits >= 10)
                    {
                        checkBoxMonday.Checked = true;
                        dayDigits -= 10;
                    }
                    if (dayDigits >= 1)
                    {
                        checkBoxSunday.Checked = true;
                        dayDigits -= 1;
                    }
                }

                EventsEnabled = true;
            }
            get
            {
                // The leading "0" fills the place the setter ignores, and Saturday-to-Sunday
                // digits follow, giving exactly eight characters; with Friday and Sunday checked
                // this returns "00100001".
                System.Text.StringBuilder result = new StringBuilder("0");
                result.Append(Convert.ToInt32(checkBoxSaturday.Checked).ToString());
                result.Append(Convert.ToInt32(checkBoxFriday.Checked).ToString());
                result.Append(Convert.ToInt32(checkBoxThursday.Checked).ToString());
                result.Append(Convert.ToInt32(checkBoxWednesday.Checked).ToString());
                result.Append(Convert.ToInt32(checkBoxTuesday.Checked).ToString());
                result.Append(Convert.ToInt32(checkBoxMonday.Checked).ToString());
                result.Append(Convert.ToInt32(checkBoxSunday.Checked).ToString());
                return result.ToString();
            }
        }

        #endregion Operation related code

        #region Spacing related code

        /// <summary>
        /// This is the pixel distance between the left edges of neighbouring boxes; 20 matches the
        /// DefaultValue attribute, so the property grid treats it as the default.
        /// </summary>
        private int _spacing = 20;

        [Category("Layout")]
        [Browsable(true)]
        [DefaultValue(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Spacing
        {
            set
            {
                // A new value repositions the boxes and labels at once rather than waiting for a
                // layout pass.
                if (_spacing == value) return;

                _spacing = value;

                SetCheckBoxBounds();
            }
            get
            {
                return _spacing;
            }
        }

        #endregion Spacing related code

        #region Helpers

        /// <summary>
        /// Only X positions change. Each box is placed one Spacing right of the previous one, so
        /// with Indent2 = 130 and Spacing = 20, Sunday sits at 130 and Saturday at 250.
        /// </summary>
        private void SetCheckBoxBounds()
        {
            checkBoxSunday.SetBounds(Indent2 + 0 * _spacing, checkBoxSunday.Top, checkBoxSunday.Width, checkBoxSunday.Height);
            checkBoxMonday.SetBounds(checkBoxSunday.Location.X + _spacing, checkBoxMonday.Top, checkBoxMonday.Width, checkBoxMonday.Height);
            checkBoxTuesday.SetBounds(checkBoxMonday.Location.X + _spacing, checkBoxTuesday.Top, checkBoxTuesday.Width, checkBoxTuesday.Height);
            checkBoxWednesday.SetBounds(checkBoxTuesday.Location.X + _spacing, checkBoxWednesday.Top, checkBoxWednesday.Width, checkBoxWednesday.Height);
            checkBoxThursday.SetBounds(checkBoxWednesday.Location.X + _spacing, checkBoxThursday.Top, checkBoxThursday.Width, checkBoxThursday.Height);
            checkBoxFriday.SetBounds(checkBoxThursday.Location.X + _spacing, checkBoxFriday.Top, checkBoxFriday.Width, checkBoxFriday.Height);
            checkBoxSaturday.SetBounds(checkBoxFriday.Location.X + _spacing, checkBoxSaturday.Top, checkBoxSaturday.Width, checkBoxSaturday.Height);

            // Each letter is centred over its box using integer division: a 15 px box and a 16 px
            // label give 7 - 8 = -1, so with the Monday box at 150 its label starts at 149.
            labelSunday.SetBounds(checkBoxSunday.Location.X + (checkBoxSunday.Width /2 - labelSunday.Width / 2), labelSunday.Top, labelSunday.Width, labelSunday.Height);
            labelMonday.SetBounds(checkBoxMonday.Location.X + (checkBoxMonday.Width /2 - labelMonday.Width / 2), labelMonday.Top, labelMonday.Width, labelMonday.Height);
            labelTuesday.SetBounds(checkBoxTuesday.Location.X + (checkBoxTuesday.Width /2 - labelTuesday.Width / 2), labelTuesday.Top, labelTuesday.Width, labelTuesday.Height);
            labelWednesday.SetBounds(checkBoxWednesday.Location.X + (checkBoxWednesday.Width /2 - labelWednesday.Width / 2), labelWednesday.Top, labelWednesday.Width, labelWednesday.Height);
            labelThursday.SetBounds(checkBoxThursday.Location.X + (checkBoxThursday.Width /2 - labelThursday.Width / 2), labelThursday.Top, labelThursday.Width, labelThursday.Height);
            labelFriday.SetBounds(checkBoxFriday.Location.X + (checkBoxFriday.Width /2 - labelFriday.Width / 2), labelFriday.Top, labelFriday.Width, labelFriday.Height);
            labelSaturday.SetBounds(checkBoxSaturday.Location.X  + (checkBoxSaturday.Width /2 - labelSaturday.Width / 2), labelSaturday.Top, labelSaturday.Width, labelSaturday.Height);
        }

        #endregion Helpers

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the caption, seven boxes and seven letter labels and wires every box to
        /// checkBox_CheckedChanged; OnLayout and SetCheckBoxBounds overwrite the locations set
        /// here.
        /// </summary>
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

        #region Private Fields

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
        private System.ComponentModel.IContainer components = null;

        #endregion Private Fields

        #endregion Component Designer generated code
    }
}
