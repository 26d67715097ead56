/*
 * Finds, for a chosen secondary colour, where the edge joining two target primaries meets the line
 * from the third primary through the white point, all as (x, y) points. Each case turns both
 * segments into lines of the form -s·x + 1·y = intercept, using the slope and intercept helpers.
 * It then hands the two coefficient rows to CalculateCMY, which solves the pair by Cramer's rule.
 * With None, no case matches and the ref arguments keep their incoming values.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser2 {
  public partial class TasksControl : UserControl, ITasksControl {
    /// <summary>
    /// Magenta pairs the red–blue edge with the green–white line, Cyan pairs blue–green with
    /// red–white, and Yellow pairs red–green with blue–white.
    /// </summary>
    private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = TCGDSupportedColours.None) {
      switch (cmy) {
        case TCGDSupportedColours.Magenta:
          decimal redRGBSpecial = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
          decimal redRGBSpecialInvers = InvertSpecialColour(redRGBSpecial);
          // The y coefficient is 1 because y = s·x + b is rewritten as -s·x + y = b, giving the
          // row (-s, 1, b).
          decimal redRGB_A = 1;
          // Any point on the edge gives the same intercept, so the second primary is used here.
          decimal redRGB_B = CalculateColourRGB(targetBlueX, targetBlueY, redRGBSpecial);

          decimal whiteSpecial = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
          decimal whiteSpecialInvers = InvertSpecialWhite(whiteSpecial);
          decimal whiteSpecial_C = 1;
          decimal whiteColor = CalculateWhiteRGB(targetGreenX, targetGreenY, whiteSpecial);

          CalculateCMY(redRGBSpecialInvers, redRGB_A, redRGB_B, whiteSpecialInvers, whiteSpecial_C, whiteColor, out cmyValueX, out cmyValueY);
          break;
        case TCGDSupportedColours.Cyan:
          decimal blueRGBSpecial = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
          decimal blueRGBSpecialInvers = InvertSpecialColour(blueRGBSpecial);
          decimal blueRGB_A = 1;
          decimal blueRGB_B = CalculateColourRGB(targetGreenX, targetGreenY, blueRGBSpecial);

          decimal whiteSpecial_Blue = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
          decimal whiteSpecialInvers_Blue = InvertSpecialWhite(whiteSpecial_Blue);
          decimal whiteSpecialInvers_C_Blue = 1;
          decimal whiteSpecial_C_Blue = CalculateWhiteRGB(targetRedX, targetRedY, whiteSpecial_Blue);

          CalculateCMY(blueRGBSpecialInvers, blueRGB_A, blueRGB_B, whiteSpecialInvers_Blue, whiteSpecialInvers_C_Blue, whiteSpecial_C_Blue, out cmyValueX, out cmyValueY);

          break;
        case TCGDSupportedColours.Yellow:
          decimal greenSpecial = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
          decimal greenRGBSpecialInvers = InvertSpecialColour(greenSpecial);
          decimal greenRGB_A = 1;
          decimal greenRGB_B = CalculateColourRGB(targetGreenX, targetGreenY, greenSpecial);

          decimal whiteSpecial_Green = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
          decimal whiteSpecialInvers_Blue_Green = InvertSpecialWhite(whiteSpecial_Green);
          decimal whiteSpecialInvers_Blue_B_Green = 1;
          decimal whiteSpecial_C_Green = CalculateWhiteRGB(targetBlueX, targetBlueY, whiteSpecial_Green);

          CalculateCMY(greenRGBSpecialInvers, greenRGB_A, greenRGB_B, whiteSpecialInvers_Blue_Green, whiteSpecialInvers_Blue_B_Green, whiteSpecial_C_Green, out cmyValueX, out cmyValueY);

          break;
      }
    }

    private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY) {
      // This is the slope of the line through both points. Equal x values make the divisor zero,
      // and decimal division then throws DivideByZeroException.
      return (aY - bY) / (aX - bX);
    }

    private decimal InvertSpecialColour(decimal value) {
      return -value;
    }

    private decimal CalculateColourRGB(decimal x, decimal y, decimal s) {
      // This is the intercept b of y = s·x + b through (x, y).
      return y - x * s;
    }

    private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY) {
      // This is the same slope formula with the point order swapped, which gives the same value.
      return (whiteY - targetY) / (whiteX - targetX);
    }

    private decimal InvertSpecialWhite(decimal value) {
      return -value;
    }

    private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s) {
      return y - x * s;
    }

    private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, out decimal cmyX, out decimal cmyY) {
      // This is the determinant of the two rows. It is zero for parallel lines, and the divisions
      // below then throw.
      decimal division = a * e - d * b;
      decimal zaehler1 = c * e - f * b;
      decimal zaehler2 = a * f - d * c;

      // For rows (-1, 1, 0) and (1, 1, 2), meaning y = x and y = -x + 2, the division is -2 and
      // both numerators are -2, so the result is (1, 1).
      cmyX = zaehler1 / division;
      cmyY = zaehler2 / division;
    }
  }
}
