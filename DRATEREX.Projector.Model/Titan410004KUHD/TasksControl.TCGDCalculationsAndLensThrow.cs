/*
 * Clamps the second-set TCGD inputs, computes cyan, magenta and yellow chromaticity points from
 * the red, green, blue and white targets, and manages the warp lens throw ranges for each lens
 * type. The CMY path builds two lines in the xy plane, one through two primaries and one from the
 * remaining primary through white. Each line is turned into coefficients and the pair is solved in
 * CalculateCMY. The lens throw path reads a min/max range from NumericUpDownBounds.
 * UpdateLensThrowRatio and the value-changed handler both use that range to bound the controls
 * before a tenfold integer is written to the projector for the current warp mode.
 */
using DRATEREX.Tools;
using System;
using System.Windows.Forms;
using static DRATEREX.Tools.WarpMode;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Zero is kept as an allowed value, a positive entry below ItoD(400, WRITE_BUSY_DELAY)
        /// snaps up to it, anything above the TCGDYY_MAXIMUM bound snaps down, and negatives become
        /// zero.
        /// </summary>
        private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDYY2.Value > 0 && nudTCGDYY2.Value < ItoD(400, WRITE_BUSY_DELAY))
            {
                nudTCGDYY2.Value = ItoD(400, WRITE_BUSY_DELAY);
            }
            else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY))
            {
                nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY);
            }
            else if (nudTCGDYY2.Value < 0)
            {
                nudTCGDYY2.Value = 0;
            }
        }

        /// <summary>
        /// Follows the same clamping pattern as the yellow-y handler, but here the fixed 400 is the
        /// upper bound and TCGDMX_MINIMUM is the lower one.
        /// </summary>
        private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY))
            {
                nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY);
            }
            else if (nudTCGDMX2.Value > ItoD(400, WRITE_BUSY_DELAY))
            {
                nudTCGDMX2.Value = ItoD(400, WRITE_BUSY_DELAY);
            }
            else if (nudTCGDMX2.Value < 0)
            {
                nudTCGDMX2.Value = 0;
            }
        }

        /// <summary>
        /// Both bounds come from constants here, and zero still passes through untouched.
        /// </summary>
        private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDMY2.Value > 0 && nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY))
            {
                nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY);
            }
            else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY))
            {
                nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY);
            }
            else if (nudTCGDMY2.Value < 0)
            {
                nudTCGDMY2.Value = 0;
            }
        }

        private void TCGDCalculateCMY(
            decimal targetRedX,
            decimal targetRedY,
            decimal targetBlueX,
            decimal targetBlueY,
            decimal targetGreenX,
            decimal targetGreenY,
            decimal whiteX,
            decimal whiteY,
            ref decimal cmyValueX,
            ref decimal cmyValueY,
            TCGDSupportedColours cmy = 0
            )
        {
            // Any value outside the three cases, including the default 0 if it matches none of
            // them, leaves cmyValueX and cmyValueY as passed in.
            switch (cmy)
            {
                // Cyan is where the blue-green edge meets the line drawn from red through white.
                case TCGDSupportedColours.Cyan:
                    // Cyan x
                    decimal tc1SpecGreenRGB = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                    decimal dinvertXTempsGreenRGB = InvertSpecialColour(tc1SpecGreenRGB);
                    // Each line is written as a*x + b*y = c with b fixed at 1. The negated slope
                    // is the x coefficient and the intercept is the right-hand side, so y = s*x +
                    // y0 becomes -s*x + y = y0.
                    decimal nuniqueTempXValueGreen = 1;
                    decimal gbCalcGreenRGB = CalculateColourRGB(targetGreenX, targetGreenY, tc1SpecGreenRGB);

                    decimal tc6SpecBlueRGB = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
                    decimal yinvertWhitesBlueRGB = InvertSpecialWhite(tc6SpecBlueRGB);
                    decimal nuniqueTempYValueYellow = 1;
                    decimal gbCalcBlueRGB = CalculateWhiteRGB(targetRedX, targetRedY, tc6SpecBlueRGB);

                    CalculateCMY(
                        dinvertXTempsGreenRGB,
                        nuniqueTempXValueGreen,
                        gbCalcGreenRGB,
                        yinvertWhitesBlueRGB,
                        nuniqueTempYValueYellow,
                        gbCalcBlueRGB,
                        ref cmyValueX,
                        ref cmyValueY
                        );
                    break;
                // Magenta is where the red-blue edge meets the line from green through white.
                case TCGDSupportedColours.Magenta:
                    #region Magenta Values
                    decimal tc3SpecGreenRGBMag = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                    //=C[-1]*-1
                    decimal dinvertXTempsGreenRGBMag = InvertSpecialColour(tc3SpecGreenRGBMag);
                    decimal nuniqueTempXValueGreenMag = 1;
                    decimal gbCalcGreenRGBMag = CalculateColourRGB(targetBlueX, targetBlueY, tc3SpecGreenRGBMag);

                    decimal tc6SpecBlueRGBMag = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                    decimal yinvertWhitesBlueRGBMag = InvertSpecialWhite(tc6SpecBlueRGBMag);
                    decimal nuniqueTempYValueYellowMag = 1;
                    //=[@Red.Y]-([@Red.X]*D9)
                    decimal gbCalcBlueRGBMag = CalculateWhiteRGB(targetGreenX, targetGreenY, tc6SpecBlueRGBMag);
                    #endregion

                    CalculateCMY(
                        dinvertXTempsGreenRGBMag,
                        nuniqueTempXValueGreenMag,
                        gbCalcGreenRGBMag,
                        yinvertWhitesBlueRGBMag,
                        nuniqueTempYValueYellowMag,
                        gbCalcBlueRGBMag,
                        ref cmyValueX,
                        ref cmyValueY
                        );
                    break;
                // Yellow is where the red-green edge meets the line from blue through white.
                case TCGDSupportedColours.Yellow:
                    #region Yellow Values
                    decimal tc5SpecGreenRGB = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                    //=C[-1]*-1
                    decimal dinvertXTempsGreenRGBYel = InvertSpecialColour(tc5SpecGreenRGB);
                    decimal nuniqueTempXValueGreenYel = 1;
                    decimal gbCalcGreenRGBYel = CalculateColourRGB(targetGreenX, targetGreenY, tc5SpecGreenRGB);

                    decimal tc7SpecBlueRGB = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                    decimal yinvertWhitesBlueRGBYel = InvertSpecialWhite(tc7SpecBlueRGB);
                    decimal nuniqueTempYValueYellowYel = 1;
                    decimal gbCalcBlueRGBYel = CalculateWhiteRGB(targetBlueX, targetBlueY, tc7SpecBlueRGB);
                    #endregion
                    CalculateCMY(
                        dinvertXTempsGreenRGBYel,
                        nuniqueTempXValueGreenYel,
                        gbCalcGreenRGBYel,
                        yinvertWhitesBlueRGBYel,
                        nuniqueTempYValueYellowYel,
                        gbCalcBlueRGBYel,
                        ref cmyValueX,
                        ref cmyValueY
                        );
                    break;
            }
        }

        /// <summary>
        /// Returns the slope of the line through points a and b. Decimal division throws
        /// DivideByZeroException when both points share an x.
        /// </summary>
        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
        {
            //{ =(aY - bY) / (aX - bX)
            return (aY - bY) / (aX - bX);
        }

        /// <summary>
        /// Negating the slope gives the x coefficient for the a*x + y = c form used by
        /// CalculateCMY.
        /// </summary>
        private decimal InvertSpecialColour(decimal value)
        {
            //{ = value * -1
            return value * -1;
        }

        /// <summary>
        /// Returns the intercept of the line with slope s through (x, y). For example x=1, y=2, s=2
        /// gives 0.
        /// </summary>
        private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
        {
            //{ =y - x*s
            decimal unlister = x * s;
            return y - unlister;
        }

        /// <summary>
        /// Returns the slope from the target primary to white. It throws the same way when the
        /// target and white share an x.
        /// </summary>
        private decimal CalculateSpecialWhiteRGB(
            decimal targetX,
            decimal targetY,
            decimal whiteX,
            decimal whiteY)
        {
            //{ =(whiteY - targetY) / (whiteX - targetX)
            return (whiteY - targetY) / (whiteX - targetX);
        }

        private decimal InvertSpecialWhite(decimal value)
        {
            //{ =value * -1
            return value * -1;
        }

        /// <summary>
        /// Returns the intercept of the white line, taken at the primary's point.
        /// </summary>
        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s){
            //{ =y - x*s
            decimal unlister = x * s;
            return y - unlister;
        }

        /// <summary>
        /// Solves a*x + b*y = c and d*x + e*y = f by Cramer's rule and writes the crossing point
        /// into cmyX and cmyY.
        /// </summary>
        private void CalculateCMY(
            decimal a,
            decimal b,
            decimal c,
            decimal d,
            decimal e,
            decimal f,
            ref decimal cmyX,
            ref decimal cmyY)
        {
            // pArbA is the determinant of the system. Parallel lines make it zero, and the
            // divisions below then throw.
            decimal pArbA = a * e - d * b;
            decimal pArbC = c * e - f * b;
            decimal pArbB = a * f - d * c;

            // Worked example: Blue (0,0) and Green (1,2) give a=-2, b=1, c=0. Red (4,0) and white
            // (2,1) give d=0.5, e=1, f=2. The determinant is -2.5, so cmyX = -2/-2.5 = 0.8 and
            // cmyY = -4/-2.5 = 1.6, a point on both y=2x and y=-0.5x+2.
            cmyX = pArbC / pArbA;
            cmyY = pArbB / pArbA;
        }

        internal void UpdateLensThrowRatio(LensType1 lensType)
        {
            decimal min = 0.0m;
            decimal max = 0.0m;
            NumericUpDownBounds(lensType, ref min, ref max);

            // Unknown lens types give 0 and 0, so both controls keep their current bounds and
            // value.
            if (min > 0 && max > 0)
            {
                // Any exception from these assignments is discarded, leaving whichever properties
                // were already set in place.
                try
                {
                    // Each chained assignment gives the keystone and pin-barrel controls the same
                    // value. Minimum is set before Maximum and Value last.
                    nudPinBarrelLensThrow.Minimum = nudKeystoneLensThrow.Minimum = min;
                    nudPinBarrelLensThrow.Maximum = nudKeystoneLensThrow.Maximum = max;
                    // Both controls start at the lower end of the range.
                    nudPinBarrelLensThrow.Value = nudKeystoneLensThrow.Value = min;
                }
                catch { }
            }
        }

        /// <summary>
        /// Clamps inclusively, so 2.0 against a range of 1.4 to 1.9 gives 1.9, and a value equal to
        /// a bound is kept.
        /// </summary>
        private decimal LensThrowRangeBoundCheck(decimal value, decimal min, decimal max)
        {
            if (value < min)
                value = min;
            else if (value > max)
                value = max;
            return value;
        }

        /// <summary>
        /// Fills min and max from a fixed table. Unknown lens types get 0 and 0, which callers read
        /// as having no range.
        /// </summary>
        private void NumericUpDownBounds(LensType1 lensType, ref decimal min, ref decimal max)
        {
            switch (lensType)
            {
                case LensType1.Std:
                    min = 1.4m;
                    max = 1.9m;
                    break;
                case LensType1.WD1:
                    min = 1.8m;
                    max = 2.6m;
                    break;
                case LensType1.WD2:
                    min = 2.6m;
                    max = 4.2m;
                    break;
                case LensType1.LW:
                    min = 4.1m;
                    max = 7.0m;
                    break;
                case LensType1.UWW:
                    min = 1.2m;
                    max = 1.5m;
                    break;
                case LensType1.UW:
                    min = 6.9m;
                    max = 10.4m;
                    break;
                default:
                    min = 0.0m;
                    max = 0.0m;
                    break;
            }
        }

        private void HandleLensThrow_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is sent until warpTaskPaneLoaded is set.
            if (warpTaskPaneLoaded)
            {
                decimal value = ((NumericUpDown)sender).Value;
                decimal min = 0.0m;
                decimal max = 0.0m;
                NumericUpDownBounds(_projector.LensType, ref min, ref max);

                // Bounds the sending control to the current projector lens range. With an unknown
                // lens type the value goes through unclamped.
                if (min > 0 && max > 0)
                {
                    value = LensThrowRangeBoundCheck(value, min, max);
                    ((NumericUpDown)sender).Minimum = min;
                    ((NumericUpDown)sender).Maximum = max;
                }

                // Zero or negative values are never written.
                if (value > 0)
                {
                    // Convert.ToInt32 rounds halves to even, so 1.65 becomes 16.5 and then 16,
                    // while 1.75 becomes 17.5 and then 18.
                    int v = Convert.ToInt32(value*10);
                    // Only Keystone and PinBarrel modes write the value. Every other warp mode
                    // drops it.
                    switch (_projector.GetWarpMode())
                    {
                        case Keystone:
                            _projector.KeystoneLensThrow = v;
                            // The property is assigned first, then the write for the matching
                            // command is started.
                            _projector.BeginWriteParameter(ProjectorCommand.KeystoneLensThrowSet);
                            break;
                        case PinBarrel:
                            _projector.PinBarrelLensThrow = v;
                            _projector.BeginWriteParameter(ProjectorCommand.PinBarrelLensThrowSet);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the midpoint of the same ranges NumericUpDownBounds uses. For Std that is 1.4 +
        /// 0.5/2 = 1.65. Math.Abs changes nothing while max exceeds min. The ranges are repeated
        /// here, so an edit to one table needs the matching edit in the other.
        /// </summary>
        private decimal ResetWarpLensThrow(LensType1 lensType)
        {
            decimal min = 0.0m;
            decimal max = 0.0m;
            decimal defaultOffset = 0.0m;
            switch (lensType)
            {
                case LensType1.Std:
                    min = 1.4m;
                    max = 1.9m;
                    defaultOffset = min + (Math.Abs(max - min) / 2);
                    break;
                case LensType1.WD1:
                    min = 1.8m;
                    max = 2.6m;
                    defaultOffset = min + (Math.Abs(max - min) / 2);
                    break;
                case LensType1.WD2:
                    min = 2.6m;
                    max = 4.2m;
                    defaultOffset = min + (Math.Abs(max - min) / 2);
                    break;
                case LensType1.LW:
                    min = 4.1m;
                    max = 7.0m;
                    defaultOffset = min + (Math.Abs(max - min) / 2);
                    break;
                case LensType1.UWW:
                    min = 1.2m;
                    max = 1.5m;
                    defaultOffset = min + (Math.Abs(max - min) / 2);
                    break;
                case LensType1.UW:
                    min = 6.9m;
                    max = 10.4m;
                    defaultOffset = min + (Math.Abs(max - min) / 2);
                    break;
                // Unknown lens types return 0.
                default:
                    defaultOffset = 0.0m;
                    break;
            }
            return defaultOffset;
        }
    }
}
