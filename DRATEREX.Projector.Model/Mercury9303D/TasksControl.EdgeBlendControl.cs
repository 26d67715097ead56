/*
 * Decides, for one ParameterControl at a time, whether it should be enabled under a given
 * edge-blend mask, then applies that choice to the control and returns it. The mask selects one of
 * seventeen cases: 0 to 14 each enable a fixed list of control names, 15 enables every control and
 * 16 disables every one. Nothing is stored between calls, so the result depends only on the mask
 * and the control's Name. Calling it once per control brings each into line with the selected
 * layout, in any order.
 */
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Mercury9303D
{
	/// <summary>
	/// User Interface (UI) element
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
        /// Helper function used when initializing Edge Blend controls
        /// </summary>
        /// <param name="control">Current control</param>
        /// <param name="edgeBlendMask">A bit mask that is translated into which edge blend controls get enabled</param>
        /// <returns>True if this control was enabled, false otherwise</returns>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
		{
			// Starts disabled, so an unhandled mask (negative, or 17 and above) leaves the control
			// disabled. So does a name not listed under the selected mask.
			bool enabled = false;
			// Each mask from 0 to 14 names a fixed set of control names. The control is enabled
			// only if its Name exactly matches one of them, compared case-sensitively, so a
			// renamed control stays disabled without any error.
			switch(edgeBlendMask)
			{
				// Masks 0 and 1 are mirror sets: 0 takes the names ending in R, X2 and X4, while 1
				// takes those ending in L, X1 and X3. Both share paramEBBLUUnBlended.
				case 0:
					switch(control.Name)
					{
						case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended is enabled under every mask from 0 to 15, so only
                        // mask 16 or an unhandled mask disables it.
                        case "paramEBBLUUnBlended":
						case "paramEBBLURTRX2":
						case "paramEBBLURBRX4":
							enabled = true;
							break;
					} // switch
					break;
				case 1:
					switch(control.Name)
					{
						case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURBLX3":
							enabled = true;
							break;
					}
					break;
				// Mask 2 is exactly the union of the names under masks 0 and 1.
				case 2:
					switch(control.Name)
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
							enabled = true;
							break;
					}
					break;
				// Masks 3 and 4 pair the same way on the other axis: 3 takes the B, Y3 and Y4
				// names, and 4 takes the T, Y1 and Y2 names. For example, mask 3 with a control
				// named paramEBWidthB gives true, while paramEBWidthT gives false.
				case 3:
					switch(control.Name)
					{
						case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							enabled = true;
							break;
					}
					break;
				case 4:
					switch(control.Name)
					{
						case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
							enabled = true;
							break;
					}
					break;
				// Mask 5 is exactly the union of the names under masks 3 and 4.
				case 5:
					switch(control.Name)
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
                            enabled = true;
							break;
					}
					break;
				// Masks 6 to 9 each enable two width controls together with corner names such as
				// paramEBBLUBR. Mask 10 extends this to three widths (T, R and B), so a change to
				// one edge's names may need repeating across several of these lists.
				case 6:
					switch(control.Name)
					{
                        case "paramEBWidthR":
                        case "paramEBWidthB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUBR":
                        case "paramEBBLUB":
                        case "paramEBBLUMR":
                        case "paramEBBLURBRY4":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURTRX2":
                            enabled = true;
							break;
					}
					break;
				case 7:
					switch(control.Name)
					{
                        case "paramEBWidthL":
                        case "paramEBWidthB":
                        case "paramEBBLUML":
                        case "paramEBBLUBL":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBRY4":
                            enabled = true;
							break;
					}
					break;
				case 8:
					switch(control.Name)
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
                            enabled = true;
							break;
					}
					break;
				case 9:
					switch(control.Name)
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
                            enabled = true;
							break;
					}
					break;
				case 10:
					switch(control.Name)
					{
                        case "paramEBWidthT":
                        case "paramEBWidthR":
                        case "paramEBWidthB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUT":
                        case "paramEBBLUTR":
                        case "paramEBBLUB":
                        case "paramEBBLUBR":
                        case "paramEBBLUMR":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            enabled = true;
							break;
					}
					break;
				// Mask 11 lists all 21 names that appear anywhere under masks 0 to 14. It differs
				// from mask 15 only for a control whose name is not among them.
				case 11:
					switch(control.Name)
					{
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
                        case "paramEBBLUB":
						case "paramEBBLURBLX3":
						case "paramEBBLURBRX4":
                        case "paramEBBLUML":
						case "paramEBBLUMR":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURTLY1":
                        case "paramEBBLUT":
						case "paramEBBLUUnBlended":
							enabled = true;
							break;
					}
					break;
				// Masks 12 to 14 each enable three of the four width controls, leaving out R, T
				// and B respectively. Each also enables the matching middle, corner and position
				// names.
				case 12:
					switch(control.Name)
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
                            enabled = true;
							break;
					} // switch
					break;
				case 13:
					switch(control.Name)
					{
                        case "paramEBWidthR":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLUB":
                        case "paramEBBLUBR":
                        case "paramEBBLUBL":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
							enabled = true;
							break;
					} // switch
					break;
				case 14:
					switch(control.Name)
					{
                        case "paramEBWidthT":
                        case "paramEBWidthR":
                        case "paramEBWidthL":
                        case "paramEBBLUT":
                        case "paramEBBLUTR":
                        case "paramEBBLUTL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
							enabled = true;
							break;
					} // switch
                    
					break;
				// Mask 15 enables whatever control is passed in without reading its name, so a
				// control outside the edge-blend set is enabled too.
				case 15:
					enabled = true;
					break;
				// Mask 16 disables every control; the assignment repeats the initial value but
				// keeps the case explicit.
				case 16:
					enabled = false;
					break;
			} //switch
			// The state is written to the control before returning, so the caller does not need to
			// set Enabled itself; the return value only reports the decision. A null control
			// throws NullReferenceException here, or earlier at control.Name for masks 0 to 14.
			control.Enabled = enabled;
			return enabled;
		}
	}
} // namespace
