/*
 * Fits a picture rectangle inside a Screen at a chosen aspect ratio, centres it and keeps it
 * within the screen's corners, then reports its corners as a comma-separated string. Screen drives
 * it: Update runs after every screen change, and OnPaint runs right after the screen paints,
 * because it places itself using the screen's freshly computed pixel position. Coordinates are in
 * the same scaler units as the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls.Types;

namespace DRATEREX.Controls.Objects
{
    public class Source
    {
        public delegate void SourceChangedEventHandler(string data);

        public event SourceChangedEventHandler SourceChanged;

        private SourceRatio ratio;

        public PointF topLeftPoint;

        public PointF bottomRightPoint;

        /// <summary>
        /// Panel-pixel corners from the last paint, in the same order as the screen's.
        /// </summary>
        private PointF[] transformCornerPoints;

        public Source()
        {
            this.topLeftPoint = new PointF();
            this.bottomRightPoint = new PointF();
            this.transformCornerPoints = new PointF[4];
        }

        /// <summary>
        /// Stores the corners as given, with no fitting or bounds check.
        /// </summary>
        public void SetPoints(float tlx, float tly, float brx, float bry)
        {
            this.topLeftPoint.X = tlx;
            this.topLeftPoint.Y = tly;
            this.bottomRightPoint.X = brx;
            this.bottomRightPoint.Y = bry;
        }

        /// <summary>
        /// Convert.ToInt32 rounds halves to even, so edges at 191.5 and 1008.5 become 192 and 1008.
        /// </summary>
        public string GetPoints()
        {
            return Convert.ToInt32(this.topLeftPoint.X).ToString() + "," + Convert.ToInt32(this.topLeftPoint.Y).ToString() + "," + Convert.ToInt32(this.bottomRightPoint.X).ToString() + "," + Convert.ToInt32(this.bottomRightPoint.Y).ToString();
        }

        /// <summary>
        /// Adds the source's scaled position to the screen's panel position, minus the screen's
        /// truncated scaled offset, so the source lines up with the rectangle the screen just drew;
        /// screen.transformX and screen.transformY must be current.
        /// </summary>
        public void OnPaint(Screen screen, Scaler scaler, Panel panel, PaintEventArgs e)
        {
            float x = (float)((double)this.topLeftPoint.X * scaler.transformRatioX) + screen.transformX - (float)((int)((double)screen.topLeftPoint.X * scaler.transformRatioX));
            float y = (float)((double)this.topLeftPoint.Y * scaler.transformRatioY) + screen.transformY - (float)((int)((double)screen.topLeftPoint.Y * scaler.transformRatioY));
            float width = (float)((double)(this.bottomRightPoint.X - this.topLeftPoint.X) * scaler.transformRatioX);
            float height = (float)((double)(this.bottomRightPoint.Y - this.topLeftPoint.Y) * scaler.transformRatioY);
            // An alpha of 200 leaves the grey screen faintly visible through the fill.
            using (var brush = new SolidBrush(Color.FromArgb(200, 64, 93, 222))) e.Graphics.FillRectangle(brush, x, y, width, height);
            using (var pen = new Pen(Color.Blue, 1f)) e.Graphics.DrawRectangle(pen, x, y, width, height);
            this.UpdateTransfromCornerPoints(x, y, width, height);
        }

        public void SetSourceRatio(SourceRatio ratio)
        {
            this.ratio = ratio;
        }

        /// <summary>
        /// A zero screen height leaves the source untouched and raises no event. Otherwise the
        /// ratio sets the size, the rectangle is centred in the screen and pushed back inside its
        /// edges, and SourceChanged fires with the rounded corners.
        /// </summary>
        public void Update(Screen s, Scaler scaler)
        {
            float screenWidth = s.bottomRightPoint.X - s.topLeftPoint.X;
            float screenHeight = s.bottomRightPoint.Y - s.topLeftPoint.Y;
            if (screenHeight == 0f)
            {
                return;
            }
            float width;
            float height;
            switch (this.ratio)
            {
                // Unscaled and unknown ratios fill the whole screen.
                case SourceRatio.Ratio_Unscaled:
                    {
                        width = screenWidth;
                        height = screenHeight;
                        break;
                    }
                case SourceRatio.Ratio_16_10:
                    {
                        this.GetWidthAndHeight(screenWidth, screenHeight, 1.6, out width, out height);
                        break;
                    }
                case SourceRatio.Ratio_16_9:
                    {
                        this.GetWidthAndHeight(screenWidth, screenHeight, 1.7777777777777777, out width, out height);
                        break;
                    }
                case SourceRatio.Ratio_1_88:
                    {
                        this.GetWidthAndHeight(screenWidth, screenHeight, 1.88, out width, out height);
                        break;
                    }
                case SourceRatio.Ratio_2_35:
                    {
                        this.GetWidthAndHeight(screenWidth, screenHeight, 2.35, out width, out height);
                        break;
                    }
                case SourceRatio.Ratio_4_3:
                    {
                        this.GetWidthAndHeight(screenWidth, screenHeight, 1.3333333333333333, out width, out height);
                        break;
                    }
                case SourceRatio.Ratio_5_4:
                    {
                        this.GetWidthAndHeight(screenWidth, screenHeight, 1.25, out width, out height);
                        break;
                    }
                case SourceRatio.Ratio_TheatreScope:
                    {
                        this.GetWidthAndHeight(screenWidth, screenHeight, 2.33, out width, out height);
                        break;
                    }
                default:
                    {
                        width = screenWidth;
                        height = screenHeight;
                        break;
                    }
            }
            // Example: a 1920 by 1200 screen at (0, 0) with Ratio_5_4 gives a 1500 by 1200 source
            // at (210, 0).
            this.topLeftPoint.X = (screenWidth - width) / 2f + s.topLeftPoint.X;
            this.topLeftPoint.Y = (screenHeight - height) / 2f + s.topLeftPoint.Y;
            this.bottomRightPoint.X = this.topLeftPoint.X + width;
            this.bottomRightPoint.Y = this.topLeftPoint.Y + height;
            this.BoundsCheck(s);
            SourceChanged?.Invoke(this.GetPoints());
        }

        /// <summary>
        /// Slides the rectangle back inside the screen on each axis while keeping its size.
        /// </summary>
        public void BoundsCheck(Screen screen)
        {
            float screenWidth = screen.bottomRightPoint.X - screen.topLeftPoint.X;
            float screenHeight = screen.bottomRightPoint.Y - screen.topLeftPoint.Y;
            float width = this.bottomRightPoint.X - this.topLeftPoint.X;
            float height = this.bottomRightPoint.Y - this.topLeftPoint.Y;
            if (this.topLeftPoint.X < screen.topLeftPoint.X)
            {
                this.topLeftPoint.X = screen.topLeftPoint.X;
                this.bottomRightPoint.X = screen.topLeftPoint.X + width;
            }
            else if (this.bottomRightPoint.X > screenWidth + screen.topLeftPoint.X)
            {
                this.bottomRightPoint.X = screen.topLeftPoint.X + screenWidth;
                this.topLeftPoint.X = this.bottomRightPoint.X - width;
            }
            if (this.topLeftPoint.Y < screen.topLeftPoint.Y)
            {
                this.topLeftPoint.Y = screen.topLeftPoint.Y;
                this.bottomRightPoint.Y = screen.topLeftPoint.Y + height;
                return;
            }
            if (this.bottomRightPoint.Y > screenHeight + screen.topLeftPoint.Y)
            {
                this.bottomRightPoint.Y = screen.topLeftPoint.Y + screenHeight;
                this.topLeftPoint.Y = this.bottomRightPoint.Y - height;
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
        /// Tries the full screen height first and truncates the derived width; if that width is too
        /// wide, it uses the full width and truncates the derived height instead. Example: 1920 by
        /// 1200 at 2.35 first gives a width of 2820, which is too wide, so the result is 1920 by
        /// 817.
        /// </summary>
        private void GetWidthAndHeight(float screenWidth, float screenHeight, double ratio, out float w, out float h)
        {
            w = (float)((int)(screenHeight * ratio));
            h = screenHeight;
            if (w > screenWidth || h > screenHeight)
            {
                w = screenWidth;
                h = (float)((int)(screenWidth / ratio));
            }
        }
    }
}
