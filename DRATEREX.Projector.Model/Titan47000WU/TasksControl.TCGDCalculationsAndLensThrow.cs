using DRATEREX.Tools;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;


namespace DRATEREX.Projector.Model.Titan47000WU
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region TCGD Controls

    /// <summary>Handle the value change event on TCGD Yellow Y value range check</summary>
    /// <param name="sender">The sending object - a NumericUpDown control</param>
    /// <param name="e">Empty event</param>
    private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
    {
      // value range checks - Y Axis co-ordinate
      if (nudTCGDYY2.Value > 0.0000M && nudTCGDYY2.Value < ItoD(400, WRITE_BUSY_DELAY))
        // The value 0.0000 is acceptable, otherwise the lower range limit applies
        nudTCGDYY2.Value = ItoD(400, WRITE_BUSY_DELAY);
      else
        // Boundary check on max
        if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY))
        nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY);
      else
        // Boundary check on min (Low limit = 0.0000)          
        if (nudTCGDYY2.Value < 0.0000M)
        nudTCGDYY2.Value = 0.0000M;
    }

    /// <summary>Handle the value change event on TCGD Magenta X value range check</summary>
    /// <param name="sender">The sending object - a NumericUpDown control</param>
    /// <param name="e">Empty event</param>
    private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
    {
      // value range checks - X Axis co-ordinate
      if (nudTCGDMX2.Value > 0.0000M && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY))
        nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY);
      else
        // Boundary check on max
        if (nudTCGDMX2.Value > ItoD(400, WRITE_BUSY_DELAY))
        nudTCGDMX2.Value = ItoD(400, WRITE_BUSY_DELAY);
      else
        // Boundary check on min (Low limit = 0.0000)          
        if (nudTCGDMX2.Value < 0.0000M)
        nudTCGDMX2.Value = 0.0000M;
    }

    /// <summary>Handle the value change event on TCGD Magenta Y value range check</summary>
    /// <param name="sender">The sending object - a NumericUpDown control</param>
    /// <param name="e">Empty event</param>
    private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
    {
      // value range checks - Y Axis co-ordinate
      if (nudTCGDMY2.Value > 0.0000M && nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY))
        nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY);
      else
        // Boundary check on max
        if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY))
        nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY);
      else
        // Boundary check on min (Low limit = 0.0000)          
        if (nudTCGDMY2.Value < 0.0000M)
        nudTCGDMY2.Value = 0.0000M;
    }

    /// <summary>Calculate the colour specific CMY</summary>
    /// <param name="targetRedX">Red target X co-ordinate value</param>
    /// <param name="targetRedY">Red target Y co-ordinate value</param>
    /// <param name="targetBlueX">Blue target X co-ordinate value</param>
    /// <param name="targetBlueY">Blue target Y co-ordinate value</param>
    /// <param name="targetGreenX">Green target X co-ordinate value</param>
    /// <param name="targetGreenY">Green target Y co-ordinate value</param>
    /// <param name="whiteX">White X co-ordinate value</param>
    /// <param name="whiteY">White Y co-ordinate value</param>
    /// <param name="cmyValueX">CMY X co-ordinate value</param>
    /// <param name="cmyValueY">CMY Y co-ordinate value</param>
    /// <param name="cmy">Colour to be calculated - Cyan, Magenta, or Yellow</param>
    private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY,
                                  decimal targetBlueX, decimal targetBlueY,
                                  decimal targetGreenX, decimal targetGreenY,
                                  decimal whiteX, decimal whiteY,
                                  ref decimal cmyValueX, ref decimal cmyValueY,
                                  TCGDSupportedColours cmy = TCGDSupportedColours.None)
    {
      // Each CMY point is where two lines cross. One line runs through two target primaries, the
      // other through the remaining primary and white. Each line is written as y = s*x + c and
      // rearranged to -s*x + 1*y = c, so the inverted slope, the 1.000 and the intercept form one
      // equation row for CalculateCMY. For Undefined or any other value no case matches, and
      // cmyValueX and cmyValueY keep whatever the caller passed in.
      switch (cmy)
      {
        case TCGDSupportedColours.Magenta:
          // The slope is taken between two primaries. If the two points have equal X values, the
          // decimal division throws DivideByZeroException.
          decimal magentaSpecSine = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
          decimal magentaInvSpecSine = InvertSpecialColour(magentaSpecSine);
          decimal magentaSpecCosine = 1.000M;
          decimal magentaSine = CalculateColourRGB(targetBlueX, targetBlueY, magentaSpecSine);
          // This is the slope from the opposite primary to white. It throws in the same way if
          // that primary and white share an X value.
          decimal whiteSpecSine = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
          decimal whiteInvSpecSine = InvertSpecialWhite(whiteSpecSine);
          decimal whiteSpecCosine = 1.000M;
          decimal whiteSine = CalculateWhiteRGB(targetGreenX, targetGreenY, whiteSpecSine);
          CalculateCMY(magentaInvSpecSine, magentaSpecCosine, magentaSine,
                        whiteInvSpecSine, whiteSpecCosine, whiteSine,
                        ref cmyValueX, ref cmyValueY);
          break;
        case TCGDSupportedColours.Yellow:
          decimal yellowSpecSine = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
          decimal yellowInvSpecSine = InvertSpecialColour(yellowSpecSine);
          decimal yellowSpecCosine = 1.000M;
          decimal yellowSine = CalculateColourRGB(targetGreenX, targetGreenY, yellowSpecSine);
          decimal whiteSpecSine2 = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
          decimal whiteInvSpecSine2 = InvertSpecialWhite(whiteSpecSine2);
          decimal whiteSpecCosine2 = 1.000M;
          decimal whiteSine2 = CalculateWhiteRGB(targetBlueX, targetBlueY, whiteSpecSine2);
          CalculateCMY(yellowInvSpecSine, yellowSpecCosine, yellowSine,
                        whiteInvSpecSine2, whiteSpecCosine2, whiteSine2,
                        ref cmyValueX, ref cmyValueY);
          break;
        case TCGDSupportedColours.Cyan:
          decimal cyanSpecSine = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
          decimal cyanInvSpecSine = InvertSpecialColour(cyanSpecSine);
          decimal cyanSpecCosine = 1.000M;
          decimal cyanSine = CalculateColourRGB(targetGreenX, targetGreenY, cyanSpecSine);
          decimal whiteSpecSine3 = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
          decimal whiteInvSpecSine3 = InvertSpecialWhite(whiteSpecSine3);
          decimal whiteSpecCosine3 = 1.000M;
          decimal whiteSine3 = CalculateWhiteRGB(targetRedX, targetRedY, whiteSpecSine3);
          CalculateCMY(cyanInvSpecSine, cyanSpecCosine, cyanSine,
                        whiteInvSpecSine3, whiteSpecCosine3, whiteSine3,
                        ref cmyValueX, ref cmyValueY);
          break;
      }
    }

    /// <summary>Calculate the colour specific RGB</summary>
    /// <param name="aX">First colour X</param>
    /// <param name="aY">First colour Y</param>
    /// <param name="bX">Second colour X</param>
    /// <param name="bY">Second colour Y</param>
    /// <returns>Value for colour specific RGB</returns>
    private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
    {
      // This is the slope (aY - bY) / (aX - bX). Swapping the two points gives the same result,
      // but equal X values throw DivideByZeroException.
      return (aY - bY) / (aX - bX);
    }

    /// <summary>Invert the colour specific to 0</summary>
    /// <param name="value">Value to be inverted</param>
    /// <returns>Inverted value</returns>
    private decimal InvertSpecialColour(decimal value)
    {
      return -value;
    }

    /// <summary>Calculate the colour RGB</summary>
    /// <param name="x">X value</param>
    /// <param name="y">Y value</param>
    /// <param name="s">Given value</param>
    /// <returns>Value for colour RGB</returns>
    private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
    {
      // This is the line's Y intercept, c = y - s*x. For example, the point (2, 5) with slope 1
      // gives 3.
      return y - x * s;
    }

    /// <summary>Calculate the colour specific RGB</summary>
    /// <param name="targetX">Target X</param>
    /// <param name="targetY">Target Y</param>
    /// <param name="whiteX">White X</param>
    /// <param name="whiteY">White Y</param>
    /// <returns>Value for colour specific RGB</returns>
    private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
    {
      // This is the slope from the target point to white. If whiteX equals targetX the division
      // throws.
      return (whiteY - targetY) / (whiteX - targetX);
    }

    /// <summary>Invert the colour specific to 0</summary>
    /// <param name="value">Value to be inverted</param>
    /// <returns>Inverted value</returns>
    private decimal InvertSpecialWhite(decimal value)
    {
      return -value;
    }

    /// <summary>Calculate the colour RGB</summary>
    /// <param name="x">X value</param>
    /// <param name="y">Y value</param>
    /// <param name="s">Given value</param>
    /// <returns>Value for colour RGB</returns>
    private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
    {
      return y - x * s;
    }

    /// <summary>Calculate the colour CMY given A, B, C and D values</summary>
    /// <param name="cmyX">CMY X value</param>
    /// <param name="cmyY">CMY Y value</param>
    /// <param name="a">Given value</param>
    /// <param name="b">Given value</param>
    /// <param name="c">Given value</param>
    /// <param name="d">Given value</param>
    /// <param name="e">Given value</param>
    /// <param name="f">Given value</param>
    private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f, ref decimal cmyX, ref decimal cmyY)
    {
      //Calculation of X value
      decimal cmyDivisor = (a * e - d * b);
      decimal cmyXNumerator = (c * e - f * b);
      decimal cmyXValue = cmyXNumerator / cmyDivisor;

      //Calculation of Y value
      decimal cmyYNumerator = (a * f - d * c);
      decimal cmyYValue = cmyYNumerator / cmyDivisor;

      // Both outputs are assigned only after both divisions succeed, so a throw leaves the
      // caller's values untouched.
      cmyX = cmyXValue;
      cmyY = cmyYValue;
    }

    #endregion


    #region Lens throw

    internal void UpdateLensThrowRatio(LensType1 lensType)
    {
      decimal min = 000.00M;
      decimal max = 000.00M;
      NumericUpDownBounds(lensType, ref min, ref max);
      // A 0 and 0 result means the lens type is not known, and the controls are left untouched.
      if (min > 0000.00M && max > 0000.00M)
      {
        // Any exception from the bound or value setters is swallowed. The controls may then be
        // only partly updated.
        try
        {
          nudPinBarrelLensThrow.Minimum = nudKeystoneLensThrow.Minimum = min;
          nudPinBarrelLensThrow.Maximum = nudKeystoneLensThrow.Maximum = max;
          // Both controls start at the lowest throw for the lens, not at the midpoint that
          // ResetWarpLensThrow returns.
          nudPinBarrelLensThrow.Value = nudKeystoneLensThrow.Value = min;
        }
        catch { };
      }
    }
    private decimal LensThrowRangeBoundCheck(decimal value, decimal min, decimal max)
    {
      // This assumes min is not greater than max. The ranges in NumericUpDownBounds keep to that
      // rule.
      if (value < min)
        value = min;
      else
          if (value > max)
        value = max;
      return value;
    }
    private void NumericUpDownBounds(LensType1 lensType, ref decimal min, ref decimal max)
    {
      // These ranges must stay the same as those in ResetWarpLensThrow. The default of 0 and 0 is
      // the value callers check for with a greater-than-zero test.
      switch (lensType)
      {
        case LensType1.TLD712:
          min = 001.40M;
          max = 001.90M;
          break;
        case LensType1.TLD715:
          min = 001.80M;
          max = 002.60M;
          break;
        case LensType1.TLD717:
          min = 002.60M;
          max = 004.20M;
          break;
        case LensType1.TLD720:
          min = 004.10M;
          max = 007.00M;
          break;
        case LensType1.TLD723:
          min = 001.20M;
          max = 001.50M;
          break;
        case LensType1.TLD730:
          min = 006.90M;
          max = 010.40M;
          break;
        default:
          min = 000.00M;
          max = 000.00M;
          break;
      }
    }
    private void HandleLensThrow_ValueChanged(object sender, EventArgs e)
    {
      // Changes made before the warp pane is loaded are ignored, so nothing is written to the
      // projector during setup.
      if (this.warpTaskPaneLoaded)
      {
        decimal value = ((NumericUpDown)sender).Value;
        decimal min = 000.00M;
        decimal max = 000.00M;
        NumericUpDownBounds(this._projector.LensType, ref min, ref max);
        // A lens with no known range returns 0 and 0. In that case the value is not clamped and
        // the control bounds are left as they are.
        if (min > 0000.00M && max > 0000.00M)
        {
          value = LensThrowRangeBoundCheck(value, min, max);
          ((NumericUpDown)sender).Minimum = min;
          ((NumericUpDown)sender).Maximum = max;
        }
        // A zero value is never sent.
        if (value > 0.0M)
        {
          // The projector takes the throw in tenths as an integer. Convert.ToInt32 rounds a
          // halfway value to the nearest even number, so 1.65 becomes 16.5 and is sent as 16.
          int lensThrow = Convert.ToInt32(value * 10.0000M);
          // Only Keystone and PinBarrel modes write a throw value. In any other warp mode the
          // change is not sent.
          switch (this._projector.GetWarpMode())
          {
            case WarpMode.Keystone:
              // The model property is set before the write begins, so the write starts with the
              // new value.
              this._projector.KeystoneLensThrow = lensThrow;
              this._projector.BeginWriteParameter(ProjectorCommand.KeystoneLensRangeDistance);
              break;
            case WarpMode.PinBarrel:
              this._projector.PinBarrelLensThrow = lensThrow;
              this._projector.BeginWriteParameter(ProjectorCommand.PinBarrelLensRangeDistance);
              break;
          }
        }
      }
    }
    private decimal ResetWarpLensThrow(LensType1 lensType)
    {
      decimal min = 000.00M;
      decimal max = 000.00M;
      decimal value = 000.0M;

      // Reset output to the default setting - based on lens type
      switch (lensType)
      {
        case LensType1.TLD712: // 1.4-1.9
          min = 001.40M;
          max = 001.90M;
          // The default is the middle of the range. For 1.4 to 1.9 this gives 1.4 + 0.5 / 2 =
          // 1.65.
          value = min + Math.Abs(max - min) / 2.0M;
          break;
        case LensType1.TLD715: // 1.8-2.6
          min = 001.80M;
          max = 002.60M;
          value = min + Math.Abs(max - min) / 2.0M;
          break;
        case LensType1.TLD717: // 2.6-4.2
          min = 002.60M;
          max = 004.20M;
          value = min + Math.Abs(max - min) / 2.0M;
          break;
        case LensType1.TLD720: // 4.1-7.0
          min = 004.10M;
          max = 007.00M;
          value = min + Math.Abs(max - min) / 2.0M;
          break;
        case LensType1.TLD723: // 1.2-1.5
          min = 001.20M;
          max = 001.50M;
          value = min + Math.Abs(max - min) / 2.0M;
          break;
        case LensType1.TLD730: // 6.9-10.4
          min = 006.90M;
          max = 010.40M;
          value = min + Math.Abs(max - min) / 2.0M;
          break;
        default:
          // An unknown lens returns 0. HandleLensThrow_ValueChanged never sends a value of 0.
          value = 000.00M;
          break;
      }
      return value;
    }

    #endregion

  }
}
