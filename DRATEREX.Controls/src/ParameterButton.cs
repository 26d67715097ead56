/*
 * Wraps one push button as a ParameterControl that raises Clicked instead of editing a value. The
 * Parameter property is pinned to 0, so the base class never looks up metadata or calls
 * DisplayParameter for this control. The inherited Caption becomes the button text through the
 * OnCaptionChanged override. The alignment, width and image setters each request a re-layout, and
 * OnLayout then places the button horizontally from Indent1 and ButtonAlignment. Clicked is
 * dropped while the base EventsEnabled flag is off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
    /// <summary>
    /// A parametric button
    /// </summary>
    public class ParameterButton : ParameterControl
    {
        /// <summary>
        /// Starts as Left in the constructor. OnLayout has a branch for Left, one for Right, and
        /// treats every other value (Center) as centred.
        /// </summary>
        private HorizontalAlignment _buttonAlign;
        private IContainer components;
        private Button button;

        /// <summary>
        /// Implements the Clicked event
        /// </summary>
        public event EventHandler Clicked;

        /// <summary>
        /// Initializes a new instance of the ParameterButton class
        /// </summary>
        public ParameterButton()
        {
            InitializeComponent();
            button.Click += new EventHandler(button_Click);
            _buttonAlign = HorizontalAlignment.Left;
            // Seeds the indent from the button's designer X of 3, so left alignment first leaves
            // the button where InitializeComponent placed it.
            Indent1 = button.Left;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // While EventsEnabled is false a click is discarded, not queued.
            if (Clicked != null && EventsEnabled)
                Clicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the Layout event
        /// </summary>
        /// <param name="e">A LayoutEventArgs that contains the event data</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout (e);
            // Until a handle exists the button keeps its designer location. Each branch only
            // changes X: Top is passed back unchanged, and BoundsSpecified.Location leaves the
            // size alone.
            if (IsHandleCreated)
            {
                // With Width 251, button width 78 and Indent1 3, centring gives 3 + (251 - 78) / 2
                // = 89. Right alignment gives 251 - 78 - 3 = 170.
                if (_buttonAlign == HorizontalAlignment.Left)
                    button.SetBounds(Indent1, button.Top, 0, 0, BoundsSpecified.Location);
                else if (_buttonAlign == HorizontalAlignment.Right)
                    button.SetBounds(Width - button.Width - Indent1, button.Top, 0, 0, BoundsSpecified.Location);
                else
                    button.SetBounds(Indent1 + (Width - button.Width) / 2, button.Top, 0, 0, BoundsSpecified.Location);
            }
        }

        /// <summary>
        /// Raises the CaptionChanged event
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="args">EventArgs that contain the event data</param>
        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            base.OnCaptionChanged(sender, args);
            // Unlike the checkbox and combo boxes, there is no fallback to a parameter Description
            // here, because no ParameterInfo is ever loaded for this control.
            button.Text = Caption;
        }

        /// <summary>
        /// Gets/Sets the parameter this ParameterButton displays
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ProjectorCommand Parameter
        {
            // Assignments are discarded and the getter always returns 0. The base _parameter field
            // therefore stays 0, and the ParametersList setter never performs a lookup for this
            // control.
            set { }
            get { return 0; }
        }

        /// <summary>
        /// Gets or sets the button alignment
        /// </summary>
        [Category("Behavior")]
        public HorizontalAlignment ButtonAlignment
        {
            set
            {
                if (value != _buttonAlign)
                {
                    _buttonAlign = value;
                    PerformLayout();
                }
            }
            get { return _buttonAlign; }
        }

        /// <summary>
        /// Gets/Sets the button width
        /// </summary>
        [Category("Layout")]
        public int ButtonWidth
        {
            set
            {
                // The width matters to OnLayout only in the Right and Center branches, which is
                // why a changed width requests a re-layout.
                if (value != button.Width)
                {
                    button.Width = value;
                    PerformLayout();
                }
            }
            get { return button.Width; }
        }

        /// <summary>
        /// Gets or sets the current button image
        /// </summary>
        [DefaultValue(null)]
        [Category("Appearance")]
        public Image Image
        {
            set
            {
                if (value != button.Image)
                {
                    // Because of the TextImageRelation set in InitializeComponent, the image is
                    // drawn before the text.
                    button.Image = value;
                    PerformLayout();
                }
            }
            get { return button.Image; }
        }

        /// <summary>
        /// Get/Sets the current button's image alignment
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleCenter)]
        [Category("Appearance")]
        public ContentAlignment ImageAlign
        {
            set
            {
                if (value != button.ImageAlign)
                {
                    button.ImageAlign = value;
                    PerformLayout();
                }
            }
            get
            {
                return button.ImageAlign;
            }
        }

        /// <summary>
        /// Do not use
        /// </summary>
        [Browsable(false)]
        public override object Value
        {
            // Passes straight through to the base store. This control never writes it, so it keeps
            // the base's initial boxed 0 unless a caller assigns it.
            set { base.Value = value; }
            get { return base.Value; }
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
            this.button = new Button();
            this.SuspendLayout();
            // 
            // button
            // 
            this.button.Location = new Point(3, 4);
            this.button.Name = "button";
            this.button.Size = new Size(78, 23);
            this.button.TabIndex = 0;
            this.button.Text = "Caption";
            this.button.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button.UseVisualStyleBackColor = true;
            // 
            // ParameterButton
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.button);
            this.Name = "ParameterButton";
            this.Size = new Size(251, 30);
            this.ResumeLayout(false);
        }
    }
}
