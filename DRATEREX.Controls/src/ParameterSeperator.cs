/*
 * Draws a thin horizontal line that splits a list of parameters, in a colour that can be set. The
 * constructor takes Indent1 from the line's designer left edge of 6, and OnLayout stretches the
 * line from Indent1 to 4 pixels short of the right edge. Like the heading and the link, it ignores
 * Parameter and Value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	/// <summary>
	/// A seperator control.
	/// </summary>
	public class ParameterSeperator : ParameterControl
	{
        //--------------------------------------------------------------
        #region ## Private Properties ##
        private System.Windows.Forms.Label lblSeperator;
        private System.ComponentModel.IContainer components;
        #endregion
        //--------------------------------------------------------------
        #region # --- Constructor ---
        /// <summary>
        /// The constructor for the ParameterSeperator control.
        /// </summary>
        public ParameterSeperator()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Set postions
            this.Indent1 = this.lblSeperator.Left;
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
            // The line is 1 pixel high at top 2; with Indent1 6 and Width at 229 its width is 229
            // - 6 - 4 = 219. Width is the control's own size, so this holds at any Left.
            base.OnLayout(e);
            // Create new rect
            this.lblSeperator.SetBounds(this.Indent1, this.lblSeperator.Top, this.Width - this.Indent1 - 4, this.lblSeperator.Height);
        }
        #endregion
        //--------------------------------------------------------------
        #region ## Public Properties ##
        /// <summary>
        /// Attaches a projection to the control and displays the paramater value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ProjectorCommand Parameter
        {
            // No parameter is held: 0 is returned and sets are ignored, and the property is hidden
            // from the grid and from generated code.
            get { return ProjectorCommand.None; }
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
                // Assigned values are dropped, and base.Value keeps what it already holds.
                base.Value = this.Value;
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
                // Only a different colour is written to the label's background, which is what
                // draws the line.
                if (value != this.lblSeperator.BackColor)
                {
                    this.lblSeperator.BackColor = value;
                }
            }
        }
        #endregion
        //--------------------------------------------------------------
        #region ## Protected Methods ##
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            if (disposing == true)
            {
                // Dispose of resources
                if (this.components != null)
                    components.Dispose();
            }

			base.Dispose( disposing );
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
			this.SuspendLayout();
			// 
			// lblSeperator
			// 
            this.lblSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSeperator.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblSeperator.Location = new System.Drawing.Point(6, 2);
			this.lblSeperator.Name = "lblSeperator";
			this.lblSeperator.Size = new System.Drawing.Size(220, 1);
			this.lblSeperator.TabIndex = 43;
			// 
			// ParameterSeperator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.lblSeperator);
			this.Name = "ParameterSeperator";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.Size = new System.Drawing.Size(229, 10);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
