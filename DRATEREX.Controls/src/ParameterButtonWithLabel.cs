using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
    /// <summary>
    /// A label at Indent1 and a button Indent2 from the right edge that raises Clicked. Caption is the
    /// button text. After a click the button stays disabled for DelayTime milliseconds.
    /// </summary>
    public class ParameterButtonWithLabel : ParameterControl
    {
        private Label label;
        private Button button;
        private Timer delayTimer;
        private int _delayTime;

        public event EventHandler Clicked;

        public ParameterButtonWithLabel()
        {
            label = new Label();
            button = new Button();
            delayTimer = new Timer();
            SuspendLayout();
            label.AutoEllipsis = true;
            label.Location = new Point(3, 9);
            label.Size = new Size(160, 13);
            label.Name = "label";
            button.Location = new Point(170, 4);
            button.Size = new Size(78, 23);
            button.Name = "button";
            button.UseVisualStyleBackColor = true;
            button.Click += new EventHandler(button_Click);
            delayTimer.Tick += new EventHandler(delayTimer_Tick);
            Controls.Add(label);
            Controls.Add(button);
            Size = new Size(251, 30);
            ResumeLayout(false);
        }

        private void button_Click(object sender, EventArgs e)
        {
            if (_delayTime > 0)
            {
                button.Enabled = false;
                delayTimer.Interval = _delayTime;
                delayTimer.Start();
            }
            if (Clicked != null && EventsEnabled)
                Clicked(this, EventArgs.Empty);
        }

        private void delayTimer_Tick(object sender, EventArgs e)
        {
            delayTimer.Stop();
            button.Enabled = true;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            button.SetBounds(ClientSize.Width - button.Width - Indent2, button.Top, 0, 0, BoundsSpecified.Location);
            label.SetBounds(Indent1, label.Top, Math.Max(0, button.Left - Indent1 - 2), label.Height);
        }

        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            base.OnCaptionChanged(sender, args);
            button.Text = Caption;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ProjectorCommand Parameter
        {
            set { }
            get { return 0; }
        }

        /// <summary>
        /// Gets or sets the text shown left of the button.
        /// </summary>
        [Category("Appearance"), DefaultValue("")]
        public string Label
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        [Category("Layout")]
        public int ButtonWidth
        {
            get { return button.Width; }
            set
            {
                if (value == button.Width) return;
                button.Width = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Milliseconds the button stays disabled after a click; 0 leaves it enabled.
        /// </summary>
        [Category("Behavior"), DefaultValue(0)]
        public int DelayTime
        {
            get { return _delayTime; }
            set { _delayTime = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                delayTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
