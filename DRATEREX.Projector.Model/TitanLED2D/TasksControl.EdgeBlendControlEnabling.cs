/*
 * Decides, for one parameter slider at a time, whether it should be usable under a given
 * edge-blend mode, and applies that decision to the slider's Enabled property. The caller passes
 * the slider and the mode number. The method matches the slider's Name against a fixed list of
 * names for that mode, writes the result to the control and returns the same value. No state is
 * kept between calls, so refreshing the panel means calling it once per slider, in any order.
 */
namespace DRATEREX.Projector.Model.TitanLED2D
{
  #region Using...

  using System.Windows.Forms;

  using DRATEREX.Controls;

  #endregion



  #region Class: TasksControl - Declaration

  /// <summary>
  /// Summary description for TasksControl.
  /// </summary>
  public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
  {
    /// <summary>
    /// Returns exactly the value written to control.Enabled, so a caller can apply and test the
    /// decision in one step. Modes 0 to 14 depend on the control's name, 15 and 16 ignore it, and
    /// any other number disables the control. A null control throws NullReferenceException, at
    /// control.Name for modes 0 to 14 and at control.Enabled otherwise.
    /// </summary>
    internal bool EnableEdgeBlendControl( ParameterControl control, int edgeBlendMask)
    {
      // Starting at false is what makes a mask outside 0 to 16, such as -1 or 17, fall through the
      // empty default branch and disable the control.
      bool enable = false;
      switch (edgeBlendMask)
      {
        case 0:
          // Names are compared with ordinal, case-sensitive string equality, so a slider renamed
          // in the designer matches no list and is disabled in every mode from 0 to 14. A control
          // whose Name is null also lands in the default branch.
          switch( control.Name )
          {
            // paramEBBLUUnBlended is listed in every mode from 0 to 14, so it is enabled in all of
            // them as well as in mode 15.
            case "paramEBWidthR":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTRX2":
            case "paramEBBLURBRX4":
              enable = true;
              break;
            // Assigning false here does not change the result, since enable is still false on
            // entry to every inner switch.
            default:
              enable = false;
              break;
          }
        break;
        case 1:
          switch( control.Name )
          {
            case "paramEBWidthL":
            case "paramEBBLUML":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURBLX3":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
        break;
        // Mode 2 enables exactly the union of the mode 0 and mode 1 lists, nine names in all.
        case 2:
          switch( control.Name )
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
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
        break;
        // For example, with mask 3 a control named paramEBWidthB gets true, while paramEBWidthT
        // gets false because it is not in this list.
        case 3:
          switch( control.Name )
          {
            case "paramEBWidthB":
            case "paramEBBLUB":
            case "paramEBBLUUnBlended":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        case 4:
          switch( control.Name )
          {
            case "paramEBWidthT":
            case "paramEBBLUT":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        // Mode 5 enables exactly the union of the mode 3 and mode 4 lists.
        case 5:
          switch( control.Name )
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
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        // Mode 6 enables the mode 0 and mode 3 names together plus paramEBBLUBR, ten names in all.
        // Modes 7 and 8 follow the same pattern, adding paramEBBLUBL to modes 1 and 3 and
        // paramEBBLUTR to modes 0 and 4.
        case 6:
          switch( control.Name )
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
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        case 7:
          switch( control.Name )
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
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        case 8:
          switch( control.Name )
          {
            case "paramEBWidthR":
            case "paramEBWidthT":
            case "paramEBBLUMR":
            case "paramEBBLUT":
            case "paramEBBLUTR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTRX2":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBRX4":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        case 9:
          switch( control.Name )
          {
            case "paramEBWidthL":
            case "paramEBWidthT":
            case "paramEBBLUML":
            case "paramEBBLUT":
            case "paramEBBLUTL":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        case 10:
          switch( control.Name )
          {
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBWidthR":
            case "paramEBBLUT":
            case "paramEBBLUB":
            case "paramEBBLUTR":
            case "paramEBBLUUnBlended":
            case "paramEBBLUBR":
            case "paramEBBLUMR":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRX2":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRX4":
            case "paramEBBLURBRY4":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        // Mode 11 lists all twenty-one names that appear anywhere in this method, so every named
        // slider is enabled. It differs from mode 15 only in that a control with any other name is
        // disabled here.
        case 11:
          switch( control.Name )
          {
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUT":
            case "paramEBBLUTL":
            case "paramEBBLUTR":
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
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        // Modes 12, 13 and 14 each enable fifteen names, and each list has to be read on its own
        // rather than derived from earlier modes.
        case 12:
          switch( control.Name )
          {
            case "paramEBWidthL":
            case "paramEBWidthT":
            case "paramEBWidthB":
            case "paramEBBLUML":
            case "paramEBBLUT":
            case "paramEBBLUTL":
            case "paramEBBLUB":
            case "paramEBBLUBL":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        case 13:
          switch( control.Name )
          {
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBWidthB":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUB":
            case "paramEBBLUBL":
            case "paramEBBLUBR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURTRX2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRX4":
            case "paramEBBLURBRY4":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        case 14:
          switch( control.Name )
          {
            case "paramEBWidthL":
            case "paramEBWidthR":
            case "paramEBWidthT":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUT":
            case "paramEBBLUTL":
            case "paramEBBLUTR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRX2":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
            case "paramEBBLURBRX4":
              enable = true;
              break;
            default:
              enable = false;
              break;
          }
          break;
        // Mode 15 skips the name check entirely, so any control passed in is enabled, including
        // ones whose names appear in no list.
        case 15:
          enable = true;
          break;
        // Mode 16 likewise ignores the name and disables every control.
        case 16:
          enable = false;
          break;
        default:
          break;
      }
      // The control is updated before returning, so the change takes effect even when the caller
      // ignores the return value.
      control.Enabled = enable;
      return enable;
    }
  }

  #endregion

}
