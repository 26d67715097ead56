/*
 * Shows a CIE 1931 chromaticity chart on a Windows Forms Chart with three parts: a gradient-filled
 * spectral locus, a labelled color-temperature curve, and one triangle series per gamut whose red,
 * green and blue corners the user can drag. The designer setup creates the locus series first and
 * the black body series second, InitializeControl fills both from the static tables, and AddGamut
 * adds a series per GamutChartElement, linked both ways through Series.Tag and gamut.ChartSeries.
 * Mouse handlers hit-test the chart. Clicking a gamut point selects that gamut and may start a
 * drag that writes each new position back into the gamut, while clicking a black body point copies
 * a coordinate into the selected gamut's White. The locus fill is a cached PathGradientBrush built
 * from pixel positions during PrePaint, rebuilt after resizing, zooming or Refresh sets
 * _redrawLocus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DRATEREX.Application.Controls
{
    /// <summary>Chart control that plots a CIE 1931 Chromaticity Diagram.</summary>
    public class ChromaticityChart : UserControl
    {
        /// <summary>
        /// Enumeration of zoom types for the diagram.
        /// </summary>
        public enum ZoomType
        {
            /// <summary>
            /// Reset restores the default axis range; Red, Green and Blue frame the matching
            /// primary of the selected gamut, or a fixed window when none is selected (see Zoom).
            /// </summary>
            Reset = 0,
            Red = 1,
            Green = 2,
            Blue = 3,
            White = 4,
            All = 5
        }

        /// <summary>Enumeration of zoom-window size for each zoom type.</summary>
        public enum ZoomBoundsType
        {
            /// <summary>
            /// Picks which end of the window GetChartZoomPositionBounds returns.
            /// </summary>
            Minimum = 0,
            Maximum = 1
        }

        #region Declarations

        /// <summary>
        /// Locus outline in chart coordinates, 81 points read in order by CreateLocusChartElement,
        /// which labels point i as 380 + 5*i nm; the trailing repeats of the last coordinate get no
        /// label because their step from the previous point is zero.
        /// </summary>
        private static PointF[] _locusPoints = new PointF[]
		{
			new PointF(0.1741f, 0.0050f), new PointF(0.1740f, 0.0050f), new PointF(0.1738f, 0.0049f),
			new PointF(0.1736f, 0.0049f), new PointF(0.1733f, 0.0048f), new PointF(0.1730f, 0.0048f),
			new PointF(0.1726f, 0.0048f), new PointF(0.1721f, 0.0048f), new PointF(0.1714f, 0.0051f),
			new PointF(0.1703f, 0.0058f), new PointF(0.1689f, 0.0069f), new PointF(0.1669f, 0.0086f),
			new PointF(0.1644f, 0.0109f), new PointF(0.1611f, 0.0138f), new PointF(0.1566f, 0.0177f),
			new PointF(0.1510f, 0.0227f), new PointF(0.1440f, 0.0297f), new PointF(0.1355f, 0.0399f),
			new PointF(0.1241f, 0.0578f), new PointF(0.1096f, 0.0868f), new PointF(0.0913f, 0.1327f),
			new PointF(0.0687f, 0.2007f), new PointF(0.0454f, 0.2950f), new PointF(0.0235f, 0.4127f),
			new PointF(0.0082f, 0.5384f), new PointF(0.0039f, 0.6548f), new PointF(0.0139f, 0.7502f),
			new PointF(0.0389f, 0.8120f), new PointF(0.0743f, 0.8338f), new PointF(0.1142f, 0.8262f),
			new PointF(0.1547f, 0.8059f), new PointF(0.1929f, 0.7816f), new PointF(0.2296f, 0.7543f),
			new PointF(0.2658f, 0.7243f), new PointF(0.3016f, 0.6923f), new PointF(0.3373f, 0.6589f),
			new PointF(0.3731f, 0.6245f), new PointF(0.4087f, 0.5896f), new PointF(0.4441f, 0.5547f),
			new PointF(0.4788f, 0.5202f), new PointF(0.5125f, 0.4866f), new PointF(0.5448f, 0.4544f),
			new PointF(0.5752f, 0.4242f), new PointF(0.6029f, 0.3965f), new PointF(0.6270f, 0.3725f),
			new PointF(0.6482f, 0.3514f), new PointF(0.6658f, 0.3340f), new PointF(0.6801f, 0.3197f),
			new PointF(0.6915f, 0.3083f), new PointF(0.7006f, 0.2993f), new PointF(0.7079f, 0.2920f),
            new PointF(0.7140f, 0.2859f), new PointF(0.7190f, 0.2809f), new PointF(0.7230f, 0.2770f),
            new PointF(0.7260f, 0.2740f), new PointF(0.7283f, 0.2717f), new PointF(0.7300f, 0.2700f),
            new PointF(0.7311f, 0.2689f), new PointF(0.7320f, 0.2680f), new PointF(0.7327f, 0.2673f),
            new PointF(0.7334f, 0.2666f), new PointF(0.7340f, 0.2660f), new PointF(0.7344f, 0.2656f),
            new PointF(0.7346f, 0.2654f), new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f),
            new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f),
            new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f),
            new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f),
            new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f),
            new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f), new PointF(0.7347f, 0.2653f)
		};
				
		/// <summary>
		/// Coordinates assigned to a gamut's White when a black body point is selected, and matched
		/// exactly against White in CreateGamutSeries; index i must correspond to label i in
		/// CreatBlackBodyChartElement and to Points[i] in SelectGamut's switch.
		/// </summary>
		private static PointF[] _blackBodyPointsReal = new PointF[]
		{
			new PointF(0.425000f, 0.404000f), // 3200K
			new PointF(0.353000f, 0.361000f), // 4800K
            new PointF(0.337000f, 0.347000f), // 5400K
            new PointF(0.335000f, 0.345000f), // 5500K
            new PointF(0.332000f, 0.343000f), // 5600K
            new PointF(0.321000f, 0.332000f), // 6200K
            new PointF(0.316000f, 0.327000f), // 6500K
            new PointF(0.302000f, 0.313000f), // 7500K
            new PointF(0.297000f, 0.307000f), // 8000K
			new PointF(0.289000f, 0.298000f), // 9000K
			new PointF(0.287000f, 0.295000f)  // 9300K
		};

        /// <summary>
        /// Coordinates actually plotted for the black body curve; a click on the plotted point at
        /// index i applies _blackBodyPointsReal[i] to the gamut, not this table's value.
        /// </summary>
        private static PointF[] _blackBodyPointsFake = new PointF[]
        {
            new PointF(0.4770100f, 0.41368f), // 3200K
			new PointF(0.4630000f, 0.41121f), // 4800K
			new PointF(0.4460000f, 0.40742f), // 5400K
			new PointF(0.4315600f, 0.40216f), // 5500K
			new PointF(0.4150200f, 0.39535f), // 5600K
			new PointF(0.3979200f, 0.38690f), // 6200K
			new PointF(0.3804500f, 0.37676f), // 6500K
			new PointF(0.3627600f, 0.36496f), // 7500K
			new PointF(0.3451000f, 0.35162f), // 8000K
			new PointF(0.3277500f, 0.33690f), // 9000K
			new PointF(0.3110100f, 0.32116f)  // 9300K
        };

        /// <summary>
        /// Must not exceed _locusPoints.Length (81), since CreateLocusChartElement indexes the
        /// table up to this count.
        /// </summary>
        private const int LOCUS_POINTS = 81;

        /// <summary>
        /// Default axis range, used by Zoom(Reset) and by the drag clamp in chartMain_MouseMove
        /// whatever the current zoom is.
        /// </summary>
        private const double DEFAULT_SCALE_XMIN = 0.0;
        private const double DEFAULT_SCALE_XMAX = 0.8;
        private const double DEFAULT_SCALE_YMIN = 0.0;
        private const double DEFAULT_SCALE_YMAX = 0.9;

        /// <summary>
        /// Series names given in InitializeComponent; the mouse handlers compare against them to
        /// tell the fixed series apart from gamut series.
        /// </summary>
        private const string LOCUS_SERIES_NAME = "Locus";
        private const string BLACKBODY_SERIES_NAME = "BlackBody";

        /// <summary>
        /// Gamuts added through AddGamut, in the order added; RemoveGamut takes them out again.
        /// </summary>
        private List<GamutChartElement> _gamuts;

        /// <summary>
        /// Cached locus fill built from pixel positions, so it matches only the axis range and size
        /// it was created with; owned here and disposed on rebuild and in Dispose.
        /// </summary>
        private PathGradientBrush _locusBrush;

        /// <summary>
        /// Gamut drawn with the selected style; null until the first selection and after
        /// RemoveGamut removes it.
        /// </summary>
        private GamutChartElement _selectedGamut;
        /// <summary>
        /// Point being dragged; set on mouse down over a movable gamut's point and cleared on left
        /// mouse up, and its being non-null is what puts MouseMove in drag mode.
        /// </summary>
        private DataPoint _selectedDataPoint;
        /// <summary>
        /// Black body point currently shown with the highlight style, kept so the next selection
        /// can restore its normal look.
        /// </summary>
        private DataPoint _selectedBlackBodyPoint;
        private int _lineWidth;
        private string _title;

        /// <summary>
        /// Set whenever the pixel mapping may have changed; PrePaint rebuilds _locusBrush and
        /// clears it.
        /// </summary>
        private bool _redrawLocus;

        private bool _showLocus;
        private bool _showGridLines;
        private bool _showBlackBody;

        private IContainer components;
        private Chart chartMain;

        #endregion

        #region Constructor

        /// <summary>
        /// The defaults set here match the DefaultValue attributes on the properties.
        /// </summary>
        public ChromaticityChart()
        {
            InitializeComponent();

            _showLocus = true;
            _showGridLines = true;
            _showBlackBody = true;
            _lineWidth = 2;

            _gamuts = new List<GamutChartElement>();

            // The static locus and black body points are added to their series only outside design
            // mode.
            if (!DesignMode)
            {
                InitializeControl();
            }
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Left click on a gamut series point selects that gamut and, if it is movable, starts a
        /// drag of that point; a click on a black body point highlights it and applies its
        /// coordinate to the selected gamut.
        /// </summary>
        private void chartMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var hit = chartMain.HitTest(e.X, e.Y);

                // Cleared first so a click that hits nothing movable leaves MouseMove out of drag
                // mode.
                _selectedDataPoint = null;

                if ((hit.ChartElementType == ChartElementType.DataPoint) && (hit.Series.Name != LOCUS_SERIES_NAME)
                    && (hit.Series.Name != BLACKBODY_SERIES_NAME))
                {
                    // Gamut series carry their GamutChartElement in Tag, set by CreateGamutSeries.
                    var gamut = (GamutChartElement)hit.Series.Tag;
                    SelectGamut(gamut);

                    if (gamut.Movable)
                    {
                        _selectedDataPoint = (DataPoint)hit.Object;
                        // The coordinate label stays on the point for the whole drag and is
                        // cleared in chartMain_MouseUp.
                        _selectedDataPoint.Label = "(#VALX{0.000},#VALY{0.000})";

                        // Pushes the point's value into the gamut at once, before the mouse moves.
                        UpdateGamutPoint(_selectedDataPoint);

                        chartMain.Cursor = Cursors.Cross;
                    }
                }
                else if ((hit.ChartElementType == ChartElementType.DataPoint) && (hit.Series.Name == BLACKBODY_SERIES_NAME))
                {
                    var dataPoint = (DataPoint)hit.Object;

                    SelectBlackBodyPoint(dataPoint);
                }
            }
        }

        /// <summary>
        /// While dragging, moves the held point to the cursor; otherwise only switches to a hand
        /// cursor over movable gamut points.
        /// </summary>
        private void chartMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (_selectedDataPoint != null)
            {
                // Clamped to the control's pixel bounds so a cursor dragged outside the chart
                // still maps to an edge position.
                int clampedX = Math.Max(Math.Min(e.X, chartMain.Size.Width - 1), 0);
                int clampedY = Math.Max(Math.Min(e.Y, chartMain.Size.Height - 1), 0);

                double vx = chartMain.ChartAreas[0].AxisX.PixelPositionToValue(clampedX);
                double vy = chartMain.ChartAreas[0].AxisY.PixelPositionToValue(clampedY);

                // The control edge lies outside the plot area, so converted values can leave the
                // zoomed axis range; they are bounded only by the default scale. Example: a y
                // value of 0.95 becomes 0.9.
                vx = Math.Min(vx, DEFAULT_SCALE_XMAX);
                vx = Math.Max(vx, DEFAULT_SCALE_XMIN);

                vy = Math.Min(vy, DEFAULT_SCALE_YMAX);
                vy = Math.Max(vy, DEFAULT_SCALE_YMIN);

                // Writing into the DataPoint moves the drawn corner; the next call copies it into
                // the gamut.
                _selectedDataPoint.XValue = vx;
                _selectedDataPoint.YValues[0] = vy;

                UpdateGamutPoint(_selectedDataPoint);

                chartMain.Invalidate();
            }
            else
            {
                var hit = chartMain.HitTest(e.X, e.Y);

                // Hover feedback only; moving over anything that is not a gamut point leaves the
                // cursor as it was.
                if ((hit.ChartElementType == ChartElementType.DataPoint) && (hit.Series.Name != LOCUS_SERIES_NAME) && (hit.Series.Name != BLACKBODY_SERIES_NAME))
                {                    
                    var gamut = (GamutChartElement)hit.Series.Tag;

                    if (gamut.Movable)
                    {
                        chartMain.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        chartMain.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Ends a drag: removes the coordinate label, drops the reference so MouseMove stops moving
        /// the point, and restores the cursor.
        /// </summary>
        private void chartMain_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (_selectedDataPoint != null))
            {
                _selectedDataPoint.Label = string.Empty;
                _selectedDataPoint = null;
                chartMain.Invalidate();
                chartMain.Cursor = Cursors.Default;
            }
        }

        /// <summary>Draws the CIE 1931 locus if enabled and necessary.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">PrePaint event arguments.</param>
        private void chartMain_PrePaint(object sender, ChartPaintEventArgs e)
        {
            // In design mode the locus series has no points, so there is no outline to build a
            // brush from.
            if (DesignMode)
            {
                return;
            }

            // Runs for the chart area element, before the series are drawn over it; with ShowLocus
            // off nothing is painted.
            if ((e.ChartElement is ChartArea) && _showLocus)
            {
                // The brush is rebuilt only when missing or marked stale, and the old one is
                // disposed first.
                if ((_locusBrush == null) || _redrawLocus)
                {
                    if (_locusBrush != null)
                    {
                        _locusBrush.Dispose();
                    }

                    _locusBrush = CreateLocusBrush();
                    _redrawLocus = false;
                }

                // The rectangle covers the whole control, but the path gradient brush colors only
                // the region inside the locus outline.
                e.ChartGraphics.Graphics.FillRectangle(_locusBrush, chartMain.ClientRectangle);
            }
        }

        #endregion

        #region Control overrides

        /// <summary>
        /// A new size changes every pixel position, so the locus brush must be rebuilt on the next
        /// paint.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            _redrawLocus = true;
            base.OnResize(e);
        }

        /// <summary>
        /// Releases the cached locus brush along with the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && (_locusBrush != null))
            {
                _locusBrush.Dispose();
                _locusBrush = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Raised by SelectGamut after the selection actually changes; RemoveGamut clearing the
        /// selection does not raise it.
        /// </summary>
        public event EventHandler SelectedGammatChanged;

        /// <summary>
        /// Forwards to subscribers if there are any; sender is passed through as given.
        /// </summary>
        internal void OnSelectedGamutChanged(object sender, EventArgs args)
        {
            if (SelectedGammatChanged != null)
            {
                SelectedGammatChanged(sender, args);
            }
        }

        #endregion

        #region Public methods

        /// <summary>Adds a gamut to the chart.</summary>
        /// <param name="gamut">Gamut information.</param>
        /// <param name="color">Color of the chart series for this gamut.</param>
        public void AddGamut(GamutChartElement gamut, Color color, bool showInLegend = true)
        {
            // A gamut that already has a series is ignored, so adding the same gamut twice creates
            // one series.
            if (gamut.ChartSeries == null)
            {
                CreateGamutSeries(gamut, color, showInLegend);	
                _gamuts.Add(gamut);
            }
        }

        /// <summary>Removes a gamut from the chart.</summary>
        /// <param name="gamut">Gamut information.</param>
        public void RemoveGamut(GamutChartElement gamut)
        {
            // Only gamuts with ChartSeries set are removed; clearing ChartSeries lets the gamut be
            // added again later.
            if (gamut.ChartSeries != null)
            {
                chartMain.Series.Remove(gamut.ChartSeries);
                _gamuts.Remove(gamut);
                gamut.ChartSeries = null;

                // The selection is cleared silently, without SelectedGammatChanged.
                if (_selectedGamut == gamut)
                {
                    _selectedGamut = null;
                }
            }
        }

        /// <summary>Updates a gamut's chart element.</summary>
        /// <param name="gamut">Gamut information.</param>
        public void UpdateGamut(GamutChartElement gamut)
        {
            // Rebuilds the series points from the gamut's current Blue, Green and Red; gamuts
            // without a series are ignored.
            if (gamut.ChartSeries != null)
            {
                UpdateGamutSeries(gamut);
            }
        }

        /// <summary>
        /// Marks the locus brush for rebuilding and reapplies ShowBlackBody to the black body
        /// series, replacing what SelectGamut set from the gamut's ShowBlackBodyCurve, then
        /// repaints.
        /// </summary>
        public override void Refresh()
        {
            chartMain.ChartAreas.SuspendUpdates();
            _redrawLocus = true;
            chartMain.Series[LOCUS_SERIES_NAME].Points.Invalidate();

            if (_showBlackBody)
            {
                chartMain.Series[BLACKBODY_SERIES_NAME].Enabled = true;
            }
            else
            {
                chartMain.Series[BLACKBODY_SERIES_NAME].Enabled = false;
            }

            chartMain.ChartAreas.ResumeUpdates();
            base.Refresh();
        }

        /// <summary>
        /// Sets the axis range for the chosen zoom and marks the locus brush stale, since its pixel
        /// mapping follows the axes.
        /// </summary>
        public void Zoom(ZoomType zoomType)
        {
            chartMain.ChartAreas.SuspendUpdates();
            _redrawLocus = true;

            switch (zoomType)
            {
                case ZoomType.Reset:
                {
                    chartMain.ChartAreas[0].AxisX.Minimum = DEFAULT_SCALE_XMIN;
                    chartMain.ChartAreas[0].AxisX.Maximum = DEFAULT_SCALE_XMAX;
                    chartMain.ChartAreas[0].AxisY.Minimum = DEFAULT_SCALE_YMIN;
                    chartMain.ChartAreas[0].AxisY.Maximum = DEFAULT_SCALE_YMAX;
                }                
                break;

                // Each primary case centres a 0.3-wide window on the selected gamut's primary via
                // GetChartZoomPositionBounds, or uses a fixed window when no gamut is selected.
                // Example: Red at (0.64, 0.33) gives x from about 0.49 to 0.79 and y from about
                // 0.18 to 0.48.
                case ZoomType.Red:
                {
                    chartMain.ChartAreas[0].AxisX.Minimum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Red.X, ZoomBoundsType.Minimum)
                        : 0.5;
                    chartMain.ChartAreas[0].AxisX.Maximum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Red.X, ZoomBoundsType.Maximum)
                        : DEFAULT_SCALE_XMAX;
                    chartMain.ChartAreas[0].AxisY.Minimum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Red.Y, ZoomBoundsType.Minimum)
                        : 0.1;
                    chartMain.ChartAreas[0].AxisY.Maximum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Red.Y, ZoomBoundsType.Maximum)
                        : 0.4;
                }
                break;

                case ZoomType.Green:
                {
                    chartMain.ChartAreas[0].AxisX.Minimum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Green.X, ZoomBoundsType.Minimum)
                        : 0.3;
                    chartMain.ChartAreas[0].AxisX.Maximum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Green.X, ZoomBoundsType.Maximum)
                        : 0.4;
                    chartMain.ChartAreas[0].AxisY.Minimum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Green.Y, ZoomBoundsType.Minimum)
                        : 0.55;
                    chartMain.ChartAreas[0].AxisY.Maximum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Green.Y, ZoomBoundsType.Maximum)
                        : DEFAULT_SCALE_YMAX;
                }
                break;

                case ZoomType.Blue:
                {
                    chartMain.ChartAreas[0].AxisX.Minimum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Blue.X, ZoomBoundsType.Minimum)
                        : 0.0;
                    chartMain.ChartAreas[0].AxisX.Maximum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Blue.X, ZoomBoundsType.Maximum)
                        : 0.3;
                    chartMain.ChartAreas[0].AxisY.Minimum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Blue.Y, ZoomBoundsType.Minimum)
                        : 0.0;
                    chartMain.ChartAreas[0].AxisY.Maximum = (_selectedGamut != null)
                        ? GetChartZoomPositionBounds(_selectedGamut.Blue.Y, ZoomBoundsType.Maximum)
                        : 0.2;
                }
                break;                
            }

            chartMain.ChartAreas.ResumeUpdates();
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Moves the highlight to dataPoint and, when a gamut is selected, sets that gamut's
        /// ColorTemp and White from the point's label.
        /// </summary>
        internal void SelectBlackBodyPoint(DataPoint dataPoint)
        {
            // Reset the state of the previously selected black body chart element
            if (_selectedBlackBodyPoint != null)
            {
                // Restores the marker look set on the black body series in InitializeComponent.
                _selectedBlackBodyPoint.MarkerBorderColor = Color.Black;
                _selectedBlackBodyPoint.MarkerColor = Color.White;
                _selectedBlackBodyPoint.MarkerBorderWidth = 1;
                _selectedBlackBodyPoint.MarkerSize = 6;
            }

            // With null only the old highlight is removed; _selectedBlackBodyPoint keeps its
            // reference.
            if (dataPoint != null)
            {
                _selectedBlackBodyPoint = dataPoint;
                _selectedBlackBodyPoint.MarkerBorderColor = Color.Red;
                _selectedBlackBodyPoint.MarkerColor = Color.Yellow;
                _selectedBlackBodyPoint.MarkerBorderWidth = 2;
                _selectedBlackBodyPoint.MarkerSize = 8;

                if (_selectedGamut != null)
                {
                    // The label text set in CreatBlackBodyChartElement picks the entry, and label
                    // i goes with index i of _blackBodyPointsReal; a label matching no case
                    // changes nothing.
                    switch (_selectedBlackBodyPoint.Label)
                    {
                        case "3200K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C3200K;
                                _selectedGamut.White = _blackBodyPointsReal[0];
                            }
                            break;
                        case "4800K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C4800K;
                                _selectedGamut.White = _blackBodyPointsReal[1];
                            }
                            break;
                        case "5400K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C5400K;
                                _selectedGamut.White = _blackBodyPointsReal[2];
                            }
                            break;
                        case "5500K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C5500K;
                                _selectedGamut.White = _blackBodyPointsReal[3];
                            }
                            break;
                        case "5600K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C5600K;
                                _selectedGamut.White = _blackBodyPointsReal[4];
                            }
                            break;
                        case "6200K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C6200K;
                                _selectedGamut.White = _blackBodyPointsReal[5];
                            }
                            break;
                        // Example: the point plotted at (0.38045, 0.37676) carries label 6500K,
                        // and selecting it sets White to (0.316, 0.327) from index 6.
                        case "6500K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C6500K;
                                _selectedGamut.White = _blackBodyPointsReal[6];
                            }
                            break;
                        case "7500K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C7500K;
                                _selectedGamut.White = _blackBodyPointsReal[7];
                            }
                            break;
                        case "8000K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C8000K;
                                _selectedGamut.White = _blackBodyPointsReal[8];
                            }
                            break;
                        case "9000K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C9000K;
                                _selectedGamut.White = _blackBodyPointsReal[9];
                            }
                            break;
                        case "9300K":
                            {
                                _selectedGamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.C9300K;
                                _selectedGamut.White = _blackBodyPointsReal[10];
                            }
                            break;
                    }
                }
            } // if dataPoint != null
        }

        /// <summary>Sets the gamut whose state is changed to "selected".</summary>
        /// <param name="gamut">Gamut information</param>
        internal void SelectGamut(GamutChartElement gamut)
        {
			// Reselecting the current gamut does nothing and raises no event.
			if (gamut != _selectedGamut)
			{                
                // Reset the appearance of the gamut chart element that was previously selected
                if (_selectedGamut != null)
                {
                    SetGamutState(_selectedGamut, false);
                }

                // Set the appearance of the gamut chart element that is being selected
                SetGamutState(gamut, true);

                // Must be assigned before SelectBlackBodyPoint below, which writes ColorTemp and
                // White into _selectedGamut.
                _selectedGamut = gamut;

                // Set the state and visibility of the BlackBody series
                if (gamut.ShowBlackBodyCurve)
                {
                    // The gamut's own flag decides visibility here, regardless of ShowBlackBody,
                    // until the next Refresh or ShowBlackBody change.
                    chartMain.Series[BLACKBODY_SERIES_NAME].Enabled = true;
                }
                else
                {
                    chartMain.Series[BLACKBODY_SERIES_NAME].Enabled = false;
                }

                // Highlights the black body point matching the gamut's ColorTemp, with points
                // indexed in the order CreatBlackBodyChartElement added them. Because the gamut is
                // already selected, this also rewrites its White with the matching
                // _blackBodyPointsReal entry. Any other value, such as Undefined, only clears the
                // highlight.
                switch (_selectedGamut.ColorTemp)
                {
                    case GamutChartElement.BlackBodyColorTemp.C3200K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[0]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C4800K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[1]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C5400K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[2]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C5500K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[3]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C5600K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[4]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C6200K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[5]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C6500K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[6]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C7500K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[7]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C8000K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[8]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C9000K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[9]);
                        break;
                    case GamutChartElement.BlackBodyColorTemp.C9300K:
                        SelectBlackBodyPoint(chartMain.Series[BLACKBODY_SERIES_NAME].Points[10]);
                        break;
                    default:
                        SelectBlackBodyPoint(null);
                        break;
                }

                // Raised last, once styles, black body state and White are all updated.
                OnSelectedGamutChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Sets the state (appearance) of a gamut's chart element.</summary>
        /// <param name="gamut">Gamut information.</param>
        /// <param name="selected">Selection state. true = selected; false = unselected.</param>
		internal void SetGamutState(GamutChartElement gamut, bool selected)
        {
            // Updates are suspended so the remove, re-add and style changes render once.
            chartMain.Series.SuspendUpdates();

            if (selected)
            {                
                // Removing and re-adding moves the series to the end of the collection so it is
                // drawn over the other gamuts; the locus series stays at index 0.
                chartMain.Series.Remove(gamut.ChartSeries);
                chartMain.Series.Add(gamut.ChartSeries);
                // Replaces whatever the Title property set; _title itself is not updated.
                chartMain.Titles[0].Text = gamut.Name;
                gamut.ChartSeries.MarkerSize = 7;
                gamut.ChartSeries.BorderWidth = 3;
                gamut.ChartSeries.BorderDashStyle = ChartDashStyle.Dot;
            }
            else
            {
                // Restores the styles CreateGamutSeries applies.
                gamut.ChartSeries.MarkerSize = 6;
                gamut.ChartSeries.BorderWidth = 2;
                gamut.ChartSeries.BorderDashStyle = ChartDashStyle.Solid;
            }

            chartMain.Series.ResumeUpdates();
        }

        /// <summary>Updates a gamut coordinates using a DataPoint.</summary>
        /// <param name="dataPoint">Data point with the new values.</param>
        internal void UpdateGamutPoint(DataPoint dataPoint)
		{
            // Points from CreateGamutSeries and UpdateGamutSeries carry their gamut in Tag and a
            // tooltip starting with the primary's name, which selects the gamut property to write;
            // other points are ignored. The double values are narrowed to float.
            var gamut = dataPoint.Tag as GamutChartElement;
            if (gamut != null)
            {
                if (dataPoint.ToolTip.StartsWith("Blue"))
                {
                    gamut.Blue = new PointF((float)dataPoint.XValue, (float)dataPoint.YValues[0]);
                }
                else if (dataPoint.ToolTip.StartsWith("Green"))
                {
                    gamut.Green = new PointF((float)dataPoint.XValue, (float)dataPoint.YValues[0]);
                }
                else if (dataPoint.ToolTip.StartsWith("Red"))
                {
                    gamut.Red = new PointF((float)dataPoint.XValue, (float)dataPoint.YValues[0]);
                }
            }
        }

        /// <summary>Creates and initializes the chart series for a gamut.</summary>
        /// <param name="gamut">Gamut information.</param>
        /// <param name="showInLegend">The state of the IsVisibleInLegend flag</param>
        internal Series CreateGamutSeries(GamutChartElement gamut, Color gamutColor, bool showInLegend = true)
        {
            // The series takes the gamut's name, which is also the text shown in the legend.
            var series = chartMain.Series.Add(gamut.Name);

            // Links series and gamut both ways: the mouse handlers read Tag, and AddGamut,
            // RemoveGamut and UpdateGamut test ChartSeries.
            series.Tag = gamut;
            gamut.ChartSeries = series;

            // Derives ColorTemp by exact comparison of White with the black body table, and no
            // match leaves Undefined. The cast expects enum value i + 1 to be the temperature at
            // index i. Example: White equal to (0.316, 0.327) at index 6 gives value 7, which
            // SelectGamut's switch must map back to Points[6].
            gamut.ColorTemp = GamutChartElement.BlackBodyColorTemp.Undefined;
            for (int i = 0; i < _blackBodyPointsReal.Length; i++)
            {
                if (gamut.White == _blackBodyPointsReal[i])
                {
                    gamut.ColorTemp = (GamutChartElement.BlackBodyColorTemp)(i + 1);
                    break;
                }
            }

            // Points run blue, green, red, then blue again, so the line series draws a closed
            // triangle.
            var bluePoint = new DataPoint(gamut.Blue.X, gamut.Blue.Y);
            bluePoint.Tag = gamut;
            bluePoint.ToolTip = "Blue=(#VALX{0.000},#VALY{0.000})";
            bluePoint.MarkerColor = Color.Blue;
            bluePoint.MarkerBorderColor = gamutColor;
            bluePoint.MarkerBorderWidth = 1;
            series.Points.Add(bluePoint);

            var dataPoint = new DataPoint(gamut.Green.X, gamut.Green.Y);
            dataPoint.Tag = gamut;
            dataPoint.ToolTip = "Green=(#VALX{0.000},#VALY{0.000})";
            dataPoint.MarkerColor = Color.Green;
            dataPoint.MarkerBorderColor = gamutColor;
            dataPoint.MarkerBorderWidth = 1;
            series.Points.Add(dataPoint);

            dataPoint = new DataPoint(gamut.Red.X, gamut.Red.Y);
            dataPoint.Tag = gamut;
            dataPoint.ToolTip = "Red=(#VALX{0.000},#VALY{0.000})";
            dataPoint.MarkerColor = Color.Red;
            dataPoint.MarkerBorderColor = gamutColor;
            dataPoint.MarkerBorderWidth = 1;
            series.Points.Add(dataPoint);

            // NOTE: We add the blue point twice
            series.Points.Add(bluePoint);

            // Hidden gamuts still get a series, only disabled.
            series.Enabled = gamut.Visible;
            series.LabelFormat = "0.000";
            series.ToolTip = "(#VALX{0.000},#VAL{0.000})";
            series.ChartType = SeriesChartType.Line;
            series.Color = gamutColor;
            series.BorderDashStyle = ChartDashStyle.Solid;
            series.ShadowColor = Color.DarkGray;
            series.ShadowOffset = 1;
            series.MarkerColor = gamutColor;
            series.MarkerSize = 6;
            series.BorderWidth = 2;
            series.MarkerStyle = MarkerStyle.Circle;
            series.IsVisibleInLegend = showInLegend;

            return series;
        }

        /// <summary>Updates the chart series for a gamut.</summary>
        /// <param name="gamut">Gamut information.</param>
        internal void UpdateGamutSeries(GamutChartElement gamut)
		{
            // Assumes the gamut has a series; UpdateGamut checks this before calling.
            Series series = gamut.ChartSeries;

			// All four points are replaced by new objects. They get tags and tooltips but no
			// per-point marker colors, so they use the series marker color.
			series.Points.Clear();

            var bluePoint = new DataPoint(gamut.Blue.X, gamut.Blue.Y);
            bluePoint.Tag = gamut;
            bluePoint.ToolTip = "Blue=(#VALX{0.000},#VALY{0.000})";
			series.Points.Add(bluePoint);

            var dataPoint = new DataPoint(gamut.Green.X, gamut.Green.Y);
            dataPoint.Tag = gamut;
            dataPoint.ToolTip = "Green=(#VALX{0.000},#VALY{0.000})";
			series.Points.Add(dataPoint);

            dataPoint = new DataPoint(gamut.Red.X, gamut.Red.Y);
            dataPoint.Tag = gamut;
            dataPoint.ToolTip = "Red=(#VALX{0.000},#VALY{0.000})";
			series.Points.Add(dataPoint);

            // Blue is added again as the same object to close the triangle.
            series.Points.Add(bluePoint);
		}

        /// <summary>Creates a graphics path corresponding to the CIE 1931 locus.</summary>
        /// <returns>The locus graphics path.</returns>
        internal GraphicsPath CreateLocusPath()
        {
            // Converts each locus point to pixels with the current axes and closes them into one
            // polygon; index 0 is the locus series because InitializeComponent adds it first.
            var ca = chartMain.ChartAreas[0];
            var points = chartMain.Series[0].Points;

            PointF[] ppoints = new PointF[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                ppoints[i].X = (float)ca.AxisX.ValueToPixelPosition(points[i].XValue);
                ppoints[i].Y = (float)ca.AxisY.ValueToPixelPosition(points[i].YValues[0]);
            }

            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(ppoints);
            gp.CloseFigure();

            return gp;
        }

        /// <summary>Creates a path gradient brush corresponding to the CIE 1931 locus.</summary>
        /// <returns>The locus brush.</returns>
        internal PathGradientBrush CreateLocusBrush()
        {
            // Same pixel conversion as CreateLocusPath, plus one surround color per outline point
            // from CIEToColor, so the gradient shades from the locus edge toward the center point.
            ChartArea ca = chartMain.ChartAreas[0];
            DataPointCollection points = chartMain.Series[0].Points;
            PointF[] ppoints = new PointF[points.Count];
            Color[] spoints = new Color[points.Count];

            for (int i = 0; i < points.Count; i++)
            {
                ppoints[i].X = (float)ca.AxisX.ValueToPixelPosition(points[i].XValue);
                ppoints[i].Y = (float)ca.AxisY.ValueToPixelPosition(points[i].YValues[0]);
                spoints[i] = CIEToColor(points[i].XValue, points[i].YValues[0]);
            }

            PathGradientBrush brush = new PathGradientBrush(ppoints);
            brush.SurroundColors = spoints;
            // The center sits at chart coordinate (0.313, 0.329), mapped to pixels with the same
            // axes as the outline.
            brush.CenterPoint = new PointF()
            {
                X = (float)ca.AxisX.ValueToPixelPosition(0.313),
                Y = (float)ca.AxisY.ValueToPixelPosition(0.329)
            };
            brush.CenterColor = CIEToColor(0.313, 0.329);
            brush.CenterColor = Color.White;

            return brush;
        }

        /// <summary>Converts an (x,y,z) CIE 1931 point to a color.</summary>
        /// <param name="x">x-Component.</param>
        /// <param name="y">y-component</param>
        /// <returns>RGB color.</returns>
        internal Color CIEToColor(double x, double y)
        {
			// Treats (x, y, 1 - x - y) as three components, applies a fixed 3x3 matrix, scales by
			// 255 and clamps each channel to 0..255; the int casts truncate. Example: (0.313,
			// 0.329) gives z 0.358 and r, g, b of about 83.8, 83.9 and 83.95, so gray (83, 83,
			// 83).
			double z = 1.0 - x - y;
			double r = 255.0 * (2.739 * x - 1.145 * y - 0.424 * z);
			double g = 255.0 * (-1.119 * x + 2.029 * y + 0.033 * z);
			double b = 255.0 * (0.138 * x - 0.333 * y + 1.105 * z);
			
			// Points near the locus give channels outside 0..255; clamping keeps Color.FromArgb
			// from throwing.
			if (r > 255.0)
			{
				r = 255.0;
			}

			if (r < 0.0)
			{
				r = 0.0;
			}

			if (g > 255.0)
			{
				g = 255.0;
			}

			if (g < 0.0)
			{
				g = 0.0;
			}

			if (b > 255.0)
			{
				b = 255.0;
			}

			if (b < 0.0)
			{
				b = 0.0;
			}

			return Color.FromArgb((int)r, (int)g, (int)b);
        }

        /// <summary>Converts an (x,y,z) CIE 1931 point to a color.</summary>
        /// <param name="x">x-Component.</param>
        /// <param name="y">y-component</param>
        /// <returns>RGB color.</returns>
        internal Color XYZToColor(double x, double y)
        {
            // Same steps as CIEToColor with a different matrix, clamped and truncated the same
            // way. Example: (0.313, 0.329) gives r, g, b of about 84.2, 83.8 and 83.8, so (84, 83,
            // 83).
            double z = 1.0 - x - y;
            double r = 255.0 * (3.240479 * x - 1.53715 * y - 0.498535 * z);
            double g = 255.0 * (-0.969256 * x + 1.875992 * y + 0.041556 * z);
            double b = 255.0 * (0.055648 * x - 0.204043 * y + 1.057311 * z);
			
			if (r > 255.0)
			{
				r = 255.0;
			}

			if (r < 0.0)
			{
				r = 0.0;
			}

			if (g > 255.0)
			{
				g = 255.0;
			}

			if (g < 0.0)
			{
				g = 0.0;
			}

			if (b > 255.0)
			{
				b = 255.0;
			}

			if (b < 0.0)
			{
				b = 0.0;
			}

			return Color.FromArgb((int)r, (int)g, (int)b);
        }

        /// <summary>Creates the CIE 1931 locus chart.</summary>
        internal void CreateLocusChartElement(Series series)
        {
            // Adds the 81 table points, then repeats the first so the outline closes. From i = 2
            // on, a point is labelled 380 + 5*i nm when it lies more than 0.018 from its
            // predecessor in x or y, which keeps labels off the crowded ends. Example: i = 20,
            // (0.0913, 0.1327) after (0.1096, 0.0868), differs by 0.0459 in y and is labelled
            // 480nm.
            for (int i = 0; i < LOCUS_POINTS; i++)
            {
				int indx = series.Points.AddXY(_locusPoints[i].X, _locusPoints[i].Y);
				
				if (i > 1)
				{
                    if ((Math.Abs(_locusPoints[i].X - _locusPoints[(i - 1)].X) > 0.018) || (Math.Abs(_locusPoints[i].Y - _locusPoints[i - 1].Y) > 0.018))
                    {
                        series.Points[indx].Label = string.Format("{0}nm", 380 + i * 5);
                    }
                }
            }

			// Closing point; the line series draws the full outline, and the brush and path get
			// the start point again at the end.
			series.Points.AddXY(_locusPoints[0].X, _locusPoints[0].Y);
        }

        /// <summary>Creates the black body curve chart</summary>
        internal void CreatBlackBodyChartElement(Series series)
        {
            // Plots _blackBodyPointsFake in order. The label for index i is what
            // SelectBlackBodyPoint later reads to pick _blackBodyPointsReal[i], so order and
            // labels must stay in step with both tables.
            for (int i = 0; i < _blackBodyPointsFake.Length; i++)
            {
				int indx = series.Points.AddXY(_blackBodyPointsFake[i].X, _blackBodyPointsFake[i].Y);

                switch (indx)
                {
                    case 0: series.Points[indx].Label = string.Format("3200K"); break;
                    case 1: series.Points[indx].Label = string.Format("4800K"); break;
                    case 2: series.Points[indx].Label = string.Format("5400K"); break;
                    case 3: series.Points[indx].Label = string.Format("5500K"); break;
                    case 4: series.Points[indx].Label = string.Format("5600K"); break;
                    case 5: series.Points[indx].Label = string.Format("6200K"); break;
                    case 6: series.Points[indx].Label = string.Format("6500K"); break;
                    case 7: series.Points[indx].Label = string.Format("7500K"); break;
                    case 8: series.Points[indx].Label = string.Format("8000K"); break;
                    case 9: series.Points[indx].Label = string.Format("9000K"); break;
                    case 10: series.Points[indx].Label = string.Format("9300K"); break;
                }

                series.Points[indx].ToolTip = series.Points[indx].Label;
            }
        }

        /// <summary>
        /// Initializes the control.
        /// </summary>
        internal void InitializeControl()
        {
            // Called from the constructor outside design mode; a second call would add all points
            // again.
            CreateLocusChartElement(chartMain.Series[LOCUS_SERIES_NAME]);
            CreatBlackBodyChartElement(chartMain.Series[BLACKBODY_SERIES_NAME]);
        }

        /// <summary>
        /// Returns one end of a 0.3-wide window around pos, limited to 0..1. When the lower end is
        /// cut at 0 the window becomes 0..0.3, and when the upper end is cut at 1 it becomes
        /// 0.7..1, so the width stays 0.3. Example: pos 0.08 gives 0..0.3, pos 0.64 gives about
        /// 0.49..0.79, pos 0.9 gives 0.7..1.
        /// </summary>
        internal double GetChartZoomPositionBounds(float pos, ZoomBoundsType type)
        {
            double min = Math.Max(0.0, pos - 0.15);
            double max = Math.Min(1.0, pos + 0.15);

            if (min == 0.0)
            {
                max = 0.3;
            }
            else if (max == 1.0)
            {
                min = 0.7;
            }

            return (type == ZoomBoundsType.Maximum) ? max : min;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Writes to the chart's first title, the same one SetGamutState overwrites with a gamut
        /// name on selection.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(null)]
        public string Title
        {
            get { return _title; }

            set
            {
                if (value != _title)
                {
                    _title = value;
                    chartMain.Titles[0].Text = value;
                }
            }
        }

        /// <summary>
        /// Returns the live list; adding to it directly creates no series, so gamuts should go
        /// through AddGamut and RemoveGamut.
        /// </summary>
        public List<GamutChartElement> Gamuts
        {
            get { return _gamuts; }
        }

        /// <summary>
        /// Setting selects through SelectGamut, which restyles the series, updates the black body
        /// state and raises SelectedGammatChanged.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GamutChartElement SelectedGamut
        {
            get
            {
                return _selectedGamut;
            }

            set
            {
                if (value != _selectedGamut)
                {
                    SelectGamut(value);
                }
            }
        }

        /// <summary>
        /// Non-null only while a gamut point is being dragged.
        /// </summary>
        [Browsable(false)]
        public DataPoint SelectedDataPoint
        {
            get
            {
                return _selectedDataPoint;
            }
        }

        /// <summary>
        /// Toggles the major grid on both axes in one suspended update.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(true)]
        public bool ShowGridLines
        {
            get
            {
                return _showGridLines;
            }

            set
            {
                if (value != _showGridLines)
                {
                    _showGridLines = value;
                    chartMain.ChartAreas.SuspendUpdates();
                    chartMain.ChartAreas[0].AxisX.MajorGrid.Enabled = _showGridLines;
                    chartMain.ChartAreas[0].AxisY.MajorGrid.Enabled = _showGridLines;
                    chartMain.ChartAreas.ResumeUpdates();
                }
            }
        }

        [Category("Appearance")]
        [DefaultValue(2)]
        public int LineWidth
        {
            get { return _lineWidth; }
            
            set
            {
                _lineWidth = value;
            }
        }

        /// <summary>
        /// Enables or hides the black body series at once; SelectGamut may later change that series
        /// from the gamut's own flag, and Refresh reapplies this value.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(true)]
        public bool ShowBlackBody
        {
            get
            {
                return _showBlackBody;
            }

            set
            {
                if (value != _showBlackBody)
                {
                    _showBlackBody = value;
                    chartMain.Series[BLACKBODY_SERIES_NAME].Enabled = value;
                    chartMain.Invalidate();
                }
            }
        }

        /// <summary>
        /// Only stored and repainted; PrePaint reads the flag on every paint, and the cached brush
        /// is kept while the locus is hidden.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(true)]
        public bool ShowLocus
        {
            get
            {
                return _showLocus;
            }

            set
            {
                if (value != _showLocus)
                {
                    _showLocus = value;
                    chartMain.Invalidate();
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer setup with one chart area named Default, using 0.1 grid steps and the default
        /// scale, plus a bottom legend. The locus series is added first so it is Series[0] for
        /// CreateLocusPath and CreateLocusBrush. The black body series comes second, with the
        /// marker look SelectBlackBodyPoint restores. It also adds the title that SetGamutState and
        /// Title write to, and wires the paint and mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Title title1 = new Title();
            chartMain = new Chart();
            ((ISupportInitialize)chartMain).BeginInit();
            SuspendLayout();
            // 
            // chartMain
            // 
            chartArea1.AxisX.Interval = 0.1;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisX.LabelStyle.Format = "0.000";
            chartArea1.AxisX.LineColor = Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisX.Maximum = DEFAULT_SCALE_XMAX;
            chartArea1.AxisX.Minimum = DEFAULT_SCALE_XMIN;
            chartArea1.AxisX.TitleFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisY.Interval = 0.1;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisY.LabelStyle.Format = "0.000";
            chartArea1.AxisY.LineColor = Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = Color.DimGray;
            chartArea1.AxisY.Maximum = DEFAULT_SCALE_YMAX;
            chartArea1.AxisY.Minimum = DEFAULT_SCALE_YMIN;
            chartArea1.AxisY.TitleFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.BorderColor = Color.DimGray;
            chartArea1.Name = "Default";
            chartMain.ChartAreas.Add(chartArea1);
            chartMain.Dock = DockStyle.Fill;
            legend1.Alignment = StringAlignment.Center;
            legend1.Docking = Docking.Bottom;
            legend1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            chartMain.Legends.Add(legend1);
            chartMain.Location = new Point(0, 0);
            chartMain.Name = "chartMain";
            series1.ChartArea = "Default";
            series1.ChartType = SeriesChartType.Line;
            series1.Color = Color.Black;
            series1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.MarkerColor = Color.Black;
            series1.MarkerSize = 2;
            series1.MarkerStyle = MarkerStyle.Square;
            series1.Name = LOCUS_SERIES_NAME;
            series1.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;
            series1.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.None;
            series1.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
            series1.SmartLabelStyle.IsMarkerOverlappingAllowed = true;
            series1.SmartLabelStyle.MaxMovingDistance = 40D;
            series1.SmartLabelStyle.MovingDirection = LabelAlignmentStyles.Top | LabelAlignmentStyles.TopRight;
            series2.BorderWidth = 2;
            series2.ChartArea = "Default";
            series2.ChartType = SeriesChartType.Line;
            series2.Color = Color.Black;
            series2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.MarkerBorderColor = Color.Black;
            series2.MarkerColor = Color.White;
            series2.MarkerSize = 6;
            series2.MarkerStyle = MarkerStyle.Circle;
            series2.Name = BLACKBODY_SERIES_NAME;
            series2.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.None;
            series2.SmartLabelStyle.CalloutLineDashStyle = ChartDashStyle.Dot;
            series2.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
            chartMain.Series.Add(series1);
            chartMain.Series.Add(series2);
            chartMain.Size = new Size(557, 431);
            chartMain.TabIndex = 1;
            title1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            title1.Name = "Default";
            title1.Text = "CIE Chromaticity Diagram";
            chartMain.Titles.Add(title1);
            chartMain.PrePaint += new EventHandler<ChartPaintEventArgs>(chartMain_PrePaint);
            chartMain.MouseDown += new MouseEventHandler(chartMain_MouseDown);
            chartMain.MouseMove += new MouseEventHandler(chartMain_MouseMove);
            chartMain.MouseUp += new MouseEventHandler(chartMain_MouseUp);
            // 
            // ChromaticityChart
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chartMain);
            Name = "ChromaticityChart";
            Size = new Size(557, 431);
            ((ISupportInitialize)chartMain).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
