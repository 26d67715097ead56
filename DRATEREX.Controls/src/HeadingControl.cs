/*
 * Heading strip made of an optional 16 by 16 image at the top left, a caption label, and a one
 * pixel separator line beneath them. OnLayout moves and sizes only the caption horizontally,
 * starting it at Indent1, or after the image width when an image is set. The caption, indent and
 * image setters call PerformLayout, so the caption follows every change. The image setter also
 * shows or hides the picture box.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DRATEREX;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for HeadingControl.
	/// </summary>
	public class HeadingControl 
		: UserControl
	{
		#region Overriden Event Handlers

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout (e);
			int				leftPos;
			int				rightPos;

			// The caption keeps its Top and Height; only its left edge and width change. With no
			// image, Indent1 3 and Width 229, the caption becomes x 3 with width 225 - 3 = 222.
			if (picImage.Image == null)
			{
				// set caption position
				leftPos		= _indent1;
				rightPos	= Width - 4;
				
				// layout caption to indent1
				lblCaption.SetBounds (leftPos, lblCaption.Top, rightPos - leftPos, lblCaption.Height);
			}
			else
			{
				// set caption position
				leftPos		= _indent1 + picImage.Width;
				// The right edge is the same as without an image, so the image width comes out of
				// the caption width. With Indent1 3, a 16 pixel image and Width 229, the caption
				// becomes x 19 with width 206.
				rightPos	= Width - 4;		// leave space for image

				// set caption
				lblCaption.SetBounds (leftPos, lblCaption.Top, rightPos - leftPos, lblCaption.Height);
			}
		}

		#endregion
		
		#region Private Data Members
		/// <summary>
		/// Left edge of the caption, before any image width is added.
		/// </summary>
		private int			_indent1;
		private int			_indent2;
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblSeperator;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.PictureBox picImage;

		#region Public Methods

		public HeadingControl()
		{
			InitializeComponent();
			// Assigned directly after the designer setup, so it takes effect on the next layout
			// pass.
			_indent1		= 3;
		}
		#endregion

		#region Properties

		[Category("Appearance"), DefaultValue(null)]
		public string Caption
		{
			get { return lblCaption.Text; }
			set 
			{ 
				if (value != lblCaption.Text)
				{
					lblCaption.Text		= value; 
					PerformLayout();
				}
			}
		}
				
		[Category("Layout")]
		public int	Indent1
		{
			get { return _indent1; }
			set 
			{ 
				if (value != _indent1)
				{
					_indent1		= value; 
					PerformLayout();
				}
			}
		}

		[Category("Layout")]
		public int	Indent2
		{
			get { return _indent2; }
			set 
			{ 
				if (value != _indent2)
				{
					_indent2		= value; 
					PerformLayout();
				}
			}
		}

		[Category("Appearance"), DefaultValue(null)]
		public Image Image
		{
			get { return picImage.Image; }
			set
			{
				if (value != picImage.Image)
				{
					picImage.Image	= value;
					// The picture box is visible exactly when an image is set.
					if (picImage.Image == null)
					{
						picImage.Visible = false;
					}
					else
					{
						picImage.Visible	= true;
					}

					PerformLayout();
				}
			}
		}

		[Category("Appearance")]
		public Color SeperatorColor
		{
			// The separator is a 1 pixel high label, so its colour is its background colour.
			get { return lblSeperator.BackColor; }
			set
			{
				if (value != lblSeperator.BackColor)
				{
					lblSeperator.BackColor	= value;
				}
			}
		}

		#endregion

		#region Dispose Method

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer Method
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
			this.lblSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblSeperator.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblSeperator.Location = new System.Drawing.Point(4, 18);
			this.lblSeperator.Name = "lblSeperator";
			this.lblSeperator.Size = new System.Drawing.Size(220, 1);
			this.lblSeperator.TabIndex = 43;
			// 
			// lblCaption
			// 
			this.lblCaption.AutoSize = true;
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
			// HeadingControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.picImage);
			this.Controls.Add(this.lblSeperator);
			this.Controls.Add(this.lblCaption);
			this.Name = "HeadingControl";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.Size = new System.Drawing.Size(229, 32);
			((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
