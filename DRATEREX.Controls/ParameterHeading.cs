/*
 * Shows a section heading: an optional 16 px icon, a caption, and a 1 px high label whose back
 * colour draws a rule beneath them. The heading carries no parameter of its own: Parameter always
 * reads cmdNone and ignores writes, and Value is hidden from the property grid while passing
 * straight through to the base. Setting Image toggles the icon's visibility and forces a layout,
 * and OnLayout then shifts the caption past the icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.ComponentModel;

namespace DRATEREX.Controls
{
    public class ParameterHeading : ParameterControl
    {
        #region Constructor

        public ParameterHeading()
        {
            InitializeComponent();

            // With no image, Indent1 = 3 puts the caption at the icon's left edge, x = 3.
            Indent1 = 3;
        }
        #endregion Constructor

        #region Designer related code

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            // Without an image the caption starts at Indent1. With one, it starts after the icon:
            // 3 + 16 = 19. Either way it stops 4 px short of the right edge.
            if (picImage.Image == null)
            {
                int newLeft = Indent1;
                int newRight = Width - 4;
                lblCaption.SetBounds(newLeft, lblCaption.Top, newRight - newLeft, lblCaption.Height);
            }
            else
            {
                int newLeft = Indent1 + picImage.Width;
                int newRight = Width - 4;
                lblCaption.SetBounds(newLeft, lblCaption.Top, newRight - newLeft, lblCaption.Height);
            }
        }
        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            base.OnCaptionChanged(sender, args);

            // No parameter description is used as a fallback, so a null Caption leaves the label
            // empty.
            lblCaption.Text = Caption;
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ProjectorCommand Parameter
        {
            // Writes are discarded, so a heading never binds to a command.
            set
            {
            }
            get
            {
                return ProjectorCommand.cmdNone;
            }
        }

        [Browsable(false)]
        public override object Value
        {
            set
            {
                base.Value = value;
            }
            get
            {
                return base.Value;
            }
        }
        [Category("Appearance")]
        [DefaultValue((string) null)]
        public Image Image
        {
            get
            {
                return picImage.Image;
            }
            set
            {
                // PerformLayout is needed because OnLayout, not this setter, moves the caption
                // beside the icon or back to Indent1.
                if (value != picImage.Image)
                {
                    picImage.Image = value;
                    if (picImage.Image == null)
                        picImage.Visible = false;
                    else
                        picImage.Visible = true;
                    PerformLayout();
                }
            }
        }

        [Category("Appearance")]
        public Color SeperatorColor
        {
            get
            {
                return lblSeperator.BackColor;
            }
            set
            {
                if (value != lblSeperator.BackColor)
                {
                    lblSeperator.BackColor = value;
                }
            }
        }

        #endregion Designer related code

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Private Fields

        private System.Windows.Forms.Label lblSeperator;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.PictureBox picImage;
        private System.ComponentModel.IContainer components = null;

        #endregion Private Fields
        /// <summary>
        /// The separator is anchored left and right so it stretches with the heading's width, and
        /// the bottom padding of 8 leaves space under the rule.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSeperator = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.picImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSeperator
            // 
            this.lblSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.lblSeperator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSeperator.Location = new System.Drawing.Point(4, 18);
            this.lblSeperator.Name = "lblSeperator";
            this.lblSeperator.Size = new System.Drawing.Size(220, 1);
            this.lblSeperator.TabIndex = 43;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblCaption.Location = new System.Drawing.Point(20, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(43, 13);
            this.lblCaption.TabIndex = 42;
            this.lblCaption.Text = "Caption";
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.Transparent;
            this.picImage.Location = new System.Drawing.Point(3, 1);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(16, 16);
            this.picImage.TabIndex = 44;
            this.picImage.TabStop = false;
            this.picImage.Visible = false;
            // 
            // ParameterHeading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblSeperator);
            this.Controls.Add(this.lblCaption);
            this.Name = "ParameterHeading";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.Size = new System.Drawing.Size(229, 32);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code
    }
}
