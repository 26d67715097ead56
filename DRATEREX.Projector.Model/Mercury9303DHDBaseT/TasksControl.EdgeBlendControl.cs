/*
 * Decides, one parameter control per call, whether that control is enabled for a blend-mode code
 * by matching the control's Name string against a fixed list for that code. The class holds
 * twenty-one slider fields whose identifiers are the strings being matched, but the method reads
 * none of them and works on any control passed in. A caller hands over each control with the same
 * code. Each call writes the control's Enabled property and returns the same decision, so calls
 * are independent and their order across controls does not matter.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the Windows Forms designer toolbox; code can
    /// still create and host it.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        /// <summary>
        /// The case labels below are these identifiers written as strings and compared with
        /// control.Name, not with the fields themselves, so a slider is matched only while its Name
        /// equals its field name; any other Name is disabled for every code except 0x0f.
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
        /// <summary>
        /// This name appears in every list from 0x00 to 0x0e, so it is off only for 0x10 and for
        /// codes outside the switch.
        /// </summary>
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
        /// Despite the parameter name, the code is matched as a whole value, not bit by bit: 0x03,
        /// which as bits would be 0x01 plus 0x02, selects the bottom edge alone. Within a code, any
        /// Name not in its list falls to that list's default and stays disabled; a null control
        /// throws on the Name or Enabled access.
        /// </summary>
        internal bool EnableEdgeBlendControl(DRATEREX.Controls.ParameterControl control, int edgeBlendMask)
        {
            // Starts false so that every unmatched code or name ends disabled; the inner and outer
            // default branches only break and rely on this.
            bool enabled = false;
            switch (edgeBlendMask)
            {
                // 0x00 is a real mode here, not "no blending"; the disable-all code is 0x10.
                case 0x00: // R-side blend
                    // Switching on a string compares ordinally and case-sensitively, so
                    // "paramebwidthr" would not match; a null Name goes to default and disables
                    // the control.
                    switch (control.Name)
                    {
                        // A single-side code enables five names: that side's width slider, its
                        // middle or side BLU slider, UnBlended, and the X slider for the two
                        // corners on that side, here TRX2 and BRX4.
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 0x01: // L-side blend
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
                            break;
                    }
                    break;
                // The union of the 0x00 and 0x01 lists, which share only UnBlended, so five plus
                // five gives nine names; no corner BLU slider is added for opposite sides.
                case 0x02: // L or R-side blend (left or right)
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
                            break;
                    }
                    break;
                // Top and bottom codes take the Y corner sliders (BLY3, BRY4), whereas the left
                // and right codes take the X ones.
                case 0x03: // B-side blend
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
                            break;
                    }
                    break;
                case 0x04: // T-side blend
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
                            break;
                    }
                    break;
                case 0x05: // T or B-side blend (top or bottom)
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
                            break;
                    }
                    break;
                // The union of the 0x00 and 0x03 lists gives nine names; this code adds
                // paramEBBLUBR, the corner shared by the right and bottom edges, for ten. Example:
                // paramEBBLUBR with 0x06 is enabled, paramEBWidthL is disabled.
                case 0x06: // R or B-side blend (right or bottom)
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBWidthB":
                        // Appears only in codes where right and bottom are both listed (0x06,
                        // 0x0a, 0x0b, 0x0d) and is off for the single-side codes 0x00 and 0x03.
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
                            break;
                    }
                    break;
                case 0x07: // L or B-side blend (left or bottom)
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBWidthB":
                        case "paramEBBLUML":
                        case "paramEBBLUBL":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 0x08: // T or R-side blend (top or right)
                    switch (control.Name)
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
                        default:
                            break;
                    }
                    break;
                case 0x09: // T or L-side blend (top or left)
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUTL":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // The three-side codes 0x0a, 0x0c, 0x0d and 0x0e each list fifteen names: three
                // width sliders, five BLU sliders, UnBlended, and six of the eight corner X/Y
                // sliders.
                case 0x0a: // T or R or B-side blend (top, right or bottom)
                    switch (control.Name)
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
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Lists all twenty-one fields, so for those sliders it gives the same result as
                // 0x0f; the two differ only for a control whose Name is not in this list, which
                // 0x0f still enables.
                case 0x0b: // T or L or R or B-side blend (all sides)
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
                        default:
                            break;
                    }
                    break;
                case 0x0c: // T or L or B-side blend (top, left or bottom)
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 0x0d: // L or R or B-side blend (left or right or bottom)
                    switch (control.Name)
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
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 0x0e: // T or L or R-side blend (top, left or right)
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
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
                        default:
                            break;
                    }
                    break;
                // No Name check happens here, so every control passed in is enabled, whatever its
                // Name.
                case 0x0f: // Enable all parameters
                    enabled = true;
                    break;
                // Writing false here matches the initial value; any code not listed reaches the
                // same result through the outer default.
                case 0x10: // Disable all parameters
                    enabled = false;
                    break;
                // A code such as 0x11 or -1 lands here with enabled still false, so the control is
                // turned off rather than left in its previous state.
                default:
                    break;
            }
            // Always written, even when false, so a slider enabled under an earlier code is
            // switched off when the new code leaves it out.
            control.Enabled = enabled;

            // Returns the value just written, so a caller can act on the decision without reading
            // Enabled back from the control.
            return enabled;
        }
    }
}
