/*
 * Finds a secondary colour's chromaticity as the point where one edge of the target triangle
 * crosses the line from the opposite primary through the white point. TCGDCalculateCMY picks the
 * three primaries for the requested colour, writes each line as A·x + B·y = C from its slope and
 * intercept, and passes both lines to CalculateCMY to intersect. The results come back through the
 * ref arguments, and the helpers share no state.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision8500
{
    /// <summary>
    /// Provides a UI and API for operating an eVision 8500 projector.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region TCGD Calculations

        /// <summary>
        /// Yellow uses the red–green edge with blue through white, cyan uses blue–green with red
        /// through white, and magenta uses red–blue with green through white. Any other value
        /// matches no case and leaves cmyValueX and cmyValueY as passed in.
        /// </summary>
        private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = default(TCGDSupportedColours))
        {
            switch (cmy)
            {
                case TCGDSupportedColours.Yellow:
                    // Calculate Values
                    var magentaValueA = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                    // The line y = s·x + k becomes -s·x + 1·y = k. B and F hold the negated
                    // slopes, C and G the 1, and D and H the intercepts, which is the layout
                    // CalculateCMY expects.
                    var magentaValueB = InvertSpecialColour(magentaValueA);
                    var magentaValueC = decimal.One;
                    var magentaValueD = CalculateColourRGB(targetGreenX, targetGreenY, magentaValueA);

                    var magentaValueE = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                    var magentaValueF = InvertSpecialWhite(magentaValueE);
                    var magentaValueG = decimal.One;
                    var magentaValueH = CalculateWhiteRGB(targetBlueX, targetBlueY, magentaValueE);

                    // Calculate CMY values
                    CalculateCMY(magentaValueB, magentaValueC, magentaValueD, magentaValueF, magentaValueG, magentaValueH, ref cmyValueX, ref cmyValueY);
                    break;

                case TCGDSupportedColours.Cyan:
                    // Calculate Values
                    var yellowValueA = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                    var yellowValueB = InvertSpecialColour(yellowValueA);
                    var yellowValueC = decimal.One;
                    var yellowValueD = CalculateColourRGB(targetGreenX, targetGreenY, yellowValueA);

                    var yellowValueE = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
                    var yellowValueF = InvertSpecialWhite(yellowValueE);
                    var yellowValueG = decimal.One;
                    var yellowValueH = CalculateWhiteRGB(targetRedX, targetRedY, yellowValueE);

                    // Calculate CMY values
                    CalculateCMY(yellowValueB, yellowValueC, yellowValueD, yellowValueF, yellowValueG, yellowValueH, ref cmyValueX, ref cmyValueY);
                    break;

                case TCGDSupportedColours.Magenta:
                    // Calculate Values
                    var cyanValueA = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                    var cyanValueB = InvertSpecialColour(cyanValueA);
                    var cyanValueC = decimal.One;
                    var cyanValueD = CalculateColourRGB(targetBlueX, targetBlueY, cyanValueA);

                    var cyanValueE = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                    var cyanValueF = InvertSpecialWhite(cyanValueE);
                    var cyanValueG = decimal.One;
                    var cyanValueH = CalculateWhiteRGB(targetGreenX, targetGreenY, cyanValueE);

                    // Calculate CMY values
                    CalculateCMY(cyanValueB, cyanValueC, cyanValueD, cyanValueF, cyanValueG, cyanValueH, ref cmyValueX, ref cmyValueY);
                    break;
            }
        }

        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
        {
            // Slope of the line through a and b. Equal x coordinates make a vertical line, and the
            // decimal division throws DivideByZeroException.
            return (aY - bY) / (aX - bX);
        }

        private decimal InvertSpecialColour(decimal value)
        {
            return -value;
        }

        private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
        {
            // Intercept of the line with slope s through (x, y). For example, slope -1 through (0,
            // 1) gives 1.
            return y - (x * s);
        }

        private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
        {
            // Slope from the primary to white, which throws in the same way when their x
            // coordinates match.
            return (whiteY - targetY) / (whiteX - targetX);
        }

        private decimal InvertSpecialWhite(decimal value)
        {
            return -value;
        }

        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
        {
            return y - (x * s);
        }

        /// <summary>
        /// Solves a·x + b·y = c and d·x + e·y = f by Cramer's rule. For x + y = 1 and -0.5x + y =
        /// 0, di = 1.5, dix = 1 and diy = 0.5, so cmyX ≈ 0.667 and cmyY ≈ 0.333.
        /// </summary>
        private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
        {
            // The determinant is zero for parallel lines. In that case the first division throws,
            // and neither output is written.
            var di = (a * e) - (d * b);
            var dix = (c * e) - (f * b);
            var diy = (a * f) - (d * c);

            cmyX = dix / di;
            cmyY = diy / di;
        }

        #endregion
    }
}
