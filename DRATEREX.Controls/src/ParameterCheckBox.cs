/*
 * Presents a yes/no parameter as a single checkbox whose text comes from the Caption or, when none
 * is set, the parameter's Description. Once metadata is available, the base class calls
 * DisplayParameter, which preloads the checked state from the parameter's Default without raising
 * ValueChanged. Every change of the checkbox goes through checkBox_CheckedChanged, whether it
 * comes from the user or from the Value setter. That handler copies the state into the base Value
 * as a bool and raises ValueChanged, subject to EventsEnabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	/// <summary>
	/// A parametric CheckBox
	/// </summary>
    public class ParameterCheckBox : ParameterControl
    {
        private IContainer components;
        private CheckBox checkBox;

        /// <summary>
        /// Initializes a new instance of the ParameterCheckBox class
        /// </summary>
        public ParameterCheckBox()
        {
            InitializeComponent();
            // This fixed indent of 16 replaces the checkbox's designer X of 10 at the next layout.
            Indent1 = 16;
        }

        /// <summary>
        /// Raises the Layout event
        /// </summary>
        /// <param name="e">A LayoutEventArgs that contains the event data</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The width runs from the indent to 4 pixels short of the control's own Width. For
            // example, with its default width 75, the checkbox gets 75 - 16 - 4 = 55 pixels.
            checkBox.SetBounds(Indent1, checkBox.Top, Width - Indent1 - 4, checkBox.Height);
        }

        /// <summary>
        /// Raises the CaptionChanged event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="args">EventArgs that contain the event data</param>
        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            base.OnCaptionChanged(sender, args);
            // The text is chosen in this order: the Caption, then the metadata Description, then
            // the literal placeholder.
            if (Caption != null)
                checkBox.Text = Caption;
            else
            {
                if (ParameterInfo != null)
                    checkBox.Text = (ParameterInfo as ParameterInfo).Description;
                else
                    checkBox.Text = "Caption";
            }
        }

        /// <summary>
        /// Initialize control default value and text
        /// </summary>
        /// <param name="parameter">The ParameterInfo of the parameter associated with the control</param>
        protected override void DisplayParameter(ParameterInfo parameter)
        {
            base.DisplayParameter(parameter);
            if (parameter != null)
            {
                // Only a Default of exactly 1 changes the state; any other default leaves the
                // checkbox as it is, so a box that is already checked stays checked. Events are
                // switched off around the change, so the resulting CheckedChanged still stores
                // base Value but raises no ValueChanged.
                if (parameter.Default == 1)
                {
                    EventsEnabled = false;
                    checkBox.Checked = true;
                    EventsEnabled = true;
                }
                if (Caption != null)
                    checkBox.Text = Caption;
                else
                    checkBox.Text = (parameter as ParameterInfo).Description;
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for user clicks and for programmatic changes alike, so an assignment to the
            // Value property below also raises ValueChanged while events are enabled.
            base.Value = checkBox.Checked;
            OnValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets or sets the current checkbox image
        /// </summary>
        [DefaultValue(null)]
        [Category("Appearance")]
        public Image Image
        {
            set
            {
                if (value != checkBox.Image)
                    checkBox.Image = value;
            }
            get { return checkBox.Image; }
        }

        /// <summary>
        /// Gets or sets the checkbox text alignment
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleLeft)]
        [Category("Appearance")]
        public ContentAlignment TextAlign
        {
            set
            {
                if (value != checkBox.TextAlign)
                    checkBox.TextAlign = value;
            }
            get { return checkBox.TextAlign; }
        }

        /// <summary>
        /// Gets or sets the checkbox state alignment
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleLeft)]
        [Category("Appearance")]
        public ContentAlignment CheckAlign
        {
            set
            {
                if (value != checkBox.CheckAlign)
                    checkBox.CheckAlign = value;
            }
            get { return checkBox.CheckAlign; }
        }

        /// <summary>
        /// Gets or sets the checkbox value
        /// </summary>
        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Value
        {
            set
            {
                // The comparison is against the checkbox state, not the stored base value, so
                // assigning the current state does nothing and raises nothing.
                if (value != checkBox.Checked)
                {
                    base.Value = value;
                    // Changing Checked fires checkBox_CheckedChanged, which stores base Value a
                    // second time and raises ValueChanged.
                    checkBox.Checked = value;
                }
            }
            get
            {
                // Reads the checkbox directly. Code that holds a plain ParameterControl reference
                // reads the base store instead, which holds the int 0 until the first change and a
                // bool after it.
                return checkBox.Checked;
            }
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
            this.checkBox = new CheckBox();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.AutoSize = true;
            this.checkBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.checkBox.Location = new Point(10, 2);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new Size(62, 17);
            this.checkBox.TabIndex = 0;
            this.checkBox.Text = "Caption";
            this.checkBox.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // ParameterCheckBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.checkBox);
            this.Name = "ParameterCheckBox";
            this.Size = new Size(75, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
