using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void TCGDCalculateCMY(decimal targetRedX,decimal targetRedY,
			decimal targetBlueX, decimal targetBlueY, decimal targetGreenX,
			decimal targetGreenY, decimal whiteX, decimal whiteY,
			ref decimal cmyValueX, ref decimal cmyValueY,
			TCGDSupportedColours cmy = TCGDSupportedColours.None)
		{
			// Each case crosses a line through two primaries with a line from the third primary
			// through the white point. Yellow uses red to green against blue to white, Cyan uses
			// blue to green against red to white, and Magenta uses red to blue against green to white.
			// Default matches no case, so cmyValueX and cmyValueY keep the values they came in
			// with.
			switch (cmy)
			{
				case TCGDSupportedColours.Yellow:
				{
					decimal specialColourRGBs = CalculateSpecialColourRGB(
						targetRedX, targetRedY,
						targetGreenX, targetGreenY);

					decimal specialColourRGB = InvertSpecialColour(
						specialColourRGBs);

					// Negating the gradient and fixing the y coefficient at 1 turns y = m·x + c
					// into the form -m·x + 1·y = c that CalculateCMY expects.
					decimal specialColour = 1;
					//Our second RGB colour vector
					decimal colourGreen = CalculateColourRGB(
						targetGreenX, targetGreenY, specialColourRGBs);


					decimal specialWhiteRGBs = CalculateSpecialWhiteRGB(
						targetBlueX, targetBlueY, whiteX, whiteY);

					decimal specialWhiteRGB = InvertSpecialWhite(
						specialWhiteRGBs);

					decimal specialWhite = 1;
					//Our second RGB colour vector
					decimal whiteGreen = CalculateWhiteRGB(
						targetBlueX, targetBlueY, specialWhiteRGBs);

					CalculateCMY(specialColourRGB, specialColour,
						colourGreen,
						specialWhiteRGB, specialWhite, whiteGreen,
						ref cmyValueX, ref cmyValueY);
					break;
				}
				case TCGDSupportedColours.Cyan:
				{
					decimal specialColourRGBs = CalculateSpecialColourRGB(
						targetBlueX, targetBlueY,
						targetGreenX, targetGreenY);

					decimal specialColourRGB = InvertSpecialColour(
						specialColourRGBs);

					decimal specialColour = 1;
					//Our second RGB colour vector
					decimal colourBlue = CalculateColourRGB(
						targetGreenX, targetGreenY, specialColourRGBs);



					decimal specialWhiteRGBs = CalculateSpecialWhiteRGB(
						targetRedX, targetRedY, whiteX, whiteY);

					decimal specialWhiteRGB = InvertSpecialWhite(
						specialWhiteRGBs);

					decimal specialWhite = 1;
					//Our second RGB colour vector
					decimal whiteBlue = CalculateWhiteRGB(
						targetRedX, targetRedY, specialWhiteRGBs);

					CalculateCMY(specialColourRGB, specialColour,
						colourBlue,
						specialWhiteRGB, specialWhite, whiteBlue,
						ref cmyValueX, ref cmyValueY);
					break;
				}
				case TCGDSupportedColours.Magenta:
				{
					decimal specialColourRGBs = CalculateSpecialColourRGB(
						targetRedX, targetRedY,
						targetBlueX, targetBlueY);

					decimal specialColourRGB = InvertSpecialColour(
						specialColourRGBs);

					decimal specialColour = 1;
					//Our second RGB colour vector
					decimal colourRed = CalculateColourRGB(
						targetBlueX, targetBlueY, specialColourRGBs);

					decimal specialWhiteRGBs = CalculateSpecialWhiteRGB(
						targetGreenX, targetGreenY, whiteX, whiteY);

					decimal specialWhiteRGB = InvertSpecialWhite(
						specialWhiteRGBs);

					decimal specialWhite = 1;
					//Our second RGB colour vector
					decimal whiteRed = CalculateWhiteRGB(
						targetGreenX, targetGreenY, specialWhiteRGBs);

					CalculateCMY(specialColourRGB, specialColour,
						colourRed,
						specialWhiteRGB, specialWhite, whiteRed,
						ref cmyValueX, ref cmyValueY);
					break;
				}
			}
		}

		/// <summary>
		/// Equal X values make this divide by zero and throw.
		/// </summary>
		private decimal CalculateSpecialColourRGB(decimal aX, decimal aY,
			decimal bX, decimal bY)
		{
			//The gradient of the line between aY and bY
			return (aY - bY) / (aX - bX);
		}

		private decimal InvertSpecialColour(decimal value)
		{
			return -1 * value;
		}

		/// <summary>
		/// This is the intercept c of y = m·x + c. It must use the gradient from before negation.
		/// </summary>
		private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
		{
			return y - (x * s);
		}

		/// <summary>
		/// A target with the same X as the white point throws DivideByZeroException.
		/// </summary>
		private decimal CalculateSpecialWhiteRGB(decimal targetX,
			decimal targetY, decimal whiteX, decimal whiteY)
		{
			//This calculation is pivoted around the white point and
			//not the origin
			return (whiteY - targetY) / (whiteX - targetX);
		}

		private decimal InvertSpecialWhite(decimal value)
		{
			return -1 * value;
		}

		private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
		{
			return y - (x * s);
		}

		/// <summary>
		/// Solves a·x + b·y = c and d·x + e·y = f by Cramer's rule, giving the point where the two
		/// lines cross. For example, a=-1, b=1, c=0 (y = x) and d=1, e=1, f=2 (y = 2 - x) give -2
		/// for all three numerators, so cmyX = 1 and cmyY = 1. Parallel lines make aNumerator zero
		/// and throw DivideByZeroException.
		/// </summary>
		private void CalculateCMY(decimal a, decimal b, decimal c, decimal d,
			decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
		{
			decimal aNumerator = (a * e) - (d * b);
			decimal bNumerator = (c * e) - (f * b);
			decimal cNumerator = (a * f) - (d * c);

			cmyX = bNumerator / aNumerator;
			cmyY = cNumerator / aNumerator;
		}
	}
}
