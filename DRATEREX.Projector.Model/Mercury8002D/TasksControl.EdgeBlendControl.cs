/*
 * Decides whether one edge-blending parameter control should be usable for a given blend
 * selection, and enables or disables it. The selector picks a fixed list of control names, and the
 * control is enabled when its Name is in that list. The flag is written to the control and also
 * returned, so one call both updates the panel and tells the caller what was set. Call it once per
 * control each time the selection changes; it keeps no state between calls.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8002D
{
  public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
  {
    /// <summary>
    /// Sets control.Enabled and returns the same value. A null control throws: masks 0 to 14 read
    /// control.Name first, and 15, 16 and the default branch fail when control.Enabled is set. A
    /// control whose Name is null matches no case, so it is disabled for masks 0 to 14.
    /// </summary>
    internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
    {
      // Starts false so a name missing from the chosen list leaves the control disabled. For
      // example, mask 0 with "paramEBWidthL" matches nothing in the Right list and returns false.
      bool enabled = false;
      // edgeBlendMask is treated as an index from 0 to 16, not as bit flags. Value 3 selects the
      // Bottom list, not the union of the Left (1) and Left & Right (2) lists.
      switch (edgeBlendMask)
      {
        case 0: //Right
          // Names are compared with ordinary case-sensitive string equality, so a control renamed
          // in the designer silently stops matching and stays disabled.
          switch (control.Name)
          {
            case "paramEBWidthR":
            case "paramEBBLUMR":
            case "paramEBBLUUnBlended":
            case "paramEBBLURTRX2":
            case "paramEBBLURBRX4":
              enabled = true;
              break;
          }
          break;
        case 1: //Left
          switch (control.Name)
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
        // This list is exactly the Right list plus the Left list. For example, mask 2 with
        // "paramEBWidthL" returns true.
        case 2: //Left & Right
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
          }
          break;
        case 3: //Bottom
          switch (control.Name)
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
        case 4: //Top
          switch (control.Name)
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
        // This list is exactly the Bottom list plus the Top list.
        case 5: //Top & Bottom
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
          }
          break;
        // This list is the Right list plus the Bottom list, with "paramEBBLUBR" added for the
        // shared corner.
        case 6: //Right & Bottom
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
          }
          break;
        // This list is the Left list plus the Bottom list, with "paramEBBLUBL" added for the
        // shared corner.
        case 7:  //Left & Bottom
          switch (control.Name)
          {
            case "paramEBWidthB":
            case "paramEBWidthL":
            case "paramEBBLUUnBlended":
            case "paramEBBLUML":
            case "paramEBBLUBL":
            case "paramEBBLUB":
            case "paramEBBLURTLX1":
            case "paramEBBLURBLX3":
            case "paramEBBLURBLY3":
            case "paramEBBLURBRY4":
              enabled = true;
              break;
          }
          break;
        // This list is the Top list plus the Right list, with "paramEBBLUTR" added for the shared
        // corner.
        case 8:  //Top & Right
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
              enabled = true;
              break;
          }
          break;
        case 9: //Top & Left
          switch (control.Name)
          {
            case "paramEBWidthT":
            case "paramEBWidthL":
            case "paramEBBLUUnBlended":
            case "paramEBBLUML":
            case "paramEBBLUT":
            case "paramEBBLUTL":
            case "paramEBBLURTLX1":
            case "paramEBBLURTLY1":
            case "paramEBBLURTRY2":
            case "paramEBBLURBLX3":
              enabled = true;
              break;
          }
          break;
        case 10:  //Top & Right & Bottom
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
          }
          break;
        // Enables all 21 edge-blending names used anywhere in this method.
        case 11: //4 sides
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
              enabled = true;
              break;
          }
          break;
        case 12: //Top & Left & Bottom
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
          }
          break;
        case 13: //Left & Bottom & Right
          switch (control.Name)
          {
            case "paramEBWidthL":
            case "paramEBWidthB":
            case "paramEBWidthR":
            case "paramEBBLUML":
            case "paramEBBLUMR":
            case "paramEBBLUBL":
            case "paramEBBLUB":
            case "paramEBBLUBR":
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
        case 14:  //Top & Left & Right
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
          }
          break;
        // Enables the passed control whatever its Name is, including controls that appear in no
        // list here.
        case 15: //Control Unblended area
          enabled = true;
          break;
        // Mask 16, and any value outside 0 to 16 including negatives, disables every control
        // passed in.
        case 16: //Edge Blending disabled
        default:
          enabled = false;
          break;
      }
      // The flag is assigned even when it is unchanged, so repeated calls with the same mask are
      // harmless and leave the control in the same state.
      control.Enabled = enabled;
      return enabled;
    }

  }
}
