/*
 * Turns a caption into a clickable link with an optional image and reports clicks through the
 * Clicked event. The constructor hooks the LinkLabel's LinkClicked event to a handler that raises
 * Clicked only when there is a subscriber and EventsEnabled is true. Like the heading, it holds no
 * parameter or value. OnLayout places the image at Indent1 and the link 4 pixels past it, and the
 * Image setter switches visibility and triggers that layout.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Parameter control
	/// </summary>
	public class ParameterLink : ParameterControl
	{
		//--------------------------------------------------------------
		#region ## Private Properties ##
		private LinkLabel linkLabel;
		private System.Windows.Forms.PictureBox picImage;
		private IContainer components;
		#endregion
		//--------------------------------------------------------------
		#region ## Public Events ##
		public event EventHandler Clicked;
		#endregion
		//--------------------------------------------------------------
		#region # --- Constructor ---
		/// <summary>
		/// The constructor for the ParameterLink control.
		/// </summary>
		public ParameterLink()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			// Attach event handler
			this.linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);
			// Set postions
			this.Indent1 = 3;
		}
		#endregion
		//--------------------------------------------------------------
		#region # - linkLabel_LinkClicked Event -
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Pass Event up
			if (this.Clicked != null && this.EventsEnabled == true)
				this.Clicked(this,EventArgs.Empty);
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
			base.OnLayout (e);
			// Create new rect
			if (this.picImage.Image == null)
			{
				// Without an image the link takes the full row, from Indent1 to 4 pixels short of
				// the right edge.
				int Right1 = this.Indent1;
				int Right2 = this.Width - 4;
				this.linkLabel.SetBounds(Right1,this.linkLabel.Top,Right2 - Right1,this.linkLabel.Height);	
			}
			else
			{
				// Moves the picture to Indent1 without resizing it, because
				// BoundsSpecified.Location makes SetBounds ignore the 0 width and height; its
				// AutoSize mode keeps it the size of the image.
				this.picImage.SetBounds(this.Indent1,this.picImage.Top,0,0,BoundsSpecified.Location);
				// The link starts 4 pixels past the image: with Indent1 3 and a 16-pixel image
				// that is 23, and with Width at 251 the width is 251 - 4 - 23 = 224.
				int Right1 = this.Indent1 + this.picImage.Width + 4;
				int Right2 = this.Width - 4;
				this.linkLabel.SetBounds(Right1,this.linkLabel.Top,Right2 - Right1,this.linkLabel.Height);	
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
		protected override void OnCaptionChanged(object sender,EventArgs args)
		{
			// A null Caption leaves the link blank; there is no fallback text.
			base.OnCaptionChanged (sender,args);
			// Display update
			this.linkLabel.Text = this.Caption;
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
			// A link holds no parameter: the getter returns 0 and sets are ignored.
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
				// Assigned values are discarded; base.Value is only set to the value it already
				// holds.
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
			// Visibility follows the image, and the relayout moves the link beside the image or
			// back to Indent1.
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
		#endregion
		//--------------------------------------------------------------
		#region # --- Dispose Method ---
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// If disposing equals true, dispose all managed 
			// and unmanaged resources.
			if(disposing)
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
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
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			this.picImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
			this.SuspendLayout();
			// 
			// linkLabel
			// 
			this.linkLabel.AutoSize = true;
			this.linkLabel.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel.DisabledLinkColor = System.Drawing.SystemColors.GrayText;
			this.linkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel.LinkColor = System.Drawing.SystemColors.Desktop;
			this.linkLabel.Location = new System.Drawing.Point(22, 5);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.Size = new System.Drawing.Size(43, 17);
			this.linkLabel.TabIndex = 0;
			this.linkLabel.TabStop = true;
			this.linkLabel.Text = "Caption";
			this.linkLabel.UseCompatibleTextRendering = true;
			// 
			// picImage
			// 
			this.picImage.Location = new System.Drawing.Point(3, 3);
			this.picImage.Name = "picImage";
			this.picImage.Size = new System.Drawing.Size(16, 16);
			this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picImage.TabIndex = 45;
			this.picImage.TabStop = false;
			this.picImage.Visible = false;
			// 
			// ParameterLink
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.picImage);
			this.Controls.Add(this.linkLabel);
            this.DoubleBuffered = true;
			this.Name = "ParameterLink";
			this.Size = new System.Drawing.Size(251, 22);
			((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
