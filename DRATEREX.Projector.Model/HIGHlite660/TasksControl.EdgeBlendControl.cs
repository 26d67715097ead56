/*
 * Decides whether one adjustment slider may be used under a given edge-blend mask, and applies
 * that decision to the slider's Enabled property. The control's Name is the only thing read from
 * it. The mask selects one fixed list of names, and the result is true only when the name is an
 * exact entry in that list. Each call affects only the control passed in, so covering the whole
 * screen takes one call per slider. No state is kept between calls, so the outcome depends only on
 * the name and the mask.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite660
{
    /// <summary>
    /// Represents the Tasks Control for HIGHlite 660
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region ITasksControl Members

        /// <summary>
        /// Returns the decision and also writes it to control.Enabled, so callers may use either.
        /// Example: mask 6 with a control named "paramEBBLUBR" returns true and enables it; mask 0
        /// with the same control returns false and disables it.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false, so a name absent from the selected list ends disabled. A mask with no
            // case, such as -1 or 17, also ends disabled.
            bool result = false;
            // The control must not be null, because its Name is read here before Enabled is
            // touched. The string == comparisons below are ordinal and case-sensitive, so a
            // control renamed without updating these lists is disabled under masks 0 to 14.
            string controlName = control.Name;

            // There is no default branch; unmatched masks fall through with result still false.
            switch (edgeBlendMask)
            {
                #region 0
                // Enables the right-side width and paramEBBLUMR, the X entries of the two right
                // corners, and paramEBBLUUnBlended. paramEBBLUUnBlended appears in every list from
                // mask 0 to 14.
                case 0: // 000 : right only
                    if (controlName == "paramEBWidthR" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURBRX4"
                        )
                        result = true;
                    break;
                #endregion
                #region 1
                // Mirrors mask 0 on the left: paramEBWidthL, paramEBBLUML, paramEBBLURTLX1,
                // paramEBBLURBLX3 and paramEBBLUUnBlended.
                case 1: // 001 : left only
                    if (controlName == "paramEBWidthL" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURBLX3"
                        )
                        result = true;
                    break;
                #endregion
                #region 2 
                // The result is the union of the mask 0 and mask 1 lists, built from two separate
                // tests.
                case 2: // 010 : left and right

                    // This first test repeats the mask 1 list.
                    if (controlName == "paramEBWidthL" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURBLX3"
                        )

                        result = true;

                    // This second test can only set result to true, never back to false, so a name
                    // in either list stays enabled. paramEBBLUUnBlended matches both tests with
                    // the same outcome.
                    if (controlName == "paramEBWidthR" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURBRX4"
                        )
                        result = true;

                    break;
                #endregion
                #region 3
                // Unlike the left and right masks, the bottom mask enables the Y entries of its
                // two corners (paramEBBLURBLY3, paramEBBLURBRY4).
                case 3: // 011 : bottom only
                    if (controlName == "paramEBWidthB" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 4
                // Mirrors mask 3 on the top: paramEBWidthT, paramEBBLUT, paramEBBLURTLY1,
                // paramEBBLURTRY2 and paramEBBLUUnBlended.
                case 4: // 100
                    if (controlName == "paramEBWidthT" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRY2"
                        )
                        result = true;
                    break;
                #endregion
                #region case 5
                // This list is the union of the mask 3 and mask 4 lists. The single-corner entries
                // paramEBBLUTL, TR, BL and BR appear only in masks 6 to 14, whose comments name
                // two adjacent edges or more.
                case 5: //  : top and bottom
                    if (controlName == "paramEBWidthT" ||
                        controlName == "paramEBWidthB" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRY2" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 6
                // This list is the union of the mask 0 and mask 3 lists plus paramEBBLUBR, the
                // only corner black-level entry it enables.
                case 6: //  : bottom and right
                    if (controlName == "paramEBWidthR" ||
                        controlName == "paramEBWidthB" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLUBR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRX4" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 7
                // This list is the union of the mask 1 and mask 3 lists plus paramEBBLUBL.
                case 7: //  : bottom and left
                    if (
                        controlName == "paramEBWidthB" ||
                        controlName == "paramEBWidthL" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLUBL" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURBLX3" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 8
                // This list is the union of the mask 0 and mask 4 lists plus paramEBBLUTR.
                case 8: //  : top and right
                    if (controlName == "paramEBWidthT" ||
                        controlName == "paramEBWidthR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUTR" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURTRY2" ||
                        controlName == "paramEBBLURBRX4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 9
                // Enables paramEBBLUTL along with the top and left width and black-level entries.
                // Among corner entries it has paramEBBLURBLX3 but not paramEBBLURBLY3, matching
                // the left edge as mask 1 does.
                case 9: // 1001 : top and left
                    if (
                        controlName == "paramEBWidthT" ||
                        controlName == "paramEBWidthL" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLUTL" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRY2" ||
                        controlName == "paramEBBLURBLX3"
                        )
                        result = true;
                    break;
                #endregion
                #region case 10
                // Enables paramEBBLUTR and paramEBBLUBR along with the top, bottom and right
                // entries. It includes paramEBBLURTLY1, which mask 5 enables, but not
                // paramEBBLURTLX1.
                case 10: //  : top, bottom and right
                    if (
                        controlName == "paramEBWidthT" ||
                        controlName == "paramEBWidthB" ||
                        controlName == "paramEBWidthR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUTR" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLUBR" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURTRY2" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRX4" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 11
                // Lists all 21 names used anywhere in masks 0 to 14. The outcome here therefore
                // differs from mask 15 only for a control whose name is in no list.
                case 11: //  : all edges
                    if (
                        controlName == "paramEBWidthT" ||
                        controlName == "paramEBWidthB" ||
                        controlName == "paramEBWidthL" ||
                        controlName == "paramEBWidthR" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUTL" ||
                        controlName == "paramEBBLUTR" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLUBL" ||
                        controlName == "paramEBBLUBR" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURTRY2" ||
                        controlName == "paramEBBLURBLX3" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRX4" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 12
                // This list is exactly the union of the mask 5 and mask 1 lists plus paramEBBLUTL
                // and paramEBBLUBL.
                case 12: //  : top, bottom and left
                    if (
                        controlName == "paramEBWidthT" ||
                        controlName == "paramEBWidthB" ||
                        controlName == "paramEBWidthL" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLUTL" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLUBL" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRY2" ||
                        controlName == "paramEBBLURBLX3" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 13
                // This list is exactly the union of the mask 2 and mask 3 lists plus paramEBBLUBL
                // and paramEBBLUBR.
                case 13: //  : bottom, left and right
                    if (
                        controlName == "paramEBWidthB" ||
                        controlName == "paramEBWidthL" ||
                        controlName == "paramEBWidthR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLUBL" ||
                        controlName == "paramEBBLUB" ||
                        controlName == "paramEBBLUBR" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURBLX3" ||
                        controlName == "paramEBBLURBLY3" ||
                        controlName == "paramEBBLURBRX4" ||
                        controlName == "paramEBBLURBRY4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 14
                // Enables paramEBBLUTL and paramEBBLUTR along with the top, left and right
                // entries. For the bottom-right corner it includes paramEBBLURBRX4 and omits
                // paramEBBLURBRY4.
                case 14: //  : top, left and right
                    if (
                        controlName == "paramEBWidthT" ||
                        controlName == "paramEBWidthL" ||
                        controlName == "paramEBWidthR" ||
                        controlName == "paramEBBLUUnBlended" ||
                        controlName == "paramEBBLUTL" ||
                        controlName == "paramEBBLUT" ||
                        controlName == "paramEBBLUTR" ||
                        controlName == "paramEBBLUML" ||
                        controlName == "paramEBBLUMR" ||
                        controlName == "paramEBBLURTLX1" ||
                        controlName == "paramEBBLURTLY1" ||
                        controlName == "paramEBBLURTRX2" ||
                        controlName == "paramEBBLURTRY2" ||
                        controlName == "paramEBBLURBLX3" ||
                        controlName == "paramEBBLURBRX4"
                        )
                        result = true;
                    break;
                #endregion
                #region case 15 set_to_true
                // No name test: every control passed in is enabled, including names that appear in
                // no list.
                case 15:
                    result = true;
                    break;
                #endregion
                #region case 16
                // Disables every control, even paramEBBLUUnBlended, which masks 0 to 15 all
                // enable. The result matches an unmatched mask value.
                case 16: // 10000
                    result = false;
                    break;
                #endregion
            }
            // Written on every call, so a slider enabled under an earlier mask is disabled again
            // when the new mask leaves it out.
            control.Enabled = result;
            // The returned value always equals the Enabled state just set.
            return result;
        }
        #endregion
    }
}
