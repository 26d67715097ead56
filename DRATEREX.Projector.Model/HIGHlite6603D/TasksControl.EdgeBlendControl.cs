/*
 * Decides which edge-blend sliders can be used for a given blend combination. A code from 0 to 16
 * picks the combination, the control's Name is looked up in that combination's list, and the
 * control's Enabled state is set from the result. The decision depends only on the code and the
 * name, and nothing is kept between calls, so calling it again with another code for the same
 * control simply overwrites its state. Renaming a slider in the designer without changing its
 * string here leaves that slider disabled for every code except 15.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Uno dei controlli è stato abilitato o disabilitato
        /// </summary>
		internal bool EnableEdgeBlendControl(DRATEREX.Controls.ParameterControl control, int edgeBlendMask)
        {
            // Starting from false disables a control whose name is in no list for the code, and it
            // also covers codes outside 0..16: for example, edgeBlendMask 17 or -1 matches no
            // case, so the control is switched off.
            bool enable = false;

            // The value is a plain index of combinations, not a set of bit flags. 2 means
            // left/right even though 0 is right and 1 is left, so OR-ing single-edge codes does
            // not give the combined code (0 | 1 gives 1, left only).
            switch (edgeBlendMask)
            {
                case 0: // right
                    // Names are compared exactly, including case, against the control's Name
                    // property. A control with a null or unlisted Name matches no label and stays
                    // false, while a null control throws NullReferenceException.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended appears in every list from 0 to 14, so it is enabled
                        // whenever at least one edge is blended and is turned off only by 16 or an
                        // unknown code.
                        case "paramEBBLUUnBlended":
                        // Single-edge cases enable only the corner sliders on that edge's side and
                        // along its axis: here the two ending in X (X2 and X4), for left the X1
                        // and X3 pair, and for bottom and top the matching Y pairs.
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enable = true;
                            break;
                    }
                    break;
                case 1: // left
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            enable = true;
                            break;
                    }
                    break;
                // This list is exactly the union of the right (0) and left (1) lists, with the
                // shared paramEBBLUUnBlended listed once; a repeated case label inside the same
                // switch would not compile.
                case 2: // left/right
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
                            enable = true;
                            break;
                    }
                    break;
                case 3: // bottom
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enable = true;
                            break;
                    }
                    break;
                case 4: // top
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":

                            enable = true;
                            break;
                    }
                    break;
                // This is the union of the bottom (3) and top (4) lists: both widths, both side
                // black levels and all four corner sliders ending in Y.
                case 5: // top/bottom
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
                            enable = true;
                            break;
                    }
                    break;
                case 6: // right/bottom
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBWidthB":
                        case "paramEBBLUMR":
                        case "paramEBBLUB":
                        // Two-edge corner cases add one slider that no single-edge case enables:
                        // the black level of the corner where the two edges meet (BR here). Apart
                        // from that slider, this list equals cases 0 and 3 combined, and cases 7
                        // and 8 follow the same rule with BL and TR.
                        case "paramEBBLUBR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
						case "paramEBBLURBRY4":
                            enable = true;
                            break;
                    }
                    break;
                case 7: // left/bottom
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
                            enable = true;
                            break;
                    }
                    break;
                case 8: // right/top
                    switch (control.Name)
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
                    }
                    break;
                case 9: // left/top
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBWidthT":
                        case "paramEBBLUML":
                        case "paramEBBLUT":
                        // This adds the top-left corner black level, for the point where the left
                        // and top blended edges meet.
                        case "paramEBBLUTL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                            enable = true;
                            break;
                    }
                    break;
                case 10: // right/top/bottom
                    switch (control.Name)
                    {
                        // Three-edge cases enable the width and side black level of each blended
                        // edge, plus the two corner black levels where those edges meet. For
                        // right/top/bottom that means TR and BR, while the corner black levels TL
                        // and BL on the unblended left side stay off.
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
                            enable = true;
                            break;
                    }
                    break;
                case 11: // left/right/top/bottom
                    switch (control.Name)
                    {
                        // This lists every name used anywhere in the method, 21 in all. Unlike
                        // case 15, it still leaves disabled any control whose name is not among
                        // them.
                        case "paramEBWidthL":
                        case "paramEBWidthT":
                        case "paramEBWidthR":
                        case "paramEBWidthB":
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
                            enable = true;
                            break;
                    }
                    break;
                case 12: // left/top/bottom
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
                            enable = true;
                            break;
                    }
                    break;
                case 13: // left/right/bottom
                    switch (control.Name)
                    {
                        // For left/right/bottom, the bottom corner black levels BL and BR are on,
                        // and the top corner black levels TL and TR stay off.
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBWidthB":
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
                            enable = true;
                            break;
                    }
                    break;
                case 14: // left/right/top
                    switch (control.Name)
                    {
                        // For left/right/top, the top corner black levels TL and TR are on, and
                        // the bottom corner black levels BL and BR stay off.
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBWidthT":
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
                            enable = true;
                            break;
                    }
                    break;
                case 15: // tutti abilitati
                    // This enables whatever control is passed without reading its name, so it also
                    // switches on controls that no other case lists, including ones outside the
                    // edge-blend group.
                    enable = true;
                    break;
                case 16: // tutti disabilitati
                    // This gives the same false as an unmatched code, so 16, 17 and -1 all switch
                    // the control off.
                    enable = false;
                    break;
            }
            // Enabled is written on every call, true or false, so a slider turned on under an
            // earlier code is turned off when the new code does not list it. The returned value is
            // always the value just assigned, which lets a caller act on the outcome without
            // reading the control back.
            control.Enabled = enable;
            return enable;
        }
    }
}
