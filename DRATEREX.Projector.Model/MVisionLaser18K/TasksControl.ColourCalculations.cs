/*
 * Finds the chromaticity point of a secondary colour (yellow, cyan or magenta) from the three
 * primaries and the white point. For each secondary, one line runs along the gamut edge through
 * the two primaries that mix into it. A second line runs from the opposite primary through white.
 * Each line is built as a negated slope, a fixed y coefficient of 1 and an intercept, and the two
 * lines are intersected by Cramer's rule. A separate slider handler copies one value into three
 * per-channel controls.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Results come back only through the ref outputs; if cmy matches none of the three cases,
        /// they keep the values passed in. Example for yellow with red (0.6, 0.3), green (0.3,
        /// 0.6), blue (0.15, 0.05) and white (0.3, 0.3): the edge line is x + y = 0.9 and the
        /// blue-white line is -5/3·x + y = -0.2, which meet at (0.4125, 0.4875).
        /// </summary>
        private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = 0)
        {
            switch (cmy)
            {
                case TCGDSupportedColours.Yellow:
                    decimal redForGreenColourCalculation = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                    decimal redGreenSpecialColourInverted = InvertSpecialColour(redForGreenColourCalculation);

                    // The y coefficient is 1 because each line is kept in the form -slope·x + y =
                    // intercept.
                    decimal redGreenColourOut = 1;

                    decimal redGreenColourOut1 = CalculateColourRGB(targetGreenX, targetGreenY, redForGreenColourCalculation);


                    decimal redForBlueWhiteCalculation = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                    decimal redBlueSpecialColourInverted = InvertSpecialWhite(redForBlueWhiteCalculation);

                    decimal redBlueWhiteOut = 1;

                    decimal redBlueWhiteOut1 = CalculateWhiteRGB(targetBlueX, targetBlueY, redForBlueWhiteCalculation);

                    CalculateCMY(redGreenSpecialColourInverted, redGreenColourOut, redGreenColourOut1, redBlueSpecialColourInverted, redBlueWhiteOut, redBlueWhiteOut1, ref cmyValueX, ref cmyValueY);

                    break;

                case TCGDSupportedColours.Cyan:
                    // The slope comes from the blue-green edge, and the intercept below uses the
                    // green point on that same edge.
                    decimal greenForRedColourCalculation = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                    decimal greenRedSpecialColourInverted = InvertSpecialColour(greenForRedColourCalculation);

                    decimal greenRedColourOut = 1;

                    decimal greenRedColourOut1 = CalculateColourRGB(targetGreenX, targetGreenY, greenForRedColourCalculation);


                    decimal greenForBlueWhiteCalculation = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
                    decimal greenBlueSpecialColourInverted = InvertSpecialWhite(greenForBlueWhiteCalculation);

                    decimal greenBlueWhiteOut = 1;

                    decimal greenBlueWhiteOut1 = CalculateWhiteRGB(targetRedX, targetRedY, greenForBlueWhiteCalculation);

                    CalculateCMY(greenRedSpecialColourInverted, greenRedColourOut, greenRedColourOut1, greenBlueSpecialColourInverted, greenBlueWhiteOut, greenBlueWhiteOut1, ref cmyValueX, ref cmyValueY);
                    break;
                case TCGDSupportedColours.Magenta:
                    decimal blueForRedColourCalculation = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                    decimal blueRedSpecialColourInverted = InvertSpecialColour(blueForRedColourCalculation);

                    decimal blueRedColourOut = 1;

                    decimal blueRedColourOut1 = CalculateColourRGB(targetBlueX, targetBlueY, blueForRedColourCalculation);


                    decimal blueForGreenWhiteCalculation = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                    decimal blueGreenSpecialColourInverted = InvertSpecialWhite(blueForGreenWhiteCalculation);

                    decimal blueGreenWhiteOut = 1;

                    decimal blueGreenWhiteOut1 = CalculateWhiteRGB(targetGreenX, targetGreenY, blueForGreenWhiteCalculation);

                    CalculateCMY(blueRedSpecialColourInverted, blueRedColourOut, blueRedColourOut1, blueGreenSpecialColourInverted, blueGreenWhiteOut, blueGreenWhiteOut1, ref cmyValueX, ref cmyValueY);
                    break;
            }

        }

        /// <summary>
        /// Slope of the line through points a and b; equal X values make the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
        {
            return ((aY) - (bY)) / (aX - bX);
        }

        private decimal InvertSpecialColour(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// Intercept of the line with slope s through (x, y); any point on that line gives the same
        /// value.
        /// </summary>
        private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
        {
            return (y - ((x) * s));
        }

        /// <summary>
        /// Slope of the line from the target primary to white; a target sharing white's X value
        /// makes this throw.
        /// </summary>
        private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
        {
            return ((whiteY) - (targetY)) / ((whiteX) - (targetX));
        }

        private decimal InvertSpecialWhite(decimal value)
        {
            return -value;
        }

        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
        {
            return ((y) - ((x) * (s)));
        }


        /// <summary>
        /// Solves a·x + b·y = c and d·x + e·y = f by Cramer's rule; parallel lines make det zero
        /// and the division throws.
        /// </summary>
        private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
        {
            var det = a * e - d * b;
            var detx = c * e - f * b;
            var dety = a * f - d * c;
            cmyX = detx / det;
            cmyY = dety / det;
        }

        /// <summary>
        /// Mirrors the combined value into the blue, red and green controls so all three channels
        /// match.
        /// </summary>
        private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
        {
            paramEBBLUBlue.Value = paramEBBLUAll.Value;
            paramEBBLURed.Value = paramEBBLUAll.Value;
            paramEBBLUGreen.Value = paramEBBLUAll.Value;
        }
    }
}
