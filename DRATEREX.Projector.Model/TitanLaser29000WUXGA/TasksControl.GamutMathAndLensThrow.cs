/*
 * Keeps the gamut-editing spin boxes inside their allowed ranges, and finds a secondary colour
 * point by intersecting two lines drawn through the primaries and the white point. It also handles
 * lens throw for warp correction. UpdateLensThrowRatio gives the keystone and pin/barrel throw
 * controls the range of the given lens. HandleLensThrow_ValueChanged clamps the edited throw to
 * the range of the projector's current lens, converts it to tenths and writes it to the parameter
 * for the active warp mode. NumericUpDownBounds and ResetWarpLensThrow hold the same per-lens
 * ranges, so a change to one table must be made in the other too.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Security.Permissions;
using DRATEREX.Tools;
using System.Windows;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region TCGD

        private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
        {
            // A value strictly between zero and the lower bound snaps up to that bound, a value
            // above the maximum is capped, and a negative value becomes zero, so zero stays valid
            // as its own setting. Assigning Value here raises ValueChanged again, but the new
            // value then sits on a bound and matches no branch, so the handler settles.
            if (nudTCGDYY2.Value > 0 && nudTCGDYY2.Value < ItoD(400, WRITE_BUSY_DELAY))
                nudTCGDYY2.Value = ItoD(400, WRITE_BUSY_DELAY);
            else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDYY2.Value < 0)
                nudTCGDYY2.Value = 0;
        }

        private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
        {
            // Same snap-and-cap rule as the yellow Y handler, but here the fixed bound 400 is the
            // upper limit rather than the lower one.
            if (nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDMX2.Value > ItoD(400, WRITE_BUSY_DELAY))
                nudTCGDMX2.Value = ItoD(400, WRITE_BUSY_DELAY);
            else if (nudTCGDMX2.Value < 0)
                nudTCGDMX2.Value = 0;

        }

        private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
        {
            if (nudTCGDMY2.Value > 0 && nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY))
                nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY))
                nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY);
            else if (nudTCGDMY2.Value < 0)
                nudTCGDMY2.Value = 0;
        }

        #region TCGD Calculation Functions

        /// <summary>
        /// TCGD CMY calculations
        /// </summary>
        private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY,
            ref decimal cmyValueX, ref decimal cmyValueY, TCGDSupportedColours cmy = TCGDSupportedColours.None)
        {
            // Each case builds two lines in the form -slope*x + 1*y = intercept and passes their
            // coefficients to CalculateCMY. Yellow uses the red-green edge and the line from blue
            // through white, cyan uses blue-green and red-through-white, and magenta uses red-blue
            // and green-through-white. With None or any other value, nothing is assigned and the
            // ref arguments keep what the caller passed in.
            switch (cmy)
            {
                case TCGDSupportedColours.Yellow:
                    {
                        // Example: red (1,0) and green (0,1) give a slope of -1, so the
                        // coefficient is 1 and the intercept is 1. Blue (0,0) and white
                        // (0.25,0.25) give a slope of 1, a coefficient of -1 and an intercept of
                        // 0. CalculateCMY then returns (0.5, 0.5).
                        decimal rgRgb = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
                        decimal rgRgbNeg = InvertSpecialColour(rgRgb);
                        decimal grRgb = (decimal)1.0; /* G.r(R.g + R.b) =	G.r * 1 */
                        decimal gRgb = CalculateColourRGB(targetGreenX, targetGreenY, rgRgb);
                        decimal wbRgb = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
                        decimal wbRgbNeg = InvertSpecialWhite(wbRgb);
                        decimal bwRgb = (decimal)1.0;
                        decimal bRgb = CalculateWhiteRGB(targetBlueX, targetBlueY, wbRgb);
                        CalculateCMY(rgRgbNeg, grRgb, gRgb, wbRgbNeg, bwRgb, bRgb, ref cmyValueX, ref cmyValueY);
                    }
                    break;
                case TCGDSupportedColours.Cyan:
                    {
                        decimal rbRgb = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
                        decimal rbRgbNeg = InvertSpecialColour(rbRgb);
                        decimal brRgb = (decimal)1.0;/* B.r(R.b + R.g) =	B.r * 1 */
                        // Any point on the blue-green line gives the same intercept, so using the
                        // green point here is equivalent to using the blue one.
                        decimal bRgb = CalculateColourRGB(targetGreenX, targetGreenY, rbRgb);
                        decimal rbWhiteRGB = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);	// (W.y - r.y) / (W.x - r.x)
                        decimal rbWhiteRGBNeg = InvertSpecialWhite(rbWhiteRGB);
                        decimal rWhiteRGB = (decimal)1.0;/* R.w(W.x + W.y) = R.w * 1 */
                        decimal rRGB = CalculateWhiteRGB((decimal)targetRedX, targetRedY, rbWhiteRGB);
                        CalculateCMY(rbRgbNeg, brRgb, bRgb, rbWhiteRGBNeg, rWhiteRGB, rRGB, ref cmyValueX, ref cmyValueY);
                    }
                    break;
                case TCGDSupportedColours.Magenta:
                    {
                        decimal grRgb = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
                        decimal grRgbNeg = InvertSpecialColour(grRgb);
                        decimal rgRgb = (decimal)1.0;/* R.g(GR + GB) = R.g * 1 */
                        decimal rRgb = CalculateColourRGB(targetBlueX, targetBlueY, grRgb);
                        decimal gwRGB = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
                        decimal gwRGBNeg = InvertSpecialWhite(gwRGB);
                        decimal wgRGB = (decimal)1.0;/* W.g(GR + GB) = W.g * 1 */
                        decimal wRgb = CalculateWhiteRGB(targetGreenX, targetGreenY, gwRGB);
                        CalculateCMY(grRgbNeg, rgRgb, rRgb, gwRGBNeg, wgRGB, wRgb, ref cmyValueX, ref cmyValueY);
                    }
                    break;
            }
        }

        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
        {
            // Slope of the line through the two points. If both x values are equal, the line is
            // vertical and decimal division throws DivideByZeroException.
            return (aY - bY) / (aX - bX);
        }

        private decimal InvertSpecialColour(decimal value)
        {
            return -value;
        }

        private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
        {
            // Intercept of a line with slope s that passes through (x, y).
            return y - x * s;
        }

        private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
        {
            // Slope from the primary to the white point, which throws DivideByZeroException when
            // the two x values are equal.
            return (whiteY - targetY) / (whiteX - targetX);
        }

        private decimal InvertSpecialWhite(decimal value)
        {
            return -value;
        }

        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
        {
            return y - x * s;
        }

        private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
        {
            // Solves the system a*x + b*y = c and d*x + e*y = f by Cramer's rule. When the two
            // lines are parallel, det is zero and the division throws DivideByZeroException.
            decimal det = (a * e) - (d * b);
            decimal detA = (c * e) - (f * b);
            decimal detB = (a * f) - (d * c);
            cmyX = detA / det;
            cmyY = detB / det;
        }

        #endregion

        #region Warp Mode

        #region Lens

        internal void UpdateLensThrowRatio(LensType2 lensType)
        {
            decimal lensMin = 0.0M;
            decimal lensMax = 0.0M;
            NumericUpDownBounds(lensType, ref lensMin, ref lensMax);
            // An unknown lens type comes back as 0 to 0, so the controls keep their current range.
            if (lensMin > 0M && lensMax > 0M)
            {
                try
                {
                    // The chained assignments give both warp controls the same bounds, and each
                    // control starts at the lowest throw of its lens.
                    nudPinBarrelLensThrow.Minimum = nudKeystoneLensThrow.Minimum = lensMin;
                    nudPinBarrelLensThrow.Maximum = nudKeystoneLensThrow.Maximum = lensMax;
                    nudPinBarrelLensThrow.Value = nudKeystoneLensThrow.Value = lensMin;
                }
                catch
                {
                }
            }
        }

        private decimal LensThrowRangeBoundCheck(decimal value, decimal min, decimal max)
        {
            // Example: with bounds 1.4 to 1.9, an input of 2.3 returns 1.9 and an input of 1.0
            // returns 1.4.
            if (value < min)
                value = min;
            else if (value > max)
                value = max;
            return value;
        }

        private void NumericUpDownBounds(LensType2 lensType, ref decimal min, ref decimal max)
        {
            // A zero range marks a lens type that is not listed, and callers test for it before
            // using the bounds. The two HJNO lenses have one fixed throw, so their minimum equals
            // their maximum.
            switch (lensType)
            {
                case LensType2.HCMO01:
                    min = 1.4M;
                    max = 1.9M;
                    break;
                case LensType2.HCMO02:
                    min = 1.8M;
                    max = 2.6M;
                    break;
                case LensType2.HCMO03:
                    min = 2.6M;
                    max = 4.2M;
                    break;
                case LensType2.HCMO04:
                    min = 4.1M;
                    max = 7.0M;
                    break;
                case LensType2.HCMT01:
                    min = 1.2M;
                    max = 1.5M;
                    break;
                case LensType2.HCMT02:
                    min = 6.9M;
                    max = 10.4M;
                    break;
                case LensType2.HJNO01:
                    min = 0.7M;
                    max = 0.7M;
                    break;
                case LensType2.HJNO02:
                    min = 1.1M;
                    max = 1.1M;
                    break;
                default:
                    min = 0.0M;
                    max = 0.0M;
                    break;
            }
        }

        #endregion

        private void HandleLensThrow_ValueChanged(object sender, EventArgs e)
        {
            // Changes are ignored until the warp pane has loaded, so setting up the controls does
            // not write to the projector.
            if (warpTaskPaneLoaded)
            {
                decimal lensThrow = (sender as NumericUpDown).Value;
                decimal lensMin = 0.0M;
                decimal lensMax = 0.0M;
                NumericUpDownBounds(_projector.LensType, ref lensMin, ref lensMax);
                if (lensMin > 0M && lensMax > 0M)
                {
                    // The clamp changes only the local value written to the projector. The
                    // control's displayed Value is not reassigned here, only its bounds. For an
                    // unknown lens nothing is clamped, and any positive value is sent as it is.
                    lensThrow = LensThrowRangeBoundCheck(lensThrow, lensMin, lensMax);
                    (sender as NumericUpDown).Minimum = lensMin;
                    (sender as NumericUpDown).Maximum = lensMax;
                }
                if (lensThrow > 0M)
                {
                    // The throw is sent in tenths. Convert.ToInt32 rounds halves to even, so 1.45
                    // becomes 14.5 and then 14, while 1.55 becomes 16.
                    Int32 ratio = Convert.ToInt32(lensThrow * 10);
                    // Only keystone and pin/barrel modes write anything. In any other warp mode
                    // the change is dropped.
                    switch (_projector.GetWarpMode())
                    {
                        case WarpMode.Keystone:
                            // The model property is assigned before the write is started, so the
                            // new ratio is already stored when the write for that command begins.
                            _projector.KeystoneLensThrow = ratio;
                            _projector.BeginWriteParameter(ProjectorCommand.KeystoneLensThrowRW);
                            break;
                        case WarpMode.PinBarrel:
                            _projector.PinBarrelLensThrow = ratio;
                            _projector.BeginWriteParameter(ProjectorCommand.PinBarrelLensThrowRW);
                            break;
                    }
                }
            }
        }

        private decimal ResetWarpLensThrow(LensType2 lensType)
        {
            decimal lensMin = 0M;
            decimal lensMax = 0M;
            decimal lensMiddle = 0M;
            // Returns the midpoint of the lens's throw range. For example, HCMO01 gives 1.4 + 0.5
            // / 2 = 1.65. Fixed lenses return their single throw, and unknown types return 0.
            switch (lensType)
            {
                case LensType2.HCMO01:
                    lensMin = 1.4M;
                    lensMax = 1.9M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                case LensType2.HCMO02:
                    lensMin = 1.8M;
                    lensMax = 2.6M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                case LensType2.HCMO03:
                    lensMin = 2.6M;
                    lensMax = 4.2M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                case LensType2.HCMO04:
                    lensMin = 4.1M;
                    lensMax = 7.0M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                case LensType2.HCMT01:
                    lensMin = 1.2M;
                    lensMax = 1.5M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                case LensType2.HCMT02:
                    lensMin = 6.9M;
                    lensMax = 10.4M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                case LensType2.HJNO01:
                    lensMin = 0.7M;
                    lensMax = 0.7M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                case LensType2.HJNO02:
                    lensMin = 1.1M;
                    lensMax = 1.1M;
                    lensMiddle = lensMin + (Math.Abs(lensMax - lensMin) / 2M);
                    break;
                default:
                    lensMiddle = 0.0M;
                    break;
            }
            return lensMiddle;
        }

        #endregion

        #endregion
    }
}
