/*
 * Decides, for one adjustment slider at a time, whether it should be usable under the current
 * edge-blend mask, and applies that decision to the slider's Enabled property. The mask selects a
 * fixed set of slider names, and a slider is turned on only when its Name matches an entry in that
 * set. Mask 15 turns every slider on and mask 16 turns every slider off. The method handles one
 * slider per call and keeps no state between calls, so updating several sliders means calling it
 * for each one with the same mask.
 */
namespace DRATEREX.Projector.Model.QuadVL
{
  using DRATEREX.Controls;
  using DRATEREX.Tools;
  using Model;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// Task settings tab.
  /// </summary>
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Enables or disables the control based on the edge blend mask.
    /// </summary>
    /// <param name="control">The control to enable or disable.</param>
    /// <param name="edgeBlendMask">The current edge blend mask.</param>
    /// <returns>Whether the control is enabled or not.</returns>
    internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
    {
      // Starting from false means any mask outside 0 to 16, such as -1 or 17, matches no case and
      // leaves the slider disabled, as does a slider whose name appears in no list for the chosen
      // mask.
      bool enable = false;
      // Masks 0 to 14 each map to a list of slider names. paramEBBLUUnBlended appears in every one
      // of those lists, and mask 15 enables everything, so that slider is disabled only under mask
      // 16 or an unknown mask.
      switch (edgeBlendMask)
      {
        // right enabled
        case 0:
          // Matching is on the Name string, and nameof yields the field's identifier, so a slider
          // is recognised only if its Name equals that identifier. Example: under mask 0, a slider
          // named paramEBWidthR sets enable to true, while paramEBWidthL matches nothing and stays
          // false.
          switch (control.Name)
          {
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURBRX4):
              // All the stacked labels above share this assignment, so adding a slider to this
              // mask only needs one more case label.
              enable = true;
              break;
          }

          break;

        // Mask 1 mirrors mask 0 on the opposite edge: the left width, left-middle and the X1 and
        // X3 corner sliders take the place of their right-hand counterparts.
        case 1:
          switch (control.Name)
          {
            case nameof(paramEBWidthL):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURBLX3):
              enable = true;
              break;
          }

          break; // left enabled

        // Mask 2 enables exactly the union of the mask 0 and mask 1 lists, so a slider added to
        // either single-edge list must also be added here to stay enabled when both edges are
        // blended.
        case 2:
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
              enable = true;
              break;
          }

          break;

        // bottom enabled
        case 3:
          // Example: under mask 3, paramEBWidthB and paramEBBLURBLY3 become enabled, while
          // paramEBWidthT does not. Mask 4 below follows the same pattern with the top width and
          // the Y1 and Y2 corner sliders.
          switch (control.Name)
          {
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRY4):
              enable = true;
              break;
          }

          break;

        // top enabled
        case 4:
          switch (control.Name)
          {
            case nameof(paramEBWidthT):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
              enable = true;
              break;
          }

          break;

        // top & bottom enabled
        case 5:
          // Mask 5 is the union of the mask 3 and mask 4 lists, in the same way that mask 2
          // combines masks 0 and 1.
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
              enable = true;
              break;
          }

          break;

        // Masks 6, 7 and 8 each combine a side list with the bottom or top list and add the corner
        // slider where the two edges meet. Mask 6 is masks 0 and 3 plus paramEBBLUBR, mask 7 is
        // masks 1 and 3 plus paramEBBLUBL, and mask 8 is masks 0 and 4 plus paramEBBLUTR.
        case 6:
          switch (control.Name)
          {
            case nameof(paramEBWidthB):
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUBR):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRX4):
            case nameof(paramEBBLURBRY4):
              enable = true;
              break;
          }

          break;

        case 7:
          switch (control.Name)
          {
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUBL):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURBLX3):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRY4):
              enable = true;
              break;
          }

          break;

        case 8:
          switch (control.Name)
          {
            case nameof(paramEBWidthR):
            case nameof(paramEBWidthT):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUTR):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBRX4):
              enable = true;
              break;
          }

          break;

        // Mask 9 enables the top and left widths together with paramEBBLUTL, the corner slider
        // between those two edges.
        case 9:
          switch (control.Name)
          {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthL):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLX3):
              enable = true;
              break;
          }

          break;

        // Masks 10, 12, 13 and 14 each enable three edge widths at once, and each of their lists
        // holds 15 names, counting paramEBBLUUnBlended.
        case 10:
          switch (control.Name)
          {
            case nameof(paramEBWidthR):
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthB):
            case nameof(paramEBBLUTR):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUBR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRX4):
            case nameof(paramEBBLURBRY4):
              enable = true;
              break;
          }

          break;

        // Mask 11 lists all 21 sliders this method knows. Unlike mask 15, it still checks the
        // name, so a control that is not listed anywhere stays disabled here.
        case 11:
          switch (control.Name)
          {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthB):
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUTR):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLUBL):
            case nameof(paramEBBLUBR):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUMR):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLX3):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRX4):
            case nameof(paramEBBLURBRY4):
              enable = true;
              break;
          }

          break;

        case 12:
          switch (control.Name)
          {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthB):
            case nameof(paramEBWidthL):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUT):
            case nameof(paramEBBLUML):
            case nameof(paramEBBLUBL):
            case nameof(paramEBBLUB):
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURTLY1):
            case nameof(paramEBBLURTRY2):
            case nameof(paramEBBLURBLX3):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRY4):
              enable = true;
              break;
          }

          break;

        case 13:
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
            case nameof(paramEBBLURTLX1):
            case nameof(paramEBBLURTRX2):
            case nameof(paramEBBLUUnBlended):
            case nameof(paramEBBLURBLX3):
            case nameof(paramEBBLURBLY3):
            case nameof(paramEBBLURBRX4):
            case nameof(paramEBBLURBRY4):
              enable = true;
              break;
          }

          break;

        case 14:
          switch (control.Name)
          {
            case nameof(paramEBWidthT):
            case nameof(paramEBWidthL):
            case nameof(paramEBWidthR):
            case nameof(paramEBBLUTL):
            case nameof(paramEBBLUT):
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
              enable = true;
              break;
          }

          break;

        // Mask 15 skips the name check altogether, so any control passed in is enabled, including
        // one that appears in no list.
        case 15:
          enable = true;
          break;

        // Mask 16 disables every control regardless of name, the same result an unknown mask gets
        // from the initial value.
        case 16:
          enable = false;
          break;
      }

      // The decision is written to the control here, so every call changes the slider's state as a
      // side effect rather than only reporting it.
      control.Enabled = enable;

      // Returning the same flag lets a caller react to the outcome, for example by counting
      // enabled sliders, without reading Enabled back from the control.
      return enable;
    }
  }
}
