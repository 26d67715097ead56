/*
 * Decides whether one edge-blend slider should be enabled for a given integer blend mask, applies
 * that decision to the slider, and returns it. The method reads only the control's Name and the
 * mask, and writes only the control's Enabled property, so it keeps no state between calls and can
 * be called for each slider in any order. A caller that wants a whole panel updated calls it once
 * per slider with the same mask.
 */
using DRATEREX.Controls;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
	/// <summary>
	/// Task control.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Update parameter controls enabled state.
		/// </summary>
		/// <param name="control">Sender's parameter slider control.</param>
		internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
		{
			// Starts false so that any mask value or control name not matched below leaves the
			// slider disabled, including names that appear in no list at all.
			bool isEnabled = false;

			// Each numbered case is an allow-list of exact control names. Matching is a
			// case-sensitive string comparison on Control.Name, so a slider renamed in the
			// designer without updating these lists is silently disabled for every mask except 15.
			switch (edgeBlendMask)
			{
				// Mask 0 enables five names. paramEBBLUUnBlended appears in every case from 0 to
				// 14, so it is enabled for every mask from 0 through 15.
				case 0:
					switch (control.Name)
					{
						case "paramEBWidthR":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTRX2":
						case "paramEBBLURBRX4":
							isEnabled = true;
							break;
					}
					break;
				case 1:
					switch (control.Name)
					{
						case "paramEBWidthL":
						case "paramEBBLUML":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURBLX3":
							isEnabled = true;
							break;
					}
					break;
				// Mask 2 enables exactly the union of the mask 0 and mask 1 lists: nine names,
				// with paramEBBLUUnBlended counted once.
				case 2:
					switch (control.Name)
					{
						case "paramEBWidthR":
						case "paramEBWidthL":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTRX2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBRX4":
							isEnabled = true;
							break;
					}
					break;
				case 3:
					switch (control.Name)
					{
						case "paramEBWidthB":
						case "paramEBBLUB":
						case "paramEBBLUUnBlended":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				case 4:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBBLUT":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
							isEnabled = true;
							break;
					}
					break;
				// Mask 5 is likewise the union of the mask 3 and mask 4 lists, nine names in
				// total.
				case 5:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBBLUT":
						case "paramEBBLUB":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				// Mask 6 is the mask 0 list plus the mask 3 list plus paramEBBLUBR, ten names.
				// Masks 7 and 8 follow the same shape: mask 1 plus mask 3 plus paramEBBLUBL, and
				// mask 0 plus mask 4 plus paramEBBLUTR.
				case 6:
					switch (control.Name)
					{
						case "paramEBWidthB":
						case "paramEBWidthR":
						case "paramEBBLUB":
						case "paramEBBLUBR":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTRX2":
						case "paramEBBLURBRX4":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				case 7:
					switch (control.Name)
					{
						case "paramEBWidthB":
						case "paramEBWidthL":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLUML":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				case 8:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthR":
						case "paramEBBLUT":
						case "paramEBBLUTR":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBRX4":
							isEnabled = true;
							break;
					}
					break;
				case 9:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthL":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUML":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
							isEnabled = true;
							break;
					}
					break;
				case 10:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBWidthR":
						case "paramEBBLUUnBlended":
						case "paramEBBLUT":
						case "paramEBBLUTR":
						case "paramEBBLUMR":
						case "paramEBBLUB":
						case "paramEBBLUBR":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				// Mask 11 names all 21 slider names used anywhere in this method. Unlike mask 15,
				// it still leaves a control with any other name disabled.
				case 11:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthL":
						case "paramEBWidthB":
						case "paramEBWidthR":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUTR":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLUBR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				case 12:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBWidthL":
						case "paramEBBLUUnBlended":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUML":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				case 13:
					switch (control.Name)
					{
						case "paramEBWidthB":
						case "paramEBWidthL":
						case "paramEBWidthR":
						case "paramEBBLUUnBlended":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLUBR":
						case "paramEBBLURTLX1":
						case "paramEBBLURTRX2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							isEnabled = true;
							break;
					}
					break;
				case 14:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthL":
						case "paramEBWidthR":
						case "paramEBBLUUnBlended":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUTR":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBRX4":
							isEnabled = true;
							break;
					}
					break;
				// Mask 15 skips the name check, so every control passed in is enabled, even one
				// whose name appears in no list.
				case 15:
					isEnabled = true;
					break;
				// Mask 16 disables every control. This gives the same result as the default
				// branch.
				case 16:
					isEnabled = false;
					break;
				// Any other value, including negative numbers and values above 16, keeps isEnabled
				// false, so the slider is disabled.
				default:
					break;
			}

			// The control's state is set here, before returning, so the return value always
			// matches what the slider now shows. control must be non-null: this line dereferences
			// it for every mask, not only for masks 0 to 14 where Name is read.
			control.Enabled = isEnabled;
			return isEnabled;
		}
	}
}
