/*
 * Finds the cyan, yellow or magenta point of a gamut as the intersection of two straight lines in
 * the xy plane, built from the red, green, blue and white coordinates. For the chosen colour,
 * TCGDCalculateCMY draws one line through the other two primaries and a second line from the
 * remaining primary through white, each as a slope and an intercept. CalculateCMY then solves the
 * two linear equations and writes the intersection into the caller's ref arguments. The helpers
 * keep no state, so their calls can come in any order.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// With the default None, or any value other than the three cases below, no case matches
        /// and cmyValueX and cmyValueY keep the values passed in.
        /// </summary>
        private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = TCGDSupportedColours.None)
        {
            switch (cmy)
            {
                // Cyan lies where the blue–green edge meets the line from red through white;
                // Yellow and Magenta do the same with the other primaries and their opposite
                // edges.
                case TCGDSupportedColours.Cyan:
                    decimal specialColourR = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                    decimal invertedSpecialColourR = InvertSpecialColour(specialColourR);
                    // Each line is stored as -slope*x + 1*y = intercept, so the y coefficient is
                    // always 1.
                    decimal onRed = 1.0m;
                    decimal rgbFilterRed = CalculateColourRGB(targetGreenX, targetGreenY, specialColourR);

                    decimal specialWhiteR = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
                    decimal invertedSpecialWhiteR = InvertSpecialWhite(specialWhiteR);
                    decimal whiteMultiplierR = 1.0m;
                    decimal filerColourWhiteR = CalculateWhiteRGB(targetRedX, targetRedY, specialWhiteR);

                    CalculateCMY(invertedSpecialColourR, onRed, rgbFilterRed, invertedSpecialWhiteR, whiteMultiplierR, filerColourWhiteR, ref cmyValueX, ref cmyValueY);
                    break;
                case TCGDSupportedColours.Yellow:
                    decimal specialColourB = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                    decimal invertedSpecialColourB = InvertSpecialColour(specialColourB);
                    decimal onBlue = 1.0m;
                    decimal rgbFilterBlue = CalculateColourRGB(targetGreenX, targetGreenY, specialColourB);

                    decimal specialWhiteB = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                    decimal invertedSpecialWhiteB = InvertSpecialWhite(specialWhiteB);
                    decimal whiteMultiplierB = 1.0m;
                    decimal filerColourWhiteB = CalculateWhiteRGB(targetBlueX, targetBlueY, specialWhiteB);

                    CalculateCMY(invertedSpecialColourB, onBlue, rgbFilterBlue, invertedSpecialWhiteB, whiteMultiplierB, filerColourWhiteB, ref cmyValueX, ref cmyValueY);
                    break;
                case TCGDSupportedColours.Magenta:
                    decimal specialColourG = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                    decimal invertedSpecialColourG = InvertSpecialColour(specialColourG);
                    decimal onGreen = 1.0m;
                    decimal rgbFilterGreen = CalculateColourRGB(targetBlueX, targetBlueY, specialColourG);

                    decimal specialWhiteG = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                    decimal invertedSpecialWhiteG = InvertSpecialWhite(specialWhiteG);
                    decimal whiteMultiplierG = 1.0m;
                    decimal filerColourWhiteG = CalculateWhiteRGB(targetGreenX, targetGreenY, specialWhiteG);

                    CalculateCMY(invertedSpecialColourG, onGreen, rgbFilterGreen, invertedSpecialWhiteG, whiteMultiplierG, filerColourWhiteG, ref cmyValueX, ref cmyValueY);
                    break;
            }
        }

        /// <summary>
        /// Slope of the line through the two points; for example, (0.2, 0.1) and (0.6, 0.5) give
        /// 0.4 / 0.4 = 1. Equal x values make the decimal division throw DivideByZeroException.
        /// </summary>
        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY) => (aY - bY) / (aX - bX);

        private decimal InvertSpecialColour(decimal value) => -value;

        /// <summary>
        /// Intercept of the line with slope s through (x, y); slope 1 through (0.6, 0.5) gives 0.5
        /// - 0.6 = -0.1.
        /// </summary>
        private decimal CalculateColourRGB(decimal x, decimal y, decimal s) => y - x * s;

        /// <summary>
        /// Slope from the primary to the white point; it throws when both points share the same x.
        /// </summary>
        private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
        {
            return (whiteY - targetY) / (whiteX - targetX);
        }

        private decimal InvertSpecialWhite(decimal value) => -value;

        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s) => y - x * s;

        /// <summary>
        /// Solves a*x + b*y = c and d*x + e*y = f by Cramer's rule. For y = x (-1, 1, 0) and y = -x
        /// + 2 (1, 1, 2), the determinant is -2, both numerators are -2, and the result is (1, 1).
        /// </summary>
        private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
        {
            // Parallel lines give a zero determinant, and the divisions below then throw
            // DivideByZeroException.
            decimal determinant = a * e - d * b;
            decimal numeratorX = c * e - f * b;
            decimal numeratorY = a * f - d * c;
            cmyX = numeratorX / determinant;
            cmyY = numeratorY / determinant;
        }
    }
}
