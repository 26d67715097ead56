/*
 * Paints a control's background as a filled and outlined rectangle, rounded rectangle or ellipse,
 * and caches the GDI+ objects it draws with. Each property setter stores its value, rebuilds
 * whichever of the border pen, fill brush or rounded border path depends on it, and invalidates;
 * OnPaintBackground only reads those cached objects. The rounded path and the fill brush are also
 * rebuilt on every resize so they follow ClientRectangle. The control owns the pen, brush and
 * path: each rebuild disposes the object it replaces, and Dispose releases the rest.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DRATEREX.Controls
{
	/// <summary>
	/// ShapeControl associate for DRATEREX.Controls namespace.
	/// Defined as public class ShapeControl.
	/// Derived from Control.
	/// </summary>
	[Designer(typeof(System.Windows.Forms.Design.ParentControlDesigner))]
	public class ShapeControl : Control
	{
		#region Private fields.

		/// <summary>
		/// Outline used to fill and stroke the RoundedRectangle style. Only UpdateBorderPath builds
		/// it, and only while that style is selected, so for the other styles it is null or still
		/// holds an earlier shape.
		/// </summary>
		private GraphicsPath _borderPath;
		/// <summary>
		/// Interior brush, a SolidBrush or a LinearGradientBrush depending on the fill style; under
		/// Transparent it keeps whatever brush was last built, and painting ignores it.
		/// </summary>
		private Brush _fillBrush;
		/// <summary>
		/// Outline pen, sized to the border width and rebuilt only while that width is above zero.
		/// </summary>
		private Pen _borderPen;
		private LinearGradientMode _gradientStyle;
		private SmoothingMode _smoothingMode;
		private ShapeFillStyle _fillStyle;
		private ShapeBorderStyle _borderStyle;
		private Color _borderColor;
		private Color _fillColor;
		/// <summary>
		/// Gradient end colours; the constructor does not assign them, so they start as Color.Empty
		/// until set.
		/// </summary>
		private Color _startColor;
		private Color _endColor;
		/// <summary>
		/// Used as the pen width and as the inset for the rectangle border and the rounded path;
		/// zero or less suppresses the border.
		/// </summary>
		private int _borderWidth;
		/// <summary>
		/// Side of each corner arc's bounding square in CreateBorderPath, so the visible corner
		/// curve spans this many pixels.
		/// </summary>
		private int _cornerRadius;

		private const int DEFAULT_BORDER_WIDTH = 1;
		private const int DEFAULT_CORNER_RADIUS = 4;

		/// <summary>
		/// Container created in InitializeComponent and disposed in Dispose.
		/// </summary>
		private IContainer components;

		#endregion

		#region Public enums.

		/// <summary>
		/// Defines style of fill used to draw control area.
		/// </summary>
		public enum ShapeFillStyle
		{
			///<summary>Solid fill define by FillColor property.</summary>
			Solid,
			///<summary>Gradient used two colors: StartColor and EndColor.</summary>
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
		/// Initializes a new instance of the ShapeControl class.
		/// </summary>
		public ShapeControl()
		{
			// InitializeComponent runs first, then the fields get their defaults and the pen and
			// brush are built to match them, so painting has objects to draw with before any
			// property is set.
			InitializeComponent();
			_borderWidth = DEFAULT_BORDER_WIDTH;
			_cornerRadius = DEFAULT_CORNER_RADIUS;
			_borderColor = Color.Gray;
			_fillColor = Color.White;
			_fillStyle = ShapeFillStyle.Solid;
			_gradientStyle = LinearGradientMode.ForwardDiagonal;
			_borderStyle = ShapeBorderStyle.Rectangle;
			_smoothingMode = SmoothingMode.AntiAlias;
			_borderPen = new Pen(_borderColor, _borderWidth);
			_fillBrush = new SolidBrush(_fillColor);

			// Set control style flags.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// ResizeRedraw repaints the whole client area on every size change, because each shape
			// is drawn relative to the full ClientRectangle; SupportsTransparentBackColor allows a
			// Transparent BackColor, which the base background call then paints.
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The GDI+ objects below are released only when disposing is true, that is, from an
			// explicit Dispose call.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				_borderPath?.Dispose();
				_fillBrush?.Dispose();
				_borderPen?.Dispose();
				// Nulling the fields makes the null-conditional disposes above skip them if
				// Dispose runs again.
				_borderPath = null;
				_fillBrush = null;
				_borderPen = null;
			}
			base.Dispose(disposing);
		}

		#region Overridden methods.

		/// <summary>
		/// Raises the Resize event.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			// Re-create the path and the fill brush to the new size.
			UpdateBorderPath();
			UpdateFillBrush();
			// Both are rebuilt before base.OnResize, which raises Resize and, because
			// ResizeRedraw is set, invalidates; any Resize handler and the next paint therefore
			// see a path and brush sized for the new bounds.
			base.OnResize(e);
		}

		/// <summary>
		/// Raises the PaintBackground event.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Call the OnPaintBackground event.
			base.OnPaintBackground(e);

			// Draw the control area ...
			if (_fillStyle != ShapeFillStyle.Transparent)
			{
				// The fill is drawn before the border, so the outline covers the edge of the fill.
				// Rectangle and Ellipse fill the whole ClientRectangle, while RoundedRectangle
				// fills the cached path, which is inset by the border width.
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
					// The border is inset by its width on every side: for a 100x50 client area and
					// width 2, R becomes (2, 2, 96, 46), and the pen is centred on that outline.
					Rectangle R = ClientRectangle;
					R.Inflate(-_borderWidth, -_borderWidth);
					e.Graphics.DrawRectangle(_borderPen, R);
				}
				// ... as a rounded rectangle.
				else if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
				{
					// Smoothing is applied only here, after the fill has been drawn, so it affects
					// only the rounded and elliptical borders, not the fills or the plain
					// rectangle.
					e.Graphics.SmoothingMode = _smoothingMode;
					e.Graphics.DrawPath(_borderPen, _borderPath);
				}
				// ... as an ellipse.
				else
				{
					e.Graphics.SmoothingMode = _smoothingMode;
					// Like the rectangle border, the ellipse border is inset by its width.
					Rectangle R = ClientRectangle;
					R.Inflate(-_borderWidth, -_borderWidth);
					e.Graphics.DrawEllipse(_borderPen, R);
				}
			}
		}
		#endregion

		#region Private methods.

		/// <summary>
		/// Creates or recreates the path that is used to draw the border.
		/// </summary>
		internal void UpdateBorderPath()
		{
			// Only the RoundedRectangle style draws from a path, so for other styles _borderPath
			// is left as it is; the old path is disposed before it is replaced.
			if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
			{
				if (_borderPath != null) _borderPath.Dispose();
				// GraphicsPath class provides a path that represents the outline of the control and is used for drawing
				// the border Graphics.DrawPath(Pen, GraphicsPath).
				_borderPath = CreateBorderPath(ClientRectangle, _cornerRadius, _borderWidth);
			}
		}

		/// <summary>
		/// Creates or recreates the border pen that is used to draw the border.
		/// </summary>
		internal void UpdateBorderPen()
		{
			// When the width is zero or less, the existing pen is kept, because painting skips the
			// border in that case.
			if (_borderWidth > 0)
			{
				if (_borderPen != null) _borderPen.Dispose();
				// GetDesignTimeColor returns its argument unchanged, so the pen takes the stored
				// colour.
				Color borderColor = GetDesignTimeColor(_borderColor);
				_borderPen = new Pen(borderColor, _borderWidth);
			}
		}

		/// <summary>
		/// Creates or recreates the brush that is used to draw the fill area.
		/// </summary>
		internal void UpdateFillBrush()
		{
			// Transparent matches neither branch, so the previous brush is kept and painting skips
			// the fill.
			if (_fillStyle == ShapeFillStyle.Solid)
			{
				if (_fillBrush != null) _fillBrush.Dispose();
				Color FillColor = GetDesignTimeColor(_fillColor);
				_fillBrush = new SolidBrush(FillColor);
			}
			else if (_fillStyle == ShapeFillStyle.Gradient)
			{
				if (_fillBrush != null) _fillBrush.Dispose();
				Color startColor = GetDesignTimeColor(_startColor);
				Color endColor = GetDesignTimeColor(_endColor);
				// The gradient spans ClientRectangle as it is at this call (at least one pixel each
				// way) and runs from the start colour to the end colour in the direction given by
				// _gradientStyle.
				Rectangle gradientBounds = new Rectangle(ClientRectangle.Location, new Size(Math.Max(1, ClientRectangle.Width), Math.Max(1, ClientRectangle.Height)));
				_fillBrush = new LinearGradientBrush(gradientBounds, startColor, endColor, _gradientStyle);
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
		internal void DrawRoundedRectangle(Graphics graphics, Rectangle bounds, int cornerRadius, Pen pen, Color fillColor)
		{
			// Shrink the enclosing rectangle by the pen width.
			int penOffset = Convert.ToInt32(Math.Ceiling(pen.Width));
			// The bounds shrink by the pen width rounded up: a 1.5-pixel pen gives an offset of 2,
			// so a 100x50 rectangle at the origin becomes (2, 2, 96, 46).
			bounds = Rectangle.Inflate(bounds, -penOffset, -penOffset);

			// Use round caps for the line ends.
			pen.EndCap = pen.StartCap = LineCap.Round;

			// Create a path that's a rounded rectangle.
			GraphicsPath path = new GraphicsPath();
			// Each corner is a 90-degree arc in a cornerRadius-sized square. Start angles 180,
			// 270, 0 and 90 trace the corners from top-left to bottom-left, and CloseAllFigures
			// joins them with straight sides.
			path.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
			path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
			path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
			path.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
			path.CloseAllFigures();

			// Fill and draw it.
			using (SolidBrush fillBrush = new SolidBrush(fillColor)) graphics.FillPath(fillBrush, path);
			// The pen passed in keeps the round caps set above after this method returns.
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
			// With bounds (0, 0, 100, 50), border width 1 and radius 4, the inset bounds are (1,
			// 1, 98, 48), and the 4-pixel arc squares sit at (1, 1), (95, 1), (95, 45) and (1,
			// 45). A radius of zero gives plain square corners.
			if (cornerRadius > 0)
			{
				path.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
				path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
				path.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
				path.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
			}
			else
			{
				path.AddRectangle(bounds);
			}
			path.CloseAllFigures();

			// The caller owns the returned path; UpdateBorderPath keeps it in _borderPath and
			// disposes it at the next rebuild.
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
			// Unlike CreateBorderPath, each corner square here is twice cornerRadius wide (8x8 for
			// a radius of 4), and lines are added between the arcs before CloseFigure closes the
			// outline.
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
		[Category("Appearance"), DefaultValue(DEFAULT_BORDER_WIDTH)]
		public int BorderWidth
		{
			get => _borderWidth;
			set
			{
				// Setting the same value again does nothing. Otherwise the path is rebuilt first
				// and then the pen, both from the new width, and the control repaints.
				if (value != _borderWidth)
				{
					_borderWidth = value;
					UpdateBorderPath();
					UpdateBorderPen();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the radius of the corners of the RoundedRectangle border.
		/// </summary>
		[Category("Appearance"), DefaultValue(DEFAULT_CORNER_RADIUS)]
		public int CornerRadius
		{
			get => _cornerRadius;
			set
			{
				// Only the rounded path depends on the radius, and UpdateBorderPath rebuilds it
				// only while RoundedRectangle is the current style.
				if (value != _cornerRadius)
				{
					_cornerRadius = value;
					UpdateBorderPath();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the border color.
		/// </summary>
		[Category("Appearance"), DefaultValue(typeof(Color), "Gray")]
		public Color BorderColor
		{
			get => _borderColor;
			set
			{
				// Color equality also compares names, so Color.Red and Color.FromArgb(255, 0, 0)
				// count as different and still trigger a rebuild.
				if (value != _borderColor)
				{
					_borderColor = value;
					UpdateBorderPen();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the fill color.
		/// </summary>
		[Category("Appearance"), DefaultValue(typeof(Color), "White")]
		public Color FillColor
		{
			get => _fillColor;
			set
			{
				if (value != _fillColor)
				{
					_fillColor = value;
					UpdateFillBrush();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the start gradient color.
		/// </summary>
		[Category("Appearance")]
		public Color StartColor
		{
			get => _startColor;
			set
			{
				if (value != _startColor)
				{
					// The start and end colours are used only by the Gradient branch, but
					// UpdateFillBrush also recreates a solid brush when the style is Solid.
					_startColor = value;
					UpdateFillBrush();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the end gradient color.
		/// </summary>
		[Category("Appearance")]
		public Color EndColor
		{
			get => _endColor;
			set
			{
				if (value != _endColor)
				{
					_endColor = value;
					UpdateFillBrush();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the smoothing mode.
		/// </summary>
		[Category("Appearance"), DefaultValue(SmoothingMode.AntiAlias)]
		public SmoothingMode SmoothingMode
		{
			get => _smoothingMode;
			set
			{
				if (value != _smoothingMode)
				{
					// Smoothing is read at paint time, so a repaint is all that is needed.
					_smoothingMode = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the border style.
		/// </summary>
		[Category("Appearance"), DefaultValue(ShapeBorderStyle.Rectangle)]
		public ShapeBorderStyle BorderStyle
		{
			get => _borderStyle;
			set
			{
				if (value != _borderStyle)
				{
					_borderStyle = value;
					// Switching to RoundedRectangle builds the path here; switching away leaves
					// the old path in place, and painting does not use it.
					UpdateBorderPath();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the fill style.
		/// </summary>
		[Category("Appearance"), DefaultValue(ShapeFillStyle.Solid)]
		public ShapeFillStyle FillStyle
		{
			get => _fillStyle;
			set
			{
				if (value != _fillStyle)
				{
					_fillStyle = value;
					// Choosing Solid or Gradient builds the matching brush; choosing Transparent
					// keeps the old brush.
					UpdateFillBrush();
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the gradient style.
		/// </summary>
		[Category("Appearance"), DefaultValue(LinearGradientMode.ForwardDiagonal)]
		public LinearGradientMode GradientStyle
		{
			get => _gradientStyle;
			set
			{
				if (value != _gradientStyle)
				{
					_gradientStyle = value;
					// The gradient direction is fixed into the brush, so the brush is rebuilt;
					// under the Solid style this simply recreates the same solid brush.
					UpdateFillBrush();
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
			components = new Container();
		}
		#endregion
	}
}
