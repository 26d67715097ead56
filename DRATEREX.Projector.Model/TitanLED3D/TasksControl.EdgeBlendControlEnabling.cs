/*
 * Decides, for one edge-blend adjustment control at a time, whether it stays usable under a given
 * blend mask, and writes that decision straight into the control's Enabled flag. Mask values 0 to
 * 16 each select a fixed list of control names, matched exactly against control.Name. Several
 * masks reuse the lists of simpler masks with extra names added. No state is kept between calls,
 * so refreshing a whole panel after the mask changes takes one call per control.
 */
namespace DRATEREX.Projector.Model.TitanLED3D
{
    using DRATEREX.Controls;

    public partial class TasksControl
    {
        /// <summary>
        /// Picks the name list for the mask and checks whether the control's Name is in it. The
        /// result goes both onto the control and to the caller. Matching is the exact,
        /// case-sensitive comparison of a C# string switch, so a renamed control falls through
        /// every list and ends up disabled. A null control throws NullReferenceException. A null
        /// Name matches no label and gives false.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starting at false is what disables the control when no inner label matches. The
            // outer switch has no default branch, so this starting value is also the result for
            // any mask below 0 or above 16.
            bool retVal = false;
            switch(edgeBlendMask)
            {
                // paramEBBLUUnBlended is listed under every mask from 0 to 14, and mask 15 enables
                // everything, so it is disabled only for mask 16 and out-of-range masks.
                case 0:
                    switch(control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            retVal = true;
                            // This break leaves only the inner switch; the outer case's own break
                            // follows it.
                            break;
                    }
                    break;
                case 1:
                    switch(control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 2 is exactly the union of the mask 0 and mask 1 lists: nine names, because
                // paramEBBLUUnBlended is shared.
                case 2:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Masks 3 and 4 each enable five names, and mask 5 below is exactly their union.
                case 3:
                    switch(control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            retVal = true;
                            break;
                    }
                    break;
                case 4:
                    switch(control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            retVal = true;
                            break;
                    }
                    break;
                case 5:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 6 is the mask 0 list joined with the mask 3 list, plus paramEBBLUBR.
                // Example: a control named paramEBBLUBR matches here with mask 6 and is enabled.
                // The same control with mask 0 matches nothing, keeps retVal false and is
                // disabled.
                case 6:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 7 joins the mask 1 and mask 3 lists and adds paramEBBLUBL, for ten names.
                case 7:
                    switch(control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLUML":
                        case "paramEBBLUBL":
                        case "paramEBBLUB":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 8 joins the mask 0 and mask 4 lists and adds paramEBBLUTR, for ten names.
                case 8:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 9 enables the ten names below. Every other control is disabled, for example
                // one named paramEBWidthR.
                case 9:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 10 enables fifteen names. Of the 21 listed under mask 11, six are left
                // disabled: paramEBWidthL, paramEBBLUTL, paramEBBLUML, paramEBBLUBL,
                // paramEBBLURTLX1 and paramEBBLURBLX3.
                case 10:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 11 lists all 21 edge-blend names, so for those controls it gives the same
                // result as mask 15. Unlike mask 15, it still disables a control whose name is not
                // on the list.
                case 11:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 12 joins the mask 1, 3 and 4 lists and adds paramEBBLUTL and paramEBBLUBL,
                // for fifteen names.
                case 12:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 13 joins the mask 0, 1 and 3 lists and adds paramEBBLUBL and paramEBBLUBR,
                // for fifteen names.
                case 13:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 14 enables fifteen names. Of the 21 listed under mask 11, six are left
                // disabled: paramEBWidthB, paramEBBLUB, paramEBBLUBL, paramEBBLUBR,
                // paramEBBLURBLY3 and paramEBBLURBRY4.
                case 14:
                    switch(control.Name)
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
                            retVal = true;
                            break;
                    }
                    break;
                // Mask 15 skips the name check entirely. Every control passed in is enabled,
                // including any whose name appears in no list.
                case 15:
                    retVal = true;
                    break;
                // Mask 16 yields the same false as an out-of-range mask. Because it sets false
                // outright, every control is disabled here, whatever its name.
                case 16:
                    retVal = false;
                    break;
            }
            // The result is applied before returning, so every call changes the control's state.
            // This includes calls whose mask is out of range.
            control.Enabled = retVal;
            // Returns the value just applied, so a caller can act on it without reading Enabled
            // back.
            return retVal;
        }
    }
}
