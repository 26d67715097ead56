/*
 * Holds one gamut shape for a chart: four points in a fixed order (green, red, blue, white), plus
 * display flags, a label, a black-body temperature choice and a caller tag. The points array is
 * kept by reference, so setting Green, Red, Blue or White writes into the same array that Points
 * returns and ToArray reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace DRATEREX.Application.Controls
{
	public sealed class GamutChartElement
	{
		public enum BlackBodyColorTemp
		{
			Undefined = 0,
			C3200K,
			C4800K,
			C5400K,
			C5500K,
			C5600K,
			C6200K,
			C6500K,
			C7500K,
			C8000K,
			C9000K,
			C9300K,
		}

		private BlackBodyColorTemp _colorTemp;

		private Series _chartSeries;

		private PointF[] _points;

		private string _name;

		private string _label;

		private object _tag;

		private bool _visible;

		private bool _movable;

		private bool _showBlackBody;

		/// <summary>
		/// Starts with four zeroed points, which passes the length check in the main constructor.
		/// </summary>
		public GamutChartElement(string name) : this(name, new PointF[4]) { }

		public GamutChartElement(string name, PointF[] points)
		{
			// Fewer than four points is rejected; extra points are kept, but ToArray and the
			// colour properties use only the first four.
			if (points.Length < 4)
			{
				throw new InvalidOperationException("GamutChartElement: points");
			}
			_name = name;
			_label = string.Empty;
			_points = points;
			_visible = true;
			_movable = true;
			_showBlackBody = true;
		}

		/// <summary>
		/// Flattens the points as x,y pairs in green, red, blue, white order, giving eight floats.
		/// </summary>
		public float[] ToArray()
		{
			return new float[]
			{
				_points[0].X, _points[0].Y,
				_points[1].X, _points[1].Y,
				_points[2].X, _points[2].Y,
				_points[3].X, _points[3].Y,
			};
		}


		internal Series ChartSeries { get { return _chartSeries; } set { _chartSeries = value; } }

		public string Name { get { return _name; } }

		public string Label
		{
			get { return _label; }
			set
			{
				if (value != _label)
					_label = value;
			}
		}
		public PointF[] Points { get { return _points; } }

		public bool Movable { get { return _movable; } set { _movable = value; } }

		public PointF Green { get { return _points[0]; } set { _points[0] = value; } }

		public PointF Red { get { return _points[1]; } set { _points[1] = value; } }

		public PointF Blue { get { return _points[2]; } set { _points[2] = value; } }

		public PointF White { get { return _points[3]; } set { _points[3] = value; } }

		public bool Visible { get { return _visible; } set { _visible = value; } }

		public BlackBodyColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }


		public bool ShowBlackBodyCurve { get { return _showBlackBody; } set { _showBlackBody = value; } }

		public object Tag { get { return _tag; } set { _tag = value; } }

	}
}
