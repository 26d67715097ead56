using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Other Methods

        /// <summary>
        ///     Handles the ValueChanged event of the NudTCGDYY2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
        {
            // Any positive value below the floor snaps up to the floor, but zero is left alone, so
            // zero stays reachable as a distinct setting while values between zero and the floor
            // are not.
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
        ///     Handles the ValueChanged event of the NudTCGDMX2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
        {
            // The same snapping rule as the yellow handler: a positive value under the minimum
            // jumps to the minimum, zero passes through, and values above the fixed ceiling are
            // pulled back down.
            if (nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY))
            {
                // Assigning Value here raises ValueChanged again; the second pass meets no branch
                // because the value now sits on a limit, so the recursion stops after one step.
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
        ///     Handles the ValueChanged event of the NudTCGDMY2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
        {
            // Zero is kept as its own state, so the three checks must stay in this order: the
            // positive-but-too-small test has to run before the plain below-zero test.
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

        /// <summary>
        ///     The tcgd calculate cmy.
        /// </summary>
        /// <param name="targetRedX">The target red x.</param>
        /// <param name="targetRedY">The target red y.</param>
        /// <param name="targetBlueX">The target blue x.</param>
        /// <param name="targetBlueY">The target blue y.</param>
        /// <param name="targetGreenX">The target green x.</param>
        /// <param name="targetGreenY">The target green y.</param>
        /// <param name="whiteX">The white x.</param>
        /// <param name="whiteY">The white y.</param>
        /// <param name="cmyValueX">The cmy value x.</param>
        /// <param name="cmyValueY">The cmy value y.</param>
        /// <param name="cmy">The cmy.</param>
        private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, decimal targetBlueX, decimal targetBlueY,
            decimal targetGreenX, decimal targetGreenY, decimal whiteX, decimal whiteY, ref decimal cmyValueX,
            ref decimal cmyValueY, TCGDSupportedColours cmy = TCGDSupportedColours.Red)
        {
            // Any colour not listed, including the default red, matches no case and leaves
            // cmyValueX and cmyValueY exactly as the caller passed them.
            switch (cmy)
            {
                case TCGDSupportedColours.Yellow:
                    // Yellow pairs the red and green targets for the edge line and draws the white
                    // line from the blue target, the primary opposite yellow.
                    var yellowColourSpecialCaseRgbMatrix = CalculateSpecialColourRGB(targetRedX, targetRedY,
                        targetGreenX, targetGreenY);
                    var yellowColourSpecialInvertRgbMatrix =
                        InvertSpecialColour(yellowColourSpecialCaseRgbMatrix);
                    // This coefficient of 1 multiplies y in the line form a*x + 1*y = c that
                    // CalculateCMY solves.
                    var yellowColourSpecialCaseZValue1 = 1;
                    var yellowColourCaseRgbMatrix = CalculateColourRGB(targetGreenX, targetGreenY,
                        yellowColourSpecialCaseRgbMatrix);
                    var specialWhiteCaseRgbMatrix = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY,
                        whiteX, whiteY);
                    var specialWhiteInvertRgbMatrix = InvertSpecialWhite(specialWhiteCaseRgbMatrix);
                    var whiteSpecialCaseZValue2 = 1;
                    var whiteCaseRgbMatrix = CalculateWhiteRGB(targetBlueX, targetBlueY,
                        specialWhiteCaseRgbMatrix);
                    CalculateCMY(yellowColourSpecialInvertRgbMatrix, yellowColourSpecialCaseZValue1,
                        yellowColourCaseRgbMatrix, specialWhiteInvertRgbMatrix, whiteSpecialCaseZValue2,
                        whiteCaseRgbMatrix, ref cmyValueX, ref cmyValueY);
                    break;
                case TCGDSupportedColours.Magenta:
                    // Magenta pairs red with blue for the edge line and uses green for the line
                    // through white; cyan below uses blue with green and red with white.
                    var magentaColourSpecialCaseRgbMatrix = CalculateSpecialColourRGB(targetRedX,
                        targetRedY, targetBlueX, targetBlueY);
                    var magentaColourSpecialInvertRgbMatrix =
                        InvertSpecialColour(magentaColourSpecialCaseRgbMatrix);
                    var magentaColourSpecialCaseZValue1 = 1;
                    var magentaColourCaseRgbMatrix = CalculateColourRGB(targetBlueX, targetBlueY,
                        magentaColourSpecialCaseRgbMatrix);
                    var specialWhiteCaseRgbMatrix2 = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY,
                        whiteX, whiteY);
                    var specialWhiteMagentaInvertRgbMatrix =
                        InvertSpecialWhite(specialWhiteCaseRgbMatrix2);
                    var whiteMagentaSpecialCaseZValue2 = 1;
                    var whiteMagentaCaseRgbMatrix = CalculateWhiteRGB(targetGreenX, targetGreenY,
                        specialWhiteCaseRgbMatrix2);
                    CalculateCMY(magentaColourSpecialInvertRgbMatrix, magentaColourSpecialCaseZValue1,
                        magentaColourCaseRgbMatrix, specialWhiteMagentaInvertRgbMatrix,
                        whiteMagentaSpecialCaseZValue2, whiteMagentaCaseRgbMatrix, ref cmyValueX, ref cmyValueY);
                    break;
                case TCGDSupportedColours.Cyan:
                    // The cyan case takes its edge line from the blue and green targets and draws
                    // its white line through the red target.
                    var cyanColourSpecialCaseRgbMatrix = CalculateSpecialColourRGB(targetBlueX, targetBlueY,
                        targetGreenX, targetGreenY);
                    var cyanColourSpecialInvertRgbMatrix = InvertSpecialColour(cyanColourSpecialCaseRgbMatrix);
                    var cyanrourSpecialCaseZValue1 = 1;
                    var cyanColourCaseRgbMatrix = CalculateColourRGB(targetGreenX, targetGreenY,
                        cyanColourSpecialCaseRgbMatrix);
                    var specialWhiteCyanCaseRgbMatrix2 = CalculateSpecialWhiteRGB(targetRedX,
                        targetRedY, whiteX, whiteY);
                    var specialWhiteCyanInvertRgbMatrix =
                        InvertSpecialWhite(specialWhiteCyanCaseRgbMatrix2);
                    var WhiteCyanSpecialCaseZValue2 = 1;
                    var whiteCyanCaseRgbMatrix = CalculateWhiteRGB(targetRedX, targetRedY,
                        specialWhiteCyanCaseRgbMatrix2);
                    CalculateCMY(cyanColourSpecialInvertRgbMatrix, cyanrourSpecialCaseZValue1,
                        cyanColourCaseRgbMatrix, specialWhiteCyanInvertRgbMatrix,
                        WhiteCyanSpecialCaseZValue2, whiteCyanCaseRgbMatrix, ref cmyValueX, ref cmyValueY);
                    break;
            }
        }

        /// <summary>
        ///     The calculate special colour rgb.
        /// </summary>
        /// <param name="aX">The first point x.</param>
        /// <param name="aY">The first point y.</param>
        /// <param name="bX">The second point x.</param>
        /// <param name="bY">The second point y.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
        {
            // This is the slope of the line through two points. If both x values are equal the
            // decimal division throws DivideByZeroException. Example: (0.64,0.33) and (0.30,0.60)
            // give -0.27/0.34, about -0.794.
            return (aY - bY) / (aX - bX);
        }

        /// <summary>
        ///     The invert special colour.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal InvertSpecialColour(decimal value)
        {
            // Negating the slope lets the line y = s*x + c be written as (-s)*x + 1*y = c, the row
            // form that CalculateCMY expects.
            return -value;
        }

        /// <summary>
        ///     The calculate colour rgb.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="s">The s.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
        {
            // This gives the y-intercept c of a line with slope s through (x, y). Example: slope
            // -0.794 through (0.30,0.60) gives 0.60 + 0.238, about 0.838.
            return y - x * s;
        }

        /// <summary>
        ///     The calculate special white rgb.
        /// </summary>
        /// <param name="targetX">The target x.</param>
        /// <param name="targetY">The target y.</param>
        /// <param name="whiteX">The white x.</param>
        /// <param name="whiteY">The white y.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
        {
            // This is the slope from the primary target to the white point. It throws when whiteX
            // equals targetX, meaning a vertical line.
            return (whiteY - targetY) / (whiteX - targetX);
        }

        /// <summary>
        ///     The invert special white.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal InvertSpecialWhite(decimal value)
        {
            return -value;
        }

        /// <summary>
        ///     The calculate white rgb.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="s">The s.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
        {
            return y - x * s;
        }

        /// <summary>
        ///     The calculate cmy.
        /// </summary>
        /// <param name="a">The a.</param>
        /// <param name="b">The b.</param>
        /// <param name="c">The c.</param>
        /// <param name="d">The d.</param>
        /// <param name="e">The e.</param>
        /// <param name="f">The f.</param>
        /// <param name="cmyX">The cmy x.</param>
        /// <param name="cmyY">The cmy y.</param>
        private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX,
            ref decimal cmyY)
        {
            // Put matrix into square
            decimal firstValue = a * e - d * b;
            // Cramer's rule for a*x + b*y = c and d*x + e*y = f. firstValue is the determinant;
            // when it is zero the two lines are parallel and the divisions below throw.
            decimal secondValue = c * e - f * b;
            decimal thirdValue = a * f - d * c;

            // Example: with x + y = 1 and x - y = 0, the determinant is -2, so x = -1/-2 = 0.5 and
            // y = -1/-2 = 0.5.
            cmyX = secondValue / firstValue;
            cmyY = thirdValue / firstValue;
        }

        /// <summary>
        ///     Update closest lens throw ratio
        /// </summary>
        /// <param name="lensType">The lens Type.</param>
        internal void UpdateLensThrowRatio(LensType1 lensType)
        {
            // NumericUpDownBounds leaves both bounds at zero for unknown lens types, and the
            // positive check then keeps the controls unchanged.
            decimal min = 0.0m, max = 0.0m;
            NumericUpDownBounds(lensType, ref min, ref max);
            if (max > 0 && min > 0)
            {
                try
                {
                    // Minimum is set before Maximum. When moving to a range that lies wholly below
                    // the current one, Minimum can briefly exceed the old Maximum or the current
                    // Value; NumericUpDown throws in that case, and the catch then swallows the
                    // error, leaving the control partly updated.
                    this.nudPinBarrelLensThrow.Minimum = nudKeystoneLensThrow.Minimum = min;
                    this.nudPinBarrelLensThrow.Maximum = nudKeystoneLensThrow.Maximum = max;
                    // Both controls start at the lower end of the new range, and each assignment
                    // can raise HandleLensThrow_ValueChanged.
                    this.nudPinBarrelLensThrow.Value = nudKeystoneLensThrow.Value = min;
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        ///     Adjust Value to Limits
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="min">The minimum.</param>
        /// <param name="max">The maximum.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal LensThrowRangeBoundCheck(decimal value, decimal min, decimal max)
        {
            // The bounds are inclusive. Example: with min 1.4 and max 1.9, a value of 2.0 returns
            // 1.9 and 1.4 returns unchanged.
            if (value < min)
            {
                value = min;
            }
            else if (value > max)
            {
                value = max;
            }

            return value;
        }

        /// <summary>
        ///     Numeric up down bounds.
        /// </summary>
        /// <param name="lensType">The lens Type.</param>
        /// <param name="min">The minimum.</param>
        /// <param name="max">The maximum.</param>
        private void NumericUpDownBounds(LensType1 lensType, ref decimal min, ref decimal max)
        {
            // Min = NumericUpDown Minimum Value
            // max = NumericUpDown Maximum Value
            switch (lensType)
            {
                // Each supported lens has a throw-ratio range that both throw controls and the
                // write path share; ResetWarpLensThrow repeats the same pairs, so both tables must
                // be changed together.
                case LensType1.PRO_L4K2531HSWF:
                    min = 1.4m;
                    max = 1.9m;
                    break;
                case LensType1.PRO_L4K2531HWMX:
                    min = 1.8m;
                    max = 2.6m;
                    break;
                case LensType1.PRO_L4K2531HTCS:
                    min = 2.6m;
                    max = 4.2m;
                    break;
                case LensType1.PRO_L4K2531HZLT:
                    min = 4.1m;
                    max = 7.0m;
                    break;
                case LensType1.PRO_L4K2531HSWFV2:
                    min = 1.2m;
                    max = 1.5m;
                    break;
                case LensType1.PRO_L4K2531HZLTV2:
                    min = 6.9m;
                    max = 10.4m;
                    break;
                default:
                    // Zero for both bounds marks an unknown lens; callers check for positive
                    // bounds before applying them.
                    min = 0.0m;
                    max = 0.0m;
                    break;
            }
        }

        /// <summary>
        ///     Lens throw value has changed
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void HandleLensThrow_ValueChanged(object sender, EventArgs e)
        {
            // Writes go out only after the warp pane has loaded, so values set during loading do
            // not send commands to the projector.
            if (this.warpTaskPaneLoaded)
            {
                var valueDecimal = ((NumericUpDown) sender).Value;

                decimal minx = 0.0m, maxx = 0.0m;
                NumericUpDownBounds(this._projector.LensType, ref minx, ref maxx);
                if (minx > 0 && maxx > 0)
                {
                    // The value is clamped before the control's limits are changed, so the number
                    // sent below always falls within the lens range even if the control still held
                    // an older one.
                    valueDecimal = LensThrowRangeBoundCheck(valueDecimal, minx, maxx);
                    ((NumericUpDown) sender).Minimum = minx;
                    ((NumericUpDown) sender).Maximum = maxx;
                }

                // If the lens is unknown and the control reads zero, nothing is written.
                if (valueDecimal > 0)
                {
                    // The projector takes the throw ratio in tenths. Example: 1.65 becomes 16.5,
                    // which Convert.ToInt32 rounds half to even, giving 16.
                    var value = Convert.ToInt32(valueDecimal * 10);
                    // Only keystone and barrel modes store and write a throw; in any other warp
                    // mode the change stays local to the control.
                    switch (this._projector.GetWarpMode())
                    {
                        case WarpMode.Keystone:
                            this._projector.KeystoneLensThrow = value;
                            this._projector.BeginWriteParameter(ProjectorCommand.ParamGrpKeyLensThrow);
                            break;
                        case WarpMode.Barrel:
                            this._projector.PinBarrelLensThrow = value;
                            this._projector.BeginWriteParameter(ProjectorCommand.ParamGrpPinLensThrow);
                            break;
                    }
                }
            }
        }

        /// <summary>
        ///     Resets the warp lens throw.
        /// </summary>
        /// <param name="lensType">The lens Type.</param>
        /// <returns>The <see cref="decimal" />.</returns>
        private decimal ResetWarpLensThrow(LensType1 lensType)
        {
            decimal minx = 0.0m, maxx = 0.0m, valueDecimal = 0.0m;
            switch (lensType)
            {
                case LensType1.PRO_L4K2531HSWF:
                    minx = 1.4m;
                    maxx = 1.9m;
                    // The reset value is the midpoint of the range. Example: 1.4 + 0.5/2 = 1.65.
                    // Math.Abs has no effect while min is below max.
                    valueDecimal = minx + Math.Abs(maxx - minx) / 2;
                    break;
                case LensType1.PRO_L4K2531HWMX:
                    minx = 1.8m;
                    maxx = 2.6m;
                    valueDecimal = minx + Math.Abs(maxx - minx) / 2;
                    break;
                case LensType1.PRO_L4K2531HTCS:
                    minx = 2.6m;
                    maxx = 4.2m;
                    valueDecimal = minx + Math.Abs(maxx - minx) / 2;
                    break;
                case LensType1.PRO_L4K2531HZLT:
                    minx = 4.1m;
                    maxx = 7.0m;
                    valueDecimal = minx + Math.Abs(maxx - minx) / 2;
                    break;
                case LensType1.PRO_L4K2531HSWFV2:
                    minx = 1.2m;
                    maxx = 1.5m;
                    valueDecimal = minx + Math.Abs(maxx - minx) / 2;
                    break;
                case LensType1.PRO_L4K2531HZLTV2:
                    minx = 6.9m;
                    maxx = 10.4m;
                    valueDecimal = minx + Math.Abs(maxx - minx) / 2;
                    break;
                default:
                    // Unknown lenses reset to zero, which HandleLensThrow_ValueChanged treats as
                    // no value to write.
                    valueDecimal = 0.0m;
                    break;
            }

            return valueDecimal;
        }

        #endregion
    }
}
