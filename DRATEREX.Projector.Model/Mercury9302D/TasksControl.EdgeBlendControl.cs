/*
 * Decides whether one adjustment control may be edited under a given integer edge-blend match
 * mode, and sets that control's Enabled state to the answer. Each mode from 0 to 14 has its own
 * list of allowed control names. Mode 15 allows any control; mode 16 and every unlisted value
 * allow none. Only the control passed in is touched, so each slider needs its own call after the
 * mode changes.
 */
using DRATEREX;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Mercury9302D
{
	public partial class TasksControl : UserControl, ITasksControl
    {
		/// <summary>
		/// Returns the same value it writes to control.Enabled, so the result serves either as a
		/// side effect or as a test. A null control throws for every mask: at the final assignment,
		/// and earlier in cases 0 to 14 where Name is read.
		/// </summary>
		internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
		{
			// Starting at false means any mask with no case, such as 17 or -1, disables the
			// control, the same outcome as the test-pattern case.
			bool retVal = false;

			switch (edgeBlendMask)
			{
				case 0:	//Right match
					// Controls are matched by their Name string against nameof of the designer
					// fields. nameof keeps these labels in step with field renames, but a control
					// whose Name differs from its field identifier never matches and is disabled
					// in every mode except 15.
					switch (control.Name)
					{
						// Example: with mask 0, paramEBWidthR matches here, so it is returned true
						// and enabled. paramEBWidthL falls through to default, keeps false and is
						// disabled.
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUMR):
						// paramEBBLUUnBlended appears in every list from 0 to 14, so it is
						// editable in every mode except 16 and unknown masks.
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBRX4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 1:	//Left match
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURBLX3):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				// This list is exactly the union of the right-match (0) and left-match (1) lists.
				case 2:	//Horizontal match
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBRX4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 3:	//Bottom match
					switch (control.Name)
					{
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 4:	//Top match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				// This list is exactly the union of the bottom-match (3) and top-match (4) lists.
				case 5:	//Vertical match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				// Enables the union of the right-match (0) and bottom-match (3) lists plus
				// paramEBBLUBR.
				case 6:	//Bottom Right Horizontal/Vertical match
					switch (control.Name)
					{
						case nameof(paramEBWidthR):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				// Enables the union of the left-match (1) and bottom-match (3) lists plus
				// paramEBBLUBL.
				case 7:	//Bottom Left Horizontal/Vertical match
					switch (control.Name)
					{
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthB):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				// Enables the union of the right-match (0) and top-match (4) lists plus
				// paramEBBLUTR.
				case 8:	//Top Right Horizontal/Vertical match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBRX4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 9:	//Top Left Horizontal/Vertical match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthL):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 10: //Right Top/Bottom match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				// This list contains all 21 edge-blend names that appear anywhere in this method.
				// It therefore enables the same sliders as case 15 whenever only edge-blend
				// controls are passed in.
				case 11://Left Top/Bottom match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 12:	//Top/Bottom match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 13:    //Left/Right match
					switch (control.Name)
					{
						case nameof(paramEBWidthB):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUBL):
						case nameof(paramEBBLUB):
						case nameof(paramEBBLUBR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBLY3):
						case nameof(paramEBBLURBRX4):
						case nameof(paramEBBLURBRY4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				case 14:	//Bounded match
					switch (control.Name)
					{
						case nameof(paramEBWidthT):
						case nameof(paramEBWidthL):
						case nameof(paramEBWidthR):
						case nameof(paramEBBLUT):
						case nameof(paramEBBLUTL):
						case nameof(paramEBBLUTR):
						case nameof(paramEBBLUML):
						case nameof(paramEBBLUMR):
						case nameof(paramEBBLUUnBlended):
						case nameof(paramEBBLURTLX1):
						case nameof(paramEBBLURTLY1):
						case nameof(paramEBBLURTRX2):
						case nameof(paramEBBLURTRY2):
						case nameof(paramEBBLURBLX3):
						case nameof(paramEBBLURBRX4):
							retVal = true;
							break;
						default:
							break;
					}
					break;
				// Unlike case 11, this returns true for any control at all, including ones not
				// named anywhere in this method.
				case 15:    //No match
					retVal = true;
					break;
				// Set explicitly to false, giving the same result as the default path: every
				// control passed in is disabled while the test pattern is selected.
				case 16:    //Source Test Pattern
					retVal = false;
					break;
				default:
					break;
			}

			// Enabled is written on every path, so a control enabled under an earlier mode is
			// switched back off when the new mode does not list it.
			control.Enabled = retVal;
			return retVal;
		}
    }
}
