/*
 * Enables or disables one edge-blend slider at a time by looking up its control name in a fixed
 * table keyed by an integer mask. The caller passes a slider and the current mask to
 * EnableEdgeBlendControl. That method sets the slider's Enabled flag and returns the same value,
 * so it must be called again for each slider whenever the mask changes. The sliders held in the
 * fields are matched only through their Name strings, never through the field references. Any mask
 * outside 0 to 15 turns every slider off.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
	/// <summary>
	/// ToolboxItem(false) keeps this control out of the Windows Forms designer toolbox.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
#if false
		/// <summary>
		/// Each slider's Name must equal the string used for it in EnableEdgeBlendControl. The
		/// lookup is a case-sensitive ordinal string match, so renaming a slider's Name without
		/// editing every case list leaves that slider enabled only at mask 15.
		/// </summary>
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUBR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUBL;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUMR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUML;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUTR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUTL;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUUnBlended;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLY3;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLX3;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRY2;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRX2;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLY1;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLX1;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRY4;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRX4;
#endif

		/// <summary>
		/// Maps a mask and a control name to an enabled flag. Masks 0 to 14 each enable a listed
		/// set of names, and any name not listed for that mask gets false, including a control that
		/// is not one of these fields. A null control throws, because both Name and Enabled are
		/// read through it. Example: mask 3 with paramEBWidthB enables it and returns true, while
		/// mask 3 with paramEBWidthT disables it and returns false.
		/// </summary>
		internal bool EnableEdgeBlendControl(DRATEREX.Controls.ParameterControl control, int edgeBlendMask)
		{
			// Starting at false means every mask the switch does not name, such as -1 or 17, and
			// every name missing from a mask's list, ends disabled.
			bool result = false;
			// The mask is matched as a whole value, not split into bits. Some lists equal unions
			// of others: list 2 is exactly lists 0 and 1 combined, and list 5 is lists 3 and 4
			// combined. Even so, each list has to be edited separately.
			switch (edgeBlendMask)
			{
				// The inner switches have no default, so result stays false when the name is
				// absent.
				case 0:
					switch (control.Name)
					{
						case "paramEBWidthR":
						case "paramEBBLUMR":
						// paramEBBLUUnBlended appears in every list from mask 0 to 14 and is also
						// enabled by 15. It is therefore on for every mask from 0 to 15 and off
						// only at 16 or outside that range.
						case "paramEBBLUUnBlended":
						case "paramEBBLURTRX2":
						case "paramEBBLURBRX4":
							result = true;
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
							result = true;
							break;
					}
					break;
				case 2:
					switch (control.Name)
					{
						case "paramEBWidthL":
						case "paramEBWidthR":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTRX2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBRX4":
							result = true;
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
							result = true;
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
							result = true;
							break;
					}
					break;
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
							result = true;
							break;
					}
					break;
				case 6:
					switch (control.Name)
					{
						case "paramEBWidthR":
						case "paramEBWidthB":
						case "paramEBBLUBR":
						case "paramEBBLUB":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTRX2":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							result = true;
							break;
					}
					break;
				case 7:
					switch (control.Name)
					{
						case "paramEBWidthL":
						case "paramEBWidthB":
						case "paramEBBLUML":
						case "paramEBBLUUnBlended":
						case "paramEBBLUBL":
						case "paramEBBLUB":
						case "paramEBBLURTLX1":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							result = true;
							break;
					}
					break;
				case 8:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthR":
						case "paramEBBLUUnBlended":
						case "paramEBBLUT":
						case "paramEBBLUTR":
						case "paramEBBLUMR":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBRX4":
							result = true;
							break;
					}
					break;
				case 9:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthL":
						case "paramEBBLUUnBlended":
						case "paramEBBLUTL":
						case "paramEBBLUT":
						case "paramEBBLUML":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
							result = true;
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
							result = true;
							break;
					}
					break;
				// Mask 11 lists all 21 slider names, so for these sliders it has the same outcome
				// as mask 15. The difference is that mask 15 also enables controls with any other
				// name.
				case 11:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBWidthL":
						case "paramEBWidthR":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUTR":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLUBR":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							result = true;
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
						case "paramEBBLUTL":
						case "paramEBBLUT":
						case "paramEBBLUML":
						case "paramEBBLUBL":
						case "paramEBBLUB":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							result = true;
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
						case "paramEBBLUBL":
						case "paramEBBLUB":
						case "paramEBBLUBR":
						case "paramEBBLURTLX1":
						case "paramEBBLURTRX2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							result = true;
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
						case "paramEBBLUTL":
						case "paramEBBLUT":
						case "paramEBBLUTR":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBRX4":
							result = true;
							break;
					}
					break;
				// Mask 15 enables the control without checking its name, so even an unrecognised
				// control is turned on.
				case 15:
					result = true;
					break;
				// Mask 16 disables every control, the same effect as an unlisted mask, but it is
				// named explicitly.
				case 16:
					result = false;
					break;
			}
			// Enabled is written on every call, including the false path, so a slider enabled
			// under an earlier mask is turned off when the new mask leaves it out.
			control.Enabled = result;
			// The returned value is the one just written to Enabled, so a caller can use it
			// instead of reading the control back.
			return result;
		}
	}
}
