// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (with HitTestResult, ChartElementType,
// ChartPaintEventArgs and ChartGraphics), which Mono ships unimplemented. A plain control: it lays out its titles,
// legends and chart areas, raises PrePaint for each area, draws the axes' grid and labels and each enabled series'
// lines, markers and point labels, and finds the data point under a pixel.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartElementType { Nothing, DataPoint }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public object Object { get; internal set; }
    }

    public class ChartGraphics
    {
        internal ChartGraphics(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }

    public class ChartPaintEventArgs : EventArgs
    {
        internal ChartPaintEventArgs(object element, Graphics graphics)
        {
            ChartElement = element;
            ChartGraphics = new ChartGraphics(graphics);
        }

        public object ChartElement { get; }
        public ChartGraphics ChartGraphics { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        const int Margin = 6;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection { Owner = this };
            Series = new SeriesCollection { Owner = this };
            Legends = new LegendCollection { Owner = this };
            Titles = new TitleCollection { Owner = this };
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }
        public TitleCollection Titles { get; }

        /// <summary>Raised for each chart area before its series are drawn.</summary>
        public event EventHandler<ChartPaintEventArgs> PrePaint;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>The data point whose marker (or the point itself) lies under the pixel; the series drawn last wins.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            LayOut();
            for (int s = Series.Count - 1; s >= 0; s--)
            {
                Series series = Series[s];
                ChartArea area = AreaOf(series);
                if (!series.Enabled || area == null)
                    continue;
                foreach (DataPoint point in series.Points)
                {
                    PointF p = PixelOf(area, point);
                    float reach = Math.Max(SizeOf(series, point) / 2f, 3f) + 1f;
                    if (Math.Abs(p.X - x) <= reach && Math.Abs(p.Y - y) <= reach)
                        return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = series, Object = point };
                }
            }
            return new HitTestResult { ChartElementType = ChartElementType.Nothing };
        }

        Rectangle _plot;

        /// <summary>Gives the titles the top, the legends their docked side and the areas (stacked) what is left.</summary>
        void LayOut()
        {
            Rectangle rest = Rectangle.Inflate(ClientRectangle, -Margin, -Margin);
            foreach (Title title in Titles)
            {
                int h = TextRenderer.MeasureText(title.Text ?? "", title.Font).Height;
                rest.Y += h;
                rest.Height -= h;
            }
            foreach (Legend legend in Legends)
            {
                int h = legend.Font.Height + 4, w = 0;
                foreach (Series s in Series)
                    if (s.IsVisibleInLegend && LegendOf(s) == legend)
                        w = Math.Max(w, TextRenderer.MeasureText(s.Name, legend.Font).Width + 24);
                if (w == 0)
                    continue;
                if (legend.Docking == Docking.Top) { rest.Y += h; rest.Height -= h; }
                else if (legend.Docking == Docking.Bottom) rest.Height -= h;
                else if (legend.Docking == Docking.Left) { rest.X += w; rest.Width -= w; }
                else rest.Width -= w;
            }
            // Room for the Y labels on the left and the X labels below.
            _plot = new Rectangle(rest.X + 40, rest.Y + 4, Math.Max(rest.Width - 50, 1), Math.Max(rest.Height - 24, 1));
            int n = Math.Max(ChartAreas.Count, 1), i = 0;
            foreach (ChartArea area in ChartAreas)
            {
                int top = _plot.Y + _plot.Height * i / n, bottom = _plot.Y + _plot.Height * (i + 1) / n - (i + 1 < n ? 20 : 0);
                area.AxisX.PixelLow = _plot.Left;
                area.AxisX.PixelHigh = _plot.Right;
                area.AxisY.PixelLow = bottom;
                area.AxisY.PixelHigh = top;
                i++;
            }
        }

        ChartArea AreaOf(Series series)
        {
            foreach (ChartArea area in ChartAreas)
                if (area.Name == series.ChartArea)
                    return area;
            return ChartAreas.Count > 0 ? ChartAreas[0] : null;
        }

        /// <summary>The series' legend; a series that names none (or one not there) goes to the first.</summary>
        Legend LegendOf(Series series)
        {
            foreach (Legend legend in Legends)
                if (legend.Name == series.Legend)
                    return legend;
            return Legends.Count > 0 ? Legends[0] : null;
        }

        static PointF PixelOf(ChartArea area, DataPoint point)
        {
            return new PointF((float)area.AxisX.ValueToPixelPosition(point.XValue), (float)area.AxisY.ValueToPixelPosition(point.YValues[0]));
        }

        static int SizeOf(Series series, DataPoint point)
        {
            return point.MarkerSize > 0 ? point.MarkerSize : series.MarkerSize;
        }

        static DashStyle DashOf(ChartDashStyle style)
        {
            switch (style)
            {
                case ChartDashStyle.Dash: return DashStyle.Dash;
                case ChartDashStyle.DashDot: return DashStyle.DashDot;
                case ChartDashStyle.DashDotDot: return DashStyle.DashDotDot;
                case ChartDashStyle.Dot: return DashStyle.Dot;
                default: return DashStyle.Solid;
            }
        }

        /// <summary>A label with its #VALX / #VALY / #VAL keywords (and {format}) replaced by the point's values.</summary>
        static string LabelOf(DataPoint point)
        {
            return Regex.Replace(point.Label, @"#VAL(X|Y)?(\{([^}]*)\})?", m =>
            {
                double v = m.Groups[1].Value == "X" ? point.XValue : point.YValues[0];
                return v.ToString(m.Groups[3].Success ? m.Groups[3].Value : "G", CultureInfo.CurrentCulture);
            });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            LayOut();
            g.Clear(BackColor);

            int y = ClientRectangle.Top + Margin;
            foreach (Title title in Titles)
            {
                Size size = TextRenderer.MeasureText(title.Text ?? "", title.Font);
                TextRenderer.DrawText(g, title.Text ?? "", title.Font, new Point((Width - size.Width) / 2, y), ForeColor);
                y += size.Height;
            }

            foreach (ChartArea area in ChartAreas)
            {
                PrePaint?.Invoke(this, new ChartPaintEventArgs(area, g));
                var frame = Rectangle.FromLTRB((int)area.AxisX.PixelLow, (int)area.AxisY.PixelHigh, (int)area.AxisX.PixelHigh, (int)area.AxisY.PixelLow);
                DrawGrid(g, area.AxisX, frame, true);
                DrawGrid(g, area.AxisY, frame, false);
                using (var pen = new Pen(area.BorderColor))
                    g.DrawRectangle(pen, frame);

                GraphicsState state = g.Save();
                g.SetClip(frame);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (Series series in Series)
                    if (series.Enabled && AreaOf(series) == area)
                        DrawSeries(g, area, series);
                g.Restore(state);
            }

            foreach (Legend legend in Legends)
                DrawLegend(g, legend);
            base.OnPaint(e);
        }

        void DrawGrid(Graphics g, Axis axis, Rectangle frame, bool horizontal)
        {
            if (!(axis.Interval > 0) || !(axis.Maximum > axis.Minimum))
                return;
            using (var grid = new Pen(axis.MajorGrid.LineColor) { DashStyle = DashStyle.Dot })
            {
                int steps = (int)Math.Floor((axis.Maximum - axis.Minimum) / axis.Interval + 1e-9);
                for (int i = 0; i <= steps; i++)
                {
                    double value = axis.Minimum + i * axis.Interval;
                    float p = (float)axis.ValueToPixelPosition(value);
                    if (axis.MajorGrid.Enabled)
                    {
                        if (horizontal) g.DrawLine(grid, p, frame.Top, p, frame.Bottom);
                        else g.DrawLine(grid, frame.Left, p, frame.Right, p);
                    }
                    string text = value.ToString(axis.LabelStyle.Format, CultureInfo.CurrentCulture);
                    Size size = TextRenderer.MeasureText(text, axis.LabelStyle.Font);
                    Point at = horizontal ? new Point((int)p - size.Width / 2, frame.Bottom + 2) : new Point(frame.Left - size.Width - 2, (int)p - size.Height / 2);
                    TextRenderer.DrawText(g, text, axis.LabelStyle.Font, at, ForeColor);
                }
            }
        }

        void DrawSeries(Graphics g, ChartArea area, Series series)
        {
            var points = new PointF[series.Points.Count];
            for (int i = 0; i < points.Length; i++)
                points[i] = PixelOf(area, series.Points[i]);

            if (series.ChartType == SeriesChartType.Line && points.Length > 1)
                using (var pen = new Pen(series.Color, series.BorderWidth) { DashStyle = DashOf(series.BorderDashStyle) })
                    g.DrawLines(pen, points);

            for (int i = 0; i < points.Length; i++)
            {
                DataPoint point = series.Points[i];
                int size = SizeOf(series, point);
                var box = new RectangleF(points[i].X - size / 2f, points[i].Y - size / 2f, size, size);
                Color fill = point.MarkerColor.IsEmpty ? (series.MarkerColor.IsEmpty ? series.Color : series.MarkerColor) : point.MarkerColor;
                Color border = point.MarkerBorderColor.IsEmpty ? series.MarkerBorderColor : point.MarkerBorderColor;
                if (series.MarkerStyle != MarkerStyle.None && size > 0)
                {
                    using (var brush = new SolidBrush(fill))
                    {
                        if (series.MarkerStyle == MarkerStyle.Circle) g.FillEllipse(brush, box);
                        else g.FillRectangle(brush, box.X, box.Y, box.Width, box.Height);
                    }
                    if (!border.IsEmpty)
                        using (var pen = new Pen(border, point.MarkerBorderWidth))
                        {
                            if (series.MarkerStyle == MarkerStyle.Circle) g.DrawEllipse(pen, box);
                            else g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                        }
                }
                if (!string.IsNullOrEmpty(point.Label))
                {
                    string text = LabelOf(point);
                    Size textSize = TextRenderer.MeasureText(text, series.Font);
                    TextRenderer.DrawText(g, text, series.Font, new Point((int)points[i].X + 2, (int)(points[i].Y - size / 2f) - textSize.Height), ForeColor);
                }
            }
        }

        void DrawLegend(Graphics g, Legend legend)
        {
            int x = Margin, y = Height - Margin - legend.Font.Height - 2;
            int total = 0;
            foreach (Series s in Series)
                if (s.IsVisibleInLegend && LegendOf(s) == legend)
                    total += TextRenderer.MeasureText(s.Name, legend.Font).Width + 24;
            if (legend.Docking == Docking.Top || legend.Docking == Docking.Bottom)
            {
                if (legend.Docking == Docking.Top)
                    y = _plot.Top - legend.Font.Height - 8;
                x = legend.Alignment == StringAlignment.Center ? (Width - total) / 2 : legend.Alignment == StringAlignment.Far ? Width - Margin - total : Margin;
            }
            else
            {
                x = legend.Docking == Docking.Left ? Margin : _plot.Right + 10;
                y = _plot.Top;
            }
            foreach (Series s in Series)
            {
                if (!s.IsVisibleInLegend || LegendOf(s) != legend)
                    continue;
                int w = TextRenderer.MeasureText(s.Name, legend.Font).Width;
                using (var pen = new Pen(s.Color, 2))
                    g.DrawLine(pen, x, y + legend.Font.Height / 2, x + 16, y + legend.Font.Height / 2);
                TextRenderer.DrawText(g, s.Name, legend.Font, new Point(x + 20, y), ForeColor);
                if (legend.Docking == Docking.Top || legend.Docking == Docking.Bottom) x += w + 24;
                else y += legend.Font.Height + 2;
            }
        }
    }
}
