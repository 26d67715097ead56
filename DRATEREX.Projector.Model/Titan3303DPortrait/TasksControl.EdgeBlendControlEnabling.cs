/*
 * Decides whether one parameter control should be adjustable for a given edge-blend mask value,
 * writes that answer to the control's Enabled property and also returns it. Each mask value from 0
 * to 14 has its own fixed list of control names. A control whose Name is on that list is enabled,
 * and every other control is disabled. Mask 15 enables every control, while mask 16 and any value
 * outside 0 to 16 disable every control. No state is kept between calls, so the result depends
 * only on the two arguments, and updating several sliders takes one call for each.
 */
using DRATEREX.Tools;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Methods

        /// <summary>
        /// Matching is an exact, case-sensitive comparison of control.Name against string literals.
        /// A slider renamed in the designer therefore drops out of every list and stays disabled
        /// for masks 0 to 14. A null control throws NullReferenceException for every mask, because
        /// Enabled is assigned unconditionally at the end.
        /// </summary>
        internal bool EnableEdgeBlendControl(DRATEREX.Controls.ParameterControl control, int edgeBlendMask)
        {
            // Starts as disabled. This is the final answer for any mask with no case below (for
            // example -1 or 17) and for any name missing from its mask's list, since the inner
            // switches have no default branch.
            bool result = false;

            switch (edgeBlendMask)
            {
                // Mask 0 enables only these five names. paramEBBLUUnBlended appears in every list
                // from 0 to 14, so it is enabled for all masks from 0 to 15.
                case 0:
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            result = true;
                            break;
                    }

                    break;

                // Mask 1 enables a different set of five names. Only paramEBBLUUnBlended is shared
                // with mask 0.
                case 1:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            result = true;
                            break;
                    }

                    break;

                // Mask 2 is exactly masks 0 and 1 combined: nine names, with paramEBBLUUnBlended
                // counted once.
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
                            result = true;
                            break;
                    }

                    break;

                // Mask 3 enables paramEBWidthB, paramEBBLUB, paramEBBLURBLY3, paramEBBLURBRY4 and
                // paramEBBLUUnBlended.
                case 3:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            result = true;
                            break;
                    }

                    break;

                // Mask 4 enables paramEBWidthT, paramEBBLUT, paramEBBLURTLY1, paramEBBLURTRY2 and
                // paramEBBLUUnBlended.
                case 4:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            result = true;
                            break;
                    }

                    break;

                // Mask 5 is exactly masks 3 and 4 combined, giving nine names.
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
                            result = true;
                            break;
                    }

                    break;

                // Mask 6 is masks 0 and 3 combined, plus paramEBBLUBR, which neither of those
                // enables. For example, paramEBBLURBRX4 comes from mask 0 and paramEBBLURBRY4
                // comes from mask 3, so both corner sliders are available here.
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
                            result = true;
                            break;
                    }

                    break;

                // Mask 7 is masks 1 and 3 combined, plus paramEBBLUBL, giving ten names.
                case 7:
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
                            result = true;
                            break;
                    }

                    break;

                // Mask 8 is masks 0 and 4 combined, plus paramEBBLUTR, giving ten names.
                case 8:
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
                            result = true;
                            break;
                    }

                    break;

                // Mask 9 enables ten names, including paramEBBLUTL. Only this mask and masks 11,
                // 12 and 14 enable paramEBBLUTL.
                case 9:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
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

                // Mask 10 enables fifteen names, including both paramEBBLUTR and paramEBBLUBR.
                // paramEBWidthL, paramEBBLUML, paramEBBLUTL and paramEBBLUBL are all absent from
                // this list.
                case 10:
                    switch (control.Name)
                    {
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

                // Mask 11 lists all 21 names that appear anywhere in this method. It differs from
                // mask 15 only for a control whose Name is none of them: such a control stays
                // disabled here but is enabled under mask 15.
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
                            result = true;
                            break;
                    }

                    break;

                // Mask 12 enables fifteen of the 21 names. It leaves out paramEBWidthR,
                // paramEBBLUTR, paramEBBLUMR, paramEBBLUBR, paramEBBLURTRX2 and paramEBBLURBRX4.
                case 12:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUB":
                        case "paramEBBLUML":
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
                    }

                    break;

                // Mask 13 enables fifteen of the 21 names. It leaves out paramEBWidthT,
                // paramEBBLUT, paramEBBLUTL, paramEBBLUTR, paramEBBLURTLY1 and paramEBBLURTRY2.
                case 13:
                    switch (control.Name)
                    {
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

                // Mask 14 enables fifteen of the 21 names. It leaves out paramEBWidthB,
                // paramEBBLUB, paramEBBLUBL, paramEBBLUBR, paramEBBLURBLY3 and paramEBBLURBRY4.
                case 14:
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
                            result = true;
                            break;
                    }

                    break;

                // Mask 15 skips the name check entirely, so every control passed in is enabled,
                // including controls whose names appear in none of the lists above.
                case 15:
                    result = true;
                    break;

                // Mask 16 disables every control regardless of name. This is the same outcome as
                // the default for mask values that have no case.
                case 16:
                    result = false;
                    break;
            }

            // The control is changed as a side effect before the method returns, so even a caller
            // that only wants the rule's answer will toggle the slider.
            control.Enabled = result;

            // The returned flag always equals the Enabled value just written, so a caller can act
            // on it without reading the control back.
            return result;
        }
        #endregion Methods
    }
}
