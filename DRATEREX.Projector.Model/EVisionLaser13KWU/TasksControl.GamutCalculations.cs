using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    /// <summary>
    /// 001 Class Created
    /// 002 Add TCGD support for the Laser Projectors
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region TCGD CALCULATION FUNCTIONS

        //Main function
        private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = TCGDSupportedColours.None)
        {
            // Each case intersects the line through two primaries with the line from the third
            // primary through the white point. When cmy is None or any other value, no case runs
            // and cmyValueX and cmyValueY keep the values passed in.
            switch (cmy)
            {
                case TCGDSupportedColours.Yellow:
                    //for the yellow made from red and green
                    // Find the slope of the main colour
                    decimal slopemagentaGreen = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                    // The line y = s x + k is rewritten as -s x + 1 y = k so that CalculateCMY
                    // receives it in the form a x + b y = c.
                    decimal invertslopemagentaGreen = InvertSpecialColour(slopemagentaGreen);
                    decimal coefficientSlopemagentaGreen = 1;

                    // The intercept k can be taken from either point on the line. Green is used
                    // here.
                    decimal magentaGreen = CalculateColourRGB(targetGreenX, targetGreenY, slopemagentaGreen);

                    // Find the slope of the special white
                    decimal slopeyellowBlue = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                    // Negated in the same way so the second line becomes d x + e y = f.
                    decimal invertslopeyellowBlue = InvertSpecialWhite(slopeyellowBlue);
                    decimal coefficientSlopeyellowBlue = 1;

                    decimal yellowBlue = CalculateWhiteRGB(targetBlueX, targetBlueY, slopeyellowBlue);
                    // The primary-edge line goes in as (a, b, c) and the white line as (d, e, f).
                    CalculateCMY(invertslopemagentaGreen, coefficientSlopemagentaGreen, magentaGreen, invertslopeyellowBlue, coefficientSlopeyellowBlue, yellowBlue, ref cmyValueX, ref cmyValueY);
                    break;

                case TCGDSupportedColours.Cyan:
                    //for the cyan made from blue and green
                    // Find the slope of the main colour
                    decimal slopecyanRed = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                    decimal invertslopecyanRed = InvertSpecialColour(slopecyanRed);
                    decimal coefficientslopecyanRed = 1;
                    decimal cyanRed = CalculateColourRGB(targetGreenX, targetGreenY, slopecyanRed);

                    // Find the slope of the special white
                    decimal slopeyellowRed = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
                    decimal invertslopeyellowRed = InvertSpecialWhite(slopeyellowRed);
                    decimal coefficientslopeyellowRed = 1;
                    decimal yellowRed = CalculateWhiteRGB(targetRedX, targetRedY, slopeyellowRed);
                    CalculateCMY(invertslopecyanRed, coefficientslopecyanRed, cyanRed, invertslopeyellowRed, coefficientslopeyellowRed, yellowRed, ref cmyValueX, ref cmyValueY);
                    break;

                case TCGDSupportedColours.Magenta:
                    //for the magenta made from red and blue
                    // Find the slope of the main colour
                    decimal slopecyanMagenta = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                    decimal invertslopeCyanMagenta = InvertSpecialColour(slopecyanMagenta);
                    decimal coefficientslopecyanmagenta = 1;
                    decimal cyanMagenta = CalculateColourRGB(targetBlueX, targetBlueY, slopecyanMagenta);

                    // Find the slope of the special white
                    decimal slopeyellowGreen = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                    decimal invertslopeyellowGreen = InvertSpecialWhite(slopeyellowGreen);
                    decimal coefficientslopeyellowGreen = 1;
                    decimal yellowGreen = CalculateWhiteRGB(targetGreenX, targetGreenY, slopeyellowGreen);
                    CalculateCMY(invertslopeCyanMagenta, coefficientslopecyanmagenta, cyanMagenta, invertslopeyellowGreen, coefficientslopeyellowGreen, yellowGreen, ref cmyValueX, ref cmyValueY);
                    break;

            }
        }

        //calculate slope of the colour to be used for cmy value calc
        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
        {
            // If both points have the same x, decimal division throws DivideByZeroException. The
            // same holds for every slope in this region.
            return (aY - bY) / (aX - bX);
        }

        //invert special colour to be use for cmymatrix calc.
        private decimal InvertSpecialColour(decimal value)
        {
            return (decimal)(-value);
        }

        //function used to get the COLOUR s value in Cx = y = s cmymatrix = R + G = B we need to equate -s x + G = B
        private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
        {
            // Intercept k = y - s x. For example, the point (0.3, 0.6) with slope 2 gives 0.6 -
            // 0.6 = 0.
            return y - (x * s);
        }

        //to determine the slope of a special white. note colour ratio = white ratio
        private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
        {
            // The slope runs from the primary to the white point. If the white point has the same
            // x as the primary, this throws DivideByZeroException.
            return (whiteY - targetY) / (whiteX - targetX);
        }

        //to invert the special white value we need to equate Yx(-s + 1) = B
        private decimal InvertSpecialWhite(decimal value)
        {
            return -(value);
        }

        //function used to get the whiteValue in Yx(-s + 1) = B from cmymatrix = R + G = B
        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
        {
            return y - (x * s);
        }

        //use to calculate the cymvalues
        private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
        {
            // Cramer's rule for a x + b y = c and d x + e y = f. For example, y = x gives (-1, 1,
            // 0) and y = -x + 2 gives (1, 1, 2). Then det = -2, detx = -2 and dety = -2, so the
            // result is (1, 1). If the two lines are parallel, det is 0 and the division throws
            // DivideByZeroException, leaving both outputs unchanged.
            decimal determinant = (a * e) - (d * b);
            decimal determinantx = (c * e) - (f * b);
            decimal determinanty = (a * f) - (d * c);
            cmyX = determinantx / determinant;
            cmyY = determinanty / determinant;
        }
        #endregion

        /// <summary>
        /// Copies the overall value to all three colour sliders. Each assignment can raise that
        /// slider's own ValueChanged event.
        /// </summary>
        private void paramEBBLUAll_ValueChanged(object sender, System.EventArgs e)
        {
            paramEBBLUBlue.Value = paramEBBLUAll.Value;
            paramEBBLURed.Value = paramEBBLUAll.Value;
            paramEBBLUGreen.Value = paramEBBLUAll.Value;
        }
    }
}
