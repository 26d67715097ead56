/*
 * Decides whether one parameter control may be used for a given integer edge-blend mask, and
 * applies that decision by setting the control's Enabled property. The mask selects one of
 * seventeen fixed rules. Fifteen of them are lists of control names, compared against field names
 * captured with nameof. The other two enable or disable every control. Nothing is stored between
 * calls, so each result depends only on the control's Name and the mask passed in.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Returns the same value it writes to control.Enabled, so a caller can update the UI and
        /// learn the outcome in one call. Matching reads control.Name, so it only matches when that
        /// string equals the field identifier that nameof yields; a control whose Name differs is
        /// disabled under every mask except 15. A null control throws as soon as its Name or
        /// Enabled is read.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starting at false means any name not listed for the chosen mask ends up disabled, as
            // does any mask without a case, such as a negative value or one above 16.
            bool enable = false;
            // paramEBBLUUnBlended appears in every list from 0 to 14 and is covered by 15, so it
            // is enabled for every mask from 0 to 15 and disabled only for 16 or an unmatched
            // value.
            switch (edgeBlendMask)
            {
                // Mask 0 enables only the five names below; for example, paramEBWidthL with mask 0
                // matches nothing in the inner switch, so enable stays false and that control is
                // disabled.
                case 0:
                    switch (control.Name)
                    {
                        // The inner switch has no default, so an unmatched name simply leaves
                        // enable false.
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBRX4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 1 mirrors mask 0 with paramEBWidthL, paramEBBLUML, paramEBBLURTLX1 and
                // paramEBBLURBLX3 in place of their R counterparts.
                case 1:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURBLX3):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 2 is exactly the union of masks 0 and 1: nine names, with
                // paramEBBLUUnBlended counted once.
                case 2:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBRX4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 3 uses paramEBWidthB and paramEBBLUB with the Y corner names
                // paramEBBLURBLY3 and paramEBBLURBRY4, whereas masks 0 and 1 use X corner names.
                case 3:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 4 pairs with mask 3, using paramEBWidthT, paramEBBLUT and the Y corner
                // names paramEBBLURTLY1 and paramEBBLURTRY2.
                case 4:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 5 is exactly the union of masks 3 and 4, nine names.
                case 5:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Masks 6, 7 and 8 each combine one of masks 0 and 1 with one of masks 3 and 4,
                // then add one name found in neither. Mask 6 is masks 0 and 3 plus paramEBBLUBR,
                // ten names in all.
                case 6:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthR):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 7 is masks 1 and 3 plus paramEBBLUBL, ten names.
                case 7:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 8 is masks 0 and 4 plus paramEBBLUTR, ten names.
                case 8:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthR):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBRX4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 9 enables ten names, adding paramEBBLUTL to the L and T width and level
                // names. Its corner list is written out here rather than taken from other cases,
                // so it must be edited directly.
                case 9:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 10 enables fifteen names covering the R, T and B widths and levels,
                // including paramEBBLUTR and paramEBBLUBR. Its corner list is likewise its own.
                case 10:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthR):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 11 lists all twenty-one names used in this method. Unlike mask 15, it still
                // rejects any other name, so a control not on this list stays disabled here.
                case 11:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 12 is masks 1 and 5 together plus paramEBBLUTL and paramEBBLUBL, fifteen
                // names.
                case 12:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 13 is masks 2 and 3 together plus paramEBBLUBL and paramEBBLUBR, fifteen
                // names.
                case 13:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 14 enables fifteen names, adding paramEBBLUTL and paramEBBLUTR to the L, R
                // and T widths and levels, with its own corner list.
                case 14:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBRX4):
                            enable = true;
                            break;
                    }
                    break;
                // Mask 15 skips the name check entirely, so every control passed in is enabled,
                // including ones named nowhere in this method.
                case 15:
                    enable = true;
                    break;

                // Mask 16 disables every control. The assignment only restates the starting value,
                // so masks below 0 or above 16 behave the same way by falling out of the switch.
                case 16:
                    enable = false;
                    break;
            }
            // Applied for every mask, including unmatched ones, so a control enabled by an earlier
            // call is switched off when the new mask doesn't list it.
            control.Enabled = enable;
            return enable;
        }
    }
}
