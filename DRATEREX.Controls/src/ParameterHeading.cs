/*
 * Draws a section heading made of a caption label, an optional 16-by-16 image at the left, and a
 * 1-pixel coloured line under the caption. It carries no parameter or value: Parameter always
 * returns 0 and ignores sets, and the Value setter writes back the value already held. OnLayout
 * moves the caption right past the image when one is set. The Image setter switches the picture's
 * visibility and calls PerformLayout, so the picture and the caption stay in step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Projector;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Parameter control
	/// </summary>
	public class ParameterHeading : ParameterControl
	{
        //--------------------------------------------------------------
        #region ## Private Properties ##
        private Label lblSeperator;
        private Label lblCaption;
        private System.Windows.Forms.PictureBox picImage;
        private IContainer components;
        #endregion
        //--------------------------------------------------------------
        #region # --- Constructor ---
        /// <summary>
        /// The constructor for the ParameterHeading control.
        /// </summary>
        public ParameterHeading()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Set postions
            this.Indent1 = 3;
        }
        #endregion
        //--------------------------------------------------------------
        #region # --- OnLayout Method ---
        /// <summary>
        /// This method handles the positioning of child controls.
        /// </summary>
        /// <param name="e">The event args for the event.</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            // Only the caption is positioned here; the line keeps its designer bounds and
            // stretches with the control through its left and right anchors, and the picture stays
            // at its designer location.
            base.OnLayout(e);
            // Create new rect
            if (this.picImage.Image == null)
            {
                int Right1 = this.Indent1;
                int Right2 = this.Width - 4;
                this.lblCaption.SetBounds(Right1, this.lblCaption.Top, Right2 - Right1, this.lblCaption.Height);
            }
            else
            {
                // With an image the caption starts past it: Indent1 3 plus the 16-pixel picture
                // gives 19, and with Width at 229 the width is 229 - 4 - 19 = 206. Without an
                // image the caption starts at 3, over where the hidden picture sits.
                int Right1 = this.Indent1 + this.picImage.Width;
                int Right2 = this.Width - 4;
                this.lblCaption.SetBounds(Right1, this.lblCaption.Top, Right2 - Right1, this.lblCaption.Height);
            }
        }
        #endregion
        //--------------------------------------------------------------
        #region # --- OnCaptionChanged Event ---
        /// <summary>
        /// This method handles any clean up related to updates to the caption.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="args">The event args for the event.</param>
        protected override void OnCaptionChanged(object sender, EventArgs args)
        {
            // There is no fallback here: the label shows Caption as it is, so a null Caption gives
            // an empty label.
            base.OnCaptionChanged(sender, args);
            // Display update
            this.lblCaption.Text = this.Caption;
        }
        #endregion
        //--------------------------------------------------------------
        #region ## Public Properties ##
        /// <summary>
        /// Attaches a projection to the control and displays the paramater value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ProjectorParameter Parameter
        {
            // Headings carry no parameter, so the getter returns the enum value 0 and sets are
            // discarded; the attributes keep the property off the property grid and out of
            // designer-written code.
            get { return ProjectorParameter.Invalid; }
            set { }
        }
        /// <summary>
        /// This property is used to get or set the control value.
        /// </summary>
        [Browsable(false)]
        public override object Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // The incoming value is discarded and base.Value is set to its own current value,
                // so the stored value does not change through this property.
                base.Value = this.Value;
            }
        }
        /// <summary>
        /// Gets/Sets the control image.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(null)]
        public Image Image
        {
            get { return this.picImage.Image; }
            // A null image hides the picture, and the relayout moves the caption back to Indent1.
            set
            {
                // Value changed and valid?
                if (value != this.picImage.Image)
                {
                    // Save value
                    this.picImage.Image = value;
                    // Update visibility
                    if (this.picImage.Image == null)
                        this.picImage.Visible = false;
                    else
                        this.picImage.Visible = true;
                    // Perform layout
                    this.PerformLayout();
                }
            }
        }
        /// <summary>
        /// Gets/Sets the strip color.
        /// </summary>
        [Category("Appearance")]
        public Color SeperatorColor
        {
            get { return this.lblSeperator.BackColor; }
            set
            {
                // Only a different colour is assigned; the line is the 1-pixel-high label drawn
                // under the caption.
                if (value != this.lblSeperator.BackColor)
                {
                    this.lblSeperator.BackColor = value;
                }
            }
        }
        #endregion
        //--------------------------------------------------------------
        #region # --- Dispose Method ---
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
        #endregion
        //--------------------------------------------------------------
        #region # --- Component Designer Initialisation ---
        /// <summary>
        /// This is the designer created code that initializes the control.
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
			this.lblSeperator.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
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
			this.AutoScaleMode = AutoScaleMode.None;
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
        #endregion
    }
}
