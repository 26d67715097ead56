/*
 * Decides, one slider at a time, whether a slider should be usable for the current edge-blend
 * state, and sets its Enabled flag to match. EnableEdgeBlendControl maps an integer state from 0
 * to 16 to a fixed list of slider names. A slider is turned on only if its Name appears in that
 * state's list. Because matching is by the Name string, a slider whose Name is not one of the
 * listed strings stays disabled in every state except 15. The method keeps no state of its own, so
 * it can be called for each slider in any order.
 */
namespace DRATEREX.Projector.Model.Insight4KLEDIR {
  using DRATEREX.Controls;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Windows.Forms;

  public partial class TasksControl : UserControl, ITasksControl {

    /// <summary>
    /// Returns the same value it writes to control.Enabled, so a caller can also count or log which
    /// sliders are enabled. control must not be null: states 15 and 16 skip the name check, but
    /// they still write control.Enabled.
    /// </summary>
    internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask) {
      // Stays false for any state outside 0–16 and for any name not listed under the chosen state,
      // so unknown input leaves the slider disabled.
      var result = false;
      // Each case is a distinct whole value, not a set of bits tested one by one. For example, 3
      // is not handled as 1 plus 2, and its list shares no width slider with case 1 or case 2.
      switch (edgeBlendMask) {
        // paramEBBLUUnBlended appears in every list from 0 to 14 and is also covered by 15. It is
        // therefore enabled in every state except 16 and out-of-range values.
        case 0:
        switch (control.Name) {
          case "paramEBWidthR":
          case "paramEBBLUMR":
          case "paramEBBLUUnBlended":
          case "paramEBBLURTRX2":
          case "paramEBBLURBRX4":
          result = true;
          break;
        }
        break;
        case 1:
        switch (control.Name) {
          case "paramEBWidthL":
          case "paramEBBLUML":
          case "paramEBBLUUnBlended":
          case "paramEBBLURTLX1":
          case "paramEBBLURBLX3":
          result = true;
          break;
        }
        break;
        // This list is exactly the union of cases 0 and 1. Case 5 is built the same way from cases
        // 3 and 4.
        case 2:
        switch (control.Name) {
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
        switch (control.Name) {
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
        switch (control.Name) {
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
        switch (control.Name) {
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
        // Joins the lists of cases 0 and 3 and adds paramEBBLUBR, which neither has alone. So
        // state 6 enables paramEBBLUBR but leaves paramEBWidthL off. Cases 7 and 8 follow the same
        // pattern: 1 and 3 plus paramEBBLUBL, and 0 and 4 plus paramEBBLUTR.
        case 6:
        switch (control.Name) {
          case "paramEBWidthR":
          case "paramEBWidthB":
          case "paramEBBLUMR":
          case "paramEBBLUBR":
          case "paramEBBLUB":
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
        switch (control.Name) {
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
          result = true;
          break;
        }
        break;
        case 8:
        switch (control.Name) {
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
          result = true;
          break;
        }
        break;
        case 9:
        switch (control.Name) {
          case "paramEBWidthT":
          case "paramEBWidthL":
          case "paramEBBLUTL":
          case "paramEBBLUT":
          case "paramEBBLUML":
          case "paramEBBLUUnBlended":
          case "paramEBBLURTLX1":
          case "paramEBBLURTLY1":
          case "paramEBBLURTRY2":
          case "paramEBBLURBLX3":
          result = true;
          break;
        }
        break;
        // Cases 10, 12, 13 and 14 each list 15 of the 21 slider names. Case 10, for example,
        // leaves out paramEBWidthL, paramEBBLUTL, paramEBBLUBL, paramEBBLUML, paramEBBLURTLX1 and
        // paramEBBLURBLX3.
        case 10:
        switch (control.Name) {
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
          result = true;
          break;
        }
        break;
        // Lists all 21 slider fields, so for those sliders it gives the same result as case 15. It
        // differs only for a control whose Name is not one of them, which stays disabled here.
        case 11:
        switch (control.Name) {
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
        switch (control.Name) {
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
          result = true;
          break;
        }
        break;
        case 13:
        switch (control.Name) {
          case "paramEBWidthB":
          case "paramEBWidthL":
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
          result = true;
          break;
        }
        break;
        case 14:
        switch (control.Name) {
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
          result = true;
          break;
        }
        break;
        // Enables the control without reading its Name, so any control passed in ends up enabled,
        // even one outside the edge-blend set.
        case 15:
        result = true;
        break;
        // Disables the control whatever its Name, which is the same outcome as any value not
        // handled above.
        case 16:
        result = false;
        break;
      }
      // Written on every path, so a slider enabled by an earlier call is switched back off when
      // the state changes to one that does not list it.
      control.Enabled = result;
      return result;
    }

#if false
    /// <summary>
    /// EnableEdgeBlendControl compares each slider's Name against these field names. A slider added
    /// here stays disabled in states 0–14 until its name is added to the matching case lists.
    /// </summary>
    private ParameterSliderTop paramEBWidthT;
    private ParameterSliderTop paramEBWidthB;
    private ParameterSliderTop paramEBWidthL;
    private ParameterSliderTop paramEBWidthR;
    private ParameterSliderTop paramEBBLUBR;
    private ParameterSliderTop paramEBBLUBL;
    private ParameterSliderTop paramEBBLUB;
    private ParameterSliderTop paramEBBLUMR;
    private ParameterSliderTop paramEBBLUML;
    private ParameterSliderTop paramEBBLUTR;
    private ParameterSliderTop paramEBBLUTL;
    private ParameterSliderTop paramEBBLUT;
    private ParameterSliderTop paramEBBLUUnBlended;
    private ParameterSliderTop paramEBBLURBLY3;
    private ParameterSliderTop paramEBBLURBLX3;
    private ParameterSliderTop paramEBBLURTRY2;
    private ParameterSliderTop paramEBBLURTRX2;
    private ParameterSliderTop paramEBBLURTLY1;
    private ParameterSliderTop paramEBBLURTLX1;
    private ParameterSliderTop paramEBBLURBRY4;
    private ParameterSliderTop paramEBBLURBRX4;
#endif
  }
}
