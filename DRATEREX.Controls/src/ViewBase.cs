/*
 * Provides a captioned panel for views to derive from: a caption bar with a label and close
 * button, an Enabled switch that leaves the caption working, and caption colours that follow
 * activation. All instances share one static active view. Activating a view marks the previous one
 * inactive and recomputes the caption blend colours. The close button and Close both raise
 * CloseView through the overridable OnCloseView.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DRATEREX.Controls.Interop;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Base control for all views
	/// </summary>
	public class ViewBase : UserControl, IWindowTarget
	{
		// Fields
		private static ViewBase _activeView;
		/// <summary>
		/// The tool strip's original window target, saved by EnableClickThrough. Messages are
		/// forwarded to it.
		/// </summary>
		private IWindowTarget _toolStripTarget;
		private bool _viewEnabled;
		private Color _activeCaptionColor;
		private Color _inActiveCaptionColor;
		/// <summary>
		/// Caption gradient colours: the current caption colour blended 23% and 50% with white,
		/// then the colour itself.
		/// </summary>
		private Color _capColor1;
		private Color _capColor2;
		private Color _capColor3;
		private Color _borderColor;
		private bool _activated;

		internal const uint WM_MOUSEACTIVATE = 33u;
		internal const uint MA_ACTIVATE = 1u;
		internal const uint MA_ACTIVATEANDEAT = 2u;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picClosePressed;
		private System.Windows.Forms.PictureBox picCloseNormal;
		private System.Windows.Forms.Panel panCaption;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Button btnClose;

		public event EventHandler CloseView;

		internal static ViewBase ActiveView
		{
			get
			{
				return ViewBase._activeView;
			}
		}

		[Category("Appearance")]
		public bool CloseButton
		{
			get
			{
				return this.btnClose.Visible;
			}
			set
			{
				if (value != this.btnClose.Visible)
				{
					this.btnClose.Visible = value;
				}
			}
		}

		/// <summary>
		/// The text in the caption bar header
		/// </summary>
		[Category("Appearance")]
		public string Caption
		{
			get
			{
				return lblCaption.Text;
			}
			set
			{
				lblCaption.Text = value;
			}
		}

		[Category("Appearance")]
		public Color CaptionBackColor
		{
			get
			{
				return panCaption.BackColor;
			}
			set
			{
				panCaption.BackColor = value;
			}
		}

		[Category("Appearance")]
		public Color CaptionTextColor
		{
			get
			{
				return lblCaption.ForeColor;
			}
			set
			{
				lblCaption.ForeColor = value;
			}
		}

		[Category("Appearance"), DefaultValue(true)]
		public bool BorderVisible
		{
			get
			{
				// Any border style other than None reads as visible. Setting true always chooses
				// FixedSingle.
				return (this.BorderStyle != BorderStyle.None);
			}
			set
			{
				if (value)
				{
					this.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.BorderStyle = BorderStyle.None;
				}
			}
		}

		[Category("Appearance"), DefaultValue(true)]
		public bool CaptionVisible
		{
			get
			{
				return panCaption.Visible;
			}
			set
			{
				panCaption.Visible = value;
			}
		}

		/// <summary>
		/// Hides Control.Enabled. The control itself stays enabled and only the children other than
		/// the caption panel are switched, so the caption and close button keep working.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				return this._viewEnabled;
			}
			set
			{
				if (value != this._viewEnabled)
				{
					this._viewEnabled = value;
					for (int i = 0; i < this.Controls.Count; i++)
					{
						if (this.Controls[i] != this.panCaption)
						{
							this.Controls[i].Enabled = this._viewEnabled;
						}
					}
				}
			}
		}

		// Methods
		static ViewBase()
		{
		}

		public ViewBase()
		{
			InitializeComponent();
			// Starts in step with the inherited value so that the first change is not skipped as a
			// duplicate.
			this._viewEnabled = base.Enabled;
			this._activeCaptionColor = SystemColors.Highlight;
			this._inActiveCaptionColor = SystemColors.Control;
			this._borderColor = SystemColors.WindowFrame;
			Color src = this._inActiveCaptionColor;
			this._capColor1 = GetAlphaBlendedColorHighRes(src, Color.White, 0x17);
			this._capColor2 = GetAlphaBlendedColorHighRes(src, Color.White, 50);
			this._capColor3 = src;
			btnClose.Image = picCloseNormal.Image;

			this.SetStyle(ControlStyles.Selectable, true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
			// Subscribers and the forwarded target are dropped after base disposal, so the view no
			// longer refers to them.
			if (disposing)
			{
				this.CloseView = null;
				this._toolStripTarget = null;
			}
		}

		void IWindowTarget.OnHandleChange(IntPtr newHandle)
		{
			if (this._toolStripTarget != null)
			{
				this._toolStripTarget.OnHandleChange(newHandle);
			}
		}

		/// <summary>
		/// If the saved target answers a mouse-activate with MA_ACTIVATEANDEAT, the answer becomes
		/// MA_ACTIVATE. The window still activates, but the click is passed on instead of
		/// discarded. When no target has been saved, nothing is forwarded.
		/// </summary>
		void IWindowTarget.OnMessage(ref Message m)
		{
			if (this._toolStripTarget != null)
			{
				this._toolStripTarget.OnMessage(ref m);
				if ((m.Msg == 33) && (((int)m.Result) == 2))
				{
					m.Result = new IntPtr(1);
				}
			}
		}

		public virtual void ResetLayout()
		{
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == (int)WM_MOUSEACTIVATE)
			{
				this.WmMouseActivate(ref m);
				return;
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Default handling runs first. Then the shared active-view marker moves here, and the
		/// previous view's caption turns inactive before this one turns active.
		/// </summary>
		private void WmMouseActivate(ref Message m)
		{
			base.WndProc(ref m);
			if (_activeView != null)
			{
				_activeView.UpdateCaptionState(false);
			}
			_activeView = this;
			this.UpdateCaptionState(true);
		}

		/// <summary>
		/// The two hidden picture boxes only store the normal and pressed images that the close
		/// button swaps between.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewBase));
			this.picClosePressed = new System.Windows.Forms.PictureBox();
			this.picCloseNormal = new System.Windows.Forms.PictureBox();
			this.panCaption = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblCaption = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picClosePressed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCloseNormal)).BeginInit();
			this.panCaption.SuspendLayout();
			this.SuspendLayout();
			// 
			// picClosePressed
			// 
			this.picClosePressed.Image = ((System.Drawing.Image)(resources.GetObject("picClosePressed.Image")));
			this.picClosePressed.Location = new System.Drawing.Point(431, 329);
			this.picClosePressed.Name = "picClosePressed";
			this.picClosePressed.Size = new System.Drawing.Size(16, 16);
			this.picClosePressed.TabIndex = 101;
			this.picClosePressed.TabStop = false;
			this.picClosePressed.Visible = false;
			// 
			// picCloseNormal
			// 
			this.picCloseNormal.Image = ((System.Drawing.Image)(resources.GetObject("picCloseNormal.Image")));
			this.picCloseNormal.Location = new System.Drawing.Point(409, 329);
			this.picCloseNormal.Name = "picCloseNormal";
			this.picCloseNormal.Size = new System.Drawing.Size(16, 16);
			this.picCloseNormal.TabIndex = 102;
			this.picCloseNormal.TabStop = false;
			this.picCloseNormal.Visible = false;
			// 
			// panCaption
			// 
			this.panCaption.Controls.Add(this.btnClose);
			this.panCaption.Controls.Add(this.lblCaption);
			this.panCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.panCaption.Location = new System.Drawing.Point(0, 0);
			this.panCaption.Name = "panCaption";
			this.panCaption.Size = new System.Drawing.Size(464, 26);
			this.panCaption.TabIndex = 103;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Location = new System.Drawing.Point(443, 5);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(16, 16);
			this.btnClose.TabIndex = 0;
			this.btnClose.TabStop = false;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
			this.btnClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseUp);
			this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
			// 
			// lblCaption
			// 
			this.lblCaption.AutoSize = true;
			this.lblCaption.BackColor = System.Drawing.Color.Transparent;
			this.lblCaption.Location = new System.Drawing.Point(2, 6);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(43, 13);
			this.lblCaption.TabIndex = 102;
			this.lblCaption.Text = "Caption";
			// 
			// ViewBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.panCaption);
			this.Controls.Add(this.picCloseNormal);
			this.Controls.Add(this.picClosePressed);
			this.Name = "ViewBase";
			this.Size = new System.Drawing.Size(464, 358);
			this.Tag = "";
			((System.ComponentModel.ISupportInitialize)(this.picClosePressed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCloseNormal)).EndInit();
			this.panCaption.ResumeLayout(false);
			this.panCaption.PerformLayout();
			this.ResumeLayout(false);
		}

		private void btnClose_MouseDown(object sender, MouseEventArgs e)
		{
			if (this.btnClose.Image != this.picClosePressed.Image)
			{
				this.btnClose.Image = this.picClosePressed.Image;
			}
		}

		private void btnClose_MouseUp(object sender, MouseEventArgs e)
		{
			if (this.btnClose.Image != this.picCloseNormal.Image)
			{
				this.btnClose.Image = this.picCloseNormal.Image;
			}
		}

		/// <summary>
		/// Restores the normal image when the pointer leaves, so a press dragged off the button is
		/// not left looking pressed.
		/// </summary>
		private void btnClose_MouseLeave(object sender, EventArgs e)
		{
			if (this.btnClose.Image != this.picCloseNormal.Image)
			{
				this.btnClose.Image = this.picCloseNormal.Image;
			}
		}

		public virtual void UpdateUIState()
		{
		}

		public virtual void RefreshView()
		{
			base.Refresh();
		}

		/// <summary>
		/// Only the first call takes effect: the tool strip's own target is kept for forwarding and
		/// this view takes its place. Later calls are ignored.
		/// </summary>
		protected void EnableClickThrough(ToolStrip toolStrip)
		{
			if (this._toolStripTarget == null)
			{
				this._toolStripTarget = toolStrip.WindowTarget;
				toolStrip.WindowTarget = this;
			}
		}

		internal void UpdateCaptionState(bool activated)
		{
			if (activated != this._activated)
			{
				this._activated = activated;
				Color src = this._activated ? this._activeCaptionColor : this._inActiveCaptionColor;
				this._capColor1 = GetAlphaBlendedColorHighRes(src, Color.White, 0x17);
				this._capColor2 = GetAlphaBlendedColorHighRes(src, Color.White, 50);
				this._capColor3 = src;
			}
		}

		internal void Close()
		{
			this.OnCloseView(this, EventArgs.Empty);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.OnCloseView(this, EventArgs.Empty);
		}

		/// <summary>
		/// Always raises with this view as sender and empty args, whatever was passed in.
		/// </summary>
		protected virtual void OnCloseView(object sender, EventArgs e)
		{
			if (CloseView != null)
			{
				CloseView(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// When the height exceeds both band widths, it fills a top band fading beginColor to
		/// middleColor, a solid middle, and a bottom band fading middleColor to endColor. Otherwise
		/// one gradient runs from beginColor to endColor. Example: height 26 with bands 8 and 6
		/// gives 26 &gt; 14, so rows 0–7 form the top band, and the bottom brush spans 7 rows but
		/// fills only the last 6. Zero width or height draws nothing.
		/// </summary>
		internal static void DrawCaption(Graphics graphics, Color beginColor, Color middleColor, Color endColor, Rectangle bounds, int firstGradientWidth, int secondGradientWidth)
		{
			if ((bounds.Width != 0) && (bounds.Height != 0))
			{
				Rectangle rect = bounds;
				Rectangle rectangle3 = bounds;
				rectangle3.Height = firstGradientWidth;
				rect.Height = secondGradientWidth + 1;
				rect.Y = bounds.Bottom - rect.Height;
				if (bounds.Height > (firstGradientWidth + secondGradientWidth))
				{
					using (Brush brush = new SolidBrush(middleColor))
					{
						graphics.FillRectangle(brush, bounds);
					}
					using (Brush brush2 = new LinearGradientBrush(rectangle3, beginColor, middleColor, LinearGradientMode.Vertical))
					{
						graphics.FillRectangle(brush2, rectangle3);
					}
					using (LinearGradientBrush brush3 = new LinearGradientBrush(rect, middleColor, endColor, LinearGradientMode.Vertical))
					{
						rect.Y++;
						rect.Height--;
						graphics.FillRectangle(brush3, rect);
						// Returning here disposes the brush and skips the single-gradient
						// fallback.
						return;
					}
				}
				using (Brush brush4 = new LinearGradientBrush(bounds, beginColor, endColor, LinearGradientMode.Vertical))
				{
					graphics.FillRectangle(brush4, bounds);
				}
			}
		}

		internal void DrawRectangle(IntPtr hDC, Rectangle bounds, Color color)
		{
			IntPtr hgdiobj = NativeMethods.SelectObject(hDC, NativeMethods.GetStockObject(19));
			NativeMethods.SetDCPenColor(hDC, ColorTranslator.ToWin32(color));
			NativeMethods.MoveToEx(hDC, bounds.Left, bounds.Top, IntPtr.Zero);
			// Shrinking by one makes Right and Bottom the last pixels inside bounds: 10×10 bounds
			// give corners at 0 and 9.
			bounds.Width--;
			bounds.Height--;
			NativeMethods.LineTo(hDC, bounds.Right, bounds.Top);
			NativeMethods.LineTo(hDC, bounds.Right, bounds.Bottom);
			NativeMethods.LineTo(hDC, bounds.Left, bounds.Bottom);
			NativeMethods.LineTo(hDC, bounds.Left, bounds.Top);
			// Reselects the object that was in the DC before.
			NativeMethods.SelectObject(hDC, hgdiobj);
		}

		/// <summary>
		/// Computes a weighted average with alpha as src's share, rounded to nearest. Below 100,
		/// alpha is a percentage; from 100 up, it counts thousandths. Example: alpha 23, src red
		/// 240 and dest red 255 give (23×240 + 77×255 + 50) / 100 = 252.
		/// </summary>
		internal Color GetAlphaBlendedColorHighRes(Color src, Color dest, int alpha)
		{
			int divisor;
			int multiplier;
			if (alpha < 100)
			{
				multiplier = 100 - alpha;
				divisor = 100;
			}
			else
			{
				multiplier = 0x3e8 - alpha;
				divisor = 0x3e8;
			}
			int red = (((alpha * src.R) + (multiplier * dest.R)) + (divisor / 2)) / divisor;
			int green = (((alpha * src.G) + (multiplier * dest.G)) + (divisor / 2)) / divisor;
			int blue = (((alpha * src.B) + (multiplier * dest.B)) + (divisor / 2)) / divisor;
			return Color.FromArgb(red, green, blue);
		}
	}
}
