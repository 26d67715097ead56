/*
 * Decides, for one edge-blend parameter control at a time, whether it should be usable under a
 * given blend mask value. The outer switch on the mask picks a fixed list of control names, and
 * the inner switch checks the control's Name against that list. The verdict is written straight to
 * the control's Enabled property and also returned. No state is kept between calls, so each call
 * affects only the control passed in. A whole panel is updated only by calling this once per
 * control after the mask changes.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Model;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Enables or disables the given control and returns that same flag, so the caller need not
        /// read Enabled back. The control is recognised only by its Name string, matched exactly
        /// and case-sensitively, so renaming a control in the designer silently makes it disabled
        /// under every mask from 0 to 14. The control must not be null: masks 0 to 14 read
        /// control.Name, and every mask writes control.Enabled, so a null control throws in all
        /// cases.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts as false, so any combination not listed below leaves the control disabled.
            // This covers a mask outside 0 to 16, which has no case, and a control whose name is
            // missing from the chosen list. For example, with mask 99 and any control, nothing
            // matches, result stays false and the control is disabled.
            bool result = false;

            // Each mask value from 0 to 14 has its own hand-written whitelist; the values are
            // compared as plain integers, not tested bit by bit. Adding a new mask value therefore
            // needs a new case here, or that value falls through to false.
            switch (edgeBlendMask)
            {
                case 0:
                    // Under mask 0 only these five names come out true. For example, paramEBWidthR
                    // gives true and is enabled, while paramEBWidthL matches no label, keeps the
                    // initial false and is disabled.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended appears in every list from mask 0 to 14, and masks
                        // 15 and 16 apply to every name, so this control is enabled for every mask
                        // except 16 and any unlisted value.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                // Mask 1 uses the L and X1/X3 names, in place of the R and X2/X4 names that mask 0
                // uses. For example, paramEBBLURTLX1 is enabled here but disabled under mask 0.
                case 1:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                // This list is exactly masks 0 and 1 merged: nine names, with paramEBBLUUnBlended
                // shared between them.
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
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                // Mask 3 uses the B and Y3/Y4 names; mask 4 below uses the T and Y1/Y2 names.
                case 3:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                case 4:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                // This list is exactly masks 3 and 4 merged, giving nine names.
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
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                // This list is masks 0 and 3 merged, plus paramEBBLUBR, which appears in neither
                // of them. Masks 7 and 8 follow the same pattern: mask 7 is masks 1 and 3 merged
                // plus paramEBBLUBL, and mask 8 is masks 0 and 4 merged plus paramEBBLUTR.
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
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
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
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                case 8:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthR":
                        case "paramEBBLUT":
                        case "paramEBBLUMR":
                        case "paramEBBLUTR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBRX4":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                case 9:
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
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                case 10:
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
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                // This list names all 21 edge-blend controls that appear anywhere in this method.
                // It still matches by name, so a control not listed here stays disabled under mask
                // 11, although mask 15 would enable it.
                case 11:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBWidthB":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                case 12:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUML":
                        case "paramEBBLUBL":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                case 13:
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBWidthL":
                        case "paramEBWidthB":
                        case "paramEBBLUML":
                        case "paramEBBLUBL":
                        case "paramEBBLUMR":
                        case "paramEBBLUBR":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                case 14:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBWidthT":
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
                            {
                                result = true;
                            }
                            break;
                    }
                    break;
                // Sets true without reading control.Name, so every control passed in is enabled,
                // whatever its name, including ones that appear in no list above.
                case 15:
                    result = true;
                    break;
                // Sets false for every control without reading its name. It has the same effect as
                // an unknown mask value, but stated explicitly.
                case 16:
                    result = false;
                    break;
            }

            // Applying the flag here, once, after the switch means every path, including unknown
            // masks, updates the control. No control is ever left with its previous Enabled value.
            control.Enabled = result;
            
            return result;
        }
    }
}
