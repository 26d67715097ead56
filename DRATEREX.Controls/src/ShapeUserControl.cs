/*
 * A UserControl variant of the shaped background that caches its GDI+ pen, brush and rounded path
 * lazily. Each property setter disposes the object it affects, sets the field to null and
 * invalidates; OnPaintBackground recreates anything that is null before drawing, so every drawing
 * object reflects the current settings at paint time. A resize rebuilds the path and any gradient
 * brush, and a change to the system colour preferences rebuilds the pen and brush. The constructor
 * subscribes to a static system event, and only Dispose detaches it. Padding follows the border
 * width so child controls sit inside the border.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DRATEREX.Controls
{
	/// <summary>
	/// ShapeUserControl associate for DRATEREX.Controls namespace.
	/// Defined as public class ShapeUserControl.
	/// Derived from UserControl.
	/// </summary>
	public class ShapeUserControl : UserControl
	{
		#region Private fields.

		/// <summary>
		/// Rounded outline, built on demand and only for the RoundedRectangle style; it stays null
		/// for the other styles, which do not use it.
		/// </summary>
		private GraphicsPath _borderPath;
		/// <summary>
		/// Interior brush. It is null after any fill-related setter until the next paint rebuilds
		/// it, and it stays null under Transparent, which never draws a fill.
		/// </summary>
		private Brush _fillBrush;
		/// <summary>
		/// Border pen. It is null after a width or colour change until the next paint, and it is
		/// never built while the width is zero or less.
		/// </summary>
		private Pen _borderPen;
		private LinearGradientMode _gradientStyle;
		private SmoothingMode _smoothingMode;
		private ShapeFillStyle _fillStyle;
		private ShapeBorderStyle _borderStyle;
		private Color _borderColor;
		private Color _fillColor;
		/// <summary>
		/// Optional gradient colours. If either one is Color.Empty, UpdateFillBrush falls back to
		/// colours derived from the fill colour.
		/// </summary>
		private Color _startColor;
		private Color _endColor;
		private int _borderWidth;
		private int _cornerRadius;

		/// <summary>
		/// The default width is 2, which the constructor also turns into a padding of 3.
		/// </summary>
		private const int DEFAULT_BORDER_WIDTH = 2;
		private const int DEFAULT_CORNER_RADIUS = 4;

		private System.ComponentModel.IContainer components;

		#endregion

		#region Public enums.

		/// <summary>
		/// Defines style of fill used to draw control area.
		/// </summary>
		public enum ShapeFillStyle
		{
			///<summary>Solid fill define by FillColor property.</summary>
			Solid,
			///<summary>Gradient used two color: fillColor and 35% of lighter gradient.</summary>
			///<remarks>Or use StartColor and EndColor properies.</remarks>
			Gradient,
			///<summary>Transparent fill</summary>
			Transparent
		}

		/// <summary>
		/// Defines style of border used to draw control border with specified border width.
		/// </summary>
		public enum ShapeBorderStyle
		{
			///<summary>Border as simple rectangle.</summary>
			Rectangle,
			///<summary>Border as rectangle with half circle in corners.</summary>
			RoundedRectangle,
			///<summary>Border as ellipse.</summary>
			Ellipse
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the ShapeUserControl class.
		/// </summary>
		public ShapeUserControl()
		{
			// No pen, brush or path is built here; the first paint creates them from these
			// defaults. The fill colour defaults to the system Control colour, and changes to the
			// colour preferences are tracked below.
			InitializeComponent();
			_borderWidth = DEFAULT_BORDER_WIDTH;
			_cornerRadius = DEFAULT_CORNER_RADIUS;
			_borderColor = Color.Gray;
			_fillColor = SystemColors.Control;
			_fillStyle = ShapeFillStyle.Solid;
			_startColor = Color.Empty;
			_endColor = Color.Empty;
			_gradientStyle = LinearGradientMode.Vertical;
			_borderStyle = ShapeBorderStyle.Rectangle;
			_smoothingMode = SmoothingMode.AntiAlias;
			// Padding is the border width plus one, which gives 3 for the default width of 2.
			Padding = new Padding(_borderWidth + 1);

			// Handle color changes.
			SystemEvents.UserPreferenceChanged += this.SystemEvents_UserPreferenceChanged;

			// Set control style flags.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// ResizeRedraw repaints the whole client area on resize, because each shape spans
			// ClientRectangle; SupportsTransparentBackColor permits a Transparent BackColor, which
			// the base background call paints.
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				// SystemEvents is static and keeps this handler, and with it this control,
				// referenced until the handler is removed here. The pen, brush and path are then
				// released and nulled.
				SystemEvents.UserPreferenceChanged -= this.SystemEvents_UserPreferenceChanged;
				if (_borderPath != null) _borderPath.Dispose();
				if (_fillBrush != null) _fillBrush.Dispose();
				if (_borderPen != null) _borderPen.Dispose();
				_borderPath = null;
				_fillBrush = null;
				_borderPen = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Handler for the static preference event registered in the constructor.
		/// </summary>
		private void SystemEvents_UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
		{
			// Re-create the border pen and the fill brush objects because the user color preferences have changed.
			if (e.Category == UserPreferenceCategory.Color)
			{
				// Only colour changes are handled. The pen and brush are rebuilt from the stored
				// colours (no pen for width zero or less, no brush for Transparent), and
				// Invalidate(true) also repaints child controls.
				UpdateBorderPen();
				UpdateFillBrush();
				Invalidate(true);
			}
		}

		#region Overridden methods.

		/// <summary>
		/// Raises the Resize event.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			// The base call handles layout and, with ResizeRedraw set, invalidation; the path is
			// rebuilt right after, before the queued repaint runs.
			base.OnResize(e);
			// Re-create the path to the new size.
			UpdateBorderPath();

			// A gradient is laid out across ClientRectangle, so it must be rebuilt for each size.
			// The size check skips a zero-width or zero-height control, for which
			// LinearGradientBrush throws.
			if (_fillStyle == ShapeFillStyle.Gradient && Width > 0 && Height > 0)
				UpdateFillBrush();
		}

		/// <summary>
		/// Raises the PaintBackground event.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Call the OnPaintBackground event.
			base.OnPaintBackground(e);

			// Make sure we have a border pen, border path and brush.
			if (_borderPen == null) UpdateBorderPen();
			// Any cached object that is missing, after a setter or at the first paint, is rebuilt
			// from the current settings. For styles other than rounded, UpdateBorderPath builds
			// nothing, so the path stays null and this check runs on every paint.
			if (_borderPath == null) UpdateBorderPath();
			if (_fillBrush == null) UpdateFillBrush();

			// Draw the control area ...
			if (_fillStyle != ShapeFillStyle.Transparent)
			{
				// The fill is drawn before the border, so the outline covers its edge. Rectangle
				// and Ellipse fill the whole ClientRectangle, and RoundedRectangle fills the path
				// inset by the border width.
				if (_borderStyle == ShapeBorderStyle.Rectangle)
				{
					// ... as a filled rectangle.
					e.Graphics.FillRectangle(_fillBrush, ClientRectangle);
				}
				else if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
				{
					// ... or a filled rounded rectangle.
					e.Graphics.FillPath(_fillBrush, _borderPath);
				}
				else
				{
					// ... or a filled ellipse.
					e.Graphics.FillEllipse(_fillBrush, ClientRectangle);
				}
			}

			// Draw the border ...
			if (_borderWidth > 0)
			{
				// ... as a rectangle (created from the bounding square of the control).
				if (_borderStyle == ShapeBorderStyle.Rectangle)
				{
					// For width 2 on a 100x50 client area, the border outline is the rectangle (2,
					// 2, 96, 46).
					Rectangle R = ClientRectangle;
					R.Inflate(-_borderWidth, -_borderWidth);
					e.Graphics.DrawRectangle(_borderPen, R);
				}
				// ... as a rounded rectangle.
				else if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
				{
					// Smoothing is set only after the fill is drawn, so it affects only the
					// rounded and elliptical borders.
					e.Graphics.SmoothingMode = _smoothingMode;
					e.Graphics.DrawPath(_borderPen, _borderPath);
				}
				// ... as an ellipse.
				else
				{
					e.Graphics.SmoothingMode = _smoothingMode;
					// The ellipse border has no inset, unlike the other two styles.
					e.Graphics.DrawEllipse(_borderPen, ClientRectangle);
				}
			}
		}
		#endregion

		#region Private methods.

		/// <summary>
		/// Creates or recreates the border pen that is used to draw the border.
		/// </summary>
		internal void UpdateBorderPen()
		{
			// When the width is zero or less, no pen is made; painting then skips the border, so
			// the missing pen is not used.
			if (_borderWidth > 0)
			{
				if (_borderPen != null) _borderPen.Dispose();
				Color color = GetDesignTimeColor(_borderColor);
				_borderPen = new Pen(color, _borderWidth);
			}
		}

		/// <summary>
		/// Creates or recreates the path that is used to draw the border.
		/// </summary>
		internal void UpdateBorderPath()
		{
			// The path is built only for RoundedRectangle, from the current ClientRectangle,
			// radius and border width.
			if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
			{
				if (_borderPath != null) _borderPath.Dispose();
				// GraphicsPath class provides a path that represents the outline of the control and is used for drawing
				// the border Graphics.DrawPath(Pen, GraphicsPath).
				_borderPath = CreateBorderPath(ClientRectangle, _cornerRadius, _borderWidth);
			}
		}

		/// <summary>
		/// Creates or recreates the brush that is used to draw the fill area.
		/// </summary>
		internal void UpdateFillBrush()
		{
			// Transparent matches neither branch and leaves the brush null, so no fill is drawn.
			if (_fillStyle == ShapeFillStyle.Solid)
			{
				if (_fillBrush != null) _fillBrush.Dispose();
				Color color = GetDesignTimeColor(_fillColor);
				_fillBrush = new SolidBrush(color);
			}
			else if (_fillStyle == ShapeFillStyle.Gradient)
			{
				if (_fillBrush != null) _fillBrush.Dispose();
				Color startColor = Color.Empty;
				Color endColor = Color.Empty;

				// Use specified start color.
				if (!_startColor.IsEmpty)
					startColor = GetDesignTimeColor(_startColor);
				// Use specified end color.
				if (!_endColor.IsEmpty)
					endColor = GetDesignTimeColor(_endColor);
				// Use built-in colors.
				if (startColor.IsEmpty || endColor.IsEmpty)
				{
					// If either custom colour is missing, both are replaced: the gradient ends at
					// the fill colour and starts at the fill colour lightened by 0.35, so a
					// StartColor set on its own is ignored.
					endColor = GetDesignTimeColor(_fillColor);
					startColor = ControlPaint.Light(_fillColor, 0.35f);
				}
				// The brush spans ClientRectangle as it is at this call, which is why OnResize
				// rebuilds it.
				_fillBrush = new LinearGradientBrush(ClientRectangle, startColor, endColor, _gradientStyle);
			}
		}

		/// <summary>
		/// Returns the color to use at design time.
		/// </summary>
		internal Color GetDesignTimeColor(Color color)
		{
			return color;
		}

		/// <summary>
		/// Draws a filled rounded rectangle on a control.
		/// </summary>
		/// <param name="graphics">Graphics object to draw image in.</param>
		/// <param name="pen">Pen object to draw contour.</param>
		/// <param name="fillColor">Color object to fill rectangle.</param>
		internal void DrawRoundedRectangle(Graphics graphics, Rectangle bounds, int cornerRadius, Pen pen, Color fillColor)
		{
			// Shrink the enclosing rectangle by the pen width.
			int penOffset = Convert.ToInt32(Math.Ceiling(pen.Width));
			// The pen width is rounded up before the inset, so a 1.5-pixel pen shrinks every side
			// by 2.
			bounds = Rectangle.Inflate(bounds, -penOffset, -penOffset);

			// Use round caps for the line ends.
			pen.EndCap = pen.StartCap = LineCap.Round;

			// Create a path that's a rounded rectangle.
			GraphicsPath path = new GraphicsPath();
			// Four 90-degree arcs in cornerRadius-sized squares, starting at 180, 270, 0 and 90
			// degrees, trace the corners from top-left to bottom-left; CloseAllFigures adds the
			// straight sides.
			path.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
			path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
			path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
			path.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
			path.CloseAllFigures();

			// Fill and draw it.
			using (SolidBrush fillBrush = new SolidBrush(fillColor)) graphics.FillPath(fillBrush, path);
			// The round caps set above stay on the caller's pen after this method returns.
			graphics.DrawPath(pen, path);
			path.Dispose();
		}

		/// <summary>
		/// Creates a rectangle or rounded rectangle path, without caps, and with a slightly adjusted bounding
		/// rectangle, to use for the border.
		/// </summary>
		internal GraphicsPath CreateBorderPath(Rectangle bounds, int cornerRadius, int borderWidth)
		{
			// Shrink the bounds by the border width.
			bounds = Rectangle.Inflate(bounds, -borderWidth, -borderWidth);

			// Create a path that's a rounded rectangle, going around clockwise.
			GraphicsPath path = new GraphicsPath();
			// With bounds (0, 0, 100, 50), width 2 and radius 4, the inset bounds are (2, 2, 96,
			// 46), and the 4-pixel arc squares sit at (2, 2), (94, 2), (94, 44) and (2, 44).
			path.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
			path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
			path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
			path.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
			path.CloseAllFigures();

			// UpdateBorderPath stores the returned path and disposes it when the path is replaced
			// or the control is disposed.
			return path;
		}

		/// <summary>
		/// Creates a rounded rectangle path, without caps, and with a slightly adjusted bounding
		/// rectangle, to use for the border.
		/// </summary>
		internal GraphicsPath CreateRoundedRectangle(Rectangle rect, int cornerRadius)
		{
			// Create a path that's a rounded rectangle, going around clockwise.
			GraphicsPath roundedRect = new GraphicsPath();
			// Here each arc square is twice cornerRadius wide (8x8 for a radius of 4), and lines
			// are added between the arcs before CloseFigure.
			roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
			roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
			roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
			roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
			roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
			roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
			roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
			roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
			roundedRect.CloseFigure();
			return roundedRect;
		}


		#endregion

		#region Public properties.
		/// <summary>
		/// Gets or sets the width of the border.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(DEFAULT_BORDER_WIDTH)]
		public int BorderWidth
		{
			get => _borderWidth;
			set
			{
				// Besides dropping the cached pen and path, a width change resets Padding to the
				// width plus one, as the constructor does, so width 3 gives padding 4 and docked
				// child controls move inward.
				if (value != _borderWidth)
				{
					_borderWidth = value;
					if (_borderPen != null) _borderPen.Dispose();
					if (_borderPath != null) _borderPath.Dispose();
					_borderPen = null;
					_borderPath = null;
					Padding = new Padding(_borderWidth + 1);
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the radius of the corners of the RoundedRectangle border.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(DEFAULT_CORNER_RADIUS)]
		public int CornerRadius
		{
			get => _cornerRadius;
			set
			{
				// Only the path depends on the radius; it is dropped, and the next paint rebuilds
				// it if the rounded style is active.
				if (value != _cornerRadius)
				{
					_cornerRadius = value;
					if (_borderPath != null) _borderPath.Dispose();
					_borderPath = null;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Gets or sets the border color.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(typeof(Color), "Gray")]
		public Color BorderColor
		{
			get => _borderColor;
			set
			{
				// Color equality also compares names, so Color.Red and Color.FromArgb(255, 0, 0)
				// differ and still reset the pen.
				if (value != _borderColor)
				{
					_borderColor = value;
					if (_borderPen != null) _borderPen.Dispose();
					_borderPen = null;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Gets or sets the fill color.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(typeof(Color), "Control")]
		public Color FillColor
		{
			get => _fillColor;
			set
			{
				// The fill colour feeds both the solid brush and the fallback gradient, so the
				// brush is dropped whichever of those styles is active.
				if (value != _fillColor)
				{
					_fillColor = value;
					if (_fillBrush != null) _fillBrush.Dispose();
					_fillBrush = null;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the start gradient color.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(null)]
		public Color StartColor
		{
			get => _startColor;
			set
			{
				// Setting StartColor back to Color.Empty makes the next gradient fall back to
				// colours derived from the fill colour.
				if (value != _startColor)
				{
					_startColor = value;
					if (_fillBrush != null) _fillBrush.Dispose();
					_fillBrush = null;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the end gradient color.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(null)]
		public Color EndColor
		{
			get => _endColor;
			set
			{
				if (value != _endColor)
				{
					_endColor = value;
					if (_fillBrush != null) _fillBrush.Dispose();
					_fillBrush = null;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Gets or sets the smoothing mode.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(SmoothingMode.AntiAlias)]
		public SmoothingMode SmoothingMode
		{
			get => _smoothingMode;
			set
			{
				// Smoothing is read during paint, so only a repaint is needed.
				if (value != _smoothingMode)
				{
					_smoothingMode = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Gets or sets the border style.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(ShapeBorderStyle.Rectangle)]
		public ShapeBorderStyle BorderStyle
		{
			get => _borderStyle;
			set
			{
				if (value != _borderStyle)
				{
					// The path is dropped, and the next paint rebuilds it only if the new style is
					// RoundedRectangle.
					_borderStyle = value;
					if (_borderPath != null) _borderPath.Dispose();
					_borderPath = null;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the fill style.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(ShapeFillStyle.Solid)]
		public ShapeFillStyle FillStyle
		{
			get => _fillStyle;
			set
			{
				if (value != _fillStyle)
				{
					// Dropping the brush lets the next paint build the kind that matches the new
					// style, or none for Transparent.
					_fillStyle = value;
					if (_fillBrush != null) _fillBrush.Dispose();
					_fillBrush = null;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the gradient style.
		/// </summary>
		[System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(LinearGradientMode.Vertical)]
		public LinearGradientMode GradientStyle
		{
			get => _gradientStyle;
			set
			{
				if (value != _gradientStyle)
				{
					// The gradient direction is fixed into the brush, so the brush is dropped and
					// rebuilt at the next paint.
					_gradientStyle = value;
					if (_fillBrush != null) _fillBrush.Dispose();
					_fillBrush = null;
					Invalidate();
				}
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = AutoScaleMode.None;
			this.Name = "ShapeUserControl";
			this.Tag = "XC";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
