/*
 * Decides, for one edge-blend parameter control at a time, whether it should be usable under a
 * given blend arrangement number, and applies that decision to the control. The method is a fixed
 * lookup table. An outer switch on the arrangement number chooses a set of allowed control names.
 * An inner switch on the control's Name then checks membership. The result is written straight to
 * the control's Enabled property and also returned. No state is kept between calls, so callers can
 * run it over each parameter control in any order.
 */
namespace DRATEREX.Projector.Model.Titan6602D
{
    using DRATEREX.Controls;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Returns true and enables the control only when its Name appears in the list for the
        /// given edgeBlendMask. The control is disabled in every other case, including an unlisted
        /// name. The mask is matched as a whole number, not tested bit by bit: 2 has its own list
        /// rather than being built from the flags of 0 and 1. For example, mask 3 with a control
        /// named "paramEBBLUB" gives true, while mask 0 with "paramEBWidthL" matches nothing and
        /// gives false.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts disabled, so any mask outside 0 to 16, and any name missing from the chosen
            // list, falls through as false.
            bool enabled = false;
            // The outer cases cover 0 to 16 with no default branch. Negative or larger values skip
            // every case and leave the control disabled.
            switch (edgeBlendMask)
            {
                // Names are compared by ordinal, case-sensitive string matching. A renamed
                // control, or one whose Name differs only in letter case, will silently stay
                // disabled.
                case 0:
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // "paramEBBLUUnBlended" appears in every list from 0 to 14, so it is
                        // enabled for every numbered arrangement except 16.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enabled = true;
                            break;
                    }
                    break;
                // Mirrors case 0, with each name ending in R, TRX2 or BRX4 swapped for its L, TLX1
                // or BLX3 counterpart.
                case 1:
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
                // Exactly the union of the case 0 and case 1 lists. The shared
                // "paramEBBLUUnBlended" is listed once.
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
                            enabled = true;
                            break;
                    }
                    break;
                // Uses the names ending in B, BLY3 and BRY4, plus the shared unblended entry.
                case 3:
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
                // Mirrors case 3 on the T, TLY1 and TRY2 names.
                case 4:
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
                // Exactly the union of the case 3 and case 4 lists.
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
                            enabled = true;
                            break;
                    }
                    break;
                // The case 0 and case 3 lists combined, plus "paramEBBLUBR", giving ten names.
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
                            enabled = true;
                            break;
                    }
                    break;
                // The case 1 and case 3 lists combined, plus "paramEBBLUBL".
                case 7:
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
                    }
                    break;
                // The case 0 and case 4 lists combined, plus "paramEBBLUTR".
                case 8:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthR":
                        case "paramEBBLUTR":
                        case "paramEBBLUT":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBRX4":
                            enabled = true;
                            break;
                    }
                    break;
                // Ten names: the width and BLU entries for T and L, "paramEBBLUTL", the unblended
                // entry, and the four corner entries listed here.
                case 9:
                    switch (control.Name)
                    {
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
                            enabled = true;
                            break;
                    }
                    break;
                // Fifteen names covering the T, B and R widths, five BLU entries and six corner
                // entries. Order within the list does not matter, because any match sets enabled
                // to true.
                case 10:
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
                // Lists all 21 names that appear anywhere in this method, so every known
                // edge-blend control is enabled.
                case 11:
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
                // The case 1 and case 5 lists combined, plus "paramEBBLUTL" and "paramEBBLUBL",
                // giving fifteen names.
                case 12:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUTL":
                        case "paramEBBLUT":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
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
                // The case 2 and case 3 lists combined, plus "paramEBBLUBL" and "paramEBBLUBR".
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
                            enabled = true;
                            break;
                    }
                    break;
                // Fifteen names: the T, L and R widths, the five top and middle BLU entries, the
                // unblended entry, and the six corner entries listed here.
                case 14:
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
                // Enables the control without looking at its Name. Unlike case 11, even a control
                // whose name is in no list is enabled.
                case 15:
                    enabled = true;
                    break;
                // Disables every control, including "paramEBBLUUnBlended", which every other
                // numbered case allows.
                case 16:
                    enabled = false;
                    break;
            }
            // The control is updated before returning, so the caller never has to apply the result
            // itself. A null control throws here for any mask, and earlier at the Name lookup for
            // masks 0 to 14.
            control.Enabled = enabled;
            // Returns the same value just written to Enabled, which lets a caller react to the
            // outcome without reading the property back.
            return enabled;
        }
    }
}
