/*
 * Draws a UserControl's background as a rectangle, rounded rectangle or ellipse, with a solid,
 * gradient or no fill, plus an optional border. The pen, the brush and the rounded outline path
 * are cached in fields. Setters that affect a cached object dispose it, set it to null and
 * invalidate, and OnPaintBackground rebuilds any null one through UpdateBorderPen,
 * UpdateBorderPath or UpdateFillBrush before drawing. OnResize and system color changes rebuild
 * the size- and color-dependent objects directly, and Dispose releases the cached GDI+ objects and
 * detaches from the static SystemEvents.UserPreferenceChanged event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Microsoft.Win32;

namespace DRATEREX.Controls
{
	/// <summary>
	/// The shape is painted in OnPaintBackground rather than OnPaint, so anything a derived class
	/// draws in OnPaint lands on top of the fill and border.
	/// </summary>
	public class ShapeUserControl : UserControl
    {
        /// <summary>
        /// Transparent skips the fill, leaving only the base background and the border. Gradient
        /// blends StartColor to EndColor or, if either is Empty, a lightened FillColor to
        /// FillColor.
        /// </summary>
        public enum ShapeFillStyle
        {
            Solid,
            Gradient,
            Transparent
        }
        /// <summary>
        /// Rectangle and Ellipse are filled over the whole client area and outlined inset by
        /// BorderWidth. RoundedRectangle is both filled and outlined along one cached path that is
        /// already inset by BorderWidth.
        /// </summary>
        public enum ShapeBorderStyle
        {
            Rectangle,
            RoundedRectangle,
            Ellipse
        }
        #region Member Variables
        // Border and fill
        private GraphicsPath _borderPath = null;
        /// <summary>
        /// Together with _borderPath and _borderPen, this is a lazily built cache: null means
        /// rebuild at the next background paint, and each replacement disposes the previous object
        /// first.
        /// </summary>
        private System.Drawing.Brush _fillBrush = null;
        /// <summary>
        /// Stays null while BorderWidth is zero or less, because UpdateBorderPen builds a pen only
        /// for positive widths; painting then skips the border, so the null is never drawn with.
        /// </summary>
        private System.Drawing.Pen _borderPen = null;
        // Gradient fill members
        private LinearGradientMode _gradientStyle = LinearGradientMode.Vertical;
        /// <summary>
        /// Applied only before drawing rounded or elliptical borders; the rectangle border is drawn
        /// with whatever mode the Graphics already has.
        /// </summary>
        private SmoothingMode _smoothingMode;
        private ShapeFillStyle _fillStyle;
        private ShapeBorderStyle _borderStyle;
        private Color _borderColor = Color.Empty;
        private Color _fillColor = Color.Empty;
        /// <summary>
        /// If either this or _endColor is Empty, UpdateFillBrush falls back to a gradient derived
        /// from _fillColor.
        /// </summary>
        private Color _startColor = Color.Empty;
        private Color _endColor = Color.Empty;
        /// <summary>
        /// Serves as the pen width, as the inset of every outline, and (plus one) as the Padding.
        /// </summary>
        private int _borderWidth;
        private int _cornerRadius;
        private const int DEFAULT_BORDER_WIDTH = 2;
        private const int DEFAULT_CORNER_RADIUS = 4;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so no pen, brush or
        /// path exists yet; the first background paint builds them.
        /// </summary>
        public ShapeUserControl()
		{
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
            // Padding keeps child controls clear of the border; the BorderWidth setter later uses
            // the same width plus one.
            Padding = new Padding(_borderWidth + 1);
            // Handle the system colors changing
            SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(
                this.SystemEvents_UserPreferenceChanged);
            // Lets BackColor carry alpha, which shows wherever a Transparent fill or a
            // non-rectangular shape leaves the base background visible.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Repaints the whole control on resize, because every outline and gradient is laid out
            // over the full client rectangle.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // SystemEvents is static and holds a reference to this handler, so the control
                // stays reachable until the handler is removed. A new delegate for the same
                // instance and method compares equal and detaches the original.
                SystemEvents.UserPreferenceChanged -= new UserPreferenceChangedEventHandler(
                    this.SystemEvents_UserPreferenceChanged);
                // The fields are nulled after disposal so that a later setter does not dispose
                // them a second time.
                if (_borderPath != null) _borderPath.Dispose();
                if (_fillBrush != null) _fillBrush.Dispose();
                if (_borderPen != null) _borderPen.Dispose();
                _borderPath = null;
                _fillBrush = null;
                _borderPen = null;
            }
            base.Dispose(disposing);
        }
        #region Event handlers

        // Handle the user preferences changing
        private void SystemEvents_UserPreferenceChanged(object sender,
        UserPreferenceChangedEventArgs e)
        {
            // Only color changes matter here: the default fill is SystemColors.Control, and
            // rebuilding the pen and brush picks up its new value. Invalidate(true) also repaints
            // child controls.
            if (e.Category == UserPreferenceCategory.Color)
            {
                UpdateBorderPen();
                UpdateFillBrush();
                Invalidate(true);
            }
        }
        #endregion
        /// <summary>
        /// Called when the controls size changes.
        /// </summary>
        /// <param name="e">An event argument object.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // This rebuilds only for RoundedRectangle; the other shapes read ClientRectangle at
            // paint time.
            UpdateBorderPath();
            // A solid brush does not depend on size. The gradient is laid out over
            // ClientRectangle, so it is rebuilt, but only while the control has a nonzero area.
            if (_fillStyle == ShapeFillStyle.Gradient && this.Width > 0 && this.Height > 0) UpdateFillBrush();
        }

        /// <summary>
        /// Called when a paint background event needs to be performed.
        /// </summary>
        /// <param name="e">An event argument object.</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // Rebuilds whatever a setter cleared. UpdateBorderPath and UpdateFillBrush may still
            // leave a null that the current style never reads.
            if (_borderPen == null) UpdateBorderPen();
            if (_borderPath == null) UpdateBorderPath();
            if (_fillBrush == null) UpdateFillBrush();
            if (_fillStyle != ShapeFillStyle.Transparent)
            {
                // Fill the control rectangle with the background color
                if (_borderStyle == ShapeBorderStyle.Rectangle)
                {
                    e.Graphics.FillRectangle(_fillBrush, this.ClientRectangle);
                }
                else if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
                    e.Graphics.FillPath(_fillBrush, _borderPath);
                else
                    e.Graphics.FillEllipse(_fillBrush, this.ClientRectangle);
            }
            if (_borderWidth > 0)
            {
                if (_borderStyle == ShapeBorderStyle.Rectangle)
                {
                    // Draw the border within the rect with no padding
                    Rectangle rect = this.ClientRectangle;
                    // The pen straddles the line. With a 100×50 client and width 2, the rectangle
                    // is (2,2,96,46) and the stroke covers about 1 to 3 px in from each edge.
                    rect.Inflate(-_borderWidth, -_borderWidth);
                    e.Graphics.DrawRectangle(_borderPen, rect);
                }
                else if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
                {
                    e.Graphics.SmoothingMode = _smoothingMode;
                    // _borderPath was built from ClientRectangle inset by BorderWidth, so the fill
                    // above and this outline follow the same shape.
                    e.Graphics.DrawPath(_borderPen, _borderPath);
                }
                else
                {
                    e.Graphics.SmoothingMode = _smoothingMode;
                    // Like the rectangle and rounded outlines, the ellipse is inset by the border
                    // width.
                    Rectangle rect = this.ClientRectangle;
                    rect.Inflate(-_borderWidth, -_borderWidth);
                    e.Graphics.DrawEllipse(_borderPen, rect);
                }
            }
        }
        /// <summary>
        /// For zero or negative widths, _borderPen is left as it is; BorderWidth's setter has
        /// already nulled it.
        /// </summary>
        internal void UpdateBorderPen()
        {
           if (_borderWidth > 0)
            {
                if (_borderPen != null) _borderPen.Dispose();
                Color color = GetDesignTimeColor(_borderColor);
                _borderPen = new Pen(color, _borderWidth);
            }
        }
        /// <summary>
        /// For styles other than RoundedRectangle, _borderPath is left as it is and is never read.
        /// </summary>
        internal void UpdateBorderPath()
        {
            if (_borderStyle == ShapeBorderStyle.RoundedRectangle)
            {
                if (_borderPath != null) _borderPath.Dispose();
                _borderPath = CreateBorderPath(this.ClientRectangle,_cornerRadius, _borderWidth);
            }
        }
        /// <summary>
        /// Transparent builds nothing, since no fill is drawn in that style.
        /// </summary>
        internal void UpdateFillBrush()
        {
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
                if (!_startColor.IsEmpty) startColor = GetDesignTimeColor(_startColor);
                if (!_endColor.IsEmpty) endColor = GetDesignTimeColor(_endColor);
                // One or both of these are empty
                if (startColor.IsEmpty || endColor.IsEmpty)
                {
                    // Both colors are replaced even if only one was Empty. For example, with
                    // StartColor set and EndColor Empty, the gradient runs from FillColor
                    // lightened by 0.35 to FillColor itself.
                    endColor = GetDesignTimeColor(_fillColor);
                    startColor = ControlPaint.Light(_fillColor, 0.35f);
                }
                // The direction comes from _gradientStyle and is fixed into the brush when it is
                // created.
                _fillBrush = new LinearGradientBrush(ClientRectangle, startColor, endColor, _gradientStyle);
            }
        }
        /// <summary>
        /// Returns the color unchanged; the pen and brush builders route their colors through it.
        /// </summary>
        internal Color GetDesignTimeColor(Color color)
        {
			return color;
        }
        /// <summary>
        /// Insets bounds by the pen width rounded up (a width of 2.5 gives 3 px per side), then
        /// fills and strokes a rounded path whose arcs use cornerRadius as their box size, as in
        /// CreateBorderPath.
        /// </summary>
        internal void DrawRoundedRectangle(Graphics graphics, Rectangle bounds, int cornerRadius, Pen pen, Color fillColor)
        {
            int strokeOffset = Convert.ToInt32(Math.Ceiling(pen.Width));
            bounds = Rectangle.Inflate(bounds, -strokeOffset, -strokeOffset);
            // This changes the caps on the caller's pen, and they stay changed after the call
            // returns.
            pen.EndCap = pen.StartCap = LineCap.Round;
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
            graphicsPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
            graphicsPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            graphicsPath.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            graphicsPath.CloseAllFigures();
            using (SolidBrush fillBrush = new SolidBrush(FillColor)) graphics.FillPath(fillBrush, graphicsPath);

            graphics.DrawPath(pen, graphicsPath);
            // The path is local and disposed here; the fill brush is disposed by its using block.
            graphicsPath.Dispose();
        }
        /// <summary>
        /// Example: a 100×50 client with width 2 and radius 4 gives bounds (2,2,96,46) and 4×4 arc
        /// boxes at (2,2), (94,2), (94,44) and (2,44). GDI+ joins consecutive arcs with straight
        /// lines, and CloseAllFigures joins the last arc back to the first.
        /// </summary>
        internal GraphicsPath CreateBorderPath(Rectangle bounds, int cornerRadius, int borderWidth)
        {
            bounds = Rectangle.Inflate(bounds, -borderWidth, -borderWidth);
            GraphicsPath graphicsPath = new GraphicsPath();
            // Each corner arc uses cornerRadius as its full width and height, so the visible curve
            // radius is half of CornerRadius: the default 4 yields 2-pixel rounded corners. A
            // radius of zero gives plain square corners.
            if (cornerRadius > 0)
            {
                graphicsPath.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
                graphicsPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
                graphicsPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
                graphicsPath.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
            }
            else
                graphicsPath.AddRectangle(bounds);
            graphicsPath.CloseAllFigures();
            return graphicsPath;
        }
        /// <summary>
        /// Unlike CreateBorderPath, cornerRadius here is the true radius: each arc's box is 2 ×
        /// cornerRadius on a side, so a radius of 5 gives 10×10 corner boxes. rect is used as
        /// given, without an inset.
        /// </summary>
        internal GraphicsPath CreateRoundedRectangle(Rectangle rect, int cornerRadius)
        {
            GraphicsPath path = new GraphicsPath();

            // top left arc  
            path.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);

            // top right arc  
            path.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            path.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);

            // bottom right arc  
            path.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            path.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);

            // bottom left arc
            path.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            path.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);

            path.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            path.CloseFigure();

            return path;
        }
        #region Properties
        /// <summary>
        /// Besides discarding the pen and path, changing the width resets Padding, which moves the
        /// layout of child controls.
        /// </summary>
        [Category("Appearance"), DefaultValue(DEFAULT_BORDER_WIDTH)]
        public int BorderWidth {
            get { return _borderWidth;}
            set { if (value != _borderWidth) {
                    _borderWidth = value;
                    if (_borderPen != null) _borderPen.Dispose();
                    if (_borderPath != null) _borderPath.Dispose();
                    _borderPen = null;
                    _borderPath = null;
                    Padding = new Padding(_borderWidth + 1);
                    Invalidate();}}}
        /// <summary>
        /// Only the path depends on the radius, so only the path is discarded.
        /// </summary>
        [Category("Appearance"), DefaultValue(DEFAULT_CORNER_RADIUS)]
        public int CornerRadius {
            get { return _cornerRadius;}
            set { if (value != _cornerRadius) {
                    _cornerRadius = value;
                    if (_borderPath != null) _borderPath.Dispose();
                    _borderPath = null;
                    Invalidate();}}}
        [Category("Appearance"), DefaultValue(typeof(Color), "Gray")]
        public Color BorderColor {
            get { return _borderColor;}
            set { if (value != _borderColor) {
                    _borderColor = value;
                    if (_borderPen != null) _borderPen.Dispose();
                    _borderPen = null;
                    Invalidate();}}}
        /// <summary>
        /// Both solid and gradient brushes read FillColor, so the brush is discarded whatever the
        /// fill style.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "Control")]
        public Color FillColor {
            get {return _fillColor;}
            set {if (value !=_fillColor) {
                    _fillColor=value;
                    if (_fillBrush != null) _fillBrush.Dispose();
                    _fillBrush=null;
                    Invalidate();}}}
        /// <summary>
        /// Empty, the initial value, means no explicit start color; UpdateFillBrush then uses its
        /// FillColor fallback.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public Color StartColor {
            get {return _startColor;}
            set {if (value !=_startColor) {
                    _startColor=value;
                    if (_fillBrush != null) _fillBrush.Dispose();
                    _fillBrush=null;
                    Invalidate();}}}
        [Category("Appearance"), DefaultValue(null)]
        public Color EndColor {
            get {return _endColor;}
            set {if (value !=_endColor) {
                    _endColor=value;
                    if (_fillBrush != null) _fillBrush.Dispose();
                    _fillBrush=null;
                    Invalidate();}}}
        /// <summary>
        /// No cached object depends on this value; it is applied to the Graphics on each paint, so
        /// a repaint is enough.
        /// </summary>
        [Category("Appearance"), DefaultValue(SmoothingMode.AntiAlias)]
        public SmoothingMode SmoothingMode {
            get {return _smoothingMode;}
            set {if (value!=_smoothingMode) {
                    _smoothingMode=value;
                    Invalidate();}}}
        /// <summary>
        /// The path is discarded even when leaving RoundedRectangle; UpdateBorderPath rebuilds it
        /// only when the new style needs it.
        /// </summary>
        [Category("Appearance"), DefaultValue(ShapeBorderStyle.Rectangle)]
        public ShapeBorderStyle BorderStyle {
            get {return _borderStyle;}
            set {if (value != _borderStyle) {
                    _borderStyle = value; 
                    if (_borderPath !=null) _borderPath.Dispose();
                    _borderPath = null;
                    Invalidate();}}}
        /// <summary>
        /// Setting Transparent nulls the brush, and UpdateFillBrush then leaves it null, since no
        /// fill is drawn in that style.
        /// </summary>
        [Category("Appearance"), DefaultValue(ShapeFillStyle.Solid)]
        public ShapeFillStyle FillStyle {
            get {return _fillStyle;}
            set {if (value != _fillStyle) {
                    _fillStyle = value;
                    if (_fillBrush != null) _fillBrush.Dispose();
                    _fillBrush = null;
                    Invalidate();}}}
        /// <summary>
        /// The direction is fixed into the brush when it is created, so the brush must be rebuilt.
        /// </summary>
        [Category("Appearance"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientStyle {
            get {return _gradientStyle;}
            set {if (value!=_gradientStyle) {
                    _gradientStyle = value;
                    if (_fillBrush != null) _fillBrush.Dispose();
                    _fillBrush=null;
                    Invalidate();}}}
        #endregion

        /// <summary>
        /// AutoScaleMode.None turns off automatic scaling, so border widths and radii stay in
        /// pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShapeUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ShapeUserControl";
            this.Tag = "XC";
            this.ResumeLayout(false);
        }
    }
}
