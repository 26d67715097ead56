/*
 * Finds where a secondary colour (yellow, magenta or cyan) sits on a chromaticity diagram, given
 * the x/y coordinates of the three primaries and the white point. TCGDCalculateCMY builds two
 * straight lines for the chosen secondary. The first is the gamut edge between two primaries. The
 * second runs from the remaining primary through white. Each line is written as a·x + b·y = c, and
 * CalculateCMY solves the two lines together for their crossing point.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500 {
	public partial class TasksControl : UserControl, ITasksControl {
		/// <summary>
		/// Yellow lies on the red–green edge, crossed by the line from blue through white. Magenta
		/// and cyan follow the same pattern with their own primaries. None, the default, matches no
		/// case and leaves cmyValueX and cmyValueY unchanged.
		/// </summary>
		private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY,
			decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX,
			ref decimal cmyValueY, TCGDSupportedColours cmy = TCGDSupportedColours.None) {
			switch (cmy) {
				case TCGDSupportedColours.Yellow: {
						var preRedRGB = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
						var redRGBs = InvertSpecialColour(preRedRGB);
						// The y coefficient is 1 because y = s·x + o is rewritten as −s·x + 1·y =
						// o.
						var redRGBc = 1M;
						var redRGBo = CalculateColourRGB(targetGreenX, targetGreenY, preRedRGB);

						var preWhiteRGB = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
						var whiteRGBs = InvertSpecialWhite(preWhiteRGB);
						var whiteRGBc = 1M;
						var whiteRGBo = CalculateWhiteRGB(targetBlueX, targetBlueY, preWhiteRGB);

						CalculateCMY(redRGBs, redRGBc, redRGBo, whiteRGBs, whiteRGBc, whiteRGBo, ref cmyValueX,
							ref cmyValueY);
					}
					break;
				case TCGDSupportedColours.Magenta: {
						var preGreenRGB = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
						var greenRGBs = InvertSpecialColour(preGreenRGB);
						var greenRGBc = 1M;
						var greenRGBo = CalculateColourRGB(targetBlueX, targetBlueY, preGreenRGB);

						var preWhiteRGB = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
						var whiteRGBs = InvertSpecialWhite(preWhiteRGB);
						var whiteRGBc = 1M;
						var whiteRGBo = CalculateWhiteRGB(targetGreenX, targetGreenY, preWhiteRGB);

						CalculateCMY(greenRGBs, greenRGBc, greenRGBo, whiteRGBs, whiteRGBc, whiteRGBo, ref cmyValueX,
							ref cmyValueY);
					}
					break;
				case TCGDSupportedColours.Cyan: {
						var preBlueRGB = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
						var blueRGBs = InvertSpecialColour(preBlueRGB);
						var blueRGBc = 1M;
						var blueRGBo = CalculateColourRGB(targetGreenX, targetGreenY, preBlueRGB);

						var preWhiteRGB = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
						var whiteRGBs = InvertSpecialWhite(preWhiteRGB);
						var whiteRGBc = 1M;
						var whiteRGBo = CalculateWhiteRGB(targetRedX, targetRedY, preWhiteRGB);

						CalculateCMY(blueRGBs, blueRGBc, blueRGBo, whiteRGBs, whiteRGBc, whiteRGBo, ref cmyValueX, ref cmyValueY);
					}
					break;
			}
		}

		/// <summary>
		/// Gives the slope of the line between the two points. If both points share an x value,
		/// decimal division throws DivideByZeroException.
		/// </summary>
		private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY) {
			return (aY - bY) / (aX - bX);
		}

		private decimal InvertSpecialColour(decimal value) {
			return -value;
		}

		/// <summary>
		/// Gives the intercept o of the line y = s·x + o that passes through (x, y).
		/// </summary>
		private decimal CalculateColourRGB(decimal x, decimal y, decimal s) {
			return y - x * s;
		}

		private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY) {
			return (whiteY - targetY) / (whiteX - targetX);
		}

		private decimal InvertSpecialWhite(decimal value) {
			return -value;
		}

		private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s) {
			return y - x * s;
		}

		/// <summary>
		/// Solves a·x + b·y = c and d·x + e·y = f by Cramer's rule. For example, with a=1, b=1,
		/// c=1, d=−1, e=1, f=0, u is 2 and the result is (0.5, 0.5). Parallel lines make u zero,
		/// and the division then throws.
		/// </summary>
		private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX,
			ref decimal cmyY) {
			var u = a * e - d * b;
			var cmyX1 = c * e - f * b;
			var cmyY1 = a * f - d * c;
			cmyX = cmyX1 / u;
			cmyY = cmyY1 / u;
		}
	}
}
