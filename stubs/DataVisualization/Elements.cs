// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting (ChartArea, Axis, Legend,
// Title, Series, DataPoint, their collections and enums), with only the members DRATEREX.Application's
// ChromaticityChart and GamutChartElement use. The Chart control (Chart.cs) draws them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line }
    public enum MarkerStyle { None, Square, Circle }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LabelOutsidePlotAreaStyle { Yes, No, Partial }
    public enum LineAnchorCapStyle { None, Arrow, Diamond, Square, Round }
    public enum LabelCalloutStyle { Underlined, Box, None }
    [Flags]
    public enum LabelAlignmentStyles { Top = 1, Bottom = 2, Right = 4, Left = 8, TopLeft = 16, TopRight = 32, BottomLeft = 64, BottomRight = 128, Center = 256 }

    /// <summary>An element a chart keeps by name in one of its collections.</summary>
    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>A chart's elements of one kind; a change repaints the chart unless updates are suspended.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Control Owner;
        int _suspended;

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name)
                        return item;
                throw new ArgumentException("no chart element named " + name);
            }
        }

        public void SuspendUpdates() { _suspended++; }

        public void ResumeUpdates()
        {
            if (_suspended > 0 && --_suspended == 0)
                Changed();
        }

        internal void Changed()
        {
            if (_suspended == 0 && Owner != null)
                Owner.Invalidate();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Inserted(item); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Inserted(item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        internal virtual void Inserted(T item) { }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }
    public class LegendCollection : ChartNamedElementCollection<Legend> { }
    public class TitleCollection : ChartNamedElementCollection<Title> { }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        /// <summary>Adds a new series of this name and returns it.</summary>
        public Series Add(string name)
        {
            var series = new Series { Name = name };
            Add(series);
            return series;
        }

        internal override void Inserted(Series item) { item.Owner = this; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = Control.DefaultFont;
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    /// <summary>An axis of a chart area: its value range and the pixel span the chart gives it when laid out.</summary>
    public class Axis
    {
        internal double PixelLow, PixelHigh;

        public double Minimum { get; set; }
        public double Maximum { get; set; } = 1.0;
        public double Interval { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public Font TitleFont { get; set; } = Control.DefaultFont;

        /// <summary>The pixel (along the axis) of a value: Minimum at PixelLow, Maximum at PixelHigh.</summary>
        public double ValueToPixelPosition(double value)
        {
            return PixelLow + (value - Minimum) / (Maximum - Minimum) * (PixelHigh - PixelLow);
        }

        public double PixelPositionToValue(double position)
        {
            return Minimum + (position - PixelLow) / (PixelHigh - PixelLow) * (Maximum - Minimum);
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BorderColor { get; set; } = Color.Black;
    }

    public class Legend : ChartNamedElement
    {
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public Font Font { get; set; } = Control.DefaultFont;
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class Title : ChartNamedElement
    {
        public Font Font { get; set; } = Control.DefaultFont;
        public string Text { get; set; } = "";
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public LineAnchorCapStyle CalloutLineAnchorCapStyle { get; set; }
        public ChartDashStyle CalloutLineDashStyle { get; set; }
        public LabelCalloutStyle CalloutStyle { get; set; }
        public bool IsMarkerOverlappingAllowed { get; set; }
        public double MaxMovingDistance { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
    }

    public class Series : ChartNamedElement
    {
        internal SeriesCollection Owner;

        public Series() { Points = new DataPointCollection(this); }

        public DataPointCollection Points { get; }
        public bool Enabled { get; set; } = true;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Black;
        public Font Font { get; set; } = Control.DefaultFont;
        public bool IsVisibleInLegend { get; set; } = true;
        public Color MarkerColor { get; set; } = Color.Empty;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public string LabelFormat { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public object Tag { get; set; }
    }

    /// <summary>A point of a series; its marker settings left unset fall back to the series'.</summary>
    public class DataPoint
    {
        public DataPoint() : this(0, 0) { }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string Label { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public Color MarkerColor { get; set; } = Color.Empty;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerBorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series _series;

        internal DataPointCollection(Series series) { _series = series; }

        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        /// <summary>Repaints the chart that shows the series.</summary>
        public void Invalidate()
        {
            if (_series.Owner != null)
                _series.Owner.Changed();
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Invalidate(); }
        protected override void SetItem(int index, DataPoint item) { base.SetItem(index, item); Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Invalidate(); }
    }
}
