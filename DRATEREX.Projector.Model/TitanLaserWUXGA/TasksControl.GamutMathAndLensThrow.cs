/*
 * Validates and sends projector settings edited in this control: it clamps three colour-gamut spin
 * boxes, computes a secondary colour's chromaticity from primary and white points, and manages the
 * lens-throw spin boxes used by the Keystone and Pin/Barrel warp modes. The gamut math builds two
 * straight lines in the x/y plane and solves them as a 2x2 linear system to find where they cross.
 * The lens-throw code shares one table of per-lens bounds: UpdateLensThrowRatio applies it to both
 * spin boxes, and HandleLensThrow_ValueChanged clamps the edited value to it, scales it by ten and
 * writes it to the projector for the active warp mode.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region TCGD Handles

		/// <summary>
		/// TCGD Two Yellows Y
		/// </summary>
		/// <param name="sender">Object that triggered the event</param>
		/// <param name="e">Event arguments</param>
		private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
		{
			// A positive value below the lower limit is raised to it, a value above the upper
			// limit is lowered to it, and a negative value becomes zero; zero passes every test
			// unchanged, so it stays selectable even though it is below the lower limit.
			if ( (nudTCGDYY2.Value > 0) && (nudTCGDYY2.Value < ItoD(400, WRITE_BUSY_DELAY)) )
				nudTCGDYY2.Value = ItoD(400, WRITE_BUSY_DELAY);
			else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY))
				nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDYY2.Value < 0)
				nudTCGDYY2.Value = 0;
		}

		/// <summary>
		/// TCGS Two X
		/// </summary>
		/// <param name="sender">Object that triggered the event</param>
		/// <param name="e">Event arguments</param>
		private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
		{
			// Same clamping as the yellow handler, here between TCGDMX_MINIMUM and the upper
			// limit, with zero again left as is.
			if ((nudTCGDMX2.Value > 0) && (nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY)))
				nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDMX2.Value > ItoD(400, WRITE_BUSY_DELAY))
				nudTCGDMX2.Value = ItoD(400, WRITE_BUSY_DELAY);
			else if (nudTCGDMX2.Value < 0)
				nudTCGDMX2.Value = 0;
		}

		/// <summary>
		/// TCGS Two Y
		/// </summary>
		/// <param name="sender">Object that triggered the event</param>
		/// <param name="e">Event arguments</param>
		private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
		{
			// Same clamping again, between TCGDMY_MINIMUM and TCGDMY_MAXIMUM.
			if ((nudTCGDMY2.Value > 0) && (nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY)))
				nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY))
				nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDMY2.Value < 0)
				nudTCGDMY2.Value = 0;
		}
		#endregion

		#region TCGD OSD Templates

		/// <summary>
		/// Finds the chosen secondary colour as the crossing of two lines: the gamut edge between
		/// the two primaries that mix into it, and the line from the remaining primary through the
		/// white point. A value matching none of the three cases leaves cmyValueX and cmyValueY as
		/// they were.
		/// </summary>
		private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY,
										decimal targetBlueX, decimal targetBlueY,
										decimal targetGreenX, decimal targetGreenY,
										decimal whiteX, decimal whiteY,
										ref decimal cmyValueX, ref decimal cmyValueY,
										TCGDSupportedColours cmy = default(TCGDSupportedColours))
		{
			switch (cmy)
			{
				case TCGDSupportedColours.Yellow:
					{
						// The red–green edge is put in the form a*x + b*y = c: temp02 is the
						// negated slope, temp03 is 1 and temp04 is the y intercept.
						decimal temp01 = CalculateSpecialColourRGB(targetRedX, targetRedY, targetGreenX, targetGreenY);
						decimal temp02 = InvertSpecialColour(temp01);
						decimal temp03 = 1.0M;
						decimal temp04 = CalculateColourRGB(targetGreenX, targetGreenY, temp01);

						// The line from blue through white is put in the same form in temp06,
						// temp07 and temp08; its crossing with the red–green edge is the yellow
						// point.
						decimal temp05 = CalculateSpecialWhiteRGB(targetBlueX, targetBlueY, whiteX, whiteY);
						decimal temp06 = InvertSpecialWhite(temp05);
						decimal temp07 = 1.0M;
						decimal temp08= CalculateWhiteRGB(targetBlueX, targetBlueY, temp05);

						CalculateCMY(temp02, temp03, temp04, temp06, temp07, temp08,
									  out cmyValueX, out cmyValueY);
						break;
					}
				case TCGDSupportedColours.Cyan:
					{
						// Cyan pairs the blue–green edge with the line from red through white.
						decimal temp01 = CalculateSpecialColourRGB(targetBlueX, targetBlueY, targetGreenX, targetGreenY);
						decimal temp02 = InvertSpecialColour(temp01);
						decimal temp03 = 1.0M;
						decimal temp04 = CalculateColourRGB(targetGreenX, targetGreenY, temp01);

						decimal temp05 = CalculateSpecialWhiteRGB(targetRedX, targetRedY, whiteX, whiteY);
						decimal temp06 = InvertSpecialWhite(temp05);
						decimal temp07 = 1.0M;
						decimal temp08= CalculateWhiteRGB(targetRedX, targetRedY, temp05);

						CalculateCMY(temp02, temp03, temp04, temp06, temp07, temp08,
									  out cmyValueX, out cmyValueY);
						break;
					}
				case TCGDSupportedColours.Magenta:
					{
						// Magenta pairs the red–blue edge with the line from green through white.
						decimal temp01 = CalculateSpecialColourRGB(targetRedX, targetRedY, targetBlueX, targetBlueY);
						decimal temp02 = InvertSpecialColour(temp01);
						decimal temp03 = 1.0M;
						decimal temp04 = CalculateColourRGB(targetBlueX, targetBlueY, temp01);

						decimal temp05 = CalculateSpecialWhiteRGB(targetGreenX, targetGreenY, whiteX, whiteY);
						decimal temp06 = InvertSpecialWhite(temp05);
						decimal temp07 = 1.0M;
						decimal temp08= CalculateWhiteRGB(targetGreenX, targetGreenY, temp05);

						CalculateCMY(temp02, temp03, temp04, temp06, temp07, temp08,
									  out cmyValueX, out cmyValueY);
						break;
					}
			}
		}

		/// <summary>
		/// Gives the slope of the line through points a and b; two points with equal x give a zero
		/// divisor, and decimal division then throws DivideByZeroException. Example: a (0.6, 0.3),
		/// b (0.3, 0.6) gives -0.3 / 0.3 = -1.
		/// </summary>
		private decimal CalculateSpecialColourRGB(decimal aX, decimal aY, decimal bX, decimal bY)
		{
			return (aY - bY) / (aX - bX);
		}

		private decimal InvertSpecialColour(decimal value)
		{
			return -value;
		}

		/// <summary>
		/// Gives the y intercept of the line with slope s through (x, y); for (0.3, 0.6) and slope
		/// -1 it is 0.6 + 0.3 = 0.9.
		/// </summary>
		private decimal CalculateColourRGB(decimal x, decimal y, decimal s)
		{
			return y - x*s;
		}

		/// <summary>
		/// Gives the slope from the target point to the white point, with the same zero-divisor
		/// case when both share an x value.
		/// </summary>
		private decimal CalculateSpecialWhiteRGB(decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
		{
			return (whiteY - targetY) / (whiteX - targetX);
		}

		private decimal InvertSpecialWhite(decimal value)
		{
			return -value;
		}

		private decimal CalculateWhiteRGB(decimal x, decimal y, decimal s)
		{
			return y - x*s;
		}

		/// <summary>
		/// Solves a*x + b*y = c and d*x + e*y = f by Cramer's rule, with e1 as the determinant.
		/// Example: a=-1, b=1, c=0 and d=1, e=1, f=1 give e1=-2, e2=-1, e3=-1, so the result is
		/// (0.5, 0.5). Parallel lines make e1 zero and the division throws.
		/// </summary>
		private void CalculateCMY(decimal a, decimal b, decimal c, decimal d, decimal e, decimal f,
									out decimal cmyX, out decimal cmyY)
		{
			decimal e1 = (a*e) - (d*b);
			decimal e2 = (c*e) - (f*b);
			decimal e3 = (a*f) - (d*c);

			cmyX = e2/e1;
			cmyY = e3/e1;
		}
		#endregion TCGD OSD Templates

		#region Warp Lens Throw based by Lens Type

		/// <summary>
		/// Updates the min and max values of Lens Throw for Warp modes.
		/// </summary>
		/// <param name="lensType">The enumeration Lens Type</param>
		internal void UpdateLensThrowRatio(LensType2 lensType)
		{
			decimal min = 0M;
			decimal max = 0M;
			// Lens types without a range come back as zero bounds, and the controls are then left
			// as they are.
			NumericUpDownBounds(lensType, ref min, ref max);

			if (min > 0 && max > 0)
			{
				try
				{
					// Minimum is set before Maximum and Value last, so Value is assigned only once
					// both bounds are in place; an exception from any setter is swallowed and the
					// assignments after it are skipped.
					nudPinBarrelLensThrow.Minimum = nudKeystoneLensThrow.Minimum = min;
					nudPinBarrelLensThrow.Maximum = nudKeystoneLensThrow.Maximum = max;
					nudPinBarrelLensThrow.Value = nudKeystoneLensThrow.Value = min;
				}
				catch
				{
					// Do nothing, just preventing a crash.
				}
			}
		}

		#region Transform 'Real' & 'Three Times Value' for projector


		/// <summary>
		/// Clamps value into [min, max]; for 1.0 with bounds 1.4 and 1.9 it returns 1.4.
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
		/// Holds the throw-ratio range for each lens type in real units. Zero for both bounds marks
		/// a lens with no range; UpdateLensThrowRatio and HandleLensThrow_ValueChanged test for
		/// positive bounds before using them.
		/// </summary>
		private void NumericUpDownBounds(LensType2 lensType, ref decimal min, ref decimal max)
		{
			switch (lensType)
			{
				case LensType2.NS60:
					{
						min = 1.4M;
						max = 1.9M;
						break;
					}
				case LensType2.NSA60:
					{
						min = 1.8M;
						max = 2.6M;
						break;
					}
				case LensType2.NS80:
					{
						min = 2.6M;
						max = 4.2M;
						break;
					}
				case LensType2.NS120:
					{
						min = 4.1M;
						max = 7.0M;
						break;
					}
				case LensType2.Macro:
					{
						min = 1.2M;
						max = 1.5M;
						break;
					}
				case LensType2.Super_Macro:
					{
						min = 6.9M;
						max = 10.4M;
						break;
					}
				case LensType2.Zoom60k:
					{
						// Equal bounds pin the control to a single ratio.
						min = 0.7M;
						max = 0.7M;
						break;
					}
				case LensType2.Zoom60K_ST:
					{
						min = 1.1M;
						max = 1.1M;
						break;
					}
				case LensType2.Zoom60:
				case LensType2.Zoom80:
				default:
					{
						min = 0.0M;
						max = 0.0M;
						break;
					}
			}
		}

		/// <summary>
		/// Keystone & Pin/Barrel Lens Throw
		/// </summary>
		/// <param name="sender">Object that triggered the event</param>
		/// <param name="e">Event arguments</param>
		private void HandleLensThrow_ValueChanged(object sender, EventArgs e)
		{
			if (warpTaskPaneLoaded)
			{
				// sender must be a NumericUpDown. The write target is chosen from the projector's
				// warp mode, not from which control raised the event.
				decimal value = ((NumericUpDown)sender).Value;
				decimal min = 0M;
				decimal max = 0M;
				NumericUpDownBounds(_projector.LensType, ref min, ref max);

				if (min > 0M && max > 0M)
				{
					// The clamped value is used only for the write below; the control's own Value
					// is not assigned here.
					value = LensThrowRangeBoundCheck(value, min, max);
					// don't allow the user to go outside of allowable range
					((NumericUpDown)sender).Minimum = min;
					((NumericUpDown)sender).Maximum = max;
				}

				// Zero and negative values are never sent.
				if (value > 0)
				{
					// The written value is ten times the ratio as an integer; Convert.ToInt32
					// rounds halves to even, so 1.45 becomes 14 and 2.35 becomes 24.
					int writeValue = Convert.ToInt32(value * 10.0M);

					// Warp modes other than Keystone and PinBarrel write nothing.
					switch (_projector.GetWarpMode())
					{
						case WarpMode.Keystone:
							{
								_projector.KeystoneLensThrow = writeValue;
								_projector.BeginWriteParameter(ProjectorCommand.KeystoneLensThrow);
								break;
							}
						case WarpMode.PinBarrel:
							{
								_projector.PinBarrelLensThrow = writeValue;
								_projector.BeginWriteParameter(ProjectorCommand.PinBarrelLensThrow);
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Fetches the new decimal value for Lens Throw for the Warp Mode
		/// </summary>
		/// <param name="lensType">The enumeration Lens Type type</param>
		/// <returns>New Lens Throw Decimal value for Warp</returns>
		private decimal ResetWarpLensThrow(LensType2 lensType)
		{
			// Returns the midpoint of the same ranges NumericUpDownBounds uses, so the two tables
			// must change together; NS80 gives 2.6 + 1.6 / 2 = 3.4, and single-value lenses give
			// that value.
			decimal min = 0M;
			decimal max = 0M;
			decimal LensThrow = 0M;

			switch (lensType)
			{
				case LensType2.NS60:
					min = 1.4M;
					max = 1.9M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.NSA60:
					min = 1.8M;
					max = 2.6M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.NS80:
					min = 2.6M;
					max = 4.2M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.NS120:
					min = 4.1M;
					max = 7.0M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.Macro:
					min = 1.2M;
					max = 1.5M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.Super_Macro:
					min = 6.9M;
					max = 10.4M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.Zoom60k:
					min = 0.7M;
					max = 0.7M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.Zoom60K_ST:
					min = 1.1M;
					max = 1.1M;
					LensThrow = min + (Math.Abs(max - min) / 2);
					break;
				case LensType2.Zoom60:
				case LensType2.Zoom80:
				// Lenses without a range reset to 0.
				default:
					LensThrow = 0.0M;
					break;
			}

			return LensThrow;
		}

		#endregion
		#endregion Warp Lens Throw based by Lens Type

	}
}
