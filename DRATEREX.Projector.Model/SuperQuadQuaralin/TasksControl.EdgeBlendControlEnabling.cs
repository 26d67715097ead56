/*
 * Decides, one edge-blend control at a time, whether that control should be usable under the
 * current blend mask. It looks up the control's Name in a hard-coded list for the given mask
 * value. It then writes the decision into the control's Enabled property and returns it. The
 * method keeps no state of its own: the mask arrives as an argument and the only side effect is on
 * the control passed in. Calls for different controls are therefore independent and can happen in
 * any order. The using directives and the partial class declaration only frame this single method.
 */
#region Using directives

using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// enables a edge blend control according with the EdgeBlendMask value.
        /// </summary>
        /// <param name="control">control to enable or disable.</param>
        /// <param name="edgeBlendMask">edge blend mask, 15 - all, 16 - none.</param>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            //if edgeblendmask = 0, then from left2Right, the first one to be activated is EBWidthR. EBBLUMR. EBBLUUnBlended, EBBLURTRX2.EBBLURBRX4
            //if edgeblendmask = 1, then from left2Right, the first one to be activated is EBWidthL. EBBLUML. EBBLUUnBlended, EBBLURTLX1. EBBLURBLX3
            //if edgeblendmask = 2, then from left2Right, the first one to be activated is EBWidthL. EBWidthR. EBBLUML. EBBLUMR. EBBLUUnBlended. EBBLURTLX1.EBBLURTRX2. EBBLURBLX3. EBBLURBRX4
            //if edgeblendmask = 3, then from left2Right, the first one to be activated is EBWidthB. EBBLUB. EBBLUUnBlended, EBBLURBLY3, EBBLURBRY4
            //if edgeblendmask = 4, then from left2Right, the first one to be activated is EBWidthT. EBBLUT. EBBLUUnBlended, EBBLURTLY1. EBBLURTRY2
            //if edgeblendmask = 5, then from left2Right, the first one to be activated is EBWidthT. EBWidthB. EBBLUT, EBBLUB. EBBLUUnBlended. EBBLURTLY1, EBBLURTRY2, EBBLURBLY3, EBBLURBRY4
            //if edgeblendmask = 6, then from left2Right, the first one to be activated is EBWidthR. EBWidthB. EBBLUBR. EBBLUB. EBBLUMR. EBBLUUnBlended. EBBLURTRX2, EBBLURBLY3, EBBLURBRX4, EBBLURBRY4
            //if edgeblendmask = 7, then from left2Right, the first one to be activated is EBWidthL, EBWidthB, EBBLUML, EBBLUUnBlended, , EBBLUBL, EBBLUB, EBBLURTLX1, EBBLURBLX3, EBBLURBLY3, EBBLURBRY4
            //if edgeblendmask = 8, then from left2Right, the first one to be activated is EBWidthT, EBWidthR, EBBLUUnBlended, EBBLUT, EBBLUTR, EBBLUMR, EBBLURTLY1, EBBLURTRX2, EBBLURTRY2, EBBLURBRX4
            //if edgeblendmask = 9, then from left2Right, the first one to be activated is EBWidthT, EBWidthL, EBBLUUnBlended, EBBLUTL, EBBLUT, EBBLUML, EBBLURTLX1, EBBLURTLY1, EBBLURTRY2, EBBLURBLX3
            //if edgeblendmask = 10, then from left2Right, the first one to be activated is EBWidthT, EBWidthB, EBWidthR, EBBLUUnBlended, EBBLUT, EBBLUTR, EBBLUMR, EBBLUB, EBBLUBR, EBBLURTLY1, EBBLURTRX2, EBBLURTRY2, EBBLURBLY3, EBBLURBRX4, EBBLURBRY4
            //if edgeblendmask = 11, then from left2Right, the first one to be activated is EBWidthT, EBWidthB, EBWidthL, EBWidthR, EBBLUUnBlended, EBBLUT, EBBLUTL, EBBLUTR, EBBLUML, EBBLUMR, EBBLUB, EBBLUBL, EBBLUBR, EBBLURTLX1, EBBLURTLY1, EBBLURTRX2, EBBLURTRY2, EBBLURBLX3, EBBLURBLY3, EBBLURBRX4, EBBLURBRY4
            //if edgeblendmask = 12, then from left2Right, the first one to be activated is EBWidthT, EBWidthB, EBWidthL, EBBLUUnBlended, EBBLUTL, EBBLUT, EBBLUML, EBBLUB, EBBLUBL, EBBLURTLX1, EBBLURTLY1, EBBLURTRY2, EBBLURBLX3, EBBLURBLY3, EBBLURBRY4
            //if edgeblendmask = 13, then from left2Right, the first one to be activated is EBWidthB, EBWidthL, EBWidthR, EBBLUUnBlended, EBBLUML, EBBLUMR, EBBLUB, EBBLUBL, EBBLUBR, EBBLURTLX1, EBBLURTRX2, EBBLURBLX3, EBBLURBLY3, EBBLURBRX4, EBBLURBRY4
            //if edgeblendmask = 14, then from left2Right, the first one to be activated is EBWidthT, EBWidthL, EBWidthR, EBBLUUnBlended, EBBLUTL, EBBLUT, EBBLUTR, EBBLUML, EBBLUMR, EBBLURTLX1, EBBLURTLY1, EBBLURTRX2, EBBLURTRY2, EBBLURBLX3, EBBLURBRX4

            bool enable = false;

            // Two-level lookup: the outer switch picks the mask's list and the inner one compares
            // the control's Name against it. Any mask value outside 0 to 16, such as -1 or 17,
            // matches no case. In that case enable keeps its initial false and the control ends up
            // disabled, exactly as with mask 16.
            switch (edgeBlendMask)
            {
                // Mask 0 is the right edge alone. Trace: a control named paramEBWidthR with mask 0
                // matches the first label below, enable becomes true, and the control is enabled.
                // The same control with mask 1 matches nothing in that inner switch and is
                // disabled.
                case 0: //R

                    // The comparison is ordinal and case-sensitive, so a Name that differs by one
                    // letter or by casing, such as paramEBWidthr, never matches. Such a control is
                    // disabled under every mask except 15. A null Name also matches no label. A
                    // null control throws NullReferenceException here, and for masks 15 and 16 it
                    // throws later at the Enabled assignment.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended appears in every list from 0 through 14. It
                        // therefore stays enabled whenever any edge is blended, and is disabled
                        // only for mask 16 or an unknown mask.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            // The stacked labels share this one assignment; C# lets labels fall
                            // through only when they have no body of their own.
                            enable = true;
                            break;
                    }

                    break;

                // Mask 1 mirrors mask 0 for the left edge: each R-suffixed name is swapped for its
                // L counterpart, and the corner names move from the X2/X4 pair to X1/X3.
                case 1: //L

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

                // The numbering is a plain enumeration, not bit flags: 2 is left plus right, 0 and
                // 1 are the single sides, and 3 is bottom alone. Combining values bitwise, for
                // example 0 | 1 = 1, would select the left-only list. Callers must pass the exact
                // value for each combination.
                case 2: // L + R 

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

                // Masks 3 and 4 are the vertical single edges, and their corner controls end in Y
                // rather than X. So top alone or bottom alone leaves every X-suffixed corner
                // control disabled.
                case 3: // B 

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

                case 4: // T 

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

                // Mask 5 enables exactly the union of the lists for masks 3 and 4; mask 2 relates
                // to masks 0 and 1 the same way.
                case 5: // T + B 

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

                // From mask 6 on, two perpendicular edges are blended. These lists add
                // combined-corner names such as paramEBBLUBR, which no single-edge mask enables.
                // Each list is written out in full rather than built from the single-edge lists.
                // Moving a control from one edge to another therefore means editing every case
                // that includes that edge.
                case 6: // B + R 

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
                            enable = true;
                            break;
                    }

                    break;

                case 7: // B + L 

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
                            enable = true;
                            break;
                    }

                    break;

                case 8: // T + R 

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
                            enable = true;
                            break;
                    }

                    break;

                case 9: // T + L 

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
                            enable = true;
                            break;
                    }

                    break;

                // The three-edge masks 10, 12, 13 and 14 each enable fifteen names, and mask 11
                // enables twenty-one. When a new control is added, its name has to go into each of
                // these lists whose edges it serves, or it stays disabled there.
                case 10: // T + B + R 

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
                            enable = true;
                            break;
                    }

                    break;

                // Mask 11 lists names explicitly, while mask 15 below enables controls without
                // looking at names at all. The two agree only for the listed names: any other
                // control passed in is disabled under 11 but enabled under 15.
                case 11: // T + B + L + R 

                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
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

                case 12: // T + B + L 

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
                            enable = true;
                            break;
                    }

                    break;

                case 13: // B + L + R 

                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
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

                case 14: // T + L + R 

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
                            enable = true;
                            break;
                    }

                    break;

                // Mask 15 skips the name test entirely, so every control handed in is enabled,
                // including ones that appear in no list.
                case 15: // All 

                    enable = true;
                    break;

                // This assignment restates the initial false. Mask 16 and any unknown mask produce
                // the same disabled result.
                case 16: // none

                    enable = false;
                    break;
            }

            // The control is updated even when the caller ignores the return value. In Windows
            // Forms a disabled control also disables its child controls and stops taking user
            // input.
            control.Enabled = enable;
            // Returns the value just written, so a caller can count or log the enabled controls
            // without reading Enabled back.
            return enable;
        }
    }
}
