/*
 * Paints a ToolStrip as a row of rounded tabs when it is docked at the top or bottom or not
 * docked, and falls back to the system look when it is docked left or right. Initialize builds one
 * shared GraphicsPath and the border pens, and the render overrides reuse them on every paint, so
 * Initialize must run before any painting. The strip background gets a three-colour caption
 * derived from the strip back colour plus a solid divider band. Each ToolStripTabButton is drawn
 * either as a filled rounded tab joined to that band or as a plain border line. The internal
 * setters change colours, corner size and border width for the next paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace DRATEREX.Controls
{
    /// <summary>
    /// Provides visual rendering for controls that derive from ToolStrip.
    /// </summary>
    public sealed class ToolStripTabRenderer : ToolStripSystemRenderer, IDisposable
    {

        /// <summary>
        /// Reused by CreateTabPath for every selected tab; it is reset on each call, so a path it
        /// returns is only valid until the next call.
        /// </summary>
        private GraphicsPath _tabPath;
        /// <summary>
        /// Draws the divider line and the tab outlines; its colour is the darkened strip back
        /// colour whenever _tabBorderColor is empty.
        /// </summary>
        private Pen _tabBorderPen;
        private Pen _tabShadowPen;
        /// <summary>
        /// Color.Empty means no explicit border colour was set.
        /// </summary>
        private Color _tabBorderColor;
        private Color _tabStripBackColor;
        private Color _tabBackColor;
        /// <summary>
        /// Caption gradient colours, recomputed from the strip back colour by UpdateGradientColors.
        /// </summary>
        private Color _gradColor1;
        private Color _gradColor2;
        private Color _gradColor3;
        private int _tabBorderWidth = 1;
        /// <summary>
        /// Thickness in pixels of the divider band; the band is 3 pixels more than this, so the
        /// default gives a 6-pixel band.
        /// </summary>
        private int _tabDividerWidth = 3;
        private TabCornerSize _cornerSize = TabCornerSize.Medium;
        /// <summary>
        /// Set once Dispose has run, so repeated calls release nothing twice.
        /// </summary>
        private bool _diposed;

        /// <summary>
        /// Releases the GDI+ path and pens that the renderer owns.
        /// </summary>
        public void Dispose()
        {
            if ((!_diposed)) {
                if (_tabPath != null)
                    _tabPath.Dispose();
                if (_tabShadowPen != null)
                    _tabShadowPen.Dispose();
                if (_tabBorderPen != null)
                    _tabBorderPen.Dispose();
                _tabPath = null;
                _tabShadowPen = null;
                _tabBorderPen = null;
                _diposed = true;
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Pens and the path are not created here but in Initialize, so the colour defaults set
        /// here are what Initialize reads.
        /// </summary>
        public ToolStripTabRenderer() : base()
        {
            _tabBorderColor = Color.Empty;
            _tabBackColor = SystemColors.Highlight;
            _tabStripBackColor = SystemColors.Control;
        }

        /// <summary>
        /// Runs when the renderer is attached to a ToolStrip and creates the objects that every
        /// render override uses.
        /// </summary>
        protected override void Initialize(ToolStrip toolStrip)
        {
            _tabPath = new GraphicsPath();

            // An empty border colour falls back to a darker shade of the strip background.
            if (_tabBorderColor.IsEmpty) {
                _tabBorderPen = new Pen(ControlPaint.Dark(_tabStripBackColor), _tabBorderWidth);
            } else {
                _tabBorderPen = new Pen(_tabBorderColor, _tabBorderWidth);
            }

            _tabShadowPen = new Pen(ControlPaint.Dark(_tabStripBackColor));
            // Precomputes the caption colours so the background paint does no colour math.
            UpdateGradientColors(_tabStripBackColor);
            base.Initialize(toolStrip);
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Vertical strips keep the system rendering, because the tab layout below assumes a
            // horizontal strip.
            if ((e.ToolStrip.Dock == DockStyle.Left) || (e.ToolStrip.Dock == DockStyle.Right)) {
                base.OnRenderToolStripBackground(e);
                return;
            }

            Graphics g = e.Graphics;
            Rectangle rect = e.AffectedBounds;
            Color tabColor = _tabBackColor;

            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.CompositingQuality = CompositingQuality.HighSpeed;

            using (Brush b = new SolidBrush(tabColor)) {
                // The caption fills the bounds minus a bottom band _tabDividerWidth + 3 pixels
                // high (6 by default), whatever the dock side.
                ViewBase.DrawCaption(e.Graphics, _gradColor1, _gradColor2, _gradColor3, Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom - _tabDividerWidth - 3), 12, 12);

                // Top-docked or floating strips put the divider band along the bottom edge, and
                // bottom-docked strips put it along the top.
                if (e.ToolStrip.Dock != DockStyle.Bottom) {
                    // bottom border of the tab control
                    g.FillRectangle(b, Rectangle.FromLTRB(rect.Left, rect.Bottom - _tabDividerWidth - 3, rect.Right, rect.Bottom));
                    g.DrawLine(_tabBorderPen, rect.Left, rect.Bottom - _tabDividerWidth - 3, rect.Right, rect.Bottom - _tabDividerWidth - 3);
                } else {
                    // top border of the tab control
                    g.FillRectangle(b, Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Top + _tabDividerWidth + 3));
                    g.DrawLine(_tabBorderPen, rect.Left, rect.Top + _tabDividerWidth + 3, rect.Right, rect.Top + _tabDividerWidth + 3);
                }
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            if ((e.ToolStrip.Dock == DockStyle.Left) || (e.ToolStrip.Dock == DockStyle.Right)) {
                base.OnRenderButtonBackground(e);
                return;
            }

            // Only ToolStripTabButton items are painted; other items get no button background
            // here.
            ToolStripTabButton button = (e.Item as ToolStripTabButton);

            if (button != null) {
                Rectangle bndRect = new Rectangle(0, 0, e.Item.Width, e.Item.Height);
                if (button.Selected) {
                    // Anti-aliasing is used only for the selected tab, whose rounded corners need
                    // it; unselected tabs draw a straight line at high speed.
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.CompositingQuality = CompositingQuality.Default;
                    GraphicsPath gp = CreateTabPath(button);

                    // Vertical gradient from a much lighter tint of the tab colour at the top to
                    // the full tab colour, which matches the solid divider band.
                    using (LinearGradientBrush b = new LinearGradientBrush(bndRect, ControlPaint.LightLight(ControlPaint.Light(_tabBackColor)), _tabBackColor, LinearGradientMode.Vertical)) {
                        e.Graphics.FillPath(b, gp);
                        // The pen is shared, so its width is reapplied before drawing.
                        _tabBorderPen.Width = _tabBorderWidth;
                        e.Graphics.DrawPath(_tabBorderPen, gp);

                        // Closing the path draws a border line across the open edge; this 2-pixel
                        // fill paints over it so the selected tab looks joined to the divider
                        // band.
                        if (e.ToolStrip.Dock != DockStyle.Bottom) {
                            e.Graphics.FillRectangle(b, Rectangle.FromLTRB(bndRect.Left + 1, bndRect.Bottom - 2, bndRect.Right - 1, bndRect.Bottom));
                        } else {
                            e.Graphics.FillRectangle(b, Rectangle.FromLTRB(bndRect.Left + 1, bndRect.Top, bndRect.Right - 1, bndRect.Top + 2));
                        }
                    }
                } else {
                    e.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
                    e.Graphics.CompositingQuality = CompositingQuality.HighSpeed;
                    _tabBorderPen.Width = _tabBorderWidth;
                    if (e.ToolStrip.Dock != DockStyle.Bottom) {
                        // An unselected tab draws only the border line along its band-side edge,
                        // so the line stays continuous under every tab except the selected one.
                        e.Graphics.DrawLine(_tabBorderPen, bndRect.Left, bndRect.Bottom - 1, bndRect.Right, bndRect.Bottom - 1);
                    } else {
                        e.Graphics.DrawLine(_tabBorderPen, bndRect.Left, bndRect.Top + 1, bndRect.Right, bndRect.Top + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Example with a base red of 200: _gradColor1 red = (23*200 + 77*255 + 50) / 100 = 242,
        /// _gradColor2 red = (50*200 + 50*255 + 50) / 100 = 228, and _gradColor3 red = 200.
        /// </summary>
        private void UpdateGradientColors(Color baseColor)
        {
            _gradColor1 = GetAlphaBlendedColorHighRes(baseColor, Color.White, 23);
            _gradColor2 = GetAlphaBlendedColorHighRes(baseColor, Color.White, 50);
            _gradColor3 = baseColor;
        }

        /// <summary>
        /// alpha is the weight of src: below 100 it is a percentage and from 100 up a per-mille
        /// value. Adding devisor / 2 rounds to the nearest value instead of truncating, and the
        /// result is always opaque.
        /// </summary>
        private Color GetAlphaBlendedColorHighRes(Color src, Color dest, int alpha)
        {
            int devisor;
            int multiplier;
            if (alpha < 100) {
                multiplier = 100 - alpha;
                devisor = 100;
            } else {
                multiplier = 1000 - alpha;
                devisor = 1000;
            }

            int r = ((alpha * src.R) + (multiplier * dest.R) + (devisor / 2)) / devisor;
            int g = ((alpha * src.G) + (multiplier * dest.G) + (devisor / 2)) / devisor;
            int b = ((alpha * src.B) + (multiplier * dest.B) + (devisor / 2)) / devisor;
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Creates and initializes the tab path
        /// </summary>
        /// <param name="button">The tab button that wants the path returned</param>
        private System.Drawing.Drawing2D.GraphicsPath CreateTabPath(ToolStripTabButton button)
        {
            // Item-local bounds are shrunk so the pen stays inside the item. With a width of 1, -1
            // / 2 is 0 in integer division, so the inset is 1 pixel per side; a width of 3 gives
            // 2.
            Rectangle buttonBounds = new Rectangle(0, 0, button.Width, button.Height);
            buttonBounds.Inflate(-_tabBorderWidth / 2 - 1, -_tabBorderWidth / 2 - 1);

            int cornerSize = 0;
            // Maps the corner setting to the arc diameter in pixels; any other enum value leaves
            // 0.
            switch (_cornerSize) {
                case TabCornerSize.Tiny:
                    cornerSize = 2;
                    break;
                case TabCornerSize.Small:
                    cornerSize = 4;
                    break;
                case TabCornerSize.Medium:
                    cornerSize = 8;
                    break;
                case TabCornerSize.Large:
                    cornerSize = 10;
                    break;
            }

            _tabPath.Reset();

            // Starts at the bottom-left, rounds the two top corners clockwise and ends at the
            // bottom-right, and the zero-length lines only add the corner points. The
            // bottom-docked branch mirrors this with negative sweeps so the rounded corners face
            // down.
            if (button.Owner.Dock != DockStyle.Bottom) {
                _tabPath.AddLine(buttonBounds.Left, buttonBounds.Bottom, buttonBounds.Left, buttonBounds.Bottom);
                _tabPath.AddArc(buttonBounds.Left, buttonBounds.Top, cornerSize, cornerSize, 180, 90);
                _tabPath.AddArc(buttonBounds.Right - cornerSize, buttonBounds.Top, cornerSize, cornerSize, 270, 90);
                _tabPath.AddLine(buttonBounds.Right, buttonBounds.Bottom, buttonBounds.Right, buttonBounds.Bottom);
            } else {
                _tabPath.AddLine(buttonBounds.Left, buttonBounds.Top, buttonBounds.Left, buttonBounds.Top);
                _tabPath.AddArc(buttonBounds.Left, buttonBounds.Bottom - cornerSize, cornerSize, cornerSize, 180, -90);
                _tabPath.AddArc(buttonBounds.Right - cornerSize, buttonBounds.Bottom - cornerSize, cornerSize, cornerSize, 90, -90);
                _tabPath.AddLine(buttonBounds.Right, buttonBounds.Top, buttonBounds.Right, buttonBounds.Top);
            }

            _tabPath.CloseFigure();

            return _tabPath;
        }

        /// <summary>
        /// Left empty so that no border is drawn around the strip.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }

        /// <summary>
        /// Write-only; takes effect the next time a selected tab's path is built.
        /// </summary>
        internal TabCornerSize CornerSize {
            set {
                if (value != _cornerSize) {
                    _cornerSize = value;
                }
            }
        }

        /// <summary>
        /// Also updates the live pen once Initialize has created it.
        /// </summary>
        internal int TabBorderWidth {
            set {
                if (value != _tabBorderWidth) {
                    _tabBorderWidth = value;
                    if (_tabBorderPen != null)
                        _tabBorderPen.Width = value;
                }
            }
        }

        /// <summary>
        /// Setting Color.Empty returns the pen to the darkened strip colour.
        /// </summary>
        internal Color TabBorderColor {
            set {
                if (value != _tabBorderColor) {
                    _tabBorderColor = value;
                    if (_tabBorderPen != null) {
                        if (_tabBorderColor.IsEmpty) {
                            _tabBorderPen.Color = ControlPaint.Dark(_tabStripBackColor);
                        } else {
                            _tabBorderPen.Color = _tabBorderColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the caption colours; the change shows on the next background paint.
        /// </summary>
        internal Color TabStripBackColor {
            set {
                if (value != _tabStripBackColor) {
                    _tabStripBackColor = value;
                    UpdateGradientColors(_tabStripBackColor);
                    if (_tabBorderPen != null && _tabBorderColor.IsEmpty)
                        _tabBorderPen.Color = ControlPaint.Dark(_tabStripBackColor);
                }
            }
        }

        /// <summary>
        /// Read on each paint for the divider band and the selected tab gradient.
        /// </summary>
        internal Color TabBackColor {
            set {
                if (value != _tabBackColor) {
                    _tabBackColor = value;
                }
            }
        }
    }
}
