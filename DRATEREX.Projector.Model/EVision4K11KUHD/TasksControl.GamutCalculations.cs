using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVision4K11KUHD {
	public partial class TasksControl : UserControl, ITasksControl {
		/// <summary>
		/// Will calculate CMY values for LC
		/// </summary>
		/// <param name="targetRedX">targetRedX User input, colour gamut red</param>
		/// <param name="targetRedY">targetRedY User input, colour gamut red</param>
		/// <param name="targetBlueX">targetBlueX User input, colour gamut blue</param>
		/// <param name="targetBlueY">targetBlueY User input, colour gamut blue</param>
		/// <param name="targetGreenX">targetGreenX User input, colour gamut green</param>
		/// <param name="targetGreenY">targetGreenY User input, colour gamut green</param>
		/// <param name="whiteX">whiteX User input, projector white</param>
		/// <param name="whiteY">whiteY User input, projector white</param>
		/// <param name="cmyValueX">The CMY x value to be sent to LC as CMY setting for gamma correct</param>
		/// <param name="cmyValueY">The CMY y value to be sent to LC as CMY setting for gamma correct</param>
		/// <param name="cmy">Specify which of the three colours you want to use a PQE/CRT</param>
		private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = default(TCGDSupportedColours)) {
			// Each case intersects two lines and writes the point to cmyValueX and cmyValueY: one
			// line through two gamut primaries, the other through the remaining primary and the
			// white point. If cmy matches no case, both ref values are left as passed in.
			switch (cmy) {
				case TCGDSupportedColours.Yellow:
					var special_variety_r = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
					var special_variety_r__1st = InvertSpecialColour(special_variety_r);
					// Each line is held as -s*x + 1*y = c, so the y coefficient is always 1.
					var special_variety_r_1__2nd = 1;

					var r = CalculateColourRGB(targetGreenX, targetGreenY, special_variety_r);

					var special_variety_w = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
					var special_variety_w__1st = InvertSpecialWhite(special_variety_w);
					var special_variety_w_1__2nd = 1;

					var w = CalculateWhiteRGB(targetBlueX, targetBlueY, special_variety_w);

					// Example: primaries (0,0) and (2,2) give y = x, and primary (0,2) with white
					// (2,0) gives x + y = 2, so the result is (1,1).
					CalculateCMY(special_variety_r__1st, special_variety_r_1__2nd, r, special_variety_w__1st, special_variety_w_1__2nd, w, ref cmyValueX, ref cmyValueY);

					break;
				case TCGDSupportedColours.Cyan:
					var special_variety_g = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
					var special_variety_g__1st = InvertSpecialColour(special_variety_g);
					var special_variety_g_1__2nd = 1;

					var g = CalculateColourRGB(targetGreenX, targetGreenY, special_variety_g);

					var special_variety_wr = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
					var special_variety_wr__1st = InvertSpecialWhite(special_variety_wr);
					var special_variety_wr_1__2nd = 1;

					var wr = CalculateWhiteRGB(targetRedX, targetRedY, special_variety_wr);

					CalculateCMY(special_variety_g__1st, special_variety_g_1__2nd, g, special_variety_wr__1st, special_variety_wr_1__2nd, wr, ref cmyValueX, ref cmyValueY);

					break;
				case TCGDSupportedColours.Magenta:
					var special_variety_b = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
					var special_variety_b__1st = InvertSpecialColour(special_variety_b);
					var special_variety_b_1__2nd = 1;

					var b = CalculateColourRGB(targetBlueX, targetBlueY, special_variety_b);

					var special_variety_wg = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
					var special_variety_wg__1st = InvertSpecialWhite(special_variety_wg);
					var special_variety_wg_1__2nd = 1;

					var wg = CalculateWhiteRGB(targetGreenX, targetGreenY, special_variety_wg);

					CalculateCMY(special_variety_b__1st, special_variety_b_1__2nd, b, special_variety_wg__1st, special_variety_wg_1__2nd, wg, ref cmyValueX, ref cmyValueY);

					break;
			}
		}

		/// <summary>
		/// First solution for PQE/CRT
		/// </summary>
		/// <param name="aX">X cordinate</param>
		/// <param name="aY">Y cordinate</param>
		/// <param name="bX">X cordinate</param>
		/// <param name="bY">Y cordinate</param>
		private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY) {
			// Slope of the line through A and B. Equal x values throw DivideByZeroException,
			// because decimal has no infinity.
			return (aY - bY) / (aX - bX);
		}

		/// <summary>
		/// First solution for PQE/CRT
		/// </summary>
		private decimal InvertSpecialColour(decimal value) {
			// Negated so the slope becomes the x coefficient in -s*x + y = c.
			return -value;
		}

		/// <summary>
		/// Second solution for PQE/CRT
		/// </summary>
		/// <param name="x">x value</param>
		/// <param name="y">y value</param>
		/// <param name="s">s value</param>
		private decimal CalculateColourRGB(decimal x, decimal y, decimal s) {
			// Intercept of a line with slope s through (x, y), found from y = s*x + c.
			return y - x * s;
		}

		/// <summary>
		/// First solution for LC
		/// </summary>
		private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY) {
			// Slope from the target primary to the white point. It throws if both have the same x.
			return (whiteY - targetY) / (whiteX - targetX);
		}

		/// <summary>
		/// First solution for LC
		/// </summary>
		private decimal InvertSpecialWhite(decimal value) {
			return -value;
		}

		/// <summary>
		/// Second solution for LC
		/// </summary>
		private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s) {
			return y - x * s;
		}

		/// <summary>
		/// Solution to calculate CMY for LC
		/// </summary>
		private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY) {
			// Cramer's rule for a*x + b*y = c and d*x + e*y = f. Parallel lines give a zero
			// determinant, and then the divisions below throw.
			var rgb_determinant = a * e - d * b;
			var controlx = c * e - f * b;
			var controly = a * f - d * c;

			// Both ref values are set only after every product is computed, so a throw leaves them
			// untouched.
			cmyX = controlx / rgb_determinant;
			cmyY = controly / rgb_determinant;
		}


		/// <summary>
		/// Toggle TaskPane3D based on 3Dsource
		/// </summary>
		private void Check3DSettings() {
			InputEV4K projectorRegistryItem = (InputEV4K)this.paramInput.Value;
			bool state = false;
			// Any exception here leaves state false, which disables both 3D controls.
			try {
				// Only these two inputs enable the 3D settings. Every other input disables them.
				if (projectorRegistryItem == InputEV4K.HDMI3 || projectorRegistryItem == InputEV4K.HDMI4) {
					state = true;
				}
			} catch (Exception) { }
			this.link3DSettings.Enabled = state;
			this.taskPane3D.Enabled = state;
			// Repaints so the change in enabled state shows at once.
			this.Refresh();
		}
	}
}
