/*
 * Decides whether one edge-blend parameter control should be usable for the selected blend mode,
 * applies that decision to the control and returns it. The integer mode picks a fixed list of
 * control names, and the control is enabled only if its Name is in that list. Nothing is stored
 * between calls and only the passed control changes, so updating a whole panel after a mode change
 * means passing every control through this method.
 */
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Mercury8003D
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    //####################
    //# Functions
    //####################

    internal bool EnableEdgeBlendControl(Controls.ParameterControl control, int edgeBlendMask)
    {
      // Starting false means any mode outside 0 to 16, such as -1 or 17, matches no case in the
      // outer switch and disables the control.
      bool enabled = false;

      // Modes 0 to 14 each select an exact list of names, 15 turns every control on whatever its
      // name, and 16 turns every control off.
      switch (edgeBlendMask)
      {
        case 0: // Right edge
          // Matching uses the control's Name as set in the designer, compared exactly and
          // case-sensitively. Renaming a control or changing its casing disables it in every mode
          // from 0 to 14, while mode 15 would still enable it.
          switch (control.Name)
          {
            case "paramEBWidthR":
            case "paramEBBLUMR":
            // paramEBBLUUnBlended appears in every list from 0 to 14 and is also covered by 15, so
            // any active mode enables it. Only 16 or an out-of-range value disables it.
            case "paramEBBLUUnBlended":
            case "paramEBBLURTRX2":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
            // Each default branch sets the same false value the method starts with, so every list
            // reads on its own.
            default:
              enabled = false;
              break;
          }
          break;
        case 1: // Left edge
          switch (control.Name)
          {
            case "paramEBWidthL":
            case "paramEBBLUML":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURBLX3":
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        // For opposite edges the list is exactly the union of the two single-edge lists. Modes 0
        // and 1 have five names each and share paramEBBLUUnBlended, so this list has nine names.
        case 2: // Left and right edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        // Worked example: with mode 3, a control named paramEBWidthB is enabled and the method
        // returns true. A control named paramEBWidthR reaches only the default branch, so it is
        // disabled and false is returned.
        case 3: // Bottom edge
          switch (control.Name)
          {
            case "paramEBWidthB":
            case "paramEBBLUB":
            case "paramEBBLUUnBlended":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        case 4: // Top edge
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBBLUT":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        case 5: // Top and bottom edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        // Adjacent-edge pairs are not a plain union. Here the lists of modes 0 and 3 give nine
        // names, and the corner name paramEBBLUBR makes ten. Modes 7 and 8 add paramEBBLUBL and
        // paramEBBLUTR in the same way, so check the corner names when editing these cases.
        case 6: // Right and bottom edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        case 7: // Left and bottom edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        case 8: // Right and top edges
          switch (control.Name)
          {
            case "paramEBWidthR":
            case "paramEBWidthT":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLUT":
            case "paramEBBLUTR":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRX2":
            case "paramEBBLURTRY2":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        case 9: // Left and top edges
          switch (control.Name)
          {
            case "paramEBWidthL":
            case "paramEBWidthT":
            case "paramEBBLUML":
            case "paramEBBLUUnBlended":
            case "paramEBBLUTL":
            case "paramEBBLUT":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        // Each three-edge list names fifteen controls written out in full, not built from the
        // smaller lists. A name added to one mode must be added separately to every other mode
        // that should expose it.
        case 10: // Top, right, and bottom edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        // This list holds 21 names, every name the method recognises. Unlike mode 15, it still
        // disables any control whose name is not listed.
        case 11: // All edges
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBBLUT":
            case "paramEBBLUTL":
            case "paramEBBLUTR":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLUBL":
            case "paramEBBLUBR":
            case "paramEBBLUB":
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
            default:
              enabled = false;
              break;
          }
          break;
        case 12: // Left, top, and bottom edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        case 13: // Left, bottom, and right edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        case 14: // Left, top, and right edges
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
              enabled = true;
              break;
            default:
              enabled = false;
              break;
          }
          break;
        // Mode 15 ignores the name entirely, so it enables even controls that appear in none of
        // the lists above.
        case 15:
          enabled = true;
          break;
        // Mode 16 disables every control passed in, including paramEBBLUUnBlended. Apart from an
        // out-of-range value, this is the only mode that switches that control off.
        case 16:
          enabled = false;
          break;
      }

      // The control is updated here as well as returned, so the result can drive related widgets
      // without re-reading Enabled. The two values always match.
      control.Enabled = enabled;
      return enabled;
    }
  }
}
