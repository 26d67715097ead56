/*
 * Decides, for one parameter control and an edge-blend mode number, whether that control should be
 * usable, and applies the answer to the control's Enabled property. The control is identified only
 * by its Name string, matched against a fixed list of names for each mode from 0 to 16. Callers
 * can pass each edge-blend control in turn with the same mode so the whole panel follows that
 * mode.
 */
namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
	#region Using Directives

	using System.Windows.Forms;

	using DRATEREX.Controls;

	#endregion Using Directives

	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Controls whether or not the EdgeBlend Controls are enabled
		/// <param name="control"></param>
		/// <param name="edgeBlendMask"></param>
		/// </summary>
		internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
		{
			// Starts as false, so any control name not listed for the mode ends up disabled. Any
			// mode value with no case, such as -1 or 17, also leaves every control disabled.
			bool returnValue = false;

			// Each mode value is matched as a whole number, so the switch does not combine bits.
			// For example, 2 does not enable case 0's list plus case 1's list through bit
			// arithmetic; case 2 simply lists both sets itself.
			switch (edgeBlendMask)
			{
				case 0:
					// The designer name is compared exactly and case-sensitively, so renaming a
					// control on the form silently disables it in every mode except 15.
					switch (control.Name)
					{
						case "paramEBWidthR":
						case "paramEBBLUMR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTRX2":
						case "paramEBBLURBRX4":
							// paramEBBLUUnBlended appears in the list for every mode from 0 to 14,
							// so it stays enabled in all of them.
							returnValue = true;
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
							returnValue = true;
							break;
					}

					break;
				// Enables exactly the names of case 0 together with those of case 1.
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
							returnValue = true;
							break;
					}

					break;
				// Case 3 and case 4 each enable five names, with paramEBBLUUnBlended shared
				// between them; case 5 enables all nine.
				case 3:
					switch (control.Name)
					{
						case "paramEBWidthB":
						case "paramEBBLUB":
						case "paramEBBLUUnBlended":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRY4":
							returnValue = true;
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
							returnValue = true;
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
							returnValue = true;
							break;
					}

					break;
				// Enables the names of case 0 and case 3 plus paramEBBLUBR, which appears in
				// neither of them.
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
							returnValue = true;
							break;
					}

					break;
				// Enables the names of case 1 and case 3 plus paramEBBLUBL.
				case 7:
				    switch (control.Name)
				    {
                        case "paramEBWidthL":
                        case "paramEBWidthB":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            returnValue = true;
                            break;
				    }

					break;
				// Enables the names of case 4 and case 0 plus paramEBBLUTR.
				case 8:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthR":
						case "paramEBBLUT":
						case "paramEBBLUMR":
						case "paramEBBLUTR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBRX4":
							returnValue = true;
							break;
					}

					break;
				case 9:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthL":
						case "paramEBBLUML":
						case "paramEBBLUT":
						case "paramEBBLUTL":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLX1":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLX3":
							returnValue = true;
							break;
					}

					break;
				case 10:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBWidthR":
						case "paramEBBLUT":
						case "paramEBBLUTR":
						case "paramEBBLUMR":
						case "paramEBBLUB":
						case "paramEBBLUBR":
						case "paramEBBLUUnBlended":
						case "paramEBBLURTLY1":
						case "paramEBBLURTRX2":
						case "paramEBBLURTRY2":
						case "paramEBBLURBLY3":
						case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
							returnValue = true;
							break;
					}

					break;
				// Lists all 21 names that appear anywhere in this method. It differs from case 15
				// only in that any other control passed in is disabled here.
				case 11:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthB":
						case "paramEBWidthR":
						case "paramEBWidthL":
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
							returnValue = true;
							break;
					}

					break;
				// Enables the names of cases 1, 3 and 4 plus paramEBBLUTL and paramEBBLUBL.
				case 12:
					switch (control.Name)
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
							returnValue = true;
							break;
					}

					break;
				// Enables the names of cases 0, 1 and 3 plus paramEBBLUBL and paramEBBLUBR.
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
							returnValue = true;
							break;
					}

					break;
				case 14:
					switch (control.Name)
					{
						case "paramEBWidthT":
						case "paramEBWidthL":
						case "paramEBWidthR":
						case "paramEBBLUTL":
						case "paramEBBLUT":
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
							returnValue = true;
							break;
					}

					break;
				// Enables the control without checking its name, so even controls outside the
				// edge-blend set are enabled.
				case 15:
					returnValue = true;
					break;
				// Disables every control, whatever its name; the result is the same as for an
				// unlisted mode value.
				case 16:
					returnValue = false;
					break;
			}

			// The enabled state is written here as a side effect, so the caller does not need to
			// apply the return value itself. A null control throws here, or earlier when its name
			// is read.
			control.Enabled = returnValue;

			// The result is also returned so a caller can, for example, count or log the controls
			// that stay usable.
			return returnValue;
		}
	}
}
