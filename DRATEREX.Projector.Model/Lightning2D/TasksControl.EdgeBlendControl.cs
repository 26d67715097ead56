/*
 * Decides, one control per call, whether a parameter control should be enabled for a given
 * edge-blend mask code, sets that control's Enabled property to the answer and returns it. The
 * outer switch selects the mask code, and an inner switch checks the control's Name against a
 * fixed list of names allowed for that code. Nothing is stored between calls, so the result
 * depends only on the mask and the name, and calls can come in any order.
 */
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Lightning2D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// The mask is a plain code from 0x0 to 0xf, not a set of bit flags: 0x2 means left and
        /// right together, while 0x3, which as flags would be 0x1|0x2, means bottom only. Every
        /// code in that range has its own case, so only values below zero or above 0xf reach the
        /// default branch. A null control throws NullReferenceException, either when its Name is
        /// read or, for 0xf and default, when Enabled is set.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Every branch of the outer switch assigns this before its break, so the compiler
            // accepts its use after the switch without an initial value.
            bool result;

            // The cases are not in numeric order: 0xe comes before 0xd, and 0xb is the last
            // name-list case. Matching does not depend on that order, so a case can sit anywhere
            // as long as its value is not repeated.
            switch (edgeBlendMask)
            {
                case 0x0: // right

                    // Names are compared with exact, case-sensitive string equality. A control
                    // renamed in the designer, even by letter case only, falls to default and is
                    // disabled, and a null Name also falls to default.
                    switch (control.Name)
                    {
                        // Stacked labels with nothing between them share one body, so any of these
                        // five names gives true. To enable another control for a code, add one
                        // more label to that code's list.
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended is in every list from 0x0 to 0xe, and 0xf enables
                        // everything, so it is on for every valid code and is disabled only by an
                        // out-of-range mask.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            result = true;
                            break;

                        // Any name not listed is disabled, including names that belong to the
                        // other edges. For example, with mask 0x0, "paramEBWidthR" gives true and
                        // "paramEBWidthL" gives false.
                        default:
                            result = false;
                            break;
                    }

                    break;

                // Mirrors 0x0 with five names, using the L, X1 and X3 endings in place of R, X2
                // and X4.
                case 0x1: // left

                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Holds the 0x0 and 0x1 lists together: nine names, with paramEBBLUUnBlended
                // counted once.
                case 0x2: // both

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
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Uses the Y3 and Y4 names where the side codes use X names, so no X name is
                // enabled under this code.
                case 0x3: // bottom

                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Takes the Y1 and Y2 names. For example, "paramEBBLURTLY1" gives true here but
                // false under 0x3.
                case 0x4: // top

                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Holds the 0x3 and 0x4 lists together, nine names in all.
                case 0x5: // top + bottom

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
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Ten names: everything from the 0x0 and 0x3 lists plus paramEBBLUBR, which no
                // single-edge code enables. Each of paramEBBLUBR, paramEBBLUBL, paramEBBLUTR and
                // paramEBBLUTL is enabled only by codes whose comments name both edges that the
                // name pairs.
                case 0x6: // right + bottom

                    switch (control.Name)
                    {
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

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Ten names: the 0x1 and 0x3 lists plus paramEBBLUBL.
                case 0x7: // left + bottom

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
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Ten names: the 0x0 and 0x4 lists plus paramEBBLUTR.
                case 0x8: // right + top

                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBWidthT":
                        case "paramEBBLUMR":
                        case "paramEBBLUT":
                        case "paramEBBLUTR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBRX4":
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Ten names, including paramEBBLUTL. The lists are read name by name, so check
                // each label here rather than assuming it matches the single-edge codes.
                case 0x9: // left + top

                    switch (control.Name)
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
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Fifteen names. Both paramEBBLUTR and paramEBBLUBR are on, matching the two
                // pairings of right with top and with bottom.
                case 0xa: // right + top + bottom

                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBBLUMR":
                        case "paramEBBLUT":
                        case "paramEBBLUTR":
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

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Fifteen names. paramEBBLUTL and paramEBBLUBL are on, and the right-side width
                // and paramEBBLUMR stay off.
                case 0xc: // left + top + bottom

                    switch (control.Name)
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
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Fifteen names. paramEBBLUTL and paramEBBLUTR are on, and every bottom-only name
                // stays off.
                case 0xe: // right + left + top

                    switch (control.Name)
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
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Fifteen names, the bottom counterpart of 0xe, with paramEBBLUBL and paramEBBLUBR
                // on and the top width and paramEBBLUT off.
                case 0xd: // right + left + bottom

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
                            result = true;
                            break;

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Twenty-one names, which is every name that appears anywhere in this method. For
                // these controls the result matches 0xf, but an unlisted name is still disabled
                // here.
                case 0xb: // top + bottom + right + left
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBWidthB":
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

                        default:
                            result = false;
                            break;
                    }

                    break;

                // Skips the name check entirely, so every control is enabled, even one whose name
                // is in no list. This is the only difference from 0xb.
                case 0xf: // Enable always

                    result = true;
                    break;

                // Reached only for codes outside 0x0 to 0xf, for example -1 or 0x10. It disables
                // every control, whatever its name.
                default:

                    result = false;
                    break;
            }

            // The control's state is changed on every path, even when the caller only wants the
            // answer. A control disabled here stays disabled until a later call passes a code
            // whose list includes it.
            control.Enabled = result;
            // The returned value always equals the Enabled state just set, so a caller does not
            // need to read the property back.
            return result;
        }
    }
}
