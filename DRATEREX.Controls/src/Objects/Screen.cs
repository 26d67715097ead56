/*
 * Keeps a screen rectangle in scaler units, either centred for a fixed aspect ratio or freely
 * sized under Ratio_User, and owns a Source that is re-fitted inside it after every change.
 * OnPaint converts the rectangle to panel pixels and caches its four corners. The mouse code
 * hit-tests against those cached corners, so the screen must be painted before a drag can start.
 * OnMouseMove picks a target on the first left-button move, edits the corners while the button
 * stays down, and fires ScreenChanged on each step and ScreenChangeComplete on release. The points
 * reported are always the source's, not the screen's.
 */
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls.Objects;
using DRATEREX.Controls.Types;

namespace DRATEREX.Controls.Objects
{
    /// <summary>
    /// The rectangle is held as two corner points; the prev fields hold the last accepted corners
    /// and act as both the rollback state and the aspect reference while dragging.
    /// </summary>
    public class Screen
    {
        public delegate void ScreenChangedEventHandler(string data);

        /// <summary>
        /// Raised on every drag step and whenever the source is recomputed, with the source's
        /// corners as "tlx,tly,brx,bry".
        /// </summary>
        public event ScreenChangedEventHandler ScreenChanged;

        public delegate void ScreenChangeCompleteEventHandler(string data);

        /// <summary>
        /// Raised once when a drag ends, right after a last ScreenChanged carrying the same string.
        /// </summary>
        public event ScreenChangeCompleteEventHandler ScreenChangeComplete;

        private ScreenRatio ratio;

        public Source source;

        public PointF topLeftPoint;

        public PointF bottomRightPoint;

        /// <summary>
        /// Panel-pixel corners from the last paint, in the order top-left, top-right, bottom-left,
        /// bottom-right; hit-testing and cursor choice read only these.
        /// </summary>
        private PointF[] transformCornerPoints;

        /// <summary>
        /// Panel-pixel position and size from the last OnPaint; Source.OnPaint reads transformX and
        /// transformY to place itself.
        /// </summary>
        public float transformX;

        public float transformY;

        public float transformWidth;

        public float transformHeight;

        public bool isManipulating;

        private ManipulationTarget manipulatingTarget;

        /// <summary>
        /// Last mouse location during a body drag; Point.Empty means no drag step has been taken
        /// yet.
        /// </summary>
        private PointF previousPosition;

        /// <summary>
        /// -1 marks a prev value as not yet set; UpdateMousePoint fills all four from the current
        /// corners before first use.
        /// </summary>
        private float prevTlx;

        private float prevTly;

        private float prevBrx;

        private float prevBry;

        private const int HANDLE_SIZE_CORNER = 8;

        private const int HANDLE_SIZE_SIDE = 4;

        /// <summary>
        /// Smallest width and height, in scaler units, that BoundsCheck lets a drag produce.
        /// </summary>
        private const int MINIMUM_SIZE = 200;

        public Screen()
        {
            this.source = new Source();
            // Forwards every source recomputation to ScreenChanged listeners.
            this.source.SourceChanged += new Source.SourceChangedEventHandler(this.Source_SourceChanged);
            this.topLeftPoint = new PointF();
            this.bottomRightPoint = new PointF();
            this.transformCornerPoints = new PointF[4];
            this.isManipulating = false;
            this.manipulatingTarget = ManipulationTarget.None;
            this.prevTlx = -1f;
            this.prevTly = -1f;
            this.prevBrx = -1f;
            this.prevBry = -1f;
        }

        public void SetScreenRatio(ScreenRatio ratio)
        {
            this.ratio = ratio;
        }

        /// <summary>
        /// Sets the screen and the source to the same corners and records them as the accepted
        /// state for the next drag; the source is not fitted to its ratio until Update or
        /// SetSourceRatio runs.
        /// </summary>
        public void SetPoints(float tlx, float tly, float brx, float bry)
        {
            this.topLeftPoint.X = tlx;
            this.prevTlx = tlx;
            this.topLeftPoint.Y = tly;
            this.prevTly = tly;
            this.bottomRightPoint.X = brx;
            this.prevBrx = brx;
            this.bottomRightPoint.Y = bry;
            this.prevBry = bry;
            this.source.SetPoints(tlx, tly, brx, bry);
        }

        /// <summary>
        /// Returns the source's corners, rounded in Source.GetPoints.
        /// </summary>
        public string GetPoints()
        {
            return this.source.GetPoints();
        }

        public void SetSourceRatio(SourceRatio ratio, Scaler s)
        {
            this.source.SetSourceRatio(ratio);
            this.source.Update(this, s);
        }

        public void OnPaint(Scaler scaler, Panel panel, PaintEventArgs e)
        {
            // Each value is truncated to whole pixels after scaling, e.g. a left edge of 210 with
            // transformRatioX 0.5 and scaler.transformX 20 gives 105 + 20 = 125.
            this.transformX = (float)((int)((double)this.topLeftPoint.X * scaler.transformRatioX) + scaler.transformX);
            this.transformY = (float)((int)((double)this.topLeftPoint.Y * scaler.transformRatioY) + scaler.transformY);
            this.transformWidth = (float)((int)((double)(this.bottomRightPoint.X - this.topLeftPoint.X) * scaler.transformRatioX));
            this.transformHeight = (float)((int)((double)(this.bottomRightPoint.Y - this.topLeftPoint.Y) * scaler.transformRatioY));
            e.Graphics.FillRectangle(Brushes.DarkGray, this.transformX, this.transformY, this.transformWidth, this.transformHeight);
            using (var pen = new Pen(Color.DarkGray, 1f)) e.Graphics.DrawRectangle(pen, this.transformX, this.transformY, this.transformWidth, this.transformHeight);
            // Refreshes the hit-test corners before the source is drawn, because the source reads
            // this screen's transformX and transformY.
            this.UpdateTransfromCornerPoints(this.transformX, this.transformY, this.transformWidth, this.transformHeight);
            // Painted last so the source sits on top of the grey screen.
            this.source.OnPaint(this, scaler, panel, e);
        }

        /// <summary>
        /// Fixed ratios keep the scaler height and derive the width, except Ratio_235, which keeps
        /// the width and derives the height; Ratio_User keeps the current size. The result is
        /// centred on the scaler area. Example: with width 1920 and height 1200 under Ratio_5_4 the
        /// width is 1500, so the corners become (210, 0) and (1710, 1200).
        /// </summary>
        public void Update(Scaler s)
        {
            float width; float height;

            switch (this.ratio)
            {
                case ScreenRatio.Ratio_Native: width = s.width; height = s.height; break;
                case ScreenRatio.Ratio_16_9: width = (int)((double)s.height * 1.7777777777777777); height = s.height; break;
                case ScreenRatio.Ratio_16_10: width = (int)((double)s.height * 1.6); height = s.height; break;
                case ScreenRatio.Ratio_5_4: width = (int)((double)s.height * 1.25); height = s.height; break;
                case ScreenRatio.Ratio_4_3: width = (int)((double)s.height * 1.3333333333333333); height = s.height; break;
                // Example: a width of 1920 gives a height of (int)(1920 / 2.35) = 817, with the
                // top at 191.5 and the bottom at 1008.5.
                case ScreenRatio.Ratio_235: width = s.width; height = (int)((double)s.width / 2.35); break;
                case ScreenRatio.Ratio_User: width = (this.bottomRightPoint.X - this.topLeftPoint.X); height = (this.bottomRightPoint.Y - this.topLeftPoint.Y); break;
                default: width = s.width; height = s.height; break;
            }

            // Centring applies to Ratio_User too, so any earlier offset of a free screen is
            // dropped here.
            this.topLeftPoint.X = (s.width - width) / 2f;
            this.topLeftPoint.Y = (s.height - height) / 2f;
            this.bottomRightPoint.X = this.topLeftPoint.X + width;
            this.bottomRightPoint.Y = this.topLeftPoint.Y + height;

            // Records the fitted corners as the accepted state for the next drag.
            this.prevTlx = topLeftPoint.X;
            this.prevTly = topLeftPoint.Y;
            this.prevBrx = bottomRightPoint.X;
            this.prevBry = bottomRightPoint.Y;

            this.source.Update(this, s);
        }

        /// <summary>
        /// Handles press, drag and release through move events alone. A left-button move while idle
        /// hit-tests for a target, and a move without the left button ends any drag. While a drag
        /// is active, the corners are edited and the source is re-fitted. The hit-test and the
        /// first edit happen in the same call; for a body drag that first call only records the
        /// mouse position.
        /// </summary>
        public void OnMouseMove(MouseEventArgs e, Scaler s)
        {
            this.UpdateMouseCursor(e);
            if (e.Button == MouseButtons.Left && !this.isManipulating)
            {
                this.GetMouseResizeTarget(e);
            }
            else if (e.Button != MouseButtons.Left)
            {
                if (this.isManipulating)
                {
                    // Release reports the final points twice, as a last change and as the
                    // completion.
                    string points = this.GetPoints();
                    ScreenChanged?.Invoke(points);
                    ScreenChangeComplete?.Invoke(points);
                }
                this.isManipulating = false;
                this.previousPosition = Point.Empty;
            }
            if (this.isManipulating)
            {
                // Only Shift on its own counts, since Shift combined with Ctrl or Alt does not
                // equal Keys.Shift.
                this.UpdateMousePoint(e, s, Control.ModifierKeys == Keys.Shift);
                this.source.Update(this, s);
                
            }
        }

        private void UpdateTransfromCornerPoints(float x, float y, float width, float height)
        {
            this.transformCornerPoints[0].X = x;
            this.transformCornerPoints[0].Y = y;
            this.transformCornerPoints[1].X = x + width;
            this.transformCornerPoints[1].Y = y;
            this.transformCornerPoints[2].X = x;
            this.transformCornerPoints[2].Y = y + height;
            this.transformCornerPoints[3].X = x + width;
            this.transformCornerPoints[3].Y = y + height;
        }

        /// <summary>
        /// The cursor is left alone while a drag is active. Resize cursors are offered only for
        /// Ratio_User, while a point strictly inside the rectangle gets the move cursor for any
        /// ratio.
        /// </summary>
        private void UpdateMouseCursor(MouseEventArgs e)
        {
            if (this.isManipulating)
            {
                return;
            }
            if (this.ratio == ScreenRatio.Ratio_User && this.transformCornerPoints != null)
            {
                int cornerIndex = 0;
                PointF[] array = this.transformCornerPoints;
                for (int i = 0; i < array.Length; i++)
                {
                    PointF p = array[i];
                    if (this.isCornerHandle(e, p))
                    {
                        // Indices 0 and 3 are top-left and bottom-right, which share the NW-SE
                        // diagonal; indices 1 and 2 take the other diagonal.
                        Cursor current = ((cornerIndex == 0 || cornerIndex == 3) ? Cursors.SizeNWSE : Cursors.SizeNESW);
                        Cursor.Current = current;
                        return;
                    }
                    cornerIndex++;
                }
                // Corners are tested first, so where a corner box overlaps the end of a side band
                // the corner wins.
                if (this.isHandle(e, ManipulationTarget.Top))
                {
                    Cursor.Current = Cursors.SizeNS;
                    return;
                }
                if (this.isHandle(e, ManipulationTarget.Bottom))
                {
                    Cursor.Current = Cursors.SizeNS;
                    return;
                }
                if (this.isHandle(e, ManipulationTarget.Left))
                {
                    Cursor.Current = Cursors.SizeWE;
                    return;
                }
                if (this.isHandle(e, ManipulationTarget.Right))
                {
                    Cursor.Current = Cursors.SizeWE;
                    return;
                }
            }
            if (e.X > this.transformCornerPoints[0].X && e.Y > this.transformCornerPoints[0].Y && e.X < this.transformCornerPoints[3].X && e.Y < this.transformCornerPoints[3].Y)
            {
                Cursor.Current = Cursors.SizeAll;
                return;
            }
        }

        /// <summary>
        /// Converts the mouse position back from panel pixels by dividing by the scale and
        /// subtracting the scaled offset, truncating each part separately, e.g. e.X 120 with
        /// transformRatioX 0.5 and transformX 20 gives 240 - 40 = 200. Corner targets move one X
        /// and one Y, side targets move one coordinate, and the body moves all four.
        /// </summary>
        private void UpdateMousePoint(MouseEventArgs e, Scaler s, bool isShift)
        {
            if (prevTlx == -1 || prevTly == -1 || prevBrx == -1 || prevBry == -1)
            {
                prevTlx = topLeftPoint.X;
                prevTly = topLeftPoint.Y;
                prevBrx = bottomRightPoint.X;
                prevBry = bottomRightPoint.Y;
            }

            // In each corner case X is assigned before Y, so with Shift held CalculatePosition
            // sees the new width when it derives the height.
            switch (this.manipulatingTarget)
            {
                case ManipulationTarget.TopLeftCorner: this.topLeftPoint.X = (float)((int)((double)e.X / s.transformRatioX) - (int)((double)s.transformX / s.transformRatioX)); this.topLeftPoint.Y = (isShift) ? this.CalculatePosition(manipulatingTarget) : (float)((int)((double)e.Y / s.transformRatioY) - (int)((double)s.y_border / s.transformRatioY)); break;
                case ManipulationTarget.TopRightCorner: this.bottomRightPoint.X = (float)((int)((double)e.X / s.transformRatioX) - (int)((double)s.transformX / s.transformRatioX)); this.topLeftPoint.Y = (isShift) ? this.CalculatePosition(manipulatingTarget) : (float)((int)((double)e.Y / s.transformRatioY) - (int)((double)s.y_border / s.transformRatioY)); break;
                case ManipulationTarget.BottomLeftCorner: this.topLeftPoint.X = (float)((int)((double)e.X / s.transformRatioX) - (int)((double)s.transformX / s.transformRatioX)); this.bottomRightPoint.Y = (isShift) ? this.CalculatePosition(manipulatingTarget) : (float)((int)((double)e.Y / s.transformRatioY) - (int)((double)s.y_border / s.transformRatioY)); break;
                case ManipulationTarget.BottomRightCorner: this.bottomRightPoint.X = (float)((int)((double)e.X / s.transformRatioX) - (int)((double)s.transformX / s.transformRatioX)); this.bottomRightPoint.Y = (isShift) ? this.CalculatePosition(manipulatingTarget) : (float)((int)((double)e.Y / s.transformRatioY) - (int)((double)s.y_border / s.transformRatioY)); break;
                case ManipulationTarget.Top: this.topLeftPoint.Y = (float)((int)((double)e.Y / s.transformRatioY) - (int)((double)s.y_border / s.transformRatioY)); break;
                case ManipulationTarget.Bottom: this.bottomRightPoint.Y = (float)((int)((double)e.Y / s.transformRatioY) - (int)((double)s.y_border / s.transformRatioY)); break;
                case ManipulationTarget.Left: this.topLeftPoint.X = (float)((int)((double)e.X / s.transformRatioX) - (int)((double)s.transformX / s.transformRatioX)); break;
                case ManipulationTarget.Right: this.bottomRightPoint.X = (float)((int)((double)e.X / s.transformRatioX) - (int)((double)s.transformX / s.transformRatioX)); break;
                // Example: a move of 10 panel pixels to the right at ratio 0.5 gives a delta of
                // -10, so both X values grow by 20 and the size is kept.
                case ManipulationTarget.Body:
                    {
                        Point location = e.Location;
                        if (this.previousPosition != Point.Empty)
                        {
                            double deltaX = (double)this.previousPosition.X - (double)e.X;
                            double deltaY = (double)this.previousPosition.Y - (double)e.Y;
                            this.topLeftPoint.X -= (float)((int)(deltaX / s.transformRatioX));
                            this.topLeftPoint.Y -= (float)((int)(deltaY / s.transformRatioY));
                            this.bottomRightPoint.X -= (float)((int)(deltaX / s.transformRatioX));
                            this.bottomRightPoint.Y -= (float)((int)(deltaY / s.transformRatioY));
                        }
                        this.previousPosition = location;
                        break;
                    }
            }

            // BoundsCheck compares against the prev values, so they must still hold the last
            // accepted corners here; they are overwritten only afterwards.
            this.BoundsCheck(s, isShift);

            this.prevTlx = topLeftPoint.X;
            this.prevTly = topLeftPoint.Y;
            this.prevBrx = bottomRightPoint.X;
            this.prevBry = bottomRightPoint.Y;

            // The source still has its previous fit here, because OnMouseMove re-fits it only
            // after this method returns.
            ScreenChanged?.Invoke(GetPoints());
        }

        /// <summary>
        /// Keeps the aspect ratio of the last accepted rectangle. With previous corners (0, 0) and
        /// (1600, 900) the ratio is about 1.78, so a width of 800 gives a height of 450, and a
        /// bottom-right drag returns the top Y + 450. UpdateMousePoint passes only corner targets;
        /// any target not listed returns -1.
        /// </summary>
        private float CalculatePosition(ManipulationTarget target)
        {
            float width = bottomRightPoint.X - topLeftPoint.X;
            float height = bottomRightPoint.Y - topLeftPoint.Y;

            float ratio = (prevBrx - prevTlx) / (prevBry - prevTly);

            float heightForWidth = width / ratio;
            float widthForHeight = height / ratio;

            switch (target)
            {
                case ManipulationTarget.TopLeftCorner:
                case ManipulationTarget.TopRightCorner: return bottomRightPoint.Y - heightForWidth;
                case ManipulationTarget.BottomLeftCorner:
                case ManipulationTarget.BottomRightCorner: return topLeftPoint.Y + heightForWidth;
                case ManipulationTarget.Left: return bottomRightPoint.Y - heightForWidth;
                case ManipulationTarget.Top: return topLeftPoint.X + widthForHeight;
            }

            return -1;
        }

        /// <summary>
        /// Without Shift, a left edge below 0 is clamped to 0 and the right edge keeps the previous
        /// width, e.g. previous 10..810 dragged 30 to the left gives 0..800. A right edge past
        /// s.width is clamped, and the left edge moves by the same slack, e.g. previous 1100..1900
        /// with a width of 1920 gives 1120..1920. A box narrower or shorter than MINIMUM_SIZE takes
        /// back its previous edges on that axis.
        /// </summary>
        private void BoundsCheck(Scaler s, bool isShift)
        {
            // With Shift held, crossing a panel edge in this step or dropping under MINIMUM_SIZE
            // on either axis resets the corners from the previous values before the axis checks
            // run.
            if (isShift && (topLeftPoint.X <= 0 && prevTlx > 0 || topLeftPoint.X >= s.width && prevTlx < s.width ||
                            topLeftPoint.Y <= 0 && prevTly > 0 || topLeftPoint.Y >= s.height && prevTly < s.height ||
                            bottomRightPoint.X <= 0 && prevBrx > 0 || bottomRightPoint.X >= s.width && prevBrx < s.width ||
                            bottomRightPoint.Y <= 0 && prevBry > 0 || bottomRightPoint.Y >= s.height && prevBry < s.height ||
                            topLeftPoint.X > bottomRightPoint.X - MINIMUM_SIZE || topLeftPoint.Y > bottomRightPoint.Y - MINIMUM_SIZE))
            {
                topLeftPoint.X = prevTlx;
                topLeftPoint.Y = prevTly;
                bottomRightPoint.X = prevTlx;
                bottomRightPoint.Y = prevTly;
            }

            if (this.topLeftPoint.X < 0f)
            {
                this.topLeftPoint.X = 0f;
                // A right edge that was already flush with s.width stays there instead of taking
                // the previous width.
                this.bottomRightPoint.X = prevBrx == s.width ? prevBrx : prevBrx - prevTlx;
            }
            else if (this.bottomRightPoint.X > s.width)
            {
                this.topLeftPoint.X = prevTlx == 0 ? prevTlx : prevTlx + (int)(s.width - prevBrx);
                this.bottomRightPoint.X = (int)s.width;
            }
            else if (this.topLeftPoint.X > this.bottomRightPoint.X - MINIMUM_SIZE)
            {
                this.topLeftPoint.X = prevTlx;
                this.bottomRightPoint.X = prevBrx;
            }

            if (this.topLeftPoint.Y < 0f)
            {
                this.topLeftPoint.Y = 0f;
                this.bottomRightPoint.Y = prevBry == s.height ? prevBry : prevBry - prevTly;
                return;
            }
            else if (this.bottomRightPoint.Y > s.height)
            {
                this.topLeftPoint.Y = prevTly == 0 ? prevTly : prevTly + (int)(s.height - prevBry);
                this.bottomRightPoint.Y = (int)s.height;
                return;
            }
            else if (this.topLeftPoint.Y > this.bottomRightPoint.Y - MINIMUM_SIZE)
            {
                this.topLeftPoint.Y = prevTly;
                this.bottomRightPoint.Y = prevBry;
            }
        }

        /// <summary>
        /// Only Ratio_User screens can be resized, but a screen with any ratio can be dragged by
        /// its body. The checks run corners, top, bottom, left, right, then body, and the first hit
        /// wins.
        /// </summary>
        private void GetMouseResizeTarget(MouseEventArgs e)
        {
            int cornerTarget = 1;
            PointF[] array = this.transformCornerPoints;
            for (int i = 0; i < array.Length; i++)
            {
                PointF p = array[i];
                if (this.isCornerHandle(e, p) && this.ratio == ScreenRatio.Ratio_User)
                {
                    this.isManipulating = true;
                    // The cast relies on ManipulationTarget values 1 to 4 following the corner
                    // array order: top-left, top-right, bottom-left, bottom-right.
                    this.manipulatingTarget = (ManipulationTarget)cornerTarget;
                    break;
                }
                cornerTarget++;
            }
            if (this.isHandle(e, ManipulationTarget.Top) && !this.isManipulating && this.ratio == ScreenRatio.Ratio_User)
            {
                this.isManipulating = true;
                this.manipulatingTarget = ManipulationTarget.Top;
                return;
            }
            if (this.isHandle(e, ManipulationTarget.Bottom) && !this.isManipulating && this.ratio == ScreenRatio.Ratio_User)
            {
                this.isManipulating = true;
                this.manipulatingTarget = ManipulationTarget.Bottom;
                return;
            }
            if (this.isHandle(e, ManipulationTarget.Left) && !this.isManipulating && this.ratio == ScreenRatio.Ratio_User)
            {
                this.isManipulating = true;
                this.manipulatingTarget = ManipulationTarget.Left;
                return;
            }
            if (this.isHandle(e, ManipulationTarget.Right) && !this.isManipulating && this.ratio == ScreenRatio.Ratio_User)
            {
                this.isManipulating = true;
                this.manipulatingTarget = ManipulationTarget.Right;
                return;
            }
            if (this.isHandle(e, ManipulationTarget.Body) && !this.isManipulating)
            {
                this.isManipulating = true;
                this.manipulatingTarget = ManipulationTarget.Body;
            }
        }

        /// <summary>
        /// The hit box is 16 by 16 pixels centred on the corner, with exclusive bounds.
        /// </summary>
        private bool isCornerHandle(MouseEventArgs e, PointF p)
        {
            return e.X > p.X - 8f && e.Y > p.Y - 8f && e.X < p.X + 8f && e.Y < p.Y + 8f;
        }

        /// <summary>
        /// Each side band runs between its two corners, widened by 4 pixels on every side; the body
        /// test is the open interior with no margin.
        /// </summary>
        private bool isHandle(MouseEventArgs e, ManipulationTarget t)
        {
            return (t == ManipulationTarget.Top && e.X > this.transformCornerPoints[0].X - 4f && e.Y > this.transformCornerPoints[0].Y - 4f && e.X < this.transformCornerPoints[1].X + 4f && e.Y < this.transformCornerPoints[1].Y + 4f) || (t == ManipulationTarget.Bottom && e.X > this.transformCornerPoints[2].X - 4f && e.Y > this.transformCornerPoints[2].Y - 4f && e.X < this.transformCornerPoints[3].X + 4f && e.Y < this.transformCornerPoints[3].Y + 4f) || (t == ManipulationTarget.Left && e.X > this.transformCornerPoints[0].X - 4f && e.Y > this.transformCornerPoints[0].Y - 4f && e.X < this.transformCornerPoints[2].X + 4f && e.Y < this.transformCornerPoints[2].Y + 4f) || (t == ManipulationTarget.Right && e.X > this.transformCornerPoints[1].X - 4f && e.Y > this.transformCornerPoints[1].Y - 4f && e.X < this.transformCornerPoints[3].X + 4f && e.Y < this.transformCornerPoints[3].Y + 4f) || (t == ManipulationTarget.Body && e.X > this.transformCornerPoints[0].X && e.Y > this.transformCornerPoints[0].Y && e.X < this.transformCornerPoints[3].X && e.Y < this.transformCornerPoints[3].Y);
        }

        private void Source_SourceChanged(string data)
        {
            ScreenChanged?.Invoke(data);
        }
    }
}
