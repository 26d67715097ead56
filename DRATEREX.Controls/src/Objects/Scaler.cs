/*
 * Fits a width-by-height screen into a panel with a 20-pixel margin on each side, keeping its
 * aspect ratio. It paints the black surround and the hatched display area, and hands drawing and
 * mouse moves to its Screen object, whose change events it raises again as its own. SetDimensions
 * must run before InitialiseDisplay or OnPaint, since both divide by width.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DRATEREX.Controls.Types;

namespace DRATEREX.Controls.Objects
{
	public class Scaler
	{
		public delegate void ScalerChangedEventHandler(string data);
		public delegate void ScalerChangeCompleteEventHandler(string data);
		public event ScalerChangedEventHandler ScalerChanged;
		public event ScalerChangeCompleteEventHandler ScalerChangeComplete;

		private Screen screen;

		public float width;
		public float height;

		// Main values
		public float transformX;
		public float transformY;
		public float transformWidth;
		public float transformHeight;

		// Ratio values
		public double transformRatioX;
		public double transformRatioY;

		// Defaults
		public float y_border;
		private const int MARGIN = 20;

		public Scaler()
		{
			screen = new Screen();
			screen.ScreenChanged += Screen_ScreenChanged;
			screen.ScreenChangeComplete += Screen_ScreenChangeComplete;
		}

		/// <summary>
		/// Expects exactly four comma-separated integers, which are passed on in order. Any other
		/// count is ignored, and non-numeric parts make Convert.ToInt32 throw.
		/// </summary>
		public void SetScreenPoints(string points)
		{
			string[] ps = points.Split(',');
			if (ps.Length == 4)
			{
				screen.SetPoints(System.Convert.ToInt32(ps[0]), System.Convert.ToInt32(ps[1]), System.Convert.ToInt32(ps[2]), System.Convert.ToInt32(ps[3]));
			}
		}

		/// <summary>
		/// Sets only the display size, not its position. Update then lets the screen read the new
		/// ratios.
		/// </summary>
		public void InitialiseDisplay(Panel p)
		{
			double ratio = (double)height / (double)width;
			transformWidth = p.Width - (MARGIN * 2);
			transformHeight = (int)(transformWidth * ratio);

			Update(p, true);
		}

		public string GetPoints()
		{
			return screen.GetPoints();
		}

		public void SetDimensions(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public void SetScreenRatio(ScreenRatio ratio)
		{
			screen.SetScreenRatio(ratio);
		}

		public void SetSourceRatio(SourceRatio ratio)
		{
			screen.SetSourceRatio(ratio, this);
		}

		public void OnPaint(Panel panel, PaintEventArgs e)
		{
			// panel width/height
			int pWidth = panel.Width;
			int pHeight = panel.Height;

			// Layout is recomputed on every paint, so panel resizes take effect. Example: a
			// 440×300 panel with a 1920×1080 screen gives width 400, height 225, X 20 and Y 150 −
			// 112.5 = 37.5.
			double ratio = (double)height / (double)width;
			transformWidth = pWidth - (MARGIN * 2);
			transformHeight = (int)(transformWidth * ratio);
			transformX = MARGIN;
			transformY = (pHeight / 2) - (transformHeight / 2);

			y_border = (pHeight - transformHeight) / 2;

			// Create and draw the region
			Region region = new Region(new Rectangle(0, 0, pWidth, pHeight));

			GraphicsPath gp = new GraphicsPath();
			gp.AddRectangle(new RectangleF(transformX, transformY, transformWidth, transformHeight));
			// Excluding the display rectangle keeps the black fill off it.
			region.Exclude(gp);

			// Fill the region with one brush
			e.Graphics.FillRegion(System.Drawing.Brushes.Black, region);
			gp.Dispose();
			region.Dispose();

			// Fill the display region
			HatchBrush b2 = new HatchBrush(HatchStyle.DiagonalCross, System.Drawing.Color.DarkGray, System.Drawing.Color.Black);
			e.Graphics.FillRectangle(b2, transformX, transformY, transformWidth, transformHeight);
			b2.Dispose();

			// Draw black border
			using (var pen = new Pen(System.Drawing.Color.Black)) e.Graphics.DrawRectangle(pen, transformX, transformY, transformWidth, transformHeight);

			// The screen draws last, over the hatched area.
			screen.OnPaint(this, panel, e);
		}

		public void OnMouseMove(MouseEventArgs e)
		{
			screen.OnMouseMove(e, this);
		}

		public void Update(Panel p, bool setDefaults = true)
		{
			// Ratios are refreshed first because screen.Update reads them from this scaler.
			UpdateRatio(p);
			if (setDefaults)
				screen.Update(this);
		}

		private void UpdateRatio(Panel p)
		{
			// Panel pixels per screen unit, for example 400 / 1920 ≈ 0.208.
			transformRatioX = (double)transformWidth / (double)width;
			transformRatioY = (double)transformHeight / (double)height;
		}

		private void Screen_ScreenChanged(string data)
		{
			if (ScalerChanged != null)
				ScalerChanged(data);
		}

		private void Screen_ScreenChangeComplete(string data)
		{
			if (ScalerChangeComplete != null)
				ScalerChangeComplete(data);
		}
	}
}
