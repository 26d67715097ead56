/*
 * Decides, for one edge-blend slider at a time, whether the selected blending layout uses it, by
 * matching the slider's Name against a fixed list kept for each layout value. The result is
 * written straight onto the control's Enabled property and also returned. Nothing is cached
 * between calls, so each control is judged only from its own name and the mask passed with it.
 * Callers must pass the same mask to every slider to keep the panel consistent.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region EdgeBlend Control
		/// <summary>
		/// Returns exactly the value it assigns to control.Enabled. Any control that reaches this
		/// method is always switched on or off, never left as it was.
		/// </summary>
		internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
		{
			// Starts as false, so a name missing from the chosen layout's list, or a mask outside
			// 0 to 16, leaves the control disabled.
			bool enabled = false;
			// The value is treated as a plain selector, not as combined bit flags. For example, 2
			// means left and right together; it is not 0 joined with 1.
			switch (edgeBlendMask)
			{
				//Right
				case 0:
					// The match is exact and case-sensitive. A control renamed in the designer
					// will no longer match any list and will stay disabled under every layout
					// except 15.
					switch(control.Name)
					{
						case "paramEBWidthR":
						case "paramEBBLUMR":
						// The unblended level name appears in the list for every layout from 0 to
						// 14. Together with case 15, this enables it for any mask from 0 to 15.
						case "paramEBBLUUnBlended":
						case "paramEBBLURTRX2":
						case "paramEBBLURBRX4":
							// This break leaves only the inner name switch. The outer break that
							// follows ends the layout case.
							enabled = true;
							break;
					}
                    break;

				//Left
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

				//Left & Right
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

				//Bottom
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

                //Top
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

				//Top & Bottom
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

				//Bottom & Right
				case 6:
					switch(control.Name)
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
							enabled = true;
							break;
					}
					break;

				//Bottom & Left
                case 7:
					switch(control.Name)
					{
						case "paramEBWidthB":
						case "paramEBWidthL":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLUML":
						case "paramEBBLUUnBlended":
						case "paramEBBLURBLY3":
						case "paramEBBLURBLX3":
						case "paramEBBLURTLX1":
						case "paramEBBLURBRY4":
							enabled = true;
							break;
					}
					break;

				//Top & Right
                case 8:
					switch(control.Name)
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
							enabled = true;
							break;
					}
					break;

				//Top & Left
                case 9:
					switch(control.Name)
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
							enabled = true;
							break;
					}
					break;

				//Top, Bottom & Right
				case 10:
					switch(control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBWidthR":
						case "paramEBBLUT":
						case "paramEBBLUTR":
						case "paramEBBLUB":
						case "paramEBBLUBR":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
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

				//Top, Bottom, Left & Right
				case 11:
					switch(control.Name)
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
							enabled = true;
							break;
					}
					break;

				//Top, Bottom & Left
                case 12:
					switch(control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBWidthL":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLUML":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							enabled = true;
							break;
					}
					break;

				//Bottom, Left & Right
				case 13:
					switch(control.Name)
					{
						case "paramEBWidthB":
						case "paramEBWidthL":
						case "paramEBWidthR":
						case "paramEBBLUB":
						case "paramEBBLUBL":
						case "paramEBBLUBR":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTRX2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							enabled = true;
							break;
					}
					break;

				//Top, Left & Right
				case 14:
					switch(control.Name)
					{
						case "paramEBWidthL":
						case "paramEBWidthR":
						case "paramEBWidthT":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUTR":
						case "paramEBBLUML":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
						case "paramEBBLURBRX4":
							enabled = true;
							break;
					}
					break;
				// Enables the control without reading its name. Any control passed with this mask
				// is switched on, even one with no edge-blend name.
				case 15:
					enabled = true;
					break;
				// Gives the same result as the initial value and as any unlisted mask: the control
				// is disabled.
				case 16:
					enabled = false;
					break;
			}
			// This is reached for every mask. A null control therefore throws here even under
			// masks 15 and 16, which never read Name.
			control.Enabled = enabled;
			return enabled;
		}
		#endregion EdgeBlend Control
	}
}
