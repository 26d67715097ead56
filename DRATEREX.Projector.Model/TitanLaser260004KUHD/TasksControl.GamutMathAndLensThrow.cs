using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
		{
			// A value of exactly 0 passes through every branch, so zero stays allowed; only
			// positive values below the lower bound are pulled up to it.
			if (nudTCGDYY2.Value > 0 && nudTCGDYY2.Value < (decimal)ItoD(400, WRITE_BUSY_DELAY))
				nudTCGDYY2.Value = ItoD(400, WRITE_BUSY_DELAY);
			else if (nudTCGDYY2.Value > (decimal)ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY))
				nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDYY2.Value < 0)
				nudTCGDYY2.Value = 0;
		}

		private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
		{
			// As with the other handlers, zero is kept, positive values are held between the
			// minimum and the upper bound, and negative values become zero.
			if (nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < (decimal)ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY))
				nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDMX2.Value > (decimal)ItoD(400, WRITE_BUSY_DELAY))
				nudTCGDMX2.Value = ItoD(400, WRITE_BUSY_DELAY);
			else if (nudTCGDMX2.Value < 0)
				nudTCGDMX2.Value = 0;
		}

		private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDMY2.Value > 0 && nudTCGDMY2.Value < (decimal)ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY))
				nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDMY2.Value > (decimal)ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY))
				nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM, WRITE_BUSY_DELAY);
			else if (nudTCGDMY2.Value < 0)
				nudTCGDMY2.Value = 0;
		}

		/// <summary>
		/// method: Cramer's rule
		///  Let D = 
		///         
		///         |a b|
		///         |d e|
		///  
		///  Let Dx = 
		///         
		///         |c b|
		///         |f e|
		/// 
		///  Let Dy = 
		///         
		///         |a c|
		///         |d f|
		///      
		/// CMY_X = Dx/D = ce-fb / ae-db
		/// CMY_Y = Dy/D = af-cd / ae-db
		/// 
		/// We have the equations in the form Ax + By = C. (See each call which determines C and uses these for x and y values.)
		/// We have the following coefficient values (see calls for actual algebra) for each colour being manipulated 
		/// for CMY respectively (also variables):
		/// a = Rs, Bs, Gs
		/// b = 1, 1, 1
		/// c = RBs, BGs, GRs
		/// d = RBw, BGw, GRw
		/// e = 1, 1, 1
		/// f = RBc, BGc, GRc 
		/// 
		/// with s = special, w = white, c = corner, R = red, B = blue, G = green, RB = red corner, etc...
		/// </summary>
		private void TCGDCalculateCMY(decimal targetRedX, decimal targetRedY, 
		                              decimal targetBlueX, decimal targetBlueY, decimal targetGreenX, decimal targetGreenY, 
		                              decimal whiteX, decimal whiteY, ref decimal cmyValueX, ref decimal cmyValueY,
		                              TCGDSupportedColours cmy = TCGDSupportedColours.None)
		{
			// The default of None matches no case, so the ref outputs are left exactly as the
			// caller passed them.
			switch (cmy)
			{
				case TCGDSupportedColours.Cyan:
					/// Cy' special colour triangle relationship (RGB):
					decimal slopeRedTargetBlueTarget = CalculateSpecialColourRGB (targetBlueX, targetBlueY, targetGreenX, targetGreenY);	/// a'
					// Each line is rewritten as a*x + 1*y = c; the slope is negated so that it
					// serves as the x coefficient.
					decimal bRedTargetBlueTarget = InvertSpecialColour (slopeRedTargetBlueTarget); 		/// a				
					decimal redTargetIntercept = 1;															/// b
					decimal greenTargetIntercept = CalculateColourRGB (targetGreenX, targetGreenY, slopeRedTargetBlueTarget);	/// c
					
					/// Cy special colour triangle relationship (RGBW):
					decimal slopeBlueTargetWhite = CalculateSpecialWhiteRGB (targetRedX, targetRedY, whiteX, whiteY);		/// d'
					decimal bBlueTargetWhite = InvertSpecialWhite (slopeBlueTargetWhite);				/// d
					decimal blueTargetIntercept = 1;														/// e
					decimal whiteIntercept = CalculateWhiteRGB (targetRedX, targetRedY, slopeBlueTargetWhite);				/// f
				
					CalculateCMY (	bRedTargetBlueTarget,	redTargetIntercept,		greenTargetIntercept,
					             	bBlueTargetWhite,		blueTargetIntercept,	whiteIntercept,
					             	ref cmyValueX, ref cmyValueY);
					break;
				case TCGDSupportedColours.Magenta:
					/// Mg' special colour triangle relationship (RGB):
					decimal slopeBlueTargetGreenTarget = CalculateSpecialColourRGB (targetRedX, targetRedY, targetBlueX, targetBlueY);	/// a'
					decimal bBlueTargetGreenTarget = InvertSpecialColour (slopeBlueTargetGreenTarget); 		/// a	
					decimal blueTargetIntercept2 = 1;															/// b
					decimal greenTargetIntercept2 = CalculateColourRGB (targetBlueX, targetBlueY, slopeBlueTargetGreenTarget);/// c
					/// Mg special colour triangle relationship (RGBW):
					decimal slopeRedTargetWhite = CalculateSpecialWhiteRGB (targetGreenX, targetGreenY, whiteX, whiteY);	/// d'
					decimal bRedTargetWhite = InvertSpecialWhite (slopeRedTargetWhite);				/// d
					decimal redTargetIntercept2 = 1;														/// e
					decimal whiteIntercept2 = CalculateWhiteRGB (targetGreenX, targetGreenY, slopeRedTargetWhite);			/// f	
					
					CalculateCMY (	bBlueTargetGreenTarget,	blueTargetIntercept2,	greenTargetIntercept2,
					             	bRedTargetWhite,		redTargetIntercept2,	whiteIntercept2,
					             	ref cmyValueX, ref cmyValueY);
					break;
				case TCGDSupportedColours.Yellow:
					/// Ye special colour triagnle relationship:
					decimal slopeRedTargetBlueTarget2 = CalculateSpecialColourRGB (targetRedX, targetRedY, targetGreenX, targetGreenY);	/// a'
					decimal bRedTargetBlueTarget2 = InvertSpecialColour (slopeRedTargetBlueTarget2);	/// a
					decimal redTargetIntercept3 = 1;													/// b
					decimal blueTargetIntercept3 = CalculateColourRGB (targetGreenX, targetGreenY, slopeRedTargetBlueTarget2);	/// c
					
					/// Ye special colour triangle relationship:
					decimal slopeGreenTargetWhite = CalculateSpecialWhiteRGB (targetBlueX, targetBlueY, whiteX, whiteY);	/// d'
					decimal bGreenTargetWhite = InvertSpecialWhite (slopeGreenTargetWhite);				/// d
					decimal greenTargetIntercept3 = 1;													/// e
					decimal whiteIntercept3 = CalculateWhiteRGB (targetBlueX, targetBlueY, slopeGreenTargetWhite);			/// f
					
					CalculateCMY (	bRedTargetBlueTarget2,	redTargetIntercept3,	blueTargetIntercept3,
					             	bGreenTargetWhite,		greenTargetIntercept3,	whiteIntercept3,
					             	ref cmyValueX, ref cmyValueY);
					break;
			}
		}

		private decimal CalculateSpecialColourRGB (decimal aX, decimal aY, decimal bX, decimal bY)
		{
			// Slope of the line through the two points, (aY-bY)/(aX-bX); equal x values give a
			// zero divisor and decimal division throws.
			return (aY-bY) / (aX-bX);
		}
	
		/// <summary>
		/// Negating the slope turns y = s*x + c into -s*x + y = c, which gives the x coefficient
		/// expected by CalculateCMY.
		/// </summary>
		private decimal InvertSpecialColour (decimal value)
		{
			return -1*value;
		}

		private decimal CalculateColourRGB (decimal x, decimal y, decimal s)
		{
			// Intercept of the line with slope s through (x, y): with s = 2 through (0.3, 0.6),
			// the result is 0.6 - 0.6 = 0.
			return y - x * s;
		}

		private decimal CalculateSpecialWhiteRGB (decimal targetX, decimal targetY, decimal whiteX, decimal whiteY)
		{
			// Slope from the target to white; a target sharing white's x value throws on the zero
			// divisor.
			return (whiteY-targetY) / (whiteX-targetX);
		}
	
		private decimal InvertSpecialWhite (decimal value)
		{
			return -1*value;
		}

		private decimal CalculateWhiteRGB (decimal x, decimal y, decimal s)
		{
			return y - x * s;
		}

		/// CMY: solve special colour edge line equation intersecting at new colour (simultaneous equations)
		private void CalculateCMY (	decimal a, decimal b, decimal c, 
		                           	decimal d, decimal e, decimal f,
		                            ref decimal cmyX, ref decimal cmyY)
		{
			// Both lines share a slope-intercept form with b = e = 1, so D reduces to a - d and is
			// zero when the two edge lines are parallel; decimal division by zero then throws
			// DivideByZeroException.
			decimal D = a*e - d*b;
			decimal Dx = c*e - f*b;
			decimal Dy = a*f - d*c;
			
			cmyX = Dx / D;
			cmyY = Dy / D;
		}

		internal void UpdateLensThrowRatio (LensType1 lensType)
		{
			/// Some lenses implement the entire range (3.0 - 10.4), however to maintain consistency,
			/// the ranges are implemented per lens according to the Barco control software.
			decimal min = 0;
			decimal max = 0;
			
			NumericUpDownBounds (lensType, ref min, ref max);
			// Lens types that are not listed get 0 and 0, which leaves the controls' current range
			// and value untouched.
			if (min > 0 && max > 0) {
				try
				{
					// Minimum is set before Maximum and Value; if the new range does not overlap
					// the old one, an assignment can throw, and the catch drops the rest of the
					// update.
					nudPinBarrelLensThrow.Minimum = nudKeystoneLensThrow.Minimum = min;
					nudPinBarrelLensThrow.Maximum = nudKeystoneLensThrow.Maximum = max;
					// Each control starts at the bottom of its lens range, and this fires
					// ValueChanged, so a write to the projector may follow.
					nudPinBarrelLensThrow.Value = nudKeystoneLensThrow.Value = min;
				}
				catch
				{
					/// The sender classes need to commit and leave the LensThrow_ValueChanged
					/// event; some boundary thrown errors here are irrelevant and handled in sender.
				}
			}
		}
		
		private decimal LensThrowRangeBoundCheck (decimal value, decimal min, decimal max)
		{
			if (value < min)
				value = min;
			else if (value > max)
				value = max;
			return value;
		}
		
		/// <summary>
		/// These per-lens ranges must match the table in ResetWarpLensThrow; a change to one has to
		/// be made in the other as well.
		/// </summary>
		private void NumericUpDownBounds (LensType1 lensType, ref decimal min, ref decimal max)
		{
			/// The setter check will be in the device (range expanded to 1.0 - 20).
			switch (lensType) {
				case LensType1.P_15:
					min = 1.4M;
					max = 1.9M;
					break;
				case LensType1.P_25:
					min = 1.8M;
					max = 2.6M;
					break;
				case LensType1.P_42:
					min = 2.6M;
					max = 4.2M;
					break;
				case LensType1.P_69:
					min = 4.1M;
					max = 7.0M;
					break;
				case LensType1.Z_13:
					min = 1.2M;
					max = 1.5M;
					break;
				case LensType1.Z_20:
					min = 6.9M;
					max = 10.4M;
					break;
				default:
					min = 0.0M;
					max = 0.0M;
					break;
			}
		}

		private void HandleLensThrow_ValueChanged (object sender, EventArgs e)
		{
			// Nothing is sent until the warp pane has loaded, so setting up the controls during
			// load does not write to the projector.
			if (warpTaskPaneLoaded) {
				/// There was a problem with (accidental) thrown boundary exceptions,
				/// so important to implement a boundary check along with setting Minimum and Maximum in paired
				/// NumericUpDown controls. 
				decimal value = (sender as NumericUpDown).Value;
				decimal min = 0;
				decimal max = 0;
				
				NumericUpDownBounds (_projector.LensType, ref min, ref max);
				if (min > 0 && max > 0) {
					// The value is clamped before the bounds are reassigned, so the number sent is
					// always inside the lens range even if the control still holds an old value.
					value = LensThrowRangeBoundCheck (value, min, max);
					(sender as NumericUpDown).Minimum = min;
					(sender as NumericUpDown).Maximum = max;
				}
				
				// A zero value, which comes from an unknown lens with a control at zero, is never
				// sent.
				if (value > 0) {
					/// Per the command document, '.' values are not sent to the projector.
					int setter = Convert.ToInt32 (value * 10);
					
					// Only Keystone and PinnedBarrel modes produce a write; in any other mode the
					// value is dropped.
					switch (_projector.GetWarpMode ()) {
						case WarpMode.Keystone:
							_projector.KeystoneLensThrow = setter;
							_projector.BeginWriteParameter (ProjectorCommand.KeystoneLensThrow);
							break;
						case WarpMode.PinnedBarrel:
							_projector.PinBarrelLensThrow = setter;
							_projector.BeginWriteParameter (ProjectorCommand.PinBarrelLensThrow);
							break;
					}
				}
			}
		}
		
		private decimal ResetWarpLensThrow (LensType1 lensType)
		{
			decimal min = 0;
			decimal max = 0;
			decimal value = 0;
			
			switch (lensType) {
				case LensType1.P_15:
					min = 1.4M;
					max = 1.9M;
					// The midpoint of the lens range: for P_15, 1.4 + 0.5/2 = 1.65. This is not a
					// whole tenth, so the write path rounds it to 16.
					value = min + (Math.Abs(max-min) / 2);
					break;
				case LensType1.P_25:
					min = 1.8M;
					max = 2.6M;
					value = min + (Math.Abs(max-min) / 2);
					break;
				case LensType1.P_42:
					min = 2.6M;
					max = 4.2M;
					value = min + (Math.Abs(max-min) / 2);
					break;
				case LensType1.P_69:
					min = 4.1M;
					max = 7.0M;
					value = min + (Math.Abs(max-min) / 2);
					break;
				case LensType1.Z_13:
					min = 1.2M;
					max = 1.5M;
					value = min + (Math.Abs(max-min) / 2);
					break;
				case LensType1.Z_20:
					min = 6.9M;
					max = 10.4M;
					value = min + (Math.Abs(max-min) / 2);
					break;
				default:
					// An unknown lens gives 0, which the lens throw handler does not send.
					value = 0.0M;
					break;
			}
			
			return value;
		}
	}
}
