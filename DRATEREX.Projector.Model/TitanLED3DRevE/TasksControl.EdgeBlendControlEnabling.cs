/*
 * Decides whether one edge-blend parameter control should be usable for a given blend mask value
 * and applies that decision to the control. The mask picks a case, and the control's Name is then
 * checked against that case's fixed list of names. Matching is exact and case-sensitive. The
 * result is written to the control's Enabled property and also returned, so callers can use it
 * without reading the control back. No state is kept between calls, so each control can be checked
 * in any order.
 */
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    /// <summary>
    /// Projector tasks control
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Enable or disable an edge blend control based on the edge blend mask
        /// </summary>
        /// <param name="control">control</param>
        /// <param name="edgeBlendMask">edgeBlendMask</param>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false so that any mask or name not matched below ends up disabled.
            bool edgeBlendEnabled = false;
            // Masks 0 to 16 have cases. Any other value, such as a negative number or 17, matches
            // no case and leaves the control disabled, the same as mask 16.
            switch (edgeBlendMask)
            {
                // Mask 0 enables only the R-suffixed names, the two X-suffixed corner names ending
                // in 2 and 4, and paramEBBLUUnBlended.
                case 0:
                    // Name matching is ordinal and case-sensitive. A control renamed in the
                    // designer silently stops matching and is disabled. A null Name matches no
                    // case and also gives false.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended appears in every list from mask 0 to 14, so it is
                        // disabled only for mask 16 or an out-of-range mask.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 1 mirrors mask 0 for the L-suffixed names and the X-suffixed corner names
                // ending in 1 and 3.
                case 1:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 2 is exactly the union of masks 0 and 1: nine names, with
                // paramEBBLUUnBlended shared.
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
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 3 enables the B-suffixed width and level and the Y-suffixed corner names
                // ending in 3 and 4.
                case 3:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 4 mirrors mask 3 with the T-suffixed names and the Y-suffixed corner names
                // ending in 1 and 2.
                case 4:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 5 is exactly the union of masks 3 and 4.
                case 5:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthT":
                        case "paramEBBLUB":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBRY4":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 6 is the union of masks 3 and 0 plus paramEBBLUBR. For example, a control
                // named paramEBBLUBR gets true here, while paramEBBLUTR gets false because no line
                // in this list matches it.
                case 6:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthR":
                        case "paramEBBLUB":
                        case "paramEBBLUBR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 7 is the union of masks 3 and 1 plus paramEBBLUBL.
                case 7:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 8 is the union of masks 4 and 0 plus paramEBBLUTR.
                case 8:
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
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 9 enables the T and L widths, paramEBBLUTL, paramEBBLUT, paramEBBLUML,
                // paramEBBLUUnBlended and the four corner names listed.
                case 9:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUTL":
                        case "paramEBBLUT":
                        case "paramEBBLUML":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 10 enables the T, B and R widths, their levels including paramEBBLUTR and
                // paramEBBLUBR, and the seven corner names listed. Of the corner names ending in
                // 1, only paramEBBLURTLY1 is included.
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
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 11 lists all 21 edge-blend names that appear in this method. Unlike mask
                // 15, it still disables any control whose name is not in the list.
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
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 12 is the union of masks 4, 3 and 1 plus paramEBBLUTL and paramEBBLUBL.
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
                        case "paramEBBLUBL":
                        case "paramEBBLUB":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 13 is the union of masks 3, 1 and 0 plus paramEBBLUBL and paramEBBLUBR.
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
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 14 is the union of masks 4, 1 and 0 plus paramEBBLUTL and paramEBBLUTR.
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
                            edgeBlendEnabled = true;
                            break;
                    }
                    break;
                // Mask 15 skips the name check completely, so every control passed in is enabled,
                // including one whose name appears in no list.
                case 15:
                    edgeBlendEnabled = true;
                    break;
                // Mask 16 disables every control regardless of name. The result is the same as the
                // initial false, but the case makes the value explicit.
                case 16:
                    edgeBlendEnabled = false;
                    break;
            }

            // Every path reaches this line, so a null control throws here. For masks 0 to 14 it
            // throws earlier, when Name is read.
            control.Enabled = edgeBlendEnabled;
            // Returns the same value just applied, so a caller looping over several controls can
            // count or log which ones stayed enabled.
            return edgeBlendEnabled;
        }
    }
}
